/*
 * Finds video archive folders on the machine's drives and answers queries about them: which hour
 * folders exist, and which files of a camera belong to a given hour. FindIntellectVideoArch must
 * run first, because FindArchParts and the parameterless GiveAllTimes read the list it fills.
 * Folder names and time parsing come from the injected IVideoHardcode. FindArchParts collects one
 * hour's folder from each archive, and normalize turns them into a VideoPart whose files are
 * ordered by creation time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using replication.interfaces;
using System.IO;

namespace replication
{
    public class IntellectVideoFinder : IIntellectVideoFinder
    {
        // Ищет video_archive и делает вектор путей

        private readonly List<DirectoryInfo> _videoArchive = new List<DirectoryInfo>();
        /// <summary>
        /// Drives are matched by root name, so A:\ and B:\ are skipped whatever their type.
        /// </summary>
        private readonly string[] FLOPPIES = { "A:\\", "B:\\" };
        private readonly IVideoHardcode m_hardcode;

        public IntellectVideoFinder(IVideoHardcode in_hc)
        {
            m_hardcode = in_hc;
        }

        public int FindIntellectVideoArch()
        {
            _videoArchive.Clear();
            DriveInfo[] drives = DriveInfo.GetDrives();
            var query = drives
                .Where(t => !FLOPPIES.Contains(t.Name) && t.DriveType != DriveType.CDRom && t.IsReady);

            foreach (var d in query)
            {
                string full_name = m_hardcode.GetVideoFolderFullPath(d.Name);
                // An error from one drive is swallowed so the scan goes on with the remaining
                // drives.
                try
                {
                    DirectoryInfo videoFolder = new DirectoryInfo(full_name);
                    if (m_hardcode.IsIntellectVideoArchive(videoFolder))
                        _videoArchive.Add(videoFolder);
                }
                catch (Exception) { }
            }
            return _videoArchive.Count;
        }

        /// <summary>
        /// Numbers below 100 become two decimal digits; larger ones become hex of id+60. So "5"
        /// gives "_05" and "120" gives 180, which is "_B4". Input that does not parse gives "_".
        /// VideoHardcode.RebuildIndex reverses this encoding.
        /// </summary>
        public string GetCamExtById(string camera)
        {
            string cam = string.Empty;
            try
            {
                int iCam = Convert.ToInt32(camera);
                if (iCam < 100)
                    cam = string.Format("{0:D2}",iCam);
                else
                    cam = string.Format("{0:X2}", iCam + 60);
            }
            catch (Exception) { }
            return "_" + cam;
        }

        private VideoPart normalize(List<DirectoryInfo> dir_lst, string camera)
        {
            if (dir_lst.Count == 0)
                return null;

            VideoPart vp = new VideoPart()
            {
                SrcDirectory = dir_lst.Select(t => t.FullName).ToArray()
            };

            List<Tuple<DateTime, string>> buff = new List<Tuple<DateTime, string>>();

            foreach (DirectoryInfo d in dir_lst)
            {
                // The extension includes the underscore, so camera 5 gives the pattern "*._05".
                string[] lst = Directory.GetFiles(d.FullName, "*."+GetCamExtById(camera));
                foreach (string p in lst)
                {
                    FileInfo fi = new FileInfo(p);
                    buff.Add(new Tuple<DateTime, string>(fi.CreationTime, p));
                }
            }
            // Files from all archives are merged into one list, earliest creation time first.
            vp.SrcFiles = buff.OrderBy(t => t.Item1).Select(o => o.Item2).ToArray();
            if (vp.SrcDirectory.Length > 0)
            {
                vp.DestDirectory = vp.SrcDirectory[0];
                // Removes the "<drive root>VIDEO\" prefix from the first folder, so
                // "D:\VIDEO\<hour folder>" becomes just "<hour folder>".
                vp.DestDirectory = vp.DestDirectory.Replace(Path.GetPathRoot(vp.DestDirectory) + "VIDEO" + Path.DirectorySeparatorChar, "");
            }
            return vp;
        }

        public VideoPart FindArchParts(DateTime time, string camera)
        {
            List<DirectoryInfo> buff = new List<DirectoryInfo>();
            foreach (DirectoryInfo root_path in _videoArchive)
            {
                string name = m_hardcode.BuildQueredDirName(time, root_path.FullName);
                DirectoryInfo part = new DirectoryInfo(name);
                if (part.Exists)
                    buff.Add(part);
            }
            return normalize(buff, camera);
        }

        /// <summary>
        /// Truncates both ends to the whole hour and lists every hour in between, inclusive. For
        /// example, 10:40 to 12:05 gives 10:00, 11:00 and 12:00. If start is after stop, the result
        /// is an empty array.
        /// </summary>
        public DateTime[] GiveAllTimes(DateTime startTime, DateTime stopTime)
        {
            List<DateTime> lst = new List<DateTime>();
            if (startTime <= stopTime)
            {
                startTime = new DateTime(startTime.Year, startTime.Month, startTime.Day, startTime.Hour, 0, 0);
                stopTime = new DateTime(stopTime.Year, stopTime.Month, stopTime.Day, stopTime.Hour, 0, 0);
                for (; startTime <= stopTime; startTime = startTime.AddHours(1))
                    lst.Add(startTime);
            }
            return lst.ToArray();
        }

        /// <summary>
        /// return all times from all archives
        /// </summary>
        /// <returns>all times from all archives</returns>
        public DateTime[] GiveAllTimes()
        {
            // Returns null, not an empty array, when the last scan found no archive.
            if (_videoArchive.Count == 0)
                return null;
            // The sorted dictionary works as an ordered set. Hours present in several archives
            // appear once, in ascending order. Folders whose names do not parse, such as INDEX,
            // are skipped through the caught exception.
            SortedDictionary<DateTime, int> result = new SortedDictionary<DateTime, int>();
            foreach (DirectoryInfo archive in _videoArchive)
            {
                foreach (DirectoryInfo hourFolder in archive.GetDirectories())
                    try
                    {
                        DateTime time = m_hardcode.GetTimeByName(hourFolder.Name);
                        if (!result.ContainsKey(time))
                            result.Add(time, 0);
                    }
                    catch (Exception) { }
            }
            return result.Select(t => t.Key).ToArray();
        }

    }
}
