/*
 * Converts strings to and from Base64 under a chosen text encoding, UTF-16 by default, and decodes
 * hex digit pairs into text. Null or empty input gives null from the Base64 methods and an empty
 * string from hex decoding. Decode failures are traced rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace DRAREREX.Misc
{
    public static class StringEncoder
    {
        public static string EncodeBase64(string s)
        {
            return StringEncoder.EncodeBase64(s, Encoding.Unicode);
        }

        public static string DecodeBase64(string base64)
        {
            return StringEncoder.DecodeBase64(base64, Encoding.Unicode);
        }

        public static string EncodeBase64(string s, System.Text.Encoding encoding)
        {
            ParameterHelper.CheckNull(encoding);
            if (!string.IsNullOrEmpty(s))
                return Convert.ToBase64String(encoding.GetBytes(s));
            else
                return null;
        }

        public static string DecodeBase64(string base64, System.Text.Encoding encoding)
        {
            ParameterHelper.CheckNull(encoding);
            if (!string.IsNullOrEmpty(base64))
            {
                try
                {
                    return encoding.GetString(Convert.FromBase64String(base64));
                }
                catch (Exception t)
                {
                    ExceptionHelper.Trace(t);
                }
            }
            return null;
        }

        public static string DecodeHex(string source)
        {
            if (!string.IsNullOrEmpty(source))
            {
                try
                {
                    List<byte> list = new List<byte>();
                    // Reads two characters per byte, so an odd trailing character is ignored:
                    // "41424" decodes only 41 and 42. A non-hex pair throws inside the try, and
                    // the method returns an empty string. The bytes become text through
                    // Encoding.Default.
                    for (int startIndex = 0; startIndex < source.Length - 1; startIndex += 2)
                    {
                        string s = source.Substring(startIndex, 2);
                        list.Add(byte.Parse(s, System.Globalization.NumberStyles.HexNumber));
                    }
                    return Encoding.Default.GetString(list.ToArray());
                }
                catch (Exception t)
                {
                    ExceptionHelper.Trace(t);
                }
            }
            return string.Empty;
        }
    }
}
