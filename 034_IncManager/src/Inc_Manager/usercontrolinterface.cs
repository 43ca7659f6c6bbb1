/*
 * Abstract base for checklist line controls hosted in a UserControlGraph, each described by a
 * server Msg. OnAddControl stores that message, the control id and the revision, and adds the left
 * label to the main panel. SetValueFromMsg loads who confirmed the line and when.
 * OnControlSelection stamps the current user, machine, time and a new revision, then calls
 * MainWindow.Me.UpdateEventStatus. GetMsgRepresentation packs these fields and GetLineAction into
 * a new Msg. Label texts pass through InterpretLabel, which fills $name$ placeholders from the
 * parent event's SourceMsg. EventDataPropertyGroupDescription caches one group-name object per
 * grouping key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using DRAREREX.Misc;
using inc_server.Entites;
using System.Globalization;
using System.Windows.Input;
using System.Media;
using System.Windows.Data;
using inc_server.Misc;
using Inc_Manager.Entites;

namespace Inc_Manager
{
    /// <summary>
    /// UserControlInterface
    /// Native base class for all UserControls
    /// </summary>
    public abstract class UserControlInterface :UserControl
    {
        #region _Fields_

        /// <summary>
        /// Set by OnAddControl and OnUpdateControl; GetDecodedParam reads it, so one of those must
        /// run first.
        /// </summary>
        public Msg m_react;
        /// <summary>
        /// Returned by GetMainStackPanel in all cases, but shown only after CreateDynamicGrid makes
        /// it the Content.
        /// </summary>
        private readonly Grid DynamicGrid = new Grid();

        public string ControlId { get; private set; } = string.Empty;
        private string m_slave_id = string.Empty;
        private string m_operator_id = string.Empty;
        private string m_operator_guid = string.Empty;
        private string m_operator_name = string.Empty;

        /// <summary>
        /// Fixed at construction in UTC and returned by GetLineDateTime, unlike ConfirmTime, which
        /// changes on selection or on an incoming timestamp.
        /// </summary>
        private readonly DateTime lineDateTime = DateTime.UtcNow;
        public DateTime ConfirmTime { get; set; } = DateTime.UtcNow;
        public Label left_label = new Label();

        #endregion

        public abstract string control_type();

        public UserControlInterface()
        {
        }

        public UserControlGraph MyParent { get; private set; }

        public UserControlInterface(UserControlGraph parent)
        {
            MyParent = parent;
            // A 1-pixel grey bottom border separates stacked lines.
            this.BorderThickness = new Thickness(0, 0, 0, 1);
            this.BorderBrush = new SolidColorBrush(Color.FromRgb(127, 127, 127));
        }

        /// <summary>
        /// Needs MyParent, which the parameterless constructor leaves null.
        /// </summary>
        public Guid Pk => MyParent.m_my_event.Pk;

        /// <summary>
        /// Example: columns_count=3 with columns {"", "0,5"} gives column 0 150px and column 1
        /// 0.5*, while column 2 lies past the array and keeps the default ColumnDefinition width.
        /// </summary>
        public void CreateDynamicGrid(
            int columns_count,
            string[] columns)
        {
            DynamicGrid.Background = new SolidColorBrush(Colors.LightSteelBlue);

            for (int i = 0; i < columns_count; ++i)
            {
                var column = new ColumnDefinition();
                if (i < columns.Length)
                {
                    string width = columns[i];
                    if (string.IsNullOrEmpty(width))
                    {
                        column.Width = new GridLength(150, GridUnitType.Pixel);
                    }
                    else
                    {
                        // Comma becomes dot so both decimal separators parse under the invariant
                        // culture; "1,5" reads as 1.5.
                        width = width.Replace(',', '.');
                        double value;
                        // Values below 1 become star fractions and 1 or more become pixels, so
                        // "0.3" is 0.3* and "200" is 200px; unparseable text gives 150px.
                        if (double.TryParse(width, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                            column.Width = 
                                (value < 1) ? 
                                new GridLength(value, GridUnitType.Star) : 
                                new GridLength(value, GridUnitType.Pixel);
                        else
                            column.Width = new GridLength(150, GridUnitType.Pixel);
                    }
                }
                
                DynamicGrid.ColumnDefinitions.Add(column);
            }

            DynamicGrid.RowDefinitions.Add(new RowDefinition()
            {
                Height = new GridLength(20, GridUnitType.Star)
            });

            DynamicGrid.VerticalAlignment = System.Windows.VerticalAlignment.Top;
            // Any star column, including a default-width one, makes the grid stretch so stars get
            // space to share; otherwise it stays left-aligned at its pixel width.
            DynamicGrid.HorizontalAlignment =
                DynamicGrid.ColumnDefinitions.Any(o => o.Width.IsStar) ?
                    System.Windows.HorizontalAlignment.Stretch :
                    System.Windows.HorizontalAlignment.Left;

            this.Content = this.DynamicGrid;
        }

        public virtual Panel GetMainStackPanel()
        {
            return this.DynamicGrid;
        }

        public virtual bool IsSameControl(Msg react)
        {
            return false;
        }

        public string GetDecodedParam(string param_name)
        {
            // The raw parameter first has its reserved characters restored, then placeholders are
            // filled from the event's source message.
            string decoded = EntitySerializer.RestoreForbidden(m_react.GetParam(param_name));
            return InterpretLabel(decoded);
        }

        /// <summary>
        /// Set to true only in OnControlSelection; until then, the operator and machine getters
        /// return empty when nothing is stored.
        /// </summary>
        private bool ControlTouched { get; set; }

        public virtual void OnAddControl(Msg react, bool enabled)
        {
            m_react = react;
            ControlId = react.GetParam("control_id");
            // A revision that is missing or not a GUID keeps the previous value, which is
            // Guid.Empty on a new instance.
            if (Guid.TryParse(react.GetParam("revision"), out var rev))
                Revision = rev;
            GetMainStackPanel().Children.Add(left_label);
            var label = InterpretLabel(react.GetParam("label"));

            left_label.Content = label;
            this.IsEnabled = enabled;
        }

        public virtual void OnUpdateControl(Msg react)
        {
            m_react = react;
        }

        public string slave_id
        {
            // Order: the stored value if non-empty; otherwise the machine name once the control
            // was touched; otherwise empty. The three operator properties follow the same rule
            // with the current user.
            get { return string.IsNullOrEmpty(m_slave_id) ? ControlTouched ? Environment.MachineName : String.Empty : m_slave_id; }
            set { m_slave_id = value; }
        }

        public string operator_id
        {
            get { return string.IsNullOrEmpty(m_operator_id) ? ControlTouched ? MainWindow.Me.User.Id : String.Empty : m_operator_id; }
            set { m_operator_id = value; }
        }

        public string operator_guid
        {
            get { return string.IsNullOrEmpty(m_operator_guid) ? ControlTouched ? MainWindow.Me.User.Guid.ToString() : String.Empty : m_operator_guid; }
            set { m_operator_guid = value; }
        }

        public string operator_name
        {
            get { return string.IsNullOrEmpty(m_operator_name) ? ControlTouched ? MainWindow.Me.User.Name : String.Empty : m_operator_name; }
            set { m_operator_name = value; }
        }

        public virtual void SetValueFromMsg(Msg react)
        {
            // Absent parameters reset the stored values to empty, so the getter fallbacks apply
            // again; ConfirmTime changes only when a timestamp is present and parses.
            slave_id     = react.IsExists("slave_id")     ? react.GetParam("slave_id")     : string.Empty;
            operator_id  = react.IsExists("operator_id")  ? react.GetParam("operator_id")  : string.Empty;
            operator_guid  = react.IsExists("operator_guid")  ? react.GetParam("operator_guid")  : string.Empty;
            operator_name = react.IsExists("operator_name") ? react.GetParam("operator_name") : string.Empty;
            if (react.IsExists("timestamp") && DateTime.TryParse(react.GetParam("timestamp"), out var ts))
                ConfirmTime = ts;
        }

        public virtual Msg GetMsgRepresentation()
        {
            // Every control's message carries these base parameters; overrides can add to this
            // result.
            Msg react = new Msg("");
            react.SetParam("control_id", this.ControlId);
            react.SetParam("control_type", this.control_type());
            react.SetParam("operator_id", this.operator_id);
            react.SetParam("operator_guid", this.operator_guid);
            react.SetParam("operator_name", this.operator_name);
            react.SetParam("slave_id", this.slave_id);
            react.SetParam("revision", Revision.ToString());
            react.SetParam<object>("label", this.left_label.Content);
            // The action text comes from the subclass override, and the base version returns
            // placeholder text.
            react.SetParam("action", GetLineAction());
            react.SetParam("timestamp", inc_server.Utils.ToHumanString(ConfirmTime));

            return react;
        }

        public virtual string GetLineDescription()
        {
            // Reads the left label, which after OnAddControl holds the interpreted label text.
            string s = this.left_label.Content.ToString();
            return s;
        }

        public virtual string GetLineAction()
        {
            string s = "Line Action";
            return s;
        }

        public virtual DateTime GetLineDateTime()
        {
            return lineDateTime;
        }

        public virtual string[] GetLinePictures()
        {
            return new string[] { };
        }

        public Guid Revision { get; set; }

        public virtual async Task<UpdateEventStatusResult> OnControlSelection(Msg react)
        {
            // These stamps are what later GetMsgRepresentation calls report for this line.
            ControlTouched = true;
            operator_id   = MainWindow.Me.User.Id;
            operator_guid = MainWindow.Me.User.Guid.ToString();
            operator_name = MainWindow.Me.User.Name;
            slave_id      = Environment.MachineName;
            ConfirmTime   = DateTime.UtcNow;
            Revision = Guid.NewGuid();

            CtrlLogic pCtrl = MainWindow.Me.GetCtrlLogicById(this.ControlId, MyParent.m_my_event.ElementLogics);
            if (pCtrl != null)
            {
                // If the control's logic is found and says it is not editable, the line disables
                // after the change; with no logic found, the enabled state is kept.
                this.IsEnabled = pCtrl.IsEditable();
            }

            return await MainWindow.Me.UpdateEventStatus(this.MyParent.m_my_event, this.MyParent.m_my_event.Status, this.MyParent.m_my_event.Resolution, this.ControlId, this, false, true);
        }

        public string InterpretLabel(string label)
        {
            // Example: "Alarm $date$ at $time$" splits into "Alarm ", "date", " at ", "time" and
            // "". Each piece present in SourceMsg becomes a $piece$ replacement, and date or time
            // values that parse are reformatted.
            string[] param_names = label.Split(new char[] { '$' });
            Dictionary<string, string> replace_table = new Dictionary<string, string>();
            Msg react = this.MyParent.m_my_event.SourceMsg;
            foreach (string param_name in param_names)
            {
                if (react.IsExists(param_name))
                {
                    string value = react.GetParam(param_name);
                    if (param_name == "date")
                    {
                        DateTime date;
                        if (DateTime.TryParse(value, out date))
                            value = date.ToString(DateTimeFormatConverter.DateFormat);
                    }
                    else if (param_name == "time")
                    {
                        DateTime time;
                        if (DateTime.TryParse(value, out time))
                            value = time.ToString(DateTimeFormatConverter.TimeFormat);
                    }
                    replace_table["$" + param_name + "$"] = value;
                }
            }
            // With no matching parameter, the label is returned unchanged.
            if (replace_table.Count == 0)
                return label;

            foreach (var pair in replace_table)
                label = label.Replace(pair.Key, pair.Value);

            return label;
        }

        protected string replacedString(string text)
        {
            // %time% is the current local time in DateTimeFormat, and %param0% is taken from the
            // parent event's source message.
            string replacedText = text.Replace("%time%", DateTime.Now.ToString(DateTimeFormatConverter.DateTimeFormat));
            replacedText = replacedText.Replace("%param0%", MyParent.m_my_event.SourceMsg.GetParam("param0"));
            replacedText = replacedText.Replace("%hostname%", Environment.MachineName);
            return replacedText;
        }
    }

    #region PropritetyGroupDescription

    class EventDataPropertyGroupDescription : PropertyGroupDescription
    {
        /// <summary>
        /// Maps each GroupingFactor to a single EventDataGroupName, so all items with the same
        /// factor get the same group object.
        /// </summary>
        Dictionary<string, EventDataGroupName> m_Key2GroupName = new Dictionary<string, EventDataGroupName>();

        public EventDataPropertyGroupDescription(string propertyName) : base (propertyName)
        {
      
        }

        public EventDataGroupName GetGroupNameFromItem(object item)
        {
            EventData obj = item as EventData;

            EventDataGroupName group = null;
            this.m_Key2GroupName.TryGetValue(obj?.GroupingFactor, out group);
            return group;
        }

        public override object GroupNameFromItem(object item, int level, System.Globalization.CultureInfo culture)
        {
            EventData obj = item as EventData;
            // Items that are not EventData all go to a "???" group.
            if (null == obj)
                return "???";

            EventDataGroupName group = GetGroupNameFromItem(item);
            if (null == group)
            {
                // The first item with a new GroupingFactor creates its group, shown with
                // GroupingFactor2Show, and caches it for later items.
                group = new EventDataGroupName(obj.GroupingFactor2Show, obj.GroupingFactor);
                this.m_Key2GroupName.Add(obj.GroupingFactor, group);
            }

            return group;
        }
    }

    #endregion

}
