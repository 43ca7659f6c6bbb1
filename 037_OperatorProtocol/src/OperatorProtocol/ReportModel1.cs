/*
 * ReportModel1 is one protocol report row. Init stores the object type, id and name. The name goes
 * into a static table shared by every row and keyed by type plus id, so all rows for the same
 * object read the last name written. Action names are stored the same way, under type plus action.
 * The remaining getters turn the operator's response code into display text, return resource
 * strings for the headers, and build MONITOR and MAP link strings from the type, the id and the
 * row's date_time text.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace OperatorProtocol
{
    public class ReportModel1
    {
        /// <summary>
        /// Static, so every ReportModel1 shares one name table; the key is objtype and objid joined
        /// with no separator, e.g. "CAM" + "12" gives "CAM12".
        /// </summary>
        static Dictionary<string, string> names = new Dictionary<string, string>();
        /// <summary>
        /// Shared action-name table, keyed by objtype followed directly by action.
        /// </summary>
        static Dictionary<string, string> action_names = new Dictionary<string, string>();
        /// <summary>
        /// objtype and objid are assigned before objname because the objname setter builds its key
        /// from them.
        /// </summary>
        public void Init(string ot, string oi, string on)
        {
            objtype = ot;
            objid = oi;
            objname = on;
        }
        public string objtype { get; set; }
        public string objid { get; set; }

        /// <summary>
        /// Reads and writes the shared names table; it returns null when no name was stored,
        /// because TryGetValue overwrites the empty-string start value.
        /// </summary>
        public string objname
        {
            get
            {
                string temp = string.Empty;
                names.TryGetValue(objtype + objid, out temp);
                return temp;
            }
            set {
                names[objtype + objid] = value;
            }
        }
        /// <summary>
        /// Keyed by objtype plus action, so action must be set before this is written or read; a
        /// missing entry reads as null.
        /// </summary>
        public string action_name
        {
            get
            {
                string temp = string.Empty;
                action_names.TryGetValue(objtype + action, out temp);
                return temp;
            }
            set
            {
                action_names[objtype + action] = value;
            }
        }
        public string comment { get; set; }
        public string action { get; set; }
        public string date_time { get; set; }
        public string OperatorName { get; set; }
        public string OperatorAction{get; set;}
        /// <summary>
        /// A rename entry for the action code wins; otherwise five fixed response codes map to
        /// resource texts, and any other code gives an empty string.
        /// </summary>
        public string OperatorActionName
        {
            
            get
            {
                string return_value = string.Empty;
                if (MainWindow.m_dicButtonRename.TryGetValue(OperatorAction, out return_value))
                {
                    return return_value;
                }
                else if (OperatorAction == "RESPONSE_ALARM") return Properties.Resources.TextBlock_1;
                else if (OperatorAction == "RESPONSE_SUSPECT") return Properties.Resources.TextBlock_2;
                else if (OperatorAction == "RESPONSE_FALSE") return Properties.Resources.TextBlock_3;
                else if (OperatorAction == "RESPONSE_SKIP") return Properties.Resources.Response_Skip;
                else if (OperatorAction == "RESPONSE_ESCALATE") return Properties.Resources.Response_Escalate;
                return string.Empty;
                 
            }
        }
        /// <summary>
        /// These header getters return resource strings, so every row exposes the same column
        /// titles.
        /// </summary>
        public string objnameHeader { get { return Properties.Resources.ObjectName; } }
        public string operatorHeader { get { return Properties.Resources.operatorHeader; } }
        public string responseHeader { get { return Properties.Resources.responseHeader; } }
        public string commentHeader { get { return Properties.Resources.GridViewColumn_5; } }
        public string dateHeader { get { return Properties.Resources.GridViewColumn_4; } }
        public string headerAction { get { return Properties.Resources.headerAction; } }
        /// <summary>
        /// Throws FormatException when date_time cannot be parsed. With objtype CAM and objid 4 the
        /// text starts MONITOR|K|K|objtype&lt;CAM&gt;,objid&lt;4&gt;, followed by the date as
        /// two-digit day, month and year and the time to milliseconds.
        /// </summary>
        public string link_value
        {
            get
            {
                // date_time holds the row's short date and long time text, so it is parsed back for
                // the date and time formats to apply.
                string value = string.Format("MONITOR|K|K|objtype<{0}>,objid<{1}>,date<{2:dd-MM-yy}>,time<{2:HH:mm:ss.fff}>", objtype, objid, System.DateTime.Parse(date_time));
                
                return value;
            }
        }
        /// <summary>
        /// Same fields and formats as link_value, with MAP in place of MONITOR.
        /// </summary>
        public string link_value_map
        {
            get
            {
                string value = string.Format("MAP|K|K|objtype<{0}>,objid<{1}>,date<{2:dd-MM-yy}>,time<{2:HH:mm:ss.fff}>", objtype, objid, System.DateTime.Parse(date_time));

                return value;
            }
        }
    }
}
