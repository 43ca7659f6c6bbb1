/*
 * Encodes the on-disk layout of the video archive. A VIDEO folder sits at a drive root, hour
 * folders are named "dd-MM-yy HH", and index files are named "ddMMyyHH.idx" under VIDEO\INDEX. The
 * class builds and parses these names and passes built paths through DrivePath.Local. RebuildIndex
 * scans one hour folder and writes a binary index with one packed record per video file.
 */
using System;
using System.Linq;
using replication.interfaces;
using System.Text.RegularExpressions;
using System.IO;
using System.Runtime.InteropServices;

namespace replication
{
    public class VideoHardcode : IVideoHardcode
    {
        /// <summary>
        /// Pack = 1 with sequential layout gives 4+4+4+1+2 = 15 bytes per record with no padding.
        /// The field order is the byte order written to the index.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        private struct VideoTime
        {
            //time chunk
            public UInt32 m_time1;
            public UInt32 m_time2;

            //video file
            public UInt32 m_file;

            //volume (camera)
            public Byte m_volume;
            public ushort chan;
        }
        /// <summary>
        /// Matches names like "dd-MM-yy HH". The year is two digits and gets 2000 added when
        /// parsed.
        /// </summary>
        private readonly Regex rx = new Regex(@"(?<day>[0-9]+)-(?<month>[0-9]+)-(?<year>[0-9]+) (?<hour>[0-9]+)");

        public bool IsIntellectVideoArchive(DirectoryInfo dir)
        {
            // VIDEO must sit directly under a drive root. Its parent is then the root, whose own
            // parent is null.
            return dir.Exists && dir.Name == "VIDEO" && dir.Parent.Parent == null;
        }

        public string BuildQueredDirName(DateTime time, string rootDir)
        {
            return DrivePath.Local(rootDir + "\\" + time.ToString("dd-MM-yy HH"));
        }

        public string BuildQueredFileName(DateTime time, string rootDir)
        {
            return DrivePath.Local(rootDir + "\\INDEX\\" + time.ToString("ddMMyyHH") + ".idx");
        }

        public string GetVideoFolderFullPath(string drive_name)
        {
            return drive_name + "VIDEO";
        }

        public DateTime GetTimeByName(string name)
        {
            Match m = rx.Match(name);
            if (m.Success)
            {
                Int32 day = Convert.ToInt32(m.Groups["day"].Value);
                Int32 mount = Convert.ToInt32(m.Groups["month"].Value);
                // A two-digit year such as "07" becomes 2007.
                Int32 year = 2000 + Convert.ToInt32(m.Groups["year"].Value);
                Int32 hour = Convert.ToInt32(m.Groups["hour"].Value);
                // A day, month or hour out of range makes the DateTime constructor throw.
                return new DateTime(year, mount, day, hour, 0, 0);
            }
            else throw new Exception("Not intellect video folder!");
        }

        public void RebuildIndex(string driveName, string hourName)
        {
            // hourName must have at least the 11 characters of "dd-MM-yy HH".
            if (driveName.Length == 0 ||
                hourName.Length < 11)
                throw new Exception("wrong drive name");
            string sourceFolder = DrivePath.Local(driveName[0] + ":\\VIDEO\\" + hourName + "\\");
            string descrFolder = DrivePath.Local(driveName[0] + ":\\VIDEO\\INDEX\\");
            if (!Directory.Exists(descrFolder))
                Directory.CreateDirectory(descrFolder);
            // Takes the digit pairs at offsets 0, 3, 6 and 9, turning "dd-MM-yy HH" into
            // "ddMMyyHH". This is the name BuildQueredFileName produces.
            descrFolder = descrFolder + hourName.Substring(0, 2) + hourName.Substring(3, 2) + hourName.Substring(6, 2) + hourName.Substring(9, 2) + ".idx";
            FileStream outStream = new FileStream(descrFolder, FileMode.Create, FileAccess.Write);
            BinaryWriter bw = new BinaryWriter(outStream);

            // A fixed four-byte header value is written before the records.
            bw.Write((uint)43775);
            DirectoryInfo hourfolder = new DirectoryInfo(sourceFolder);
            // Records are written in file-name order.
            FileInfo[] video = hourfolder.GetFiles().OrderBy(t => t.Name).ToArray();
            foreach (FileInfo p in video)
            {
                VideoTime vt;

                vt.m_volume = 0;
                vt.m_time1 = GetEpochTime(File.GetCreationTimeUtc(p.FullName));
                vt.m_time2 = GetEpochTime(File.GetLastWriteTimeUtc(p.FullName));

                string t = Path.GetExtension(p.FullName);
                // Drops the dot and the underscore, so "._05" becomes "05".
                t = t.Substring(2, t.Length - 2);
                vt.chan = 100;
                try
                {
                    // Decimal is tried first. If that fails or gives 100 or more, the text is read
                    // as hex and 60 is subtracted, reversing GetCamExtById: "B4" gives 180, which
                    // becomes 120.
                    vt.chan = Convert.ToUInt16(t, 10);
                }
                catch (Exception) { }
                if (vt.chan >= 100)
                {
                    vt.chan = Convert.ToUInt16(t, 16);
                    vt.chan = (ushort)(vt.chan - 60);
                }

                string fileName = Path.GetFileNameWithoutExtension(p.FullName);
                // The file name without its extension is read as hex. A name that is not hex
                // throws and stops the rebuild.
                vt.m_file = Convert.ToUInt32(fileName, 16);

                // Copies the struct through unmanaged memory to get exactly its 15 packed bytes.
                byte[] buffer = new byte[Marshal.SizeOf(vt)];
                IntPtr p1 = Marshal.AllocHGlobal(Marshal.SizeOf(vt));
                Marshal.StructureToPtr(vt, p1, false);
                Marshal.Copy(p1, buffer, 0, buffer.Length);
                bw.Write(buffer, 0, buffer.Length);
                Marshal.FreeHGlobal(p1);
            }
            bw.Close();
            outStream.Close();
        }

        /// <summary>
        /// Returns the whole seconds between the time and 1970-01-01. Math.Abs makes a time before
        /// 1970 give its distance from that point.
        /// </summary>
        private UInt32 GetEpochTime(DateTime dtCurTime)
        {
            // UNIX Epoch Start Ticks
            var dtEpoch = new DateTime(1970, 1, 1, 0, 0, 0, 0);

            var timSpan = dtCurTime - dtEpoch;

            var epochTime = (uint)Math.Abs(timSpan.TotalSeconds);
            return epochTime;
        }
    }
}
