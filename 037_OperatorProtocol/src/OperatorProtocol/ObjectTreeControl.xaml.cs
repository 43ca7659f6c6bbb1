/*
 * Builds and manages a two-level checkbox tree read from the setup message: top-level nodes are
 * object types, and their children are objects of that type. Checking or unchecking a type node
 * copies its state to its children. Any child change sets the type node to checked only if all of
 * its children are checked. Handlers are detached during these programmatic updates so one change
 * does not cascade back. FillObjectTree rebuilds the tree and dicCam, optionally narrowed by the
 * main window's filter parameters and by a region list, and GetCheckedItems returns the checked
 * objects.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace OperatorProtocol
{
    using DRAREREX.Misc;


    public partial class ObjectTreeControl : UserControl
    {
        /// <summary>
        /// Maps "objtype:objid" to a display name for every type node and for every object that
        /// passes the filters; type entries use the type node's objid, which FillObjectTree leaves
        /// unset.
        /// </summary>
        public Dictionary<string, string> dicCam = new Dictionary<string, string>();
        public ObjectTreeControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Child (object) checkboxes only re-evaluate their type node and never touch their
        /// siblings.
        /// </summary>
        private void chkboxChild_Checked(object sender, RoutedEventArgs e)
        {
            SetParentCheckBox(sender as UIElement);
        }
       
        private void chkboxChild_Unchecked(object sender, RoutedEventArgs e)
        {
            SetParentCheckBox(sender as UIElement);
        }


        /// <summary>
        /// Type checkboxes push their new state down to all of their children.
        /// </summary>
        private void chkbox_Unchecked(object sender, RoutedEventArgs e)
        {
            SetCheckToChilds(sender);
        }

        private void chkbox_Checked(object sender, RoutedEventArgs e)
        {
            SetCheckToChilds(sender);
        }


        /// <summary>
        /// The type node ends up checked only when no child is unchecked; e.g. children [checked,
        /// unchecked] make it unchecked.
        /// </summary>
        private void SetParentCheckBox(UIElement ctl)
        {
            TreeViewItemReport parentItem = GetParentItem(ctl);
            if (parentItem == null)
                return;

            bool isAllChecked = true;
            foreach (TreeViewItemReport item in parentItem.Items)
            {
                CheckBox chk = item.Header as CheckBox;
                if (chk.IsChecked == false)
                {
                    isAllChecked = false;
                    break;
                }
            }

            CheckBox parent = parentItem.Header as CheckBox;
            // Unchecked is detached so that unchecking the type node here does not run
            // SetCheckToChilds and clear every child. Checked stays attached, but it fires only
            // when all children are already checked, so copying the state down changes nothing.
            parent.Unchecked -= chkbox_Unchecked;
            parent.IsChecked = isAllChecked;
            parent.Unchecked += chkbox_Unchecked;
        }


        private void SetCheckToChilds(object sender)
        {
            // Walks up the visual tree from the checkbox to the first TreeViewItem, which is the
            // node whose header holds it.
            UIElement uiElement = (UIElement)sender;
            DependencyObject depObj = VisualTreeHelper.GetParent(uiElement);
            while ((depObj as TreeViewItem) == null)
            {
                depObj = VisualTreeHelper.GetParent(depObj);
            }

            if (depObj != null)
            {
                TreeViewItemReport newitem = (TreeViewItemReport)depObj;

                // Only type nodes, which carry no objid, propagate their state to children.
                if (string.IsNullOrEmpty(newitem.objid))
                {
                    // Child handlers are detached while each child is set; otherwise every child
                    // change would call SetParentCheckBox and rewrite the type node in the middle
                    // of the loop.
                    foreach (TreeViewItemReport item in newitem.Items)
                    {
                        ((CheckBox)item.Header).Checked -= chkboxChild_Checked;
                        ((CheckBox)item.Header).Unchecked -= chkboxChild_Unchecked;
                        ((CheckBox)item.Header).IsChecked = ((CheckBox)newitem.Header).IsChecked;
                        ((CheckBox)item.Header).Checked += chkboxChild_Checked;
                        ((CheckBox)item.Header).Unchecked += chkboxChild_Unchecked;
                    }
                }
            }
        }
        /// <summary>
        /// Returns the nearest ancestor node with neither objid nor action, that is, a type node,
        /// or null if there is none. The search starts above ctl's direct parent and passes over
        /// the child's own node because that node has an objid.
        /// </summary>
        private TreeViewItemReport GetParentItem(UIElement ctl)
        {
            DependencyObject depObj = VisualTreeHelper.GetParent(ctl);
            do
            {
                depObj = VisualTreeHelper.GetParent(depObj);
                TreeViewItemReport itemData = depObj as TreeViewItemReport;
                if (itemData != null)
                {
                    if (string.IsNullOrEmpty(itemData.objid) && string.IsNullOrEmpty(itemData.action))
                        return itemData;
                }
            } while (depObj != null);
            return null;
        }

        /// <summary>
        /// Collects checked objects depth-first in display order. Type nodes are never returned,
        /// and an object counts only if it has an objid.
        /// </summary>
        public List<TreeViewItemReport> GetCheckedItems()
        {
            var checkedItems = new List<TreeViewItemReport>();
            foreach (TreeViewItemReport item in this.treeViewObjects.Items)
            {
                GetCheckedItems(item, checkedItems);
            }
            return checkedItems;
        }

        private void GetCheckedItems(TreeViewItemReport newItem, List<TreeViewItemReport> checkedItems)
        {
            foreach (TreeViewItemReport subItem in newItem.Items)
            {
                var independentCtrl = (subItem.Header as CheckBox);
                if (independentCtrl.IsChecked == true && !string.IsNullOrEmpty(subItem.objid))
                {
                    checkedItems.Add(subItem);
                }
                GetCheckedItems(subItem, checkedItems);
            }
        }

        // Fill TreeView 
        public void FillObjectTree(bool bFilter, HashSet<string> regionList)
        {
            // Filter keys are objtype followed directly by objid, so a parameter with an empty id
            // acts as a whole-type key; e.g. type CAM with id 3 gives "CAM3".
            HashSet<string> objsFilter = new HashSet<string>();
            if (bFilter)
            {
                foreach (ParamFilter pf in MainWindow.me.m_FilterParams)
                {
                    objsFilter.Add(pf.objtype + pf.objid);
                }
            }
            dicCam.Clear();
            this.treeViewObjects.Items.Clear();
            // The setup message is taken from the application's first window, cast to MainWindow.
            MainWindow main = (MainWindow)System.Windows.Application.Current.Windows[0];
            Msg setup = main.GetSetup();

            int objectCount = setup.GetParamAsInt32("ot.count");

            Dictionary<string, TreeViewItemReport> dicItem = new Dictionary<string, TreeViewItemReport>();

            string skipObjs = string.Empty;
            // Type indexes are read from count-1 down to 0; the order does not matter because the
            // top level is sorted by name later.
            while (objectCount > 0)
            {
                objectCount--;

                TreeViewItemReport item = new TreeViewItemReport()
                {
                    objtype = setup.GetParam($"ot.type.{objectCount}"),
                    objname = setup.GetParam($"ot.name.{objectCount}"),
                    Header = new CheckBox() { Content = setup.GetParam($"ot.name.{objectCount}") }
                };

                ToolTip tooltip = new ToolTip();
                tooltip.Content = $"{item.objtype}";
                item.ToolTip = tooltip;
                ((CheckBox)item.Header).Checked += new RoutedEventHandler(chkbox_Checked);
                ((CheckBox)item.Header).Unchecked += new RoutedEventHandler(chkbox_Unchecked);
                ((CheckBox)item.Header).Foreground = new SolidColorBrush(Colors.White);
                this.treeViewObjects.Items.Add(item);
                // Keyed by type so objects can find their parent node; a repeated type overwrites
                // the earlier entry here.
                dicItem[item.objtype] = item;
                // A repeated dicCam key makes Add throw; the exception is logged as a warning and
                // the node stays in the tree.
                try
                {
                    this.dicCam.Add(item.objtype + ":" + item.objid, item.objname);
                }
                catch (System.Exception ex)
                {
                    MainWindow.Log.Warn(ex, "Error while adding :" + item.objtype + ":" + item.objid);
                }
            }

            objectCount = setup.GetParamAsInt32("objects.count");

            for (int ind = 0; ind < objectCount; ind++)
            {
                TreeViewItemReport item2 = new TreeViewItemReport()
                {
                    objtype = setup.GetParam($"objects.objtype.{ind}"),
                    objname = setup.GetParam($"objects.objname.{ind}"),
                    objid = setup.GetParam($"objects.objid.{ind}"),
                    Header = new CheckBox() { Content = setup.GetParam($"objects.objname.{ind}") }
                };

                ToolTip tooltip = new ToolTip();
                tooltip.Content = $"{item2.objtype}[{item2.objid}]";
                item2.ToolTip = tooltip;

                // With a filter, an object is kept if either its type+id key or its bare type key
                // is listed; e.g. the filter {"CAM"} keeps every CAM object.
                if (objsFilter.Count > 0)
                {
                    bool asFilter = objsFilter.Contains(item2.objtype + item2.objid);
                    if (!asFilter)
                    {
                        asFilter = objsFilter.Contains(item2.objtype);
                    }
                    if (!asFilter)
                    {
                        continue;
                    }
                }

                // When regions are given, objects with no region or with a region outside the list
                // are skipped.
                if (regionList.Count > 0)
                {
                    string regID = MainWindow.me.GetDebugForm().GetObjectRegion(item2.objtype, item2.objid);
                    if (string.IsNullOrEmpty(regID))
                    {
                        continue;
                    }
                    else if (!regionList.Contains(regID))
                    {
                        continue;
                    }
                }

                ((CheckBox)item2.Header).Unchecked += new RoutedEventHandler(chkboxChild_Unchecked);
                ((CheckBox)item2.Header).Checked += new RoutedEventHandler(chkboxChild_Checked);
                ((CheckBox)item2.Header).Foreground = new SolidColorBrush(Colors.White);
                TreeViewItemReport item3 = null;
                // Objects whose type has no type node are not placed in the tree but still get a
                // dicCam entry.
                if (dicItem.TryGetValue(item2.objtype, out item3))
                {
                    item3.Items.Add(item2);
                }
                try
                {
                    this.dicCam.Add(item2.objtype + ":" + item2.objid, item2.objname);
                }
                catch (System.Exception ex)
                {
                    MainWindow.Log.Warn(ex, "2 Error while adding :" + item2.objtype + ":" + item2.objid);
                }
            }

            // Both levels are sorted by the checkbox text, which is the display name.
            this.treeViewObjects.Items.SortDescriptions.Add(new System.ComponentModel.SortDescription("Header.Content", System.ComponentModel.ListSortDirection.Ascending));
            // Type nodes left with no children are removed from the tree.
            foreach (var pair in dicItem)
            {
                if (pair.Value.Items.Count == 0)
                {
                    this.treeViewObjects.Items.Remove(pair.Value);
                }
                else
                    pair.Value.Items.SortDescriptions.Add(new System.ComponentModel.SortDescription("Header.Content", System.ComponentModel.ListSortDirection.Ascending));
            }

            if (objsFilter.Count > 0)
            {
                // Walks backwards so that removing an item does not shift the indexes still to
                // visit; a childless node stays only if its type is itself a filter key.
                for (int i = this.treeViewObjects.Items.Count - 1; i >= 0; i--)
                {
                    var item = this.treeViewObjects.Items[i] as TreeViewItemReport;
                    if (!item.HasItems)
                    {
                        bool asFilter = objsFilter.Contains(item.objtype);
                        if (!asFilter)
                        {
                            this.treeViewObjects.Items.Remove(item);
                        }
                    }
                }
            }
        }
    }
}
