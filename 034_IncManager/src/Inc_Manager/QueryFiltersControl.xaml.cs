/*
 * A user control for editing an incident query filter: free text, status and resolution boxes,
 * escalation boxes and assignment boxes. Each public setter writes the check boxes and records an
 * Init* snapshot, and each getter reads the current boxes, so Cancel can restore the last assigned
 * values. Resolutions only count while Finished is checked, and Escalated combines two boxes into
 * a yes/no/any value. SetFilteringRights enables or disables editing based on
 * MainWindow.Me.AllowChangeFilter, and Apply raises OnApply.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using inc_server.Entites;


namespace Inc_Manager
{
    /// <summary>
    /// Interaktionslogik für QueryFiltersControl.xaml
    /// </summary>
    public partial class QueryFiltersControl : UserControl
    {
        public EventHandler OnApply;

        #region Constructor
        public QueryFiltersControl()
        {
            InitializeComponent();

            // Unchecked is only raised on a change, so the panel is disabled here to match a
            // Finished box that starts unchecked.
            CheckBoxFinished_Unchecked( null, null );
        }

        /// <summary>
        /// Every input and the cancel and reset buttons follow the same permission flag; the apply
        /// button is left as it is.
        /// </summary>
        public void SetFilteringRights()
        {
            filterTextEdit.IsEnabled = MainWindow.Me.AllowChangeFilter;
            checkBoxNone.IsEnabled = MainWindow.Me.AllowChangeFilter;
            checkBoxInWork.IsEnabled = MainWindow.Me.AllowChangeFilter;
            checkBoxSuspended.IsEnabled = MainWindow.Me.AllowChangeFilter;
            checkBoxFinished.IsEnabled = MainWindow.Me.AllowChangeFilter;
            checkBoxCancelled.IsEnabled = MainWindow.Me.AllowChangeFilter;
            checkBoxProcessed.IsEnabled = MainWindow.Me.AllowChangeFilter;
            checkBoxNonEscalated.IsEnabled = MainWindow.Me.AllowChangeFilter;
            checkBoxEscalated.IsEnabled = MainWindow.Me.AllowChangeFilter;
            checkBoxAssignedToMe.IsEnabled = MainWindow.Me.AllowChangeFilter;
            checkBoxAssignedToOther.IsEnabled = MainWindow.Me.AllowChangeFilter;
            checkBoxAssignedNone.IsEnabled = MainWindow.Me.AllowChangeFilter;

            cancelButton.IsEnabled = MainWindow.Me.AllowChangeFilter;
            resetButton.IsEnabled = MainWindow.Me.AllowChangeFilter;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Starts empty rather than null, so Cancel before any assignment clears the text box.
        /// </summary>
        protected String InitFilterString { get; set; } = string.Empty;
        protected Status[] InitStatuses { get; set; }
        protected Resolution[] InitResolutions { get; set; }
        protected bool? InitEscalatedFilter { get; set; }
        protected bool? InitNonEscalatedFilter { get; set; }
        protected Assigned InitAssigned { get; set; }

        public string FilterString
        {
            get
            {
                return filterTextEdit.Text;
            }
            set
            {
                // Null or empty becomes the empty string in both the text box and the snapshot.
                filterTextEdit.Text = InitFilterString = string.IsNullOrEmpty( value ) ? string.Empty : value;
            }
        }

        public Status[] Statuses
        {
            get
            {
                // Statuses are collected in a fixed order: NONE, IN_WORK, SUSPENDED, FINISHED.
                List<Status> statuses = new List<Status>();
                if ( checkBoxNone.IsChecked == true )
                    statuses.Add( Status.NONE );
                if ( checkBoxInWork.IsChecked == true )
                    statuses.Add( Status.IN_WORK );
                if ( checkBoxSuspended.IsChecked == true )
                    statuses.Add( Status.SUSPENDED );
                if ( checkBoxFinished.IsChecked == true )
                    statuses.Add( Status.FINISHED );
                return statuses.ToArray();
            }
            set
            {
                // A null array leaves the boxes unchanged but is still stored, so a later Cancel
                // with a null snapshot also leaves them unchanged.
                if ( value != null )
                {
                    checkBoxNone.IsChecked = value.Contains( Status.NONE );
                    checkBoxInWork.IsChecked = value.Contains( Status.IN_WORK );
                    checkBoxSuspended.IsChecked = value.Contains( Status.SUSPENDED );
                    checkBoxFinished.IsChecked = value.Contains( Status.FINISHED );
                }

                InitStatuses = value;
            }
        }
        public Resolution[] Resolutions
        {
            get
            {
                // Resolutions only apply to finished items, so without Finished this returns an
                // empty array even if Cancelled or Processed are checked.
                if ( !Statuses.Contains( Status.FINISHED ) )
                    return new Resolution[0];

                List<Resolution> resolutions = new List<Resolution>();
                if ( checkBoxCancelled.IsChecked == true )
                    resolutions.Add( Resolution.CANCELLED );
                if ( checkBoxProcessed.IsChecked == true )
                    resolutions.Add( Resolution.PROCESSED );

                return resolutions.ToArray();
            }
            set
            {
                if ( value != null )
                {
                    checkBoxCancelled.IsChecked = value.Contains( Resolution.CANCELLED );
                    checkBoxProcessed.IsChecked = value.Contains( Resolution.PROCESSED );
                }

                InitResolutions = value;
            }
        }

        public bool? EscalatedFilter
        {
            get { return checkBoxEscalated.IsChecked; }
            set
            {
                // Null is stored as false, so the snapshot is always true or false.
                checkBoxEscalated.IsChecked = value.HasValue ? value : false;
                InitEscalatedFilter = checkBoxEscalated.IsChecked;
            }
        }
        public bool? NonEscalatedFilter
        {
            get { return checkBoxNonEscalated.IsChecked; }
            set
            {
                checkBoxNonEscalated.IsChecked = value.HasValue ? value : false;
                InitNonEscalatedFilter = checkBoxNonEscalated.IsChecked;
            }
        }
        public bool? Escalated
        {
            get
            {
                // If both boxes are checked or both are unchecked, there is no escalation filter
                // and the result is null; if only Escalated is checked, the result is true, and if
                // only NonEscalated is checked, it is false.
                if ( EscalatedFilter == NonEscalatedFilter )
                    return null;

                return EscalatedFilter;
            }
        }

        public Assigned Assigned
        {
            get
            {
                // Starts from the enum's zero value and ORs in one flag per checked box; for
                // example, Me and None checked give Me | None.
                Assigned assigned = default( Assigned );
                if ( checkBoxAssignedToMe.IsChecked == true )
                    assigned |= Assigned.Me;

                if ( checkBoxAssignedToOther.IsChecked == true )
                    assigned |= Assigned.Other;

                if ( checkBoxAssignedNone.IsChecked == true )
                    assigned |= Assigned.None;

                return assigned;
            }
            set
            {
                checkBoxAssignedToMe.IsChecked = value.HasFlag( Assigned.Me );
                checkBoxAssignedToOther.IsChecked = value.HasFlag( Assigned.Other );
                checkBoxAssignedNone.IsChecked = value.HasFlag( Assigned.None );

                InitAssigned = value;
            }
        }
        #endregion

        #region Functions
        private void CheckBoxFinished_Checked( object sender, RoutedEventArgs e )
        {
            resolutionPanel.IsEnabled = true;
        }

        private void CheckBoxFinished_Unchecked( object sender, RoutedEventArgs e )
        {
            resolutionPanel.IsEnabled = false;
        }

        private void ButtonApply_Click( object sender, RoutedEventArgs e )
        {
            OnApply?.Invoke( this, EventArgs.Empty );
        }

        /// <summary>
        /// Reapplies each snapshot through the public setters, which store the same snapshot again.
        /// Statuses is restored before Resolutions so Finished is set before the resolution boxes.
        /// </summary>
        private void ButtonCancel_Click( object sender, RoutedEventArgs e )
        {
            Statuses = InitStatuses;
            Resolutions = InitResolutions;
            EscalatedFilter = InitEscalatedFilter;
            NonEscalatedFilter = InitNonEscalatedFilter;
            Assigned = InitAssigned;
            FilterString = InitFilterString;
        }

        /// <summary>
        /// Clears the boxes and the text but not the Init* snapshots, so Cancel can still undo a
        /// reset. It does not raise OnApply.
        /// </summary>
        private void ButtonReset_Click( object sender, RoutedEventArgs e )
        {
            checkBoxNone.IsChecked = checkBoxInWork.IsChecked = checkBoxSuspended.IsChecked =
            checkBoxFinished.IsChecked = checkBoxCancelled.IsChecked = checkBoxProcessed.IsChecked =
            checkBoxNonEscalated.IsChecked = checkBoxEscalated.IsChecked =
            checkBoxAssignedToMe.IsChecked = checkBoxAssignedToOther.IsChecked = checkBoxAssignedNone.IsChecked = false;

            filterTextEdit.Text = string.Empty;
        }
        #endregion
    }
}
