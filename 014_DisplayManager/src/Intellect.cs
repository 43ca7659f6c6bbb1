using System;
using DRAREREX.Misc;

namespace DisplayManager
{
    /// <summary>
    /// Which of the two log panes of MainForm a line goes to.
    /// </summary>
    public enum Logtype
    {
        FromClient,
        FromServer
    }

    public delegate void PrintLogHandler(Logtype type, string message);

    /// <summary>
    /// The program's log: lines are handed to whoever listens to Log.OnPrintLog (the main window).
    /// </summary>
    public static class Intellect
    {
        /// <summary>
        /// The debug level in the registry (Debug\DebugLevel) is set above "0".
        /// </summary>
        public static bool IsDebug
        {
            get { return IntellectConstants.DebugModeValue != IntellectConstants.NO_DEBUG; }
        }

        public static class Log
        {
            public static event PrintLogHandler OnPrintLog;

            /// <summary>
            /// With withTime the line starts with the time of day.
            /// </summary>
            public static void Print(Logtype type, string message, bool withTime)
            {
                PrintLogHandler handler = OnPrintLog;
                if (handler != null)
                    handler(type, withTime ? DateTime.Now.ToString("HH:mm:ss.fff ") + message : message);
            }
        }
    }
}
