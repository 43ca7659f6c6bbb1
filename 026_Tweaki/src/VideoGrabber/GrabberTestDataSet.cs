using System;
using System.Data;

namespace Tweaki.VideoGrabber
{
    /// <summary>
    /// Result of the grabber test (typed DataSet; its .xsd was not kept): one Grabbers row per
    /// board found (GrabberID counts up from 0) and its Channels rows (channel number and state),
    /// joined by the relation Grabbers -> Channels on GrabberID.
    /// </summary>
    public class GrabberTestDataSet : DataSet
    {
        public GrabberTestDataSet()
        {
            DataSetName = "GrabberTestDataSet";
            Tables.Add(new GrabbersDataTable());
            Tables.Add(new ChannelsDataTable());
            Relations.Add("Grabbers_Channels", Grabbers.GrabberIDColumn, Channels.GrabberIDColumn);
        }

        public GrabbersDataTable Grabbers { get { return (GrabbersDataTable)Tables["Grabbers"]; } }
        public ChannelsDataTable Channels { get { return (ChannelsDataTable)Tables["Channels"]; } }

        public class GrabbersDataTable : TypedTableBase<GrabbersRow>
        {
            public GrabbersDataTable()
            {
                TableName = "Grabbers";
                GrabberIDColumn = Columns.Add("GrabberID", typeof(int));
                GrabberIDColumn.AutoIncrement = true;
                GrabberIDColumn.AutoIncrementSeed = 0;
                GrabberIDColumn.AutoIncrementStep = 1;
                NameColumn = Columns.Add("Name", typeof(string));
                PrimaryKey = new[] { GrabberIDColumn };
            }

            public DataColumn GrabberIDColumn { get; private set; }
            public DataColumn NameColumn { get; private set; }

            public GrabbersRow AddGrabbersRow(string Name)
            {
                var row = (GrabbersRow)NewRow();
                row.Name = Name;
                Rows.Add(row);
                return row;
            }

            protected override Type GetRowType() { return typeof(GrabbersRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new GrabbersRow(builder); }
            protected override DataTable CreateInstance() { return new GrabbersDataTable(); }
        }

        public class GrabbersRow : DataRow
        {
            private readonly GrabbersDataTable _table;

            internal GrabbersRow(DataRowBuilder rb) : base(rb) { _table = (GrabbersDataTable)Table; }

            public int GrabberID { get { return (int)this[_table.GrabberIDColumn]; } set { this[_table.GrabberIDColumn] = value; } }
            public string Name { get { return (string)this[_table.NameColumn]; } set { this[_table.NameColumn] = value; } }
        }

        public class ChannelsDataTable : TypedTableBase<ChannelsRow>
        {
            public ChannelsDataTable()
            {
                TableName = "Channels";
                GrabberIDColumn = Columns.Add("GrabberID", typeof(int));
                ChannelIDColumn = Columns.Add("ChannelID", typeof(uint));
                StateColumn = Columns.Add("State", typeof(string));
            }

            public DataColumn GrabberIDColumn { get; private set; }
            public DataColumn ChannelIDColumn { get; private set; }
            public DataColumn StateColumn { get; private set; }

            public ChannelsRow AddChannelsRow(GrabbersRow parentGrabbersRow, uint ChannelID, string State)
            {
                var row = (ChannelsRow)NewRow();
                row.ItemArray = new object[] { parentGrabbersRow.GrabberID, ChannelID, State };
                Rows.Add(row);
                return row;
            }

            protected override Type GetRowType() { return typeof(ChannelsRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ChannelsRow(builder); }
            protected override DataTable CreateInstance() { return new ChannelsDataTable(); }
        }

        public class ChannelsRow : DataRow
        {
            private readonly ChannelsDataTable _table;

            internal ChannelsRow(DataRowBuilder rb) : base(rb) { _table = (ChannelsDataTable)Table; }

            public int GrabberID { get { return (int)this[_table.GrabberIDColumn]; } set { this[_table.GrabberIDColumn] = value; } }
            public uint ChannelID { get { return (uint)this[_table.ChannelIDColumn]; } set { this[_table.ChannelIDColumn] = value; } }
            public string State { get { return (string)this[_table.StateColumn]; } set { this[_table.StateColumn] = value; } }
        }
    }
}
