namespace monitor_an.Entities
{
    /// <summary>
    /// The monitor client's reply to one request: the request text it answers and the data it returns.
    /// </summary>
    public class MonitorAnswer<T>
    {
        public string SourceRequest { get; set; }
        public T Data { get; set; }
    }

    /// <summary>
    /// The data of the reply to Ping. NOT_STARTED is given without asking when no monitor process runs.
    /// </summary>
    public class PingAnswer
    {
        public enum ApplicationState { NOT_STARTED, NOT_AUTHENTICATED, READY }

        public ApplicationState State { get; set; }
    }
}
