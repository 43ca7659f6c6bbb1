using System.Data;

namespace ClientServerCommon
{
    /// <summary>
    /// The typed data set of an event report (its .xsd is not in the repo). Its tables nest like the report's
    /// markup: report/Header, report/Body/Table/THead/(Source, Action, ... Card), report/Body/Table/TBody/Protocol.
    /// Each table holds its text as element content; the ids that join a row to its parent are not written.
    /// </summary>
    public class DataSetEventsReport : DataSet
    {
        public DataSetEventsReport()
        {
            Header = new HeaderDataTable(this);
            Body = new BodyDataTable(this);
            Table = new TableDataTable(this, Body);
            THead = new THeadDataTable(this, Table);
            Source = new TextDataTable(this, "Source", THead);
            Action = new TextDataTable(this, "Action", THead);
            Region = new TextDataTable(this, "Region", THead);
            Comment = new TextDataTable(this, "Comment", THead);
            Date = new TextDataTable(this, "Date", THead);
            Time = new TextDataTable(this, "Time", THead);
            Card = new TextDataTable(this, "Card", THead);
            TBody = new TBodyDataTable(this, Table);
            Protocol = new ProtocolDataTable(this, TBody);
        }

        public HeaderDataTable Header { get; private set; }
        public BodyDataTable Body { get; private set; }
        public TableDataTable Table { get; private set; }
        public THeadDataTable THead { get; private set; }
        public TextDataTable Source { get; private set; }
        public TextDataTable Action { get; private set; }
        public TextDataTable Region { get; private set; }
        public TextDataTable Comment { get; private set; }
        public TextDataTable Date { get; private set; }
        public TextDataTable Time { get; private set; }
        public TextDataTable Card { get; private set; }
        public TBodyDataTable TBody { get; private set; }
        public ProtocolDataTable Protocol { get; private set; }

        /// <summary>A table of the report, nested in its parent table (if any) by hidden ids.</summary>
        public class ReportTable : DataTable
        {
            private readonly DataColumn _parentId;

            protected ReportTable(DataSet set, string name, DataTable parent)
            {
                TableName = name;
                DataColumn id = Columns.Add(name + "_Id", typeof(int));
                id.AutoIncrement = true;
                id.ColumnMapping = MappingType.Hidden;
                set.Tables.Add(this);
                if (parent != null)
                {
                    _parentId = Columns.Add(parent.TableName + "_Id", typeof(int));
                    _parentId.ColumnMapping = MappingType.Hidden;
                    set.Relations.Add(parent.TableName + "_" + name, parent.Columns[0], _parentId).Nested = true;
                }
            }

            protected DataRow AddRow(DataRow parent, params object[] values)
            {
                DataRow row = NewRow();
                if (parent != null)
                    row[_parentId] = parent[0];
                for (int i = 0; i < values.Length; i++)
                    row[Columns.Count - values.Length + i] = values[i];
                Rows.Add(row);
                return row;
            }
        }

        /// <summary>A table whose rows are a text only, written as the element's content.</summary>
        public class TextDataTable : ReportTable
        {
            public TextDataTable(DataSet set, string name, DataTable parent) : base(set, name, parent)
            {
                Columns.Add(name + "_Text", typeof(string)).ColumnMapping = MappingType.SimpleContent;
            }

            protected DataRow AddText(DataRow parent, string text) { return AddRow(parent, text); }

            public DataRow AddSourceRow(DataRow thead, string text) { return AddText(thead, text); }
            public DataRow AddActionRow(DataRow thead, string text) { return AddText(thead, text); }
            public DataRow AddRegionRow(DataRow thead, string text) { return AddText(thead, text); }
            public DataRow AddCommentRow(DataRow thead, string text) { return AddText(thead, text); }
            public DataRow AddDateRow(DataRow thead, string text) { return AddText(thead, text); }
            public DataRow AddTimeRow(DataRow thead, string text) { return AddText(thead, text); }
            public DataRow AddCardRow(DataRow thead, string text) { return AddText(thead, text); }
        }

        public class HeaderDataTable : TextDataTable
        {
            public HeaderDataTable(DataSet set) : base(set, "Header", null) { }
            public DataRow AddHeaderRow(string text) { return AddText(null, text); }
        }

        public class BodyDataTable : ReportTable
        {
            public BodyDataTable(DataSet set) : base(set, "Body", null) { }
            public DataRow AddBodyRow() { return AddRow(null); }
        }

        public class TableDataTable : ReportTable
        {
            public TableDataTable(DataSet set, DataTable body) : base(set, "Table", body) { }
            public DataRow AddTableRow(DataRow body) { return AddRow(body); }
        }

        public class THeadDataTable : ReportTable
        {
            public THeadDataTable(DataSet set, DataTable table) : base(set, "THead", table) { }
            public DataRow AddTHeadRow(DataRow table) { return AddRow(table); }
        }

        public class TBodyDataTable : ReportTable
        {
            public TBodyDataTable(DataSet set, DataTable table) : base(set, "TBody", table) { }
            public DataRow AddTBodyRow(DataRow table) { return AddRow(table); }
        }

        public class ProtocolDataTable : ReportTable
        {
            public ProtocolDataTable(DataSet set, DataTable tbody) : base(set, "Protocol", tbody)
            {
                foreach (string column in new[] { "Source", "Action", "Region", "Comment", "Date", "Time", "Card" })
                    Columns.Add(column, typeof(string));
            }

            public DataRow AddProtocolRow(DataRow tbody, string source, string action, string region, string comment, string date, string time, string card)
            {
                return AddRow(tbody, source, action, region, comment, date, time, card);
            }
        }
    }
}
