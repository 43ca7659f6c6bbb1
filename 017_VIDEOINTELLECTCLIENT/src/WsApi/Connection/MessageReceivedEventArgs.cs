using System;

namespace WsApi.Connection
{
    /// <summary>
    /// One text message (a JSON event) received from the analytics server.
    /// </summary>
    public class MessageReceivedEventArgs : EventArgs
    {
        public string Message { get; private set; }

        public MessageReceivedEventArgs(string message)
        {
            Message = message;
        }
    }
}
