/*
 * A selectable folder control that groups item controls, shows how many it holds, and shows or
 * hides them with its toggle button. Members are kept in a set, so adding the same control twice
 * counts once. The count raises no change notification, so after each add or removal the counter
 * text's binding is refreshed by hand. Selecting or deselecting the folder pushes that state down
 * to every member.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace OperatorProtocol
{
    /// <summary>
    /// Interaction logic for FolderUserControl.xaml
    /// </summary>
    public partial class FolderUserControl : SelectableUserControl
    {
        /// <summary>
        /// Members of this folder; counter, the toggle handlers and the selection methods all read
        /// this set.
        /// </summary>
        private HashSet<OPItemControl> m_children = new HashSet<OPItemControl>();

        public int counter
        {
            get
            {
                return m_children.Count;
            }
        }

        public string FolderTitle { get; set; }

        public HashSet<OPItemControl> children
        {
            get
            {
                return m_children;
            }
        }


        public FolderUserControl()
        {
            InitializeComponent();
            // Makes this control the source for bindings in its own XAML.
            this.DataContext = this;
        }

        public int RemoveChildFromFolder(OPItemControl ctrl)
        {
            m_children.Remove(ctrl);
            ElementCounter.GetBindingExpression(TextBlock.TextProperty).UpdateTarget();
            // Returns the count after removal; removing a control that is not a member leaves the
            // count unchanged.
            return counter;
        }

        public void AddChildToFolder(OPItemControl ctrl)
        {
            // New members start hidden and become visible only if the folder is expanded.
            // IsChecked is nullable, so an indeterminate toggle also leaves them hidden.
            ctrl.Visibility = Visibility.Hidden;

            if (ToggleButton.IsChecked == true)
            {
                ctrl.Visibility = Visibility.Visible;
            }

            m_children.Add(ctrl);

            ElementCounter.GetBindingExpression(TextBlock.TextProperty).UpdateTarget();
        }

        /// <summary>
        /// Appends every member to the caller's list and marks each one selected, without changing
        /// the folder's own selection state.
        /// </summary>
        public void GetElementsOfFolderAsSelected(List<OPItemControl> temp1)
        {
            foreach (var it in m_children)
            {
                temp1.Add(it);
                it.IsSelectedItem = true;
            }
        }

        public override void OnSelectedChanged()
        {
            foreach (var it in m_children)
            {
                // Members mirror the folder: selecting the folder selects all of them, and
                // deselecting it clears all of them.
                it.IsSelectedItem = this.IsSelectedItem;
            }
        }

        private void ToggleButton_Checked(object sender, RoutedEventArgs e)
        {
            foreach (var it in m_children)
            {
                it.Visibility = Visibility.Visible;
            }
        }

        private void ToggleButton_Unchecked(object sender, RoutedEventArgs e)
        {
            foreach (var it in m_children)
            {
                it.Visibility = Visibility.Hidden;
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
