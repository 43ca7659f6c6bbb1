using System;
using System.IO;

namespace replication
{
    /// <summary>
    /// Where a path written for a drive letter ("E:\PSIMBackup\st\VIDEO") lies on this machine.
    /// On Windows it is the path itself. Mono on Linux has no drive letters: the root of drive E
    /// is the folder named by the environment setting REPLICATION_DRIVE_E (the drive the program
    /// runs from, whose "letter" there is the '/' that starts its path, by REPLICATION_DRIVE_ROOT),
    /// "/" when the setting is missing; and the backslashes become "/".
    /// </summary>
    public static class DrivePath
    {
        public static string Local(string path)
        {
            if (Path.DirectorySeparatorChar == '\\')
                return path;
            string root = null;
            if (path.Length >= 2 && path[1] == ':')
            {
                string drive = char.IsLetter(path[0]) ? char.ToUpperInvariant(path[0]).ToString() : "ROOT";
                root = Environment.GetEnvironmentVariable("REPLICATION_DRIVE_" + drive);
                if (string.IsNullOrEmpty(root))
                    root = "/";
                path = path.Substring(2).TrimStart('\\');
            }
            path = path.Replace('\\', Path.DirectorySeparatorChar);
            return root == null ? path : Path.Combine(root, path);
        }
    }
}
