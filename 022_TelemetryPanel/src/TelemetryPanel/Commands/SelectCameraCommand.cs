/*
 * Command for the SELECT_CAM action, carrying the "cam_id" parameter as text.
 */
using System;
using TelemetryPanel.Attributes;

namespace TelemetryPanel.Commands
{
    [MsgAction("TELEMETRY_PANEL", "SELECT_CAM")]
    class SelectCameraCommand : Command
    {
        [MsgParam("cam_id")]
        public String CameraId { get; protected set; }

    }
}
