using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.IO;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;

namespace DRAREREX.Misc
{
    /// <summary>
    /// Class that handles the management of the MRU list.
    /// Provide public properties to change how many files will be managed
    /// and the maximim length of the displayed names
    /// </summary>
    public class MRUManager
    {
        /// <summary>
        /// Internal List that handles the MRU list
        /// </summary>
        private readonly List<string> _mruList = new List<string>();
        /// <summary>
        /// Values are stored as file0, file1, ... under HKCU, with file0 the newest entry.
        /// </summary>
        private const string REG_ENTRY_NAME = "file";
        private Form _ownerForm;
        private Dictionary<ToolStripMenuItem, ToolStripMenuItem> _menuParentsToMRUItems;
        private IEnumerable<ContextMenuStrip> _menuContextMRUItems;
        private string _registryPath;
        private string _currentDirectory;

        private int _maxNumberOfFiles = 10;


        private int _maxDisplayLength = 40;

        #region importing win32 funcs

        [DllImport("shlwapi.dll", EntryPoint = "PathCompactPathEx", CharSet = CharSet.Auto)]
        private static extern bool PathCompactPathEx(StringBuilder pszOut, string pszPath, int cchMax, int reserved);

        #endregion

        #region Public getters/setters

        /// <summary>
        /// Sets/Gets the max length of the displayed names
        /// </summary>
        public int MaxDisplayNameLength
        {
            get
            {
                return _maxDisplayLength;
            }
            set
            {
                _maxDisplayLength = value;

                // make sure it is long enough to display
                // disk letter + :\ + atleast 1 char + ... = 7
                if (_maxDisplayLength < 10)
                    _maxDisplayLength = 10;
            }
        }

        /// <summary>
        /// Sets/Gets max files that will be handled by the MRU
        /// </summary>
        public int MaxMRULength
        {
            get
            {
                return _maxNumberOfFiles;
            }
            set
            {
                _maxNumberOfFiles = value;

                if (_maxNumberOfFiles < 1)
                    _maxNumberOfFiles = 1;

                // Index 0 is the newest entry, so shrinking drops the oldest ones from the end: 10
                // entries with a limit of 4 removes 6 starting at index 4.
                if (_mruList.Count > _maxNumberOfFiles)
                {
                    _mruList.RemoveRange(_maxNumberOfFiles, _mruList.Count - _maxNumberOfFiles);
                }
            }
        }

        /// <summary>
        /// Initialize overwrites this with the process's current directory, so set it afterwards.
        /// Files in this directory are shown by name only.
        /// </summary>
        public string CurrentDir
        {
            get { return _currentDirectory; }
            set { _currentDirectory = value; }
        }

        #endregion

        #region public methods

        /// <summary>
        /// Initializes the MRU for the given form using the entries provided,
        /// and uses the given registryPath to get/store the mru from
        /// </summary>
        /// <param name="owner">the form that owns the mru entries</param>
        /// <param name="mruItems">array of objects which should point to the MRU parent menu OR a context menu</param>
        /// <param name="regPath">the registry path in HKCU where the MRU will be saved in</param>
        public void Initialize(Form owner, IEnumerable<object> mruItems, string regPath)
        {
            ParameterHelper.CheckNull(owner);
            ParameterHelper.CheckNull(mruItems);
            ParameterHelper.CheckString(regPath);

            _ownerForm = owner;

            // Clicks call OpenMRUFile on the owner, so the owner must implement IMRUClient. The
            // check runs before any events are hooked.
            if (!(owner is IMRUClient))
                throw new Exception("MRUManager: Owner form doesn't implements IMRUClient interface");

            // Keyed by the parent because DropDownOpening is raised on the parent. Items without a
            // menu item parent are ignored, and two items sharing a parent make ToDictionary
            // throw.
            _menuParentsToMRUItems = (from item in mruItems.OfType<ToolStripMenuItem>()
                                      where item.OwnerItem is ToolStripMenuItem
                                      select item).ToDictionary(item => (ToolStripMenuItem)item.OwnerItem, item => item);

            _menuContextMRUItems = mruItems.OfType<ContextMenuStrip>();

            // At least one usable container is required.
            if (!_menuParentsToMRUItems.Any() && !_menuContextMRUItems.Any())
            {
                throw new ArgumentException("No valid MRU containers were passed to MRUManager::Initialize()");
            }

            foreach (ToolStripMenuItem parentItem in _menuParentsToMRUItems.Keys)
                parentItem.DropDownOpening += onMRUParentPopup;
            foreach (ContextMenuStrip contextMenu in _menuContextMRUItems)
                contextMenu.Opening += onMRUContextPopup;

            _registryPath = regPath;
            // "Software\App" and "Software\App\" both become "Software\App\MRU".
            _registryPath += _registryPath.EndsWith("\\") ? "MRU" : "\\MRU";

            _currentDirectory = Directory.GetCurrentDirectory();
            // The list is written only when the owner closes; if the owner never raises Closing,
            // changes are lost.
            _ownerForm.Closing += onOwnerClosing;

            // Loads after the path is set. It reads at most MaxMRULength entries, so set a larger
            // limit before calling Initialize.
            loadMRU();
        }

        /// <summary>
        /// Adds a file to the MRU list
        /// </summary>
        /// <param name="file"></param>
        public void Add(string file)
        {
            ParameterHelper.CheckString(file);

            // if this file path exists, remove it since we will put it on top of the
            // list anyway
            Remove(file);

            // make sure we havent exceeded the max mru length
            if (_mruList.Count == _maxNumberOfFiles)
                _mruList.RemoveAt(_maxNumberOfFiles - 1);

            _mruList.Insert(0, file);
        }

        /// <summary>
        /// Removes a file from the MRU list
        /// </summary>
        /// <param name="file"></param>
        public void Remove(string file)
        {
            ParameterHelper.CheckString(file);

            // Matching is exact and case-sensitive, so paths that differ only in case are kept as
            // separate entries.
            _mruList.Remove(file);
        }

        #endregion

        #region file event handlers

        private void onMRUParentPopup(object sender, EventArgs e)
        {
            // The submenu is rebuilt on every open, so it always reflects the current list.
            ToolStripMenuItem mruMenu = _menuParentsToMRUItems[(ToolStripMenuItem)sender];

            // first clean out any dropdown items
            if (mruMenu.HasDropDownItems)
                mruMenu.DropDownItems.Clear();

            // if we have no elements in our MRU, disable the parent item and exit
            if (_mruList.Count == 0)
            {
                mruMenu.Enabled = false;
                return;
            }

            mruMenu.Enabled = true;

            // The full path travels in ToolTipText; the click handler reads it back from there.
            var mruItems = from fileName in _mruList
                           select new ToolStripMenuItem(getDisplayName(fileName)) { ToolTipText = fileName };

            foreach (var item in mruItems)
            {
                item.Click += onMRUClicked;
                mruMenu.DropDownItems.Add(item);
            }
        }

        private void onMRUContextPopup(object sender, CancelEventArgs e)
        {
            var contextMenu = (ContextMenuStrip)sender;

            contextMenu.Items.Clear();

            // if we have no elements in our MRU, exit
            if (_mruList.Count == 0)
            {
                contextMenu.Enabled = false;
                return;
            }

            contextMenu.Enabled = true;

            var mruItems = from fileName in _mruList
                           select new ToolStripMenuItem(getDisplayName(fileName)) { ToolTipText = fileName };

            foreach (var item in mruItems)
            {
                item.Click += onMRUClicked;
                contextMenu.Items.Add(item);
            }
        }

        private void onMRUClicked(object sender, EventArgs e)
        {
            var subItem = (ToolStripMenuItem)sender;
            // An empty tooltip opens nothing. The path is passed on without checking that the file
            // still exists.
            string fileName = subItem.ToolTipText;
            if (fileName.Length > 0)
                ((IMRUClient)_ownerForm).OpenMRUFile(fileName);
        }

        private void onOwnerClosing(object sender, CancelEventArgs e)
        {
            // Registry errors are swallowed, so a failed save never blocks closing.
            try
            {
                // Creates the key if it is missing.
                RegistryKey key = Registry.CurrentUser.CreateSubKey(_registryPath);

                if (key != null)
                {
                    // completely clear out whole list
                    for (int i = 0; i < _maxNumberOfFiles; i++)
                    {
                        key.DeleteValue(REG_ENTRY_NAME + i, false);

                        if (i < _mruList.Count)
                            key.SetValue(REG_ENTRY_NAME + i, _mruList[i]);
                    }
                }

            }
            catch (System.Security.SecurityException)
            {

            }
            catch (UnauthorizedAccessException)
            {

            }
            catch (IOException)
            {

            }
        }

        #endregion

        #region helper methods

        private void loadMRU()
        {
            try
            {
                // Cleared first, so a missing key or an access error leaves the list empty or
                // holding only the entries read before the error.
                _mruList.Clear();

                RegistryKey key = Registry.CurrentUser.OpenSubKey(_registryPath);

                if (key != null)
                {
                    for (int i = 0; i < _maxNumberOfFiles; i++)
                    {
                        string valueName = REG_ENTRY_NAME + i;
                        string file = (string)key.GetValue(valueName, "");

                        // A missing value reads as empty and stops the load, so entries after a
                        // gap are dropped.
                        if (file.Length == 0)
                            break;

                        _mruList.Add(file);
                    }
                }
            }
            catch (System.Security.SecurityException)
            {

            }
            catch (UnauthorizedAccessException)
            {

            }
            catch (IOException)
            {

            }
        }

        private string getDisplayName(string fullName)
        {
            ParameterHelper.CheckString(fullName);

            var fileInfo = new FileInfo(fullName);
            // The directory match is an exact string comparison; any difference falls back to the
            // full path.
            return getShortDisplayName(fileInfo.DirectoryName == _currentDirectory ? fileInfo.Name : fullName, _maxDisplayLength);
        }

        /// <summary>
        /// Uses the win32 api to truncate a file name with ... so
        /// that it is the specified length.
        /// 
        /// Example, c:\really long path\too long file name.cs -> c:\really...\long file name.cs
        /// </summary>
        /// <param name="longName">unformatted path</param>
        /// <param name="maxLen">max specified length</param>
        /// <returns></returns>
        private static string getShortDisplayName(string longName, int maxLen)
        {
            ParameterHelper.CheckString(longName);

            if (maxLen <= 0)
                throw new ArgumentException("maxLen");

            // Capacity covers maxLen characters plus the terminating null, then doubled: 40 gives
            // 82.
            int bufferSize = (maxLen + 1) * 2;
            var buffer = new StringBuilder(bufferSize);

            // If the call fails, the name is shown unshortened.
            if (!PathCompactPathEx(buffer, longName, maxLen, 0))
                return longName;

            return buffer.ToString();
        }

        #endregion
    }

    /// <summary>
    /// MRU container should implement this interface
    /// </summary>
    public interface IMRUClient
    {
        void OpenMRUFile(string fileName);
    }
}
