using System;
using NorviVio.Framework.Utility.Logging;

namespace Basic
{
    /// <summary>
    /// Sends the messages to the program's rolling log file.
    /// </summary>
    public class RealLog : ILogger
    {
        private readonly Log4NetRollingFile _log;

        public RealLog(Log4NetRollingFile log)
        {
            _log = log;
        }

        public void Debug(string message)
        {
            _log.Debug(message);
        }

        public void Error(string message)
        {
            _log.Error(message);
        }

        public void Error(Exception ex, string message)
        {
            _log.Error(ex, message);
        }
    }
}
