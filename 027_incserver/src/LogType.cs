namespace inc_server
{
    public enum LogType
    {
        Info
    }
}
