/*
 * Reads a drive's binary navigation index (VIDEO\index\fastIndex.index plus per-hour .idx files)
 * into structures and checks it against the files on disk. GetHours drives the work: it walks the
 * fast index's hour entries, builds each hour's .idx path and hour folder from the hour count, and
 * parses each .idx through DirEntryInfos, which maps raw bytes onto packed structs via
 * BufferToStruct. Each directory entry is then matched to a file on disk, and errors are flagged
 * on the entry and on its hour. Files found on disk that no entry claims can afterwards be moved
 * under VIDEO\LOST, and emptied folders are then removed.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;

namespace IndexUtil
{
    public class IndexUtil
    {
        /// <summary>
        /// Kind is Unspecified, so the ToLocalTime calls below treat times built from it as UTC
        /// before shifting them to local time.
        /// </summary>
        public static DateTime UNIX_EPOCH = new DateTime(1970, 1, 1);

        /// <summary>
        /// Tag stored in the first four bytes of a .idx file; DirEntryInfos throws for any other
        /// value.
        /// </summary>
        public enum EIndexVersion
        {
            INDEX_VERSION_UNKNOWN = 0x0,
            INDEX_VERSION_1 = 0xAAFF,
            INDEX_VERSION_2 = 0xAB00,
            INDEX_VERSION_3 = 0xAB01,
        };

        /// <summary>
        /// Bytes of a DirEntry read per record: 13 covers the two times, the file number and the
        /// volume; 21 adds both millisecond fields and is the full packed DirEntry.
        /// </summary>
        public enum EDirEntrySize
        {
            SIZE_DIR_ENTRY_UNKNOWN = 0x0,
            SIZE_DIR_ENTRY_1 = 0xD,
            SIZE_DIR_ENTRY_2 = 0x15,
        };

        /// <summary>
        /// Converts a count of hours since 1970 UTC to local time; for example, 24 is one day after
        /// the epoch, shown in the local zone.
        /// </summary>
        public static DateTime ToDateTime(UInt32 hour)
        {
            return UNIX_EPOCH.AddHours(hour).ToLocalTime();
        }

        /// <summary>
        /// Versions 2 and 3 share the longer record.
        /// </summary>
        static EDirEntrySize GetSize(EIndexVersion version)
        {
            return version == EIndexVersion.INDEX_VERSION_1 ? EDirEntrySize.SIZE_DIR_ENTRY_1 :
                version == EIndexVersion.INDEX_VERSION_2 || version == EIndexVersion.INDEX_VERSION_3 ? EDirEntrySize.SIZE_DIR_ENTRY_2 :
                EDirEntrySize.SIZE_DIR_ENTRY_UNKNOWN;
        }

        /// <summary>
        /// With drive "D:\" this yields "D:\VIDEO\"; the trailing separator lets callers append
        /// names by concatenation and lets moveJunkFilesToLost strip it as a prefix.
        /// </summary>
        public static string VideoFolderFormat(string drive)
        {
            return Path.Combine(drive, "VIDEO") + Path.DirectorySeparatorChar;
        }

        public static string LostFolderFormat(string drive)
        {
            return VideoFolderFormat(drive) + "LOST" + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// Pins the array so its address stays fixed while Marshal copies the size of T out of it;
        /// the buffer must hold at least that many bytes.
        /// </summary>
        public static T BufferToStruct<T>(byte[] buffer)
        {
            GCHandle handle = GCHandle.Alloc(buffer, GCHandleType.Pinned);

            // Marshal the unmanaged memory to the structure type.
            T ret = (T)Marshal.PtrToStructure(handle.AddrOfPinnedObject(), typeof(T));

            // Set the handle free so GC knows it can do its job.
            handle.Free();
            return ret;
        }

        /// <summary>
        /// Parses one .idx file: a UInt32 version, then records that each hold GetSize(version)
        /// DirEntry bytes followed by a channel, which is 4 bytes for version 3 and 2 bytes
        /// otherwise. Records are therefore 15, 23 or 25 bytes for versions 1, 2 and 3. Reading
        /// stops when Read returns 0 at the end of the data.
        /// </summary>
        public static DirEntryInfo[] DirEntryInfos(string fileName)
        {
            List<DirEntryInfo> infos = new List<DirEntryInfo>();
            using (var mem = new MemoryStream(File.ReadAllBytes(fileName)))
            using (var reader = new BinaryReader(mem))
            {
                UInt32 int_version = reader.ReadUInt32();
                EIndexVersion version = (EIndexVersion)int_version;
                if (version == EIndexVersion.INDEX_VERSION_1 || version == EIndexVersion.INDEX_VERSION_2 || version == EIndexVersion.INDEX_VERSION_3)
                {
                    // The record is read into a buffer of the full DirEntry size, which BufferToStruct
                    // copies from; a version 1 record leaves the millisecond fields zero.
                    var dirEntryBuffer = new byte[Marshal.SizeOf(typeof(DirEntry))];
                    while (reader.Read(dirEntryBuffer, 0, (int)GetSize(version)) > 0)
                    {
                        var info = new DirEntryInfo();
                        info.m_dirEntry = BufferToStruct<DirEntry>(dirEntryBuffer);
                        info.m_chan = version == EIndexVersion.INDEX_VERSION_3 ? reader.ReadUInt32() : reader.ReadUInt16();
                        infos.Add(info);
                    }
                }
                else
                    throw new Exception("Unknown version " + int_version);
            }
            return infos.ToArray();
        }

        /// <summary>
        /// Packed 106-byte header at the start of fastIndex.index: 10 magic bytes, two 64-bit
        /// fields and 80 reserved bytes; GetHours reads exactly this many bytes before the hour
        /// entries.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public unsafe struct FastIndexHeader
        {
            public fixed byte MAGIC[10];
            public ulong version;
            public ulong timestamp;
            public fixed ulong reserved[(64 + 16) / 8];
        };

        /// <summary>
        /// Packed 9-byte record repeated after the header in fastIndex.index, one per channel and
        /// hour.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct HourEntry
        {
            public byte m_flags;     // (bit0==1) offset field is valid
            public uint m_chan;
            public uint m_hour;      // time.totalhours
        };

        /// <summary>
        /// Result of GetHours for one hour entry: the entry, its directory entries for the same
        /// channel, and the error state found while checking them.
        /// </summary>
        public class HourEntryInfo
        {
            public string m_drive;
            public HourEntry m_hourEntry;
            /// <summary>
            /// Starts empty so that HasErrors can be evaluated even when parsing fails.
            /// </summary>
            public DirEntryInfo[] dirEntryInfos = new DirEntryInfo[] { };
            public bool DirEntryInfosHasError;
            public Exception Exception;

            public override string ToString()
            {
                return ToDateTime(m_hourEntry.m_hour).ToString();
            }

            [JsonIgnore]
            public bool HasErrors
            {
                get
                {
                    // An hour with no directory entries for its channel also counts as faulty.
                    return Exception != null || DirEntryInfosHasError || !dirEntryInfos.Any();
                }
            }

            public string ErrorMessage
            {
                get
                {
                    if (Exception != null)
                        return Exception.Message;
                    return string.Empty;
                }
            }

            [JsonIgnore]
            public string FileName
            {
                get
                {
                    string root = VideoFolderFormat(m_drive);
                    string index = "index" + Path.DirectorySeparatorChar;
                    // The name is the local hour as day, month, two-digit year and hour, giving
                    // VIDEO\index\ddMMyyHH.idx; several channels' hour entries can resolve to the
                    // same file.
                    string filename = UNIX_EPOCH.AddHours(m_hourEntry.m_hour).ToLocalTime().ToString("ddMMyyHH") + ".idx";
                    return root + index + filename;
                }
            }
            [JsonIgnore]
            public string HourFolder
            {
                get
                {
                    string root = VideoFolderFormat(m_drive);
                    // Same local hour as FileName, but in the "dd-MM-yy HH" folder form that
                    // DirEntryInfo.FileName also uses under VIDEO.
                    string folderName = UNIX_EPOCH.AddHours(m_hourEntry.m_hour).ToLocalTime().ToString("dd-MM-yy HH");
                    return root + folderName;
                }
            }
        }

        /// <summary>
        /// Packed 21-byte record in a .idx file; m_time1 and m_time2 are seconds since 1970 UTC,
        /// refined by the millisecond fields.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DirEntry
        {
            public uint m_time1;
            public uint m_time2;
            public uint m_dwFile; // File in channel
            public byte m_volume; // Volume for the file
            public uint m_milliseconds1; // milliseconds partition of StartTime
            public uint m_milliseconds2; // milliseconds partition of FinishTime

            [JsonIgnore]
            public DateTime StartTime
            {
                get
                {
                    // Multiplying by 1000ul widens the value to 64 bits so large second counts
                    // don't overflow uint; for example, m_time1 = 10 and m_milliseconds1 = 250
                    // give 10250 ms after the epoch.
                    return UNIX_EPOCH.AddMilliseconds((m_time1 * 1000ul) + m_milliseconds1).ToLocalTime();
                }
            }

            [JsonIgnore]
            public DateTime FinishTime
            {
                get
                {
                    return UNIX_EPOCH.AddMilliseconds((m_time2 * 1000ul) + m_milliseconds2).ToLocalTime();
                }
            }
        }

        public class DirEntryInfo
        {
            public DirEntry m_dirEntry;
            public uint m_chan; // Channel number

            public bool FileNotFound;
            public bool LogicError;

            [JsonIgnore]
            public bool HasErrors
            {
                get
                {
                    return FileNotFound || LogicError;
                }
            }

            [JsonIgnore]
            public string ErrorMessage
            {
                get
                {
                    if (FileNotFound)
                        return "File not found!";
                    else if (LogicError)
                        return "Suspicious times";
                    return null;
                }
            }
            public string FileName(string rootPath)
            {
                // Channels below 100 become two decimal digits (5 gives "05"); larger ones are
                // offset by 60 and written in hex (100 gives 160, which is "A0"). The file number
                // is also hex, so file 31 on channel 5 gives VIDEO\dd-MM-yy HH\1F._05 in the hour
                // folder of StartTime.
                string chan = m_chan < 100 ? String.Format("{0:00}", m_chan) : String.Format("{0:X0}", m_chan + 60);
                string dwFile = String.Format("{0:X0}", m_dirEntry.m_dwFile);
                return VideoFolderFormat(rootPath) + m_dirEntry.StartTime.ToString("dd-MM-yy HH") + Path.DirectorySeparatorChar + dwFile + "._" + chan;
            }
        }

        /// <summary>
        /// Parsed fast index: its header, the total bytes of the fast index plus each distinct .idx
        /// file read, and the hour entries grouped by channel.
        /// </summary>
        public class Index
        {
            public FastIndexHeader Header;
            public ulong IndexSize;

            public Dictionary<uint, List<HourEntryInfo>> HourEntryInfos;
        }

        /// <summary>
        /// Throws if fastIndex.index can't be read, while failures for a single hour are stored on
        /// its HourEntryInfo instead. Cancellation is checked once per hour entry and throws
        /// OperationCanceledException before any junk files are moved.
        /// </summary>
        public static Index GetHours(string drive, CancellationToken token, bool moveJunkFiles)
        {
            Index index = new Index();

            string rootNavigationPath = Path.Combine(drive, "VIDEO", "index");

            // Set of files read from the hour folders on the drive.
            // If a directory entry from index is not on this set nor on the drive -  we don't have the file.
            // If we have the file but it was not read from index, it's junk and is moved to the lost folder.

            Dictionary<string, ulong> dictIndexesSize = new Dictionary<string, ulong>();
            // Caches each parsed .idx by path, since each channel's hour entry for that hour
            // points to the same file.
            Dictionary<string, DirEntryInfo[]> dictIndexFilesDirEntries = new Dictionary<string, DirEntryInfo[]>();
            Dictionary<uint, List<HourEntryInfo>> channelHourInfos = new Dictionary<uint, List<HourEntryInfo>>();
            // A value of true means the file was seen in an hour folder and no directory entry has
            // claimed it yet; false means an entry matched it. Keys compare case-insensitively,
            // like Windows paths.
            Dictionary<string, bool> dictAllFilesOnDrive = new Dictionary<string, bool>(StringComparer.OrdinalIgnoreCase);

            using (var fs = new MemoryStream(File.ReadAllBytes(Path.Combine(rootNavigationPath, "fastIndex.index"))))
            {
                var indexHeaderBuffer = new byte[Marshal.SizeOf(typeof(FastIndexHeader))];
                fs.Read(indexHeaderBuffer, 0, indexHeaderBuffer.Count());
                index.Header = BufferToStruct<FastIndexHeader>(indexHeaderBuffer);

                var hourEntryBuffer = new byte[Marshal.SizeOf(typeof(HourEntry))];
                while (fs.Read(hourEntryBuffer, 0, hourEntryBuffer.Count()) > 0)
                {
                    var info = new HourEntryInfo()
                    {
                        m_drive = drive,
                        m_hourEntry = BufferToStruct<HourEntry>(hourEntryBuffer)
                    };

                    List<HourEntryInfo> hourEntryInfos;
                    if (!channelHourInfos.TryGetValue(info.m_hourEntry.m_chan, out hourEntryInfos))
                    {
                        hourEntryInfos = new List<HourEntryInfo>();
                        channelHourInfos[info.m_hourEntry.m_chan] = hourEntryInfos;
                    }

                    string idxFilePath = info.FileName;

                    // A missing .idx also makes DirEntryInfos throw FileNotFoundException inside
                    // the try below, and that exception then replaces this one.
                    if (!File.Exists(idxFilePath))
                        info.Exception = new Exception("File not found.");
                    else if (!Directory.Exists(info.HourFolder))
                        info.Exception = new Exception("Hour folder " + info.HourFolder + " not found.");

                    if (token.IsCancellationRequested)
                        throw new OperationCanceledException();
                    // The cached entries are filtered to this channel, each file under the hour
                    // folder is recorded as unclaimed unless it is already present, and each entry
                    // then claims its file. Skipping keys that are already present keeps a false
                    // mark set during an earlier channel's pass over the same folder. A missing
                    // hour folder makes Directory.GetFiles throw; the filtered entries are already
                    // kept by then, and the exception is stored.
                    try
                    {
                        DirEntryInfo[] entriesInfosFromIndex;

                        if (!dictIndexFilesDirEntries.TryGetValue(idxFilePath, out entriesInfosFromIndex))
                        {
                            entriesInfosFromIndex = DirEntryInfos(idxFilePath);
                            dictIndexFilesDirEntries[idxFilePath] = entriesInfosFromIndex;
                            // The size is recorded once per distinct file, so IndexSize counts
                            // shared files only once.
                            dictIndexesSize[idxFilePath] = (ulong)new FileInfo(idxFilePath).Length;
                        }

                        // select from cached dir entry infos only current channel entries
                        info.dirEntryInfos = entriesInfosFromIndex.Where(o => o.m_chan == info.m_hourEntry.m_chan).ToArray();

                        // get all path from hour folder
                        foreach (var p in new HashSet<string>(Directory.GetFiles(info.HourFolder ?? "", "*.*", SearchOption.AllDirectories), StringComparer.OrdinalIgnoreCase))
                            if (!dictAllFilesOnDrive.ContainsKey(p))
                                dictAllFilesOnDrive[p] = true;

                        // check dir entries from index
                        foreach (var dirEntryInfo in info.dirEntryInfos)
                        {
                            string dirEntryInfoFileFullName = dirEntryInfo.FileName(drive);
                            // The File.Exists fallback covers entry files that were not collected
                            // from the scanned hour folders.
                            if (dictAllFilesOnDrive.ContainsKey(dirEntryInfoFileFullName) || File.Exists(dirEntryInfoFileFullName))
                            {
                                dictAllFilesOnDrive[dirEntryInfoFileFullName] = false;
                                dirEntryInfo.FileNotFound = false;
                            }
                            else
                                dirEntryInfo.FileNotFound = true;

                            // An entry whose start lies after its finish is flagged, and either
                            // flag marks the whole hour as having errors.
                            dirEntryInfo.LogicError = dirEntryInfo.m_dirEntry.StartTime > dirEntryInfo.m_dirEntry.FinishTime;
                            if (dirEntryInfo.HasErrors)
                                info.DirEntryInfosHasError = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        info.Exception = ex;
                    }

                    hourEntryInfos.Add(info);
                }

                // LINQ has no Sum over ulong, so the sizes are summed as decimal and cast back.
                index.IndexSize = (ulong)fs.Length + (ulong)dictIndexesSize.Values.Sum(o => (decimal)o);
            }

            if (moveJunkFiles)
            {
                // Only files still marked true, meaning seen on disk but claimed by no entry, are
                // moved.
                moveJunkFilesToLost(dictAllFilesOnDrive.Where(kv => kv.Value).Select(kv => kv.Key).ToArray(), drive);
                // delete remaining empty directory
                foreach (var ch in channelHourInfos)
                    foreach (var hi in ch.Value)
                        if (Directory.Exists(hi.HourFolder))
                            deleteEmptyDirectories(hi.HourFolder);
            }

            index.HourEntryInfos = channelHourInfos;
            return index;
        }

        /// <summary>
        /// Keeps each file's path relative to VIDEO under LOST, so VIDEO\x\y.z goes to
        /// VIDEO\LOST\x\y.z, with folders created as needed. An existing file at the destination is
        /// deleted first because File.Move won't overwrite it.
        /// </summary>
        private static void moveJunkFilesToLost(string[] filesPath, string drive)
        {
            foreach (var file in filesPath)
            {
                var relativePath = file.Substring(VideoFolderFormat(drive).Length).TrimStart(Path.DirectorySeparatorChar);
                string destFile = Path.Combine(LostFolderFormat(drive), relativePath);
                string destFilePath = Path.GetDirectoryName(destFile);
                if (!Directory.Exists(destFilePath))
                    Directory.CreateDirectory(destFilePath);
                if (File.Exists(destFile))
                    File.Delete(destFile);
                File.Move(file, destFile);
            }
        }

        /// <summary>
        /// Recurses into subfolders first so that, once they are removed, the parent can be found
        /// empty and removed as well; the starting folder itself is deleted if nothing remains in
        /// it.
        /// </summary>
        private static void deleteEmptyDirectories(string directoryPath)
        {
            foreach (var d in Directory.GetDirectories(directoryPath))
                deleteEmptyDirectories(d);
            if (Directory.GetFiles(directoryPath).Count() == 0 && Directory.GetDirectories(directoryPath).Count() == 0)
                Directory.Delete(directoryPath);
        }
    }
}
