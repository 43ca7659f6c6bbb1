/*
 * Connects to the Intellect core through an Iidk client and parses each incoming message into a
 * Msg. Messages whose source type is MONITOR_AN are dispatched on their action to one
 * MonitorShadow per monitor id, which drives that monitor's process and camera list. Raw incoming
 * text goes out through OnMessageFromIntellect, request results through OnMessageToMonitor, and
 * failures through OnErrorToMonitor. Camera definitions sit in one table shared by all monitors.
 * Each monitor's commands are recorded so Reload can replay them. Initialize must run to open the
 * connection, and Dispose tears down the client, every shadow and the monitor process.
 */
using DRAREREX.Misc;
using monitor_an.Entities;
using monitor_an.Entites;
using monitor_an.Next;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace monitor_an
{
    public class Logic : IDisposable
    {
        /// <summary>
        /// Raised with the text of every received message and with the connection notice from
        /// Initialize.
        /// </summary>
        public event ContainingEventHandler<string> OnMessageFromIntellect;

        /// <summary>
        /// Stays null until Initialize runs, which is why Dispose checks it.
        /// </summary>
        private Iidk.Client _client;
        /// <summary>
        /// Filled lazily by getMonitorShadow, keyed by the normalized SourceId.
        /// </summary>
        private readonly Dictionary<string, MonitorShadow> _monitors = new Dictionary<string, MonitorShadow>();
        /// <summary>
        /// Camera definitions from SETUP_CAM, keyed by camera id. A later SETUP_CAM with the same
        /// id replaces the entry. ADD_SHOW and REMOVE only act on ids found here.
        /// </summary>
        private readonly Dictionary<string, Camera> _cameras = new Dictionary<string, Camera>();
        /// <summary>
        /// Per monitor id, the commands received since its last SETUP_INITIAL, which Reload
        /// replays. Every access locks this dictionary.
        /// </summary>
        private readonly Dictionary<string, List<Msg>> _shadowInitialCommands = new Dictionary<string, List<Msg>>();

        public const int Port = 2395;

        public const string TOP_MOST_PARAM = "topmost";
        public const string PLAY_DURATION_PARAM = "playDuration";
        public const string PLAY_COUNT_PARAM = "playCount";

        public const string ACTIVATE = "ACTIVATE";
        public const string DEACTIVATE = "DEACTIVATE";
        public const string SETUP_INITIAL = "SETUP_INITIAL";
        public const string MONITOR_AN = "MONITOR_AN";
        public const string SETUP = "SETUP";
        public const string REMOVE_ALL = "REMOVE_ALL";

        public string IpAddress { get; set; }
        public int BasePort { get; set; }
        public int NBL_Port { get; set; }
        public string ClusterNodeName { get; set; }

        /// <summary>
        /// Takes the client id from the first real command-line argument (args[0] is the program
        /// path), or an empty string when none is given. The handler is attached before Connect so
        /// that messages arriving as soon as the link opens are handled.
        /// </summary>
        public void Initialize()
        {
            string[] args = Environment.GetCommandLineArgs();

            string clientId = args.Length > 1 ? args[1] : string.Empty;
            _client = new Iidk.Client(clientId, IntellectConstants.CoreIpAddress, Port, Iidk.Client.ResponceType.ResponceTypeRaw, false, false, "", "", "");
            _client.OnMessage += client_OnMessage;
            messageFromIntellect($"Connecting to intellect {IntellectConstants.CoreIpAddress}:{Port} ...");
            _client.Connect();
        }

        private void messageFromIntellect(string message)
        {
            CSU.Call(this, OnMessageFromIntellect, message);
        }

        public event ContainingEventHandler<string> OnMessageToMonitor;

        /// <summary>
        /// Public so that other code can push text through the same OnMessageToMonitor channel used
        /// for request results.
        /// </summary>
        public void MessageToMonitor(string message)
        {
            CSU.Call(this, OnMessageToMonitor, message);
        }

        public event ContainingEventHandler<string> OnErrorToMonitor;

        private void errorToMonitor(string message)
        {
            CSU.Call(this, OnErrorToMonitor, message);
        }

        /// <summary>
        /// Handles one raw message. The actions are tested in a chain of separate ifs, not
        /// else-ifs, but each action string matches at most one branch. Any exception from a
        /// handler is caught here and reported through OnErrorToMonitor with the message's source
        /// type, id and action. Unknown actions and other source types are only echoed.
        /// </summary>
        private void client_OnMessage(object sender, Iidk.Client.MessageEventArgs e)
        {
            var msg = new Msg(e.Message);

            try
            {
                messageFromIntellect(msg.ToString());


                int msgSourceId;
                // Numeric ids are normalized, so "007" becomes "7" and both forms reach the same
                // shadow and the same command list. Non-numeric ids are left as they are.
                if (Int32.TryParse(msg.SourceId, out msgSourceId))
                {
                    msg.SourceId = msgSourceId.ToString();
                }
                if (msg.SourceType == MONITOR_AN)
                {
                    // The command is recorded before it is handled, so Reload replays it even if
                    // handling throws.
                    processShadowInitialCommands(msg.SourceId, msg);

                    if (msg.Action == SETUP || msg.Action == "UPDATE")
                    {
                        updateMonitor(msg.SourceId, msg);
                    }
                    if (msg.Action == Logic.ACTIVATE)
                    {
                        // topmost is true only when the parameter is present and greater than
                        // zero.
                        var topmost = msg.IsExists(TOP_MOST_PARAM) ? msg.GetParamAsInt32(TOP_MOST_PARAM) > 0 : false;
                        monitorActivate(msg.SourceId, true, topmost);
                    }
                    if (msg.Action == Logic.DEACTIVATE)
                    {
                        monitorActivate(msg.SourceId, false, false);
                    }
                    if (msg.Action == REMOVE_ALL)
                    {
                        removeAllCameras(msg.SourceId);
                    }
                    if (msg.Action == "SETUP_CAM")
                    {
                        setupCamera(msg);
                    }
                    if (msg.Action == "ADD")
                    {
                        addCameraToMonitor(msg.SourceId, msg);
                    }
                    if (msg.Action == "ADD_SHOW")
                    {
                        addShow(msg.SourceId, msg);
                    }
                    if (msg.Action == "REMOVE")
                    {
                        removeCamera(msg.SourceId, msg);
                    }
                    if (msg.Action == "ACTIVATE_CAM")
                    {
                        activateCam(msg.SourceId, msg);
                    }
                    if (msg.Action == "ARCH_FRAME_TIME")
                    {
                        archFrameTime(msg.SourceId, msg);
                    }
                    if (msg.Action == "LEAVE_ARCH")
                    {
                        leavArch(msg.SourceId, msg);
                    }
                    // Shares leavArch with LEAVE_ARCH. The two differ only in how leavArch treats
                    // a missing camera.
                    if (msg.Action == "LEAVE_ARCH_ALL")
                    {
                        leavArch(msg.SourceId, msg);
                    }
                    if (msg.Action == "PLAY_START")
                    {
                        // A missing duration or count is passed on as 0.
                        var playDuration = msg.IsExists(PLAY_DURATION_PARAM) ? msg.GetParamAsInt32(PLAY_DURATION_PARAM) : 0;
                        var playCount = msg.IsExists(PLAY_COUNT_PARAM) ? msg.GetParamAsInt32(PLAY_COUNT_PARAM) : 0;
                        playStart(msg.SourceId, msg, true, playDuration, playCount);
                    }
                    if (msg.Action == "PLAY_STOP")
                    {
                        playStart(msg.SourceId, msg, false, 0, 0);
                    }

                }
            }
            catch (Exception ex)
            {
                errorToMonitor(string.Format(
                    "client_OnMessage: {0}|{1}|{2} {3}",
                    msg.SourceType,
                    msg.SourceId,
                    msg.Action,
                    ex.Message));
            }
        }

        /// <summary>
        /// Pings the monitor process and blocks until it answers. It proceeds only in the READY
        /// state and otherwise throws to client_OnMessage. For LEAVE_ARCH, an unknown camera ends
        /// the call quietly; for LEAVE_ARCH_ALL, the lookup result, possibly null, is passed on as
        /// is.
        /// </summary>
        private void leavArch(string monitorId, Msg msg)
        {
            var shadow = getMonitorShadow(monitorId);
            var pingTask = shadow.Ping();
            pingTask.Wait();
            var state = pingTask.Result.Data.State;
            if (state == PingAnswer.ApplicationState.READY)
            {
                var camera = shadow.Data.Cameras.FirstOrDefault(o => o.Id == msg.GetParam("cam"));
                if (msg.Action == "LEAVE_ARCH" && camera == null)
                {
                    return;
                }
                var monitorCamLeaveArchTask = shadow.MonitorCamLeaveArch(monitorId, camera);
                monitorCamLeaveArchTask.Wait();
                MessageToMonitor(monitorCamLeaveArchTask.Result.SourceRequest);
            }
            else
            {
                throw new Exception(string.Format("Client is not ready(leavArch). State: {0}", state));
            }
        }

        /// <summary>
        /// Serves both PLAY_START and PLAY_STOP, with start false and zero duration and count for a
        /// stop. Like the other actions here, it pings first and throws unless the process is
        /// READY.
        /// </summary>
        private void playStart(string monitorId, Msg msg, bool start, int playDuration, int playCount)
        {
            var shadow = getMonitorShadow(monitorId);
            var pingTask = shadow.Ping();
            pingTask.Wait();
            var state = pingTask.Result.Data.State;
            if (state == PingAnswer.ApplicationState.READY)
            {
                var monitorPlayStartTask = shadow.MonitorPlayStartAction(monitorId, start, playDuration, playCount);
                monitorPlayStartTask.Wait();
                MessageToMonitor(monitorPlayStartTask.Result.SourceRequest);
            }
            else
            {
                throw new Exception(string.Format("Client is not ready(playStart). State: {0}", state));
            }
        }

        /// <summary>
        /// Moves a monitor's camera to an archive frame at the given local date and time. The
        /// camera id is matched ignoring case, and unlike the other actions there is no ping first.
        /// A time shorter than 8 characters, a date shorter than 8, or an unknown camera makes the
        /// call do nothing.
        /// </summary>
        private void archFrameTime(string monitorId, Msg msg)
        {
            var shadow = getMonitorShadow(monitorId);

            var camera = shadow.Data.Cameras.FirstOrDefault(o => o.Id.ToUpper() == msg.GetParam("cam").ToUpper());

            var playDuration = msg.IsExists(PLAY_DURATION_PARAM) ? msg.GetParamAsInt32(PLAY_DURATION_PARAM) : 0;
            var playCount = msg.IsExists(PLAY_COUNT_PARAM) ? msg.GetParamAsInt32(PLAY_COUNT_PARAM) : 0;

            var date = msg.GetParam("date");
            var time = msg.GetParam("time");

            // Pads the time to hh?mm?ss?fff. For example, "12:34:56" becomes "12:34:56.000" and
            // "12:34:56.5" becomes "12:34:56.500".
            if (time.Length == 8)
            {
                time += ".";
            }
            if (time.Length > 8)
            {
                while (time.Length < 12)
                {
                    time += "0";
                }
            }

            if (camera != null && date.Length >= 8 && time.Length >= 12)
            {
                // Reads fixed positions, so the date is day, month, two-digit year: "25.12.23"
                // gives 25 December 2023. Bad digits throw before the try below and so reach
                // client_OnMessage.
                var datetime = new DateTime(
                    2000 + Convert.ToInt32(date.Substring(6, 2)),
                    Convert.ToInt32(date.Substring(3, 2)),
                    Convert.ToInt32(date.Substring(0, 2)),
                    Convert.ToInt32(time.Substring(0, 2)),
                    Convert.ToInt32(time.Substring(3, 2)),
                    Convert.ToInt32(time.Substring(6, 2)),
                    Convert.ToInt32(time.Substring(9, 3)),
                    DateTimeKind.Local
                    ).ToUniversalTime();

                // With a positive play duration, the camera is activated before the frame request
                // and playback starts after it.
                if (playDuration > 0)
                {
                    activateCam(monitorId, msg);
                }

                // Any exception from the frame request or from starting playback is dropped here,
                // so it never reaches OnErrorToMonitor.
                try
                {
                    var liveFrameTask = shadow.MonitorArchFrameTime(camera, datetime);
                    liveFrameTask.Wait();
                    MessageToMonitor(liveFrameTask.Result.SourceRequest);

                    if (playDuration > 0)
                    {
                        playStart(monitorId, msg, true, playDuration, playCount);
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Matches the camera id exactly. A camera not in the shadow's list is skipped without a
        /// request, while a process that is not READY throws.
        /// </summary>
        private void activateCam(string monitorId, Msg msg)
        {
            var shadow = getMonitorShadow(monitorId);
            var pingTask = shadow.Ping();
            pingTask.Wait();
            var state = pingTask.Result.Data.State;
            if (state == PingAnswer.ApplicationState.READY)
            {
                var camera = shadow.Data.Cameras.FirstOrDefault(o => o.Id == msg.GetParam("cam"));
                if (camera != null)
                {
                    var cameraActivateTask = shadow.MonitorCamActivateAction(monitorId, camera);
                    cameraActivateTask.Wait();
                    MessageToMonitor(cameraActivateTask.Result.SourceRequest);
                }
            }
            else
            {
                throw new Exception(string.Format("Client is not ready(activateCam). State: {0}", state));
            }
        }

        /// <summary>
        /// Only records the definition for later ADD_SHOW and REMOVE; nothing is sent to any
        /// monitor. AccessPoint is read from the JSON in "an" only when "ngp" is present and
        /// positive.
        /// </summary>
        private void setupCamera(Msg msg)
        {
            var camera = new Camera
            {
                Id = msg.GetParam("cam"),
                Name = msg.GetParam("name")
            };
            if (msg.ContainsParam("ngp") && msg.GetParamAsInt32("ngp") > 0)
            {
                dynamic anJsonObj = JsonConvert.DeserializeObject(msg.GetParam("an"));
                camera.AccessPoint = anJsonObj["AccessPoint"];
            }
            _cameras[camera.Id] = camera;
        }

        /// <summary>
        /// Adds the camera to the shadow's list only, without a request to the process. The camera
        /// goes out later with monitorSetup. Without a positive "ngp" the message is ignored, and
        /// the camera is not put into _cameras.
        /// </summary>
        private void addCameraToMonitor(string monitorId, Msg msg)
        {
            if (msg.ContainsParam("ngp") && msg.GetParamAsInt32("ngp") > 0)
            {
                dynamic anJsonObj = JsonConvert.DeserializeObject(msg.GetParam("an"));

                var camera = new Camera
                {
                    AccessPoint = anJsonObj["AccessPoint"],
                    Id = msg.GetParam("cam"),
                    Name = msg.GetParam("name")
                };
                var shadow = getMonitorShadow(monitorId);

                shadow.Data.Cameras.Add(camera);
            }
        }

        /// <summary>
        /// Needs a prior SETUP_CAM for the same camera id; unknown ids are ignored. The shadow
        /// keeps the full list, but the add request carries only this one camera.
        /// </summary>
        private void addShow(string monitorId, Msg msg)
        {
            string cameraId = msg.GetParam("cam");

            Camera camera;
            if (_cameras.TryGetValue(cameraId, out camera))
            {
                var shadow = getMonitorShadow(monitorId);

                shadow.Data.Cameras.Add(camera);

                var data = new MonitorData
                {
                    Cameras = new List<Camera> { camera }
                };

                var monitorCamActionTask = shadow.MonitorCamAction(data, MonitorCamAction.add);
                monitorCamActionTask.Wait();
                MessageToMonitor(monitorCamActionTask.Result.SourceRequest);
            }
        }

        /// <summary>
        /// Removes every entry with that id from the shadow's list, then sends a remove request for
        /// just that camera. It does nothing unless the id was defined by SETUP_CAM.
        /// </summary>
        private void removeCamera(string monitorId, Msg msg)
        {
            Camera cam;
            var camId = msg.GetParam("cam");
            if (_cameras.TryGetValue(camId, out cam))
            {
                var shadow = getMonitorShadow(monitorId);

                shadow.Data.Cameras.RemoveAll(o => o.Id == cam.Id);

                var data = new MonitorData
                {
                    Cameras = new List<Camera>() { cam }
                };

                var monitorCamActionTask = shadow.MonitorCamAction(data, MonitorCamAction.remove);
                monitorCamActionTask.Wait();
                MessageToMonitor(monitorCamActionTask.Result.SourceRequest);
            }
        }

        /// <summary>
        /// Keeps the replay list per SourceId. SETUP_INITIAL empties the list and is not stored
        /// itself. A new ACTIVATE or DEACTIVATE replaces any earlier one, so only the latest
        /// activation state is replayed. For example, SETUP, ACTIVATE, ADD, DEACTIVATE leaves
        /// SETUP, ADD, DEACTIVATE.
        /// </summary>
        private void processShadowInitialCommands(string monitorId, Msg msg)
        {
            lock (_shadowInitialCommands)
            {
                List<Msg> list;
                if (!_shadowInitialCommands.TryGetValue(msg.SourceId, out list))
                {
                    list = new List<Msg>();
                    _shadowInitialCommands[msg.SourceId] = list;
                }

                if (msg.Action == SETUP_INITIAL)
                {
                    list.Clear();
                    return;
                }
                if (msg.Action == DEACTIVATE || msg.Action == ACTIVATE)
                {
                    list.RemoveAll(o => o.Action == DEACTIVATE || o.Action == ACTIVATE);
                }

                list.Add(msg);
            }
        }

        /// <summary>
        /// Handles SETUP and UPDATE. Position, monitor number and main-monitor flag are stored
        /// every time. The monitor process is restarted only when a monitor path is given and
        /// IsMonitorProcessUpdateNeeded agrees; the restart clears the shadow and then queues
        /// start, authenticate and setup in that order.
        /// </summary>
        private void updateMonitor(string monitorId, Msg msg)
        {
            var nextPlatform = IntellectSerializer.ToNextGatePlatform(msg.GetParam("next_gate"));
            if (nextPlatform == null)
            {
                throw new Exception("Ngp manager not exist!");
            }


            // The endpoint is only used if this call creates the shadow; an existing shadow gets
            // the new endpoint through UpdateNextPlatform below.
            var monitorShadow = getMonitorShadow(monitorId, nextPlatform);

            monitorShadow.Data.Position = new System.Drawing.Rectangle(
                msg.GetParamAsInt32("x"),
                msg.GetParamAsInt32("y"),
                msg.GetParamAsInt32("w"),
                msg.GetParamAsInt32("h"));

            monitorShadow.Data.Monitor = msg.GetParamAsInt32("monitor");
            monitorShadow.Data.MainMonitor = msg.GetParamAsBool("main_monitor");

            // With an empty MonitorPath, only the stored layout changes and no request goes to the
            // process.
            if (!string.IsNullOrEmpty(nextPlatform.MonitorPath) && IsMonitorProcessUpdateNeeded(msg, nextPlatform, monitorShadow))
            {
                monitorShadow.Clear();

                // Done after IsMonitorProcessUpdateNeeded has compared against the previous
                // endpoint (earlier would hide the change), and before queuing: a queued step can
                // begin at once, and authenticate reads the endpoint and IsSetuped when it runs.
                monitorShadow.UpdateNextPlatform(nextPlatform);

                monitorShadow.AddTask(() => MonitorShadow.StartProcess(nextPlatform, this));
                monitorShadow.AddTask(() => authenticate(monitorId, nextPlatform.IpAddress, monitorShadow.TaskCancellationTokenSource));
                monitorShadow.AddTask(() => monitorSetup(monitorId));
            }
        }

        /// <summary>
        /// SETUP, or a shadow that was never set up, always forces a restart. An UPDATE forces one
        /// only when the running process path differs from the new MonitorPath or the shadow
        /// reports that the endpoint changed.
        /// </summary>
        bool IsMonitorProcessUpdateNeeded(Msg msg, NextPlatformEndpoint nextPlatform, MonitorShadow monitorShadow)
        {
            if (!monitorShadow.IsSetuped || msg.Action == SETUP)
            {
                return true;
            }
            else
            {
                var processPath = monitorShadow.GetProcessPath();
                return processPath != nextPlatform.MonitorPath || monitorShadow.IsUpdateNeeded(nextPlatform);
            }
        }

        /// <summary>
        /// Returns the existing shadow for the id, or creates, subscribes and stores one. OnError
        /// is subscribed once, at creation, and nextPlatform is ignored when the shadow already
        /// exists.
        /// </summary>
        private MonitorShadow getMonitorShadow(string monitorID, NextPlatformEndpoint nextPlatform = null)
        {
            MonitorShadow monitorShadow;
            if (!_monitors.TryGetValue(monitorID, out monitorShadow))
            {
                monitorShadow = new MonitorShadow(monitorID, nextPlatform);
                monitorShadow.OnError += monitor_OnError;

                _monitors[monitorID] = monitorShadow;
            }
            return monitorShadow;
        }
        private void monitor_OnLog(object sender, ContainingEventArgs<string> args)
        {
            MessageToMonitor(args.Data);
        }

        /// <summary>
        /// For an AggregateException, the outer message is followed by each inner exception's
        /// message on its own line.
        /// </summary>
        private void monitor_OnError(object sender, ContainingEventArgs<Exception> args)
        {
            var errorMessage = args.Data.Message;
            if (args.Data is AggregateException)
            {
                AggregateException ex = (AggregateException)args.Data;
                errorMessage += Environment.NewLine + string.Join(Environment.NewLine, ex.InnerExceptions.Select(o => o.Message));
            }

            errorToMonitor(errorMessage);
        }

        /// <summary>
        /// Activation is queued on the shadow rather than run on the message handler's thread, as
        /// the camera actions are. Its failures therefore surface through the shadow rather than
        /// through client_OnMessage.
        /// </summary>
        private void monitorActivate(string monitorId, bool activate, bool topmost)
        {
            getMonitorShadow(monitorId).AddTask(() => monitorActivateCommand(monitorId, activate, topmost));
        }

        private void monitorActivateCommand(string monitorId, bool activate, bool topmost)
        {
            var shadow = getMonitorShadow(monitorId);
            var pingTask = shadow.Ping();
            pingTask.Wait();
            var state = pingTask.Result.Data.State;
            if (state == PingAnswer.ApplicationState.READY)
            {
                var monitorActivateTask = shadow.MonitorActivate(activate, topmost);
                monitorActivateTask.Wait();
                MessageToMonitor(monitorActivateTask.Result.SourceRequest);
            }
            else
            {
                throw new Exception(string.Format("Client is not ready(monitorActivateCommand). State: {0}", state));
            }
        }

        /// <summary>
        /// The local camera list is always emptied, but the removeAll request goes out only to a
        /// shadow that is set up.
        /// </summary>
        private void removeAllCameras(string monitorId)
        {
            var shadow = getMonitorShadow(monitorId);
            shadow.Data.Cameras.Clear();
            if (shadow.IsSetuped)
            {
                var monitorCamActionTask = shadow.MonitorCamAction(shadow.Data, Entites.MonitorCamAction.removeAll);
                monitorCamActionTask.Wait();
                MessageToMonitor(monitorCamActionTask.Result.SourceRequest);
            }
        }

        /// <summary>
        /// Does nothing for a shadow that is not set up. Waiting can be cut short by the shadow's
        /// cancellation token; the resulting OperationCanceledException is swallowed, and the
        /// result is then not read.
        /// </summary>
        private void authenticate(string monitorID, string host, CancellationTokenSource tokenSource)
        {
            var shadow = getMonitorShadow(monitorID);
            if (shadow.IsSetuped)
            {
                try
                {
                    var authenticateTask = shadow.Authenticate(host);
                    authenticateTask.Wait(tokenSource.Token);
                    MessageToMonitor(authenticateTask.Result.SourceRequest);
                }
                catch (OperationCanceledException)
                {//do nothing
                }
            }
        }

        /// <summary>
        /// After the setup request, it sends removeAll and then add with the shadow's full camera
        /// list. The restarted process thus ends up showing exactly the cameras the shadow holds.
        /// </summary>
        private void monitorSetup(string monitorID)
        {
            var shadow = getMonitorShadow(monitorID);
            var pingTask = shadow.Ping();
            pingTask.Wait();
            var state = pingTask.Result.Data.State;
            if (state == PingAnswer.ApplicationState.READY)
            {
                var monitorSetupTask = shadow.MonitorSetup(monitorID);
                monitorSetupTask.Wait();
                MessageToMonitor(monitorSetupTask.Result.SourceRequest);

                var monitorCamActionTask = shadow.MonitorCamAction(shadow.Data, MonitorCamAction.removeAll);
                monitorCamActionTask.Wait();
                MessageToMonitor(monitorCamActionTask.Result.SourceRequest);

                monitorCamActionTask = shadow.MonitorCamAction(shadow.Data, MonitorCamAction.add);
                monitorCamActionTask.Wait();
                MessageToMonitor(monitorCamActionTask.Result.SourceRequest);
            }
            else
            {
                throw new Exception(string.Format("Client is not ready(monitorSetup). State: {0}", state));
            }
        }

        private void client_OnDeleteMessage(object sender, LogEventArgs e)
        {
            messageFromIntellect(e.Message);
        }

        /// <summary>
        /// Disconnects the client if one was created, disposes all shadows in parallel, and then
        /// stops the monitor process.
        /// </summary>
        public void Dispose()
        {
            if (_client != null)
            {
                _client.Disconnect();
                _client.Dispose();
            }
            Parallel.ForEach(_monitors.Values, o => o.Dispose());
            MonitorShadow.StopProcess();
        }

        /// <summary>
        /// Replays each monitor's recorded commands as if they had just arrived. The lists are
        /// copied under the lock first, because replay goes back through
        /// processShadowInitialCommands, which clears and refills these same lists.
        /// </summary>
        public void Reload()
        {
            Dictionary<string, Msg[]> duplicateMsgDict;
            lock (_shadowInitialCommands)
            {
                duplicateMsgDict = _shadowInitialCommands.ToDictionary(x => x.Key, y => y.Value.ToArray());
            }

            foreach (var monitorCommands in duplicateMsgDict)
            {
                // A synthetic MONITOR_AN|id|SETUP_INITIAL message empties the monitor's list
                // first, so the replay below records each command again without duplicates.
                client_OnMessage(null, new Iidk.Client.MessageEventArgs() { Message = string.Format("{0}|{1}|{2}", MONITOR_AN, monitorCommands.Key, SETUP_INITIAL) });

                for (int i = 0; i < monitorCommands.Value.Count(); ++i)
                {
                    client_OnMessage(null, new Iidk.Client.MessageEventArgs() { Message = monitorCommands.Value[i].ToString() });
                }
            }
        }
    }
}
