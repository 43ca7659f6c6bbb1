using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DisplayManager;
using DisplayManager.Entities;
using DisplayManager.Forms;
using DisplayManager.Layout;
using DisplayManager.Messages;
using DisplayManager.MultipleMonitorsSelector;
using DisplayManager.UserControls;
using DRAREREX.Misc;
using Newtonsoft.Json;
using Xunit;
using Monitor = DisplayManager.Entities.Monitor;

namespace Suite.Tests.DisplayManagerPart
{
    public class DisplayManagerTests
    {
        const int Port = 23140;
        static readonly BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        static string Layout64(params Cell[] cells)
        {
            var settings = new[] { new Setting { Id = Guid.NewGuid(), Name = "Main", Cells = cells } };
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(settings)));
        }

        static Cell C(string cam, int order, float x) => new Cell { CameraId = cam, Order = order, Position = new Position(x, 0, 0.5f, 1) };

        static readonly string PackedAll = "DISPLAY_MANAGER|1|SEND_PACKED_ALL|SLAVE.id.count<1>,SLAVE.id.0<1>,SLAVE.name.0<Wall>,"
            + "CAM.id.count<2>,CAM.id.0<5>,CAM.guid.0<" + Guid.NewGuid() + ">,CAM.name.0<Door>,CAM.ip.0<127.0.0.2>,CAM.slave.0<1>,"
            + "CAM.id.1<6>,CAM.guid.1<" + Guid.NewGuid() + ">,CAM.name.1<Hall>,CAM.ip.1<127.0.0.2>,CAM.slave.1<1>,"
            + "DISPLAY.id.count<1>,DISPLAY.id.0<10>,DISPLAY.name.0<Disp>,DISPLAY.slaves.count.0<1>,DISPLAY.slaves.0.0<1>,"
            + "MONITOR.id.count<1>,MONITOR.id.0<20>,MONITOR.guid.0<" + Guid.NewGuid() + ">,MONITOR.name.0<Mon>,MONITOR.parent_id.0<10>,"
            + "MONITOR.layout.0<" + Layout64(C("5", 0, 0), C("6", 1, 0.5f)) + ">,MONITOR.cams.count.0<2>,MONITOR.cams.0.0<5>,MONITOR.cams.1.0<6>";

        [System.Runtime.InteropServices.DllImport("libdl.so.2")]
        static extern IntPtr dlopen(string file, int mode);

        // xunit runs a shadow copy of DisplayManager.exe, away from the libuser32.so (user32 stand-in)
        // that its dllmap names; loaded here once, the name resolves to it.
        static DisplayManagerTests()
        {
            dlopen(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "libuser32.so"), 2 | 0x100);
        }

        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, Any).GetValue(o);

        static void Process(MainForm form, string line) => typeof(MainForm).GetMethod("ProcessMessage", Any).Invoke(form, new object[] { new Msg(line) });

        static void WithMainForm(Action<MainForm> body)
        {
            var form = new MainForm();
            form.Show();
            try { body(form); }
            finally { form.Close(); }
        }

        [Fact]
        public void PackedAllBuildsTheModelAndDeletesUnlinkIt()
        {
            WithMainForm(form =>
            {
                Process(form, PackedAll);
                Slave slave = form.AllSlaves.Single();
                Monitor monitor = slave.Displays.Single().Monitors.Single();
                Assert.Equal(new[] { "5", "6" }, monitor.Cameras.Select(c => c.Id));
                Assert.Equal("Door", monitor.Cameras[0].Name);
                Assert.Equal(2, slave.Cameras.Count);
                Assert.Equal(new[] { "5", "6" }, monitor.LayoutSettings.Single().Cells.Select(c => c.CameraId));

                // The deleted camera leaves the monitor; the cell of the next one moves down to its order.
                Process(form, "DISPLAY_MANAGER|1|DELETE_CAM|id<5>");
                Assert.Equal(new[] { "6" }, monitor.Cameras.Select(c => c.Id));
                Cell[] cells = monitor.LayoutSettings.Single().Cells;
                Assert.True(cells[0].IsEmpty());
                Assert.Equal(0, cells[1].Order);

                Process(form, "DISPLAY_MANAGER|1|DELETE_DISPLAY|id<10>");
                Assert.Empty(slave.Displays);
                Process(form, "DISPLAY_MANAGER|1|DELETE_SLAVE|id<1>");
                Assert.Empty(form.AllSlaves);
            });
        }

        [Fact]
        public void UpdatesKeepTheSlavesCamerasAndDisplaysWithoutDuplicates()
        {
            WithMainForm(form =>
            {
                Process(form, PackedAll);
                Process(form, "DISPLAY_MANAGER|1|UPDATE_SLAVE|id<1>,name<Wall 2>");
                Process(form, "DISPLAY_MANAGER|1|SEND_PACKED_SLAVE|id.count<1>,id.0<1>,name.0<Wall 3>");
                Process(form, "DISPLAY_MANAGER|1|UPDATE_CAM|id<5>,guid<" + Guid.NewGuid() + ">,name<Gate>,ip<127.0.0.2>,slave<1>");
                Slave slave = form.AllSlaves.Single();
                Assert.Equal("Wall 3", slave.Name);
                Assert.Single(slave.Displays);
                Assert.Equal(new[] { "Gate", "Hall" }, slave.Cameras.Select(c => c.Name).OrderBy(n => n));
            });
        }

        [Fact]
        public void EraseCameraClearsEveryCellOfARepeatedCamera()
        {
            var cams = new[] { "5", "6", "5", "7" }.Select(id => (ICamera)new CameraRelease { Id = id }).ToArray();
            var setting = new Setting { Cells = new[] { C("5", 0, 0), C("6", 1, 0), C("5", 2, 0), C("7", 3, 0) } };
            var monitor = new Monitor { LayoutSettings = new[] { setting }, Cameras = cams };
            monitor.EraseCamera("5");
            Assert.Equal(new[] { "6", "7" }, monitor.Cameras.Select(c => c.Id));
            Assert.True(setting.Cells[2].IsEmpty());
            Assert.Equal(new[] { 0, 1 }, new[] { setting.Cells[1].Order, setting.Cells[3].Order });
        }

        [Fact]
        public void SetupOpensAWindowWhoseActionsReachTheCore()
        {
            var server = new Iidk.Server(Port, Iidk.Client.ResponceType.ResponceTypeRaw);
            var lines = new List<string>();
            var got = new SemaphoreSlim(0);
            server.OnMessage += (s, e) => { lock (lines) lines.Add(e.Message); got.Release(); };
            server.Listen();
            try
            {
                WithMainForm(form =>
                {
                    var client = new Iidk.Client("", "127.0.0.1", Port, Iidk.Client.ResponceType.ResponceTypeRaw);
                    typeof(MainForm).GetField("_client", Any).SetValue(form, client);
                    client.Connect();
                    for (int i = 0; i < 50 && !client.IsConnected; i++) Thread.Sleep(100);

                    Process(form, PackedAll);
                    Process(form, "DISPLAY_MANAGER|W1|SETUP|name<Wall>,monitor<0>,x<0>,y<0>,w<10>,h<10>,allowed_move<1>,order_mode<1>,slaves<1>");
                    var clients = Field<Dictionary<string, IClientForm>>(form, "_clients");
                    var window = (ManagerClientForm)clients["W1"];
                    Assert.Equal("Wall", window.Text);
                    Assert.True(window.Width >= 720 && window.Height >= 240);
                    Assert.Equal(ManagerClientForm.ECameraSortMode.Name, window.CameraSortMode);

                    Process(form, "DISPLAY_MANAGER|W1|ACTIVATE");
                    Assert.True(window.Visible);
                    Assert.Equal("20", window.ActiveMonitor.Id);

                    Slave slave = form.AllSlaves.Single();
                    Display display = slave.Displays.Single();
                    Monitor monitor = display.Monitors.Single();
                    form.ActivateDisplay(slave, display);
                    Assert.True(got.Wait(5000));
                    Guid apply = Guid.NewGuid();
                    form.FixChanges("W1", monitor, apply);
                    Assert.True(got.Wait(5000));
                    form.ShowLayout(slave, monitor, monitor.LayoutSettings[0]);
                    Assert.True(got.Wait(5000));
                    lock (lines)
                    {
                        Assert.Equal("SLAVE|1|DEACTIVATE_ALL_DISP|except<10>,core_slave_global<1>", lines[0]);
                        var update = new Msg(lines[1]);
                        Assert.Equal("CORE|UPDATE_OBJECT|MONITOR|20", string.Join("|", update.SourceType, update.Action, update.GetParam("objtype"), update.GetParam("objid")));
                        Assert.Equal(apply.ToString(), update.GetParam("setup_guid"));
                        Assert.Equal("Main", form.LayoutFromString(update.GetParam("layout")).Single().Name);
                        Assert.Equal("MONITOR|20|SHOW_LAYOUT|layout_id<" + monitor.LayoutSettings[0].Id + ">,slave_id<1>", lines[2]);
                    }

                    Process(form, "DISPLAY_MANAGER|W1|DEACTIVATE");
                    Assert.False(window.Visible);
                    Process(form, "DISPLAY_MANAGER|W1|DELETE");
                    Assert.Empty(clients);
                    Assert.True(window.IsDisposed);
                });
            }
            finally { server.Disconnect(); }
        }

        [Fact]
        public void LayoutFromStringGivesNoLayoutsForBadInput()
        {
            WithMainForm(form =>
            {
                Assert.Empty(form.LayoutFromString("not base64!"));
                Assert.Empty(form.LayoutFromString(Convert.ToBase64String(Encoding.UTF8.GetBytes("null"))));
            });
        }

        [Fact]
        public void ValidateAndFixLayoutsEmptiesUnknownAndDuplicateCells()
        {
            WithMainForm(form =>
            {
                var cams = new ICamera[] { new CameraRelease { Id = "5" }, new CameraRelease { Id = "6" } };
                var setting = new Setting { Cells = new[] { C("9", 0, 0), C("6", 1, 0), C("6", 0, 0.5f), C("5", 3, 0) } };
                form.ValidateAndFixLayouts(new[] { setting }, cams);
                Assert.True(setting.Cells[0].IsEmpty());          // camera 9 is not on the monitor
                Assert.Equal("6", setting.Cells[1].CameraId);      // the copy at camera 6's own order stays
                Assert.True(setting.Cells[2].IsEmpty());          // the other copy goes
                Assert.Equal(0, setting.Cells[3].Order);          // a single cell takes its camera's order
            });
        }

        class Tile : UserControl, IControl
        {
            public bool Selected { get; set; }
            public string Id { get; set; }
            public int Order { get; set; }
#pragma warning disable 67
            public event EventHandler OnLeft, OnLeftInternal, OnRight, OnRightInternal, OnTop, OnTopInternal, OnBottom, OnBottomInternal, OnSelect;
#pragma warning restore 67
        }

        static void Edge(VideoLayout layout, string handler, Control tile) =>
            typeof(VideoLayout).GetMethod(handler, Any).Invoke(layout, new object[] { tile, EventArgs.Empty });

        static RectangleF RectOf(VideoLayout layout, Control tile) => layout.CellRectangles.Single(c => c.Control == tile).Rect;

        [Fact]
        public void EdgeButtonsGrowAndShrinkATileCell()
        {
            var layout = new VideoLayout { Size = new Size(400, 400) };
            layout.SetTable(2, 2);
            var a = new Tile { Id = "a" };
            var b = new Tile { Id = "b" };
            layout.AddControl(a, new RectangleF(0, 0, 0.5f, 0.5f));
            layout.AddControl(b, new RectangleF(0.5f, 0, 0.5f, 0.5f));
            var returned = new List<Control>();
            layout.OnControlReturn += (s, e) => returned.Add(e.Control);

            Edge(layout, "ctrl_OnRight", a);   // covers b's cell: b is handed back
            Assert.Equal(new RectangleF(0, 0, 1, 0.5f), RectOf(layout, a));
            Assert.Equal(new Control[] { b }, returned);
            Assert.Equal(3, layout.CellRectangles.Length);
            Assert.True(layout.Modified);

            Edge(layout, "ctrl_OnRightInternal", a);   // back to half width, with an empty cell beside it
            Assert.Equal(new RectangleF(0, 0, 0.5f, 0.5f), RectOf(layout, a));
            Assert.Equal(4, layout.CellRectangles.Length);
            Edge(layout, "ctrl_OnLeftInternal", a);    // already the smallest: nothing changes
            Assert.Equal(4, layout.CellRectangles.Length);

            Edge(layout, "ctrl_OnLeft", a);            // at the left edge a column is added first
            Assert.Equal(3, (int)Math.Round(1 / layout.MinCellSize.Width));
            RectangleF r = RectOf(layout, a);
            Assert.Equal(0, r.X, 3);
            Assert.Equal(2f / 3, r.Width, 3);
        }

        [Fact]
        public void ATileAddedToALayoutWithoutCellsFillsIt()
        {
            var layout = new VideoLayout { Size = new Size(400, 400) };
            var a = new Tile { Id = "a" };
            layout.AddControl(a, RectangleF.Empty);
            Assert.Equal(new RectangleF(0, 0, 1, 1), RectOf(layout, a));
        }

        [Fact]
        public void MonitorInfoBuilderReportsWhyALayoutCannotBeCopied()
        {
            var monitor = new Monitor { Name = "M2", LayoutSettings = new Setting[0], Cameras = new ICamera[0] };
            var builder = new MonitorInfoBuilder(LocalMachine.Localization, monitor, "M1\\Main");
            builder.CameraNotAvailable("Door");
            builder.NameCollisionDetected = true;
            MonitorInfo info = builder.MonitorInfo;
            Assert.Equal(MonitorInfoAttributes.LayoutNameCollision, info.Attributes);
            Assert.Contains("Door " + LocalMachine.Localization.CameraNotAvailable, info.Description);
            Assert.Contains(LocalMachine.Localization.LayoutNameCollision, info.Description);

            // The one duplicate of an existing layout is the layout itself: no collision message.
            var same = new MonitorInfoBuilder(LocalMachine.Localization, monitor, "M1\\Main") { NameCollisionDetected = true, LayoutAlreadyExists = true };
            same.DuplicateLayoutDetected("Main");
            Assert.Equal(MonitorInfoAttributes.CanCopy | MonitorInfoAttributes.LayoutContained | MonitorInfoAttributes.LayoutNameCollision | MonitorInfoAttributes.LayoutAlreadyExists, same.MonitorInfo.Attributes);
            Assert.Equal(LocalMachine.Localization.LayoutAlreadyContained, same.MonitorInfo.Description);
        }
    }
}
