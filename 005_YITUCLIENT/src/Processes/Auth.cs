namespace Processes
{
    using System;
    using System.Threading;
    using Api;
    using Intellect.Settings;
    using LoginRequestMessageQuickType;
    using LoginResponseMessageQuickType;
    using Processes.Release;

    /// <summary>
    /// Logs the client in with its Login and Password. On success the client goes on with the pass
    /// polling on the same session; on failure the next timer tick tries again.
    /// </summary>
    public class Auth : IProcess
    {
        readonly Client _client;
        int _busy;
        bool _stopped;

        public Auth(Client client)
        {
            _client = client;
        }

        public void Start() => Login();

        public void Wakeup() => Login();

        public void Stop() => _stopped = true;

        void Login()
        {
            if (_stopped || Interlocked.Exchange(ref _busy, 1) == 1)
                return;

            try
            {
                var session = new Session(_client.ServerAddress);
                var request = new LoginRequestMessage { Username = _client.Login, Password = _client.Password };
                var reply = LoginResponseMessage.FromJson(session.Post(ServerPaths.Login, request.ToJson()));
                if (reply.Rtn == 0)
                {
                    _client.LogDebug($"logged in as {_client.Login}");
                    _stopped = true;
                    _client.StartProcess(new TimeIntervalRequest(_client, session));
                }
                else
                    _client.LogError($"login failed rtn:{reply.Rtn} message:{reply.Message}");
            }
            catch (Exception ex)
            {
                _client.LogError($"login failed: {(ex as AggregateException)?.InnerException?.Message ?? ex.Message}");
            }
            finally
            {
                _busy = 0;
            }
        }
    }
}
