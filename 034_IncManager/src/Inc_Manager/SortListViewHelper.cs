/*
 * Sorts a WPF ListView's GridView by a clicked column header. It keeps the last sorted header and
 * its SortAdorner, so the arrow moves between headers and the direction toggles. A caller first
 * asks UpdateDirection for the direction and then passes it to Sort. Sort swaps the adorner, maps
 * the column to a property path with GetHeader(ListView, int), and replaces the view's sort
 * descriptions with one on that path. GetHeader(ListView, string) does the reverse lookup and uses
 * the same two resource-text mappings for unbound columns.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Shapes;
using System.Windows.Documents;
using System.ComponentModel;

namespace Inc_Manager
{
    public class SortListViewHelper
    {
        /// <summary>
        /// Header that currently shows the sort arrow, null until the first Sort; UpdateDirection
        /// reads it and Sort replaces it.
        /// </summary>
        public GridViewColumnHeader LastListViewSortColumn;
        /// <summary>
        /// Adorner drawn on LastListViewSortColumn; its Direction is what UpdateDirection compares
        /// against to decide the toggle.
        /// </summary>
        public SortAdorner LastListViewSortAdorner;
        /// <summary>
        /// 通过Binding属性得到列表头
        /// </summary>
        /// <param name="listView"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public GridViewColumnHeader GetHeader(ListView listView, string name)
        {
            // Columns are scanned in order and the first match wins, checking the binding path
            // before the header text for each column.
            GridView gridView = listView.View as GridView;
            foreach (var x in gridView.Columns)
            {
                // If Header is not a GridViewColumnHeader (for example a plain string), this is
                // null, and a binding-path match then returns null.
                var header = x.Header as GridViewColumnHeader;
                var binding = x.DisplayMemberBinding as Binding;
                if (binding != null && name == binding.Path.Path)
                {
                    return header;
                }
                // Mirrors the mapping in GetHeader(ListView, int): the IDS_TIMEELAPSED column
                // sorts by "TimeLeft" and the IDS_OBJNAME column by "Type", so looking up those
                // names finds the same header.
                if (header != null)
                {
                    string content = header.Content as string;
                    if (content == Properties.Resources.IDS_TIMEELAPSED && name == "TimeLeft")
                    {
                        return header;
                    }
                    if (content == Properties.Resources.IDS_OBJNAME && name == "Type")
                    {
                        return header;
                    }
                }
            }
            // Null when no column matches the given name.
            return null;
        }
        /// <summary>
        /// 通过Column索引号，得到Binding中的Item属性，返回字符串，如：EN.MAND_NAME
        /// </summary>
        /// <param name="listView"></param>
        /// <param name="columnIndex"></param>
        /// <returns></returns>
        public string GetHeader(ListView listView, int columnIndex)
        {
            GridView gridView = listView.View as GridView;
            // An index outside the Columns range makes the collection indexer throw
            // ArgumentOutOfRangeException.
            GridViewColumn column = gridView.Columns[columnIndex];
            // A bound column gives its binding path directly; for example {Binding EN.MAND_NAME}
            // yields "EN.MAND_NAME".
            Binding binding = column.DisplayMemberBinding as Binding;
            if (binding != null)
            {
                return binding.Path.Path;
            }
            // Unbound columns fall back to their header text, which then serves as the sort
            // property name unless one of the mapped cases below applies.
            GridViewColumnHeader header = column.Header as GridViewColumnHeader;
            if (header != null)
            {
                string content = header.Content as string;
                if (string.IsNullOrEmpty(content))
                {
                    content = "CameraLinkExist";  //第0列是图像列
                }
                //背景时间为自定义时间进行格式转换，不然无法得到对应字符串，错位数据排序
                else if (content == Properties.Resources.IDS_TIMEELAPSED)
                {
                    content = "TimeLeft";
                }
                else if (content == Properties.Resources.IDS_OBJNAME)
                {
                    content = "Type";
                }
                return content;
            }
            // Empty when the column has neither a Binding nor a GridViewColumnHeader; Sort treats
            // this as nothing to sort.
            return string.Empty;
        }
        /// <summary>
        /// 返回排序顺序
        /// </summary>
        /// <param name="columnHeader"></param>
        /// <returns></returns>
        public ListSortDirection UpdateDirection(GridViewColumnHeader columnHeader)
        {
            // First click, or a click on a different header, gives Ascending; a repeat click on
            // the same header flips Ascending to Descending, and Descending back to Ascending.
            ListSortDirection newDir = ListSortDirection.Ascending;
            if (LastListViewSortAdorner != null)
            {
                if (LastListViewSortColumn == columnHeader && LastListViewSortAdorner.Direction == newDir)
                    newDir = ListSortDirection.Descending;
            }
            return newDir;
        }
        /// <summary>
        /// 实现排序外形效果
        /// </summary>
        /// <param name="listView"></param>
        /// <param name="dataView"></param>
        /// <param name="columnHeader"></param>
        /// <param name="newDir"></param>
        public void Sort(ListView listView, ICollectionView dataView, GridViewColumnHeader columnHeader, ListSortDirection newDir, Action<string> onComplete = null)
        {
            GridView gridView = listView.View as GridView;
            // A header whose column is not in this GridView gives -1, and Sort exits before
            // touching the adorner or the view.
            int colIndex = gridView.Columns.IndexOf(columnHeader.Column);
            if (colIndex == -1)
                return;

            // The old arrow is removed first so only one header shows one; if its header has no
            // adorner layer anymore, nothing is removed.
            if (LastListViewSortColumn != null)
            {
                AdornerLayer adornerLayer = AdornerLayer.GetAdornerLayer(LastListViewSortColumn);
                if (adornerLayer != null)
                {
                    adornerLayer.Remove(LastListViewSortAdorner);
                }
            }
            
            LastListViewSortColumn = columnHeader;
            LastListViewSortAdorner = new SortAdorner(LastListViewSortColumn, newDir);
            // Needs the clicked header to sit under an AdornerLayer, since GetAdornerLayer returns
            // null otherwise.
            AdornerLayer.GetAdornerLayer(LastListViewSortColumn).Add(LastListViewSortAdorner);
            
            // The arrow is already updated at this point; an unmapped column or a null view only
            // skips reordering the data.
            string sortByDiscrip = GetHeader(listView, colIndex);
            if (string.IsNullOrEmpty(sortByDiscrip))
                return;
            if (dataView == null)
                return;

            // Clearing first keeps a single sort key, so the data is ordered by one column at a
            // time.
            dataView.SortDescriptions.Clear();
            SortDescription sortDescription = new SortDescription(sortByDiscrip, newDir);
            dataView.SortDescriptions.Add(sortDescription);
            dataView.Refresh();
            // The callback receives the property path actually used, for example "TimeLeft" for
            // the elapsed-time column, and only when a sort was applied.
            if (onComplete != null)
                onComplete(sortByDiscrip);
        }
    }
}
