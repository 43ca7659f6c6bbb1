/*
 * A WPF value converter that formats DateTime values with one static format string shared by every
 * instance, and parses text back with DateTime.Parse. Setting DateTimeFormat also splits the raw
 * format at a space into a date part and a time part, which are exposed separately.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Data;
 
  
namespace OperatorProtocol
{
  internal class DateTimeFormatConverter : IValueConverter
  {
    private static string dateTimeFormat;
    static Regex dateTimeFormatPattern = new Regex("(?<DateFormat>[-/\\.dMy]*) (?<TimeFormat>.*)");

    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      // A null value gives an empty string; a non-null value must be a DateTime or the cast
      // throws.
      if (value != null)
        return ((DateTime)value).ToString(DateTimeFormat);
      else
        return string.Empty;
    }

    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      return DateTime.Parse(value.ToString());
    }

    public static string DateFormat { get; private set; }
    public static string TimeFormat { get; private set; }
      
    public static string DateTimeFormat
    {
      get
      {
        return dateTimeFormat;
      }
      set
      {
        // Escaping makes each '/' a literal slash instead of the culture's date separator, e.g.
        // "dd/MM/yyyy HH:mm" is stored as "dd\/MM\/yyyy HH:mm".
        dateTimeFormat = value.Replace("/", "\\/");
        var match = dateTimeFormatPattern.Match(value);
        // The regex runs on the unescaped value; if it does not match, DateFormat and TimeFormat
        // keep their earlier values.
        if (match.Success)
        {
          DateFormat = match.Groups["DateFormat"].Value;
          TimeFormat = match.Groups["TimeFormat"].Value;
        }
      }
    }
  }
}
