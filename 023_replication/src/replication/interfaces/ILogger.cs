/*
 * Writes text and job records to a log and reports the success-log path.
 */
namespace replication.interfaces
{
    public interface ILogger
    {
        void JobLog(global::Log.Job jb);
        void Log(string str);
        string GetSucsessLogPath();
    }
}
