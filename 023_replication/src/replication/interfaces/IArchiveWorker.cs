/*
 * Archives one job entity and returns a string result.
 */
using Log;


namespace replication.interfaces
{
    interface IArchiveWorker
    {
        string Arch(JobEntity jobEntity);
    }
}
