extern alias video_ngp;
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using video_ngp::DRAREREX.BusinessLayer.Contracts;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using video_ngp::next_gate.Entites;
using ClusterNode = global::next_gate.Entites.ClusterNode;
using video_ngp::next_gate.Legacy;
using video_ngp::next_gate.Next;
using Norvivio.Bl.Events;
using video_ngp::video_ngp.Legacy;
using Xunit;

namespace Suite.Tests.Norvivio
{
    /// <summary>
    /// video_ngp: platform events become core messages, the platform's cameras are synced into the core, and the platform
    /// calls go through the gRPC stand-in (stubs/NgpServer).
    /// </summary>
    [Collection("Norvivio")]
    public class BridgeTests
    {
        const string Ap = "hosts/NODE1/DeviceIpint.1/SourceEndpoint.video:0:0";
        static readonly DateTime Start = new DateTime(2024, 1, 1, 10, 0, 0);

        public BridgeTests()
        {
            // Logic.Localization would show a message box for the product.config a test host lacks
            typeof(video_ngp::video_ngp.Logic).GetField("_localization", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
                .SetValue(null, new video_ngp::video_ngp.Localization { Macro = "Macro", Specified = "specified", AepCompleted = "completed" });
            NextPlatform.Instance.Cameras = new[] { new Camera(new global::Norvivio.Bl.Domain.Camera { AccessPoint = Ap }) { Id = "Ngp.NODE1.1" } };
        }

        const string PlatformData = "{ \"users\": { \"root\": \"pw\" }, \"cameras\": [ { \"accessPoint\": \"" + Ap + "\", \"displayId\": \"1\", \"displayName\": \"Gate\" } ]," +
            " \"nodes\": [ { \"nodeName\": \"NODE1\", \"status\": \"HOST_STOPPED\" } ], \"macros\": [ { \"guid\": \"m1\", \"name\": \"Alarm\", \"mode\": { \"enabled\": true } } ] }";

        static void until(Func<bool> done)
        {
            for (var end = DateTime.UtcNow.AddSeconds(20); !done(); Thread.Sleep(50))
                Assert.True(DateTime.UtcNow < end, "timed out");
        }

        /// <summary>
        /// The bridge as its window starts it (Logic.Initialize: the core on 2420, its own server on 500), once for the class.
        /// </summary>
        class Bridge
        {
            public readonly Iidk.Server Core = new Iidk.Server(2420, Iidk.Client.ResponceType.ResponceTypeRaw);
            public readonly List<string> Lines = new List<string>();

            public Bridge()
            {
                Core.OnMessage += (o, e) => { lock (Lines) Lines.Add(e.Message); };
                Core.Listen();
                var logic = new video_ngp::video_ngp.Logic();
                logic.OnMessageFromIntellect += (o, e) => { lock (Lines) Lines.Add(e.Data); };
                logic.OnErrorFromNgp += (o, e) => { lock (Lines) Lines.Add(e.Data); };
                logic.Initialize();
                until(() => Core.ClientIds.Length > 0);
            }

            /// <summary>Sends a line to the bridge and takes the first line (to the core or logged) that holds text.</summary>
            public string Ask(string line, string text)
            {
                lock (Lines) Lines.Clear();
                Core.SendMsg(line);
                string got = null;
                until(() => { lock (Lines) return (got = Lines.FirstOrDefault(l => l.Contains(text))) != null; });
                return got;
            }
        }

        static readonly Lazy<Bridge> bridge = new Lazy<Bridge>(() => new Bridge());

        /// <summary>
        /// Ends the bridge's platform session while the server still answers, then kills the server. Killed first, the
        /// server can leave a stream of the session open for good, and gRPC's shutdown then holds the test host at its end.
        /// </summary>
        static void stop(Grpc.Core.Server server)
        {
            NextPlatform.Instance.Shutdown();
            ((System.Threading.Tasks.Task)typeof(NextPlatform).GetField("_connectTask", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .GetValue(NextPlatform.Instance))?.Wait(30000);
            server.KillAsync().Wait();
        }

        static Event ev(EEventType type, IMessage body) => new Event { EventType = type, Body = Any.Pack(body), Localization = new Localization { Text = "info" } };

        static DrarerexMsg convert(EEventType type, IMessage body) => new DrarerexMsg(IntellectEventConverter.Instance.ConvertEvent(ev(type, body), Start));

        class DrarerexMsg
        {
            public readonly global::DRAREREX.Misc.Msg Msg;
            public DrarerexMsg(global::DRAREREX.Misc.Msg msg) { Msg = msg; }
            public string Head => $"{Msg.SourceType}|{Msg.SourceId}|{Msg.Action}";
        }

        [Fact]
        public void PlatformEventsBecomeCoreMessages()
        {
            var origin = new ComponentRef { AccessPoint = Ap, FriendlyName = "Gate" };
            var motion = convert(EEventType.EtDetectorEvent, new DetectorEvent { Timestamp = "20240101T100001.5", State = DetectorEvent.Types.AlertState.Began, EventType = "MotionDetected", OriginExt = origin });
            Assert.Equal("CAM|Ngp.NODE1.1|MD_START", motion.Head);
            Assert.Equal("info", motion.Msg.GetParam("param0"));

            var plate = new DetectorEvent { Timestamp = "20240101T100002.0", EventType = "plateRecognized", OriginExt = origin };
            plate.Details.Add(new DetectorEvent.Types.Details { AutoRecognitionResult = new DetectorEvent.Types.AutoRecognitionResult
            {
                Direction = DetectorEvent.Types.AutoRecognitionResult.Types.EDirection.Incoming,
                Hypotheses = { new DetectorEvent.Types.AutoRecognitionHypotheses { PlateFull = "AB123", Country = "NL", OcrQuality = 87, PlateRectangle = new global::Norvivio.Bl.Primitive.Rectangle { X = 0.5 } } }
            } });
            var p = convert(EEventType.EtDetectorEvent, plate).Msg;
            Assert.Equal(("CUSTOM_EVENT", "QUIxMjM=", "1", "87"), (p.Action, p.GetParam("Plate"), p.GetParam("Direction"), p.GetParam("OCRQuality")));

            var lost = convert(EEventType.EtIpDeviceStateChangedEvent, new IpDeviceStateChangedEvent { Timestamp = "20240101T100003.0", State = IpDeviceStateChangedEvent.Types.State.IpdsSignalLost, ObjectIdExt = new ComponentRef { AccessPoint = "hosts/NODE1/DeviceIpint.1" } });
            Assert.Equal("CAM|Ngp.NODE1.1|SIGNAL_LOST", lost.Head);

            var disarm = convert(EEventType.EtCameraArmStateEvent, new CameraArmStateEvent { Timestamp = "20240101T100004.0", State = CameraArmStateEvent.Types.ECameraArmState.CsDisarm, Camera = new ComponentRef { AccessPoint = Ap } });
            Assert.Equal("CAM|Ngp.NODE1.1|DISARM", disarm.Head);

            var macro = convert(EEventType.EtMacroEvent, new MacroEvent { Timestamp = "20240101T100005.0", Macro = new MacroRef { Guid = "m1", FriendlyName = "Alarm" }, Phase = MacroEvent.Types.EActionExecutionPhase.AepCompleted });
            Assert.Equal("MACRO|m1|RUN", macro.Head);
            Assert.Equal("Macro \"Alarm\". completed", macro.Msg.GetParam("param0"));
            Assert.Equal("1", macro.Msg.GetParam("from_ngp"));
        }

        [Fact]
        public void EventsNotNewerThanTheSubscriptionOrOfUnknownCamerasAreNotRelayed()
        {
            var old = convert(EEventType.EtDetectorEvent, new DetectorEvent { Timestamp = "20240101T100000.0", State = DetectorEvent.Types.AlertState.Began, EventType = "MotionDetected", OriginExt = new ComponentRef { AccessPoint = Ap } });
            Assert.Equal("", old.Msg.SourceId);
            var other = convert(EEventType.EtDetectorEvent, new DetectorEvent { Timestamp = "20240101T100001.0", State = DetectorEvent.Types.AlertState.Began, EventType = "MotionDetected", OriginExt = new ComponentRef { AccessPoint = "hosts/NODE1/DeviceIpint.7/SourceEndpoint.video:0:0" } });
            Assert.Equal("", other.Msg.Action);
            Assert.Null(IntellectEventConverter.Instance.ConvertEvent(ev(EEventType.EtDetectorEvent, new MacroEvent()), Start));
        }

        [Fact]
        public void FaceHalvesJoinIntoOneCaptureInEitherOrder()
        {
            NextPlatform.Instance.Firservers = new[] { new Firserver { Id = "F1", IpAddress = "127.0.0.1" } };
            NextPlatform.Instance.SetCamFaceCaptures(new[] { new CamFaceCapture { Id = "FC1", ParentId = "Ngp.NODE1.1", FirserverId = "F1" } });
            FaceDetectorData got = null;
            global::DRAREREX.Misc.ContainingEventHandler<FaceDetectorData> h = (o, e) => got = e.Data;
            IntellectEventConverter.Instance.OnFaceDetectorData += h;
            try
            {
                DetectorEvent half(DetectorEvent.Types.AlertState state, DetectorEvent.Types.Details d) => new DetectorEvent
                {
                    Timestamp = "20240101T100001.0", State = state, EventType = "faceAppeared", OriginExt = new ComponentRef { AccessPoint = Ap },
                    DetectorExt = new ComponentRef { FriendlyName = "Faces" }, DetectorsGroup = { EDetectorsGroup.DgFaceDetector }, Details = { d }
                };
                var image = half(DetectorEvent.Types.AlertState.Unspecified, new DetectorEvent.Types.Details { ByteVector = new DetectorEvent.Types.ByteVector { Guid = "{g7}", ImageData = ByteString.CopyFrom(1, 2) } });
                Assert.Equal("", convert(EEventType.EtDetectorEvent, image).Msg.Action);
                Assert.Null(got);

                var spec = half(DetectorEvent.Types.AlertState.Specified, new DetectorEvent.Types.Details { ByteVector = new DetectorEvent.Types.ByteVector { Guid = "g7", Data = ByteString.CopyFrom(9) } });
                spec.Details.Add(new DetectorEvent.Types.Details { FaceRecognitionResult = new DetectorEvent.Types.FaceRecognitionResult
                {
                    Age = 30, Gender = DetectorEvent.Types.FaceRecognitionResult.Types.EGender.Female, Temperature = new global::Norvivio.Bl.Primitive.Temperature { Value = 36.6 },
                    EvasionType = DetectorEvent.Types.FaceRecognitionResult.Types.EEvasionType.FullMask
                } });
                var msg = convert(EEventType.EtDetectorEvent, spec);
                Assert.Equal("CAM|Ngp.NODE1.1|CUSTOM_EVENT", msg.Head);
                Assert.Equal(("g7", "FC1", 2, EEvasion.FULL_FACE_MASK, 2, 1), (got.Id, got.CamFaceCaptureId, got.Attributes.Gender, got.Attributes.Evasion, got.Image.Length, got.Fir.Length));

                // A face from a camera that measures no temperature is captured too.
                convert(EEventType.EtDetectorEvent, half(DetectorEvent.Types.AlertState.Unspecified, new DetectorEvent.Types.Details { ByteVector = new DetectorEvent.Types.ByteVector { Guid = "g8", ImageData = ByteString.CopyFrom(1) } }));
                var noTemperature = half(DetectorEvent.Types.AlertState.Specified, new DetectorEvent.Types.Details { ByteVector = new DetectorEvent.Types.ByteVector { Guid = "g8", Data = ByteString.CopyFrom(9) } });
                noTemperature.Details.Add(new DetectorEvent.Types.Details { FaceRecognitionResult = new DetectorEvent.Types.FaceRecognitionResult { Age = 30 } });
                convert(EEventType.EtDetectorEvent, noTemperature);
                Assert.Equal(("g8", 30d, 0d), (got.Id, got.Attributes.Age, got.Attributes.Temperature));
            }
            finally
            {
                IntellectEventConverter.Instance.OnFaceDetectorData -= h;
            }
        }

        static Camera cam(string ap, string id, string parent) => new Camera(new global::Norvivio.Bl.Domain.Camera { AccessPoint = ap }) { Id = id, Name = "Cam " + id, ParentId = parent, Enabled = true };

        [Fact]
        public void SyncDeletesCamerasGoneFromReachableNodesOnly()
        {
            var me = Environment.MachineName;
            var exist = new[]
            {
                cam("hosts/N1/DeviceIpint.1/SourceEndpoint.video:0:0", "Ngp.N1.1", me),
                cam("hosts/N1/DeviceIpint.2/SourceEndpoint.video:0:0", "Ngp.N1.2", me),
                cam("hosts/N2/DeviceIpint.3/SourceEndpoint.video:0:0", "Ngp.N2.3", me),
                cam("hosts/N3/DeviceIpint.4/SourceEndpoint.video:0:0", "Ngp.N3.4", me)
            };
            foreach (var c in exist) c.GrabberId = c.Id;
            var nodes = new[] { new ClusterNode { NodeName = "N1", IsReachable = true }, new ClusterNode { NodeName = "N2", IsReachable = false } };
            var packets = LegacyPlatform.Instance.SyncCameras(new[] { cam("hosts/N1/DeviceIpint.1/SourceEndpoint.video:0:0", "1", "N1") }, exist, nodes);

            var deleted = packets.Where(p => p.Contains("DELETE_OBJECT|objtype<CAM>")).ToArray();
            Assert.Equal(2, deleted.Length);
            Assert.Contains(deleted, p => p.Contains("objid<Ngp.N1.2>"));   // gone from a reachable node
            Assert.Contains(deleted, p => p.Contains("objid<Ngp.N3.4>"));   // node no longer in the cluster
            var update = packets.Single(p => p.Contains("objtype<CAM>,flags<0>,objid<Ngp.N1.1>"));
            Assert.Contains("guid<{" + video_ngp::video_ngp.Utils.GuidId("Ngp.N1.1") + "}>", update);
        }

        [Fact]
        public void SyncWithoutClusterNodesKeepsTheCamerasStillListed()
        {
            var me = Environment.MachineName;
            var exist = new[] { cam("hosts/N1/DeviceIpint.1/SourceEndpoint.video:0:0", "Ngp.N1.1", me), cam("hosts/N1/DeviceIpint.2/SourceEndpoint.video:0:0", "Ngp.N1.2", me) };
            foreach (var c in exist) c.GrabberId = c.Id;
            var packets = LegacyPlatform.Instance.SyncCameras(new[] { cam("hosts/N1/DeviceIpint.1/SourceEndpoint.video:0:0", "1", "N1") }, exist);

            Assert.Equal(new[] { "CORE||DELETE_OBJECT|objtype<CAM>,objid<Ngp.N1.2>", "CORE||DELETE_OBJECT|objtype<GRABBER>,objid<Ngp.N1.2>" }, packets.Where(p => p.Contains("DELETE_OBJECT")));
            Assert.Contains(packets, p => p.Contains("objtype<CAM>,flags<0>,objid<Ngp.N1.1>"));
        }

        [Fact]
        public void PlatformCallsReachTheServerSignedIn()
        {
            var dir = AppDomain.CurrentDomain.BaseDirectory;
            GrpcConnection.RootCertificate = File.ReadAllText(Path.Combine(dir, "certs", "ca.pem"));
            var server = NgpServer.Program.Start(23301, NgpServer.Data.Load(PlatformData), out int port);
            try
            {
                var info = NextPlatform.Instance.ResolveConnectionInfo("127.0.0.1", port, false, "root", "pw", "", "", "").Result;
                var cams = NextPlatform.Instance.GetCameras(info).Result;
                Assert.Equal(("1", "Gate 1", "NODE1"), (cams[0].Id, cams[0].Name, cams[0].ParentId));
                Assert.False(NextPlatform.Instance.GetClusterNodes(info).Result.Single().IsReachable);
                var batch = NextPlatform.Instance.GetBatchMacrosAsync(info, new[] { "m1", "m9" }).Result;
                Assert.Equal(("m1", "m9"), (batch.Macros.Single().Id, batch.NotFoundMacros.Single().Id));

                var wrong = NextPlatform.Instance.ResolveConnectionInfo("127.0.0.1", port, false, "root", "bad", "", "", "").Result;
                Assert.ThrowsAny<Exception>(() => NextPlatform.Instance.GetCameras(wrong).Result);
            }
            finally
            {
                server.ShutdownAsync().Wait();
            }
        }

        [Fact]
        public void GetFrameWritesThePlatformsSnapshotOfTheCameraAndRefusesABadTime()
        {
            GrpcConnection.RootCertificate = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "certs", "ca.pem"));
            var server = NgpServer.Program.Start(23302, NgpServer.Data.Load(PlatformData), out int port);
            var path = Path.Combine(Path.GetTempPath(), "ngp_frame.jpg");
            File.Delete(path);
            try
            {
                var b = bridge.Value;
                b.Ask($"NEXT_GATE|1|SETUP|enable_flag<1>,ip_address<127.0.0.1>,port<{port}>,login<root>,pwd<pw>", "Connected to grpc(NEXT)!");
                b.Ask($"NEXT_GATE|1|SYNC_NGP_SOURCES|ip_address<127.0.0.1>,port<{port}>,login<root>,pwd<pw>,request_id<f1>", "CAM.id.0<Ngp.NODE1.1>");
                Assert.Contains("not recognized", b.Ask($"CAM|Ngp.NODE1.1|GET_FRAME|time<2024-03-01 10:15>,path<{path}>", "getFrame"));
                Assert.False(File.Exists(path));
                b.Ask($"CAM|Ngp.NODE1.1|GET_FRAME|time<01-03-2024 10:15:30.250>,path<{path}>", "saved to " + path);
                using (var frame = System.Drawing.Image.FromFile(path))
                    Assert.Equal((640, System.Drawing.Imaging.ImageFormat.Jpeg), (frame.Width, frame.RawFormat));
            }
            finally
            {
                stop(server);
            }
        }

        [Fact]
        public void CloudSyncAsksForTheCodeThenUsesTheOnlineConnectionAndARefreshedTokenReachesTheCore()
        {
            GrpcConnection.RootCertificate = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "certs", "ca.pem"));
            var server = NgpServer.Program.Start(23303, NgpServer.Data.Load(PlatformData), out int port);
            NextPlatform.CloudSignInUrl = "http://127.0.0.1:23304/";
            var cloud = CloudAuth.Program.Start(NextPlatform.CloudSignInUrl, Newtonsoft.Json.Linq.JObject.Parse("{ users: { root: { password: 'pw', otp: '4711' } }, access_seconds: 2," +
                " connections: [ { status: 'offline', ip_address: '127.0.0.1', port: 1 }, { status: 'online', ip_address: '127.0.0.1', port: " + port + " } ] }"));
            try
            {
                var b = bridge.Value;
                var sync = "NEXT_GATE|1|SYNC_NGP_SOURCES|is_cloud<1>,login<root>,pwd<pw>,request_id<";
                Assert.Equal("NEXT_GATE|1|SYNC_NGP_SOURCES|request_id<c1>,need_otp<1>", b.Ask(sync + "c1>", "need_otp"));
                var synced = new global::DRAREREX.Misc.Msg(b.Ask(sync + "c2>,otp<4711>", "CAM.id.count"));
                Assert.Equal(("Ngp.NODE1.1", "1"), (synced.GetParam("CAM.id.0"), synced.GetParam("CAM.id.count")));

                Thread.Sleep(3000);   // the access token expires
                var update = new global::DRAREREX.Misc.Msg(b.Ask("NEXT_GATE|1|SETUP|enable_flag<1>,is_cloud<1>,login<root>,pwd<pw>," +
                    $"access_token<{synced.GetParam("access_token")}>,refresh_token<{synced.GetParam("refresh_token")}>", "UPDATE_OBJECT|objtype<NEXT_GATE>"));
                Assert.True(NextPlatform.ParseTokenInfo(update.GetParam("access_token")).ExpAt > DateTime.UtcNow);
            }
            finally
            {
                cloud.Stop();
                stop(server);
            }
        }

        [Fact]
        public void AccessPointsGiveNodeAndCameraId()
        {
            Assert.Equal(new[] { "CORE||DELETE_OBJECT|objtype<CAM>,objid<Ngp.NODE1.1>", "CORE||DELETE_OBJECT|objtype<GRABBER>,objid<Ngp.NODE1.1>" }, LegacyPlatform.Instance.RemoveCamera(new[] { Ap }));
        }
    }
}
