/*
 * Estimates how much space files and folders take on a drive once they are rounded up to whole
 * clusters. The cluster size comes from the Win32 GetDiskFreeSpace call. Every size method returns
 * -1 when given a cluster size of zero or less, and skips entries that don't exist. The string and
 * single-item overloads wrap their arguments into FileInfo or DirectoryInfo arrays and pass them
 * on to the array versions.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
namespace replication
{
    public class SpaceCalculator
    {
        
        [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Auto)]
            static extern bool GetDiskFreeSpace(string lpRootPathName,
        out uint lpSectorsPerCluster, out uint lpBytesPerSector,
        out uint lpNumberOfFreeClusters, out uint lpTotalNumberOfClusters);
        [DllImport("kernel32.dll")]
        private static extern uint GetLastError();

        /// <summary>
        /// Takes a bare drive letter, e.g. "E", and queries "E:". The cluster size is bytes per
        /// sector times sectors per cluster, e.g. 512 × 8 = 4096.
        /// </summary>
        public static long GetClasterSize(string driveName)
        {

            uint lpSectorsPerCluster, lpBytesPerSector, lpNumberOfFreeClusters, lpTotalNumberOfClusters;
            GetDiskFreeSpace(DrivePath.Local(driveName + ":"), out lpSectorsPerCluster, out lpBytesPerSector, out lpNumberOfFreeClusters, out lpTotalNumberOfClusters);
            GetLastError();

            long luster_size = lpBytesPerSector * lpSectorsPerCluster;
            return luster_size;
        }
       

        public static long CalculateFileSizeOnDisk(FileInfo[] files, long clasterSize)
        {
            if (clasterSize <= 0)
                return -1;
            long FileSizeOnDisk = 0;
            foreach (FileInfo item in files)
            {
                if (!item.Exists)
                    continue;
                // With a cluster of 4096: a 5000-byte file gives (1+1)×4096 = 8192, an exactly
                // 4096-byte file also gives 8192, and an empty file gives 4096.
                FileSizeOnDisk += (item.Length / (clasterSize) + 1) * clasterSize;//file size on disk
            }
            return FileSizeOnDisk;
        }
        public static long CalculateFileSizeOnDisk(string[] files, long clasterSize)
        {
            if (clasterSize <= 0)
                return -1;

            //получим инфу по файлам
            FileInfo[] fi = new FileInfo[files.Length];
            // Missing paths become FileInfo objects that fail the Exists test and are skipped.
            for (int i = 0; i < files.Length; i++)
                fi[i] = new FileInfo(files[i]);

            return CalculateFileSizeOnDisk(fi, clasterSize);
            
        }
       
        public static long CalculateFileSizeOnDisk(string file, long clasterSize)
        {
            return CalculateFileSizeOnDisk(new string[] { file }, clasterSize);
        }
        public static long CalculateFileSizeOnDisk(FileInfo file, long clasterSize)
        {
            return CalculateFileSizeOnDisk(new FileInfo[] { file }, clasterSize);
        }
        //directory
       
        public static long CalculateDirSizeOnDisk(DirectoryInfo[] Directorys, long clasterSize)
        {
            if (clasterSize <=0)
                return -1;
            // Each existing folder counts one cluster for itself, plus its subfolders recursively
            // and its files. e.g. with 4096, a folder holding one 100-byte file and one empty
            // subfolder gives 4096 + 4096 + 4096 = 12288.
            long DirSizeOnDisk = 0;
            foreach (var item in Directorys)
            {
                if (!item.Exists)
                    continue;
                DirSizeOnDisk += clasterSize;//for self

                //подкаталоги
                DirSizeOnDisk += CalculateDirSizeOnDisk(item.GetDirectories(), clasterSize);
                //файлы текущего кат
                DirSizeOnDisk += CalculateFileSizeOnDisk(item.GetFiles(), clasterSize);
            }
            return DirSizeOnDisk;
        }
        public static long CalculateDirSizeOnDisk(DirectoryInfo directory, long clasterSize)
        {
           return  CalculateDirSizeOnDisk(new DirectoryInfo[] { directory }, clasterSize);
        }
        public static long CalculateDirSizeOnDisk(string[] Directorys, long clasterSize)
        {
            if (clasterSize <= 0)
                return -1;
            // Missing paths become DirectoryInfo objects that fail the Exists test and add
            // nothing.
            DirectoryInfo[] di = new DirectoryInfo[Directorys.Length];
            for (int i = 0; i < Directorys.Length; i++)
                di[i] = new DirectoryInfo(Directorys[i]);
            return CalculateDirSizeOnDisk(di, clasterSize);
        }
        public static long CalculateDirSizeOnDisk(string directory, long clasterSize)
        {
            return CalculateDirSizeOnDisk(new string[] { directory }, clasterSize);
        }
        public static long CalculateVideoPairs(VideoPart part, long clasterSize)
        {
            if (clasterSize <= 0)
                return -1;

            long totalSize = 0;
            // Sums the on-disk size of each source file in the part; a null SrcFiles array makes
            // Array.ForEach throw ArgumentNullException.
            Array.ForEach<string>(part.SrcFiles, t => totalSize += CalculateFileSizeOnDisk(t, clasterSize));            
            return totalSize;
        }
        
       
    }
}
