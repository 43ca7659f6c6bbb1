/*
 * Empty abstract base shared by the panel's command classes; it holds no state.
 */
namespace TelemetryPanel.Commands
{
    public abstract class Command
    {
        protected Command()
        {
        }
    }
}
