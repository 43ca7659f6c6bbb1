/*
 * Carries a log message with its LogType, which starts as Info.
 */
using System;

namespace monitor_an
{
    public class LogEventArgs : EventArgs
    {
        public LogType LogType { get; set; }

        public string Message { get; set; }

        public LogEventArgs()
        {
            LogType = LogType.Info;
        }
    }
}
