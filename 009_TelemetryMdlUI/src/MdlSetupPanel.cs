/*
 * A two-tab settings panel. The first tab lists presets, each with an enabled check box, under a
 * select-all box that can show three states, plus a speed-limit grid. The second tab holds a
 * calibration grid whose rows come from the shared TelemetryMdlPlugin.m_listCalibration. A row's
 * button sends a WM_COPYDATA request carrying this panel's handle to the window titled
 * "TelemetryMdlReceiver". The reply comes back as WM_COPYDATA through WndProc, and its pan, tilt
 * and zoom are stored in the row remembered at click time. _ignoreChangeCheckbox stops the
 * select-all box and the enabled cells from updating each other in a loop.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telemetry.Mdl.Common;
using NorviVio.UI.Controls;
using System.Runtime.InteropServices;
using System.Linq;
using DRAREREX.Misc;

namespace Telemetry.Mdl.UI
{
    public class MdlSetupPanel : UserControl
    {

        /// <summary>
        /// Sequential layout keeps the field order of the native Win32 COPYDATASTRUCT, and lpData
        /// is marshalled as a pointer to an ANSI string.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public struct COPYDATASTRUCT
        {
            public IntPtr dwData;
            public int cbData;
            [MarshalAs(UnmanagedType.LPStr)]
            public string lpData;
        }

        /// <summary>
        /// Used with Invoke so that received text is handled on the control's thread.
        /// </summary>
        private delegate void NewMsgCallback(string text);

        [DllImport("user32.dll")]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        /// <summary>
        /// Passes the struct by reference, as WM_COPYDATA needs a pointer to it in lParam.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int wMsg, IntPtr wParam, ref COPYDATASTRUCT lParam);

        const int WM_COPYDATA = 0x004A;
        
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, int Msg, IntPtr wParam, string lParam);

        private const int WM_GETTEXT = 0x000D;
        private const int WM_SETTEXT = 0x000C;
        private const int WM_GETTEXTLENGTH = 0x000E;
        [DllImport("user32.dll")]
        private static extern bool SetWindowText(IntPtr hWnd, string text);

        /// <summary>
        /// These indexes follow the AddRange order of dataGridViewPresets: Enabled, Number, Name.
        /// </summary>
        const int COLUMN_ENABLED = 0;
        const int COLUMN_NUMBER = 1;
        const int COLUMN_NAME = 2;
        /// <summary>
        /// True while the code itself changes the select-all box or enabled cells, so the change
        /// handlers skip their work.
        /// </summary>
        bool _ignoreChangeCheckbox = false;

        /// <summary>
        /// Calibration row whose button was clicked last, or -1 before any click.
        /// </summary>
        int m_row_index_to_update = -1;

        private System.ComponentModel.IContainer components = null;
        private TabPage tabPage1;
        private Label label2;
        private Label label1;
        private CheckBox checkBoxSelect;
        private DataGridView dataGridViewPresets;
        private DataGridViewCheckBoxColumn EnabledColumn;
        private DataGridViewTextBoxColumn NumberColumn;
        private DataGridViewTextBoxColumn NameColumn;
        private TabPage tabPage2;
        public CustomTabControl tabControl1;
        public DataGridView dataGridViewSpeedLimit;
        private DataGridViewTextBoxColumn ParamName;
        private DataGridViewComboBoxColumn MinVal;
        private DataGridViewComboBoxColumn MaxVal;
        public DataGridView dataGridViewCalibration;
        private DataGridViewButtonColumn update_from_telemetry;
        private DataGridViewTextBoxColumn pan;
        private DataGridViewTextBoxColumn tilt;
        private DataGridViewTextBoxColumn zoom;
        private DataGridViewTextBoxColumn x;
        private DataGridViewTextBoxColumn y;
    
        public MdlSetupPanel()
        {
            InitializeComponent();

            NorviVio.LocalizationForm.UILocalizer.Get().Localize(this);
            this.Text = "TelemetryMdlSetupPanel";
            // Reading Handle creates the native window if it does not exist yet, so the title is
            // set on the real window.
            SetWindowText(this.Handle, "TelemetryMdlSetupPanel");
         }

        void OnSafeMsg(string text)
        {
            DRAREREX.Misc.Msg msg = new DRAREREX.Misc.Msg(text);

            // The range check ignores a reply whose remembered row is no longer in the list.
            if(m_row_index_to_update >= 0 && m_row_index_to_update < TelemetryMdlPlugin.m_listCalibration.Count)
            {
                TelemetryMdlPlugin.m_listCalibration[m_row_index_to_update].pan = msg.GetParam("pan");
                TelemetryMdlPlugin.m_listCalibration[m_row_index_to_update].tilt = msg.GetParam("tilt");
                TelemetryMdlPlugin.m_listCalibration[m_row_index_to_update].zoom = msg.GetParam("zoom");
            }

            CheckIfNewRowRequired();
        }
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_COPYDATA)
            {
                // lParam points to the sender's struct, which is valid only while its SendMessage
                // call runs, so it is copied at once.
                COPYDATASTRUCT cds = (COPYDATASTRUCT)Marshal.PtrToStructure(m.LParam, typeof(COPYDATASTRUCT));

                // Commits any open cell edit in the calibration grid before OnSafeMsg replaces
                // that row's values.
                dataGridViewCalibration.EndEdit();
                dataGridViewCalibration.NotifyCurrentCellDirty(true);

                NewMsgCallback d = new NewMsgCallback(OnSafeMsg);
                // WndProc already runs on the UI thread, so Invoke runs OnSafeMsg directly and
                // returns when it finishes.
                Invoke(d, new object[] { cds.lpData });
            }
            
            base.WndProc(ref m); 
        }   
        
        private void SendToMdl(string str)
        {
            IntPtr target = FindWindow(null, "TelemetryMdlReceiver"); 
            COPYDATASTRUCT cds = new COPYDATASTRUCT();
            cds.dwData = (IntPtr)3;
            // The length includes the terminating null; for example, "abc" gives 4.
            cds.cbData = str.Length + 1;
            cds.lpData = str; 

            // Blocks until the receiving window has handled the message.
            SendMessage(target, WM_COPYDATA, IntPtr.Zero, ref cds);
        }

        public List<Preset> Presets
        {
            get
            { 
                dataGridViewPresets.EndEdit();
                List<Preset> result = new List<Preset>();
                // A row whose number cannot be parsed, or whose enabled cell is not a bool,
                // throws; it is traced and skipped, so the list can be shorter than the row count.
                foreach (DataGridViewRow row in dataGridViewPresets.Rows)
                {
                    try
                    {
                        result.Add(new Preset
                        {
                            Number = int.Parse(row.Cells[COLUMN_NUMBER].Value.ToString()),
                            Name = row.Cells[COLUMN_NAME].Value == null ? string.Empty : row.Cells[COLUMN_NAME].Value.ToString(),
                            Enabled = (bool)row.Cells[COLUMN_ENABLED].Value
                        });
                    }
                    catch (Exception exc)
                    {
                        DRAREREX.Misc.ExceptionHelper.Trace(exc);
                    }
                }
                
                return result;
            }
            set
            {
                dataGridViewPresets.Rows.Clear();
                
                // A null value leaves the grid empty. The flag stops each cell write from raising
                // a select-all update, and one update runs at the end.
                if (value != null)
                {
                    _ignoreChangeCheckbox = true;

                    foreach (Preset preset in value)
                    {
                        DataGridViewRow row = dataGridViewPresets.Rows[dataGridViewPresets.Rows.Add()];
                        // Mono makes the new row current and opens its check box for editing (EditOnEnter); that edit
                        // would be committed over the value set below when the next row is added.
                        dataGridViewPresets.CurrentCell = null;

                        row.Cells[COLUMN_NUMBER].Value = preset.Number;
                        row.Cells[COLUMN_NAME].Value = preset.Name;
                        row.Cells[COLUMN_ENABLED].Value = preset.Enabled;
                    }

                    _ignoreChangeCheckbox = false;
                }
                updateCheckboxSelect();
            }
        }

        private void updateCheckboxSelect()
        {
            // No checked rows gives Unchecked, all rows gives Checked, and anything else gives
            // Indeterminate; 2 of 5 gives Indeterminate. An empty grid gives Unchecked, because
            // the zero test comes first.
            int checkedCount = dataGridViewPresets.Rows.Cast<DataGridViewRow>().Count(row => (bool)row.Cells[COLUMN_ENABLED].Value);

            CheckState newState = CheckState.Indeterminate;
            if (checkedCount == 0)  newState = CheckState.Unchecked;
            else if (checkedCount == dataGridViewPresets.RowCount) newState = CheckState.Checked;

            // Without the flag, this assignment would run checkBoxSelect_CheckedChanged and
            // overwrite every row.
            _ignoreChangeCheckbox = true;
            checkBoxSelect.CheckState = newState;
            _ignoreChangeCheckbox = false;
        }

        private void dataGridViewPresets_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == COLUMN_ENABLED && !_ignoreChangeCheckbox)
            {
                updateCheckboxSelect();    
            }
        }

        private void checkBoxSelect_CheckedChanged(object sender, EventArgs e)
        {
            if (_ignoreChangeCheckbox)   return;
            // Indeterminate counts as enabled, so clicking a mixed box checks all rows.
            bool enabled = checkBoxSelect.CheckState != CheckState.Unchecked;
            _ignoreChangeCheckbox = true;
            foreach (DataGridViewRow row in dataGridViewPresets.Rows)
            {
                row.Cells[COLUMN_ENABLED].Value = enabled;
            }
            _ignoreChangeCheckbox = false;
        }

        private void dataGridViewCalibration_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Reacts only to the button column; header clicks have row index -1.
            if ((e.ColumnIndex == dataGridViewCalibration.Columns["update_from_telemetry"].Index) && e.RowIndex >= 0)
            {
                m_row_index_to_update = e.RowIndex;
                // The handle is sent as a decimal number so the receiver knows where to send its
                // WM_COPYDATA reply.
                SendToMdl("update_from_telemetry;" + this.Handle.ToInt32().ToString());
            }
        }

        private void CheckIfNewRowRequired()
        {
            // A row with both pan and tilt empty counts as blank. If one exists, nothing is added;
            // otherwise, including when the list is empty, one new row is appended through the
            // binding source.
            foreach (Calibration cal in TelemetryMdlPlugin.m_listCalibration)
            {
                if (string.IsNullOrEmpty(cal.pan) && string.IsNullOrEmpty(cal.tilt))
                {
                    return;
                }
            }
            
            TelemetryMdlPlugin.m_listCalibrationBindingSource.AddNew();
            dataGridViewCalibration.Refresh();
        }

        private void dataGridViewCalibration_Click(object sender, EventArgs e)
        {
            CheckIfNewRowRequired();
        }    

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds both tabs. The speed-limit grid shares tabPage1 with the presets.
        /// DataPropertyName ties each calibration and speed-limit column to a property of the bound
        /// items. The column name "update_from_telemetry" must match the lookup in
        /// dataGridViewCalibration_CellContentClick.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MdlSetupPanel));
            DataGridViewCellStyle buttonCellStyle = new DataGridViewCellStyle();
            this.tabControl1 = new CustomTabControl();
            this.tabPage1 = new TabPage();
            this.label2 = new Label();
            this.label1 = new Label();
            this.checkBoxSelect = new CheckBox();
            this.dataGridViewPresets = new DataGridView();
            this.EnabledColumn = new DataGridViewCheckBoxColumn();
            this.NumberColumn = new DataGridViewTextBoxColumn();
            this.NameColumn = new DataGridViewTextBoxColumn();
            this.tabPage2 = new TabPage();
            this.y = new DataGridViewTextBoxColumn();
            this.x = new DataGridViewTextBoxColumn();
            this.zoom = new DataGridViewTextBoxColumn();
            this.tilt = new DataGridViewTextBoxColumn();
            this.pan = new DataGridViewTextBoxColumn();
            this.update_from_telemetry = new DataGridViewButtonColumn();
            this.dataGridViewCalibration = new DataGridView();
            this.MaxVal = new DataGridViewComboBoxColumn();
            this.MinVal = new DataGridViewComboBoxColumn();
            this.ParamName = new DataGridViewTextBoxColumn();
            this.dataGridViewSpeedLimit = new DataGridView();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPresets)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCalibration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSpeedLimit)).BeginInit();
            this.SuspendLayout();

            // tabControl1
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.DrawMode = TabDrawMode.OwnerDrawFixed;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;

            // tabPage1
            this.tabPage1.BackColor = Color.FromArgb(80, 80, 80);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.dataGridViewSpeedLimit);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.checkBoxSelect);
            this.tabPage1.Controls.Add(this.dataGridViewPresets);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";

            // label2
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = Color.White;
            this.label2.Name = "label2";

            // label1
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = Color.White;
            this.label1.Name = "label1";

            // checkBoxSelect
            resources.ApplyResources(this.checkBoxSelect, "checkBoxSelect");
            this.checkBoxSelect.ForeColor = Color.White;
            this.checkBoxSelect.Name = "checkBoxSelect";
            this.checkBoxSelect.UseVisualStyleBackColor = true;
            this.checkBoxSelect.CheckedChanged += new EventHandler(this.checkBoxSelect_CheckedChanged);

            // dataGridViewPresets
            this.dataGridViewPresets.AllowUserToAddRows = false;
            this.dataGridViewPresets.AllowUserToDeleteRows = false;
            this.dataGridViewPresets.AllowUserToResizeColumns = false;
            this.dataGridViewPresets.AllowUserToResizeRows = false;
            resources.ApplyResources(this.dataGridViewPresets, "dataGridViewPresets");
            this.dataGridViewPresets.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewPresets.BackgroundColor = Color.FromArgb(80, 80, 80);
            this.dataGridViewPresets.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewPresets.Columns.AddRange(new DataGridViewColumn[] {
                this.EnabledColumn,
                this.NumberColumn,
                this.NameColumn});
            this.dataGridViewPresets.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dataGridViewPresets.MultiSelect = false;
            this.dataGridViewPresets.Name = "dataGridViewPresets";
            this.dataGridViewPresets.RowHeadersVisible = false;
            this.dataGridViewPresets.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dataGridViewPresets.CellValueChanged += new DataGridViewCellEventHandler(this.dataGridViewPresets_CellValueChanged);

            // EnabledColumn
            this.EnabledColumn.FillWeight = 16.15567F;
            resources.ApplyResources(this.EnabledColumn, "EnabledColumn");
            this.EnabledColumn.Name = "EnabledColumn";

            // NumberColumn
            this.NumberColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.NumberColumn.FillWeight = 98.83249F;
            resources.ApplyResources(this.NumberColumn, "NumberColumn");
            this.NumberColumn.Name = "NumberColumn";
            this.NumberColumn.ReadOnly = true;
            this.NumberColumn.Resizable = DataGridViewTriState.False;
            this.NumberColumn.SortMode = DataGridViewColumnSortMode.NotSortable;

            // NameColumn
            this.NameColumn.FillWeight = 105.0118F;
            resources.ApplyResources(this.NameColumn, "NameColumn");
            this.NameColumn.Name = "NameColumn";
            this.NameColumn.Resizable = DataGridViewTriState.False;
            this.NameColumn.SortMode = DataGridViewColumnSortMode.NotSortable;

            // tabPage2
            this.tabPage2.BackColor = Color.FromArgb(80, 80, 80);
            this.tabPage2.Controls.Add(this.dataGridViewCalibration);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";

            // y
            this.y.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.y.DataPropertyName = "y";
            resources.ApplyResources(this.y, "y");
            this.y.Name = "y";

            // x
            this.x.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.x.DataPropertyName = "x";
            resources.ApplyResources(this.x, "x");
            this.x.Name = "x";

            // zoom
            this.zoom.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.zoom.DataPropertyName = "zoom";
            resources.ApplyResources(this.zoom, "zoom");
            this.zoom.Name = "zoom";

            // tilt
            this.tilt.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.tilt.DataPropertyName = "tilt";
            resources.ApplyResources(this.tilt, "tilt");
            this.tilt.Name = "tilt";

            // pan
            this.pan.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.pan.DataPropertyName = "pan";
            resources.ApplyResources(this.pan, "pan");
            this.pan.Name = "pan";

            // update_from_telemetry
            this.update_from_telemetry.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.update_from_telemetry.DataPropertyName = "btn_update";
            buttonCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            buttonCellStyle.BackColor = Color.Silver;
            buttonCellStyle.ForeColor = Color.Black;
            buttonCellStyle.SelectionBackColor = Color.FromArgb(224, 224, 224);
            buttonCellStyle.SelectionForeColor = Color.Black;
            this.update_from_telemetry.DefaultCellStyle = buttonCellStyle;
            resources.ApplyResources(this.update_from_telemetry, "update_from_telemetry");
            this.update_from_telemetry.Name = "update_from_telemetry";
            this.update_from_telemetry.Text = "...";

            // dataGridViewCalibration
            this.dataGridViewCalibration.AllowUserToAddRows = false;
            this.dataGridViewCalibration.BackgroundColor = Color.FromArgb(80, 80, 80);
            this.dataGridViewCalibration.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewCalibration.Columns.AddRange(new DataGridViewColumn[] {
                this.update_from_telemetry,
                this.pan,
                this.tilt,
                this.zoom,
                this.x,
                this.y});
            resources.ApplyResources(this.dataGridViewCalibration, "dataGridViewCalibration");
            this.dataGridViewCalibration.EditMode = DataGridViewEditMode.EditOnKeystroke;
            this.dataGridViewCalibration.GridColor = Color.White;
            this.dataGridViewCalibration.Name = "dataGridViewCalibration";
            this.dataGridViewCalibration.CellContentClick += new DataGridViewCellEventHandler(this.dataGridViewCalibration_CellContentClick);
            this.dataGridViewCalibration.Click += new EventHandler(this.dataGridViewCalibration_Click);

            // MaxVal
            this.MaxVal.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.MaxVal.DataPropertyName = "MaxVal";
            resources.ApplyResources(this.MaxVal, "MaxVal");
            this.MaxVal.Items.AddRange(new object[] {
                "1", "2", "3", "4", "5", "6", "7", "8", "9", "10"});
            this.MaxVal.Name = "MaxVal";

            // MinVal
            this.MinVal.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.MinVal.DataPropertyName = "MinVal";
            resources.ApplyResources(this.MinVal, "MinVal");
            this.MinVal.Items.AddRange(new object[] {
                "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10"});
            this.MinVal.Name = "MinVal";

            // ParamName
            this.ParamName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.ParamName.DataPropertyName = "Name";
            resources.ApplyResources(this.ParamName, "ParamName");
            this.ParamName.Name = "ParamName";
            this.ParamName.ReadOnly = true;

            // dataGridViewSpeedLimit
            // The limits are a fixed list (SpeedLimit has no parameterless constructor); without the
            // new-row line Mono can also size the AllCells columns as they are added.
            this.dataGridViewSpeedLimit.AllowUserToAddRows = false;
            this.dataGridViewSpeedLimit.BackgroundColor = Color.FromArgb(80, 80, 80);
            this.dataGridViewSpeedLimit.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewSpeedLimit.Columns.AddRange(new DataGridViewColumn[] {
                this.ParamName,
                this.MinVal,
                this.MaxVal});
            this.dataGridViewSpeedLimit.GridColor = Color.FromArgb(80, 80, 80);
            resources.ApplyResources(this.dataGridViewSpeedLimit, "dataGridViewSpeedLimit");
            this.dataGridViewSpeedLimit.Name = "dataGridViewSpeedLimit";

            // MdlSetupPanel
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.tabControl1);
            this.DoubleBuffered = true;
            this.Name = "MdlSetupPanel";
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPresets)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCalibration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSpeedLimit)).EndInit();
            this.ResumeLayout(false);
        }
 
    }
}
