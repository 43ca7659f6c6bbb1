/*
 * WPF value converter that formats DateTime values with one shared static format string and parses
 * text back into a DateTime. Assigning DateTimeFormat also splits the format into a date part and
 * a time part, which other code can read.
 */
namespace OperatorProtocol
{
    using System;
    using System.Globalization;
    using System.Windows.Data;

    // https://msdn.microsoft.com/en-us/library/system.windows.data.ivalueconverter(v=vs.110).aspx
    class DateTimeFormatConverter : IValueConverter
    {
        static string dateTimeFormat;
        static System.Text.RegularExpressions.Regex dateTimeFormatPattern = new System.Text.RegularExpressions.Regex(@"(?<DateFormat>[-/\.dMy]*) (?<TimeFormat>.*)");

        public static string DateFormat { get; private set; }

        public static string TimeFormat { get; private set; }

        public static string DateTimeFormat
        {
            get { return dateTimeFormat; }
            set
            {
                // In a custom format a '/' stands for the culture's date separator, so it is
                // escaped to print a literal slash; e.g. dd/MM/yyyy HH:mm is stored as
                // dd\/MM\/yyyy HH:mm.
                dateTimeFormat = value.Replace("/", "\\/");

                // The unescaped value is matched as date characters, a space, then the rest;
                // dd.MM.yyyy HH:mm:ss gives DateFormat dd.MM.yyyy and TimeFormat HH:mm:ss. With no
                // space the match fails and both parts keep their earlier values.
                System.Text.RegularExpressions.Match result = dateTimeFormatPattern.Match(value);
                if (result.Success)
                {
                    DateFormat = result.Groups["DateFormat"].Value;
                    TimeFormat = result.Groups["TimeFormat"].Value;
                }
            }
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null source shows as an empty string; a non-null value must be a DateTime or the
            // cast throws.
            if (value != null)
                return ((DateTime)value).ToString(DateTimeFormat);
            return string.Empty;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Parses the displayed text with the current thread culture, not with the culture
            // argument.
            return DateTime.Parse(value.ToString());
        }
    }
}
