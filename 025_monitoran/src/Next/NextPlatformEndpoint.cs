namespace monitor_an.Next
{
    /// <summary>
    /// The platform server a monitor logs in to, and the monitor client program to run (from the SETUP "next_gate" parameter).
    /// </summary>
    public class NextPlatformEndpoint
    {
        public string IpAddress { get; set; }
        public int Port { get; set; }
        public int BasePort { get; set; }
        public string Login { get; set; }
        public string Pwd { get; set; }
        public string MonitorPath { get; set; }
        public bool IsCloud { get; set; }
        public string ClusterNodeName { get; set; }
    }
}
