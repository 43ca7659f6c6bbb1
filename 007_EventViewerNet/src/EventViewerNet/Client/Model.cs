/*
 * Holds the master table of received events and keeps the grid's bound table in step with it.
 * AddEvent turns each message into a row and either updates a matching row in place or appends a
 * new one; a new row is also copied into the grid's table when it passes IsFilterOK. SetFilter
 * rebuilds the grid's table from the master table, and IsFilterOK sets each passing row's colors
 * along the way. RemoveOldEvents trims both tables, and GenerateReport writes the grid's rows that
 * fall in a time range to XML. SetEventViewerDataGridView has to come first, because most members
 * use the grid without a null check.
 */
using ClientServerCommon;
using DataSetEventViewer;
using EventViewerNet.Common;
using EventViewerNet.Report;
using DRAREREX.Misc;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;

namespace EventViewerNet.Client
{


    public class Model
    {
        /// <summary>
        /// Master table holding every accepted event. The grid may be bound to this table or to a
        /// separate filtered copy built by SetFilter.
        /// </summary>
        private EventsDataTable _events = new EventsDataTable();

        private EventViewerDataGridView _bindedDataGrid = null;

        /// <summary>
        /// Last list passed to SetFilter; addRow tests new rows against it. With null, every row
        /// that passes the dynamic filter is accepted and gets the configured default colors.
        /// </summary>
        private EventFilterItemList _cur_filter_list = null;
        public void SetEventViewerDataGridView(EventViewerDataGridView bindedDataGrid) { _bindedDataGrid = bindedDataGrid; }
        /// <summary>
        /// Maps a column name to search text. A row passes only if each column's value contains the
        /// text (case-insensitive) or matches it as a wildcard pattern using ? and *.
        /// </summary>
        public Dictionary<string, string> m_DynamicFilter = new Dictionary<string, string>();

        public EventsDataTable Events { get { return _events; } }

        /// <summary>
        /// The config's ShowTypeChanged is forwarded through CSU.Call as OnShowTypeChanged,
        /// carrying the current ShowType.
        /// </summary>
        public Model()
        {
            Config.ShowTypeChanged += configShowTypeChanged;
        }

        private void configShowTypeChanged(object sender, EventArgs e)
        {
            CSU.Call(this, OnShowTypeChanged, Config.ShowType);
        }

        /// <summary>
        /// Both tables are cleared because the grid may be bound to a separate copy that
        /// Events.Clear does not touch.
        /// </summary>
        public void DeleteAll()
        {
            Program.Log.Warn("Delete All");
            Events.Clear();
            DataTable ds = GetCurrentDataSource();
            if (ds != null)
            {
                ds.Clear();
            }
        }



        private void ImportSchema(DataTable dest, DataTable source)
        {
            foreach (DataColumn item in source.Columns)
            {
                dest.Columns.Add(new DataColumn(item.ColumnName, item.DataType));
            }
        }

        /// <summary>
        /// The Where is lazy, so IsFilterOK runs, and writes each passing master row's Color and
        /// color_text, while CopyToDataTable enumerates. CopyToDataTable throws on an empty
        /// sequence, so when no row passes, the catch binds an empty EventsDataTable and the grid
        /// keeps its typed columns.
        /// </summary>
        public void SetFilter(EventFilterItemList filter_list)
        {
            DateTime time_t1 = DateTime.Now;

            _cur_filter_list = filter_list;

            var filter_enum = Events.Where(myRow => IsFilterOK(filter_list, myRow));
            try
            {
                DataTable filtered_dt = filter_enum.CopyToDataTable<DataSetEventViewer.EventsRow>();
                _bindedDataGrid.DataSource = new BindingSource() { DataSource = filtered_dt };
            }
            catch (Exception exp)
            {
                Program.Log.Warn(exp.Message);
                if (exp.InnerException != null)
                    Program.Log.Warn(exp.InnerException.Message);

                var empty_dt = new DataTable();
                ImportSchema(empty_dt, Events);
                _bindedDataGrid.DataSource = new BindingSource() { DataSource = new EventsDataTable() };
            }

            // A tick is 100 ns; for example, 15,000,000 elapsed ticks are logged as 1.50 seconds.
            long time_elapsed = System.DateTime.Now.Ticks - time_t1.Ticks;
            TimeSpan time = new TimeSpan(time_elapsed);
            Program.Log.Debug(String.Format("Filter apply {0:N2} seconds", time.TotalSeconds));
        }

        /// <summary>
        /// Regex.Escape turns * and ? into \* and \?, which are then replaced by .* and a dot. For
        /// example, "ab*c?" becomes "^ab.*c.$", and the anchors force a whole-value match.
        /// </summary>
        static string WildCardToRegular(string value) { return "^" + Regex.Escape(value).Replace("\\?", ".").Replace("\\*", ".*") + "$"; }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted DataTable.Select literal; for
        /// example, O'Neil becomes O''Neil.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Checks are applied in order: the dynamic filter first, then the color filter list. Any
        /// row that passes gets its display colors set here, on the row passed in.
        /// </summary>
        private bool IsFilterOK(EventFilterItemList filter_list, EventsRow row)
        {
            if (m_DynamicFilter.Count > 0)
            {
                try
                {
                    int check = 0;
                    foreach (var item in m_DynamicFilter)
                    {
                        // A column name missing from the table throws here. The catch only logs
                        // it, and the row goes on to the list checks as if the dynamic part had
                        // passed.
                        string ColumValue = row[item.Key].ToString().ToLower();
                        if (ColumValue.Contains(item.Value.ToLower()))
                        {
                            check++;
                        }
                        else
                        {
                            bool IsFonded = Regex.IsMatch(ColumValue, WildCardToRegular(item.Value), RegexOptions.IgnoreCase);
                            if (!IsFonded)
                            {
                                return false;
                            }
                            else check++;
                        }
                    }
                    if (check < m_DynamicFilter.Count)
                    {
                        return false;
                    }
                }
                catch (Exception e)
                {
                    Program.Log.Debug(e.Message);
                }
            }

            // Colors are stored as ARGB integer strings taken from the config's Bgr colors.
            if (filter_list == null)
            {
                row.Color = Config.BkColorBgr.ToArgb().ToString();
                row.color_text = Config.TextColorBgr.ToArgb().ToString();
                return true;
            }

            // The first matching item in list order decides the row's colors. An empty field
            // matches any value, so an item with only objid "5" set matches every row whose ObjId
            // is "5".
            for (int i = 0; i < filter_list.Count; ++i)
            {
                if ((filter_list[i].objtype == string.Empty || filter_list[i].objtype == row.ObjType) &&
                    (filter_list[i].objid == string.Empty || filter_list[i].objid == row.ObjId) &&
                    (filter_list[i].action == string.Empty || filter_list[i].action == row.SrcAction) &&
                    (filter_list[i].region == string.Empty || filter_list[i].region == row.region_id))
                {
                    // slave is tested separately from the other fields: both null and empty match
                    // any row, whereas the other fields act as wildcards only when they are
                    // exactly empty.
                    if (!String.IsNullOrEmpty(filter_list[i].slave) && (filter_list[i].slave != row.obj_slave_id))
                        continue;

                    row.Color = filter_list[i].color;
                    row.color_text = filter_list[i].color_text;
                    return true;
                }
            }

            // An empty list rejects every row unless a dynamic filter is active. In that case it
            // accepts every row that got past the dynamic part.
            if (m_DynamicFilter.Count > 0 && filter_list.Count <= 0)
            {
                return true;
            }
            return false;
        }

        private readonly ModelConfig _config = new ModelConfig();

        public ModelConfig Config { get { return _config; } }

        public event ContainingEventHandler<EventsShowType> OnShowTypeChanged;

        private EventMessage m_eventMessage = new EventMessage();

        /// <summary>
        /// One EventMessage instance is reused and loaded from each incoming msg. A message is
        /// ignored if its pk is already in the master table, or if ShowType is not All and its
        /// source is empty.
        /// </summary>
        public void AddEvent(DRAREREX.Misc.Msg msg)
        {
            m_eventMessage.SetMsg(ref msg);

            if ((Events.FindBypk(m_eventMessage.Pk) == null) &&
                (Config.ShowType == EventsShowType.All || !string.IsNullOrEmpty(m_eventMessage.Source)))
            {
                {
                    EventsRow eventRow = null;

                    // In the non-All modes the newest message replaces an existing row rather than
                    // adding one. The grid's table is searched by source, or by source plus action
                    // for AllLast; for example, source A with action X under AllLast selects
                    // "source = 'A' AND action = 'X'".
                    if (Config.ShowType != EventsShowType.All)
                    {
                        String source_filter = String.Format("source = '{0}'", EscapeFilterValue(m_eventMessage.Source));
                        if (Config.ShowType == EventsShowType.AllLast)
                            source_filter = String.Format("source = '{0}' AND action = '{1}'",
                                            EscapeFilterValue(m_eventMessage.Source), EscapeFilterValue(m_eventMessage.Action));

                        DataTable CurrentDataSource = GetCurrentDataSource();
                        DataRow[] modify_rows = null;
                        modify_rows = CurrentDataSource.Select(source_filter);
                        if (modify_rows.Length > 0)
                            eventRow = modify_rows[0] as EventsRow;
                    }

                    if (eventRow != null)
                    {
                        // When the matched row lives in the grid's copy, the master row with the
                        // same pk is found and updated first. It has to come first: updateRow
                        // overwrites pk, so looking it up afterwards would miss.
                        if (!Object.ReferenceEquals(eventRow.Table, Events))
                        {
                            DataRow masterRow = Events.Rows.Find(eventRow["pk"]);
                            if (masterRow != null)
                                updateRow(masterRow, m_eventMessage);
                        }
                        updateRow(eventRow, m_eventMessage);
                        // Commits the in-place edits so master rows return to the Unchanged state.
                        Events.AcceptChanges();
                    }
                    else
                    {
                        addRow(m_eventMessage);
                    }
                }
            }
        }

        /// <summary>
        /// Date is split as day-month-two-digit-year and time as hours:minutes:seconds, then
        /// rebuilt as "20YY-MM-DDThh:mm:ss.fff" with the fraction after the dot. Missing parts or
        /// bad values are logged and yield DateTime.MinValue, which RemoveOldEvents then treats as
        /// older than any ShowDays limit.
        /// </summary>
        static DateTime getDateAndTime(EventMessage eventMessage)
        {
            DateTime dateAndTime;
            try
            {
                String[] dateArgs = eventMessage.Date.Split('-');
                String[] timeArgs = eventMessage.Time.Split(':');

                string strTime = String.Format("20{0}-{1}-{2}T{3}:{4}:{5}.{6:000}",
                    dateArgs[2], dateArgs[1], dateArgs[0],
                    timeArgs[0], timeArgs[1], timeArgs[2], eventMessage.fraction);

                dateAndTime = Convert.ToDateTime(strTime);
            }
            catch (Exception e)
            {
                Program.Log.Debug(e.Message);
                dateAndTime = DateTime.MinValue;
            }

            return dateAndTime;
        }

        /// <summary>
        /// When Options is "unicode", Comment is Base64 text of UTF-16LE bytes (Encoding.Unicode).
        /// If decoding fails, the raw text is kept and logged. Otherwise only &amp;lt; and &amp;gt;
        /// are unescaped, and other entities stay as they are.
        /// </summary>
        static string getComment(EventMessage eventMessage)
        {
            string comment = eventMessage.Comment;

            if (eventMessage.Options == "unicode")
            {
                Exception ex = null;

                try
                {
                    byte[] bytes = Convert.FromBase64String(comment);
                    comment = System.Text.Encoding.Unicode.GetString(bytes);
                }
                catch (FormatException e)
                {
                    ex = e;
                }
                catch (System.ArgumentException e)
                {
                    ex = e;
                }

                if (ex != null)
                {
                    string text = String.Format("Failed to parse unicode comment '{0}': {1}", comment, ex.Message);
                    Program.Log.Debug(text);
                }
            }
            else
            {
                comment = comment.Replace("&lt;", "<");
                comment = comment.Replace("&gt;", ">");
            }

            return comment;
        }

        /// <summary>
        /// Returns the grid's table when the grid is bound through a BindingSource, otherwise null.
        /// </summary>
        private DataTable GetCurrentDataSource()
        {
            BindingSource bindingSource = _bindedDataGrid.DataSource as BindingSource;


            if (bindingSource != null)
                return bindingSource.DataSource as System.Data.DataTable;

            return null;
        }


        /// <summary>
        /// Every new row goes into the master table. A passing row is copied into the grid's table
        /// only when that table is a separate copy; if the grid is bound to Events itself, the add
        /// is already visible. A failing row stays only in the master table until the next
        /// SetFilter.
        /// </summary>
        private void addRow(EventMessage eventMessage)
        {
            var new_row = Events.NewEventsRow();
            new_row.ArriveTime = DateTime.Now;
            updateRow(new_row, eventMessage);
            Events.AddEventsRow(new_row);

            // IsFilterOK runs after the add and sets new_row's colors, which are then copied into
            // the grid row.
            bool row_filted_ok = IsFilterOK(_cur_filter_list, new_row);
            if (row_filted_ok)
            {
                BindingSource bindingSource = _bindedDataGrid.DataSource as BindingSource;
                if (bindingSource != null)
                {
                    DataSetEventViewer.EventsDataTable ds2 = bindingSource.DataSource as DataSetEventViewer.EventsDataTable;

                    if ((ds2 == null) || (!Object.ReferenceEquals(ds2, Events)))
                    {
                        DataTable CurrentDataSource = bindingSource.DataSource as DataTable;
                        if (CurrentDataSource != null)
                        {
                            var new_row_2 = CurrentDataSource.NewRow();
                            updateRow(new_row_2, eventMessage);
                            // Both rows get the same fresh timestamp, so the copy and the master
                            // agree on ArriveTime.
                            new_row_2["ArriveTime"] = new_row["ArriveTime"] = DateTime.Now;

                            new_row_2["Color"] = new_row.Color;
                            new_row_2["color_text"] = new_row.color_text;

                            CurrentDataSource.Rows.Add(new_row_2);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes by column name, so it works on typed EventsRow objects and on plain rows of the
        /// copied tables, which keep the same column names. Options is stored in param3.
        /// Overwriting pk on an updated row lets FindBypk reject later repeats of the new pk.
        /// </summary>
        static void updateRow(DataRow row, EventMessage eventMessage)
        {
            row["pk"] = eventMessage.Pk;
            row["Source"] = eventMessage.Source;
            row["Action"] = eventMessage.Action;
            row["Region"] = eventMessage.Region;
            row["region_id"] = eventMessage.region_id;

            row["Comment"] = getComment(eventMessage);

            row["ObjType"] = eventMessage.ObjType;
            row["SrcAction"] = eventMessage.SrcAction;
            row["ObjId"] = eventMessage.ObjId;
            row["IPAddress"] = eventMessage.IPAddress;
            row["MsgType"] = eventMessage.MsgType;

            row["DateAndTime"] = getDateAndTime(eventMessage);

            row["cam_id"] = eventMessage.cam_id;


            row["user_card_info"] = eventMessage.user_card_info;

            row["user_id_info"] = eventMessage.user_id_info;

            row["obj_slave_id"] = eventMessage.obj_slave_id;
            row["param1"] = eventMessage.param1;
            row["param2"] = eventMessage.param2;
            row["param3"] = eventMessage.Options;
        }
        /// <summary>
        /// When false, RemoveOldEvents returns the master row count and trims nothing.
        /// </summary>
        private bool bAllowRemoving = true;
        public void AlowRemoving(bool bAllow)
        {
            bAllowRemoving = bAllow;
        }

        /// <summary>
        /// Returns the row count taken before trimming: the grid table's count if there is one,
        /// otherwise the master's. Rows are removed from the front, so insertion order stands for
        /// age.
        /// </summary>
        public int RemoveOldEvents()
        {
            int count_to_display = Events.Rows.Count;
            if (!bAllowRemoving)
                return count_to_display;

            try
            {
                DataTable CurrentDataSource = GetCurrentDataSource();
                int removed_count = 0;
                if (CurrentDataSource != null)
                {
                    count_to_display = CurrentDataSource.Rows.Count;
                    // At most 5001 grid rows are removed per call. For example, 16,000 rows with a
                    // cap of 10,000 lose 5001 now, and the remaining 999 extra rows are removed on
                    // later calls.
                    while (CurrentDataSource.Rows.Count > Config.MAX_QUEUE_MESSAGES)
                    {
                        CurrentDataSource.Rows.RemoveAt(0);
                        removed_count++;
                        if (removed_count > 5000)
                            break;
                    }
                    if (removed_count > 250)
                        Program.Log.Warn("removed count from CurrentDataSource:" + removed_count.ToString());
                }

                removed_count = 0;
                // Only the first row's age is checked, so an old row sitting behind a newer first
                // row stays until the rows ahead of it go.
                while (Events.Rows.Count > Config.MAX_QUEUE_MESSAGES ||
                       Events.Rows.Count > 0 && Events[0].DateAndTime < DateTime.Now.Subtract(TimeSpan.FromDays(Config.ShowDays)))
                {
                    removed_count++;
                    Events.Rows.RemoveAt(0);
                }
                if (removed_count > 250)
                    Program.Log.Warn("removed count from Base DataSource:" + removed_count.ToString());
            }
            catch (Exception)
            {
                String message = String.Format("Failed to parse date: {0}", Events[0].DateAndTime);
                Program.Log.Error(message);
            }

            return count_to_display;
        }

        /// <summary>
        /// Sorts the grid by its date column, ascending. It does nothing without a grid, and
        /// failures such as a missing column are only logged.
        /// </summary>
        public void OrderByTime()
        {
            try
            {
                if (_bindedDataGrid != null)
                {
                    _bindedDataGrid.Sort(_bindedDataGrid.Columns[EventViewerDataGridView.DateAndTimeColumnName], ListSortDirection.Ascending);
                }
            }
            catch (Exception e)
            {
                Program.Log.Debug(e.Message);
            }
        }

        public void ClearEvents()
        {
            Events.Clear();
        }

        /// <summary>
        /// Builds the report's nested header, body, table, thead and tbody rows, adds one heading
        /// row per column, then adds a Protocol row for each grid row whose DateAndTime lies within
        /// From..To inclusive.
        /// </summary>
        public void GenerateReport(DateTimeInterval dtInterval, string fileName)
        {
            DataSetEventsReport report = new DataSetEventsReport() { DataSetName = "report", Namespace = string.Empty };
            report.Header.AddHeaderRow(ResourceConstants.PROGRAM_NAME);
            var body = report.Body.AddBodyRow();
            var table = report.Table.AddTableRow(body);
            var thead = report.THead.AddTHeadRow(table);
            report.Source.AddSourceRow(thead, ResourceConstants.COLUMN_SOURCE);
            report.Action.AddActionRow(thead, ResourceConstants.COLUMN_ACTION);
            report.Region.AddRegionRow(thead, ResourceConstants.COLUMN_REGION);
            report.Comment.AddCommentRow(thead, ResourceConstants.COLUMN_COMMENT);
            report.Date.AddDateRow(thead, ResourceConstants.COLUMN_DATE);
            report.Time.AddTimeRow(thead, ResourceConstants.COLUMN_TIME);
            report.Card.AddCardRow(thead, ResourceConstants.COLUMN_CARD);
            var tbody = report.TBody.AddTBodyRow(table);

            DataTable CurrentDataSource = GetCurrentDataSource();
            // Rows are read through DefaultView, so they follow the view's current sort order and
            // row filter.
            foreach (DataRowView rowView in CurrentDataSource.DefaultView)
            {
                DataRow row = rowView.Row;
                DateTime dateAndTime = Convert.ToDateTime(row["DateAndTime"]);
                if (dateAndTime >= dtInterval.From && dateAndTime <= dtInterval.To)
                {
                    report.Protocol.AddProtocolRow(tbody,
                        Convert.ToString(row["Source"]),
                        Convert.ToString(row["Action"]),
                        Convert.ToString(row["Region"]),
                        Convert.ToString(row["Comment"]),
                        dateAndTime.ToString(ClientForm.ReportDateFormat),
                        dateAndTime.ToString(ClientForm.TimeFormat),
                        Convert.ToString(row["user_card_info"]));
                }
            }

            // The StreamWriter overwrites any existing file. A declaration line is written ahead
            // of the dataset XML.
            using (StreamWriter writer = new StreamWriter(fileName))
            {
                string declaration = new XDocument(new XDeclaration("", "utf-8", "yes")).ToString();
                writer.WriteLine(declaration);
                report.WriteXml(writer);
            }
        }
    }



}
