/*
 * Command for the SEND_TELEMETRY action that describes one telemetry unit: its id, name, protocol,
 * address, linked camera ("cam") and presets. All are read as text from top-level parameters with
 * no index suffix.
 */
using System;
using TelemetryPanel.Messages;
using DRAREREX.Misc;
using vrange = DRAREREX.Misc.WpfHelper.Range<int>;
using TelemetryPanel.Attributes;

namespace TelemetryPanel.Commands
{
    [MsgAction("TELEMETRY_PANEL", "SEND_TELEMETRY")]
    class UpdateTelemetryCommand : Command
    {
        [MsgParam("id")]
        public String Id { get; protected set; }

        [MsgParam("name")]
        public String Name { get; protected set; }

        [MsgParam("protocol")]
        public String Protocol { get; protected set; }

        [MsgParam("address")]
        public String Address { get; protected set; }

        [MsgParam("cam")]
        public String CameraId { get; protected set; }

        [MsgParam("presets")]
        public String Presets { get; protected set; }

    }
}
