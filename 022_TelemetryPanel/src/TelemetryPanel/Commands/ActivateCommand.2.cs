using TelemetryPanel.Attributes;

namespace TelemetryPanel.Commands
{
    /// <summary>
    /// Has no MsgAction attribute, so the factory never builds it; it is created directly in code.
    /// </summary>
    class ActivateCommand : Command
    {
        public ActivateCommand(bool activate)
        {
            Activate = activate;
        }
        //только для внутреннего пользования
        // ReSharper disable once UnusedAutoPropertyAccessor.Local
        public bool Activate { get; protected set; }
    }
}
