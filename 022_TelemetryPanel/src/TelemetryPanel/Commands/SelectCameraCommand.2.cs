/*
 * Command built from SELECT_CAM messages; the string parameter "cam_id" is copied into CameraId.
 */
using TelemetryPanel.Attributes;

namespace TelemetryPanel.Commands
{
    [MsgAction("TELEMETRY_PANEL", "SELECT_CAM")]
    class SelectCameraCommand : Command
    {
        [MsgParam("cam_id")]
        // ReSharper disable once UnusedAutoPropertyAccessor.Local
        public string CameraId { get; protected set; }
    }
}
