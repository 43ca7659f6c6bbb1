/*
 * Runs a tray-hosted Windows Forms bridge between the core connection in _coreClient and three
 * kinds of per-source objects: integration clients, remote video-run observers and events
 * listeners, each kept in a dictionary keyed by the message SourceId. CoreMessageReceived logs
 * each incoming message and marshals it to the UI thread, where it is routed by SourceType to a
 * handler that creates, replaces, deletes or feeds the matching object. Status changes from those
 * objects travel back as new messages sent through _coreClient. Logging goes through the static,
 * locked _outputText buffers, which timer_Tick drains into two text boxes once per second. The
 * constructor subscribes to core messages, MainForm_Load connects and starts process discovery,
 * and MainForm_FormClosing disconnects the core and disposes the integration clients.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Iidk;
using DRAREREX.Misc;
using IntegrationHTTPClient.Services;
using IntegrationHTTPClient.ObletraEventsListener;
using IntegrationHTTPClient.ObleTra;
using System.Diagnostics;

namespace IntegrationHTTPClient
{
    public sealed partial class MainForm : Form, IMessageFilter
    {
        /// <summary>
        /// Single core connection shared by every handler; all outgoing messages go through it, and
        /// its OnMessage event is the only entry point for incoming ones.
        /// </summary>
        readonly Client _coreClient = new Client(string.Empty, "127.0.0.1", 2390, Client.ResponceType.ResponceTypeRaw, false, false, "", "", "");
        /// <summary>
        /// Integration clients keyed by normalized SourceId; a non-empty map is also what lets a
        /// SERVER_CONNECTED without per-client arguments be sent.
        /// </summary>
        readonly Dictionary<string, IIntegrationClient> _integrationClientsMap = new Dictionary<string, IIntegrationClient>();
        /// <summary>
        /// Every INTEGRATION_HTTP_CLIENT message is passed to this observer, and its OnCreate
        /// result is handed to each new ObleTra client.
        /// </summary>
        readonly DistrebutedSystemObserver _distrebutedSystemObserver = new DistrebutedSystemObserver();
        readonly Dictionary<string, RemoteVideoRunObserver> _remoteVideoRunObservers = new Dictionary<string, RemoteVideoRunObserver>();
        readonly Dictionary<string, ObletraEventsListener.ObletraEventsListener> _obletraEventsListener = new Dictionary<string, ObletraEventsListener.ObletraEventsListener>();
        /// <summary>
        /// Slave id to display name; written only with non-empty values by SetSlaveName and read by
        /// MakeMessage through GetSlaveName.
        /// </summary>
        readonly Dictionary<string, string> _slaves = new Dictionary<string, string>();
        /// <summary>
        /// Creation time of the form, used to drop CAM events during the first
        /// SkipCamMessagesOnStart seconds.
        /// </summary>
        private readonly DateTime startModuleTime = DateTime.Now;

        private const int WM_VSCROLL = 0x115;
        private const int SB_PAGEBOTTOM = 7;

        public enum Logtype
        {
            FromServer,
            FromMonitor
        }

        /// <summary>
        /// One pending-text buffer per Logtype, filled by Log and emptied by timer_Tick; both lock
        /// on the dictionary itself, so any thread may call Log.
        /// </summary>
        static Dictionary<Logtype, StringBuilder> _outputText = new Dictionary<Logtype, StringBuilder>();

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern int SendMessage(IntPtr hWnd, int wMsg, IntPtr wParam, IntPtr lParam);

        public MainForm()
        {
            InitializeComponent();

            // Registering the filter is what lets PreFilterMessage see WM_EXIT for the whole
            // application.
            Application.AddMessageFilter(this);
            // Set after InitializeComponent, so the tray icon takes the form's title and icon
            // instead of the designer values.
            this.notifyIcon.Text = Text;
            this.notifyIcon.Icon = this.Icon;

            // Uses the same machine name that MakeMessage writes into slave_id.
            _distrebutedSystemObserver.CurrentSlaveId = Environment.MachineName;

            _coreClient.OnMessage += CoreMessageReceived;
        }

        /// <summary>
        /// Log message...
        /// </summary>
        /// <param name="logType"></param>
        /// <param name="message"></param>
        /// <param name="inMessage"></param>
        public static void LogError(Logtype logType, string message, bool inMessage = true)
        {
            // Error lines are always passed to the file log, whatever the caller wants.
            Log(logType, string.Format("#* ERROR *# {0}", message), inMessage, true);
        }
        /// <summary>
        /// The untouched message goes to Server.Log, while the screen buffer gets a timestamped,
        /// IN/OUT-tagged and truncated copy that appears only on the next timer tick.
        /// </summary>
        public static void Log(Logtype logType, string message, bool inMessage = true, bool logToFile = true)
        {
            if (logToFile)
            {
                Server.Log(message);
            }

            message = string.Format("[{0}] [{1}] -> {2}", DateTime.Now, (inMessage ? "IN" : "OUT"), message);

            lock (_outputText)
            {
                StringBuilder sb;

                if (!_outputText.TryGetValue(logType, out sb))
                {
                    sb = new StringBuilder();
                    _outputText[logType] = sb;
                }

                // The 1024-character cap includes the timestamp prefix, so a 3000-character
                // message keeps its prefix plus the first part of the text, 1024 characters in
                // all.
                sb.AppendLine(message.Substring(0, Math.Min(1024, message.Length)));

            }
        }

        /// <summary>
        /// Because textbox.scrolltobottom fires correctly only once
        /// </summary>
        /// <param name="textBox"></param>
        private static void ScrollToBottom(TextBox textBox)
        {
            // Posting the page-bottom scroll command directly to the control moves the view to the
            // end on every call.
            SendMessage(textBox.Handle, WM_VSCROLL, (IntPtr)SB_PAGEBOTTOM, IntPtr.Zero);
        }

        /// <summary>
        /// Output message to textBox
        /// </summary>
        /// <param name="selectedTextBox"></param>
        /// <param name="message"></param>
        private void logText(TextBox selectedTextBox, string message)
        {
            // Layout is suspended so clearing, appending and scrolling are handled as one update.
            selectedTextBox.SuspendLayout();

            // Optimize speed
            if (selectedTextBox.Lines.Length > 150)
            {
                // Above 150 lines the whole box is emptied before the new batch is added, so the
                // box holds the latest batch plus whatever arrived since the last clear.
                selectedTextBox.Clear();
            }

            selectedTextBox.AppendText(message);

            ScrollToBottom(selectedTextBox);

            selectedTextBox.ResumeLayout(false);
        }

        /// <summary>
        /// Debug mode of 
        /// Intellect.ini
        /// </summary>
        bool IsDebug
        {
            // Any value other than "0", including an empty one, counts as debug mode.
            get { return DRAREREX.Misc.IntellectConstants.DebugModeValue != "0"; }
        }
        /// <summary>
        /// Capture double mouse button
        /// </summary>
        private void notifyIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Outside debug mode a double-click does nothing, so the hidden window cannot be
            // brought back from the tray.
            if (IsDebug)
            {
                this.Show();
                this.Activate();
            }
        }

        /// <summary>
        /// Output _outputText[LogType] to 
        /// textbox...
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            // Text is copied out under the lock and written to the controls afterwards, so threads
            // calling Log wait only for the copy and never for the text box updates.
            Dictionary<TextBox, string> logTextWork = new Dictionary<TextBox, string>();

            lock (_outputText)
            {
                StringBuilder sb;
                foreach (var output in _outputText)
                {
                    if (_outputText.TryGetValue(output.Key, out sb))
                    {
                        if (sb != null && sb.Length > 0)
                        {
                            TextBox tb = null;

                            switch (output.Key)
                            {
                                case Logtype.FromServer:
                                    tb = this.textBoxServer;
                                    break;
                                case Logtype.FromMonitor:
                                    tb = this.textBoxMonitor;
                                    break;
                            }//switch

                            if (tb != null)
                            {
                                // At most one entry per text box is collected, holding the whole
                                // batch accumulated since the previous tick.
                                logTextWork[tb] = output.Value.ToString();
                            }

                            // Clear log
                            sb.Clear();
                        }
                    }
                }//foreach
            }//lock

            // Log...
            foreach (KeyValuePair<TextBox, string> p in logTextWork)
            {
                // Runs on the UI thread because it is a Windows Forms timer event.
                logText(p.Key, p.Value);
            }
        }

        #region Menu
        /// <summary>
        /// Exit from application...
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Clear log (textboxes)
        /// </summary>
        private void clearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only the visible text is cleared; text still waiting in _outputText appears on the
            // next tick.
            this.textBoxServer.Text = string.Empty;
            this.textBoxMonitor.Text = string.Empty;
        }
        #endregion //Menu
        #region WndProc
        /// <summary>
        /// Application-wide filter: WM_EXIT removes the filter and closes the form through
        /// BeginInvoke, and returning true keeps that message from reaching any window.
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            const int WM_EXIT = 0x0BD0;

            if (m.Msg == WM_EXIT)
            {
                Application.RemoveMessageFilter(this);
                BeginInvoke(new MethodInvoker(Close));
                return true;
            }

            return false;
        }

        protected override void WndProc(ref Message m)
        {
            //hide to tray
            if (m.Msg == 274 && ((int)m.WParam & 0xFFF0) == 61536)
            {
                Hide();
                return;
            }

            base.WndProc(ref m);
        }
        #endregion //WndProc

        /// <summary>
        /// Unknown slaves yield an empty name, which MakeMessage then sends as parent_name.
        /// </summary>
        private string GetSlaveName(string slave)
        {
            string name;
            if (_slaves.TryGetValue(slave, out name)) return name;
            return "";
        }

        private void SetSlaveName(string slave, string name)
        {
            // Null or empty values are ignored, so a known name is never overwritten by a blank
            // one.
            if (!string.IsNullOrEmpty(slave) && !string.IsNullOrEmpty(name))
                _slaves[slave] = name;
        }

        /// <summary>
        /// Builds the standard outgoing message: both slave ids are this machine, and callers may
        /// later override SourceId and action_slave_id. src_objid is copied from SourceId at build
        /// time, so a later SourceId change does not update it.
        /// </summary>
        private Msg MakeMessage(string action)
        {
            Msg result = new Msg("INTEGRATION_HTTP_CLIENT", "", action);
            result.SetParam("src_objtype", result.SourceType);
            result.SetParam("src_action", result.Action);

            result.SetParam("slave_id", Environment.MachineName);
            result.SetParam("action_slave_id", Environment.MachineName);

            result.SetParam("src_objid", result.SourceId);
            result.SetParam("parent_name", GetSlaveName(Environment.MachineName));
            result.SetParamAsDateTime(DateTime.Now, "date", "time");

            return result;
        }

        #region Tache Observer/Launcher

        /// <summary>
        /// Re-raises the shared VideoRunObserver.Service connection events under one source id.
        /// Because the shared service holds references to its handlers, Disconnect must be called
        /// before an instance is dropped, or it keeps reacting to the service's events.
        /// </summary>
        public class RemoteVideoRunObserver
        {
            public string Id
            {
                get;
                set;
            }

            public RemoteVideoRunObserver(string id)
            {
                Id = id;
                VideoRunObserver.Service.OnConnected += Service_OnConnected;
                VideoRunObserver.Service.OnDisconnected += Service_OnDisconnected;
            }

            void Service_OnDisconnected(object sender, EventArgs e)
            {
                // The observer itself is passed as sender, which the Rvro handlers rely on to read
                // Id.
                CSU.Call(this, OnDisconnected);
            }

            void Service_OnConnected(object sender, EventArgs e)
            {
                CSU.Call(this, OnConnected);
            }

            public void Disconnect()
            {
                VideoRunObserver.Service.OnConnected -= Service_OnConnected;
                VideoRunObserver.Service.OnDisconnected -= Service_OnDisconnected;
            }

            /// <summary>
            /// Update status Observer on connect
            /// </summary>
            public void UpdateStatus()
            {
                if (VideoRunObserver.Service.IsConnected)
                {
                    Service_OnConnected(null, null);
                }
                else
                {
                    Service_OnDisconnected(null, null);
                }
            }

            public event EventHandler OnConnected;
            public event EventHandler OnDisconnected;
        }

        /// <summary>
        /// Lets the start and finish handlers tag an outgoing message with one client's source id
        /// and slave; without it they fall back to MakeMessage defaults.
        /// </summary>
        public class ServiceIdEventArgs : EventArgs
        {
            public string SourceId
            {
                get;
                set;
            }

            public string SlaveId
            {
                get;
                set;
            }

            public string SlaveName
            {
                get;
                set;
            }
        }

        /// <summary>
        /// Update remote observer status
        /// </summary>
        /// <param name="msg"></param>
        void VideoRunObserverClientUpdateClient(Msg msg)
        {
            RemoteVideoRunObserver rvro = null;
            if (_remoteVideoRunObservers.TryGetValue(msg.SourceId, out rvro))
            {
                rvro.OnConnected -= Rvro_OnConnected;
                rvro.OnDisconnected -= Rvro_OnDisconnected;
                rvro.Disconnect();
            }

            rvro = new RemoteVideoRunObserver(msg.SourceId);
            rvro.OnConnected += Rvro_OnConnected;
            rvro.OnDisconnected += Rvro_OnDisconnected;
            _remoteVideoRunObservers[msg.SourceId] = rvro;
            rvro.UpdateStatus();
        }

        void Rvro_OnDisconnected(object sender, EventArgs e)
        {
            RemoteVideoRunObserver rvro = sender as RemoteVideoRunObserver;
            // The source id of the outgoing message is the observer's Id, so the core sees the
            // state of that specific observer.
            Msg newMsg = new Msg("VIDEO_RUN_OBSERVER", rvro.Id, "STOPPED");
            _coreClient.SendMsgAsync(newMsg.ToString());
        }

        void Rvro_OnConnected(object sender, EventArgs e)
        {
            RemoteVideoRunObserver rvro = sender as RemoteVideoRunObserver;
            Msg newMsg = new Msg("VIDEO_RUN_OBSERVER", rvro.Id, "LAUNCHED");
            _coreClient.SendMsgAsync(newMsg.ToString());
        }

        void VideoRunObserverClientDeleteClient(Msg msg)
        {
            RemoteVideoRunObserver rvro = null;
            if (_remoteVideoRunObservers.TryGetValue(msg.SourceId, out rvro))
            {
                rvro.OnConnected -= Rvro_OnConnected;
                rvro.OnDisconnected -= Rvro_OnDisconnected;
                rvro.Disconnect();
            }
            // Remove is a no-op for unknown ids, so deleting twice is harmless.
            _remoteVideoRunObservers.Remove(msg.SourceId);
        }

        /// <summary>
        /// The send runs later on the UI thread. With ServiceIdEventArgs the message is tagged for
        /// that client and the slave name is recorded; with any other arguments it is sent only
        /// when at least one integration client exists.
        /// </summary>
        void Service_OnStartProcess(object sender, EventArgs e)
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                ServiceIdEventArgs args = e as ServiceIdEventArgs;
                Msg newMsg = MakeMessage("SERVER_CONNECTED");
                bool sendMessage = true;
                if (args != null)
                {
                    newMsg.SourceId = args.SourceId;
                    newMsg.SetParam("action_slave_id", args.SlaveId);
                    newMsg.SetParam("parent_name", args.SlaveName);
                    SetSlaveName(args.SlaveId, args.SlaveName);
                }
                else
                {
                    sendMessage = _integrationClientsMap.Count > 0;
                }
                if (sendMessage)
                {
                    _coreClient.SendMsg(newMsg.ToString());
                }
            }));
         }

        /// <summary>
        /// Unlike the start handler, the disconnect message is always sent, whether or not
        /// arguments were given.
        /// </summary>
        void Service_OnFinishProcess(object sender, EventArgs e)
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                ServiceIdEventArgs args = e as ServiceIdEventArgs;
                Msg newMsg = MakeMessage("SERVER_DISCONNECTED");
                if (args != null)
                {
                    newMsg.SourceId = args.SourceId;
                    newMsg.SetParam("action_slave_id", args.SlaveId);
                    newMsg.SetParam("parent_name", args.SlaveName);
                    SetSlaveName(args.SlaveId, args.SlaveName);
                }
                _coreClient.SendMsg(newMsg.ToString());
            }));
        }

        /// <summary>
        /// Each message reaches the distributed-system observer first, before any filtering below.
        /// </summary>
        void IntegrationHttpClientCoreMessageReceived(Msg msg)
        {
            // Distrebuted system observer
            _distrebutedSystemObserver.Process(msg);

            int integerCamId;
            // Numeric ids are normalized through an integer round trip, for example "007" becomes
            // "7", so map keys match however the id was padded; non-numeric ids are kept as they
            // are.
            if (Int32.TryParse(msg.SourceId, out integerCamId))
                msg.SourceId = integerCamId.ToString();

            // The three action checks are separate ifs, so each action string reaches only its own
            // branch.
            if (msg.Action == "SETUP")
            {
                IntegrationHttpClientUpdateClient(msg);
            }
            if (msg.Action == "DELETE")
            {
                IntegrationHttpClientDeleteClient(msg);
            }
            if (msg.Action == "ADD_EVENT")
            {
                string src_action = msg.GetParam("src_action");

                // The lookup uses the src_objid parameter while the reply goes to msg.SourceId.
                if (src_action == "GET_ADAPTERS" && _integrationClientsMap.ContainsKey(msg.GetParam("src_objid")))
                {
                    IntegrationHttpClientGetAdapters(new Msg("INTEGRATION_HTTP_CLIENT", msg.SourceId, "SET_ADAPTERS"));
                }
                else if (DateTime.Now - startModuleTime < TimeSpan.FromSeconds(double.Parse(DRAREREXRegInfo.GetValue("SkipCamMessagesOnStart", "10"))) &&
                    msg.GetParam("src_objtype") == "CAM")
                {
                    MainForm.Log(MainForm.Logtype.FromServer, "lost message in start:" + msg.ToString());
                }
                else
                {
                    IntegrationHttpClientPushMessage(msg);

                    // A CONNECTED event is pushed to the client first, then answered with a fresh
                    // adapter list.
                    if (src_action == "CONNECTED")
                    {
                        IntegrationHttpClientGetAdapters(new Msg("INTEGRATION_HTTP_CLIENT", msg.SourceId, "SET_ADAPTERS"));
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same id normalization as the integration handler, so ids in
        /// _remoteVideoRunObservers are keyed the same way.
        /// </summary>
        void VideoRunObserverClientCoreMessageReceived(Msg msg)
        {
            int integerCamId;
            if (Int32.TryParse(msg.SourceId, out integerCamId))
                msg.SourceId = integerCamId.ToString();

            // SETUP and UPDATE both rebuild the observer from scratch.
            if (msg.Action == "SETUP" || msg.Action == "UPDATE")
            {
                VideoRunObserverClientUpdateClient(msg);
            }
            else if (msg.Action == "DELETE")
            {
                VideoRunObserverClientDeleteClient(msg);
            }
            else if (msg.Action == "NEED_UPDATE_STATUS")
            {
                RemoteVideoRunObserver rvro;
                if (_remoteVideoRunObservers.TryGetValue(msg.SourceId, out rvro) && rvro != null) rvro.UpdateStatus();
            }
            else if (msg.Action == "GET_IP_ADDRESSES")
            {
                // Reuses the adapter report but sends it under VIDEO_RUN_OBSERVER with action
                // SET_IP_ADDRESSES.
                IntegrationHttpClientGetAdapters(new Msg("VIDEO_RUN_OBSERVER", msg.SourceId, "SET_IP_ADDRESSES"));
            }
        }

        void ObletraEventsListenerCoreMessageReceived(Msg msg)
        {
            int integerCamId;
            if (Int32.TryParse(msg.SourceId, out integerCamId))
                msg.SourceId = integerCamId.ToString();

            if (msg.Action == "SETUP" || msg.Action == "UPDATE")
            {
                obletraEventsListenerUpdateClient(msg);
            }
            else if (msg.Action == "DELETE")
            {
                obletraEventsListenerDeleteClient(msg);
            }
            else if (msg.Action == "START" || msg.Action == "STOP")
            {
                // START and STOP do not recreate the listener; they only switch its Action, and
                // unknown ids are ignored.
                obletraEventsListenerStartStopClient(msg, (msg.Action == "START" ? ObletraEventsListener.Action.Start : ObletraEventsListener.Action.Stop));
            }
            else if (msg.Action == "ADD_EVENT")
            {
                obletraEventsListenerPushMessage(msg);
            }
        }

        /// <summary>
        /// The old listener is unhooked and disposed before the new one is built from the same
        /// message, so only one listener per id can raise OnSendMessage.
        /// </summary>
        private void obletraEventsListenerUpdateClient(Msg msg)
        {
            ObletraEventsListener.ObletraEventsListener vel = null;
            if (_obletraEventsListener.TryGetValue(msg.SourceId, out vel))
            {
                vel.OnSendMessage -= Vel_OnSendMessage;
                vel.Dispose();
            }

            vel = new ObletraEventsListener.ObletraEventsListener(msg);
            vel.OnSendMessage += Vel_OnSendMessage;
            _obletraEventsListener[msg.SourceId] = vel;
        }

        /// <summary>
        /// The message from the listener is sent on the UI thread with its Action overwritten to
        /// REPEAT, which changes the object in the event arguments itself.
        /// </summary>
        void Vel_OnSendMessage(object sender, SendMessageEventArgs e)
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                e.Msg.Action = "REPEAT";
                _coreClient.SendMsgAsync(e.Msg.ToString());
            }));
        }

        void obletraEventsListenerDeleteClient(Msg msg)
        {
            ObletraEventsListener.ObletraEventsListener vel = null;
            if (_obletraEventsListener.TryGetValue(msg.SourceId, out vel))
            {
                vel.OnSendMessage -= Vel_OnSendMessage;
                vel.Dispose();
            }
            _obletraEventsListener.Remove(msg.SourceId);
        }

        void obletraEventsListenerStartStopClient(Msg msg, ObletraEventsListener.Action action)
        {
            ObletraEventsListener.ObletraEventsListener vel = null;
            if (_obletraEventsListener.TryGetValue(msg.SourceId, out vel))
            {
                vel.Action = action;
            }
        }
        void obletraEventsListenerPushMessage(Msg msg)
        {
            ObletraEventsListener.ObletraEventsListener vel = null;
            if (_obletraEventsListener.TryGetValue(msg.SourceId, out vel))
            {
                // Events for ids without a listener are dropped silently.
                vel.Push(msg);
            }
        }

        /// <summary>
        /// Parsing and logging happen on the calling thread; dispatch is queued with BeginInvoke so
        /// every handler, and every change to the per-id maps, runs on the UI thread. Messages of
        /// any other SourceType are logged only.
        /// </summary>
        void CoreMessageReceived(object sender, Client.MessageEventArgs e)
        {
            Msg msg = new Msg(e.Message);
            Log(Logtype.FromServer, msg.ToString());

            BeginInvoke(new MethodInvoker(() =>
            {
                if (msg.SourceType == "INTEGRATION_HTTP_CLIENT")
                {
                    IntegrationHttpClientCoreMessageReceived(msg);
                }
                else if (msg.SourceType == "VIDEO_RUN_OBSERVER")
                {
                    VideoRunObserverClientCoreMessageReceived(msg);
                }
                else if (msg.SourceType == "OBLETRA_EVENTS_LISTENER")
                {
                    ObletraEventsListenerCoreMessageReceived(msg);
                }
            }));
        }

        /// <summary>
        /// Fills the given message with one entry per network interface: at index i the name and
        /// alias "adapter_i", and under that alias the IPv4 addresses with their count. For two
        /// adapters where only the second has one IPv4 address, adapters has count 2, adapter_0 has
        /// count 0, and adapter_1 has ip 0 set and count 1.
        /// </summary>
        void IntegrationHttpClientGetAdapters(Msg e)
        {
            System.Net.NetworkInformation.NetworkInterface[] AdapterList = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces();

            for (int i = 0; i < AdapterList.Length; i++)
            {
                System.Net.NetworkInformation.NetworkInterface ni = AdapterList[i];

                int ipCount = 0;

                string alias = string.Format("adapter_{0}", i);

                if (ni != null)
                {
                    e.SetParam("adapters", "name", i, ni.Name);
                    e.SetParam("adapters", "alias", i, alias);

                    foreach (System.Net.NetworkInformation.UnicastIPAddressInformation ip in ni.GetIPProperties().UnicastAddresses)
                    {
                        if (ip != null && ip.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                        {
                            e.SetParam(alias, "ip", ipCount, ip.Address.ToString());
                            ipCount++;
                        }
                    }//foreach ([UnicastIPAddressInformation)
                }
                // The count is written even for a null entry, so every alias from 0 to Length-1
                // has a count.
                e.SetCount(alias, ipCount);
            }//for (i = 0; i < AdapterList.Length; i++)

            e.SetCount("adapters", AdapterList.Length);
            // The finished message goes out asynchronously, so this method does not wait for the
            // send.
            e.SetParam("gui", 1);

            _coreClient.SendMsgAsync(e.ToString());
        }


        /// <summary>
        /// Messages for ids without a client are ignored.
        /// </summary>
        void IntegrationHttpClientPushMessage(Msg msg)
        {
            var camId = msg.SourceId;

            IIntegrationClient integrationClientObj;
            if (_integrationClientsMap.TryGetValue(camId, out integrationClientObj))
            {
                integrationClientObj.PushMessage(msg);
            }
        }

        void IntegrationHttpClientUpdateClient(Msg msg)
        {
            IIntegrationClient integrationClientObj = null;

            // Deleting first means the lookup below always misses, so SETUP always rebuilds the
            // client.
            this.IntegrationHttpClientDeleteClient(msg);

            string camId = msg.SourceId;
            if (!this._integrationClientsMap.TryGetValue(camId, out integrationClientObj))
            {
                try
                {
                    SetSlaveName(msg.GetParam("parent_id"), msg.GetParam("parent_name"));

                    ObleTra.CoreParams coreParams = new CoreParams(msg);
                    // Every client shares the one VideoRunObserver.Service instance, and
                    // parent_name from the setup message becomes its slave name.
                    integrationClientObj = new ObleTra.ObleTra(coreParams, VideoRunObserver.Service, _distrebutedSystemObserver.OnCreate(msg), msg.GetParam("parent_name"));

                    integrationClientObj.Connected += (o, a) => { this.PrintClientInfo(integrationClientObj); };
                    integrationClientObj.Disconnected += (o, a) => { this.PrintClientInfo(integrationClientObj); };
                    integrationClientObj.OnObleTraConnected += (o, a) => { OnObleTraConnected(integrationClientObj, a); };
                    integrationClientObj.OnObleTraDisconnected += (o, a) => { OnObleTraDisconnected(integrationClientObj, a); };

                    // The client is stored before Start, so if Start throws, the entry stays in
                    // the map and only the error is logged.
                    this._integrationClientsMap[camId] = integrationClientObj;

                    integrationClientObj.Start();
                    MainForm.Log(Logtype.FromMonitor, string.Format("{0}[{1}] started successfully...", integrationClientObj.LogDescription, camId));
                }
                catch (Exception exc)
                {
                    MainForm.LogError(Logtype.FromMonitor, string.Format("{0}[{1}] Starting fatal error '{2}'.", integrationClientObj != null ? integrationClientObj.LogDescription : "[No Client]", camId, exc.Message));
                }
            }
        }

        /// <summary>
        /// Defaults to this machine with an empty name, unless the event carries
        /// ConnectedDisconnectedEventArgs; the send is then queued on the UI thread.
        /// </summary>
        void OnObleTraConnected(IIntegrationClient integrationClientObj, EventArgs e)
        {
            string slaveId = Environment.MachineName;
            string slaveName = "";
            var args = e as ConnectedDisconnectedEventArgs;
            if (args != null)
            {
                slaveId = args.SlaveId;
                slaveName = args.SlaveName;
            }

            // Run in main thread
            BeginInvoke(new MethodInvoker(() => { SendFictiveConnectedMessage(integrationClientObj, slaveId, slaveName); }));
        }

        /// <summary>
        /// Mirrors OnObleTraConnected with the same defaults, ending in a SERVER_DISCONNECTED
        /// message.
        /// </summary>
        void OnObleTraDisconnected(IIntegrationClient integrationClientObj, EventArgs e)
        {
            string slaveId = Environment.MachineName;
            string slaveName = "";
            var args = e as ConnectedDisconnectedEventArgs;
            if (args != null)
            {
                slaveId = args.SlaveId;
                slaveName = args.SlaveName;
            }

            // Run in main thread
            BeginInvoke(new MethodInvoker(() => { SendFictiveDisconnectedMessage(integrationClientObj, slaveId, slaveName); }));
        }

        /// <summary>
        /// Called from client events that may fire on any thread, so the log line is queued on the
        /// UI thread.
        /// </summary>
        void PrintClientInfo(IIntegrationClient clientObj)
        {
            // Run in main thread
            BeginInvoke(new MethodInvoker(() =>
            {
                MainForm.Log(Logtype.FromMonitor, string.Format("{0} Client state changed", clientObj.LogDescription));
            }));
        }


        /// <summary>
        /// The client is disposed before removal; unknown ids are ignored.
        /// </summary>
        void IntegrationHttpClientDeleteClient(Msg msg)
        {
            string camId = msg.SourceId;
            IIntegrationClient integrationClientObj;
            if (this._integrationClientsMap.TryGetValue(camId, out integrationClientObj))
            {
                integrationClientObj.Dispose();
                this._integrationClientsMap.Remove(camId);
            }
        }

        /// <summary>
        /// Reports one client's ObleTra state to the core as SERVER_DISCONNECTED, tagged with
        /// the client's Id.
        /// </summary>
        void SendFictiveDisconnectedMessage(IIntegrationClient client, string slaveId, string slaveName)
        {
            // Calls the handler directly with a null sender; the handler queues the actual send
            // again with its own BeginInvoke.
            this.Service_OnFinishProcess(null, new ServiceIdEventArgs()
            {
                SourceId = client.Id,
                SlaveId = slaveId,
                SlaveName = slaveName
            });
        }

        /// <summary>
        /// Reports one client's ObleTra state to the core as SERVER_CONNECTED, tagged with the
        /// client's Id.
        /// </summary>
        void SendFictiveConnectedMessage(IIntegrationClient client, string slaveId, string slaveName)
        {
            // Goes through Service_OnStartProcess, so the message carries the client Id and slave
            // fields and the slave name is recorded.
            this.Service_OnStartProcess(null, new ServiceIdEventArgs()
            {
                SourceId = client.Id,
                SlaveId = slaveId,
                SlaveName = slaveName
            });
        }
        #endregion // Tache Observer

        /// <summary>
        /// Logs first, then connects the core, then asks the shared service to look for its
        /// process; status events from that search are sent through the core client.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            MainForm.Log(MainForm.Logtype.FromServer, "Connecting to core ...");

            _coreClient.Connect();
            VideoRunObserver.Service.FindProcess();
        }

        #region Clean up...

        /// <summary>
        /// Closing mainform...//
        /// Clean up...
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The core is disconnected before the integration clients are disposed, and only
            // _integrationClientsMap is emptied of live clients here.
            if (_coreClient != null)
            {
                _coreClient.Disconnect();
                _coreClient.Dispose();

                foreach (KeyValuePair<string, IIntegrationClient> p in _integrationClientsMap)
                {
                    p.Value.Dispose();
                }
            }
        }

        #endregion //Clean up...

        #region Designer

        /// <summary>
        /// Designer-owned container; the notify icon and timer are added to it, so Dispose releases
        /// them.
        /// </summary>
        private IContainer components = null;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem clearToolStripMenuItem;
        private NotifyIcon notifyIcon;
        private Timer timer;
        private SplitContainer splitContainer;
        private TextBox textBoxServer;
        private TextBox textBoxMonitor;

        /// <summary>
        /// Releases the designer components, including the tray icon and the timer, before the base
        /// form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: server log on top and monitor log below in a horizontal split, both
        /// read-only, multiline and unwrapped, plus a timer enabled at 1000 ms that drives
        /// timer_Tick.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.textBoxServer = new System.Windows.Forms.TextBox();
            this.textBoxMonitor = new System.Windows.Forms.TextBox();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.clearToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(878, 24);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(92, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // clearToolStripMenuItem
            // 
            this.clearToolStripMenuItem.Name = "clearToolStripMenuItem";
            this.clearToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
            this.clearToolStripMenuItem.Text = "Clear";
            this.clearToolStripMenuItem.Click += new System.EventHandler(this.clearToolStripMenuItem_Click);
            // 
            // notifyIcon
            // 
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Text = "notifyIcon";
            this.notifyIcon.Visible = true;
            this.notifyIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseDoubleClick);
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Interval = 1000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point(0, 24);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.textBoxServer);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.textBoxMonitor);
            this.splitContainer.Size = new System.Drawing.Size(878, 502);
            this.splitContainer.SplitterDistance = 253;
            this.splitContainer.TabIndex = 4;
            // 
            // textBoxServer
            // 
            this.textBoxServer.BackColor = System.Drawing.Color.Black;
            this.textBoxServer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxServer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBoxServer.ForeColor = System.Drawing.Color.White;
            this.textBoxServer.Location = new System.Drawing.Point(0, 0);
            this.textBoxServer.Multiline = true;
            this.textBoxServer.Name = "textBoxServer";
            this.textBoxServer.ReadOnly = true;
            this.textBoxServer.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxServer.Size = new System.Drawing.Size(878, 253);
            this.textBoxServer.TabIndex = 3;
            this.textBoxServer.WordWrap = false;
            // 
            // textBoxMonitor
            // 
            this.textBoxMonitor.BackColor = System.Drawing.Color.Black;
            this.textBoxMonitor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxMonitor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBoxMonitor.ForeColor = System.Drawing.Color.White;
            this.textBoxMonitor.Location = new System.Drawing.Point(0, 0);
            this.textBoxMonitor.Multiline = true;
            this.textBoxMonitor.Name = "textBoxMonitor";
            this.textBoxMonitor.ReadOnly = true;
            this.textBoxMonitor.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxMonitor.Size = new System.Drawing.Size(878, 245);
            this.textBoxMonitor.TabIndex = 4;
            this.textBoxMonitor.WordWrap = false;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(878, 526);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.Text = "IntegrationHTTPClient";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel1.PerformLayout();
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion // Designer
    }
}
