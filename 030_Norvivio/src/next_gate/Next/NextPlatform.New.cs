using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using DRAREREX.BusinessLayer.Contracts;
using DRAREREX.BusinessLayer.NblServices;
using DRAREREX.Misc;
using Grpc.Core;
using Newtonsoft.Json.Linq;
using next_gate.Entites;
using Norvivio.Bl.Domain;
using Norvivio.Bl.Events;
using Camera = next_gate.Entites.Camera;

namespace next_gate.Next
{
    /// <summary>
    /// The platform client of the newer version (the one video_ngp's Logic calls; NextPlatform.cs is the older one).
    /// Instance is the integration connection (events, camera commands, sync), InstanceWeb the web connection that
    /// SYNC_NEXT_NGP_SOURCES adds cameras to. Each keeps a session (sign in, pull events, ping) that reconnects like the
    /// older version's tryInit; the calls that get a ConnectionInfo open their own signed-in connection.
    /// </summary>
    public sealed class NextPlatform
    {
        [Flags]
        public enum NextPlatformType
        {
            INTEGRATION = 1,
            WEB = 2
        }

        public class CloudCredential
        {
            public bool Is2FARequired { get; set; }
            public string AccessToken { get; set; }
            public string RefreshToken { get; set; }
        }

        public class CloudConnection
        {
            public string Status { get; set; }
            public string IpAddress { get; set; }
            public int Port { get; set; }
        }

        /// <summary>
        /// Where and as whom to connect. CloudCredential is null for a direct (not cloud) connection.
        /// </summary>
        public class ConnectionInfo
        {
            public string IpAddress { get; set; }
            public int Port { get; set; }
            public string Login { get; set; }
            public string Pwd { get; set; }
            public CloudCredential CloudCredential { get; set; }
            public CloudConnection[] CloudConnectionData { get; set; } = new CloudConnection[0];
        }

        public class ConnectionException : Exception
        {
            public ConnectionException(string message, HttpStatusCode httpStatusCode) : base(message)
            {
                HttpStatusCode = httpStatusCode;
            }

            public HttpStatusCode HttpStatusCode { get; private set; }
        }

        /// <summary>
        /// A platform event with the time its subscription started (IntellectEventConverter drops older events).
        /// </summary>
        public class EventData
        {
            public Event Event { get; set; }
            public DateTime StartTime { get; set; }
        }

        private const int EVENT_DEADLINE_MS = 10000;
        private const int PING_DEADLINE_MS = 10000;
        private const int GRPC_COMMON_DEADLINE_MS = 30000;

        public static NextPlatform Instance { get; } = new NextPlatform();
        public static NextPlatform InstanceWeb { get; } = new NextPlatform();

        public event ContainingEventHandler<string> OnMessage;
        public event ContainingEventHandler<EventData> OnEvent;
        public event ContainingEventHandler<CloudCredential> OnRefrehTokens;

        private readonly List<Camera> _workCameras = new List<Camera>();
        private CamFaceCapture[] _camFaceCaptures = new CamFaceCapture[0];
        private GrpcConnection _connection;
        private readonly object _connectionLock = new object();
        private CancellationTokenSource _cancellationToken;
        private Task _connectTask;
        private ConnectionInfo _lastConnectionInfo;

        public string IpAddress { get; set; }
        public int Port { get; set; }
        public bool IsCloud { get; set; }
        public string Login { get; private set; }
        public string Pwd { get; private set; }
        public string AccessToken { get; set; }
        public string RefreshToken { get; set; }
        public string SourceType { get; set; }
        public string SourceId { get; set; }
        public Guid ApplyGuid { get; set; }

        public Firserver[] Firservers { get; set; } = new Firserver[0];
        public Macro[] Macros { get; set; } = new Macro[0];
        public CamFaceCapture[] CamFaceCaptures => _camFaceCaptures;

        /// <summary>
        /// The getter returns a copy; the setter replaces the contents.
        /// </summary>
        public Camera[] Cameras
        {
            get
            {
                lock (_workCameras)
                    return _workCameras.ToArray();
            }
            set
            {
                lock (_workCameras)
                {
                    _workCameras.Clear();
                    _workCameras.AddRange(value);
                }
            }
        }

        public void SetupSecurity(string login, string pwd)
        {
            Login = login;
            Pwd = pwd;
        }

        public void SetCamFaceCaptures(CamFaceCapture[] camFaceCaptures)
        {
            _camFaceCaptures = camFaceCaptures;
        }

        private void message(string text) { CSU.Call(this, OnMessage, text); }

        // **    Access points look like hosts/<node>/DeviceIpint.<id>/SourceEndpoint.video:0:0

        public static string GetHostName(string accessPoint)
        {
            var parts = accessPoint.Split('/');
            return parts.Length > 1 ? parts[1] : string.Empty;
        }

        public static string GetCameraID(string accessPoint)
        {
            var parts = accessPoint.Split('/');
            return parts.Length > 2 ? parts[2].Substring(parts[2].LastIndexOf('.') + 1) : string.Empty;
        }

        private static string deviceUid(string accessPoint)
        {
            return string.Join("/", accessPoint.Split('/').Take(3));
        }

        /// <summary>
        /// Reads the claims of a JWT access or refresh token; null when the token is not one.
        /// </summary>
        public static CloudTokenInfo ParseTokenInfo(string token)
        {
            try
            {
                var payload = token.Split('.')[1].Replace('-', '+').Replace('_', '/');
                payload = payload.PadRight(payload.Length + (4 - payload.Length % 4) % 4, '=');
                var claims = JObject.Parse(Encoding.UTF8.GetString(Convert.FromBase64String(payload)));
                return new CloudTokenInfo
                {
                    UserId = (int?)claims["user_id"] ?? 0,
                    UserName = (string)claims["user_name"],
                    ClientId = (string)claims["client_id"],
                    Type = (string)claims["type"],
                    Version = (string)claims["version"],
                    CreatedAt = (string)claims["created_at"],
                    InitAt = DateTimeOffset.FromUnixTimeSeconds((long?)claims["iat"] ?? 0).UtcDateTime,
                    ExpAt = DateTimeOffset.FromUnixTimeSeconds((long?)claims["exp"] ?? 0).UtcDateTime,
                    Iss = (string)claims["iss"]
                };
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// The cloud sign-in service (setting CloudSignInUrl of video_ngp.exe.config).
        /// </summary>
        public static string CloudSignInUrl { get; set; } = System.Configuration.ConfigurationManager.AppSettings["CloudSignInUrl"];
        private static readonly System.Net.Http.HttpClient _cloudClient = new System.Net.Http.HttpClient { Timeout = TimeSpan.FromSeconds(20) };

        private static async Task<JToken> cloudCall(System.Net.Http.HttpMethod method, string route, object body, string accessToken = null)
        {
            using (var request = new System.Net.Http.HttpRequestMessage(method, CloudSignInUrl.TrimEnd('/') + "/" + route))
            {
                if (body != null)
                    request.Content = new System.Net.Http.StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
                if (accessToken != null)
                    request.Headers.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", accessToken);
                using (var response = await _cloudClient.SendAsync(request))
                {
                    var text = await response.Content.ReadAsStringAsync();
                    if (!response.IsSuccessStatusCode)
                        throw new ConnectionException($"Cloud sign-in, {route}: {(int)response.StatusCode} {text}", response.StatusCode);
                    return JToken.Parse(text);
                }
            }
        }

        private static bool alive(string token) => ParseTokenInfo(token)?.ExpAt > DateTime.UtcNow;

        /// <summary>
        /// A direct connection is the address and sign-in as given. A cloud connection keeps a live access token, else
        /// refreshes with a live refresh token (stored here and raised as OnRefrehTokens), else signs in with login,
        /// password and the one-time code (Is2FARequired when the service asks for one), and lists the connections.
        /// </summary>
        public async Task<ConnectionInfo> ResolveConnectionInfo(string ip, int port, bool isCloud, string login, string pwd, string otp, string accessToken, string refreshToken)
        {
            var info = new ConnectionInfo { IpAddress = ip, Port = port, Login = login, Pwd = pwd };
            if (isCloud)
            {
                info.CloudCredential = new CloudCredential { AccessToken = accessToken, RefreshToken = refreshToken };
                if (!alive(accessToken))
                {
                    var refresh = alive(refreshToken);
                    var answer = refresh ? await cloudCall(System.Net.Http.HttpMethod.Post, "refresh", new { refresh_token = refreshToken })
                        : await cloudCall(System.Net.Http.HttpMethod.Post, "sign_in", new { login, password = pwd, otp });
                    if ((bool?)answer["is_2fa_required"] == true)
                    {
                        info.CloudCredential.Is2FARequired = true;
                        return info;
                    }
                    info.CloudCredential = new CloudCredential { AccessToken = (string)answer["access_token"], RefreshToken = (string)answer["refresh_token"] };
                    if (refresh)
                    {
                        AccessToken = info.CloudCredential.AccessToken;
                        RefreshToken = info.CloudCredential.RefreshToken;
                        CSU.Call(this, OnRefrehTokens, info.CloudCredential);
                    }
                }
                var connections = await cloudCall(System.Net.Http.HttpMethod.Get, "connections", null, info.CloudCredential.AccessToken);
                info.CloudConnectionData = connections.Select(o => new CloudConnection { Status = (string)o["status"], IpAddress = (string)o["ip_address"], Port = (int?)o["port"] ?? 0 }).ToArray();
            }
            _lastConnectionInfo = info;
            return info;
        }

        /// <summary>
        /// The platform's connection: the address given, or for the cloud the first online one that it lists.
        /// </summary>
        private static GrpcConnection open(ConnectionInfo connectionInfo)
        {
            if (connectionInfo.CloudCredential == null)
            {
                return new GrpcConnection(connectionInfo.IpAddress, connectionInfo.Port);
            }
            var online = connectionInfo.CloudConnectionData.FirstOrDefault(o => o?.Status == "online")
                ?? throw new ConnectionException("The cloud lists no online connection.", HttpStatusCode.NotFound);
            return new GrpcConnection(online.IpAddress, online.Port);
        }

        /// <summary>
        /// Stores the cameras the core knows and (re)starts the session to the stored address. The slaves are the
        /// core's computers; the platform session does not need them.
        /// </summary>
        public async Task<ConnectionInfo> Setup(Slave[] slaves, Camera[] cameras, bool waitConnected)
        {
            Cameras = cameras;
            var connectionInfo = await ResolveConnectionInfo(IpAddress, Port, IsCloud, Login, Pwd, string.Empty, AccessToken, RefreshToken);

            Shutdown();
            if (_connectTask != null)
            {
                await Task.WhenAny(_connectTask, Task.Delay(GRPC_COMMON_DEADLINE_MS));
            }
            _cancellationToken = new CancellationTokenSource();
            var connected = new TaskCompletionSource<bool>();
            _connectTask = tryInit(connectionInfo, _cancellationToken, connected);
            if (waitConnected)
            {
                await connected.Task;
            }
            return connectionInfo;
        }

        public bool IsShutdown()
        {
            return _cancellationToken == null || _cancellationToken.IsCancellationRequested;
        }

        public void Shutdown()
        {
            _cancellationToken?.Cancel();
        }

        private async Task tryInit(ConnectionInfo connectionInfo, CancellationTokenSource cancellationToken, TaskCompletionSource<bool> connected)
        {
            while (!cancellationToken.IsCancellationRequested)
            {
                var dt = DateTime.UtcNow;
                int wait_time = 0;
                try
                {
                    message($"Connect to grpc(NEXT) {connectionInfo.IpAddress}:{connectionInfo.Port} ...");
                    await Task.Run(() => connect(connectionInfo));
                    message("Connected to grpc(NEXT)!");
                    connected.TrySetResult(true);

                    using (var session = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken.Token))
                    {
                        // The first of the two streams to end (timeout, stream end or fault) ends the session.
                        var ended = await Task.WhenAny(getEvents(session.Token), getPing(session.Token));
                        session.Cancel();
                        if (ended.IsFaulted)
                        {
                            message($"### Error: {ended.Exception.GetBaseException()}");
                        }
                    }
                    message("grpc(NEXT) session ended.");
                }
                catch (Exception e)
                {
                    message($"### Error: {e.Message}");
                    // Failed attempts are kept at least 5 seconds apart.
                    var elapsed = DateTime.UtcNow - dt;
                    if (elapsed < TimeSpan.FromSeconds(5))
                    {
                        wait_time = (int)(TimeSpan.FromSeconds(5) - elapsed).TotalMilliseconds;
                    }
                }
                lock (_connectionLock)
                {
                    _connection?.Dispose();
                    _connection = null;
                }
                if (wait_time > 0 && !cancellationToken.IsCancellationRequested)
                {
                    try { await Task.Delay(wait_time, cancellationToken.Token); } catch (TaskCanceledException) { }
                }
            }
        }

        private void connect(ConnectionInfo connectionInfo)
        {
            var connection = open(connectionInfo);
            try
            {
                new SecurityServiceProxy(connection).Authenticate(connectionInfo.Login, connectionInfo.Pwd);
            }
            catch
            {
                connection.Dispose();
                throw;
            }
            lock (_connectionLock)
            {
                _connection = connection;
            }
        }

        private static readonly EEventType[] _eventTypes =
        {
            EEventType.EtDetectorEvent, EEventType.EtAlertState, EEventType.EtIpDeviceStateChangedEvent, EEventType.EtAudit,
            EEventType.EtServiceLifeEvent, EEventType.EtSitemStatus, EEventType.EtCameraChangedEvent,
            EEventType.EtCameraArmStateEvent, EEventType.EtMacroEvent, EEventType.EtAlert
        };

        private async Task getEvents(CancellationToken cancellationToken)
        {
            var startTime = DateTime.UtcNow;
            var filters = new EventFilters();
            filters.Include.Add(_eventTypes.Select(o => new EventFilter { EventType = o, DomainWide = true }));

            var domainNotifier = new DomainNotifier.DomainNotifierClient(_connection.Channel);
            using (var call = domainNotifier.PullEvents(new PullEventsRequest { SubscriptionId = Guid.NewGuid().ToString(), Filters = filters }, cancellationToken: cancellationToken))
            {
                var stream = call.ResponseStream;
                var next = stream.MoveNext(cancellationToken);
                // The stream ends the session when it sends nothing for EVENT_DEADLINE_MS.
                while (await Task.WhenAny(next, Task.Delay(EVENT_DEADLINE_MS)) == next && next.Result)
                {
                    foreach (var ev in stream.Current.Items)
                    {
                        CSU.Call(this, OnEvent, new EventData { Event = ev, StartTime = startTime });
                    }
                    next = stream.MoveNext(cancellationToken);
                }
            }
        }

        private async Task getPing(CancellationToken cancellationToken)
        {
            var nodeNotifier = new NodeNotifier.NodeNotifierClient(_connection.Channel);
            // The server is asked to ping every 5 s; 10 s without one ends the session.
            using (var call = nodeNotifier.Ping(new PingRequest { TimeoutMs = 5000 }, cancellationToken: cancellationToken))
            {
                var stream = call.ResponseStream;
                var next = stream.MoveNext(cancellationToken);
                while (await Task.WhenAny(next, Task.Delay(PING_DEADLINE_MS)) == next && next.Result)
                {
                    next = stream.MoveNext(cancellationToken);
                }
            }
        }

        private static DateTime deadline() => DateTime.UtcNow.AddMilliseconds(GRPC_COMMON_DEADLINE_MS);

        /// <summary>
        /// The session's signed-in connection, for the commands that the core sends.
        /// </summary>
        private GrpcConnection session()
        {
            lock (_connectionLock)
            {
                return _connection ?? throw new InvalidOperationException("Not connected to the platform.");
            }
        }

        private static async Task<T> withConnection<T>(ConnectionInfo connectionInfo, Func<GrpcConnection, Task<T>> call)
        {
            var connection = open(connectionInfo);
            try
            {
                new SecurityServiceProxy(connection).Authenticate(connectionInfo.Login, connectionInfo.Pwd);
                return await call(connection);
            }
            finally
            {
                // Not Dispose: its blocking wait would hold the gRPC thread that the call's answer came on, which the
                // channel's shutdown waits for.
                await connection.Channel.ShutdownAsync();
            }
        }

        private static Camera toCamera(Norvivio.Bl.Domain.Camera o) => new Camera(o)
        {
            Id = o.DisplayId,
            Name = $"{o.DisplayName} {o.DisplayId}",
            ParentId = GetHostName(o.AccessPoint),
            Enabled = o.Enabled
        };

        /// <summary>
        /// All cameras, or only those at the given access points (cameras not found are left out).
        /// </summary>
        public Task<Camera[]> GetCameras(ConnectionInfo connectionInfo, string[] accessPoints = null)
        {
            return withConnection(connectionInfo, async connection =>
            {
                var client = new DomainService.DomainServiceClient(connection.Channel);
                var cams = new List<Norvivio.Bl.Domain.Camera>();
                if (accessPoints == null)
                {
                    using (var call = client.ListCameras(new ListCamerasRequest { View = EViewMode.ViewModeFull }, deadline: deadline()))
                    {
                        while (await call.ResponseStream.MoveNext(CancellationToken.None))
                            cams.AddRange(call.ResponseStream.Current.Items);
                    }
                }
                else
                {
                    var request = new BatchGetCamerasRequest();
                    request.Items.Add(accessPoints.Select(o => new ResourceLocator { AccessPoint = o }));
                    using (var call = client.BatchGetCameras(request, deadline: deadline()))
                    {
                        while (await call.ResponseStream.MoveNext(CancellationToken.None))
                            cams.AddRange(call.ResponseStream.Current.Items);
                    }
                }
                return cams.Select(toCamera).ToArray();
            });
        }

        /// <summary>
        /// The nodes of the platform's cluster; a node is reachable while it runs.
        /// </summary>
        public Task<ClusterNode[]> GetClusterNodes(ConnectionInfo connectionInfo)
        {
            return withConnection(connectionInfo, async connection =>
            {
                var client = new DomainService.DomainServiceClient(connection.Channel);
                var response = await client.ListNodesAsync(new ListNodesRequest(), deadline: deadline());
                return response.Nodes.Select(o => new ClusterNode { NodeName = o.NodeName, IsReachable = o.Status == HostStatus.Types.EHostState.HostStarted }).ToArray();
            });
        }

        private static Macro toMacro(Norvivio.Bl.Logic.MacroConfig o) => new Macro(o) { Id = o.Guid, Name = o.Name, Guid = o.Guid };

        public Task<Macro[]> GetMacrosAsync(ConnectionInfo connectionInfo)
        {
            return withConnection(connectionInfo, async connection =>
            {
                var client = new Norvivio.Bl.Logic.LogicService.LogicServiceClient(connection.Channel);
                var response = await client.ListMacrosAsync(new Norvivio.Bl.Logic.ListMacrosRequest { View = Norvivio.Bl.Logic.ListMacrosRequest.Types.EViewMode.ViewModeFull }, deadline: deadline());
                return response.Items.Select(toMacro).ToArray();
            });
        }

        /// <summary>
        /// The given macros; those the platform does not have come back in NotFoundMacros (Id only).
        /// </summary>
        public Task<MacrosRequestResult> GetBatchMacrosAsync(ConnectionInfo connectionInfo, string[] macroIds)
        {
            return withConnection(connectionInfo, async connection =>
            {
                var client = new Norvivio.Bl.Logic.LogicService.LogicServiceClient(connection.Channel);
                var request = new Norvivio.Bl.Logic.BatchGetMacrosRequest();
                request.MacrosIds.Add(macroIds);
                var response = await client.BatchGetMacrosAsync(request, deadline: deadline());
                var result = new MacrosRequestResult();
                result.Macros.AddRange(response.Items.Select(toMacro));
                result.NotFoundMacros.AddRange(response.NotFoundMacros.Select(o => new Macro(null) { Id = o }));
                return result;
            });
        }

        public Task<Norvivio.Bl.Security.ListConfigResponse> GetListConfig(ConnectionInfo connectionInfo)
        {
            return withConnection(connectionInfo, async connection =>
            {
                var client = new Norvivio.Bl.Security.SecurityService.SecurityServiceClient(connection.Channel);
                return await client.ListConfigAsync(new Norvivio.Bl.Security.ListConfigRequest(), deadline: deadline());
            });
        }

        public async Task RunMacro(string macroId)
        {
            var client = new Norvivio.Bl.Logic.LogicService.LogicServiceClient(session().Channel);
            await client.LaunchMacroAsync(new Norvivio.Bl.Logic.LaunchMacroRequest { MacroId = macroId }, deadline: deadline());
        }

        public async Task Arm(Camera camera, bool arm)
        {
            var client = new Norvivio.Bl.Logic.LogicService.LogicServiceClient(session().Channel);
            await client.ChangeArmStateAsync(new Norvivio.Bl.Logic.ChangeArmStateRequest
            {
                CameraAp = camera.Cam.AccessPoint,
                State = arm ? CameraArmStateEvent.Types.ECameraArmState.CsArm : CameraArmStateEvent.Types.ECameraArmState.CsDisarm
            }, deadline: deadline());
        }

        /// <summary>
        /// The platform's services here have no call that starts or stops a recording.
        /// </summary>
        public Task Record(Camera camera, bool record)
        {
            throw new NotSupportedException($"Recording on demand is not in the platform's services ({camera.Cam.AccessPoint}).");
        }

        /// <summary>
        /// Exports one JPEG snapshot of the camera through the platform's export service: at the time given (archive,
        /// sent in UTC as the platform writes its timestamps) or live, waits until the session has its file, downloads
        /// it to path and ends the session.
        /// </summary>
        public async Task GetFrame(Camera camera, string path, DateTime? time)
        {
            var client = new Norvivio.Bl.Mmexport.ExportService.ExportServiceClient(session().Channel);
            var options = new Norvivio.Bl.Mmexport.Options { Snapshot = new Norvivio.Bl.Mmexport.SnapshotType { Format = Norvivio.Bl.Mmexport.SnapshotType.Types.EFormat.Jpeg } };
            if (time.HasValue)
            {
                var stamp = time.Value.ToUniversalTime().ToString("yyyyMMdd'T'HHmmss.ffffff", System.Globalization.CultureInfo.InvariantCulture);
                options.Archive = new Norvivio.Bl.Mmexport.ArchiveMode { StartTimestamp = stamp, EndTimestamp = stamp, Sources = { new Norvivio.Bl.Mmexport.ArchiveMode.Types.Source { Origin = camera.Cam.AccessPoint } } };
            }
            else
            {
                options.Live = new Norvivio.Bl.Mmexport.LiveMode { Origins = { camera.Cam.AccessPoint } };
            }
            var sessionId = (await client.StartSessionAsync(new Norvivio.Bl.Mmexport.StartSessionRequest { Options = options }, deadline: deadline())).SessionId;
            try
            {
                var until = deadline();
                Norvivio.Bl.Mmexport.GetSessionStateResponse state;
                while ((state = await client.GetSessionStateAsync(new Norvivio.Bl.Mmexport.GetSessionStateRequest { SessionId = sessionId }, deadline: until)).Progress < 100)
                {
                    await Task.Delay(200);
                }
                using (var call = client.DownloadFile(new Norvivio.Bl.Mmexport.DownloadFileRequest { SessionId = sessionId, FileName = state.Files.First() }, deadline: deadline()))
                using (var file = System.IO.File.Create(path))
                {
                    while (await call.ResponseStream.MoveNext(CancellationToken.None))
                        call.ResponseStream.Current.Data.WriteTo(file);
                }
                message($"Frame of {camera.Cam.AccessPoint} saved to {path}.");
            }
            finally
            {
                await client.DestroySessionAsync(new Norvivio.Bl.Mmexport.DestroySessionRequest { SessionId = sessionId }, deadline: deadline());
            }
        }

        /// <summary>
        /// Switches the camera's device on or off through its "enabled" property.
        /// </summary>
        public async Task EnableCamera(Camera camera, bool enable)
        {
            var client = new Norvivio.Bl.Config.ConfigurationService.ConfigurationServiceClient(session().Channel);
            var unit = new Norvivio.Bl.Config.Unit { Uid = deviceUid(camera.Cam.AccessPoint) };
            unit.Properties.Add(new Norvivio.Bl.Config.Property { Id = "enabled", ValueBool = enable });
            var request = new Norvivio.Bl.Config.ChangeConfigRequest();
            request.Changed.Add(unit);
            var response = await client.ChangeConfigAsync(request, deadline: deadline());
            if (response.Failed.Any())
            {
                throw new Exception($"The platform did not change {unit.Uid}.");
            }
        }

        /// <summary>
        /// Takes a telemetry session on the camera's first PTZ, goes to the preset and gives the session back.
        /// </summary>
        public async Task TelemetryPresetCommand(Camera camera, int presetIndex)
        {
            var client = new Norvivio.Bl.Ptz.TelemetryService.TelemetryServiceClient(session().Channel);
            var ptz = camera.Cam.Ptzs.First().AccessPoint;
            var acquired = await client.AcquireSessionIdAsync(new Norvivio.Bl.Ptz.AcquireSessionRequest { AccessPoint = ptz, HostName = Environment.MachineName }, deadline: deadline());
            if (acquired.ErrorCode != Norvivio.Bl.Ptz.AcquireSessionResponse.Types.EErrorCode.NotError)
            {
                throw new Exception($"Telemetry session for {ptz}: {acquired.ErrorCode}.");
            }
            try
            {
                await client.GoPresetAsync(new Norvivio.Bl.Ptz.GoPresetRequest { AccessPoint = ptz, SessionId = acquired.SessionId, Position = presetIndex, Speed = 1 }, deadline: deadline());
            }
            finally
            {
                await client.ReleaseSessionIdAsync(new Norvivio.Bl.Ptz.SessionRequest { AccessPoint = ptz, SessionId = acquired.SessionId }, deadline: deadline());
            }
        }

        /// <summary>
        /// Adds the core's cameras of the message (cam.*) as devices of node host, each under its core id.
        /// </summary>
        public async Task AddCameras(Msg msg, string host, ConnectionInfo connectionInfo)
        {
            var cameras = video_ngp.IntellectSerializer.ToCameras(msg);
            var node = new Norvivio.Bl.Config.Unit { Uid = "hosts/" + host };
            foreach (var camera in cameras)
            {
                var unit = new Norvivio.Bl.Config.Unit { Type = "DeviceIpint" };
                unit.Properties.Add(new Norvivio.Bl.Config.Property { Id = "display_id", ValueString = camera.Id });
                unit.Properties.Add(new Norvivio.Bl.Config.Property { Id = "display_name", ValueString = camera.Name });
                unit.Properties.Add(new Norvivio.Bl.Config.Property { Id = "ip_address", ValueString = camera.Cam?.IpAddress ?? string.Empty });
                node.Units.Add(unit);
            }
            var request = new Norvivio.Bl.Config.ChangeConfigRequest();
            request.Added.Add(node);
            await withConnection(connectionInfo, async connection =>
                await new Norvivio.Bl.Config.ConfigurationService.ConfigurationServiceClient(connection.Channel).ChangeConfigAsync(request, deadline: deadline()));
            message($"Added {cameras.Length} camera(s) to {host}.");
        }

        /// <summary>
        /// Removes the cameras' devices from the platform last resolved (ResolveConnectionInfo).
        /// </summary>
        public async Task RemoveCameras(List<Camera> cameras)
        {
            if (!cameras.Any())
            {
                return;
            }
            var request = new Norvivio.Bl.Config.ChangeConfigRequest();
            request.Removed.Add(cameras.Select(o => new Norvivio.Bl.Config.Unit { Uid = deviceUid(o.Cam.AccessPoint) }));
            await withConnection(_lastConnectionInfo, async connection =>
                await new Norvivio.Bl.Config.ConfigurationService.ConfigurationServiceClient(connection.Channel).ChangeConfigAsync(request, deadline: deadline()));
        }
    }
}
