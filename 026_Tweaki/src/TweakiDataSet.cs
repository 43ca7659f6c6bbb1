using System;
using System.Data;
using Tweaki.PSIM.DNS;

namespace Tweaki
{
    /// <summary>
    /// The tables Tweaki's pages show and edit (typed DataSet; its .xsd was not kept): DNS name to
    /// IP (DNS page), slave id to name (Network page), DNS names of photo cores (Photo page),
    /// file versions (Version page) and camera ids without compression (Video subsystem page).
    /// </summary>
    public class TweakiDataSet : DataSet
    {
        public TweakiDataSet()
        {
            DataSetName = "TweakiDataSet";
            Tables.Add(new DNSToIPDataTable());
            Tables.Add(new DNSToNameDataTable());
            Tables.Add(new SlavesDataTable());
            Tables.Add(new VersionsDataTable());
            Tables.Add(new CamerasDataTable());
        }

        public DNSToIPDataTable DNSToIP { get { return (DNSToIPDataTable)Tables["DNSToIP"]; } }
        public DNSToNameDataTable DNSToName { get { return (DNSToNameDataTable)Tables["DNSToName"]; } }
        public SlavesDataTable Slaves { get { return (SlavesDataTable)Tables["Slaves"]; } }
        public VersionsDataTable Versions { get { return (VersionsDataTable)Tables["Versions"]; } }
        public CamerasDataTable Cameras { get { return (CamerasDataTable)Tables["Cameras"]; } }

        #region DNSToIP
        public class DNSToIPDataTable : TypedTableBase<DNSToIPRow>
        {
            public DNSToIPDataTable()
            {
                TableName = "DNSToIP";
                DNSColumn = Columns.Add("DNS", typeof(string));
                DNSColumn.AllowDBNull = false;
                IPColumn = Columns.Add("IP", typeof(string));
                PrimaryKey = new[] { DNSColumn };
            }

            public DataColumn DNSColumn { get; private set; }
            public DataColumn IPColumn { get; private set; }

            public DNSToIPRow AddDNSToIPRow(string DNS, string IP)
            {
                var row = (DNSToIPRow)NewRow();
                row.ItemArray = new object[] { DNS, IP };
                Rows.Add(row);
                return row;
            }

            protected override Type GetRowType() { return typeof(DNSToIPRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new DNSToIPRow(builder); }
            protected override DataTable CreateInstance() { return new DNSToIPDataTable(); }
        }

        public class DNSToIPRow : DataRow
        {
            private readonly DNSToIPDataTable _table;

            internal DNSToIPRow(DataRowBuilder rb) : base(rb) { _table = (DNSToIPDataTable)Table; }

            public string DNS
            {
                get { return (string)this[_table.DNSColumn]; }
                set { this[_table.DNSColumn] = value; }
            }

            public string IP
            {
                get
                {
                    if (IsIPNull())
                    {
                        throw new StrongTypingException("The value for column 'IP' in table 'DNSToIP' is DBNull.");
                    }
                    return (string)this[_table.IPColumn];
                }
                set { this[_table.IPColumn] = value; }
            }

            public bool IsIPNull() { return IsNull(_table.IPColumn); }
            public void SetIPNull() { this[_table.IPColumn] = Convert.DBNull; }
        }
        #endregion

        #region DNSToName
        public class DNSToNameDataTable : TypedTableBase<DNSToNameRow>
        {
            public DNSToNameDataTable()
            {
                TableName = "DNSToName";
                DNSColumn = Columns.Add("DNS", typeof(string));
                DNSColumn.AllowDBNull = false;
                NameColumn = Columns.Add("Name", typeof(string));
                PrimaryKey = new[] { DNSColumn };
            }

            public DataColumn DNSColumn { get; private set; }
            public DataColumn NameColumn { get; private set; }

            public DNSToNameRow AddDNSToNameRow(string DNS, string Name)
            {
                var row = (DNSToNameRow)NewRow();
                row.ItemArray = new object[] { DNS, Name };
                Rows.Add(row);
                return row;
            }

            protected override Type GetRowType() { return typeof(DNSToNameRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new DNSToNameRow(builder); }
            protected override DataTable CreateInstance() { return new DNSToNameDataTable(); }
        }

        public class DNSToNameRow : DataRow
        {
            private readonly DNSToNameDataTable _table;

            internal DNSToNameRow(DataRowBuilder rb) : base(rb) { _table = (DNSToNameDataTable)Table; }

            public string DNS
            {
                get { return (string)this[_table.DNSColumn]; }
                set { this[_table.DNSColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[_table.NameColumn]; }
                set { this[_table.NameColumn] = value; }
            }
        }
        #endregion

        #region Slaves
        /// <summary>
        /// Host names; a name that is not a valid host name (or is empty) is refused with
        /// HostDataException, whether added in code or typed into the grid.
        /// </summary>
        public class SlavesDataTable : TypedTableBase<SlavesRow>
        {
            public SlavesDataTable()
            {
                TableName = "Slaves";
                DNSColumn = Columns.Add("DNS", typeof(string));
                DNSColumn.AllowDBNull = false;
                PrimaryKey = new[] { DNSColumn };
            }

            public DataColumn DNSColumn { get; private set; }

            public SlavesRow AddSlavesRow(string DNS)
            {
                var row = (SlavesRow)NewRow();
                row.DNS = DNS;
                Rows.Add(row);
                return row;
            }

            protected override void OnColumnChanging(DataColumnChangeEventArgs e)
            {
                if (e.Column == DNSColumn)
                {
                    string name = e.ProposedValue as string;
                    if (string.IsNullOrEmpty(name) || Uri.CheckHostName(name) == UriHostNameType.Unknown)
                    {
                        throw new HostDataException(string.Format("Invalid DNS name: {0}", name));
                    }
                }
                base.OnColumnChanging(e);
            }

            protected override Type GetRowType() { return typeof(SlavesRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SlavesRow(builder); }
            protected override DataTable CreateInstance() { return new SlavesDataTable(); }
        }

        public class SlavesRow : DataRow
        {
            private readonly SlavesDataTable _table;

            internal SlavesRow(DataRowBuilder rb) : base(rb) { _table = (SlavesDataTable)Table; }

            public string DNS
            {
                get { return (string)this[_table.DNSColumn]; }
                set { this[_table.DNSColumn] = value; }
            }
        }
        #endregion

        #region Versions
        public class VersionsDataTable : TypedTableBase<VersionsRow>
        {
            public VersionsDataTable()
            {
                TableName = "Versions";
                FileColumn = Columns.Add("File", typeof(string));
                VersionColumn = Columns.Add("Version", typeof(string));
                PathColumn = Columns.Add("Path", typeof(string));
                SizeColumn = Columns.Add("Size", typeof(long));
                ModifiedColumn = Columns.Add("Modified", typeof(DateTime));
                CreatedColumn = Columns.Add("Created", typeof(DateTime));
            }

            public DataColumn FileColumn { get; private set; }
            public DataColumn VersionColumn { get; private set; }
            public DataColumn PathColumn { get; private set; }
            public DataColumn SizeColumn { get; private set; }
            public DataColumn ModifiedColumn { get; private set; }
            public DataColumn CreatedColumn { get; private set; }

            public VersionsRow AddVersionsRow(string File, string Version, string Path, long Size, DateTime Modified, DateTime Created)
            {
                var row = (VersionsRow)NewRow();
                row.ItemArray = new object[] { File, Version, Path, Size, Modified, Created };
                Rows.Add(row);
                return row;
            }

            protected override Type GetRowType() { return typeof(VersionsRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new VersionsRow(builder); }
            protected override DataTable CreateInstance() { return new VersionsDataTable(); }
        }

        public class VersionsRow : DataRow
        {
            private readonly VersionsDataTable _table;

            internal VersionsRow(DataRowBuilder rb) : base(rb) { _table = (VersionsDataTable)Table; }

            public string File { get { return (string)this[_table.FileColumn]; } set { this[_table.FileColumn] = value; } }
            public string Version { get { return (string)this[_table.VersionColumn]; } set { this[_table.VersionColumn] = value; } }
            public string Path { get { return (string)this[_table.PathColumn]; } set { this[_table.PathColumn] = value; } }
            public long Size { get { return (long)this[_table.SizeColumn]; } set { this[_table.SizeColumn] = value; } }
            public DateTime Modified { get { return (DateTime)this[_table.ModifiedColumn]; } set { this[_table.ModifiedColumn] = value; } }
            public DateTime Created { get { return (DateTime)this[_table.CreatedColumn]; } set { this[_table.CreatedColumn] = value; } }
        }
        #endregion

        #region Cameras
        public class CamerasDataTable : TypedTableBase<CamerasRow>
        {
            public CamerasDataTable()
            {
                TableName = "Cameras";
                IDColumn = Columns.Add("ID", typeof(uint));
                IDColumn.AllowDBNull = false;
                PrimaryKey = new[] { IDColumn };
            }

            public DataColumn IDColumn { get; private set; }

            public CamerasRow AddCamerasRow(uint ID)
            {
                var row = (CamerasRow)NewRow();
                row.ID = ID;
                Rows.Add(row);
                return row;
            }

            protected override Type GetRowType() { return typeof(CamerasRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new CamerasRow(builder); }
            protected override DataTable CreateInstance() { return new CamerasDataTable(); }
        }

        public class CamerasRow : DataRow
        {
            private readonly CamerasDataTable _table;

            internal CamerasRow(DataRowBuilder rb) : base(rb) { _table = (CamerasDataTable)Table; }

            public uint ID
            {
                get { return (uint)this[_table.IDColumn]; }
                set { this[_table.IDColumn] = value; }
            }
        }
        #endregion
    }
}
