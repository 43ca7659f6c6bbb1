using System;

namespace Basic
{
    /// <summary>
    /// Writes to another logger with its prefix in front of each message; a Logger can itself be the
    /// sink of another one, so the prefixes add up ("[Client][1][ip:port] text").
    /// </summary>
    public class Logger : ILogger
    {
        private readonly string _prefix;
        private readonly ILogger _sink;

        public Logger(string prefix, ILogger sink)
        {
            _prefix = prefix ?? string.Empty;
            _sink = sink;
        }

        public void Debug(string message)
        {
            _sink.Debug(_prefix + message);
        }

        public void Error(string message)
        {
            _sink.Error(_prefix + message);
        }

        public void Error(Exception ex, string message)
        {
            _sink.Error(ex, _prefix + message);
        }
    }
}
