/*
 * Collects files under a directory tree whose names match registered masks and whose last write
 * time is no earlier than the mask's start time, then copies or deletes them. AddMask fills
 * maskarr, GetAllFiles walks the tree and appends matches to the shared m_files list, and the copy
 * and remove methods act on that list, so masks must be added before a scan. Errors go to
 * LogException on the static mainform.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace Support
{
    public class DirectoryScan : IDisposable
    {
        /// <summary>
        /// Every LogException call in this class goes through this form, so it must be set before
        /// any scan fails; MainForm's constructor assigns it.
        /// </summary>
        public static MainForm mainform;

        #region Public Methods

        /// <summary>
        /// Masks are stored lowercased, so matching ignores case; the default start time is
        /// DateTime.MinValue, which lets files of any write time through.
        /// </summary>
        public void AddMask(string mask, bool isFileExtention = false, DateTime _startDateTime = default(DateTime))
        {
            maskarr.Add(new maskType(mask, isFileExtention, _startDateTime));
        }

        public void AddMask(string[] maskArray, bool isFileExtention = false, DateTime _startDateTime = default(DateTime))
        {
            foreach (string m in maskArray)
            {
                AddMask(m, isFileExtention, _startDateTime);
            }
        }

        public void ClearMask()
        {
            maskarr.Clear();
        }

        public void Clear()
        {
            ClearFiles();
            ClearMask();
        }

        public void ClearFiles()
        {
            m_files.Clear();
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            Clear();
            GC.SuppressFinalize(this);
        }

        #endregion

        #region Private Members

        /// <summary>
        /// Masks are tried in insertion order and a file is kept on its first match; with no masks
        /// at all, a scan collects nothing.
        /// </summary>
        private List<maskType> maskarr = new List<maskType>();

        private class maskType
        {
            #region Private

            private bool isExtention;
            private String maskSubstr;
            private DateTime startDateTime;

            #endregion

            #region Constructor

            public maskType(String _mask, bool _isExtention, DateTime _startDateTime)
            {
                maskSubstr = _mask.ToLower();
                isExtention = _isExtention;
                startDateTime = _startDateTime;
            }

            #endregion

            #region Public Methods

            /// <summary>
            /// "*.*" matches any name; otherwise a plain mask matches anywhere in the name and an
            /// extension mask only at its end, and in every case the write time must not be earlier
            /// than the start time. Example: mask "log" matches "App.LOG.old" as a plain mask, but
            /// as an extension mask only names such as "app.log".
            /// </summary>
            public bool Maches(string checkingStr, DateTime _startDateTime)
            {
                return (maskSubstr == "*.*" ||
                        (!isExtention && checkingStr.ToLower().Contains(maskSubstr) ||
                         isExtention && checkingStr.ToLower().EndsWith(maskSubstr)))
                       && startDateTime <= _startDateTime;
            }

            #endregion
        };

        #endregion

        #region Public functions

        /// <summary>
        /// GetAllFiles appends without clearing, so results pile up across scans until ClearFiles
        /// or Clear runs.
        /// </summary>
        public ArrayList m_files = new ArrayList();

        public void GetAllFiles(string dirPath)
        {
            if (String.IsNullOrEmpty(dirPath))
            {
                return;
            }
            try
            {
                DirectoryInfo dInfo = new DirectoryInfo(dirPath);
                getFileNamesInDir(dInfo, ref m_files);
            }
            catch (Exception ex)
            {
                mainform.LogException(ex);
            }
        }

        private string getUniqueDstFilePath(string srcDir, string srcName, string dstDir)
        {
            // Keeps only the last segment of the source folder: source C:\Logs\App, file a.log and
            // destination D:\Out give D:\Out\App\a.log, so same-named folders from different
            // branches share one target folder.
            string newSuppDirName = Path.Combine(dstDir, Path.GetFileName(srcDir));
            if (!Directory.Exists(newSuppDirName)) Directory.CreateDirectory(newSuppDirName);
            return Path.Combine(newSuppDirName, srcName);
        }

        private void copyFileUnique(string srcDir, string srcName, string dstDir)
        {
            string sName = getUniqueDstFilePath(srcDir, srcName, dstDir);

            try
            {
                // Overwrite is on, so a later file with the same target path replaces an earlier
                // one; directory creation runs outside this try, so its errors reach the caller.
                File.Copy(Path.Combine(srcDir, srcName), sName, true);
            }
            catch (Exception ex)
            {
                mainform.LogException(ex);
            }
        }

        public void GetAllFilesAndCopy(string dirSource, string dirDest)
        {
            if (String.IsNullOrEmpty(dirSource) || String.IsNullOrEmpty(dirDest))
            {
                return;
            }
            GetAllFiles(dirSource);
            foreach (FileSystemInfo fsInfo in m_files)
            {
                copyFileUnique(Path.GetDirectoryName(fsInfo.FullName), fsInfo.Name, dirDest);
            }
        }

        public void CopyFilesByMaskFromRootDir(string dirSource, string dirDest, String maskStr)
        {
            if (String.IsNullOrEmpty(dirSource) || String.IsNullOrEmpty(dirDest))
            {
                return;
            }
            // Uses the file-system search pattern on the top folder only and ignores the
            // registered masks and start times.
            string[] files = Directory.GetFiles(dirSource, maskStr);
            foreach (string s in files)
                copyFileUnique(dirSource, Path.GetFileName(s), dirDest);
        }

        private void getFileNamesInDir(DirectoryInfo dir, ref ArrayList arr)
        {
            try
            {
                // Subdirectories are scanned first, so their files precede this folder's files; an
                // error here skips this folder, while an error in a subdirectory is caught by that
                // recursive call and its siblings still run.
                DirectoryInfo[] subDirList = dir.GetDirectories();
                foreach (DirectoryInfo subInf in subDirList)
                {
                    getFileNamesInDir(subInf, ref arr);
                }
                FileSystemInfo[] fsInfoLst = dir.GetFileSystemInfos("*.*");
                foreach (FileSystemInfo info in fsInfoLst)
                {
                    // GetFileSystemInfos also returns subdirectories, which the recursion above
                    // already handled.
                    bool isDirType = ((info.Attributes & FileAttributes.Directory) == FileAttributes.Directory);
                    if (isDirType) continue;

                    foreach (maskType maskObj in maskarr)
                    {
                        if (maskObj.Maches(info.Name, info.LastWriteTime))
                        {
                            arr.Add(info);
                            break;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                mainform.LogException(e);
            }
        }
        #endregion
        public bool RemoveFiles(string dirSource)
        {
            // Deletes everything in m_files, including entries left from earlier scans; it keeps
            // going after a failure and returns false if any single delete threw.
            bool res = true;
            GetAllFiles(dirSource);
            foreach (FileSystemInfo fsInfo in m_files)
            {
                try
                {
                    if (File.Exists(fsInfo.FullName))
                    {
                        File.Delete(fsInfo.FullName);
                    }
                }
                catch (Exception ex)
                {
                    res = false;
                    mainform.LogException(ex);
                }
            }
            return res;
        }
    }
}
