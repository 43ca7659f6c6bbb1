using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DRAREREX.Misc;
using NorviVio.Clients.Interface;
using TelemetryPanel.Commands;
using TelemetryPanel.Constants;
using TelemetryPanel.Interface;

namespace TelemetryPanel.Implementation
{
    /// <summary>
    /// One TELEMETRY_PANEL object of the core: keeps its setup and telemetry devices, turns the core's commands into
    /// changes of its panel window and the operator's actions on the panel into events for the core.
    /// </summary>
    class TelemetryClientHolder : IITVClient, ITelemetryClient
    {
        private readonly Dictionary<Type, Action<Command>> _handlers = new Dictionary<Type, Action<Command>>();
        private readonly List<TelemetryDevice> _devices = new List<TelemetryDevice>();
        private readonly Dictionary<string, List<string>> _protocols = new Dictionary<string, List<string>>();
        private readonly HashSet<string> _askedProtocols = new HashSet<string>();
        private readonly TelemetryPanelForm _panel;
        private InfoPanel _infoPanel;

        public TelemetryClientHolder(string type, string id, string name)
        {
            Create(type, id, name);
            _handlers[typeof(SetupCommand)] = c => setup((SetupCommand)c);
            _handlers[typeof(ActivateCommand)] = c => _panel.Visible = ((ActivateCommand)c).Activate;
            _handlers[typeof(SelectCameraCommand)] = c => SelectCamera(((SelectCameraCommand)c).CameraId);
            _handlers[typeof(UpdateTelemetryCommand)] = c => updateTelemetry((UpdateTelemetryCommand)c);
            _handlers[typeof(DeleteTelemetryCommand)] = c => deleteTelemetry(((DeleteTelemetryCommand)c).Id);
            _handlers[typeof(UpdateCameraCommand)] = c => updateCamera((UpdateCameraCommand)c);
            _handlers[typeof(SetProtocolCommand)] = c => setProtocol((SetProtocolCommand)c);
            _handlers[typeof(QueryPositionCommand)] = c => CSU.Call(this, QueryPositionResult,
                Tuple.Create(_panel.Bounds, Setup == null ? string.Empty : Setup.MonitorName));
            _handlers[typeof(NoControlCommand)] = c => showInfo(((NoControlCommand)c).Delay);
            _handlers[typeof(YesControlCommand)] = c => showInfo(0);
            _panel = new TelemetryPanelForm(this);
        }

        #region IITVClient

        public string Id { get; set; }
        public string Type { get; set; }
        public string Name { get; set; }

        public bool IsEmpty()
        {
            return string.IsNullOrEmpty(Id);
        }

        public void Create(string type, string id, string name)
        {
            Type = type;
            Create(id, name);
        }

        public void Create(string id, string name)
        {
            Id = id;
            Name = name;
        }

        public void Release()
        {
            showInfo(0);
            _panel.Dispose();
        }

        #endregion

        #region ITelemetryClient

        public event ContainingEventHandler<TelemetryAction> ExecuteAction;
        public event ContainingEventHandler<GetProtocolParam> GetProtocol;
        public event ContainingEventHandler<Tuple<Rectangle, String>> QueryPositionResult;

        public void Translate(Command cmd)
        {
            Action<Command> handler;
            if (cmd != null && _handlers.TryGetValue(cmd.GetType(), out handler))
                handler(cmd);
        }

        #endregion

        public SetupCommand Setup { get; private set; }
        public string CameraId { get; private set; }
        public IEnumerable<TelemetryDevice> Devices { get { return _devices; } }

        /// <summary>The devices of the selected camera.</summary>
        public List<TelemetryDevice> CameraDevices
        {
            get { return _devices.Where(d => d.CameraId == CameraId).ToList(); }
        }

        /// <summary>Commands the device's protocol supports; null while unknown (or for a device without protocol).</summary>
        public List<string> SupportedCommands(TelemetryDevice device)
        {
            List<string> commands;
            return device != null && device.TelemetryProtocol != null && _protocols.TryGetValue(device.TelemetryProtocol, out commands) ? commands : null;
        }

        public bool IsProtocolKnown(TelemetryDevice device)
        {
            return device == null || string.IsNullOrEmpty(device.TelemetryProtocol) || _protocols.ContainsKey(device.TelemetryProtocol);
        }

        public void SelectCamera(string cameraId)
        {
            CameraId = cameraId;
            // The protocol of each device of the camera is asked for once.
            foreach (TelemetryDevice device in CameraDevices.Where(d => !IsProtocolKnown(d) && _askedProtocols.Add(d.TelemetryProtocol)))
            {
                CSU.Call(this, GetProtocol, new GetProtocolParam(Id, device.TelemetryId, device.CameraId, device.TelemetryProtocol));
            }
            _panel.UpdateDevices();
        }

        /// <summary>
        /// The operator's action on the device (one of TelemetryActions).
        /// </summary>
        public void Action(TelemetryDevice device, string action, string preset)
        {
            if (device == null)
                return;
            CSU.Call(this, ExecuteAction, new TelemetryAction(device.TelemetryId, action, device.CameraId,
                Setup == null ? 0 : Setup.Priority, device.Speed.ToString(), preset ?? string.Empty));
        }

        private void setup(SetupCommand setup)
        {
            Setup = setup;
            Name = setup.Name;
            _devices.Clear();
            if (setup.TelemetryDevices != null)
                _devices.AddRange(setup.TelemetryDevices);
            _panel.ApplySetup(setup);
            SelectCamera(CameraId);
        }

        private void updateTelemetry(UpdateTelemetryCommand cmd)
        {
            TelemetryDevice device = _devices.FirstOrDefault(d => d.TelemetryId == cmd.Id && d.CameraId == cmd.CameraId);
            if (device == null)
            {
                device = new TelemetryDevice() { SourceId = Id, TelemetryId = cmd.Id, CameraId = cmd.CameraId };
                device.CameraName = _devices.Where(d => d.CameraId == cmd.CameraId).Select(d => d.CameraName).FirstOrDefault();
                _devices.Add(device);
            }
            device.TelemetryName = cmd.Name;
            device.TelemetryProtocol = cmd.Protocol;
            device.TelemetryAddress = cmd.Address;
            device.TelemetryPresets = cmd.Presets;
            SelectCamera(CameraId);
        }

        private void deleteTelemetry(string id)
        {
            _devices.RemoveAll(d => d.TelemetryId == id);
            _panel.UpdateDevices();
        }

        private void updateCamera(UpdateCameraCommand cmd)
        {
            _devices.Where(d => d.CameraId == cmd.Id).ToList().ForEach(d => d.CameraName = cmd.Name);
            _panel.UpdateDevices();
        }

        private void setProtocol(SetProtocolCommand cmd)
        {
            _protocols[cmd.Protocol ?? string.Empty] = (cmd.Commands ?? string.Empty)
                .Split(new[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            _panel.UpdateDevices();
        }

        private void showInfo(int delay)
        {
            if (delay > 0)
            {
                if (_infoPanel == null || _infoPanel.IsDisposed)
                    _infoPanel = new InfoPanel();
                _infoPanel.ShowWhile(delay);
            }
            else if (_infoPanel != null && !_infoPanel.IsDisposed)
            {
                _infoPanel.ShowWhile(0);
            }
        }
    }
}
