/*
 * Parameterless command created whenever a QUERY_POSITION message arrives.
 */
using TelemetryPanel.Attributes;

namespace TelemetryPanel.Commands
{
    [MsgAction("TELEMETRY_PANEL", "QUERY_POSITION")]
    class QueryPositionCommand : Command
    {
    }
}
