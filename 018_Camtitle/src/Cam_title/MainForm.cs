using System;
using System.Linq;
using System.Windows.Forms;
using Cam_title.Entities;
using Cam_title.Properties;

namespace Cam_title
{
    /// <summary>
    /// The service window. It starts the storage, indexing and search services on the core's
    /// "Titles" database, shows their log, and lets the operator feed title rows, keep a title for
    /// a number of hours, delete a time range, reindex and search.
    /// </summary>
    public class MainForm : Form
    {
        readonly string _connectionString;
        readonly StorageService _storage;
        readonly IndexingService _indexing;
        readonly SearchService _search;

        readonly TextBox titleBox = new TextBox { Width = 80 };
        readonly TextBox textBox = new TextBox { Width = 200 };
        readonly NumericUpDown hoursBox = new NumericUpDown { Minimum = 1, Maximum = 100000, Value = 24, Width = 60 };
        readonly DateTimePicker fromPicker = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd HH:mm:ss", Width = 150 };
        readonly DateTimePicker toPicker = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd HH:mm:ss", Width = 150 };
        readonly TextBox queryBox = new TextBox { Width = 150 };
        readonly ComboBox criteraBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 90 };
        readonly NumericUpDown topBox = new NumericUpDown { Minimum = 1, Maximum = 100000, Value = 100, Width = 70 };
        readonly CheckBox detailBox = new CheckBox { Text = "Detail", AutoSize = true };
        readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
        readonly TextBox logBox = new TextBox { Dock = DockStyle.Bottom, Height = 160, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };
        readonly ToolStripStatusLabel statusLabel = new ToolStripStatusLabel();

        int _queueSize, _leftToIndex;

        public MainForm()
        {
            _connectionString = Iidk.Server.GetConnectionString("Titles");
            _storage = new StorageService(_connectionString);
            _indexing = new IndexingService(_connectionString);
            _search = new SearchService(_connectionString);

            Text = "Cam title";
            Width = 1100;
            Height = 600;
            criteraBox.Items.AddRange(Enum.GetValues(typeof(Critera)).Cast<object>().ToArray());
            criteraBox.SelectedItem = Critera.And;
            fromPicker.Value = DateTime.Now.AddDays(-1);
            grid.Columns.Add("DateTime", Resources.DateTime);
            grid.Columns.Add("Text", Resources.Text);
            grid.Columns.Add("Transaction", Resources.Transaction);
            grid.CellDoubleClick += grid_CellDoubleClick;

            var tools = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            tools.Controls.AddRange(new Control[] {
                label("Title"), titleBox, label("Text"), textBox, button("Add row", addRow_Click), button("Save block", saveBlock_Click),
                label("Keep hours"), hoursBox, button("Keep", keep_Click), button("Reindex", reindex_Click), button("Info", info_Click),
                label("From"), fromPicker, label("To"), toPicker, button("Delete range", deleteRange_Click),
                label("Query"), queryBox, criteraBox, label("Top"), topBox, detailBox, button("Search", search_Click) });
            var status = new StatusStrip();
            status.Items.Add(statusLabel);
            Controls.Add(grid);
            Controls.Add(logBox);
            Controls.Add(tools);
            Controls.Add(status);

            _storage.OnLog += service_OnLog;
            _indexing.OnLog += service_OnLog;
            _storage.OnQueueSizeLog += (s, e) => { _queueSize = e.Count; showStatus(); };
            _indexing.OnLeftIndex += (s, e) => { _leftToIndex = e.Count; showStatus(); };
        }

        static Label label(string text) { return new Label { Text = text, AutoSize = true, Padding = new Padding(0, 6, 0, 0) }; }

        static Button button(string text, EventHandler click)
        {
            var b = new Button { Text = text, AutoSize = true };
            b.Click += click;
            return b;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                _storage.Init();
            }
            catch (Exception ex)
            {
                Log(LogType.Error, "StorageService - Init: " + ex.Message);
            }

            // The database keeps the version of the search server its index was built by; a
            // different version (or none) rebuilds the index from the stored blocks.
            string indexVersion = null;
            try
            {
                indexVersion = IndexingService.IndexVersion;
            }
            catch (Exception)
            {
                Log(LogType.Warning, "Search server version unknown");
            }
            if (indexVersion != null && _storage.IndexVersion != indexVersion)
            {
                Log(LogType.Info, "Index version " + indexVersion + " is not the stored one: reindex");
                _storage.Reindex(() =>
                {
                    _indexing.DeleteIndex();
                    _storage.IndexVersion = indexVersion;
                });
            }

            _indexing.Start();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            _indexing.Stop();
            _storage.Stop();
            base.OnFormClosing(e);
        }

        void service_OnLog(object sender, LogEventArgs e)
        {
            if (IsHandleCreated && !IsDisposed)
                BeginInvoke(new MethodInvoker(() => appendLog(e.Message)));
        }

        void Log(LogType logType, string message)
        {
            appendLog(string.Format("MainForm - {0} - {1}", logType, message));
        }

        void appendLog(string message)
        {
            logBox.AppendText(string.Format("[{0:HH:mm:ss}] {1}{2}", DateTime.Now, message, Environment.NewLine));
        }

        void showStatus()
        {
            if (IsHandleCreated && !IsDisposed)
                BeginInvoke(new MethodInvoker(() => statusLabel.Text = string.Format("Blocks to store: {0}, changes to index: {1}", _queueSize, _leftToIndex)));
        }

        void addRow_Click(object sender, EventArgs e)
        {
            _storage.ProcessTitle(false, titleBox.Text, new TitleRow { Text = textBox.Text, DateTime = Utils.FromDateTime(DateTime.UtcNow) });
            textBox.Clear();
        }

        void saveBlock_Click(object sender, EventArgs e)
        {
            _storage.ProcessTitle(true, titleBox.Text, new TitleRow());
        }

        void keep_Click(object sender, EventArgs e)
        {
            _storage.addToTitlesForDelete(titleBox.Text, titleBox.Text, (int)hoursBox.Value);
            Log(LogType.Info, string.Format("Title '{0}' is kept {1} hours", titleBox.Text, hoursBox.Value));
        }

        void deleteRange_Click(object sender, EventArgs e)
        {
            _storage.DeleteTitles(titleBox.Text, titleBox.Text, fromPicker.Value, toPicker.Value);
        }

        void reindex_Click(object sender, EventArgs e)
        {
            _storage.Reindex(_indexing.DeleteIndex);
        }

        void info_Click(object sender, EventArgs e)
        {
            Log(LogType.Info, IndexingService.GetInfo(_connectionString));
        }

        void search_Click(object sender, EventArgs e)
        {
            var request = new SearchMasterRequest
            {
                Id = Guid.NewGuid(),
                TitleId = titleBox.Text,
                DateTimeFrom = fromPicker.Value.ToString("yyyy-MM-ddTHH:mm:ss"),
                DateTimeTo = toPicker.Value.ToString("yyyy-MM-ddTHH:mm:ss"),
                QueryString = queryBox.Text,
                Critera = (Critera)criteraBox.SelectedItem,
                Top = (int)topBox.Value,
                Detail = detailBox.Checked
            };
            _search.SearchMaster(request, answer =>
            {
                grid.Rows.Clear();
                if (answer.RequestError != null)
                {
                    Log(LogType.Error, answer.RequestError.ErrorMessage.Replace(Environment.NewLine, " "));
                    return;
                }
                foreach (var record in answer.Records)
                    grid.Rows.Add(Utils.FromUInt64(record.DateTime), rowsText(record.TitleRows), record.Number);
                Log(LogType.Info, string.Format("Found {0}", answer.Records.Length));
                grid.Tag = answer.Records;
            });
        }

        /// <summary>
        /// Fetches the block's rows into the row's text cell.
        /// </summary>
        void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            var records = grid.Tag as ReceiptRecord[];
            if (records == null || e.RowIndex < 0 || e.RowIndex >= records.Length)
                return;
            var record = records[e.RowIndex];
            _search.SearchDetail(new SearchDetailRequest { TitleId = record.TitleId, Number = record.Number }, answer =>
            {
                if (answer.RequestError != null)
                    Log(LogType.Error, answer.RequestError.ErrorMessage.Replace(Environment.NewLine, " "));
                else
                    grid.Rows[e.RowIndex].Cells[1].Value = rowsText(answer.TitleRows);
            });
        }

        static string rowsText(TitleRow[] rows)
        {
            return rows == null ? string.Empty : string.Join(" | ", rows.Select(o => o.Text));
        }
    }
}
