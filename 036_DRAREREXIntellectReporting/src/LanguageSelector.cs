/*
 * Maps language names to localization file paths taken from the application settings, and switches
 * the reporting library's current UI language to one of them. The constructor builds the whole map
 * once. TrySetCurrentLanguage then looks up a name in the map and loads that file. Unknown names
 * and load errors are written to the console rather than thrown.
 */
namespace DRAREREX.Intellect.Reporting
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Reflection;

    using PerpetuumSoft.Framework.Localization;
    using DRAREREX.Intellect.Reporting.Properties;

    public class LanguageSelector
    {
        private const char DELIMITER = ';';

        /// <summary>
        /// Maps each language name to the full path of its localization file; only initLanguages
        /// fills it.
        /// </summary>
        private IDictionary<string, string> _languages;

        public LanguageSelector()
        {
            _languages = new Dictionary<string, string>();

            initLanguages();
        }

        private void initLanguages()
        {
            string[] langs = Settings.Default.SupportedLanguages.Split(DELIMITER);
            if (langs.Length == 0)
            {
                return;
            }

            string[] langFiles = Settings.Default.LanguageFiles.Split(DELIMITER);
            if (langFiles.Length == 0)
            {
                return;
            }

            // The directory comes from the entry assembly's file, plus LocalizationFolder when
            // that is set. With the defaults this is the Localization subfolder.
            string dir = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
            string locFolder = Settings.Default.LocalizationFolder;
            if (!String.IsNullOrEmpty(locFolder))
            {
                dir = Path.Combine(dir, locFolder);
            }

            // Names and files pair by position, so with the defaults "en" maps to
            // <dir>\English.xml. Names beyond the last file are ignored, and so are files beyond
            // the last name. A repeated name makes Dictionary.Add throw, which fails the
            // constructor.
            int fileIndex = 0;
            foreach (string lang in langs)
            {
                if (fileIndex >= langFiles.Length)
                {
                    return;
                }

                _languages.Add(lang, Path.Combine(dir, langFiles[fileIndex]));
                fileIndex++;
            }
        }

        public void TrySetCurrentLanguage(string languageName)
        {
            string path;
            if (!_languages.TryGetValue(languageName, out path))
            {
                Console.WriteLine("The specified language is not defined: {0}. UI language is not changed.", languageName);
                return;
            }

            // The new Language is assigned only after the file has been read, so a failed read
            // leaves the current language unchanged.
            try
            {
                var localizationFile = new LocalizationFile();
                localizationFile.Read(path);

                Language lang = new Language();
                lang.AddLocalizationFile(localizationFile);
                Language.CurrentLanguage = lang;
            }
            catch (Exception e)
            {
                Console.WriteLine("Language '{0}' was not set due to an error: {1}", languageName, e);
            }
        }
    }
}
