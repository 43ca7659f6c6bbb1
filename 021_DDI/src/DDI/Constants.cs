namespace DDI {
    /// <summary>
    /// Class of constants used on DDIXml
    /// </summary>
    public static class Constants {
        #region REGEX
        /// <summary>
        /// CSV item RegEx group name :=OBJECT_NAME=
        /// </summary>
        public const string REGEX_GROUP_OBJECT_NAME = "OBJECT_NAME";
        /// <summary>
        /// CSV item RegEx group name :=VISIBLE_NAME=
        /// </summary>
        public const string REGEX_GROUP_VISIBLE_NAME = "VISIBLE_NAME";
        /// <summary>
        /// CSV item RegEx group name :=GROUP_NAME=
        /// </summary>
        public const string REGEX_GROUP_GROUP_NAME = "GROUP_NAME";
        /// <summary>
        /// CSV item RegEx group name :=ITEM_NAME=
        /// </summary>
        public const string REGEX_GROUP_ITEM_NAME = "ITEM_NAME";
        /// <summary>
        /// CSV item RegEx group name :=ITEM_DESCRIPTION=
        /// </summary>
        public const string REGEX_GROUP_ITEM_DESCRIPTION = "ITEM_DESCRIPTION";
        /// <summary>
        /// CSV item RegEx group name :=ITEM_FLAGS=
        /// </summary>
        public const string REGEX_GROUP_ITEM_FLAGS = "ITEM_FLAGS";
        /// <summary>
        /// CSV item RegEx group name :=REACT_PARAMS=
        /// </summary>
        public const string REGEX_GROUP_REACT_PARAMS = "REACT_PARAMS";
        /// <summary>
        /// CSV item RegEx group name :=STATE_IMG_NAME=
        /// </summary>
        public const string REGEX_GROUP_STATE_IMG_NAME = "STATE_IMG_NAME";
        /// <summary>
        /// CSV item RegEx group name :=FILE_NAME=
        /// </summary>
        public const string REGEX_GROUP_FILE_NAME = "FILE_NAME";
        /// <summary>
        /// CSV item RegEx group name :=ICON_NAME=
        /// </summary>
        public const string REGEX_GROUP_ICON_NAME = "ICON_NAME";
        /// <summary>
        /// CSV item RegEx group name :=EVENT_NAME=
        /// </summary>
        public const string REGEX_GROUP_EVENT_NAME = "EVENT_NAME";
        /// <summary>
        /// CSV item RegEx group name :=FROM_STATE_NAME=
        /// </summary>
        public const string REGEX_GROUP_FROM_STATE_NAME = "FROM_STATE_NAME";
        /// <summary>
        /// CSV item RegEx group name :=TO_STATE_NAME=
        /// </summary>
        public const string REGEX_GROUP_TO_STATE_NAME = "TO_STATE_NAME";

        /// <summary>
        /// RegEx : Start of string / line (Whitespaces : 0 or more)
        /// </summary>
        public const string REGEX_BEGIN = "^\\s*";
        /// <summary>
        /// RegEx :  End of CSV item (Whitespaces : 0 or more)
        /// </summary>
        public const string REGEX_SEPARATOR = "\\s*\\|\\s*";
        /// <summary>
        /// RegEx : End of string / line (Whitespaces : 0 or more)
        /// </summary>
        public const string REGEX_END = "\\s*$";
        /// <summary>
        /// RegEx : Begin of CSV item group (Start of " (?")
        /// </summary>
        public const string REGEX_GROUP_BEGIN = "(?";
        /// <summary>
        /// RegEx : No whitespaces nor separator : 1 or more chars
        /// </summary>
        public const string REGEX_WORD = "[^\\|\\s]+";
        /// <summary>
        /// RegEx : 1 or more chars (with whitespaces)
        /// </summary>
        public const string REGEX_WORDS = "[^\\|\\s][^\\|]*?";
        /// <summary>
        /// RegEx : 0 or more chars (lowest appearance)
        /// </summary>
        public const string REGEX_WORD_OR_BLANK = "[^\\|\\s]*?";
        /// <summary>
        /// RegEx : 0 or more chars (with whitespaces, lowest appearance)
        /// </summary>
        public const string REGEX_WORDS_OR_BLANK = "[^\\|]*?";
        /// <summary>
        /// RegEx : Whitespaces: 0 or more chars
        /// </summary>
        public const string REGEX_BLANK = "\\s*";
        /// <summary>
        /// RegEx : End of CSV item group (end parenthess + End of CSV item)
        /// </summary>
        public const string REGEX_GROUP_END = ")" + REGEX_SEPARATOR;

        /// <summary>
        /// RegEx : Check if line/string is a CSV type name string -> "ItemName|Comment"
        /// </summary>
        public const string REGEX_NAME = REGEX_BEGIN +
            REGEX_GROUP_BEGIN + "<" + REGEX_GROUP_OBJECT_NAME + ">" + REGEX_WORD +")" + REGEX_SEPARATOR +
            REGEX_GROUP_BEGIN + "<" + REGEX_GROUP_VISIBLE_NAME + ">" + REGEX_WORDS_OR_BLANK +")" + REGEX_SEPARATOR +
            REGEX_GROUP_BEGIN + "<" + REGEX_GROUP_GROUP_NAME + ">" + REGEX_WORDS_OR_BLANK + ")" + REGEX_SEPARATOR + REGEX_END;

        /// <summary>
        /// RegEx : Check if line/string is a CSV type event string -> "ItemName|UNUSED|ItemComment|ItemFlags"
        /// </summary>
        public const string REGEX_EVENT = "^\\s*" +
            REGEX_GROUP_BEGIN + "<" + REGEX_GROUP_OBJECT_NAME + ">" + "[^\\|\\s]+" + ")" + "\\s*\\|\\s*" +
            REGEX_GROUP_BEGIN + "<" + REGEX_GROUP_ITEM_NAME + ">" + "[^\\|\\s][^\\|]*?" + ")" + "\\s*\\|\\s*" +
            "(?<UNUSED>\\s*)" + "\\s*\\|\\s*" +
            REGEX_GROUP_BEGIN + "<" + REGEX_GROUP_ITEM_DESCRIPTION + ">" + "[^\\|]*?" + ")" + "\\s*\\|\\s*" +
            REGEX_GROUP_BEGIN + "<" + REGEX_GROUP_ITEM_FLAGS + ">" + "[^\\|]*?" + ")" + "\\s*\\|\\s*" + REGEX_END;

        /// <summary>
        /// RegEx : Check if line/string is a CSV type react string -> ItemName|ReactParams|UNUSED|Comment|Flags
        /// </summary>
        public const string REGEX_REACT = "^\\s*" +
            REGEX_GROUP_BEGIN + "<" + REGEX_GROUP_OBJECT_NAME + ">" + "[^\\|\\s]+" + ")" + "\\s*\\|\\s*" +
            REGEX_GROUP_BEGIN + "<" + REGEX_GROUP_ITEM_NAME + ">" + "[^\\|\\s][^\\|]*?" + ")" + "\\s*\\|\\s*" +
            REGEX_GROUP_BEGIN + "<" + REGEX_GROUP_REACT_PARAMS + ">" + "[^\\|]*?" + ")" + "\\s*\\|\\s*" +
            "(?<UNUSED>\\s*)" + "\\s*\\|\\s*" +
            REGEX_GROUP_BEGIN + "<" + REGEX_GROUP_ITEM_DESCRIPTION + ">" + "[^\\|]*?" + ")" + "\\s*\\|\\s*" +
            REGEX_GROUP_BEGIN + "<" + REGEX_GROUP_ITEM_FLAGS + ">" + "[^\\|]*?" + ")" + "\\s*\\|\\s*" + REGEX_END;

        /// <summary>
        /// RegEx : Check if line/string is a CSV type state string -> "StateName|FileName|UNUSED|Comment"
        /// </summary>
        public const string REGEX_STATE = "^\\s*" +
            REGEX_GROUP_BEGIN + "<" + REGEX_GROUP_OBJECT_NAME + ">" + "[^\\|\\s]+" + ")" + "\\s*\\|\\s*" +
            REGEX_GROUP_BEGIN + "<" + REGEX_GROUP_ITEM_NAME + ">" + "[^\\|\\s][^\\|]*?" + ")" + "\\s*\\|\\s*" +
            REGEX_GROUP_BEGIN + "<" + REGEX_GROUP_STATE_IMG_NAME + ">" + "[^\\|\\s]*?" + ")" + "\\s*\\|\\s*" +
            REGEX_GROUP_BEGIN + "<" + REGEX_GROUP_ITEM_FLAGS + ">" + "[^\\|]*?" + ")" + "\\s*\\|\\s*" +
            "(?<UNUSED>\\s*)" + "\\s*\\|\\s*" +
            REGEX_GROUP_BEGIN + "<" + REGEX_GROUP_ITEM_DESCRIPTION + ">" + "[^\\|]*?" + ")" + "\\s*\\|\\s*" + REGEX_END;

        /// <summary>
        /// RegEx : Check if line/string is a CSV type icon string -> "FileName|IconName"
        /// </summary>
        public const string REGEX_ICON = "^\\s*" +
            REGEX_GROUP_BEGIN + "<" + REGEX_GROUP_OBJECT_NAME + ">" + "[^\\|\\s]+" + ")" + "\\s*\\|\\s*" +
            REGEX_GROUP_BEGIN + "<" + REGEX_GROUP_FILE_NAME + ">" + "[^\\|\\s][^\\|]*?" + ")" + "\\s*\\|\\s*" +
            REGEX_GROUP_BEGIN + "<" + REGEX_GROUP_ICON_NAME + ">" + "[^\\|]*?" + ")" + "\\s*\\|\\s*" + REGEX_END;

        /// <summary>
        /// RegEx : Check if line/string is a CSV type rule string -> "EventName|FromStateName|ToStateName"
        /// </summary>
        public const string REGEX_RULE = "^\\s*" +
            REGEX_GROUP_BEGIN + "<" + REGEX_GROUP_OBJECT_NAME + ">" + "[^\\|\\s]+" + ")" + "\\s*\\|\\s*" +
            REGEX_GROUP_BEGIN + "<" + REGEX_GROUP_EVENT_NAME + ">" + "[^\\|\\s][^\\|]*?" + ")" + "\\s*\\|\\s*" +
            REGEX_GROUP_BEGIN + "<" + REGEX_GROUP_FROM_STATE_NAME + ">" + "[^\\|\\s]*?" + ")" + "\\s*\\|\\s*" +
            REGEX_GROUP_BEGIN + "<" + REGEX_GROUP_TO_STATE_NAME + ">" + "[^\\|\\s][^\\|]*?" + ")" + "\\s*\\|\\s*" + REGEX_END;

        #region React parameters RegEx
        /// <summary>
        /// Separator used between the different React Params Sub-parameters
        /// </summary>
        public const string REACT_PARAMS_SEPARATOR = ",";

        /// <summary>
        /// RegEx used to detect the different parameters of a React string -> "...,{param}<{args-separated by colons}>,..."
        /// </summary>
        public const string REGEX_REACT_PARAMS = "(?:^|(?<=,\\s*))(?<NAME>[^<>,\\s]+)<(?<ARGS>[^<>]+)>(?:$|(?=\\s*,))";

        /// <summary>
        /// RegEx used to detect the React params values
        /// </summary>
        public const string REGEX_REACT_PARAM_VALUES = @"(?x)                          #Ignore whitespaces in this constant
            ^
                (?<VISIBLE_NAME>[^=:,<>]+)  #Param visible name#
                (?:=                        #Optional '=' with combobox items#
                    (?:(?<VALUE_NAME>[^:,\s<>=]+)\s*:\s*(?<VALUE_VALUE>\d+)\s*,\s*)*  #CSV list of 'param:value' items#
                    (?:(?<VALUE_NAME>[^:,\s<>=]+)\s*:\s*(?<VALUE_VALUE>\d+)\s*)       #Last item in CSV list#
                )?
            $";

        /// <summary>
        /// Name of the RegEx group that contains the param name
        /// </summary>
        public const string REGEX_GROUP_PARAM_NAME = "NAME";
        /// <summary>
        /// Name of the RegEx group that contains the params arguments separated by '|'
        /// </summary>
        public const string REGEX_GROUP_PARAM_ARGS = "ARGS";

        /// <summary>
        /// Name of the RegEx group that contains the param visible name
        /// </summary>
        public const string REGEX_GROUP_PARAM_VISIBLE_NAME = "VISIBLE_NAME";
        /// <summary>
        /// Name of the RegEx group that contains the combobox value name
        /// </summary>
        public const string REGEX_GROUP_PARAM_VALUE_NAME = "VALUE_NAME";
        /// <summary>
        /// Name of the RegEx group that contains the combobox value
        /// </summary>
        public const string REGEX_GROUP_PARAM_VALUE_VALUE = "VALUE_VALUE";
        #endregion
        #endregion

        #region FORMAT CONTSTANTS
        /// <summary>
        /// Section header for Names section
        /// </summary>
        public const string SECTION_HEADER_NAMES = "[OBJTYPE]";
        /// <summary>
        /// Section header for Events section
        /// </summary>
        public const string SECTION_HEADER_EVENTS = "[EVENT]";
        /// <summary>
        /// Section header for React section
        /// </summary>
        public const string SECTION_HEADER_REACTS = "[REACT]";
        /// <summary>
        /// Section header for States section
        /// </summary>
        public const string SECTION_HEADER_STATES = "[STATE]";
        /// <summary>
        /// Section header for Icons section
        /// </summary>
        public const string SECTION_HEADER_ICONS = "[MARKER]";
        /// <summary>
        /// Section header for State-Rules section
        /// </summary>
        public const string SECTION_HEADER_RULES = "[STATE_RULE]";
        /// <summary>
        /// First line of file, with special DDE symbols
        /// </summary>
        public const string SECTION_HEADER_SPECIAL_SYMBOLS = "[]";

        #region INI flags
        /// <summary>
        /// Alarm flag
        /// </summary>
        public const string FLAG_ALARM = "A";
        /// <summary>
        /// Information flag
        /// </summary>
        public const string FLAG_INFORMATION = "M";
        /// <summary>
        /// Sound flag
        /// </summary>
        public const string FLAG_SOUND = "S";
        /// <summary>
        /// Network flag
        /// </summary>
        public const string FLAG_NETWORK = "H";
        /// <summary>
        /// Protocol flag
        /// </summary>
        public const string FLAG_PROTOCOL = "N";
        /// <summary>
        /// Log flag
        /// </summary>
        public const string FLAG_LOG = "L";
        /// <summary>
        /// Arm flag
        /// </summary>
        public const string FLAG_ARM = "G";
        /// <summary>
        /// Flashing flag
        /// </summary>
        public const string FLAG_FLASHING = "B";
        /// <summary>
        /// Event type constant for alarms
        /// </summary>
        public const string EVENT_TYPE_ALARM = "ALARM";
        /// <summary>
        /// Event type constant for informations
        /// </summary>
        public const string EVENT_TYPE_INFORMATION = "INFORMATION";
        /// <summary>
        /// Parameter type constant for edit-line-like parameter
        /// </summary>
        public const string PARAM_TYPE_EDIT = "EDIT";
        /// <summary>
        /// Parameter type constant for combobox parameter
        /// </summary>
        public const string PARAM_TYPE_COMBOBOX = "COMBOBOX";
        #endregion
        #endregion
        #region XmlSheet constants
        /// <summary>
        /// DataColumn name for FromStateName column
        /// </summary>
        public const string NAME_COLUMN_FROM_STATE_NAME = "FromStateName";
        /// <summary>
        /// DataColumn name for StateName column
        /// </summary>
        public const string NAME_COLUMN_STATE_NAME = "StateName";
        #endregion
        /// <summary>
        /// Header of an XML file
        /// </summary>
        public const string XML_HEADER = "<?xml";
        /// <summary>
        /// Constant for single quotation mark
        /// </summary>
        public const char SINGLE_QUOTE = '\'';
        /// <summary>
        /// Constant for double quotation mark
        /// </summary>
        public const char DOUBLE_QUOTE = '\"';
    }
}
