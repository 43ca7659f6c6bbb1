using System;

namespace NorviVio.Framework.Utility.Logging
{
    /// <summary>
    /// Logging operations.
    /// </summary>
    internal interface ILogger
    {
        /// <summary>
        /// Sets up logging per the specified config file
        /// </summary>
        /// <param name="configFile">string, name of the config file.</param>
        void Configure(string configFile);

        /// <summary>
        /// Each level has an overload taking the exception that caused the entry alongside the
        /// entry itself.
        /// </summary>
        void Debug(object logEntry);

        void Debug(Exception t, object logEntry);

        void Info(object logEntry);

        void Info(Exception t, object logEntry);

        void Warn(object logEntry);

        void Warn(Exception t, object logEntry);

        void Error(object logEntry);

        void Error(Exception t, object logEntry);

        void Fatal(object logEntry);

        void Fatal(Exception t, object logEntry);
    }
}
