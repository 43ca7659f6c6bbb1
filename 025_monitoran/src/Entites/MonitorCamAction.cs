namespace monitor_an.Entites
{
    public enum MonitorCamAction { add, remove, removeAll }
}
