/*
 * Copies video parts and single files to a drive, and computes the MD5 hashes of files.
 */
namespace replication.interfaces
{
    public interface ISmartCopy
    {
        string GetMd5OfFile(string filename);
        bool Copy(VideoPart part, string destDrive, string StationId, global::Log.Hour hour, IGui gui);
        void FileCopy(string filename, string dest_file);
    }
}
