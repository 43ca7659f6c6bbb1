using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using DRAREREX.Misc;
using Microsoft.Win32;
using Tweaki;
using Tweaki.Debug;
using Tweaki.MVP;
using Tweaki.POS;
using Tweaki.PSIM.MSSQL;
using Tweaki.PSIM.Photo;
using Tweaki.Telemetry;
using Tweaki.VideoGrabber;
using Tweaki.VideoSubsystem;
using Xunit;

namespace Suite.Tests.Tweaki
{
    /// <summary>
    /// Registry keys under the product key that these tests write are removed afterwards. The code
    /// paths taken do not log (Program.Log needs the program's own entry assembly).
    /// </summary>
    [Collection("Tweaki")]
    public class TweakiTests : IDisposable
    {
        public void Dispose()
        {
            foreach (string sub in new[] { "POS", "Telemetry", "Video" })
                Registry.LocalMachine.DeleteSubKeyTree(Path.Combine(DRAREREXRegInfo.DRAREREXRegKey, sub), false);
            using (var key = Registry.LocalMachine.OpenSubKey(DRAREREXRegInfo.DRAREREXRegKey, true))
            {
                key?.DeleteValue("PhotoCores", false);
                key?.DeleteValue("PriorityClass", false);
            }
        }

        private static T find<T>(Control parent) where T : Control
        {
            return parent.Controls.OfType<T>().FirstOrDefault()
                ?? parent.Controls.Cast<Control>().Select(find<T>).FirstOrDefault(c => c != null);
        }

        private static MainForm startShell(out POSPageModel pos, out TelemetryPageModel telemetry)
        {
            pos = new POSPageModel();
            telemetry = new TelemetryPageModel();
            return startShell(new POSPagePresenter { View = new POSPageView { Name = "PAGE_POS" }, Model = pos },
                new TelemetryPagePresenter { View = new TelemetryPageView { Name = "PAGE_TELEMETRY" }, Model = telemetry });
        }

        private static MainForm startShell(params IPagePresenter[] pages)
        {
            var view = new MainForm();
            new TweakiPresenter(view, new TweakiPagePresentersAggregator()).AddPages(pages);
            view.Show();
            Application.DoEvents();
            return view;
        }

        private static T control<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        private static void selectPage(MainForm view, string name)
        {
            var tree = find<TreeView>(view);
            tree.SelectedNode = tree.Nodes.Find(name, true)[0];
            Application.DoEvents();
        }

        /// <summary>
        /// Runs the shell on a thread of its own. Mono keeps a message queue per thread, and DoEvents on the runner's thread
        /// also dispatches to windows that earlier test classes left there (a drop-down menu whose form is gone throws while
        /// painting); an exception from any window makes Mono's Application.Exit close and dispose every open form, the
        /// shell too.
        /// </summary>
        private static void onOwnThread(Action action)
        {
            Exception error = null;
            var thread = new Thread(() =>
            {
                try { action(); }
                catch (Exception ex) { error = ex; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        [Fact]
        public void ShellLoadsPagesAndSaveAllKeepsChangesForTheNextStart()
        {
            onOwnThread(shellLoadsPagesAndSaveAllKeepsChangesForTheNextStart);
        }

        private static void shellLoadsPagesAndSaveAllKeepsChangesForTheNextStart()
        {
            POSPageModel pos;
            TelemetryPageModel telemetry;
            using (var view = startShell(out pos, out telemetry))
            {
                selectPage(view, "PAGE_POS");           // the shell opened the first page already
                selectPage(view, "PAGE_TELEMETRY");
                Assert.Equal(250, telemetry.DelayCommands); // defaults when the registry has nothing
                Assert.False(pos.IsCaptureDataToFile);

                pos.IsCaptureDataToFile = true;
                telemetry.DelayCommands = 400;
                Assert.True(pos.IsDirty && telemetry.IsDirty);
                ((Button)view.Controls.Find("btnSaveAll", true)[0]).PerformClick();
                Assert.False(pos.IsDirty || telemetry.IsDirty);
            }
            Assert.Equal("1", DRAREREXRegInfo.GetValue("POS", "Capture", null));

            using (var view = startShell(out pos, out telemetry))
            {
                selectPage(view, "PAGE_TELEMETRY");
                Assert.Equal("400", control<TextBox>(view, "txtDelayCommands").Text);   // the pages show what is stored
                selectPage(view, "PAGE_POS");
                Assert.True(control<CheckBox>(view, "chkCaptureDataToFile").Checked);
                Assert.False(pos.IsDirty);
            }
        }

        [Fact]
        public void DebugPageSavesTheChosenDebuggerToAeDebug()
        {
            onOwnThread(debugPageSavesTheChosenDebuggerToAeDebug);
        }

        private static void debugPageSavesTheChosenDebuggerToAeDebug()
        {
            string auto = DRAREREXRegInfo.GetValueUsingFullPath(Constants.ROOT_DEBUGGER, "Auto");
            string debugger = DRAREREXRegInfo.GetValueUsingFullPath(Constants.ROOT_DEBUGGER, "Debugger");
            try
            {
                using (var view = startShell(new DebugPagePresenter { View = new DebugPageView { Name = Constants.PAGE_DEBUG }, Model = new DebugPageModel() }))
                {
                    selectPage(view, Constants.PAGE_DEBUG);
                    control<RadioButton>(view, "rbOther").PerformClick();
                    control<ComboBox>(view, "cmbDebugger").Text = "gdb -p %ld";
                    control<Button>(view, "btnSaveAll").PerformClick();
                }
                Assert.Equal("0", DRAREREXRegInfo.GetValueUsingFullPath(Constants.ROOT_DEBUGGER, "Auto"));
                Assert.Equal("gdb -p %ld", DRAREREXRegInfo.GetValueUsingFullPath(Constants.ROOT_DEBUGGER, "Debugger"));
            }
            finally
            {
                DRAREREXRegInfo.SetValueUsingFullPath(Constants.ROOT_DEBUGGER, "Auto", auto ?? "1");
                DRAREREXRegInfo.SetValueUsingFullPath(Constants.ROOT_DEBUGGER, "Debugger", debugger ?? "");
            }
        }

        /// <summary>The shell opens the first page, so the video page is loaded as it is shown.</summary>
        private static MainForm startVideoPage()
        {
            return startShell(new VideoSubsystemPagePresenter { View = new VideoSubsystemPageView { Name = "PAGE_VIDEO_SUBSYSTEM" }, Model = new VideoSubsystemPageModel() },
                new POSPagePresenter { View = new POSPageView { Name = "PAGE_POS" }, Model = new POSPageModel() });
        }

        [Fact]
        public void VideoPageSavesTheComboChoicesAndShowsThemAtTheNextStart()
        {
            onOwnThread(videoPageSavesTheComboChoicesAndShowsThemAtTheNextStart);
        }

        private static void videoPageSavesTheComboChoicesAndShowsThemAtTheNextStart()
        {
            using (var view = startVideoPage())
            {
                foreach (var choice in new[] { Tuple.Create("cmbPriority", (object)Priority.High), Tuple.Create("cmbUseVideoAnalogOut", (object)VideoAnalogOut.One) })
                {
                    var combo = control<ComboBox>(view, choice.Item1);
                    combo.Focus();
                    combo.SelectedItem = choice.Item2;
                }
                var save = control<Button>(view, "btnSaveAll");
                save.Focus();   // the combo is left, as when the button is clicked
                save.PerformClick();
            }
            Assert.Equal("128", DRAREREXRegInfo.GetValue("PriorityClass", null));
            Assert.Equal(((int)VideoAnalogOut.One).ToString(), DRAREREXRegInfo.GetValue("Video", "onevideoout", null));
            using (var view = startVideoPage())
            {
                Assert.Equal(Priority.High, control<ComboBox>(view, "cmbPriority").SelectedItem);
                Assert.Equal(VideoAnalogOut.One, control<ComboBox>(view, "cmbUseVideoAnalogOut").SelectedItem);
            }
        }

        /// <summary>Whether the box refuses the typed character (the key press is handled, so not entered).</summary>
        private static bool refusesKey(Control box, char key)
        {
            var e = new KeyPressEventArgs(key);
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { e });
            return e.Handled;
        }

        [Fact]
        public void VideoPageRingEmptiedToTypeANewValueSavesItAndEmptiedAndLeftShowsTheStoredValue()
        {
            onOwnThread(videoPageRingEmptiedToTypeANewValueSavesItAndEmptiedAndLeftShowsTheStoredValue);
        }

        private static void videoPageRingEmptiedToTypeANewValueSavesItAndEmptiedAndLeftShowsTheStoredValue()
        {
            using (var view = startVideoPage())
            {
                var ring = control<TextBox>(view, "txtRingSize");
                var save = control<Button>(view, "btnSaveAll");
                ring.Focus();
                ring.Text = "";
                ring.Text = "20000";
                save.Focus();
                save.PerformClick();
                Assert.Equal("20000", DRAREREXRegInfo.GetValue("Video", "FreeMB", null));

                ring.Focus();
                ring.Text = "";
                save.Focus();   // the field is left
                Assert.Equal("20000", ring.Text);
                save.PerformClick();

                foreach (var box in new[] { ring, control<TextBox>(view, "txtRingFrames") })   // only digits can be typed
                    Assert.Equal(new[] { true, false }, new[] { 'a', '5' }.Select(key => refusesKey(box, key)));
            }
            Assert.Equal("20000", DRAREREXRegInfo.GetValue("Video", "FreeMB", null));
        }

        [Fact]
        public void PhotoGridShowsEveryLoadedRowAndSavesARowTypedIntoTheNewRow()
        {
            onOwnThread(photoGridShowsEveryLoadedRowAndSavesARowTypedIntoTheNewRow);
        }

        /// <summary>The DNS page loads the same way, but reads a file beside the entry assembly, which the test host lacks.</summary>
        private static void photoGridShowsEveryLoadedRowAndSavesARowTypedIntoTheNewRow()
        {
            DRAREREXRegInfo.SetValue("PhotoCores", "core1,core2,core3");
            var photo = new PhotoPageModel();
            using (var view = startShell(new PhotoPagePresenter { View = new PhotoPageView { Name = "PAGE_PHOTO" }, Model = photo },
                new POSPagePresenter { View = new POSPageView { Name = "PAGE_POS" }, Model = new POSPageModel() }))
            {
                var grid = control<DataGridView>(view, "dataPhoto");
                Func<string[]> shown = () => grid.Rows.Cast<DataGridViewRow>().Select(r => r.IsNewRow ? "*" : (string)r.Cells["DNS"].Value).ToArray();
                Assert.Equal(new[] { "core1", "core2", "core3", "*" }, shown());   // the shell opened the page
                selectPage(view, "PAGE_POS");
                selectPage(view, "PAGE_PHOTO");   // loaded again
                Assert.Equal(new[] { "core1", "core2", "core3", "*" }, shown());
                Assert.Equal(3, photo.PhotoTable.DefaultView.Count);   // no blank row pending in the view

                Action<int> click = row => Grids.Click(grid, 0, row);
                click(1);
                click(grid.NewRowIndex);   // into the new row and away: no row is added
                click(0);
                Assert.Equal(new[] { "core1", "core2", "core3", "*" }, shown());
                click(grid.NewRowIndex);
                grid.BeginEdit(true);
                grid.EditingControl.Text = "core4";
                click(0);
                Assert.Equal(new[] { "core1", "core2", "core3", "core4", "*" }, shown());
                control<Button>(view, "btnSaveAll").PerformClick();
                Assert.Equal("core1,core2,core3,core4", DRAREREXRegInfo.GetValue("PhotoCores", null));
            }
        }

        [Fact]
        public void RegistryBindingStoresBoolsAsFlagsAndDropsDefaultsUnlessAskedToKeepThem()
        {
            var pos = new POSPageModel();   // POS binds with defaultSave: true
            pos.Load();
            pos.Save();
            Assert.Equal("0", DRAREREXRegInfo.GetValue("POS", "Develop", null));

            DRAREREXRegInfo.SetValue("Telemetry", "Delay", "not a number");
            var telemetry = new TelemetryPageModel();   // Telemetry binds without it
            telemetry.Load();
            Assert.Equal(250, telemetry.DelayCommands);  // unreadable value reads as the default
            telemetry.DelayPriority = 1000;
            telemetry.Save();
            Assert.Null(DRAREREXRegInfo.GetValue("Telemetry", "Delay", null));   // equal to default: removed
            Assert.Equal("1000", DRAREREXRegInfo.GetValue("Telemetry", "PriorityDelay", null));
        }

        [Fact]
        public void PhotoCoresRefuseInvalidHostNamesAndSaveAsCommaList()
        {
            DRAREREXRegInfo.SetValue("PhotoCores", "core1,,core2.local");
            var photo = new PhotoPageModel();
            photo.Load();
            Assert.Equal(new[] { "core1", "core2.local" }, photo.PhotoTable.Select(r => r.DNS));
            Assert.Throws<global::Tweaki.PSIM.DNS.HostDataException>(() => photo.PhotoTable.AddSlavesRow("a,b"));

            photo.PhotoTable.AddSlavesRow("core3");
            photo.Save();
            Assert.Equal("core1,core2.local,core3", DRAREREXRegInfo.GetValue("PhotoCores", null));
        }

        [Fact]
        public void MemoryBoxKeepsTheLastValueWhenANumberTooLargeIsTyped()
        {
            using (var view = new MSSQLPageView())
            {
                var memory = control<TextBox>(view, "textBoxMemory");
                memory.Text = "2048";
                memory.Text = "99999999999";
                Assert.Equal("2048", memory.Text);
            }
        }

        private class SqlView : IMSSQLPageView
        {
            public event EventHandler SelectDatabaseAction;
            public event EventHandler SelectCurrentDatabaseAction;
            public event EventHandler ViewLoadedAction;
            public event EventHandler ResetAdminPasswordAction;
            public event EventHandler ResetUserPasswordAction;
            public bool CurrentEnabled = true;
            public int Errors;
            public void EnableSQLSettings(bool isEnabled) { }
            public void EnableCurrentDatabaseSelection(bool isEnabled) { CurrentEnabled = isEnabled; }
            public string AskForConnectionString(string oldConnectionString) { return null; }
            public void ShowError(string message, Exception exception = null) { Errors++; }
            public void ShowMessage(string message) { }
            public void BindToModel(IMSSQLPageModel model) { }
            public void Show() { }
            public void Hide() { }
            public string Name { get; set; }
            public string ParentName { get; set; }
            public void Loaded() { ViewLoadedAction(this, EventArgs.Empty); }
        }

        [Fact]
        public void SqlPageLoadedWhileTheDataSettingIsNoSqlServerStringShowsNoError()
        {
            Environment.SetEnvironmentVariable("DRAREREX_CS_DATA", "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=127.0.0.1,1");
            try
            {
                var view = new SqlView();
                new MSSQLPagePresenter { Model = new MSSQLPageModel(), View = view }.Bind();
                view.Loaded();
                Assert.False(view.CurrentEnabled);
                Assert.Equal(0, view.Errors);
            }
            finally
            {
                Environment.SetEnvironmentVariable("DRAREREX_CS_DATA", null);
            }
        }

        private class GrabberView : IVideoGrabberPageView
        {
            public event EventHandler GrabberTestAction;
            public event ContainingEventHandler<int> GrabberSelectedAction;
            public GrabberState State;
            public void SetState(GrabberState state) { State = state; }
            public void BindToModel(IVideoGrabberPageModel model) { }
            public void Show() { }
            public void Hide() { }
            public string Name { get; set; }
            public string ParentName { get; set; }
            public void Test() { GrabberTestAction(this, EventArgs.Empty); }
            public void Select(int id) { GrabberSelectedAction(this, new ContainingEventArgs<int>(id)); }
        }

        [Fact]
        public void GrabberTestReadsTheScannerReportAndRatesEachBoard()
        {
            string dir = Path.Combine(Path.GetTempPath(), "tweaki_grabber_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string cwd = Environment.CurrentDirectory;
            string boards = Path.Combine(dir, "boards.txt");
            File.WriteAllLines(boards, new[] { "Board A|yes,no,yes", "Board B|yes,maybe" });
            string reader = Path.Combine(Path.GetDirectoryName(typeof(TweakiTests).Assembly.Location), "codereader.exe");
            File.Copy(reader, Path.Combine(dir, "codereader.exe"));
            Environment.SetEnvironmentVariable("CODEREADER_BOARDS", boards);
            try
            {
                Environment.CurrentDirectory = dir;
                var model = new VideoGrabberPageModel();
                var view = new GrabberView();
                var presenter = new VideoGrabberPagePresenter { Model = model, View = view };
                presenter.Bind();

                view.Test();
                Assert.Equal(new[] { "Board A", "Board B" }, model.GrabberTestResult.Grabbers.Select(g => g.Name));
                var a = model.GrabberTestResult.Channels.Where(c => c.GrabberID == 0).ToList();
                Assert.Equal(new uint[] { 0, 1, 2 }, a.Select(c => c.ChannelID));
                Assert.Equal("failGrabberReadyText", a[1].State);   // MSG_GRABBER_DETACH
                Assert.Equal(GrabberState.Passed, view.State);
                Assert.False(File.Exists(Path.Combine(dir, "codes.txt")));

                view.Select(1);   // an input in an unknown state fails the board
                Assert.Equal(GrabberState.Failed, view.State);

                File.WriteAllText(boards, "");
                view.Test();
                Assert.Equal(GrabberState.NoGrabbers, view.State);
            }
            finally
            {
                Environment.CurrentDirectory = cwd;
                Environment.SetEnvironmentVariable("CODEREADER_BOARDS", null);
                Directory.Delete(dir, true);
            }
        }
    

        private class ShellView : ITweakiView
        {
            public event ContainingEventHandler<string> SelectedPageChangedAction;
            public event EventHandler CloseAction;
            public event EventHandler SaveAllAction;
            public bool IsCloseAllowed { get; set; }
            public ViewDialogResult Answer;
            public int Asked;
            public ViewDialogResult AskSaveDirty() { Asked++; return Answer; }
            public void UpdateSelectedPageName() { }
            public void AddPage(IPageView pageView) { }
            public void AddPages(System.Collections.Generic.IEnumerable<IPageView> pageViews) { }
            public IPageView GetPage(string name) { return null; }
            public void Close() { IsCloseAllowed = true; CloseAction(this, EventArgs.Empty); }
        }

        [Theory]
        [InlineData(ViewDialogResult.Cancel, false, true)]
        [InlineData(ViewDialogResult.No, true, true)]
        [InlineData(ViewDialogResult.Yes, true, false)]
        public void ClosingWithUnsavedChangesAsksAndFollowsTheAnswer(ViewDialogResult answer, bool closes, bool stillDirty)
        {
            var view = new ShellView { Answer = answer };
            var presenter = new TweakiPresenter(view, new TweakiPagePresentersAggregator());
            var pos = new POSPageModel();
            presenter.AddPage(new POSPagePresenter { View = new POSPageView { Name = "PAGE_POS" }, Model = pos });
            view.Close();
            Assert.Equal(0, view.Asked);   // nothing changed: no question
            pos.Load();
            pos.IsUseUtf8 = true;
            view.Close();
            Assert.Equal(1, view.Asked);
            Assert.Equal(closes, view.IsCloseAllowed);
            Assert.Equal(stillDirty, pos.IsDirty);
        }
    }
}
