/*
 * Contract for a connection that raises connect and disconnect events and exposes its status.
 */
using System;

namespace IntegrationHTTPClient.Connections
{
    public interface IConnectionTrigger
    {
        event EventHandler OnConnected;
        event EventHandler OnDisconnected;
        ConnectionStatus Status { get; }

        void NotifyIfConnected();
    }
}
