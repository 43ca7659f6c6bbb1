/*
 * Command built from NO_CONTROL messages, reading the integer "delay" parameter into Delay.
 */
using TelemetryPanel.Attributes;

namespace TelemetryPanel.Commands
{
    [MsgAction("TELEMETRY_PANEL", "NO_CONTROL")]
    class NoControlCommand : Command
    {
        [MsgParam("delay")]
        public int Delay { get; protected set; }
    }
}
