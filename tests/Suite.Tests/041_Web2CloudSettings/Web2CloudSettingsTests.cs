using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DRAREREX.Misc;
using Web2CloudSettings;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace Suite.Tests.Web2Cloud
{
    /// <summary>
    /// The cloud registration dialog run as the settings-panel plug-in in the example host, against the ac-backend stand-in
    /// (stubs/AcBackend). The licence file psim.sec is read from the working directory.
    /// </summary>
    public class Web2CloudSettingsTests : IDisposable
    {
        const string Url = "http://127.0.0.1:23410";
        const string Domains = "/api/v3/ac-backend/domains/";
        static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;

        readonly List<string> requests = new List<string>();
        readonly List<string> boxes = new List<string>();
        readonly Process backend;
        readonly string work = Path.Combine(Path.GetTempPath(), "w2c-" + Guid.NewGuid().ToString("N"));
        readonly string cwd = Environment.CurrentDirectory;
        readonly byte[] licence = Enumerable.Range(1, 64).Select(i => (byte)(i * 7)).ToArray();

        public Web2CloudSettingsTests()
        {
            Directory.CreateDirectory(work);
            File.WriteAllBytes(Path.Combine(work, "psim.sec"), licence);
            Environment.CurrentDirectory = work;
            backend = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(Dir, "AcBackend.exe") + "\" " + Url + "/")
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardInput = true });
            backend.OutputDataReceived += (s, e) => { if (e.Data != null) lock (requests) requests.Add(e.Data); };
            backend.BeginOutputReadLine();
            for (int i = 0; i < 100 && Lines().Length == 0; i++)
                Thread.Sleep(100);
            lock (requests) requests.Clear(); // "listening ..."
        }

        public void Dispose()
        {
            backend.StandardInput.WriteLine("exit");
            if (!backend.WaitForExit(5000))
                backend.Kill();
            Environment.CurrentDirectory = cwd;
            Directory.Delete(work, true);
        }

        string[] Lines()
        {
            lock (requests) return requests.ToArray();
        }

        /// <summary>The backend's last line, once it holds <paramref name="part"/>: its output is read asynchronously.</summary>
        string LastLine(string part)
        {
            for (int i = 0; i < 50 && !(Lines().LastOrDefault() ?? "").Contains(part); i++)
                Thread.Sleep(100);
            return Lines().Last();
        }

        /// <summary>
        /// Runs the plug-in in the example host. Each step acts on the shown dialog; the dialog is closed after the last.
        /// Every message box is recorded as "caption: text" and closed. Returns what the plug-in saves.
        /// </summary>
        string Run(string parameters, params string[] clicks)
        {
            var plugin = MdlHost.Program.Load(typeof(Web2CloudSettings.Plugin.Plugin).Assembly.Location);
            int next = 0;
            bool busy = false;
            var timer = new Timer { Interval = 150 };
            timer.Tick += (s, e) =>
            {
                var open = Application.OpenForms.Cast<Form>().ToList();
                var box = open.FirstOrDefault(f => !(f is MainForm));
                if (box != null)
                {
                    var text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    boxes.Add(box.Text + ": " + (text == null ? "?" : text.GetValue(box)));
                    box.Close();
                    return;
                }
                var form = open.OfType<MainForm>().FirstOrDefault();
                if (form == null || busy)
                    return;
                busy = true;
                // Clicked outside the tick: a message box it opens runs its own loop, in which the timer goes on.
                form.BeginInvoke((Action)(() =>
                {
                    if (next < clicks.Length)
                        ((Button)form.Controls.Find(clicks[next++], true).Single()).PerformClick();
                    else
                        form.Close();
                    busy = false;
                }));
            };
            timer.Start();
            try
            {
                return MdlHost.Program.Run(plugin, parameters);
            }
            finally
            {
                timer.Dispose();
            }
        }

        string Register(string name)
        {
            return Run("MDL|1|SETUP|CLOUD_URL<" + Url + ">,DOMAIN_NAME<" + name + ">", "btnRegister");
        }

        [Fact]
        public void RegisterSendsTheLicenceKeyAndKeepsTheDomain()
        {
            var saved = new Msg(Register("Site A"));

            LastLine("POST ");
            var post = Lines().Single();
            Assert.StartsWith("POST " + Domains + "licenseKey {\"key\":\"" + Convert.ToBase64String(licence) + "\",\"name\":\"Site A\"} -> 200 ", post);
            Assert.Equal("1", saved.GetParam("DOMAIN_ID"));
            Assert.Contains("\"domainToken\":\"" + saved.GetParam("BEARER_TOKEN") + "\"", post);
            Assert.Equal("Site A", saved.GetParam("DOMAIN_NAME"));
            Assert.Equal(Url, saved.GetParam("CLOUD_URL"));
            Assert.Equal("MDL|1|SETUP", saved.SourceType + "|" + saved.SourceId + "|" + saved.Action);
            Assert.Equal("[ResponseHeader]: [SuccessRegisterString]", boxes.Last());
        }

        [Fact]
        public void WithoutLanguageFilesTheCaptionsShowTheirNames()
        {
            // The test host's folder has no product.config: the form says so and falls back to "[Name]" captions.
            var form = new MainForm();
            string header = null;
            var timer = new Timer { Interval = 150 };
            timer.Tick += (s, e) =>
            {
                var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form);
                if (box != null)
                {
                    boxes.Add(box.Text);
                    box.Close();
                }
            };
            timer.Start();
            form.Setup(new Web2CloudSettings.Plugin.Settings());
            timer.Dispose();
            header = form.Text;

            Assert.Equal(new[] { "Error" }, boxes);
            Assert.Equal("[HeaderText]", header);
            Assert.Equal("[Register]", form.Controls.Find("btnRegister", true).Single().Text);
            Assert.Equal("https://cloud.example", form.Controls.Find("txtUrl", true).Single().Text);
            form.Dispose();
        }

        [Fact]
        public void UnregisterDeletesTheDomainAndClearsTheSettings()
        {
            var registered = Register("Site A");
            var saved = new Msg(Run(registered, "btnUnregister"));

            Assert.StartsWith("DELETE " + Domains + "1  -> 200", LastLine("DELETE "));
            Assert.Equal("https://cloud.example", saved.GetParam("CLOUD_URL"));
            Assert.Equal("", saved.GetParam("DOMAIN_ID") + saved.GetParam("BEARER_TOKEN") + saved.GetParam("DOMAIN_NAME"));
            Assert.Equal("[ResponseHeader]: [SuccessUnregisterString]", boxes.Last());
        }

        [Fact]
        public void RegisterWithoutTheLicenceFileSendsNothing()
        {
            File.Delete(Path.Combine(work, "psim.sec"));
            var saved = new Msg(Register("Site A"));

            Assert.Empty(Lines());
            Assert.Equal("", saved.GetParam("DOMAIN_ID"));
            Assert.Equal("[ErrorString]: [LicenseNotFound]", boxes.Last());
        }

        [Fact]
        public void RefusedRequestsShowTheServiceErrorAndKeepTheSettings()
        {
            // Registration shows the error's description, unregistration its message.
            var first = Register("Site A");
            var again = new Msg(Run("MDL|1|SETUP|CLOUD_URL<" + Url + ">,DOMAIN_NAME<Site B>", "btnRegister"));
            Assert.Contains("-> 409 ", LastLine("-> 409 "));
            Assert.Equal("[ErrorString]: [ErrorString]: The licence key is registered already as domain 1 (Site A)", boxes.Last());
            Assert.Equal("", again.GetParam("DOMAIN_ID"));

            var msg = new Msg(first);
            msg.SetParam("BEARER_TOKEN", "wrong");
            var kept = new Msg(Run(msg.ToString(), "btnUnregister"));
            Assert.Contains("-> 401 ", LastLine("-> 401 "));
            Assert.Equal("[ErrorString]: [ErrorString]: Unauthorized", boxes.Last());
            Assert.Equal("1", kept.GetParam("DOMAIN_ID"));
            Assert.Equal(Url, kept.GetParam("CLOUD_URL"));
        }

        [Fact]
        public void RemovedObjectIsUnregisteredWithoutDialogAndSilentlyWhenRefused()
        {
            var removed = Register("Site A") + ",IS_DELETE<1>";
            boxes.Clear();
            var saved = new Msg(Run(removed));
            Assert.StartsWith("DELETE " + Domains + "1  -> 200", LastLine("DELETE "));
            Assert.Equal("", saved.GetParam("DOMAIN_ID"));

            // The domain is gone now: the second removal is refused (404) and nothing is shown or cleared.
            saved = new Msg(Run(removed));
            Assert.Contains("-> 404 ", LastLine("-> 404 "));
            Assert.Equal("1", saved.GetParam("DOMAIN_ID"));
            Assert.DoesNotContain(boxes, b => b.StartsWith("[ErrorString]") || b.StartsWith("[ResponseHeader]"));
        }
    }
}
