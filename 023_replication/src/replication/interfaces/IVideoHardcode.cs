/*
 * Maps times to archive folder and file names, recognises archive folders, parses times back from
 * names, and rebuilds an hour folder's index after unpacking.
 */
using System;
using System.IO;

namespace replication.interfaces
{
    public interface IVideoHardcode
    {
        string BuildQueredDirName(DateTime time, string rootDir);
        string BuildQueredFileName(DateTime time, string rootDir);
        string GetVideoFolderFullPath(string drive_name);
        bool IsIntellectVideoArchive(DirectoryInfo dir);
        DateTime GetTimeByName(string name);
        void RebuildIndex(string driveName, string hourName);
    }
}
