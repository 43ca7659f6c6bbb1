/*
 * A row of drop-down lists built from a react message, using the same message scheme as the
 * checkbox set but carrying selected indexes. OnAddControl creates one list per control_count
 * entry from newline-separated content, optionally preceded by a label. SetValueFromMsg restores
 * the selections, and GetMsgRepresentation writes each list's index and text. A user selection
 * change sends that representation through OnControlSelection, with the changed list's id and
 * index. Selection handlers are detached while values are restored from a message.
 */
using DRAREREX.Misc;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Inc_Manager
{
    public partial class UserControlComboBoxSet : UserControlInterface
    {
        /// <summary>
        /// Private, so outside code has to supply a parent graph.
        /// </summary>
        UserControlComboBoxSet() { 
        }
        public UserControlComboBoxSet(UserControlGraph parent) : base(parent)
        {
            InitializeComponent();
        }
        public const string CONTROL_TYPE = "combobox_set";

        public override Panel GetMainStackPanel()
        {
            return base.GetMainStackPanel();
        }
        
        public override void OnUpdateControl(DRAREREX.Misc.Msg react)
        {
            base.OnUpdateControl(react);
        }
        public override string GetLineDescription()
        {
            var line = base.GetLineDescription();
            return line;
        }
        /// <summary>
        /// Appends each selected item followed by a semicolon, giving e.g. "Yes;High;" with a
        /// trailing separator. Lists with no selection and non-list children such as labels are
        /// skipped.
        /// </summary>
        public override string GetLineAction()
        {
            string line = string.Empty;
            foreach (object o in GetMainStackPanel().Children)
            {
                Controls.MyComboBox ctrl = (o as Controls.MyComboBox);
                if (ctrl == null || ctrl.SelectedItem == null)
                    continue;
                line += ctrl.SelectedItem.ToString() + ";";

            }
            return line;
        }

        public override void OnAddControl(DRAREREX.Misc.Msg react, bool enabled)
        {
            base.OnAddControl(react,enabled);
            int ctrl_count = react.GetParamAsInt32("control_count");
            for (int n = 0; n < ctrl_count; n++)
            {
                Controls.MyComboBox ctrl = new Controls.MyComboBox();
                ctrl.SetValue(Grid.ColumnProperty, n + 1);
                ctrl.MinWidth = 100;
                string content = react.GetParam("combo.content." + n.ToString());
                // Items are separated by newlines. The two-character sequence backslash-n becomes
                // a real newline and carriage returns are dropped, so a\nb and a CR-LF separated
                // a/b both give the items a and b. Empty content gives one empty item.
                content = content.Replace("\\n", "\n");
				content = content.Replace("\r", "");
				ctrl.src_content = content.Split('\n');
                ctrl.m_control_id = n.ToString();
                ctrl.ItemsSource = ctrl.src_content;
                //set margin
                string margin = react.GetParam("margin."+n.ToString());
                // Uses the same left,top,right,bottom format as the checkbox set. Fewer than four
                // parts, or an unparsable number, keep the default margin.
                if (margin != string.Empty)
                {
                    try
                    {
                        var values = margin.Split(',');
                        if (values.Length >= 4)
                        {
                            var thickness = new System.Windows.Thickness(Convert.ToDouble(values[0]), Convert.ToDouble(values[1]), Convert.ToDouble(values[2]), Convert.ToDouble(values[3]));
                            ctrl.Margin = thickness;
                        }
                    }
                    catch(Exception ex_margin)
                    {
                    }
                }
                // add label if reguired
                string label = react.GetParam("combo.label." + n.ToString());
                // The label is added to the panel just before its list, so the panel can hold more
                // children than control_count.
                if(!string.IsNullOrEmpty(label))
                {
                    Label lbl = new Label
                    {
                        Content = label,
                    };
                    GetMainStackPanel().Children.Add(lbl);
                }
                GetMainStackPanel().Children.Add(ctrl);
                ctrl.SelectionChanged += ControlTouched;
            }
        }

        public override void SetValueFromMsg(Msg react)
        {
            base.SetValueFromMsg(react);
            foreach(Controls.MyComboBox ctrl in GetMainStackPanel().Children.OfType<Controls.MyComboBox>())
            {
				ctrl.SelectionChanged -= ControlTouched;
                string param = "child_control_id." + ctrl.m_control_id;
                // A missing entry selects index 0, the first item, rather than clearing the
                // selection.
                ctrl.SelectedIndex = react.IsExists(param) ? react.GetParamAsInt32(param) : 0;
				ctrl.SelectionChanged += ControlTouched;
			}
        }

        public override Msg GetMsgRepresentation()
        {
            Msg react = base.GetMsgRepresentation();
            foreach (Controls.MyComboBox ctrl in GetMainStackPanel().Children.OfType<Controls.MyComboBox>())
            {
                // SelectedIndex is -1 when nothing is selected; Text is the text the box currently
                // shows.
                react.SetParamInt("child_control_id." + ctrl.m_control_id, ctrl.SelectedIndex);
                react.SetParam("child_control_label." + ctrl.m_control_id, ctrl.Text);
            }
            return react;
        }
        /// <summary>
        /// Fires on every selection change, including ones that a code path sets while the handler
        /// is attached. It sends all indexes, plus the changed list's id and index.
        /// </summary>
        async void ControlTouched(object sender, System.Windows.RoutedEventArgs e)
        {
            Controls.MyComboBox ctrl = sender as Controls.MyComboBox;
            if(ctrl!=null)
            {
                Msg react = GetMsgRepresentation();
                react.SetParam("child_control_id", ctrl.m_control_id);
                react.SetParamInt("selection", ctrl.SelectedIndex);
                await OnControlSelection(react);
            }

        }

        public override bool IsSameControl(DRAREREX.Misc.Msg react)
        {
           
            if (ControlId != react.GetParam("control_id"))
                return false;
            int ctrl_count = react.GetParamAsInt32("control_count");
            // Compares with the control_count of the stored message m_react rather than the
            // panel's children. Labels make the child count larger than the number of lists, so a
            // child count would not match.
            if (m_react.GetParamAsInt32("control_count") != ctrl_count)
                return false;
            if (react.GetParam("control_type") != control_type())
                return false;
            return true;
        }

        public override string control_type()
        {
            return CONTROL_TYPE;
        }

    }
}
