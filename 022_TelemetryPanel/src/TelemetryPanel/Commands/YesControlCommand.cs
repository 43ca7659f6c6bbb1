/*
 * Command for the YES_CONTROL action, carrying the "delay" message parameter read as an Int32.
 */
using System;
using DRAREREX.Misc;
using TelemetryPanel.Attributes;

namespace TelemetryPanel.Commands
{
    [MsgAction("TELEMETRY_PANEL", "YES_CONTROL")]
    class YesControlCommand : Command
    {
        [MsgParam("delay")]
        public Int32 Delay { get; protected set; }
    }
}
