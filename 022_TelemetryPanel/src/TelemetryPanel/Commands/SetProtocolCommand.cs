/*
 * Command bound to the GET_PROTOCOL_PARAM action, carrying the "protocol" and "command" parameters
 * as strings.
 */
using System;
using TelemetryPanel.Attributes;

namespace TelemetryPanel.Commands
{
    [MsgAction("TELEMETRY_PANEL", "GET_PROTOCOL_PARAM")]
    class SetProtocolCommand : Command
    {
        [MsgParam("protocol")]
        public String Protocol { get; protected set; }
        [MsgParam("command")]
        public String Commands { get; protected set; }
    }
}
