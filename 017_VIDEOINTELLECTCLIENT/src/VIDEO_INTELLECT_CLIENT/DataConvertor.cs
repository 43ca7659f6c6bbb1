/*
 * Static helpers that turn text from the video analytics server into values the form sends on: a
 * JSON parser, a camera-id extractor for stream addresses, and timestamp conversion and
 * formatting.
 */
using System;
using System.Text;
using System.Runtime.Serialization.Json;
using System.IO;
using VIDEO_INTELLECT_CLIENT;

namespace VIDEO_INTELLECT_CLIENT
{
    public class DataConvertor
    {
        /// <summary>
        /// Парсер JSON строки в удобную структуру
        /// </summary>
        /// <param name="vi_msg"></param>
        /// <returns></returns>
        public static ViMessage GetMessage(string vi_msg)
        {
            // This object is returned unchanged for null or empty input, and also when
            // deserialization throws, because the assignment below is then skipped.
            var res = new ViMessage();

            if (String.IsNullOrEmpty(vi_msg))
                return res;

            try
            {
                var ms = new MemoryStream(Encoding.UTF8.GetBytes(vi_msg));
                // The member names of ViMessage must match the JSON keys.
                var deserializer = new DataContractJsonSerializer(res.GetType());

                res = deserializer.ReadObject(ms) as ViMessage;

                ms.Close();
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e);
            }

            return res;
        }

        /// <summary>
        /// Получаем id камеры из "/stream/103..."
        /// </summary>
        /// <param name="viAddress"></param>
        /// <returns></returns>
        public static string GetCameraId(string viAddress)
        {
            // viAddress must not be null. Example: "/stream/103?a=1" becomes "/stream/103", which
            // splits into "", "stream" and "103", giving "103". A trailing slash yields an empty
            // string.
            var fullAddr = viAddress.Split('?');
            if (fullAddr.Length > 0)
            {
                var middle = fullAddr[0].Split('/');
                if (middle.Length > 0)
                {
                    return middle[middle.Length - 1];
                }
            }

            return "";
        }

        public static DateTime UnixTimeStampToDateTime(long unixTimeStamp)
        {
            DateTime dtDateTime;

            try
            {
                dtDateTime = new DateTime(1970, 1, 1, 0, 0, 0, 0);
                // The value is read as milliseconds after the Unix epoch. ToLocalTime treats this
                // Unspecified base as UTC, so 1500 becomes 1.5 s past the epoch, shifted to the
                // local zone.
                dtDateTime = dtDateTime.AddMilliseconds(unixTimeStamp).ToLocalTime();
            }
            catch (Exception)
            {
                // If a value is out of range, AddMilliseconds throws and the current local time is
                // used instead.
                dtDateTime = DateTime.Now;
            }

            return dtDateTime;
        }

        public static String ConvertToTss(DateTime dt)
        {
            // The format is day, month and two-digit year, then 24-hour time with three-digit
            // milliseconds. Both send methods use it for the "tss" parameter.
            return dt.ToString("dd-MM-yy HH:mm:ss.fff");
        }

    }
}
