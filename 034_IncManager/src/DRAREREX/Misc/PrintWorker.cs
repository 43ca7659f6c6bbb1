/*
 * Serializes a report object to an XML file in the working folder and starts a separate report
 * viewer process on it. The viewer is passed the template path, the XML path and the culture as
 * quoted arguments. The viewer's folder depends on the bitness of the process. The viewer
 * executable depends on the bitness of the OS, falling back to the plain one when the 64-bit file
 * is absent. On any failure the XML file is removed and the exception rethrown.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace DRAREREX.Misc
{
    class PrintWorker
    {
        private const string VIEWER_DIR = "ReportViewer";
        private const string TEMPLATES_DIR = "Templates";
        private const string VIEWER_EXE = "ReportViewer.exe";

        private const string VIEWER_64_EXE = "ReportViewer64.exe";

        /// <summary>
        /// In a 64-bit process the viewer folder is Modules\ReportViewer, one level above the
        /// executable's folder; otherwise it is ReportViewer next to the executable.
        /// </summary>
        private string path
        {
            get
            {
                if (Environment.Is64BitProcess)
                {
                    return Path.Combine(Path.GetDirectoryName(Path.GetDirectoryName(Application.ExecutablePath)), @"Modules\ReportViewer");
                }
                return Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), VIEWER_DIR);
            }
        }
        private string _workingFolder;

        private PrintWorker() {}
        public PrintWorker(string workingFolder)
        {
            _workingFolder = workingFolder;
        }

        public void Print<T>(T report, string templateName, string culture)
        {
            string reportPath = string.Empty;
            try
            {
                Directory.CreateDirectory(_workingFolder);
                // A new GUID per call gives each report its own file, so concurrent prints don't
                // overwrite each other's XML.
                reportPath = string.Format(@"{0}\{1}.xml", _workingFolder, Guid.NewGuid());
                XmlSerializer serializer = new XmlSerializer(typeof(T));
                using (XmlWriter writer = XmlWriter.Create(reportPath, new XmlWriterSettings { Indent = true }))
                {
                    serializer.Serialize(writer, report);
                    writer.Close();
                }

                var exe = string.Format(@"""{0}\{1}""", path, Environment.Is64BitOperatingSystem ? VIEWER_64_EXE : VIEWER_EXE);
                if (!File.Exists(exe.Replace(@"""", "")))
                {
                    exe = string.Format(@"""{0}\{1}""", path, VIEWER_EXE);
                }
                // Quotes are stripped so that a value can't close its quoted argument early and
                // add arguments of its own.
                var safeTemplateName = (templateName ?? string.Empty).Replace(@"""", "");
                var safeCulture = (culture ?? string.Empty).Replace(@"""", "");
                var arguments = String.Format(@"""{0}\{1}\{2}"" ""{3}"" ""{4}""", path, TEMPLATES_DIR, safeTemplateName, reportPath, safeCulture);
                // The viewer runs detached and reads the XML later, so the file is not deleted on
                // success. The file name goes without its quotes and with the system's separators, which Mono's
                // Process.Start (and the viewer's own folder lookups) need.
                Process.Start(exe.Replace(@"""", "").Replace('\\', Path.DirectorySeparatorChar), arguments);
            }
            catch (Exception)
            {
                // reportPath may still be empty if the failure came before it was set; the inner
                // catch swallows any delete error so that the original exception is the one
                // rethrown.
                try
                {
                    File.Delete(reportPath);
                }
                catch
                {
                }
                throw;
            }
        }
    }
}
