using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace Suite.Tests.SupportCollector
{
    /// <summary>
    /// Support.exe from its own build folder (033_Support/bin/.../net48), which holds its product.config, language pack,
    /// 7za.exe (over the system's p7zip `7za`) and kernel32 stand-in. The install folder, the registry (MONO_REGISTRY_PATH),
    /// the home folder (Documents\Support) and the working folder (user_settings.xml) are a temporary tree per test.
    /// </summary>
    public sealed class SupportTests : IDisposable
    {
        static readonly string[] Tasks = { "Installed programs", "Module versions", "System information", "DirectX information",
            "Disk fragmentation", "Copy key files", "Registry", "Copy configuration files", "Copy product settings files",
            "Copy DLG, NIS and PRG files", "Copy log and dump files", "TCP and UDP ports", "Processor information",
            "Video archive information", "Licence codes", "Guardant dongles", "Database backup",
            "Database backup without the protocol", "Remove old log and dump files" };

        static readonly string ProgramDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "..",
            "033_Support", "bin", Path.GetFileName(Path.GetDirectoryName(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/'))), "net48");

        readonly string _root = Path.Combine(Path.GetTempPath(), "support033_" + Guid.NewGuid().ToString("N"));
        string Install => Path.Combine(_root, "install");
        string Cwd => Path.Combine(_root, "cwd");
        string Archives => Path.Combine(_root, "home", "Support");

        public SupportTests()
        {
            foreach (string f in new[] { "a.sec", "psim.index", "intellect.cfg", "Program/main.dlg", "Logs/server.log", "Logs/old.log",
                                         "Modules/crash.dmp", "Modules/video.config", "Modules/video.exe" })
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(Install, f)));
                File.WriteAllText(Path.Combine(Install, f), f);
            }
            File.SetLastWriteTime(Path.Combine(Install, "Logs/old.log"), DateTime.Today.AddDays(-30));
            string key = Path.Combine(_root, "reg", "LocalMachine", "software", "norvivio", "psim");
            Directory.CreateDirectory(key);
            File.WriteAllText(Path.Combine(key, "values.xml"),
                $"<values><value name=\"InstallPath\" type=\"string\">{Install}</value></values>");
            Directory.CreateDirectory(Cwd);
        }

        public void Dispose() => Directory.Delete(_root, true);

        void Tick(params string[] ticked) =>
            new XElement("ArrayOfSetting", Tasks.Select(t => new XElement("Setting", new XElement("Name", t),
                new XElement("Value", ticked.Contains(t) ? "true" : "false")))).Save(Path.Combine(Cwd, "user_settings.xml"));

        /// <summary>Starts the program with /autotest (it presses Start), waits for the first archive and the removal of the
        /// temporary folder, stops it and returns the archive's files (unpacked by 7za) and support.log.</summary>
        string[] RunOnce(out string log)
        {
            var start = new ProcessStartInfo("mono", "\"" + Path.GetFullPath(Path.Combine(ProgramDir, "Support.exe")) + "\" /autotest")
                { UseShellExecute = false, WorkingDirectory = Cwd };
            start.EnvironmentVariables["HOME"] = Path.Combine(_root, "home");
            start.EnvironmentVariables["MONO_REGISTRY_PATH"] = Path.Combine(_root, "reg");
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            string archive;
            using (Process p = Process.Start(start))
            {
                try
                {
                    for (int i = 0; ; i++)
                    {
                        Assert.True(i < 600, "no archive within 60 s");
                        Assert.False(p.HasExited, "the program stopped");
                        Thread.Sleep(100);
                        if (!Directory.Exists(Archives)) continue;
                        archive = Directory.GetFiles(Archives, "*.7z").FirstOrDefault();
                        if (archive != null && Directory.GetDirectories(Archives).Length == 0) break;
                    }
                }
                finally { p.Kill(); p.WaitForExit(); }
            }
            Assert.Matches(@"^support_\d\d-\d\d-\d{4}_\d\d-\d\d-\d\d\.7z$", Path.GetFileName(archive));
            string x = Path.Combine(_root, "x");
            using (Process z = Process.Start(new ProcessStartInfo("7za", $"x -y -o\"{x}\" \"{archive}\"") { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                z.StandardOutput.ReadToEnd();
                z.WaitForExit();
                Assert.Equal(0, z.ExitCode);
            }
            log = File.ReadAllText(Path.Combine(x, "support.log"));
            return Directory.GetFiles(x, "*", SearchOption.AllDirectories).Select(f => f.Substring(x.Length + 1)).OrderBy(f => f, StringComparer.Ordinal).ToArray();
        }

        [Fact]
        public void StartWithTheFileTasksPacksTheInstallFilesIntoTheArchiveAndRemovesOldLogs()
        {
            Tick("Module versions", "Copy key files", "Copy configuration files", "Copy product settings files",
                 "Copy DLG, NIS and PRG files", "Copy log and dump files", "Remove old log and dump files");
            string[] files = RunOnce(out string log);

            Assert.Equal(new[] { "Cfg/install/intellect.cfg", "Config/Modules/video.config", "Dumps/Modules/crash.dmp",
                "Logs/Logs/server.log", "Program/Program/main.dlg", "Sec/install/a.sec", "modules_version.csv", "psim.index",
                "readme.html", "support.log" }, files);   // old.log is older than the day the log-days box allows
            string[] modules = File.ReadAllLines(Path.Combine(_root, "x", "modules_version.csv"));
            Assert.Equal("File;Version;Product;Full path;MD5;Size;Created;Modified", modules[0]);
            Assert.StartsWith("video.exe;;;" + Path.Combine(Install, "Modules", "video.exe") + ";", modules[2]);
            Assert.DoesNotContain("FAILED", log);
            // the removal step takes every log and dump file of the install, whatever its age
            Assert.False(Directory.EnumerateFiles(Path.Combine(Install, "Logs")).Any());
            Assert.False(File.Exists(Path.Combine(Install, "Modules", "crash.dmp")));
            Assert.True(File.Exists(Path.Combine(Install, "Modules", "video.exe")));
        }

        [Fact]
        public void SavedSettingsPickTheTasksByTheirPlaceAndAnUntickedTaskLeavesNothing()
        {
            // the saved names are not read: the rows take their names from the program, their ticks from the file
            Tasks[7] = "renamed";
            Tick("renamed");
            Tasks[7] = "Copy configuration files";
            string[] files = RunOnce(out string log);

            Assert.Equal(new[] { "Cfg/install/intellect.cfg", "psim.index", "readme.html", "support.log" }, files);
            Assert.Contains("Copy configuration files", log);
            Assert.DoesNotContain("Copy key files", log);
        }

        /// <summary>Runs in an application domain of its own based in the program's folder, where the form finds its
        /// product.config and language pack.</summary>
        public class FormDriver : MarshalByRefObject
        {
            static Form Open(out Type type)
            {
                // the test assembly brings its own DRAREREX along, so the install root is the one of the program's folder
                Type.GetType("NorviVio.AppSetting.IntellectRoot, DRAREREX", true).GetField("_root", BindingFlags.NonPublic | BindingFlags.Static)
                    .SetValue(null, AppDomain.CurrentDomain.BaseDirectory);
                type = Type.GetType("Support.MainForm, Support", true);
                var form = (Form)Activator.CreateInstance(type);
                form.Show();
                return form;
            }

            /// <summary>Presses Start and waits for the link; gives its text and the archive's path (m_LastSupportFile).</summary>
            public string[] StartThenLink(string cwd)
            {
                string before = Environment.CurrentDirectory;
                Environment.CurrentDirectory = cwd;
                try
                {
                    using (Form form = Open(out Type type))
                    {
                        object get(string name) => type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                        var link = (LinkLabel)get("SupportlinkLabel");
                        ((Button)get("button1")).PerformClick();
                        for (int i = 0; i < 600 && !link.Visible; i++) { Application.DoEvents(); Thread.Sleep(100); }
                        return new[] { link.Visible ? link.Text : "(no link)", (string)get("m_LastSupportFile") };
                    }
                }
                finally { Environment.CurrentDirectory = before; }
            }

            /// <summary>Opens the check window beside the main form without waiting for it (as MainForm.2.cs does), presses
            /// Check with no video program running and tells whether the window is still shown.</summary>
            public bool CheckBesideTheForm(string cwd)
            {
                string before = Environment.CurrentDirectory;
                Environment.CurrentDirectory = cwd;
                try
                {
                    using (Form form = Open(out Type type))
                    using (var check = (Form)Activator.CreateInstance(Type.GetType("Support.CheckForm, Support", true)))
                    {
                        check.Owner = form;
                        check.Show();
                        ((Button)check.Controls["button1"]).PerformClick();
                        Application.DoEvents();
                        return check.Visible;
                    }
                }
                finally { Environment.CurrentDirectory = before; }
            }

            public string SelectAllThenClose(string cwd, bool? selectAll, int untickRow)
            {
                string before = Environment.CurrentDirectory;   // the process's own, shared by every domain
                Environment.CurrentDirectory = cwd;
                try
                {
                    using (Form form = Open(out Type type))
                    {
                        T get<T>(string name) => (T)type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                        if (selectAll.HasValue)
                            get<CheckBox>("checkBox1").Checked = selectAll.Value;
                        if (untickRow >= 0)
                        {
                            // as a click does: the cell's value changes, and its state (selected)
                            DataGridViewCell cell = get<DataGridView>("DataTaskView").Rows[untickRow].Cells[0];
                            cell.Value = false;
                            cell.Selected = true;
                        }
                        form.Close();
                    }
                }
                finally { Environment.CurrentDirectory = before; }
                return File.ReadAllText(Path.Combine(cwd, "user_settings.xml"));
            }
        }

        static T InProgramDomain<T>(Func<FormDriver, T> drive)
        {
            AppDomain domain = AppDomain.CreateDomain("support033", null, new AppDomainSetup { ApplicationBase = Path.GetFullPath(ProgramDir) + "/" });
            try
            {
                return drive((FormDriver)domain.CreateInstanceFromAndUnwrap(typeof(FormDriver).Assembly.Location, typeof(FormDriver).FullName));
            }
            finally { AppDomain.Unload(domain); }
        }

        string[] SelectAllThenClose(bool? selectAll, int untickRow = -1) =>
            XElement.Parse(InProgramDomain(d => d.SelectAllThenClose(Cwd, selectAll, untickRow))).Elements("Setting")
                .Select(s => s.Element("Name").Value + "=" + s.Element("Value").Value).ToArray();

        [Fact]
        public void AfterARunTheLinkNamesTheArchive()
        {
            Tick();   // only the required rows: pack and delete
            // the run's folder is in this process's home folder (read once by Mono): the test removes what it made there;
            // 7za is looked for beside the test host, so no archive is packed here (RunOnce packs them)
            string root = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Support");
            bool existed = Directory.Exists(root);
            try
            {
                string[] link = InProgramDomain(d => d.StartThenLink(Cwd));
                Assert.Matches(@"^Support archive: support_\d\d-\d\d-\d{4}_\d\d-\d\d-\d\d\.7z$", link[0]);
                Assert.Equal("Support archive: " + Path.GetFileName(link[1]), link[0]);
            }
            finally
            {
                if (!existed && Directory.Exists(root)) Directory.Delete(root, true);
            }
        }

        [Fact]
        public void CheckWithNoVideoProgramRunningClosesTheCheckWindowAlsoWhenItWasNotShownAsADialog() =>
            Assert.False(InProgramDomain(d => d.CheckBesideTheForm(Cwd)));

        [Fact]
        public void SelectAllTicksEveryTaskButTheBackupWithoutProtocolAndClosingSavesTheRows()
        {
            // no dongle library beside the program: no Guardant row; the required rows (pack, delete) are not saved
            string[] expected = Tasks.Where(t => t != "Guardant dongles")
                .Select(t => t + "=" + (t == "Database backup without the protocol" ? "false" : "true")).ToArray();
            Assert.Equal(expected, SelectAllThenClose(true));

            Assert.All(SelectAllThenClose(false), s => Assert.EndsWith("=false", s));
        }

        [Fact]
        public void UntickingTheDatabaseBackupUnticksTheBackupWithoutProtocol()
        {
            Tick(Tasks.ToArray());   // both backup rows ticked; no Guardant row, so the database backup is row 15
            string[] saved = SelectAllThenClose(null, untickRow: 15);
            Assert.Contains("Database backup=false", saved);
            Assert.Contains("Database backup without the protocol=false", saved);
        }
    }
}
