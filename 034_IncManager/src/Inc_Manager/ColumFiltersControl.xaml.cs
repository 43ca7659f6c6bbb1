/*
 * A user control that shows a list of check boxes, one per column, so the user can pick which
 * columns to show. The CheckBoxes setter fills the list, hooks each box's Checked and Unchecked
 * events to keep the apply button in step, and saves which boxes started checked. Cancel restores
 * that saved selection, Select All and Unselect All change every box, and the apply button raises
 * OnApply for whoever assigned it.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Inc_Manager
{
    /// <summary>
    /// Interaktionslogik für ColumFiltersControl.xaml
    /// </summary>
    public partial class ColumFiltersControl : UserControl
    {
        /// <summary>
        /// A public delegate field, not an event, so any holder can assign or invoke it directly.
        /// </summary>
        public EventHandler OnApply;

        #region Constructor
        public ColumFiltersControl()
        {
            InitializeComponent();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            OnApply?.Invoke(this, EventArgs.Empty);
        }
        #endregion

        #region Properties

        /// <summary>
        /// The boxes that were checked when CheckBoxes was last assigned; Cancel compares against
        /// this by reference.
        /// </summary>
        protected CheckBox[] InitCheckBoxes { get; set; }

        public CheckBox[] CheckBoxes {
            get
            {
                // Reads the list each time, so it returns whatever boxes the last setter put in,
                // not a stored copy.
                return columnsListView.Items.OfType<CheckBox>().ToArray();
            }
            set
            {
                // Handlers are detached from the outgoing boxes first, so a box that is replaced
                // no longer updates this control's button.
                foreach( CheckBox checkBox in columnsListView.Items.OfType<CheckBox>() )
                {
                    checkBox.Checked -= Item_Checked;
                    checkBox.Unchecked -= Item_Unchecked;
                }

                columnsListView.Items.Clear();
                // The value must not be null, since it is enumerated here and filtered below.
                foreach ( CheckBox checkBox in value )
                {
                    columnsListView.Items.Add( checkBox );
                    checkBox.Checked += Item_Checked;
                    checkBox.Unchecked += Item_Unchecked;
                }

                updateButtonState();
                InitCheckBoxes = value.Where( o => o.IsChecked == true ).ToArray();
            }
        }
        #endregion

        #region Functions
        private void Item_Unchecked( object sender, RoutedEventArgs e )
        {
            updateButtonState();
        }

        private void Item_Checked( object sender, RoutedEventArgs e )
        {
            updateButtonState();
        }

        private void updateButtonState()
        {
            // Apply stays disabled until at least one column is checked; with an empty list Any
            // returns false, so it is disabled.
            applyButton.IsEnabled = CheckBoxes.Any( o => o.IsChecked == true );
        }

        private void Button_Click_Cancel( object sender, RoutedEventArgs e )
        {
            foreach ( var c in CheckBoxes )
            {
                // A box is checked again only if it was one of the boxes checked at assignment;
                // for example, if A and C started checked and the user changed them, Cancel checks
                // A and C and unchecks the rest.
                c.IsChecked = InitCheckBoxes.Contains( c );
            }
        }

        private void SelectAll_Click( object sender, RoutedEventArgs e )
        {
            foreach ( var c in CheckBoxes )
            {
                // Each change raises Checked, which re-runs updateButtonState for every box set.
                c.IsChecked = true;
            }
        }

        private void UnSelectAll_Click( object sender, RoutedEventArgs e )
        {
            foreach ( var c in CheckBoxes )
            {
                c.IsChecked = false;
            }
        }
        #endregion
    }
}
