extern alias IncServerApp;
extern alias IncManager;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Text;
using System.Threading.Tasks;
using DRAREREX.Misc;
using inc_server.Entites;
using IncServerApp::inc_server.Entites;
using IncServerApp::inc_server.Logic;
using IncServerApp::inc_server.Misc;
using Newtonsoft.Json;
using Xunit;
using Console = IncManager::Inc_Manager.Services.IncServerService;
using C = global::inc_server.Entites;
using Utils = IncServerApp::inc_server.Utils;

namespace Suite.Tests.IncidentServer
{
    /// <summary>
    /// The incident server's rules (processor SETUP -> ADD_EVENT -> notify), its control logic with macros, and
    /// its REST service as 034's console client calls it. No database: the server's connection string is empty,
    /// which the storage code treats as "nothing stored".
    /// </summary>
    public class IncServerTests : IDisposable, LogicActions
    {
        const int Port = 23270;
        const string EventGuid = "8f2b0c5e-1111-4a2b-9c3d-0123456789ab";

        static string Ctrl(int i, string id, string type, bool start, string descr) =>
            $"CTRLS.control_id.{i}<{id}>,CTRLS.control_type.{i}<{type}>,CTRLS.control_logic.{i}<L1>,CTRLS.is_start.{i}<{(start ? 1 : 0)}>," +
            $"CTRLS.control_descr.{i}<CTRL|{id}|STEP|{descr.Replace("<", "&lt;").Replace(">", "&gt;")}>";

        // A processor SETUP as the core sends it, made into a LogicProcessor as MainForm.updateServerProcessor does.
        static LogicProcessor Processor(string firstType = "button")
        {
            var msg = new Msg("INC_SERVER_PROCESSOR|P1|SETUP|parent_id<S1>,name<Proc1>,columns_count<1>,columns<120>,priority_template<1;High>," +
                "OBJS.objtype.count<1>,OBJS.objtype.0<CAM>,OBJS.objid.0<>,OBJS.action.0<MD_START>,OBJS.logic.0<L1>,OBJS.priority.0<1>," +
                "OBJS.max_time.0<30>,OBJS.escalate_time.0<60>,CTRLS.control_id.count<2>," +
                Ctrl(0, "c1", firstType, true, "control_id<c1>,default_goto<c2>,default_macro<M9>") + "," +
                Ctrl(1, "c2", "button", false, "control_id<c2>,is_finish<1>"));
            var p = new LogicProcessor
            {
                Id = msg.SourceId, Name = msg.GetParam("name"), ColumnsCount = 1, ColumnsWidth = new[] { "120" },
                CtrlLogics = EntitySerializer.CtrlLogicsFromMsg(msg), EventSettings = EntitySerializer.EventSettingsFromMsg(msg),
                Priorities = EntitySerializer.PrioritiesFromString(msg),
                LinkedCameras = JsonConvert.DeserializeObject<LinkedCamsInfo>(
                    "{'linked_cams':[{'type':'CAM','id':'5','cams':[{'id':'5'}]},{'type':'CAM','id':'6','cams':[{'id':'6'}]}]}").linked_cams
            };
            foreach (var s in p.EventSettings)
                s.CtrlLogics = p.CtrlLogics[s.logic];
            return p;
        }

        readonly LogicServer _server = new LogicServer("S1", "");
        readonly List<StorageServer.EventDataArgs> _notified = new List<StorageServer.EventDataArgs>();

        public IncServerTests()
        {
            StorageServer.Instance.SetConnectionString("S1", "");
            StorageServer.RegionObjectTypes = new HashSet<string> { "CAM" };
            _server.LogicProcessors["P1"] = Processor();
            _server.OnNotify += (s, e) => { lock (_notified) _notified.Add(e); };
        }

        public LogicServer GetLogicServer(string id) => id == "S1" ? _server : null;

        public void Dispose() => _server.Dispose();

        [Fact]
        public void AddEventMatchesTheProcessorsSettingAndNotifiesTheIncident()
        {
            _server.AddEvent(_server.LogicProcessors["P1"], new Msg("CAM|3|MD_STOP|guid_pk<" + EventGuid + ">"));
            Assert.Empty(_notified);

            _server.AddEvent(_server.LogicProcessors["P1"], new Msg(
                "CAM|5|MD_START|date<14-12-26>,time<10:15:30.000>,guid_pk<" + EventGuid + ">,owner<SLAVE1>,int_obj_id<77>,slave_id<2>"));

            var ev = Assert.Single(Assert.Single(_notified).Data);
            Assert.Equal(Utils.GuidFromString(("S1.P1." + EventGuid).ToUpper()), ev.Pk);
            Assert.Equal("High", ev.EventPriority.priority_name);
            Assert.Equal(30, ev.MaxTime);
            Assert.Equal(ev.Timestamp.AddSeconds(60), ev.EscalateTimestamp);
            Assert.Equal(new[] { "5" }, ev.LinkedCameras.Select(o => o.id));
            Assert.False(ev.SourceMsg.IsExists("int_obj_id") || ev.SourceMsg.IsExists("slave_id"));
            Assert.Equal("SLAVE1", ev.HostInfo.Id);
            Assert.Equal(new[] { "c1", "c2" }, ev.CtrlLogics.Keys.OrderBy(o => o));
        }

        [Fact]
        public void AProcessorWithoutLinkedCamerasStillNotifiesTheIncident()
        {
            var p = Processor();
            p.LinkedCameras = null;
            _server.AddEvent(p, new Msg("CAM|5|MD_START|guid_pk<" + EventGuid + ">"));
            Assert.Empty(Assert.Single(Assert.Single(_notified).Data).LinkedCameras);
        }

        [Fact]
        public void AControlWithoutTypeRejectsTheEvent()
        {
            var p = Processor(firstType: "");
            var ex = Assert.Throws<Exception>(() => _server.AddEvent(p, new Msg("CAM|5|MD_START|guid_pk<" + EventGuid + ">")));
            Assert.Equal("Invalid logic(control_type).", ex.Message);
        }

        [Fact]
        public void ControlsLeadThroughTheLogicRunTheMacroAndFinish()
        {
            var macros = new List<string>();
            _server.OnMacro += (s, e) => macros.Add(e.MacroId);
            EventData State(Status status, params Msg[] works) => new EventData
            {
                Status = status, CtrlLogics = _server.LogicProcessors["P1"].CtrlLogics["L1"], Works = works, Assignee = new User()
            };

            var taken = State(Status.IN_WORK);
            _server.ProcessLogic("", State(Status.EMPTY), taken);
            Assert.Equal("c1", Assert.Single(taken.Works).GetParam("control_id"));
            Assert.NotEqual("", taken.Works[0].GetParam("revision"));

            var next = State(Status.IN_WORK, taken.Works);
            _server.ProcessLogic("c1", taken, next);
            Assert.Equal(new[] { "M9" }, macros);
            Assert.Equal(new[] { "c1", "c2" }, next.Works.Select(o => o.GetParam("control_id")));

            var done = State(Status.IN_WORK, next.Works);
            _server.ProcessLogic("c2", next, done);
            Assert.Equal(Status.FINISHED, done.Status);
            Assert.Equal(Resolution.PROCESSED, done.Resolution);

            var back = State(Status.EMPTY);
            _server.ProcessLogic("", taken, back);
            Assert.Null(back.Assignee);
        }

        [Fact]
        public async Task TheConsolesRestClientReachesEveryOperation()
        {
            RestService.LogicActions = this;
            var host = new WebServiceHost(typeof(RestService), new Uri($"http://127.0.0.1:{Port}/inc_manager"));
            host.AddServiceEndpoint(typeof(IRestService), new WebHttpBinding { ContentTypeMapper = new RawContentTypeMapper() }, "");
            host.Open();
            try
            {
                var srv = new C.IncServer { id = "S1", ipAddress = "127.0.0.1", Port = Port };
                var read = await Console.Instance.Read(new Console.ReadFilter { server = srv, pageSize = 10 });
                Assert.Empty(read.rows);

                var status = await IncManager::inc_server.Utils.Post<Dictionary<string, object>>(Console.Url(srv, "Status"), new { id = "S1" });
                Assert.Equal("OK", status.Result["status"]);
                Assert.Contains("\"Id\": \"P1\"", status.Responce);

                var b64 = Convert.ToBase64String(Encoding.UTF8.GetBytes("CAM|5|MD_START|guid_pk<" + EventGuid + ">"));
                var update = await Console.Instance.Update(srv, new
                {
                    controlActionId = "c1", groups = (Guid[])null, incManagerId = "m1",
                    row = new C.Row { Pk = Guid.NewGuid(), IncServerId = "S1", IncServerProcessor = new C.IncServerProcessor { id = "P1" },
                        Status = C.Status.IN_WORK, SourceMsgBase64 = b64, CtrlLogicBase64 = "" }
                });
                Assert.Equal("OK", update.Result.status);
                var updated = Assert.Single(_notified);
                Assert.Equal("m1", updated.RequestedByIncManagerId);
                Assert.Equal(Status.IN_WORK, Assert.Single(updated.Data).Status);

                // a row as Read sends it for an event without source message and control logic
                var bare = await Console.Instance.Update(srv, new
                {
                    controlActionId = "", groups = (Guid[])null, incManagerId = "m1",
                    row = new C.Row { Pk = Guid.NewGuid(), IncServerId = "S1", IncServerProcessor = new C.IncServerProcessor { id = "P1" }, Status = C.Status.IN_WORK }
                });
                Assert.Equal("OK", bare.Result.status);
                Assert.Equal(2, _notified.Count);

                Assert.Equal("OK", (await Console.Instance.Assign(srv, new C.AssigneeParams { incServerId = "S1", pk = Guid.NewGuid() })).Result.status);
                Assert.Equal("OK", (await Console.Instance.Escalate(srv, new C.EscalateParams { incServerId = "S1", pk = new Guid[0] })).Result.status);
                var missing = await Assert.ThrowsAsync<WebException>(() => Console.Instance.LoadImage(srv, Guid.NewGuid()));
                Assert.Equal(HttpStatusCode.NotFound, ((HttpWebResponse)missing.Response).StatusCode);
            }
            finally
            {
                host.Close();
            }
        }

        [Fact]
        public void LogicsSurviveTheirMessageFormAndBadWorkListsAreDropped()
        {
            var logics = _server.LogicProcessors["P1"].CtrlLogics["L1"];
            var back = logics.CrtlLogicToMsg().CrtlLogicFromMsg();
            Assert.Equal("c2", back["c1"].control_descr.GetParam("default_goto"));
            Assert.Equal(CtrlLogic.E_EDITABLE.editable, back["c1"].editable);

            var dup = EntitySerializer.CtrlLogicsFromMsg(new Msg("X|1|SETUP|CTRLS.control_id.count<2>,CTRLS.control_id.0<a>,CTRLS.control_logic.0<L>," +
                "CTRLS.control_type.0<first>,CTRLS.control_id.1<a>,CTRLS.control_logic.1<L>,CTRLS.control_type.1<second>"));
            Assert.Equal("first", dup["L"]["a"].control_type);

            Assert.Empty(new[] { Convert.ToBase64String(Encoding.UTF8.GetBytes("A|1|B")), "not base64!" }.MsgsFromBase64StringArray());
        }
    }
}
