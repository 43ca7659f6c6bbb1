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
        private readonly ILogger _basic;

        public Logger(string prefix, ILogger basic)
        {
            _prefix = prefix ?? string.Empty;
            _basic = basic;
        }

        public void Debug(string message)
        {
            _basic.Debug(_prefix + message);
        }

        public void Error(string message)
        {
            _basic.Error(_prefix + message);
        }

        public void Error(Exception ex, string message)
        {
            _basic.Error(ex, _prefix + message);
        }
    }
}
