/*
 * Maps a logical drive name such as "C:" to the Plug and Play device ID of the physical disk that
 * holds it, using WMI association classes. GetUniqInfo chains three lookups: logical disk to
 * partition, partition to disk drive, then the disk drive's DeviceID to its PNPDeviceID in
 * Win32_DiskDrive. Each step returns an empty string when nothing matches. An empty input makes
 * the next step return empty at once, so a broken chain ends in an empty result.
 */
using System;
using replication.interfaces;
using System.Management;

namespace replication
{
    public class HddWorker : replication.interfaces.IHddWorker
    {
        const string WIN32_LOGICALDISKTOPARTITION = "Win32_LogicalDiskToPartition";
        const string WIN32_DISKDRIVETODISKPARTITION = "Win32_DiskDriveToDiskPartition";
        public string GetUniqInfo(string driveName)
        {
            string ident = GetIdentifier(WIN32_LOGICALDISKTOPARTITION, driveName);
            ident = GetIdentifier(WIN32_DISKDRIVETODISKPARTITION, ident);
            return GetDriveId(ident);
        }
        /// <summary>
        /// Scans every instance of the association class and returns the key value of Antecedent
        /// (the text after its first '=') for the first instance whose upper-cased Dependent
        /// contains the upper-cased identifier. The match is a substring search, not an equality
        /// test.
        /// </summary>
        public string GetIdentifier(string m_class, string identifier)
        {
            if (m_class != WIN32_LOGICALDISKTOPARTITION
            && m_class !=WIN32_DISKDRIVETODISKPARTITION)
                throw new ArgumentException("unsupported type", m_class);
            if (identifier.Length == 0)
                return string.Empty;
            identifier = identifier.ToUpper();
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM " + m_class);
            foreach (ManagementObject mo in searcher.Get())
            {
                PropertyDataCollection propCol = mo.Properties;
                string leftClass = string.Empty;
                string rightClass = string.Empty;
                PropertyData left = propCol["Antecedent"];
                if (leftClass.Length == 0
                    && left != null)
                    leftClass = left.Value.ToString();
                PropertyData right = propCol["Dependent"];
                if (rightClass.Length == 0
                    && right != null)
                    rightClass = right.Value.ToString();
                rightClass = rightClass.ToUpper();
                // The search starts at the first '=' in Dependent, so only the key part is matched
                // and not the class path before it.
                if (rightClass.IndexOf(identifier,rightClass.IndexOf("=")) != -1)
                {
                    // The value keeps its quotes and escaping, for example "Disk #0, Partition #0"
                    // in quotes. The next call upper-cases it to DISK #0 and matches it the same
                    // way.
                    leftClass = leftClass.Substring(leftClass.IndexOf('=') + 1);
                    return leftClass;
                }
            }
            return string.Empty;
        }
        public string GetDriveId(string identifier)
        {
            if (identifier.Length == 0)
                return string.Empty;
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM " + "Win32_DiskDrive");
            foreach (ManagementObject mo in searcher.Get())
            {
                PropertyDataCollection propCol = mo.Properties;
                string leftClass = string.Empty;
                string rightClass = string.Empty;
                // Stops reading properties as soon as both DeviceID and PNPDeviceID are found.
                foreach (PropertyData prop in propCol)
                {
                    if (leftClass.Length == 0
                    && prop.Name == "DeviceID")
                        leftClass = prop.Value.ToString();
                    if (rightClass.Length == 0
                        && prop.Name == "PNPDeviceID")
                        rightClass = prop.Value.ToString();
                    if (leftClass.Length > 0 && rightClass.Length > 0)
                        break;
                }
                // Trimming quotes, backslashes and dots from both ends turns a DeviceID such as
                // \\.\PHYSICALDRIVE0, and its quoted, escaped form taken from the association,
                // into PHYSICALDRIVE0. The two forms can then be compared for equality.
                var trimChars = new char[] { '"', '\\', '.' };
                identifier = identifier.Trim(trimChars);
                leftClass = leftClass.Trim(trimChars);
                if (leftClass == identifier)
                    return rightClass;
            }
            return string.Empty;
        }
    }
}
