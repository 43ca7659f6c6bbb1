/*
 * Provides a borderless window for building named layouts of speakers, microphones and per-object
 * audio-file nodes, and for starting or stopping live routing between them through a core
 * connection. Form1_Load opens an Iidk.Client, and every incoming message is marshalled to the UI
 * thread in OnSafeMsg. There a SETUP message fills both tree views, positions the window and loads
 * the saved layouts. The CurrentLayout setter is the hub: it stops audio, copies file parameters
 * into the mic-tree tags and re-checks nodes to match the layout. Checking nodes by hand rebuilds
 * the layout's SelectObjects; start and stop send START_REAL/STOP_REAL for speaker–microphone
 * pairs and hand file playback to a SpeakerProgress, whose callbacks recolour nodes and show
 * percent labels.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Web.Script.Serialization;
using DRAREREX.Misc;
using Iidk;
using Json;
using LivePlayer.FileProgress;
using NorviVio.LocalizationForm;
using LivePlayer.CustomControls;
using Win32Api;
using DisplayManager;

namespace LivePlayer
{
    /// <summary>
    /// Implements IMessageFilter so that the application message loop hands WM_CLOSE_REQUEST to
    /// PreFilterMessage before any window procedure sees it.
    /// </summary>
    public class Form1 : Form, IMessageFilter
    {
        private Dictionary<string, IntellectObject> m_src = new Dictionary<string, IntellectObject>();
        private Dictionary<string, IntellectObject> m_dst = new Dictionary<string, IntellectObject>();

        /// <summary>
        /// Set from the SETUP parameter "external_window"; when true, sartFilePlayProgressForm
        /// creates a FilePlayProgressForm window for file playback, otherwise SpeakerProgress
        /// receives a null form.
        /// </summary>
        private bool m_speakerVisualMode;

        /// <summary>
        /// The SETUP parameters are cast straight to this enum, so the integer 0 selects Number and
        /// 1 selects Name.
        /// </summary>
        public enum ESortMode { Number, Name }

        /// <summary>
        /// Used with Invoke in connector_OnMessage to run OnSafeMsg on the UI thread.
        /// </summary>
        private delegate void NewMsgCallback(string text);
        /// <summary>
        /// Replaced by each SETUP message; its SourceId addresses the SAVE_LAYOUT message and is
        /// handed to the file-playback objects.
        /// </summary>
        public DRAREREX.Misc.Msg m_setup_msg = new DRAREREX.Misc.Msg("");

        /// <summary>
        /// Created and connected in Form1_Load, and disposed and set to null in Form1_FormClosed;
        /// all outgoing messages go through it.
        /// </summary>
        private Iidk.Client _connector;
        /// <summary>
        /// Null until file playback first starts, and replaced by a new instance on every start;
        /// OnSafeMsg forwards file and sync messages to it, and start and stop call StopAll on it.
        /// </summary>
        private SpeakerProgress m_speakerProgress; 

        /// <summary>
        /// Deserialized from the SETUP "objects" parameter and null before that; fillTreeView
        /// relies on the root node at index i of each tree matching item i of this list.
        /// </summary>
        private List<MultimediaObjects> m_mutimediaObjects;

        private IContainer components;
        private CustomTreeView treeViewSpeakers;
        private CustomTreeView treeViewMics;
        private ImageList imageListTreeView;
        private TableLayoutPanel tableLayoutPanel1;
        private CustomListView listBoxLayouts;
        private ColumnHeader columnHeader1;
        private ContextMenuStrip layoutContextMenu;
        private CustomToolStripMenuItem deleteLayoutToolStripMenuItem;
        private CustomToolStripMenuItem renameLayoutToolStripMenuItem;
        private ContextMenuStrip fileContextMenu;
        private CustomToolStripMenuItem changeFileToolStripMenuItem;
        private ButtonPanel buttonPanel;
        private FindPanel findPanelLayout;
        private FindPanel findPanelSpeaker;
        private FindPanel findPanelMic;
        private CustomTitleBar titleBar;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel4;

        public ESortMode SpeakerSortMode { get; set; }
        public ESortMode MicSortMode { get; set; }

        /// <summary>
        /// Starts as an empty layout that is not in the list; once a list item is selected, this
        /// holds the same object as that item's Tag, so check changes edit the listed layout
        /// directly.
        /// </summary>
        private LayoutSetting m_currentLayout = new LayoutSetting();
        /// <summary>
        /// The setter order matters: audio is stopped for the old layout, then file parameters and
        /// check marks are applied for the new one.
        /// </summary>
        public LayoutSetting CurrentLayout
        {
            get { return m_currentLayout; }
            set
            {
                // onStopAudio reads CurrentLayout to decide what to stop, so it must run while the
                // old layout is still assigned.
                onStopAudio();
                m_currentLayout = value;
                // Copies file settings into the mic-tree tags before the check marks are set; file
                // nodes without a matching FILE entry keep whatever FileParams they already had.
                setTreeViewFileTag(m_currentLayout.SelectObjects);
                setCheckNodeByTag(treeViewSpeakers, m_currentLayout.SelectObjects);
                setCheckNodeByTag(treeViewMics, m_currentLayout.SelectObjects);
            }
        }

        /// <summary>
        /// Entries of other types are skipped; each FILE entry is looked up under every root of the
        /// microphone tree.
        /// </summary>
        private void setTreeViewFileTag(List<SelectMultimediaUid> uids)
        {
            foreach (SelectMultimediaUid uid in uids)
            {
                if (uid.Type == Constants.FILE)
                {
                    foreach (TreeNode micRootNode in treeViewMics.Nodes)
                    {
                        setTreeViewFileTagProcess(uid, micRootNode);
                    }
                }
            }
        }

        private void setTreeViewFileTagProcess(SelectMultimediaUid uid, TreeNode rootNode)
        {
            foreach (TreeNode node in rootNode.Nodes)
            {
                SelectMultimediaUid node_uid = node.Tag as SelectMultimediaUid;

                // A file node's tag carries its owner object's id, so matching on Id alone links a
                // FILE entry to that object's file node; nodes that do not match are searched
                // recursively.
                if (isFileNode(node) && uid.Id == node_uid.Id)
                {
                    node_uid.FileParams = uid.FileParams;
                }
                else if(node.Nodes != null)
                {
                    setTreeViewFileTagProcess(uid, node);
                }
            }
        }

        /// <summary>
        /// Both AfterCheck handlers are detached, so setting Checked here does not cascade, does
        /// not open the file warning or settings dialogs, and does not rebuild SelectObjects from
        /// the trees while they are being set from it.
        /// </summary>
        private void setCheckNodeByTag(TreeView treeView, List<SelectMultimediaUid> uids)
        {
            treeViewMics.AfterCheck -= treeViewMics_AfterCheck;
            treeViewSpeakers.AfterCheck -= treeViewSpeakers_AfterCheck;

            foreach (TreeNode node in treeView.Nodes)
            {
                setCheckFromTag(uids, node);
            }
            // setCheckFromTag only sets nodes below each root, so the root check marks are
            // recomputed from their children afterwards, in both trees.
            setCheckedParents();

            treeViewMics.AfterCheck += treeViewMics_AfterCheck;
            treeViewSpeakers.AfterCheck += treeViewSpeakers_AfterCheck;
        }

        private void setCheckFromTag(List<SelectMultimediaUid> uids, TreeNode rootNode)
        {
            foreach (TreeNode node in rootNode.Nodes)
            {
                // A node ends up checked exactly when the list holds an entry that Equals its tag,
                // so every node below a root is either set or cleared.
                node.Checked = uids.Find(uid => uid.Equals(node.Tag)) != null;
                if (node.Nodes != null)
                {
                    setCheckFromTag(uids, node);
                }
            }
        }

        #region WinAPI
        /// <summary>
        /// WM_SYSCOMMAND and SC_CLOSE are used to block Alt+F4 in WndProc; SC_DRAGMOVE is posted in
        /// Form1_MouseDown to drag the borderless window; WM_CLOSE_REQUEST is handled in
        /// PreFilterMessage.
        /// </summary>
        private const int WM_SYSCOMMAND = 0x0112;
        private const int SC_CLOSE = 0xF060;
        private const int SC_DRAGMOVE = 0xF012;
        private const int WM_CLOSE_REQUEST = 0x0BD0;

        /// <summary>
        /// Returns the first argument after the executable path, or an empty string when there is
        /// none; for example "LivePlayer.exe 7" gives "7". Form1_Load uses it as the client id.
        /// </summary>
        public static string GetIdOfSlave()
        {
            string[] args = Environment.GetCommandLineArgs();
            string id = string.Empty;

            if (args.Length > 1)
            {
                id = args[1];
            }
            return id;
        }

        /// <summary>
        /// overrides WndProc to listen for the ALT+F4 command.
        /// Blocks the command if it is received
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_SYSCOMMAND)
            {
                // The low four bits of wParam are reserved for system use, hence the mask;
                // returning without calling base drops the close command, so the window can only
                // be closed through WM_CLOSE_REQUEST or code that calls Close.
                if (((int)m.WParam & 0xFFF0) == SC_CLOSE)
                {
                    return;
                }
            }
            base.WndProc(ref m);
        }
        /// <summary>
        /// Implements IMessageFilter to listen for the close request message.
        /// Closes the form if it is received
        /// </summary>
        /// <param name="m"></param>
        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg == WM_CLOSE_REQUEST)
            {
                // The filter is removed before Close so the message loop no longer calls into the
                // closing form; returning true stops the message from being dispatched further.
                Application.RemoveMessageFilter(this);
                this.Close();
                return true;
            }
            return false;
        }
        #endregion

        /// <summary>
        /// Localization runs after InitializeComponent because it needs the created controls; the
        /// button, search and drag handlers are wired here.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            UILocalizer.Get().Localize(this);

            this.BackColor = Colors.CtrlColor;
            this.Invalidate();

            buttonPanel.Initialize(
                new ClickCall(onNewLayout), 
                new ClickCall(onDeleteLayout), 
                new ClickCall(onUpLayout), 
                new ClickCall(onDownLayout),
                new ClickCall(onSaveLayout),
                new ClickCall(onStartAudio), 
                new ClickCall(onStopAudio)
                );

            findPanelLayout.Initialize(new TextChangedCall(TextChangedLayout));
            findPanelLayout.SetText(StringResource.Layout);
            findPanelLayout.SetBunnerText(StringResource.FindBack);

            findPanelSpeaker.Initialize(new TextChangedCall(TextChangedSpeaker));
            findPanelSpeaker.SetText(StringResource.Speaker);
            findPanelSpeaker.SetBunnerText(StringResource.FindBack);

            findPanelMic.Initialize(new TextChangedCall(TextChangedMic));
            findPanelMic.SetText(StringResource.Microphone);
            findPanelMic.SetBunnerText(StringResource.FindBack);

            titleBar.Text = StringResource.ModuleName;
            fileContextMenu.BackColor = layoutContextMenu.BackColor = Colors.CtrlColor;
            fileContextMenu.ForeColor = layoutContextMenu.ForeColor = Colors.TextColor;
            findPanelMic.OnMouseDown += Form1_MouseDown;
            findPanelSpeaker.OnMouseDown += Form1_MouseDown;
            buttonPanel.OnMouseDown += Form1_MouseDown;
            findPanelLayout.OnMouseDown += Form1_MouseDown;
            titleBar.OnMouseDown += Form1_MouseDown;
            m_speakerProgress = null;

            // Buttons and trees stay disabled until a layout is selected in
            // listBoxLayouts_SelectedIndexChanged.
            EnabledControlsAndTreeViews(false);
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            string id = Form1.GetIdOfSlave();
            Application.AddMessageFilter(this);
            string ip = DRAREREXRegInfo.GetValue("Core IP Address", "127.0.0.1");
            _connector = new Iidk.Client(id, ip, 2199, Iidk.Client.ResponceType.ResponceTypeRaw, false, false, "", "", "");
            _connector.OnConnected += connector_OnConnected;
            _connector.OnDisconnected += connector_OnDisconnected;
            _connector.OnMessage += connector_OnMessage;
            _connector.Connect();
        }

        void connector_OnConnected(object sender, EventArgs e)
        {
        }

        void connector_OnDisconnected(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Invoke blocks until OnSafeMsg has run on the UI thread; any exception, from parsing,
        /// from the handler or from a form that is already gone, is swallowed and the message is
        /// dropped.
        /// </summary>
        void connector_OnMessage(object sender, Iidk.Client.MessageEventArgs e)
        {
            try
            {
                NewMsgCallback d = new NewMsgCallback(OnSafeMsg);
                this.Invoke(d, new object[] { e.Message });
            }
            catch
            {
            }
        }

        #region SendEvents

        private void SendReact(React msg)
        {
            _connector.SendMsgAsync(DRAREREX.Misc.Msg.ConvertReactToCoreEvent(msg).ToString());
        }

        /// <summary>
        /// Отправить событие 
        /// </summary>
        private void SendEvent(DRAREREX.Misc.Msg msg)
        {
            // Sends the message's string form without waiting; used for SAVE_LAYOUT and passed to
            // SpeakerProgress as its send callback.
            _connector.SendMsgAsync(msg.ToString());
        }

        private void SendEventStr(string msg)
        {
            // Sends an already serialized core event; SendStartReal uses it.
            _connector.SendMsgAsync(msg);
        }
        #endregion

        /// <summary>
        /// Runs on the UI thread; ACTIVATE and DEACTIVATE are honoured whatever the source type,
        /// and DEACTIVATE stops audio before hiding the window.
        /// </summary>
        private void OnSafeMsg(string text)
        {
            DRAREREX.Misc.Msg msg = new DRAREREX.Misc.Msg(text);
            if (msg.Action == "ACTIVATE")
            {
                this.Visible = true;
                this.WindowState = FormWindowState.Normal;
            }
		
            if (msg.Action == "DEACTIVATE")
            {
                onStopAudio();
                this.Visible = false;
            }

            if (msg.SourceType == "LIVE_PLAYER")
            {
                //
                // Получено событие о запуске эле5мента интфейса
                //
                if (msg.Action == "SETUP")
                {
                    // The raw text is parsed again into a separate message that is kept for later
                    // sends, while msg is used for the local settings.
                    m_setup_msg = new DRAREREX.Misc.Msg(text);

                    this.Text = m_setup_msg.GetParam("objname");
                    m_speakerVisualMode = msg.GetParamAsBool("external_window");
                    SpeakerSortMode = (ESortMode)msg.GetParamAsInt32("speaker_order_mode");
                    MicSortMode = (ESortMode)msg.GetParamAsInt32("mic_order_mode");
                    // The trees must be filled before the layouts, because loading a layout sets
                    // CurrentLayout, which checks tree nodes by tag; with empty trees nothing
                    // would be checked.
                    fillTreeViews(m_setup_msg.GetParam("objects"));
                    SetWindowPos(m_setup_msg);
                    fillLayouts(m_setup_msg.GetParam("layout"));
                }

                //
                // Получено событие о начали воспроизведения подготовленных файлов (или остановки показа)
                //
                if (msg.Action == Constants.SET_FILE_PARAMS 
                    || msg.Action == Constants.SYNC_AUDIO 
                    || msg.Action == Constants.SYNC_AUDIO_BEGIN)
                {
                    // BeginInvoke queues the forwarding, so m_speakerProgress is read only when
                    // the queued call runs; if no playback exists at that point the message is
                    // ignored.
                    this.BeginInvoke(new MethodInvoker(() =>
                    {
                        if (m_speakerProgress != null)
                        {
                            m_speakerProgress.OnMsg(msg);
                        }
                    }));
                }
            }   
        }

        #region Layouts

        /// <summary>
        /// When the JSON yields no Layouts object the current list is kept; otherwise it is cleared
        /// and rebuilt, and since AddNewLayout makes each added layout current, the last one loaded
        /// ends up as CurrentLayout.
        /// </summary>
        private void fillLayouts(string layouts)
        {
            List<LayoutSetting> layoutsList = GetJsonInLayouts(layouts);
            if (layoutsList != null)
            {
                listBoxLayouts.Items.Clear();
                foreach (LayoutSetting newItem in layoutsList)
                {
                    AddNewLayout(newItem);
                }
            }
        }

        /// <summary>
        /// Both trees are built from the same object list: the speaker tree gets only speaker
        /// children, and the mic tree gets only microphone children plus one file node per object.
        /// </summary>
        private void fillTreeViews(string objects)
        {
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            m_mutimediaObjects = serializer.Deserialize<List<MultimediaObjects>>(objects);
            fillTreeView(treeViewSpeakers, SpeakerSortMode);
            fillTreeView(treeViewMics, MicSortMode);
            treeViewSpeakers.ExpandAll();
            treeViewMics.ExpandAll();
        }

        /// <summary>
        /// x, y, w and h are percentages of the chosen monitor's size. Example: bounds 1920x1080,
        /// working area at (0,0), x=10, y=20, w=50, h=40 give position (192,216) and size 960x432.
        /// </summary>
        private void SetWindowPos(DRAREREX.Misc.Msg m_setup_msg)
        {
            int x = m_setup_msg.GetParamAsInt32("x");
            int y = m_setup_msg.GetParamAsInt32("y");
            int w = m_setup_msg.GetParamAsInt32("w");
            int h = m_setup_msg.GetParamAsInt32("h");
            int monitorN = m_setup_msg.GetParamAsInt32("monitor");

            var wnd_rec = new Rectangle(x, y, w, h);

            var monitors = Screen.AllScreens;
            var monitorsSorted = new List<Screen>(monitors);
            // Monitors are numbered left to right, then top to bottom, so the "monitor" index is
            // independent of the system's own screen order.
            monitorsSorted = monitorsSorted
                .OrderBy((x2) => x2.Bounds.Left)
                .ThenBy((x2) => x2.Bounds.Top)
                .ToList();



            Size screen_size;
            Rectangle available_screen_space;


            // With no screens, or an index equal to or past the count, the primary monitor size
            // and working area are used instead.
            if (monitors.Length == 0 || monitorN >= monitors.Length)
            {
                screen_size = SystemInformation.PrimaryMonitorSize;
                available_screen_space = SystemInformation.WorkingArea;
            }
            else
            {
                screen_size = monitorsSorted[monitorN].Bounds.Size;
                available_screen_space = monitorsSorted[monitorN].WorkingArea;
            }

            // The offset starts at the working area's top-left, but the percentages scale the full
            // monitor bounds, so the window can extend past the working area.
            Point pos = new Point(available_screen_space.Left + (screen_size.Width * wnd_rec.Left) / 100,
                                  available_screen_space.Top + (screen_size.Height * wnd_rec.Top) / 100);
            Size sz = new Size((screen_size.Width * wnd_rec.Width) / 100, (screen_size.Height * wnd_rec.Height) / 100);

            this.Location = pos;
            this.Size = sz;
        }

        /// <summary>
        /// Produces "name [id]", for example "Hall [5]"; OnSetSpeakerProgressCall depends on this
        /// shape when it cuts the label after the first "]".
        /// </summary>
        private String objectNameFormat(String id, String name)
        {
            return string.Format("{0} [{1}]", name, id);
        }

        /// <summary>
        /// One root per object is added in list order, so treeView.Nodes[i] is the root for
        /// m_mutimediaObjects[i]; that is why the children are added by index.
        /// </summary>
        private void fillTreeView(TreeView treeView, ESortMode sortMode)
        {
            treeView.Nodes.Clear();

            for (int i = 0; i != m_mutimediaObjects.Count; i++)
            {
                MultimediaObjects obj = m_mutimediaObjects[i];

                TreeNode objNode = new TreeNode(objectNameFormat(obj.uid.id, obj.name));
                objNode.ImageKey = objNode.SelectedImageKey = ImageKey.SLAVE_OFF;
                objNode.ForeColor = Color.Black;
                objNode.Tag = new SelectMultimediaUid(obj.uid.id, obj.uid.type, null);
                treeView.Nodes.Add(objNode);

                // The tree is identified by reference; any other tree gets an empty type and
                // therefore no device children.
                string multimediaType =
                    treeView == treeViewSpeakers
                    ? Constants.SPEAKER
                    : treeView == treeViewMics
                    ? Constants.MIC
                    : string.Empty;

                // Name mode sorts by name alone; Number mode sorts by GetIdAsInt and breaks ties
                // by name.
                Multimedia[] objs =
                    sortMode == ESortMode.Name
                    ? obj.multimedia.OrderBy(o => o.name).ToArray()
                    : obj.multimedia.OrderBy(o => o.GetIdAsInt()).ThenBy(o => o.name).ToArray();

                foreach (Multimedia m in objs)
                {
                    if (m.uid.type == multimediaType)
                    {
                        TreeNode multimediaNode = new TreeNode(objectNameFormat(m.uid.id, m.name));
                        multimediaNode.ImageKey = multimediaNode.SelectedImageKey
                            = (m.uid.type == Constants.MIC)
                            ? ImageKey.MIC_OFF
                            : (m.uid.type == Constants.SPEAKER)
                            ? ImageKey.SPEAKER_OFF
                            : string.Empty;
                        multimediaNode.Tag = new SelectMultimediaUid(m);
                        multimediaNode.ForeColor = Color.Black;
                        treeView.Nodes[i].Nodes.Add(multimediaNode);
                    }
                }

                // The file node carries the owner object's id with type FILE, so each object has
                // exactly one file node, identified by the object id rather than by a device id.
                if (multimediaType == Constants.MIC)
                {
                    TreeNode fileNode = new TreeNode(objectNameFormat(obj.uid.id, StringResource.AudioFiles));
                    fileNode.ImageKey = fileNode.SelectedImageKey = ImageKey.FILE_OFF;
                    fileNode.ForeColor = Color.Black;
                    fileNode.Tag = new SelectMultimediaUid(obj.uid.id, Constants.FILE, null);
                    treeView.Nodes[i].Nodes.Add(fileNode);
                }
            }
        }

        public Rectangle GetAllScreenSize()
        {
            Rectangle result = new Rectangle();
            foreach (Screen scr in Screen.AllScreens)
            {
                result.Width += scr.Bounds.Width;
                result.Height += scr.Bounds.Height;
                break;
            }

            return result;
        }
        #endregion

        #region Callbacks

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Builds a SPEAKER reaction addressed to the speaker id, carrying both ids as parameters,
        /// with START_REAL when start is true and STOP_REAL otherwise.
        /// </summary>
        private void SendStartReal(string speaker_id, string mic_id, bool start)
        {
            React msg = new React("SPEAKER", speaker_id, start ? Constants.START_REAL : Constants.STOP_REAL);
            msg.SetParam("mic_id", mic_id);
            msg.SetParam("speaker_id", speaker_id);
            SendEventStr(DRAREREX.Misc.Msg.ConvertReactToCoreEvent(msg).ToString());
        }
        #region Layouts

        /// <summary>
        /// Sends every layout in the list as JSON under "layout", the same parameter name that
        /// SETUP layouts are read from in fillLayouts.
        /// </summary>
        private void SendSaveLayout()
        {
            Msg msg = new Msg(Constants.LIVE_PLAYER
                , m_setup_msg.SourceId
                , Constants.SAVE_LAYOUT);

            msg.SetParam("layout", GetLayoutsInJson());
            SendEvent(msg);
        }

        private String GetLayoutsInJson()
        {
            // The items are passed in their current display order, after any Up/Down moves.
            List<ListViewItem> list = listBoxLayouts.Items.OfType<ListViewItem>().ToList();
            Layouts layouts = new Layouts(list);
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            return serializer.Serialize(layouts);
        }

        /// <summary>
        /// Returns null when deserialization yields no object; fillLayouts then leaves the list
        /// unchanged.
        /// </summary>
        private List<LayoutSetting> GetJsonInLayouts(String json)
        {
            JavaScriptSerializer serializer = new JavaScriptSerializer();

            Layouts layouts = serializer.Deserialize<Layouts>(json);
            if (layouts != null)
            {
                return layouts.GetListLayoutSettings();
            }
            return null;
        }
        #endregion

        /// <summary>
        /// Any previous file playback is stopped, checked nodes are shown as on, and the trees are
        /// locked so the selection cannot change while audio runs; then start messages are sent for
        /// the current layout.
        /// </summary>
        private void onStartAudio()
        {
            if (m_speakerProgress != null)
                m_speakerProgress.StopAll();
            // changeViewStatus reads node.Checked, not the layout list, so the on marks follow
            // what the trees show.
            changeViewStatus(true);
            EnabledTreeViews(false);
            switchByList(CurrentLayout.SelectObjects, true);
        }

        /// <summary>
        /// With an empty layout, stop is sent for every known speaker and microphone and the trees
        /// are not re-enabled; otherwise only the layout's objects are stopped and the trees are
        /// unlocked.
        /// </summary>
        private void onStopAudio()
        {
            changeViewStatus(false);
            List<SelectMultimediaUid> mutimediaObjects;

            if (CurrentLayout.IsEmpty())
            {
                mutimediaObjects = getAllMutimediaObjects();
            }
            else
            {
                mutimediaObjects = CurrentLayout.SelectObjects;
                EnabledTreeViews(true);
            }

            switchByList(mutimediaObjects, false);

            if (m_speakerProgress != null)
                m_speakerProgress.StopAll();
        }

        /// <summary>
        /// Получить список микрофонов и динамиков
        /// Полученные данные используются для остановки всех процессов
        /// </summary>
        /// <returns></returns>
        private List<SelectMultimediaUid> getAllMutimediaObjects()
        {
            // Returns an empty list before SETUP; only device entries are collected and no FILE
            // entries, so this list never leads to file playback.
            List<SelectMultimediaUid> result = new List<SelectMultimediaUid>();

            if (m_mutimediaObjects != null)
            {
                foreach (MultimediaObjects multimediaObject in m_mutimediaObjects)
                {
                    foreach (Multimedia multimedia in multimediaObject.multimedia)
                    {
                        result.Add(new SelectMultimediaUid(multimedia));
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// For each speaker entry the whole list is scanned: each MIC met before the first FILE
        /// entry gets a start or stop for that pair, and a FILE entry ends both loops. Example:
        /// [S1, M1, F, S2, M2] sends only S1–M1 and then flags file playback; [S1, M1, S2, M2]
        /// sends S1–M1, S1–M2, S2–M1 and S2–M2.
        /// </summary>
        private void switchByList(List<SelectMultimediaUid> mutimediaObjects, bool isSwitch)
        {
            if (mutimediaObjects != null)
            {
                bool isSpeakerExist = false;
                foreach (SelectMultimediaUid speaker in mutimediaObjects)
                {
                    if (speaker.Type == Constants.SPEAKER)
                    {
                        foreach (SelectMultimediaUid mic in mutimediaObjects)
                        {
                            if (mic.Type == Constants.MIC)
                            {
                                SendStartReal(speaker.Id, mic.Id, isSwitch);
                            }
                            else if (mic.Type == Constants.FILE)
                            {
                                isSpeakerExist = true; 
                                break;
                            }
                        }
                    }

                    if (isSpeakerExist)
                        break;
                }
                
                // File playback starts only when switching on and only when a FILE entry was
                // reached while scanning for a speaker, so a file with no speaker in the list
                // starts nothing.
                if (isSpeakerExist)
                {
                    if (isSwitch)
                        sartFilePlayProgressForm(mutimediaObjects);
                }
            }
        }

        /// <summary>
        /// A new SpeakerProgress is created on each start; its callbacks send events, look up node
        /// labels, reset node status when playback closes and write percent labels. The window,
        /// when one exists, is shown only if ProcessForm returns true.
        /// </summary>
        private void sartFilePlayProgressForm(List<SelectMultimediaUid> mutimediaObjects)
        {
            if (mutimediaObjects != null)
            {
                ISpeakerProgress speakerFileForm = null;
                if (m_speakerVisualMode)
                    speakerFileForm = new FilePlayProgressForm(m_setup_msg.SourceId);

                m_speakerProgress = new SpeakerProgress(speakerFileForm, m_setup_msg.SourceId);
                m_speakerProgress.Initialize(
                                            new SendEventCall(SendEvent),
                                            new GetObjectNameCall(GetObjectNameCall),
                                            new ClosePanelPlayProgressCall(OnClosePanelPlayProgressCall), 
                                            new SetSpeakerProgressCall(OnSetSpeakerProgressCall)
                                            );

                if (m_speakerProgress.ProcessForm(mutimediaObjects))
                {
                    if (speakerFileForm != null)
                    {
                        speakerFileForm.Show();
                    }
                }
            }
        }

        /// <summary>
        /// Изменияет содержание TreeView
        /// </summary>
        /// <param name="isSwitch"></param>
        private void changeViewStatus(bool isSwitch)
        {
            changeViewStatusProcess(treeViewMics, isSwitch);
            changeViewStatusProcess(treeViewSpeakers, isSwitch);
        }

        /// <summary>
        /// Only the second level is touched: roots keep their look and only the device and file
        /// nodes under them change.
        /// </summary>
        private void changeViewStatusProcess(TreeView treeView, bool isSwitch)
        {
            foreach (TreeNode node in treeView.Nodes)
            {
                foreach (TreeNode subNode in node.Nodes)
                {
                    changeNodeStatus(subNode, isSwitch);
                }
            }
        }

        /// <summary>
        /// Изменяет цвет и картинку объекта
        /// 1. цвет - красный, если объект трансслируется и чер - если нет
        /// 2. картинку объекта - включен - выключен
        /// </summary>
        /// <param name="node"></param>
        /// <param name="isSwitch"></param>
        private void changeNodeStatus(TreeNode node, bool isSwitch)
        {
            if (node != null)
            {
                // A node is shown as on only when switching on, when it is checked and when its
                // type is MIC, SPEAKER or FILE; any other node is drawn black, and its image is
                // left as it is when its type is none of these.
                SelectMultimediaUid uid = (node.Tag as SelectMultimediaUid);

                if (isSwitch && node.Checked
                    && (uid.Type == Constants.MIC || uid.Type == Constants.SPEAKER || uid.Type == Constants.FILE))
                {
                    node.ForeColor = Color.Red;
                    if (uid.Type == Constants.MIC)
                    {
                        node.ImageKey = node.SelectedImageKey = ImageKey.MIC_ON;
                    }
                    else if (uid.Type == Constants.SPEAKER)
                    {
                        node.ImageKey = node.SelectedImageKey = ImageKey.SPEAKER_ON;
                    }
                    else if (uid.Type == Constants.FILE)
                    {
                        node.ImageKey = node.SelectedImageKey = ImageKey.FILE_ON;
                    }
                }
                else
                {
                    node.ForeColor = Color.Black;
                    if (uid.Type == Constants.MIC)
                    {
                        node.ImageKey = node.SelectedImageKey = ImageKey.MIC_OFF;
                    }
                    else if (uid.Type == Constants.SPEAKER)
                    {
                        node.ImageKey = node.SelectedImageKey = ImageKey.SPEAKER_OFF;
                    }
                    else if (uid.Type == Constants.FILE)
                    {
                        node.ImageKey = node.SelectedImageKey = ImageKey.FILE_OFF;
                    }
                }
            }
        }

        /// <summary>
        /// Stopping here, before FormClosed disposes the connector, lets the stop messages still be
        /// sent.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            onStopAudio();
        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_connector != null)
            {
                _connector.Dispose();
                _connector = null;
            }
        }

        /// <summary>
        /// The handler is detached while it changes Checked itself, since those changes would raise
        /// AfterCheck again; it is reattached before SelectObjects is rebuilt from the tree.
        /// </summary>
        private void treeViewSpeakers_AfterCheck(object sender, TreeViewEventArgs e)
        {
            treeViewSpeakers.AfterCheck -= treeViewSpeakers_AfterCheck;

            setCheckedChild(e.Node, e.Node.Checked);
            setCheckedParents(treeViewSpeakers);

            treeViewSpeakers.AfterCheck += treeViewSpeakers_AfterCheck;

            updeteNodesOfCurrentLayout();
        }

        /// <summary>
        /// The mic tree adds two steps to the speaker logic: a warning before discarding configured
        /// file settings, and the file settings dialog when a file node is checked.
        /// </summary>
        private void treeViewMics_AfterCheck(object sender, TreeViewEventArgs e)
        {
            treeViewMics.AfterCheck -= treeViewMics_AfterCheck;

            // If a file with configured paths would be dropped and the user cancels the warning,
            // the user's change is undone and nothing else happens.
            if (checkFiles(e.Node) && !deleteFileWarning())
            {
                // Reverting while the handler is detached keeps this change from re-entering the
                // handler.
                e.Node.Checked = !e.Node.Checked;

                treeViewMics.AfterCheck += treeViewMics_AfterCheck;
                return;
            }

            // setCheckedFile returns false when the file dialog is cancelled, which unchecks the
            // node again before the change spreads to its children and parents.
            e.Node.Checked = setCheckedFile(e.Node, e.Node.Checked);
            setCheckedChild(e.Node, e.Node.Checked);
            setCheckedParents(treeViewMics);

            treeViewMics.AfterCheck += treeViewMics_AfterCheck;

            updeteNodesOfCurrentLayout();
        }

        /// <summary>
        /// Проверяет, можно ли отменить запись файла. 
        /// </summary>
        /// <param name="node">Проверяемый узел. Если проверяемый объект является файлом, то этот файл исключается из проверки.</param>
        /// <returns>True, если отменить запись файла нельзя, иначе False</returns>
        private bool checkFiles(TreeNode node)
        {
            // If the node itself is a file that has just been unchecked, it is the file to check;
            // otherwise another checked file node is searched for. It returns true only when that
            // file's FileParams list at least one path, for example a checked file with two paths
            // while a microphone is being checked.
            TreeNode fileNode = isFileNode(node) && !node.Checked
                              ? node
                              : findCheckFileNode(node);

            if (fileNode != null)
            {
                SelectMultimediaUid uid = fileNode.Tag as SelectMultimediaUid;
                if (uid != null && uid.FileParams != null)
                {
                    return uid.FileParams.filePaths.Count > 0;
                }
            }
            return false;
        }

        /// <summary>
        /// Ищет проверенный узел Файл
        /// </summary>
        /// <param name="compareNode">Исключаемый объект из проверки. Назначение:
        /// Если проверяемый объект является файлом, то надо исключить сю проверку, иначе не будет считаться возможность 
        /// снять "галочку" с этого объекта.</param>
        /// <returns></returns>
        private TreeNode findCheckFileNode(TreeNode compareNode)
        {
            // Depth-first: each root is tested first, then its descendants, and the first checked
            // file node other than compareNode is returned.
            foreach (TreeNode treeViewNode in treeViewMics.Nodes)
            {
                if (isFileNode(treeViewNode) && treeViewNode.Checked && !treeViewNode.Equals(compareNode))
                {
                    return treeViewNode;
                }

                TreeNode result = findCheckFileNodeProcess(treeViewNode, compareNode);

                if (result != null)
                {
                    return result;
                }
            }
            return null;
        }

        private TreeNode findCheckFileNodeProcess(TreeNode parentNode, TreeNode compareNode)
        {
            if (parentNode != null)
            {
                foreach (TreeNode node in parentNode.Nodes)
                {
                    if (isFileNode(node) && node.Checked && !node.Equals(compareNode))
                    {
                        return node;
                    }

                    TreeNode result = findCheckFileNodeProcess(node, compareNode);
                    if (result != null)
                    {
                        return result;
                    }
                }
            }
            return null;
        }

        private bool deleteFileWarning()
        {
            // Cancel is the default button, so only an explicit OK returns true and allows the
            // change.
            return MessageBox.Show
                       (StringResource.OnDeleteFileSettingsWarning, string.Empty,
                       MessageBoxButtons.OKCancel, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button2)
                   == DialogResult.OK;
        }

        private void setCheckedParents()
        {
            setCheckedParents(treeViewMics);
            setCheckedParents(treeViewSpeakers);
        }

        private void setCheckedParents(TreeView treeView)
        {
            foreach (TreeNode node in treeView.Nodes)
            {
                setCheckedParent(node);
            }
        }

        /// <summary>
        /// A node is checked when all its non-file children are checked; file children are ignored,
        /// so a root whose only children are files, or that has none, becomes checked. Example: M1
        /// checked, M2 unchecked, file checked gives an unchecked root.
        /// </summary>
        private void setCheckedParent(TreeNode node)
        {
            if (node != null)
            {
                bool checkedNodes = true;
                foreach (TreeNode subNode in node.Nodes)
                {
                    if (!isFileNode(subNode) && !subNode.Checked)
                    {
                        checkedNodes = false;
                        break;
                    }
                }

                node.Checked = checkedNodes;
                // Climbs toward the root; called on roots, whose Parent is null, the climb stops
                // at once.
                setCheckedParent(node.Parent);
            }
        }

        /// <summary>
        /// Проверяет/Отключает потомков
        /// </summary>
        /// <param name="node"></param>
        /// <param name="check"></param>
        private void setCheckedChild(TreeNode node, bool check)
        {
            foreach (TreeNode item in node.Nodes)
            {
                // Checking a parent checks every child except file nodes, which are cleared;
                // unchecking clears all. Each child's new state is passed down to its own
                // children.
                item.Checked = check ? !isFileNode(item) : check;
                if (item.Nodes != null)
                {
                    setCheckedChild(item, item.Checked);
                }
            }
        }

        /// <summary>
        /// Keeps file and device selections apart in the mic tree: checking a file clears every
        /// other second-level node, and checking anything else clears all file nodes. Unchecking
        /// changes nothing here.
        /// </summary>
        private bool setCheckedFile(TreeNode node, bool check)
        {
            if (check)
            {
                if (isFileNode(node))
                {
                    SelectMultimediaUid selectFileUid = node.Tag as SelectMultimediaUid;
                    // A null parameter set opens the dialog for new settings of the file node's
                    // owner object.
                    FileSettings.FileSettingsForm form = new FileSettings.FileSettingsForm(null, selectFileUid.Id);
                    form.StartPosition = FormStartPosition.CenterParent;
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        selectFileUid.FileParams = form.GetFileParams();
                        foreach (TreeNode multimediaNode in treeViewMics.Nodes)
                        {
                            foreach (TreeNode childNode in multimediaNode.Nodes)
                            {
                                // Compared by reference, so only the node just checked keeps its
                                // mark.
                                if (childNode != node)
                                {
                                    setCheckedFileProcess(childNode);
                                }
                            }
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {   
                    foreach (TreeNode multimediaNode in treeViewMics.Nodes)
                    {
                        foreach (TreeNode childNode in multimediaNode.Nodes)
                        {
                            if (isFileNode(childNode))
                            {
                                setCheckedFileProcess(childNode);
                            }
                        }
                    }
                }
            }

            return check;
        }

        private void setCheckedFileProcess(TreeNode item)
        {
            item.Checked = false;
            if (item.Nodes != null)
            {
                setCheckedChild(item, false);
            }
        }

        private bool isFileNode(TreeNode node)
        {
            // Decides only by the tag's Type being FILE.
            SelectMultimediaUid uid = node.Tag as SelectMultimediaUid;
            if (uid.Type == Constants.FILE)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// SelectObjects is rebuilt from scratch out of the checked second-level nodes, speakers
        /// first and then microphones; roots are never added, and each entry is a new
        /// SelectMultimediaUid built from the node's tag.
        /// </summary>
        private void updeteNodesOfCurrentLayout()
        {
            CurrentLayout.SelectObjects.Clear();

            updeteNodesOfCurrentLayoutProcess(treeViewSpeakers);
            updeteNodesOfCurrentLayoutProcess(treeViewMics);
        }

        private void updeteNodesOfCurrentLayoutProcess(TreeView treeView)
        {
            foreach (TreeNode node in treeView.Nodes)
            {
                foreach (TreeNode subNode in node.Nodes)
                {
                    if (subNode.Checked)
                    {
                        SelectMultimediaUid uid = subNode.Tag as SelectMultimediaUid;
                        CurrentLayout.SelectObjects.Add(new SelectMultimediaUid(uid));
                    }
                }
            }
        }

        private void onNewLayout()
        {
            AddNewLayout(null);
        }

        /// <summary>
        /// A number is taken once any item's text contains the candidate, so names such as "X 12"
        /// also block "X 1". Example: with only "X 12" present, "X 1" is skipped and "X 2" is
        /// returned.
        /// </summary>
        private String GetNameNewLayout()
        {
            List<ListViewItem> list = listBoxLayouts.Items.OfType<ListViewItem>().ToList();
            int numAddon = 1;
            String newName = string.Format("{0} {1}", StringResource.CustomLayout, numAddon++);
            while (list.Any(o => o.Text.Contains(newName)))
            {
                newName = string.Format("{0} {1}", StringResource.CustomLayout, numAddon++);
            }
            return newName;
        }

        /// <summary>
        /// Called with null for a new layout, which then gets a fresh Guid and a generated name;
        /// loaded layouts are added as given.
        /// </summary>
        private void AddNewLayout(LayoutSetting newItem)
        {
            if (newItem == null)
            {
                newItem = new LayoutSetting
                {
                    Id = Guid.NewGuid(),
                    Name = GetNameNewLayout()
                };
            }

            ListViewItem newListViewItem = listBoxLayouts.Items.Add(new ListViewItem
            {
                Text = newItem.Name,
                Tag = newItem,
                Selected = true
            });

            // Becoming current stops audio and re-checks the trees for this layout.
            CurrentLayout = newItem;

            List<ListViewItem> list = listBoxLayouts.Items.OfType<ListViewItem>().ToList();
            // Only items whose text equals the new name stay selected, so layouts sharing that
            // name remain selected together.
            list.ForEach(delegate(ListViewItem o)
            {
                o.Selected = o.Text == newListViewItem.Text;
            });

            // New items are appended, so the last index is the one just added.
            listBoxLayouts.Items[listBoxLayouts.Items.Count - 1].EnsureVisible();
        }

        /// <summary>
        /// Deletion needs the user's confirmation of the listed names; afterwards an empty layout
        /// becomes current, which also stops audio for the deleted one.
        /// </summary>
        private void onDeleteLayout()
        {
            if (listBoxLayouts.SelectedIndices.Count > 0)
            {
                IEnumerable<LayoutSetting> layoutsForDelete
                    = listBoxLayouts.SelectedItems.OfType<ListViewItem>().Select(o => o.Tag as LayoutSetting);

                if (getUserConfirmation(layoutsForDelete) && layoutsForDelete != null)
                {
                    listBoxLayouts.SuspendLayout();
                    foreach (LayoutSetting selected in layoutsForDelete)
                    {
                        listBoxLayouts.Items.Remove(listBoxLayouts.SelectedItems[0]);
                    }
                    listBoxLayouts.ResumeLayout();
                    CurrentLayout = new LayoutSetting();
                }
            }
            // With nothing left selected, buttons and trees are locked again, whether or not
            // anything was deleted.
            if (listBoxLayouts.SelectedIndices.Count <= 0)
            {
                EnabledControlsAndTreeViews(false);
            }
        }

        /// <summary>
        /// The layout names, one per line, form the message text and the warning is the caption;
        /// Cancel is the default.
        /// </summary>
        private bool getUserConfirmation(IEnumerable<LayoutSetting> layouts)
        {
            StringBuilder stringLayoutsName = new StringBuilder();
            foreach (LayoutSetting layout in layouts)
            {
                stringLayoutsName.AppendLine(layout.Name);
            }
            return MessageBox.Show(stringLayoutsName.ToString(), StringResource.OnDeleteLayoutsWarning,
                     MessageBoxButtons.OKCancel, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button2)
                   == DialogResult.OK;
        }

        private void onUpLayout()
        {
            moveItem(true);
        }

        private void onDownLayout()
        {
            moveItem(false);
        }

        /// <summary>
        /// Only the first selected item moves, by one place, clamped to the list. Example: with
        /// three items, moving the item at index 2 down gives Math.Min(2, 3) = 2, so nothing
        /// changes.
        /// </summary>
        private void moveItem(bool up)
        {
            ListViewItem[] selectedItem = listBoxLayouts.Items.OfType<ListViewItem>().Where(o => o.Selected).ToArray();
            if (selectedItem.Any())
            {
                ListViewItem item = selectedItem.First();

                int curIndex = item.Index;
                int newIndex = up
                    ? Math.Max(0, curIndex - 1)
                    : Math.Min(listBoxLayouts.Items.Count - 1, curIndex + 1);
                if (newIndex != curIndex)
                {
                    listBoxLayouts.BeginUpdate();
                    listBoxLayouts.Items.Remove(item);
                    listBoxLayouts.Items.Insert(newIndex, item);
                    listBoxLayouts.EndUpdate();
                    item.EnsureVisible();
                }
            }
        }

        private void onSaveLayout()
        {
            SendSaveLayout();
        }

        private void listBoxLayouts_AfterLabelEdit(object sender, LabelEditEventArgs e)
        {
            LayoutSetting layoutSelect = listBoxLayouts.Items[e.Item].Tag as LayoutSetting;
            // A null or empty label cancels the edit and keeps the old name; otherwise the name is
            // written to the layout object, so the next save carries it.
            if (!string.IsNullOrEmpty(e.Label))
            {
                layoutSelect.Name = e.Label;
            }
            else
            {
                e.CancelEdit = true;
            }
        }

        /// <summary>
        /// The first selected item becomes current; with no selection a fresh empty layout is used.
        /// Controls are enabled only when a selected item held a LayoutSetting.
        /// </summary>
        private void listBoxLayouts_SelectedIndexChanged(object sender, EventArgs e)
        {
            LayoutSetting layoutSelect = null;
            ListViewItem[] selectedItems = listBoxLayouts.Items.OfType<ListViewItem>().Where(o => o.Selected).ToArray();
            if (selectedItems.Any())
            {
                layoutSelect = selectedItems.First().Tag as LayoutSetting;
                if (layoutSelect != null)
                {
                    CurrentLayout = layoutSelect;
                }
            }
            else
            {
                CurrentLayout = new LayoutSetting();
            }

            EnabledControlsAndTreeViews(!(layoutSelect == null));
        }        

        private void EnabledControlsAndTreeViews(bool enabled)
        {
            EnabledControls(enabled);
            EnabledTreeViews(enabled);
        }

        private void EnabledControls(bool enabled)
        {
            buttonPanel.EnabledButtonDelete(enabled);
            buttonPanel.EnabledButtonUp(enabled);
            buttonPanel.EnabledButtonDown(enabled);
            buttonPanel.EnabledButtonStart(enabled);
            buttonPanel.EnabledButtonStop(enabled);
        }

        private void EnabledTreeViews(bool enabled)
        {
            treeViewSpeakers.Enabled = treeViewMics.Enabled = enabled;
        }

        private void layoutContextMenu_Opening(object sender, CancelEventArgs e)
        {
            deleteLayoutToolStripMenuItem.Enabled = listBoxLayouts.SelectedItems.Count > 0;
            // Renaming is offered only for a single selection, since
            // RenameLayoutToolStripMenuItem_Click starts an edit on each selected item.
            renameLayoutToolStripMenuItem.Enabled = listBoxLayouts.SelectedItems.Count == 1;
        }

        private void RenameLayoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem layoutItem in listBoxLayouts.SelectedItems)
            {
                layoutItem.BeginEdit();
            }
        }

        private void DeleteLayoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            onDeleteLayout();
        }

        /// <summary>
        /// Names are upper-cased but the search text is used as passed, so a match needs upper-case
        /// text. An empty text changes nothing.
        /// </summary>
        private void TextChangedLayout(String text)
        {
            if (!string.IsNullOrEmpty(text))
            {
                bool isSubStringExist = false, isStringExist = false;
                // Detached so the many Selected changes do not switch CurrentLayout, and stop
                // audio, on each step; the handler is called once at the end instead.
                listBoxLayouts.SelectedIndexChanged -= listBoxLayouts_SelectedIndexChanged;

                for (int i = 0; i < listBoxLayouts.Items.Count; i++)
                {
                    LayoutSetting layout = listBoxLayouts.Items[i].Tag as LayoutSetting;
                    String layoutName = layout.Name.ToUpper();

                    listBoxLayouts.Items[i].Selected = (layoutName == text);

                    if (listBoxLayouts.Items[i].Selected)
                    {
                        listBoxLayouts.Items[i].EnsureVisible();
                        isStringExist = true;
                    }
                }

                // The substring pass runs only if there is no exact match. Every containing name
                // is selected, but scrolling stops after a name whose last word equals the text.
                // Example, text "2": "LAYOUT 12" is selected and scrolled, "LAYOUT 2" is selected,
                // scrolled and sets the flag, "LAYOUT 20" is selected without scrolling.
                for (int i = 0; i < listBoxLayouts.Items.Count && !isStringExist; i++)
                {
                    LayoutSetting layout = listBoxLayouts.Items[i].Tag as LayoutSetting;
                    String layoutName = layout.Name.ToUpper();

                    listBoxLayouts.Items[i].Selected = layoutName.Contains(text);
                    if (listBoxLayouts.Items[i].Selected && !isSubStringExist)
                    {
                        listBoxLayouts.Items[i].EnsureVisible();
                    }

                    if (layoutName.ToUpper().LastIndexOf(text) == (layoutName.Length - text.Length) && !isSubStringExist)
                    {
                        String[] arr = layoutName.ToUpper().Trim().Split(' ');
                        if (arr.Length > 0)
                        {
                            isSubStringExist = (arr.Last() == text);
                        }
                    }
                }

                listBoxLayouts.SelectedIndexChanged += (listBoxLayouts_SelectedIndexChanged);
                listBoxLayouts_SelectedIndexChanged(this, EventArgs.Empty);
            }
        }

        private void TextChangedSpeaker(String text)
        {
            TextChangedMultimedia(treeViewSpeakers, text);
        }

        private void TextChangedMic(String text)
        {
            TextChangedMultimedia(treeViewMics, text);
        }

        private void TextChangedMultimedia(TreeView treeView, String text)
        {
            // Selects the first node, in FlattenTree order, whose upper-cased text contains the
            // search text; with no match the selection stays, and an empty text matches the first
            // node.
            List<TreeNode> listNode = Extension.FlattenTree(treeView).Where(n => n.Text.ToUpper().Contains(text)).ToList();
            if (listNode.Any())
            {
                treeView.SelectedNode = listNode.First();
            }
        }
        #region TreeView

        private void changeFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TreeNode node = treeViewMics.SelectedNode;
            // Acts only on a file node that belongs to the current layout.
            if (node != null && isFileNode(node))
            {
                SelectMultimediaUid SelectObject = CurrentLayout.SelectObjects.Find(SelectObject2 => SelectObject2.Equals(node.Tag));
                if (SelectObject != null)
                {
                    // This edits the parameters stored in the current layout's entry and copies
                    // them to the tree node tag.
                    FileSettings.FileSettingsForm form = new FileSettings.FileSettingsForm(SelectObject.FileParams, SelectObject.Id);
                    form.StartPosition = FormStartPosition.CenterParent;
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        SelectObject.FileParams = form.GetFileParams();
                        (node.Tag as SelectMultimediaUid).FileParams = SelectObject.FileParams;
                    }
                }
            }
        }

        /// <summary>
        /// The menu is cancelled unless the selected mic-tree node is a file node listed in the
        /// current layout.
        /// </summary>
        private void fileContextMenu_Opening(object sender, CancelEventArgs e)
        {
            TreeNode node = treeViewMics.SelectedNode;
            if (node != null && isFileNode(node))
            {
                if (CurrentLayout.SelectObjects.Find(SelectObject => SelectObject.Equals(node.Tag)) != null)
                {
                    return;
                }
            }
            e.Cancel = true;
        }

        /// <summary>
        /// Right-click moves the selection to the clicked node, which the file context menu
        /// handlers read through SelectedNode.
        /// </summary>
        private void treeViewMics_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                treeViewMics.SelectedNode = e.Node;
            }
        }

        private void treeViewSpeakers_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                treeViewSpeakers.SelectedNode = e.Node;
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// A null uid means the whole playback closed: all nodes are shown as off and the trees are
        /// unlocked. Otherwise only the matching node is reset.
        /// </summary>
        private void OnClosePanelPlayProgressCall(SelectMultimediaUid uid)
        {
            if (uid == null)
            {
                changeViewStatus(false);
                EnabledTreeViews(true);
            }
            else
            {
                TreeNode node = getNodeByUid(uid);
                if (node != null)
                {
                    changeNodeStatus(node, false); 
                }
            }
        }

        /// <summary>
        /// Returns the node's label, or an empty string when no node matches.
        /// </summary>
        public string GetObjectNameCall(SelectMultimediaUid uid)
        {
            TreeNode node = getNodeByUid(uid);

            if (node != null)
                return node.Text;

            return String.Empty;
        }

        /// <summary>
        /// The speaker tree is searched first, then the mic tree; the first node whose tag Equals
        /// uid wins.
        /// </summary>
        public TreeNode getNodeByUid(SelectMultimediaUid uid)
        {
            TreeNode result = null;

            result = getNodeByUidProcess(treeViewSpeakers, uid);
            if (result == null)
            {
                result = getNodeByUidProcess(treeViewMics, uid);
            }

            return result;
        }

        /// <summary>
        /// Roots are tested as well as all their descendants, depth-first.
        /// </summary>
        private TreeNode getNodeByUidProcess(TreeView treeView, SelectMultimediaUid uid)
        {
            foreach (TreeNode parentNode in treeView.Nodes)
            {
                SelectMultimediaUid current_uid = parentNode.Tag as SelectMultimediaUid;
                if (current_uid.Equals(uid))
                {
                    return parentNode;
                }
                TreeNode result = getNodeByUidProcess(parentNode, uid);
                if (result != null)
                {
                    return result;
                }
            }

            return null;
        }

        private TreeNode getNodeByUidProcess(TreeNode node, SelectMultimediaUid uid)
        {
            if (node != null)
            {
                foreach (TreeNode childNode in node.Nodes)
                {
                    SelectMultimediaUid current_uid = childNode.Tag as SelectMultimediaUid;
                    if (current_uid.Equals(uid))
                    {
                        return childNode;
                    }
                    TreeNode result = getNodeByUidProcess(childNode, uid);
                    if (result != null)
                    {
                        return result;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Keeps the label up to and including the first "]" and appends the percent, so repeated
        /// calls replace the old value. Example: "Hall [5] 30%" with 40 becomes "Hall [5] 40%";
        /// with 0 it becomes "Hall [5] " with no number.
        /// </summary>
        public void OnSetSpeakerProgressCall(SelectMultimediaUid uid, int percent)
        {
            TreeNode node = getNodeByUid(uid);

            int index = node.Text.IndexOf("]") + 1;
            
            string nameSpeaker = node.Text.Substring(0, index);
            string strPerseant = (percent > 0) ? String.Format("{0}%", percent) : String.Empty;
            node.Text = String.Format("{0} {1}", nameSpeaker, strPerseant);
        }

        /// <summary>
        /// Releasing mouse capture and passing SC_DRAGMOVE to DefWindowProc lets the system drag
        /// the borderless window; the title bar, panels and form all route MouseDown here.
        /// </summary>
        private void Form1_MouseDown(object sender, MouseEventArgs e)
        {
            Win32Api.UnsafeNativeMethods.ReleaseCapture();
            Win32Api.UnsafeNativeMethods.DefWindowProc(Handle, WM_SYSCOMMAND, SC_DRAGMOVE, System.IntPtr.Zero);
        }

        #region IContainer
        /// <summary>
        /// Disposes the designer container, which owns the image list, the context menus and the
        /// menu items.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Sets up the borderless form with no control box, the owner-drawn check-box trees sharing
        /// one image list, and the event handlers; only the mic tree gets the file context menu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form1));
            this.imageListTreeView = new ImageList(this.components);
            this.fileContextMenu = new ContextMenuStrip(this.components);
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.layoutContextMenu = new ContextMenuStrip(this.components);
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.tableLayoutPanel4 = new TableLayoutPanel();
            this.titleBar = new CustomTitleBar();
            this.findPanelLayout = new FindPanel();
            this.listBoxLayouts = new CustomListView();
            this.columnHeader1 = new ColumnHeader();
            this.buttonPanel = new ButtonPanel();
            this.findPanelSpeaker = new FindPanel();
            this.findPanelMic = new FindPanel();
            this.treeViewSpeakers = new CustomTreeView();
            this.treeViewMics = new CustomTreeView();
            this.changeFileToolStripMenuItem = new CustomToolStripMenuItem(this.components);
            this.deleteLayoutToolStripMenuItem = new CustomToolStripMenuItem(this.components);
            this.renameLayoutToolStripMenuItem = new CustomToolStripMenuItem(this.components);
            this.fileContextMenu.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.layoutContextMenu.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageListTreeView
            // 
            this.imageListTreeView.ColorDepth = ColorDepth.Depth8Bit;
            resources.ApplyResources(this.imageListTreeView, "imageListTreeView");
            this.imageListTreeView.TransparentColor = Color.FromArgb(0, 128, 128);
            // 
            // fileContextMenu
            // 
            this.fileContextMenu.Items.AddRange(new ToolStripItem[] { this.changeFileToolStripMenuItem });
            this.fileContextMenu.Name = "fileContextMenu";
            this.fileContextMenu.ShowImageMargin = false;
            resources.ApplyResources(this.fileContextMenu, "fileContextMenu");
            this.fileContextMenu.Opening += new CancelEventHandler(this.fileContextMenu_Opening);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.titleBar, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.findPanelLayout, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel4, 0, 4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.MouseDown += new MouseEventHandler(this.Form1_MouseDown);
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.listBoxLayouts, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.buttonPanel, 1, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.MouseDown += new MouseEventHandler(this.Form1_MouseDown);
            // 
            // layoutContextMenu
            // 
            this.layoutContextMenu.Items.AddRange(new ToolStripItem[] { this.deleteLayoutToolStripMenuItem, this.renameLayoutToolStripMenuItem });
            this.layoutContextMenu.Name = "layoutContextMenu";
            this.layoutContextMenu.ShowImageMargin = false;
            resources.ApplyResources(this.layoutContextMenu, "layoutContextMenu");
            this.layoutContextMenu.Opening += new CancelEventHandler(this.layoutContextMenu_Opening);
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.findPanelSpeaker, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.findPanelMic, 1, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.MouseDown += new MouseEventHandler(this.Form1_MouseDown);
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel4.Controls.Add(this.treeViewSpeakers, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.treeViewMics, 1, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.MouseDown += new MouseEventHandler(this.Form1_MouseDown);
            // 
            // titleBar
            // 
            this.titleBar.BackColor = Color.FromArgb(45, 154, 235);
            resources.ApplyResources(this.titleBar, "titleBar");
            this.titleBar.Name = "titleBar";
            this.titleBar.TabStop = false;
            // 
            // findPanelLayout
            // 
            this.findPanelLayout.BackColor = Color.FromArgb(48, 48, 51);
            resources.ApplyResources(this.findPanelLayout, "findPanelLayout");
            this.findPanelLayout.Name = "findPanelLayout";
            // 
            // listBoxLayouts
            // 
            this.listBoxLayouts.Activation = ItemActivation.OneClick;
            this.listBoxLayouts.AllowColumnReorder = true;
            this.listBoxLayouts.BackColor = Color.FromArgb(80, 79, 84);
            this.listBoxLayouts.BorderStyle = BorderStyle.FixedSingle;
            this.listBoxLayouts.Columns.AddRange(new ColumnHeader[] { this.columnHeader1 });
            this.listBoxLayouts.ContextMenuStrip = this.layoutContextMenu;
            resources.ApplyResources(this.listBoxLayouts, "listBoxLayouts");
            this.listBoxLayouts.FullRowSelect = true;
            this.listBoxLayouts.HideSelection = false;
            this.listBoxLayouts.LabelEdit = true;
            this.listBoxLayouts.Name = "listBoxLayouts";
            this.listBoxLayouts.OwnerDraw = true;
            this.listBoxLayouts.TabStop = false;
            this.listBoxLayouts.UseCompatibleStateImageBehavior = false;
            this.listBoxLayouts.View = View.Details;
            this.listBoxLayouts.AfterLabelEdit += new LabelEditEventHandler(this.listBoxLayouts_AfterLabelEdit);
            this.listBoxLayouts.SelectedIndexChanged += new EventHandler(this.listBoxLayouts_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = StringResource.AllLayouts;
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // buttonPanel
            // 
            resources.ApplyResources(this.buttonPanel, "buttonPanel");
            this.buttonPanel.Name = "buttonPanel";
            // 
            // findPanelSpeaker
            // 
            this.findPanelSpeaker.BackColor = Color.FromArgb(48, 48, 51);
            resources.ApplyResources(this.findPanelSpeaker, "findPanelSpeaker");
            this.findPanelSpeaker.Name = "findPanelSpeaker";
            // 
            // findPanelMic
            // 
            this.findPanelMic.BackColor = Color.FromArgb(48, 48, 51);
            resources.ApplyResources(this.findPanelMic, "findPanelMic");
            this.findPanelMic.Name = "findPanelMic";
            // 
            // treeViewSpeakers
            // 
            this.treeViewSpeakers.BackColor = Color.FromArgb(80, 79, 84);
            this.treeViewSpeakers.CheckBoxes = true;
            resources.ApplyResources(this.treeViewSpeakers, "treeViewSpeakers");
            this.treeViewSpeakers.DrawMode = TreeViewDrawMode.OwnerDrawAll;
            this.treeViewSpeakers.HideSelection = false;
            this.treeViewSpeakers.ImageList = this.imageListTreeView;
            this.treeViewSpeakers.Name = "treeViewSpeakers";
            this.treeViewSpeakers.TabStop = false;
            this.treeViewSpeakers.AfterCheck += new TreeViewEventHandler(this.treeViewSpeakers_AfterCheck);
            this.treeViewSpeakers.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.treeViewSpeakers_NodeMouseClick);
            // 
            // treeViewMics
            // 
            this.treeViewMics.BackColor = Color.FromArgb(80, 79, 84);
            this.treeViewMics.CheckBoxes = true;
            this.treeViewMics.ContextMenuStrip = this.fileContextMenu;
            resources.ApplyResources(this.treeViewMics, "treeViewMics");
            this.treeViewMics.DrawMode = TreeViewDrawMode.OwnerDrawAll;
            this.treeViewMics.HideSelection = false;
            this.treeViewMics.ImageList = this.imageListTreeView;
            this.treeViewMics.Name = "treeViewMics";
            this.treeViewMics.TabStop = false;
            this.treeViewMics.AfterCheck += new TreeViewEventHandler(this.treeViewMics_AfterCheck);
            this.treeViewMics.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.treeViewMics_NodeMouseClick);
            // 
            // changeFileToolStripMenuItem
            // 
            this.changeFileToolStripMenuItem.BackColor = Color.FromArgb(80, 79, 84);
            resources.ApplyResources(this.changeFileToolStripMenuItem, "changeFileToolStripMenuItem");
            this.changeFileToolStripMenuItem.ForeColor = Color.FromArgb(214, 214, 214);
            this.changeFileToolStripMenuItem.Name = "changeFileToolStripMenuItem";
            this.changeFileToolStripMenuItem.Text = StringResource.Change;
            this.changeFileToolStripMenuItem.Click += new EventHandler(this.changeFileToolStripMenuItem_Click);
            // 
            // deleteLayoutToolStripMenuItem
            // 
            this.deleteLayoutToolStripMenuItem.BackColor = Color.FromArgb(80, 79, 84);
            resources.ApplyResources(this.deleteLayoutToolStripMenuItem, "deleteLayoutToolStripMenuItem");
            this.deleteLayoutToolStripMenuItem.ForeColor = Color.FromArgb(214, 214, 214);
            this.deleteLayoutToolStripMenuItem.Name = "deleteLayoutToolStripMenuItem";
            this.deleteLayoutToolStripMenuItem.Text = StringResource.Delete;
            this.deleteLayoutToolStripMenuItem.Click += new EventHandler(this.DeleteLayoutToolStripMenuItem_Click);
            // 
            // renameLayoutToolStripMenuItem
            // 
            this.renameLayoutToolStripMenuItem.BackColor = Color.FromArgb(80, 79, 84);
            resources.ApplyResources(this.renameLayoutToolStripMenuItem, "renameLayoutToolStripMenuItem");
            this.renameLayoutToolStripMenuItem.ForeColor = Color.FromArgb(214, 214, 214);
            this.renameLayoutToolStripMenuItem.Name = "renameLayoutToolStripMenuItem";
            this.renameLayoutToolStripMenuItem.Text = StringResource.Change;
            this.renameLayoutToolStripMenuItem.Click += new EventHandler(this.RenameLayoutToolStripMenuItem_Click);
            // 
            // Form1
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Form1";
            this.SizeGripStyle = SizeGripStyle.Show;
            this.FormClosing += new FormClosingEventHandler(this.Form1_FormClosing);
            this.FormClosed += new FormClosedEventHandler(this.Form1_FormClosed);
            this.Load += new EventHandler(this.Form1_Load);
            this.MouseDown += new MouseEventHandler(this.Form1_MouseDown);
            this.fileContextMenu.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.layoutContextMenu.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
