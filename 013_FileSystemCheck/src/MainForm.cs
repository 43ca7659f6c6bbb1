/*
 * Checks drives that carry a VIDEO folder with an index file. For each checked drive it reads the
 * hour index on a worker task through IndexUtil.GetHours, merges the per-camera hour lists into
 * one FileSystemInfo held in Info, and writes a text report plus a JSON copy next to the
 * executable. The same Info feeds a tree view whose camera and hour nodes are filled lazily on
 * expand from objects kept in each node's Tag. A saved JSON can be reopened, and toggling "Only
 * errors" rewrites the report from Info. _cancelTokenSource is non-null only while a check runs;
 * that enables Stop and blocks closing, and in auto mode the form stays hidden, starts on load and
 * closes when the check ends.
 */
using IndexUtil;
using static IndexUtil.IndexUtil;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace FileSystemCheck
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Millisecond-precision format for segment start and finish times, shared by the text
        /// report and the tree.
        /// </summary>
        public const string DATETIME_FORMAT = "yyyy-MM-dd HH:mm:ss.fff";
        /// <summary>
        /// Created at the start of each check and disposed and nulled in its finally block. Null
        /// therefore means "no check running", which InProgress, driveListBox_ItemCheck, Stop and
        /// FormClosing all rely on.
        /// </summary>
        CancellationTokenSource _cancelTokenSource;

        public MainForm(bool autoMode)
        {
            InitializeComponent();
            AutoMode = autoMode;
            // No taskbar entry for an unattended run. This is set before the window exists:
            // setting it later recreates the handle, and Mono then runs Load again with no handle.
            if (AutoMode)
                ShowInTaskbar = false;
        }

        protected override void OnLoad(EventArgs e)
        {
            // Zero opacity keeps the window out of sight during an unattended run; the taskbar
            // entry is dropped in the constructor.
            if (AutoMode)
            {
                this.Visible = false;
                Opacity = 0;
            }
            base.OnLoad(e);
        }

        /// <summary>
        /// Result of one check and the exact shape written to and read back from JSON. Cameras maps
        /// a camera number to its hour entries gathered from every checked drive; the initializers
        /// let a fresh instance be enumerated without null checks.
        /// </summary>
        public class FileSystemInfo
        {
            public ulong IndexSize { get; set; }
            public DateTime Timestamp { get; set; }
            public TimeSpan Duration { get; set; }
            public Dictionary<uint, List<HourEntryInfo>> Cameras { get; set; } = new Dictionary<uint, List<HourEntryInfo>>();
            public DriveRecord[] DriveInfos { get; set; } = new DriveRecord[0];
            public string MachineName { get; set; }
        }

        /// <summary>
        /// A checked drive as the check found it. The report keeps these values, so an opened report
        /// shows them on another machine or after the drive is gone. Name keeps the report's "_name" key.
        /// </summary>
        public class DriveRecord
        {
            [JsonProperty("_name")]
            public string Name { get; set; }
            public string VolumeLabel { get; set; }
            public long TotalSize { get; set; }
            public long TotalFreeSpace { get; set; }

            public override string ToString()
            {
                return Name;
            }
        }

        /// <summary>
        /// Set by a finished check or by opening a JSON file; null before either, in which case the
        /// "Only errors" toggle does nothing.
        /// </summary>
        public FileSystemInfo Info { get; set; }

        public bool AutoMode { get; private set; }

        /// <summary>
        /// The menu option is read here, on the UI thread, before Task.Run, so the worker never
        /// touches the control. The token is passed on so GetHours can observe Stop.
        /// </summary>
        public Task<Index> GetHoursAsync(string drive, CancellationToken token)
        {
            bool searchJunkFiles = searchJunkFilesToolStripMenuItem.Checked;
            return Task.Run(() => IndexUtil.IndexUtil.GetHours(drive, token, searchJunkFiles));
        }

        /// <summary>
        /// Lists only drives whose root has both a VIDEO folder and VIDEO\index\fastIndex.index,
        /// each added already checked, in name order.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            try
            {
                var drives = DriveInfo.GetDrives().OrderBy(o => o.Name).ToArray();
                foreach (var drive in drives)
                {
                    var indexPath = Path.Combine(drive.Name, "VIDEO", "index", "fastIndex.index");
                    var videoPath = Path.Combine(drive.Name, "VIDEO");
                    if (!Directory.Exists(videoPath) || !File.Exists(indexPath))
                        continue;
                    driveListBox.Items.Add(drive.Name, true);
                }

                // Called with null args to set Start/Stop from the current checked items; null
                // skips the pending-change branch.
                driveListBox_ItemCheck(this, null);

                // In auto mode the check starts at once. With no qualifying drive it reads
                // nothing, saveResult finds no cameras and writes nothing, and the finally block
                // still closes the form.
                if (AutoMode)
                    startToolStripMenuItem_Click(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Write-only switch for the busy state. Start needs not busy and at least one checked
        /// drive; Stop needs busy and a live token source, so while a JSON file is being opened
        /// Stop stays disabled.
        /// </summary>
        public bool InProgress
        {
            set
            {
                startToolStripMenuItem.Enabled = !value && driveListBox.CheckedItems.Count > 0;
                stopToolStripMenuItem.Enabled = value && _cancelTokenSource != null;
                fileToolStripMenuItem.Enabled = viewToolStripMenuItem.Enabled = !value;
                progressBar1.Visible = value;
                progressBar1.Style = value ? ProgressBarStyle.Marquee : ProgressBarStyle.Continuous;
                driveListBox.Enabled = !value;
            }
        }

        /// <summary>
        /// Divides by 1024 while the value exceeds 1024, counting steps into the unit table.
        /// Example: 5368709120 becomes 5242880, 5120, then 5, giving "5.0 GB". Exactly 1024 is not
        /// divided and prints "1024 b"; only the byte unit drops the decimal.
        /// </summary>
        public static string SizeString(ulong sourceSize)
        {
            string[] sizes = { "b", "KB", "MB", "GB", "TB" };
            int order = 0;
            double resultSize = sourceSize;
            while (resultSize > 1024)
            {
                resultSize /= 1024;
                order++;
            }

            if (order == 0)
                return string.Format("{0:0} {1}", resultSize, sizes[order]);
            else
                return string.Format("{0:0.0} {1}", resultSize, sizes[order]);
        }

        /// <summary>
        /// Posts the append through BeginInvoke, so worker code such as saveResult's Task.Run body
        /// can log. The caret is moved to the end so the box scrolls to the newest timestamped
        /// line.
        /// </summary>
        public void Log(string message)
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                textBoxLog.Text += string.Format("[{0}] {1}{2}", DateTime.Now, message, Environment.NewLine);
                textBoxLog.SelectionStart = textBoxLog.TextLength;
                textBoxLog.ScrollToCaret();
            }));
        }

        /// <summary>
        /// The executable path with its extension replaced, e.g. FileSystemCheck.exe becomes
        /// FileSystemCheck.filesystem.log; saveResult's JSON name then becomes
        /// FileSystemCheck.filesystem.json.
        /// </summary>
        public string ResultFileName => Path.ChangeExtension(Assembly.GetExecutingAssembly().Location, ".filesystem.log");

        /// <summary>
        /// Writes nothing unless Info has at least one camera. Options are read on the UI thread,
        /// the files are built and written on a worker, the tree is rebuilt, and finally an
        /// exception is thrown if any written hour or segment had errors, so every caller's catch
        /// logs it.
        /// </summary>
        async Task saveResult(FileSystemInfo info, string fileName)
        {
            if (info.Cameras.Values.Any())
            {
                bool onlyErrors = onlyErrorsToolStripMenuItem.Checked;
                var errorMode = onlyErrors ? "only errors" : "full information";
                Log("Saving " + errorMode + " data to '" + this.ResultFileName + "' ...");

                bool error = false;
                await Task.Run(() =>
                {
                    List<string> lines = new List<string>();
                    lines.Add(string.Format("Created {0}, computer: {1}", DateTime.Now, info.MachineName));

                    string durationStr = timeSpanToString(info.Duration);
                    lines.Add("Base, duration: " + durationStr);

                    // Earliest and latest hour keys across all cameras; their difference is taken
                    // as hours, e.g. keys 24 apart give a span of 1.00:00:00.
                    var first = info.Cameras.Values.SelectMany(o => o).OrderBy(o => o.m_hourEntry.m_hour).First();
                    var last = info.Cameras.Values.SelectMany(o => o).OrderByDescending(o => o.m_hourEntry.m_hour).First();
                    TimeSpan duration = TimeSpan.FromHours(last.m_hourEntry.m_hour - first.m_hourEntry.m_hour);
                    lines.Add(" " + string.Format("Hours [{0} - {1}]. Duration {2}", first, last, duration));
                    // Grouping by hour only serves to list each distinct hour once, even when
                    // several cameras recorded it.
                    Dictionary<uint, HourEntryInfo[]> groups = info.Cameras.Values.SelectMany(o => o)
                        .GroupBy(o => o.m_hourEntry.m_hour)
                        .ToDictionary(g => g.Key, g => g.ToArray());

                    foreach (var item in groups.OrderBy(o => o.Key))
                    {
                        lines.Add("  " + IndexUtil.IndexUtil.ToDateTime(item.Key).ToString());
                    }

                    lines.Add("Drives");
                    foreach (var drive in info.DriveInfos.OrderBy(o => o.Name))
                    {
                        lines.Add(" " + string.Format("{0}[{1}], total size: {2}, free size: {3}", drive, drive.VolumeLabel, SizeString((ulong)drive.TotalSize), SizeString((ulong)drive.TotalFreeSpace)));
                    }

                    // Queryable wrappers let the only-errors filter be added conditionally; a
                    // camera is kept if any of its hours has errors.
                    var queryable = info.Cameras.AsQueryable();
                    if (onlyErrors)
                        queryable = queryable.Where(o => o.Value.Any(z => z.HasErrors));

                    foreach (var camera in queryable.OrderBy(o => o.Key))
                    {
                        lines.Add(string.Format("Camera {0} - ", camera.Key) + (camera.Value.Any(o => o.HasErrors) ? "(ERROR)" : "OK"));
                        lines.Add(" Hours");

                        var queryableHours = camera.Value.AsQueryable();
                        if (onlyErrors)
                            queryableHours = queryableHours.Where(o => o.HasErrors);

                        foreach (var hourInfo in queryableHours.OrderBy(o => o.m_hourEntry.m_hour))
                        {
                            lines.Add("  " + string.Format("{0}, {1} - ", hourInfo, hourInfo.FileName) + (hourInfo.HasErrors ? hourInfo.ErrorMessage + "(ERROR)" : "OK"));

                            // Hours without segment entries get only their own line.
                            if (hourInfo.dirEntryInfos == null)
                                continue;

                            var queryableDirs = hourInfo.dirEntryInfos.AsQueryable();
                            if (onlyErrors)
                                queryableDirs = queryableDirs.Where(o => o.HasErrors);

                            foreach (var dirInfo in queryableDirs.OrderBy(o => o.m_dirEntry.StartTime))
                            {
                                var durationTimeSpanStr = timeSpanToString(dirInfo.m_dirEntry.FinishTime - dirInfo.m_dirEntry.StartTime, true);
                                var str = "[" + dirInfo.m_dirEntry.StartTime.ToString(DATETIME_FORMAT) + " - " + dirInfo.m_dirEntry.FinishTime.ToString(DATETIME_FORMAT) + "], ["
                                    + durationTimeSpanStr + "] -> '" + dirInfo.FileName(hourInfo.m_drive) + "' - " + (dirInfo.HasErrors ? dirInfo.ErrorMessage + "(ERROR)" : "OK");
                                // Equal start and finish times are flagged as a possible
                                // single-frame segment.
                                if (dirInfo.m_dirEntry.StartTime == dirInfo.m_dirEntry.FinishTime)
                                    str += " (One frame ?) ";
                                lines.Add("   " + str);
                                // The error flag is raised only from entries actually written, so
                                // in only-errors mode segments under an hour without errors are
                                // not visited.
                                if (dirInfo.HasErrors)
                                    error = true;
                            }

                            if (hourInfo.HasErrors)
                                error = true;
                        }
                    }

                    // Text report first, then JSON of the whole Info, which is never filtered by
                    // the only-errors setting.
                    File.WriteAllLines(fileName, lines);
                    Log("Saving data to '" + this.ResultFileName + "' complete.");

                    var jsonFile = Path.ChangeExtension(fileName, ".json");
                    Log("Saving data to '" + jsonFile + "' ...");
                    File.WriteAllText(jsonFile, JsonConvert.SerializeObject(info));
                    Log("Saving data to '" + jsonFile + "' complete");
                });

                // The tree is rebuilt before the failure exception, so errors are visible even
                // when the caller just logs the message.
                await loadUI(info);

                if (error)
                    throw new Exception("Check failed, see file '" + fileName + "' for errors.");
                else
                    Log("Complete.");
            }
        }

        /// <summary>
        /// Trims TimeSpan text at the first dot. Example: "00:01:02.5000000" gives "00:01:02", or
        /// "00:01:02.500" with fraction, which keeps three digits after the dot. Text with no dot,
        /// e.g. "00:01:02", gets ".000" either way.
        /// </summary>
        private string timeSpanToString(TimeSpan timeSpan, bool fraction = false)
        {
            var timeSpanStr = timeSpan.ToString();
            int pointPos = timeSpanStr.IndexOf(".");
            if (pointPos != -1)
            {
                if (fraction)
                    pointPos += 4;
                timeSpanStr = timeSpanStr.Substring(0, Math.Min(timeSpanStr.Length, pointPos));
            }
            else
            {
                timeSpanStr += ".000";
            }

            return timeSpanStr;
        }

        /// <summary>
        /// ItemCheck fires before the checked state changes, so CheckedItems still holds the old
        /// state. The pending change from e is applied to a copy to decide whether Start can be
        /// enabled.
        /// </summary>
        private void driveListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            var checkedItems = new List<string>();
            foreach (var item in driveListBox.CheckedItems)
                checkedItems.Add(item.ToString());

            if (e != null)
            {
                if (e.NewValue == CheckState.Checked)
                    checkedItems.Add(driveListBox.Items[e.Index].ToString());
                else
                    checkedItems.Remove(driveListBox.Items[e.Index].ToString());
            }

            startToolStripMenuItem.Enabled = checkedItems.Any();
            stopToolStripMenuItem.Enabled = _cancelTokenSource != null;
        }

        /// <summary>
        /// CheckOnClick has already flipped the option when Click runs, so the report is rewritten
        /// with the new setting. The "check failed" exception from saveResult ends up in the log
        /// here.
        /// </summary>
        private async void onlyErrorsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Info == null)
                return;

            try
            {
                InProgress = true;
                await saveResult(Info, ResultFileName);
            }
            catch (Exception ex)
            {
                Log(ex.Message);
            }
            finally
            {
                InProgress = false;
            }

        }

        /// <summary>
        /// Builds the tree for a FileSystemInfo. Nodes are created on a worker while still detached
        /// from any control, then added in one AddRange on the UI thread. Unlike the report, all
        /// cameras are shown. Each camera node keeps its hours as an array in Tag plus a "..."
        /// placeholder child so it shows an expand arrow; treeView1_BeforeExpand replaces it.
        /// </summary>
        async Task loadUI(FileSystemInfo info)
        {
            try
            {
                menuStrip1.Enabled = false;
                treeView1.Nodes.Clear();
                treeView1.BeginUpdate();
                var nodes = new List<TreeNode>();
                // Uses info.Timestamp, the check's UTC start time or the value from the loaded
                // JSON, whereas the text report stamps the save time.
                nodes.Add(new TreeNode(string.Format("Created {0}, computer: {1}", info.Timestamp, info.MachineName)));
                await Task.Run(() =>
                {
                    string durationStr = timeSpanToString(info.Duration);
                    var durationNode = new TreeNode("Base, duration: " + durationStr);
                    nodes.Add(durationNode);
                    var first = info.Cameras.Values.SelectMany(o => o).OrderBy(o => o.m_hourEntry.m_hour).First();
                    var last = info.Cameras.Values.SelectMany(o => o).OrderByDescending(o => o.m_hourEntry.m_hour).First();
                    TimeSpan duration = TimeSpan.FromHours(last.m_hourEntry.m_hour - first.m_hourEntry.m_hour);
                    var hoursNode = new TreeNode(string.Format("Hours [{0} - {1}]. Duration {2}", first, last, duration));
                    durationNode.Nodes.Add(hoursNode);
                    Dictionary<uint, HourEntryInfo[]> groups = info.Cameras.Values.SelectMany(o => o)
                        .GroupBy(o => o.m_hourEntry.m_hour)
                        .ToDictionary(g => g.Key, g => g.ToArray());

                    foreach (var item in groups.OrderBy(o => o.Key))
                    {
                        var node = new TreeNode(IndexUtil.IndexUtil.ToDateTime(item.Key).ToString());
                        hoursNode.Nodes.Add(node);
                    }

                    var drivesNode = new TreeNode("Drives");
                    nodes.Add(drivesNode);
                    foreach (var drive in info.DriveInfos.OrderBy(o => o.Name))
                    {
                        var node = new TreeNode(string.Format("{0}[{1}], total size: {2}, free size: {3}", drive, drive.VolumeLabel, SizeString((ulong)drive.TotalSize), SizeString((ulong)drive.TotalFreeSpace)));
                        drivesNode.Nodes.Add(node);
                    }

                    foreach (var camera in info.Cameras.OrderBy(o => o.Key))
                    {
                        var node = new TreeNode(string.Format("Camera {0} - ", camera.Key) + (camera.Value.Any(o => o.HasErrors) ? "(ERROR)" : "OK")) { Tag = camera.Value.ToArray() };
                        if (camera.Value.Any(o => o.HasErrors))
                            node.ForeColor = Color.Red;
                        node.Nodes.Add("...");
                        nodes.Add(node);
                    }
                });

                // Marshals the AddRange onto the UI thread.
                this.Invoke(new MethodInvoker(() =>
                {
                    treeView1.Nodes.AddRange(nodes.ToArray());
                }));
            }
            finally
            {
                treeView1.EndUpdate();
                menuStrip1.Enabled = true;
            }
        }

        /// <summary>
        /// Fills a node on its first expand, based on its Tag: an hour array gives one child per
        /// hour, each tagged with its entry and given a placeholder; a single hour entry gives one
        /// leaf per segment. Tag is nulled in finally so later expands return early and keep the
        /// built children. An hour without segment entries just loses its placeholder.
        /// </summary>
        private void treeView1_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            if (e.Node.Tag == null)
                return;
            try
            {
                treeView1.BeginUpdate();
                var childNodes = new List<TreeNode>();

                if (e.Node.Tag is HourEntryInfo[] hours)
                {
                    foreach (var item in hours.OrderBy(o => o.m_hourEntry.m_hour))
                    {
                        var n = new TreeNode(string.Format("{0}, {1} - ", item, item.FileName) + (item.HasErrors ? item.ErrorMessage + "(ERROR)" : "OK")) { Tag = item };
                        if (item.HasErrors)
                            n.ForeColor = Color.Red;
                        n.Nodes.Add("...");
                        childNodes.Add(n);
                    }
                }

                if (e.Node.Tag is HourEntryInfo hour)
                {
                    if (hour.dirEntryInfos != null)
                    {
                        var query = hour.dirEntryInfos.AsQueryable();
                        foreach (var item in query.OrderBy(o => o.m_dirEntry.StartTime))
                        {
                            var durationTimeSpanStr = timeSpanToString(item.m_dirEntry.FinishTime - item.m_dirEntry.StartTime, true);

                            var str = "[" + item.m_dirEntry.StartTime.ToString(DATETIME_FORMAT) + " - " + item.m_dirEntry.FinishTime.ToString(DATETIME_FORMAT) + "], ["
                                + durationTimeSpanStr + "] -> '" + item.FileName(hour.m_drive) + "' - " + (item.HasErrors ? item.ErrorMessage + "(ERROR)" : "OK");
                            if (item.m_dirEntry.StartTime == item.m_dirEntry.FinishTime)
                                str += " (One frame ?) ";
                            var n = new TreeNode(str);
                            if (item.HasErrors)
                                n.ForeColor = Color.Red;
                            childNodes.Add(n);
                        }
                    }
                }

                e.Node.Nodes.Clear();
                e.Node.Nodes.AddRange(childNodes.ToArray());
            }
            finally
            {
                treeView1.EndUpdate();
                e.Node.Tag = null;
            }
        }

        /// <summary>
        /// Replaces Info with a report read from JSON on a worker, then rebuilds the tree.
        /// </summary>
        private async void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (var dlg = new OpenFileDialog() { Filter = "Json files|*.json" })
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        InProgress = true;
                        menuStrip1.Enabled = false;
                        treeView1.Nodes.Clear();
                        Log("Loading file '" + dlg.FileName + "' ...");
                        await Task.Run(() =>
                        {
                            // Nulled first so that if reading or parsing throws, Info stays null
                            // rather than keeping the previous result.
                            Info = null;
                            Info = JsonConvert.DeserializeObject<FileSystemInfo>(File.ReadAllText(dlg.FileName));
                        });
                        await loadUI(this.Info);
                        Log("Complete");
                    }
                    catch (Exception ex)
                    {
                        Log("Error: " + ex.Message + ".");
                    }
                    finally
                    {
                        InProgress = false;
                        menuStrip1.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// On a selected node, takes the text between the first two single quotes, which segment
        /// lines put around the file name. Example: "... -&gt; 'X' - OK" yields X. If that file
        /// exists, Explorer opens with it selected.
        /// </summary>
        private void treeView1_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.IsSelected)
            {
                string s = e.Node.Text;
                var pos = s.IndexOf("'");
                if (pos != -1 && pos < s.Length - 1)
                {
                    pos++;
                    s = s.Substring(pos, s.Length - pos);
                    pos = s.IndexOf("'");
                    if (pos != -1)
                    {
                        s = s.Substring(0, pos);
                        if (File.Exists(s))
                            Process.Start("explorer", "/select, \"" + s + "\"");
                    }
                }
            }
        }

        /// <summary>
        /// Runs a check: one index read per checked drive in parallel, then merging, saving and
        /// tree building. The token source is created before InProgress so Stop is enabled.
        /// </summary>
        private async void startToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _cancelTokenSource = new CancellationTokenSource();
            Info = new FileSystemInfo();

            try
            {
                var startTime = DateTime.UtcNow;
                InProgress = true;
                treeView1.Nodes.Clear();
                var drives = driveListBox.CheckedItems.OfType<string>().ToArray();
                Log("Reading data from " + string.Join(",", drives) + " ...");
                var tasks = drives.Select(o => GetHoursAsync(o, _cancelTokenSource.Token)).ToArray();
                // If any read faults or is cancelled, this await throws and the catch only logs
                // the message, so nothing is saved.
                await Task.WhenAll(tasks);
                Log("Reading data complete.");

                var completedTasks = tasks.Where(o => !o.IsFaulted);

                var cameras = new Dictionary<uint, List<HourEntryInfo>>();
                // Each drive's result maps camera numbers to hour lists; lists for the same camera
                // from several drives are concatenated.
                var all = completedTasks.SelectMany(o => o.Result.HourEntryInfos).ToArray();
                foreach (var item in all)
                {
                    List<HourEntryInfo> list;
                    if (!cameras.TryGetValue(item.Key, out list))
                    {
                        list = new List<HourEntryInfo>();
                        cameras[item.Key] = list;
                    }
                    list.AddRange(item.Value);
                }

                // Duration covers reading and merging; saving happens afterwards.
                Info = new FileSystemInfo()
                {
                    Timestamp = startTime,
                    Duration = DateTime.UtcNow - startTime,
                    Cameras = cameras,
                    MachineName = Environment.MachineName
                };

                // Index sizes from every drive are added as decimal, then cast back to ulong.
                Info.IndexSize = (ulong)(completedTasks.Select(o => o.Result).Sum(o => (decimal)o.IndexSize));
                // Drive details are captured now for the checked names, so the report and JSON
                // keep them after the drive is gone.
                Info.DriveInfos = DriveInfo.GetDrives().Where(o => driveListBox.CheckedItems.OfType<string>().Contains(o.Name))
                    .Select(o => new DriveRecord { Name = o.Name, VolumeLabel = o.VolumeLabel, TotalSize = o.TotalSize, TotalFreeSpace = o.TotalFreeSpace }).ToArray();

                await saveResult(Info, ResultFileName);
            }
            catch (Exception ex)
            {
                Log(ex.Message);
            }
            finally
            {
                // The token source is nulled before the auto-mode Close, because FormClosing
                // refuses to close while it is non-null.
                InProgress = false;
                try
                {
                    _cancelTokenSource.Dispose();
                }
                catch { }
                _cancelTokenSource = null;
                if (AutoMode)
                {
                    Close();
                }
            }
        }

        /// <summary>
        /// Only signals the token; the read stops as far as GetHours observes it, and
        /// startToolStripMenuItem_Click then logs and cleans up.
        /// </summary>
        private void stopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_cancelTokenSource != null)
            {
                _cancelTokenSource.Cancel();
            }
        }

        /// <summary>
        /// Closing is refused while a check is running.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = _cancelTokenSource != null;
        }
    }
}
