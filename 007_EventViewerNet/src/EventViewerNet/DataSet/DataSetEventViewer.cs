using System;
using System.Data;

namespace DataSetEventViewer
{
    /// <summary>
    /// The typed table of received events (its .xsd is not in the repo): one row per event, keyed by pk.
    /// The column order is the grid's column order.
    /// </summary>
    public class EventsDataTable : TypedTableBase<EventsRow>
    {
        public EventsDataTable()
        {
            TableName = "Events";
            pkColumn = Columns.Add("pk", typeof(string));
            SourceColumn = Columns.Add("Source", typeof(string));
            ActionColumn = Columns.Add("Action", typeof(string));
            RegionColumn = Columns.Add("Region", typeof(string));
            CommentColumn = Columns.Add("Comment", typeof(string));
            user_card_infoColumn = Columns.Add("user_card_info", typeof(string));
            DateAndTimeColumn = Columns.Add("DateAndTime", typeof(DateTime));
            ObjTypeColumn = Columns.Add("ObjType", typeof(string));
            SrcActionColumn = Columns.Add("SrcAction", typeof(string));
            ObjIdColumn = Columns.Add("ObjId", typeof(string));
            IPAddressColumn = Columns.Add("IPAddress", typeof(string));
            MsgTypeColumn = Columns.Add("MsgType", typeof(string));
            cam_idColumn = Columns.Add("cam_id", typeof(string));
            user_id_infoColumn = Columns.Add("user_id_info", typeof(string));
            obj_slave_idColumn = Columns.Add("obj_slave_id", typeof(string));
            region_idColumn = Columns.Add("region_id", typeof(string));
            param1Column = Columns.Add("param1", typeof(string));
            param2Column = Columns.Add("param2", typeof(string));
            param3Column = Columns.Add("param3", typeof(string));
            ArriveTimeColumn = Columns.Add("ArriveTime", typeof(DateTime));
            ColorColumn = Columns.Add("Color", typeof(string));
            color_textColumn = Columns.Add("color_text", typeof(string));
            PrimaryKey = new[] { pkColumn };
        }

        public DataColumn pkColumn { get; private set; }
        public DataColumn SourceColumn { get; private set; }
        public DataColumn ActionColumn { get; private set; }
        public DataColumn RegionColumn { get; private set; }
        public DataColumn CommentColumn { get; private set; }
        public DataColumn user_card_infoColumn { get; private set; }
        public DataColumn DateAndTimeColumn { get; private set; }
        public DataColumn ObjTypeColumn { get; private set; }
        public DataColumn SrcActionColumn { get; private set; }
        public DataColumn ObjIdColumn { get; private set; }
        public DataColumn IPAddressColumn { get; private set; }
        public DataColumn MsgTypeColumn { get; private set; }
        public DataColumn cam_idColumn { get; private set; }
        public DataColumn user_id_infoColumn { get; private set; }
        public DataColumn obj_slave_idColumn { get; private set; }
        public DataColumn region_idColumn { get; private set; }
        public DataColumn param1Column { get; private set; }
        public DataColumn param2Column { get; private set; }
        public DataColumn param3Column { get; private set; }
        public DataColumn ArriveTimeColumn { get; private set; }
        public DataColumn ColorColumn { get; private set; }
        public DataColumn color_textColumn { get; private set; }

        public int Count { get { return Rows.Count; } }

        public EventsRow this[int index] { get { return (EventsRow)Rows[index]; } }

        public EventsRow NewEventsRow() { return (EventsRow)NewRow(); }

        public void AddEventsRow(EventsRow row) { Rows.Add(row); }

        public EventsRow FindBypk(string pk) { return (EventsRow)Rows.Find(pk); }

        protected override DataTable CreateInstance() { return new EventsDataTable(); }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new EventsRow(builder); }

        protected override Type GetRowType() { return typeof(EventsRow); }
    }

    public class EventsRow : DataRow
    {
        private readonly EventsDataTable _table;

        internal EventsRow(DataRowBuilder builder) : base(builder)
        {
            _table = (EventsDataTable)Table;
        }

        public string ObjType { get { return (string)this[_table.ObjTypeColumn]; } set { this[_table.ObjTypeColumn] = value; } }
        public string ObjId { get { return (string)this[_table.ObjIdColumn]; } set { this[_table.ObjIdColumn] = value; } }
        public string SrcAction { get { return (string)this[_table.SrcActionColumn]; } set { this[_table.SrcActionColumn] = value; } }
        public string region_id { get { return (string)this[_table.region_idColumn]; } set { this[_table.region_idColumn] = value; } }
        public string obj_slave_id { get { return (string)this[_table.obj_slave_idColumn]; } set { this[_table.obj_slave_idColumn] = value; } }
        public DateTime DateAndTime { get { return (DateTime)this[_table.DateAndTimeColumn]; } set { this[_table.DateAndTimeColumn] = value; } }
        public DateTime ArriveTime { get { return (DateTime)this[_table.ArriveTimeColumn]; } set { this[_table.ArriveTimeColumn] = value; } }
        public string Color { get { return (string)this[_table.ColorColumn]; } set { this[_table.ColorColumn] = value; } }
        public string color_text { get { return (string)this[_table.color_textColumn]; } set { this[_table.color_textColumn] = value; } }
    }
}
