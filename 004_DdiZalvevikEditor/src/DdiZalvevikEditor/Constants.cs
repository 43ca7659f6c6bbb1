namespace DdiZalvevikEditor {
    /// <summary>
    /// The Constants class defines the constant fields those are referred in many classes.
    /// </summary>
    public static class Constants {
        /// <summary>
        /// The program name.
        /// </summary>
        public const string PROGRAM_NAME = "DDI & ZALVEVIK Editor";
        /// <summary>
        /// The common part for the program form text.
        /// </summary>
        public const string MAINFORM_CAPTION_FORMAT = PROGRAM_NAME + " - [{0}]";
        /// <summary>
        /// The additional string for the show of the file status.
        /// </summary>
        public const string MAINFORM_CAPTION_DIRTY_SUFFIX = " *";
        /// <summary>
        /// The MRU registry path.
        /// </summary>
        public const string MRU_REG_PATH = "Software\\NorviVio\\DDI Editor";
        /// <summary>
        /// The max file number containing in MRU list.
        /// </summary>
        public const int MRU_MAX_NUM_FILES = 10;
        /// <summary>
        /// The max file name length which will be shown in MRU list.
        /// </summary>
        public const int MRU_MAX_FILENAME_LENGTH = 60;
        /// <summary>
        /// The tooltip format for the sound file.
        /// </summary>
        public const string TOOLTIP_SOUND_FILE_FORMAT = "{0}_{1}_N.wav";

        /// <summary>
        /// DDI file extension.
        /// </summary>
        public const string EXTENSION_DDI_FILE = ".ddi";
        /// <summary>
        /// ZALVEVIK file extension.
        /// </summary>
        public const string EXTENSION_ZALVEVIK_FILE = ".zalvevik";

        /// <summary>
        /// Notepad filename.
        /// </summary>
        public const string NOTEPAD_FILE_NAME = "notepad.exe";
        /// <summary>
        /// Notepad argument format - the filename.
        /// </summary>
        public const string NOTEPAD_ARGUMENTS_FORMAT = "\"{0}\"";

        /// <summary>
        /// The filter format for searching some DDI objects.
        /// </summary>
        public const string DATA_DDI_OBJECT_SEARCH_FORMAT = "ObjectName LIKE '*{0}*' OR VisibleName LIKE '*{0}*'";
        /// <summary>
        /// The filter format for searching some ZALVEVIK objects.
        /// </summary>
        public const string DATA_ZALVEVIK_OBJECT_SEARCH_FORMAT = "ObjectName LIKE '*{0}*'";
        /// <summary>
        /// The filter format for selecting specified object in the Objects table.
        /// </summary>
        public const string DATA_OBJECT_NAME_FILTER_FORMAT = "ObjectName = '{0}'";
        /// <summary>
        /// The filter format for selecting specified react in the Reacts table.
        /// </summary>
        public const string DATA_REACT_NAME_FILTER_FORMAT = "ReactName = '{0}'";
        /// <summary>
        /// The filter format for selecting specified react parameter in the ReactParams table.
        /// </summary>
        public const string DATA_REACT_PARAM_NAME_FILTER_FORMAT = "ParamName = '{0}'";
        /// <summary>
        /// The filter for hiding all elements.
        /// </summary>
        public const string DATA_FILTER_HIDE_ALL = "False";
        /// <summary>
        /// The Objects table column name for the object name.
        /// </summary>
        public const string DATA_OBJECT_NAME_COLUMN = "ObjectName";

        /// <summary>
        /// The format for the NotifyEvent function.
        /// </summary>
        public const string CLIPBOARD_NOTIFY_EVENT_FORMAT = "NotifyEvent(\"{0}\",\"{1}\",\"{2}\");";

        /// <summary>
        /// The argument index for the source file in the command line.
        /// </summary>
        public const int IDX_ARGUMENT_SRC_FILE = 2;
        /// <summary>
        /// The argument index for the destination file in the command line.
        /// </summary>
        public const int IDX_ARGUMENT_DST_FILE = 3;
        /// <summary>
        /// The argument index for the connection string in the command line.
        /// </summary>
        public const int IDX_ARGUMENT_CONNECTION_STRING = 3;

        /// <summary>
        /// The command line option symbol.
        /// </summary>
        public const string CMD_OPTION_SYMBOL = "-";
        /// <summary>
        /// The command for converting.
        /// </summary>
        public const string CMD_CONVERT = CMD_OPTION_SYMBOL + "convert";
        /// <summary>
        /// The command for updating.
        /// </summary>
        public const string CMD_UPDATE = CMD_OPTION_SYMBOL + "update";


        /// <summary>
        /// The status bar panel for the number of the objects.
        /// </summary>
        public const int IDX_STATUS_NUM_OF_OBJECTS = 0;

        /// <summary>
        /// The objects table name.
        /// </summary>
        public const string NAME_TABLE_OBJECTS = "Objects";
        /// <summary>
        /// The events table name.
        /// </summary>
        public const string NAME_TABLE_EVENTS = "Events";
        /// <summary>
        /// The reacts table name.
        /// </summary>
        public const string NAME_TABLE_REACTS = "Reacts";
        /// <summary>
        /// The react params table name.
        /// </summary>
        public const string NAME_TABLE_REACT_PARAMS = "ReactParams";
        /// <summary>
        /// The react param combobox values table name.
        /// </summary>
        public const string NAME_TABLE_REACT_PARAM_VALUES = "ReactParamValues";
        /// <summary>
        /// The states table name.
        /// </summary>
        public const string NAME_TABLE_STATES = "States";
        /// <summary>
        /// The icons table name.
        /// </summary>
        public const string NAME_TABLE_ICONS = "Icons";
        /// <summary>
        /// The rules table name.
        /// </summary>
        public const string NAME_TABLE_RULES = "Rules";

        /// <summary>
        /// The foreign key name for the events table.
        /// </summary>
        public const string NAME_FK_OBJECTS_EVENTS = "FK_Objects_Events";
        /// <summary>
        /// The foreign key name for the reacts table.
        /// </summary>
        public const string NAME_FK_OBJECTS_REACTS = "FK_Objects_Reacts";
        /// <summary>
        /// The foreign key name for the states table.
        /// </summary>
        public const string NAME_FK_OBJECTS_STATES = "FK_Objects_States";
        /// <summary>
        /// The foreign key name for the icons table.
        /// </summary>
        public const string NAME_FK_OBJECTS_ICONS = "FK_Objects_Icons";
        /// <summary>
        /// The foreign key name for the rules table.
        /// </summary>
        public const string NAME_FK_EVENTS_RULES = "FK_Events_Rules";
        /// <summary>
        /// The foreign key name for the rules table.
        /// </summary>
        public const string NAME_FK_OBJECTS_RULES = "FK_Objects_Rules";
        /// <summary>
        /// The foreign key name for the react params table.
        /// </summary>
        public const string NAME_FK_REACTS_REACTPARAMS = "FK_Reacts_ReactParams";
        /// <summary>
        /// The foreign key name for the react param combobox values table.
        /// </summary>
        public const string NAME_FK_REACTPARAMS_REACTPARAMVALUES = "FK_ReactParams_ReactParamValues";
        /// <summary>
        /// The foreign key name for the event params table.
        /// </summary>
        public const string NAME_FK_EVENTS_EVENTPARAMS = "FK_Events_EventParams";
        /// <summary>
        /// The foreign key name for the event params combobox values table.
        /// </summary>
        public const string NAME_FK_EVENTPARAMS_EVENTPARAMVALUES = "FK_EventParams_EventParamValues";
        /// <summary>
        /// The foreign key name for the fields table.
        /// </summary>
        public const string NAME_FK_OBJECTS_FIELDS = "FK_Objects_Fields";

        /// <summary>
        /// The name of the DDI tab on the master form.
        /// </summary>
        public const string NAME_TAB_DDI = "tabDDI";
        /// <summary>
        /// The name of the ZALVEVIK tab on the master form.
        /// </summary>
        public const string NAME_TAB_ZALVEVIK = "tabZALVEVIK";
        /// <summary>
        /// The name of the Objects tab on the master form.
        /// </summary>
        public const string NAME_TAB_OBJECTS = "tabNames";
        /// <summary>
        /// The name of the Events tab on the master form.
        /// </summary>
        public const string NAME_TAB_EVENTS = "tabEvents";
        /// <summary>
        /// The name of the Reacts tab on the master form.
        /// </summary>
        public const string NAME_TAB_REACTS = "tabReacts";
        /// <summary>
        /// The name of the States tab on the master form.
        /// </summary>
        public const string NAME_TAB_STATES = "tabStates";
        /// <summary>
        /// The name of the Icons tab on the master form.
        /// </summary>
        public const string NAME_TAB_ICONS = "tabIcons";
        /// <summary>
        /// The name of the Rules tab on the master form.
        /// </summary>
        public const string NAME_TAB_RULES = "tabRules";

        /// <summary>
        /// The name of the ObjectName column shared the data.
        /// </summary>
        public const string NAME_COLUMN_OBJECT_NAME = "ObjectName";
        /// <summary>
        /// The name of the EventName column shared the data.
        /// </summary>
        public const string NAME_COLUMN_EVENT_NAME = "EventName";
        /// <summary>
        /// The name of the ReactName column shared the data.
        /// </summary>
        public const string NAME_COLUMN_REACT_NAME = "ReactName";
        /// <summary>
        /// The name of the StateName column shared the data.
        /// </summary>
        public const string NAME_COLUMN_STATE_NAME = "StateName";
        /// <summary>
        /// The name of the IconName column shared the data.
        /// </summary>
        public const string NAME_COLUMN_ICON_NAME = "IconName";
        /// <summary>
        /// The name of the RuleName column shared the data.
        /// </summary>
        public const string NAME_COLUMN_RULE_NAME = "RuleName";
        /// <summary>
        /// The name of the EventType column shared the data.
        /// </summary>
        public const string NAME_COLUMN_EVENT_TYPE = "EventType";
        /// <summary>
        /// The name of the EventParamType column shared the data.
        /// </summary>
        public const string NAME_COLUMN_EVENT_PARAM_TYPE = "EventParamType";
        /// <summary>
        /// The name of the IsSoundEnabled column shared the data.
        /// </summary>
        public const string NAME_COLUMN_IS_SOUND_ENABLED = "IsSoundEnabled";
        /// <summary>
        /// The name of the IsReactArm column shared the data.
        /// </summary>
        public const string NAME_COLUMN_IS_REACT_ARM = "IsReactArm";
        /// <summary>
        /// The name of the IsStateFlashing column shared the data.
        /// </summary>
        public const string NAME_COLUMN_IS_STATE_FLASHING = "IsStateFlashing";
        /// <summary>
        /// The name of the RuleEventName column shared the data.
        /// </summary>
        public const string NAME_COLUMN_RULE_EVENT_NAME = "RuleEventName";
        /// <summary>
        /// The name of the FromStateName column shared the data.
        /// </summary>
        public const string NAME_COLUMN_FROM_STATE_NAME = "FromStateName";
        /// <summary>
        /// The name of the ToStateName column shared the data.
        /// </summary>
        public const string NAME_COLUMN_TO_STATE_NAME = "ToStateName";
        /// <summary>
        /// The name of the ReactDescription column shared the data.
        /// </summary>
        public const string NAME_COLUMN_REACT_DESCRIPTION = "ReactDescription";
        /// <summary>
        /// The name of the EventDescription column shared the data.
        /// </summary>
        public const string NAME_COLUMN_EVENT_DESCRIPTION = "EventDescription";
        /// <summary>
        /// The name of the ParamType column shared the data.
        /// </summary>
        public const string NAME_COLUMN_REACT_PARAM_TYPE = "ParamType";
        /// <summary>
        /// The name of the FieldName column shared the data
        /// </summary>
        public const string NAME_COLUMN_FIELD_NAME = "FieldName";
        /// <summary>
        /// The name of the FieldType column shared the data.
        /// </summary>
        public const string NAME_COLUMN_FIELD_TYPE = "FieldType";
        /// <summary>
        /// The name of the FieldSize column shared the data.
        /// </summary>
        public const string NAME_COLUMN_FIELD_SIZE = "FieldSize";

        /// <summary>
        /// The index of the item name in the primary key collection.
        /// </summary>
        public const int IDX_ITEM_NAME_COLUMN_IN_PRIMARY_KEY = 1;
        /// <summary>
        /// The index of the ObjectName column in the dataset.
        /// </summary>
        public const int IDX_COLUMN_OBJECT_NAME_IN_DATASET = 0;
        /// <summary>
        /// The filter index for the ddi files.
        /// </summary>
        public const int FILE_DDI_FILTER_INDEX = 1;
        /// <summary>
        /// The filter index for the zalvevik files.
        /// </summary>
        public const int FILE_ZALVEVIK_FILTER_INDEX = 2;

        /// <summary>
        /// The combobox type in the react param table.
        /// </summary>
        public const string NAME_REACT_PARAM_TYPE_EDIT = "EDIT";
        /// <summary>
        /// The combobox type in the react param table.
        /// </summary>
        public const string NAME_REACT_PARAM_TYPE_COMBOBOX = "COMBOBOX";

        /// <summary>
        /// The event enum name - ALARM.
        /// </summary>
        public const string NAME_TYPE_ALARM = "ALARM";
        /// <summary>
        /// The event enum name - INFORMATION.
        /// </summary>
        public const string NAME_TYPE_INFORMATION = "INFORMATION";

        /// <summary>
        /// The field type name listed in the Field Types table - BIT.
        /// </summary>
        public const string NAME_FIELD_TYPE_BIT = "BIT";
        /// <summary>
        /// The field type name listed in the Field Types table - CHAR.
        /// </summary>
        public const string NAME_FIELD_TYPE_CHAR = "CHAR";
        /// <summary>
        /// The field type name listed in the Field Types table - DATETIME.
        /// </summary>
        public const string NAME_FIELD_TYPE_DATETIME = "DATETIME";
        /// <summary>
        /// The field type name listed in the Field Types table - DOUBLE.
        /// </summary>
        public const string NAME_FIELD_TYPE_DOUBLE = "DOUBLE";
        /// <summary>
        /// The field type name listed in the Field Types table - INTEGER.
        /// </summary>
        public const string NAME_FIELD_TYPE_INTEGER = "INTEGER";
        /// <summary>
        /// The field type name listed in the Field Types table - SMALLINT.
        /// </summary>
        public const string NAME_FIELD_TYPE_SMALLINT = "SMALLINT";
        /// <summary>
        /// The field type name listed in the Field Types table - TEXT.
        /// </summary>
        public const string NAME_FIELD_TYPE_TEXT = "TEXT";
        /// <summary>
        /// The field type name listed in the Field Types table - UNIQUEIDENTIFIER.
        /// </summary>
        public const string NAME_FIELD_TYPE_UNIQUEIDENTIFIER = "UNIQUEIDENTIFIER";
    }

    /// <summary>
    /// The category of DDI events.
    /// </summary>
    public enum EventCategory {
        /// <summary>
        /// Standard event.
        /// </summary>
        Normal,
        /// <summary>
        /// Information event.
        /// </summary>
        Information,
        /// <summary>
        /// Alarm event.
        /// </summary>
        Alarm
    }
    /// <summary>
    /// The struct for information of the DDI events.
    /// </summary>
    public struct EventRowData {
        /// <summary>
        /// The index of the event row.
        /// </summary>
        public int RowIndex;
        /// <summary>
        /// The category of the DDI event.
        /// </summary>
        public EventCategory ItemCategory;
    }
    /// <summary>
    /// The category of DDI reacts.
    /// </summary>
    public enum ReactCategory {
        /// <summary>
        /// Standard react.
        /// </summary>
        Normal,
        /// <summary>
        /// For arming region.
        /// </summary>
        ArmRegion
    }
    /// <summary>
    /// The struct for information of the DDI reacts.
    /// </summary>
    public struct ReactRowData {
        /// <summary>
        /// The index of the react row.
        /// </summary>
        public int RowIndex;
        /// <summary>
        /// The category of the DDI react.
        /// </summary>
        public ReactCategory ItemCategory;
    }
    /// <summary>
    /// The category of DDIs states.
    /// </summary>
    public enum StateCategory {
        /// <summary>
        /// Standard state.
        /// </summary>
        Normal,
        /// <summary>
        /// The flashing state.
        /// </summary>
        Flashing
    }
    /// <summary>
    /// The struct for information of the DDIs states.
    /// </summary>
    public struct StateRowData {
        /// <summary>
        /// The index of the state row.
        /// </summary>
        public int RowIndex;
        /// <summary>
        /// The category of the state.
        /// </summary>
        public StateCategory ItemCategory;
    }
}
