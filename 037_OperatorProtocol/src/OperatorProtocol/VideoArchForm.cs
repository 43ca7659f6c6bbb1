/*
 * VideoArchForm is a Windows Forms window hosting a CamMonitorControl that shows archive video of
 * a set of cameras around one alarm time and can export a clip to an AVI file. The constructor
 * connects the control to the address of the first camera. When the control reports a camera list
 * change with camId -1, showArchive sends one ARCH_FRAME_TIME message naming every camera, with a
 * start time shifted back from the alarm. The export button sends an AVI_CONVERT_START key message
 * for the typed seconds before and after the alarm. Closing tears down the connection and stores
 * the window bounds, which Load restores.
 */
using System.Windows.Forms;
using CamMonitorNativeLibrary;
using DRAREREX.Misc;
using System.Windows;

namespace OperatorProtocol
{
    public class VideoArchForm : Form
    {
        private const int SHOW_CAM = 0x0001;
        private const int MENU_ARM_ENABLE_OPTION = 0x0002;
        private const int MENU_REC_ENABLE_OPTION = 0x0004;
        private const int MENU_OPTIONS_ALL = 0x00FF;

        private const string OBJ_MONITOR = "MONITOR";

        private const string ACTION_KEY = "KEY_PRESSED";
        private const string ACTION_ARCH_TIME = "ARCH_FRAME_TIME";

        private const string PARAM_KEY = "key";
        private const string PARAM_CAM = "cam";
        private const string PARAM_CAM_ID = "cam_id";


        private const string PARAM_DATE = "date";
        private const string PARAM_TIME = "time";

        private const string VALUE_CAM_ACTIVATE_FORMAT = "CAM_ACTIVATE.{0}";
        private const string VALUE_MODE_ARCH = "MODE_ARCH";
        private const string VALUE_STOP = "STOP";

        private const string VALUE_DATE = "dd-MM-yy";
        private const string VALUE_TIME = "HH:mm:ss.fff";
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private CamMonitorNativeLibrary.CamMonitorControl axCamMonitor1;
        private Button buttonExport;
        private TextBox textBoxPlus;
        private Label label_time;
        private TextBox textBoxMinus;
        private SaveFileDialog saveFileDialog1;
        private Label label1;
        private Label label2;

        /// <summary>
        /// Address of the first camera, kept so that a dropped connection can be reopened to the
        /// same place.
        /// </summary>
        protected string m_ip = null;
        /// <summary>
        /// Camera ids as text; they restrict camera setup and are listed in the archive request.
        /// </summary>
        protected string[] m_cam_ids = null;
        private System.DateTime m_alarm_time = System.DateTime.Now;
        



        /// <summary>
        /// cam_ids must hold at least one id, because the control connects only to the address of
        /// cam_ids[0].
        /// </summary>
        public VideoArchForm(string [] cam_ids, System.DateTime alarm_time)
        {
            InitializeComponent();

            m_alarm_time = alarm_time;
            // The label shows the same time text that Msg produces for message parameters.
            label_time.Text = GetTimeAsString(m_alarm_time);

            m_cam_ids = cam_ids;
            MainWindow mw = (MainWindow)(System.Windows.Application.Current.Windows[0]);
            m_ip = mw.GetCamIp(cam_ids[0]);
            axCamMonitor1.Connect(m_ip, string.Empty, string.Empty, string.Empty , 0);
            BackColor = DRAREREX.Misc.IntellectConstants.DefaultPanelColor;
            // Passes DebugForm's allowed archive hours to the control as text.
            axCamMonitor1.SetParam("allow_arch_hours", DebugForm.Get_allow_arch_hours().ToString());
            axCamMonitor1.CamMenuOptions = 249;
            axCamMonitor1.OnCameraSetup += new _DCamMonitorEvents_OnCameraSetupEventHandler(OnCameraSetupEvent);
        }

        /// <summary>
        /// Allows setup only for cameras in m_cam_ids; ids are compared as text, so the control's
        /// camId must format exactly like the stored string.
        /// </summary>
        private void OnCameraSetupEvent(object sender, _DCamMonitorEvents_OnCameraSetupEvent camSetupEvent)
        {
            camSetupEvent.canSetup = (System.Array.IndexOf(m_cam_ids, camSetupEvent.camId.ToString()) != -1) ? 1 : 0;
        }

        ~VideoArchForm()
        {

        }

        /// <summary>
        /// Shows or hides the time and export strip, clears the title and keeps the window on top.
        /// </summary>
        public void ShowPanel(bool show)
        {
            panel1.Visible = show;
            Text = string.Empty;
            TopLevel = true;
            TopMost = true;
        }

        /// <summary>
        /// Lets Msg write the time under the date and time parameters and returns only the time
        /// part.
        /// </summary>
        private string GetTimeAsString(System.DateTime time)
        {
            Msg msg = new Msg("K|K|K");
            msg.SetParamAsDateTime(time, PARAM_DATE, PARAM_TIME);
            return msg.GetParam(PARAM_TIME);
        }
		
		/// <summary>
		/// With alarm time T and the default 10 in both boxes, the clip runs from T minus 10 s to T
		/// plus 10 s. If a box holds text that is not a number, the conversion throws inside the
		/// try and the export is silently skipped.
		/// </summary>
		private void buttonExport_Click(object sender, System.EventArgs e)
		{
            saveFileDialog1.DefaultExt = "avi";
            saveFileDialog1.Filter = "avi|*.avi";
            saveFileDialog1.AddExtension = true;
            saveFileDialog1.RestoreDirectory = true;
            if (System.Windows.Forms.DialogResult.OK == saveFileDialog1.ShowDialog())
            {
                try
                {
                    System.DateTime start = m_alarm_time.AddSeconds(-1 * System.Convert.ToDouble(textBoxMinus.Text));
                    System.DateTime stop = m_alarm_time.AddSeconds(System.Convert.ToDouble(textBoxPlus.Text));
                    Msg msg = new Msg("MONITOR||KEY_PRESSED");
                    msg.SetParam(PARAM_KEY, "AVI_CONVERT_START");
                    msg.SetParamAsDateTime(start, "start_date", "start_time");
                    msg.SetParamAsDateTime(stop, "stop_date", "stop_time");
                    // The extension check is case-sensitive, so a name ending in .AVI gets .avi
                    // appended as well.
                    if (!saveFileDialog1.FileName.EndsWith(".avi"))
                    {
                        saveFileDialog1.FileName += ".avi";
                    }
                    msg.SetParam("file", saveFileDialog1.FileName);
                    axCamMonitor1.DoReactMonitor(msg.ToString());
                }
                catch (System.Exception)
                {
                }
            }
		}
        /// <summary>
        /// Reconnects to the same address whenever the control reports it is not connected.
        /// </summary>
        private void axCamMonitor1_OnConnectStateChanged(object sender, _DCamMonitorEvents_OnConnectStateChangedEvent e)
        {
            if (axCamMonitor1.IsConnected() == 0)
            {
                axCamMonitor1.Connect(m_ip, string.Empty, string.Empty, string.Empty, 0);
            }
        }

        /// <summary>
        /// Builds a MONITOR KEY_PRESSED message with an empty id that carries the given key.
        /// </summary>
        private static Msg keyMessage(string key)
        {
            Msg msg = new Msg(OBJ_MONITOR, string.Empty, ACTION_KEY);
            msg.SetParam(PARAM_KEY, key);
            return msg;
        }

        /// <summary>
        /// A null message is ignored; any other is sent to the control as text.
        /// </summary>
        private void command(Msg msg)
        {
            if (msg != null)
            {
                axCamMonitor1.DoReactMonitor(msg.ToString());
            }
        }

        private void axCamMonitor1_OnMsgReceive(object sender, _DCamMonitorEvents_OnMsgReceiveEvent e)
        {
        }

        /// <summary>
        /// Cameras are removed and the link closed before the control is disposed. The saved bounds
        /// are raised to at least 150 by 100 so a restored window stays usable. The WinForms state
        /// cast works because both enums number Normal, Minimized and Maximized 0, 1 and 2. Any
        /// failure is swallowed so closing continues.
        /// </summary>
        private void VideoArchForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                axCamMonitor1.RemoveAllCams();
                axCamMonitor1.Disconnect();
                axCamMonitor1.Dispose();
                string name = "VideoArchForm";
                Rect windowPosition = new Rect();
                windowPosition.X = Left;
                windowPosition.Y = Top;
                windowPosition.Width = Width;
                windowPosition.Height = Height;
                if (windowPosition.Height < 100) {
                    windowPosition.Height = 100;
                }
                if (windowPosition.Width < 150)
                {
                    windowPosition.Width = 150;
                }
                MainWindow.me.SavePostion(name, windowPosition, (System.Windows.WindowState)WindowState);
            }
            catch (System.Exception)
            {
            }
        }

        private void showArchive()
        {
            foreach (string cam_id in m_cam_ids)
            {
                int camId = 0;
                if(!int.TryParse(cam_id,out camId)){
                    continue;
                }

                Msg msg = keyMessage(string.Format(VALUE_CAM_ACTIVATE_FORMAT, camId));
                msg.SetParam<int>(PARAM_CAM_ID, camId);
            }
			
            // One request carries the start time shifted back by MainWindow.ArchShift seconds,
            // plus cam.count and cam.0 to cam.N-1; for ids 5 and 7 that is cam.count=2, cam.0=5,
            // cam.1=7. Non-numeric ids are listed here too.
            Msg archMsg = new Msg(OBJ_MONITOR, string.Empty, ACTION_ARCH_TIME);
            int cams_count = m_cam_ids.Length;
            archMsg.SetParamAsDateTime(m_alarm_time - System.TimeSpan.FromSeconds(MainWindow.ArchShift), PARAM_DATE, PARAM_TIME);
            archMsg.SetParam<int>("cam.count", cams_count);
            for (int i = 0; i < cams_count; i++)
            {
                string cam_id_key = "cam." + i.ToString();
                archMsg.SetParam(cam_id_key, m_cam_ids[i]);
            }
            command(archMsg);
        }
		
		

        /// <summary>
        /// A camId of -1 runs showArchive through CSU.BeginInvoke rather than calling it directly
        /// inside the control's event.
        /// </summary>
        private void axCamMonitor1_OnCamListChange(object sender, _DCamMonitorEvents_OnCamListChangeEvent e)
        {
            if (e.camId == -1)
            {
                DRAREREX.Misc.CSU.BeginInvoke(new System.Action(showArchive));
            }
        }

        /// <summary>
        /// Restores the bounds and state saved on closing, when a saved position exists.
        /// </summary>
        private void VideoArchForm_Load(object sender, System.EventArgs e)
        {
            string name = "VideoArchForm";
            System.Windows.Rect windowPosition = System.Windows.Rect.Empty;
            System.Windows.WindowState windowState = System.Windows.WindowState.Normal;
            MainWindow.me.RestorePostion(name, out windowPosition, out windowState);
            if (!windowPosition.IsEmpty)
            {
                Left = (int)windowPosition.Left;
                Top = (int)windowPosition.Top;
                Width = (int)windowPosition.Width;
                Height = (int)windowPosition.Height;
                WindowState = (FormWindowState)windowState;
            }
            // Escape triggers a form's CancelButton; this zero-size button, skipped by Tab, gives
            // the form one without showing anything.
            Button btn = new Button();
            btn.Size = new System.Drawing.Size(0, 0);
            btn.TabStop = false;
            this.Controls.Add(btn);
            this.CancelButton = btn;
        }
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Disposes the designer components, then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonExport = new System.Windows.Forms.Button();
            this.textBoxPlus = new System.Windows.Forms.TextBox();
            this.label_time = new System.Windows.Forms.Label();
            this.textBoxMinus = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.axCamMonitor1 = new CamMonitorNativeLibrary.CamMonitorControl();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.buttonExport);
            this.panel1.Controls.Add(this.textBoxPlus);
            this.panel1.Controls.Add(this.label_time);
            this.panel1.Controls.Add(this.textBoxMinus);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(545, 95);
            this.panel1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(216, 9);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(16, 17);
            this.label2.TabIndex = 6;
            this.label2.Text = "+";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 9);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(13, 17);
            this.label1.TabIndex = 5;
            this.label1.Text = "-";
            // 
            // buttonExport
            // 
            this.buttonExport.Location = new System.Drawing.Point(364, 5);
            this.buttonExport.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonExport.Name = "buttonExport";
            this.buttonExport.Size = new System.Drawing.Size(100, 28);
            this.buttonExport.TabIndex = 4;
            this.buttonExport.Text = "Export";
            this.buttonExport.UseVisualStyleBackColor = true;
            this.buttonExport.Click += new System.EventHandler(this.buttonExport_Click);
            // 
            // textBoxPlus
            // 
            this.textBoxPlus.Location = new System.Drawing.Point(241, 5);
            this.textBoxPlus.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.textBoxPlus.Name = "textBoxPlus";
            this.textBoxPlus.Size = new System.Drawing.Size(101, 22);
            this.textBoxPlus.TabIndex = 3;
            this.textBoxPlus.Text = "10";
            // 
            // label_time
            // 
            this.label_time.AutoSize = true;
            this.label_time.Location = new System.Drawing.Point(147, 10);
            this.label_time.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_time.Name = "label_time";
            this.label_time.Size = new System.Drawing.Size(64, 17);
            this.label_time.TabIndex = 2;
            this.label_time.Text = "00:00:00";
            // 
            // textBoxMinus
            // 
            this.textBoxMinus.Location = new System.Drawing.Point(39, 5);
            this.textBoxMinus.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.textBoxMinus.Name = "textBoxMinus";
            this.textBoxMinus.Size = new System.Drawing.Size(101, 22);
            this.textBoxMinus.TabIndex = 1;
            this.textBoxMinus.Text = "10";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.axCamMonitor1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 95);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(545, 370);
            this.panel2.TabIndex = 2;
            // 
            // axCamMonitor1
            // 
            this.axCamMonitor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axCamMonitor1.Enabled = true;
            this.axCamMonitor1.Location = new System.Drawing.Point(0, 0);
            this.axCamMonitor1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.axCamMonitor1.Name = "axCamMonitor1";
            this.axCamMonitor1.Size = new System.Drawing.Size(545, 370);
            this.axCamMonitor1.TabIndex = 1;
            this.axCamMonitor1.OnMsgReceive += new CamMonitorNativeLibrary._DCamMonitorEvents_OnMsgReceiveEventHandler(this.axCamMonitor1_OnMsgReceive);
            this.axCamMonitor1.OnCamListChange += new CamMonitorNativeLibrary._DCamMonitorEvents_OnCamListChangeEventHandler(this.axCamMonitor1_OnCamListChange);
            this.axCamMonitor1.OnConnectStateChanged += new CamMonitorNativeLibrary._DCamMonitorEvents_OnConnectStateChangedEventHandler(this.axCamMonitor1_OnConnectStateChanged);
            // 
            // VideoArchForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(545, 465);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "VideoArchForm";
            this.ShowIcon = false;
            this.Text = "Export";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.VideoArchForm_FormClosing);
            this.Load += new System.EventHandler(this.VideoArchForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
