/*
 * Carries a log entry's type and message with an event.
 */
using System;

namespace video_ngp
{
    public class LogEventArgs : EventArgs
    {
        public LogType LogType { set; get; }
        public string Message { set; get; }

        public LogEventArgs()
        {
            // Info is the default, and callers may overwrite it after construction.
            LogType = LogType.Info;
        }

    }
}
