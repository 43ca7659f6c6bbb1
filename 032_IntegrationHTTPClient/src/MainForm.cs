using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Iidk;
using DRAREREX.Misc;
using System.Diagnostics;
using Microsoft.Win32;
using System.Net.Sockets;
using System.Collections.Concurrent;
using System.Net.NetworkInformation;
using IntegrationHTTPClient.ObletraEventsListener;
using IntegrationHTTPClient.Services;

namespace IntegrationHTTPClient
{
    public sealed partial class MainForm : Form, IMessageFilter
    {
        #region Constants
        /// <summary>
        /// ScrollToBottom sends WM_VSCROLL with SB_PAGEBOTTOM so a text box shows its last line
        /// after each append.
        /// </summary>
        private const int WM_VSCROLL = 0x0115;
        private const int SB_PAGEBOTTOM = 7;
        /// <summary>
        /// Message id that PreFilterMessage treats as a request to quit; it is matched on the UI
        /// message loop, not through WndProc.
        /// </summary>
        private const int WM_EXIT = 3024;
        #endregion Constants
        #region Public Classes

        /// <summary>
        /// Picks both the buffer and the target box: FromServer text goes to textBoxServer (upper
        /// pane), FromMonitor text to textBoxMonitor (lower pane).
        /// </summary>
        public enum Logtype
        {
            FromServer,
            FromMonitor
        }
        /// <summary>
        /// Binds one configured id to the single shared VideoRunObserver.Service and re-raises its
        /// connect and disconnect events with itself as sender, so the handlers can tell which id
        /// to report. Every live instance receives every service event, so one service change fans
        /// out to all registered ids.
        /// </summary>
        public class RemoteVideoRunObserver
        {
            #region Public Fields

            public string Id { get; set; }
            #endregion Public Fields

            #region Public Events

            public event EventHandler OnConnected;

            public event EventHandler OnDisconnected;
            #endregion Public Events

            #region Public Constructors

            /// <summary>
            /// Subscribes at once, so the service keeps this instance referenced and raising events
            /// until Disconnect is called.
            /// </summary>
            public RemoteVideoRunObserver(string id)
            {
                Id = id;
                VideoRunObserver.Service.OnConnected += Service_OnConnected;
                VideoRunObserver.Service.OnDisconnected += Service_OnDisconnected;
            }
            #endregion Public Constructors
            #region Private Methods

            private void Service_OnDisconnected(object sender, EventArgs e)
            {
                // The instance itself is passed as sender, which Rvro_OnConnected and
                // Rvro_OnDisconnected cast back to read Id.
                CSU.Call(this, OnDisconnected);
            }

            private void Service_OnConnected(object sender, EventArgs e)
            {
                CSU.Call(this, OnConnected);
            }
            #endregion Private Methods

            #region Public Methods

            /// <summary>
            /// Only unhooks from the service and leaves this object's own subscribers attached, so
            /// callers detach their handlers before calling it.
            /// </summary>
            public void Disconnect()
            {
                VideoRunObserver.Service.OnConnected -= Service_OnConnected;
                VideoRunObserver.Service.OnDisconnected -= Service_OnDisconnected;
            }

            /// <summary>
            /// Reports the current state on demand rather than waiting for a change, so the core
            /// gets LAUNCHED or STOPPED right after setup or on NEED_UPDATE_STATUS.
            /// </summary>
            public void UpdateStatus()
            {
                if (VideoRunObserver.Service.IsConnected)
                {
                    Service_OnConnected(null, null);
                    return;
                }
                Service_OnDisconnected(null, null);
            }
            #endregion Public Methods
        }
        /// <summary>
        /// Marks a start or finish event as sent for a specific integration client and slave
        /// machine; when the process events arrive with other args, the handlers build the message
        /// for this machine instead.
        /// </summary>
        public class ServiceIdEventArgs : EventArgs
        {
            public string SourceId { get; set; }
            public string SlaveId { get; set; }

            public string SlaveName { get; set; }

        }
        #endregion Public Classes

        #region Private Fields

        /// <summary>
        /// Created once with the form, connected in MainForm_Load and disconnected and disposed in
        /// MainForm_FormClosing.
        /// </summary>
        private readonly Client _coreClient = new Client(string.Empty, "127.0.0.1", 2390, Client.ResponceType.ResponceTypeRaw, false, false, "", "", "");
        /// <summary>
        /// One client per normalized SourceId; a non-empty map is also what lets a plain process
        /// start send SERVER_CONNECTED.
        /// </summary>
        private readonly Dictionary<string, IIntegrationClient> _integrationClientsMap = new Dictionary<string, IIntegrationClient>();
        private readonly DistrebutedSystemObserver _distrebutedSystemObserver = new DistrebutedSystemObserver();
        /// <summary>
        /// Both maps are keyed the same way as _integrationClientsMap and hold at most one live
        /// object per id, since setup disposes or disconnects the old entry before replacing it.
        /// </summary>
        private readonly Dictionary<string, RemoteVideoRunObserver> _remoteVideoRunObservers = new Dictionary<string, RemoteVideoRunObserver>();
        private readonly Dictionary<string, ObletraEventsListener.ObletraEventsListener> _obletraEventsListener = new Dictionary<string, ObletraEventsListener.ObletraEventsListener>();
        /// <summary>
        /// Slave id to display name, filled by SetSlaveName and read by GetSlaveName when
        /// MakeMessage fills parent_name.
        /// </summary>
        private readonly Dictionary<string, string> _slaves = new Dictionary<string, string>();

        /// <summary>
        /// Для различия старого события и свежего
        /// (чтобы не страдали от Record OffscreenFrame (FrameDateTime))
        /// </summary>
        private readonly DateTime startModuleTime = DateTime.Now;

        /// <summary>
        /// Буфер сообщений для выдачи в текстбоксы с интервалом для снижения нагрузки
        /// Для сообщений от сервера пишем в 0-й, для монитора - в 1-й
        /// </summary>
        private static Dictionary<MainForm.Logtype, StringBuilder> _outputText = new Dictionary<MainForm.Logtype, StringBuilder>();
        #endregion Private Fields

        /// <summary>
        /// The filter is registered so WM_EXIT is seen, the tray icon mirrors the window's title
        /// and icon, and OnMessage is hooked here, before MainForm_Load calls Connect, so no early
        /// core message is missed.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            Application.AddMessageFilter(this);

            notifyIcon.Text = Text;
            notifyIcon.Icon = Icon;

            _distrebutedSystemObserver.CurrentSlaveId = Environment.MachineName;
            _coreClient.OnMessage += CoreMessageReceived;
        }

        // Используется для выхода из программы - не через Close, а через сообщение, чтобы задетектить откуда вышли
        public bool PreFilterMessage(ref Message m)
        {
            // The filter is removed first so the message is handled once, and Close is queued with
            // BeginInvoke so it runs after the filter returns; returning true swallows the
            // message.
            if (m.Msg == WM_EXIT)
            {
                Application.RemoveMessageFilter(this);
                BeginInvoke((MethodInvoker)Close);
                return true;
            }
            return false;
        }

        // Below is a window procedure(WndProc) replacement patch 
        protected override void WndProc(ref Message m)
        {
            // WM_SYSCOMMAND + SC_CLOSE
            const int WM_SYSCOMMAND = 0x0112;
            const int SC_CLOSE = 0xF060;
            // The low four bits of wParam are masked off before comparing with SC_CLOSE. The
            // caption close button only hides the window; the menu Exit and WM_EXIT go through
            // Close, and only debug mode can bring the window back from the tray.
            if (m.Msg == WM_SYSCOMMAND && ((int)m.WParam & 0xFFF0) == SC_CLOSE)
            {
                Hide(); // hide to tray instead of closing
                return;
            }
            base.WndProc(ref m);
        }

        #region Logging

        /// <summary>
        /// Same path as Log with an error marker prefixed, so errors land in both the file and the
        /// chosen text box.
        /// </summary>
        public static void LogError(MainForm.Logtype logType, string message, bool inMessage = true)
        {
            Log(logType, $"#* ERROR *# {message}", inMessage);
        }

        /// <summary>
        /// Static and callable from any thread; the file copy gets the bare text, while the
        /// on-screen copy gets a timestamp and IN or OUT. The cut to 1024 characters applies after
        /// the prefix, so a 1500-character message keeps its prefix plus fewer than 1024 characters
        /// of the message itself.
        /// </summary>
        public static void Log(MainForm.Logtype logType, string message, bool inMessage = true, bool logToFile = true)
        {
            if (logToFile)
                Server.Log(message);
            message = $"[{DateTime.Now}] [{(inMessage ? "IN" : "OUT")}] -> {message}";
            lock (_outputText)
            {
                // A buffer is created the first time a type is logged, so timer_Tick only sees
                // types that have been used.
                if (!_outputText.TryGetValue(logType, out StringBuilder sb))
                {
                    sb = new StringBuilder();
                    _outputText[logType] = sb;
                }
                sb.AppendLine(message.Substring(0, Math.Min(1024, message.Length)));
            }
        }

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern int SendMessage(
            IntPtr hWnd,
            int wMsg,
            IntPtr wParam,
            IntPtr lParam
        );

        /// <summary>
        /// Uses the Win32 scroll message because AppendText alone does not guarantee the view ends
        /// on the last line.
        /// </summary>
        private static void ScrollToBottom(TextBox textBox)
        {
            SendMessage(textBox.Handle, WM_VSCROLL, (IntPtr)SB_PAGEBOTTOM, IntPtr.Zero);
        }

        /// <summary>
        /// The line check runs before the append: a box holding 151 lines is emptied and then shows
        /// only the new batch, so a single large batch can still leave more than 150 lines.
        /// </summary>
        private void logText(TextBox selectedTextBox, string message)
        {
            selectedTextBox.SuspendLayout();
            if (selectedTextBox.Lines.Length > 150)
                selectedTextBox.Clear();
            selectedTextBox.AppendText(message);
            ScrollToBottom(selectedTextBox);
            selectedTextBox.ResumeLayout(false);
        }

        #endregion Logging

        /// <summary>
        /// Any value other than "0" counts as debug mode, including an empty string.
        /// </summary>
        private bool IsDebug { get => IntellectConstants.DebugModeValue != "0"; }

        /// <summary>
        /// Outside debug mode the hidden window stays hidden, so a double-click does nothing.
        /// </summary>
        private void notifyIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (!IsDebug)
                return;
            Show();
            Activate();
        }

        // Примечание: Нельзя выводить/обновлять панели в этих методах
        // Это могло бы вызвать Deadlock в процессе обработки сообщений
        private void timer_Tick(object sender, EventArgs e)
        {
            // Буфер для сообщений чтобы их вывести в текстбоксы
            Dictionary<TextBox, string> outputBuffer = new Dictionary<TextBox, string>();
            // Snapshots and clears every buffer under the lock, then writes to the boxes after the
            // lock is released, so threads calling Log never wait on a UI update.
            lock (_outputText)
                foreach (MainForm.Logtype logType in _outputText.Keys)
                    if (_outputText.TryGetValue(logType, out StringBuilder message) && message != null && message.Length > 0)
                    {
                        TextBox selectedTextBox = null;
                        if (logType == MainForm.Logtype.FromServer)
                            selectedTextBox = textBoxServer;
                        else if (logType == MainForm.Logtype.FromMonitor)
                            selectedTextBox = textBoxMonitor;
                        if (selectedTextBox != null)
                            outputBuffer[selectedTextBox] = message.ToString();
                        // Cleared while still locked so each line is shown once and none appended
                        // between copy and clear are lost.
                        message.Clear();
                    }
            foreach (TextBox selectedTextBox in outputBuffer.Keys)
                logText(selectedTextBox, outputBuffer[selectedTextBox]);
        }

        #region Menu Handlers

        /// <summary>
        /// Calls Close directly, so unlike the caption button it really closes the form and runs
        /// MainForm_FormClosing.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void clearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only the visible text is cleared; anything still buffered appears on the next tick.
            textBoxServer.Text = string.Empty;
            textBoxMonitor.Text = string.Empty;
        }

        #endregion Menu Handlers

        #region Events
        /// <summary>
        /// Connects first, then subscribes to the process events before calling FindProcess, so any
        /// start or finish events FindProcess raises reach the handlers.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            MainForm.Log(Logtype.FromServer, "Connecting to core ...");
            _coreClient.Connect();
            VideoRunObserver.Service.OnStartProcess += Service_OnStartProcess;
            VideoRunObserver.Service.OnFinishProcess += Service_OnFinishProcess;
            VideoRunObserver.Service.FindProcess();
        }

        /// <summary>
        /// Unknown slaves give an empty string, which ends up as an empty parent_name.
        /// </summary>
        private string GetSlaveName(string slave)
        {
            if (_slaves.TryGetValue(slave, out var slaveName))
                return slaveName;
            return "";
        }

        /// <summary>
        /// Empty ids or names are ignored, so a known name is never overwritten by a blank one.
        /// </summary>
        private void SetSlaveName(string slave, string name)
        {
            if (!string.IsNullOrEmpty(slave) && !string.IsNullOrEmpty(name))
                _slaves[slave] = name;
        }

        /// <summary>
        /// Builds a message from this module with an empty source id, copies type, action and id
        /// into params and stamps this machine as both slave and action slave; callers overwrite
        /// the id and slave fields when they act for a client.
        /// </summary>
        private Msg MakeMessage(string action)
        {
            Msg msg = new Msg("INTEGRATION_HTTP_CLIENT", string.Empty, action);
            msg.SetParam("src_objtype", msg.SourceType);
            msg.SetParam("src_action", msg.Action);
            msg.SetParam("slave_id", Environment.MachineName);
            msg.SetParam("action_slave_id", Environment.MachineName);
            msg.SetParam("src_objid", msg.SourceId);
            msg.SetParam("parent_name", GetSlaveName(Environment.MachineName));
            msg.SetParamAsDateTime(DateTime.Now, "date", "time");
            return msg;
        }

        /// <summary>
        /// Replaces any observer for the id: handlers are detached before Disconnect so the old
        /// instance can no longer send, and UpdateStatus then reports the current state once for
        /// the new one.
        /// </summary>
        private void VideoRunObserverClientUpdateClient(Msg msg)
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

        /// <summary>
        /// Both handlers send a message carrying the observer id, STOPPED here and LAUNCHED below,
        /// asynchronously so the UI thread is not held.
        /// </summary>
        private void Rvro_OnDisconnected(object sender, EventArgs e)
        {
            RemoteVideoRunObserver rvro = sender as RemoteVideoRunObserver;
            var msg = new Msg("VIDEO_RUN_OBSERVER", rvro.Id, "STOPPED");
            _coreClient.SendMsgAsync(msg.ToString());
        }

        private void Rvro_OnConnected(object sender, EventArgs e)
        {
            RemoteVideoRunObserver rvro = sender as RemoteVideoRunObserver;
            var msg = new Msg("VIDEO_RUN_OBSERVER", rvro.Id, "LAUNCHED");
            _coreClient.SendMsgAsync(msg.ToString());
        }

        /// <summary>
        /// Remove is called even when no entry exists, which is harmless for a Dictionary.
        /// </summary>
        private void VideoRunObserverClientDeleteClient(Msg msg)
        {
            RemoteVideoRunObserver rvro = null;
            if (_remoteVideoRunObservers.TryGetValue(msg.SourceId, out rvro))
            {
                rvro.OnConnected -= Rvro_OnConnected;
                rvro.OnDisconnected -= Rvro_OnDisconnected;
                rvro.Disconnect();
            }
            _remoteVideoRunObservers.Remove(msg.SourceId);
        }

        /// <summary>
        /// Runs on the UI thread via BeginInvoke. With ServiceIdEventArgs the message carries that
        /// client's id and slave, and the slave name is remembered. With any other args it keeps an
        /// empty id and is only sent when at least one integration client exists. Sending uses the
        /// synchronous SendMsg.
        /// </summary>
        private void Service_OnStartProcess(object sender, EventArgs e)
        {
            BeginInvoke((MethodInvoker)(() =>
            {
                var idArgs = e as ServiceIdEventArgs;
                bool sendConnectedMessage = true;
                Msg connectedMsg = MakeMessage("SERVER_CONNECTED");
                if (idArgs != null)
                {
                    connectedMsg.SourceId = idArgs.SourceId;
                    connectedMsg.SetParam("action_slave_id", idArgs.SlaveId);
                    connectedMsg.SetParam("parent_name", idArgs.SlaveName);
                    SetSlaveName(idArgs.SlaveId, idArgs.SlaveName);
                }
                else
                {
                    sendConnectedMessage = _integrationClientsMap.Count > 0;
                }
                if (sendConnectedMessage)
                    _coreClient.SendMsg(connectedMsg.ToString());
            }));
        }

        /// <summary>
        /// Mirrors Service_OnStartProcess except that SERVER_DISCONNECTED is always sent, even with
        /// no integration clients.
        /// </summary>
        private void Service_OnFinishProcess(object sender, EventArgs e)
        {
            BeginInvoke((MethodInvoker)(() =>
            {
                var idArgs = e as ServiceIdEventArgs;
                Msg disconnectedMsg = MakeMessage("SERVER_DISCONNECTED");
                if (idArgs != null)
                {
                    disconnectedMsg.SourceId = idArgs.SourceId;
                    disconnectedMsg.SetParam("action_slave_id", idArgs.SlaveId);
                    disconnectedMsg.SetParam("parent_name", idArgs.SlaveName);
                    SetSlaveName(idArgs.SlaveId, idArgs.SlaveName);
                }
                _coreClient.SendMsg(disconnectedMsg.ToString());
            }));
        }
        /// <summary>
        /// The distributed observer sees every message before anything else. Numeric ids are
        /// normalized so "007" and "7" map to the same key; non-numeric ids are left as they are.
        /// </summary>
        private void IntegrationHttpClientCoreMessageReceived(Msg msg)
        {
            _distrebutedSystemObserver.Process(msg);

            if (int.TryParse(msg.SourceId, out int sourceId))
            {
                msg.SourceId = sourceId.ToString();
            }

            // These are separate ifs rather than else-ifs, but an action can match only one of
            // them.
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
                var src_action = msg.GetParam("src_action");
                // The known-client check uses the src_objid param, not SourceId, while the
                // SET_ADAPTERS reply is addressed to SourceId; such requests are answered here and
                // never pushed to a client.
                if (src_action == "GET_ADAPTERS"
                    && _integrationClientsMap.ContainsKey(msg.GetParam("src_objid")))
                {
                    IntegrationHttpClientGetAdapters(new Msg("INTEGRATION_HTTP_CLIENT",
                        msg.SourceId, "SET_ADAPTERS"));
                    return;
                }

                // Игнорируем сообщения, пришедшие не вовремя (в начале работы модуля в безотрывную систему), чтобы не создавать фиктивные события
                if ((DateTime.Now - startModuleTime) < TimeSpan.FromSeconds(
                    double.Parse(DRAREREXRegInfo.GetValue("SkipCamMessagesOnStart", "10")))
                    && msg.GetParam("src_objtype") == "CAM")
                {
                    Log(Logtype.FromServer, $"lost message in start:{msg.ToString()}");
                    return;
                }

                // Pushed before the adapter reply, so a CONNECTED event reaches the client and
                // also triggers a fresh SET_ADAPTERS list.
                IntegrationHttpClientPushMessage(msg);

                if (src_action == "CONNECTED")
                {
                    IntegrationHttpClientGetAdapters(new Msg("INTEGRATION_HTTP_CLIENT",
                        msg.SourceId, "SET_ADAPTERS"));
                }
            }
        }

        /// <summary>
        /// A NEED_UPDATE_STATUS for an unknown id falls through to the GET_IP_ADDRESSES check,
        /// matches nothing and is ignored.
        /// </summary>
        private void VideoRunObserverClientCoreMessageReceived(Msg msg)
        {
            if (int.TryParse(msg.SourceId, out int sourceId))
            {
                msg.SourceId = sourceId.ToString();
            }

            if (msg.Action == "SETUP" || msg.Action == "UPDATE")
            {
                VideoRunObserverClientUpdateClient(msg);
                return;
            }

            if (msg.Action == "DELETE")
            {
                VideoRunObserverClientDeleteClient(msg);
                return;
            }

            if (msg.Action == "NEED_UPDATE_STATUS")
            {
                if (_remoteVideoRunObservers.TryGetValue(msg.SourceId, out var rvro) && rvro != null)
                {
                    rvro.UpdateStatus();
                    return;
                }
            }
            if (msg.Action == "GET_IP_ADDRESSES")
            {
                // Uses the same adapter enumeration as the integration client but addresses the
                // reply as a video run observer SET_IP_ADDRESSES message.
                IntegrationHttpClientGetAdapters(new Msg("VIDEO_RUN_OBSERVER", msg.SourceId, "SET_IP_ADDRESSES"));
            }
        }

        /// <summary>
        /// Same id normalization as the other dispatchers; other actions are ignored.
        /// </summary>
        private void ObletraEventsListenerCoreMessageReceived(Msg msg)
        {
            if (int.TryParse(msg.SourceId, out int sourceId))
            {
                msg.SourceId = sourceId.ToString();
            }

            if (msg.Action == "SETUP" || msg.Action == "UPDATE")
            {
                obletraEventsListenerUpdateClient(msg);
                return;
            }
            else if (msg.Action == "DELETE")
            {
                obletraEventsListenerDeleteClient(msg);
                return;
            }
            else if (msg.Action == "START" || msg.Action == "STOP")
            {
                obletraEventsListenerStartStopClient(msg, msg.Action == "START" ? ObletraEventsListener.Action.Start : ObletraEventsListener.Action.Stop);
            }
            else if (msg.Action == "ADD_EVENT")
            {
                obletraEventsListenerPushMessage(msg);
            }
        }

        /// <summary>
        /// The old listener is detached before Dispose so it cannot raise OnSendMessage into this
        /// form; the new one is built from the setup message itself.
        /// </summary>
        private void obletraEventsListenerUpdateClient(Msg msg)
        {
            {
                ObletraEventsListener.ObletraEventsListener vel = null;
                if (_obletraEventsListener.TryGetValue(msg.SourceId, out vel))
                {
                    vel.OnSendMessage -= Vel_OnSendMessage;
                    vel.Dispose();
                }
            }
            var obletraEventsListenerClient = new ObletraEventsListener.ObletraEventsListener(msg);
            obletraEventsListenerClient.OnSendMessage += Vel_OnSendMessage;
            _obletraEventsListener[msg.SourceId] = obletraEventsListenerClient;
        }

        /// <summary>
        /// Mutates the listener's own Msg to REPEAT on the UI thread and sends it asynchronously to
        /// the core.
        /// </summary>
        private void Vel_OnSendMessage(object sender, SendMessageEventArgs e)
        {
            BeginInvoke((MethodInvoker)(() =>
            {
                e.Msg.Action = "REPEAT";
                _coreClient.SendMsgAsync(e.Msg.ToString());
            }));
        }

        private void obletraEventsListenerDeleteClient(Msg msg)
        {
            ObletraEventsListener.ObletraEventsListener vel = null;
            if (_obletraEventsListener.TryGetValue(msg.SourceId, out vel))
            {
                vel.OnSendMessage -= Vel_OnSendMessage;
                vel.Dispose();
            }
            _obletraEventsListener.Remove(msg.SourceId);
        }

        /// <summary>
        /// Only changes the listener's Action; ids with no listener are ignored.
        /// </summary>
        private void obletraEventsListenerStartStopClient(Msg msg, ObletraEventsListener.Action action)
        {
            ObletraEventsListener.ObletraEventsListener vel = null;
            if (_obletraEventsListener.TryGetValue(msg.SourceId, out vel))
            {
                vel.Action = action;
            }
        }

        private void obletraEventsListenerPushMessage(Msg msg)
        {
            ObletraEventsListener.ObletraEventsListener vel = null;
            if (_obletraEventsListener.TryGetValue(msg.SourceId, out vel))
            {
                vel.Push(msg);
            }
        }

        /// <summary>
        /// Parsing and logging run on whatever thread raises OnMessage; routing is queued onto the
        /// UI thread. Unknown source types are logged and otherwise dropped.
        /// </summary>
        private void CoreMessageReceived(object sender, Client.MessageEventArgs e)
        {
            Msg msg = new Msg(e.Message);

            MainForm.Log(Logtype.FromServer, msg.ToString());

            BeginInvoke((MethodInvoker)(() =>
            {
                if (msg.SourceType == "INTEGRATION_HTTP_CLIENT")
                {
                    IntegrationHttpClientCoreMessageReceived(msg);
                    return;
                }

                if (msg.SourceType == "VIDEO_RUN_OBSERVER")
                {
                    VideoRunObserverClientCoreMessageReceived(msg);
                    return;
                }

                if (msg.SourceType == "OBLETRA_EVENTS_LISTENER")
                {
                    ObletraEventsListenerCoreMessageReceived(msg);
                    return;
                }
            }));
        }

        /// <summary>
        /// For adapter i, writes its name and alias "adapter_i" into the adapters list, then its
        /// IPv4 addresses under that alias. Example: two adapters, the second with one IPv4
        /// address, give adapters count 2, adapter_0 count 0 and adapter_1 ip 0 with count 1. Null
        /// adapters still get a count of 0.
        /// </summary>
        private void IntegrationHttpClientGetAdapters(Msg msg)
        {
            NetworkInterface[] adapters = NetworkInterface.GetAllNetworkInterfaces();

            for (Int32 index = 0; index < adapters.Length; ++index)
            {
                NetworkInterface adapter = adapters[index];
                int adapterIP4Index = 0;
                string adapterAlias = string.Format("adapter_{0}", index);

                if (adapter != null)
                {
                    msg.SetParam("adapters", "name", index, adapter.Name);
                    msg.SetParam("adapters", "alias", index, adapterAlias);
                    foreach (UnicastIPAddressInformation ip in adapter.GetIPProperties().UnicastAddresses)
                    {
                        if (ip != null && ip.Address.AddressFamily == AddressFamily.InterNetwork)
                        {
                            msg.SetParam(adapterAlias, "ip", adapterIP4Index, ip.Address.ToString());
                            ++adapterIP4Index;
                        }
                    }
                }

                msg.SetCount(adapterAlias, adapterIP4Index);
            }

            msg.SetCount("adapters", adapters.Length);
            msg.SetParam("gui", 1);
            _coreClient.SendMsgAsync(msg.ToString());
        }

        /// <summary>
        /// Messages for ids with no client are dropped silently.
        /// </summary>
        private void IntegrationHttpClientPushMessage(Msg msg)
        {
            string id = msg.SourceId;
            if (_integrationClientsMap.TryGetValue(id, out IIntegrationClient integrationClientObj))
            {
                // Если клиент уже есть - то просто шлем ему сообщение
                integrationClientObj.PushMessage(msg);
            }
        }

        /// <summary>
        /// SETUP always rebuilds: the delete call removes any existing client, so the lookup below
        /// misses and a new client is made. The client is stored before Start, so if Start throws
        /// it stays in the map and only the error is logged; if the constructor throws, the log
        /// shows "[No Client]".
        /// </summary>
        private void IntegrationHttpClientUpdateClient(Msg msg)
        {
            IIntegrationClient integrationClientObj;

            // If the client already exists, deinitialize it
            IntegrationHttpClientDeleteClient(msg);

            string id = msg.SourceId;
            if (!_integrationClientsMap.TryGetValue(id, out integrationClientObj))
            {
                try
                {
                    SetSlaveName(msg.GetParam("parent_id"), msg.GetParam("parent_name"));
                    integrationClientObj = new ObleTra.ObleTra(new ObleTra.CoreParams(msg), VideoRunObserver.Service, _distrebutedSystemObserver.OnCreate(msg), msg.GetParam("parent_name"));
                    integrationClientObj.Connected += (object o, EventArgs a) => { PrintClientInfo(integrationClientObj); };
                    integrationClientObj.Disconnected += (object o, EventArgs a) => { PrintClientInfo(integrationClientObj); };

                    integrationClientObj.OnObleTraConnected += (object o, EventArgs a) => { OnObleTraConnected(integrationClientObj, a); };
                    integrationClientObj.OnObleTraDisconnected += (object o, EventArgs a) => { OnObleTraDisconnected(integrationClientObj, a); };


                    _integrationClientsMap[id] = integrationClientObj;

                    integrationClientObj.Start();

                    Log(Logtype.FromMonitor, $"{integrationClientObj.LogDescription}[{id}] started successfully...");
                }
                catch (Exception e)
                {
                    LogError(Logtype.FromMonitor, $"{integrationClientObj?.LogDescription ?? "[No Client]"}[{id}] Starting fatal error '{e.Message}'.");
                }
            }
        }

        /// <summary>
        /// Defaults to this machine with an empty name unless ObleTra supplies slave details; the
        /// send is queued on the UI thread and reaches Service_OnStartProcess, which queues its own
        /// work once more.
        /// </summary>
        private void OnObleTraConnected(IIntegrationClient integrationClientObj, EventArgs e)
        {
            string
                masterId = Environment.MachineName,
                masterName = "";
            var args = e as ObleTra.ConnectedDisconnectedEventArgs;
            if (args != null)
            {
                masterId = args.SlaveId;
                masterName = args.SlaveName;
            }

            BeginInvoke((MethodInvoker)(() => { SendFictiveConnectedMessage(integrationClientObj, masterId, masterName); }));
        }

        /// <summary>
        /// Same default and override as OnObleTraConnected, ending in a SERVER_DISCONNECTED for
        /// this client.
        /// </summary>
        private void OnObleTraDisconnected(IIntegrationClient integrationClientObj, EventArgs e)
        {
            string
                masterId = Environment.MachineName,
                masterName = "";
            var args = e as ObleTra.ConnectedDisconnectedEventArgs;
            if (args != null)
            {
                masterId = args.SlaveId;
                masterName = args.SlaveName;
            }
            BeginInvoke((MethodInvoker)(() => { SendFictiveDisconnectedMessage(integrationClientObj, masterId, masterName); }));
        }

        /// <summary>
        /// Queued with BeginInvoke so a state change logs to the monitor pane from the UI thread.
        /// </summary>
        private void PrintClientInfo(IIntegrationClient clientObj)
        {
            BeginInvoke((MethodInvoker)(() =>
            {
                Log(Logtype.FromMonitor, $"{clientObj.LogDescription} Client state changed");
            }));

        }

        /// <summary>
        /// Disposes before removing; ids with no client are ignored.
        /// </summary>
        private void IntegrationHttpClientDeleteClient(Msg msg)
        {
            string id = msg.SourceId;
            if (_integrationClientsMap.TryGetValue(id, out IIntegrationClient integrationClientObj))
            {
                integrationClientObj.Dispose();
                _integrationClientsMap.Remove(id);
            }
        }

        /// <summary>
        /// Reuses the process-finish path, with ServiceIdEventArgs so the message carries this
        /// client's id and slave.
        /// </summary>
        private void SendFictiveDisconnectedMessage(IIntegrationClient client, string slaveId, string slaveName)
        {
            Service_OnFinishProcess(null, new ServiceIdEventArgs() { SourceId = client.Id, SlaveId = slaveId, SlaveName = slaveName });
        }

        /// <summary>
        /// Отправляем фиктивное connected на модуль IntegrationHttpClient
        /// </summary>
        private void SendFictiveConnectedMessage(IIntegrationClient client, string slaveId, string slaveName)
        {
            Service_OnStartProcess(null, new ServiceIdEventArgs() { SourceId = client.Id, SlaveId = slaveId, SlaveName = slaveName });
        }

        /// <summary>
        /// Disconnects and disposes the core client, then disposes every integration client;
        /// observers and listeners are left as they are.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_coreClient != null)
            {
                _coreClient.Disconnect();
                _coreClient.Dispose();
                foreach (var integrationClient in _integrationClientsMap)
                {
                    integrationClient.Value.Dispose();
                }
            }
        }
        #endregion Events
    }
}
