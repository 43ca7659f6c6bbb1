using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using DRAREREX.Misc;
using IntegrationHTTPClient.Connections;
using IntegrationHTTPClient.ObleTra;
using IntegrationHTTPClient.ObletraEventsListener;
using IntegrationHTTPClient.Services;
using Xunit;

namespace Suite.Tests.IntegrationHttpClient
{
    /// <summary>
    /// 032: the alarm-receiver bridge. The job runs the program (core port 2390) and the receiver stand-in as child
    /// processes; the rules under it run in-process.
    /// </summary>
    public class IntegrationHttpClientTests
    {
        const string Url = "http://127.0.0.1:23320/receiver";
        static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;

        static void Until(Func<bool> condition, int seconds = 30)
        {
            var end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Thread.Sleep(100);
            }
        }

        static Process Receiver(List<string> calls)
        {
            var p = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(Dir, "ObleTraReceiver.exe") + "\" " + Url)
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardInput = true, RedirectStandardError = true });
            p.OutputDataReceived += (s, e) => { if (e.Data != null) lock (calls) calls.Add(e.Data); };
            p.BeginOutputReadLine();
            return p;
        }

        static bool Has(List<string> lines, string text)
        {
            lock (lines) return lines.Any(l => l.Contains(text));
        }

        [Fact]
        public void ForwardsAlarmsAndHoldsThemWhileTheReceiverIsDown()
        {
            var core = new Iidk.Server(2390, Iidk.Client.ResponceType.ResponceTypeRaw);
            var fromApp = new List<string>();
            core.OnMessage += (s, e) => { lock (fromApp) fromApp.Add(e.Message); };
            core.Listen();
            var calls1 = new List<string>();
            var calls2 = new List<string>();
            var receiver = Receiver(calls1);
            var program = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(Dir, "IntegrationHTTPClient.exe") + "\"") { UseShellExecute = false });
            try
            {
                Until(() => core.ClientIds.Length > 0);
                core.SendMsg("INTEGRATION_HTTP_CLIENT|1|SETUP|name<R1>,parent_name<Server1>,url<" + Url + ">,site_no<S-7>,heartbeat<1>," +
                    "FILTERS.objtype.count<1>,FILTERS.objtype.0<GRAY>,FILTERS.action.0<ALARM>,FILTERS.server_event.0<INTRUSION>");
                Until(() => Has(fromApp, "|1|SERVER_CONNECTED|"));
                core.SendMsg("INTEGRATION_HTTP_CLIENT|1|ADD_EVENT|src_objtype<GRAY>,src_objid<11>,src_action<ALARM>,msg_hash<1>");
                core.SendMsg("INTEGRATION_HTTP_CLIENT|1|ADD_EVENT|src_objtype<GRAY>,src_objid<11>,src_action<DISARM>,msg_hash<3>");
                core.SendMsg("INTEGRATION_HTTP_CLIENT|1|ADD_EVENT|src_objtype<INTEGRATION_HTTP_CLIENT>,src_objid<1>,src_action<GET_ADAPTERS>");
                Until(() => Has(calls1, "\"EventType\":\"INTRUSION\",\"ObjectType\":\"GRAY\",\"ObjectId\":\"11\",\"Action\":\"ALARM\""));
                Until(() => Has(fromApp, "INTEGRATION_HTTP_CLIENT|1|SET_ADAPTERS|"));
                Assert.Contains(fromApp.ToArray(), l => l.Contains("adapters.count<") && l.Contains("gui<1>"));

                receiver.Kill();
                Until(() => Has(fromApp, "|1|SERVER_DISCONNECTED|"));
                core.SendMsg("INTEGRATION_HTTP_CLIENT|1|ADD_EVENT|src_objtype<GRAY>,src_objid<12>,src_action<ALARM>,msg_hash<2>");
                // The core repeating the first event (same msg_hash) sends nothing again.
                core.SendMsg("INTEGRATION_HTTP_CLIENT|1|ADD_EVENT|src_objtype<GRAY>,src_objid<11>,src_action<ALARM>,msg_hash<1>");
                Thread.Sleep(1500);
                receiver = Receiver(calls2);
                Until(() => Has(calls2, "\"ObjectId\":\"12\""));
                Thread.Sleep(1500);
                Assert.DoesNotContain(calls1.Concat(calls2), l => l.StartsWith("SendAlarm") && l.Contains("DISARM"));
                Assert.Single(calls2, l => l.StartsWith("SendAlarm"));
                Assert.Contains(calls1, l => l.StartsWith("SendRecorderInfo") && l.Contains("\"ServerName\":\"Server1\""));
            }
            finally
            {
                if (!program.HasExited) program.Kill();
                if (!receiver.HasExited) receiver.Kill();
                core.Disconnect();
            }
        }

        [Fact]
        public void FiltersPickTheFirstMatchingRowAndEmptyCellsMatchAnything()
        {
            var p = new CoreParams(new Msg("INTEGRATION_HTTP_CLIENT|1|SETUP|FILTERS.objtype.count<3>," +
                "FILTERS.slave.0<S2>,FILTERS.objtype.0<CAM>,FILTERS.objid.0<>,FILTERS.action.0<MD_START>,FILTERS.server_event.0<REMOTE_MOTION>," +
                "FILTERS.objtype.1<CAM>,FILTERS.objid.1<>,FILTERS.action.1<MD_START>,FILTERS.server_event.1<MOTION>," +
                "FILTERS.objtype.2<CAM>,FILTERS.objid.2<5>,FILTERS.action.2<>,FILTERS.server_event.2<CAM5>"));
            Assert.Equal(30, p.HeartBeatPeriod);
            Func<string, string> type = m => MessageFilter.GetMessageType(p, new Msg("INTEGRATION_HTTP_CLIENT|1|ADD_EVENT|" + m));
            Assert.Equal("REMOTE_MOTION", type("slave_id<S2>,src_objtype<CAM>,src_objid<5>,src_action<MD_START>"));
            Assert.Equal("MOTION", type("slave_id<S1>,src_objtype<CAM>,src_objid<5>,src_action<MD_START>"));
            Assert.Equal("CAM5", type("slave_id<S1>,src_objtype<CAM>,src_objid<5>,src_action<MD_STOP>"));
            Assert.Equal(MessageFilter.NoMessage, type("slave_id<S1>,src_objtype<CAM>,src_objid<6>,src_action<MD_STOP>"));
        }

        [Fact]
        public void QueueHoldsRequestsWhileTheConnectionIsLostAndKeepsTheirOrder()
        {
            var p = new CoreParams(new Msg("INTEGRATION_HTTP_CLIENT|1|SETUP|"));
            var queue = new WaitingQueue();
            queue.Push(AlarmRequest.RecorderInfo(p, "A", ConnectionStatus.Connected));
            queue.Push(AlarmRequest.RecorderInfo(p, "B", ConnectionStatus.Connected));
            queue.OnLostConnection();
            var get = Task.Run(() => queue.Get());
            Assert.False(get.Wait(1200));
            queue.OnReconnect();
            Assert.True(get.Wait(3000));
            Assert.Equal("recorder A CONNECTED", get.Result.ToString());
            Assert.Equal("recorder B CONNECTED", queue.Get().ToString());

            var cancelled = Task.Run(() => queue.Get());
            Thread.Sleep(300);
            queue.Cancel();
            Assert.True(cancelled.Wait(3000));
            Assert.Null(cancelled.Result);
            Assert.Equal(WaitingQueue.Status.Cancelled, queue.LastStatus);
        }

        [Fact]
        public void RemoteSlavesOfTheObjectReportTheirConnection()
        {
            var observer = new DistrebutedSystemObserver() { CurrentSlaveId = "HERE" };
            var storage = observer.OnCreate(new Msg("INTEGRATION_HTTP_CLIENT|1|SETUP|SLAVE.slave.count<3>," +
                "SLAVE.slave.0<HERE>,SLAVE.selected.0<*>,SLAVE.slave.1<S1>,SLAVE.selected.1<*>,SLAVE.available.1<CONNECTED>,SLAVE.videorun_status.1<LAUNCHED>," +
                "SLAVE.slave.2<S2>,SLAVE.selected.2<>"));
            Assert.Single(storage.Triggers);
            var events = new List<string>();
            storage.OnConnected += (s, e) => events.Add("up");
            storage.OnDisconnected += (s, e) => events.Add("down");
            storage.Start();
            // The slave's video process stopping takes it down; its slave message bringing videorun_status brings it back.
            observer.Process(new Msg("VIDEO_RUN_OBSERVER|1|ADD_EVENT|slave_id<S1>,src_objtype<VIDEO_RUN_OBSERVER>,src_action<STOPPED>"));
            observer.Process(new Msg("SLAVE|S1|ADD_EVENT|slave_id<S1>,src_objtype<SLAVE>,src_action<CONNECTED>,videorun_status<LAUNCHED>"));
            observer.Process(new Msg("SLAVE|S2|ADD_EVENT|slave_id<S2>,src_objtype<SLAVE>,src_action<DISCONNECTED>"));
            Assert.Equal(new[] { "up", "down", "up" }, events);
        }

        [Fact]
        public void ListenerKeepsOnlyEventsOfTheReceiverWork()
        {
            var queue = new MessagesQueue();
            queue.Add(new Msg("OBLETRA_EVENTS_LISTENER|7|ADD_EVENT|src_action<SERVER_CONNECTED>"), IntegrationHTTPClient.ObletraEventsListener.Action.Stop);
            queue.Add(new Msg("OBLETRA_EVENTS_LISTENER|7|ADD_EVENT|src_action<MD_START>"), IntegrationHTTPClient.ObletraEventsListener.Action.Stop);
            Assert.Equal(new[] { "MD_START" }, queue.Get().Select(m => m.Msg.GetParam("src_action")));
            Assert.Empty(queue.Get());
        }
    }
}
