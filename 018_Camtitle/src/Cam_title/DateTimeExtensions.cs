using System;

namespace Cam_title
{
    public static class DateTimeExtensions
    {
        /// <summary>
        /// Milliseconds since 1970-01-01, as Utils.FromDateTime.
        /// </summary>
        public static UInt64 FromDateTime(this DateTime value)
        {
            return Utils.FromDateTime(value);
        }
    }
}
