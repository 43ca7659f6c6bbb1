using System;

namespace EventViewerNet.Report
{
    /// <summary>The period of a report, both ends included.</summary>
    public class DateTimeInterval
    {
        public DateTime From { get; set; }
        public DateTime To { get; set; }
    }
}
