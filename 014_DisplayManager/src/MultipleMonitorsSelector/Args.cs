/*
 * Holds a layout Setting, a CopyLayoutFullName string and MonitorInfo entries; it has no logic.
 */
using DisplayManager.Entities;
using DisplayManager.Layout;

namespace DisplayManager.MultipleMonitorsSelector
{
    public class Args
    {
        public Setting Layout { get; set; }
        public string CopyLayoutFullName { get; set; }
        public MonitorInfo[] Monitors { get; set; }
    }
}
