using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SipPanel;
using Xunit;

namespace Suite.Tests.SipPanelPart
{
    public class SipPanelTests : IDisposable
    {
        const int Port = 23150;
        static readonly BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        const string Setup = "SIP_PANEL|1|SETUP|terminal_id<T1>,user_monitor<M1>,user_cam<C9>,user_speaker<S1>,user_mic<MIC1>,slave_id<sl>,user_id<op1>,"
            + "show_title_bar<1>,show_archive<1>,switch_to_incoming<1>,w<50>,h<50>";
        const string Abonents = "SIP_PANEL|1|ADD_ABONENTS|ABONENTS.user_id.0<101>,ABONENTS.name.0<Gate>,ABONENTS.cam.0<5>,ABONENTS.mic.0<7>,ABONENTS.user_id.1<102>,ABONENTS.name.1<Lobby>,ABONENTS.mic.1<9>";

        readonly List<string> got = new List<string>();
        readonly Iidk.Server server;
        readonly Iidk.Client client;
        readonly mainPanel form;

        public SipPanelTests()
        {
            server = new Iidk.Server(Port, Iidk.Client.ResponceType.ResponceTypeRaw);
            server.OnMessage += (s, e) => { lock (got) got.Add(e.Message); };
            server.Listen();
            client = new Iidk.Client("sl", "127.0.0.1", Port, Iidk.Client.ResponceType.ResponceTypeRaw);
            client.Connect();
            form = new mainPanel();
            form.Show();
            // mainPanel_Load made a client for the core's port 2331; the test's core listens on its own port.
            ((Iidk.Client)typeof(mainPanel).GetField("_connector", Any).GetValue(form)).Dispose();
            typeof(mainPanel).GetField("_connector", Any).SetValue(form, client);
            for (int i = 0; i < 100 && !client.IsConnected; i++) Thread.Sleep(50);
            Core(Setup, "SIP_PANEL|1|ADD_OPERATORS|OPERATOR.user_id.0<op1>,OPERATOR.user_name.0<One>", Abonents, "SIP_PANEL|1|ACTIVATE");
        }

        public void Dispose()
        {
            form.Dispose();
            client.Dispose();
            server.Disconnect();
        }

        void Core(params string[] lines)
        {
            foreach (var line in lines)
                typeof(mainPanel).GetMethod("MessageProcess", Any).Invoke(form, new object[] { line });
        }

        static object Field(object o, string name) => o.GetType().GetField(name, Any).GetValue(o);
        static object Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, Any).Invoke(o, args);

        /// <summary>Waits for the lines sent from now on until one contains last, and returns them.</summary>
        List<string> Sent(Action act, string last)
        {
            lock (got) got.Clear();
            act();
            for (int i = 0; i < 100; i++) { lock (got) if (got.Any(l => l.Contains(last))) break; Thread.Sleep(50); }
            lock (got) return got.ToList();
        }

        static string Reacts(List<string> lines) => string.Join("\n", lines.Select(l => new global::DRAREREX.Misc.Msg(l)).Select(m => m.GetParam("source_type") + "|" + m.GetParam("source_id") + "|" + m.GetParam("action")));

        [Fact]
        public void IncomingCallIsAcceptedFromTheListAndEndedByTheCore()
        {
            var input = (SipInputCallPanel)Field(form, "m_inputCallPanel");
            Sent(() => Core("SIP_PANEL|1|CALL_IN_TRYING|user_to<op1>,user_from<101>,call_id<c7>,device_id<d1>"), "START_PLAY_FILE");
            var call = ((List<SipCallInfo>)Field(input, "m_calls")).Single();

            // The video icon of the row accepts with the operator's camera.
            var lines = Sent(() => Call(input, "changeCall", call, true, true), "START_REAL");
            Assert.Equal("SIP_TERMINAL|T1|CALL_IN_ACCEPTED\nSPEAKER|S1|STOP_PLAY_FILE\nOLXA_LINE|MIC1|RECORD_START\nCAM|5|REC\nMONITOR|M1|KEY_PRESSED\nMONITOR|M1|KEY_PRESSED\nCAM|C9|REC\nSPEAKER|S1|START_REAL", Reacts(lines));
            Assert.Contains("param4_name<client_cam>,param4_val<C9>", lines[0]);
            // The operator's camera records the operator's and the caller's microphone: two of them.
            Assert.EndsWith("param1_name<AUDIO.mic_id.count>,param1_val<2>,param2_name<AUDIO.mic_id.1>,param2_val<7>", lines[6]);
            Assert.Same(call, ((SiCallPanel)Field(form, "m_callPanel")).callInfo());
            Assert.Empty((List<SipCallInfo>)Field(input, "m_calls"));

            // A caller not in the list is hung up at once (unknown numbers are not allowed); the current call goes on.
            lines = Sent(() => Core("SIP_PANEL|1|CALL_IN_TRYING|user_to<op1>,user_from<555>,call_id<c8>,device_id<d8>"), "CALL_BYE");
            Assert.Contains("param2_name<call_id>,param2_val<c8>", lines.Last());
            Assert.Same(call, ((SiCallPanel)Field(form, "m_callPanel")).callInfo());

            // A busy hang-up from the core stops the recordings and plays the busy tone four times.
            lines = Sent(() => Core("SIP_PANEL|1|CALL_END_OPERATOR|call_id<c7>,device_id<d1>,code<busy>"), "looped_count");
            Assert.Contains("OLXA_LINE|7|RECORD_STOP", Reacts(lines));
            Assert.Contains("param1_name<looped_count>,param1_val<4>", lines.Last());
            Assert.Null(((SiCallPanel)Field(form, "m_callPanel")).callInfo());
        }

        [Fact]
        public void HeldCallIsResumedWhenTheOperatorCallsItAgain()
        {
            var lines = Sent(() => Core("SIP_PANEL|1|CALL_OUT_PANEL|user_from<op1>,user_to<102>"), "START_PLAY_FILE");
            Assert.Equal("SIP_TERMINAL|T1|CALL_OUT", Reacts(lines).Split('\n')[0]);
            var call = ((SiCallPanel)Field(form, "m_callPanel")).callInfo();
            Core($"SIP_PANEL|1|CALL_OUT_ACCEPTED|call_id<{call.callId}>,device_id<{call.myId}>");
            Assert.Equal(SipCallInfo.CallState.process, call.GetCallState());

            // Hold: the call goes to the incoming list; calling 102 again resumes it instead of placing a new call.
            Sent(() => Call(form, "OnSuspendCall", call), "STOP_REAL");
            // With the call held none is current: the core's audio and ringing messages for it are ignored.
            Core($"SIP_PANEL|1|PANEL_AUDIO_START|device_id<{call.myId}>", $"SIP_PANEL|1|CALL_OUT_RINGING|call_id<{call.callId}>,device_id<{call.myId}>");
            Assert.True(call.isSuspended);
            lines = Sent(() => Core("SIP_PANEL|1|CALL_OUT_PANEL|user_from<op1>,user_to<102>"), "START_REAL");
            Assert.Equal("SIP_TERMINAL|T1|CALL_RESUME", Reacts(lines).Split('\n')[0]);
            Assert.DoesNotContain("CALL_OUT<", string.Join("", lines));
            Assert.Same(call, ((SiCallPanel)Field(form, "m_callPanel")).callInfo());
        }

        [Fact]
        public void KeypadSendsDtmfOnlyDuringACall()
        {
            var panel = (SiCallPanel)Field(form, "m_callPanel");
            var keypad = (SipCallNum)Field(panel, "callNum");
            var lines = Sent(() => Call(keypad, "button5_Click", null, EventArgs.Empty), "START_TONE");
            Assert.DoesNotContain("SEND_COMMAND", string.Join("", lines));

            Core("SIP_PANEL|1|CALL_OUT_PANEL|user_from<op1>,user_to<101>,call_id<c9>,device_id<d9>", "SIP_PANEL|1|CALL_OUT_ACCEPTED|call_id<c9>,device_id<d9>");
            lines = Sent(() => Call(keypad, "button5_Click", null, EventArgs.Empty), "SEND_COMMAND");
            Assert.Contains("dtmf_code>,param6_val<5>", lines.Last());
        }

        [Fact]
        public void ArchiveTakesOnlyTheLatestReplyAndPlaysAndCallsBackTheRecord()
        {
            var arch = (SipArchivePanel)Field(form, "m_archPanel");
            var list = (ListView)Field(arch, "listViewArhive");
            string json = "[{\"user_from\":\"101\",\"user_to\":\"op1\",\"name_from\":\"Gate\",\"cam_from\":\"5\",\"time_start\":\"1700000000\",\"time_end\":\"1700000065\"},"
                + "{\"user_from\":\"op1\",\"user_to\":\"102\",\"name_to\":\"Lobby\",\"mic_from\":\"MIC1\",\"time_start\":\"1700000100\",\"time_end\":\"1700000110\"}]";
            Core("SIP_PANEL|1|SET_CALL_HISTORY|rec_count<2>,request_uiid<stale>,records<" + json + ">");
            Assert.Empty(list.Items);

            var uiid = (string)Field(arch, "m_requestGuid");
            Core($"SIP_PANEL|1|SET_CALL_HISTORY|rec_count<2>,request_uiid<{uiid}>,records<{json}>");
            // Newest first; the far end is the device, and a call from the operator is outgoing.
            Assert.Equal(new[] { "out_call.png|102|Lobby|00:00:10", "in_call.png|101|Gate|00:01:05" },
                list.Items.Cast<ListViewItem>().Select(i => i.SubItems[0].Text + "|" + i.SubItems[1].Text + "|" + i.SubItems[2].Text + "|" + i.SubItems[4].Text));

            typeof(SipArchivePanel).GetField("m_currantRec", Any).SetValue(arch, list.Items[1].Tag);
            var lines = Sent(() => Call(arch, "play_Click", null, EventArgs.Empty), "KEY_PRESSED");
            Assert.Equal("MONITOR|M1|ACTIVATE_CAM\nMONITOR|M1|KEY_PRESSED", Reacts(lines));
            Assert.Contains("param0_val<PLAY>", lines[1]);

            // 102 is no longer an abonent: calling it back places no call.
            Core("SIP_PANEL|1|ADD_ABONENTS|ABONENTS.user_id.0<101>,ABONENTS.name.0<Gate>");
            Call(form, "OpenArchivePage");
            list.Items[0].Selected = true;
            Call(Field(arch, "m_callPanel"), "onCall", false);
            Assert.Null(((SiCallPanel)Field(form, "m_callPanel")).callInfo());

            Call(form, "OpenArchivePage");
            list.Items[1].Selected = true;
            lines = Sent(() => Call(Field(arch, "m_callPanel"), "onCall", false), "CALL_OUT");
            Assert.Contains("param6_name<user_to>,param6_val<101>", lines.First(l => l.Contains("CALL_OUT")));
        }

        [Fact]
        public void PageSwitchesGiveTheTitlesWindowDcBack()
        {
            // Each switch redraws the title through a window DC; the stub holds 64 at most, so unreleased ones would fill it.
            for (int i = 0; i < 20; i++) { Call(form, "OpenArchivePage"); Call(form, "OpenCallPage", new object[] { null }); }
            var api = typeof(mainPanel).Assembly.GetType("SipPanel.WinApiTools");
            var dc = api.GetMethod("GetWindowDC").Invoke(null, new object[] { form.Handle });
            Assert.Equal(1, api.GetMethod("ReleaseDC").Invoke(null, new object[] { form.Handle, dc }));
        }

        [Fact]
        public void OperatorInUseCannotSignInAndRememberedOperatorIsChosenOnce()
        {
            var lines = Sent(() => Core("SIP_PANEL|1|DENIAL_REGISTER"), "OPERATOR_UNREGISTRED");
            Assert.Contains("user_id<op1>", lines.Last());
            var auth = Field(form, "m_authorizationCtrl");
            Core("SIP_PANEL|1|ADD_OPERATORS|OPERATOR.user_id.0<op1>,OPERATOR.use.0<1>,OPERATOR.user_id.1<op2>,OPERATOR.user_id.3<op4>");
            Assert.Equal(2, ((List<SipOperator>)Field(form, "m_operatorList")).Count);
            Call(auth, "selectOperator", ((List<SipOperator>)Field(form, "m_operatorList"))[0]);
            Assert.Equal("", Field(form, "abon"));
            lines = Sent(() => Call(auth, "selectOperator", ((List<SipOperator>)Field(form, "m_operatorList"))[1]), "OPERATOR_SELECTED");
            Assert.Contains("user_id<op2>", lines.Last());
        }
    }
}
