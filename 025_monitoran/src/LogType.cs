namespace monitor_an
{
    public enum LogType { Info, Warning, Error };
}
