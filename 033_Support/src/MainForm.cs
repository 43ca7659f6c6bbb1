/*
 * Gathers diagnostics from a Windows machine into a fresh work folder and packs them into a 7-Zip
 * archive, with one grid row per collection step. MainForm_Load fills the grid from saved or
 * default settings and queues the step methods in func_list. The start button runs them in that
 * order on a worker thread. Each step asks GetCheckedElement whether its row is ticked, which also
 * sets curIndex, then reports through BEGIN and END_OK, which Invoke OnProcessInfo on the UI
 * thread. External tools run as ProcessEx, registered in m_Process so that a confirmed close can
 * kill the tool and set m_nBreak, which is checked between steps.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;
using System.IO;
using System.Text;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Data.OleDb;
using System.Xml.Serialization;
using System.Xml;
using System.Drawing;

using Microsoft.Win32;

using Guardant;
using DRAREREX.Misc;

namespace Support
{
    public class MainForm : Form
    {
        /// <summary>
        /// The name is relative, so the settings file is read and written in the process's current
        /// directory rather than next to the executable. It holds one Setting per optional grid
        /// row.
        /// </summary>
        private const string USER_FILE = "user_settings.xml";

        /// <summary>
        /// Column indexes into DataTaskView. They match the order in which Column1, Column2 and
        /// Column3 are added in InitializeComponent, so changing one side means changing the other.
        /// </summary>
        private const int ColumnCheck = 0;
        private const int ColumnName = 1;
        private const int ColumnStatus = 2;

        /// <summary>
        /// Passed with the -p switch when CreateFileFromRes extracts helper tools from tools.7z.
        /// </summary>
        private const string ToolsArchivePassword = "ARCHIVE_PASSWORD";

        public const string CompanyCommonName = "NorviVio";
        public const string VmsCommonName = "Video Management System";
        public const string ResultsFolderName = "Support";
        
        /// <summary>
        /// A full registry path including the hive, the form Registry.GetValue expects.
        /// InstallPath, SQLBackupPath and the analytics path read values under it.
        /// </summary>
        public const string DRAREREXRegKey = @"HKEY_LOCAL_MACHINE\SOFTWARE\NorviVio\PSIM";
        public const string ObvetixRegistryPath = @"HKEY_LOCAL_MACHINE\SOFTWARE\NorviVio";
        public const string AnalyticsPackRegistryPath = @"HKEY_LOCAL_MACHINE\SOFTWARE\NorviVio\PSIM\Subsystems\AnalyticsPack";
        public const string AddonsRegistryPath = @"HKEY_LOCAL_MACHINE\SOFTWARE\NorviVio\Addons";
        /// <summary>
        /// Has no hive prefix. copyUpdateServiceLogs passes it, together with
        /// RegistryView.Registry32, to DRAREREXRegInfo.GetValueUsingFullPath.
        /// </summary>
        public const string UpdateServiceRegistryPath = @"SOFTWARE\Update Service";

        #region Properties

        /// <summary>
        /// Step delegates in run order, added once in MainForm_Load. ThreadMethod calls each in
        /// turn, and each one decides from its grid row whether to do anything.
        /// </summary>
        private List<test_func> func_list = new List<test_func>();

        /// <summary>
        /// Optional steps with their default tick state, in grid order. SetSettings takes row names
        /// from here by position, so saved settings only supply the tick values.
        /// </summary>
        private List<Setting> default_tasks = null;
        /// <summary>
        /// Steps that always get a ticked, read-only row after the optional ones and are never
        /// written to the settings file.
        /// </summary>
        private List<string> required_tasks = null;

        /// <summary>
        /// Grid row of the step being reported. GetCheckedElement sets it on the worker thread just
        /// before a step calls BEGIN, and OnProcessInfo reads it on the UI thread for both the
        /// start and the end message.
        /// </summary>
        private int curIndex;

        /// <summary>
        /// Original link text, kept as a format string whose {0} receives the archive file name
        /// after each run.
        /// </summary>
        private string m_SupportInfo;
        /// <summary>
        /// Full path of the archive made by the last Compress7Zip. It is used for the link text and
        /// for selecting the file in Explorer.
        /// </summary>
        private string m_LastSupportFile;

        /// <summary>
        /// Reads and writes USER_FILE as an XML array of Setting.
        /// </summary>
        private XmlSerializer formatter = new XmlSerializer(typeof(Setting[]));

        /// <summary>
        /// Executables queued for removal when the form closes. Errors there are ignored, so a file
        /// that is still in use simply stays.
        /// </summary>
        private ArrayList delete_files = new ArrayList();

        private CHTMLReport htmlrep = new CHTMLReport(); //HTML-отчет

        /// <summary>
        /// Reset to true on every start. GetCodes adds /all to the code reader's command line while
        /// it is true, and GetCodesShowForm replaces it with the dialog result.
        /// </summary>
        private bool bVideoNoExists = true;  //для механизма выбора отсканировать только видно камеры ли все

        /// <summary>
        /// Set at the end of MainForm_Load so that DataTaskView_CellStateChanged ignores the state
        /// changes caused while rows are being filled.
        /// </summary>
        private bool bFormLoad = false;

        /// <summary>
        /// Worker running ThreadMethod, null when idle. ThreadMethod clears it when it finishes,
        /// which lets the start button launch another run and lets the form close.
        /// </summary>
        private Thread m_Thread = null;
        /// <summary>
        /// Set by a confirmed close. ThreadMethod reads it under lock(this) after each step and
        /// stops its loop. While it is set, OnProcessInfo and OnThreadState take their cancel
        /// branches.
        /// </summary>
        protected bool m_nBreak = false;

        /// <summary>
        /// Extensions treated as log files by CopyLogFiles and RemoveOldLogAndDumpFiles. The dump
        /// list below is used the same way for dump files.
        /// </summary>
        private string[] LogFilesExtentions = new string[] { ".log", ".lg", ".lg2", ".bak", ".gz" };
        private string[] DumpFilesExtentions = new string[] { ".dmp", ".dml" };

        #endregion Properties

        #region Controls

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.LinkLabel SupportlinkLabel;
        private System.Windows.Forms.Label WaitLabel;
        private System.Windows.Forms.Timer TestTimer;
        private System.Windows.Forms.Label labelCollectDumpFiles;
        private System.Windows.Forms.Label labelCollectLogFiles;
        private System.Windows.Forms.Label labelDumpDays;
        private System.Windows.Forms.Label labelLogDays;
        private NumericTextBox numTextBoxDumpDays;
        private NumericTextBox numTextBoxLogDays;
        private System.Windows.Forms.DataGridView DataTaskView;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;

        /// <summary>
        /// Disposes the designer container, which owns the image list and the timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout; most text and positions come from the resource file through
        /// ApplyResources. TestTimer ticks every 5000 ms but stays off unless MainForm_Load sees
        /// /autotest, and checkBox1 starts checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.button1 = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.SupportlinkLabel = new System.Windows.Forms.LinkLabel();
            this.WaitLabel = new System.Windows.Forms.Label();
            this.TestTimer = new System.Windows.Forms.Timer(this.components);
            this.labelCollectDumpFiles = new System.Windows.Forms.Label();
            this.labelCollectLogFiles = new System.Windows.Forms.Label();
            this.labelDumpDays = new System.Windows.Forms.Label();
            this.labelLogDays = new System.Windows.Forms.Label();
            this.DataTaskView = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.numTextBoxLogDays = new NumericTextBox();
            this.numTextBoxDumpDays = new NumericTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.DataTaskView)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageList1.Images.SetKeyName(0, "2.bmp");
            this.imageList1.Images.SetKeyName(1, "1.bmp");
            this.imageList1.Images.SetKeyName(2, "3.bmp");
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.TabStop = false;
            // 
            // SupportlinkLabel
            // 
            resources.ApplyResources(this.SupportlinkLabel, "SupportlinkLabel");
            this.SupportlinkLabel.Name = "SupportlinkLabel";
            this.SupportlinkLabel.TabStop = true;
            this.SupportlinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // WaitLabel
            // 
            resources.ApplyResources(this.WaitLabel, "WaitLabel");
            this.WaitLabel.Name = "WaitLabel";
            this.WaitLabel.DoubleClick += new System.EventHandler(this.WaitLabel_DoubleClick);
            // 
            // TestTimer
            // 
            this.TestTimer.Interval = 5000;
            this.TestTimer.Tick += new System.EventHandler(this.TestTimer_Tick);
            // 
            // labelCollectDumpFiles
            // 
            resources.ApplyResources(this.labelCollectDumpFiles, "labelCollectDumpFiles");
            this.labelCollectDumpFiles.Name = "labelCollectDumpFiles";
            // 
            // labelCollectLogFiles
            // 
            resources.ApplyResources(this.labelCollectLogFiles, "labelCollectLogFiles");
            this.labelCollectLogFiles.Name = "labelCollectLogFiles";
            // 
            // labelDumpDays
            // 
            resources.ApplyResources(this.labelDumpDays, "labelDumpDays");
            this.labelDumpDays.Name = "labelDumpDays";
            // 
            // labelLogDays
            // 
            resources.ApplyResources(this.labelLogDays, "labelLogDays");
            this.labelLogDays.Name = "labelLogDays";
            // 
            // DataTaskView
            // 
            this.DataTaskView.AllowUserToAddRows = false;
            this.DataTaskView.AllowUserToResizeColumns = false;
            this.DataTaskView.AllowUserToResizeRows = false;
            this.DataTaskView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.DataTaskView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DataTaskView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DataTaskView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.DataTaskView, "DataTaskView");
            this.DataTaskView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DataTaskView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3});
            this.DataTaskView.GridColor = System.Drawing.SystemColors.Control;
            this.DataTaskView.Name = "DataTaskView";
            this.DataTaskView.RowHeadersVisible = false;
            this.DataTaskView.CellStateChanged += new System.Windows.Forms.DataGridViewCellStateChangedEventHandler(this.DataTaskView_CellStateChanged);
            // 
            // Column1
            // 
            this.Column1.FillWeight = 14.19559F;
            resources.ApplyResources(this.Column1, "Column1");
            this.Column1.Name = "Column1";
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Column2
            // 
            this.Column2.FillWeight = 262.8206F;
            resources.ApplyResources(this.Column2, "Column2");
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column3
            // 
            this.Column3.FillWeight = 22.98387F;
            resources.ApplyResources(this.Column3, "Column3");
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.progressBar1);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // progressBar1
            // 
            resources.ApplyResources(this.progressBar1, "progressBar1");
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            // 
            // numTextBoxLogDays
            // 
            this.numTextBoxLogDays.DefaultText = "1";
            resources.ApplyResources(this.numTextBoxLogDays, "numTextBoxLogDays");
            this.numTextBoxLogDays.Name = "numTextBoxLogDays";
            // 
            // numTextBoxDumpDays
            // 
            this.numTextBoxDumpDays.DefaultText = "1";
            resources.ApplyResources(this.numTextBoxDumpDays, "numTextBoxDumpDays");
            this.numTextBoxDumpDays.Name = "numTextBoxDumpDays";
            // 
            // MainForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.DataTaskView);
            this.Controls.Add(this.numTextBoxLogDays);
            this.Controls.Add(this.numTextBoxDumpDays);
            this.Controls.Add(this.labelLogDays);
            this.Controls.Add(this.labelDumpDays);
            this.Controls.Add(this.labelCollectLogFiles);
            this.Controls.Add(this.labelCollectDumpFiles);
            this.Controls.Add(this.SupportlinkLabel);
            this.Controls.Add(this.WaitLabel);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.button1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DataTaskView)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Controls

        #region Methods

        #region Constructor

        /// <summary>
        /// The work folder name is fixed per form instance. Every run in one session uses the same
        /// Support_ plus GUID folder under SupportRootPath, creating it at the start of
        /// ThreadMethod and deleting it at the end.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            NorviVio.LocalizationForm.UILocalizer.Get().Localize(this);
            // AddBackSlash guarantees a trailing separator, which every later concatenation of
            // SupportPath with a file name depends on.
            _supportPath = AddBackSlash(Path.Combine(SupportRootPath, "Support_" + Guid.NewGuid().ToString()));
            AddLog("Generate support to folder : " + _supportPath, false);
        }

        #endregion Constructor


        #region Events

        /// <summary>
        /// Lets the worker thread call GetCodesShowForm on the UI thread through Invoke.
        /// </summary>
        private delegate void GetCodesShowFormDeletegate(string ps);
        private delegate void OnProcessInfoDelegate(bool finish, string msg, bool state);

        /// <summary>
        /// Runs only on the UI thread, through OnProcessInfoThread. finish=false marks the start of
        /// the step in row curIndex, and finish=true writes its result and elapsed time. While
        /// m_nBreak is set, any call instead tears down the current row's progress bar and returns
        /// the grid to its editable state.
        /// </summary>
        private void OnProcessInfo(bool finish, string msg, bool state)
        {
            if (m_nBreak)
            {
                // On cancel, only the current row can own a progress bar, because each step
                // disposes its own bar when it ends.
                DataGridViewRow dr = DataTaskView.Rows[curIndex];
                ProgressBar br = dr.Cells[ColumnStatus].Tag as ProgressBar;
                if (br != null) br.Dispose();

                panel1.Visible = false;
                resetStatusColumn();
                label2.Visible = true;
                DataTaskView.Columns[ColumnCheck].ReadOnly = false;
                checkBox1.Enabled = true;
            }
            else
            {
                // The temp-folder cleanup makes no GetCheckedElement call that would set curIndex,
                // so its row is taken as the last one. That is where SetSettings places the last
                // required task.
                if (msg == Properties.Resources.DeleteTempStr)
                {
                    curIndex = DataTaskView.Rows.Count - 1;
                }

                DataGridViewRow dr = DataTaskView.Rows[curIndex];
                if (!finish)
                {
                    DataTaskView.Rows[curIndex].Selected = true;
                    
                    // Logs a numbered step line, using the same format as the grid's name column.
                    string str = String.Format(Properties.Resources.StepStringFmt, curIndex, msg);
                    AddLog(str, false);
                    // The start tick count is kept in the grid's Tag, and the end branch subtracts
                    // it to get the duration.
                    DataTaskView.Tag = Environment.TickCount;


                    DataGridViewCell dc = DataTaskView.Rows[curIndex].Cells[ColumnStatus];
                    dc.Value = Properties.Resources.Starting;

                    // A marquee bar is laid over the status cell as a child control of the grid,
                    // shrunk by 2 pixels on each side. The cell's Tag keeps the bar for disposal,
                    // and the bar's Tag keeps the row, so a click on the bar selects that row.
                    ProgressBar br = new ProgressBar();
                    br.Parent = DataTaskView;
                    br.Style = ProgressBarStyle.Marquee;

                    Rectangle r = DataTaskView.GetCellDisplayRectangle(dc.ColumnIndex, dc.RowIndex, true);
                    r.Inflate(-2, -2);
                    br.Bounds = r;

                    dc.Tag = br;
                    br.Tag = dr;
                    br.Click += new EventHandler(progressBar1_Click);
                }
                else
                {
                    // Elapsed seconds use integer division: a start tick of 120000 and an end tick
                    // of 125900 give 5900 ms, shown as 5.
                    int elapsed = Convert.ToInt32(DataTaskView.Tag);
                    DataGridViewCell dc = DataTaskView.Rows[curIndex].Cells[ColumnStatus];
                    // Green for success, red for failure; only finished rows get a colour.
                    dc.Style.ForeColor = state ? Color.Green : Color.Red;
                    dc.Value = state ? String.Format(Properties.Resources.Complete, (Environment.TickCount - elapsed) / 1000) : Properties.Resources.FailedStr;

                    ProgressBar br = dc.Tag as ProgressBar;
                    if (br != null)
                    {
                        br.Dispose();
                        dc.Tag = null;
                    }

                    AddLog(state ? "OK" : "FAILED", false);
                    DataTaskView.Rows[curIndex].Selected = false;
                    // Clears the current process reference, so a later close does not try to kill
                    // a tool that has already finished.
                    m_Process = null;
                }
            }
        }

        /// <summary>
        /// Blocks the worker until the UI thread has applied the update, so curIndex is still the
        /// step's row when OnProcessInfo reads it.
        /// </summary>
        private void OnProcessInfoThread(bool finish, string msg, bool state)
        {
            Invoke(new OnProcessInfoDelegate(OnProcessInfo), new object[] { finish, msg, state });
        }

        /// <summary>
        /// Start report for the current row. The text also becomes the log line.
        /// </summary>
        private void BEGIN(string value)
        {
            OnProcessInfoThread(false, value, false);
        }

        /// <summary>
        /// End report. state selects success or failure, and no message is passed.
        /// </summary>
        private void END_OK(bool state)
        {
            OnProcessInfoThread(true, "", state);
        }

        private delegate void OnThreadStateDelegate(bool running);

        /// <summary>
        /// Enables or disables the start button and the day-count inputs, and clears the status
        /// column when a run starts. Outside a cancel it also swaps the wait label and the result
        /// link, and locks the check column while running. On cancel both labels are hidden, and
        /// OnProcessInfo restores the grid.
        /// </summary>
        private void OnThreadState(bool running)
        {
            button1.Enabled = !running;

            labelCollectDumpFiles.Enabled = !running;
            numTextBoxDumpDays.Enabled = !running;
            labelDumpDays.Enabled = !running;

            labelCollectLogFiles.Enabled = !running;
            numTextBoxLogDays.Enabled = !running;
            labelLogDays.Enabled = !running;

            if (running)
            {
                resetStatusColumn();
            }

            if (!m_nBreak)
            {
                // At the first start m_LastSupportFile is still null, so the formatted text has no
                // file name. The link is hidden while running, and the next call after the run
                // fills in the name.
                SupportlinkLabel.Text = String.Format(m_SupportInfo, Path.GetFileName(m_LastSupportFile));
                label2.Visible = !running;
                SupportlinkLabel.Visible = !running;
                WaitLabel.Visible = running;
                DataTaskView.Columns[ColumnCheck].ReadOnly = running;
                checkBox1.Enabled  = !running;
            }
            else
            {
                SupportlinkLabel.Visible = WaitLabel.Visible  = false;
            }
        }

        /// <summary>
        /// Uses BeginInvoke, so unlike OnProcessInfoThread the worker does not wait for the UI
        /// update.
        /// </summary>
        private void OnThreadStateThread(bool running)
        {
            BeginInvoke(new OnThreadStateDelegate(OnThreadState), new object[] { running });
        }
        #endregion Events
        
        #region Test Functions

        /// <summary>
        /// Exports seven registry subtrees with regedit /e into .reg files in SupportPath, allowing
        /// each export 60 seconds. The exports' results are not checked, and the row is reported as
        /// successful.
        /// </summary>
        public void RegeditHKCUStrSave() //Работа с реестром
        {
            if (!GetCheckedElement(Properties.Resources.RegeditStr)) return;

            BEGIN(Properties.Resources.RegeditStr);
            using (ProcessEx p = new ProcessEx())
            {
                p.StartInfo.FileName = "regedit.exe";
                // The output path is quoted so that a folder name with spaces stays one argument.
                p.StartInfo.Arguments = "/e \"" + SupportPath + "obvetix_hkcu.reg\" HKEY_CURRENT_USER\\Software\\NorviVio";
                p.StartEx(60);
            }
            using (ProcessEx p = new ProcessEx())
            {
                p.StartInfo.FileName = "regedit.exe";
                p.StartInfo.Arguments = "/e \"" + SupportPath + "obvetix_hklm.reg\" HKEY_LOCAL_MACHINE\\Software\\NorviVio";
                p.StartEx(60);
            }
            using (ProcessEx p = new ProcessEx())
            {
                p.StartInfo.FileName = "regedit.exe";
                p.StartInfo.Arguments = "/e \"" + SupportPath + "obvetix_hklm_W6432N.reg\" HKEY_LOCAL_MACHINE\\Software\\WOW6432Node\\NorviVio";
                p.StartEx(60);
            }
            using (ProcessEx p = new ProcessEx())
            {
                p.StartInfo.FileName = "regedit.exe";
                p.StartInfo.Arguments = "/e \"" + SupportPath + "obvetix_hklm_addons.reg\" " + @"HKEY_LOCAL_MACHINE\SOFTWARE\NorviVio\Addons";
                p.StartEx(60);
            }
            using (ProcessEx p = new ProcessEx())
            {
                p.StartInfo.FileName = "regedit.exe";
                p.StartInfo.Arguments = "/e \"" + SupportPath + "obvetix_hklm_sm.reg\" \"HKEY_LOCAL_MACHINE\\SYSTEM\\CurrentControlSet\\Control\\Session Manager\"";
                p.StartEx(60);
            }
            using (ProcessEx p = new ProcessEx())
            {
                p.StartInfo.FileName = "regedit.exe";
                p.StartInfo.Arguments = "/e \"" + SupportPath + "obvetix_hklm_tcpip.reg\" \"HKEY_LOCAL_MACHINE\\SYSTEM\\CurrentControlSet\\Services\\Tcpip\\Parameters\"";
                p.StartEx(60);
            }

            using (ProcessEx p = new ProcessEx())
            {
                p.StartInfo.FileName = "regedit.exe";
                p.StartInfo.Arguments = "/e \"" + SupportPath + "obvetix_hklm_ieo.reg\" \"HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion\\Image File Execution Options\"";
                p.StartEx(60);
            }
            END_OK(true);
        }
        
        /// <summary>
        /// Runs dxdiag with the output file path as its only argument, allowing up to 300 seconds.
        /// BEGIN is called inside the using block, after the ProcessEx has registered itself.
        /// </summary>
        public void DxDiag() //dxdiag.exe
        {
            if (!GetCheckedElement(Properties.Resources.DxDiagStr)) return;

            using (ProcessEx p = new ProcessEx())
            {
                BEGIN(Properties.Resources.DxDiagStr);
                p.StartInfo.FileName = "dxdiag.exe";
                p.StartInfo.Arguments = SupportPath + "DxDiag.txt";
                END_OK(p.StartEx(300));
            }
        }

        /// <summary>
        /// msinfo32 is looked up under the common files folder read from the registry. If it is
        /// missing, the step logs the path and reports failure without starting anything. Otherwise
        /// the report may take up to 900 seconds.
        /// </summary>
        public void SysInfoSave() //msinfo32.exe
        {
            if (!GetCheckedElement(Properties.Resources.SystemInfoStr)) return;
            using (ProcessEx p = new ProcessEx())
            {
                BEGIN(Properties.Resources.SystemInfoStr);
                FileInfo fi = new FileInfo(Path.Combine(CommonFilesDir, "Microsoft Shared\\MSInfo\\msinfo32.exe"));

                if (fi.Exists)
                {
                    p.StartInfo.FileName = fi.FullName;
                    p.StartInfo.Arguments = "/report \"" + SupportPath + "obvetix_sysinfo.txt\"";
                    END_OK(p.StartEx(900));
                }
                else
                {
                    AddLog("Error Message: File " + fi.FullName + " does not exist", true);
                    END_OK(false);
                }  
            }
        }
        #endregion Test Functions

        /// <summary>
        /// Body of the worker thread. It disables the UI, resets the log and the HTML report,
        /// creates the work folder tree, logs the detected paths, then calls every queued step. An
        /// exception from one step is shown, recorded as a failure of the current row, and the loop
        /// continues. The finally block deletes the work folder and re-enables the UI, also after a
        /// cancel.
        /// </summary>
        public void ThreadMethod()
        {
            bool bBreak = false;
            try
            {
                OnThreadStateThread(true);

                BeginLog();
                htmlrep.Clear();
                htmlrep.SetCaption("Support report");
                htmlrep.AddTitle("Report date : " + DateTime.Now);
                
                // SupportPath is created first, and the subfolders below are made before any step
                // copies into them. ConfigFolder is not in this list; CopyConfigFiles creates it
                // itself.
                Directory.CreateDirectory(SupportPath);
                Directory.CreateDirectory(Path.Combine(SupportPath, "Data"));
                Directory.CreateDirectory(ProgramFolder);
                Directory.CreateDirectory(LogsFolder);
                Directory.CreateDirectory(LogsClientFolder);
                Directory.CreateDirectory(CfgFolder);
                Directory.CreateDirectory(XmlFolder);
                Directory.CreateDirectory(SecFolder);
                Directory.CreateDirectory(DumpsFolder);
                Directory.CreateDirectory(SupportMsSqlFolder);
                Directory.CreateDirectory(SupportUpdateServicePath);

                AddLog("Detect 'InstallPath' at: " + InstallPath, false);
                AddLog("Detect 'CommonFilesDir' at: " + CommonFilesDir, false);
                AddLog("Detect 'ProgramFilesDir' at: " + ProgramFilesDir, false);
                AddLog("Detect MS SQL SERVER Log folder at: " + MsSql2008LogDir, false);

                foreach (test_func f in func_list)
                {
                    try
                    {
                        f();
                    }
                    catch (Exception ex)
                    {
                        // Runs on the worker thread, so the message box holds the loop until it is
                        // dismissed. END_OK(false) marks the row set by the step's last
                        // GetCheckedElement call.
                        handleException(ex);
                        END_OK(false);
                    }
                    // Checked after each step, so a cancel takes effect only once the running step
                    // returns. The close handler shortens that wait by killing the current
                    // process.
                    lock (this) bBreak = m_nBreak;
                    if (bBreak) { break; }
                }
            }
            finally
            {
                try
                {
                    // Skipped on cancel: the delete still happens, but the cleanup row is not
                    // reported.
                    if (!bBreak) BEGIN(Properties.Resources.DeleteTempStr);
                    // Deletes the whole work folder recursively. The archive survives because
                    // Compress7Zip writes it into SupportRootPath, the parent of SupportPath.
                    Directory.Delete(SupportPath, true);
                    if (!bBreak) END_OK(true);
                }
                catch (IOException)
                {
                    // An IOException, such as a file still held open by a tool, produces a message
                    // box. Any other exception only marks the row as failed.
                    MessageBox.Show(Properties.Resources.UnableToDeleteSomeFiles, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    END_OK(false);
                }
                catch
                {
                    END_OK(false);
                }
                OnThreadStateThread(false);
                // Clearing the reference marks the run as finished for MainForm_FormClosing and
                // button1_Click.
                this.m_Thread = null;
            }
        }
        /// <summary>
        /// Shows the exception text to the user and logs it together with the stack trace. It is
        /// called from the worker thread.
        /// </summary>
        private void handleException(Exception exception)
        {
            MessageBox.Show(exception.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            AddLog(string.Format("Error: General exception occured. {0}. {1}", exception.Message, exception.StackTrace), false);
        }

        /// <summary>
        /// Both Guardant DLLs must be present for the dongle step's row to be added. The relative
        /// names are resolved against the current directory.
        /// </summary>
        private bool ExistGuardant()
        {
            return File.Exists("grdapi32.dll") && File.Exists("GuardantDotNetApi.dll") ? true : false;  
        }
        #endregion Methods

        #region Form Events
        /// <summary>
        /// Starts a run only when no worker exists. The flags are reset first, so a previous cancel
        /// or dialog answer does not carry over.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            m_Process = null;
            m_nBreak = false;
            bVideoNoExists = true;

            if (m_Thread == null)
            {
                m_Thread = new Thread(new ThreadStart(ThreadMethod));
                m_Thread.Start();
            }

        }

        #region SafeExecuteCmedLineCommands

        /// <summary>
        /// Starts a tool and waits for it. With delay &gt; 0 it goes through StartEx, which kills
        /// the tool after that many seconds; with the default 0 it waits without limit. With
        /// isDelete the executable's path is queued in delete_files for removal at close. Any
        /// exception is logged and returns false.
        /// </summary>
        private bool startProcessSafe(string fileName, string arguments = "", int delay = 0, bool isDelete = false)
        {
            try
            {
                using (ProcessEx exeProcess = new ProcessEx())
                {
                    exeProcess.StartInfo.FileName = fileName;
                    exeProcess.StartInfo.Arguments = arguments;
                    if (delay > 0)
                    {
                        exeProcess.StartEx(delay);
                    }
                    else
                    {
                        exeProcess.Start();
                        exeProcess.WaitForExit();
                    }
                    if (isDelete)
                    {
                        delete_files.Add(fileName);
                    }
                }
            }
            catch (Exception ex)
            {
                LogException(ex);
                return false;
            }

            return true;
        }

        /// <summary>
        /// 7za.exe must sit next to this executable. CreateFileFromRes and Compress7Zip check that
        /// it exists before using it.
        /// </summary>
        private string get7zaPath()
        {
            return AppPath + "7za.exe";
        }

        #endregion

        /// <summary>
        /// SetNameAllTasks must run first, because both settings paths read default_tasks and
        /// required_tasks. The func_list order is the run order: CloseLogAndSave comes after the
        /// steps whose log lines it writes, RemoveOldLogAndDumpFiles comes after CopyLogFiles so
        /// files are copied before removal, and Compress7Zip comes last.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            SetNameAllTasks();

            if (File.Exists(USER_FILE))
            {
                GetSettingsFromFile();
            }
            else
            {
                SetSettings(default_tasks.ToArray());
            }

            // Captured before any run changes the link text, because OnThreadState reuses it as a
            // format string.
            m_SupportInfo = SupportlinkLabel.Text;

            func_list.Add(ProgramsInfo);
            func_list.Add(GetModulesInfo);
            func_list.Add(SysInfoSave);
            func_list.Add(DxDiag);
            func_list.Add(GetDefragInfo);
            func_list.Add(GetKeyFiles);
            func_list.Add(RegeditHKCUStrSave);
            func_list.Add(CopyCfg);
            func_list.Add(CopyConfigFiles);
            func_list.Add(CopyDlg);
            func_list.Add(CopyLogFiles);
            func_list.Add(PortQry);
            func_list.Add(GetCPU);
            func_list.Add(GetArchivesInfo);
            func_list.Add(GetCodes);
            func_list.Add(GetGuardantCodes);
            func_list.Add(BackupDB);
            func_list.Add(CloseLogAndSave);
            func_list.Add(SaveVideoFileSystemInfo);
            func_list.Add(RemoveOldLogAndDumpFiles);
            func_list.Add(Compress7Zip);

            // With /autotest on the command line, TestTimer starts a new run every five seconds
            // whenever the start button is enabled.
            if (Environment.CommandLine.IndexOf(@"/autotest") != -1)
            {
                TestTimer.Enabled = true;
            }


            // ProcessEx reads this static in its constructor, so it must be set before
            // CreateFileFromRes below starts 7za through a ProcessEx.
            ProcessEx.mainform = this;
            DirectoryScan.mainform = this;

            //Создаем файл cs.dll
            CreateFileFromRes(AppPath + "cs.dll");

            // The tooltip setup checks button1.Enabled, which is true here because no run has
            // started.
            SetToolTip();
            bFormLoad = true;
        }

        /// <summary>
        /// Builds the optional steps in grid order with their default ticks (the backup without
        /// protocol starts unticked), then the two required steps. The resource strings serve both
        /// as the row Tag and as the lookup key in GetCheckedElement, so each step method must pass
        /// exactly the string of its own row.
        /// </summary>
        private void SetNameAllTasks()
        {
            default_tasks = new List<Setting>
                                {
                                    new Setting(Properties.Resources.ProgramsInfo, true),
                                    new Setting(Properties.Resources.ModulesStr, true),
                                    new Setting(Properties.Resources.SystemInfoStr, true),
                                    new Setting(Properties.Resources.DxDiagStr, true),
                                    new Setting(Properties.Resources.GetDefragInfoStr, true),
                                    new Setting(Properties.Resources.KeyFileStr, true),
                                    new Setting(Properties.Resources.RegeditStr, true),
                                    new Setting(Properties.Resources.CopyCfgStr, true),
                                    new Setting(Properties.Resources.CopyConfigStr, true),
                                    new Setting(Properties.Resources.CopyDlgStr, true),
                                    new Setting(Properties.Resources.CopyLogFilesStr, true),
                                    new Setting(Properties.Resources.TcpUdpStr, true),
                                    new Setting(Properties.Resources.CpuStr, true),
                                    new Setting(Properties.Resources.GetArchivesInfo, true),
                                    new Setting(Properties.Resources.GetCodesStr, true),
                                    new Setting(Properties.Resources.GuardantStr, true),
                                    new Setting(Properties.Resources.BackupSqlStr, true),
                                    new Setting(Properties.Resources.BackupWithoutProtocol, false),
                                    new Setting(Properties.Resources.RemoveOldLogAndDumpFilesStr, true)
                                };
            // Cleanup is last in this list and therefore the last grid row, which OnProcessInfo
            // relies on.
            required_tasks = new List<string>()
                                {
                                    Properties.Resources.CompressStr,
                                    Properties.Resources.DeleteTempStr
                                };

        }

        #region buildin form properties

        /// <summary>
        /// Adds one row per saved setting, taking the name from default_tasks at the same position
        /// and only the tick value from the setting, then adds the required rows. Step numbers
        /// count every position even when SetValueToGridView skips a row. For example, a machine
        /// without the Guardant DLLs shows a gap at that step's number.
        /// </summary>
        private void SetSettings(Setting[] settings)
        {
            int i = 1;

            foreach (Setting set in settings)
            {
                SetValueToGridView(default_tasks[i-1].Name, set.Value, i);
                i++;
            }

            foreach (var task in required_tasks)
            {
                SetValueToGridView(task, true, i);
                i++;
            }
        }

        /// <summary>
        /// Element of the XML settings array: a row name and its tick state. XmlSerializer needs
        /// the parameterless constructor.
        /// </summary>
        [Serializable]
        public class Setting
        {
            public Setting()
            {
            }

            public Setting(string name, bool value)
            {
                Name = name;
                Value = value;
            }

            public string Name { get; set; }
            public bool Value { get; set; }
        }

        /// <summary>
        /// Loads the saved ticks. An empty array falls back to the defaults, and so does any read
        /// or parse error, after it is logged.
        /// </summary>
        public void GetSettingsFromFile()
        {
            try
            {
                using (FileStream fs = new FileStream(USER_FILE, FileMode.OpenOrCreate))
                {
                    Setting[] st = (Setting[])formatter.Deserialize(fs);

                    if (st.Length < 1)
                    {
                        SetSettings(default_tasks.ToArray());
                    }
                    else
                    {
                        SetSettings(st);
                    }
                }
            }
            catch (Exception ex)
            {
                LogException(ex);
                SetSettings(default_tasks.ToArray());
            }

        }

        /// <summary>
        /// Writes the name and tick of each optional row, skipping the required ones. Names come
        /// from the row Tag, though SetSettings later matches by position rather than by name.
        /// Errors are logged and not shown.
        /// </summary>
        public void SaveSettingsToFile()
        {
            try
            {
                List<Setting> st = new List<Setting>();

                foreach (DataGridViewRow element in DataTaskView.Rows)
                {
                    if (required_tasks.FindIndex(item => item == element.Tag.ToString()) > -1) continue;

                    // The cast relies on the check cell holding a bool, which SetValueToGridView
                    // sets for every row.
                    st.Add(new Setting() { Name = element.Tag.ToString(), Value = (bool)element.Cells[ColumnCheck].Value });
                }

                using (FileStream fs = new FileStream(USER_FILE, FileMode.Create))
                {
                    formatter.Serialize(fs, st.ToArray());
                }
            }
            catch (Exception ex)
            {
                LogException(ex);
            }
        }

        /// <summary>
        /// Appends a row whose Tag is the raw name and whose name cell shows it numbered with
        /// count. Required rows are forced ticked and made read-only. The Guardant row is skipped
        /// when its DLLs are missing, so that step later finds no row and does nothing.
        /// </summary>
        public void SetValueToGridView(string name, bool value, int count = 0)
        {
            if (name == Properties.Resources.GuardantStr && !ExistGuardant()) return;

            bool control_element = required_tasks.FindIndex(item => item == name) > -1;

            int i = DataTaskView.Rows.Add();

            DataTaskView.Rows[i].Tag = name;
            string str = String.Format(Properties.Resources.StepStringFmt, count, name);
            DataTaskView.Rows[i].Cells[ColumnCheck].Value = control_element ? true : value;
            DataTaskView.Rows[i].Cells[ColumnName].Value = str;

            if (control_element)
            {
                DataTaskView.Rows[i].ReadOnly = true;
            }
        }

        /// <summary>
        /// Empties every status cell before a run or after a cancel. Text colours set on earlier
        /// runs stay on the cells.
        /// </summary>
        private void resetStatusColumn()
        {
            foreach (DataGridViewRow element in DataTaskView.Rows)
            {
                element.Cells[ColumnStatus].Value = String.Empty;
            }
        }

        /// <summary>
        /// Finds the row whose Tag equals str. A ticked row sets curIndex to its index and returns
        /// true. An unticked or missing row returns false and leaves curIndex unchanged. Every step
        /// calls this before BEGIN so that its progress goes to its own row.
        /// </summary>
        public bool GetCheckedElement(string str)
        {
            foreach (DataGridViewRow element in DataTaskView.Rows)
            {
                if (element.Tag.ToString() == str)
                {
                    DataGridViewCheckBoxCell c = (DataGridViewCheckBoxCell)element.Cells[ColumnCheck];

                    if ((bool)c.Value)
                    {
                        curIndex = element.Index;
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }

            return false;
        }

        #endregion

        protected ToolTip m_toolTip =new ToolTip();   //создание подсказки

        /// <summary>
        /// Sets up the balloon tooltip for the start button, but only when the button is enabled at
        /// the time of the call.
        /// </summary>
        public void SetToolTip()
        {
            if (button1.Enabled)
            {
                m_toolTip.AutoPopDelay = 5000;   //длительность появления подсказки
                m_toolTip.InitialDelay = 1000;   //задержка для подсказки
                m_toolTip.ReshowDelay = 500;     //задержка при перемещении с одного компонента на другой
                m_toolTip.ShowAlways = true;     //отображать всегда
                m_toolTip.IsBalloon = true;      //оформление в стиле Windows
                m_toolTip.SetToolTip(button1, Properties.Resources.StartTip);
            }
        }


        /// <summary>
        /// While the worker is alive, the close is cancelled. The first attempt asks for
        /// confirmation; on yes it shows the cancel panel, sets m_nBreak and kills the current
        /// tool. When no worker runs, cs.dll is unloaded and the queued tools are deleted, ignoring
        /// errors. Settings are saved in both cases.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = m_Thread != null && m_Thread.IsAlive;

            if (!e.Cancel)
            {
                // Unloads cs.dll if the P/Invoke in GetCS loaded it into this process.
                FreeFile("cs.dll");

                foreach (string filename in delete_files)
                {
                    try
                    {
                        if (File.Exists(filename))
                        {
                            File.Delete(filename);
                        }
                    }
                    catch
                    {
                    }
                }

            }
            else
            {
                // This lock pairs with the worker's locked read of m_nBreak and with the locked
                // m_Process setter.
                lock (this)
                {
                    // Once m_nBreak is set, further close attempts during the same run only save
                    // the settings.
                    if (!m_nBreak)
                    {
                        if (MessageBox.Show(Properties.Resources.AreYouSure, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            panel1.Visible = true;
                            m_nBreak = true;
                            if (m_Process != null)
                            {
                                // Kill throws if the process has already exited, and that is
                                // ignored.
                                try { m_Process.Kill(); }
                                catch { }
                                m_Process = null;
                            }
                        }
                    }

                }

            }

            SaveSettingsToFile();

        }
        #endregion Form Events

        /// <summary>
        /// Extracts the event log tool next to the executable and exports the system log and the
        /// application log into SupportPath, allowing 60 seconds each. The second call queues the
        /// tool for deletion at close. Nothing is exported when extraction fails.
        /// </summary>
        public void CreateSystemJournal()
        {
            string psloglist = AppPath + "psloglist.exe";
            if (CreateFileFromRes(psloglist))
            {
                startProcessSafe(psloglist, "-g \"" + SupportPath + "sysevent.evt\"", 60, false);
                startProcessSafe(psloglist, "-g \"" + SupportPath + "appevent.evt\" application", 60, true);
            }
        }

        /// <summary>
        /// Extracts one file by name from tools.7z into the directory of the given path. 7za's e
        /// command drops folder structure, -aoa overwrites an existing copy, and the archive
        /// password is appended. Both 7za.exe and tools.7z must be next to the executable,
        /// otherwise the method returns false. The wait has no time limit.
        /// </summary>
        public bool CreateFileFromRes(string filename)
        {
            string p7za = get7zaPath();
            string ptools = AppPath + "tools.7z";
            if (File.Exists(p7za) && File.Exists(ptools))
            {
                string cmdLine = String.Format("e \"{0}\" \"{1}\" -o\"{2}\" -aoa -p{3}",
                                               ptools,
                                               Path.GetFileName(filename),
                                               Path.GetDirectoryName(filename),
                                               ToolsArchivePassword);
                return startProcessSafe(p7za, cmdLine);
            }
            return false;
        }

        /// <summary>
        /// Required step, so its row is always ticked. The archive is named from the current local
        /// time as day-month-year_hour-minute-second: day 5, month 3, 09:07:02 gives
        /// support_05-03-&lt;year&gt;_09-07-02.7z. It is placed in SupportRootPath, outside the
        /// folder being archived. A file with the same name is deleted first, because 7-Zip's a
        /// command adds to an existing archive.
        /// </summary>
        public void Compress7Zip()
        {
            if (!GetCheckedElement(Properties.Resources.CompressStr)) return;

            BEGIN(Properties.Resources.CompressStr);
            bool fOk = false;
            DateTime d = DateTime.Now;
            m_LastSupportFile = SupportRootPath + String.Format("support_{0:00}-{1:00}-{2}_{3:00}-{4:00}-{5:00}.7z",d.Day,d.Month,d.Year,d.Hour,d.Minute,d.Second);
            if (File.Exists(m_LastSupportFile))
            {
                File.Delete(m_LastSupportFile);
            }

            string p7za = get7zaPath();
            if (File.Exists(p7za))
            {
                // -mx1 selects the fastest compression level, and -r recurses into subfolders, so
                // the whole work tree goes into the archive.
                string cmdLine = String.Format("a \"{0}\" \"{1}\\*\" -mx1 -r", m_LastSupportFile, SupportPath);
                startProcessSafe(p7za, cmdLine);
                fOk = true;
            }
            END_OK(fOk);
        }
        
        /// <summary>
        /// Has no grid row and calls neither BEGIN nor END_OK. For each fixed drive whose path plus
        /// Video is an existing folder, a dir listing is written into video.txt. The first folder
        /// found uses &gt; to start the file and later ones use &gt;&gt; to append, so i counts
        /// listed folders, not drives. cmd /K keeps the shell open, and the trailing &amp; exit
        /// closes it when dir finishes.
        /// </summary>
        private void SaveVideoFileSystemInfo()
        {
            string[] drives;
            drives = GalviLin.Common.Shell.Drive.GetDrives(GalviLin.Common.Shell.DriveType.Fixed);
            string str_save = SupportPath + "video.txt";    
            int i = 0;

            using (ProcessEx p = new ProcessEx())
            {
                foreach (string item in drives)    // программа
                {
                    string str_video = item + "Video";
 
                    if (Directory.Exists(str_video))  // если есть видеозаписи
                    {
                        p.StartInfo.FileName = "cmd";
                        p.StartInfo.Arguments = "/K dir " + str_video + "/A:D /O:D /Q /T:C" + (i == 0 ? " >" : " >>" ) + "\"" + str_save + "\" & exit";
                        p.StartEx(300);
                        i++;
                    }
                }
            }
        }

        /// <summary>
        /// Extracts the port query tool next to the executable and queues it for deletion at close.
        /// It then runs the tool for up to 60 seconds, writing ports.txt into SupportPath, and
        /// deletes the tool right away. Failed extraction leaves fOk false.
        /// </summary>
        public void PortQry()
        {
            if (!GetCheckedElement(Properties.Resources.TcpUdpStr)) return;

            BEGIN(Properties.Resources.TcpUdpStr);
            bool fOk = false;
            
            string file_exe = AppPath + "portqry.exe";
            if (CreateFileFromRes(file_exe))            
            {
                try
                {
                    delete_files.Add(file_exe);
                    using (ProcessEx p = new ProcessEx())
                    {
                        p.StartInfo.FileName = "\"" + file_exe + "\"";
                        p.StartInfo.Arguments = String.Format("-local -l \"{0}ports.txt\" -v", SupportPath);
                        fOk = p.StartEx(60);
                    }
                    if (File.Exists(file_exe)) File.Delete(file_exe);
                }
                catch (Exception e)
                {
                    AddLog("Error Source: " + e.Source, true);
                    AddLog("Error Message: " + e.Message, true);
                }
            }
            END_OK(fOk);
        }

        /// <summary>
        /// Extracts the CPU report tool and its ini file into SupportPath, runs the tool with
        /// -html=cpu_info for up to 60 seconds, then deletes both files. StartEx leaves this tool
        /// out of the log. Exceptions are swallowed; the reported result is the StartEx outcome, or
        /// false if extraction failed.
        /// </summary>
        public void GetCPU()
        {
            if (!GetCheckedElement(Properties.Resources.CpuStr)) return;

            BEGIN(Properties.Resources.CpuStr);
            bool fOk = false;

            string file_exe = SupportPath + "cpuz.exe";
            string file_ini = SupportPath + "cpuz.ini";
            if (CreateFileFromRes(file_exe) && CreateFileFromRes(file_ini))
            {
                try
                {
                    delete_files.Add(file_exe);
                    delete_files.Add(file_ini);
                    using (ProcessEx p = new ProcessEx())
                    {
                        p.StartInfo.FileName = file_exe;
                        p.StartInfo.Arguments = "-html=cpu_info";
                        fOk = p.StartEx(60);
                    }
                    if (File.Exists(file_exe)) File.Delete(file_exe);
                    if (File.Exists(file_ini)) File.Delete(file_ini);
                }
                catch
                {
                }
            }
            END_OK(fOk);
        }

        /// <summary>
        /// value is marshalled as an ANSI string, the char[] buffer as Unicode (what CharSet.Auto gave on
        /// Windows NT; under Mono, Auto is ANSI and the buffer would not come back filled).
        /// </summary>
        [DllImport("cs.dll", CharSet = CharSet.Unicode)]
        private static extern void GetUnicodeData([MarshalAs(UnmanagedType.LPStr)]String value, char[] str);

        /// <summary>
        /// Passes value to cs.dll and turns the UTF-16 buffer it fills into a string. A new char
        /// array is zero-filled, so whatever the native code leaves unused is NUL, and TrimEnd
        /// removes it. BackupDB and GetDbIfno pass connection names such as data.
        /// </summary>
        public string GetCS(string value)
        {
            #region Unicode wchar_t GetData
            string str = "";
            char[] t_char = new char[10240];
            GetUnicodeData(value, t_char);
            str = new string(t_char);
            str = str.TrimEnd(new Char[] { '\0' });
            #endregion Unicode wchar_t GetData
            return str;
        }

        /// <summary>
        /// Looks for the first running process whose ProcessName exactly equals one of the listed
        /// names; the comparison is case-sensitive. On a match it returns true and sets
        /// ProcessCaption to the process's main window title, or to the matched name when the title
        /// is empty.
        /// </summary>
        public bool CheckDrarerexVideo(ref string ProcessCaption)
        {
            Process[] processlist = Process.GetProcesses();
            ArrayList pr = new ArrayList();
            pr.Add("smart");
            pr.Add("video.run");
            pr.Add("video.exe");
            pr.Add("video");
            pr.Add("video7");
            pr.Add("video7.exe");
            
            bool fOk = false;

            foreach (Process process in processlist)
            {
                foreach (string item in pr)
                {
                    if (process.ProcessName == item)
                    {
                        ProcessCaption = process.MainWindowTitle;
                        if (ProcessCaption.Length == 0)ProcessCaption = item;
                        fOk = true;
                        break;
                    }
                }

                if (fOk)
                {
                    break;
                }
            }
            return fOk;
        }

        /// <summary>
        /// For each fixed drive, writes a Drive header into drives_defrag_info.txt and appends
        /// defrag's analysis output for that drive. If defrag.exe is not found, the step fails at
        /// once and the remaining drives are skipped. fOk is overwritten per drive, so the reported
        /// result is that of the last drive.
        /// </summary>
        public void GetDefragInfo()
        {
            if (!GetCheckedElement(Properties.Resources.GetDefragInfoStr)) return;

            BEGIN(Properties.Resources.GetDefragInfoStr);
            bool fOk = false;

            string[] drives;
            drives = GalviLin.Common.Shell.Drive.GetDrives(GalviLin.Common.Shell.DriveType.Fixed);

            string str_save = SupportPath + "drives_defrag_info.txt";            
            // Console tools write in the OEM code page, so output is decoded with the current
            // culture's OEM encoding instead of the default.
            Encoding cmdEncoding = Encoding.GetEncoding(CultureInfo.CurrentCulture.TextInfo.OEMCodePage);

            foreach (string item in drives)    // программа
            {
                using (System.IO.StreamWriter file = new System.IO.StreamWriter(str_save, true))
                {
                    file.Write(string.Format("Drive {0}\n" ,item));
                }
                ProcessStartInfo startInfo = new ProcessStartInfo();
                // On 64-bit Windows System32Folder resolves to Sysnative, which lets a 32-bit
                // process reach the native defrag instead of the redirected folder.
                startInfo.WorkingDirectory = System32Folder;
                startInfo.FileName = System32Folder + "defrag.exe";
                if (!System.IO.File.Exists(startInfo.FileName))
                {
                    AddLog("GetDefragInfo failed. File " + startInfo.FileName + " was not found", true);
                    END_OK(false);
                    return;
                }
                startInfo.Arguments = String.Format(@"{0} -v -a", item);
                startInfo.CreateNoWindow = true;
                // Redirecting output requires UseShellExecute=false. StartEx calls
                // BeginOutputReadLine when it sees RedirectStandardOutput, so lines arrive through
                // OutputDataReceived.
                startInfo.RedirectStandardOutput = true;
                startInfo.RedirectStandardInput = true;
                startInfo.UseShellExecute = false;
                startInfo.StandardOutputEncoding = cmdEncoding;


                AddLog("Execute file " + startInfo.FileName, false);
                AddLog("Execute command " + startInfo.Arguments, false);

                using (var resultStream = new MemoryStream())
                using (var result_writer = new StreamWriter(resultStream, cmdEncoding))
                {
                    using (ProcessEx exeProcess = new ProcessEx())
                    {
                        exeProcess.StartInfo = startInfo;
                        exeProcess.EnableRaisingEvents = true;
                        // Each received line is appended to the memory stream. The final event,
                        // whose Data is null, writes an empty line.
                        exeProcess.OutputDataReceived += (sender, e) => result_writer.WriteLine(e.Data);
                        // Allows up to 1000 seconds per drive.
                        fOk = exeProcess.StartEx(1000);
                    }

                    // The writer must be flushed and the stream rewound before reading it back.
                    // Otherwise the buffered tail is lost and the read starts at the end.
                    result_writer.Flush();

                    resultStream.Position = 0;

                    using (System.IO.StreamWriter file = new System.IO.StreamWriter(str_save, true))
                    {
                        file.Write(new StreamReader(resultStream, cmdEncoding).ReadToEnd());
                    }
                }
            }
            END_OK(fOk);
        }

        /// <summary>
        /// Passes the .sec mask to DirectoryScan and copies from InstallPath into SecFolder, then
        /// reports success.
        /// </summary>
        public void GetKeyFiles()
        {
            if (!GetCheckedElement(Properties.Resources.KeyFileStr)) return;

            BEGIN(Properties.Resources.KeyFileStr);
            using (DirectoryScan d = new DirectoryScan())
            {
                d.AddMask(".sec", false);
                d.GetAllFilesAndCopy(InstallPath, SecFolder);
            }

            END_OK(true);
        }

        private void button2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Doubles single quotes for text placed inside N'...' literals: O'Brien becomes O''Brien.
        /// Null is returned as null.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Doubles closing brackets for names placed inside [...]: a]b becomes a]]b. Null is
        /// returned as null.
        /// </summary>
        private static string EscapeSqlIdentifier(string value)
        {
            return value == null ? null : value.Replace("]", "]]");
        }

        /// <summary>
        /// Chooses the backup variant, writes the masked connection strings to the report, then
        /// backs up the database named by the data connection. For Jet, a copy of the .mdb is
        /// trimmed and compacted. For the SQL Server providers, the database is backed up, restored
        /// as BACKUP_PSIM, trimmed, backed up again and dropped, so protocol rows are deleted only
        /// in the copy. Any other provider, or any exception, marks the step failed.
        /// </summary>
        public void BackupDB()
        {
            string util_action;
            bool fClear;

            if (!IsBackup(out util_action, out fClear))
            {
                return;
            }

            try
            {
                // GetDbIfno runs before BEGIN. If it throws, the catch below reports failure
                // against the backup row that IsBackup has already selected.
                GetDbIfno();
                BEGIN(util_action);
                OleDbConnectionStringBuilder conn_str_builder = new OleDbConnectionStringBuilder(GetCS("data"));

                if (conn_str_builder.Provider == "Microsoft.Jet.OLEDB.4.0")
                {
                    #region Access Mode
                    // The password is read before DataSource is redirected to the copy under
                    // SupportPath\Data; the original file is only read.
                    string orig_db = conn_str_builder.DataSource;
                    string orig_pass = (string)conn_str_builder["Jet OLEDB:Database Password"];
                    conn_str_builder.DataSource = Path.Combine(Path.Combine(SupportPath,"Data"), Path.GetFileName(orig_db));
                    if (File.Exists(orig_db)) File.Copy(orig_db, conn_str_builder.DataSource, true);
                    orig_db = conn_str_builder.DataSource;

                    using (OleDbConnection conn = new OleDbConnection(conn_str_builder.ConnectionString))
                    {
                        conn.Open();
                        // Keeps the 10000 newest protocol rows in the copy. The clear flag of the
                        // without-protocol variant is not used in this branch.
                        DeleteProtocolRecords(conn, 10000);
                    }

                    // Compaction uses the JRO.JetEngine COM object through late binding.
                    // CompactDatabase takes the source and destination connection strings and
                    // writes a new file, here the copy's path plus .tmp, which is deleted
                    // beforehand so the target does not exist.
                    Type JetCompactType = Type.GetTypeFromProgID("JRO.JetEngine");
                    object jetEngAccess = Activator.CreateInstance(JetCompactType);
                    object[] args2 = new object[2];
                    args2[0] = conn_str_builder.ConnectionString;
                    conn_str_builder.DataSource = conn_str_builder.DataSource + ".tmp";

                    if (File.Exists(conn_str_builder.DataSource))
                        File.Delete(conn_str_builder.DataSource);

                    // The destination connection string carries the original password only when
                    // one was set.
                    args2[1] = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + conn_str_builder.DataSource + 
                               (orig_pass.Length > 0 ? ";Jet OLEDB:Database Password=" + orig_pass : "");

                    JetCompactType.InvokeMember("CompactDatabase", System.Reflection.BindingFlags.InvokeMethod, null, jetEngAccess, args2);
                    jetEngAccess = null;

                    // The compacted .tmp file replaces the uncompacted copy under the copy's name.
                    if (File.Exists(orig_db)) File.Delete(orig_db);
                    File.Move(conn_str_builder.DataSource , orig_db);

                    htmlrep.AddTitle("Database");
                    htmlrep.BeginTable();
                    htmlrep.SetTablesValues("Type", "Microsoft Access(psim.mdb)");
                    htmlrep.EndTable();
                    #endregion Access Mode
                    END_OK(true);
                }
                else if (conn_str_builder.Provider == "SQLNCLI.1" || conn_str_builder.Provider == "SQLNCLI11" || conn_str_builder.Provider == "SQLNCLI11.1" || conn_str_builder.Provider == "SQLOLEDB.1")
                {
                    #region OleDb MS SQL SERVER Mode
                    // Initial Catalog names the source database. It is used as an identifier,
                    // inside literals, and as the stem of the backup file name.
                    string sq_database = (string)conn_str_builder["Initial Catalog"];

                    using (OleDbConnection connection = new OleDbConnection(conn_str_builder.ConnectionString))
                    {
                        connection.Open();

                        // Drops a BACKUP_PSIM left over from an earlier run before anything else,
                        // so that the restore below can use that name.
                        string sq = "USE MASTER IF DB_ID(N'BACKUP_PSIM') IS NOT NULL DROP DATABASE [BACKUP_PSIM]";
                        OleDbCommand cmd = new OleDbCommand(sq, connection);
                        // A timeout of 0 means no limit, which covers long shrink, backup and
                        // restore commands.
                        cmd.CommandTimeout = 0;
                        cmd.ExecuteNonQuery();

                        cmd.CommandText = String.Format("DBCC SHRINKDATABASE(N'{0}')", EscapeSqlLiteral(sq_database));
                        cmd.ExecuteNonQuery();

                        // The .bak path comes from SQLBackupPath. File.Exists and File.Move act on
                        // the local file system, so they see the file the server writes only when
                        // that path means the same location for both.
                        string backup_file = SQLBackupPath + sq_database + ".sql.bak";
                        if (File.Exists(backup_file))
                        {
                            File.Delete(backup_file);
                        }
                        // Backs up the source database, with its name escaped as an identifier and
                        // the path escaped as a literal.
                        sq = String.Format("BACKUP DATABASE [{0}] TO DISK = N'{1}'", EscapeSqlIdentifier(sq_database), EscapeSqlLiteral(backup_file));
                        cmd.CommandText =  sq;
                        cmd.ExecuteNonQuery();

                        // RESTORE FILELISTONLY lists the logical files in the backup. The names
                        // from the first two rows are used for the .mdf and .ldf MOVE clauses.
                        sq = String.Format("RESTORE FILELISTONLY FROM DISK = N'{0}{1}.sql.bak'", EscapeSqlLiteral(SQLBackupPath), EscapeSqlLiteral(sq_database));
                        cmd.CommandText = sq;

                        OleDbDataReader reader = cmd.ExecuteReader();

                        bool ok = reader.Read();
                        if (ok)
                        {
                            string name1 = reader[0].ToString();
                            reader.Read();
                            string name2 = reader[0].ToString();

                            // A new GUID in the physical file names keeps the restored .mdf and
                            // .ldf from colliding with the source database's files in the same
                            // folder.
                            string time_db = Guid.NewGuid().ToString();
                            sq = String.Format(
                                "RESTORE DATABASE [BACKUP_PSIM] FROM DISK = N'{0}{1}.sql.bak'\n" +
                                "WITH\n" +
                                "MOVE '{2}' TO '{3}{4}.mdf',\n" +
                                "MOVE '{5}' TO '{6}{7}.ldf'", 
                                EscapeSqlLiteral(SQLBackupPath), EscapeSqlLiteral(sq_database),
                                EscapeSqlLiteral(name1),
                                EscapeSqlLiteral(SQLBackupPath), EscapeSqlLiteral(sq_database+time_db),
                                EscapeSqlLiteral(name2),
                                EscapeSqlLiteral(SQLBackupPath), EscapeSqlLiteral(sq_database+time_db));

                            // The reader is closed before the command is reused, because the
                            // connection cannot run another statement while a reader is open.
                            reader.Close();

                            cmd.CommandText = sq;
                            cmd.ExecuteNonQuery();

                            cmd.CommandText = @"USE [BACKUP_PSIM]";
                            cmd.ExecuteNonQuery();

                            // A count of 10000 keeps that many of the newest protocol rows. The
                            // without-protocol variant passes 0, which truncates the table.
                            uint rows = 10000;
                            if (fClear) rows = 0;
                            DeleteProtocolRecords(connection, rows);

                            cmd.CommandText = @"DBCC SHRINKDATABASE(N'BACKUP_PSIM')";
                            cmd.ExecuteNonQuery();

                            // INIT overwrites the earlier backup set in the same .bak file, so the
                            // file ends up holding only the trimmed copy.
                            sq = String.Format(
                                "USE MASTER BACKUP DATABASE [BACKUP_PSIM]\n" +
                                "TO DISK = N'{0}{1}.sql.bak' WITH NOFORMAT, INIT,\n" +
                                "NAME = N'PSIM-Full Database Backup'", 
                                EscapeSqlLiteral(SQLBackupPath), EscapeSqlLiteral(sq_database));

                            cmd.CommandText = sq;
                            cmd.ExecuteNonQuery();

                            cmd.CommandText = @"USE MASTER  DROP DATABASE [BACKUP_PSIM]";
                            cmd.ExecuteNonQuery();

                            htmlrep.AddTitle("Database");
                            htmlrep.BeginTable();
                            // Only these two providers get a Type line. For the SQLNCLI11 names,
                            // the table stays empty.
                            if (conn_str_builder.Provider == "SQLNCLI.1") htmlrep.SetTablesValues("Type", "MS SQL SERVER 2005 backup file (" + sq_database + ".sql.bak)");
                            if (conn_str_builder.Provider == "SQLOLEDB.1") htmlrep.SetTablesValues("Type", "MS SQL SERVER 2000 backup file (" + sq_database + ".sql.bak)");
                            htmlrep.EndTable();

                            string savepath = SupportMsSqlFolder;

                            WriteQuery2CSV(connection, "exec sp_configure", savepath + "sql_server_settings.csv");
                            WriteQuery2CSV(connection, "exec sp_helpdb", savepath + "sql_server_databases.csv");

                            // Moves the final .bak into SupportPath\Data so that Compress7Zip
                            // includes it.
                            File.Move(SQLBackupPath + sq_database + ".sql.bak", Path.Combine(Path.Combine(SupportPath, "Data"), sq_database + ".sql.bak"));

                            END_OK(true);
                        }
                        else
                        {
                            END_OK(false);
                        }
                    }
                    #endregion OleDb MS SQL SERVER Mode
                }
                else
                {
                    string msg = string.Format("Error: connection provider unsupported. Provider={0}", conn_str_builder.Provider.ToString());
                    AddLog(msg, true);
                    END_OK(false);
                }
            }
            catch (Exception e)
            {
                AddLog("Error Source: " + e.Source, true);
                AddLog("Error Message: " + e.Message, true);
                END_OK(false);
            }
        }

        /// <summary>
        /// BackupSql wins when both rows are ticked. Each GetCheckedElement call that returns true
        /// also points curIndex at the chosen row. When neither row is ticked, the method returns
        /// false with an empty variant.
        /// </summary>
        public bool IsBackup(out string variant, out bool clear)
        {
            if (GetCheckedElement(Properties.Resources.BackupSqlStr))
            {
                variant = Properties.Resources.BackupSqlStr;
                clear = false;
                return true;
            }
            else if (GetCheckedElement(Properties.Resources.BackupWithoutProtocol))
            {
                variant = Properties.Resources.BackupWithoutProtocol;
                clear = true;
                return true;
            }

            variant = string.Empty;
            clear = false;
            return false;
        }

        /// <summary>
        /// Trims the PROTOCOL table in the current database of the given connection. If a synonym
        /// named PROTOCOL exists, nothing is deleted and true is returned. A count of 0 truncates
        /// the table; any other count deletes the rows older than the oldest of the count newest.
        /// Errors are logged and return false.
        /// </summary>
        public bool DeleteProtocolRecords(OleDbConnection connection, uint count)
        {
            try
            {
                OleDbCommand temp_cmd = new OleDbCommand("select top 1 count(*) from sys.synonyms where name = 'PROTOCOL'", connection);

                int exist = (int)temp_cmd.ExecuteScalar();

                if (exist > 0)
                {
                    return true;
                }

                if (count == 0)
                {
                    OleDbCommand new_cmd = new OleDbCommand("TRUNCATE TABLE PROTOCOL", connection);
                    new_cmd.ExecuteNonQuery();

                    return true;
                }

                OleDbCommand cmdp = new OleDbCommand("select top 1 count(*) from protocol", connection);
                cmdp.CommandTimeout = 0;

                int rows = (int)cmdp.ExecuteScalar();

                if (rows > 0)
                {
                    // Example: with count 10000 and 25000 rows, the subquery takes the 10000
                    // latest times and MIN gives the cutoff. DELETE removes only rows strictly
                    // older than the cutoff, so at least 10000 remain, including every row that
                    // shares the cutoff time.
                    string time_query = string.Format("select min([time]) as [min_time] from (select top {0} time from protocol order by time desc) as q", count);
                    cmdp.CommandText = time_query;
                    DateTime v = (DateTime)cmdp.ExecuteScalar();
                    OleDbParameter par = new OleDbParameter("time_parameter", v);
                    cmdp.Parameters.Add(par);
                    // OleDb parameters are positional, so the single ? binds to time_parameter
                    // whatever its name.
                    cmdp.CommandText = "DELETE FROM PROTOCOL WHERE [time] < ?";
                    cmdp.ExecuteNonQuery();
                }

                return true;
            }
            catch (Exception e)
            {
                AddLog("Error Source: " + e.Source, true);
                AddLog("Error Message: " + e.Message, true);
                return false;
            }
        }
        
        /// <summary>
        /// Adds a report table with one row per known connection name. A non-empty string that does
        /// not start with Disabled is parsed, and a non-empty Password is replaced by ***. Other
        /// values are written as returned. The finally block closes the table in the report even
        /// when parsing throws.
        /// </summary>
        public void GetDbIfno()
        {
            htmlrep.AddTitle("Connection strings");
            htmlrep.BeginTable();

            try
            {
                ArrayList conn_list = new ArrayList();
                conn_list.Add("data");
                conn_list.Add("dt");
                conn_list.Add("face");
                conn_list.Add("lpr");
                conn_list.Add("pos");
                conn_list.Add("protocol");
                conn_list.Add("source");
                conn_list.Add("titles");

                foreach (string item in conn_list)
                {
                    string s = GetCS(item);
                    if (!s.StartsWith(@"Disabled") && s.Length > 0)
                    {
                        OleDbConnectionStringBuilder cs = new OleDbConnectionStringBuilder(s);
                        if (((string)cs["Password"]).Length > 0) cs["Password"] = "***";
                        s = cs.ConnectionString;
                    }
                    htmlrep.SetTablesValues(item, s);
                }

            }
            finally
            {
                htmlrep.EndTable();
            }
        }

        /// <summary>
        /// Writes the query's column names, then every row, as semicolon-separated ToString values
        /// with no quoting. BackupDB uses it for the server's settings and database list.
        /// </summary>
        public void WriteQuery2CSV(OleDbConnection connection, string sql_query, string filename)
        {
            using (FileStream fs = new FileStream(filename, FileMode.OpenOrCreate))
            {
                TextWriter tw = new StreamWriter(fs);

                OleDbCommand myCmd = new OleDbCommand(sql_query, connection);
                OleDbDataReader myReader = myCmd.ExecuteReader();
                string s = "";
                for (int i = 0; i < myReader.FieldCount; i++)
                {
                    s += myReader.GetName(i);
                    if (i != myReader.FieldCount - 1) s += ";";
                }
                tw.WriteLine(s);

                while (myReader.Read())
                {
                    s = "";
                    for (int i = 0; i < myReader.FieldCount; i++)
                    {
                        s += myReader[i].ToString();
                        if (i != myReader.FieldCount - 1) s += ";";
                    }
                    tw.WriteLine(s);
                }

                tw.Close();
            }
        }

        /// <summary>
        /// Explorer's /select, switch opens the folder with the archive highlighted.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("Explorer", "/select," + m_LastSupportFile);
        }

        /// <summary>
        /// Runs on the UI thread, invoked from GetCodes. An OK answer in the dialog sets
        /// bVideoNoExists to true and any other answer sets it to false, which decides whether /all
        /// is passed.
        /// </summary>
        private void GetCodesShowForm(string ps)
        {
            CheckForm f = new CheckForm();
            f.Owner = this;
            f.FoundProcess = ps;
            bVideoNoExists = (f.ShowDialog() == DialogResult.OK);
        }
        
        /// <summary>
        /// Requires codereader.exe next to the executable. If one of the listed video processes is
        /// running, the worker first waits for the modal dialog. The reader then writes codes.txt
        /// into SupportPath within 60 seconds.
        /// </summary>
        public void GetCodes()
        {
            if (!GetCheckedElement(Properties.Resources.GetCodesStr)) return;
            
            BEGIN(Properties.Resources.GetCodesStr);
            bool fOk = false;

            string process_file = AppPath + "codereader.exe";

            if (File.Exists(process_file))
            {   
                string fs = "";
                if (CheckDrarerexVideo(ref fs))
                {
                    GetCodesShowFormDeletegate v = new GetCodesShowFormDeletegate(GetCodesShowForm);
                    // Invoke blocks the worker until the dialog closes, so bVideoNoExists is
                    // settled before the reader starts.
                    Invoke(v, fs);
                }
                
                using (ProcessEx p = new ProcessEx())
                {
                    try
                    {
                        p.StartInfo.FileName = process_file;
                        p.StartInfo.Arguments = Path.Combine(SupportPath, "codes.txt") + (bVideoNoExists ? " /all" : "");
                        fOk = p.StartEx(60);
                    }
                    catch
                    {
                    }
                }
            }
            else
            {
                AddLog("Error : File codereader.exe not found!", true);
            }
            END_OK(fOk);
        }

        /// <summary>
        /// Runs Index.exe /info from InstallPath\Modules64, with that folder as the working
        /// directory, allowing 30 minutes. Success requires the tool to finish in time and leave
        /// archive_info.log in its folder; that file is then moved into SupportPath.
        /// </summary>
        public void GetArchivesInfo()
        {
            if (!GetCheckedElement(Properties.Resources.GetArchivesInfo)) return;

            BEGIN(Properties.Resources.GetArchivesInfo);
            string processFile = Path.Combine(InstallPath, "Modules64\\", "Index.exe");
            bool fOk = false;

            if (File.Exists(processFile))
            {
                using (ProcessEx p = new ProcessEx())
                {
                    try
                    {
                        p.StartInfo.FileName = processFile;
                        p.StartInfo.Arguments = " /info";
                        p.StartInfo.WorkingDirectory = Path.Combine(InstallPath, "Modules64\\");

                        if (p.StartEx(1800))
                        {
                            string fnInfo = Path.Combine(Path.GetDirectoryName(processFile), "archive_info.log");
                            if (File.Exists(fnInfo))
                            {
                                fOk = true;
                                File.Move(fnInfo, SupportPath + "archive_info.log");
                            }
                            else
                            {
                                fOk = false;
                                AddLog("Failed find archive_info.log. Path=" + fnInfo, true);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        LogException(e);
                    }
                }
            }
            else
            {
                AddLog("Error : File Index.exe not found!", true);
            }
            END_OK(fOk);
        }
       
        /// <summary>
        /// Returns the file's MD5 as 32 lowercase hex digits, two per byte. Any error, such as a
        /// file that cannot be opened, returns an empty string.
        /// </summary>
        public string GetMd5OfFile(string file)
        {
            StringBuilder sb = new StringBuilder();
            try
            {
                using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read))
                {
                    System.Security.Cryptography.MD5CryptoServiceProvider md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();

                    byte[] fileData = md5.ComputeHash(fs);

                    foreach (byte b in fileData)
                        sb.Append(b.ToString("x2").ToLower());

                    fs.Close();
                }
            }
            catch (Exception)
            {
            }

            return sb.ToString();
        }

        /// <summary>
        /// Builds modules_version.csv from three sources: files matching the masks under
        /// InstallPath and the common-files folders, three driver files when present, and files
        /// named by three COM registration defaults. Each line holds name, version, product, full
        /// path, MD5, formatted size, and the local creation and modification times.
        /// </summary>
        public void GetModulesInfo()
        {
            if (!GetCheckedElement(Properties.Resources.ModulesStr)) return;

            BEGIN(Properties.Resources.ModulesStr );
            using (DirectoryScan dir_scan = new DirectoryScan())
            {
                #region Make file list
                dir_scan.AddMask(".exe", false);
                dir_scan.AddMask(".dll", false);
                dir_scan.AddMask(".mdl", false);
                dir_scan.AddMask(".run", false);
                dir_scan.AddMask(".ocx", false);
                dir_scan.AddMask(".sys", false);
                dir_scan.AddMask(".mdb", false);
                dir_scan.AddMask(".ia", false);
                dir_scan.AddMask(".bat", false);
                dir_scan.AddMask(".ini", false);
                dir_scan.AddMask(".tlb", false);
                dir_scan.AddMask(".txt", false);
                dir_scan.AddMask(".arp", false);
                dir_scan.AddMask(".bpl", false);
                dir_scan.AddMask(".vbs", false);
                dir_scan.AddMask(".xml", true);
                dir_scan.AddMask(".reg", false);
                dir_scan.AddMask(".htm", false);
                dir_scan.AddMask(".jar", false);
                dir_scan.AddMask(".dlg", false);
                dir_scan.AddMask(".nis", false);
                dir_scan.AddMask(".prg", false);
                dir_scan.AddMask(".rpt", false);
                dir_scan.AddMask(".wav", false);
                dir_scan.AddMask(".mcd", false);
                dir_scan.AddMask(".mc0", false);
                dir_scan.AddMask(".ipd", false);
                dir_scan.AddMask(".xsd", false);
                dir_scan.AddMask(".rep", true);
                dir_scan.AddMask(".ax", false);

                dir_scan.GetAllFiles(InstallPath);

                if (!string.IsNullOrEmpty(CommonFilesObvetixDir))
                {
                    dir_scan.GetAllFiles(CommonFilesObvetixDir);
                }

                if (!string.IsNullOrEmpty(CommonFiles_64_ObvetixDir))
                {
                    dir_scan.GetAllFiles(CommonFiles_64_ObvetixDir);
                }

                ArrayList l = new ArrayList();
                #region Drivers FS5, WS6, WS7
                {
                    // Driver files are added only if they exist, directly into the scanner's file
                    // collection alongside the scanned files.
                    l.Add(DriversDir + @"fs5w2k.sys");
                    l.Add(DriversDir + @"ws6w2k.sys");
                    l.Add(DriversDir + @"ws7w2k.sys");

                    foreach (object item in l)
                    {
                        string str = (string)item;
                        if (File.Exists(str))
                        {
                            FileInfo fi = new FileInfo(str);
                            dir_scan.m_files.Add(fi);
                        }
                    }
                }
                #endregion Drivers FS5, WS6, WS7

                l.Clear();
                #region CLSID list

                l.Add(@"TypeLib\{ED149A07-AF75-46A9-AFCD-FD7BF5F5C739}\1.0\0\win32");
                l.Add(@"TypeLib\{5D459219-DB15-4761-B65B-23299B30E2E6}\1.0\0\win32");
                l.Add(@"CLSID\{4F61FA11-F332-47EF-8047-77D41946B870}\InprocServer32");

                foreach (object item in l)
                {
                    string str = (string)item;
                    try
                    {
                        // The default value of each HKEY_CLASSES_ROOT key is expected to be a file
                        // path. A missing key makes GetValue return null, ToString then throws,
                        // and the catch skips that entry.
                        str = Microsoft.Win32.Registry.GetValue(String.Format("HKEY_CLASSES_ROOT\\{0}", str), "", "").ToString();
                        if (File.Exists(str))
                        {
                            FileInfo fi = new FileInfo(str);
                            dir_scan.m_files.Add(fi);
                        }
                    }
                    catch
                    {
                    }
                }
                #endregion CLSID list

                l.Clear();
                #region Save version file list

                ArrayList out_list = new ArrayList();

                Win32Imports.SystemTime lpSystemTime = new Win32Imports.SystemTime();
                Win32Imports.FileTime lpFileTime = new Win32Imports.FileTime();
                Win32Imports.FileTime lpLocalFileTime = new Win32Imports.FileTime();

                DateTime creationTime = DateTime.Now;
                DateTime changeTime = DateTime.Now;

                foreach (FileSystemInfo fsi in dir_scan.m_files)
                {
                    FileInfo fi = new FileInfo(fsi.FullName);

                    // Each UTC time goes through FileTimeToLocalFileTime and then
                    // FileTimeToSystemTime, giving local wall-clock time. The same structures are
                    // reused for both timestamps.
                    lpFileTime.lFileTime = fsi.CreationTime.ToFileTime();
                    Win32Imports.LibWrap.FileTimeToLocalFileTime(lpFileTime, lpLocalFileTime);
                    Win32Imports.LibWrap.FileTimeToSystemTime(lpLocalFileTime, lpSystemTime);
                    creationTime = lpSystemTime.ToDateTime();

                    lpFileTime.lFileTime = fsi.LastWriteTime.ToFileTime();
                    Win32Imports.LibWrap.FileTimeToLocalFileTime(lpFileTime, lpLocalFileTime);
                    Win32Imports.LibWrap.FileTimeToSystemTime(lpLocalFileTime, lpSystemTime);
                    changeTime = lpSystemTime.ToDateTime();

                    string md5 = GetMd5OfFile(fsi.FullName);

                    string str = Path.GetFileName(fsi.FullName) + ";" + // file name
                                 Win32Imports.GetVersionInfoParam(fsi.FullName, "FileVersion") + ";" + //file version;
                                 Win32Imports.GetVersionInfoParam(fsi.FullName, "ProductName") + ";" + // product name;
                                 fsi.FullName + ";" + //full path
                                 md5 + ";" + 
                                 LengthToStr(fi.Length) + ";" + //file length;
                                 creationTime.ToString() + ";" +
                                 changeTime.ToString();

                    out_list.Add(str);
                }

                // Lines start with the file name, so sorting orders them by name. The header is
                // inserted after sorting so that it stays first.
                out_list.Sort();
                out_list.Insert(0, "File;Version;Product;Full path;MD5;Size;Created;Modified");

                using (FileStream fs = new FileStream(SupportPath + "modules_version.csv", FileMode.OpenOrCreate))
                {
                    // Written with the fixed 1251 code page rather than the writer's default
                    // encoding.
                    using (TextWriter tw = new StreamWriter(fs, Encoding.GetEncoding(1251)))
                    {
                        foreach (object item in out_list)
                        {
                            string str = (string)item;
                            tw.WriteLine(str);
                        }
                    }
                }
                out_list.Clear();
            }
            #endregion Save version file list
            #endregion Make file list

            END_OK(true);
        }

        private string ConvertValue( object inputData)
        {
            return inputData != null ? inputData.ToString() : string.Empty;
        }

        /// <summary>
        /// Registry install dates are eight digits: year, month, then day. A parse failure leaves
        /// dt at MinValue, which yields an empty string. A valid value is written in the current
        /// culture's format.
        /// </summary>
        private string ConvertDate(object date)
        {
            if (date != null)
            {
                DateTime dt;
                DateTime.TryParseExact(date.ToString(), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out dt);

                if (dt > DateTime.MinValue)
                {
                    return dt.ToString();
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Reads every subkey of the Uninstall key in the given registry view and adds one
        /// semicolon-separated line for each entry that has a DisplayName. A failure on one subkey
        /// skips only that subkey, which is still disposed.
        /// </summary>
        private void GetListPrograms(ICollection<string> writer_lst, RegistryView platform)
        {
            using (RegistryKey key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, platform).OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall"))
            {
                if (key != null)
                {
                    string[] subkeyNames = key.GetSubKeyNames();

                    foreach (string subkeyName in subkeyNames)
                    {
                        RegistryKey subkey = key.OpenSubKey(subkeyName);

                        try
                        {
                            if (subkey.GetValue("DisplayName") != null)
                            {
                                string modules_str = subkey.GetValue("DisplayName").ToString() + ";" 
                                    + ConvertValue(subkey.GetValue("DisplayVersion")) + ";" 
                                    + ConvertValue(subkey.GetValue("Publisher")) + ";" 
                                    + ConvertDate(subkey.GetValue("InstallDate")) + ";"
                                    + ConvertValue(subkey.GetValue("InstallLocation")) + ";"
                                    + ConvertValue(subkey.GetValue("InstallSource"));

                                writer_lst.Add(modules_str);
                            }
                        }
                        catch (Exception)
                        {
                        }
                        finally
                        {
                            if (subkey != null) subkey.Dispose();
                        }
                    }
                }
            }
        }
           

        /// <summary>
        /// Collects installed programs from the 32-bit view and, on 64-bit Windows, also from the
        /// 64-bit view. The HashSet drops lines that are identical in both views, and the header is
        /// added first.
        /// </summary>
        public void ProgramsInfo()
        {
            if (!GetCheckedElement(Properties.Resources.ProgramsInfo)) return;

            BEGIN( Properties.Resources.ProgramsInfo );
            HashSet<string> programsInfoList = new HashSet<string>();
            programsInfoList.Add("DisplayName;DisplayVersion;Publisher;InstallDate;InstallLocation;InstallSource");
            GetListPrograms(programsInfoList, RegistryView.Registry32);

            if (Environment.Is64BitOperatingSystem)
            {
                GetListPrograms(programsInfoList, RegistryView.Registry64);
            }

            using (FileStream fs = new FileStream(SupportPath + "ListOfInstallPrograms.csv", FileMode.OpenOrCreate))
            {
                using (TextWriter tw = new StreamWriter(fs, Encoding.GetEncoding(1251)))
                {
                    foreach (string item in programsInfoList)
                    {
                        tw.WriteLine(item);
                    }
                }
            }

            programsInfoList.Clear();
            END_OK(true);
        }

        /// <summary>
        /// Inserts a comma before each group of three digits counted from the right. Trace for
        /// 1234: after 4 and 3, digits is 2, so prepending 2 gives ",234" and resets digits; then 1
        /// gives "1,234". For 123, the leading 1 meets digits 2 but i is 0, so no comma is added.
        /// </summary>
        public string LengthToStr(long length)
        {
            string strLength = length.ToString();
            int digits = 0;
            string result = "";

            for(int i = strLength.Length - 1; i > -1; i--)
            {
                result = strLength[i] + result;

                if (digits == 2 && i != 0)
                {
                    result = "," + result;
                    digits = 0;
                }
                else digits++;
            }

            return result;
        }

        /// <summary>
        /// Signature of every queued step: no arguments and no result.
        /// </summary>
        private delegate void test_func();

        /// <summary>
        /// Click handler for the per-row progress bars created in OnProcessInfo. The bar's Tag
        /// holds its row.
        /// </summary>
        private void progressBar1_Click(object sender, EventArgs e)
        {
            ProgressBar prBar = (ProgressBar)sender;
            DataGridViewRow dr = (DataGridViewRow)prBar.Tag;

            if (dr != null)
                dr.Selected = true;
        }

        long test_count = 0;

        /// <summary>
        /// Autotest tick: starts another run only while the start button is enabled, that is, while
        /// no run is active, and numbers the runs in the title.
        /// </summary>
        private void TestTimer_Tick(object sender, EventArgs e)
        {
            if (button1.Enabled)
            {
                test_count++;
                Text = "AutoTest N" + test_count.ToString();
                button1_Click(sender, e);
            }
        }

        /// <summary>
        /// Double-clicking the wait label stops the autotest timer.
        /// </summary>
        private void WaitLabel_DoubleClick(object sender, EventArgs e)
        {
            TestTimer.Enabled = false;
        }

        /// <summary>
        /// Logs the result text for nRet. For a code other than OK, it closes the handle when the
        /// handle has an address and then calls GrdCleanup. The returned value is the result of the
        /// last API call.
        /// </summary>
        public GrdE GuardantErrorHandling(Handle hGrd, GrdE nRet) //работа с ключами Guardant
        {
            AddLog("Error Message: " + GrdApi.PrintResult((int)nRet), true);

            if (nRet != GrdE.GrdE_OK)
            {
                if (hGrd.Address != 0)
                {
                    nRet = GrdApi.GrdCloseHandle(hGrd);
                }

                nRet = GrdApi.GrdCleanup();
            }
            return nRet;
        }

        /// <summary>
        /// Runs the module's keyinfo.exe, if present, for up to 10 seconds, passing only an output
        /// file name. The file is then looked for in the tool's folder, copied into SupportPath and
        /// deleted at the source. File.Copy does not overwrite, which works because SupportPath is
        /// deleted at the end of every run.
        /// </summary>
        public void GetUraganGuardantCodes() //работа с ключами Guardant
        {
            string KeyInfo = Path.Combine(InstallPath, "Modules\\Auto_uragan\\KeyInfoBin\\", "keyinfo.exe");

            if (File.Exists(KeyInfo))
            {
                using (ProcessEx p = new ProcessEx())
                {
                    try
                    {
                        p.StartInfo.FileName = KeyInfo;
                        p.StartInfo.Arguments = "guardants_uragan.txt";
                        if (p.StartEx(10))
                        {
                            string uragan = Path.Combine(InstallPath, "Modules\\Auto_uragan\\KeyInfoBin\\", "guardants_uragan.txt");
                            if (File.Exists(uragan))
                            {
                                File.Copy(uragan, SupportPath + "guardants_uragan.txt");
                                File.Delete(uragan);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        LogException(e);
                    }
                }
            }

        }

        /// <summary>
        /// Same pattern with the licence viewer tool: it gets -hi and a quoted full output path in
        /// its own folder and is allowed 10 seconds. The output file is then copied into
        /// SupportPath and deleted at the source.
        /// </summary>
        public void GetVITLicenseCodes() // using LicenceViewer.exe
        {
            string LicenceViewer = Path.Combine(InstallPath, "Modules\\VIT\\LicenceViewer-1893\\", "LicenceViewer.exe");

            if (File.Exists(LicenceViewer))
            {
                using (ProcessEx p = new ProcessEx())
                {
                    try
                    {
                        string file_name = "guardants_VIT.txt";
                        string path_file_name = Path.Combine(InstallPath, "Modules\\VIT\\LicenceViewer-1893\\", file_name);

                        p.StartInfo.FileName = LicenceViewer;
                        p.StartInfo.Arguments = "-hi " + "\"" + path_file_name + "\"" ;
                        
                        if (p.StartEx(10))
                        {
                            if (File.Exists(path_file_name))
                            {
                                File.Copy(path_file_name, SupportPath + file_name);
                                File.Delete(path_file_name);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        LogException(e);
                    }
                }
            }
        }

        /// <summary>
        /// Copies log and dump files dated from the configured day counts, from the install,
        /// client, debug, temp and crash-dump locations. It then collects Update Service and
        /// analytics logs, XML and report files, SQL Server setup summaries and .cab logs, and
        /// finally exports the event logs. Each DirectoryScan group is followed by Clear before the
        /// next masks are added. The step always reports success.
        /// </summary>
        public void CopyLogFiles()
        {
            if (!GetCheckedElement(Properties.Resources.CopyLogFilesStr)) return;

            BEGIN(Properties.Resources.CopyLogFilesStr);

            // Start dates come from the two day boxes through GetStartDate.
            DateTime startLogDate = this.GetStartDate(this.numTextBoxLogDays.Text);
            DateTime startDumpDate = this.GetStartDate(this.numTextBoxDumpDays.Text);
            AddLog("Copy log files from date:" + startLogDate, false);
            AddLog("Copy dump files from date:" + startDumpDate, false);

            using( DirectoryScan d = new DirectoryScan())
            {
                d.AddMask(LogFilesExtentions, false, startLogDate);
                d.AddMask(".rcf", false);
                d.AddMask(".InstallLog", false);
                d.GetAllFilesAndCopy(InstallPath, LogsFolder);
                d.Clear();

                if (Directory.Exists(this.AppLocalPathIntellect))
                {
                    d.AddMask(LogFilesExtentions, false, startLogDate);
                    d.AddMask(".rcf", false);
                    d.GetAllFilesAndCopy(this.AppLocalPathIntellect, LogsClientFolder);
                    d.Clear();
                }

                // The debug folder is scanned only when it differs from InstallPath, which has
                // already been scanned.
                if (DebugLogFilePath != InstallPath && Directory.Exists(DebugLogFilePath))
                {
                    d.AddMask(LogFilesExtentions, false, startLogDate);
                    d.AddMask(".rcf", false);
                    d.GetAllFilesAndCopy(DebugLogFilePath, LogsFolder);
                    d.Clear();
                }

                // Patterned copies from TEMP and SystemRoot into LogsFolder through
                // CopyFilesByMaskFromRootDir.
                d.CopyFilesByMaskFromRootDir(TempPath, LogsFolder, "*PSIM*.log");
                d.CopyFilesByMaskFromRootDir(TempPath, LogsFolder, "Monitoring.log");
                d.CopyFilesByMaskFromRootDir(SystemRootPath, LogsFolder, "DPINST.LOG");
                d.Clear();

                d.AddMask(DumpFilesExtentions, true, startDumpDate);
                d.GetAllFilesAndCopy(InstallPath, DumpsFolder);
                d.Clear();

                if (Directory.Exists(AppLocalPathObvetixPlayer))
                {
                    d.AddMask(DumpFilesExtentions, true, startDumpDate);
                    d.GetAllFilesAndCopy(AppLocalPathObvetixPlayer, DumpsFolder);
                    d.Clear();
                }
                if (Directory.Exists(AppLocalPathIntellect))
                {
                    d.AddMask(DumpFilesExtentions, true, startDumpDate);
                    d.GetAllFilesAndCopy(AppLocalPathIntellect, DumpsFolder);
                    d.Clear();
                }
                if (Directory.Exists(AppLocalPathCrashDumps))
                {
                    d.AddMask(DumpFilesExtentions, true, startDumpDate);
                    d.GetAllFilesAndCopy(AppLocalPathCrashDumps, DumpsFolder);
                    d.Clear();
                }
                if (Directory.Exists(this.AppLocalWerPath))
                {
                    d.AddMask(DumpFilesExtentions, true, startDumpDate);
                    // Dumps from the WER report queue go to a WER subfolder of DumpsFolder.
                    d.GetAllFilesAndCopy(AppLocalWerPath, this.WerFolder);
                    d.Clear();
                }
            }

            copyUpdateServiceLogs();
            copyAnalyticsPackLogs();

            using (DirectoryScan d = new DirectoryScan())
            {
                d.AddMask(".xml", true);
                d.AddMask(".xsl", true);
                d.AddMask(".xsd", true);
                d.AddMask(".rep", true);
                d.GetAllFilesAndCopy(InstallPath, XmlFolder);
            }


            // MsSqlDir is empty when the SQL Server key could not be read, and then this block is
            // skipped.
            if (MsSqlDir.Length > 0)
            {
                using (DirectoryScan d = new DirectoryScan())
                {
                    d.AddMask(".txt", false);
                    d.GetAllFiles(MsSqlDir);
                    foreach (FileSystemInfo fsi in d.m_files)
                    {
                        if (fsi.Name.ToLower() == "summary.txt")
                        {
                            string f = fsi.FullName;
                            // Mirrors the source tree under SupportMsSqlFolder by replacing the
                            // drive root. For example, C:\A\B\Summary.txt goes into
                            // SupportMsSqlFolder plus A\B, so summaries from different folders do
                            // not overwrite each other.
                            f = Path.GetDirectoryName(f.Replace(Path.GetPathRoot(fsi.FullName), SupportMsSqlFolder));
                            Directory.CreateDirectory(f);

                            try
                            {
                                File.Copy(fsi.FullName, Path.Combine(f, fsi.Name), true);
                            }
                            catch (Exception e)
                            {
                                AddLog("Error Source: " + e.Source, true);
                                AddLog("Error Message: " + e.Message, true);
                            }
                        }
                    }
                }
            }

            // MsSql2008LogDir is built from ProgramFilesDir and is non-empty whenever that
            // succeeds, whether or not the folder exists.
            if (MsSql2008LogDir.Length > 0)
            {
                using (DirectoryScan d = new DirectoryScan())
                {
                    d.AddMask(".cab", false);
                    d.GetAllFilesAndCopy(MsSql2008LogDir, SupportMsSqlFolder);
                }
            }

            CreateSystemJournal();
            END_OK(true);
        }

        /// <summary>
        /// Reads the server and agent install folders from the 32-bit view of the Update Service
        /// key and copies their log, JSON and dump files into SupportUpdateServicePath. The server
        /// folder also contributes .db files. An unreadable server path is logged; an unreadable
        /// agent path is skipped silently.
        /// </summary>
        private void copyUpdateServiceLogs()
        {
            using (DirectoryScan d = new DirectoryScan())
            {
                var masks = new[] { ".log", ".json", ".dmp", ".dml" };
                var folderPath = DRAREREXRegInfo.GetValueUsingFullPath(MainForm.UpdateServiceRegistryPath, "InstallPathServer", "", false, RegistryView.Registry32);

                if (!String.IsNullOrEmpty(folderPath))
                {
                    d.AddMask(masks, false);
                    d.AddMask(".db", false);
                    d.GetAllFilesAndCopy(folderPath, SupportUpdateServicePath);
                    d.Clear();
                }
                else
                {
                    AddLog("Update Service support: can't read 'server install path' from registry", false);
                }

                folderPath = DRAREREXRegInfo.GetValueUsingFullPath(MainForm.UpdateServiceRegistryPath, "InstallPathAgent", "", false, RegistryView.Registry32);

                if (!String.IsNullOrEmpty(folderPath))
                {
                    d.AddMask(masks, false);
                    d.GetAllFilesAndCopy(folderPath, SupportUpdateServicePath);
                }
            }
        }

        /// <summary>
        /// Copies the analytics installer logs from TEMP into LogsFolder, the service's .config
        /// files and the .erlang.cookie file from the user profile into XmlFolder, and the service
        /// folder's .log files into LogsFolder.
        /// </summary>
        private void copyAnalyticsPackLogs()
        {
            using (DirectoryScan d = new DirectoryScan())
            {
                d.CopyFilesByMaskFromRootDir(this.TempPath, this.LogsFolder, "AnalyticsPackInstaller*.log");
                d.CopyFilesByMaskFromRootDir(this.TempPath, this.LogsFolder, "AnalyticsPack*.log");
                d.CopyFilesByMaskFromRootDir(this.TempPath, this.LogsFolder, "Analytics Pack*.log");

                d.CopyFilesByMaskFromRootDir(this.DrarerexAnalyticsServicePath, this.XmlFolder, "*.config");
                d.CopyFilesByMaskFromRootDir(this.UserProfilePath, this.XmlFolder, ".erlang.cookie");

                d.AddMask(".log", false);
                d.GetAllFilesAndCopy(this.DrarerexAnalyticsServicePath, this.LogsFolder);
            }
        }

        /// <summary>
        /// Comes after CopyLogFiles in func_list, so collection happens before removal. Passes the
        /// log and dump masks to DirectoryScan.RemoveFiles for the install folder, a separate debug
        /// folder, and the local data and crash-dump folders. The step always reports success.
        /// </summary>
        public void RemoveOldLogAndDumpFiles()
        {
            if (!GetCheckedElement(Properties.Resources.RemoveOldLogAndDumpFilesStr)) return;

            BEGIN(Properties.Resources.RemoveOldLogAndDumpFilesStr);

            using (DirectoryScan d = new DirectoryScan())
            {
                d.AddMask(this.LogFilesExtentions, true);

                d.RemoveFiles(this.InstallPath);
                d.Clear();

                if (DebugLogFilePath != InstallPath && Directory.Exists(DebugLogFilePath))
                {
                    d.AddMask(LogFilesExtentions, true);

                    d.RemoveFiles(DebugLogFilePath);
                    d.Clear();
                }

                d.AddMask(DumpFilesExtentions, false);

                d.RemoveFiles(this.InstallPath);
                d.Clear();

                if (Directory.Exists(this.AppLocalPathIntellect))
                {
                    d.AddMask(this.LogFilesExtentions, false);
                    d.AddMask(this.DumpFilesExtentions, false);

                    d.RemoveFiles(this.AppLocalPathIntellect);
                    d.Clear();
                }
                if (Directory.Exists(AppLocalPathCrashDumps))
                {
                    d.AddMask(this.DumpFilesExtentions, false);

                    d.RemoveFiles(AppLocalPathCrashDumps);
                    d.Clear();
                }
                if (Directory.Exists(AppLocalPathObvetixPlayer))
                {
                    d.AddMask(this.DumpFilesExtentions, false);

                    d.RemoveFiles(AppLocalPathObvetixPlayer);
                    d.Clear();
                }
            }

            END_OK(true);
        }

        /// <summary>
        /// First runs the two licence exporters, then enumerates the local Guardant dongles into
        /// guardants.txt, one numbered line per dongle. Enumeration ends when GrdFind stops
        /// returning OK. GrdE_AllDonglesFound closes the handle and reports success; any other code
        /// goes through GuardantErrorHandling and fails.
        /// </summary>
        public void GetGuardantCodes() //работа с ключами Guardant
        {
            if (!GetCheckedElement(Properties.Resources.GuardantStr)) return;

            BEGIN(Properties.Resources.GuardantStr);

            GetUraganGuardantCodes();
            GetVITLicenseCodes();

            try
            {
                FindInfo pRes = new FindInfo();
                Handle handle = new Handle();
                GrdE nRet = GrdApi.GrdStartup(GrdFMR.GrdFMR_Local);

                handle = GrdApi.GrdCreateHandle(handle, GrdCHM.GrdCHM_MultiThread);
                if (handle.Address == 0)
                {   
                    GuardantErrorHandling(new Handle(0), GrdE.GrdE_NullPtrParam);
                    END_OK(false);
                    return;
                }
                UInt32 udwID = 0;
                nRet = GrdApi.GrdFind(handle, GrdF.GrdF_First, out udwID, out pRes);

                using( FileStream fs = new FileStream(SupportPath + "guardants.txt", FileMode.OpenOrCreate))
                {
                    TextWriter tw = new StreamWriter(fs);
                    
                    if (nRet == GrdE.GrdE_OK)
                    {
                        int i = 1;
                        while (nRet == GrdE.GrdE_OK)
                        {
                            string owner = pRes.dwPublicCode.ToString();
                            // Two public codes are mapped to fixed owner names; any other code is
                            // written as its decimal value.
                            switch (pRes.dwPublicCode)
                            {
                                case -683583669:
                                    owner = "URAGAN";
                                    break;

                                case 1083744119:
                                    owner = MainForm.CompanyCommonName;
                                    break;
                            }

                            // Example: a dwID of 255 gives "Hex code: 0xFF, Dec code: 255".
                            string str = string.Format("Guardant N{0}, Hex code: 0x{1:X}, Dec code: {2}, DongleID: {3}, Owner: {4}", i, pRes.dwID, pRes.dwID, udwID, owner);

                            tw.WriteLine(str);
                            nRet = GrdApi.GrdFind(handle, GrdF.GrdF_Next, out udwID, out pRes);
                            i++;
                        }
                    }
                    else
                    {
                        // When the first GrdFind is not OK, the file only states that no keys were
                        // found. The code after this block still decides success from nRet.
                        tw.WriteLine("Guardant keys not found!");
                    }
                    tw.Dispose();
                }
                if (nRet == GrdE.GrdE_AllDonglesFound && handle.Address != 0)
                {
                    nRet = GrdApi.GrdCloseHandle(handle);
                    nRet = GrdApi.GrdCleanup();
                    END_OK(true);
                    return;
                }

                GuardantErrorHandling(handle, nRet);
                END_OK(false);
            }
            catch (Exception e)
            {
                AddLog("Error Source: " + e.Source, true);
                AddLog("Error Message: " + e.Message, true);
                END_OK(false);
                return;
            }
        }

        /// <summary>
        /// Unloads a DLL only if it is already loaded in this process, ignoring errors. It is used
        /// for cs.dll, which GetCS loads through P/Invoke.
        /// </summary>
        public void FreeFile(string filename)
        {
            try
            {
                IntPtr h1 = Win32Imports.LibWrap.GetModuleHandle(filename);
                if (h1.ToInt32() != 0) Win32Imports.LibWrap.FreeLibrary(h1);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Copies files matching .nis, .dlg and .prg from InstallPath\Program into ProgramFolder,
        /// then reports success.
        /// </summary>
        public void CopyDlg() //Копируем все *.DLG, *.NIS, *.PRG из Program 
        {
            if (!GetCheckedElement(Properties.Resources.CopyDlgStr)) return;

            BEGIN(Properties.Resources.CopyDlgStr);

            using (DirectoryScan d = new DirectoryScan())
            {
                d.AddMask(".nis", false);
                d.AddMask(".dlg", false);
                d.AddMask(".prg", false);
                d.GetAllFilesAndCopy(AddBackSlash(Path.Combine(InstallPath, "Program")), ProgramFolder);
            }

            END_OK(true);
        }

        /// <summary>
        /// Copies .config files from InstallPath and .json files from %TEMP%\IncManager into
        /// ConfigFolder. ThreadMethod does not create that folder, hence the CreateDirectory here.
        /// Any exception logs its message and fails the step.
        /// </summary>
        public void CopyConfigFiles()
        {
            if (!GetCheckedElement(Properties.Resources.CopyConfigStr)) return;

            BEGIN(Properties.Resources.CopyConfigStr);

            try
            {
                Directory.CreateDirectory(ConfigFolder);

                using (DirectoryScan d = new DirectoryScan())
                {
                    #region Copy .config files
                    {
                        d.AddMask(".config", false);
                        d.GetAllFilesAndCopy(InstallPath, ConfigFolder);
                    }
                    #endregion

                }

                using (DirectoryScan d = new DirectoryScan())
                {
                    #region Copy incmanager notification json files
                    {
                        string incManagerFolder = Path.Combine(Path.GetTempPath(), "IncManager");
                        d.AddMask(".json", false);
                        d.GetAllFilesAndCopy(incManagerFolder, ConfigFolder);
                    }
                    #endregion
                }

                END_OK(true);
            }
            catch (Exception ex)
            {
                AddLog(ex.Message, true);
                END_OK(false);
            }
        }

        /// <summary>
        /// Copies psim.index from the install root into SupportPath when it exists, then copies
        /// .cfg, .bkp, .ddi, .zalvevik and .lic files into CfgFolder.
        /// </summary>
        public void CopyCfg() //Копируем psim.index и файлы конфигурации
        {
            if (!GetCheckedElement(Properties.Resources.CopyCfgStr)) return;

            BEGIN(Properties.Resources.CopyCfgStr);
            ArrayList file_s_list = new ArrayList();

            file_s_list.Add("psim.index");

            try
            {
                foreach (string item in file_s_list) // программа
                {
                    string str = InstallPath + item;
                    if (File.Exists(str)) File.Copy(str, SupportPath + Path.GetFileName(item), true);
                }

                using (DirectoryScan d = new DirectoryScan())
                {
                    #region Copy cfg files
                    {                        
                        d.AddMask(".cfg", false);
                        d.AddMask(".bkp", false);
                        d.AddMask(".ddi", false);
                        d.AddMask(".zalvevik", false);
                        d.AddMask(".lic", false);
                        d.GetAllFilesAndCopy(InstallPath, CfgFolder);
                    }
                    #endregion

                }
                END_OK(true);
            }
            catch (Exception ex)
            {
                AddLog(ex.Message, true);
                END_OK(false);
            }
        }

        /// <summary>
        /// Converts a day count to today's midnight minus that many days: 3 gives the start of the
        /// day three days ago. Text that does not parse leaves DateTime.MinValue. A count large
        /// enough to make AddDays throw is logged and also yields MinValue.
        /// </summary>
        private DateTime GetStartDate(string daysNumString)
        {
            DateTime result = DateTime.MinValue;

            try
            {
                int daysNum;

                if (Int32.TryParse(daysNumString,out daysNum))
                {
                    result = DateTime.Today.AddDays(-1 * daysNum);
                }
            }
            catch (Exception ex)
            {
                LogException(ex);
            }

            return result;
        }

        /// <summary>
        /// Sets every optional row to the check-all state. The without-protocol row is handled
        /// after the SQL backup row directly above it. If that row is ticked, the without-protocol
        /// row is unticked instead. So checking all ticks only the SQL backup, and unchecking all
        /// unticks both. This relies on the two rows being adjacent, as default_tasks orders them.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewRow element in DataTaskView.Rows)
            {
                if (required_tasks.FindIndex(item => item == element.Tag.ToString()) > -1) continue;

                if (element.Tag.ToString() == Properties.Resources.BackupWithoutProtocol && (bool)DataTaskView.Rows[element.Index - 1].Cells[ColumnCheck].Value)
                {
                    element.Cells[ColumnCheck].Value = false;
                    continue;
                }

                element.Cells[ColumnCheck].Value = checkBox1.Checked;
            }
        }

        /// <summary>
        /// Reacts to state changes of a check cell after loading, while the column is editable. An
        /// unticked without-protocol row unticks the row above it; an unticked SQL backup row
        /// unticks the row below it. Both rules rely on the two rows being adjacent.
        /// </summary>
        private void DataTaskView_CellStateChanged(object sender, DataGridViewCellStateChangedEventArgs e)
        {
            if (bFormLoad && !DataTaskView.Columns[0].ReadOnly && e.Cell.ColumnIndex == ColumnCheck)
            {
                DataGridViewRow element = DataTaskView.Rows[e.Cell.RowIndex];
                if (element.Tag.ToString() == Properties.Resources.BackupWithoutProtocol && !(bool)element.Cells[ColumnCheck].Value)
                {
                    DataTaskView.Rows[e.Cell.RowIndex - 1].Cells[ColumnCheck].Value = false;
                    return;
                }
                if (element.Tag.ToString() == Properties.Resources.BackupSqlStr && !(bool)element.Cells[ColumnCheck].Value)
                {
                    DataTaskView.Rows[e.Cell.RowIndex + 1].Cells[ColumnCheck].Value = false;
                }
            }
        }

        #region Properties

        /// <summary>
        /// The setter locks on the form, so assignments from ProcessEx on the worker thread do not
        /// interleave with the close handler, which reads and kills the process under the same
        /// lock.
        /// </summary>
        public ProcessEx m_Process
        {
            get { return m_ProcessInternal; }
            set { lock (this) m_ProcessInternal = value; }
        }

        private ProcessEx m_ProcessInternal = null;

        #endregion Properties

        #region  Support methods

        #region Directory and execution file properties

        private string _supportPath;
        /// <summary>
        /// Recomputed on every access. When the executable path contains a TOOLS folder, that part
        /// is removed: C:\APP\TOOLS\ gives C:\APP\, uppercased. Otherwise InstallPath values from
        /// three registry keys are tried in turn. A non-empty result ends with a separator.
        /// </summary>
        public String InstallPath
        {
            get
            {
                string temp_str = Path.GetDirectoryName(Application.ExecutablePath);

                temp_str = AddBackSlash(temp_str.ToUpper());
                if (temp_str.Contains(AddBackSlash("TOOLS")))
                {
                    temp_str = temp_str.Replace(AddBackSlash("TOOLS"), "");
                    return temp_str;
                }

                string str = Microsoft.Win32.Registry.GetValue(DRAREREXRegKey, "InstallPath", "").ToString();
                if (str.Length == 0) str = Microsoft.Win32.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\NorviVio\VideoIQ7", "InstallPath", "").ToString();
                if (str.Length == 0) str = Microsoft.Win32.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\NorviVio\SmartOem", "InstallPath", "").ToString();
                return AddBackSlash(str);
            }
        }

        /// <summary>
        /// ProgramW6432 holds the 64-bit Program Files folder even in a 32-bit process. Where it is
        /// not set, the process's own Program Files folder is used.
        /// </summary>
        public String ProgramFilesDir
        {
            get
            {
                string path = Environment.GetEnvironmentVariable("ProgramW6432");

                if (string.IsNullOrEmpty(path))
                {
                    path = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
                }

                return AddBackSlash(path);
            }
        }

        /// <summary>
        /// Returns Sysnative on 64-bit Windows and System32 otherwise, both with a trailing
        /// separator. An empty Windows folder is returned unchanged.
        /// </summary>
        public String System32Folder
        {
            get
            {
                string winDir = Environment.GetFolderPath(Environment.SpecialFolder.Windows);

                if (!string.IsNullOrEmpty(winDir))
                {
                    if (Environment.Is64BitOperatingSystem)
                    {
                        winDir = AddBackSlash(Path.Combine(winDir, "Sysnative"));
                    }
                    else
                    {
                        winDir = AddBackSlash(Path.Combine(winDir, "System32"));
                    }
                }
                return winDir;
            }
        }

        /// <summary>
        /// SQL Server's version-specific root, read from the 90 key. A missing key makes GetValue
        /// return null and ToString throw; the catch logs this and an empty string is returned.
        /// </summary>
        public String MsSqlDir
        {
            get
            {
                string str = "";
                try
                {
                    str = Microsoft.Win32.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Microsoft SQL Server\90", "VerSpecificRootDir", "").ToString();
                    str = AddBackSlash(str);
                }
                catch (Exception e)
                {
                    AddLog("Error Source: " + e.Source, true);
                    AddLog("Error Message: " + e.Message, true);
                    AddLog(@"Key 'VerSpecificRootDir' was not read from HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Microsoft SQL Server\90", true);
                }
                return str;
            }
        }

        /// <summary>
        /// The setup bootstrap log folder of version 100 under ProgramFilesDir. The folder's
        /// existence is not checked.
        /// </summary>
        public String MsSql2008LogDir
        {
            get
            {
                string str = "";
                try
                {
                    str = Path.Combine(ProgramFilesDir, @"Microsoft SQL Server\100\Setup Bootstrap\Log");
                    str = AddBackSlash(str);
                }
                catch (Exception e)
                {
                    AddLog("Error Source: " + e.Source, true);
                    AddLog("Error Message: " + e.Message, true);
                }
                return str; 
            }
        }

        /// <summary>
        /// The Common Files folder from the Windows CurrentVersion key, with a trailing separator.
        /// </summary>
        public String CommonFilesDir
        {
            get
            {
                string str = Microsoft.Win32.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion", "CommonFilesDir", "").ToString();
                return AddBackSlash(str);
            }
        }

        /// <summary>
        /// The company folder under %COMMONPROGRAMFILES%. Returns an empty string when the folder
        /// does not exist. A missing variable makes Path.Combine throw, and the catch logs that and
        /// also returns empty.
        /// </summary>
        public string CommonFilesObvetixDir
        {
            get
            {
                try
                {
                    string commonFilesPath = System.Environment.GetEnvironmentVariable("COMMONPROGRAMFILES");
                    string  path = Path.Combine(commonFilesPath, MainForm.CompanyCommonName);

                    if (Directory.Exists(path))
                    {
                        this.AddLog("Found ObvetixDir value: " + path, false);
                        return path;
                    }
                }
                catch (Exception ex)
                {
                    this.AddLog("Error getting addons path: " + ex.Source, true);
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// The same lookup through CommonProgramW6432, the 64-bit Common Files folder; empty when
        /// absent.
        /// </summary>
        public string CommonFiles_64_ObvetixDir
        {
            get
            {
                try
                {
                    string commonFilesPath = System.Environment.GetEnvironmentVariable("CommonProgramW6432");
                    string path = Path.Combine(commonFilesPath, MainForm.CompanyCommonName);

                    if (Directory.Exists(path))
                    {
                        this.AddLog("Found ObvetixDir x64 value: " + path, false);
                        return path;
                    }
                }
                catch (Exception ex)
                {
                    this.AddLog("Error getting addons x64 path from registry: " + ex.Source, true);
                }

                return string.Empty;
            }
        }

        public String SupportPath
        {
            get { return _supportPath; }
        }

        /// <summary>
        /// The Support folder under the user's documents folder. It holds the per-session work
        /// folder and the finished archives.
        /// </summary>
        public String SupportRootPath
        {
            get
            {
                string str = Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.Personal), ResultsFolderName);
                return AddBackSlash(str);
            }
        }

        /// <summary>
        /// Subfolders of SupportPath, each ending in a separator. ThreadMethod creates most of them
        /// at the start of a run.
        /// </summary>
        public String DumpsFolder
        {
            get { return AddBackSlash(SupportPath + "Dumps"); }
        }
        public String WerFolder
        {
            get { return AddBackSlash(DumpsFolder + "WER"); }
        }
        public String LogsFolder
        {
            get { return AddBackSlash(SupportPath + "Logs"); }
        }
        public String LogsClientFolder
        {
            get { return AddBackSlash(SupportPath + "Logs\\Client"); }
        }
        public String ProgramFolder
        {
            get { return AddBackSlash(SupportPath + "Program"); }
        }
        public String XmlFolder
        {
            get { return AddBackSlash(SupportPath + "Xml"); }
        }
        public String SupportMsSqlFolder
        {
            get { return AddBackSlash(SupportPath + "MSSQL"); }
        }
        public String CfgFolder
        {
            get { return AddBackSlash(SupportPath + "Cfg"); }
        }
        public String ConfigFolder
        {
            get { return AddBackSlash(SupportPath + "Config"); }
        }
        public String SecFolder
        {
            get { return AddBackSlash(SupportPath + "Sec"); }
        }
        /// <summary>
        /// The BackupFolder registry value if set, otherwise the common application data folder,
        /// otherwise SupportPath. SQL Server writes its backup files here.
        /// </summary>
        public String SQLBackupPath
        {
            get
            {
                string str = Microsoft.Win32.Registry.GetValue(DRAREREXRegKey, "BackupFolder", "").ToString();
                if(str == string.Empty) { str = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData); }
                if(str == string.Empty) { str = SupportPath; }                
                return AddBackSlash(str);
            }
        }

        /// <summary>
        /// Normalizes a folder path to end in exactly one separator. Trailing / and \ are removed,
        /// then one separator is added, so C:\x// becomes C:\x\ and C:\ stays C:\. Null and empty
        /// input is returned unchanged.
        /// </summary>
        public String AddBackSlash(string path)
        {
            if (!string.IsNullOrEmpty(path))
            {
                path = path.TrimEnd('/');
                path = path.TrimEnd(@"\".ToCharArray());
                path += System.IO.Path.DirectorySeparatorChar;
            }

            return path;
        }

        /// <summary>
        /// The debug log folder from the registry. An empty value falls back to InstallPath, and
        /// CopyLogFiles and RemoveOldLogAndDumpFiles compare against InstallPath to skip a second
        /// pass.
        /// </summary>
        public string DebugLogFilePath
        {
            get
            {
                string path = DRAREREXRegInfo.GetValue("Debug", "Path", "").ToString();

                if (string.IsNullOrEmpty(path))
                {
                    path = InstallPath;
                }

                return path;
            }
        }

        /// <summary>
        /// The analytics service's install folder from its registry key. It is empty, with a log
        /// entry, when the key cannot be read.
        /// </summary>
        public string DrarerexAnalyticsServicePath
        {
            get
            {
                string str = "";
                try
                {
                    str = Microsoft.Win32.Registry.GetValue(MainForm.AnalyticsPackRegistryPath, "InstallPath", "").ToString();
                    str = AddBackSlash(str);
                }
                catch (Exception e)
                {
                    AddLog("Error Source: " + e.Source, true);
                    AddLog("Error Message: " + e.Message, true);
                    AddLog("Key 'AnalyticsPack' was not read from " + MainForm.AnalyticsPackRegistryPath, true);
                }
                return str; 
            }
        }

        public String SupportUpdateServicePath 
        {
            get { return AddBackSlash(SupportPath + "UpdateService"); }
        }

        public String UserProfilePath 
        {
            get { return System.Environment.GetEnvironmentVariable("USERPROFILE"); }
        }

        public String ReportsPath
        {
            get { return InstallPath + @"Modules\Wt2\App_Data\"; }
        }

        /// <summary>
        /// Environment variables, returned as read; null when unset.
        /// </summary>
        public String TempPath
        {
            get { return System.Environment.GetEnvironmentVariable("TEMP"); }
        }

        public String SystemRootPath
        {
            get { return System.Environment.GetEnvironmentVariable("SystemRoot"); }
        }

        /// <summary>
        /// The folder of the running executable, with a trailing separator. cs.dll and the helper
        /// tools are extracted here.
        /// </summary>
        public String AppPath
        {
            get 
            {
                string str = Path.GetDirectoryName(Application.ExecutablePath);
                return AddBackSlash(str);
            }
        }

        public String DriversDir
        {
            get 
            {
                // The Drivers folder under the system directory, with a trailing separator.
                string str = Environment.SystemDirectory + @"\Drivers";
                return AddBackSlash(str);
            }
        }

        /// <summary>
        /// Cuts the system directory at its first separator: C:\Windows\system32 gives C:. The loop
        /// never inspects the last character.
        /// </summary>
        public String SystemDrive
        {
            get
            {
                string str = Environment.SystemDirectory;
                for (int i = 0; i < str.Length -1; i++)
                {
                    if (str[i] == '/' || str[i] == '\\')
                    {
                        str = str.Remove(i);
                        break;
                    }
                }
                return str;
            }
        }

        /// <summary>
        /// Папка с локальными данными ПО NorviVio
        /// </summary>
        public string AppLocalPathNorviVio
        {
            // The vendor folder under LocalApplicationData. The PSIM and player data folders below
            // are subfolders of it.
            get { return string.Format(@"{0}\NorviVio", Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData)); }
        }

        /// <summary>
        /// Папка с локальными данными ПО Intellect
        /// </summary>
        public string AppLocalPathIntellect
        {
            get { return AppLocalPathNorviVio + @"\PSIM"; }
        }

        /// <summary>
        /// Папка с локальными данными ObvetixPlayer
        /// </summary>
        public string AppLocalPathObvetixPlayer
        {
            get { return AppLocalPathNorviVio + @"\ObvetixPlayer"; }
        }

        /// <summary>
        /// Путь к mini-dump файлам в Vista
        /// </summary>
        public string AppLocalPathCrashDumps
        {
            // The CrashDumps folder under LocalApplicationData.
            get { return string.Format(@"{0}\CrashDumps", Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData)); }
        }

        /// <summary>
        /// Путь к очереди отчетов об ошибках Windows (WER)
        /// </summary>
        public string AppLocalWerPath
        {
            // The WER report queue under the common application data folder. CopyLogFiles copies
            // its dumps into WerFolder.
            get { return string.Format(@"{0}\Microsoft\Windows\WER\ReportQueue", Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)); }
        }
        #endregion Directory and execution file properties

        #region Logging

        /// <summary>
        /// In-memory log. Lines reach support.log only when CloseLog runs.
        /// </summary>
        ArrayList log_list = new ArrayList();

        /// <summary>
        /// Clears the entries from earlier runs and starts the log with the executable path.
        /// </summary>
        public void BeginLog()
        {
            log_list.Clear();
            AddLog("Module: " + Application.ExecutablePath, false);
        }

        /// <summary>
        /// Prefixes each entry with the current time. Error entries also get the calling method
        /// from the stack frame one level up, for example "msg (Support.MainForm.BackupDB)".
        /// </summary>
        public void AddLog(string str, bool bError)
        {
            if (bError)
            {
                StackTrace st = new StackTrace();
                StackFrame sf = st.GetFrame(1);
                str = string.Format("{0} ({1}.{2})", str, sf.GetMethod().ReflectedType, sf.GetMethod().Name);
            }
            log_list.Add("[" + DateTime.Now + "] " + str);
        }

        /// <summary>
        /// Writes all entries to support.log after three leading bytes, using StreamWriter's
        /// default encoding. Any error is swallowed.
        /// </summary>
        public void CloseLog()
        {
            try
            {
                using (FileStream fs = new FileStream(SupportPath + "support.log", FileMode.OpenOrCreate))
                {
                    byte[] data_bytes = new byte[3] { 0xef, 0xbb, 0xbf };
                    fs.Write(data_bytes, 0, data_bytes.Length);

                    using (TextWriter tw = new StreamWriter(fs))
                    {
                        foreach (string item in log_list)
                        {
                            tw.WriteLine(item);
                        }
                    }
                }
            }
            catch
            { 
            }
        }

        /// <summary>
        /// A queued step without a grid row. It closes the log and saves readme.html into
        /// SupportPath before Compress7Zip runs, so both files end up in the archive.
        /// </summary>
        public void CloseLogAndSave()
        {
            AddLog("Complete !", false);
            CloseLog();
            htmlrep.Save(SupportPath + "readme.html");
        }

        /// <summary>
        /// Adds three error entries. Their caller information names LogException, not the method
        /// that caught the exception.
        /// </summary>
        public void LogException(Exception ex)
        {
            AddLog("Error Source: " + ex.Source, true);
            AddLog("Error Message: " + ex.Message, true);
            AddLog("Error Trace: " + ex.StackTrace, true);
        }

        #endregion Logging


        /// <summary>
        /// Accumulates HTML fragments in order and writes them one per line. SetCaption opens the
        /// document and the outer table, and AddTitle adds a row. BeginTable and EndTable wrap
        /// key-value rows in a nested table. Values are inserted as given.
        /// </summary>
        private class CHTMLReport
        {
            protected ArrayList lst = new ArrayList();

            public void SetCaption(string caption)
            {
                string str = "<html><head><title>Support report</title></head><body bgcolor=FFFFFF>";
                lst.Add(str);
                lst.Add("<font face=arial color=000000>");
                lst.Add("<table border=0 width=100% cellspacing=0 cellpadding=5>");
                str = string.Format("<tr align=left><td><p><big><b>{0}</b></big></p><hr width=100%></td></tr>", caption);
                lst.Add(str);
            }

            public void AddTitle(string title)
            {
                string str = string.Format("<tr align=left><td><small>{0}</small><br></td></tr>", title);
                lst.Add(str);
            }

            public void BeginTable()
            {
                string str = "<tr><td><table border=1 width=100% cellspacing=0 cellpadding=3 bgcolor=#F0F0F0>";
                lst.Add(str);
            }

            public void SetTablesValues(string key, string value)
            {
                string str = string.Format("<tr valign=top><td width=50%><small><b>{0}</b></small></td><td><small>{1}</small></td></tr>", key, value);
                lst.Add(str);
            }
            public void EndTable()
            {
                string str = "</table></td></tr>";
                lst.Add(str);
            }

            public void Finish()
            {
                lst.Add("</font></body></html>");
            }


            public void Clear() { lst.Clear(); }

            /// <summary>
            /// Writes every fragment. The work folder is deleted after each run, so the file is
            /// always created fresh.
            /// </summary>
            public void Save(string filename)
            {
                using (FileStream fs = new FileStream(filename, FileMode.OpenOrCreate))
                {
                    TextWriter tw = new StreamWriter(fs);

                    foreach (string item in lst)
                    {
                        tw.WriteLine(item);
                    }

                    tw.Dispose();
                }
            }
        }

        /// <summary>
        /// A process that starts with a hidden window and registers itself as the form's current
        /// process, so a confirmed close can kill it; Dispose clears that registration. mainform
        /// must be set before the first instance is created.
        /// </summary>
        public class ProcessEx : Process
        {
            public static MainForm mainform;

            public ProcessEx()
            {
                StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                mainform.m_Process = this;
            }

            protected override void Dispose(bool disposing)
            {
                mainform.m_Process = null;
            }

            /// <summary>
            /// Logs the command line, except for the CPU tool, starts the process and waits delay
            /// seconds. On timeout it logs, stops asynchronous output reading, kills the process
            /// and returns false; otherwise it returns true. The process object is closed in every
            /// case, so its exit code cannot be read afterwards.
            /// </summary>
            public bool StartEx(int delay)
            {
                try
                {
                    if (!StartInfo.FileName.Contains("cpuz.exe")) mainform.AddLog(StartInfo.FileName + " " + StartInfo.Arguments, false);
                    Start();

                    if (StartInfo.RedirectStandardOutput)
                    {
                        BeginOutputReadLine();
                    }

                    // delay is in seconds: 60 gives a 60000 ms wait.
                    if (!WaitForExit(delay * 1000))
                    {
                        mainform.AddLog("Error: Process was terminated! Time > " + delay + " sec", true);
                        if (StartInfo.RedirectStandardOutput)
                        {
                            CancelOutputRead();
                        }
                        Kill();
                        return false;
                    }

                    // Cancelling the read after exit stops the output events before the process
                    // object is closed.
                    if (StartInfo.RedirectStandardOutput)
                    {
                        CancelOutputRead();
                    }
                    return true;
                }
                finally
                {
                    Close();
                }
            }
        }

        #endregion Methods support

    }
}
