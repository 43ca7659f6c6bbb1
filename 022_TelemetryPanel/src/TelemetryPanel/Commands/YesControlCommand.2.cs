/*
 * Command built from YES_CONTROL messages, reading the integer "delay" parameter into Delay.
 */
using TelemetryPanel.Attributes;

namespace TelemetryPanel.Commands
{
    [MsgAction("TELEMETRY_PANEL", "YES_CONTROL")]
    class YesControlCommand : Command
    {
        [MsgParam("delay")]
        public int Delay { get; protected set; }
    }
}
