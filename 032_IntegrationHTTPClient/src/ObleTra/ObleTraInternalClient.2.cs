/*
 * Wraps a WCF service client and keeps one shared proxy that is recreated when it is missing or
 * faulted. Every service call passes through ConnectedClient, which reconnects if needed and
 * throws if no usable proxy results. Each call then reports its outcome to SetStatus. Failure sets
 * Disconnected at once, while success sets Connected only after a delay that a later failure can
 * cancel. The proxy, the pending delay task and its token source are shared state guarded by lock
 * (this).
 */
using System;
using System.ServiceModel;
using IntegrationHTTPClient.Connections;
using DRAREREX.Misc;
using System.Threading;
using System.Threading.Tasks;

namespace IntegrationHTTPClient.ObleTra
{
    /// <summary>
    /// Обертка над вэб-сервис клиентом для управления ObleTra'ом.
    /// Параметры подключения захардкодерны в wcf-клиенте (конфигурация).
    /// </summary>
    internal class ObleTraInternalClient: BasicConnection
    {
        private long _disposed;
        private ReceiverServiceResponseClient _client;
        private Task _changeStatusTask;
        private CancellationTokenSource _changeStatusTaskCancellationToken;
        private string _url { get; set; }


        /// <summary>
        /// Cancels any pending delayed status change and clears it so a later success can start a
        /// new one. Returns true when nothing was pending; otherwise returns the negation of that
        /// task's IsCanceled flag, read right after Cancel.
        /// </summary>
        private bool CancelChangeStatusInDisconnected()
        {
            var result = true;
            lock (this)
            {
                if (_changeStatusTaskCancellationToken != null)
                {
                    _changeStatusTaskCancellationToken.Cancel();
                    result = !_changeStatusTask.IsCanceled;
                    _changeStatusTaskCancellationToken = null;
                    _changeStatusTask = null;
                }
            }

            return result;
        }

        /// <summary>
        /// Disconnected is applied at once, but only if the cancel helper returns true. Any other
        /// status waits for the delay read from the "SetDisconnectedStatusDelay" value, parsed as
        /// seconds with a default of "5".
        /// </summary>
        private void SetStatus(ConnectionStatus status)
        {
            if (status == ConnectionStatus.Disconnected)
            {
                if (CancelChangeStatusInDisconnected())
                {
                    Status = status;
                }
                return;
            }

            // отложенная установка статуса
            lock (this)
            {
                // While a token source is held, later non-Disconnected calls start no new timer.
                // The source is cleared only through the Disconnected path, not when the delayed
                // status is applied.
                if (_changeStatusTaskCancellationToken == null)
                {
                    _changeStatusTaskCancellationToken = new CancellationTokenSource();
                    // The continuation checks the Delay task, not itself, so a cancelled delay
                    // leaves Status unchanged. The token source is passed only as the state
                    // argument.
                    _changeStatusTask = Task
                        .Delay(TimeSpan.FromSeconds(double.Parse(DRAREREXRegInfo.GetValue("SetDisconnectedStatusDelay", "5"))), _changeStatusTaskCancellationToken.Token)
                        .ContinueWith((task, sender) => { if (!task.IsCanceled) Status = status; }, _changeStatusTaskCancellationToken);
                }
            }
        }

        public bool Disposed
        {
            // The flag is stored as a long so that Interlocked can read and write it atomically
            // across threads.
            get { return Interlocked.Read(ref _disposed) == 1; }
            set { Interlocked.Exchange(ref _disposed, value ? 1 : 0); }
        }

        private ReceiverServiceResponseClient Client
        {
            get
            {
                lock (this)
                {
                    return _client;
                }
            }
            set
            {
                lock (this)
                {
                    _client = value;
                }
            }
        }


        /// <summary>
        /// Re-reads Client after Reconnect because Reconnect replaces the field under the lock. The
        /// result is null if the object is disposed, and ThrowIfInvalid then throws.
        /// </summary>
        private ReceiverServiceResponseClient ConnectedClient
        {
            get
            {
                var client = Client;
                if (IsInvalid(client))
                {
                    Reconnect();
                    client = Client;
                }
                ThrowIfInvalid(client);
                return client;
            }
        }

        public void Close()
        {
            var client = Client;
            if (client != null)
            {
                // A faulted channel is aborted because Close on a faulted WCF channel throws.
                if (client.State == CommunicationState.Faulted)
                {
                    client.Abort();
                }
                else
                {
                    client.Close();
                }
                Status = ConnectionStatus.Disconnected;
                Client = null;
            }
        }

        public ObleTraInternalClient(string url):base(ConnectionStatus.Disconnected)
        {
            _url = url;
        }

        private static bool IsInvalid(ReceiverServiceResponseClient client)
        {
            return client == null || client.State == CommunicationState.Faulted;
        }

        private static void ThrowIfInvalid(ReceiverServiceResponseClient client)
        {
            if(IsInvalid(client)) throw new ClientIsDisconnectedException("SendAlarm");
        }

        public void RestoreConnection()
        {
            lock (this)
            {
               var client =  _client;
                // Monitor locks are reentrant, so Reconnect can take the same lock while this
                // method holds it.
                if (IsInvalid(client) && !Disposed)
                {
                    Reconnect();
                }
            }
        }

        private void Reconnect()
        {
            lock (this)
            {
                var client = _client;
                // Only a non-null, non-faulted proxy is closed; a faulted one is simply dropped.
                if (!IsInvalid(client))
                {
                    client.Close();
                }

                client = null;

                if (!Disposed)
                {
                    client = new ReceiverServiceResponseClient("WSHttpBinding_IReceiverServiceResponse", _url);
                }

                _client = client;
                // Connected is set even when Disposed left the client null.
                Status = ConnectionStatus.Connected;
            }
        }

        public CommunicationState State
        {
            get
            {
                var client = Client;
                // A null client is also reported as Faulted, so callers never get a null
                // dereference here.
                return IsInvalid(client) ? CommunicationState.Faulted : client.State;
            }
        }

        public string SendAlarm(string requestData)
        {
            // Starts as Disconnected so that any exception, including one from ConnectedClient,
            // makes finally report Disconnected. It changes only after the call returns.
            var status = ConnectionStatus.Disconnected;
            try
            {
                var client = ConnectedClient;
                // Locking the proxy instance serialises calls on it; a proxy swapped in by
                // Reconnect gets its own lock.
                lock (client)
                {
                    var response = client.SendAlarm(requestData);
                    status = ConnectionStatus.Connected;
                    return response;
                }
            }
            finally
            {
                SetStatus(status);
            }
        }


        public string SendRecorderInfo(string requestData)
        {
            // Same pattern as SendAlarm: failure reports Disconnected at once, and success
            // schedules a delayed Connected.
            var status = ConnectionStatus.Disconnected;
            try
            {
                var client = ConnectedClient;
                lock (client)
                {
                    var response = client.SendRecorderInfo(requestData);
                    status = ConnectionStatus.Connected;
                    return response;
                }
            }
            finally
            {
                SetStatus(status);
            }
        }

        public string GetNTPServerInfo(string requestData)
        {
            // Same outcome-to-status pattern as the other send methods.
            var status = ConnectionStatus.Disconnected;
            try
            {
                var client = ConnectedClient;
                lock (client)
                {
                    var response = client.GetNTPServerInfo(requestData);
                    status = ConnectionStatus.Connected;
                    return response;
                }
            }
            finally
            {
                SetStatus(status);
            }
        }

        public string SendHeartBeat(string requestData)
        {
            // Heartbeats follow the same pattern, so a failed heartbeat cancels a pending delayed
            // Connected.
            var status = ConnectionStatus.Disconnected;
            try
            {
                var client = ConnectedClient;
                lock (client)
                {
                    var response = client.SendHeartBeat(requestData);
                    status = ConnectionStatus.Connected;
                    return response;
                }
            }
            finally
            {
                SetStatus(status);
            }
        }
    }


}
