/*
 * Wraps a ReceiverServiceResponseClient proxy for one URL, recreating it on demand when it is
 * missing, closed or faulted, and reports a connection status through the base class. Each public
 * call gets a usable proxy from ConnectedClient, calls it under a lock on that proxy, and passes
 * the outcome to SetStatus. A failure asks for Disconnected at once, while a success only
 * schedules Connected after a delay that a later failure cancels. Setting Disposed stops new
 * proxies from being created.
 */
using IntegrationHTTPClient.Connections;
using DRAREREX.Misc;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace IntegrationHTTPClient.ObleTra
{
    class ObleTraInternalClient : BasicConnection
    {
        /// <summary>
        /// A faulted WCF channel is aborted rather than closed, because Close on a faulted channel
        /// throws. Dropping the proxy afterwards makes the next ConnectedClient build a fresh one.
        /// </summary>
        public void Close()
        {
            var client = Client;
            if (client != null)
            {
                if (client.State == System.ServiceModel.CommunicationState.Faulted)
                    client.Abort();
                else
                    client.Close();
                Status = ConnectionStatus.Disconnected;
                Client = null;
            }
        }

        /// <summary>
        /// Held as a long so Interlocked can read and write it atomically; 1 means disposed, 0
        /// means not.
        /// </summary>
        long _disposed;
        public bool Disposed
        {
            get { return (Interlocked.Read(ref _disposed)) == 1; }
            set { Interlocked.Exchange(ref _disposed, value ? 1 : 0); }
        }
        string _url { get; set; }
        ReceiverServiceResponseClient _client = null;

        /// <summary>
        /// Guarded by lock(this), the same lock Reconnect, RestoreConnection and SetStatus take.
        /// </summary>
        ReceiverServiceResponseClient Client
        {
            get { lock (this) { return _client; } }
            set { lock (this) { _client = value; } }
        }
        /// <summary>
        /// Rebuilds the proxy at most once per access. If it is still unusable, for example because
        /// Disposed left it null, ClientIsDisconnectedException is thrown.
        /// </summary>
        ReceiverServiceResponseClient ConnectedClient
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

        public ObleTraInternalClient(string url) : base(ConnectionStatus.Disconnected) { _url = url; }
        /// <summary>
        /// Null, Closed and Faulted count as unusable; other states such as Created or Opened pass.
        /// </summary>
        private static bool IsInvalid(ReceiverServiceResponseClient client) { return client == null || client.State == System.ServiceModel.CommunicationState.Closed || client.State == System.ServiceModel.CommunicationState.Faulted; }
        private static void ThrowIfInvalid(ReceiverServiceResponseClient client) { if (IsInvalid(client)) throw new ClientIsDisconnectedException("SendAlarm"); }

        /// <summary>
        /// Rebuilds only when the current proxy is unusable and the client is not disposed. Monitor
        /// locks are reentrant, so Reconnect taking lock(this) again here does not block.
        /// </summary>
        public void RestoreConnection()
        {
            lock (this)
            {
                if (IsInvalid(_client) && !Disposed)
                    Reconnect();
            }
        }
        /// <summary>
        /// A proxy that is still usable is closed before it is replaced, so calling this on a
        /// healthy client still yields a new one.
        /// </summary>
        void Reconnect()
        {
            lock (this)
            {
                var client = _client;
                if (!IsInvalid(client))
                    client.Close();
                client = null;
                if (!Disposed)
                    client = new ReceiverServiceResponseClient("WSHttpBinding_IReceiverServiceResponse", _url);
                _client = client;
                Status = ConnectionStatus.Connected;
            }
        }

        /// <summary>
        /// Null and faulted proxies are both reported as Closed, so callers never see Faulted here.
        /// </summary>
        public System.ServiceModel.CommunicationState State
        {
            get
            {
                var client = Client;
                if (!IsInvalid(client))
                {
                    return client.State;
                }

                return System.ServiceModel.CommunicationState.Closed;
            }
        }

        /// <summary>
        /// The pending delayed change and its cancellation source are set and cleared together
        /// under lock(this).
        /// </summary>
        Task _changeStatusTask = null;
        CancellationTokenSource _changeStatusTaskCancellationToken = null;

        /// <summary>
        /// Returns true when nothing was pending. Otherwise it cancels the delay, clears both
        /// fields and returns whether the stored continuation task is not marked cancelled.
        /// </summary>
        bool CancelChangeStatusInDisconnected()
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
        /// Disconnected is applied directly once the pending change is cleared. Connected is only
        /// scheduled, and only when no change is already pending.
        /// </summary>
        void SetStatus(ConnectionStatus status)
        {
            if (status == ConnectionStatus.Disconnected)
            {
                if (CancelChangeStatusInDisconnected())
                {
                    Status = status;
                    return;
                }
            }
            else
            {
                lock (this)
                {
                    if (_changeStatusTaskCancellationToken == null)
                    {
                        _changeStatusTaskCancellationToken = new CancellationTokenSource();
                        // The delay is the registry value SetDisconnectedStatusDelay in seconds,
                        // defaulting to "5". double.Parse throws if the value is not a number. The
                        // source is passed as continuation state and is not read there.
                        _changeStatusTask = Task.Delay(TimeSpan.FromSeconds(double.Parse(DRAREREXRegInfo.GetValue("SetDisconnectedStatusDelay", "5"))), _changeStatusTaskCancellationToken.Token).ContinueWith(
                            (task, sender) =>
                        {
                            // The continuation also runs after the delay is cancelled by a disconnect;
                            // a cancelled change is not applied.
                            if (!task.IsCanceled)
                                Status = status;
                        }, 
                        _changeStatusTaskCancellationToken);
                    }
                }
            }
        }
        /// <summary>
        /// Status starts as Disconnected, so an exception from ConnectedClient or from the call
        /// leaves it unchanged; finally reports it and the exception still propagates. Locking the
        /// proxy serializes calls made on the same instance.
        /// </summary>
        public string SendAlarm(string requestData)
        {
            var status = ConnectionStatus.Disconnected;
            try
            {
                var client = ConnectedClient;
                lock(client)
                {
                    var result = client.SendAlarm(requestData);
                    status = ConnectionStatus.Connected;
                    return result;
                }
            }
            finally
            {
                SetStatus(status);
            }
        }

        /// <summary>
        /// Follows the same status and locking pattern as SendAlarm.
        /// </summary>
        public string SendRecorderInfo(string requestData)
        {
            var status = ConnectionStatus.Disconnected;
            try
            {
                var client = ConnectedClient;
                lock (client)
                {
                    var result = client.SendRecorderInfo(requestData);
                    status = ConnectionStatus.Connected;
                    return result;
                }
            }
            finally
            {
                SetStatus(status);
            }
        }

        /// <summary>
        /// Follows the same status and locking pattern as SendAlarm.
        /// </summary>
        public string GetNTPServerInfo(string requestData)
        {
            var status = ConnectionStatus.Disconnected;
            try
            {
                var client = ConnectedClient;
                lock(client)
                {
                    var result = client.GetNTPServerInfo(requestData);
                    status = ConnectionStatus.Connected;
                    return result;
                }
            }
            finally
            {
                SetStatus(status);
            }
        }

        /// <summary>
        /// Follows the same status and locking pattern as SendAlarm.
        /// </summary>
        public string SendHeartBeat(string requestData)
        {
            var status = ConnectionStatus.Disconnected;
            try
            {
                var client = ConnectedClient;
                lock (client)
                {
                    var result = client.SendHeartBeat(requestData);
                    status = ConnectionStatus.Connected;
                    return result;
                }
            }
            finally
            {
                SetStatus(status);
            }
        }
    }
}
