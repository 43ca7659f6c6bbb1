/*
 * Command built from GET_PROTOCOL_PARAM messages, holding the "protocol" and "command" parameters
 * as plain strings.
 */
using TelemetryPanel.Attributes;

namespace TelemetryPanel.Commands
{
    [MsgAction("TELEMETRY_PANEL", "GET_PROTOCOL_PARAM")] //название этих событий точно как в программе
    class SetProtocolCommand : Command
    {
        [MsgParam("protocol")]
        public string Protocol { get; protected set; }

        [MsgParam("command")]
        public string Commands { get; protected set; }
    }
}
