namespace Intellect.Log
{
    using log4net;

    /// <summary>
    /// The program's log (log4net, under the logger's name).
    /// </summary>
    public class Logger
    {
        readonly ILog _log;

        public Logger(string name)
        {
            _log = LogManager.GetLogger(name);
        }

        public void Debug(string message) => _log.Debug(message);

        public void Error(string message) => _log.Error(message);
    }
}
