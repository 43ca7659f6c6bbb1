using System;

namespace Basic
{
    /// <summary>
    /// The sink a Logger writes to.
    /// </summary>
    public interface ILogger
    {
        void Debug(string message);
        void Error(string message);
        void Error(Exception ex, string message);
    }
}
