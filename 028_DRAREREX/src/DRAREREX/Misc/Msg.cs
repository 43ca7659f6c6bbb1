using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace DRAREREX.Misc
{
    /// <summary>
    /// The core's text message: TYPE|ID|ACTION|name&lt;value&gt;,name&lt;value&gt;.
    /// The characters &lt; and &gt; may not stand in a value; the parameters keep their order.
    /// </summary>
    public class Msg : IEnumerable<KeyValuePair<string, string>>
    {
        public const string DateFormat = "dd-MM-yy";
        public const string TimeFormat = "HH:mm:ss.fff";
        private static readonly string[] DateFormats = { DateFormat + " " + TimeFormat, DateFormat + " HH:mm:ss", DateFormat, "yyyy-MM-dd HH:mm:ss.fff", "yyyy-MM-ddTHH:mm:ss.fff", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd" };

        private readonly List<KeyValuePair<string, string>> _params = new List<KeyValuePair<string, string>>();
        private readonly Dictionary<string, int> _index = new Dictionary<string, int>();

        public string SourceType { get; set; }
        public string SourceId { get; set; }
        public string Action { get; set; }

        public Msg(string text)
        {
            string[] head = (text ?? string.Empty).Split(new[] { '|' }, 4);
            SourceType = head[0];
            SourceId = head.Length > 1 ? head[1] : string.Empty;
            Action = head.Length > 2 ? head[2] : string.Empty;
            if (head.Length > 3)
                ParseParams(head[3]);
        }

        public Msg(string type, string id) : this(type, id, string.Empty)
        {
        }

        public Msg(string type, string id, string action)
        {
            SourceType = type ?? string.Empty;
            SourceId = id ?? string.Empty;
            Action = action ?? string.Empty;
        }

        private void ParseParams(string text)
        {
            int pos = 0;
            while (pos < text.Length)
            {
                int open = text.IndexOf('<', pos);
                if (open < 0)
                    break;
                int close = text.IndexOf('>', open + 1);
                if (close < 0)
                    close = text.Length;
                string name = text.Substring(pos, open - pos).TrimStart(',', ' ', '\r', '\n');
                SetParam(name, text.Substring(open + 1, close - open - 1));
                pos = close + 1;
            }
        }

        public int SourceIdAsInt32
        {
            get { int.TryParse(SourceId, NumberStyles.Integer, CultureInfo.InvariantCulture, out int id); return id; }
            set { SourceId = value.ToString(CultureInfo.InvariantCulture); }
        }

        public Guid SourceGuid
        {
            get { Guid.TryParse(SourceId, out Guid id); return id; }
            set { SourceId = value.ToString(); }
        }

        public bool IsExists(string name)
        {
            return name != null && _index.ContainsKey(name);
        }

        public bool ContainsParam(string name)
        {
            return IsExists(name);
        }

        /// <summary>The value, or an empty string where the message has no such parameter.</summary>
        public string GetParam(string name)
        {
            return IsExists(name) ? _params[_index[name]].Value : string.Empty;
        }

        public bool GetParamAsBool(string name)
        {
            string value = GetParam(name).Trim();
            return value == "1" || value.Equals("true", StringComparison.OrdinalIgnoreCase) || (long.TryParse(value, out long number) && number != 0);
        }

        public byte GetParamAsByte(string name)
        {
            byte.TryParse(GetParam(name), NumberStyles.Integer, CultureInfo.InvariantCulture, out byte value);
            return value;
        }

        public int GetParamAsInt32(string name)
        {
            int.TryParse(GetParam(name), NumberStyles.Integer, CultureInfo.InvariantCulture, out int value);
            return value;
        }

        public long GetParamAsIn64(string name)
        {
            long.TryParse(GetParam(name), NumberStyles.Integer, CultureInfo.InvariantCulture, out long value);
            return value;
        }

        /// <summary>Takes a point or a comma as the decimal separator.</summary>
        public double GetParamAsDouble(string name)
        {
            double.TryParse(GetParam(name).Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out double value);
            return value;
        }

        public Guid GetParamAsGuid(string name)
        {
            Guid.TryParse(GetParam(name), out Guid value);
            return value;
        }

        /// <summary>Reads the core's dd-MM-yy HH:mm:ss.fff, ISO dates, or the current culture's form.</summary>
        public DateTime GetParamAsDate(string name)
        {
            string value = GetParam(name).Trim();
            if (DateTime.TryParseExact(value, DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime date)
                || DateTime.TryParse(value, CultureInfo.CurrentCulture, DateTimeStyles.None, out date)
                || DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                return date;
            return DateTime.MinValue;
        }

        /// <summary>The time of the event from its "date" and "time" parameters (as SetParamAsDateTime writes them).</summary>
        public DateTime getMsgDateTime()
        {
            DateTime.TryParseExact(GetParam("date").Trim() + " " + GetParam("time").Trim(), DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime date);
            return date;
        }

        public byte[] GetParamAsByteArray(string name)
        {
            try { return Convert.FromBase64String(GetParam(name)); }
            catch (FormatException) { return new byte[0]; }
        }

        public string GetParamFromBase64(string name)
        {
            return Encoding.UTF8.GetString(GetParamAsByteArray(name));
        }

        public int GetCount(string name)
        {
            return GetParamAsInt32(name + ".count");
        }

        public void SetParam(string name, string value)
        {
            value = value ?? string.Empty;
            if (_index.TryGetValue(name, out int i))
                _params[i] = new KeyValuePair<string, string>(name, value);
            else
            {
                _index.Add(name, _params.Count);
                _params.Add(new KeyValuePair<string, string>(name, value));
            }
        }

        public void SetParam<T>(string name, T value)
        {
            SetParam(name, ToText(value));
        }

        /// <summary>Sets prefix.name.index, the form that GetCount's lists are read in.</summary>
        public void SetParam<T>(string prefix, string name, int index, T value)
        {
            SetParam(string.Format("{0}.{1}.{2}", prefix, name, index), ToText(value));
        }

        public void SetParamInt(string name, int value)
        {
            SetParam(name, value.ToString(CultureInfo.InvariantCulture));
        }

        public void SetCount(string name, int count)
        {
            SetParamInt(name + ".count", count);
        }

        public void SetParamAsDateTime(DateTime value, string dateName, string timeName)
        {
            SetParam(dateName, value.ToString(DateFormat, CultureInfo.InvariantCulture));
            SetParam(timeName, value.ToString(TimeFormat, CultureInfo.InvariantCulture));
        }

        public void SetParamCoreDateTime(string name, DateTime value)
        {
            SetParam(name, value);
        }

        public void SetParamToBase64(string name, string text)
        {
            SetParam(name, Convert.ToBase64String(Encoding.UTF8.GetBytes(text ?? string.Empty)));
        }

        public void RemoveParam(string name)
        {
            if (!IsExists(name))
                return;
            _params.RemoveAt(_index[name]);
            _index.Clear();
            for (int i = 0; i < _params.Count; i++)
                _index[_params[i].Key] = i;
        }

        public void CopyParam(Msg source, string name)
        {
            SetParam(name, source.GetParam(name));
        }

        public void CopyParams(Msg source)
        {
            foreach (KeyValuePair<string, string> param in source)
                SetParam(param.Key, param.Value);
        }

        public Msg Clone()
        {
            return new Msg(ToString());
        }

        /// <summary>
        /// The core event that asks the core to carry out a reaction:
        /// CORE||DO_REACT|source_type&lt;T&gt;,source_id&lt;I&gt;,action&lt;A&gt;,params&lt;N&gt;,param0_name&lt;..&gt;,param0_val&lt;..&gt;...
        /// </summary>
        public static Msg ConvertReactToCoreEvent(Msg react)
        {
            Msg coreEvent = new Msg("CORE", string.Empty, "DO_REACT");
            coreEvent.SetParam("source_type", react.SourceType);
            coreEvent.SetParam("source_id", react.SourceId);
            coreEvent.SetParam("action", react.Action);
            coreEvent.SetParamInt("params", react._params.Count);
            for (int i = 0; i < react._params.Count; i++)
            {
                coreEvent.SetParam(string.Format("param{0}_name", i), react._params[i].Key);
                coreEvent.SetParam(string.Format("param{0}_val", i), react._params[i].Value);
            }
            return coreEvent;
        }

        private static string ToText(object value)
        {
            switch (value)
            {
                case null: return string.Empty;
                case bool flag: return flag ? "1" : "0";
                case byte[] bytes: return Convert.ToBase64String(bytes);
                case DateTime date: return date.ToString(DateFormat + " " + TimeFormat, CultureInfo.InvariantCulture);
                case IFormattable formattable: return formattable.ToString(null, CultureInfo.InvariantCulture);
                default: return value.ToString();
            }
        }

        public override string ToString()
        {
            return ToString(int.MaxValue);
        }

        /// <summary>The text with each value cut to maxParamSize characters, for log lines.</summary>
        public string ToString(int maxParamSize)
        {
            StringBuilder text = new StringBuilder();
            text.Append(SourceType).Append('|').Append(SourceId).Append('|').Append(Action);
            for (int i = 0; i < _params.Count; i++)
                text.Append(i == 0 ? '|' : ',').Append(_params[i].Key).Append('<').Append(_params[i].Value.Length > maxParamSize ? _params[i].Value.Substring(0, maxParamSize) : _params[i].Value).Append('>');
            return text.ToString();
        }

        public IEnumerator<KeyValuePair<string, string>> GetEnumerator()
        {
            return _params.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>A reaction: a message that the core is asked to carry out (see Msg.ConvertReactToCoreEvent).</summary>
    public class React : Msg
    {
        public React(string text) : base(text)
        {
        }

        public React(string type, string id, string action) : base(type, id, action)
        {
        }
    }
}
