using TelemetryPanel.Attributes;

namespace TelemetryPanel.Commands
{
    /// <summary>
    /// Built from a message whose source type and action match these two keys.
    /// </summary>
    [MsgAction("TELEMETRY_PANEL", "DELETE_TELEMETRY")]
    class DeleteTelemetryCommand : Command
    {
        [MsgParam("id")]
        // ReSharper disable UnusedAutoPropertyAccessor.Local
        // ReSharper disable MemberCanBePrivate.Local
        public string Id { get; protected set; }
        // ReSharper restore MemberCanBePrivate.Local
        // ReSharper restore UnusedAutoPropertyAccessor.Local
    }
}
