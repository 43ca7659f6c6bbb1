using System;

namespace EventViewerNet.Common
{
    /// <summary>
    /// Brings the core's date and time texts to the forms the model parses: dd-mm-yy and hh:mm:ss.
    /// </summary>
    public static class TimeHelper
    {
        /// <summary>
        /// "05-03-21", "05.03.2021" and "2021-03-05" all give "05-03-21".
        /// </summary>
        public static string GetShortDate(string date)
        {
            string[] parts = (date ?? string.Empty).Trim().Split('-', '.', '/');
            if (parts.Length != 3)
                return date;
            // A four-digit first part is the year (year-month-day).
            if (parts[0].Length == 4)
                Array.Reverse(parts);
            string year = parts[2].Length > 2 ? parts[2].Substring(parts[2].Length - 2) : parts[2];
            return string.Format("{0}-{1}-{2}", parts[0].PadLeft(2, '0'), parts[1].PadLeft(2, '0'), year.PadLeft(2, '0'));
        }

        /// <summary>
        /// "9:5:3" gives "09:05:03"; a fraction of a second ("14:07:09.123") is dropped.
        /// </summary>
        public static string NormalizeTime(string time)
        {
            string[] parts = (time ?? string.Empty).Trim().Split('.')[0].Split(':');
            if (parts.Length != 3)
                return time;
            return string.Format("{0}:{1}:{2}", parts[0].PadLeft(2, '0'), parts[1].PadLeft(2, '0'), parts[2].PadLeft(2, '0'));
        }
    }
}
