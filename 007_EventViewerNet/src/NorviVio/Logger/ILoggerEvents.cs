/*
 * Sink for log lines; BaseMainForm implements it to show them in its window.
 */
namespace NorviVio.Logger
{
    public interface ILoggerEvents
    {
        void WriteLine(string message);
    }
}
