using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using monitor_an;
using monitor_an.Next;
using Newtonsoft.Json;
using Xunit;

namespace Suite.Tests.MonitorAn
{
    // Messages go in through Logic's own handler (the one Initialize hooks to the core client), so no core port is needed;
    // the monitor side is the MonitorClient stand-in that MonitorShadow starts.
    public class MonitorAnTests
    {
        static readonly string MonitorClient = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MonitorClient.exe");
        const string An1 = "an<{\"AccessPoint\":\"hosts/S/DeviceIpint.1/SourceEndpoint.video:0:0\"}>";

        static void Send(Logic logic, string line) =>
            typeof(Logic).GetMethod("client_OnMessage", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(logic, new object[] { null, new Iidk.Client.MessageEventArgs { Message = line } });

        static string NextGate(string pwd, string nodes = "{\"ClusterNodes\":[{\"NodeName\":\"a\"},{\"NodeName\":\"b\",\"Selected\":true}]}") =>
            Convert.ToBase64String(Encoding.UTF8.GetBytes("NEXT_GATE|1|SETUP|ip_address<127.0.0.1>,port<80>,base_port<20111>,login<root>,pwd<"
                + pwd + ">,path<" + MonitorClient + ">,cluster_nodes<" + nodes + ">"));

        static void WaitFor(List<string> log, Func<List<string>, bool> done)
        {
            for (int i = 0; i < 200; i++)
            {
                lock (log) if (done(log)) return;
                Thread.Sleep(50);
            }
            lock (log) Assert.True(done(log), string.Join("\n", log));
        }

        static int Count(List<string> log, string command) => log.Count(o => o.Contains("\"Command\":\"" + command + "\""));

        static Logic NewLogic(List<string> toMonitor, List<string> errors)
        {
            var logic = new Logic();
            logic.OnMessageToMonitor += (s, e) => { lock (toMonitor) toMonitor.Add(e.Data); };
            logic.OnErrorToMonitor += (s, e) => { lock (errors) errors.Add(e.Data); };
            return logic;
        }

        [Fact]
        public void SetupDrivesMonitorClientThroughCameraArchiveUpdateAndReload()
        {
            var log = new List<string>();
            var errors = new List<string>();
            using (var logic = NewLogic(log, errors))
            {
                Send(logic, "MONITOR_AN|1|SETUP_CAM|cam<1>,name<Gate>,ngp<1>," + An1);
                Send(logic, "MONITOR_AN|1|SETUP_CAM|cam<2>,name<Yard>");
                Send(logic, "MONITOR_AN|01|ADD|cam<1>,name<Gate>,ngp<1>," + An1);
                Send(logic, "MONITOR_AN|1|SETUP|next_gate<" + NextGate("p1") + ">,x<10>,y<20>,w<800>,h<600>,monitor<2>,main_monitor<1>");
                WaitFor(log, l => l.Any(o => o.Contains("\"Action\":\"add\"")));
                Assert.Contains(log, o => o.Contains("\"Login\":\"root\"") && o.Contains("\"ClusterNodeName\":\"b\""));
                Assert.Contains(log, o => o.Contains("\"Position\":\"10, 20, 800, 600\",\"Monitor\":2,\"MainMonitor\":true"));
                Assert.Contains(log, o => o.Contains("\"Action\":\"add\"") && o.Contains("hosts/S/DeviceIpint.1"));

                Send(logic, "MONITOR_AN|1|ADD_SHOW|cam<2>");
                Send(logic, "MONITOR_AN|1|ARCH_FRAME_TIME|cam<2>,date<05-03-24>,time<10:20:30.5>");
                var utc = JsonConvert.SerializeObject(new DateTime(2024, 3, 5, 10, 20, 30, 500, DateTimeKind.Local).ToUniversalTime());
                Assert.Contains(log, o => o.Contains("MonitorArchFrameTime") && o.Contains("\"DateTime\":" + utc));
                Send(logic, "MONITOR_AN|1|REMOVE|cam<1>");
                Assert.Contains(log, o => o.Contains("\"Action\":\"remove\"") && o.Contains("\"Id\":\"1\""));

                // UPDATE with the same platform starts nothing; a changed password logs in again.
                Send(logic, "MONITOR_AN|1|UPDATE|next_gate<" + NextGate("p1") + ">");
                Send(logic, "MONITOR_AN|1|UPDATE|next_gate<" + NextGate("p2") + ">");
                WaitFor(log, l => Count(l, "Authenticate") == 2 && Count(l, "MonitorSetup") == 2);
                lock (log) Assert.Contains(log, o => o.Contains("\"Command\":\"Authenticate\"") && o.Contains("\"Pwd\":\"p2\""));

                // The replay ends as the commands did: the replayed UPDATE logs in with the last password and sets up again,
                // and nothing is queued after it. The replayed SETUP's own login and setup go out before that only if its
                // queued work has begun when the replayed UPDATE clears the queue, which is a matter of timing.
                int replayed;
                lock (log) replayed = log.Count;
                logic.Reload();
                WaitFor(log, l => l.Count >= replayed + 4
                    && l[l.Count - 4].Contains("\"Command\":\"Authenticate\"") && l[l.Count - 4].Contains("\"Pwd\":\"p2\"")
                    && l[l.Count - 3].Contains("\"Command\":\"MonitorSetup\"")
                    && l[l.Count - 2].Contains("\"Action\":\"removeAll\"")
                    && l[l.Count - 1].Contains("\"Action\":\"add\""));
                lock (log) Assert.InRange(Count(log, "MonitorSetup"), 3, 4);
                Assert.Empty(errors);
            }
            Assert.Null(new MonitorShadow("x", null).GetProcessPath());
        }

        [Fact]
        public void FailuresAreReportedAndTheNextMessageStillRuns()
        {
            var log = new List<string>();
            var errors = new List<string>();
            using (var logic = NewLogic(log, errors))
            {
                Send(logic, "MONITOR_AN|3|PLAY_START|playDuration<5>");
                Send(logic, "MONITOR_AN|3|SETUP|next_gate<>");
                Send(logic, "MONITOR_AN|3|ACTIVATE|topmost<1>");
                WaitFor(errors, l => l.Count == 3);
                Assert.Equal("client_OnMessage: MONITOR_AN|3|PLAY_START Client is not ready(playStart). State: NOT_STARTED", errors[0]);
                Assert.Equal("client_OnMessage: MONITOR_AN|3|SETUP Ngp manager not exist!", errors[1]);
                Assert.Equal("Client is not ready(monitorActivateCommand). State: NOT_STARTED", errors[2]);
                Assert.Empty(log);
            }
        }

        [Fact]
        public void NextGateEndpointTakesFirstSelectedNode()
        {
            var ep = IntellectSerializer.ToNextGatePlatform(NextGate("x", "{\"ClusterNodes\":[{\"NodeName\":\"a\",\"Selected\":true},{\"NodeName\":\"b\",\"Selected\":true}]}"));
            Assert.Equal("a", ep.ClusterNodeName);
            Assert.Equal(20111, ep.BasePort);
            Assert.Equal("", IntellectSerializer.ToNextGatePlatform(NextGate("x", "{\"ClusterNodes\":[]}")).ClusterNodeName);
        }
    }
}
