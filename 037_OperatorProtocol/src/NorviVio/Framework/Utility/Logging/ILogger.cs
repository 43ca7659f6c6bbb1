/*
 * Declares a logging contract with five severity levels, each taking either a plain entry or an
 * exception plus an entry, and a configuration-file setup method.
 */
using System;

namespace NorviVio.Framework.Utility.Logging
{
    interface ILogger
    {
        void Configure(string configFile);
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
