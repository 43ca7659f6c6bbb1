extern alias IncManager;
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using IncManager::Inc_Manager;
using PerpetuumSoft.Framework.Localization;
using Suite.Tests.ReportViewer;
using Xunit;

namespace Suite.Tests.IncManager
{
    /// <summary>
    /// The print report: 034's report class serialized as PrintWorker writes it, shown by the viewer (036) that 034's build
    /// places where a 64-bit console looks for it (Modules/ReportViewer one folder above the exe), with the template there
    /// and the culture of 034's product.config. The viewer runs as its own program, in an application domain of its own.
    /// </summary>
    public class PrintReportTests
    {
        static readonly string Out = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "..",
            "034_IncManager", "bin", Path.GetFileName(Path.GetDirectoryName(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/')))));

        public class ViewerDriver : MarshalByRefObject
        {
            public string Run(string exe, string[] args)
            {
                Task<string> preview = ReportViewerTests.ClosePreviewWhenShown();
                int code = AppDomain.CurrentDomain.ExecuteAssembly(exe, args);
                return code + " " + Language.CurrentLanguage?.Name + "\n" + preview.Result;
            }
        }

        [Fact]
        public void TheReportIsShownByThePlacedViewerInTheLanguageOfTheConsole()
        {
            string viewer = Path.Combine(Out, "Modules", "ReportViewer");
            string culture = XDocument.Load(Path.Combine(Out, "product.config")).Root.Elements("add")
                .Single(a => (string)a.Attribute("key") == "Culture").Attribute("value").Value;
            var report = new PrintReport { Header = { Title = "Incident 42" }, Body = {
                ReportEventTable = new PrintReport.ReportEvent { caption_objname = "Object", objname = "Gate 3" },
                ReportUserTable = new PrintReport.ReportUser { caption_user_name = "Name", user_name = "Ivanov" },
                ReportProtocolTable = new PrintReport.ReportBody.ReportProtocol {
                    Head = { timestamp = "Time", lineAction = "Action", lineDescr = "Description" },
                    Rows = new[] { new PrintReport.ReportBody.ProtocolRow { timestamp = "10:12", lineAction = "Checked", lineDescr = "Check the gate" } } } } };
            string data = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            using (XmlWriter writer = XmlWriter.Create(data, new XmlWriterSettings { Indent = true }))
                new XmlSerializer(typeof(PrintReport)).Serialize(writer, report);

            AppDomain domain = AppDomain.CreateDomain("viewer036", null, new AppDomainSetup { ApplicationBase = viewer + "/" });
            try
            {
                var driver = (ViewerDriver)domain.CreateInstanceFromAndUnwrap(typeof(ViewerDriver).Assembly.Location, typeof(ViewerDriver).FullName);
                string shown = driver.Run(Path.Combine(viewer, "ReportViewer.exe"),
                    new[] { Path.Combine(viewer, "Templates", "Inc_single_report.rst"), data, culture });
                Assert.StartsWith("0 English\nPreview - Incident report\n", shown);
                Assert.Contains("\nIncident 42\n", shown);
                Assert.Contains("Object    Gate 3", shown);
                Assert.Contains("Name    Ivanov", shown);
                Assert.Contains("Time    Action    Description\n10:12    Checked    Check the gate", shown);
            }
            finally { AppDomain.Unload(domain); }
        }

        [Fact]
        public void PrintWithNoViewerToStartFailsAndLeavesNoData()
        {
            // The test host has no viewer beside it, so starting one fails: the caller is told, and the data file is gone.
            string root = Path.Combine(Path.GetTempPath(), "print034_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(root);
            try
            {
                Type type = typeof(PrintReport).Assembly.GetType("DRAREREX.Misc.PrintWorker");
                object worker = Activator.CreateInstance(type, Path.Combine(root, "work"));
                var print = type.GetMethod("Print").MakeGenericMethod(typeof(PrintReport));
                var error = Assert.Throws<System.Reflection.TargetInvocationException>(() =>
                    print.Invoke(worker, new object[] { new PrintReport(), "Inc_single_report.rst", "en" }));
                Assert.IsType<System.ComponentModel.Win32Exception>(error.InnerException);
                Assert.Empty(Directory.GetFiles(root, "*", SearchOption.AllDirectories));
            }
            finally { Directory.Delete(root, true); }
        }
    }
}
