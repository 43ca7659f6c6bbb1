/*
 * Copies a VideoPart's source files into <drive>:\PSIMBackup\<station>\VIDEO\<dest>, renaming each
 * file to a hex counter that keeps the original extension. For each copy it records the name, the
 * MD5 of the copy and the source's UTC timestamps into the given Log.Hour.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Security.Cryptography;
using replication.interfaces;
namespace replication
{
    /// <summary>
    /// Умное копирование
    /// </summary>
    public class SmartCopy : ISmartCopy {
        #region SmartCopy member
        /// <summary>
        /// копирует файл с перезаписью
        /// </summary>
        public void FileCopy(string filename, string dest_file) {
           // Overwrites any existing destination file.
           File.Copy(filename, dest_file, true);
        }
        public bool Copy( VideoPart part , string destDrive, string StationId, Log.Hour hour, IGui gui) {

            // Normalises the drive: "E" becomes "E:" and then "E:\", while "E:\" passes both
            // checks unchanged.
            if (destDrive.Length - 2 < 0 || destDrive[destDrive.Length - 2] != ':')
                destDrive = destDrive + ':';

            if (destDrive.Length - 1 < 0 || destDrive[destDrive.Length - 1] != '\\')
                destDrive = destDrive + '\\';

            string strPathOut = DrivePath.Local(string.Format(@"{0}{1}\{2}\{3}\{4}", destDrive, Constants.ARCHIVE_PATH, StationId, Constants.VIDEO_FOLDER, part.DestDirectory));
            // A failure to create the folder is swallowed, after which the first file copy fails
            // and Copy returns false.
            try {
                if (!Directory.Exists(strPathOut))
                    Directory.CreateDirectory(strPathOut);
            }
            catch( Exception ) {
            }
            
            int counter = 0;
            #region
            foreach (string srcFile in part.SrcFiles)
            {
                // Checked before each file. Files already copied stay on disk, and their entries
                // stay in hour.
                if (Sync.WanaStop > 0)
                {
                    return false;
                }
                // Names run 0, 1, … 9, A, … F, 10 in upper-case hex, so the eleventh file becomes
                // "A" plus its extension.
                string DestFile = DrivePath.Local(string.Format(@"{0}\{1:X}{2}", strPathOut, counter++, Path.GetExtension(srcFile)));
                try
                {
                    FileCopy(srcFile, DestFile);
                    // The hash is taken from the copy, while the timestamps come from the source
                    // in round-trip "o" format.
                    Log.VideoFile log_video_file = new Log.VideoFile() {
                        name = Path.GetFileName(DestFile),
                        md5 = GetMd5OfFile(DestFile),
                        creationTime = File.GetCreationTimeUtc( srcFile ).ToString( "o" ),
                        lastAccessTime = File.GetLastAccessTimeUtc( srcFile ).ToString( "o" ),
                        lastWriteTime = File.GetLastWriteTimeUtc( srcFile ).ToString( "o" )
                    };
                    hour.VideoFileCollection.Add( log_video_file );
                }
                catch (Exception )
                {
                    // Any failure ends the loop, and the remaining files are not copied.
                    return false;
                }
            }
            #endregion
            return true;
        }
        
        /// <summary>
        /// Returns 32 lower-case hex digits, or an empty string if the file can't be opened or
        /// read.
        /// </summary>
        public string GetMd5OfFile(string file) {
            StringBuilder str = new StringBuilder();
            try {
                using (var fs = new FileStream(file, FileMode.Open, FileAccess.Read)) 
                    Array.ForEach(new MD5CryptoServiceProvider().ComputeHash(fs),
                        t => str.Append(t.ToString("x2").ToLower())
                    );
            }
            catch (Exception) {}
            return str.ToString();
        }


    }
        #endregion


}
