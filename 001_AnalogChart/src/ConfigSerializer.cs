using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace AnalogChart
{
    /// <summary>
    /// The settings the window keeps between runs, one file per slave:
    /// %TEMP%\AnalogChart\&lt;slave id&gt;\config.xml. LoadAll with no file keeps the values as they are.
    /// </summary>
    public static class ConfigSerializer
    {
        public static Dictionary<string, string> Settings { get; } = new Dictionary<string, string>();

        public static string FileName(string slaveId)
        {
            return Path.Combine(Path.GetTempPath(), "AnalogChart", slaveId ?? string.Empty, "config.xml");
        }

        public static void LoadAll(string slaveId)
        {
            string fileName = FileName(slaveId);
            if (!File.Exists(fileName))
            {
                return;
            }
            foreach (XElement setting in XDocument.Load(fileName).Root.Elements("setting"))
            {
                Settings[(string)setting.Attribute("name")] = setting.Value;
            }
        }

        public static void SaveAll(string slaveId)
        {
            string fileName = FileName(slaveId);
            Directory.CreateDirectory(Path.GetDirectoryName(fileName));
            new XDocument(new XElement("config", Settings.Select(s => new XElement("setting", new XAttribute("name", s.Key), s.Value)))).Save(fileName);
        }
    }
}
