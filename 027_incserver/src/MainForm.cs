/*
 * Runs an incident server behind a Windows form. It connects to a core process on a local port,
 * and only after that connection succeeds does it start its own listening Server for monitor
 * clients; a REST web service host starts first, in the constructor. Messages from the core
 * create, replace or delete LogicServer instances and their processors, and queue storage updates
 * onto a single worker thread that drains a shared action list every five seconds. LogicServer
 * events are serialized to base64 JSON, then sent to monitor clients and back to the core. Log
 * text is buffered per log type under a lock, and a one-second UI timer moves it into two text
 * boxes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Iidk;
using DRAREREX.Misc;
using Microsoft.Win32;
using inc_server.Entites;
using inc_server.Logic;
using inc_server.Misc;
using System.ServiceModel.Web;
using Newtonsoft.Json;
using System.Threading;
using System.Timers;

namespace inc_server
{
    /// <summary>
    /// Implements IMessageFilter for PreFilterMessage, and LogicActions so that this instance can
    /// be handed to RestService.
    /// </summary>
    public class MainForm : Form, IMessageFilter, LogicActions
    {
        /// <summary>
        /// Created once in the constructor. Its OnConnected handler starts the monitor server, so
        /// no monitor client can connect before the core link is up.
        /// </summary>
        private readonly Client _coreConnection;

        public const int CorePort = 2432;

        private Server _server;
        public const int ServerPort = 2439;

        /// <summary>
        /// Maps a monitor client id to its set of subscription keys built by subscriptionKey. Every
        /// read and write locks this dictionary, and readers outside the lock use the copy returned
        /// by Clients.
        /// </summary>
        private readonly Dictionary<string, HashSet<string>> _serverSubcribers = new Dictionary<string, HashSet<string>>();
        /// <summary>
        /// Maps an inc server id (the SourceId of its SETUP message) to its LogicServer. SETUP
        /// replaces an entry and DELETE removes it.
        /// </summary>
        private readonly Dictionary<string, LogicServer> _logicServers = new Dictionary<string, LogicServer>();

        private readonly int _webServicePort = 22440;
        private static WebServiceHost _webServiceHost;

        /// <summary>
        /// Fires about once a second on a thread-pool thread. Each Elapsed call sends a TIME_EVENT
        /// to every connected monitor client.
        /// </summary>
        private readonly System.Timers.Timer _timeEventTimer = new System.Timers.Timer(1000);
        /// <summary>
        /// Largest max_time seen so far. It only grows through Math.Max, except that TURN_ON_TIMER
        /// overwrites it with the client's value.
        /// </summary>
        private int _maxTimer;
        /// <summary>
        /// A value of -1 means no stop is scheduled and the timer runs on. A positive value counts
        /// the ticks that remain, and 0 stops the timer on the next tick. With 3, ticks move it
        /// 3→2→1→0 and the fourth tick stops the timer, so four more TIME_EVENTs go out.
        /// </summary>
        private int _countdownStopEventTimer = -1;

        /// <summary>
        /// Static reference to the form, assigned as the constructor's last step.
        /// </summary>
        public static MainForm Me;

        /// <summary>
        /// Reads the registry value from the 32-bit view on every access, with "0" as the default.
        /// Only the exact string "1" turns on logging of query durations.
        /// </summary>
        public static bool IsLogDbQueryDuration => DRAREREXRegInfo.GetValueUsingFullPath(@"SOFTWARE\NorviVio\PSIM\Inc_Server", "LogDbQueryDuration", "0", false, RegistryView.Registry32) == "1";
        /// <summary>
        /// Resetting the countdown first cancels any stop that scheduleStopEventTimer has already
        /// scheduled.
        /// </summary>
        private void startEventTimer()
        {
            _countdownStopEventTimer = -1;
            _timeEventTimer.Start();
        }
        private void stopEventTimer()
        {
            _countdownStopEventTimer = -1;
            _timeEventTimer.Stop();
        }

        /// <summary>
        /// Acts only when no stop is already pending, so repeated calls do not restart the
        /// countdown. It is called when every max_time is 0, so the loop usually leaves _maxTimer
        /// unchanged. The countdown then equals the previous _maxTimer: after a processor with
        /// max_time 30 is changed to 0, the timer keeps ticking for 30 more seconds.
        /// </summary>
        private void scheduleStopEventTimer()
        {
            if (_countdownStopEventTimer < 0)
            {
                foreach (var logicServer in _logicServers)
                {
                    foreach (var logicProcessor in logicServer.Value.LogicProcessors)
                        foreach (var eventSetting in logicProcessor.Value.EventSettings)
                        {
                            _maxTimer = Math.Max(_maxTimer, eventSetting.max_time);
                        }
                }
                _countdownStopEventTimer = _maxTimer;
            }
        }

        /// <summary>
        /// The web service starts before the core connection, and the monitor server starts only
        /// from the connected callback. The timer is enabled and then stopped straight away, so it
        /// stays idle until updateTimeEventTimer or TURN_ON_TIMER starts it.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            //
            //get handle when winform closed
            //
            Application.AddMessageFilter(this);
            notifyIcon.Text = Text;
            notifyIcon.Icon = Icon;
            startWebSerivce();

            var args = Environment.GetCommandLineArgs();
            // The first command-line argument after the executable path is taken as the session
            // id; when there is none, an empty string is used.
            var sessionId = args.Length > 1 ? args[1] : string.Empty;
            _coreConnection = new Client(sessionId, "127.0.0.1", CorePort, Client.ResponceType.ResponceTypeRaw, false, false, "", "", "");
            _coreConnection.OnConnected += (o, a) =>
            {
                Log(Logtype.FromServer, $"Connected to intellect at {CorePort}.");
                // startServer checks for an existing server, so a later reconnection to the core
                // does not open a second listener.
                startServer();
            };
            _coreConnection.OnMessage += client_OnMessage;
            Log(Logtype.FromServer, $"Connecting to intellect at {CorePort} ...");
            _coreConnection.Connect();

            // Storage errors are written to the server log pane and the log file.
            StorageServer.Instance.OnError += onError;

            _timeEventTimer.Enabled = true;
            _timeEventTimer.Elapsed += OnTimeEventTimer;
            stopEventTimer();
            Me = this;
        }

        /// <summary>
        /// Handles messages from monitor clients. START_EVENTS adds to the client's key set and
        /// never replaces it. For SourceId "5" and inc_server_processors "1,2", it adds
        /// "inc_server:5/inc_server_processor:1" and "inc_server:5/inc_server_processor:2".
        /// STOP_EVENTS drops all of the client's keys at once.
        /// </summary>
        private void _server_OnMessage(object sender, Server.MessageEventArgs e)
        {
            var msg = new Msg(e.Message);
            Log(Logtype.FromServer, "[SERVER] " + msg.ToString());
            //
            //start|stop events
            //
            if (msg.Action == "START_EVENTS")
            {
                var processorsIds = msg.GetParam("inc_server_processors").Split(',').ToArray();

                lock (_serverSubcribers)
                {
                    // The first START_EVENTS from a client creates its set; later ones add to the
                    // same set.
                    HashSet<string> monitorSubcriber;
                    if (!_serverSubcribers.TryGetValue(e.ClientId, out monitorSubcriber))
                    {
                        monitorSubcriber = new HashSet<string>();
                        _serverSubcribers[e.ClientId] = monitorSubcriber;
                    }

                    foreach (var id in processorsIds)
                    {
                        monitorSubcriber.Add(subscriptionKey(msg.SourceId, id));
                    }

                    Log(Logtype.FromServer, $"Client {e.ClientId}:" + Environment.NewLine + $" Subcriptions: {string.Join(",", monitorSubcriber)}");
                }
            }
            else if (msg.Action == "STOP_EVENTS")
            {
                lock (_serverSubcribers)
                {
                    if (_serverSubcribers.ContainsKey(e.ClientId))
                    {
                        Log(Logtype.FromServer, $"Client {e.ClientId} is unsubcribed");
                        _serverSubcribers.Remove(e.ClientId);
                    }
                }
            }
            // Checked on its own, outside the START/STOP chain.
            if (msg.Action == "TURN_ON_TIMER")
            {
                // Overwrites _maxTimer with the client's value, restarts the timer and cancels any
                // pending stop. If no processor has a max_time above 0, updateTimeEventTimer then
                // schedules a stop. For example, with max_time 10 the timer stops after 10 more
                // ticks, having sent 11 TIME_EVENTs.
                _maxTimer = msg.GetParamAsInt32("max_time");
                startEventTimer();
                updateTimeEventTimer();
            }
        }

        /// <summary>
        /// A disconnected client loses all of its subscriptions.
        /// </summary>
        private void _server_OnDisconnected(object sender, Server.ClientEventArgs e)
        {
            lock (_serverSubcribers)
            {
                _serverSubcribers.Remove(e.ClientId);
            }

            Log(Logtype.FromServer, $"[SERVER] Disconnected {e.ClientId}.");
        }

        private void _server_OnConnected(object sender, Server.ClientEventArgs e)
        {
            Log(Logtype.FromServer, $"[SERVER] Connected {e.ClientId}.");
        }

        /// <summary>
        /// Hosts RestService at localhost on _webServicePort under /inc_manager. The static
        /// LogicActions is set before the host opens, so service instances can call back into this
        /// form. Failures are only logged, and the form keeps running without the REST endpoint.
        /// </summary>
        private void startWebSerivce()
        {
            try
            {
                RestService.LogicActions = this;

                var baseAddress = new Uri($"http://localhost:{_webServicePort}/inc_manager");
                _webServiceHost = new WebServiceHost(typeof(RestService), baseAddress);

                // Buffer and message sizes are raised to int.MaxValue. A custom content type
                // mapper is set on the binding.
                var webBinding = new System.ServiceModel.WebHttpBinding
                {
                    MaxBufferSize = int.MaxValue,
                    MaxReceivedMessageSize = int.MaxValue,
                    ContentTypeMapper = new RawContentTypeMapper(),
                };
                _webServiceHost.AddServiceEndpoint(typeof(IRestService), webBinding, "");

                var debug = _webServiceHost.Description.Behaviors.Find<System.ServiceModel.Description.ServiceDebugBehavior>();
                // Turns off the HTTP help page of the host's debug behavior.
                debug.HttpHelpPageEnabled = false;

                _webServiceHost.Open();

                Log(Logtype.FromServer, $"Starting '{baseAddress}' complete.");
            }
            catch (Exception ex)
            {
                LogError(Logtype.FromServer, ex.Message);
            }
        }

        /// <summary>
        /// Creates and starts the listener only on the first call, then wires connect, disconnect
        /// and message handlers.
        /// </summary>
        private void startServer()
        {
            if (_server == null)
            {
                _server = new Server(ServerPort, Server.ResponceType.ResponceTypeRaw);
                _server.OnConnected += _server_OnConnected;
                _server.OnDisconnected += _server_OnDisconnected;
                _server.OnMessage += _server_OnMessage;
                _server.Listen();
                Log(Logtype.FromServer, $"Started server at {ServerPort}.");
            }
        }

        //
        //MESSAGES FROM IIDK CORALL
        //

        private void client_OnMessage(object sender, Client.MessageEventArgs e)
        {
            // Handles messages from the core. Dispatch uses separate if checks on SourceType and
            // Action. ADD_EVENT is checked whatever the SourceType.
            var msg = new Msg(e.Message);
            var logMsg = msg;
            // The log copy is parsed again from the message's string, so masking conn_string with
            // *** changes only what is logged. The original msg still carries the real value.
            if (msg.IsExists("conn_string"))
            {
                logMsg = new Msg(msg.ToString());
                logMsg.SetParam("conn_string", "***");
            }
            Log(Logtype.FromServer, logMsg.ToString());
            // Exceptions from any handler are logged here and not rethrown. This includes the
            // rethrow in updateEvent and autoUnassign.
            try
            {
                if (msg.SourceType == "INC_SERVER")
                {
                    if (msg.Action == "SETUP")
                    {
                        updateIncServer(msg);
                    }
                    if (msg.Action == "DELETE")
                    {
                        deleteIncServer(msg);
                    }
                    if (msg.Action == "UPDATE_STATUS")
                    {
                        updateEvent(msg, UpdatedParam.STATUS);
                    }
                    if (msg.Action == "UPDATE_ESCALATE_STATUS")
                    {
                        updateEvent(msg, UpdatedParam.ESCALATE_STATUS);
                    }
                    if (msg.Action == "UPDATE_PRIORITY")
                    {
                        updateEvent(msg, UpdatedParam.PRIORITY);
                    }
                    if (msg.Action == "INVALIDATE_CACHE")
                    {
                        InvalidateCache();
                        NotifyIncManagers(msg);
                    }
                    if (msg.Action == "AUTO_UNASSIGN")
                    {
                        autoUnassign(msg);
                    }
                }
                if (msg.SourceType == "INC_SERVER_PROCESSOR")
                {
                    if (msg.Action == "SETUP")
                    {
                        updateServerProcessor(msg);
                    }
                    if (msg.Action == "DELETE")
                    {
                        deleteServerProcessor(msg);
                    }
                    if (msg.Action == "CREATE_LINK" || msg.Action == "UPDATE_LINK" || msg.Action == "DELETE_LINK")
                    {
                        queryLinks(msg);
                    }
                    if (msg.Action == "SET_LINKS")
                    {
                        setLinks(msg);
                    }
                }
                if (msg.Action == "ADD_EVENT")
                {
                    // eventBase64 holds a whole message as UTF-8 text. full_event_base64 is copied
                    // onto the decoded event when present. msg.SourceId is used as the processor
                    // id in onAddEvent.
                    var eventMsg = new Msg(Encoding.UTF8.GetString(Convert.FromBase64String(msg.GetParam("eventBase64"))));
                    if (msg.IsExists("full_event_base64"))
                    {
                        eventMsg.CopyParam(msg, "full_event_base64");
                    }
                    onAddEvent(msg.SourceId, eventMsg);
                }
            }
            catch (Exception ex)
            {
                LogError(Logtype.FromServer, ex.Message);
            }
        }

        /// <summary>
        /// SETUP replaces a running server with a new one built from the message. The old server's
        /// processors carry over to the new one. The old instance is disposed without sending
        /// INC_SERVER_DELETED, because the action here is SETUP.
        /// </summary>
        private void updateIncServer(Msg msg)
        {
            // Must run before deleteIncServer, which removes the old server and would lose its
            // processor dictionary.
            var logicProcessors = GetLogicProcessors(msg);
            deleteIncServer(msg);
            var connectionString = msg.GetParam("conn_string");
            // An empty conn_string falls back to Server.GetConnectionString("data"). A supplied
            // one goes through Server.RemoveUnsupportedValues first.
            if (string.IsNullOrEmpty(connectionString))
            {
                connectionString = Server.GetConnectionString("data");
            }
            else
            {
                connectionString = Server.RemoveUnsupportedValues(connectionString);
            }
            var logicServer = new LogicServer(msg.SourceId, connectionString)
            {
                Name = msg.GetParam("name")
            };
            logicServer.OnNotify += logicServer_OnNotify;
            logicServer.OnUpdated += LogicServer_OnUpdated;
            logicServer.OnMacro += logicServer_OnMacro;
            logicServer.OnInfo += LogicServer_OnInfo;
            if (logicProcessors != null)
            {
                foreach (var pair in logicProcessors)
                {
                    logicServer.LogicProcessors[pair.Key] = pair.Value;
                }
            }
            // Registers the server in the dictionary and the storage connection-string table
            // before Start runs.
            _logicServers[msg.SourceId] = logicServer;
            StorageServer.Instance.SetConnectionString(logicServer.Id, connectionString);
            // Sets the static region object types from a comma-separated list, shared by every inc
            // server. The last SETUP wins.
            StorageServer.RegionObjectTypes = new HashSet<string>(msg.GetParam("region_types").Split(','));
            logicServer.Start();

            // Tells INC_MANAGER listeners through the core that this inc server was set up again.
            var reactCore = new DRAREREX.Misc.React("INC_MANAGER", "", "UPDATE_INC_SERVER");
            reactCore.SetParam("id", msg.SourceId);
            var reactMsg = Msg.ConvertReactToCoreEvent(reactCore);
            _coreConnection.SendMsgAsync(reactMsg.ToString());
        }

        /// <summary>
        /// Returns a deep copy taken under the lock, so callers can enumerate it while START/STOP
        /// messages arrive. Each access makes a new copy.
        /// </summary>
        protected Dictionary<string, HashSet<string>> Clients
        {
            get
            {
                Dictionary<string, HashSet<string>> clients;
                lock (_serverSubcribers)
                {
                    clients = _serverSubcribers.ToDictionary(k => k.Key, k => new HashSet<string>(k.Value.ToArray()));
                }
                return clients;
            }
        }

        /// <summary>
        /// Builds the key shared by START_EVENTS and logicServer_OnNotify; both sides must produce
        /// the same string for a match.
        /// </summary>
        string subscriptionKey(string inc_server, string inc_server_processor) => @"inc_server:" + inc_server + @"/inc_server_processor:" + inc_server_processor;

        /// <summary>
        /// Serializes every event to JSON, encodes it as UTF-8 base64 in serializeBase64, and wraps
        /// it as an INC_SERVER EVENT from the logic server's id.
        /// </summary>
        public Msg ToMsg(LogicServer logicServer, EventData[] eventData)
        {
            var data = RestService.EventsToSerializedData(eventData, eventData.Count());
            var serializeBase64 = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(data)));
            var msg = new Msg("INC_SERVER", logicServer.Id, "EVENT");
            msg.SetParam("serializeBase64", serializeBase64);
            return msg;
        }

        /// <summary>
        /// Sends the whole batch once to subscribed monitor clients, and each event separately to
        /// the core. The routing key comes from UpdateParams.row when present; otherwise it comes
        /// from the first event. When UpdateParams is null, Data must therefore hold at least one
        /// event.
        /// </summary>
        private void logicServer_OnNotify(object sender, StorageServer.EventDataArgs e)
        {
            var logicServer = (LogicServer)sender;
            //
            var msg = ToMsg(logicServer, e.Data);
            var msgStr = msg.ToString();
            var incServerId = e.UpdateParams != null ? e.UpdateParams.row.IncServerId : e.Data.First().incServerId;
            var processorId = e.UpdateParams != null ? e.UpdateParams.row.IncServerProcessor.id : e.Data.First().IncServerProcessor.id;
            var subscription = subscriptionKey(incServerId, processorId);

            Log(Logtype.FromMonitor, $"Update db total time : {e.TotalDuration.ToString("hh\\:mm\\:ss\\.fff")}, wait time: {e.WaitDuration.ToString("hh\\:mm\\:ss\\.fff")}." + (!string.IsNullOrEmpty(e.RequestedByIncManagerId) ? ", Requested by client id: " + e.RequestedByIncManagerId : string.Empty));

            //
            //check if any client subscribers
            //
            var subscribers = Clients.Where(o => o.Value.Contains(subscription)).ToArray();
            // Only clients whose set contains this exact inc-server/processor key receive the
            // message.
            Log(Logtype.FromMonitor, $"Send to {subscribers.Count()} client(s): " + msg.ToString());
            Log(Logtype.FromMonitor, $"Subscription: {subscription}, total clients: {Clients.Count}");
            //
            //send msg to clients
            //
            foreach (var client in subscribers)
            {
                Log(Logtype.FromMonitor, $"Send to client [{client.Key}].");
                _server.SendMsg(client.Key, msgStr);
            }

            //
            //send msg to server
            //
            foreach (var o in e.Data)
            {
                // The core gets one EVENT message per event rather than the batch.
                var serverMsg = ToMsg(logicServer, new[] { o });
                _coreConnection.SendMsgAsync(serverMsg.ToString());
            }
        }

        /// <summary>
        /// Broadcasts the update to every connected client, with no subscription filter. The
        /// changed rows are then read back from storage by primary key and sent one at a time to
        /// the core.
        /// </summary>
        private void LogicServer_OnUpdated(object sender, StorageServer.UpdateDataArgs e)
        {
            var logicServer = (LogicServer)sender;

            var msg = new Msg("INC_SERVER", logicServer.Id, e.Action);
            msg.SetParam("data", Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(e.Data))));
            if (e.AdditionalParams != null)
            {
                msg.CopyParams(e.AdditionalParams);
            }
            var msgStr = msg.ToString();

            //
            //send msg to clients
            //
            foreach (var client in Clients)
            {
                _server.SendMsg(client.Key, msgStr);
            }

            // pageSize equals the number of keys, so every updated row fits in a single read.
            if (e.Data.Any())
            {
                var dbResult = StorageServer.Instance.Read(new StorageServer.ReadParams
                {
                    incServerId = logicServer.Id,
                    pk = e.Data.Select(o => o.pk).ToArray(),
                    pageSize = e.Data.Count(),
                });
                foreach (var o in dbResult.EventDatas)
                {
                    var serverMsg = ToMsg(logicServer, new[] { o });
                    // inc_server_action, in lower case, is added only for events whose source
                    // message carried full_event_base64.
                    if (o.SourceMsg.IsExists("full_event_base64"))
                    {
                        serverMsg.SetParam("inc_server_action", e.Action.ToLower());
                    }
                    _coreConnection.SendMsgAsync(serverMsg.ToString());
                }
            }

            Log(Logtype.FromMonitor, $"[LogicServer][OnUpdated]. Id: {logicServer.Id}, Action: {e.Action}" + (!string.IsNullOrEmpty(e.RequestedByIncManagerId) ? ", Requested by client id: " + e.RequestedByIncManagerId : string.Empty));
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Prefixes the message with an error marker and logs it like any other entry.
        /// </summary>
        private void LogError(Logtype logType, string message, bool inMessage = true)
        {
            Log(logType, $"#* ERROR *# {message}", inMessage);
        }

        enum Logtype
        {
            FromServer,
            FromMonitor,
        }

        /// <summary>
        /// Writes the full message to the file log, then buffers a timestamped copy for the UI. It
        /// touches no control, so timer, network and worker threads can call it; timer_Tick does
        /// the display.
        /// </summary>
        private void Log(Logtype logType, string message, bool inMessage = true, bool logToFile = true)
        {
            if (logToFile)
                Server.Log(message);

            message = $"[{DateTime.Now}] [{(inMessage ? "IN" : "OUT")}] -> {message}";
            lock (_outputText)
            {
                StringBuilder textBuilder;
                if (!_outputText.TryGetValue(logType, out textBuilder))
                {
                    textBuilder = new StringBuilder();
                    _outputText[logType] = textBuilder;
                }
                // Each buffered line is cut to 1024 characters, prefix included; a 3000-character
                // entry keeps only its first 1024.
                textBuilder.AppendLine(message.Substring(0, Math.Min(1024, message.Length)));
            }
        }

        /// <summary>
        /// Win32 SendMessage, used only to scroll a text box.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private static extern int SendMessage(IntPtr hWnd, int wMsg, IntPtr wParam, IntPtr lParam);
        private const int WM_VSCROLL = 277;
        private const int SB_PAGEBOTTOM = 7;
        /// <summary>
        /// Scrolls to the last page so the newest log text is visible.
        /// </summary>
        public static void ScrollToBottom(TextBox textBox)
        {
            SendMessage(textBox.Handle, WM_VSCROLL, (IntPtr)SB_PAGEBOTTOM, IntPtr.Zero);
        }

        /// <summary>
        /// Once the box holds more than 150 lines, its whole content is cleared before the next
        /// append, which keeps the boxes small.
        /// </summary>
        private void logText(TextBox selectedTextBox, string message)
        {
            selectedTextBox.SuspendLayout();
            if (selectedTextBox.Lines.Length > 150)
            {
                selectedTextBox.Clear();
            }

            selectedTextBox.AppendText(message);
            ScrollToBottom(selectedTextBox);
            selectedTextBox.ResumeLayout(false);
        }

        /// <summary>
        /// For the matched window message, the form hides itself and skips base handling. Only the
        /// tray icon remains, and it can bring the form back in debug mode.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 274 && ((int)m.WParam & 65520) == 61536)
            {
                Hide();
                return;
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// On message 3024, the filter removes itself so it fires once, posts Close to the UI
        /// thread, and consumes the message by returning true.
        /// </summary>
        public virtual bool PreFilterMessage(ref Message m)
        {
            if (m.Msg == 3024)
            {
                Application.RemoveMessageFilter(this);
                BeginInvoke((MethodInvoker)(Close));
                return true;
            }
            return false;
        }

        private void clearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            textBoxServer.Text = string.Empty;
            textBoxMonitor.Text = string.Empty;
        }

        /// <summary>
        /// Debug mode is any value of IntellectConstants.DebugModeValue other than "0".
        /// </summary>
        protected bool IsDebug => IntellectConstants.DebugModeValue != "0";

        /// <summary>
        /// Double-clicking the tray icon shows the form only in debug mode.
        /// </summary>
        private void notifyIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (IsDebug)
            {
                Show();
                Activate();
            }
        }

        /// <summary>
        /// Runs on the UI thread once a second. Buffered text is copied and the builders cleared
        /// under the lock. The text boxes are written after the lock is released, so Log callers
        /// never wait on UI work.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            var output = new Dictionary<TextBox, string>();
            lock (_outputText)
            {
                foreach (var pair in _outputText)
                {
                    StringBuilder stringBuilder;
                    if (_outputText.TryGetValue(pair.Key, out stringBuilder) && stringBuilder != null && stringBuilder.Length > 0)
                    {
                        TextBox textBox = null;
                        switch (pair.Key)
                        {
                            case Logtype.FromServer:
                                textBox = textBoxServer;
                                break;
                            case Logtype.FromMonitor:
                                textBox = textBoxMonitor;
                                break;
                        }
                        output[textBox] = pair.Value.ToString();
                        stringBuilder.Clear();
                    }
                }
            }
            foreach (var o in output)
            {
                logText(o.Key, o.Value);
            }
        }

        /// <summary>
        /// Per-type log buffers; the dictionary also serves as their lock.
        /// </summary>
        private readonly Dictionary<Logtype, StringBuilder> _outputText = new Dictionary<Logtype, StringBuilder>();
        /// <summary>
        /// Guards creation and teardown of the worker thread.
        /// </summary>
        private readonly object _threadLocker = new object();
        private Thread _thread;
        /// <summary>
        /// Set when the form closes; the worker checks it at the top of every loop.
        /// </summary>
        private volatile bool _shouldStop;
        /// <summary>
        /// Pending storage calls, locked on the list itself and drained in bulk by threadFunc.
        /// </summary>
        private readonly List<Action> _actions = new List<Action>();

        /// <summary>
        /// Stops the worker first. Join can wait through the worker's five-second sleep and any
        /// actions it is running. Logic servers, the core connection and the monitor server are
        /// disposed afterwards.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            lock (_threadLocker)
            {
                if (_thread != null)
                {
                    _shouldStop = true;
                    _thread.Join();
                    _thread = null;
                }
            }
            _logicServers.Values.ToList().ForEach(o => { o.Dispose(); });
            if (_coreConnection != null)
            {
                _coreConnection.Disconnect();
                _coreConnection.Dispose();
            }
            if (_server != null)
            {
                _server.Dispose();
                _server = null;
            }
        }

        /// <summary>
        /// Returns null for an unknown id.
        /// </summary>
        public LogicServer GetLogicServer(string id)
        {
            LogicServer logicServer;
            _logicServers.TryGetValue(id, out logicServer);
            return logicServer;
        }

        private void onError(object sender, string message)
        {
            LogError(Logtype.FromServer, message);
        }

        /// <summary>
        /// Writes SQL text to the log with CRLF turned into LF.
        /// </summary>
        private void LogicServer_OnInfo(object sender, StorageServer.InfoDataArgs e)
        {
            Log(Logtype.FromServer, "SQL");
            Log(Logtype.FromServer, e.Data.Replace("\r\n", "\n"));
        }

        /// <summary>
        /// Forwards the macro request to the core as a MACRO RUN react for e.MacroId.
        /// </summary>
        private void logicServer_OnMacro(object sender, LogicServer.EventMacroArg e)
        {
            var react = new DRAREREX.Misc.React("MACRO", e.MacroId, "RUN");
            _coreConnection.SendMsgAsync(Msg.ConvertReactToCoreEvent(react).ToString());
        }

        /// <summary>
        /// One Msg is reused for every client. Its SourceId is replaced with the client id before
        /// each send. The timestamp is UTC, formatted with the current culture.
        /// </summary>
        private void sendTimeEvent()
        {
            var msg = new Msg("INC_MANAGER", "", "TIME_EVENT");
            msg.SetParam("timestamp", DateTime.UtcNow.ToString());
            foreach (var client in Clients)
            {
                msg.SourceId = client.Key;
                _server.SendMsg(client.Key, msg.ToString());
            }
        }
        /// <summary>
        /// Always sends first, so a stop still lets this tick's TIME_EVENT go out. At -1, nothing
        /// counts down and the timer keeps running.
        /// </summary>
        public void OnTimeEventTimer(object sender, ElapsedEventArgs e)
        {
            sendTimeEvent();
            if (_countdownStopEventTimer > 0)
            {
                --_countdownStopEventTimer;
                return;
            }
            if (_countdownStopEventTimer == 0)
            {
                stopEventTimer();
            }
        }

        /// <summary>
        /// Starts the single worker lazily on first use. It is a foreground thread, which is why
        /// FormClosing signals it and joins it.
        /// </summary>
        private void checkCreateThread()
        {
            lock (_threadLocker)
            {
                if (_thread == null)
                {
                    _thread = new Thread(threadFunc);
                    _thread.Start();
                }
            }
        }

        /// <summary>
        /// Parses every field whatever updatedParam is. pks, objtypes, objids and actions are
        /// '|'-separated lists with empty entries dropped, and a malformed GUID in pks throws. The
        /// storage call is queued and runs on the worker within about five seconds.
        /// </summary>
        private void updateEvent(Msg msg, UpdatedParam updatedParam)
        {
            try
            {
                var updateParams = new UpdateEventParams
                {
                    incServerId = msg.SourceId,
                    updatedParam = updatedParam,
                    status = (Status)msg.GetParamAsInt32("status"),
                    escalateStatus = (EscalateStatus)msg.GetParamAsInt32("escalated"),
                    priority = msg.GetParamAsInt32("priority"),
                    pks = msg.GetParam("pks").Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries).Select(o => Guid.Parse(o)).ToArray(),
                    objtypes = msg.GetParam("objtypes").Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries).ToArray(),
                    objids = msg.GetParam("objids").Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries).ToArray(),
                    actions = msg.GetParam("actions").Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries).ToArray(),
                    timestamp = msg.GetParamAsDate("timestamp"),
                };

                // The worker must exist before anything is queued, or the action would sit
                // unexecuted.
                checkCreateThread();
                lock (_actions)
                {
                    _actions.Add(() => { StorageServer.Instance.UpdateEvent(updateParams); });
                }
            }
            catch (Exception e)
            {
                LogError(Logtype.FromServer, @"updateEvent - " + e.Message);
                // Rethrows after logging, so client_OnMessage logs the same failure a second time.
                throw;
            }
        }

        /// <summary>
        /// Queues an auto-unassign of person_id for the inc server. Like updateEvent, it runs later
        /// on the worker thread.
        /// </summary>
        private void autoUnassign(Msg msg)
        {
            try
            {
                checkCreateThread();
                var value = new AutoUnassignParams
                {
                    incServerId = msg.SourceId,
                    personId = msg.GetParam("person_id"),
                };
                lock (_actions)
                {
                    _actions.Add(() => { StorageServer.Instance.AutoUnassign(value); });
                }
            }
            catch (Exception e)
            {
                LogError(Logtype.FromServer, @"autounassign - " + e.Message);
                throw;
            }
        }

        /// <summary>
        /// Clears the storage cache; client_OnMessage then announces CACHE_INVALIDATED through
        /// NotifyIncManagers.
        /// </summary>
        private void InvalidateCache()
        {
            StorageServer.Instance.InvalidateCache();
        }

        private void NotifyIncManagers(Msg react)
        {
            var reactCore = new DRAREREX.Misc.React("INC_MANAGER", "", "CACHE_INVALIDATED");
            reactCore.SetParam("inc_server_id", react.SourceId);
            var msg = Msg.ConvertReactToCoreEvent(reactCore);
            _coreConnection.SendMsgAsync(msg.ToString());
        }

        /// <summary>
        /// Takes a snapshot of the queue and clears it under the lock, then runs the actions
        /// outside the lock so new work can be queued meanwhile. Each action's exception is logged
        /// separately, so one failure does not skip the rest. Actions still queued when the stop
        /// flag is seen are not run.
        /// </summary>
        private void threadFunc()
        {
            while (!_shouldStop)
            {
                Action[] actions = null;
                lock (_actions)
                {
                    actions = _actions.ToArray();
                    _actions.Clear();
                }
                foreach (var action in actions)
                {
                    try
                    {
                        action();
                    }
                    catch (Exception e)
                    {
                        LogError(Logtype.FromServer, @"updateEvent - " + e.Message);
                    }
                }
                Thread.Sleep(TimeSpan.FromSeconds(5));
            }
        }

        /// <summary>
        /// Returns the live processor dictionary of the current server, or null when none is
        /// registered under this id.
        /// </summary>
        private Dictionary<string, LogicProcessor> GetLogicProcessors(Msg msg)
        {
            LogicServer logicServer;
            if (_logicServers.TryGetValue(msg.SourceId, out logicServer))
            {
                return logicServer.LogicProcessors;
            }
            return null;
        }

        /// <summary>
        /// Does nothing for an unknown id. INC_SERVER_DELETED goes to the core only for a real
        /// DELETE, not when SETUP calls this method to replace a server.
        /// </summary>
        private void deleteIncServer(Msg msg)
        {
            LogicServer logicServer;
            if (_logicServers.TryGetValue(msg.SourceId, out logicServer))
            {
                StorageServer.Instance.RemoveConnectionString(logicServer.Id);
                logicServer.Dispose();
                _logicServers.Remove(msg.SourceId);
                if(msg.Action == "DELETE")
                {
                    var reactCore = new DRAREREX.Misc.React("INC_MANAGER", "", "INC_SERVER_DELETED");
                    reactCore.SetParam("inc_server_id", msg.SourceId);
                    var reactMsg = Msg.ConvertReactToCoreEvent(reactCore);
                    _coreConnection.SendMsgAsync(reactMsg.ToString());
                }
            }
        }

        /// <summary>
        /// logicId is a processor id. The event is added to every logic server that holds a
        /// processor with that id.
        /// </summary>
        private void onAddEvent(string logicId, Msg msg)
        {
            foreach (var logic in _logicServers)
            {
                LogicProcessor logicProcessor;
                if (logic.Value.LogicProcessors.TryGetValue(logicId, out logicProcessor))
                {
                    Log(Logtype.FromServer, "event(save): " + msg);
                    logic.Value.AddEvent(logicProcessor, msg);
                    Log(Logtype.FromServer, "event(complete): " + msg);
                }
            }
        }

        /// <summary>
        /// Any parse failure yields an empty camera array instead of an exception.
        /// </summary>
        private LinkedCams[] linkedCamsFromJson(string json)
        {
            try
            {
                return JsonConvert.DeserializeObject<LinkedCamsInfo>(json).linked_cams;
            }
            catch { return new LinkedCams[0]; }
        }

        /// <summary>
        /// Builds the processor from the message, with column widths split on ';'. It is registered
        /// under the server named by parent_id, replacing any processor with the same id. If that
        /// parent is unknown, the processor is discarded, but the timer is still re-evaluated.
        /// </summary>
        private void updateServerProcessor(Msg msg)
        {
            var logicProcessor = new LogicProcessor
            {
                Id = msg.SourceId,
                Name = msg.GetParam("name"),
                ColumnsCount = msg.GetParamAsInt32("columns_count"),
                ColumnsWidth = msg.GetParam("columns").Split(new[] { ';' }).ToArray(),
                CtrlLogics = EntitySerializer.CtrlLogicsFromMsg(msg),
                EventSettings = EntitySerializer.EventSettingsFromMsg(msg),
                Priorities = EntitySerializer.PrioritiesFromString(msg),
                LinkedCameras = linkedCamsFromJson(msg.GetParam("linked_cams"))
            };
            foreach (var eventSetting in logicProcessor.EventSettings)
            {
                // FirstOrDefault on a dictionary returns a default pair with a null Key when
                // nothing matches, hence the Key check before attaching the control logic.
                var ctrLogic = logicProcessor.CtrlLogics.FirstOrDefault(o => o.Key == eventSetting.logic);
                if (ctrLogic.Key != null)
                {
                    eventSetting.CtrlLogics = ctrLogic.Value;
                }
                // Raises _maxTimer, so a later scheduled stop waits at least this many ticks.
                _maxTimer = Math.Max(_maxTimer, eventSetting.max_time);
            }
            LogicServer logicServer;
            if (_logicServers.TryGetValue(msg.GetParam("parent_id"), out logicServer))
            {
                logicServer.LogicProcessors[logicProcessor.Id] = logicProcessor;
                //
                //update event logic
                //
                if (msg.ContainsParam("update_logic"))
                {
                    // When update_logic names a known logic, its definition, with column count and
                    // widths, is pushed to storage for existing events.
                    var logicName = msg.GetParam("update_logic");
                    Dictionary<string, CtrlLogic> logic;
                    if (logicProcessor.CtrlLogics.TryGetValue(logicName, out logic))
                    {
                        var value = EntitySerializer.CrtlLogicToMsg(logic);
                        value.SetParamInt("columns_count", logicProcessor.ColumnsCount);
                        value.SetParam("columns", string.Join(";", logicProcessor.ColumnsWidth));
                        updateEventLogic(logicServer.Id, logicProcessor.Id, logicName, value);
                    }
                }
            }
            updateTimeEventTimer();
        }

        private void updateEventLogic(string incServerId, string incServerProcessorId, string logicName, Msg logic)
        {
            StorageServer.Instance.UpdateEventLogic(incServerId, incServerProcessorId, logicName, logic);
        }

        /// <summary>
        /// Removes the processor from its parent server, then re-checks whether the time-event
        /// timer is still needed.
        /// </summary>
        private void deleteServerProcessor(Msg msg)
        {
            LogicServer logicServer;
            if (_logicServers.TryGetValue(msg.GetParam("parent_id"), out logicServer))
            {
                logicServer.LogicProcessors.Remove(msg.SourceId);
                lock (_serverSubcribers)
                {
                    _serverSubcribers.Remove(msg.SourceId);
                    //
                    //validate timer
                    //
                    updateTimeEventTimer();
                }
            }
        }

        /// <summary>
        /// A stopped timer starts when any event setting has a max_time above 0. A running timer is
        /// scheduled to stop when all are 0; with no logic servers, All is true, so the stop is
        /// scheduled too. A stopped timer with no positive max_time stays stopped.
        /// </summary>
        private void updateTimeEventTimer()
        {
            if (!_timeEventTimer.Enabled)
            {
                if (_logicServers.Any(s => s.Value.LogicProcessors.Any(p => p.Value.EventSettings.Any(o => o.max_time > 0))))
                {
                    startEventTimer();
                    return;
                }
            }
            else
            {
                if (_logicServers.All(s => s.Value.LogicProcessors.All(p => p.Value.EventSettings.All(o => o.max_time == 0))))
                {
                    scheduleStopEventTimer();
                }
            }
        }
        /// <summary>
        /// For each server holding the processor, asks the core for that processor's links with a
        /// raw GET_LINKS message. The reply arrives later as SET_LINKS.
        /// </summary>
        private void queryLinks(Msg msg)
        {
            foreach (var logic in _logicServers)
            {
                LogicProcessor logicProcessor;
                if (logic.Value.LogicProcessors.TryGetValue(msg.SourceId, out logicProcessor))
                {
                    //
                    //query new links if wasn't are set by the core
                    //
                    _coreConnection.SendMsgAsync(msg.SourceType + "|" + msg.SourceId + "|GET_LINKS");
                }
            }
        }

        /// <summary>
        /// Replaces the linked cameras of every matching processor; bad JSON leaves it with an
        /// empty array.
        /// </summary>
        private void setLinks(Msg msg)
        {
            foreach (var logic in _logicServers)
            {
                LogicProcessor logicProcessor;
                if (logic.Value.LogicProcessors.TryGetValue(msg.SourceId, out logicProcessor))
                {
                    logicProcessor.LinkedCameras = linkedCamsFromJson(msg.GetParam("linked_cams"));
                }
            }
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearToolStripMenuItem;
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.TextBox textBoxServer;
        private System.Windows.Forms.TextBox textBoxMonitor;

        /// <summary>
        /// Disposes the designer components, among them the tray icon and the UI timer, before base
        /// disposal.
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
        /// Builds the two read-only log boxes, the menu and the tray icon. It also sets up the
        /// enabled one-second UI timer that drives timer_Tick, and hooks FormClosing.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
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
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.clearToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(8, 2, 0, 2);
            this.menuStrip1.Size = new System.Drawing.Size(1171, 28);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(44, 24);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(108, 26);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // clearToolStripMenuItem
            // 
            this.clearToolStripMenuItem.Name = "clearToolStripMenuItem";
            this.clearToolStripMenuItem.Size = new System.Drawing.Size(55, 24);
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
            this.splitContainer.Location = new System.Drawing.Point(0, 28);
            this.splitContainer.Margin = new System.Windows.Forms.Padding(4);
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
            this.splitContainer.Size = new System.Drawing.Size(1171, 619);
            this.splitContainer.SplitterDistance = 311;
            this.splitContainer.SplitterWidth = 5;
            this.splitContainer.TabIndex = 4;
            // 
            // textBoxServer
            // 
            this.textBoxServer.BackColor = System.Drawing.Color.Black;
            this.textBoxServer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxServer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBoxServer.ForeColor = System.Drawing.Color.White;
            this.textBoxServer.Location = new System.Drawing.Point(0, 0);
            this.textBoxServer.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxServer.Multiline = true;
            this.textBoxServer.Name = "textBoxServer";
            this.textBoxServer.ReadOnly = true;
            this.textBoxServer.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxServer.Size = new System.Drawing.Size(1171, 311);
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
            this.textBoxMonitor.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxMonitor.Multiline = true;
            this.textBoxMonitor.Name = "textBoxMonitor";
            this.textBoxMonitor.ReadOnly = true;
            this.textBoxMonitor.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxMonitor.Size = new System.Drawing.Size(1171, 303);
            this.textBoxMonitor.TabIndex = 4;
            this.textBoxMonitor.WordWrap = false;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1171, 647);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "MainForm";
            this.Text = "inc_server";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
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
    }
}
