/*
 * A checklist line control that lets the user pick a date, a time, or both, and submit it with an
 * apply button. The constructor moves the button and calendar grid out of the XAML container into
 * the base class's main panel. OnAddControl reads "datetime_type" to choose which pickers are
 * visible. GetLineAction joins the visible pickers' values into the action text that the base
 * GetMsgRepresentation sends when the button is clicked.
 */
using DRAREREX.Misc;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Inc_Manager
{
    /// <summary>
    /// Interaction logic for UserControlDateTime.xaml
    /// </summary>
    public partial class UserControlDateTime : UserControlInterface
    {
        public const string CONTROL_TYPE = "datetime";

        private enum DataTimeControlType
        {
            DATE,
            TIME,
            DATETIME
        }

        public UserControlDateTime(UserControlGraph parent)
            : base(parent)
        {
            InitializeComponent();

            // A WPF element can have only one logical parent, so both elements are detached here
            // before being added to the main panel.
            baseContainer.Children.Remove(apply_button);
            baseContainer.Children.Remove(calendarGrid);

            // Places the button and the calendar grid in columns 1 and 2 of the main grid.
            apply_button.SetValue(Grid.ColumnProperty, 1);
            calendarGrid.SetValue(Grid.ColumnProperty, 2);

            GetMainStackPanel().Children.Add(apply_button);
            GetMainStackPanel().Children.Add(calendarGrid);

            // With these defaults, submitting without edits sends today's date and the time the
            // control was built.
            datePicker.SelectedDate = DateTime.Today;
            timePicker.Time = DateTime.Now;
        }


        public override string GetLineAction()
        {
            // Example: with both pickers visible, the result is the date in DateFormat, a space,
            // then the time text; with only the time visible, it is just the time text. An empty
            // date adds nothing, so no leading space appears.
            string action = string.Empty;
            if (datePicker.Visibility == Visibility.Visible)
            {
                action += datePicker.SelectedDate?.ToString(DateTimeFormatConverter.DateFormat);
            }
            if (timePicker.Visibility == Visibility.Visible)
            {
                if (!string.IsNullOrEmpty(action))
                {
                    action += " ";
                }
                action += timePicker.Text;
            }
            return action;
        }

        public override void OnAddControl(Msg react, bool enabled)
        {
            base.OnAddControl(react, enabled);
            // The base call stores the message and adds the label; the picker visibility is then
            // set after that.
            OnUpdateControl(react);

            // DATE is 0, TIME is 1 and DATETIME is 2; any other value matches no case and leaves
            // the visibilities as declared in XAML.
            switch ((DataTimeControlType)react.GetParamAsInt32("datetime_type"))
            {
                case DataTimeControlType.DATE:
                    setControlsVisibility(Visibility.Visible, Visibility.Hidden);
                    break;
                case DataTimeControlType.TIME:
                    setControlsVisibility(Visibility.Hidden, Visibility.Visible);
                    break;
                case DataTimeControlType.DATETIME:
                    setControlsVisibility(Visibility.Visible, Visibility.Visible);
                    break;
            }
        }

        private void setControlsVisibility(Visibility datePickerVisibility, Visibility timePickerVisibility)
        {
            datePicker.Visibility = datePickerVisibility;
            timePicker.Visibility = timePickerVisibility;

            // When the date is hidden, the time picker moves to column 0.
            if (datePickerVisibility == System.Windows.Visibility.Hidden)
            {
                timePicker.SetValue(Grid.ColumnProperty, 0);
            }
        }

        public override Msg GetMsgRepresentation()
        {
            Msg msg = base.GetMsgRepresentation();
            return msg;
        }

        public override void SetValueFromMsg(Msg msg)
        {
            base.SetValueFromMsg(msg);
            // The caption comes from "btn_text" after decoding and $name$ substitution, then
            // %time%, %param0% and %hostname% are replaced; an empty value keeps the XAML caption.
            string btnText = GetDecodedParam("btn_text");
            if (!string.IsNullOrEmpty(btnText))
            {
                apply_button.Content = replacedString(btnText);
            }
        }

        private async void buttonClick(object sender, RoutedEventArgs e)
        {
            Button ctrl = sender as Button;
            if (ctrl != null)
            {
                // OnControlSelection stamps the operator, machine, time and a new revision on this
                // control before sending the event update.
                await OnControlSelection(GetMsgRepresentation());
            }
        }

        public override bool IsSameControl(Msg react)
        {
            // A match needs both the same control_id and the control type "datetime".
            if (ControlId != react.GetParam("control_id"))
                return false;

            return react.GetParam("control_type") == control_type();
        }

        public override string control_type()
        {
            return CONTROL_TYPE;
        }

        private void TimePicker_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Converts the wheel into Up or Down key presses sent to the active window.
            if (e.Delta > 0)
            {
                System.Windows.Forms.SendKeys.SendWait("{UP}");
            }
            else
            {
                System.Windows.Forms.SendKeys.SendWait("{DOWN}");
            }
        }
    }
}
