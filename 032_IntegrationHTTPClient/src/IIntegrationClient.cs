/*
 * Contract for an integration client that is started and stopped, takes messages through push and
 * send calls, and exposes settable handlers for its own connection events and those of ObleTra.
 */
using System;
using DRAREREX.Misc;

namespace IntegrationHTTPClient
{
    interface IIntegrationClient : IDisposable
    {
        String LogDescription { get; set; }
        String Id { get; }
        void PushMessage(Msg msg);
        void SendMessage(Msg msg);
        void Stop();

        Boolean Disposed { get; set; }

        void Start();


        EventHandler Connected { get; set; }
        EventHandler Disconnected { get; set; }

        EventHandler OnObleTraConnected { get; set; }
        EventHandler OnObleTraDisconnected { get; set; }
    }
}
