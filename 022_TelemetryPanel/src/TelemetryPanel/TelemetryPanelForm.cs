using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TelemetryPanel.Commands;
using TelemetryPanel.Constants;
using TelemetryPanel.Implementation;

namespace TelemetryPanel
{
    /// <summary>
    /// The panel window of a TelemetryClientHolder: the devices of the selected camera, the direction, zoom and focus
    /// buttons (an action while pressed, its stop when released), the speed (kept per device) and the presets.
    /// </summary>
    class TelemetryPanelForm : Form
    {
        private static readonly string[,] DIRECTIONS =
        {
            { TelemetryActions.LEFT_UP, TelemetryActions.UP, TelemetryActions.RIGHT_UP },
            { TelemetryActions.LEFT, TelemetryActions.STOP, TelemetryActions.RIGHT },
            { TelemetryActions.LEFT_DOWN, TelemetryActions.DOWN, TelemetryActions.RIGHT_DOWN }
        };

        private readonly TelemetryClientHolder _holder;
        private readonly List<Button> _actionButtons = new List<Button>();
        private ComboBox _devices;
        private Label _state;
        private NumericUpDown _speed;
        private ComboBox _presets;
        private Button _goPreset;
        private Button _setPreset;
        private bool _updating;

        public TelemetryPanelForm(TelemetryClientHolder holder)
        {
            _holder = holder;
            InitializeComponent();
            FormClosing += (s, e) =>
            {
                // Closing only hides the panel while its object lives.
                if (e.CloseReason == CloseReason.UserClosing)
                {
                    e.Cancel = true;
                    Hide();
                }
            };
        }

        public TelemetryDevice SelectedDevice
        {
            get { return _devices.SelectedItem as TelemetryDevice; }
        }

        public void ApplySetup(SetupCommand setup)
        {
            Text = string.IsNullOrEmpty(setup.Name) ? Resource.PTZString : setup.Name;
            Opacity = setup.Transparent ? 0.8 : 1.0;
            // The border is set before the bounds, since a change of border resizes the window.
            FormBorderStyle = setup.Moveable ? FormBorderStyle.FixedToolWindow : FormBorderStyle.None;
            ControlBox = setup.EnableClose;
            if (!setup.Bounds.IsEmpty)
                Bounds = new Rectangle(setup.Bounds.X, setup.Bounds.Y, setup.Bounds.Width, setup.Bounds.Height);
            _setPreset.Visible = setup.AllowPresets;
        }

        public void UpdateDevices()
        {
            TelemetryDevice selected = SelectedDevice;
            List<TelemetryDevice> devices = _holder.CameraDevices;
            _updating = true;
            _devices.Items.Clear();
            devices.ForEach(d => _devices.Items.Add(d));
            _devices.SelectedItem = devices.FirstOrDefault(d => selected != null && d.TelemetryId == selected.TelemetryId) ?? devices.FirstOrDefault();
            _updating = false;
            updateDevice();
        }

        private void updateDevice()
        {
            TelemetryDevice device = SelectedDevice;
            List<string> supported = _holder.SupportedCommands(device);
            bool known = _holder.IsProtocolKnown(device);
            bool hasProtocol = device != null && !string.IsNullOrEmpty(device.TelemetryProtocol);
            _state.Text = device == null ? string.Empty : !hasProtocol ? Resource.NoneProtocolString : !known ? Resource.LoadingString :
                (device.CameraName + " / " + device.TelemetryName);
            // While the protocol is unknown every action is offered; an empty list of supported commands limits nothing.
            foreach (Button b in _actionButtons)
                b.Enabled = device != null && hasProtocol && (supported == null || supported.Count == 0 || supported.Contains((string)b.Tag));

            _updating = true;
            if (device != null)
                _speed.Value = Math.Max(_speed.Minimum, Math.Min(_speed.Maximum, device.Speed));
            _presets.Items.Clear();
            if (device != null && !string.IsNullOrEmpty(device.TelemetryPresets))
                _presets.Items.AddRange(device.TelemetryPresets.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries));
            if (_presets.Items.Count > 0)
                _presets.SelectedIndex = 0;
            _updating = false;
            _goPreset.Enabled = _setPreset.Enabled = device != null && hasProtocol && _presets.Items.Count > 0;
        }

        private void action(string name)
        {
            _holder.Action(SelectedDevice, name, _presets.Text);
        }

        private Button addButton(Control parent, string text, string action, string stop, Point location)
        {
            var b = new Button() { Text = text, Tag = action, Name = action, Location = location, Size = new Size(56, 30) };
            if (stop == null)
            {
                b.Click += (s, e) => this.action(action);
            }
            else
            {
                b.MouseDown += (s, e) => { if (e.Button == MouseButtons.Left) this.action(action); };
                b.MouseUp += (s, e) => { if (e.Button == MouseButtons.Left) this.action(stop); };
            }
            parent.Controls.Add(b);
            _actionButtons.Add(b);
            return b;
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            _devices = new ComboBox() { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(8, 8), Size = new Size(190, 21),
                DisplayMember = "TelemetryName", Name = "_devices" };
            _devices.SelectedIndexChanged += (s, e) => { if (!_updating) updateDevice(); };
            _state = new Label() { Location = new Point(8, 34), Size = new Size(190, 16), Name = "_state" };
            Controls.Add(_devices);
            Controls.Add(_state);

            for (int row = 0; row < 3; row++)
                for (int col = 0; col < 3; col++)
                {
                    string name = DIRECTIONS[row, col];
                    addButton(this, name.Replace('_', ' '), name, name == TelemetryActions.STOP ? null : TelemetryActions.STOP,
                        new Point(8 + col * 62, 56 + row * 34));
                }
            addButton(this, "Zoom +", TelemetryActions.ZOOM_IN, TelemetryActions.ZOOM_STOP, new Point(8, 162));
            addButton(this, "Zoom -", TelemetryActions.ZOOM_OUT, TelemetryActions.ZOOM_STOP, new Point(70, 162));
            addButton(this, "Focus +", TelemetryActions.FOCUS_IN, TelemetryActions.FOCUS_STOP, new Point(8, 196));
            addButton(this, "Focus -", TelemetryActions.FOCUS_OUT, TelemetryActions.FOCUS_STOP, new Point(70, 196));
            addButton(this, "Auto", TelemetryActions.AUTOFOCUS_ON, null, new Point(132, 196));

            _speed = new NumericUpDown() { Minimum = 1, Maximum = 10, Value = 5, Location = new Point(132, 166), Size = new Size(56, 20), Name = "_speed" };
            _speed.ValueChanged += (s, e) =>
            {
                // The speed is kept per device (and user) in the registry.
                if (!_updating && SelectedDevice != null)
                    SelectedDevice.Speed = (int)_speed.Value;
            };
            Controls.Add(_speed);

            _presets = new ComboBox() { Location = new Point(8, 234), Size = new Size(70, 21), Name = "_presets" };
            _goPreset = new Button() { Text = Resource.GoPresetString, Location = new Point(82, 232), Size = new Size(56, 25), Name = TelemetryActions.GO_PRESET };
            _goPreset.Click += (s, e) => action(TelemetryActions.GO_PRESET);
            _setPreset = new Button() { Text = Resource.SetPresetString, Location = new Point(142, 232), Size = new Size(56, 25), Name = TelemetryActions.SET_PRESET };
            _setPreset.Click += (s, e) => action(TelemetryActions.SET_PRESET);
            Controls.Add(_presets);
            Controls.Add(_goPreset);
            Controls.Add(_setPreset);

            ClientSize = new Size(206, 266);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            TopMost = true;
            Text = Resource.PTZString;
            Name = "TelemetryPanelForm";
            ResumeLayout(false);
        }
    }
}
