using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DRAREREX.Intellect.Reporting;
using PerpetuumSoft.Reporting.View;
using Xunit;

namespace Suite.Tests.ReportViewer
{
    // The program as 034's PrintWorker starts it: ReportViewer.exe <template> <data xml> [language].
    [Collection("ReportViewer")]
    public class ReportViewerTests : IDisposable
    {
        readonly string _dir = Path.Combine(Path.GetTempPath(), "rv036_" + Guid.NewGuid().ToString("N"));
        readonly string _template;

        public ReportViewerTests()
        {
            Directory.CreateDirectory(_dir);
            _template = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Templates", "Inc_single_report.rst");
        }

        public void Dispose()
        {
            Directory.Delete(_dir, true);
        }

        static int Run(params string[] args)
        {
            return (int)typeof(LanguageSelector).Assembly.EntryPoint.Invoke(null, new object[] { args });
        }

        string Data(string xml)
        {
            string file = Path.Combine(_dir, Guid.NewGuid() + ".xml");
            File.WriteAllText(file, xml);
            return file;
        }

        // Closes the preview once it is shown and gives its title and text (null when none is shown within 20 s).
        internal static Task<string> ClosePreviewWhenShown()
        {
            return Task.Run(async () =>
            {
                for (int i = 0; i < 200; i++)
                {
                    await Task.Delay(100);
                    var preview = Application.OpenForms.OfType<PreviewForm>().FirstOrDefault();
                    if (preview != null && preview.Visible)
                        return (string)preview.Invoke(new Func<string>(() =>
                        {
                            string shown = preview.Text + "\n" + string.Join("\n", preview.Controls.OfType<TextBox>().Single().Lines);
                            preview.Close();
                            return shown;
                        }));
                }
                return null;
            });
        }

        [Fact]
        public void ReportIsRenderedIntoThePreviewAndTheDataFileIsDeleted()
        {
            string data = Data("<report><header><title>Incident 42</title></header><body><report_protocol><protocols>"
                + "<protocol><timestamp>10:12</timestamp><lineDescr>Check the gate</lineDescr><lineAction>Checked</lineAction></protocol>"
                + "</protocols></report_protocol></body></report>");
            Task<string> preview = ClosePreviewWhenShown();
            Assert.Equal(0, Run(_template, data));
            string shown = preview.Result;
            Assert.StartsWith("Preview - Incident report", shown);
            Assert.Contains("Incident 42", shown);
            Assert.Contains("10:12    Checked    Check the gate", shown);
            Assert.False(File.Exists(data));
        }

        [Fact]
        public void ArgumentErrorsGiveTheirExitCodesAndOnlyAFoundDataFileIsDeleted()
        {
            Assert.Equal(1, Run(_template));
            Assert.Equal(2, Run(_template, Path.Combine(_dir, "none.xml")));
            Assert.True(File.Exists(_template));
            string data = Data("<report/>");
            Assert.Equal(2, Run(Path.Combine(_dir, "none.rst"), data));
            Assert.False(File.Exists(data));
        }

        [Fact]
        public void ATemplateThatFailsToRenderShowsNoPreviewAndStillDeletesTheData()
        {
            string data = Data("<report/>");
            string template = Data("not a template");
            Assert.Equal(0, Run(template, data));
            Assert.False(File.Exists(data));
            Assert.Empty(Application.OpenForms.OfType<PreviewForm>());
        }

        // LanguageSelector finds its files beside the entry assembly, which the test host does not set: run the program.
        [Fact]
        public void LanguagesAreMatchedByExactNameAndAnUnknownOneChangesNothing()
        {
            string template = Data("not a template"); // no preview: the run ends by itself
            Func<string, string> run = language =>
            {
                var start = new System.Diagnostics.ProcessStartInfo("mono", string.Format("\"{0}\" \"{1}\" \"{2}\" {3}",
                    Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ReportViewer.exe"), template, Data("<report/>"), language))
                { UseShellExecute = false, RedirectStandardOutput = true };
                using (var p = System.Diagnostics.Process.Start(start))
                {
                    string output = p.StandardOutput.ReadToEnd();
                    p.WaitForExit();
                    Assert.Equal(0, p.ExitCode);
                    return output;
                }
            };
            Assert.Equal("", run("ru").Trim());
            Assert.Contains("The specified language is not defined: RU", run("RU"));
            File.Move(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Localization", "Italian.xml"), Path.Combine(_dir, "Italian.xml"));
            try
            {
                Assert.Contains("Language 'it' was not set due to an error", run("it"));
            }
            finally
            {
                File.Move(Path.Combine(_dir, "Italian.xml"), Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Localization", "Italian.xml"));
            }
        }
    }
}
