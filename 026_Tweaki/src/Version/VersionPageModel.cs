/*
 * Builds a table of version details for files under IntellectRoot.Root, plus three files found
 * through registry paths and three driver files, keeping only existing files with a listed
 * extension. Load clears the table and adds one row per file with its version, path, size and
 * times. It keeps the rows for psim.exe and video.run in two properties. Setting either property
 * rebuilds MainVersions, the two-line text the view's label binds to. The constructor builds that
 * text once, so it reads as unknown until Load finds the rows. Save does nothing but clear
 * IsDirty, and Load also ends with IsDirty cleared.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NorviVio.AppSetting;
using DRAREREX.Misc;
using Microsoft.Win32;
using Tweaki.Helpers;
using Tweaki.MVP;

namespace Tweaki.Version
{
    public class VersionPageModel : IVersionPageModel
    {
        private const string REGEX_COMMA = @"\s*,\s*";
        private const string REPLACE_DOT = ".";

        #region Constructor

        public VersionPageModel()
        {
            updateMainVersions();
        }

        #endregion

        #region IPageModel

        public bool IsDirty { get; private set; }

        public void Save()
        {
            IsDirty = false;
        }

        public void Load()
        {
            // Both rows are nulled before the table is cleared, so neither property keeps a row
            // that Clear removes. Each setter also rebuilds MainVersions, so the label shows
            // unknown until the new rows are found.
            IntellectVersionRow = null;
            VideoVersionRow = null;
            VersionTable.Clear();

            foreach (string filePath in getModules())
            {
                addFileInfo(filePath);
            }

            // Setting the row properties during the loop can raise IsDirty, so a fresh load is
            // marked clean here, before PageLoaded is raised through the Call helper.
            IsDirty = false;
            this.Call(PageLoaded);
        }

        private static IEnumerable<string> getModules()
        {
            string[] allowedExtensions = new []
                {
                    ".exe", ".dll", ".mdl", ".run", ".ocx", ".sys", ".mdb",
                    ".ia", ".bat", ".ini", ".tlb", ".txt", ".arp", ".bpl",
                    ".vbs", ".xml", ".reg", ".htm", ".jar", ".dlg", ".nis",
                    ".prg", ".rpt", ".wav"
                };

            string[] fixedOCXs = new[]
                {
                    @"TypeLib\{ED149A07-AF75-46A9-AFCD-FD7BF5F5C739}\1.0\0\win32",
                    @"TypeLib\{5D459219-DB15-4761-B65B-23299B30E2E6}\1.0\0\win32",
                    @"CLSID\{4F61FA11-F332-47EF-8047-77D41946B870}\InprocServer32"
                };
            // Select is deferred, so the registry is read only when Load enumerates the result. A
            // path that cannot be resolved comes back as an empty string, and the File.Exists
            // filter drops it.
            IEnumerable<string> fixedOCXFiles = fixedOCXs.Select(getOCXFileName);

            string[] fixedDrivers = new[] {"fs5w2k.sys", "ws6w2k.sys", "ws8w2k.sys"};
            IEnumerable<string> fixedDriverFiles = fixedDrivers.Select(getDriverFileName);

            // Union drops exact duplicate paths. Contains compares extensions case-sensitively, so
            // "app.exe" passes but "APP.EXE" does not.
            return DirectoryHelper.GetAllFiles(IntellectRoot.Root)
                    .Union(fixedOCXFiles).Union(fixedDriverFiles)
                    .Where(
                        file => File.Exists(file) && allowedExtensions.Contains(Path.GetExtension(file))
                );
        }

        private void addFileInfo(string file)
        {
            FileInfo fileInfo = new FileInfo(file);

            // A file with no version resource gets MSG_UNKNOWN, and the regex then turns
            // comma-separated parts into dotted ones.
            string version = FileVersionInfo.GetVersionInfo(file).FileVersion ?? ResourceConstants.MSG_UNKNOWN;
            version = RegexCommaToDot.Replace(version, REPLACE_DOT);

            string fileName = Path.GetFileName(file);

            TweakiDataSet.VersionsRow row =
                VersionTable.AddVersionsRow(
                    fileName, version, file, fileInfo.Length, fileInfo.LastWriteTime, fileInfo.CreationTime);
            
            // Keys are lower-case and the name is lowered before lookup, so "PSIM.EXE" also
            // matches. If several files share one of these names, the row added last wins.
            var nameToAction = new Dictionary<string, Action>
                {
                    { "psim.exe", () => IntellectVersionRow = row },
                    { "video.run", () => VideoVersionRow = row }
                };

            Action action;
            if (!string.IsNullOrEmpty(fileName) &&
                nameToAction.TryGetValue(fileName.ToLower(), out action))
            {
                action();
            }
        }

        /// <summary>
        /// Joins the class path under Software\Classes and reads it from the 32-bit registry view
        /// through DRAREREXRegInfo. The result is used as a file path.
        /// </summary>
        private static string getOCXFileName(string regKey)
        {
            string keyPath = Path.Combine(@"Software\Classes", regKey);
            return DRAREREXRegInfo.GetValueUsingFullPath(keyPath, null, string.Empty, false, RegistryView.Registry32);
        }

        /// <summary>
        /// For example, "fs5w2k.sys" becomes &lt;system directory&gt;\drivers\fs5w2k.sys.
        /// </summary>
        private static string getDriverFileName(string driverName)
        {
            return Path.Combine(Environment.SystemDirectory, "drivers", driverName);
        }

        #endregion

        #region Events

        public event EventHandler PageLoaded;
        
        #endregion

        #region Props

        public TweakiDataSet.VersionsDataTable VersionTable
        {
            get { return _versionTable; }
        }

        public TweakiDataSet.VersionsRow IntellectVersionRow
        {
            get { return _intellectVersionRow; }
            set
            {
                // The |= keeps IsDirty true once any change has set it. updateMainVersions runs
                // even when the value is unchanged.
                IsDirty |= NotifyPropertyChangedHelper.SetField(ref _intellectVersionRow, value, PropertyChanged, this, () => IntellectVersionRow);
                updateMainVersions();
            }
        }

        public TweakiDataSet.VersionsRow VideoVersionRow
        {
            get { return _videoVersionRow; }
            set
            {
                IsDirty |= NotifyPropertyChangedHelper.SetField(ref _videoVersionRow, value, PropertyChanged, this, () => VideoVersionRow);
                updateMainVersions();
            }
        }

        public string MainVersions
        {
            get { return _mainVersions; }
            set { IsDirty |= NotifyPropertyChangedHelper.SetField(ref _mainVersions, value, PropertyChanged, this, () => MainVersions); }
        }

        /// <summary>
        /// A missing row shows MSG_UNKNOWN in its line. The two formatted lines are joined with a
        /// newline, and assigning MainVersions goes through SetField with PropertyChanged, which
        /// the view's label binding listens to.
        /// </summary>
        private void updateMainVersions()
        {
            string intellectVersion = IntellectVersionRow != null ? IntellectVersionRow.Version : ResourceConstants.MSG_UNKNOWN;
            string videoVersion = VideoVersionRow != null ? VideoVersionRow.Version : ResourceConstants.MSG_UNKNOWN;

            MainVersions =
                string.Format(ResourceConstants.MSG_INTELLECT_VERSION_FORMAT, intellectVersion) + Environment.NewLine +
                string.Format(ResourceConstants.MSG_VIDEO_VERSION_FORMAT, videoVersion);
        }

        #endregion

        #region INotifyPropertyChanged Implementation

        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region Fields

        private static readonly Regex RegexCommaToDot = new Regex(REGEX_COMMA);
        private readonly TweakiDataSet.VersionsDataTable _versionTable = new TweakiDataSet.VersionsDataTable();
        private TweakiDataSet.VersionsRow _intellectVersionRow;
        private TweakiDataSet.VersionsRow _videoVersionRow;
        private string _mainVersions;

        #endregion
    }
}
