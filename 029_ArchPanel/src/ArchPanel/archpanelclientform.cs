/*
 * Builds a hidden tool window with two tabs of per-camera data. The monitoring tab shows archive
 * state and the schedule tab shows archive dates. Both grids run in virtual mode, so they store no
 * rows: the row count comes from the shared ArchCamerasState object, and cells are filled on
 * demand through CellValueNeeded. Each data change ends with Invalidate, which makes the grids
 * fetch their cells again. Clicks, check-all boxes, start/stop and save are passed to that state
 * object first. Then they are raised to the host through OnArchEvent or OnArchSave.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

using DRAREREX.Misc;

using log4net;

using CSharpMisc.UiCtrl;

namespace ArchPanel
{

	public class ArchPanelClientForm : Form
	{

        #region internals

		/// <summary>
		/// Serves both as the resource key and Name of btnStart in InitializeComponent and as the
		/// test in onArchEvent that tells Start from Stop, so renaming it changes both.
		/// </summary>
		private const string START_BUTTON_NAME = "btnStart";

		/// <summary>
		/// This is the Windows Forms timer, so Tick runs on the UI thread and its handler can touch
		/// controls directly.
		/// </summary>
		private Timer _imgTimer = new Timer();

		/// <summary>
		/// The single state store that both virtual grids read from and that every click and save
		/// handler writes through.
		/// </summary>
		private ArchCamerasState _camStates = new ArchCamerasState();


		public ArchPanelClientForm()
		{
			this.InitializeComponent();

			NorviVio.LocalizationForm.UILocalizer.Get().Localize( this );

			// The form starts hidden and stays so until the host shows it.
			this.Visible = false;

			// Every 1000 ms the state object gets a tick and the monitoring grid is repainted, so
			// time-based columns refresh once a second.
			this._imgTimer.Interval = 1000;
			this._imgTimer.Tick += new EventHandler(_imgTimer_Tick);
			this._imgTimer.Start();
		}

		private void _imgTimer_Tick(object sender, EventArgs e)
		{
			this._camStates.OnTick();

			this.stateView.Invalidate();
		}

		/// <summary>
		/// Enables the start picker only while its box is checked; onArchEvent reads the picker
		/// value only in that case.
		/// </summary>
		private void chbStart_CheckedChanged(
			object sender, EventArgs e)
		{
			CheckBox chb = sender as CheckBox;

			this.dtpDateStart.Enabled = chb.Checked;
		}

		private void chbEnd_CheckedChanged(
			object sender, EventArgs e
			)
		{
			CheckBox chb = sender as CheckBox;

			this.dtpDateEnd.Enabled = chb.Checked;
		}

        #endregion


        #region schedule

        /// <summary>
        /// The state object returns the new row count; Invalidate then makes the grid request
        /// values for the visible cells.
        /// </summary>
        public void UpdateScheduleView(
			List<ArchCameraInfo> archCameraInfo)
		{
            this.scheduleView.RowCount = this._camStates.UpdateScheduleView(archCameraInfo);

			this.scheduleView.Invalidate();
		}

        public void UpdateStateView(ArchInfo archInfo)
        {
            this.stateView.RowCount = this._camStates.UpdateStateView(archInfo);

            this.stateView.Invalidate();
        }

		private class ScheduleColumnName
		{
			public const string CAMERA_CHECK_COLUMN = "colScheduleCamCheck";
			public const string CAMERA_ID_COLUMN = "colScheduleCamId";
			public const string CAMERA_NAME_COLUMN = "colScheduleCamName";
			public const string CAMERA_FROM_DATE_COLUMN = "colScheduleCamFromDate";
			public const string CAMERA_TO_DATE_COLUMN = "colScheduleCamToDate";
			public const string CAMERA_START_DATE_COLUMN = "colScheduleCamStartDate";
		}

		/// <summary>
		/// Supplies schedule cells in virtual mode. Rows at or past the list count and unmatched
		/// columns such as the fill column get no value. A date equal to DateTime.MinValue counts
		/// as unset and shows blank. For example, an unset ToDate shows an empty cell, while a set
		/// one shows DateTime.ToString in the current culture.
		/// </summary>
		private void scheduleValueNeeded(object sender, DataGridViewCellValueEventArgs e)
		{
            List<ArchCameraInfo> list = this._camStates.ArchCameraInfo();

            if ( e.RowIndex < list.Count )
			{
                ArchCameraInfo camInfo = list[e.RowIndex];

				switch (this.scheduleView.Columns[e.ColumnIndex].Name)
				{
					case ScheduleColumnName.CAMERA_CHECK_COLUMN:
						e.Value = camInfo.CameraChecked;
						break;
					case ScheduleColumnName.CAMERA_ID_COLUMN:
						e.Value = camInfo.CameraId;
						break;
					case ScheduleColumnName.CAMERA_NAME_COLUMN:
						e.Value = camInfo.CameraName;
						break;
					case ScheduleColumnName.CAMERA_FROM_DATE_COLUMN:
						e.Value = camInfo.FromDate == DateTime.MinValue ?
							String.Empty : camInfo.FromDate.ToString();
						break;
					case ScheduleColumnName.CAMERA_TO_DATE_COLUMN:
						e.Value = camInfo.ToDate == DateTime.MinValue ?
							String.Empty : camInfo.ToDate.ToString();
						break;
					case ScheduleColumnName.CAMERA_START_DATE_COLUMN:
						e.Value = camInfo.StartDate == DateTime.MinValue ?
							String.Empty : camInfo.StartDate.ToString();
						break;
				}
			}
		}

        #endregion


        private void ArchPanelClientForm_Load(object sender, EventArgs e)
        {
			DataGridViewHelper.SetDoubleBuffered( this.scheduleView );
			DataGridViewHelper.SetDoubleBuffered( this.stateView );
        }

        #region scheduleCell

        /// <summary>
        /// Edits happen here, not in the read-only grid. Header clicks give index -1 and are
        /// ignored. The lock on the list object keeps out any other code that locks the same list
        /// while a row is changed.
        /// </summary>
        private void scheduleViewCellClick(
            object sender, DataGridViewCellEventArgs e)
        {
            List<ArchCameraInfo> list = this._camStates.ArchCameraInfo();

            lock ( list )
            {

                if ( e.RowIndex < 0 || e.ColumnIndex < 0 ||
                    e.RowIndex >= list.Count)
                {
                    return;
                }

                ArchCameraInfo camInfo = list[e.RowIndex];

                if (this.scheduleView.Columns[e.ColumnIndex].Name ==
                    ScheduleColumnName.CAMERA_CHECK_COLUMN )
                {
                    // Toggling one camera also syncs the check-all box, which ends up checked only
                    // when every camera in the list is checked.
                    camInfo.CameraChecked = !camInfo.CameraChecked;

					camInfo.IsChanged = true;

					this.cbScheduleCheckAll.Checked =
						list.All(o => o.CameraChecked);
                }
                else if (this.scheduleView.Columns[e.ColumnIndex].Name ==
                    ScheduleColumnName.CAMERA_FROM_DATE_COLUMN )
                {
                    // The picker writes straight into the FromDate field by ref, with ToDate given
                    // as a bound; IsChanged is set only when the picker returns true.
                    if (ArchDateTimePicker.GetStartDateTime(
                        this, ref camInfo.FromDate, camInfo.ToDate))
					{
						camInfo.IsChanged = true;
					}
                }
                else if (this.scheduleView.Columns[e.ColumnIndex].Name ==
                    ScheduleColumnName.CAMERA_TO_DATE_COLUMN)
                {
                    if (ArchDateTimePicker.GetFinishDateTime(
                        this, camInfo.FromDate, ref camInfo.ToDate))
					{
						camInfo.IsChanged = true;
                    }
                }
                else if (this.scheduleView.Columns[e.ColumnIndex].Name ==
                    ScheduleColumnName.CAMERA_START_DATE_COLUMN )
                {
                    if (ArchDateTimePicker.GetStartArchiveDateTime(
                        this, ref camInfo.StartDate))
					{
						camInfo.IsChanged = true;
					}
                }

                // Only the clicked cell is refreshed, not the whole grid.
                this.scheduleView.UpdateCellValue(
                    e.ColumnIndex,
                    e.RowIndex);
            }
        }

        #endregion

        #region stateCell

		private void stateViewValueNeeded(object sender, DataGridViewCellValueEventArgs e)
		{
			this._camStates.stateViewValueNeeded( this.stateView, e );
		}

		private void stateCheckedChanged(object sender, EventArgs e)
		{
			this._camStates.stateCheckedChanged( sender as CheckBox );

			this.stateView.Invalidate();
		}


		private void scheduleCheckAll(object sender, EventArgs e)
		{
			this._camStates.scheduleCheckAll( sender as CheckBox );
			this.scheduleView.Invalidate();
		}

		#endregion



        #region controls

        /// <summary>
        /// Write-only; it toggles each tab page's direct child controls, and in Windows Forms the
        /// controls inside a disabled panel are disabled with it.
        /// </summary>
        public bool ControlEnabled
        {
            set
            {
                foreach ( TabPage tab in this.mainTabControl.TabPages )
                {
                    foreach ( Control ctrl in tab.Controls )
					{
                        ctrl.Enabled = value;
					}
                }
            }
        }

        #endregion


        #region events

        public event EventHandler<ArchEventArgs> OnArchEvent;

        /// <summary>
        /// Start is true only for btnStart, so any other button wired here means Stop. From and To
        /// stay at their defaults unless the matching checkbox is checked. The state object sees
        /// the arguments before the host event is raised.
        /// </summary>
        private void onArchEvent(object sender, EventArgs e)
		{
            ArchEventArgs eventArgs = new ArchEventArgs();

            eventArgs.Start = (sender as Button).Name == START_BUTTON_NAME;

            if ( this.chbStart.Checked )
            {
                eventArgs.From = this.dtpDateStart.Value;
            }

            if ( this.chbEnd.Checked )
            {
                eventArgs.To = this.dtpDateEnd.Value;
            }

            this._camStates.onArchEvent( eventArgs );

			CSU.Call( this, OnArchEvent, eventArgs );
		}

		#endregion


		private void stateCellClick(
			object sender, DataGridViewCellEventArgs e)
		{
			this._camStates.stateCellClick(
				this.stateView, this.stateCheckAll, e);

			this.stateView.Invalidate();
		}

        public event ContainingEventHandler<List<ArchCameraInfo>> OnArchSave;

        /// <summary>
        /// The host's save handler is handed to the state object, which decides when to invoke it.
        /// </summary>
        private void onArchSave(object sender, EventArgs e)
        {
            this._camStates.onArchSave(this.OnArchSave);
        }

        #region update

        public void UpdateCameraState(ArchCameraState state)
        {
            this._camStates.UpdateCameraState(state);

            this.stateView.Invalidate();
        }


        #endregion


        /// <summary>
        /// Drops the system close command so the window cannot be closed from its system menu or by
        /// Alt+F4. The low four bits of wParam are masked off because the system uses them, which
        /// means a plain equality test could miss SC_CLOSE.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 0x112 /*WM_SYSCOMMAND*/)
            {
                if ((((int)m.WParam) & 0xFFF0) /*Mask out lower order bits*/ ==
                    0xF060 /*SC_CLOSE*/)
                {
                    return;
                }
            }

            base.WndProc(ref m);
        }

        /// <summary>
        /// Closes the form when message 3024 arrives and returns true to report the message as
        /// handled; any other message is left alone.
        /// </summary>
        public virtual bool PreFilterMessage(ref Message m)
        {
            if (m.Msg == 3024)
            {
                Close();

                return true;
            }
            return false;
        }


        #region designer

        private System.ComponentModel.IContainer components;
        private TabControl mainTabControl;
        private TabPage monitoringPage;
        private Panel panel1;
        private Button btnStop;
        private Button btnStart;
        private DateTimePicker dtpDateEnd;
        private DateTimePicker dtpDateStart;
        private CheckBox chbEnd;
        private CheckBox chbStart;
        private TabPage schedulePage;
        private DataGridView scheduleView;
        public DataGridView stateView;
        private Panel panel2;
        private CheckBox stateCheckAll;
        private Panel ctrlPanelSchedule;
        private CheckBox cbScheduleCheckAll;
        private Button btnScheduleSave;
        private DataGridViewTextBoxColumn colScheduleCamId;
        private DataGridViewCheckBoxColumn colScheduleCamCheck;
        private DataGridViewTextBoxColumn colScheduleCamName;
        private DataGridViewTextBoxColumn colScheduleCamFromDate;
        private DataGridViewTextBoxColumn colScheduleCamToDate;
        private DataGridViewTextBoxColumn colScheduleCamStartDate;
        private DataGridViewTextBoxColumn colScheduleFill;
        private DataGridViewCheckBoxColumn colStateCamCheck;
        private DataGridViewImageColumn colStateIcon;
        private DataGridViewTextBoxColumn colStateCamName;
        private DataGridViewTextBoxColumn colStateCamId;
        private DataGridViewTextBoxColumn colStateCamPresentDate;
        private DataGridViewTextBoxColumn colStateCamEndDate;
        private DataGridViewTextBoxColumn colStateCamRemainingDate;
        private DataGridViewTextBoxColumn colStateFill;

        /// <summary>
        /// Releases the designer's component container before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree and wires every handler. Both grids are ReadOnly and in
        /// VirtualMode, so values come only from the CellValueNeeded handlers and edits come only
        /// from the CellClick handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(ArchPanelClientForm));
            this.mainTabControl = new TabControl();
            this.monitoringPage = new TabPage();
            this.panel2 = new Panel();
            this.stateCheckAll = new CheckBox();
            this.stateView = new DataGridView();
            this.panel1 = new Panel();
            this.btnStop = new Button();
            this.btnStart = new Button();
            this.dtpDateEnd = new DateTimePicker();
            this.dtpDateStart = new DateTimePicker();
            this.chbEnd = new CheckBox();
            this.chbStart = new CheckBox();
            this.schedulePage = new TabPage();
            this.ctrlPanelSchedule = new Panel();
            this.btnScheduleSave = new Button();
            this.cbScheduleCheckAll = new CheckBox();
            this.scheduleView = new DataGridView();
            this.colScheduleCamId = new DataGridViewTextBoxColumn();
            this.colScheduleCamCheck = new DataGridViewCheckBoxColumn();
            this.colScheduleCamName = new DataGridViewTextBoxColumn();
            this.colScheduleCamFromDate = new DataGridViewTextBoxColumn();
            this.colScheduleCamToDate = new DataGridViewTextBoxColumn();
            this.colScheduleCamStartDate = new DataGridViewTextBoxColumn();
            this.colScheduleFill = new DataGridViewTextBoxColumn();
            this.colStateCamCheck = new DataGridViewCheckBoxColumn();
            this.colStateIcon = new DataGridViewImageColumn();
            this.colStateCamName = new DataGridViewTextBoxColumn();
            this.colStateCamId = new DataGridViewTextBoxColumn();
            this.colStateCamPresentDate = new DataGridViewTextBoxColumn();
            this.colStateCamEndDate = new DataGridViewTextBoxColumn();
            this.colStateCamRemainingDate = new DataGridViewTextBoxColumn();
            this.colStateFill = new DataGridViewTextBoxColumn();
            this.mainTabControl.SuspendLayout();
            this.monitoringPage.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stateView)).BeginInit();
            this.panel1.SuspendLayout();
            this.schedulePage.SuspendLayout();
            this.ctrlPanelSchedule.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scheduleView)).BeginInit();
            this.SuspendLayout();
            //
            // mainTabControl
            //
            this.mainTabControl.Controls.Add(this.monitoringPage);
            this.mainTabControl.Controls.Add(this.schedulePage);
            resources.ApplyResources(this.mainTabControl, "mainTabControl");
            this.mainTabControl.Name = "mainTabControl";
            this.mainTabControl.SelectedIndex = 0;
            //
            // monitoringPage
            //
            this.monitoringPage.Controls.Add(this.panel2);
            this.monitoringPage.Controls.Add(this.stateView);
            this.monitoringPage.Controls.Add(this.panel1);
            resources.ApplyResources(this.monitoringPage, "monitoringPage");
            this.monitoringPage.Name = "monitoringPage";
            this.monitoringPage.UseVisualStyleBackColor = true;
            //
            // panel2
            //
            this.panel2.Controls.Add(this.stateCheckAll);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            //
            // stateCheckAll
            //
            resources.ApplyResources(this.stateCheckAll, "stateCheckAll");
            this.stateCheckAll.Name = "stateCheckAll";
            this.stateCheckAll.UseVisualStyleBackColor = true;
            this.stateCheckAll.Click += new EventHandler(this.stateCheckedChanged);
            //
            // stateView
            //
            this.stateView.AllowUserToAddRows = false;
            this.stateView.AllowUserToDeleteRows = false;
            resources.ApplyResources(this.stateView, "stateView");
            this.stateView.Columns.AddRange(new DataGridViewColumn[] {
                this.colStateCamCheck,
                this.colStateIcon,
                this.colStateCamName,
                this.colStateCamId,
                this.colStateCamPresentDate,
                this.colStateCamEndDate,
                this.colStateCamRemainingDate,
                this.colStateFill});
            this.stateView.Name = "stateView";
            this.stateView.ReadOnly = true;
            this.stateView.RowHeadersVisible = false;
            this.stateView.VirtualMode = true;
            this.stateView.CellClick += new DataGridViewCellEventHandler(this.stateCellClick);
            this.stateView.CellValueNeeded += new DataGridViewCellValueEventHandler(this.stateViewValueNeeded);
            //
            // panel1
            //
            this.panel1.Controls.Add(this.btnStop);
            this.panel1.Controls.Add(this.btnStart);
            this.panel1.Controls.Add(this.dtpDateEnd);
            this.panel1.Controls.Add(this.dtpDateStart);
            this.panel1.Controls.Add(this.chbEnd);
            this.panel1.Controls.Add(this.chbStart);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            //
            // btnStop
            //
            resources.ApplyResources(this.btnStop, "btnStop");
            this.btnStop.Name = "btnStop";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new EventHandler(this.onArchEvent);
            //
            // btnStart
            //
            resources.ApplyResources(this.btnStart, START_BUTTON_NAME);
            this.btnStart.Name = START_BUTTON_NAME;
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new EventHandler(this.onArchEvent);
            //
            // dtpDateEnd
            //
            resources.ApplyResources(this.dtpDateEnd, "dtpDateEnd");
            this.dtpDateEnd.Format = DateTimePickerFormat.Custom;
            this.dtpDateEnd.Name = "dtpDateEnd";
            this.dtpDateEnd.ShowUpDown = true;
            //
            // dtpDateStart
            //
            resources.ApplyResources(this.dtpDateStart, "dtpDateStart");
            this.dtpDateStart.Format = DateTimePickerFormat.Custom;
            this.dtpDateStart.Name = "dtpDateStart";
            this.dtpDateStart.ShowUpDown = true;
            //
            // chbEnd
            //
            resources.ApplyResources(this.chbEnd, "chbEnd");
            this.chbEnd.Name = "chbEnd";
            this.chbEnd.UseVisualStyleBackColor = true;
            this.chbEnd.CheckedChanged += new EventHandler(this.chbEnd_CheckedChanged);
            //
            // chbStart
            //
            resources.ApplyResources(this.chbStart, "chbStart");
            this.chbStart.Name = "chbStart";
            this.chbStart.UseVisualStyleBackColor = true;
            this.chbStart.CheckedChanged += new EventHandler(this.chbStart_CheckedChanged);
            //
            // schedulePage
            //
            this.schedulePage.Controls.Add(this.ctrlPanelSchedule);
            this.schedulePage.Controls.Add(this.scheduleView);
            resources.ApplyResources(this.schedulePage, "schedulePage");
            this.schedulePage.Name = "schedulePage";
            this.schedulePage.UseVisualStyleBackColor = true;
            //
            // ctrlPanelSchedule
            //
            this.ctrlPanelSchedule.Controls.Add(this.btnScheduleSave);
            this.ctrlPanelSchedule.Controls.Add(this.cbScheduleCheckAll);
            resources.ApplyResources(this.ctrlPanelSchedule, "ctrlPanelSchedule");
            this.ctrlPanelSchedule.Name = "ctrlPanelSchedule";
            //
            // btnScheduleSave
            //
            resources.ApplyResources(this.btnScheduleSave, "btnScheduleSave");
            this.btnScheduleSave.Name = "btnScheduleSave";
            this.btnScheduleSave.UseVisualStyleBackColor = true;
            this.btnScheduleSave.Click += new EventHandler(this.onArchSave);
            //
            // cbScheduleCheckAll
            //
            resources.ApplyResources(this.cbScheduleCheckAll, "cbScheduleCheckAll");
            this.cbScheduleCheckAll.Name = "cbScheduleCheckAll";
            this.cbScheduleCheckAll.UseVisualStyleBackColor = true;
            this.cbScheduleCheckAll.Click += new EventHandler(this.scheduleCheckAll);
            //
            // scheduleView
            //
            this.scheduleView.AllowUserToAddRows = false;
            this.scheduleView.AllowUserToDeleteRows = false;
            resources.ApplyResources(this.scheduleView, "scheduleView");
            this.scheduleView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.scheduleView.Columns.AddRange(new DataGridViewColumn[] {
                this.colScheduleCamId,
                this.colScheduleCamCheck,
                this.colScheduleCamName,
                this.colScheduleCamFromDate,
                this.colScheduleCamToDate,
                this.colScheduleCamStartDate,
                this.colScheduleFill});
            this.scheduleView.Name = "scheduleView";
            this.scheduleView.ReadOnly = true;
            this.scheduleView.RowHeadersVisible = false;
            this.scheduleView.VirtualMode = true;
            this.scheduleView.CellClick += new DataGridViewCellEventHandler(this.scheduleViewCellClick);
            this.scheduleView.CellValueNeeded += new DataGridViewCellValueEventHandler(this.scheduleValueNeeded);
            //
            // colScheduleCamId
            //
            resources.ApplyResources(this.colScheduleCamId, "colScheduleCamId");
            this.colScheduleCamId.Name = "colScheduleCamId";
            this.colScheduleCamId.ReadOnly = true;
            //
            // colScheduleCamCheck
            //
            this.colScheduleCamCheck.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.colScheduleCamCheck, "colScheduleCamCheck");
            this.colScheduleCamCheck.Name = "colScheduleCamCheck";
            this.colScheduleCamCheck.ReadOnly = true;
            //
            // colScheduleCamName
            //
            this.colScheduleCamName.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.colScheduleCamName, "colScheduleCamName");
            this.colScheduleCamName.Name = "colScheduleCamName";
            this.colScheduleCamName.ReadOnly = true;
            //
            // colScheduleCamFromDate
            //
            this.colScheduleCamFromDate.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.colScheduleCamFromDate, "colScheduleCamFromDate");
            this.colScheduleCamFromDate.Name = "colScheduleCamFromDate";
            this.colScheduleCamFromDate.ReadOnly = true;
            //
            // colScheduleCamToDate
            //
            this.colScheduleCamToDate.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.colScheduleCamToDate, "colScheduleCamToDate");
            this.colScheduleCamToDate.Name = "colScheduleCamToDate";
            this.colScheduleCamToDate.ReadOnly = true;
            //
            // colScheduleCamStartDate
            //
            this.colScheduleCamStartDate.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.colScheduleCamStartDate, "colScheduleCamStartDate");
            this.colScheduleCamStartDate.Name = "colScheduleCamStartDate";
            this.colScheduleCamStartDate.ReadOnly = true;
            //
            // colScheduleFill
            //
            this.colScheduleFill.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.colScheduleFill, "colScheduleFill");
            this.colScheduleFill.Name = "colScheduleFill";
            this.colScheduleFill.ReadOnly = true;
            //
            // colStateCamCheck
            //
            this.colStateCamCheck.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.colStateCamCheck.Frozen = true;
            resources.ApplyResources(this.colStateCamCheck, "colStateCamCheck");
            this.colStateCamCheck.Name = "colStateCamCheck";
            this.colStateCamCheck.ReadOnly = true;
            //
            // colStateIcon
            //
            resources.ApplyResources(this.colStateIcon, "colStateIcon");
            this.colStateIcon.Name = "colStateIcon";
            this.colStateIcon.ReadOnly = true;
            //
            // colStateCamName
            //
            this.colStateCamName.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.colStateCamName, "colStateCamName");
            this.colStateCamName.Name = "colStateCamName";
            this.colStateCamName.ReadOnly = true;
            //
            // colStateCamId
            //
            this.colStateCamId.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.colStateCamId, "colStateCamId");
            this.colStateCamId.Name = "colStateCamId";
            this.colStateCamId.ReadOnly = true;
            this.colStateCamId.SortMode = DataGridViewColumnSortMode.Programmatic;
            //
            // colStateCamPresentDate
            //
            this.colStateCamPresentDate.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.colStateCamPresentDate, "colStateCamPresentDate");
            this.colStateCamPresentDate.Name = "colStateCamPresentDate";
            this.colStateCamPresentDate.ReadOnly = true;
            //
            // colStateCamEndDate
            //
            this.colStateCamEndDate.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.colStateCamEndDate, "colStateCamEndDate");
            this.colStateCamEndDate.Name = "colStateCamEndDate";
            this.colStateCamEndDate.ReadOnly = true;
            //
            // colStateCamRemainingDate
            //
            this.colStateCamRemainingDate.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.colStateCamRemainingDate, "colStateCamRemainingDate");
            this.colStateCamRemainingDate.Name = "colStateCamRemainingDate";
            this.colStateCamRemainingDate.ReadOnly = true;
            //
            // colStateFill
            //
            this.colStateFill.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.colStateFill, "colStateFill");
            this.colStateFill.Name = "colStateFill";
            this.colStateFill.ReadOnly = true;
            //
            // ArchPanelClientForm
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.mainTabControl);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "ArchPanelClientForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new EventHandler(this.ArchPanelClientForm_Load);
            this.mainTabControl.ResumeLayout(false);
            this.monitoringPage.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stateView)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.schedulePage.ResumeLayout(false);
            this.ctrlPanelSchedule.ResumeLayout(false);
            this.ctrlPanelSchedule.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scheduleView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

	}
}
