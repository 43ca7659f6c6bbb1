extern alias IncManager;
using System;
using System.Linq;
using System.Threading.Tasks;
using DRAREREX.Misc;
using IncManager::Inc_Manager;
using inc_server.Entites;
using Xunit;
using TaskProcessor = IncManager::DRAREREX.Misc.TaskProcessor;

namespace Suite.Tests.IncManager
{
    /// <summary>
    /// What the console reads from the core's SETUP and UPDATE_EVENT_LOGIC messages, and the
    /// request_id pairing of its core requests. (Its saved UI settings hold WPF types: not under Mono.)
    /// </summary>
    public class IncManagerSetupTests
    {
        [Fact]
        public void SetupGivesRightsPerPersonAndTheGateOfItsCameras()
        {
            var setup = new Msg("INC_MANAGER|1|SETUP|RIGHT.person_id.count<2>,RIGHT.person_id.0<7>,RIGHT.work_right.0<1>,"
                + "RIGHT.person_id.1<8>,RIGHT.close_right.1<1>");
            var rights = EntitySerializerCustom.FillUserRights(setup);
            Assert.True(rights["7"].work_right);
            Assert.False(rights["7"].close_right);
            Assert.True(rights["8"].close_right);

            var gate = EntitySerializerCustom.SettingsToNextGate(new Msg("|||next_gate_id<g1>,ip_address<127.0.0.1>,http_port<8080>,"
                + "next_gate.ngp_cam_id.count<2>,next_gate.ngp_cam_id.0<3>,next_gate.ngp_cam_id.1<3>"));
            Assert.Equal("g1", gate.Id);
            Assert.Equal("8080", gate.HttpPort);
            Assert.True(gate.IsMyCamera("3"));
            Assert.False(gate.IsMyCamera("4"));
        }

        [Fact]
        public void ControlLogicsDefaultToEditableAndTheLastOfARepeatedIdWins()
        {
            var msg = new Msg("INC_SERVER|1|UPDATE_EVENT_LOGIC|CTRLS.control_id.count<3>,"
                + "CTRLS.control_id.0<a>,CTRLS.control_type.0<button>,"
                + "CTRLS.control_id.1<b>,CTRLS.editable.1<0>,CTRLS.is_start.1<1>,"
                + "CTRLS.control_id.2<a>,CTRLS.control_type.2<comment>");
            var logics = EntitySerializerCustom.CrtlLogicsFromMsg(msg);
            Assert.Equal(new[] { "a", "b" }, logics.Keys.OrderBy(o => o).ToArray());
            Assert.Equal("comment", logics["a"].control_type);
            Assert.True(logics["a"].IsEditable());
            Assert.False(logics["b"].IsEditable());
            Assert.True(logics["b"].is_start);
        }

        [Fact]
        public async Task CoreRepliesArePairedByRequestIdAndUnansweredOnesTimeOut()
        {
            Msg sent = null;
            var processor = new TaskProcessor("request_id", o => sent = o, 20000);
            var id = Guid.NewGuid();
            var request = new Msg("MAP|1|GET_SCREENSHOT|request_id<" + id + ">");
            var pending = processor.ExecuteAsyncTask("client", id, request);
            Assert.Same(request, sent);
            Assert.False(processor.Responce(new Msg("MAP|1|SCREENSHOT|request_id<" + Guid.NewGuid() + ">")));
            Assert.True(processor.Responce(new Msg("MAP|1|SCREENSHOT|request_id<" + id + ">,image<x>")));
            var result = await pending;
            Assert.Equal(TaskProcessor.Errors.NoError, result.error);
            Assert.Equal("x", result.msg.GetParam("image"));

            var late = await processor.ExecuteAsyncTask("client", Guid.NewGuid(), request, 50);
            Assert.Equal(TaskProcessor.Errors.TimeoutError, late.error);
            Assert.Null(late.msg);
        }
    }
}
