extern alias TelemetryPanelExe;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRAREREX.Misc;
using NorviVio.Logger;
using TelemetryPanelExe::TelemetryPanel.Commands;
using TelemetryPanelExe::TelemetryPanel.Factory;
using TelemetryPanelExe::TelemetryPanel.Implementation;
using TelemetryPanelExe::TelemetryPanel.Interface;
using Xunit;
using Singleton = TelemetryPanelExe::DRAREREX.Misc.Singleton<TelemetryPanelExe::TelemetryPanel.Factory.CommandFactory>;

namespace Suite.Tests.TelemetryPanel
{
    public class TelemetryPanelTests : IDisposable
    {
        // The shared logger is process-wide: a main form that an earlier class disposed without closing stays
        // advised, and from another thread its WriteLine throws. Each test has the logger to itself, then gives it back.
        readonly List<ILoggerEvents> _earlier = Logger.Instance.ToList();
        readonly LogLines _log = new LogLines();

        class LogLines : List<string>, ILoggerEvents
        {
            public void WriteLine(string message) { Add(message); }
        }

        public TelemetryPanelTests()
        {
            _earlier.ForEach(Logger.Instance.Unadvise);
            Logger.Instance.Advise(_log);
        }

        public void Dispose()
        {
            Logger.Instance.Unadvise(_log);
            _earlier.ForEach(Logger.Instance.Advise);
        }

        const string Setup = "TELEMETRY_PANEL|1|SETUP|name<PTZ 1>,x<10>,y<20>,w<220>,h<300>,alphablend<0>,allow_move<1>,tel_prior<3>,"
            + "allow_set_preset<1>,CAMS.cam.count<2>,CAMS.cam.0<5>,CAMS.cam.name.0<Gate cam>,CAMS.cam.tel_id.0<11>,CAMS.cam.tel_name.0<Gate PTZ>,"
            + "CAMS.cam.tel_protocol.0<Pelco-D>,CAMS.cam.presets.0<1,2,3>,CAMS.cam.1<6>,CAMS.cam.tel_id.1<12>,CAMS.cam.tel_protocol.1<Pelco-P>,"
            + "monitor_name<Mon 1>";

        static Command command(string text)
        {
            return Singleton.Instance.CreateCommand(new Msg(text));
        }

        static TelemetryClientHolder holder(List<GetProtocolParam> asked = null, List<TelemetryAction> actions = null)
        {
            var h = new TelemetryClientHolder("TELEMETRY_PANEL", "1", "PTZ 1");
            if (asked != null) h.GetProtocol += (s, e) => asked.Add(e.Data);
            if (actions != null) h.ExecuteAction += (s, e) => actions.Add(e.Data);
            h.Translate(command(Setup));
            h.Translate(command("TELEMETRY_PANEL|1|SELECT_CAM|cam_id<5>"));
            return h;
        }

        static Form panel(TelemetryClientHolder h)
        {
            return (Form)typeof(TelemetryClientHolder).GetField("_panel", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(h);
        }

        static Control find(TelemetryClientHolder h, string name)
        {
            return panel(h).Controls.Find(name, true).Single();
        }

        static void mouse(Control c, string name)
        {
            c.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
        }

        [Fact]
        public void SetupMessageBecomesACommandWithItsDevices()
        {
            var setup = Assert.IsType<SetupCommand>(command(Setup));
            Assert.Equal("PTZ 1", setup.Name);
            Assert.Equal(220, setup.Bounds.Width);
            Assert.True(setup.Moveable);
            Assert.False(setup.Transparent);
            Assert.Equal(new[] { "11", "12" }, setup.TelemetryDevices.Select(d => d.TelemetryId));
            Assert.Equal("Gate cam", setup.TelemetryDevices[0].CameraName);
            Assert.Equal("1", setup.TelemetryDevices[1].SourceId);
            Assert.Null(command("TELEMETRY_PANEL|1|NO_SUCH_ACTION"));
            Assert.Contains(_log, line => line.EndsWith("   NO_SUCH_ACTION"));
        }

        [Fact]
        public void PressingADirectionSendsItWhileHeldAndStopsOnRelease()
        {
            var asked = new List<GetProtocolParam>();
            var actions = new List<TelemetryAction>();
            var h = holder(asked, actions);
            Assert.Equal("11/5/Pelco-D", asked.Select(a => a.TelemetryId + "/" + a.CameraId + "/" + a.TelemetryProtocol).Single());

            h.Translate(command("TELEMETRY_PANEL|1|GET_PROTOCOL_PARAM|protocol<Pelco-D>,command<LEFT,RIGHT,STOP>"));
            Assert.False(find(h, "FOCUS_IN").Enabled); // not in the protocol's commands
            Control left = find(h, "LEFT");
            Assert.True(left.Enabled);
            mouse(left, "OnMouseDown");
            mouse(left, "OnMouseUp");
            Assert.Equal(new[] { "LEFT", "STOP" }, actions.Select(a => a.ActionName));
            Assert.Equal("11|5|3|1", actions[0].TelemetryId + "|" + actions[0].CameraId + "|" + actions[0].Priority + "|" + actions[0].Preset);
        }
            [Fact]
        public void DevicesFollowTheCoresUpdates()
        {
            var asked = new List<GetProtocolParam>();
            var h = holder(asked);
            h.Translate(command("TELEMETRY_PANEL|1|SEND_TELEMETRY|id<13>,name<Dome>,protocol<Sony>,cam<5>"));
            Assert.Equal(new[] { "11", "13" }, h.CameraDevices.Select(d => d.TelemetryId));
            Assert.Equal("Gate cam", h.CameraDevices[1].CameraName);
            Assert.Equal(new[] { "Pelco-D", "Sony" }, asked.Select(a => a.TelemetryProtocol));

            h.Translate(command("TELEMETRY_PANEL|1|UPDATE_CAM|id<5>,name<Gate 2>"));
            h.Translate(command("TELEMETRY_PANEL|1|DELETE_TELEMETRY|id<11>"));
            Assert.Equal("13 Gate 2", h.CameraDevices.Select(d => d.TelemetryId + " " + d.CameraName).Single());
            Assert.Equal("12", h.Devices.Single(d => d.CameraId == "6").TelemetryId); // other cameras keep theirs
        }

        [Fact]
        public void SpeedIsKeptPerDevice()
        {
            var h = holder();
            var speed = (NumericUpDown)find(h, "_speed");
            int other = speed.Value == 8 ? 7 : 8;
            speed.Value = other;
            Assert.Equal(other, h.Setup.TelemetryDevices[0].Speed);
            var again = (SetupCommand)command(Setup);
            Assert.Equal(other, again.TelemetryDevices[0].Speed); // read back from the registry
        }

        [Fact]
        public void PositionAndControlQueries()
        {
            var h = holder();
            Tuple<System.Drawing.Rectangle, string> position = null;
            h.QueryPositionResult += (s, e) => position = e.Data;
            h.Translate(command(Setup.Replace("allow_move<1>", "allow_move<0>"))); // a borderless panel keeps SETUP's size
            h.Translate(command("TELEMETRY_PANEL|1|QUERY_POSITION"));
            Assert.Equal("Mon 1", position.Item2);
            Assert.Equal(new System.Drawing.Rectangle(10, 20, 220, 300), position.Item1);

            h.Translate(command("TELEMETRY_PANEL|1|NO_CONTROL|delay<3>"));
            var info = Application.OpenForms.OfType<TelemetryPanelExe::TelemetryPanel.InfoPanel>().Single();
            Assert.True(info.Visible);
            h.Translate(command("TELEMETRY_PANEL|1|YES_CONTROL"));
            Assert.True(info.IsDisposed);
        }
    }
}
