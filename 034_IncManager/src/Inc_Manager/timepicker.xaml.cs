/*
 * A time-of-day spinner that exposes Time as a DateTime and Text as that value formatted with
 * DateTimeFormatConverter.TimeFormat. Both raise PropertyChanged, and the inner TextBox uses the
 * control as its DataContext. A mouse click into the text snaps the selection to the two-character
 * field under the caret. The wheel or the up/down buttons then step that field with wraparound, or
 * swap AM/PM. Field positions are fixed offsets (0, 3, 6 and 9, two characters each), so stepping
 * hits the right part only when the text lays its fields out there. Typed text commits only when
 * DateTime.TryParse accepts it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.ComponentModel;

namespace Inc_Manager
{
    /// <summary>
    /// Interaction logic for TimePicker.xaml
    /// </summary>
    public partial class TimePicker : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Range for the minute and second fields: stepping past 59 wraps to 0, and below 0 wraps
        /// to 59.
        /// </summary>
        private static int minMinutsAndSeconds = 0;
        private static int maxMinutsAndSeconds = 59;

        /// <summary>
        /// Character offsets of each field; a caret anywhere from the left to the right border,
        /// inclusive, selects that field.
        /// </summary>
        private static int hoursLeftBorderIndex = 0;
        private static int hoursRightBorderIndex = 2;

        private static int minutsLeftBorderIndex = 3;
        private static int minutsRightBorderIndex = 5;

        private static int secondsLeftBorderIndex = 6;
        private static int secondsRightBorderIndex = 8;

        private static int _12H_LeftBorderIndex = 9;
        private static int _12H_RightBorderIndex = 11;

        /// <summary>
        /// Hour range set by every constructor call from DateTimeFormatConverter.DateTimeFormat;
        /// these fields are static and shared by all instances.
        /// </summary>
        private static int minHours;
        private static int maxHours;

        private DateTime _time;
        public DateTime Time
        {
            get { return _time; }
            set
            {
                // Also raises "Text" because Text is computed from _time, so bindings to either
                // property refresh.
                _time = value;
                OnPropertyChanged("Time");
                OnPropertyChanged("Text");
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        private enum ChangeDirection
        {
            UP,
            DOWN
        }

        private bool selectMode = false;

        public TimePicker()
        {
            InitializeComponent();
            TextBox.DataContext = this;

            // "tt" is the .NET format specifier for the AM/PM designator, so its presence selects
            // 1–12 hours instead of 0–23.
            if (DateTimeFormatConverter.DateTimeFormat.Contains("tt"))
            {
                minHours = 1;
                maxHours = 12;
            }
            else
            {
                minHours = 0;
                maxHours = 23;
            }

            Time = DateTime.Now;
        }


        public string Text
        {
            get
            {
                // Recomputed on each read, so it always reflects the current Time.
                return Time.ToString(DateTimeFormatConverter.TimeFormat);
            }
            set
            {
                DateTime time;
                // Unparseable input is dropped silently: Time keeps its previous value and no
                // change is raised.
                if (validateTimeValue(value, out time))
                {
                    Time = time;
                }
            }
        }

        private bool validateTimeValue(string value, out DateTime time)
        {
            // Parses with current-culture rules, so any string DateTime.TryParse accepts passes,
            // including one carrying a date part, which then becomes part of Time.
            return DateTime.TryParse(value, out time);
        }

        private void TextBox_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            // A positive delta steps up; zero or negative steps down. Handled stops the wheel from
            // also reaching enclosing controls.
            if (e.Delta > 0)
            {
                changeValue(ChangeDirection.UP);
            }
            else
            {
                changeValue(ChangeDirection.DOWN);
            }
            e.Handled = true;
        }

        private void UpButton_Click(object sender, RoutedEventArgs e)
        {
            changeValue(ChangeDirection.UP);
        }

        private void DownButton_Click(object sender, RoutedEventArgs e)
        {
            changeValue(ChangeDirection.DOWN);
        }

        private static int getMinValue(int index)
        {
            // Offsets up to 2 are the hours field; every later offset uses 0–59, and the AM/PM
            // field never reaches this numeric path.
            return index <= hoursRightBorderIndex ? minHours : minMinutsAndSeconds;
        }

        private static int getMaxValue(int index)
        {
            return index <= hoursRightBorderIndex ? maxHours : maxMinutsAndSeconds;
        }

        private void changeValue(ChangeDirection direction)
        {
            // Acts only on a two-character selection such as the one TextBox_SelectionChanged
            // creates; any other selection leaves the text unchanged.
            if (TextBox.SelectionLength == 2)
            {
                int value;
                if (Int32.TryParse(TextBox.SelectedText, out value))
                {
                    switch (direction)
                    {
                        case ChangeDirection.UP:
                            ++value;
                            break;
                        case ChangeDirection.DOWN:
                            --value;
                            break;
                        default:
                            break;
                    }

                    // Wrap example: in 12-hour mode, "12" stepped up gives 13, which exceeds 12
                    // and becomes "01"; "01" stepped down gives 0 and becomes "12". In 24-hour
                    // mode, "23" up becomes "00".
                    int minValue = getMinValue(TextBox.SelectionStart);
                    int maxValue = getMaxValue(TextBox.SelectionStart);
                    if (value < minValue)
                    {
                        value = maxValue;
                    }
                    else if (value > maxValue)
                    {
                        value = minValue;
                    }
                    // Replaces only the selected characters, padded to two digits so later field
                    // offsets stay aligned; for example 9 is written as "09".
                    TextBox.SelectedText = String.Format("{0:D2}", value);
                }
                else
                {
                    // A non-numeric selection is taken as the designator; only the exact texts
                    // "AM" and "PM" toggle.
                    if (TextBox.SelectedText == "AM")
                    {
                        TextBox.SelectedText = "PM";
                    }
                    else if (TextBox.SelectedText == "PM")
                    {
                        TextBox.SelectedText = "AM";
                    }
                }
            }
        }

        private void TextBox_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Marks the next selection change as coming from a click, so the snap below runs once
            // per click and not for the selection changes it makes itself.
            selectMode = true;
        }

        private void TextBox_SelectionChanged(object sender, RoutedEventArgs e)
        {
            if (selectMode)
            {
                selectMode = false;
                // Example: a click between the minute digits puts the caret at 4, which lies in
                // 3..5, so the selection becomes offsets 3–4. A caret beyond 11 keeps the current
                // start and still gets length 2.
                int index = TextBox.CaretIndex;
                if (index >= hoursLeftBorderIndex && index <= hoursRightBorderIndex)
                {
                    TextBox.SelectionStart = hoursLeftBorderIndex;
                }
                else if (index >= minutsLeftBorderIndex && index <= minutsRightBorderIndex)
                {
                    TextBox.SelectionStart = minutsLeftBorderIndex;
                }
                else if (index >= secondsLeftBorderIndex && index <= secondsRightBorderIndex)
                {
                    TextBox.SelectionStart = secondsLeftBorderIndex;
                }
                else if (index >= _12H_LeftBorderIndex && index <= _12H_RightBorderIndex)
                {
                    TextBox.SelectionStart = _12H_LeftBorderIndex;
                }
                TextBox.SelectionLength = 2;
            }
        }

        private void TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            DateTime time;
            // Checks the raw TextBox text; invalid text is replaced by the last good Time, while
            // valid text is left as typed.
            if (!validateTimeValue(TextBox.Text, out time))
            {
                TextBox.Text = Time.ToString(DateTimeFormatConverter.TimeFormat);
            }
        }
    }
}
