/*
 * Returns identifying strings for a drive, looked up by drive name or identifier.
 */
namespace replication.interfaces
{
    public interface IHddWorker
    {
        string GetUniqInfo(string driveName);
        string GetDriveId(string identifier);
        string GetIdentifier(string m_class, string identifier);
    }
}
