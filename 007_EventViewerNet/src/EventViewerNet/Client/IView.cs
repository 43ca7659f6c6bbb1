/*
 * Contract for the event list window. It raises requests for map, video, report, object activation
 * and right-click, and is driven through model binding, setup, row selection and a context menu.
 */
using System;
using System.Drawing;
using DRAREREX.Misc;

namespace EventViewerNet.Client
{
    public interface IView
    {
        event ContainingEventHandler<int> OnShowMap;
        event ContainingEventHandler<int> OnShowVideo;
        event EventHandler OnShowReport;
        event ContainingEventHandler<int> OnActivateObject;
        event ContainingEventHandler<Point> OnRightClicked;

        IntPtr Handle
        {
            get;
        }

        bool TopMost
        {
            get;
            set;
        }

        int SelectedRowIndex
        {
            get;
            set;
        }

        void BindToModel(Model model);

        void Setup(ModelConfig config, string id);

        /// <summary>
        /// Отобразить
        /// </summary>
        void Show();

        /// <summary>
        /// Спрятать
        /// </summary>
        void Hide();

        void SelectBottom();

        /// <summary>
        /// The three flags choose which of the map, report and video items the menu offers.
        /// </summary>
        void ShowContextMenu(Point location, bool isShowItemMap, bool isShowItemReport, bool isShowItemVideo);

        /// <summary>
        /// Maps a point in the view to a row index for hit testing.
        /// </summary>
        int GetRowIndexFromLocation(Point location);

        /// <summary>
        /// Закрыть
        /// </summary>
        void Close();
    }
}
