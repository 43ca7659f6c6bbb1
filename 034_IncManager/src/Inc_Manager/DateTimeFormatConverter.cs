/*
 * A WPF value converter that shows DateTime values as text in a shared, configurable format and
 * parses text back into a DateTime. Setting DateTimeFormat also splits the pattern at its first
 * space into a date part and a time part, exposed as DateFormat and TimeFormat.
 */
using System;
using System.Windows.Data;

namespace Inc_Manager
{
    internal class DateTimeFormatConverter: IValueConverter
    {
        public object Convert( object value, Type targetType, object parameter, System.Globalization.CultureInfo culture )
        {
            if ( value != null )
            {
                DateTime d = ( DateTime )value;

                // A string converter parameter overrides the shared format; if neither is set,
                // ToString gets null and uses the general format.
                return d.ToString( parameter as String ?? DateTimeFormat );
            }

            return string.Empty;
        }

        public object ConvertBack( object value, Type targetType, object parameter, System.Globalization.CultureInfo culture )
        {
            return DateTime.Parse( value.ToString() );
        }

        /// <summary>
        /// Date part: only separators and d, M, y letters, then one space, then everything after it
        /// as the time part.
        /// </summary>
        static System.Text.RegularExpressions.Regex dateTimeFormatPattern = new System.Text.RegularExpressions.Regex( @"(?<DateFormat>[-/\.dMy]*) (?<TimeFormat>.*)");

        public static string DateFormat { get; private set; }
        public static string TimeFormat { get; private set; }

        static string dateTimeFormat;
        public static string DateTimeFormat
        {
            get { return dateTimeFormat; }
            set
            {
                // The slash is escaped so it prints as a literal slash instead of the culture's
                // date separator; the regex below still reads the unescaped value.
                dateTimeFormat = value.Replace( "/", @"\/" );
                System.Text.RegularExpressions.Match match = dateTimeFormatPattern.Match( value );
                // For "dd.MM.yyyy HH:mm" this gives DateFormat "dd.MM.yyyy" and TimeFormat
                // "HH:mm"; with no space, the match fails and both keep their earlier values.
                if( match.Success )
                {
                    DateFormat = match.Groups["DateFormat"].Value;
                    TimeFormat = match.Groups["TimeFormat"].Value;
                }
            }
        }
    }
}
