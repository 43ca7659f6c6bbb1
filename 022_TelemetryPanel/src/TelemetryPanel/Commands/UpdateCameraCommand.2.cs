/*
 * Command built from SEND_CAM or UPDATE_CAM messages; both actions map to this one type.
 */
using TelemetryPanel.Attributes;

namespace TelemetryPanel.Commands
{
    [MsgAction("TELEMETRY_PANEL", "SEND_CAM")]
    [MsgAction("TELEMETRY_PANEL", "UPDATE_CAM")]
    class UpdateCameraCommand : Command
    {
        [MsgParam("id")]
        public string Id { get; protected set; }

        [MsgParam("name")]
        public string Name { get; protected set; }
    }
}
