using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using CheckForm = FileSystemCheck.MainForm;
using Util = IndexUtil.IndexUtil;

namespace Suite.Tests.FileSystemCheckPart
{
    /// <summary>
    /// Each test builds a small archive in a temp folder from the binary layout that IndexUtil reads
    /// (fastIndex.index header + 9-byte hour entries, per-hour .idx records, hour folders) and checks it
    /// through the form's own handlers, with that folder as the only drive.
    /// </summary>
    public class FileSystemCheckTests : IDisposable
    {
        const uint H0 = 490000;
        static readonly BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        readonly string root = Path.Combine(Path.GetTempPath(), "fsc" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;

        readonly bool autoInstall = WindowsFormsSynchronizationContext.AutoInstall;
        readonly SynchronizationContext context = SynchronizationContext.Current;

        public void Dispose()
        {
            WindowsFormsSynchronizationContext.AutoInstall = autoInstall;
            SynchronizationContext.SetSynchronizationContext(context);
            if (Directory.Exists(root)) Directory.Delete(root, true);
        }

        /// <summary>Posts to the form, so on the form's thread, whose queue PumpUntil runs.</summary>
        sealed class FormContext : SynchronizationContext
        {
            readonly Control form;
            public FormContext(Control form) { this.form = form; }
            public override void Post(SendOrPostCallback d, object state) => form.BeginInvoke(d, state);
            public override void Send(SendOrPostCallback d, object state) => form.Invoke(d, state);
            public override SynchronizationContext CreateCopy() => this;
        }

        /// <summary>
        /// Mono's WindowsFormsSynchronizationContext posts through one static control, made on the first thread
        /// that used the class. In a full run that is the thread of an earlier class's WinForms test, and after
        /// async tests xunit carries on on a pool thread, so the form's awaits would resume in a queue that nothing
        /// pumps. The form's awaits resume on this thread instead, and no control made here (the form, the open
        /// dialog) puts Mono's context back.
        /// </summary>
        static CheckForm NewForm(bool autoMode)
        {
            WindowsFormsSynchronizationContext.AutoInstall = false;
            var form = new CheckForm(autoMode);
            SynchronizationContext.SetSynchronizationContext(new FormContext(form));
            form.Show();
            return form;
        }

        static string Local(uint hour, string format) => new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddHours(hour).ToLocalTime().ToString(format);
        string Video(params string[] parts) => Path.Combine(new[] { root, "VIDEO" }.Concat(parts).ToArray());

        void Segment(uint hour, string name)
        {
            string file = Video(Local(hour, "dd-MM-yy HH"), name);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllBytes(file, new byte[8]);
        }

        // records: (start s, finish s, file, channel); cut drops bytes from the end
        void Idx(uint hour, uint version, int cut, params (uint t1, uint t2, uint file, uint chan)[] records)
        {
            var mem = new MemoryStream();
            var w = new BinaryWriter(mem);
            w.Write(version);
            foreach (var r in records)
            {
                w.Write(r.t1); w.Write(r.t2); w.Write(r.file); w.Write((byte)0);
                if (version != 0xAAFF) { w.Write(0u); w.Write(0u); }
                if (version == 0xAB01) w.Write(r.chan); else w.Write((ushort)r.chan);
            }
            Directory.CreateDirectory(Video("index"));
            File.WriteAllBytes(Video("index", Local(hour, "ddMMyyHH") + ".idx"), mem.ToArray().Take((int)mem.Length - cut).ToArray());
        }

        void FastIndex(params (uint chan, uint hour)[] entries)
        {
            var mem = new MemoryStream();
            var w = new BinaryWriter(mem);
            w.Write(new byte[106]);
            foreach (var e in entries) { w.Write((byte)1); w.Write(e.chan); w.Write(e.hour); }
            Directory.CreateDirectory(Video("index"));
            File.WriteAllBytes(Video("index", "fastIndex.index"), mem.ToArray());
        }

        /// <summary>Hour 0 (v3): channel 1 has a good and a missing segment, channels 2 and 100 a good one,
        /// plus junk; hour 1 (v2) has a truncated index; hour 2 (v1) a segment that ends before it starts.</summary>
        void Archive()
        {
            uint t = H0 * 3600;
            Idx(H0, 0xAB01, 0, (t + 10, t + 20, 0x1A, 1), (t + 30, t + 40, 0x1B, 1), (t + 10, t + 50, 0x2A, 2), (t, t + 5, 0x5A, 100));
            Segment(H0, "1A._01"); Segment(H0, "2A._02"); Segment(H0, "5A._A0");
            Segment(H0, "FF._01"); Segment(H0, Path.Combine("sub", "junk.bin"));
            Idx(H0 + 1, 0xAB00, 5, (t + 3601, t + 3602, 0x3A, 1), (t + 3605, t + 3606, 0x3B, 1));
            Segment(H0 + 1, "3A._01");
            Idx(H0 + 2, 0xAAFF, 0, (t + 7209, t + 7203, 0x4A, 1));
            Segment(H0 + 2, "4A._01");
            FastIndex((1, H0), (2, H0), (100, H0), (1, H0 + 1), (1, H0 + 2));
        }

        static T Field<T>(object o, string name) => (T)typeof(CheckForm).GetField(name, Any).GetValue(o);
        static void Call(CheckForm form, string handler) => typeof(CheckForm).GetMethod(handler, Any).Invoke(form, new object[] { form, EventArgs.Empty });

        static void PumpUntil(Func<bool> done)
        {
            var sw = Stopwatch.StartNew();
            while (!done() && sw.Elapsed < TimeSpan.FromSeconds(30)) { Application.DoEvents(); Thread.Sleep(10); }
            Application.DoEvents();
            Assert.True(done());
        }

        static string Log(CheckForm form) => Field<TextBox>(form, "textBoxLog").Text;

        CheckForm Open()
        {
            var form = NewForm(false);
            var drives = Field<CheckedListBox>(form, "driveListBox");
            drives.Items.Clear();
            drives.Items.Add(root, true);
            File.Delete(form.ResultFileName);
            return form;
        }

        static void Start(CheckForm form)
        {
            Call(form, "startToolStripMenuItem_Click");
            PumpUntil(() => Field<CancellationTokenSource>(form, "_cancelTokenSource") == null);
        }

        [Fact]
        public void StartReportsErrorsOnlyThenAllAndBuildsTheTree()
        {
            Archive();
            var form = Open();
            Start(form);
            Assert.Contains("Check failed, see file '" + form.ResultFileName + "'", Log(form));
            var report = File.ReadAllLines(form.ResultFileName);
            Assert.Contains("Camera 1 - (ERROR)", report);
            Assert.DoesNotContain(report, l => l.StartsWith("Camera 2") || l.Contains("1A._01"));
            Assert.Contains(report, l => l.EndsWith("1B._01' - File not found!(ERROR)"));
            Assert.Contains(report, l => l.EndsWith(".idx - Unable to read beyond the end of the stream.(ERROR)"));
            // a version 1 record has no millisecond fields: they read as zero
            Assert.Contains(report, l => l.Contains(":09.000 - ") && l.EndsWith("4A._01' - Suspicious times(ERROR)"));
            Assert.True(File.Exists(Path.ChangeExtension(form.ResultFileName, ".json")));

            Field<ToolStripMenuItem>(form, "onlyErrorsToolStripMenuItem").Checked = false;
            Call(form, "onlyErrorsToolStripMenuItem_Click");
            PumpUntil(() => Log(form).Split('\n').Count(l => l.Contains("Check failed")) == 2);
            report = File.ReadAllLines(form.ResultFileName);
            Assert.Contains("Camera 2 - OK", report);
            Assert.Contains(report, l => l.EndsWith("1A._01' - OK"));
            Assert.Contains(report, l => l.EndsWith("5A._A0' - OK"));

            var tree = Field<TreeView>(form, "treeView1");
            var camera1 = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "Camera 1 - (ERROR)");
            camera1.Expand();
            Assert.Equal(3, camera1.Nodes.Count);
            camera1.Nodes[0].Expand();
            Assert.Equal(new[] { "OK", "File not found!(ERROR)" }, camera1.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text.Substring(n.Text.LastIndexOf("' - ") + 4)));
            Assert.Equal(System.Drawing.Color.Red, camera1.Nodes[0].Nodes[1].ForeColor);
            Assert.Contains(tree.Nodes.Cast<TreeNode>(), n => n.Text == "Camera 100 - OK");
            form.Close();
        }

        [Fact]
        public void OpenLoadsASavedReportIntoTheTree()
        {
            Archive();
            var form = Open();
            Start(form);
            // the report shows a drive as it was recorded, also when it is no longer there
            string json = Path.ChangeExtension(form.ResultFileName, ".json");
            File.WriteAllText(json, File.ReadAllText(json).Replace("\"DriveInfos\":[]", "\"DriveInfos\":[{\"_name\":\"/gone/\",\"VolumeLabel\":\"v\",\"TotalSize\":2048,\"TotalFreeSpace\":1536}]"));
            Field<TreeView>(form, "treeView1").Nodes.Clear();
            var timer = new System.Windows.Forms.Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Open");
                if (dialog == null) return;
                timer.Stop();
                dialog.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.Text == "").Text = json;
                dialog.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
            };
            timer.Start();
            Call(form, "openToolStripMenuItem_Click");
            PumpUntil(() => Log(form).EndsWith("Complete" + Environment.NewLine));
            var camera1 = Field<TreeView>(form, "treeView1").Nodes.Cast<TreeNode>().Single(n => n.Text == "Camera 1 - (ERROR)");
            camera1.Expand();
            Assert.EndsWith("Unable to read beyond the end of the stream.(ERROR)", camera1.Nodes[1].Text);
            Assert.Equal(root, form.Info.Cameras[1][0].m_drive);
            var drives = Field<TreeView>(form, "treeView1").Nodes.Cast<TreeNode>().Single(n => n.Text == "Drives");
            Assert.Equal("/gone/[v], total size: 2.0 KB, free size: 1.5 KB", drives.Nodes[0].Text);
            form.Close();
        }

        [Fact]
        public void SearchJunkFilesMovesUnlistedFilesToLost()
        {
            Archive();
            // hour 3 comes first, and its segment started in hour 2, whose folder is read later
            uint t = (H0 + 3) * 3600;
            Idx(H0 + 3, 0xAB01, 0, (t - 10, t + 10, 0x7A, 1), (t + 10, t + 20, 0x7B, 1));
            Segment(H0 + 3, "7B._01"); Segment(H0 + 2, "7A._01");
            FastIndex((1, H0 + 3), (1, H0), (2, H0), (100, H0), (1, H0 + 1), (1, H0 + 2));
            var form = Open();
            Field<ToolStripMenuItem>(form, "searchJunkFilesToolStripMenuItem").Checked = true;
            Start(form);
            Assert.True(File.Exists(Video(Local(H0 + 2, "dd-MM-yy HH"), "7A._01")));
            Assert.DoesNotContain(File.ReadAllLines(form.ResultFileName), l => l.Contains("7A._01"));
            string hour = Local(H0, "dd-MM-yy HH");
            Assert.True(File.Exists(Video("LOST", hour, "FF._01")));
            Assert.True(File.Exists(Video("LOST", hour, "sub", "junk.bin")));
            Assert.False(Directory.Exists(Video(hour, "sub")));
            Assert.Equal(new[] { "1A._01", "2A._02", "5A._A0" }, Directory.GetFiles(Video(hour)).Select(Path.GetFileName).OrderBy(n => n));
            form.Close();
        }

        [Fact]
        public void StopCancelsTheCheckAndClosingWaitsForIt()
        {
            // many hours whose index files are missing keep the check busy
            FastIndex(Enumerable.Range(0, 20000).Select(i => (1u, H0 + (uint)i)).ToArray());
            var form = Open();
            Call(form, "startToolStripMenuItem_Click");
            var closing = new FormClosingEventArgs(CloseReason.UserClosing, false);
            typeof(CheckForm).GetMethod("MainForm_FormClosing", Any).Invoke(form, new object[] { form, closing });
            Assert.True(closing.Cancel);
            Call(form, "stopToolStripMenuItem_Click");
            PumpUntil(() => Field<CancellationTokenSource>(form, "_cancelTokenSource") == null);
            Assert.Contains(new OperationCanceledException().Message, Log(form));
            Assert.False(File.Exists(form.ResultFileName));
            form.Close();
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void AutoModeRunsHiddenAndCloses()
        {
            var form = NewForm(true);
            PumpUntil(() => form.IsDisposed);
            Assert.False(form.ShowInTaskbar);
            // Mono's Show adds the form to Application.OpenForms after Load, where this run has already closed and
            // disposed it; Dispose takes it out again, or later classes that close every open form would meet it.
            form.Dispose();
            Assert.DoesNotContain(form, Application.OpenForms.Cast<Form>());
        }

        [Fact]
        public void GetHoursErrorPaths()
        {
            Directory.CreateDirectory(Video("index"));
            Assert.Throws<FileNotFoundException>(() => Util.GetHours(root, CancellationToken.None, false));
            uint t = H0 * 3600;
            Idx(H0, 0x1234, 0, (t, t + 1, 1, 1));
            Idx(H0 + 1, 0xAB00, 0, (t + 3600, t + 3601, 1, 1));
            Segment(H0, "1._01"); Segment(H0 + 1, "1._01");
            FastIndex((1, H0), (1, H0 + 1), (2, H0 + 1), (1, H0 + 2));
            var hours = Util.GetHours(root, CancellationToken.None, false).HourEntryInfos;
            Assert.Equal("Unknown version 4660", hours[1][0].ErrorMessage);
            Assert.False(hours[1][1].HasErrors);
            // channel 2 has no record in its hour's index
            Assert.True(hours[2][0].HasErrors && hours[2][0].Exception == null);
            Assert.IsType<FileNotFoundException>(hours[1][2].Exception);
            Assert.Throws<OperationCanceledException>(() => Util.GetHours(root, new CancellationToken(true), false));
        }
    }
}
