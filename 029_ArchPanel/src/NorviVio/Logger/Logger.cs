/*
 * A process-wide singleton that forwards each WriteLine message to every ILoggerEvents listener it
 * enumerates from its notification base.
 */
#region Using directives

using DRAREREX.Misc;

#endregion

namespace NorviVio.Logger
{
    class Logger : DRAREREXNotification<ILoggerEvents>, ILoggerEvents
    {
        private static Logger _instance = new Logger();
        public static Logger Instance
        {
            get
            {
                return _instance;
            }
        }

        public void WriteLine(string message)
        {
            // Listeners are called in enumeration order on the caller's thread; an exception from
            // one listener skips the rest.
            foreach (ILoggerEvents listener in this)
            {
                listener.WriteLine(message);
            }
        }
    }
}
