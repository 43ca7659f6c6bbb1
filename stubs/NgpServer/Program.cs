// Stand-in for the video platform's gRPC server (the "NGP"/"Next" server that 030_Norvivio's video_ngp connects to).
// Serves, over TLS with certs/server.pem (CN "Anonymous", signed by certs/ca.pem), the calls the program makes:
// AuthenticationService.Authenticate, DomainNotifier.PullEvents, NodeNotifier.Ping, DomainService.ListCameras /
// BatchGetCameras / ListNodes, LogicService.ListMacros / BatchGetMacros / LaunchMacro / ChangeArmState,
// SecurityService.ListConfig, ConfigurationService.ChangeConfig (adds, removes and enables cameras), TelemetryService
// AcquireSessionId / GoPreset / ReleaseSessionId, ExportService (mmexport) StartSession / GetSessionState / DownloadFile /
// DestroySession for snapshots: the JPEG frame is drawn from the request (the camera's name and access point, the archive
// time or "live"). Its data come from a JSON file (protobuf JSON of the platform's
// messages); each call is printed as "[call] Service.Method {request}".
// Run: NgpServer.exe PORT DATA.json. Stdin lines: "event {Event as protobuf JSON}" sends the event to every
// subscription whose filter includes its type ($NOW in the line becomes the current UTC time, yyyyMMddTHHmmss.ffffff);
// "exit" stops.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Grpc.Core;
using Newtonsoft.Json.Linq;
using Norvivio.Bl.Events;

namespace NgpServer
{
    public class Data
    {
        public Dictionary<string, string> Users = new Dictionary<string, string>();
        public List<Norvivio.Bl.Domain.Camera> Cameras = new List<Norvivio.Bl.Domain.Camera>();
        public List<HostStatus> Nodes = new List<HostStatus>();
        public List<Norvivio.Bl.Logic.MacroConfig> Macros = new List<Norvivio.Bl.Logic.MacroConfig>();
        public Norvivio.Bl.Security.ListConfigResponse Security = new Norvivio.Bl.Security.ListConfigResponse();
        public readonly HashSet<string> Tokens = new HashSet<string>();

        public static readonly JsonParser Parser = new JsonParser(JsonParser.Settings.Default.WithIgnoreUnknownFields(true)
            .WithTypeRegistry(TypeRegistry.FromFiles(EventsReflection.Descriptor, EventsServiceReflection.Descriptor)));

        public static Data Load(string json)
        {
            var o = JObject.Parse(json);
            var d = new Data();
            foreach (var u in (JObject)o["users"] ?? new JObject())
                d.Users[u.Key] = (string)u.Value;
            d.Cameras.AddRange(list<Norvivio.Bl.Domain.Camera>(o["cameras"]));
            d.Nodes.AddRange(list<HostStatus>(o["nodes"]));
            d.Macros.AddRange(list<Norvivio.Bl.Logic.MacroConfig>(o["macros"]));
            if (o["security"] != null)
                d.Security = Parser.Parse<Norvivio.Bl.Security.ListConfigResponse>(o["security"].ToString());
            return d;
        }

        private static IEnumerable<T> list<T>(JToken token) where T : IMessage, new()
        {
            return token == null ? new T[0] : token.Select(t => Parser.Parse<T>(t.ToString()));
        }

        public static void Log(string service, IMessage request)
        {
            Console.WriteLine($"[call] {service} {JsonFormatter.Default.Format(request)}");
        }

        /// <summary>
        /// Every call but Authenticate must carry a token that Authenticate gave.
        /// </summary>
        public void Check(ServerCallContext context)
        {
            var token = context.RequestHeaders.FirstOrDefault(h => h.Key == "auth_token");
            lock (Tokens)
                if (token == null || !Tokens.Contains(token.Value))
                    throw new RpcException(new Status(StatusCode.Unauthenticated, "not signed in"));
        }
    }

    class Auth : Norvivio.Bl.Auth.AuthenticationService.AuthenticationServiceBase
    {
        private readonly Data _d;
        public Auth(Data d) { _d = d; }

        public override Task<Norvivio.Bl.Auth.AuthenticateResponse> Authenticate(Norvivio.Bl.Auth.AuthenticateRequest request, ServerCallContext context)
        {
            Console.WriteLine($"[call] AuthenticationService.Authenticate {{ \"userName\": \"{request.UserName}\" }}");
            if (!_d.Users.TryGetValue(request.UserName, out string pwd) || pwd != request.Password)
                throw new RpcException(new Status(StatusCode.Unauthenticated, "wrong user name or password"));
            var token = Guid.NewGuid().ToString("N");
            lock (_d.Tokens)
                _d.Tokens.Add(token);
            return Task.FromResult(new Norvivio.Bl.Auth.AuthenticateResponse { TokenName = "auth_token", TokenValue = token });
        }
    }

    class Notifier : DomainNotifier.DomainNotifierBase
    {
        private readonly Data _d;
        public static readonly List<Tuple<HashSet<EEventType>, IServerStreamWriter<Events>, SemaphoreSlim>> Subscribers = new List<Tuple<HashSet<EEventType>, IServerStreamWriter<Events>, SemaphoreSlim>>();
        public Notifier(Data d) { _d = d; }

        public override async Task PullEvents(PullEventsRequest request, IServerStreamWriter<Events> responseStream, ServerCallContext context)
        {
            _d.Check(context);
            Data.Log("DomainNotifier.PullEvents", request);
            var sub = Tuple.Create(new HashSet<EEventType>(request.Filters.Include.Select(f => f.EventType)), responseStream, new SemaphoreSlim(1));
            lock (Subscribers)
                Subscribers.Add(sub);
            try
            {
                // The stream stays open until the client cancels; an empty Events every 5 s keeps it alive.
                while (!context.CancellationToken.IsCancellationRequested)
                {
                    await Task.Delay(5000, context.CancellationToken).ContinueWith(t => { });
                    if (context.CancellationToken.IsCancellationRequested)
                        break;
                    await sub.Item3.WaitAsync();
                    try { await responseStream.WriteAsync(new Events()); }
                    finally { sub.Item3.Release(); }
                }
            }
            finally
            {
                lock (Subscribers)
                    Subscribers.Remove(sub);
            }
        }

        public static void Send(Event ev)
        {
            Tuple<HashSet<EEventType>, IServerStreamWriter<Events>, SemaphoreSlim>[] subs;
            lock (Subscribers)
                subs = Subscribers.Where(s => s.Item1.Contains(ev.EventType)).ToArray();
            foreach (var s in subs)
            {
                s.Item3.Wait();
                try { s.Item2.WriteAsync(new Events { Items = { ev } }).Wait(); }
                catch (Exception e) { Console.WriteLine($"[error] {e.Message}"); }
                finally { s.Item3.Release(); }
            }
            Console.WriteLine($"[event] {ev.EventType} sent to {subs.Length} subscription(s)");
        }
    }

    class Pinger : NodeNotifier.NodeNotifierBase
    {
        private readonly Data _d;
        public Pinger(Data d) { _d = d; }

        public override async Task Ping(PingRequest request, IServerStreamWriter<PingResponse> responseStream, ServerCallContext context)
        {
            _d.Check(context);
            Data.Log("NodeNotifier.Ping", request);
            while (!context.CancellationToken.IsCancellationRequested)
            {
                await responseStream.WriteAsync(new PingResponse());
                await Task.Delay(Math.Max(100, request.TimeoutMs), context.CancellationToken).ContinueWith(t => { });
            }
        }
    }

    class Domain : Norvivio.Bl.Domain.DomainService.DomainServiceBase
    {
        private readonly Data _d;
        public Domain(Data d) { _d = d; }

        public override async Task ListCameras(Norvivio.Bl.Domain.ListCamerasRequest request, IServerStreamWriter<Norvivio.Bl.Domain.ListCamerasResponse> responseStream, ServerCallContext context)
        {
            _d.Check(context);
            Data.Log("DomainService.ListCameras", request);
            var response = new Norvivio.Bl.Domain.ListCamerasResponse();
            lock (_d.Cameras)
                response.Items.Add(_d.Cameras.Select(c => c.Clone()));
            await responseStream.WriteAsync(response);
        }

        public override async Task BatchGetCameras(Norvivio.Bl.Domain.BatchGetCamerasRequest request, IServerStreamWriter<Norvivio.Bl.Domain.BatchGetCamerasResponse> responseStream, ServerCallContext context)
        {
            _d.Check(context);
            Data.Log("DomainService.BatchGetCameras", request);
            var response = new Norvivio.Bl.Domain.BatchGetCamerasResponse();
            lock (_d.Cameras)
                foreach (var item in request.Items)
                {
                    var cam = _d.Cameras.FirstOrDefault(c => c.AccessPoint == item.AccessPoint);
                    if (cam != null)
                        response.Items.Add(cam.Clone());
                    else
                        response.NotFoundObjects.Add(item.AccessPoint);
                }
            await responseStream.WriteAsync(response);
        }

        public override Task<Norvivio.Bl.Domain.ListNodesResponse> ListNodes(Norvivio.Bl.Domain.ListNodesRequest request, ServerCallContext context)
        {
            _d.Check(context);
            Data.Log("DomainService.ListNodes", request);
            return Task.FromResult(new Norvivio.Bl.Domain.ListNodesResponse { Nodes = { _d.Nodes } });
        }
    }

    class Logic : Norvivio.Bl.Logic.LogicService.LogicServiceBase
    {
        private readonly Data _d;
        public Logic(Data d) { _d = d; }

        public override Task<Norvivio.Bl.Logic.ListMacrosResponse> ListMacros(Norvivio.Bl.Logic.ListMacrosRequest request, ServerCallContext context)
        {
            _d.Check(context);
            Data.Log("LogicService.ListMacros", request);
            return Task.FromResult(new Norvivio.Bl.Logic.ListMacrosResponse { Items = { _d.Macros } });
        }

        public override Task<Norvivio.Bl.Logic.BatchGetMacrosResponse> BatchGetMacros(Norvivio.Bl.Logic.BatchGetMacrosRequest request, ServerCallContext context)
        {
            _d.Check(context);
            Data.Log("LogicService.BatchGetMacros", request);
            var response = new Norvivio.Bl.Logic.BatchGetMacrosResponse();
            foreach (var id in request.MacrosIds)
            {
                var macro = _d.Macros.FirstOrDefault(m => m.Guid == id);
                if (macro != null)
                    response.Items.Add(macro);
                else
                    response.NotFoundMacros.Add(id);
            }
            return Task.FromResult(response);
        }

        public override Task<Norvivio.Bl.Logic.LaunchMacroResponse> LaunchMacro(Norvivio.Bl.Logic.LaunchMacroRequest request, ServerCallContext context)
        {
            _d.Check(context);
            Data.Log("LogicService.LaunchMacro", request);
            if (!_d.Macros.Any(m => m.Guid == request.MacroId))
                throw new RpcException(new Status(StatusCode.NotFound, "no macro " + request.MacroId));
            return Task.FromResult(new Norvivio.Bl.Logic.LaunchMacroResponse());
        }

        public override Task<Norvivio.Bl.Logic.ChangeArmStateResponse> ChangeArmState(Norvivio.Bl.Logic.ChangeArmStateRequest request, ServerCallContext context)
        {
            _d.Check(context);
            Data.Log("LogicService.ChangeArmState", request);
            lock (_d.Cameras)
            {
                var cam = _d.Cameras.FirstOrDefault(c => c.AccessPoint == request.CameraAp)
                    ?? throw new RpcException(new Status(StatusCode.NotFound, "no camera " + request.CameraAp));
                cam.Armed = request.State != CameraArmStateEvent.Types.ECameraArmState.CsDisarm;
            }
            return Task.FromResult(new Norvivio.Bl.Logic.ChangeArmStateResponse());
        }
    }

    class Security : Norvivio.Bl.Security.SecurityService.SecurityServiceBase
    {
        private readonly Data _d;
        public Security(Data d) { _d = d; }

        public override Task<Norvivio.Bl.Security.ListConfigResponse> ListConfig(Norvivio.Bl.Security.ListConfigRequest request, ServerCallContext context)
        {
            _d.Check(context);
            Data.Log("SecurityService.ListConfig", request);
            return Task.FromResult(_d.Security);
        }
    }

    class Config : Norvivio.Bl.Config.ConfigurationService.ConfigurationServiceBase
    {
        private readonly Data _d;
        private int _next = 100;
        public Config(Data d) { _d = d; }

        private static string prop(Norvivio.Bl.Config.Unit unit, string id) => unit.Properties.FirstOrDefault(p => p.Id == id)?.ValueString ?? string.Empty;

        /// <summary>
        /// Added DeviceIpint units under hosts/NODE become cameras; removed device uids drop their cameras; a changed
        /// "enabled" property switches the device's cameras.
        /// </summary>
        public override Task<Norvivio.Bl.Config.ChangeConfigResponse> ChangeConfig(Norvivio.Bl.Config.ChangeConfigRequest request, ServerCallContext context)
        {
            _d.Check(context);
            Data.Log("ConfigurationService.ChangeConfig", request);
            var response = new Norvivio.Bl.Config.ChangeConfigResponse();
            lock (_d.Cameras)
            {
                foreach (var node in request.Added)
                    foreach (var unit in node.Units.Where(u => u.Type == "DeviceIpint"))
                    {
                        var uid = $"{node.Uid}/DeviceIpint.{_next++}";
                        _d.Cameras.Add(new Norvivio.Bl.Domain.Camera { AccessPoint = uid + "/SourceEndpoint.video:0:0", DisplayId = prop(unit, "display_id"), DisplayName = prop(unit, "display_name"), IpAddress = prop(unit, "ip_address"), Enabled = true });
                        response.Added.Add(uid);
                    }
                foreach (var unit in request.Removed)
                    _d.Cameras.RemoveAll(c => c.AccessPoint.StartsWith(unit.Uid + "/"));
                foreach (var unit in request.Changed)
                {
                    var cams = _d.Cameras.Where(c => c.AccessPoint.StartsWith(unit.Uid + "/")).ToArray();
                    var enabled = unit.Properties.FirstOrDefault(p => p.Id == "enabled");
                    if (!cams.Any() || enabled == null)
                        response.Failed.Add(unit);
                    else
                        foreach (var c in cams)
                            c.Enabled = enabled.ValueBool;
                }
            }
            return Task.FromResult(response);
        }
    }

    class Telemetry : Norvivio.Bl.Ptz.TelemetryService.TelemetryServiceBase
    {
        private readonly Data _d;
        private readonly Dictionary<string, int> _sessions = new Dictionary<string, int>();
        private int _next = 1;
        public Telemetry(Data d) { _d = d; }

        public override Task<Norvivio.Bl.Ptz.AcquireSessionResponse> AcquireSessionId(Norvivio.Bl.Ptz.AcquireSessionRequest request, ServerCallContext context)
        {
            _d.Check(context);
            Data.Log("TelemetryService.AcquireSessionId", request);
            lock (_sessions)
            {
                if (_sessions.ContainsKey(request.AccessPoint))
                    return Task.FromResult(new Norvivio.Bl.Ptz.AcquireSessionResponse { ErrorCode = Norvivio.Bl.Ptz.AcquireSessionResponse.Types.EErrorCode.SessionUnavailable });
                _sessions[request.AccessPoint] = _next;
                return Task.FromResult(new Norvivio.Bl.Ptz.AcquireSessionResponse { SessionId = _next++ });
            }
        }

        private void checkSession(string accessPoint, int sessionId)
        {
            lock (_sessions)
                if (!_sessions.TryGetValue(accessPoint, out int id) || id != sessionId)
                    throw new RpcException(new Status(StatusCode.FailedPrecondition, "no session " + sessionId));
        }

        public override Task<Google.Protobuf.WellKnownTypes.Empty> GoPreset(Norvivio.Bl.Ptz.GoPresetRequest request, ServerCallContext context)
        {
            _d.Check(context);
            Data.Log("TelemetryService.GoPreset", request);
            checkSession(request.AccessPoint, request.SessionId);
            return Task.FromResult(new Google.Protobuf.WellKnownTypes.Empty());
        }

        public override Task<Google.Protobuf.WellKnownTypes.Empty> ReleaseSessionId(Norvivio.Bl.Ptz.SessionRequest request, ServerCallContext context)
        {
            _d.Check(context);
            Data.Log("TelemetryService.ReleaseSessionId", request);
            checkSession(request.AccessPoint, request.SessionId);
            lock (_sessions)
                _sessions.Remove(request.AccessPoint);
            return Task.FromResult(new Google.Protobuf.WellKnownTypes.Empty());
        }
    }

    /// <summary>
    /// Snapshot export: a session draws one JPEG frame of the camera at the archive time (or now, live); GetSessionState
    /// answers progress 100 and the file's name once it is drawn.
    /// </summary>
    class Export : Norvivio.Bl.Mmexport.ExportService.ExportServiceBase
    {
        private readonly Data _d;
        private readonly Dictionary<string, Tuple<string, byte[]>> _sessions = new Dictionary<string, Tuple<string, byte[]>>();
        public Export(Data d) { _d = d; }

        public override Task<Norvivio.Bl.Mmexport.StartSessionResponse> StartSession(Norvivio.Bl.Mmexport.StartSessionRequest request, ServerCallContext context)
        {
            _d.Check(context);
            Data.Log("ExportService.StartSession", request);
            var o = request.Options;
            if (o.OutputTypeCase != Norvivio.Bl.Mmexport.Options.OutputTypeOneofCase.Snapshot || o.Snapshot.Format == Norvivio.Bl.Mmexport.SnapshotType.Types.EFormat.Pdf)
                throw new RpcException(new Status(StatusCode.Unimplemented, "only JPEG snapshots are exported here"));
            string origin = o.ModeCase == Norvivio.Bl.Mmexport.Options.ModeOneofCase.Archive ? o.Archive.Sources.FirstOrDefault()?.Origin : o.Live?.Origins.FirstOrDefault();
            DateTime time = DateTime.UtcNow;
            if (o.ModeCase == Norvivio.Bl.Mmexport.Options.ModeOneofCase.Archive
                && (!DateTime.TryParseExact(o.Archive.StartTimestamp, "yyyyMMdd'T'HHmmss.FFFFFF", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out time) || time > DateTime.UtcNow))
                throw new RpcException(new Status(StatusCode.OutOfRange, "no archive at " + o.Archive.StartTimestamp));
            Norvivio.Bl.Domain.Camera cam;
            lock (_d.Cameras)
                cam = _d.Cameras.FirstOrDefault(c => c.AccessPoint == origin) ?? throw new RpcException(new Status(StatusCode.NotFound, "no camera " + origin));
            var id = Guid.NewGuid().ToString("N");
            lock (_sessions)
                _sessions[id] = Tuple.Create($"{cam.DisplayId}_{time:yyyyMMdd'T'HHmmss.fff}.jpg", draw(cam, time, o.ModeCase == Norvivio.Bl.Mmexport.Options.ModeOneofCase.Archive));
            return Task.FromResult(new Norvivio.Bl.Mmexport.StartSessionResponse { SessionId = id });
        }

        private static byte[] draw(Norvivio.Bl.Domain.Camera cam, DateTime time, bool archive)
        {
            using (var bmp = new Bitmap(640, 360))
            using (var g = Graphics.FromImage(bmp))
            using (var font = new Font(FontFamily.GenericSansSerif, 16))
            using (var ms = new MemoryStream())
            {
                g.Clear(Color.FromArgb(cam.AccessPoint.GetHashCode() & 0x7f7f7f | unchecked((int)0xff000000)));
                g.DrawString($"{cam.DisplayId} {cam.DisplayName}\n{cam.AccessPoint}\n{(archive ? "archive" : "live")} {time:yyyy-MM-dd HH:mm:ss.fff} UTC", font, Brushes.White, 20, 20);
                bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                return ms.ToArray();
            }
        }

        private Tuple<string, byte[]> session(string id)
        {
            lock (_sessions)
                return _sessions.TryGetValue(id, out var s) ? s : throw new RpcException(new Status(StatusCode.NotFound, "no session " + id));
        }

        public override Task<Norvivio.Bl.Mmexport.GetSessionStateResponse> GetSessionState(Norvivio.Bl.Mmexport.GetSessionStateRequest request, ServerCallContext context)
        {
            _d.Check(context);
            Data.Log("ExportService.GetSessionState", request);
            return Task.FromResult(new Norvivio.Bl.Mmexport.GetSessionStateResponse { Progress = 100, Files = { session(request.SessionId).Item1 } });
        }

        public override async Task DownloadFile(Norvivio.Bl.Mmexport.DownloadFileRequest request, IServerStreamWriter<Norvivio.Bl.Mmexport.FileChunk> responseStream, ServerCallContext context)
        {
            _d.Check(context);
            Data.Log("ExportService.DownloadFile", request);
            var s = session(request.SessionId);
            if (s.Item1 != request.FileName)
                throw new RpcException(new Status(StatusCode.NotFound, "no file " + request.FileName));
            for (int i = 0; i < s.Item2.Length; i += 16384)
                await responseStream.WriteAsync(new Norvivio.Bl.Mmexport.FileChunk { Data = ByteString.CopyFrom(s.Item2, i, Math.Min(16384, s.Item2.Length - i)) });
        }

        public override Task<Norvivio.Bl.Mmexport.DestroySessionResponse> DestroySession(Norvivio.Bl.Mmexport.DestroySessionRequest request, ServerCallContext context)
        {
            _d.Check(context);
            Data.Log("ExportService.DestroySession", request);
            lock (_sessions)
                _sessions.Remove(request.SessionId);
            return Task.FromResult(new Norvivio.Bl.Mmexport.DestroySessionResponse());
        }
    }

    public static class Program
    {
        /// <summary>
        /// Starts the server on 127.0.0.1:port (0 picks a free port) and returns it with the bound port.
        /// </summary>
        public static Server Start(int port, Data d, out int boundPort)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            var credentials = new SslServerCredentials(new[] { new KeyCertificatePair(File.ReadAllText(Path.Combine(dir, "certs", "server.pem")), File.ReadAllText(Path.Combine(dir, "certs", "server.key"))) });
            var server = new Server
            {
                Services =
                {
                    Norvivio.Bl.Auth.AuthenticationService.BindService(new Auth(d)),
                    DomainNotifier.BindService(new Notifier(d)),
                    NodeNotifier.BindService(new Pinger(d)),
                    Norvivio.Bl.Domain.DomainService.BindService(new Domain(d)),
                    Norvivio.Bl.Logic.LogicService.BindService(new Logic(d)),
                    Norvivio.Bl.Security.SecurityService.BindService(new Security(d)),
                    Norvivio.Bl.Config.ConfigurationService.BindService(new Config(d)),
                    Norvivio.Bl.Ptz.TelemetryService.BindService(new Telemetry(d)),
                    Norvivio.Bl.Mmexport.ExportService.BindService(new Export(d))
                },
                Ports = { new ServerPort("127.0.0.1", port, credentials) }
            };
            server.Start();
            boundPort = server.Ports.First().BoundPort;
            return server;
        }

        public static void Main(string[] args)
        {
            var d = Data.Load(File.ReadAllText(args[1]));
            var server = Start(int.Parse(args[0]), d, out int port);
            Console.WriteLine($"NgpServer listening on 127.0.0.1:{port}");
            string line;
            while ((line = Console.ReadLine()) != null && line != "exit")
            {
                try
                {
                    if (line.StartsWith("event "))
                        Notifier.Send(Data.Parser.Parse<Event>(line.Substring(6).Replace("$NOW", DateTime.UtcNow.ToString("yyyyMMddTHHmmss.ffffff"))));
                    else if (line.StartsWith("sleep "))
                        Thread.Sleep(int.Parse(line.Substring(6)));
                }
                catch (Exception e)
                {
                    Console.WriteLine($"[error] {e.Message}");
                }
            }
            server.ShutdownAsync().Wait();
        }
    }
}
