// Stand-in for the preview window and the UI localisation of the PerpetuumSoft Reporting engine (see Reporting.cs).
// A localisation file here is plain XML: <Localization Language="..."><String Key="...">text</String>...</Localization>.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using PerpetuumSoft.Framework.Localization;
using PerpetuumSoft.Reporting.Components;
using PerpetuumSoft.Reporting.Export;

namespace PerpetuumSoft.Framework.Localization
{
    public class LocalizationFile
    {
        public string LanguageName { get; private set; }
        public Dictionary<string, string> Strings { get; } = new Dictionary<string, string>();

        public void Read(string path)
        {
            var xml = new XmlDocument();
            xml.Load(path);
            LanguageName = xml.DocumentElement.GetAttribute("Language");
            foreach (XmlElement s in xml.DocumentElement.SelectNodes("String"))
                Strings[s.GetAttribute("Key")] = s.InnerText;
        }
    }

    /// <summary>The texts of the engine's windows; where CurrentLanguage has no text for a key the built-in one is used.</summary>
    public class Language
    {
        private readonly List<LocalizationFile> _files = new List<LocalizationFile>();

        public static Language CurrentLanguage { get; set; }

        public string Name { get { return _files.Select(f => f.LanguageName).FirstOrDefault() ?? string.Empty; } }

        public void AddLocalizationFile(LocalizationFile file)
        {
            _files.Add(file);
        }

        public static string GetString(string key, string builtIn)
        {
            string text;
            Language language = CurrentLanguage;
            if (language != null)
                foreach (LocalizationFile file in language._files)
                    if (file.Strings.TryGetValue(key, out text))
                        return text;
            return builtIn;
        }
    }
}

namespace PerpetuumSoft.Reporting.View
{
    /// <summary>Shows the rendered rows, one line each, with an export to every registered filter.</summary>
    public class PreviewForm : Form
    {
        private readonly IReportSource _source;
        private readonly TextBox _text = new TextBox();

        public PreviewForm(IReportSource source)
        {
            _source = source;
            var document = source.Document;
            Text = Language.GetString("Preview", "Preview") + (document == null ? string.Empty : " - " + document.Title);
            _text.Multiline = true;
            _text.ReadOnly = true;
            _text.ScrollBars = ScrollBars.Both;
            _text.Dock = DockStyle.Fill;
            if (document != null)
                _text.Lines = new[] { document.Title, string.Empty }.Concat(document.Rows.Select(r => string.Join("    ", r))).ToArray();

            var menu = new MenuStrip();
            var export = new ToolStripMenuItem(Language.GetString("Export", "Export"));
            foreach (ExportFilterFactory filter in ExportFilter.Filters)
            {
                ExportFilterFactory f = filter;
                export.DropDownItems.Add(f.Name, null, (s, e) => exportTo(f));
            }
            menu.Items.Add(export);
            menu.Items.Add(Language.GetString("Close", "Close"), null, (s, e) => Close());
            Controls.Add(_text);
            Controls.Add(menu);
            MainMenuStrip = menu;
        }

        private void exportTo(ExportFilterFactory filter)
        {
            if (_source.Document == null)
                return;
            using (var dialog = new SaveFileDialog { Filter = filter.Name + "|*." + filter.Extension, DefaultExt = filter.Extension })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    filter.Export(_source.Document, dialog.FileName);
            }
        }
    }
}
