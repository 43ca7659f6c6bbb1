namespace Processes.Release
{
    using System;
    using System.Net;
    using System.Threading;
    using Api;
    using Intellect.Settings;
    using QuickType;
    using ResponseQuickType;

    /// <summary>
    /// On each tick asks the server for the passes from the client's last request time up to now
    /// and hands the reply to the client, which then starts the next interval from now. A lost
    /// session (401) makes the client log in again.
    /// </summary>
    public class TimeIntervalRequest : IProcess
    {
        readonly Client _client;
        readonly Session _session;
        int _busy;
        bool _stopped;

        public TimeIntervalRequest(Client client, Session session)
        {
            _client = client;
            _session = session;
        }

        public void Start() { }

        public void Stop() => _stopped = true;

        public void Wakeup()
        {
            if (_stopped || Interlocked.Exchange(ref _busy, 1) == 1)
                return;

            try
            {
                DateTime end = _client.Now;
                var request = new RequestMessage
                {
                    StartTimestamp = new DateTimeOffset(_client.LastRequestTimestamp).ToUnixTimeMilliseconds(),
                    EndTimestamp = new DateTimeOffset(end).ToUnixTimeMilliseconds()
                };
                var response = Response.FromJson(_session.Post(ServerPaths.Passes, request.ToJson()));
                _client.ProcessServerResponse(response, end);
            }
            catch (Exception ex)
            {
                var error = (ex as AggregateException)?.InnerException ?? ex;
                _client.LogError($"passes request failed: {error.Message}");
                if ((error as StatusException)?.StatusCode == HttpStatusCode.Unauthorized && !_stopped)
                {
                    _stopped = true;
                    _client.StartProcess(new Auth(_client));
                }
            }
            finally
            {
                _busy = 0;
            }
        }
    }
}
