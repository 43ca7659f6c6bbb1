/*
 * Parameterless command for QUERY_POSITION; the factory builds it without filling any member.
 */
using TelemetryPanel.Attributes;

namespace TelemetryPanel.Commands
{
    [MsgAction("TELEMETRY_PANEL", "QUERY_POSITION")]
    class QueryPositionCommand : Command
    {
    }
}
