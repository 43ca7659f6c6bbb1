/*
 * Bridges a message connection held by _client and the NextPlatform singletons, Instance and
 * InstanceWeb. Initialize wires platform events, converter events and the client's incoming
 * messages, then connects the client and starts the server. Incoming messages are unwrapped by
 * prepareMsg and routed by source type and action in client_OnMessage to setup, sync, camera,
 * macro and telemetry handlers. Those handlers call the platform singletons and send the packets
 * that LegacyPlatform builds back over the same client. In the other direction, platform events
 * are converted to Msg objects and forwarded, face detector data is posted over HTTP, and token
 * refreshes are pushed as UPDATE_OBJECT messages. Shared state lives mostly in the singletons,
 * plus a flag and a timer that keep syncNextNgpSources from overlapping.
 */
using Norvivio.Bl.Events;
using Google.Protobuf;
using Iidk;
using DRAREREX.Misc;
using Newtonsoft.Json;
using next_gate.Entites;
using next_gate.Legacy;
using next_gate.Next;
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace video_ngp
{
    /// <summary>
    /// Initialize must run before any traffic flows, because it attaches every handler and opens
    /// the connection. Dispose disconnects and disposes the client and shuts down
    /// NextPlatform.Instance.
    /// </summary>
    public class Logic : IDisposable
    {
        /// <summary>
        /// Raised by setup with the main platform's host and port joined by a colon, plus the
        /// suffix " - cloud" when IsCloud is set.
        /// </summary>
        public event ContainingEventHandler<string> OnCaption;

        public event ContainingEventHandler<string> OnMessageFromIntellect;
        public event ContainingEventHandler<string> OnErrorToMonitor;

        public event ContainingEventHandler<string> OnEventFromNgp;

        public event ContainingEventHandler<string> OnErrorFromNgp;
        private void eventFromNgp(string message) { CSU.Call(this, OnEventFromNgp, message); }
        /// <summary>
        /// Each helper forwards a string to its event through CSU.Call. Only errorFromNgp changes
        /// the text, prefixing it with "ERROR: ".
        /// </summary>
        private void errorFromNgp(string message) { CSU.Call(this, OnErrorFromNgp, $"ERROR: {message}"); }
        private void messageFromIntellect(string message) { CSU.Call(this, OnMessageFromIntellect, message); }
        private void errorToMonitor(string message) { CSU.Call(this, OnErrorToMonitor, message); }

        public static string AppPath
        {
            get
            {
                // Resolves to the directory of the running executable. The localization paths
                // below climb one level above it.
                return System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
            }
        }

        public static string LocalizationCulture
        {
            get
            {
                // product.config is looked for in the parent of AppPath, not beside the
                // executable. A missing file is reported in a message box, and the load on the
                // next line is still attempted.
                string productConfigPath = System.IO.Path.GetDirectoryName(AppPath) + "\\product.config";
                if(!System.IO.File.Exists(productConfigPath))
                {
                    System.Windows.Forms.MessageBox.Show($"Localization config file '{productConfigPath}' not found!", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
                var doc = System.Xml.Linq.XDocument.Load(productConfigPath);
                // Takes the value attribute of the first <add> element whose key attribute equals
                // "Culture".
                return doc.Root.Elements("add").FirstOrDefault(o => o.Attribute("key").Value == "Culture").Attribute("value").Value;
            }
        }

        public static string LocalizationPath
        {
            get
            {
                string culture = LocalizationCulture;
                string name = System.IO.Path.GetFileNameWithoutExtension(System.Windows.Forms.Application.ExecutablePath) + ".xml";
                // Example: with culture "en" and an executable named video_ngp.exe, this yields
                // <parent of AppPath>\Languages\en\video_ngp.xml.
                return $"{System.IO.Path.GetDirectoryName(AppPath)}\\Languages\\{culture}\\{name}";
            }
        }

        /// <summary>
        /// Cache filled on the first read of Localization. Later reads return the same object
        /// without touching the disk.
        /// </summary>
        private static Localization _localization;
        public static Localization Localization
        {
            get
            {
                if (_localization == null)
                {
                    try
                    {
                        // LocalizationPath is evaluated inside the try, so a failed culture lookup
                        // also lands in the catch below.
                        using (var fs = System.IO.File.OpenRead(LocalizationPath))
                        {
                            XmlSerializer xs = new XmlSerializer(typeof(Localization));
                            _localization = xs.Deserialize(fs) as Localization;
                        }
                    }
                    catch (Exception)
                    {
                        // A missing file, unreadable XML, or a failed path lookup each fall back
                        // to an empty Localization instead of throwing.
                        _localization = new Localization();
                    }

                    var pi = typeof(Localization).GetProperties(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
                    foreach (var prop in pi)
                    {
                        // Each public property that reads as a null or empty string is filled with
                        // its own name in brackets. For example, an empty Title becomes "[Title]",
                        // so a missing translation shows up visibly in the UI rather than as blank
                        // text.
                        if (string.IsNullOrEmpty(prop.GetValue(_localization, null) as string))
                        {
                            prop.SetValue(_localization, $"[{prop.Name}]", null);
                        }
                    }
                }
                return _localization;
            }
        }
        /// <summary>
        /// The one client connection. Every outgoing packet in this class goes through it, and its
        /// OnMessage event drives client_OnMessage.
        /// </summary>
        private readonly Client _client = new Client(string.Empty, "127.0.0.1", 2420, Client.ResponceType.ResponceTypeRaw, false, false, "", "", "");
        /// <summary>
        /// Forward-activated and set listening only at the end of Initialize.
        /// </summary>
        private readonly Server _server = new Server(500, Server.ResponceType.ResponceTypeRaw);
        /// <summary>
        /// Static, so it is shared by every Logic instance. Its 20-second timeout bounds each
        /// face-capture post in onFaceDetectorData.
        /// </summary>
        private static readonly HttpClient _httpClient = new HttpClient { Timeout = TimeSpan.FromSeconds(20) };

        public void Initialize()
        {
            // Raises the limit only while it still holds the .NET default of 2, so a value already
            // changed elsewhere is left alone.
            if (ServicePointManager.DefaultConnectionLimit == 2)
            {
                ServicePointManager.DefaultConnectionLimit = 100;
            }
            messageFromIntellect($"System.Net.ServicePointManager.DefaultConnectionLimit = {ServicePointManager.DefaultConnectionLimit}.");
            // Sends Connection: close on every request, so each face-capture post opens its own
            // connection.
            _httpClient.DefaultRequestHeaders.ConnectionClose = true;

            NextPlatform.Instance.OnMessage += (o, args) => { messageFromIntellect(args.Data); };
            NextPlatform.Instance.OnEvent += (o, args) =>
            {
                eventFromNgp($"RAW event: {args.Data.Event}");
                // The converter returns null for events it cannot map. Those are logged as
                // unconverted below.
                DRAREREX.Misc.Msg ngpMsg = Legacy.IntellectEventConverter.Instance.ConvertEvent(args.Data.Event, args.Data.StartTime);
                if (ngpMsg != null)
                {
                    // A converted message missing any of source type, source id or action is
                    // dropped without a log line. Only fully addressed messages reach the client.
                    if (!string.IsNullOrEmpty(ngpMsg.SourceType) && !string.IsNullOrEmpty(ngpMsg.SourceId) && !string.IsNullOrEmpty(ngpMsg.Action))
                    {
                        eventFromNgp($"Intellect msg: {ngpMsg.ToString()}");
                        // The send is not awaited, so the event handler returns before the message
                        // is delivered.
                        _client.SendMsgAsync(ngpMsg.ToString());
                    }
                }
                else
                {
                    eventFromNgp($"[UNCONVERTED] RAW event: {args.Data.Event}");
                }
            };
            // Token refreshes go to onRefreshTokens, which reports the new tokens back over the
            // client.
            NextPlatform.Instance.OnRefrehTokens += onRefreshTokens;

            // Configuration-change events from the converter trigger targeted resyncs of cameras
            // or macros.
            Legacy.IntellectEventConverter.Instance.OnChangeSecurityConfig += onChangeSecurityConfig;
            Legacy.IntellectEventConverter.Instance.OnCameraConfigurationChanged += onCameraConfigurationChanged;
            Legacy.IntellectEventConverter.Instance.OnMacroConfigurationChanged += onMacroConfigurationChanged;

            // Face detector data is posted over HTTP. Expired detector data is only logged.
            Legacy.IntellectEventConverter.Instance.OnFaceDetectorData += onFaceDetectorData;
            Legacy.IntellectEventConverter.Instance.OnTimeoutDelete += onTimeoutDelete;

            messageFromIntellect("GRPC version: 2.38.1");

            // The handler is attached before Connect, so messages that arrive as soon as the link
            // is up are not missed.
            _client.OnMessage += client_OnMessage;
            messageFromIntellect($"Connecting to intellect ...");
            _client.Connect();

            // The server is started last, after every handler is in place.
            _server.ForwardActivate(true);
            _server.Listen();
        }

        /// <summary>
        /// Logs a summary of detector data whose timeout expired. Lengths stand in for the raw
        /// bytes. Image and Fir lengths fall back to 0 when either is null, and Temperature is
        /// clamped at zero, so -1.5 is logged as 0.
        /// </summary>
        private void onTimeoutDelete(object sender, ContainingEventArgs<Legacy.IntellectEventConverter.TimeoutInfo> e)
        {
            var det = e.Data.FaceDetectorData;
            string log = JsonConvert.SerializeObject(new
            {
                det.Id,
                det.FirserverId,
                det.CamFaceCaptureId,
                Timestamp = det.Timestamp.ToString("yyyy-MM-ddTHH:mm:ss.fff"),
                ReceiveTimestamp = det.ReceiveTimestamp.ToString("yyyy-MM-ddTHH:mm:ss.fff"),
                Temperature = Math.Max(0d, det.Attributes.Temperature),
                det.Attributes.Age,
                det.Attributes.Gender,
                det.Attributes.Evasion,
                det.Confidence,
                ImageLength = det.Image?.Count() ?? 0,
                FirLength = det.Fir?.Count() ?? 0
            }, Formatting.Indented);

            eventFromNgp($"TIMEOUT DELETE:  timeout {e.Data.Timeout} min. {log}");
        }

        private async void onFaceDetectorData(object sender, ContainingEventArgs<FaceDetectorData> e)
        {
            var start = DateTime.UtcNow;
            try
            {
                string url = $"http://{e.Data.IpAddress}:10000/firserver/FaceCapture";
                // The log copy carries byte counts and ReceiveTimestamp. The request body below
                // carries the bytes as Base64 and leaves out ReceiveTimestamp.
                string log = JsonConvert.SerializeObject(new
                {
                    e.Data.Id,
                    e.Data.FirserverId,
                    e.Data.CamFaceCaptureId,
                    Timestamp = e.Data.Timestamp.ToString("yyyy-MM-ddTHH:mm:ss.fff"),
                    ReceiveTimestamp = e.Data.ReceiveTimestamp.ToString("yyyy-MM-ddTHH:mm:ss.fff"),
                    Temperature = Math.Max(0d, e.Data.Attributes.Temperature),
                    e.Data.Attributes.Age,
                    e.Data.Attributes.Gender,
                    e.Data.Attributes.Evasion,
                    e.Data.Confidence,
                    ImageLength = e.Data.Image.Count(),
                    FirLength = e.Data.Fir.Count()
                }, Formatting.Indented);

                eventFromNgp($"Send to Face: {url}{Environment.NewLine}{log}");

                // Timestamps use a sortable millisecond format. Temperature is clamped at zero
                // here too, so the receiver never sees a negative value.
                string content = JsonConvert.SerializeObject(new
                {
                    e.Data.Id,
                    e.Data.FirserverId,
                    e.Data.CamFaceCaptureId,
                    Timestamp = e.Data.Timestamp.ToString("yyyy-MM-ddTHH:mm:ss.fff"),
                    Temperature = Math.Max(0d, e.Data.Attributes.Temperature),
                    e.Data.Attributes.Age,
                    e.Data.Attributes.Gender,
                    e.Data.Attributes.Evasion,
                    e.Data.Confidence,
                    Image = Convert.ToBase64String(e.Data.Image),
                    Fir = Convert.ToBase64String(e.Data.Fir)
                }, Formatting.Indented);
                using (StringContent httpContent = new StringContent(content, System.Text.Encoding.UTF8, "application/json"))
                {
                    using (HttpResponseMessage response = await _httpClient.PostAsync(url, httpContent))
                    {
                        // The body is read only on success and then discarded. A non-success
                        // status is neither logged nor thrown.
                        if (response.IsSuccessStatusCode)
                        {
                            await response.Content.ReadAsStringAsync();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Appends the inner exception's message after a comma, so failures wrapped by
                // HttpClient keep their socket or timeout cause.
                string exeptionMessage = ex.Message;
                if (ex.InnerException != null)
                {
                    exeptionMessage += $", {ex.InnerException.Message}";
                }
                eventFromNgp($"ERROR(HTTP): {exeptionMessage}, duration: {(DateTime.UtcNow - start).TotalMilliseconds} ms, id: {e.Data.Id}.");
            }
        }

        public async Task<next_gate.Next.NextPlatform.ConnectionInfo> ConnectionInfo()
        {
            // Resolves a connection from the credentials and tokens stored on Instance, passing an
            // empty one-time code.
            var connectionInfo = await NextPlatform.Instance.ResolveConnectionInfo(
                NextPlatform.Instance.IpAddress, NextPlatform.Instance.Port, NextPlatform.Instance.IsCloud,
                NextPlatform.Instance.Login, NextPlatform.Instance.Pwd, string.Empty, NextPlatform.Instance.AccessToken, NextPlatform.Instance.RefreshToken);
            // Keeps null entries and entries whose Status is "online". Every other cloud endpoint
            // is dropped before use.
            connectionInfo.CloudConnectionData = connectionInfo.CloudConnectionData.Where(o => o == null || o.Status == "online").ToArray();
            return connectionInfo;
        }

        /// <summary>
        /// Resyncs specific cameras after a configuration change. If the platform still returns
        /// cameras for these access points, only local entries whose Enabled differs are synced. If
        /// it returns none, the access points are treated as removed.
        /// </summary>
        private async Task forceSyncCamera(string[] accessPoints)
        {
            var connectionInfo = await ConnectionInfo();
            string[] packets = null;

            var cameras = await NextPlatform.Instance.GetCameras(connectionInfo, accessPoints);
            if (cameras.Length != 0)
            {
                // A local camera is picked when a returned camera shares its access point but has
                // a different Enabled. For example, local true against remote false picks it, and
                // the loop below sets it to false before SyncCameras.
                var modifed = NextPlatform.Instance.Cameras.Where(o => cameras.Any(c => o.Cam.AccessPoint == c.Cam.AccessPoint && o.Enabled != c.Enabled)).ToArray();
                foreach (var cam in modifed)
                {
                    cam.Enabled = !cam.Enabled;
                }
                // Only the changed cameras are passed, with null for the existing list.
                packets = LegacyPlatform.Instance.SyncCameras(modifed, null);
            }
            else
            {
                // An empty result means the platform no longer knows these access points, so
                // removal packets are built instead.
                packets = LegacyPlatform.Instance.RemoveCamera(accessPoints);
            }

            foreach (var p in packets)
            {
                _client.SendMsgAsync(p);
            }
        }

        /// <summary>
        /// Fetches the listed macros in one batch. Packets are built for both the found macros and
        /// the ids the platform reported as not found.
        /// </summary>
        private async Task forceSyncMacro(string[] macroIds)
        {
            var connectionInfo = await ConnectionInfo();

            var macroRequestResult = await NextPlatform.Instance.GetBatchMacrosAsync(connectionInfo, macroIds);
            var macros = macroRequestResult.Macros.ToArray();
            var notFoundMacro = macroRequestResult.NotFoundMacros.ToArray();
            var packets = LegacyPlatform.Instance.SyncMacros(macros, null, notFoundMacro);
            foreach (var p in packets)
            {
                _client.SendMsgAsync(p);
            }
        }

        private async Task forceSecurtyUpdate(NextPlatform.ConnectionInfo connectionInfo = null)
        {
        }

        /// <summary>
        /// Async void, so the try/catch is needed. An escaping exception would otherwise go to the
        /// synchronization context instead of the monitor.
        /// </summary>
        private async void onCameraConfigurationChanged(object sender, ContainingEventArgs<CameraChangedEvent> e)
        {
            try
            {
                await forceSyncCamera(new[] { e.Data.Id });
            }
            catch (Exception ex)
            {
                errorToMonitor($"onCameraConfigurationChanged: {ex.Message}");
            }
        }

        private async void onMacroConfigurationChanged(object sender, ContainingEventArgs<AuditEvent> e)
        {
            try
            {
                // Only the single macro named by the audit event is resynced.
                await forceSyncMacro(new[] { e.Data.Macro.Guid });
            }
            catch (Exception ex)
            {
                errorToMonitor($"onMacroConfigurationChanged: {ex.Message}");
            }
        }

        private async void onChangeSecurityConfig(object sender, ContainingEventArgs<SItemStatus> e)
        {
            try
            {
                await forceSecurtyUpdate();
            }
            catch (Exception ex)
            {
                errorToMonitor($"onChangeSecurityConfig: {ex.Message}");
            }
        }

        private string getAndRemoveParam(DRAREREX.Misc.Msg msg, string paramName)
        {
            // Reads the parameter and then deletes it, so the value cannot be seen twice once
            // prepareMsg has moved it into the header.
            var ret = msg.GetParam(paramName);
            msg.RemoveParam(paramName);
            return ret;
        }

        private void prepareMsg(DRAREREX.Misc.Msg msg)
        {
            // A COMMAND message carries its real target in __obj parameters. For example, COMMAND
            // with __objtype CAM, __objid 3 and __objaction ARM becomes CAM|3|ARM, and the three
            // parameters are removed.
            if (msg.Action == "COMMAND")
            {
                msg.SourceType = getAndRemoveParam(msg, "__objtype");
                msg.SourceId = getAndRemoveParam(msg, "__objid");
                msg.Action = getAndRemoveParam(msg, "__objaction");
            }
        }

        private async void client_OnMessage(object sender, Client.MessageEventArgs e)
        {
            var msg = new DRAREREX.Misc.Msg(e.Message);
            // Runs before the try, so the header is already unwrapped when it is logged and when
            // the catch reports it.
            prepareMsg(msg);
            try
            {
                messageFromIntellect(msg.ToString());

                // Normalizes numeric ids, so "007" becomes "7". This matters because cameras are
                // later matched by string equality on Id. Non-numeric ids are left unchanged.
                if (int.TryParse(msg.SourceId, out int id))
                {
                    msg.SourceId = id.ToString();
                }

                // Unknown source types and actions fall through with no reply. The three
                // source-type checks are independent, but a message has one source type, so at
                // most one branch runs.
                if (msg.SourceType == "NEXT_GATE")
                {
                    if (msg.Action == "SETUP")
                    {
                        await setup(msg);
                    }
                    else if (msg.Action == "SYNC_NGP_SOURCES")
                    {
                        await syncNgpSources(msg);
                    }
                    else if (msg.Action == "SYNC_NEXT_NGP_SOURCES")
                    {
                        await syncNextNgpSources(msg);
                    }
                    else if (msg.Action == "RUN_MACRO")
                    {
                        await runMacro(msg);
                    }
                    else if (msg.Action == "GET_ADAPTERS")
                    {
                        // GetAdapters is synchronous and replies immediately with a SET_ADAPTERS
                        // message.
                        GetAdapters(msg);
                    }
                }
                if (msg.SourceType == "CAM")
                {
                    if (msg.Action == "ARM" || msg.Action == "DISARM")
                    {
                        await cameraArmDisarmAsync(msg);
                    }
                    if (msg.Action == "REC" || msg.Action == "REC_STOP")
                    {
                        await cameraRecordAsync(msg);
                    }
                    // DELETE and ENABLE share one handler; cameraEnable maps DELETE to disabling.
                    if (msg.Action == "DELETE" || msg.Action == "ENABLE")
                    {
                        await cameraEnable(msg);
                    }
                    if (msg.Action == "GET_FRAME")
                    {
                        await getFrame(msg);
                    }
                }
                // Telemetry arrives as GRABBER SEND_BUFFER, with the real command in the "action"
                // parameter.
                if (msg.SourceType == "GRABBER")
                {
                    if (msg.Action == "SEND_BUFFER")
                    {
                        await telemetryCommandAsync(msg);
                    }
                }
            }
            catch (Exception ex) { errorToMonitor($"client_OnMessage: {msg.SourceType}|{msg.SourceId}|{msg.Action} {ex.Message}"); }
        }

        private async Task cameraArmDisarmAsync(DRAREREX.Misc.Msg msg)
        {
            // The camera is matched on the normalized SourceId. An unknown id does nothing,
            // without reporting an error.
            var camera = NextPlatform.Instance.Cameras.FirstOrDefault(o => o.Id == msg.SourceId);
            if (camera != null)
            {
                // ARM arms the camera and any other action in this path, which can only be DISARM,
                // disarms it.
                await NextPlatform.Instance.Arm(camera, msg.Action == "ARM");
            }
        }

        private async Task cameraRecordAsync(DRAREREX.Misc.Msg msg)
        {
            var camera = NextPlatform.Instance.Cameras.FirstOrDefault(o => o.Id == msg.SourceId);
            if (camera != null)
            {
                // REC starts recording and REC_STOP stops it.
                await NextPlatform.Instance.Record(camera, msg.Action == "REC");
            }
        }

        private async Task getFrame(DRAREREX.Misc.Msg msg)
        {
            try
            {
                var camera = NextPlatform.Instance.Cameras.FirstOrDefault(o => o.Id == msg.SourceId);
                if (camera != null)
                {
                    // "time" must match dd-MM-yyyy HH:mm:ss.fff exactly, or ParseExact throws into
                    // the catch below. When the parameter is absent, a null time is passed.
                    DateTime? time = msg.IsExists("time") ?
                        DateTime.ParseExact(msg.GetParam("time"), "dd-MM-yyyy HH:mm:ss.fff", null) : (DateTime?)null;
                    await NextPlatform.Instance.GetFrame(camera, msg.GetParam("path"), time);
                }
            }
            catch (Exception ex)
            {
                // Errors are reported on the error channel together with the full message text,
                // and are not rethrown to client_OnMessage.
                errorFromNgp($"{ex.Message}. getFrame, msg: {msg.ToString()}.");
            }
        }

        private async Task cameraEnable(DRAREREX.Misc.Msg msg)
        {
            try
            {
                var camera = NextPlatform.Instance.Cameras.FirstOrDefault(o => o.Id == msg.SourceId);
                if (camera != null)
                {
                    // ENABLE passes true, and DELETE passes false.
                    await NextPlatform.Instance.EnableCamera(camera, msg.Action == "ENABLE");
                }
            }
            catch (Exception ex)
            {
                errorFromNgp($"{ex.Message}. cameraEnable, msg: {msg.ToString()}.");
            }
        }

        /// <summary>
        /// Only GO_PRESET is handled. Unlike the other camera commands, the camera comes from the
        /// "cam_id" parameter rather than SourceId, and it must have at least one PTZ entry.
        /// </summary>
        private async Task telemetryCommandAsync(DRAREREX.Misc.Msg msg)
        {
            if (msg.IsExists("action"))
            {
                if (msg.GetParam("action") == "GO_PRESET")
                {
                    try
                    {
                        string cameraID = msg.GetParam("cam_id");
                        var camera = NextPlatform.Instance.Cameras.FirstOrDefault(o => o.Id == cameraID);
                        if (camera != null && camera.Cam.Ptzs != null && camera.Cam.Ptzs.Any())
                        {
                            // The preset parameter is passed to the platform as an index without
                            // any range check here.
                            int presetIndex = msg.GetParamAsInt32("preset");
                            await NextPlatform.Instance.TelemetryPresetCommand(camera, presetIndex);
                        }
                    }
                    catch (Exception ex) { errorFromNgp($"{ex.Message}. telemetryCommandAsync, msg: {msg.ToString()}."); }
                }
            }
        }

        /// <summary>
        /// Empty tokens and tokens that ParseTokenInfo cannot read are skipped. Otherwise the
        /// token's type is logged followed by its parsed fields as indented JSON.
        /// </summary>
        private void logToken(string token)
        {
            if (!string.IsNullOrEmpty(token))
            {
                CloudTokenInfo tokenInfo = NextPlatform.ParseTokenInfo(token);
                if (tokenInfo != null)
                {
                    messageFromIntellect(tokenInfo.Type + Environment.NewLine + JsonConvert.SerializeObject(tokenInfo, Formatting.Indented));
                }
            }
        }

        /// <summary>
        /// Runs after setup when the message names an initialised slave. It reconciles cameras,
        /// then macros, against what the platform currently reports, flipping local Enabled flags
        /// that disagree before sending packets.
        /// </summary>
        private async Task syncOnStartup(NextPlatform.ConnectionInfo connectionInfo, string[] camAccessPoints, string[] macroIds)
        {
            {
                var cameras = await NextPlatform.Instance.GetCameras(connectionInfo, camAccessPoints);
                foreach (var modifed in NextPlatform.Instance.Cameras.Where(o => cameras.Any(c => o.Cam.AccessPoint == c.Cam.AccessPoint && o.Enabled != c.Enabled)).ToArray())
                {
                    modifed.Enabled = !modifed.Enabled;
                }

                var clusterNodes = await NextPlatform.Instance.GetClusterNodes(connectionInfo);
                // Unlike forceSyncCamera, every returned camera is passed, together with the local
                // list and the cluster nodes.
                var packets = LegacyPlatform.Instance.SyncCameras(cameras, NextPlatform.Instance.Cameras, clusterNodes);
                foreach (var p in packets)
                {
                    _client.SendMsgAsync(p);
                }
            }
            {
                var macroRequestResult = await NextPlatform.Instance.GetBatchMacrosAsync(connectionInfo, macroIds);
                var macros = macroRequestResult.Macros.ToArray();
                var notFoundMacro = macroRequestResult.NotFoundMacros.ToArray();

                // For macros, only entries whose Enabled disagrees with the platform are synced,
                // together with the ids the platform did not find.
                var modifed = NextPlatform.Instance.Macros.Where(o => macros.Any(c => o.Id == c.Id && o.Enabled != c.Enabled)).ToArray();
                foreach (var m in modifed)
                {
                    m.Enabled = !m.Enabled;
                }

                var packets = LegacyPlatform.Instance.SyncMacros(modifed, null, notFoundMacro);
                foreach (var p in packets)
                {
                    _client.SendMsgAsync(p);
                }
            }
        }

        /// <summary>
        /// Pushes refreshed tokens back as a CORE UPDATE_OBJECT message for the configured source.
        /// </summary>
        private void onRefreshTokens(object sender, ContainingEventArgs<NextPlatform.CloudCredential> e)
        {
            messageFromIntellect("Tokens have been updated.");
            logToken(NextPlatform.Instance.AccessToken);
            logToken(NextPlatform.Instance.RefreshToken);

            // A fresh ApplyGuid travels as setup_guid. When the resulting SETUP comes back
            // carrying the same guid, setup recognizes it as its own echo and skips it once.
            NextPlatform.Instance.ApplyGuid = Guid.NewGuid();
            var msg = new DRAREREX.Misc.Msg("CORE", string.Empty, "UPDATE_OBJECT");
            msg.SetParam("objtype", NextPlatform.Instance.SourceType);
            msg.SetParam("objid", NextPlatform.Instance.SourceId);
            msg.SetParam("access_token", NextPlatform.Instance.AccessToken);
            msg.SetParam("refresh_token", NextPlatform.Instance.RefreshToken);
            msg.SetParam("setup_guid", NextPlatform.Instance.ApplyGuid.ToString());

            // Sent synchronously, unlike the other sends in this class.
            _client.SendMsg(msg.ToString());
        }

        private async Task setup(DRAREREX.Misc.Msg msg)
        {
            // The Empty check keeps a missing or empty setup_guid from matching when no refresh is
            // pending. A match clears the guid, so only the first echo is skipped.
            if (NextPlatform.Instance.ApplyGuid != Guid.Empty && NextPlatform.Instance.ApplyGuid == msg.GetParamAsGuid("setup_guid"))
            {
                NextPlatform.Instance.ApplyGuid = Guid.Empty;
                return;
            }
            // Both instances share source type, id and tokens. Host, port, cloud flag and
            // credentials for InstanceWeb come from the separate *_web parameters.
            NextPlatform.Instance.SourceType = NextPlatform.InstanceWeb.SourceType = msg.SourceType;
            NextPlatform.Instance.SourceId = NextPlatform.InstanceWeb.SourceId = msg.SourceId;
            NextPlatform.Instance.ApplyGuid = NextPlatform.InstanceWeb.ApplyGuid = Guid.Empty;

            NextPlatform.Instance.IpAddress = msg.GetParam("ip_address"); NextPlatform.Instance.Port = msg.GetParamAsInt32("port");
            NextPlatform.Instance.IsCloud = msg.GetParamAsInt32("is_cloud") > 0;
            NextPlatform.Instance.SetupSecurity(msg.GetParam("login"), msg.GetParam("pwd"));
            NextPlatform.Instance.AccessToken = NextPlatform.InstanceWeb.AccessToken = msg.GetParam("access_token");
            NextPlatform.Instance.RefreshToken = NextPlatform.InstanceWeb.RefreshToken = msg.GetParam("refresh_token");

            NextPlatform.InstanceWeb.IpAddress = msg.GetParam("ip_address_web"); NextPlatform.InstanceWeb.Port = msg.GetParamAsInt32("port_web");
            NextPlatform.InstanceWeb.IsCloud = msg.GetParamAsInt32("is_cloud_web") > 0;
            NextPlatform.InstanceWeb.SetupSecurity(msg.GetParam("login_web"), msg.GetParam("pwd_web"));

            logToken(NextPlatform.Instance.AccessToken); logToken(NextPlatform.Instance.RefreshToken);
            CSU.Call(this, OnCaption, $"{NextPlatform.Instance.IpAddress}:{NextPlatform.Instance.Port}{(NextPlatform.Instance.IsCloud ? " - cloud" : "")}");
            _ = NextPlatform.Instance.AccessToken;
            _ = NextPlatform.Instance.RefreshToken;

            // Replaces the configured firservers, macros and face-capture cameras with the lists
            // carried in the SETUP message.
            NextPlatform.Instance.Firservers = IntellectSerializer.ToFirservers(msg);
            NextPlatform.Instance.Macros = IntellectSerializer.ToMacros(msg);
            NextPlatform.Instance.SetCamFaceCaptures(IntellectSerializer.ToCamFaceCaptures(msg));
            
            LegacyPlatform.Instance.Persons = IntellectSerializer.ToPersons(msg);
            LegacyPlatform.Instance.Rights = IntellectSerializer.ToRights(msg);

            // enable_flag is a bitmask. Each platform is set up when its bit is present and shut
            // down when it is absent, so one SETUP can enable, disable or switch either of them.
            var enableFlag = (NextPlatform.NextPlatformType)msg.GetParamAsInt32("enable_flag");
            if (enableFlag.HasFlag(NextPlatform.NextPlatformType.INTEGRATION))
            {
                // The main instance is set up from the slaves and cameras in the message. The
                // returned connection is reused by the startup sync.
                var connection = await NextPlatform.Instance.Setup(IntellectSerializer.ToSlaves(msg), IntellectSerializer.ToCameras(msg), false);
                await forceSecurtyUpdate(connection);

                var camAccessPoints = NextPlatform.Instance.Cameras.Select(o => o.Cam.AccessPoint).ToArray();
                var macroIds = NextPlatform.Instance.Macros.Select(o => o.Id).ToArray();
                // The startup sync runs only when the message carries inited_slave_id.
                if (msg.IsExists("inited_slave_id"))
                {
                    await syncOnStartup(connection, camAccessPoints, macroIds);
                }
            }
            else
            {
                NextPlatform.Instance.Shutdown();
            }

            if (enableFlag.HasFlag(NextPlatform.NextPlatformType.WEB))
            {
                var connection = await NextPlatform.InstanceWeb.Setup(IntellectSerializer.ToSlaves(msg), IntellectSerializer.ToCameras(msg), false);
                await forceSecurtyUpdate(connection);
            }
            else
            {
                NextPlatform.InstanceWeb.Shutdown();
            }
        }

        private async Task runMacro(DRAREREX.Misc.Msg msg)
        {
            // The message is echoed back to the client before anything else, so the macro run is
            // reported even if it is skipped.
            _client.SendMsgAsync(msg.ToString());
            // When from_ngp is 1 the echo is all that happens, and RunMacro is not called.
            if (msg.IsExists("from_ngp") && msg.GetParamAsInt32("from_ngp") == 1)
            {
                return;
            }

            string macroID = msg.GetParam("macro_id");
            await NextPlatform.Instance.RunMacro(macroID);
        }

        private void GetAdapters(DRAREREX.Misc.Msg msg)
        {
            // The reply is addressed to the requester under the action SET_ADAPTERS.
            DRAREREX.Misc.Msg m = new DRAREREX.Misc.Msg(msg.SourceType, msg.SourceId, "SET_ADAPTERS");
            System.Net.NetworkInformation.NetworkInterface[] nis = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces();
            // Example: two adapters, the first with two IPv4 addresses, give adapters count 2,
            // adapter_0 with ip 0 and ip 1 and count 2, and adapter_1 with count 0. The alias
            // adapter_i links each name entry to its own IP list.
            for (int i = 0; i < nis.Length; i++)
            {
                var ni = nis[i];
                int count = 0;
                string node = $"adapter_{i}";
                if (ni != null)
                {
                    m.SetParam<string>("adapters", "name", i, ni.Name);
                    m.SetParam<string>("adapters", "alias", i, node);
                    foreach (var address in ni.GetIPProperties().UnicastAddresses)
                    {
                        // Only IPv4 unicast addresses are listed. IPv6 and other address families
                        // are skipped.
                        if (address != null && address.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                        {
                            m.SetParam<string>(node, "ip", count, address.Address.ToString());
                            ++count;
                        }
                    }
                }
                // The count is written even for a null adapter, so each adapter_i node exists with
                // at least a zero count.
                m.SetCount(node, count);
            }
            m.SetCount("adapters", nis.Length);
            m.SetParam<int>("gui", 1);
            _client.SendMsgAsync(m.ToString());
        }

        /// <summary>
        /// Set at the start of syncNextNgpSources. It is cleared on errors, when 2FA is required,
        /// or by checkSync once the new cameras appear. While it is set, further
        /// SYNC_NEXT_NGP_SOURCES requests are dropped.
        /// </summary>
        private bool _lockSyncNextNgpSources = false;

        /// <summary>
        /// Polls for the result of the last web sync. _timerRepeats counts its ticks.
        /// </summary>
        private System.Threading.Timer _checkSyncTimer;
        private int _timerRepeats;

        /// <summary>
        /// Replaces the Ngp cameras on InstanceWeb. It resolves the connection from the message's
        /// own parameters, removes cameras whose DisplayId contains "Ngp.", adds the new ones from
        /// the message, and then polls until they show up.
        /// </summary>
        private async Task syncNextNgpSources(DRAREREX.Misc.Msg msg)
        {
            if (_lockSyncNextNgpSources)
            {
                return;
            }
            _lockSyncNextNgpSources = true;
            try
            {
                string ip = msg.GetParam("ip_address");
                int port = msg.GetParamAsInt32("port");
                bool isCloud = msg.GetParamAsInt32("is_cloud") > 0;
                string login = msg.GetParam("login");
                string pwd = msg.GetParam("pwd");
                string otp = msg.GetParam("otp");
                string host = msg.GetParam("host");
                string accessToken = msg.GetParam("access_token");
                string refreshToken = msg.GetParam("refresh_token");
                var connectionInfo = await NextPlatform.InstanceWeb.ResolveConnectionInfo(ip, port, isCloud, login, pwd, otp, accessToken, refreshToken);
                if (connectionInfo.CloudCredential != null)
                {
                    // When 2FA is required, the lock is released and the method returns without
                    // any reply to the client.
                    if (connectionInfo.CloudCredential.Is2FARequired)
                    {
                        _lockSyncNextNgpSources = false;
                        return;
                    }
                    accessToken = connectionInfo.CloudCredential.AccessToken;
                    refreshToken = connectionInfo.CloudCredential.RefreshToken;
                }
                else
                {
                    // Without a cloud credential, the tokens are blanked, so nothing is logged for
                    // them.
                    accessToken = string.Empty;
                    refreshToken = string.Empty;
                }
                logToken(accessToken);
                logToken(refreshToken);

                connectionInfo.CloudConnectionData = connectionInfo.CloudConnectionData.Where(o => o == null || o.Status == "online").ToArray();
                var cameras = await NextPlatform.InstanceWeb.GetCameras(connectionInfo);

                // The old Ngp cameras are removed before the new ones are added.
                await NextPlatform.InstanceWeb.RemoveCameras(cameras.Where(c => c.Cam.DisplayId.Contains("Ngp.")).ToList());
                await NextPlatform.InstanceWeb.AddCameras(msg, host, connectionInfo);

                // Any previous poll is stopped first, so only one timer drives checkSync.
                if(_checkSyncTimer != null)
                {
                    _checkSyncTimer.Dispose();
                    _checkSyncTimer = null;
                }
                _timerRepeats = 0;
                // Polls every second, starting one second from now, with the resolved connection
                // as its state.
                _checkSyncTimer = new Timer(checkSync, connectionInfo, 1000, 1000);
            }
            catch(NextPlatform.ConnectionException ex)
            {
                // Connection failures are sent back as status=error with the exception text and
                // are not written to the monitor.
                var responceMsg = new DRAREREX.Misc.Msg(msg.SourceType, msg.SourceId, msg.Action);
                responceMsg.SetParam("status", "error");
                responceMsg.SetParam("description", ex.Message);

                _client.SendMsgAsync(responceMsg.ToString());
                _lockSyncNextNgpSources = false;
            }
            catch (Exception ex)
            {
                // Other failures are also written to the monitor, with the inner message appended
                // after a period.
                string exceptionMessage = ex.Message;
                if (ex.InnerException != null)
                {
                    exceptionMessage += $".{ex.InnerException.Message}";
                }
                errorToMonitor($"setNgpSources: {exceptionMessage}");

                var responceMsg = new DRAREREX.Misc.Msg(msg.SourceType, msg.SourceId, msg.Action);
                responceMsg.SetParam("status", "error");
                responceMsg.SetParam("description", exceptionMessage);

                _client.SendMsgAsync(responceMsg.ToString());
                _lockSyncNextNgpSources = false;
            }
        }

        /// <summary>
        /// Ends the poll when any Ngp camera is visible or the tick count exceeds 10. With no
        /// camera ever showing, ticks 1 to 10 keep polling and tick 11 makes the count 11, which
        /// stops it, about eleven seconds in. Either way the lock is released.
        /// </summary>
        private async void checkSync(object value)
        {
            try
            {
                var connectionInfo = (NextPlatform.ConnectionInfo)value;
                var cameras = await NextPlatform.InstanceWeb.GetCameras(connectionInfo);

                ++_timerRepeats;

                if (cameras.Any(c => c.Cam.DisplayId.Contains("Ngp.")) || _timerRepeats > 10)
                {
                    _lockSyncNextNgpSources = false;
                    _checkSyncTimer.Dispose();
                }
            }
            catch (Exception ex)
            {
                // A failed poll also stops the timer and releases the lock, so one error does not
                // block later syncs.
                errorToMonitor($"checkSync: {ex.Message}");
                _lockSyncNextNgpSources = false;
                _checkSyncTimer?.Dispose();
            }
        }

        /// <summary>
        /// Full sync of the main instance. The reply echoes request_id and carries the tokens,
        /// cluster nodes, and the camera and macro ids. Cameras and macros are reconciled against
        /// the lists the message says already exist.
        /// </summary>
        private async Task syncNgpSources(DRAREREX.Misc.Msg msg)
        {
            var responceMsg = new DRAREREX.Misc.Msg(msg.SourceType, msg.SourceId, msg.Action);
            responceMsg.CopyParam(msg, "request_id");
            try
            {
                var existCameras = IntellectSerializer.ToCameras(msg);
                var slaves = IntellectSerializer.ToSlaves(msg);
                var existMacros = IntellectSerializer.ToMacros(msg);

                // If the main instance was shut down, it is set up again from the message before
                // it is used.
                if (NextPlatform.Instance.IsShutdown())
                {
                    await NextPlatform.Instance.Setup(slaves, existCameras, false);
                }

                string ip = msg.GetParam("ip_address");
                int port = msg.GetParamAsInt32("port");
                bool isCloud = msg.GetParamAsInt32("is_cloud") > 0;
                string login = msg.GetParam("login");
                string pwd = msg.GetParam("pwd");
                string otp = msg.GetParam("otp");
                string accessToken = msg.GetParam("access_token");
                string refreshToken = msg.GetParam("refresh_token");
                var connectionInfo = await NextPlatform.Instance.ResolveConnectionInfo(ip, port, isCloud, login, pwd, otp, accessToken, refreshToken);
                if (connectionInfo.CloudCredential != null)
                {
                    if (connectionInfo.CloudCredential.Is2FARequired)
                    {
                        // The reply asks for a one-time code with need_otp=1 and stops, so the
                        // caller can resend with otp filled in.
                        responceMsg.SetParamInt("need_otp", 1);
                        _client.SendMsgAsync(responceMsg.ToString());
                        return;
                    }
                    accessToken = connectionInfo.CloudCredential.AccessToken;
                    refreshToken = connectionInfo.CloudCredential.RefreshToken;
                }
                else
                {
                    accessToken = string.Empty;
                    refreshToken = string.Empty;
                }
                responceMsg.SetParam("access_token", accessToken);
                responceMsg.SetParam("refresh_token", refreshToken);

                logToken(accessToken);
                logToken(refreshToken);

                connectionInfo.CloudConnectionData = connectionInfo.CloudConnectionData.Where(o => o == null || o.Status == "online").ToArray();

                var clusterNodes = await NextPlatform.Instance.GetClusterNodes(connectionInfo);
                // Cluster nodes are sent as JSON wrapped in a Nodes object.
                string clusterNodesJson = JsonConvert.SerializeObject(new Nodes { ClusterNodes = clusterNodes });
                responceMsg.SetParam("cluster_nodes", clusterNodesJson);
                {
                    var cameras = await NextPlatform.Instance.GetCameras(connectionInfo);
                    // The instance's camera list is replaced by the platform's, then diffed
                    // against the existing cameras to build the sync packets.
                    NextPlatform.Instance.Cameras = cameras;

                    var packets = LegacyPlatform.Instance.SyncCameras(NextPlatform.Instance.Cameras, existCameras, clusterNodes);
                    foreach (var p in packets)
                    {
                        _client.SendMsgAsync(p);
                    }
                }
                // Example: two cameras give CAM.id.0, CAM.id.1 and CAM.id.count set to 2. The
                // MACRO ids below follow the same pattern.
                for (int i = 0; i < NextPlatform.Instance.Cameras.Length; ++i)
                {
                    responceMsg.SetParam($"CAM.id.{i}", NextPlatform.Instance.Cameras[i].Id);
                }
                responceMsg.SetParam("CAM.id.count", NextPlatform.Instance.Cameras.Length);

                {
                    var macros = await NextPlatform.Instance.GetMacrosAsync(connectionInfo);
                    // Macros with an empty or missing name are left out of both the sync and the
                    // reply.
                    macros = macros.Where(o => !string.IsNullOrEmpty(o.Name)).ToArray();

                    var packets = LegacyPlatform.Instance.SyncMacros(macros, existMacros);
                    foreach (var p in packets)
                    {
                        _client.SendMsgAsync(p);
                    }
                    for (int i = 0; i < macros.Length; ++i)
                    {
                        responceMsg.SetParam($"MACRO.id.{i}", macros[i].Id);
                    }
                    responceMsg.SetParam("MACRO.id.count", macros.Length);
                }

                {
                    var x = IntellectSerializer.ToPersons(msg);
                    var y = IntellectSerializer.ToRights(msg);

                    // The list configuration is fetched before the reply goes out, so a failure
                    // here replaces the success reply with an error.
                    await NextPlatform.Instance.GetListConfig(connectionInfo);
                }

                _client.SendMsgAsync(responceMsg.ToString());
            }
            catch (NextPlatform.ConnectionException ex)
            {
                responceMsg.SetParam("status", "error");
                responceMsg.SetParam("description", ex.Message);
                // Tokens stay in the error reply only when the status is NotFound. Any other
                // connection failure strips them.
                if (ex.HttpStatusCode != HttpStatusCode.NotFound)
                {
                    responceMsg.RemoveParam("access_token");
                    responceMsg.RemoveParam("refresh_token");
                }
                _client.SendMsgAsync(responceMsg.ToString());
            }
            catch (Exception ex)
            {
                string exceptionMessage = ex.Message;
                if (ex.InnerException != null)
                {
                    exceptionMessage += $".{ex.InnerException.Message}";
                }
                errorToMonitor($"syncNgpSources: {exceptionMessage}");

                responceMsg.SetParam("status", "error");
                responceMsg.SetParam("description", exceptionMessage);
                responceMsg.RemoveParam("access_token");
                // On unexpected errors the tokens are always stripped from the reply.
                responceMsg.RemoveParam("refresh_token");
                _client.SendMsgAsync(responceMsg.ToString());
            }
        }

        private void client_OnDeleteMessage(object sender, LogEventArgs e)
        {
            messageFromIntellect(e.Message);
        }

        public void Dispose()
        {
            // The client is disconnected before it is disposed. The main platform instance is shut
            // down afterwards.
            if (_client != null)
            {
                _client.Disconnect();
                _client.Dispose();
            }
            NextPlatform.Instance.Shutdown();
        }
    }
}
