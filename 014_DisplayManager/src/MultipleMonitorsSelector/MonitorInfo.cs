/*
 * Pairs a Monitor with its attribute flags and description text; it holds data only.
 */
using System;
using DisplayManager.Entities;

namespace DisplayManager.MultipleMonitorsSelector
{
    public class MonitorInfo
    {
        public MonitorInfoAttributes Attributes { get; set; }
        public Monitor Monitor { get; set; }
        public String Description { get; set; }
    }
}
