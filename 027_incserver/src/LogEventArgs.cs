/*
 * Event data pairing a log message with a LogType.
 */
using System;



namespace inc_server
{
    public class LogEventArgs : EventArgs
    {
        public LogType LogType { get; set; }
        public string Message { get; set; }

        public LogEventArgs()
        {
            // LogType stays Info unless a caller assigns it.
            LogType = LogType.Info;
        }
    }
}
