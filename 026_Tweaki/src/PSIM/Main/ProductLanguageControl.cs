/*
 * Lets the user pick the product language. The current language is read from the value attribute
 * of the first add element under the appSettings root of product.config. Every subfolder of
 * Languages whose name CultureInfo accepts becomes a choice. Load fills a bindable list of
 * capitalised native names and a parallel list of folder-name and culture pairs, so list index n
 * and map index n refer to the same language. Save takes such an index, writes that folder name
 * into the config, and sets the Archive attribute on the .ddi files in that language folder. Save
 * depends on Load having filled the map.
 */
using DRAREREX.Misc;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Tweaki.PSIM.Main
{
    public class ProductLanguageControl
    {
        #region Local classes

        // ReSharper disable once InconsistentNaming
        private class ConfigFileXmlNodes
        {
            /// <summary>
            /// XDocument.Elements returns only the root element, so appSettings must be the
            /// document's root and the add elements its direct children.
            /// </summary>
            public const string appSettings = "appSettings";
            public const string add = "add";
            public const string value = "value";
        }
        #endregion

        #region Private fields
        /// <summary>
        /// Stays at INVALID_INDEX (-1) unless Load finds a folder name that exactly matches the
        /// culture in the config.
        /// </summary>
        private int _productLangCurrentIndex;
        private readonly string _installDir;
        private readonly string _configFilePath;
        /// <summary>
        /// Filled in the same order as _culturesMap, which keeps display indices and culture
        /// indices aligned.
        /// </summary>
        private IBindingList _productLanguagesList = new BindingList<string>();
        private List<KeyValuePair<string, CultureInfo>> _culturesMap = new List<KeyValuePair<string, CultureInfo>>();
        #endregion

        #region Public properties
        public int ProductLangSelectedIndex  => _productLangCurrentIndex ;
        
        public IBindingList ProductLanguagesList => _productLanguagesList;

        /// <summary>
        /// For example, installDir "C:\App" gives "C:\App\Languages".
        /// </summary>
        public string LanguagesInstallPath => Path.Combine(_installDir, Constants.FOLDER_NAME_LANGUAGES);
        #endregion

        #region Constructors
        public ProductLanguageControl(string installDir)
        {
            _productLangCurrentIndex = Constants.INVALID_INDEX ;
            _installDir = installDir;
            // Resolved once here. If product.config is missing, this is an empty string, which
            // later makes the File.Exists checks fail and Load log an error.
            _configFilePath = GetProductConfigFilePath(_installDir);
        }
        #endregion

        #region Internal methods
        internal void Load()
        {
            try
            {
                // Cleared first, so a failed read leaves an empty list rather than stale entries.
                _productLanguagesList.Clear();
                string cultureFromConfigXml = ReadCultureValueFromConfigXml(_configFilePath);
                if (string.IsNullOrEmpty(cultureFromConfigXml))
                {
                    Program.Log.Error("Unable to get product language from product.config file.");
                    return;
                }
                Program.Log.Info("Detected current product language: " + cultureFromConfigXml);
                _culturesMap = GetCulturesList(LanguagesInstallPath);
                string nativeName;
                int listIndex;
                foreach (var element in _culturesMap)
                {
                    nativeName = element.Value.NativeName;
                    // Capitalises only the first character, so "español" becomes "Español" and the
                    // rest of the name is kept as is.
                    nativeName = Char.ToUpper(nativeName[0]) + (nativeName.Length > 1 ? nativeName.Substring(1) : String.Empty);
                    listIndex = _productLanguagesList.Add(nativeName);
                    // string.Compare here is case-sensitive, so folder "en-US" does not match a
                    // config value of "en-us".
                    if (string.Compare(element.Key, cultureFromConfigXml) == 0)
                    {
                        _productLangCurrentIndex = listIndex;
                    }
                }
            }
            catch (Exception ex)
            {
                Program.Log.Error(ex, "Error loading product languages list.");
            }
        }

        /// <summary>
        /// A negative index, such as the initial -1, writes nothing. An index past the end of
        /// _culturesMap makes ElementAt throw, and nothing here catches it.
        /// </summary>
        internal void Save(int ProductLangSelectedIndex)
        {
            if (ProductLangSelectedIndex < 0)
            {
                return;
            }
            // The key is the folder name, not CultureInfo.Name. For a folder "en", the config
            // receives "en", even though CreateSpecificCulture turned it into a specific culture.
            KeyValuePair<string, CultureInfo> cultureInfo = _culturesMap.ElementAt(ProductLangSelectedIndex);
            WriteCultureValueToConfig(cultureInfo.Key, _configFilePath);
            SetDdiUpdateAttributes(Path.Combine(LanguagesInstallPath, cultureInfo.Key));
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Searches only the top level of the folder. OR-ing in Archive keeps each file's other
        /// attributes.
        /// </summary>
        private static void SetDdiUpdateAttributes(string languagesDir)
        {
            if (!Directory.Exists(languagesDir))
            {
                Program.Log.Error("Languages folder does not exist: " + languagesDir);
                return;
            }
            DirectoryInfo di = new DirectoryInfo(languagesDir);
            FileInfo[] tiFiles = di.GetFiles("*.ddi");
            foreach (FileInfo f in tiFiles)
            {
                f.Attributes |= FileAttributes.Archive;
            }
        }

        /// <summary>
        /// Returns an empty list if the folder is missing. Each subfolder name is passed to
        /// CreateSpecificCulture; names it rejects are logged and skipped, so the result can be
        /// shorter than the folder list.
        /// </summary>
        private List<KeyValuePair<string, CultureInfo>> GetCulturesList(string pathToList)
        {
            List<KeyValuePair<string, CultureInfo>> list = new List<KeyValuePair<string, CultureInfo>>();
            if (Directory.Exists(pathToList))
            {
                string[] dirList = Directory.GetDirectories(pathToList);
                foreach (string dir in dirList)
                {
                    try
                    {
                        string folder = Path.GetFileName(dir);
                        CultureInfo cultincinfo = CultureInfo.CreateSpecificCulture(folder);
                        list.Add(new KeyValuePair<string, CultureInfo>(folder, cultincinfo));
                    }
                    catch
                    {
                        Program.Log.Error("Folder " + dir + " was not converted to culture name");
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Returns the path only if both the folder and product.config exist; otherwise it logs the
        /// cause and returns an empty string.
        /// </summary>
        private static string GetProductConfigFilePath(string installDir)
        {
            if (!string.IsNullOrEmpty(installDir) && Directory.Exists(installDir))
            {
                string filePath = Path.Combine(installDir, Constants.FILE_NAME_PRODUCT_CONFIG);
                if (File.Exists(filePath))
                {
                    return filePath;
                }
                Program.Log.Error("Unable to find product.config file. Searching directory: " + filePath);
            }
            else
            {
                Program.Log.Error("Unable to find product.config file. The install path is empty");
            }
            return string.Empty;
        }

        /// <summary>
        /// Does nothing if the file is missing or cannot be parsed. Otherwise it sets the value
        /// attribute of every add element under appSettings, not just the first, and saves over the
        /// file. Each add element must carry a value attribute, or the assignment throws.
        /// </summary>
        private static void WriteCultureValueToConfig(string culture, string configFilePath)
        {
            if (File.Exists(configFilePath))
            {
                XDocument xmlDocument;
                try
                {
                    xmlDocument = XDocument.Load(configFilePath);
                }
                catch (Exception ex)
                {
                    Program.Log.Error(ex, "Error to load product.config file for saving language.");
                    return;
                }
                IEnumerable<XElement> elements = xmlDocument.Elements(ConfigFileXmlNodes.appSettings)
                    .Elements(ConfigFileXmlNodes.add).Select(c => c);
                foreach (XElement element in elements)
                {
                    element.Attribute(ConfigFileXmlNodes.value).Value = culture;
                }
                xmlDocument.Save(configFilePath);
            }
        }

        /// <summary>
        /// Returns an empty string if the file is missing, cannot be parsed, or has no add
        /// elements. Otherwise it returns the value attribute of the first add element.
        /// </summary>
        private static string ReadCultureValueFromConfigXml(string configFilePath)
        {
            string result = string.Empty;
            if (File.Exists(configFilePath))
            {
                XDocument xmlDocument;
                try
                {
                    xmlDocument = XDocument.Load(configFilePath);
                }
                catch (Exception ex)
                {
                    Program.Log.Error(ex, "Error to load product.config file.");
                    return string.Empty;
                }
                IEnumerable<XElement> elements = xmlDocument.Elements(ConfigFileXmlNodes.appSettings)
                    .Elements(ConfigFileXmlNodes.add).Select(c => c);
                if (elements.Count() > 0)
                {
                    result = elements.First().Attribute(ConfigFileXmlNodes.value).Value;
                }
            }
            return result;
        }
        #endregion
    }
}
