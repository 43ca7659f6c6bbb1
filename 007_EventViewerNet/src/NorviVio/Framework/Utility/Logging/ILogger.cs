/*
 * Logger contract with a Configure call that takes a configuration file path. It has Debug, Info,
 * Warn, Error and Fatal methods, each in a plain form and in a form that also takes an Exception.
 */
using System;
using log4net;
using log4net.Core;
using log4net.Repository.Hierarchy;
using log4net.Layout;
using log4net.Appender;

namespace NorviVio.Framework.Utility.Logging
{
    public interface ILogger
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
