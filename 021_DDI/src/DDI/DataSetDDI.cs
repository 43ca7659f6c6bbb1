using System;
using System.Collections.Specialized;
using System.Data;
using System.Linq;
using System.Text;

namespace DDI
{
    /// <summary>
    /// Typed data of a DDI file: object types with their events, reactions, states, map markers and
    /// state rules, the parameters of events and reactions, and the load/commit log.
    /// Child tables follow their parents through cascading foreign keys (names as in the editor's Constants).
    /// </summary>
    public partial class DataSetDDI : DataSet
    {
        private ObjectsDataTable tableObjects;
        private EventsDataTable tableEvents;
        private EventParamsDataTable tableEventParams;
        private EventParamValuesDataTable tableEventParamValues;
        private ReactsDataTable tableReacts;
        private ReactParamsDataTable tableReactParams;
        private ReactParamValuesDataTable tableReactParamValues;
        private StatesDataTable tableStates;
        private IconsDataTable tableIcons;
        private RulesDataTable tableRules;
        private LogDataTable tableLog;

        public DataSetDDI()
        {
            BeginInit();
            InitClass();
            EndInit();
        }

        public ObjectsDataTable Objects { get { return tableObjects; } }
        public EventsDataTable Events { get { return tableEvents; } }
        public EventParamsDataTable EventParams { get { return tableEventParams; } }
        public EventParamValuesDataTable EventParamValues { get { return tableEventParamValues; } }
        public ReactsDataTable Reacts { get { return tableReacts; } }
        public ReactParamsDataTable ReactParams { get { return tableReactParams; } }
        public ReactParamValuesDataTable ReactParamValues { get { return tableReactParamValues; } }
        public StatesDataTable States { get { return tableStates; } }
        public IconsDataTable Icons { get { return tableIcons; } }
        public RulesDataTable Rules { get { return tableRules; } }
        public LogDataTable LogTable { get { return tableLog; } }

        /// <summary>
        /// All log lines, one per line.
        /// </summary>
        public string Log
        {
            get { return string.Join(Environment.NewLine, tableLog.Select(r => r.Message)); }
        }

        public StringCollection LogItems
        {
            get
            {
                var items = new StringCollection();
                items.AddRange(tableLog.Select(r => r.Message).ToArray());
                return items;
            }
        }

        public void LogAddLine(string line)
        {
            tableLog.AddLogRow(line);
        }

        public void LogClear()
        {
            tableLog.Clear();
        }

        /// <summary>
        /// Appends the log lines of src to this log.
        /// </summary>
        public void LogCopy(DataSetDDI src)
        {
            foreach (string line in src.LogItems)
                LogAddLine(line);
        }

        private SchemaSerializationMode _schemaSerializationMode = SchemaSerializationMode.IncludeSchema;

        public override SchemaSerializationMode SchemaSerializationMode
        {
            get { return _schemaSerializationMode; }
            set { _schemaSerializationMode = value; }
        }

        public override DataSet Clone()
        {
            DataSetDDI cln = (DataSetDDI)base.Clone();
            cln.InitVars();
            return cln;
        }

        private void InitVars()
        {
            tableObjects = (ObjectsDataTable)Tables["Objects"];
            tableEvents = (EventsDataTable)Tables["Events"];
            tableEventParams = (EventParamsDataTable)Tables["EventParams"];
            tableEventParamValues = (EventParamValuesDataTable)Tables["EventParamValues"];
            tableReacts = (ReactsDataTable)Tables["Reacts"];
            tableReactParams = (ReactParamsDataTable)Tables["ReactParams"];
            tableReactParamValues = (ReactParamValuesDataTable)Tables["ReactParamValues"];
            tableStates = (StatesDataTable)Tables["States"];
            tableIcons = (IconsDataTable)Tables["Icons"];
            tableRules = (RulesDataTable)Tables["Rules"];
            tableLog = (LogDataTable)Tables["Log"];
        }

        private void InitClass()
        {
            DataSetName = "DataSetDDI";
            Namespace = "http://tempuri.org/DataSetDDI.xsd";
            EnforceConstraints = true;

            Tables.Add(new ObjectsDataTable());
            Tables.Add(new EventsDataTable());
            Tables.Add(new EventParamsDataTable());
            Tables.Add(new EventParamValuesDataTable());
            Tables.Add(new ReactsDataTable());
            Tables.Add(new ReactParamsDataTable());
            Tables.Add(new ReactParamValuesDataTable());
            Tables.Add(new StatesDataTable());
            Tables.Add(new IconsDataTable());
            Tables.Add(new RulesDataTable());
            Tables.Add(new LogDataTable());
            InitVars();

            addRelation("FK_Objects_Events", tableObjects, tableEvents, "ObjectName");
            addRelation("FK_Objects_Reacts", tableObjects, tableReacts, "ObjectName");
            addRelation("FK_Objects_States", tableObjects, tableStates, "ObjectName");
            addRelation("FK_Objects_Icons", tableObjects, tableIcons, "ObjectName");
            addRelation("FK_Objects_Rules", tableObjects, tableRules, "ObjectName");
            addRelation("FK_Events_Rules", tableEvents, tableRules, "ObjectName", "EventName");
            addRelation("FK_Events_EventParams", tableEvents, tableEventParams, "ObjectName", "EventName");
            addRelation("FK_EventParams_EventParamValues", tableEventParams, tableEventParamValues, "ObjectName", "EventName", "ParamName");
            addRelation("FK_Reacts_ReactParams", tableReacts, tableReactParams, "ObjectName", "ReactName");
            addRelation("FK_ReactParams_ReactParamValues", tableReactParams, tableReactParamValues, "ObjectName", "ReactName", "ParamName");
        }

        private void addRelation(string name, DataTable parent, DataTable child, params string[] columns)
        {
            // The relation creates a foreign key constraint; updates and deletes cascade to the children.
            Relations.Add(new DataRelation(name,
                columns.Select(c => parent.Columns[c]).ToArray(),
                columns.Select(c => child.Columns[c]).ToArray(), true));
        }

        internal static DataColumn AddColumn(DataTable table, string name, Type type, bool allowNull, object defaultValue)
        {
            DataColumn column = new DataColumn(name, type) { AllowDBNull = allowNull };
            if (defaultValue != null)
                column.DefaultValue = defaultValue;
            table.Columns.Add(column);
            return column;
        }

        internal static void SetKey(DataTable table, params string[] columns)
        {
            table.PrimaryKey = columns.Select(c => table.Columns[c]).ToArray();
        }

        /// <summary>
        /// Parameter list as written in the DDI file and the core db: NAME&lt;VisibleName&gt; for an edit field,
        /// NAME&lt;VisibleName=value:1,value2:2&gt; for a combo box, comma separated.
        /// </summary>
        internal static string GetParamsString(DataRow itemRow, string paramsRelation, string valuesRelation)
        {
            var result = new StringBuilder();
            foreach (DataRow param in itemRow.GetChildRows(paramsRelation))
            {
                if (result.Length > 0)
                    result.Append(Constants.REACT_PARAMS_SEPARATOR);
                result.AppendFormat("{0}<{1}", param["ParamName"], param["ParamVisibleName"]);
                string values = string.Join(",", param.GetChildRows(valuesRelation)
                    .Select(v => string.Format("{0}:{1}", v["ValueName"], v["Value"])));
                if (values.Length > 0)
                    result.Append("=").Append(values);
                result.Append(">");
            }
            return result.ToString();
        }

        #region Objects

        public partial class ObjectsDataTable : TypedTableBase<ObjectsRow>
        {
            public ObjectsDataTable()
            {
                TableName = "Objects";
                AddColumn(this, "ObjectName", typeof(string), false, null);
                AddColumn(this, "VisibleName", typeof(string), true, string.Empty);
                AddColumn(this, "GroupName", typeof(string), true, string.Empty);
                SetKey(this, "ObjectName");
            }

            public int Count { get { return Rows.Count; } }
            public ObjectsRow this[int index] { get { return (ObjectsRow)Rows[index]; } }
            public DataColumn ObjectNameColumn { get { return Columns["ObjectName"]; } }
            public DataColumn VisibleNameColumn { get { return Columns["VisibleName"]; } }
            public DataColumn GroupNameColumn { get { return Columns["GroupName"]; } }

            public ObjectsRow AddObjectsRow(string objectName, string visibleName, string groupName)
            {
                ObjectsRow row = (ObjectsRow)NewRow();
                row.ItemArray = new object[] { objectName, visibleName, groupName };
                Rows.Add(row);
                return row;
            }

            public ObjectsRow FindByObjectName(string objectName)
            {
                return (ObjectsRow)Rows.Find(new object[] { objectName });
            }

            public void RemoveObjectsRow(ObjectsRow row)
            {
                Rows.Remove(row);
            }

            protected override DataTable CreateInstance() { return new ObjectsDataTable(); }
            protected override Type GetRowType() { return typeof(ObjectsRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ObjectsRow(builder); }
        }

        public partial class ObjectsRow : DataRow
        {
            internal ObjectsRow(DataRowBuilder rb) : base(rb) { }

            public string ObjectName { get { return (string)this["ObjectName"]; } set { this["ObjectName"] = value; } }
            public string VisibleName { get { return this["VisibleName"] as string ?? string.Empty; } set { this["VisibleName"] = value; } }
            public string GroupName { get { return this["GroupName"] as string ?? string.Empty; } set { this["GroupName"] = value; } }
        }

        #endregion

        #region Events

        public partial class EventsDataTable : TypedTableBase<EventsRow>
        {
            public EventsDataTable()
            {
                TableName = "Events";
                // Column order is the order of the rows AddEventsForm builds.
                AddColumn(this, "ObjectName", typeof(string), false, null);
                AddColumn(this, "EventName", typeof(string), false, null);
                AddColumn(this, "EventDescription", typeof(string), true, string.Empty);
                AddColumn(this, "EventType", typeof(string), true, null);
                AddColumn(this, "IsNetworkDisabled", typeof(bool), false, false);
                AddColumn(this, "IsProtocolDisabled", typeof(bool), false, false);
                AddColumn(this, "IsSoundEnabled", typeof(bool), false, false);
                AddColumn(this, "IsWindowsLogEnabled", typeof(bool), false, false);
                SetKey(this, "ObjectName", "EventName");
            }

            public int Count { get { return Rows.Count; } }
            public EventsRow this[int index] { get { return (EventsRow)Rows[index]; } }

            public EventsRow AddEventsRow(string objectName, string eventName, string eventDescription, object eventType,
                bool isNetworkDisabled, bool isProtocolDisabled, bool isSoundEnabled, bool isWindowsLogEnabled)
            {
                EventsRow row = (EventsRow)NewRow();
                row.ItemArray = new object[] { objectName, eventName, eventDescription, eventType ?? DBNull.Value,
                    isNetworkDisabled, isProtocolDisabled, isSoundEnabled, isWindowsLogEnabled };
                Rows.Add(row);
                return row;
            }

            protected override DataTable CreateInstance() { return new EventsDataTable(); }
            protected override Type GetRowType() { return typeof(EventsRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new EventsRow(builder); }
        }

        public partial class EventsRow : DataRow
        {
            internal EventsRow(DataRowBuilder rb) : base(rb) { }

            public string ObjectName { get { return (string)this["ObjectName"]; } set { this["ObjectName"] = value; } }
            public string EventName { get { return (string)this["EventName"]; } set { this["EventName"] = value; } }
            public string EventDescription { get { return this["EventDescription"] as string ?? string.Empty; } set { this["EventDescription"] = value; } }
            public string EventType
            {
                get
                {
                    if (IsEventTypeNull())
                        throw new StrongTypingException("The value for column 'EventType' in table 'Events' is DBNull.", null);
                    return (string)this["EventType"];
                }
                set { this["EventType"] = value; }
            }
            public bool IsNetworkDisabled { get { return (bool)this["IsNetworkDisabled"]; } set { this["IsNetworkDisabled"] = value; } }
            public bool IsProtocolDisabled { get { return (bool)this["IsProtocolDisabled"]; } set { this["IsProtocolDisabled"] = value; } }
            public bool IsSoundEnabled { get { return (bool)this["IsSoundEnabled"]; } set { this["IsSoundEnabled"] = value; } }
            public bool IsWindowsLogEnabled { get { return (bool)this["IsWindowsLogEnabled"]; } set { this["IsWindowsLogEnabled"] = value; } }

            public bool IsEventTypeNull() { return IsNull("EventType"); }
            public void SetEventTypeNull() { this["EventType"] = DBNull.Value; }

            public string GetEventParamsString()
            {
                return GetParamsString(this, "FK_Events_EventParams", "FK_EventParams_EventParamValues");
            }
        }

        #endregion

        #region Event / react parameters

        public partial class EventParamsDataTable : TypedTableBase<EventParamsRow>
        {
            public EventParamsDataTable()
            {
                TableName = "EventParams";
                AddColumn(this, "ObjectName", typeof(string), false, null);
                AddColumn(this, "EventName", typeof(string), false, null);
                AddColumn(this, "ParamName", typeof(string), false, null);
                AddColumn(this, "ParamVisibleName", typeof(string), true, string.Empty);
                AddColumn(this, "ParamType", typeof(string), true, Constants.PARAM_TYPE_EDIT);
                SetKey(this, "ObjectName", "EventName", "ParamName");
            }

            protected override DataTable CreateInstance() { return new EventParamsDataTable(); }
            protected override Type GetRowType() { return typeof(EventParamsRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new EventParamsRow(builder); }
        }

        public partial class EventParamsRow : DataRow
        {
            internal EventParamsRow(DataRowBuilder rb) : base(rb) { }

            public string ObjectName { get { return (string)this["ObjectName"]; } set { this["ObjectName"] = value; } }
            public string EventName { get { return (string)this["EventName"]; } set { this["EventName"] = value; } }
            public string ParamName { get { return (string)this["ParamName"]; } set { this["ParamName"] = value; } }
        }

        public partial class EventParamValuesDataTable : TypedTableBase<EventParamValuesRow>
        {
            public EventParamValuesDataTable()
            {
                TableName = "EventParamValues";
                AddColumn(this, "ObjectName", typeof(string), false, null);
                AddColumn(this, "EventName", typeof(string), false, null);
                AddColumn(this, "ParamName", typeof(string), false, null);
                AddColumn(this, "ValueName", typeof(string), false, null);
                AddColumn(this, "Value", typeof(int), false, 0);
                SetKey(this, "ObjectName", "EventName", "ParamName", "ValueName");
            }

            protected override DataTable CreateInstance() { return new EventParamValuesDataTable(); }
            protected override Type GetRowType() { return typeof(EventParamValuesRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new EventParamValuesRow(builder); }
        }

        public partial class EventParamValuesRow : DataRow
        {
            internal EventParamValuesRow(DataRowBuilder rb) : base(rb) { }

            public string ObjectName { get { return (string)this["ObjectName"]; } set { this["ObjectName"] = value; } }
            public string EventName { get { return (string)this["EventName"]; } set { this["EventName"] = value; } }
        }

        public partial class ReactParamsDataTable : TypedTableBase<ReactParamsRow>
        {
            public ReactParamsDataTable()
            {
                TableName = "ReactParams";
                AddColumn(this, "ObjectName", typeof(string), false, null);
                AddColumn(this, "ReactName", typeof(string), false, null);
                AddColumn(this, "ParamName", typeof(string), false, null);
                AddColumn(this, "ParamVisibleName", typeof(string), true, string.Empty);
                AddColumn(this, "ParamType", typeof(string), true, Constants.PARAM_TYPE_EDIT);
                SetKey(this, "ObjectName", "ReactName", "ParamName");
            }

            protected override DataTable CreateInstance() { return new ReactParamsDataTable(); }
            protected override Type GetRowType() { return typeof(ReactParamsRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ReactParamsRow(builder); }
        }

        public partial class ReactParamsRow : DataRow
        {
            internal ReactParamsRow(DataRowBuilder rb) : base(rb) { }

            public string ObjectName { get { return (string)this["ObjectName"]; } set { this["ObjectName"] = value; } }
            public string ReactName { get { return (string)this["ReactName"]; } set { this["ReactName"] = value; } }
            public string ParamName { get { return (string)this["ParamName"]; } set { this["ParamName"] = value; } }
        }

        public partial class ReactParamValuesDataTable : TypedTableBase<ReactParamValuesRow>
        {
            public ReactParamValuesDataTable()
            {
                TableName = "ReactParamValues";
                AddColumn(this, "ObjectName", typeof(string), false, null);
                AddColumn(this, "ReactName", typeof(string), false, null);
                AddColumn(this, "ParamName", typeof(string), false, null);
                AddColumn(this, "ValueName", typeof(string), false, null);
                AddColumn(this, "Value", typeof(int), false, 0);
                SetKey(this, "ObjectName", "ReactName", "ParamName", "ValueName");
            }

            protected override DataTable CreateInstance() { return new ReactParamValuesDataTable(); }
            protected override Type GetRowType() { return typeof(ReactParamValuesRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ReactParamValuesRow(builder); }
        }

        public partial class ReactParamValuesRow : DataRow
        {
            internal ReactParamValuesRow(DataRowBuilder rb) : base(rb) { }

            public string ObjectName { get { return (string)this["ObjectName"]; } set { this["ObjectName"] = value; } }
            public string ReactName { get { return (string)this["ReactName"]; } set { this["ReactName"] = value; } }
        }

        #endregion

        #region Reacts

        public partial class ReactsDataTable : TypedTableBase<ReactsRow>
        {
            public ReactsDataTable()
            {
                TableName = "Reacts";
                AddColumn(this, "ObjectName", typeof(string), false, null);
                AddColumn(this, "ReactName", typeof(string), false, null);
                AddColumn(this, "ReactDescription", typeof(string), true, string.Empty);
                AddColumn(this, "IsReactArm", typeof(bool), false, false);
                SetKey(this, "ObjectName", "ReactName");
            }

            public int Count { get { return Rows.Count; } }

            protected override DataTable CreateInstance() { return new ReactsDataTable(); }
            protected override Type GetRowType() { return typeof(ReactsRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ReactsRow(builder); }
        }

        public partial class ReactsRow : DataRow
        {
            internal ReactsRow(DataRowBuilder rb) : base(rb) { }

            public string ObjectName { get { return (string)this["ObjectName"]; } set { this["ObjectName"] = value; } }
            public string ReactName { get { return (string)this["ReactName"]; } set { this["ReactName"] = value; } }
            public string ReactDescription { get { return this["ReactDescription"] as string ?? string.Empty; } set { this["ReactDescription"] = value; } }
            public bool IsReactArm { get { return (bool)this["IsReactArm"]; } set { this["IsReactArm"] = value; } }

            public string GetReactParamsString()
            {
                return GetParamsString(this, "FK_Reacts_ReactParams", "FK_ReactParams_ReactParamValues");
            }
        }

        #endregion

        #region States, icons, rules

        public partial class StatesDataTable : TypedTableBase<StatesRow>
        {
            public StatesDataTable()
            {
                TableName = "States";
                AddColumn(this, "ObjectName", typeof(string), false, null);
                AddColumn(this, "StateName", typeof(string), false, null);
                AddColumn(this, "ImgName", typeof(string), true, string.Empty);
                AddColumn(this, "StateDescription", typeof(string), true, string.Empty);
                AddColumn(this, "IsStateFlashing", typeof(bool), false, false);
                SetKey(this, "ObjectName", "StateName");
            }

            protected override DataTable CreateInstance() { return new StatesDataTable(); }
            protected override Type GetRowType() { return typeof(StatesRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new StatesRow(builder); }
        }

        public partial class StatesRow : DataRow
        {
            internal StatesRow(DataRowBuilder rb) : base(rb) { }

            public string ObjectName { get { return (string)this["ObjectName"]; } set { this["ObjectName"] = value; } }
            public string StateName { get { return (string)this["StateName"]; } set { this["StateName"] = value; } }
            public string ImgName { get { return this["ImgName"] as string ?? string.Empty; } set { this["ImgName"] = value; } }
            public string StateDescription { get { return this["StateDescription"] as string ?? string.Empty; } set { this["StateDescription"] = value; } }
            public bool IsStateFlashing { get { return (bool)this["IsStateFlashing"]; } set { this["IsStateFlashing"] = value; } }
        }

        public partial class IconsDataTable : TypedTableBase<IconsRow>
        {
            public IconsDataTable()
            {
                TableName = "Icons";
                // Written by position: objtype, marker (file), description (icon name).
                AddColumn(this, "ObjectName", typeof(string), false, null);
                AddColumn(this, "FileName", typeof(string), false, null);
                AddColumn(this, "IconName", typeof(string), true, string.Empty);
                SetKey(this, "ObjectName", "FileName");
            }

            protected override DataTable CreateInstance() { return new IconsDataTable(); }
            protected override Type GetRowType() { return typeof(IconsRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new IconsRow(builder); }
        }

        public partial class IconsRow : DataRow
        {
            internal IconsRow(DataRowBuilder rb) : base(rb) { }

            public string ObjectName { get { return (string)this["ObjectName"]; } set { this["ObjectName"] = value; } }
            public string FileName { get { return (string)this["FileName"]; } set { this["FileName"] = value; } }
            public string IconName { get { return this["IconName"] as string ?? string.Empty; } set { this["IconName"] = value; } }
        }

        /// <summary>
        /// State rules: on EventName the object goes from FromStateName (empty: any state) to ToStateName.
        /// No primary key: the from-state may be empty.
        /// </summary>
        public partial class RulesDataTable : TypedTableBase<RulesRow>
        {
            public RulesDataTable()
            {
                TableName = "Rules";
                AddColumn(this, "ObjectName", typeof(string), false, null);
                AddColumn(this, "EventName", typeof(string), false, null);
                AddColumn(this, Constants.NAME_COLUMN_FROM_STATE_NAME, typeof(string), true, null);
                AddColumn(this, "ToStateName", typeof(string), false, null);
            }

            protected override DataTable CreateInstance() { return new RulesDataTable(); }
            protected override Type GetRowType() { return typeof(RulesRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new RulesRow(builder); }
        }

        public partial class RulesRow : DataRow
        {
            internal RulesRow(DataRowBuilder rb) : base(rb) { }

            public string ObjectName { get { return (string)this["ObjectName"]; } set { this["ObjectName"] = value; } }
            public string EventName { get { return (string)this["EventName"]; } set { this["EventName"] = value; } }
            public string FromStateName { get { return this[Constants.NAME_COLUMN_FROM_STATE_NAME] as string ?? string.Empty; } set { this[Constants.NAME_COLUMN_FROM_STATE_NAME] = value; } }
            public string ToStateName { get { return (string)this["ToStateName"]; } set { this["ToStateName"] = value; } }
        }

        #endregion

        #region Log

        public partial class LogDataTable : TypedTableBase<LogRow>
        {
            public LogDataTable()
            {
                TableName = "Log";
                AddColumn(this, "Message", typeof(string), true, string.Empty);
            }

            public LogRow AddLogRow(string message)
            {
                LogRow row = (LogRow)NewRow();
                row.Message = message;
                Rows.Add(row);
                return row;
            }

            protected override DataTable CreateInstance() { return new LogDataTable(); }
            protected override Type GetRowType() { return typeof(LogRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new LogRow(builder); }
        }

        public partial class LogRow : DataRow
        {
            internal LogRow(DataRowBuilder rb) : base(rb) { }

            public string Message { get { return this["Message"] as string ?? string.Empty; } set { this["Message"] = value; } }
        }

        #endregion
    }
}
