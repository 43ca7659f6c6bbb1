using TelemetryPanel.Attributes;

namespace TelemetryPanel.Commands
{
    /// <summary>
    /// All fields are read as strings; Presets and CameraId are kept unparsed as raw message text.
    /// </summary>
    [MsgAction("TELEMETRY_PANEL", "SEND_TELEMETRY")]
    class UpdateTelemetryCommand : Command
    {
        [MsgParam("id")]
        // ReSharper disable once UnusedAutoPropertyAccessor.Local
        public string Id { get; protected set; }

        [MsgParam("name")]
        // ReSharper disable once UnusedAutoPropertyAccessor.Local
        public string Name { get; protected set; }

        [MsgParam("protocol")]
        // ReSharper disable once UnusedAutoPropertyAccessor.Local
        public string Protocol { get; protected set; }

        [MsgParam("address")]
        // ReSharper disable once UnusedAutoPropertyAccessor.Local
        public string Address { get; protected set; }

        [MsgParam("cam")]
        // ReSharper disable once UnusedAutoPropertyAccessor.Local
        public string CameraId { get; protected set; }

        [MsgParam("presets")]
        // ReSharper disable once UnusedAutoPropertyAccessor.Local
        public string Presets { get; protected set; }
    }
}
