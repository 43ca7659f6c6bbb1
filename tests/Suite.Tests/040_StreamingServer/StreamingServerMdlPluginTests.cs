using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DRAREREX.Misc;
using MdlContracts;
using StreamingServer.Mdl;
using StreamingServer.Mdl.UI;
using Xunit;

namespace Suite.Tests.StreamingServer
{
    public class StreamingServerMdlPluginTests
    {
        const string Params = "MDL|1|SETUP|gate_names<1:Gate one;2:Gate two;>,arch_names<5:Archive five>,CAM.cam_id.count<2>,"
            + "CAM.cam_id.0<1>,CAM.cam_name.0<Entrance>,CAM.multi_port.0<5001>,CAM.cam_added.0<1>,CAM.gate_id.0<1>,CAM.arch_id.0<5>,"
            + "CAM.cam_id.1<2>,CAM.cam_name.1<Yard>,CAM.multi_port.1<5002>,CAM.cam_added.1<true>,CAM.gate_id.1<2>,CAM.arch_id.1<9>,"
            + "port<8554>,http_port<8080>,is_multicast<0>,ip_addr_dst<239.1.1.1>,use_ntp_navigation<0>,nat_ip<127.0.0.1>,min_threads<4>";

        static IMdlPlugin load()
        {
            // As the example host does: by the assembly's path.
            return MdlHost.Program.Load(typeof(StreamingServerMdlPlugin).Assembly.Location);
        }

        static T find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        [Fact]
        public void LoadFillsThePanelWithDefaultsForMissingKeys()
        {
            using (var plugin = load())
            {
                var panel = (MdlSetupPanel)plugin.GetControl();
                plugin.OnPanelLoad(Params);

                var cams = (BindingList<CamListItem>)panel.camListItemBindingSource.DataSource;
                Assert.Equal(new[] { "Entrance", "Yard" }, cams.Select(c => c.camName));
                Assert.Equal(5002, cams[1].Port);
                Assert.True(cams[0].isOn);
                Assert.False(cams[1].isOn); // only "1" counts as on
                Assert.Equal("Gate two", cams[1].gate_name1);
                Assert.Equal("", cams[1].arch_id1); // archive 9 is not in arch_names
                Assert.Equal(3, panel.GateListItemBindingSource.Count); // blank entry + two gateways
                Assert.Equal("8554", panel.textBoxPort.Text);
                Assert.True(panel.checkBoxUnicast.Checked); // missing is_unicast defaults on
                Assert.True(panel.checkBoxTimestampsNavigation.Checked); // shown inverted
                Assert.Equal("100", panel.textBoxMaxThreads.Text);
                Assert.Equal("4", panel.textBoxMinThreads.Text);
                Assert.Equal("20", panel.textBoxMaxConnectinsPerThread.Text);
                Assert.Equal("ANY", panel.ComboboxSourceIp.Text);
                Assert.False(panel.textBoxIpAddrDst.Enabled); // multicast off
            }
        }

        [Fact]
        public void HostShowsThePanelAndGetsTheEditedSettingsOnClose()
        {
            var plugin = load();
            Control panel = null;
            string saved = MdlHost.Program.Run(plugin, Params, form =>
            {
                panel = plugin.GetControl();
                find<TextBox>(form, "textBoxPort").Text = "9000";
                find<CheckBox>(form, "checkBoxMulticast").Checked = true;
                form.Close();
            });

            var msg = new Msg(saved);
            Assert.Equal("X|X|X", msg.SourceType + "|" + msg.SourceId + "|" + msg.Action);
            Assert.Equal(9000, msg.GetParamAsInt32("port"));
            Assert.Equal("1", msg.GetParam("is_multicast"));
            Assert.Equal("2", msg.GetParam("CAM.cam_id.count"));
            Assert.Equal("2", msg.GetParam("cam_count"));
            Assert.Equal("5002", msg.GetParam("CAM.multi_port.1"));
            Assert.Equal("0", msg.GetParam("nat_port")); // empty NAT port
            Assert.Equal("0", msg.GetParam("use_ntp_navigation"));
            Assert.Equal("ANY", msg.GetParam("network_interface"));
            Assert.True(panel.IsDisposed); // the host disposes the plug-in
        }

        [Theory]
        [InlineData("textBoxPort", "90x1", "port")]
        [InlineData("textBoxNatIp", "1.2.3.x", "nat_ip")]
        public void SaveRefusesABadValueWithDataErrorAndFocusesItsField(string field, string bad, string key)
        {
            var plugin = load();
            string badSave = null;
            bool focused = false;
            int boxes = 0;
            MdlHost.Program.Run(plugin, Params, form =>
            {
                var box = find<TextBox>(form, field);
                box.Text = bad;
                // The message box (Resource.DataError) runs its own loop: a timer counts and closes it.
                var timer = new Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                    {
                        boxes++;
                        f.Close();
                    }
                };
                timer.Start();
                badSave = plugin.OnPanelSave();
                timer.Dispose();
                focused = box.Focused;
                box.Text = "1";
                form.Close();
            });

            Assert.Equal(1, boxes);
            Assert.True(focused);
            // The bad value is not saved: the settings loaded before this save come back whole.
            Assert.Equal(new Msg(Params).GetParam(key), new Msg(badSave).GetParam(key));
            Assert.Equal("4", new Msg(badSave).GetParam("min_threads"));
        }

        [Fact]
        public void SaveRestoresABadCameraPortFromTheItem()
        {
            var plugin = load();
            int boxes = 0, firstBoxes = 0;
            string saved = null;
            MdlHost.Program.Run(plugin, Params, form =>
            {
                var grid = find<DataGridView>(form, "dataGridView1");
                grid.CurrentCell = grid[3, 1];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "abc";
                var timer = new Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                    {
                        boxes++;
                        f.Close();
                    }
                };
                timer.Start();
                saved = plugin.OnPanelSave();
                firstBoxes = boxes;
                // The editor still holds the bad text, so the host's save on closing shows the box again.
                form.FormClosed += (s, e) => timer.Dispose();
                form.Close();
            });

            Assert.Equal(1, firstBoxes);
            Assert.Equal("5002", new Msg(saved).GetParam("CAM.multi_port.1"));
            Assert.Equal("8554", new Msg(saved).GetParam("port"));
        }
    }
}
