using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DRAREREX.Misc;
using Figures;
using Figures.GUI;
using Figures.Implementation;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace AreaSelector.GUI
{
    /// <summary>
    /// Zones of the DT server drawn over the camera picture: a cell per zone (select it, then draw its rectangle;
    /// "x" removes it). The picture comes from the video server (CAM|id|START_VIDEO on VideoPort of the camera's
    /// address). The zones go back to the DT server as JSON: [{"id":n,"name":..,"points":[[x,y],..]},..], the
    /// points being fractions of the picture; other fields of a zone read by SetMsgParams are kept.
    /// </summary>
    public class DT_ServerZonesForm : Form
    {
        public const int ZONES = 4;

        /// <summary>Port of the video server.</summary>
        public static int VideoPort = 900;

        private readonly Dictionary<int, ICell> _cells = new Dictionary<int, ICell>();
        private readonly Dictionary<int, JObject> _zones = new Dictionary<int, JObject>();
        private readonly FigureController<int> _controller;
        private AreaVideoControl _area;
        private FlowLayoutPanel _cellsPanel;
        private Button _ok;
        private Button _cancel;
        private Iidk.Client _video;
        private string _cameraId;

        public DT_ServerZonesForm()
        {
            InitializeComponent();
            for (int zone = 1; zone <= ZONES; zone++)
            {
                var cell = new FigureCell() { Caption = "Zone " + zone, Width = 150, Height = 30 };
                _cells[zone] = cell;
                _cellsPanel.Controls.Add(cell);
            }
            _controller = new FigureController<int>(_cells, _area);
            _controller.OnNeedFigure += (s, e) =>
            {
                // A zone is drawn only for a selected cell.
                if (e.Cell != null)
                    e.Figure = new RectangleFigure();
            };
            FormClosed += (s, e) => stopVideo();
        }

        public AreaVideoControl Area { get { return _area; } }

        public IFigure[] Figures { get { return _controller.Figures; } }

        public void Setup(string cameraIp, string cameraId, IFigure[] figures, Image picture)
        {
            _controller.Setup(figures);
            _area.Picture = picture;
            _cameraId = cameraId;
            if (!string.IsNullOrEmpty(cameraIp) && !string.IsNullOrEmpty(cameraId))
            {
                _video = new Iidk.Client("DT_ServerZones." + cameraId, cameraIp, VideoPort, Iidk.Client.ResponceType.ResponceTypeRaw);
                _video.OnConnected += (s, e) => _video.SendMsg(new Msg("CAM", _cameraId, "START_VIDEO").ToString());
                _video.OnBitmap += onBitmap;
                _video.Connect();
            }
        }

        /// <summary>
        /// Reads the zones (JSON) the DT server has: their names become the cells' captions.
        /// </summary>
        public void SetMsgParams(string json)
        {
            _zones.Clear();
            if (string.IsNullOrEmpty(json))
                return;
            try
            {
                foreach (JObject zone in JArray.Parse(json).OfType<JObject>())
                {
                    int id = zone.Value<int?>("id") ?? 0;
                    ICell cell;
                    if (_cells.TryGetValue(id, out cell))
                    {
                        _zones[id] = zone;
                        string name = zone.Value<string>("name");
                        if (!string.IsNullOrEmpty(name))
                            cell.Caption = name;
                    }
                }
                _controller.UpdateFigures();
            }
            catch (Exception ex)
            {
                ExceptionHelper.Trace(ex);
            }
        }

        /// <summary>
        /// The zones that have a figure, as JSON.
        /// </summary>
        public string getJson()
        {
            var zones = new JArray();
            foreach (IFigure figure in Figures.OrderBy(f => _controller.GetFigureType(f)))
            {
                int id = _controller.GetFigureType(figure);
                JObject zone;
                zone = _zones.TryGetValue(id, out zone) ? (JObject)zone.DeepClone() : new JObject();
                zone["id"] = id;
                zone["name"] = figure.Caption;
                zone["points"] = new JArray(figure.Contour.Select(v => new JArray(Math.Round(v.X, 4), Math.Round(v.Y, 4))));
                zones.Add(zone);
            }
            return zones.ToString(Formatting.None);
        }

        private void onBitmap(object sender, Iidk.Client.BitmapEventArgs e)
        {
            if (e.Image == null || IsDisposed || !IsHandleCreated)
                return;
            Image picture = new Bitmap(e.Image);
            BeginInvoke((Action)(() => _area.Picture = picture));
        }

        private void stopVideo()
        {
            if (_video != null)
            {
                _video.OnBitmap -= onBitmap;
                if (_video.IsConnected)
                    _video.SendMsg(new Msg("CAM", _cameraId, "STOP_VIDEO").ToString());
                _video.Disconnect();
                _video.Dispose();
                _video = null;
            }
        }

        private void InitializeComponent()
        {
            _area = new AreaVideoControl();
            _cellsPanel = new FlowLayoutPanel();
            _ok = new Button();
            _cancel = new Button();
            SuspendLayout();
            // 
            // _area
            // 
            _area.Location = new Point(170, 10);
            _area.Name = "_area";
            _area.Size = new Size(480, 360);
            _area.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // 
            // _cellsPanel
            // 
            _cellsPanel.FlowDirection = FlowDirection.TopDown;
            _cellsPanel.Location = new Point(10, 10);
            _cellsPanel.Name = "_cellsPanel";
            _cellsPanel.Size = new Size(155, 360);
            _cellsPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            // 
            // _ok
            // 
            _ok.DialogResult = DialogResult.OK;
            _ok.Location = new Point(494, 380);
            _ok.Name = "_ok";
            _ok.Size = new Size(75, 25);
            _ok.Text = "OK";
            _ok.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            // 
            // _cancel
            // 
            _cancel.DialogResult = DialogResult.Cancel;
            _cancel.Location = new Point(575, 380);
            _cancel.Name = "_cancel";
            _cancel.Size = new Size(75, 25);
            _cancel.Text = "Cancel";
            _cancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            // 
            // DT_ServerZonesForm
            // 
            AcceptButton = _ok;
            CancelButton = _cancel;
            ClientSize = new Size(660, 415);
            Controls.Add(_area);
            Controls.Add(_cellsPanel);
            Controls.Add(_ok);
            Controls.Add(_cancel);
            Name = "DT_ServerZonesForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "DT server zones";
            ResumeLayout(false);
        }
    }
}
