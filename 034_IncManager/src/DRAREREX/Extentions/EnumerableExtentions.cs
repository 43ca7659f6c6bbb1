using System.Collections.Generic;

namespace DRAREREX.Extentions
{
    public static class EnumerableExtentions
    {
        /// <summary>
        /// The values joined with the separator between them, e.g. {"a", "b"}.Join("|") is "a|b".
        /// </summary>
        public static string Join(this IEnumerable<string> values, string separator)
        {
            return string.Join(separator, values);
        }
    }
}
