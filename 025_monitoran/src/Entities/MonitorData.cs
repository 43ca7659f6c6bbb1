using System.Collections.Generic;
using System.Drawing;

namespace monitor_an.Entities
{
    /// <summary>
    /// What one monitor shows: its cameras, and where it stands (rectangle, screen number, main-monitor flag).
    /// </summary>
    public class MonitorData
    {
        public List<Camera> Cameras { get; set; } = new List<Camera>();
        public Rectangle Position { get; set; }
        public int Monitor { get; set; }
        public bool MainMonitor { get; set; }
    }
}
