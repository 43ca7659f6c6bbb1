/*
 * A row of checkboxes built from a react message and reported back as messages keyed by each box's
 * index. OnAddControl creates one box per control_count entry. SetValueFromMsg restores the
 * checked states, and GetMsgRepresentation writes each box's state and label. Any user toggle
 * sends that representation, plus the toggled box's id and selection, through OnControlSelection.
 * Handlers are detached while states are set from a message, so restoring values is not reported
 * as user input.
 */
using DRAREREX.Misc;
using System;
using System.Linq;

namespace Inc_Manager
{
    public partial class UserControlCheckBoxSet : UserControlInterface
    {
        public UserControlCheckBoxSet(UserControlGraph parent) : base(parent)
        {
            InitializeComponent();
        }
        public const string CONTROL_TYPE = "checkbox_set";

        /// <summary>
        /// Joins the labels of the checked boxes with semicolons. For boxes A, B and C with A and C
        /// checked, the result is "A;C", with no trailing separator. The result is empty when no
        /// box is checked.
        /// </summary>
        public override string GetLineAction()
        {
            return string.Join(";", 
                GetMainStackPanel().Children.
                    OfType<Controls.MyCheckBox>().
                    Where((o) => o.IsChecked==true).
                    Select((Controls.MyCheckBox o) => o.Content)
                    );
        }

        public override void OnAddControl(DRAREREX.Misc.Msg react, bool enabled)
        {
            base.OnAddControl(react, enabled);
            // Each box id is its zero-based index as text, so check.name.n, margin.n and
            // child_control_id.n all refer to the same box. A count of zero adds no boxes.
            int ctrl_count = react.GetParamAsInt32("control_count");
            for (int n = 0; n < ctrl_count; n++)
            {
                Controls.MyCheckBox ctrl;
                ctrl = new Controls.MyCheckBox
                {
                    m_control_id = n.ToString(),
                    Content = react.GetParam(string.Format("check.name.{0}", n)),
                    VerticalAlignment = System.Windows.VerticalAlignment.Center
                };
                // The grid column is the index plus one, so box 0 goes to column 1.
                ctrl.SetValue(System.Windows.Controls.Grid.ColumnProperty, n + 1);
                var margin = react.GetParam(string.Format("margin.{0}", n));
                if (!string.IsNullOrEmpty(margin))
                {
                    try
                    {
                        var values = margin.Split(',');
                        if (values.Length >= 4)
                        {
                            ctrl.Margin = new System.Windows.Thickness(Convert.ToDouble(values[0]), Convert.ToDouble(values[1]),
                                Convert.ToDouble(values[2]), Convert.ToDouble(values[3]));
                        }
                    }
                    catch(Exception ex) {

                    }
                }
                ctrl.Checked += ControlTouched;
                ctrl.Unchecked += ControlTouched;
                GetMainStackPanel().Children.Add(ctrl);

            }
        }

        public override void SetValueFromMsg(Msg react)
        {
            base.SetValueFromMsg(react);
            foreach(Controls.MyCheckBox ctrl in GetMainStackPanel().Children.OfType<Controls.MyCheckBox>())
            {
				ctrl.Checked -= ControlTouched;
				ctrl.Unchecked -= ControlTouched;
				var param = "child_control_id." + ctrl.m_control_id;
                // A box is checked only when its child_control_id.n parameter exists and is true;
                // a missing entry unchecks it.
                ctrl.IsChecked = react.IsExists(param) && react.GetParamAsBool(param);
				ctrl.Checked += ControlTouched;
				ctrl.Unchecked += ControlTouched;
			}
        }
        public override Msg GetMsgRepresentation()
        {
            Msg react = base.GetMsgRepresentation();

            foreach(Controls.MyCheckBox ctrl in GetMainStackPanel().Children.OfType<Controls.MyCheckBox>())
            {
                // Writes 1 or 0 for each box; an indeterminate (null) state counts as 0.
                react.SetParamInt("child_control_id."+ctrl.m_control_id, ctrl.IsChecked??false?1:0);
                react.SetParam("child_control_label." + ctrl.m_control_id, (string)ctrl.Content);
            }
            return react;
        }

        /// <summary>
        /// Runs on both Checked and Unchecked. It sends the full state of every box, with
        /// child_control_id and selection naming the box that changed.
        /// </summary>
        async void ControlTouched(object sender, System.Windows.RoutedEventArgs e)
        {
            Controls.MyCheckBox ctrl = sender as Controls.MyCheckBox;
            if(ctrl!=null)
            {
                Msg react = GetMsgRepresentation();
                react.SetParam("child_control_id", ctrl.m_control_id);
                react.SetParamInt("selection", (ctrl.IsChecked ?? false ? 1 : 0));
                await OnControlSelection(react);
            }
        }

        public override bool IsSameControl(DRAREREX.Misc.Msg react)
        {
            // Matches only when the id, the count and the control type all agree with the message.
            // The count is compared with every child of the panel, not only the checkboxes.
            if (ControlId != react.GetParam("control_id"))
                return false;

            int ctrl_count = react.GetParamAsInt32("control_count");
            if (GetMainStackPanel().Children.Count != ctrl_count)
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
