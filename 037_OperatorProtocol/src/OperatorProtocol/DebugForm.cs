/*
 * Keeps the connection to the core and turns incoming core messages into updates of the WPF main
 * window, while showing the raw traffic in a minimized diagnostics form. The connector's OnMessage
 * handler and DoOnMessage only put raw message text on a queue. A one-second DispatcherTimer
 * drains that queue into OnSafeMsg, which acts on each message's source type and action. A SETUP
 * message replaces the shared static m_setup_msg and starts SQL loads that write object,
 * department and person indexes back into m_setup_msg and m_person_msg; the static and instance
 * lookup helpers later read those indexes. Outgoing traffic goes through DoReact and SendMsg, and
 * every message handled by OnSafeMsg is echoed into the list box.
 */
using Iidk;
using DRAREREX.Misc;
using System;
using System.Windows.Threading;
using System.Windows;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Linq;
using Newtonsoft.Json;

namespace OperatorProtocol
{
    public partial class DebugForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Created in ConnectToIntellect when the form loads; SendMsg and DebugForm_FormClosing use
        /// it, so neither may run before Load.
        /// </summary>
        private Iidk.Client _connector;
        private IGuiLayoutManager m_guiLayoutManager;
        private SplitContainer splitContainer1;
        private ListBox listBox1;
        private TextBox textBox1;
        private NotifyIcon notifyIcon1;

        /// <summary>
        /// Used by WndProc to pass the exit message on to the main window's handle without waiting
        /// for it to be handled.
        /// </summary>
        [DllImport("user32", EntryPoint = "PostMessage")]
        private static extern bool PostMessage(IntPtr hwnd, int msg, IntPtr wparam, IntPtr lparam);

        /// <summary>
        /// Used by SetWindowPos to place the main window in absolute screen pixels when the window
        /// position comes from the slave settings.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "MoveWindow", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        public static extern void MoveWindow(IntPtr hwnd, int X, int Y, int nWidth, int nHeight, bool bRepaint);

        /// <summary>
        /// Deep, AddToEnd, sort_by_priority and WaitTime are set only when a SETUP message is
        /// handled; before that they hold their type defaults. Deep is never below 1 after a setup.
        /// </summary>
        public int Deep { get; protected set; }
        public bool AddToEnd { get; protected set; }
        public bool sort_by_priority { get; protected set; }
        public double WaitTime { get; protected set; }

        /// <summary>
        /// Shared by every static accessor below. It is replaced on each SETUP, and the database
        /// loaders and updateAnCamera then add to it, so readers always see the latest setup plus
        /// those additions.
        /// </summary>
        static public DRAREREX.Misc.Msg m_setup_msg = new DRAREREX.Misc.Msg(string.Empty);
        /// <summary>
        /// Filled by AddPersonInfo with PERSON.* keys and read back by GetPersonNameById.
        /// </summary>
        static public DRAREREX.Misc.Msg m_person_msg = new DRAREREX.Misc.Msg(string.Empty);
        readonly DispatcherTimer _timer = new DispatcherTimer();
        private MainWindow m_main_wnd = null;

        /// <summary>
        /// Maps each md5 value sent in the setup to the matching person value; rebuilt from
        /// login_count entries on every SETUP.
        /// </summary>
        public Dictionary<string, string> m_DicPersonToMd5 = new Dictionary<string, string>();
        public string UserId = string.Empty;
        public List<EscalateItem> m_ListEscalate = new List<EscalateItem>();
        /// <summary>
        /// Keys are "TYPE|" for cameras linked to a whole object type, or "TYPE|id" for cameras
        /// linked to one object; values are the camera ids.
        /// </summary>
        Dictionary<string, string[]> m_dic_UnderCam = new Dictionary<string, string[]>();
        /// <summary>
        /// Key is the object type joined directly to the object id with no separator, for example
        /// "ZONE" + "12" gives "ZONE12"; the value is the region id.
        /// </summary>
        Dictionary<string, string> m_dic_ObjRegion = new Dictionary<string, string>();
        public List<ComboValue> m_RegionNames = new List<ComboValue>();
        public Dictionary<string, string> m_SlaveToDrive = new Dictionary<string, string>();
        public string Id { get; protected set; }
        /// <summary>
        /// Keyed by the gateway id; rebuilt from the setup message by setupNextGate.
        /// </summary>
        private readonly ConcurrentDictionary<string, NextGate> m_nextGates = new ConcurrentDictionary<string, NextGate>();

        /// <summary>
        /// Escalation source id to its active state, driven by ACTIVATE_ED and DEACTIVATE_ED
        /// messages.
        /// </summary>
        Dictionary<string, bool> m_ActiveEscalates = new Dictionary<string, bool>();

        public DebugForm(MainWindow main_wnd)
        {
            InitializeComponent();

            // Runs after InitializeComponent so the controls it localizes already exist.
            NorviVio.LocalizationForm.UILocalizer.Get().Localize(this);

            BackColor = DRAREREX.Misc.IntellectConstants.DefaultPanelColor;
            // The timer ticks once a second, so a queued core message waits up to about one second
            // before OnSafeMsg sees it. DispatcherTimer raises Tick on the dispatcher thread,
            // which lets ProceedQueue touch WPF windows directly.
            _timer.Interval = TimeSpan.FromMilliseconds(1000);
            _timer.Tick += ProceedQueue;
            _timer.Start();
            m_main_wnd = main_wnd;

            // Only the exact registry string "1" turns on the old-style monitor flag; a missing
            // value falls back to "0".
            IsOldStyleMonitor = DRAREREX.Misc.DRAREREXRegInfo.GetValueUsingFullPath(
                "SOFTWARE\\NorviVio\\PSIM\\OperatorProtocol",
                "OldStyleMonitor", "0", false, Microsoft.Win32.RegistryView.Registry32) == Convert.ToString(1);

            var guiLayoutModeString = DRAREREX.Misc.DRAREREXRegInfo.GetValueUsingFullPath(
                "SOFTWARE\\NorviVio\\PSIM\\OperatorProtocol",
                "GuiLayoutMode", "0", false, Microsoft.Win32.RegistryView.Registry32);
            // The registry text must be an integer; anything else makes Convert.ToInt32 throw and
            // the constructor fail. A number that is not 0 or 1 is still cast to the enum.
            var guiLayoutMode = (InterfaceLayoutMode)Convert.ToInt32(guiLayoutModeString);

            m_guiLayoutManager = GuiLayoutManager.Create(m_main_wnd, guiLayoutMode);
        }
        /// <summary>
        /// Returns the first command-line argument after the executable path, or an empty string
        /// when the program was started without one. For example, "OperatorProtocol.exe 3" gives
        /// "3".
        /// </summary>
        public static string GetIdOfSlave()
        {
            string[] args = Environment.GetCommandLineArgs();
            string slave_id = string.Empty;
            if (1 < args.Length)
            {
                slave_id = args[1];
            }
            return slave_id;
        }
        public void SendMsg(DRAREREX.Misc.Msg responseMsg)
        {
            try
            {
                // The user id comes from the last ACTIVATE, DEACTIVATE or DELETE message, so
                // messages sent before any of those carry no user_id.
                if (string.IsNullOrEmpty(UserId) == false)
                {
                    responseMsg.SetParam("user_id", UserId);
                }

                string str = responseMsg.ToString();
                MainWindow.Log.Debug("SendMsg:" + str);
                _connector.SendMsg(str);
            }
            catch (Exception e)
            {
                // Any failure, including a null connector before Load, shows the error and closes
                // the form; Close raises FormClosing, which disconnects the connector.
                ShowDebugMessageBox(this, e);
                this.Close();
            }
        }

        /// <summary>
        /// NoInlining keeps this method as its own stack frame, so frame 1 is always the caller
        /// whose name is wanted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static public string GetCurrentMethod(object myself)
        {
            StackTrace st = new StackTrace();
            StackFrame sf = st.GetFrame(1);

            // With a null object the type part is dropped, leaving ".MethodName".
            return myself?.GetType().FullName + "." +  sf.GetMethod().Name;
        }
        /// <summary>
        /// Builds a report from the calling method's name, the full command line and the outer and
        /// inner exception messages, shows it in a modal box and writes it to the application error
        /// log.
        /// </summary>
        static public void ShowDebugMessageBox(object myself, Exception ex)
        {
            StackTrace st = new StackTrace();
            StackFrame sf = st.GetFrame(1);
            string fullMethodName = myself?.GetType().FullName + "." + sf.GetMethod().Name;

            string msg = fullMethodName + "\n";
            msg += Environment.CommandLine;
            msg += "\n\n";
            msg += ex.Message + "\n" + ex.InnerException?.Message;

            System.Windows.Forms.MessageBox.Show(msg);
            App.Log.Error(msg);
        }

        /// <summary>
        /// Parses a react string, converts it into a core event message and sends it through
        /// SendMsg; parse errors close the form just as send errors do.
        /// </summary>
        public void DoReact(string msg)
        {
            try
            {
                var react = new DRAREREX.Misc.React(msg);
                var cemsg = DRAREREX.Misc.Msg.ConvertReactToCoreEvent(react);
                SendMsg(cemsg);
            }
            catch (Exception e)
            {
                ShowDebugMessageBox(this, e);
                this.Close();
            }
        }
        /// <summary>
        /// Splits a string into pieces of at most maxChunkSize characters, in order. A
        /// 20,000-character string with size 8000 gives pieces of 8000, 8000 and 4000 characters;
        /// an empty string gives an empty list.
        /// </summary>
        private static List<string> StringChunks(string str, int maxChunkSize)
        {
            var stringChunks = new List<string>();
            for (int i = 0; i < str.Length; i += maxChunkSize)
            {
                stringChunks.Add(str.Substring(i, Math.Min(maxChunkSize, str.Length - i)));
            }
            return stringChunks;
        }

        public void AddString(string myString)
        {
            // Long messages are split into 8000-character items before they go into the list box,
            // so one message can take several rows.
            var stringChunks = StringChunks(myString, 8000);
            listBox1.Items.AddRange(stringChunks.ToArray());
            // Drops the oldest rows until at most 1000 are left, keeping the newest traffic.
            while (1000 < listBox1.Items.Count)
            {
                listBox1.Items.RemoveAt(0); 
            }
        }
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Shows the whole selected item in the text box, where it can be read more easily
                // than in a list row.
                if (listBox1.SelectedItem != null)
                {
                    textBox1.Text = listBox1.SelectedItem.ToString();
                }
            }
            catch (Exception)
            {
            }
        }
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            const int WM_SYSCOMMAND = 0x0112;
            const int SC_CLOSE = 0xF060;
            // The low four bits of the system command parameter are used by the system, so the
            // value is masked with 0xFFF0 before it is compared with SC_CLOSE. Closing from the
            // title bar then only hides the form, and the connection stays open.
            if (m.Msg == WM_SYSCOMMAND && ((int)m.WParam & 0xFFF0) == SC_CLOSE)
            {
                this.Hide();
                return;
            }
            if (MainWindow.WM_EXIT == m.Msg)
            {
                // The exit message is posted to the main window instead of being handled here, so
                // shutdown runs through the main window's own handling.
                PostMessage(MainWindow.m_MyHandle, MainWindow.WM_EXIT, IntPtr.Zero, IntPtr.Zero);
                return;
            }

            // Override the WndProc of the Form class to handle
            // window messages sent by the Windows operating system.

            base.WndProc(ref m);
        }
        public void ConnectToIntellect()
        {
            // The slave id comes from the command line; it names the connection and the tray icon
            // text, and GetMyFolder uses it for the temporary folder.
            string id = DebugForm.GetIdOfSlave();

            notifyIcon1.Text = "OperatorProtocol " + id;
            // Uses the core address from the registry and falls back to the local machine when
            // none is set; the port is fixed at 2215.
            string coreIP = DRAREREX.Misc.DRAREREXRegInfo.GetValue("Core IP Address", "127.0.0.1");
            _connector = new Iidk.Client(id, coreIP, 2215, Iidk.Client.ResponceType.ResponceTypeRaw, true, false, "", "", "");

            // Subscribes before Connect so no message that arrives straight after connecting is
            // lost.
            _connector.OnMessage += connector_OnMessage;

            _connector.Connect();

            // Empties this slave's temporary folder at every start, so files left by an earlier
            // run are removed.
            clearFolder(GetMyFolder());
        }

        private void DebugForm_Load(object sender, EventArgs e)
        {
            // Connecting happens on Load, so _connector exists only after the form has loaded.
            ConnectToIntellect();

            OnControlsVisibilityChanged();
        }

        /// <summary>
        /// True when the last setup listed at least one escalation target that the database
        /// returned.
        /// </summary>
        public bool IsEcalateEnabled()
        {
            return (m_ListEscalate.Count > 0);
        }

        /// <summary>
        /// Each setup flag reader returns false, or no limit for the archive hours, when the
        /// current setup message lacks the key; a new SETUP changes the answer straight away
        /// because the static message is replaced.
        /// </summary>
        public static bool clean_comment() // проверяет, надо ли очищать комментарий после реакции
        {
            if (m_setup_msg.IsExists("clean_comment"))
            {
                return m_setup_msg.GetParamAsBool("clean_comment");
            }
            return false;
        }
        public static bool manda_comment() // проверяет, обязательно ли пользователям указывать комментарий
        {
            if (m_setup_msg.IsExists("manda_comment"))
            {
                return m_setup_msg.GetParamAsBool("manda_comment");
            }
            return false;
        }
        public static bool single_selection() // показ одного комментария
        {
            if (m_setup_msg.IsExists("single_selection"))
            {
                return m_setup_msg.GetParamAsBool("single_selection");
            }
            return false;
        }
        public static Int32 Get_allow_arch_hours() // интервал в часах, в пределах которого запросы видео выполняются по событию
        {
            if (m_setup_msg.IsExists("allow_arch_hours"))
            {
                return m_setup_msg.GetParamAsInt32("allow_arch_hours");
            }
            // Int32.MaxValue stands for no hour limit when the setup does not give one.
            return Int32.MaxValue;
        }
        /// <summary>
        /// Unlike the flag readers above, this reads the key without checking that it exists, so a
        /// missing key gives whatever GetParamAsBool returns for it.
        /// </summary>
        public bool autoswitch
        {
            get
            {
                return m_setup_msg.GetParamAsBool("autoswitch");
            }
        }
        /// <summary>
        /// Reads the per-camera "CAM.slave.&lt;id&gt;" key from the setup message.
        /// </summary>
        public string Get_CamSlave(string cam_id)
        {
            return m_setup_msg.GetParam("CAM.slave." + cam_id);
        }
        public string Get_map_id()
        {
            string map_id = m_setup_msg.GetParam("map_id");
            return map_id;
        }
        /// <summary>
        /// The helper takes the message by reference and may add left, top, width and height to it;
        /// SetWindowPos reads those keys only when this returns true.
        /// </summary>
        private bool SetWindowPosFromSlave(ref DRAREREX.Misc.Msg setup_msg)
        {
            NorviVio.Monitor.MonitorHelper monitorHelper = new NorviVio.Monitor.MonitorHelper();
            return monitorHelper.GetWindowPosFromSlave(ref setup_msg);
        }
        public enum InterfaceLayoutMode
        {
            Default = 0,
            Special = 1
        }

        public bool IsOldStyleMonitor { get; private set; }

        /// <summary>
        /// Places the main window and then applies the button renames and hotkeys from the setup
        /// message. Two layouts are supported: absolute pixels from the slave settings, or
        /// percentages of a chosen monitor.
        /// </summary>
        private void SetWindowPos(DRAREREX.Misc.Msg setup_msg)
        {
            Rectangle winRect = new System.Drawing.Rectangle();
            // Takes the first window of the WPF application as the main window.
            MainWindow main_wnd = (MainWindow)System.Windows.Application.Current.Windows[0];
            if (SetWindowPosFromSlave(ref setup_msg))
            {
                winRect.X = setup_msg.GetParamAsInt32("left");
                winRect.Y = setup_msg.GetParamAsInt32("top");
                winRect.Width  = setup_msg.GetParamAsInt32("width");
                winRect.Height = setup_msg.GetParamAsInt32("height");
                MoveWindow(MainWindow.m_MyHandle, winRect.X, winRect.Y, winRect.Width, winRect.Height, true);
            }
            else
            {
                int x = setup_msg.GetParamAsInt32("x");
                int y = setup_msg.GetParamAsInt32("y");
                int w = setup_msg.GetParamAsInt32("w");
                int h = setup_msg.GetParamAsInt32("h");
                int monitor_num = setup_msg.GetParamAsInt32("monitor"); // если мониторов больше, то создается окно на основном мониторе
                // A monitor number past the end of the screen list falls back to the primary
                // screen.
                System.Windows.Forms.Screen screen = monitor_num < System.Windows.Forms.Screen.AllScreens.Length ? System.Windows.Forms.Screen.AllScreens[monitor_num] : System.Windows.Forms.Screen.PrimaryScreen;
                Rectangle monitor_bounds = screen.Bounds;
                // The percentages are of the chosen monitor's size and are offset by its top-left
                // corner. On a 1920x1080 monitor starting at left 1920, x=50 and w=50 give X =
                // 1920*50/100 + 1920 = 2880 and Width = 960.
                winRect.X      = monitor_bounds.Width  * x / 100 + monitor_bounds.Left;
                winRect.Y      = monitor_bounds.Height * y / 100 + monitor_bounds.Top;
                winRect.Width  = monitor_bounds.Width  * w / 100;
                winRect.Height = monitor_bounds.Height * h / 100;
                // The minimum size is set as well, so the window cannot be shrunk below the
                // configured size.
                main_wnd.MinWidth = winRect.Width;
                main_wnd.MinHeight = winRect.Height;
                main_wnd.Width = winRect.Width;
                main_wnd.Height = winRect.Height;
                main_wnd.Left = winRect.X;
                main_wnd.Top = winRect.Y;
            }
            int button_count = setup_msg.GetParamAsInt32("REDEF.button.count");

            // Cleared before the loop so names from an earlier setup do not remain when a button
            // is no longer renamed.
            MainWindow.m_dicButtonRename.Clear();
            for (int i = 0; i < button_count; i++)
            {
                string button_name = setup_msg.GetParam("REDEF.button." + i);
                string redef_name = setup_msg.GetParam("REDEF.redef_name." + i);
                string hotkey = setup_msg.GetParam("REDEF.hotkey." + i);
                try
                {
                    // A hotkey that is missing or not a number makes the conversion throw; the
                    // error is ignored and that button keeps its earlier shortcut.
                    main_wnd.m_short_cuts[button_name] = Convert.ToUInt32(hotkey);
                } catch { }

                // Each of the three response buttons gets the new label on the panel button and on
                // the search filter checkbox, and the name is stored under its RESPONSE_* key. An
                // empty new name leaves the defaults in place.
                if (button_name == OPItemControl.ALARM)
                {
                    if (redef_name != string.Empty)
                    {
                        main_wnd.OpcItemControlPanel1.text_alarm.Text = redef_name;
                        main_wnd.SearchEventControl1.checkBoxAlarm.Content = redef_name;
                        MainWindow.m_dicButtonRename["RESPONSE_ALARM"] = redef_name;
                    }
                }

                if (button_name == OPItemControl.SUSPECT)
                {
                    if (redef_name != string.Empty)
                    {
                        main_wnd.OpcItemControlPanel1.text_suspect.Text = redef_name;
                        main_wnd.SearchEventControl1.checkBoxSusp.Content = redef_name;
                        MainWindow.m_dicButtonRename["RESPONSE_SUSPECT"] = redef_name;
                    }
                }

                if (button_name == OPItemControl.FALSE)
                {
                    if (redef_name != string.Empty)
                    {
                        main_wnd.OpcItemControlPanel1.text_false.Text = redef_name;
                        main_wnd.SearchEventControl1.checkBoxFalse.Content = redef_name;
                        MainWindow.m_dicButtonRename["RESPONSE_FALSE"] = redef_name;
                    }
                }

                if (main_wnd.apply_all_hidden)
                {
                    main_wnd.OpcItemControlPanel1.checkBoxApplyAll.IsChecked = false;
                    main_wnd.OpcItemControlPanel1.checkBoxApplyAll.Visibility = System.Windows.Visibility.Hidden;
                }
                else
                {
                    main_wnd.OpcItemControlPanel1.checkBoxApplyAll.Visibility = System.Windows.Visibility.Visible;
                }

                main_wnd.Topmost = m_setup_msg.GetParamAsInt32("topmost") != 0;
            }

            // Applies control visibility again, since this setup may have changed what the layout
            // manager shows.
            OnControlsVisibilityChanged();
        }
        /// <summary>
        /// Builds a SQL Server connection string from up to four semicolon-separated fields in the
        /// order server, database, user and password; extra fields are ignored and missing ones
        /// stay empty. An empty user switches to integrated Windows authentication, so "srv;db"
        /// connects as the current account, while "srv;db;sa;x" uses SQL login sa.
        /// </summary>
        public string GenerateConnectionString(string connection_string)
        {
            string data_source = string.Empty;
            string database = string.Empty;
            string user = string.Empty;
            string password = string.Empty;
            string[] args = connection_string.Split(';');
            for (int i = 0; i < args.Length; i++)
            {
                switch (i)
                {
                    case 0:
                        data_source = args[i];
                        break;
                    case 1:
                        database = args[i];
                        break;
                    case 2:
                        user = args[i];
                        break;
                    case 3:
                        password = args[i];
                        break;
                }
            }
            System.Data.SqlClient.SqlConnectionStringBuilder sqlBuilder = new System.Data.SqlClient.SqlConnectionStringBuilder();
            sqlBuilder.DataSource = data_source;
            sqlBuilder.InitialCatalog = database;
            sqlBuilder.UserID = user;
            sqlBuilder.Password = password;
            sqlBuilder.IntegratedSecurity = user == string.Empty;
            return sqlBuilder.ToString();
        }
        /// <summary>
        /// Выдает список видеокамер, видеорегистраторов и слейвов, относящихся к данному объекту
        /// </summary>
        /// <param name="objtype"></param>
        /// <param name="objid"></param>
        /// <returns></returns>
        public string[] GetLinkedCam(string objtype, string objid)
        {
            // The HashSet removes ids that are linked both to the whole type and to the single
            // object.
            HashSet<string> hs_ids = new HashSet<string>();

            // A camera is linked only to itself, so the link map is not consulted for it.
            if (objtype == "CAM")
                return new string[] { objid };

            string[] cams_of_objtype;
            // The "TYPE|" key holds cameras that apply to every object of the type; they are
            // merged with those under the object's own "TYPE|id" key.
            if(m_dic_UnderCam.TryGetValue(objtype + "|", out cams_of_objtype))
            {
                foreach(var camid in cams_of_objtype)
                {
                    hs_ids.Add(camid);
                }
            }

            string[] cams_of_objid;
            if (m_dic_UnderCam.TryGetValue(objtype + "|" + objid, out cams_of_objid))
            {
                foreach (var camid in cams_of_objid)
                {
                    hs_ids.Add(camid);
                }
            }
            return hs_ids.ToArray();
        }

        /// <summary>
        /// Rebuilds the link map from linked_count pairs of linked.key.N and linked.val.N, where
        /// each value is a comma-separated id list. A repeated key keeps the last pair, and an
        /// empty value becomes a one-element array holding an empty string.
        /// </summary>
        private void GetLinkedCamIds(DRAREREX.Misc.Msg msg)
        {
            m_dic_UnderCam.Clear();
            int linked_count = msg.GetParamAsInt32("linked_count");
            for (int i = 0; i < linked_count; ++i)
            {
                string key = msg.GetParam(string.Format("linked.key.{0}", i));
                string[] vals = msg.GetParam(string.Format("linked.val.{0}", i)).Split(',');
                m_dic_UnderCam[key] = vals;
            }
        }
        /// <summary>
        /// Looks up in two steps through the index written by AddExtraSetupFromBD:
        /// "{type}.idx.{id}" gives the object's running position, and "objects.objname.{position}"
        /// gives its name. For example, CAM 5 stored at position 3 reads "CAM.idx.5" = 3, then
        /// "objects.objname.3".
        /// </summary>
        public static string GetObjectNameById(string objtype, string id)
        {
            string param = string.Empty;
            param = string.Format("{0}.idx.{1}", objtype, id);
            string idx = m_setup_msg.GetParam(param);
            param = string.Format("{0}.objname.{1}", "objects", idx);

            return m_setup_msg.GetParam(param);
        }
        /// <summary>
        /// Same two-step lookup over the person data from AddPersonInfo: "PERSON.idx.{id}" gives
        /// the row position, and "PERSON.name.{position}" gives the name.
        /// </summary>
        public string GetPersonNameById(string id)
        {
            string param = string.Empty;
            param = string.Format("PERSON.idx.{0}", id);
            string idx = m_person_msg.GetParam(param);
            param = string.Format("PERSON.name.{0}", idx);

            return m_person_msg.GetParam(param);
        }

        /// <summary>
        /// Reads every OBJ_PERSON row into m_person_msg, both as a count and position-ordered id,
        /// name and parent entries and as a reverse map from id to position. Errors are shown but
        /// not rethrown, so the loaders that follow still run.
        /// </summary>
        private void AddPersonInfo(SqlConnection Connection)
        {
            try
            {
                DataSet ds = new DataSet();
                string sql = "SELECT * FROM OBJ_PERSON";
                SqlCommand myCommand = new SqlCommand(sql, Connection);

                SqlDataAdapter dataAdapter = new SqlDataAdapter();
                dataAdapter.SelectCommand = myCommand;
                dataAdapter.Fill(ds);
                int ix = 0;

                DataTable dt = ds.Tables[0];
                if (dt != null)
                {
                    m_person_msg.SetParamInt("PERSON.count", dt.Rows.Count);
                    foreach (DataRow row in dt.Rows)
                    {
                        string param = string.Empty;
                        param = string.Format("PERSON.idx.{0}", row["id"].ToString());
                        m_person_msg.SetParam(param, ix);
                        param = string.Format("PERSON.id.{0}", ix);
                        m_person_msg.SetParam(param, row["id"].ToString());
                        param = string.Format("PERSON.name.{0}", ix);
                        m_person_msg.SetParam(param, row["name"].ToString());
                        param = string.Format("PERSON.parent_id.{0}", ix);
                        m_person_msg.SetParam(param, row["parent_id"].ToString());

                        ix++;
                    }
                }
            }
            catch (Exception e)
            {
                ShowDebugMessageBox(this, e);
            }
        }
        /// <summary>
        /// The list is replaced rather than cleared, so anything that still holds the old list
        /// keeps its old contents. A default ComboValue is always added first, ahead of the
        /// OBJ_REGION rows, even when the query fails.
        /// </summary>
        private void AddRegionInfo(SqlConnection Connection)
        {
            m_RegionNames = new List<ComboValue>();
            ComboValue allRegions = new ComboValue();
            m_RegionNames.Add(allRegions);
            try
            {
                DataSet ds = new DataSet();
                string sql = "SELECT * FROM OBJ_REGION";
                SqlCommand myCommand = new SqlCommand(sql, Connection);

                SqlDataAdapter dataAdapter = new SqlDataAdapter();
                dataAdapter.SelectCommand = myCommand;
                dataAdapter.Fill(ds);
                
                DataTable dt = ds.Tables[0];
                if (dt != null)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        allRegions = new ComboValue();
                        allRegions.objid = row["id"].ToString();
                        allRegions.name = row["name"].ToString();
                        m_RegionNames.Add(allRegions);
                    }
                }
            }
            catch (Exception e)
            {
                ShowDebugMessageBox(this, e);
            }
        }
        /// <summary>
        /// Maps each slave id to its drives value. Dictionary.Add throws on a repeated id; the
        /// catch then shows the error and the rows after it are not loaded.
        /// </summary>
        private void AddSlaveInfo(SqlConnection Connection)
        {
            m_SlaveToDrive.Clear();
            try
            {
                DataSet ds = new DataSet();
                string sql = "SELECT * FROM OBJ_SLAVE";
                SqlCommand myCommand = new SqlCommand(sql, Connection);

                SqlDataAdapter dataAdapter = new SqlDataAdapter();
                dataAdapter.SelectCommand = myCommand;
                dataAdapter.Fill(ds);

                DataTable dt = ds.Tables[0];
                if (dt != null)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        m_SlaveToDrive.Add(row["id"].ToString(), row["drives"].ToString());
                    }
                }
            }
            catch (Exception e)
            {
                ShowDebugMessageBox(this, e);
            }
        }
        private void AddEscalateInfo(SqlConnection Connection)
        {
            string escalate = m_setup_msg.GetParam("escalate");
            m_ListEscalate = new List<EscalateItem>();
            if (false == string.IsNullOrEmpty(escalate))
            {
                try
                {
                    string[] ids = escalate.Split(',');
                    string[] idParams = new string[ids.Length];
                    for (int i = 0; i < ids.Length; i++)
                    {
                        idParams[i] = "@id" + i;
                    }
                    DataSet ds = new DataSet();
                    string sql = "SELECT * FROM OBJ_OPERATORPROTOCOL WHERE id in (" + string.Join(",", idParams) + ")";
                    SqlCommand myCommand = new SqlCommand(sql, Connection);
                    for (int i = 0; i < ids.Length; i++)
                    {
                        myCommand.Parameters.AddWithValue(idParams[i], ids[i]);
                    }

                    SqlDataAdapter dataAdapter = new SqlDataAdapter();
                    dataAdapter.SelectCommand = myCommand;
                    dataAdapter.Fill(ds);

                    DataTable dt = ds.Tables[0];
                    foreach (DataRow row in dt.Rows)
                    {
                        m_ListEscalate.Add(new EscalateItem() { Name = row["name"].ToString(), SourceId = row["id"].ToString() });
                    }
                }
                catch (Exception e)
                {
                    ShowDebugMessageBox(this, e);
                }
            }
            // The combo is rebound even when the list is empty, which clears choices left from an
            // earlier setup.
            MainWindow main_wnd = (MainWindow)System.Windows.Application.Current.Windows[0];
            main_wnd.OpcItemControlPanel1.comboBoxEscalate.ItemsSource = m_ListEscalate;
            // Preselects the first target so an escalation choice is ready without a click.
            if (0 < m_ListEscalate.Count)
                main_wnd.OpcItemControlPanel1.comboBoxEscalate.SelectedIndex = 0;
        }

        /// <summary>
        /// Shows each escalation target in the combo in bold when it is active and in normal weight
        /// when it is not, using the states from m_ActiveEscalates.
        /// </summary>
        private void RefreshEscalateComboColors()
        {
            MainWindow main_wnd = (MainWindow)System.Windows.Application.Current.Windows[0];
            System.Windows.Controls.ComboBox comboBoxEscalate = main_wnd.OpcItemControlPanel1.comboBoxEscalate;
            foreach (EscalateItem escalate in comboBoxEscalate.Items)
            {
                string id = escalate.SourceId;
                bool active = true;
                m_ActiveEscalates.TryGetValue(id, out active);
                if (active)
                {
                    escalate.ItemFontWeight = System.Windows.FontWeights.Bold;
                }
                else
                {
                    escalate.ItemFontWeight = System.Windows.FontWeights.Normal;
                }
            }
        }
        /// <summary>
        /// Writes departments into the shared setup message as DEPARTMENT.count plus
        /// position-ordered id and name keys; the department combo is later filled from these.
        /// </summary>
        private void AddDepartmentInfo(SqlConnection Connection)
        {
            try
            {
                DataSet ds = new DataSet();
                string sql = "SELECT * FROM OBJ_DEPARTMENT";
                SqlCommand myCommand = new SqlCommand(sql, Connection);

                SqlDataAdapter dataAdapter = new SqlDataAdapter();
                dataAdapter.SelectCommand = myCommand;
                dataAdapter.Fill(ds);
                
                DataTable dt = ds.Tables[0];
                if (dt != null)
                {
                    m_setup_msg.SetParamInt("DEPARTMENT.count", dt.Rows.Count);
                    int ix = 0;
                    foreach (DataRow row in dt.Rows)
                    {
                        string param = string.Empty;
                        param = string.Format("DEPARTMENT.id.{0}", ix);
                        m_setup_msg.SetParam(param, row["id"].ToString());
                        param = string.Format("DEPARTMENT.name.{0}", ix);
                        m_setup_msg.SetParam(param, row["name"].ToString());

                        ix++;
                    }
                }
            }
            catch (Exception e)
            {
                ShowDebugMessageBox(this, e);
            }
        }
        /// <summary>
        /// Returns null, not an empty string, when the object has no recorded region, because
        /// TryGetValue sets the out value to its default on a miss.
        /// </summary>
        public string GetObjectRegion(string objtype, string objid)
        {
            string regid = string.Empty;
            m_dic_ObjRegion.TryGetValue(objtype + objid, out regid);
            return regid;
        }
        /// <summary>
        /// Runs only on SETUP and must come after m_setup_msg is replaced, because it reads the
        /// connection string, ot.* and linked.* from it and writes the objects index back into it.
        /// Any exception ends the whole load at that point, so the later person, department,
        /// escalation, region and slave loaders are skipped.
        /// </summary>
        private void AddExtraSetupFromBD()
        {
            string sql = string.Empty;
            try
            {
                m_dic_ObjRegion.Clear();
                GetLinkedCamIds(m_setup_msg);
                SqlConnection Connection = new SqlConnection(GenerateConnectionString(m_setup_msg.GetParam("connection_string")));
                Connection.Open();

                SqlDataAdapter dataAdapter = new SqlDataAdapter();
                int obj_type_count = m_setup_msg.GetParamAsInt32("ot.count");
                int ix = 0;

                // Object types are read from the last index down to 0. The position ix runs on
                // across all types, so with 3 rows of the last type and 2 of the one before,
                // positions 0 to 4 are used and objects.count ends at 5.
                while (0 < obj_type_count)
                {
                    obj_type_count--;
                    string obj_type_id = m_setup_msg.GetParam(string.Format("ot.type.{0}", obj_type_count));
                    DataSet ds = new DataSet();
                    // The type name is put inside square brackets with each ] doubled, so the
                    // value is read as one bracketed table name.
                    sql = "SELECT * FROM [OBJ_" + obj_type_id.Replace("]", "]]") + "]";
                    SqlCommand myCommand = new SqlCommand(sql, Connection);
                    dataAdapter.SelectCommand = myCommand;
                    dataAdapter.Fill(ds);

                    DataTable dt = ds.Tables[0];
                    if (dt == null) continue;
                    foreach (DataRow row in dt.Rows)
                    {
                        { // запись об объекте
                            string param = string.Empty;
                            param = string.Format("objects.objid.{0}", ix);
                            m_setup_msg.SetParam(param, row["id"].ToString());
                            param = string.Format("objects.objname.{0}", ix);
                            m_setup_msg.SetParam(param, row["name"].ToString());
                            param = string.Format("objects.objtype.{0}", ix);
                            m_setup_msg.SetParam(param, obj_type_id);

                            // The reverse key "{type}.idx.{id}" lets GetObjectNameById find this
                            // row's position from the type and id.
                            param = string.Format("{0}.idx.{1}", obj_type_id, row["id"].ToString());
                            m_setup_msg.SetParam(param, ix);
                        }
                        if (dt.Columns.Contains("region_id"))
                        {
                            var reg_key = obj_type_id + row["id"].ToString();
                            // If the same type and id appear again, the later row's region
                            // replaces the earlier one.
                            if (m_dic_ObjRegion.ContainsKey(reg_key))
                            {
                                m_dic_ObjRegion.Remove(reg_key);
                            }
                            m_dic_ObjRegion.Add(reg_key, row["region_id"].ToString());
                        }
                        {
                            string[] linked_ids = null;
                            // Objects with directly linked cameras get an objects.undercam entry
                            // at the same position; other positions get none.
                            if (m_dic_UnderCam.TryGetValue(obj_type_id + "|" + row["id"].ToString(), out linked_ids))
                            {
                                {
                                    string param = string.Format("objects.undercam.{0}", ix); // id видеокамер
                                    m_setup_msg.SetParam(param, linked_ids);
                                }
                            }
                            ix++;
                        }
                    }
                    m_setup_msg.SetParamInt("objects.count", ix);
                }

                AddPersonInfo(Connection);
                AddDepartmentInfo(Connection);
                AddEscalateInfo(Connection);
                AddRegionInfo(Connection);
                AddSlaveInfo(Connection);

                Connection.Close();
            }
            catch (Exception e)
            {
                string mess = e.Message;
                if(e.InnerException != null)
                {
                    mess += e.InnerException;
                }
                ShowDebugMessageBox(this, e);
            }
        }
        /// <summary>
        /// Turns a number of minutes into a TimeSpan, first pulling it inside TimeSpan's range. If
        /// FromMinutes still throws, for example for NaN, the result is TimeSpan.Zero.
        /// </summary>
        static public TimeSpan AjustMinutesAsTimeSpan(double MinutesTime)
        {
            TimeSpan span = TimeSpan.Zero;
            if (MinutesTime < TimeSpan.MinValue.TotalMinutes)
            {
                MinutesTime = TimeSpan.MinValue.TotalMinutes + 1;
            }
            if (MinutesTime > TimeSpan.MaxValue.TotalMinutes)
            {
                MinutesTime = TimeSpan.MaxValue.TotalMinutes - 1;
            }
            try
            {
                span = TimeSpan.FromMinutes(MinutesTime);
            }
            catch (Exception){}
            return span;
        }
        /// <summary>
        /// UPDATE_LINK replaces only the camera link map; the objects.undercam entries written
        /// during the last setup stay as they were.
        /// </summary>
        private void UpdateLink(DRAREREX.Misc.Msg msg)
        {
            GetLinkedCamIds(msg);
        }

        /// <summary>
        /// Deletes files and subfolders recursively, depth first. Each failed delete is logged and
        /// skipped so the rest still go; a folder that does not exist is logged by the outer catch.
        /// </summary>
        private void clearFolder(string FolderName)
        {
            try
            {
                DirectoryInfo dir = new DirectoryInfo(FolderName);
                foreach (FileInfo fi in dir.GetFiles())
                {
                    try
                    {
                        fi.Delete();
                    }
                    catch (Exception e)
                    {
                        MainWindow.Log.Error("Del File" + e.Message);
                    }
                }
                foreach (DirectoryInfo di in dir.GetDirectories())
                {
                    clearFolder(di.FullName);
                    try
                    {
                        di.Delete();
                    }
                    catch (Exception e)
                    {
                        MainWindow.Log.Error("Del File" + e.Message);
                    }
                }
            }
            catch (Exception e)
            {
                MainWindow.Log.Error("Del File -- " + e.Message);
            }
        }

        /// <summary>
        /// All four gateway getters return null when the id is unknown.
        /// </summary>
        public string GetNextIpAddress(string id)
        {
            NextGate targetNextGate;
            m_nextGates.TryGetValue(id, out targetNextGate);
            return targetNextGate?.IpAddress;
        }

        public string GetNextHttpPort(string id)
        {
            NextGate targetNextGate;
            m_nextGates.TryGetValue(id, out targetNextGate);
            return targetNextGate?.HttpPort;
        }

        public string GetNextLogin(string id)
        {
            NextGate targetNextGate;
            m_nextGates.TryGetValue(id, out targetNextGate);
            return targetNextGate?.Login;
        }

        public string GetNextPwd(string id)
        {
            NextGate targetNextGate;
            m_nextGates.TryGetValue(id, out targetNextGate);
            return targetNextGate?.Password;
        }

        /// <summary>
        /// When several gateways claim the camera, the first one the dictionary enumerates wins;
        /// null when none does.
        /// </summary>
        public string GetNextGateIdByCamId(string camId)
        {
            NextGate targetNextGate = m_nextGates.Values.Where(o => o.IsMyCamera(camId)).FirstOrDefault();
            return targetNextGate?.Id;
        }

        /// <summary>
        /// Reads "cam_an.&lt;id&gt;" from the setup message, which updateAnCamera can refresh
        /// between setups.
        /// </summary>
        public string GetNextCamAn(string cam_id)
        {
            string param = m_setup_msg.GetParam("cam_an." + cam_id);
            return param;
        }

        /// <summary>
        /// Hidden keeps the image windows alive, so showing them again does not recreate them.
        /// </summary>
        public void visibleAllImageWnd(bool visible)
        {
            ImageControl imgCtrl = null;
            foreach (Window w in System.Windows.Application.Current.Windows)
            {
                imgCtrl = w as ImageControl;
                if (imgCtrl != null)
                    imgCtrl.Visibility = visible ? Visibility.Visible : Visibility.Hidden;
            }
        }
        public void OnControlsVisibilityChanged()
        {
            m_guiLayoutManager.UpdateControlsVisibility();
        }
        /// <summary>
        /// Handles one queued core message on the dispatcher thread. If no MainWindow is open the
        /// message is dropped without being echoed. The action checks are mostly separate ifs, so
        /// one message can match several: DELETE both hides the windows and triggers
        /// OnDeleteOrDisable.
        /// </summary>
        public void OnSafeMsg(string text)
        {
            MainWindow main_wnd = null;
            MainWindow.Log.Debug(text);

            foreach (Window w in System.Windows.Application.Current.Windows)
            {
                main_wnd = w as MainWindow;
                if (main_wnd != null)
                    break;
            }
            if (main_wnd == null)
                return;

            var msg = new DRAREREX.Misc.Msg(text);

            string type = msg.SourceType;
            string action = msg.Action;

            if (type == "OPERATORPROTOCOL")
            {
                if (action == "UPDATE_LINK")
                {
                    UpdateLink(msg);
                }
                else if (action == "SETUP")
                {
                    MainWindow.Log.Debug(text);
                    // The order matters: the new setup must be stored before the gateway,
                    // related-camera, format and database steps read it, and the main window's
                    // setup and combo refreshes need the data those steps loaded.
                    m_setup_msg = new DRAREREX.Misc.Msg(text);
                    setupNextGate(m_setup_msg);
                    addRelatedCamsInfo(m_setup_msg.GetParam("related_cams"));
                    DateTimeFormatConverter.DateTimeFormat = m_setup_msg.GetParam("datetime_format");
                    AddExtraSetupFromBD();
                    m_DicPersonToMd5.Clear();

                    int login_count = m_setup_msg.GetParamAsInt32("login_count");
                    for (int i = 0; i < login_count; i++)
                    {
                        m_DicPersonToMd5[m_setup_msg.GetParam("md5." + i)] = m_setup_msg.GetParam("person." + i);
                    }

                    main_wnd.Title = m_setup_msg.GetParam("name");

                    Deep = m_setup_msg.GetParamAsInt32("deep");
                    // A missing or non-positive depth is raised to 1.
                    if (Deep <= 0)
                        Deep = 1;

                    AddToEnd = (m_setup_msg.GetParamAsInt32("addtail") > 0);
                    sort_by_priority = (m_setup_msg.GetParamAsInt32("sort_by_priority") > 0); // сортировать по приоритету

                    WaitTime = m_setup_msg.GetParamAsDouble("wait_time");

                    Id = m_setup_msg.SourceId;
                    main_wnd.OnSetup();
                    main_wnd.SearchEventControl1.FillObjectTree();
                    main_wnd.SearchEventControl1.UpdatePersonCombo();
                    main_wnd.SearchEventControl1.UpdateDepartmentCombo();
                    main_wnd.SearchEventControl1.UpdateRegionBox();
                    main_wnd.SetWindowCaption(m_setup_msg.GetParamAsInt32("allow_move") == 1);
                    SetWindowPos(m_setup_msg);

                    // Only a window that is already visible is brought to the front; a hidden
                    // window is left hidden until ACTIVATE.
                    if (main_wnd.IsVisible)
                        main_wnd.Activate();
                    main_wnd.LoadUnfinishedWork();
                }
            }

            if (msg.Action == "IMAGE_CAME")
            {
                main_wnd.AddAlarmResponse(msg);
            }

            if (msg.Action == "SET_TITLES")
            {
                main_wnd.SetTitles(msg);
            }
            if (msg.Action == "ROW_CLOSE")
            {
                main_wnd.RemoveAlarmResponse(msg);
            }
            if (msg.Action == "ROW_CLOSED")
            {
                main_wnd.MarkAsResponsed(msg);
            }
            // The camera branch is chained to DEL_ALARM with else, so ARCH_NEW is handled only for
            // messages that are not DEL_ALARM.
            if ("DEL_ALARM" == msg.Action)
            {
                main_wnd.DelAlarm(msg);
            }
            else if (type == "CAM")
            {
                if (action == "ARCH_NEW")
                {
                    VideoForm cam_form = main_wnd.GetVideoForm(msg.SourceId);
                    if (cam_form != null)
                        cam_form.OnArchFileRecorded(msg.SourceIdAsInt32);
                }
            }
            if ("HIDE_BUTTON" == msg.Action)
            {
                main_wnd.HideButton(msg);
            }
            // Shows the main window and the image windows and records the operator who activated
            // it for later outgoing messages.
            if (msg.Action == "ACTIVATE")
            {
                main_wnd.Visibility = System.Windows.Visibility.Visible;
                main_wnd.WindowState = System.Windows.WindowState.Normal;
                UserId = msg.GetParam("user_id");
                visibleAllImageWnd(true);
            }
            if ((msg.Action == "DEACTIVATE") || (msg.Action == "DELETE"))
            {
                main_wnd.Visibility = System.Windows.Visibility.Hidden;
                UserId = msg.GetParam("user_id");
                visibleAllImageWnd(false);
            }
            if (msg.Action == "DELETE")
            {
                MainWindow.me.OnDeleteOrDisable();
            }
            if (msg.SourceType == "OPERATORPROTOCOL")
            {
                if (msg.Action == "REACT")
                {
                    OPItemControl opitem = new OPItemControl(msg);
                    opitem.RequestId = msg.GetParam("guid");
                    // Each new alarm gets the configured wait time in minutes, clamped into
                    // TimeSpan's range.
                    opitem.TotalTime = AjustMinutesAsTimeSpan(WaitTime);
                    main_wnd.AddAlarm(opitem);
                }
            }
            if (msg.Action == "ACTIVATE_ED" || msg.Action == "DEACTIVATE_ED")
            {
                string slave_id = msg.GetParam("on_slave");
                // Only the part after the first dot of on_slave is used as the escalation id:
                // "PC1.3" gives "3", and "a.b.c" gives "b". Values without a dot are ignored.
                var args = slave_id.Split('.');
                if (1 < args.Length)
                {
                    m_ActiveEscalates[args[1]] = (msg.Action == "ACTIVATE_ED");
                    RefreshEscalateComboColors();
                }
            }
            if (msg.Action == "UPDATE_AN_CAMERA")
            {
                updateAnCamera(msg);
            }

            // Every message that got past the main-window check is echoed, whatever its action.
            AddString("From Core:" + msg);
        }

        /// <summary>
        /// Each next_gate.settings.N value is Base64 text of a UTF-8 message string, which is
        /// decoded and parsed into one gateway. TryAdd keeps the first gateway when two share an
        /// id.
        /// </summary>
        private void setupNextGate(Msg msg)
        {
            m_nextGates.Clear();

            int nextGateCount = msg.GetCount("next_gate.settings");
            for (int i = 0; i < nextGateCount; i++)
            {
                var nextGateSettings = new DRAREREX.Misc.Msg(Encoding.UTF8.GetString(Convert.FromBase64String(msg.GetParam(string.Format("next_gate.settings.{0}", i)))));
                var nextGate = settingsToNextGate(nextGateSettings);
                m_nextGates.TryAdd(nextGate.Id, nextGate);
            }
        }

        /// <summary>
        /// Collects the camera ids listed under next_gate.ngp_cam_id.N and builds the gateway from
        /// the remaining settings keys.
        /// </summary>
        private NextGate settingsToNextGate(Msg msg)
        {
            int ngpCameraNumberCount = msg.GetCount("next_gate.ngp_cam_id");
            var camIds = new HashSet<string>();
            for (int i = 0; i < ngpCameraNumberCount; i++)
            {
                camIds.Add(msg.GetParam(string.Format("next_gate.ngp_cam_id.{0}", i)));
            }

            return new NextGate(
                msg.GetParam("next_gate_id"),
                msg.GetParam("ip_address"),
                msg.GetParam("http_port"),
                msg.GetParam("login"),
                msg.GetParam("pwd"),
                camIds);
        }

        public Rectangle GetAllScreenSize()
        {
            Rectangle rect = new Rectangle();
            foreach (Screen screen in Screen.AllScreens)
            {
                rect.Width  += screen.Bounds.Width;
                rect.Height += screen.Bounds.Height;
                break;
            }
            return rect;
        }
        /// <summary>
        /// Runs on every timer tick and empties the whole queue, so messages are handled in arrival
        /// order, in a batch, on the dispatcher thread.
        /// </summary>
        public void ProceedQueue(object sender, EventArgs e)
        {
            while (m_messages.Count > 0)
            {
                OnSafeMsg(m_messages.Dequeue());
            }
        }
        private Queue<string> m_messages = new Queue<string>();
        public bool SetVisibleAlloud = false;
        private void connector_OnMessage(object sender, Iidk.Client.MessageEventArgs e)
        {
            // Only queues the raw text; the real work waits for the next ProceedQueue tick.
            m_messages.Enqueue(e.Message);
        }

        /// <summary>
        /// Lets other code feed a message through the same queue and handler as core traffic.
        /// </summary>
        public void DoOnMessage(DRAREREX.Misc.Msg msg)
        {
            m_messages.Enqueue(msg.ToString());
        }
        /// <summary>
        /// Double-clicking the notify icon brings the diagnostics form back after closing has
        /// hidden it.
        /// </summary>
        private void notifyIcon1_MouseDoubleClick_1(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            SetVisibleAlloud = true;
            if (this.Visible)
                this.Activate();
            this.Show();
            this.Activate();
        }
        private void DebugForm_VisibleChanged(object sender, EventArgs e)
        {
            if (false == this.SetVisibleAlloud)
            {
            }
        }
        /// <summary>
        /// Gives the per-slave temporary folder: the temp path, then OperatorProtocol, then the
        /// slave id. ApplicationData is used only when GetTempPath throws. With no slave id the
        /// result is the OperatorProtocol folder itself.
        /// </summary>
        public string GetMyFolder()
        {
            // папку корень, кандидат пути - это "AppData\Local\Temp" пользователя под которым запущен IDK клиент.
            // если нет, то берем системную папку
            string rootFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            try
            {
                rootFolder = System.IO.Path.GetTempPath();
            }
            catch { };
            string targetFolder = System.IO.Path.Combine(rootFolder, "OperatorProtocol");
            return System.IO.Path.Combine(targetFolder, GetIdOfSlave());
        }

        /// <summary>
        /// The file lies beside the per-slave folder, not inside it, so when a slave id is given
        /// the clearFolder call at startup does not remove it.
        /// </summary>
        public string GetUnfinishedWorkPath()
        {
            // папку корень, кандидат пути - это "AppData\Local\Temp" пользователя под которым запущен IDK клиент.
            // если нет, то берем системную папку
            string rootFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            try
            {
                rootFolder = System.IO.Path.GetTempPath();
            }
            catch { };
            string targetFolder = System.IO.Path.Combine(rootFolder, "OperatorProtocol");

            return System.IO.Path.Combine(targetFolder, "UnfinishedWork_" + GetIdOfSlave() + ".txt");
        }
        /// <summary>
        /// Runs when the form is really closed, such as after a send error; the title-bar close
        /// only hides it.
        /// </summary>
        private void DebugForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            _connector.Disconnect();
        }
        /// <summary>
        /// Sends two reacts to the configured map: one to activate the object and one to bring the
        /// map to the front. Format slot {1} is filled with an empty string and not used. For map 2
        /// on machine WS1 with CAM 5 the first react is
        /// "MAP|2|ACTIVATE_OBJECT|__slave_id&lt;WS1.2&gt;,obj_type&lt;CAM&gt;,obj_id&lt;5&gt;".
        /// </summary>
        public void ShowObjectOnMap(string ObjType, string ObjId)
        {
            string map_id = Get_map_id();
            string slave_id = System.Environment.MachineName;
            string react = string.Format("MAP|{0}|ACTIVATE_OBJECT|__slave_id<{2}.{0}>,obj_type<{3}>,obj_id<{4}>",
                map_id,
                string.Empty,
                slave_id,
                ObjType,
                ObjId
                );
            DoReact(react);
            react = string.Format("MAP|{0}|SET_FOREGROUND|__slave_id<{2}.{0}>",
                map_id,
                string.Empty,
                slave_id
                );
            DoReact(react);
        }
        /// <summary>
        /// Maps an IP address to camera ids gathered from related_cams on every SETUP; entries are
        /// merged and never cleared.
        /// </summary>
        private Dictionary<string, SortedSet<string>> m_allRelatedCamIds = new Dictionary<string, SortedSet<string>>();
        /// <summary>
        /// Returns the stored set itself, so changing it changes the map. An unknown address gives
        /// a new empty set.
        /// </summary>
        public SortedSet<string> GetRelatedCamIds(string ipAddress)
        {
            SortedSet<string> relatedCamIds;
            if (m_allRelatedCamIds.TryGetValue(ipAddress, out relatedCamIds))
            {
                return relatedCamIds;
            }
            return new SortedSet<string>();
        }

        /// <summary>
        /// Hands the update message to the setup message's CopyParams, so later reads such as
        /// GetNextCamAn go through m_setup_msg.
        /// </summary>
        private void updateAnCamera(DRAREREX.Misc.Msg react)
        {
            m_setup_msg.CopyParams(react);
        }

        /// <summary>
        /// Casts each element of the JSON array to a string; the sorted set drops repeated ids.
        /// </summary>
        private SortedSet<string> parseCamIdsFromJson(dynamic camIdsJson)
        {
            SortedSet<string> camIds = new SortedSet<string>();
            foreach (dynamic id in camIdsJson)
            {
                string idData = (string)id;
                camIds.Add(idData);
            }

            return camIds;
        }

        private void addRelatedCamsInfo(string relatedCamsInfo)
        {
            if (!string.IsNullOrEmpty(relatedCamsInfo))
            {
                dynamic json = JsonConvert.DeserializeObject(relatedCamsInfo);
                foreach (var item in json["related-cams"])
                {
                    var ipAddress = item["ip-address"].ToString();
                    var camIds = parseCamIdsFromJson(item["cams"]);
                    SortedSet<string> camIdsUpdate;
                    if (m_allRelatedCamIds.TryGetValue(ipAddress, out camIdsUpdate))
                    {
                        camIdsUpdate.UnionWith(camIds);
                    }
                    else
                    {
                        m_allRelatedCamIds.Add(ipAddress, camIds);
                    }
                }
            }
        }
    }
}
