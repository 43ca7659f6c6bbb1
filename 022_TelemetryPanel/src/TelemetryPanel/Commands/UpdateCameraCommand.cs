/*
 * Command for both SEND_CAM and UPDATE_CAM, each registered as its own key, carrying a camera's
 * "id" and "name".
 */
using System;
using TelemetryPanel.Attributes;

namespace TelemetryPanel.Commands
{
    [MsgAction("TELEMETRY_PANEL", "SEND_CAM")]
    [MsgAction("TELEMETRY_PANEL", "UPDATE_CAM")]
    class UpdateCameraCommand : Command
    {
        [MsgParam("id")]
        public String Id { get; protected set; }

        [MsgParam("name")]
        public String Name { get; protected set; }
    }
}
