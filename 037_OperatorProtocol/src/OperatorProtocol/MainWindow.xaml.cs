/*
 * Runs the operator's alarm list. Alarm controls are added to a wrap panel, either directly or
 * under folder headers for the chosen grouping, and are ordered by filter priority and start time.
 * The oldest alarms are trimmed once the debug form's Deep limit is reached, and alarms are
 * removed or marked by request id or object. The list is written to a file on close and replayed
 * at the next load. Settings come from the debug form's static setup message: OnSetup turns them
 * into filters that drive priority, password, help and parameter lookups. A Win32 hook maps a
 * custom exit message and key-down messages to closing the window and to configured shortcuts.
 */
using System.IO;

namespace OperatorProtocol
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Documents;
    using System.Windows.Input;
    using System.Windows.Media;
    using System.Runtime.Serialization.Json;
    using System.Windows.Interop;
    using System.Windows.Threading;
    using DRAREREX.Misc;
    using System.ComponentModel;
    using NorviVio.Framework.Utility.Logging;
    using OperatorProtocol.Properties;
    using System.Data.EntityClient;
    using System.Data.SqlClient;
    using System.Windows.Media.Effects;
    using Microsoft.Win32;

    ///<summary>
    ///MainWindow
    ///</summary>
	public partial class MainWindow : Window
	{
        /// <summary>
        /// Win32 window style bits. WS_CAPTION combines border and dialog frame, and
        /// SetWindowCaption adds or strips it together with the system menu bit.
        /// </summary>
        public static int WS_BORDER = 0x00800000;
        public static int WS_DLGFRAME = 0x00400000; 
        public static int WS_CAPTION = WS_BORDER | WS_DLGFRAME;

        /// <summary>
        /// Custom window message number compared in WndProc; receiving it runs DoClose. The other
        /// two are the Win32 key-down and system-key-down messages.
        /// </summary>
        public static int WM_EXIT = 3024;
        public static int WM_KEYDOWN = 0x0100;
        public static int WM_SYSKEYDOWN = 0x0104;

        internal static Log4NetRollingFile Log
        {
            get { return App.Log; }
        }

        /// <summary>
        /// Created in the constructor before InitializeComponent. It holds the setup message, the
        /// person list and messaging, and many methods here simply delegate to it.
        /// </summary>
        protected DebugForm m_DebugForm = null;
        /// <summary>
        /// Live video windows keyed by camera address, or by "Next_" plus a gateway address, so
        /// each key gets at most one window.
        /// </summary>
        private Dictionary<string, VideoForm> m_VideoForms = null;
        /// <summary>
        /// One-second timer started in the constructor. Each alarm added by AddAlarm subscribes its
        /// UpdateStatus to Tick, and removeElementFromStackPanel unsubscribes it.
        /// </summary>
        private readonly DispatcherTimer _timer = new DispatcherTimer();
        public static Dictionary<string, string> m_dicButtonRename = new Dictionary<string, string>();
        /// <summary>
        /// Panel that holds alarm controls and folder headers; it is replaced only through the
        /// stackPanel1 setter.
        /// </summary>
        private Panel m_stackPanel1 = new WrapPanel();
        /// <summary>
        /// Filters rebuilt by OnSetup and scanned in list order by GetPriority, IsPasswordNeed,
        /// GetParamFilter and GetBestParamFilter.
        /// </summary>
        public List<ParamFilter> m_FilterParams = new List<ParamFilter>();
        /// <summary>
        /// One folder header per grouping key, filled only when a grouping mode is active;
        /// removeElementFromStackPanel drops folders that become empty.
        /// </summary>
        private Dictionary<string, FolderUserControl> m_folders = new Dictionary<string, FolderUserControl>();
        /// <summary>
        /// Current grouping mode, compared against combo-box item names in DoAddAlarm and changed
        /// by OnChangeGrouping.
        /// </summary>
        private string m_uid_type = "comboBoxGroup_default";
        /// <summary>
        /// Seconds subtracted from an event time before archive video is opened; read from the
        /// registry in the constructor.
        /// </summary>
        public static int ArchShift = 0;

        #region buttons
        
        /// <summary>
        /// Response action names, used as keys into _dictActToImage.
        /// </summary>
        readonly static public string RESPONSE_ALARM = "RESPONSE_ALARM";
        readonly static public string RESPONSE_SUSPECT = "RESPONSE_SUSPECT";
        readonly static public string RESPONSE_FALSE = "RESPONSE_FALSE";
        readonly static public string RESPONSE_SKIP   = "RESPONSE_SKIP";
        readonly static public string RESPONSE_ESCALATE = "RESPONSE_ESCALATE";

        private static Dictionary<string, string> _dictActToImage = new Dictionary<string, string>
        {
            { RESPONSE_ALARM,    "1alarmBitmap.png" }
          , { RESPONSE_SUSPECT , "2suspBitmap.png" }
          , { RESPONSE_SKIP ,    "3skipBitmap.png" }
          , { RESPONSE_FALSE ,   "4falseBitmap.png" }
          , { RESPONSE_ESCALATE, "5escalateBitmap.png" }
        };
        
        /// <summary>
        /// Returns the live dictionary rather than a copy, so a caller that edits it changes what
        /// GetIconNameFromAction returns.
        /// </summary>
        public static Dictionary<string, string> Get_dictActToImage()
        {
            return _dictActToImage;
        }

        /// <summary>
        /// Builds a pack URI for the action's icon: RESPONSE_SKIP gives
        /// "/OperatorProtocol;component/3skipBitmap.png", and an unknown action gives an empty
        /// string.
        /// </summary>
        public string GetIconNameFromAction(string action)
        {
            string imageName = null;

            if(_dictActToImage.TryGetValue(action, out imageName))
                return "/OperatorProtocol;component/" + imageName;
            else
                return string.Empty;
        }
        #endregion

        /// <summary>
        /// Each value packs two 16-bit words. shortcutKey_Click compares the high word with the
        /// key-down wParam and reads HOTKEYF modifier flags from the low word, assuming
        /// little-endian byte order for BitConverter.
        /// </summary>
        public Dictionary<string, uint> m_short_cuts = new Dictionary<string, UInt32>();

        #region WND_LAYOUT

        /// <summary>
        /// Keeps every folder header as wide as the panel whenever the panel resizes.
        /// </summary>
        private void stackPanel1_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            UpdateFolderWidth(e.NewSize.Width);
        }

        void UpdateFolderWidth(double width)
        {
            foreach (KeyValuePair<string, FolderUserControl> pair in m_folders)
            {
                pair.Value.Width = width;
            }
        }

        /// <summary>
        /// The setter puts the new panel into the scroll viewer and hooks its SizeChanged, so
        /// folder widths follow the panel.
        /// </summary>
        public Panel stackPanel1
        {
            get { return m_stackPanel1; }
            set {
                m_stackPanel1 = value;
                this.ScrollViewer1.Content = m_stackPanel1;
                m_stackPanel1.SizeChanged += new SizeChangedEventHandler(stackPanel1_SizeChanged);
            }
        }
        #endregion

        /// <summary>
        /// EnsureHandle creates the HWND even before the window is shown, so the hook is in place
        /// early. The debug form, which the constructor hid, is shown only after the hook is added.
        /// </summary>
        private void Window_Initialized(Object sender, EventArgs e)
        {
            m_MyHandle = new System.Windows.Interop.WindowInteropHelper(this).EnsureHandle();
            var src = HwndSource.FromHwnd(m_MyHandle);
            src.AddHook(WndProc);

            m_DebugForm.Show();
        }

        /// <summary>
        /// Static reference to the most recently constructed window, set in the constructor.
        /// </summary>
        public static MainWindow me { get; set; }

        public MainWindow()
        {
            Log.WriteInfo();
            m_VideoForms = new Dictionary<string, VideoForm>();

            m_DebugForm = new DebugForm(this);
            InitializeComponent();

            // it seems like debug form must load Msg before main window
            // so if user change language settings every opened window (for ex. csetup) remain old content
            m_DebugForm.Hide();

            // Started with no handlers; alarm controls attach to it later in AddAlarm.
            _timer.Interval = TimeSpan.FromMilliseconds(1000);
            _timer.Start();
            m_scroll_timer.Interval = new System.TimeSpan(0, 0, 0, 0, 500); // миллисекунды
            // Timer_Tick snaps the scroll position once scrolling has paused for this interval.
            m_scroll_timer.Tick += new EventHandler(Timer_Tick);

            me = this;

            try
            {
                // Reads ArchShift with "0" as the default and writes it back, so the registry
                // value exists afterwards. Any exception is swallowed and ArchShift keeps whatever
                // value it already had.
                ArchShift = Convert.ToInt32(DRAREREXRegInfo.GetValueUsingFullPath(MyRegPath, "ArchShift", "0", false, RegistryView.Registry32));
                DRAREREXRegInfo.SetValueUsingFullPath(MyRegPath, "ArchShift", ArchShift.ToString(), false, null, RegistryView.Registry32, RegistryHive.LocalMachine);
            }
            catch (Exception) { }
            // Assigned after InitializeComponent because the setter uses ScrollViewer1.
            stackPanel1 = new WrapPanel();
        }


        /// <summary>
        /// Closes every cached video window and empties the cache, so the next GetVideoForm call
        /// builds a fresh window.
        /// </summary>
        public void OnDeleteOrDisable()
        {
            foreach (var item in m_VideoForms)
            {
                item.Value.Close();
            }

            m_VideoForms.Clear();
        }


        #region BTN_CLICK

        

        /// <summary>
        /// Union of all monitor bounds as reported by WinForms. Monitors at (0,0,1920,1080) and
        /// (1920,0,1280,1024) give (0,0,3200,1080).
        /// </summary>
        private static Rect GetDesktopRect()
        {
            var rec = System.Windows.Forms.Screen.AllScreens.Select(screen => screen.Bounds)
                                           .Aggregate(System.Drawing.Rectangle.Union);
            var r = new Rect(rec.Left, rec.Top, rec.Width, rec.Height);
            return r;
        }

        public string GetUserId()
        {
            return m_DebugForm.UserId;
        }
        public string GetPersonNameById(string id)
        {
            return m_DebugForm.GetPersonNameById(id);
        }

        /// <summary>
        /// Reverse lookup in the debug form's dictionary keyed by hash; a missing key gives an
        /// empty string.
        /// </summary>
        public string GetUserByMD5(string md5_in)
        {
            String res = String.Empty;
            if (m_DebugForm.m_DicPersonToMd5.TryGetValue(md5_in, out res))
                return res;
            else
                return String.Empty;
        }

        /// <summary>
        /// Reads "REGION.&lt;id&gt;", splits it into ';' entries and keeps the first ':' field of
        /// each. "A:1;B:2" gives " " + responsible + ":\nA\nB\n", and when no names are found the
        /// result is an empty string.
        /// </summary>
        public static string GetRegionInfo(String region_id)
        {
            String resultString = String.Empty;
            String[] users = DebugForm.m_setup_msg.GetParam("REGION." + region_id).Split(';');
            foreach (String user in users)
            {
                String[] userColum = user.Split(':');
                if (userColum.Length > 0 && !string.IsNullOrEmpty(userColum[0]))
                {
                    resultString += userColum[0] + "\n";
                }
            }

            if (string.IsNullOrEmpty(resultString))
                return String.Empty;
            else
                return " " + OperatorProtocol.Properties.Resources.responsible + ":\n" + resultString;
        }

        public String GetCamIp(String cam_id)
        {
            string cam_ip_addr = DebugForm.m_setup_msg.GetParam("CAM." + cam_id);
            return cam_ip_addr;
        }

        /// <summary>
        /// A camera with a next-camera identifier is keyed by "Next_" plus its gateway address
        /// instead of its own address. A window is created and shown only the first time a key is
        /// seen; later calls return the same window without showing it again.
        /// </summary>
        public VideoForm GetVideoForm(String cam_id)
        {
            string cam_ip_addr = GetCamIp(cam_id);
            string next_cam_an = m_DebugForm.GetNextCamAn(cam_id);
            if (!string.IsNullOrEmpty(next_cam_an))
            {
                cam_ip_addr = "Next_" + m_DebugForm.GetNextIpAddress(m_DebugForm.GetNextGateIdByCamId(cam_id));
            }
            if (!m_VideoForms.ContainsKey(cam_ip_addr))
            {
                VideoForm formStream = new VideoForm(cam_ip_addr, m_DebugForm);
                formStream.m_b_Next = !string.IsNullOrEmpty(next_cam_an);
                m_VideoForms[cam_ip_addr] = formStream;
                formStream.Show();
            }

            return m_VideoForms[cam_ip_addr];
        }

        public DebugForm GetDebugForm()
        {
            return m_DebugForm;
        }


        public string[] GetUnderCam(string objtype, string objid)
        {
            return m_DebugForm.GetLinkedCam(objtype, objid);
        }

        /// <summary>
        /// The first filter in list order wins, not the most specific one. objtype must match
        /// exactly, while an empty objid or action acts as a wildcard. With
        /// [(door,"","",5),(door,"7","",9)], door 7 gets 5; with no match the result is 0.
        /// </summary>
        public int GetPriority(String objtype, String objid, String action)
        {
            foreach (ParamFilter filt in m_FilterParams)
            {
                if (filt.objtype == objtype)
                {
                    if (filt.objid == string.Empty || filt.objid == objid)
                    {
                        if (filt.action == string.Empty || filt.action == action)
                        {
                            return filt.priority;
                        }
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Returns false when no person has a stored hash, before any other check. The global
        /// request_pass flag then forces true; otherwise the first matching filter decides.
        /// </summary>
        public bool IsPasswordNeed(String objtype, String objid, String action)
        {
            if (m_DebugForm.m_DicPersonToMd5.Count <= 0)
                return false;

            if (DebugForm.m_setup_msg.GetParamAsBool("request_pass"))
				return true;
			
			foreach (ParamFilter filt in m_FilterParams)
            {
                if (filt.objtype == objtype)
                {
                    if (filt.objid == string.Empty || filt.objid == objid)
                    {
                        if (filt.action == string.Empty || filt.action == action)
                        {
                            return filt.request_pass != 0;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Merges param_to_name from every matching filter. A duplicate key makes Add throw; the
        /// catch keeps the earlier value but skips the rest of that filter's entries.
        /// </summary>
        public Dictionary<string, string> GetParamFilter(String objtype, String objid, String action)
        {
            Dictionary<string, string> ret = new Dictionary<string, string>();
            foreach (ParamFilter filt in m_FilterParams)
            {
                if (filt.objtype == objtype)
                {
                    if (filt.objid == string.Empty || filt.objid == objid)
                    {
                        if (filt.action == string.Empty || filt.action == action)
                        {
                            try
                            {
                                foreach (KeyValuePair<string, string> item in filt.param_to_name)
                                {
                                    ret.Add(item.Key, item.Value);
                                }
                            }
                            catch (Exception )
                            {
                            }
                        }
                    }
                }
            }
            return ret;
        }
        /// <summary>
        /// Set by OnSetup when any filter has a positive priority. It switches DoAddAlarm to
        /// priority-number ordering.
        /// </summary>
        public bool IsNumberFilter { get; set; }

        /// <summary>
        /// Rebuilds the filters from indexed "OBJS.*.&lt;i&gt;" parameters, then refreshes the
        /// button panel, every alarm control and the panel item size.
        /// </summary>
        public void OnSetup()
        {
            m_FilterParams.Clear();
            Msg msg = DebugForm.m_setup_msg;
            int param_count = msg.GetParamAsInt32("OBJS.param_dic.count");
            IsNumberFilter = false;
            for (int i = 0; i < param_count; ++i)
            {
                ParamFilter filt = new ParamFilter();
                filt.objid = msg.GetParam("OBJS.objid." + i.ToString());
                filt.objtype = msg.GetParam("OBJS.objtype." + i.ToString());
                filt.action = msg.GetParam("OBJS.action." + i.ToString());
                filt.help = msg.GetParam("OBJS.help." + i.ToString());
                filt.request_pass = msg.GetParamAsInt32("OBJS.request_pass." + i.ToString());
                String val = msg.GetParam("OBJS.param_dic." + i.ToString());
                // param_dic entries are separated by '.' and each entry holds "key;name".
                // "zone;Zone.time;Time" gives zone→Zone and time→Time. Entries without exactly one
                // ';' are ignored, and duplicate keys are dropped by the catch.
                String[] splitted = val.Split('.');

                String check_list = msg.GetParam("OBJS.check_list." + i.ToString());
                filt.check_list = check_list.Split(new char[] {';'}, StringSplitOptions.RemoveEmptyEntries);

                for (int j = 0; j < splitted.Length; j++)
                {
                    String[] splitted2 = splitted[j].Split(';');
                    if (splitted2.Length == 2)
                    {
                        try
                        {
                            filt.param_to_name.Add(splitted2[0], splitted2[1]);
                        }
                        catch (Exception )
                        {
                        }
                    }
                }
                filt.priority = msg.GetParamAsInt32("OBJS.priority." + i.ToString());
                if (filt.priority > 0 )
                {
                    IsNumberFilter = true;
                }
                m_FilterParams.Add(filt);
            }

            OpcItemControlPanel1.UpdateBtnVisibility();
            // With all-empty arguments, getElementsWithObjType returns every alarm control ordered
            // by start time, so each one re-applies the new setup.
            List<OPItemControl> items_to_del = getElementsWithObjType(String.Empty, String.Empty, string.Empty, string.Empty).ToList();
            foreach (OPItemControl ctrl in items_to_del)
            {
                ctrl.UpdateOnFly();
            }

            WrapPanel wt = stackPanel1 as WrapPanel;
            if (wt != null)
            {
                // In wide mode each item takes the whole viewport; otherwise NaN lets every item
                // size itself.
                if (show_wide)
                {
                    Rect rect = new Rect(ScrollViewer1.HorizontalOffset, ScrollViewer1.VerticalOffset, ScrollViewer1.ViewportWidth, ScrollViewer1.ViewportHeight);
                    wt.ItemWidth = rect.Width;
                    wt.ItemHeight = rect.Height;
                }
                else
                {
                    wt.ItemWidth = Double.NaN;
                    wt.ItemHeight = Double.NaN;
                }
            }
            
        }
        public Msg GetSetup()
        {
            return DebugForm.m_setup_msg;
        }

        private Rect GetRectOfElement(OPItemControl focusedControl)
        {
            return Rect.Empty;
        }

        #endregion

        /// <summary>
        /// Creates the folder header the first time a key appears, appends it to the panel and
        /// styles it through OnAddItem. Returns the index just after the header so the control is
        /// inserted under it: a header at index 3 gives 4.
        /// </summary>
        private int AddItemAndFolder(string key, string title, OPItemControl ctrl)
        {
            FolderUserControl folderUC;
            if (!m_folders.TryGetValue(key, out folderUC))
            {
                folderUC = new FolderUserControl();
                folderUC.FolderTitle = title;
                m_folders[key] = folderUC;
                stackPanel1.Children.Add(folderUC);
                OnAddItem(folderUC);
            }

            folderUC.AddChildToFolder(ctrl);
            int index = stackPanel1.Children.IndexOf(folderUC);
            return index + 1;
        }

        #region ADD_ALARM

        /// <summary>
        /// Non-alarm items are ignored. Priority ordering proposes an index, and a grouping mode
        /// overrides it with a slot under its folder. Without an index the control is appended when
        /// AddToEnd is set and otherwise put first.
        /// </summary>
        protected void DoAddAlarm(SelectableUserControl item_in)
        {
            OPItemControl ctrl = item_in as OPItemControl;
            if (ctrl == null) return;

            int insertIndex = -1;

            if (IsNumberFilter || m_DebugForm.sort_by_priority)
                insertIndex = getElementsWithPriorityNumber(ctrl);



            if (m_uid_type == "comboBoxGroup_default")
            {
                ctrl.Visibility = Visibility.Visible;
            }

            if (m_uid_type == "comboBoxGroup_groupByRegion")
            {
                insertIndex = AddItemAndFolder(ctrl.region_id, OperatorProtocol.Properties.Resources.groupByRegion + "/" + ctrl.LabelRegion.Text, ctrl);
            }

            if (m_uid_type == "comboBoxGroup_groupByEvent")
            {
                insertIndex = AddItemAndFolder(ctrl.objaction, OperatorProtocol.Properties.Resources.groupByEvent + "/" + ctrl.LabelAction.Text, ctrl);
            }

            if (m_uid_type == "comboBoxGroup_groupByObject")
            {
                insertIndex = AddItemAndFolder(ctrl.ObjType + ctrl.ObjId, OperatorProtocol.Properties.Resources.groupByObject + "/" + ctrl.labelObjName.Text, ctrl);
            }

            if (insertIndex >= 0)
            {
                // если не 0, то ставим на позицию какую хотим
                stackPanel1.Children.Insert(insertIndex, ctrl);
            }
            else if(m_DebugForm.AddToEnd)
                stackPanel1.Children.Add(ctrl);
                else
                // если 0, то в начало
                stackPanel1.Children.Insert(0, ctrl);

            OnAddItem(ctrl);
        }

        /// <summary>
        /// A checked CheckView gives the compact view: height 45 with the image grid collapsed;
        /// otherwise the height is 180. Folder headers are always 45 high and ten units narrower
        /// than the window.
        /// </summary>
        public void OnAddItem(SelectableUserControl item_in)
        {
            Visibility visibility = System.Windows.Visibility.Visible;
            if (OpcItemControlPanel1.CheckView.IsChecked == true)
            {
                visibility = System.Windows.Visibility.Collapsed;
                item_in.Height = 45;
            }
            else
                item_in.Height = 180;
                

            FolderUserControl folder = item_in as FolderUserControl;
            if (folder != null)
            {
                folder.Height = 45;
                folder.Width = this.Width - 10;
            }
            OPItemControl ctrl = item_in as OPItemControl;
            if (ctrl != null)
            {
                ctrl.ImageGrid1.Visibility = visibility;
            }
            
            IItemView alarm = item_in as IItemView;
            if (alarm != null)
            {
                alarm.SetSimpleView(visibility == Visibility.Collapsed);
            }
        }

        /// <summary>
        /// Collects only alarm controls, oldest first, then clears selection, panel and folders and
        /// adds each control back. Folders for the new mode are recreated on the way.
        /// </summary>
        public void OnChangeGrouping(string uid_type)
        {
            m_uid_type = uid_type;

            List<OPItemControl> ctrls = stackPanel1.Children.OfType<OPItemControl>().OrderBy(t => t.TimeStart).ToList(); 

            SelectableUserControl.ClearSelected();
            stackPanel1.Children.Clear();
            m_folders.Clear();

            foreach (OPItemControl ctrl in ctrls)
            {
                DoAddAlarm(ctrl);
            }
            
        }

        /// <summary>
        /// Sets the preview size, remembers where selected items sit, trims the oldest alarms down
        /// to the limit, adds the new control and then moves the remembered items back to their old
        /// positions.
        /// </summary>
        public void AddAlarm(OPItemControl ctrl)
        {
            if (show_wide)
            {
                ctrl.imagePreview.MaxWidth = Double.PositiveInfinity;
                ctrl.imagePreview.MaxHeight = Double.PositiveInfinity;
            }
            else
            {
                // выбрал экмпирическим путем
                ctrl.imagePreview.MaxWidth = 170;
                ctrl.imagePreview.MaxHeight = 150;
            }
            HashSet<SelectableUserControl> selectedItems = SelectableUserControl.GetSelected();
            
            List<SelectableUserControl> selected = new List<SelectableUserControl>();
            //ищем индексы в стек паннелс всему, что выделено и было добавлено
            if (m_uid_type == "comboBoxGroup_default")
            {
                foreach (SelectableUserControl item in selectedItems)
                {
                    if (item.IsSelectedItem)
                    {
                        selected.Add(item);
                        item.temp_index = stackPanel1.Children.IndexOf(item);
                    }
                }
            }

            //если превышает максимальное число, то в конец добавлять какой смысл
            //ищем самый старый и удаляем
            if (stackPanel1.Children.Count > 0)
            {
                // Children include folder headers. Oldest alarms are removed until the count is
                // below Deep, so the count is at most Deep after the add: with Deep 50 and 50
                // children, one is removed and the new one brings it back to 50. If only headers
                // remain, First throws and the loop stops.
                while (true)
                {
                    if (stackPanel1.Children.Count < m_DebugForm.Deep) break;

                    OPItemControl oldest = null;
                    try
                    {
                        oldest = stackPanel1.Children.OfType<OPItemControl>().OrderBy(t => t.TimeStart).First();
                    }
                    catch (Exception ex)
                    {
                        Log.Error(ex, "stackPanel1.Children.OfType");
                        break;
                    }

                    removeElementFromStackPanel(oldest);
                    // A removed item must not be moved back afterwards.
                    selected.Remove(oldest);
                }
            }
            // The status refresh is subscribed before insertion and undone in
            // removeElementFromStackPanel.
            _timer.Tick += new EventHandler(ctrl.UpdateStatus);

            DoAddAlarm(ctrl);

            //расставляем индексы элементов стек паннелс, которые были добавлены ранее
            for (int i = 0; i < selected.Count; i++)
            {
                SelectableUserControl item = selected[i];
                if (item.temp_index < 0 || item.temp_index > stackPanel1.Children.Count) continue;
                stackPanel1.Children.Remove(item);
                stackPanel1.Children.Insert(item.temp_index, item);
            }
            selected.Clear();
        
            if (m_DebugForm.autoswitch)
            {
                // выбираем вкладку TabItem1 (ту, на которой отображаются обращения АЦС оператора) или чёт такое
                if (tabControl1.SelectedIndex != 0)
                {
                    tabControl1.SelectedIndex = 0;
                    ctrl.BringIntoView();
                }
            }
            if (auto_activate_last)
            {
                ctrl.SetSelection();
            }
        }

        /// <summary>
        /// Sorts existing alarms by priority number, by priority, or both, depending on the two
        /// flags, then by start time in the direction AddToEnd implies. It walks until the first
        /// item that should come after the new one. Returns -1 when neither flag is set, and 0 when
        /// no item precedes it.
        /// </summary>
        private int getElementsWithPriorityNumber(OPItemControl element2add)
        {
            OPItemControl.EventPriority priority = element2add.priority;
            int priority_number = element2add.priority_number;
            OPItemControl founded = null;

            IOrderedEnumerable<OPItemControl> items = null;

            if (IsNumberFilter && m_DebugForm.sort_by_priority)
                items = stackPanel1.Children.OfType<OPItemControl>().
                                                         OrderBy(t => t.priority_number).
                                                         ThenBy(t => t.priority);
            else
            if (IsNumberFilter && !m_DebugForm.sort_by_priority)
                items = stackPanel1.Children.OfType<OPItemControl>().
                                                         OrderBy(t => t.priority_number);
            else 
            if (!IsNumberFilter && m_DebugForm.sort_by_priority)
                items = stackPanel1.Children.OfType<OPItemControl>().
                                                         OrderBy(t => t.priority);


            if (items == null)
                return -1;

            if (m_DebugForm.AddToEnd)
                items = items.ThenBy(t => t.TimeStart);
            else
                items = items.ThenByDescending(t => t.TimeStart);

            // With only number ordering and AddToEnd, existing numbers [1,1,3] and a new 2 stop at
            // the 3. founded becomes the second 1, and the result is its panel index plus one.
            foreach (OPItemControl item in items)
            {
                if (m_DebugForm.sort_by_priority)
                {
                    //одинаковый приоритет для элементов с номером приоритета
                    if (IsNumberFilter && item.priority_number == priority_number)
                    {
                        if (item.priority > priority)
                            break;
                    }
                    else if (item.priority_number > priority_number)
                        break;
                }
                else
                    if (IsNumberFilter)
                        if (item.priority_number > priority_number)
                            break;
                
                founded = item;
            }


            if (founded != null)
                if (m_DebugForm.AddToEnd)
                return stackPanel1.Children.IndexOf(founded) + 1;
                else
                    return stackPanel1.Children.IndexOf(founded);

            return 0;


        }

        private int getElementsWith(OPItemControl element2add)
        {
            OPItemControl.EventPriority prior = element2add.priority;

            OPItemControl founded = null;
            IEnumerable<OPItemControl> founded_l = stackPanel1.Children.OfType<OPItemControl>().
                Where(t => t.priority == prior && t.priority_number == 0);
            if (founded_l.Count() > 0)
            {
                if (m_DebugForm.AddToEnd)
                {
                    founded = founded_l.Last();
                    return stackPanel1.Children.IndexOf(founded) + 1;
                }
                else
                {
                    founded = founded_l.First();
                    return stackPanel1.Children.IndexOf(founded);
                }
            }


            founded_l = stackPanel1.Children.OfType<OPItemControl>().
                Where(t => t.priority < prior && t.priority_number == 0 );
            if (founded_l.Count() > 0)
            {
                founded = founded_l.Last();
                return stackPanel1.Children.IndexOf(founded) + 1;
            }
            
            founded_l = stackPanel1.Children.OfType<OPItemControl>().
                Where(t => t.priority > prior && t.priority_number == 0 );
            if (founded_l.Count() > 0)
                founded = founded_l.First();

            if (founded != null)
                return stackPanel1.Children.IndexOf(founded);

            return -1;
        }
        #endregion

        /// <summary>
        /// Walks up the visual tree recursively and returns the nearest ancestor that is an alarm
        /// control, or null at the root. The starting element itself is never returned.
        /// </summary>
        public static OPItemControl TryFindParent(DependencyObject child)
        {
            System.Windows.DependencyObject parent = System.Windows.Media.VisualTreeHelper.GetParent(child);

            if (parent == null) return null;

            OPItemControl parentCtrl = parent as OPItemControl;
            if (parentCtrl != null)
            {
                return parentCtrl;
            }
            else
            {
                return TryFindParent(parent);
            }
        }

        /// <summary>
        /// A new delegate with the same target and method compares equal to the one added in
        /// AddAlarm, so this unsubscribe works.
        /// </summary>
        private void removeElementFromStackPanel(OPItemControl ctrl)
        {
            _timer.Tick -= new EventHandler(ctrl.UpdateStatus);
            // Clears keyboard focus so it is not left on a control that is leaving the tree.
            if (ctrl == System.Windows.Input.Keyboard.FocusedElement)
                System.Windows.Input.Keyboard.Focus(null);
            stackPanel1.Children.Remove(ctrl);
            ctrl.DoRemoveSelection();
            SelectableUserControl.SetEnabled();

            // Empty folders are collected first because m_folders cannot change while it is being
            // enumerated.
            Dictionary<string, FolderUserControl> remove_folders = new Dictionary<string, FolderUserControl>();


            foreach (KeyValuePair<string, FolderUserControl> pair in m_folders)
            {
                int childrenCount = pair.Value.RemoveChildFromFolder(ctrl);

                if (childrenCount == 0)
                    remove_folders[pair.Key] = pair.Value;
            }

            foreach (KeyValuePair<string, FolderUserControl> pair in remove_folders)
            {
                stackPanel1.Children.Remove(pair.Value);
                m_folders.Remove(pair.Key);
            }
        }

        /// <summary>
        /// Lazy query, so it is evaluated again on each enumeration.
        /// </summary>
        private IEnumerable<OPItemControl> getElementsWithId(String id)
        {
            return stackPanel1.Children.OfType<OPItemControl>().Where(t => t.RequestId == id);
        }

        /// <summary>
        /// An empty objtype, objid or objaction matches any value. "last" keeps only the newest
        /// match by start time, and "first" only the oldest. The result is lazy, so callers that
        /// remove items take ToList first.
        /// </summary>
        private IEnumerable<OPItemControl> getElementsWithObjType(String objtype, String objid, string options, string objaction)
        {
            IEnumerable<OPItemControl> elements = null;
            if (objtype == string.Empty)
            {
                elements = stackPanel1.Children.OfType<OPItemControl>().OrderBy(t => t.TimeStart);
            }
            else
            {
                elements = stackPanel1.Children.OfType<OPItemControl>().Where(t => t.ObjType == objtype).OrderBy(t => t.TimeStart);
            }

            if (objid != string.Empty)
                elements = elements.Where(t => t.ObjId == objid);

            if (objaction != string.Empty)
                elements = elements.Where(t => t.objaction == objaction);

            if (options == "last")
                elements = elements.OrderByDescending(t => t.TimeStart).Take(1);

            if(options == "first")
                elements = elements.Take(1);

            return elements;
        }

        public void SetTitles(Msg msg)
        {
            IEnumerable<OPItemControl> result = getElementsWithId(msg.GetParam("request_id"));
            foreach (OPItemControl ctrl in result)
            {
                ctrl.SetTitles(msg);
            }
        }

        /// <summary>
        /// Hands the file to every control with this request id. When no control has that id, the
        /// file is deleted instead, and a failed delete is only logged.
        /// </summary>
        public void AddAlarmResponse(Msg msg)
        {
            String file = msg.GetParam("file");
            IEnumerable<OPItemControl> result = getElementsWithId(msg.GetParam("request_id"));
            foreach (OPItemControl ctrl in result)
                ctrl.AddAlarmResponse(file, msg.GetParam("cam_id"));

            if (result.Count() <= 0)
            {
                try
                {
                    if (File.Exists(file))
                    {
                        File.Delete(file);
                    }
                }
                catch (Exception ex)
                {
                    Log.Error("FileDelete1" + ex.Message);
                }
            }
        }

        /// <summary>
        /// Escalated alarms are marked only by messages flagged local; the next method applies the
        /// same rule to removal.
        /// </summary>
        public void MarkAsResponsed(Msg msg)
        {
            List<OPItemControl> items = getElementsWithId(msg.GetParam("request_id")).ToList();

            foreach (OPItemControl item in items)
            {
                if (item.GetSrcReact().GetParamAsBool("escalated") && !msg.GetParamAsBool("local"))
                {   // local=false
                    continue;
                }
                item.MarkResponsedAt(msg.GetParam("po_name"));
            }
        }

        public void RemoveAlarmResponse(Msg msg)
        {
            List<OPItemControl> items = getElementsWithId(msg.GetParam("request_id")).ToList();

            foreach (OPItemControl ctrl in items)
            {
                if (ctrl.GetSrcReact().GetParamAsBool("escalated") && !msg.GetParamAsBool("local"))
                {   // local=false
                    continue;
                }
                removeElementFromStackPanel(ctrl);
            }
        }

        public void DelAlarm(Msg msg)
        {
            List<OPItemControl> items_to_del = getElementsWithObjType(msg.GetParam("objtype"), msg.GetParam("objid"), msg.GetParam("options"), msg.GetParam("objaction")).ToList();
            foreach (OPItemControl ctrl in items_to_del)
            {
                removeElementFromStackPanel(ctrl);
            }
        }
        /// <summary>
        /// Hide rules built by HideButton. Each rule names an object type, id, action and button
        /// type, and empty fields act as wildcards in GetHiddenRulesForObj.
        /// </summary>
        private List<ButtonDescription> m_HiddenButtons = new List<ButtonDescription>();

        /// <summary>
        /// Query direction: every non-empty field of the argument must match the rule exactly, and
        /// an empty field matches any rule. SetButtonVisibility uses this to find the rules a new
        /// rule replaces.
        /// </summary>
        public IEnumerable<ButtonDescription> GetHiddenRules(ButtonDescription button)
        {
            IEnumerable<ButtonDescription> subset = m_HiddenButtons.AsEnumerable<ButtonDescription>();
            if (!string.IsNullOrEmpty(button.objtype))
            {
                subset = m_HiddenButtons.Where((t => t.objtype == button.objtype));
            }
            if (!string.IsNullOrEmpty(button.objid))
            {
                subset = subset.Where((t => t.objid == button.objid));
            }
            if (!string.IsNullOrEmpty(button.objaction))
            {
                subset = subset.Where((t => t.objaction == button.objaction));
            }
            if (!string.IsNullOrEmpty(button.btn_type))
            {
                subset = subset.Where((t => t.btn_type == button.btn_type));
            }

            return subset;
        }

        /// <summary>
        /// Object direction: a rule's empty fields match any button. Returns the distinct button
        /// types that apply, so rules (door,"","",alarm) and ("","","",false) with button
        /// door/5/open give [alarm, false].
        /// </summary>
        public List<string> GetHiddenRulesForObj(ButtonDescription button)
        {
            List<string> ret = new List<string>();
            IEnumerable<ButtonDescription> subset = m_HiddenButtons.AsEnumerable<ButtonDescription>();
            subset = m_HiddenButtons.Where(t => t.objtype == button.objtype || string.IsNullOrEmpty(t.objtype));
            subset = subset.Where(t => t.objid == button.objid || string.IsNullOrEmpty(t.objid));
            subset = subset.Where(t => t.objaction == button.objaction || string.IsNullOrEmpty(t.objaction));

            IEnumerable<ButtonDescription> distinctSubset = subset.GroupBy<ButtonDescription, string>(t => t.btn_type)
                .Select(g => g.First<ButtonDescription>());

            foreach (ButtonDescription item in distinctSubset)
            {
                ret.Add(item.btn_type);
            }

            return ret;
        }

        /// <summary>
        /// Rules covered by the description are removed first. A clone is stored because HideButton
        /// changes btn_type on the same instance between calls.
        /// </summary>
        void SetButtonVisibility(ButtonDescription button, bool hide)
        {
            IEnumerable<ButtonDescription> subset = GetHiddenRules(button);

            HashSet<ButtonDescription> setToRemove = new HashSet<ButtonDescription>(subset);
            m_HiddenButtons.RemoveAll(x => setToRemove.Contains(x));

            // False for show
            if (hide)
            {
                m_HiddenButtons.Add(button.Clone() as ButtonDescription);
            }
        }

        /// <summary>
        /// These flags are read from the setup message on every access, so a new setup takes effect
        /// at once.
        /// </summary>
        public bool show_wide { get { return DebugForm.m_setup_msg.GetParamAsInt32("show_wide") != 0; } }
		
		public bool auto_activate_last { get { return DebugForm.m_setup_msg.GetParamAsInt32("auto_activate_last") != 0; } }
		
        public bool apply_all_hidden { get { return DebugForm.m_setup_msg.GetParamAsInt32("apply_all_hidden") != 0; } }

        public void HideButton(Msg msg)
        {
            ButtonDescription button = new ButtonDescription();
            button.objtype = msg.GetParam("objtype");
            button.objid = msg.GetParam("objid");
            button.objaction = msg.GetParam("objaction");

            string result = msg.GetParam("button");
            bool hide = msg.GetParamAsBool("hide");

            // Substring tests, so a value such as "alarm,false" adds two rules in one message.
            if (result.IndexOf("alarm") >=0)
            {
                button.btn_type = "alarm";
                SetButtonVisibility(button, hide);
            }
            if (result.IndexOf("suspicious") >= 0)
            {
                button.btn_type = "suspicious";
                SetButtonVisibility(button, hide);
            }
            if (result.IndexOf("false") >= 0)
            {
                button.btn_type = "false";
                SetButtonVisibility(button, hide);
            }

            OpcItemControlPanel1.UpdateBtnVisibility();
        }
        #region DOCLOSE
        /// <summary>
        /// Saves the list while the controls still exist. The Closing handler is detached because
        /// it cancels every close, so the Close call below can succeed.
        /// </summary>
        public void DoClose()
        {
            SaveUnfinishedWork();


            Closing -= new System.ComponentModel.CancelEventHandler(this.Window_Closing);

            m_DebugForm.Close();
            if (PrepareReportControl.m_report_form != null)
            {
                PrepareReportControl.m_report_form.Close();
                PrepareReportControl.m_report_form = null;
            }
            Close();
        }

        /// <summary>
        /// Обработчик оконных входящих сообщений
        /// </summary>
        /// <param name="hwnd">Хэндл окна</param>
        /// <param name="msg">Сообщение</param>
        /// <param name="wParam">IntPtr content of the first or second message parameter.</param>
        /// <param name="lParam">IntPtr content of the second or fourth message parameter.</param>
        /// <param name="handled">The message is handled by this message handler delegate or native code.</param>
        /// <returns></returns>
        private IntPtr WndProc(IntPtr hwnd, Int32 msg, IntPtr wParam, IntPtr lParam, ref Boolean handled)
        {
            // The exit message is marked handled. Key-down messages leave handled false, so WPF
            // still processes them, and wParam carries the virtual key.
            handled = msg == WM_EXIT;
            if (handled)
            {
                DoClose();
            }
            if (msg == WM_KEYDOWN || msg == WM_SYSKEYDOWN)
            {
                Int32 integer = lParam.ToInt32();
                Int32 keyScanCode = (integer >> 16) & 0xFF;
                Boolean extended = ((integer >> 24) & 1) == 1;
                if (extended)
                {
                    keyScanCode += 128;
                }
                shortcutKey_Click(wParam.ToInt32());
            }
            return IntPtr.Zero;
        }
        #endregion

        /// <summary>
        /// Cancels every close request; only DoClose detaches this handler first.
        /// </summary>
        private void Window_Closing(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            return;
        }

        private void Window_Closed(object sender, EventArgs e)
        {
            m_DebugForm.Close();
        }
        #region Unfinished work

        /// <summary>
        /// Writes each alarm's source message as one line, in panel order; any I/O error is
        /// swallowed.
        /// </summary>
        private void SaveUnfinishedWork()
        {
            try
            {
                String file_name = m_DebugForm.GetUnfinishedWorkPath();
                using (System.IO.StreamWriter writer = new StreamWriter(file_name))
                {
                    foreach (object obj in stackPanel1.Children)
                    {
                        OPItemControl ctrl = obj as OPItemControl;
                        if (ctrl == null)
                            continue;

                        Msg sso = ctrl.GetSrcReact();
                        writer.WriteLine(sso.ToString());
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        
        /// <summary>
        /// Replays each non-empty saved line through the debug form as if it had arrived again. The
        /// file is deleted afterwards even when reading failed.
        /// </summary>
        public void LoadUnfinishedWork()
        {
            String file_name = m_DebugForm.GetUnfinishedWorkPath();
            try
            {
                using (System.IO.StreamReader reader = new StreamReader(file_name))
                {
                    while (reader.Peek() >= 0)
                    {
                        String line = reader.ReadLine();
                        if (!String.IsNullOrEmpty(line))
                        {
                            m_DebugForm.OnSafeMsg(line);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            try
            {
                File.Delete(file_name);
            }
            catch (Exception)
            {
            }
        }

        #endregion

        /// <summary>
        /// Set in Window_Initialized and used as the owner of the archive video dialog.
        /// </summary>
        public static IntPtr m_MyHandle = IntPtr.Zero;

        private const Int32 GWL_STYLE = (-16);
        private const Int32 WS_SYSMENU = 0x80000;
        private const UInt32 SC_CLOSE = 0xF060;
        private const UInt32 SC_MINIMIZE = 0xF020;
        private const UInt32 SC_MAXIMIZE = 0xF030;
        /// <summary>
        /// allow_move equal to 1 keeps a movable, resizable caption.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            var h = new WindowInteropHelper(this);
            SetWindowCaption(DebugForm.m_setup_msg.GetParamAsInt32("allow_move") == 1);
        }

        /// <summary>
        /// Does nothing before the HWND exists. When enabling, it sets caption and system menu and
        /// then clears the system menu bit, which leaves a caption without a system menu; when
        /// disabling, it removes both bits and blocks resizing.
        /// </summary>
        public void SetWindowCaption(bool yes)
        {
            IntPtr hWnd = new WindowInteropHelper(this).Handle;
            if (hWnd == IntPtr.Zero)
                return;
            if (yes == true)
            {
                SetWindowLong(hWnd, GWL_STYLE, GetWindowLong(hWnd, GWL_STYLE) | (WS_SYSMENU | WS_CAPTION));
                SetWindowLong(hWnd, GWL_STYLE, GetWindowLong(hWnd, GWL_STYLE) & ~WS_SYSMENU);
                ResizeMode = ResizeMode.CanResize;
            }
            else
            {
                SetWindowLong(hWnd, GWL_STYLE, GetWindowLong(hWnd, GWL_STYLE) & ~(WS_SYSMENU | WS_CAPTION));
                ResizeMode = ResizeMode.NoResize;
            }
            this.UpdateLayout();
        }

        /// <summary>
        /// Keeps only the first three ';' fields, so "srv;db;user;pw" is logged as "srv;db;user".
        /// </summary>
        private static String HidePassword(String cs)
        {
            if (cs == null)
                return cs;
            return String.Join(";", cs.Split(';').Take(3));
        }

        /// <summary>
        /// cs_protocol holds "server;database;user;password". If it is empty or its first field is
        /// empty, connection_string is used instead. Missing fields become empty strings, extra
        /// fields are ignored, and the logged copy has "*" in place of the password.
        /// </summary>
        public Intellect1Entities GetContext()
        {
            String cs_protocol = DebugForm.m_setup_msg.GetParam("cs_protocol");
            String[] split = cs_protocol.Split(';');
            if (string.IsNullOrEmpty(cs_protocol) || split.Length == 0 || string.IsNullOrEmpty(split[0]))
            {
                Log.Warn("wrong cs_protocol:" + HidePassword(cs_protocol));
                cs_protocol = DebugForm.m_setup_msg.GetParam("connection_string");
                Log.Warn("try using connection_string:" + HidePassword(cs_protocol));
                split = cs_protocol.Split(';');
            }
            String[] db = new String[] { "", "", "", "" };
            for (int i = 0; i < split.Length && i < db.Length; i++)
            {
                db[i] = split[i];
            }

            String connection = GenerateConnectionString(db[0], db[1], db[2], db[3]);

            Log.Debug("GetContext:" + GenerateConnectionString(db[0], db[1], db[2], "*"));
            Intellect1Entities ctx = new Intellect1Entities(connection);
            return ctx;
        }

        /// <summary>
        /// An empty user id switches to integrated security. The SQL string is wrapped in an entity
        /// connection string that points at the embedded ProtocolModel metadata.
        /// </summary>
        public static String GenerateConnectionString(String dbServer, String dbName,String UserId, String Password)
        {
            SqlConnectionStringBuilder sqcsb = new System.Data.SqlClient.SqlConnectionStringBuilder();
            sqcsb.DataSource = dbServer;
            sqcsb.InitialCatalog = dbName;
            sqcsb.UserID = UserId;
            sqcsb.Password = Password;
            sqcsb.IntegratedSecurity = UserId == string.Empty;
            String strSqlConnection = sqcsb.ToString();
            EntityConnectionStringBuilder ecm = new System.Data.EntityClient.EntityConnectionStringBuilder();
            ecm.Provider = "System.Data.SqlClient";
            ecm.ProviderConnectionString = strSqlConnection;
            ecm.Metadata = @"res://*/ProtocolModel.csdl|res://*/ProtocolModel.ssdl|res://*/ProtocolModel.msl";
            return ecm.ToString();
        }
        public void ShowObjectOnMap(String ObjType, String ObjId)
        {
            m_DebugForm.ShowObjectOnMap(ObjType, ObjId);
        }

        public void SendMsg(Msg _Msg)
        {
            m_DebugForm.SendMsg(_Msg);
        }

        private const Int32 TIMER_INTERVAL = 1000;
        public void RefreshVideo(String cam_id, DateTime time)
        {
            try
            {
                // With ArchShift 30, an event at 12:00:30 opens the archive at 12:00:00.
                time = time - TimeSpan.FromSeconds(ArchShift);
                string next_cam_an = m_DebugForm.GetNextCamAn(cam_id);
                if (string.IsNullOrEmpty(next_cam_an))
                {
                    VideoArchForm f = new VideoArchForm(new string[] { cam_id }, time);
                    f.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                    f.ShowPanel(false);
                    // Shown modally with the main window's HWND as its owner.
                    f.ShowDialog(new WindowWrapper(m_MyHandle));
                }
                else
                {
                    ObvetixNextCam.VideoForm f = new ObvetixNextCam.VideoForm(m_DebugForm, cam_id, time);
                    f.ShowDialog();
                }
                GC.Collect();
            }
            catch (Exception e)
            {
                DebugForm.ShowDebugMessageBox(this, e);
                Close();
            }
        }

        

        /// <summary>
        /// Expects "dd-MM-yy" or "dd-MM-yyyy" dates and "HH:mm:ss" times and rebuilds them as
        /// "yyyy-MM-ddTHH:mm:ss.fff", prefixing "20" to two-digit years. Any failure returns
        /// DateTime.MinValue.
        /// </summary>
        public static DateTime GetDateTimeTime(String date, String time, String fraction = "")
        {
            try
            {
                if (fraction == string.Empty)
                    fraction = "000";

                String[] splitted = date.Split('-');
                String[] splitted2 = time.Split(':');
                String res = string.Empty;
                for (int i = 0; i < splitted2.Count(); i++)
                {
                    // Each time part is cut to two characters, so "09.5" seconds become "09".
                    if (splitted2[i].Count() > 2)
                    {
                        splitted2[i] = splitted2[i].Remove(2);
                    }
                }
                if (splitted[2].Count() == 4)
                {
                    res = String.Format("{0}-{1}-{2}T{3}:{4}:{5}.{6}", splitted[2], splitted[1], splitted[0], splitted2[0], splitted2[1], splitted2[2], fraction);
                }
                else
                {
                    res = String.Format("20{0}-{1}-{2}T{3}:{4}:{5}.{6}", splitted[2], splitted[1], splitted[0], splitted2[0], splitted2[1], splitted2[2], fraction);
                }
                return Convert.ToDateTime(res);
            }
            catch (Exception )
            {
            }
            return DateTime.MinValue;
        }

        /// <summary>
        /// Picks the most specific match by counting non-empty fields. Here an empty objtype is
        /// also a wildcard, and the strict comparison keeps the first filter among equal scores.
        /// ("","","") scores 0 and (door,"",open) scores 2, so the second filter wins.
        /// </summary>
        public ParamFilter GetBestParamFilter(OPItemControl last)
        {
            ParamFilter best = null;
            
            int icurent = -1;

            foreach (ParamFilter filter in m_FilterParams)
            {
                int i = 0;
                if (filter.objtype != string.Empty)
                    i++;
                if (filter.objid != string.Empty)
                    i++;
                if (filter.action != string.Empty)
                    i++;

                if (filter.objtype == string.Empty || filter.objtype == last.ObjType)
                {
                    if (filter.objid == string.Empty || filter.objid == last.ObjId)
                    {
                        if (filter.action == string.Empty || filter.action == last.objaction)
                        {
                            if (icurent < i)
                            {
                                icurent = i;
                                best = filter;
                            }
                        }
                    }
                }
            }
            return best;
        }
        public void HelpMethod(object sender, ExecutedRoutedEventArgs e)
        {
            var lastCtrl = SelectableUserControl.GetLastSelected() as OPItemControl;
            if (lastCtrl == null) return;

            ParamFilter best = GetBestParamFilter(lastCtrl);
            if (best == null) { return; }
            if (!string.IsNullOrEmpty(best.help))
            {
                try
                {
                    // The help text is started through the shell as a path or address; failures
                    // are logged.
                    System.Diagnostics.Process.Start(best.help);
                }
                catch (Exception ex)
                {
                    Log.Error(ex, "Exception in System.Diagnostics.Process.Start " + best.help);
                }
            }
        }
        //end

        private void shortcutKey_Click(Int32 wParam)
        {
            // A shortcut fires when its key word equals the pressed virtual key and all of its
            // required modifiers are down. Extra modifiers are not checked, so Ctrl+Shift plus the
            // key also triggers a Ctrl-only shortcut. Only the alarm, suspect and false actions
            // are forwarded.
            foreach (KeyValuePair<string, uint> pair in m_short_cuts)
            {
                UInt32 value = pair.Value;
                Int16 key = BitConverter.ToInt16(BitConverter.GetBytes(value), 0);
                Int16 mod = BitConverter.ToInt16(BitConverter.GetBytes(value), 2);
                if (mod == (Int16)wParam)
                {
                    if (((key & HOTKEYF_ALT) == HOTKEYF_ALT) && !(
                            Keyboard.IsKeyDown(Key.LeftAlt) || Keyboard.IsKeyDown(Key.RightAlt)))
                        continue;
                    if (((key & HOTKEYF_SHIFT) == HOTKEYF_SHIFT) && !(
                        Keyboard.IsKeyDown(Key.LeftShift) || Keyboard.IsKeyDown(Key.RightShift)))
                        continue;
                    bool ctrl_is_down = Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl);
                    if (((key & HOTKEYF_CONTROL) == HOTKEYF_CONTROL) && !(ctrl_is_down))
                        continue;
                    bool is_processed = false;
                    if (pair.Key == OPItemControl.ALARM || pair.Key == OPItemControl.SUSPECT || pair.Key == OPItemControl.FALSE)
                    {
                        OpcItemControlPanel1.SendResponse(pair.Key, ref is_processed);
                    }
                }
            }
        }

        #region SCROLL_CTRL

        /// <summary>
        /// Modifier flags read from the low word of each m_short_cuts value.
        /// </summary>
        private const short HOTKEYF_SHIFT = 0x0001;
        private const short HOTKEYF_CONTROL = 0x0002;
        private const short HOTKEYF_ALT = 0x0004;

        /// <summary>
        /// In wide mode each item is sized to the viewport, less a scroll-bar width in each
        /// direction whose scroll bar is visible.
        /// </summary>
        private void ScrollViewer1_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (!show_wide)
                return;
            WrapPanel sp = stackPanel1 as WrapPanel;
            if (sp != null)
            {
                sp.ItemWidth = e.NewSize.Width;

                if (ScrollViewer1.VerticalScrollBarVisibility == ScrollBarVisibility.Visible)
                {
                    sp.ItemWidth -= SystemParameters.VerticalScrollBarWidth;
                }

                sp.ItemHeight = e.NewSize.Height;

                if (ScrollViewer1.HorizontalScrollBarVisibility == ScrollBarVisibility.Visible)
                {
                    sp.ItemHeight -= SystemParameters.VerticalScrollBarWidth;
                }
            }
        }

        private System.Windows.Threading.DispatcherTimer m_scroll_timer = new System.Windows.Threading.DispatcherTimer();
        /// <summary>
        /// Set just before a programmatic snap so that the resulting ScrollChanged does not restart
        /// the timer.
        /// </summary>
        private Boolean isAutoScroll = false;

        private Boolean m_ScrollMouseDown = false;

        /// <summary>
        /// While the scroll bar is being dragged, the timer keeps running and the snap is retried
        /// on the next tick. Otherwise the offset is rounded to a whole item: ItemHeight 300 and
        /// offset 420 round to 300.
        /// </summary>
        void Timer_Tick(object sender, EventArgs e)
        {
            if (m_ScrollMouseDown) return;

            m_scroll_timer.Stop();
                WrapPanel wrapPanel = stackPanel1 as WrapPanel;
                if (wrapPanel != null)
                {
                    Double newOffset = Math.Round(ScrollViewer1.VerticalOffset / wrapPanel.ItemHeight) * wrapPanel.ItemHeight;
                    isAutoScroll = true;
                    if (Math.Abs(ScrollViewer1.VerticalOffset - newOffset) > 0.1)
                        ScrollViewer1.ScrollToVerticalOffset(newOffset);
                }
        }

        /// <summary>
        /// Each user scroll restarts the 500 ms timer, so snapping happens only after scrolling
        /// pauses.
        /// </summary>
        private void ScrollViewer1_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            if (!show_wide)
                return;

            if (m_scroll_timer.IsEnabled)
                m_scroll_timer.Stop();

            if (!isAutoScroll)
                m_scroll_timer.Start();

            isAutoScroll = false;
        }

        private void ScrollViewer1_GotMouseCapture(object sender, MouseEventArgs e)
        {
            m_ScrollMouseDown = true;
        }

        private void ScrollViewer1_LostMouseCapture(object sender, MouseEventArgs e)
        {
            m_ScrollMouseDown = false;
        }

        /// <summary>
        /// Focuses the first alarm control whose bounds intersect the visible viewport, in child
        /// order.
        /// </summary>
        public void DownMethod(object sender, ExecutedRoutedEventArgs e)
        {
            stackPanel1.Focus();
            Rect rect = new Rect(ScrollViewer1.HorizontalOffset, ScrollViewer1.VerticalOffset, ScrollViewer1.ViewportWidth, ScrollViewer1.ViewportHeight);
            foreach (OPItemControl child in stackPanel1.Children.OfType<OPItemControl>())
            {
                FrameworkElement el = child as FrameworkElement;
                if (el != null)
                {
                    var tv = VisualTreeHelper.GetOffset(el);
                    Rect rectEl = new Rect(tv.X, tv.Y, el.ActualWidth, el.ActualHeight);
                    if (rect.IntersectsWith(rectEl))
                    {
                        child.Focus();
                        break;
                    }
                }
            }

        }
        #endregion


        /// <summary>
        /// Stores the rectangle text and the state number under subkeys suffixed with the debug
        /// form's slave id.
        /// </summary>
        public void SavePostion(string key, Rect rect, WindowState state)
        {
            DRAREREXRegInfo.SetValueUsingFullPath(MyRegPath + @"\rect" + DebugForm.GetIdOfSlave(), key, rect.ToString(), false, null, RegistryView.Registry32, RegistryHive.LocalMachine);
            DRAREREXRegInfo.SetValueUsingFullPath(MyRegPath + @"\state" + DebugForm.GetIdOfSlave(), key, ((Int32)state).ToString(), false, null, RegistryView.Registry32, RegistryHive.LocalMachine);
        }

        /// <summary>
        /// Expects four ';'-separated numbers and fits them into the desktop union, with each side
        /// at least 100. On desktop (0,0,1920,1080), a saved (1800,900,400,300) becomes
        /// (1520,780,400,300). Any failure leaves Rect.Empty and the Normal state.
        /// </summary>
        public void RestorePostion(string key, out Rect rect, out WindowState state)
        {
            rect = Rect.Empty;
            state = WindowState.Normal;
            try
            {
                String value = DRAREREXRegInfo.GetValueUsingFullPath(MyRegPath + @"\rect"+DebugForm.GetIdOfSlave(), key, "", false, RegistryView.Registry32);
                String[] splitted = value.Split(';');
                rect = new Rect(Convert.ToDouble(splitted[0]), Convert.ToDouble(splitted[1]), Convert.ToDouble(splitted[2]), Convert.ToDouble(splitted[3]));
                Rect desktop = GetDesktopRect();

                double right = Math.Min(rect.Right, desktop.Right);
                double bottom = Math.Min(rect.Bottom, desktop.Bottom);
                double top = Math.Max(desktop.Top, rect.Top);
                double left = Math.Max(desktop.Left, rect.Left);
                double width = Math.Max(Math.Min(rect.Width, desktop.Width), 100);
                double height = Math.Max(Math.Min(rect.Height, desktop.Height), 100);
                left = Math.Min(left, right - width);
                top = Math.Min(top, bottom - height);
                rect = new Rect(left, top, width, height);
            }
            catch (Exception)
            {
            }

            try
            {
                String value = DRAREREXRegInfo.GetValueUsingFullPath(MyRegPath + @"\state" + DebugForm.GetIdOfSlave(), key, "", false, RegistryView.Registry32);
                state = (WindowState)Convert.ToInt32(value);
            }
            catch (Exception)
            {
            }
        }
    }
}
