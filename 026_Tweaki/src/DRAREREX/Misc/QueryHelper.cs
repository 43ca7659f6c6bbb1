using System.Text;

namespace DRAREREX.Misc
{
    /// <summary>
    /// Makes typed text safe inside a DataView filter string literal used with LIKE: a quote is
    /// doubled and the wildcard and bracket characters (*, %, [, ]) are put in brackets, so they
    /// match themselves.
    /// </summary>
    public static class QueryHelper
    {
        public static string EscapeQuery(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return string.Empty;
            }

            var sb = new StringBuilder(text.Length);
            foreach (char c in text)
            {
                switch (c)
                {
                    case '\'':
                        sb.Append("''");
                        break;
                    case '*':
                    case '%':
                    case '[':
                    case ']':
                        sb.Append('[').Append(c).Append(']');
                        break;
                    default:
                        sb.Append(c);
                        break;
                }
            }
            return sb.ToString();
        }
    }
}
