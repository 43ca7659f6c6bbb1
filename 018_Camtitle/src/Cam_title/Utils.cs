/*
 * Converts between DateTime and a count of milliseconds since 1970-01-01, the form
 * TitleRow.DateTime stores; for example, 1000 maps to 00:00:01 that day.
 */
using System;

namespace Cam_title
{
    public class Utils
    {
        static DateTime START_EPOCH = new DateTime(1970, 1, 1, 0, 0, 0);
        public static DateTime FromUInt64(UInt64 value)
        {
            var date = START_EPOCH.AddMilliseconds(value);
            return date;
        }

        public static UInt64 FromDateTime(DateTime value)
        {
            UInt64 millsec = (UInt64)(value - START_EPOCH).TotalMilliseconds;
            return millsec;
        }
    }
}
