namespace Processes
{
    /// <summary>
    /// One stage of a client's work with its server (log in, poll). The client starts it, wakes it on
    /// each timer tick and stops it.
    /// </summary>
    public interface IProcess
    {
        void Start();

        void Stop();

        void Wakeup();
    }
}
