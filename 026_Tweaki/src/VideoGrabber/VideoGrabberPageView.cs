/*
 * Shows the outcome of a video grabber test: a list of grabbers, a grid of the chosen grabber's
 * channels with a state icon and row colour, and a status label. After construction, BindToModel
 * must be called to link the combo box and grid to the model's Grabbers and Channels tables.
 * BindToModel also stores the state column name that cell formatting later reads. User actions
 * leave the view as the GrabberTestAction and GrabberSelectedAction events, while SetState is the
 * incoming call that updates the label and enables or disables the controls.
 */
using System;
using System.Data;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;

using DRAREREX.Misc;
using DRAREREX.Misc.Reflection;

using Tweaki.MVP;

namespace Tweaki.VideoGrabber
{
    public partial class VideoGrabberPageView : UserControl, IVideoGrabberPageView
    {
        /// <summary>
        /// Must equal the Name the designer gives the image column, or the column lookups and the
        /// icon formatting find nothing.
        /// </summary>
        private const string ICON_COLUMN_NAME = "ChannelIconColumn";

        #region Fields

        /// <summary>
        /// Stays null until BindToModel runs, and cell formatting skips the icon column while it is
        /// empty.
        /// </summary>
        private string _stateColumnName;

        #endregion

        #region MVP.IVideoGrabberPageView

        public void BindToModel(IVideoGrabberPageModel model)
        {
            ParameterHelper.CheckNull(model);

            // The BindingSource's data member is the name of the Grabbers property, taken from the
            // expression rather than from a literal string.
            cmbGrabber.DataSource = new BindingSource(model.GrabberTestResult,
                ReflectionHelper.GetPropertyName(() => model.GrabberTestResult.Grabbers));
            cmbGrabber.DisplayMember = model.GrabberTestResult.Grabbers.NameColumn.ColumnName;
            // A view of the channels, filtered on the selected grabber (cmbGrabber_SelectedIndexChanged), makes the grid
            // show only its channels: Mono cannot bind a grid through the relation Grabbers -> Channels.
            dataChannels.DataSource = new DataView(model.GrabberTestResult.Channels);

            /// Setup grid view
            /// Autoresize columns
            foreach (DataGridViewColumn column in dataChannels.Columns)
                column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            // Kept in a field because CellFormatting runs for every cell and reads the state value
            // of each row by this name.
            _stateColumnName = model.GrabberTestResult.Channels.StateColumn.ColumnName;

            // The columns are set up once the grid has generated them from the Channels table.
            dataChannels.DataBindingComplete += (sender, e) => setupChannelColumns(model);
        }

        private void setupChannelColumns(IVideoGrabberPageModel model)
        {
            var columnChanelId = dataChannels.Columns[model.GrabberTestResult.Channels.ChannelIDColumn.ColumnName];
            // If the grid has not generated the ChannelID column yet, setup returns at once
            // instead of failing on the column lookups below.
            if (columnChanelId == null)
            {
                return;
            }
            var columnIcon = dataChannels.Columns[ICON_COLUMN_NAME];
            var columnGrabberId = dataChannels.Columns[model.GrabberTestResult.Channels.GrabberIDColumn.ColumnName];
            var columnState = dataChannels.Columns[_stateColumnName];

            columnIcon.HeaderText = string.Empty;
            columnIcon.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            // The grabber ID is still bound, since the row filter uses it, but the user doesn't
            // see it.
            columnGrabberId.Visible = false;
            columnChanelId.HeaderText = ResourceConstants.NAME_GRABBER_CHANNEL;
            columnState.HeaderText = ResourceConstants.NAME_GRABBER_STATE;
        }

        public string ParentName { get; set; }

        #endregion

        #region MVP.IVideoGrabberPageView

        public event EventHandler GrabberTestAction;
        public event ContainingEventHandler<int> GrabberSelectedAction;

        /// <summary>
        /// Each state maps to a message, a label colour and an enabled flag. For example, Failed
        /// gives the failure text in red and leaves the combo box and grid usable. InProgress and
        /// NoGrabbers disable them, while the test button is never touched here.
        /// </summary>
        public void SetState(GrabberState state)
        {
            /// Map states (…)
            Dictionary<GrabberState, string> STATE_MESSAGES = new Dictionary<GrabberState, string>
            {
                { GrabberState.InProgress,      ResourceConstants.MSG_GRABBER_TEST_IN_PROGRESS },
                { GrabberState.Passed,          ResourceConstants.MSG_GRABBER_TEST_PASSED },
                { GrabberState.Failed,          ResourceConstants.MSG_GRABBER_TEST_FAILED },
                { GrabberState.NoGrabbers,      ResourceConstants.MSG_GRABBER_TEST_NO_GRABBERS }
            };
            Dictionary<GrabberState, Color> STATE_COLORS = new Dictionary<GrabberState, Color>
            {
                { GrabberState.InProgress,      Color.Black},
                { GrabberState.Passed,          Color.Green },
                { GrabberState.Failed,          Color.Red },
                { GrabberState.NoGrabbers,      Color.Black }
            };
            Dictionary<GrabberState, bool> STATE_ENABLES = new Dictionary<GrabberState, bool>
            {
                { GrabberState.InProgress,      false },
                { GrabberState.Passed,          true },
                { GrabberState.Failed,          true },
                { GrabberState.NoGrabbers,      false }
            };

            string message;
            Color color;
            bool enabled;
            // A state missing from any of the three maps throws ArgumentException carrying the
            // state's name.
            if (!STATE_MESSAGES.TryGetValue(state, out message) ||
                !STATE_COLORS.TryGetValue(state, out color) ||
                !STATE_ENABLES.TryGetValue(state, out enabled))
                throw new ArgumentException(state.ToString());

            lblResult.Text = message;
            lblResult.ForeColor = color;
            cmbGrabber.Enabled = enabled;
            dataChannels.Enabled = enabled;
        }
        #endregion

        #region C-tor

        public VideoGrabberPageView()
        {
            InitializeComponent();
            // Localization runs after InitializeComponent, so the controls it translates already
            // exist.
            NorviVio.LocalizationForm.UILocalizer.Get().Localize(this);
        }

        #endregion

        #region Control event handlers

        private void btnGrabberTest_Click(object sender, EventArgs e)
        {
            CSU.Call(this, GrabberTestAction);
        }

        /// <summary>
        /// Only the icon column is formatted, and its value comes from the state column of the same
        /// row. Text that matches none of the localized attach, detach or unknown messages counts
        /// as Unknown, so that row turns red and gets the detached icon.
        /// </summary>
        private void dataChannels_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (dataChannels.Columns[e.ColumnIndex].Name == ICON_COLUMN_NAME && !String.IsNullOrEmpty(_stateColumnName))
            {
                Dictionary<string, ChannelState> stateMap = new Dictionary<string, ChannelState>
                {
                    { ResourceConstants.MSG_GRABBER_DETACH, ChannelState.Detached},
                    { ResourceConstants.MSG_GRABBER_ATTACH, ChannelState.Attached },
                    { ResourceConstants.MSG_UNKNOWN, ChannelState.Unknown }
                };
                Dictionary<ChannelState, Color> colorMap = new Dictionary<ChannelState, Color>
                {
                    { ChannelState.Detached, Color.Silver},
                    { ChannelState.Attached, Color.FromKnownColor(KnownColor.Window) },
                    { ChannelState.Unknown, Color.Red }
                };

                var stateText = dataChannels[_stateColumnName, e.RowIndex].Value.ToString();

                ChannelState state;
                if (!stateMap.TryGetValue(stateText, out state))
                    state = ChannelState.Unknown;

                Color color;
                if (!colorMap.TryGetValue(state, out color))
                    throw new ArgumentException(state.ToString());

                // Sets the colour of the whole row, not just this cell.
                dataChannels.Rows[e.RowIndex].DefaultCellStyle.BackColor = color;
                // Image index 1 is the attached bitmap and 0 the detached one, as keyed in the
                // designer's image list.
                e.Value = imageList.Images[state == ChannelState.Attached ? 1 : 0];
                e.FormattingApplied = true;
            }
        }

        /// <summary>
        /// Filters the channel view to rows whose GrabberID equals the selected position, e.g.
        /// index 2 gives "GrabberID = 2". It then raises GrabberSelectedAction with that same
        /// index.
        /// </summary>
        private void cmbGrabber_SelectedIndexChanged(object sender, EventArgs e)
        {
            ((DataView)dataChannels.DataSource).RowFilter = "GrabberID = " + cmbGrabber.SelectedIndex;
            CSU.Call(this, GrabberSelectedAction, cmbGrabber.SelectedIndex);
        }


        #endregion

        #region MVP.IPageView

        /// <summary>
        /// The IPageView members pass straight through to the control's own Show, Hide and Name.
        /// </summary>
        void IPageView.Show()
        {
            this.Show();
        }

        void IPageView.Hide()
        {
            this.Hide();
        }

        string IPageView.Name
        {
            get
            {
                return Name;
            }
            set
            {
                Name = value;
            }
        }


        #endregion
    }
}
