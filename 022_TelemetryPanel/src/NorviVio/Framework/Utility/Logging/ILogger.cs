/*
 * Internal logging contract: Configure takes a config file, and each level from Debug to Fatal has
 * overloads with and without an accompanying exception.
 */
namespace NorviVio.Framework.Utility.Logging
{
    internal interface ILogger
    {
        void Configure(string configFile);
        void Debug(object logEntry);
        void Debug(System.Exception t, object logEntry);
        void Info(object logEntry);
        void Info(System.Exception t, object logEntry);
        void Warn(object logEntry);
        void Warn(System.Exception t, object logEntry);
        void Error(object logEntry);
        void Error(System.Exception t, object logEntry);
        void Fatal(object logEntry);
        void Fatal(System.Exception t, object logEntry);
    }
}
