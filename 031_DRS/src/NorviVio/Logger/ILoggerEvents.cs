/*
 * Single-method contract for a sink that receives log text one line at a time.
 */
namespace NorviVio.Logger
{
    interface ILoggerEvents
    {
        void WriteLine(string message);
    }
}
