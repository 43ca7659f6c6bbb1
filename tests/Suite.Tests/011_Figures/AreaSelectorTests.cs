using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AreaSelector.GUI;
using AreaSelector.Plugin;
using DRAREREX.Interface;
using DRAREREX.Misc;
using Figures;
using Figures.GUI;
using Figures.Implementation;
using Figures.Plugin;
using Figures.Serialization;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Suite.Tests.AreaSelector
{
    public class AreaSelectorTests
    {
        const int VideoPort = 23110;

        static string parameters()
        {
            var r = new RectangleFigure { Id = "1" };
            r.Setup(new List<Vertex> { new Vertex(0.1, 0.1), new Vertex(0.4, 0.4) });
            var msg = new Msg("MDL", "7", "SETUP");
            msg.SetParam(BasePlugin.CAMERA_ID, "3");
            msg.SetParam(DT_ServerPlugin.DT_SERVER_ZONES, "[{\"id\":1,\"name\":\"Entrance\",\"sens\":5}]");
            msg.SetXmlParam(BasePlugin.AREA, FigureFactory.FiguresToData(new IFigure[] { r }));
            return msg.ToString();
        }

        // The control's own mouse handlers, as a user's drag calls them.
        static void drag(Control c, int x1, int y1, int x2, int y2)
        {
            Action<string, int, int> call = (name, x, y) => c.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
            call("OnMouseDown", x1, y1);
            call("OnMouseMove", (x1 + x2) / 2, (y1 + y2) / 2);
            call("OnMouseUp", x2, y2);
        }

        static string runPlugin(Action<DT_ServerZonesForm> edit)
        {
            var plugin = MdlHost.Program.Load(typeof(DT_ServerPlugin).Assembly.Location);
            EventHandler idle = null;
            idle = (s, e) =>
            {
                var form = Application.OpenForms.OfType<DT_ServerZonesForm>().FirstOrDefault();
                if (form == null || !form.Visible)
                    return;
                Application.Idle -= idle;
                edit(form);
            };
            Application.Idle += idle;
            return MdlHost.Program.Run(plugin, parameters());
        }

        [Fact]
        public void PluginMovesTheZoneAndSavesZonesAndAreaOnOk()
        {
            string saved = runPlugin(form =>
            {
                Assert.Equal(480, form.Area.Width);
                drag(form.Area, 120, 90, 216, 162); // the middle of the zone, 0.2 right and down
                form.DialogResult = DialogResult.OK;
            });

            var msg = new Msg(saved);
            Assert.Equal("MDL|7|SETUP", msg.SourceType + "|" + msg.SourceId + "|" + msg.Action);
            var zone = (JObject)JArray.Parse(msg.GetParam(DT_ServerPlugin.DT_SERVER_ZONES)).Single();
            Assert.Equal(5, (int)zone["sens"]); // kept from the zones read
            Assert.Equal("Entrance", (string)zone["name"]);
            Assert.Equal("[[0.3,0.3],[0.6,0.3],[0.6,0.6],[0.3,0.6]]", zone["points"].ToString(Newtonsoft.Json.Formatting.None));
            var area = (RectangleFigure)FigureFactory.FiguresFromData(msg.GetXmlParam<FiguresData>(BasePlugin.AREA)).Single();
            Assert.Equal(0.6, area.Max.X, 6);
            Assert.Equal("Entrance", area.Caption);
        }

        [Fact]
        public void CancelLeavesTheParametersAsTheyWere()
        {
            string saved = runPlugin(form =>
            {
                drag(form.Area, 120, 90, 216, 162);
                form.DialogResult = DialogResult.Cancel;
            });
            Assert.Equal(parameters().Split(new[] { "AREA" }, StringSplitOptions.None)[0],
                saved.Split(new[] { "AREA" }, StringSplitOptions.None)[0]);
        }

        class Cell : ICell
        {
            public event EventHandler OnSelectionChanged;
            public event EventHandler OnDisabled;
            bool _selected;
            public string Caption { get; set; }
            public Guid Guid { get; set; }
            public bool IsSelected
            {
                get { return _selected; }
                set { if (_selected != value) { _selected = value; OnSelectionChanged?.Invoke(this, EventArgs.Empty); } }
            }
            public void Disable() { OnDisabled?.Invoke(this, EventArgs.Empty); }
        }

        [Fact]
        public void ControllerDrawsAFigureForTheSelectedCellAndRemovesItWithTheCell()
        {
            var cells = new Dictionary<int, ICell> { { 1, new Cell { Caption = "A" } }, { 2, new Cell { Caption = "B" } } };
            var area = new AreaVideoControl { Size = new Size(200, 100) };
            var controller = new FigureController<int>(cells, area);
            controller.OnNeedFigure += (s, e) => { if (e.Cell != null) e.Figure = new RectangleFigure(); };
            int removed = 0;
            controller.OnRemoveFigure += (s, e) => removed = e.Data;

            drag(area, 20, 20, 60, 60); // no cell selected: nothing is drawn
            Assert.Empty(controller.Figures);

            cells[2].IsSelected = true;
            drag(area, 20, 20, 60, 60);
            var figure = (RectangleFigure)controller[2];
            Assert.Equal("2", figure.Id);
            Assert.Equal("B", figure.Caption);
            Assert.Equal(cells[2].Guid, figure.Guid);
            Assert.Equal(0.3, figure.Max.X, 6);

            drag(area, 100, 20, 140, 60); // a new drawing replaces the cell's figure
            Assert.Equal(0.5, ((RectangleFigure)controller.Figures.Single()).Min.X, 6);

            ((Cell)cells[2]).Disable();
            Assert.Equal(2, removed);
            Assert.Empty(controller.Figures);
            Assert.Equal(0, area.Figures.Count);
        }

        [Fact]
        public void DrawingWithNoCellSelectedKeepsTheFigureOfTheDefaultTypesCell()
        {
            var cells = new Dictionary<int, ICell> { { 0, new Cell { Caption = "A" } }, { 1, new Cell { Caption = "B" } } };
            var area = new AreaVideoControl { Size = new Size(200, 100) };
            var controller = new FigureController<int>(cells, area);
            controller.OnNeedFigure += (s, e) => { if (e.Cell != null) e.Figure = new RectangleFigure(); };

            cells[0].IsSelected = true;
            drag(area, 20, 20, 60, 60);
            cells[0].IsSelected = false;
            drag(area, 100, 20, 140, 60);
            Assert.Equal(0.1, ((RectangleFigure)controller[0]).Min.X, 6);
        }

        [Fact]
        public void FormShowsTheCamerasPictureFromTheVideoServer()
        {
            var lines = new List<string>();
            var server = new Iidk.Server(VideoPort, Iidk.Client.ResponceType.ResponceTypeRaw);
            server.OnMessage += (s, e) =>
            {
                lock (lines) lines.Add(e.Message);
                if (e.Message == "CAM|3|START_VIDEO")
                    using (var bmp = new Bitmap(8, 6))
                    using (var ms = new MemoryStream())
                    {
                        bmp.Save(ms, ImageFormat.Png);
                        server.SendMsg(e.ClientId, "CAM|3|FRAME|image<" + Convert.ToBase64String(ms.ToArray()) + ">");
                    }
            };
            server.Listen();
            try
            {
                DT_ServerZonesForm.VideoPort = VideoPort;
                using (var form = new DT_ServerZonesForm())
                {
                    form.Show();
                    form.Setup("127.0.0.1", "3", null, null);
                    for (int i = 0; i < 100 && form.Area.Picture == null; i++) { Application.DoEvents(); Thread.Sleep(50); }
                    Assert.Equal(8, form.Area.Picture.Width);
                    form.Close();
                }
                for (int i = 0; i < 40 && !lines.Contains("CAM|3|STOP_VIDEO"); i++) Thread.Sleep(50);
                lock (lines) Assert.Equal(new[] { "CAM|3|START_VIDEO", "CAM|3|STOP_VIDEO" }, lines);
            }
            finally
            {
                DT_ServerZonesForm.VideoPort = 900;
                server.Disconnect();
            }
        }
    }
}
