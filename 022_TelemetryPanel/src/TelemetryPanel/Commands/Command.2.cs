/*
 * Abstract base type that every message-built command in the factory derives from.
 */
namespace TelemetryPanel.Commands
{
    public abstract class Command
    {
    
    }
}
