/*
 * Declares the logging contract: configuration from a file, plus Debug, Info, Warn, Error and
 * Fatal levels, each taking an entry with or without an exception.
 */
namespace NorviVio.Framework.Utility.Logging
{
    using System;

    internal interface ILogger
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
