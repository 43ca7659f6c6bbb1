/*
 * Command built by the factory for the DELETE_TELEMETRY action; Id is read as text from the
 * message's "id" parameter.
 */
using System;
using TelemetryPanel.Messages;
using DRAREREX.Misc;
using vrange = DRAREREX.Misc.WpfHelper.Range<int>;
using TelemetryPanel.Attributes;

namespace TelemetryPanel.Commands
{
    [MsgAction("TELEMETRY_PANEL", "DELETE_TELEMETRY")]
    class DeleteTelemetryCommand : Command
    {
        [MsgParam("id")]
        public String Id { get; protected set; }
    }
}
