using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using DRAREREX.Misc;
using VIDEO_INTELLECT_CLIENT;
using Xunit;
using WsClient = WsApi.Connection.Client;

namespace Suite.Tests.VideoIntellectClient
{
    public class VideoIntellectClientTests
    {
        // The program's core port is fixed in its code (2451); the analytics servers are set up on ports of this part.
        const int CorePort = 2451, ViPort = 23171, ViPort2 = 23172;

        const string Motion = "{\"timestamp\":1700000000000,\"detector\":\"motion\",\"url\":\"/stream/103?with_frames=0\",\"id\":\"d1\",\"no\":\"1\","
            + "\"rects\":[{\"x\":0.1,\"y\":0.2,\"w\":0.3,\"h\":0.4}]}";

        class Lines : Basic.ILogger
        {
            public readonly List<string> All = new List<string>();
            public void Debug(string message) { lock (All) All.Add(message); }
            public void Error(string message) { lock (All) All.Add(message); }
            public void Error(Exception ex, string message) { lock (All) All.Add(message); }
        }

        static void Until(Func<bool> done, int ms = 15000)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            while (!done() && DateTime.Now < end) Thread.Sleep(20);
            Assert.True(done());
        }

        // The analytics server's side of a websocket: handshake, then unmasked text frames.
        static NetworkStream Accept(TcpListener listener, out string request)
        {
            var s = listener.AcceptTcpClient().GetStream();
            var head = new StringBuilder();
            while (!head.ToString().EndsWith("\r\n\r\n")) head.Append((char)s.ReadByte());
            request = head.ToString();
            string key = Regex.Match(request, @"Sec-WebSocket-Key:\s*(\S+)", RegexOptions.IgnoreCase).Groups[1].Value;
            string accept = Convert.ToBase64String(SHA1.Create().ComputeHash(Encoding.ASCII.GetBytes(key + "258EAFA5-E914-47DA-95CA-C5AB0DC85B11")));
            byte[] reply = Encoding.ASCII.GetBytes("HTTP/1.1 101 Switching Protocols\r\nUpgrade: websocket\r\nConnection: Upgrade\r\nSec-WebSocket-Accept: " + accept + "\r\n\r\n");
            s.Write(reply, 0, reply.Length);
            return s;
        }

        static void SendText(NetworkStream s, string text)
        {
            byte[] data = Encoding.UTF8.GetBytes(text);
            var frame = new List<byte> { 0x81 };
            if (data.Length < 126) frame.Add((byte)data.Length);
            else frame.AddRange(new byte[] { 126, (byte)(data.Length >> 8), (byte)data.Length });
            frame.AddRange(data);
            s.Write(frame.ToArray(), 0, frame.Count);
        }

        [Fact]
        public void DetectionsFromTheServerBecomeCoreEventsAndStopAfterTheTimeout()
        {
            var core = new Iidk.Server(CorePort, Iidk.Client.ResponceType.ResponceTypeRaw);
            var lines = new List<string>();
            core.OnMessage += (s, e) => { lock (lines) lines.Add(e.Message); };
            core.Listen();
            var listener = new TcpListener(IPAddress.Loopback, ViPort);
            listener.Start();
            var exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "VIDEO_INTELLECT_CLIENT.exe");
            var program = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" 1") { UseShellExecute = false });
            try
            {
                Until(() => core.ClientIds.Length > 0);
                core.SendMsg("VIDEO_INTELLECT_DETECTOR|7|SETUP|parent_id<1>,cam_id<103>,show<1>,timeout<1>");
                core.SendMsg("VIDEO_INTELLECT_DETECTOR|8|SETUP|parent_id<1>,cam_id<104>,detector_id<d9>,timeout<1>");
                core.SendMsg("VIDEO_INTELLECT_CLIENT|1|SETUP|ip<127.0.0.1>,port<" + ViPort + ">");
                string request;
                var ws = Accept(listener, out request);
                Assert.StartsWith("GET /?with_frames=0 ", request);
                string auth = Convert.ToBase64String(Encoding.UTF8.GetBytes(WsApi.Connection.Args.Login + ":" + WsApi.Connection.Args.Password));
                Assert.Contains("Authorization: Basic " + auth, request);

                SendText(ws, Motion);
                // Camera 104's detector takes only its own server detector's events (d9).
                SendText(ws, "{\"url\":\"/stream/104\",\"id\":\"d2\",\"rects\":[],\"detector\":\"faulter\",\"detector_output\":{\"type\":\"dark\"}}");
                SendText(ws, "{\"url\":\"/stream/103\",\"id\":\"d2\",\"rects\":[],\"detector\":\"faulter\",\"detector_output\":{\"type\":\"dark\"}}");
                Until(() => { lock (lines) return lines.Count >= 8; });
                Thread.Sleep(1500);
                List<Msg> sent;
                lock (lines) sent = lines.Select(l => new Msg(l)).ToList();
                Assert.Equal(new[] { "MD_START", "EXTERNAL_MD_INFO", "motion", "MD_START", "EXTERNAL_MD_INFO", "dark", "EXTERNAL_MD_INFO", "MD_STOP" },
                    sent.Select(m => m.GetParam("message_type")));
                Assert.All(sent, m => Assert.Equal("VIDEO_INTELLECT_DETECTOR|7|RESEND", m.SourceType + "|" + m.SourceId + "|" + m.Action));
                Assert.Equal("103", sent[0].GetParam("source_id"));
                Assert.Equal("10-20-40-60-360", sent[1].GetParam("mdparam0"));
                Assert.Equal("motion", sent[1].GetParam("class"));
                Assert.Equal(Motion, sent[2].GetParam("param0"));
                Assert.Equal("d1", sent[2].GetParam("param1"));
                Assert.Equal("stop", sent[6].GetParam("class"));

                // DELETE stops the websocket client: the server side reads the end of the connection.
                core.SendMsg("VIDEO_INTELLECT_CLIENT|1|DELETE");
                ws.ReadTimeout = 10000;
                Assert.Equal(0, ws.Read(new byte[1], 0, 1));
            }
            finally
            {
                if (!program.HasExited) program.Kill();
                listener.Stop();
                core.Disconnect();
            }
        }

        [Fact]
        public void SetupReplacesADetectorAndEventsMatchClientCameraAndServerDetector()
        {
            var manager = new CamDetectorsManager();
            var old = manager.UpdateDetector(new Msg("VIDEO_INTELLECT_DETECTOR|7|SETUP|parent_id<1>,cam_id<103>,detector_id<d1>,timeout<30>"));
            old._timer.Start();
            var detector = manager.UpdateDetector(new Msg("VIDEO_INTELLECT_DETECTOR|7|SETUP|parent_id<1>,cam_id<103>"));
            Assert.False(old._timer.Enabled);
            Assert.Equal(CamDetectorObject.DefaultTimeout * 1000, detector._timer.Interval);

            Assert.Same(detector, manager.GetDetectors("1", "103", "any").Single());
            Assert.Empty(manager.GetDetectors("2", "103", "any"));
            Assert.Empty(manager.GetDetectors("1", "104", "any"));
            manager.UpdateDetector(new Msg("VIDEO_INTELLECT_DETECTOR|8|SETUP|parent_id<1>,cam_id<103>,detector_id<d1>"));
            Assert.Equal(new[] { "7", "8" }, manager.GetDetectors("1", "103", "d1").Select(d => d.Id).OrderBy(i => i));
            Assert.Equal(new[] { "7" }, manager.GetDetectors("1", "103", "d2").Select(d => d.Id));

            manager.RemoveDetector("7");
            manager.RemoveDetector("9");
            Assert.Equal(new[] { "8" }, manager.GetDetectors("1", "103", "d1").Select(d => d.Id));
        }

        [Fact]
        public void ClientJoinsLongMessagesAndConnectsAgainAfterALoss()
        {
            var listener = new TcpListener(IPAddress.Loopback, ViPort2);
            listener.Start();
            var log = new Lines();
            var client = new WsClient("3", "127.0.0.1", ViPort2.ToString(), new Basic.Logger("[VI]", log));
            var got = new List<string>();
            client.MessageReceived += (s, e) => { lock (got) got.Add(e.Message); };
            try
            {
                client.Start();
                string request;
                var first = Accept(listener, out request);
                string longText = "{\"id\":\"" + new string('x', 3000) + "\"}";
                SendText(first, longText);
                Until(() => { lock (got) return got.Count == 1; });
                Assert.Equal(longText, got[0]);

                first.Close();
                var second = Accept(listener, out request);
                SendText(second, Motion);
                Until(() => { lock (got) return got.Count == 2; });
                Assert.Equal(Motion, got[1]);
                lock (log.All) Assert.Contains("[VI][Client][3][127.0.0.1:" + ViPort2 + "]Connected", log.All);
            }
            finally
            {
                client.Stop();
                listener.Stop();
            }
        }
    }
}
