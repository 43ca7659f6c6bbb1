/*
 * Selectable folder entry that groups OPItemControl children, shows how many there are, and
 * expands or collapses them with its toggle button. Children are kept in a set, so adding one
 * twice has no effect. A child's visibility follows the toggle state both when it is added and
 * whenever the toggle changes, and the folder's selection is copied to every child. The control is
 * its own DataContext, so the count binding reads counter, and that binding is refreshed by hand
 * after each add or remove.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;


namespace OperatorProtocol
{
    public partial class FolderUserControl : SelectableUserControl 
    {
        /// <summary>
        /// Raises no change notification, so the ElementCounter binding must be updated explicitly
        /// after the set changes.
        /// </summary>
        public int counter
        {
            get
            {
                return m_children.Count;
            }
        }

        public string FolderTitle { get; set; }

        public HashSet<OPItemControl> children { get { return m_children; } }
        private HashSet<OPItemControl> m_children = new HashSet<OPItemControl>();

        public FolderUserControl()
        {
            InitializeComponent();
            DataContext = this;
        }

        /// <summary>
        /// Returns the count left after removal; removing a control that is not in the folder
        /// changes nothing but still refreshes the count.
        /// </summary>
        public int RemoveChildFromFolder(OPItemControl ctrl)
        {
            if (m_children.Remove(ctrl))
            {
                
            }
            ElementCounter.GetBindingExpression(TextBlock.TextProperty).UpdateTarget();
            return counter;
        }

        public void AddChildToFolder(OPItemControl ctrl)
        {
            // A new child is visible only while the folder is expanded, that is, while the toggle
            // is checked.
            ctrl.Visibility = Visibility.Collapsed;
            if (ToggleButton.IsChecked == true)
            {
                ctrl.Visibility = Visibility.Visible;
            }
            m_children.Add(ctrl);
            ElementCounter.GetBindingExpression(TextBlock.TextProperty).UpdateTarget();
        }

        /// <summary>
        /// Appends every child to the caller's list and marks each one selected; the list is not
        /// cleared first.
        /// </summary>
        public void GetElementsOfFolderAsSelected(List<OPItemControl> temp1)
        {
            foreach (OPItemControl child in m_children)
            {
                temp1.Add(child);
                child.IsSelectedItem = true;
            }
        }

        /// <summary>
        /// Keeps the children in step with the folder, so selecting or deselecting the folder does
        /// the same to all of them.
        /// </summary>
        public override void OnSelectedChanged()
        {
            foreach (OPItemControl child in m_children)
            {
                child.IsSelectedItem = this.IsSelectedItem;
            }
        }

        private void ToggleButton_Checked(object sender, RoutedEventArgs e)
        {
            foreach (OPItemControl child in m_children)
            {
                child.Visibility = Visibility.Visible;
            }			
        }

        private void ToggleButton_Unchecked(object sender, RoutedEventArgs e)
        {
            foreach (OPItemControl child in m_children)
            {
                child.Visibility = Visibility.Collapsed;
            }			
        }

        public override void DoSetSelection()
        {
            base.DoSetSelection();
        }

        public override void DoRemoveSelection()
        {
            base.DoRemoveSelection();
        }
    }
}
