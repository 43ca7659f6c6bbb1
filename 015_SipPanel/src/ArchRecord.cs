using System;
using System.Collections.Generic;

namespace SipPanel
{
    /// <summary>
    /// One call of the history that the terminal sends back for GET_CALL_HISTORY (a JSON array of
    /// these). Times are unix timestamps in seconds, the same form the request uses.
    /// </summary>
    public class ArchRecord
    {
        public enum imageType { inCall, outCall };

        public string user_from;
        public string user_to;
        public string name_from;
        public string name_to;
        public string cam_from;
        public string cam_to;
        public string mic_from;
        public string mic_to;
        public string time_start;
        public string time_end;

        // Set by PrepareData for the operator that reads the list.
        public string deviceId;
        public string deviceName;
        public imageType imgType;

        public DateTime time_start_pars { get { return ConvertFromUnixTimestamp(time_start); } }
        public DateTime time_end_pars { get { return ConvertFromUnixTimestamp(time_end); } }
        public TimeSpan duration { get { return time_end_pars - time_start_pars; } }

        /// <summary>
        /// A record made by new ArchRecord() holds no call.
        /// </summary>
        public bool IsFill()
        {
            return !string.IsNullOrEmpty(user_from) || !string.IsNullOrEmpty(user_to);
        }

        /// <summary>
        /// The far end is the device: a call from the operator is outgoing.
        /// </summary>
        public void PrepareData(string abonent)
        {
            if (user_from == abonent)
            {
                imgType = imageType.outCall;
                deviceId = user_to;
                deviceName = name_to;
            }
            else
            {
                imgType = imageType.inCall;
                deviceId = user_from;
                deviceName = name_from;
            }
        }

        private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, 0, DateTimeKind.Utc);

        public static string ConvertInUnixTimestamp(DateTime date)
        {
            return ((long)(date.ToUniversalTime() - Epoch).TotalSeconds).ToString();
        }

        private static DateTime ConvertFromUnixTimestamp(string timestamp)
        {
            long seconds;
            if (!long.TryParse(timestamp, out seconds))
                return new DateTime();
            return Epoch.AddSeconds(seconds).ToLocalTime();
        }
    }

    /// <summary>
    /// Base of the archive list sorters; reverse turns the order round.
    /// </summary>
    public abstract class CompareByArchRecord : IComparer<ArchRecord>
    {
        private readonly bool m_isRevers;

        protected CompareByArchRecord(bool isRevers)
        {
            m_isRevers = isRevers;
        }

        public int Compare(ArchRecord x, ArchRecord y)
        {
            int result = CompareRecords(x, y);
            return m_isRevers ? -result : result;
        }

        protected abstract int CompareRecords(ArchRecord x, ArchRecord y);
    }

    public class CompareByDeviceImage : CompareByArchRecord
    {
        public CompareByDeviceImage(bool isRevers) : base(isRevers) { }
        protected override int CompareRecords(ArchRecord x, ArchRecord y) { return x.imgType.CompareTo(y.imgType); }
    }

    public class CompareByDeviceId : CompareByArchRecord
    {
        public CompareByDeviceId(bool isRevers) : base(isRevers) { }
        protected override int CompareRecords(ArchRecord x, ArchRecord y) { return string.Compare(x.deviceId, y.deviceId, StringComparison.CurrentCulture); }
    }

    public class CompareByDeviceName : CompareByArchRecord
    {
        public CompareByDeviceName(bool isRevers) : base(isRevers) { }
        protected override int CompareRecords(ArchRecord x, ArchRecord y) { return string.Compare(x.deviceName, y.deviceName, StringComparison.CurrentCulture); }
    }

    /// <summary>
    /// Newest first when not reversed.
    /// </summary>
    public class CompareByTime : CompareByArchRecord
    {
        public CompareByTime(bool isRevers) : base(isRevers) { }
        protected override int CompareRecords(ArchRecord x, ArchRecord y) { return y.time_start_pars.CompareTo(x.time_start_pars); }
    }

    public class CompareByDuration : CompareByArchRecord
    {
        public CompareByDuration(bool isRevers) : base(isRevers) { }
        protected override int CompareRecords(ArchRecord x, ArchRecord y) { return x.duration.CompareTo(y.duration); }
    }
}
