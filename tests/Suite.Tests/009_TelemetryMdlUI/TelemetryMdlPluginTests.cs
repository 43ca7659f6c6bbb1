using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DRAREREX.Misc;
using MdlContracts;
using Telemetry.Mdl;
using Telemetry.Mdl.UI;
using Xunit;

namespace Suite.Tests.TelemetryMdlUI
{
    public class TelemetryMdlPluginTests
    {
        const string Params = "MDL|2|SETUP|PRESET.number.count<2>,PRESET.number.0<1>,PRESET.name.0<Gate>,PRESET.enabled.0<1>,"
            + "PRESET.number.1<5>,PRESET.name.1<Roof>,PRESET.enabled.1<0>,pan_speed_min<2>,pan_speed_max<8>,tilt_speed_max<0>,"
            + "CALIBRATION.pan.count<1>,CALIBRATION.pan.0<120.5>,CALIBRATION.tilt.0<-10>,CALIBRATION.zoom.0<1>,CALIBRATION.x.0<0.5>,CALIBRATION.y.0<0.25>";

        static IMdlPlugin load()
        {
            return MdlHost.Program.Load(typeof(TelemetryMdlPlugin).Assembly.Location);
        }

        [Fact]
        public void HostLoadsPresetsLimitsAndCalibrationAndSavesThemBack()
        {
            var plugin = load();
            string saved = MdlHost.Program.Run(plugin, Params, form => form.Close());

            var msg = new Msg(saved);
            Assert.Equal("2", msg.GetParam("PRESET.number.count"));
            Assert.Equal("Roof", msg.GetParam("PRESET.name.1"));
            Assert.Equal("1", msg.GetParam("PRESET.enabled.0"));
            Assert.Equal("0", msg.GetParam("PRESET.enabled.1"));
            Assert.Equal("8", msg.GetParam("pan_speed_max"));
            Assert.Equal("1", msg.GetParam("tilt_speed_min")); // missing limits default to 1 and 10
            Assert.Equal("10", msg.GetParam("tilt_speed_max")); // a maximum of 0 too
            Assert.Equal("1", msg.GetParam("CALIBRATION.pan.count"));
            Assert.Equal("0.25", msg.GetParam("CALIBRATION.y.0"));
        }

        static void call(object target, string name, params object[] args)
        {
            target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }

        /// <summary>The telemetry module's WM_COPYDATA reply to "...", as it reaches the panel's WndProc.</summary>
        static void reply(MdlSetupPanel panel, string text)
        {
            var cds = new MdlSetupPanel.COPYDATASTRUCT { dwData = (IntPtr)3, cbData = text.Length + 1, lpData = text };
            IntPtr p = Marshal.AllocHGlobal(Marshal.SizeOf(cds));
            try
            {
                Marshal.StructureToPtr(cds, p, false);
                var m = Message.Create(panel.Handle, 0x004A, IntPtr.Zero, p);
                var wndProc = typeof(MdlSetupPanel).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
                var args = new object[] { m };
                wndProc.Invoke(panel, args);
            }
            finally
            {
                Marshal.DestroyStructure(p, typeof(MdlSetupPanel.COPYDATASTRUCT));
                Marshal.FreeHGlobal(p);
            }
        }

        [Fact]
        public void PositionFromTelemetryFillsTheClickedRowAndKeepsAnEmptyRow()
        {
            var plugin = load();
            string saved = MdlHost.Program.Run(plugin, Params, form =>
            {
                var panel = (MdlSetupPanel)plugin.GetControl();
                // "..." of row 0: the request goes to the receiver window (none here: stubs/MdlUser32).
                call(panel, "dataGridViewCalibration_CellContentClick", panel.dataGridViewCalibration, new DataGridViewCellEventArgs(0, 0));
                reply(panel, "TELEMETRY|1|POSITION|pan<33.5>,tilt<12>,zoom<3>");
                Application.DoEvents();
                Assert.Equal(2, TelemetryMdlPlugin.m_listCalibration.Count); // an empty row added for the next entry
                form.Close();
            });

            var msg = new Msg(saved);
            Assert.Equal("33.5", msg.GetParam("CALIBRATION.pan.0"));
            Assert.Equal("12", msg.GetParam("CALIBRATION.tilt.0"));
            Assert.Equal("0.5", msg.GetParam("CALIBRATION.x.0")); // x, y stay
            Assert.Equal("1", msg.GetParam("CALIBRATION.pan.count")); // the empty row is not saved
        }
    }
}
