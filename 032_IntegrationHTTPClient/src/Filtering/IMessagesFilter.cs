/*
 * Contract for a message filter: messages are pushed in, and saving is announced through an event.
 */
using System;
using DRAREREX.Misc;

namespace IntegrationHTTPClient.Filtering
{
    public interface IMessagesFilter
    {
        void Push(Msg m);
        event EventHandler<MessageEventArgs<Msg>> OnSaveMessage;
    }
}
