/*
 * Declares handlers for connection, disconnection, message and video-frame events, each taking the
 * sender and that event's arguments.
 */
using System;

namespace NorviVio.IIDK
{
    public interface IIntellectConnectorEvent
    {
        void OnConnected(object sender, EventArgs args);
        void OnDisconnected(object sender, EventArgs args);
        void OnMessage(object sender, DrarerexMessageEventArgs args);
        void OnVideoFrame(object sender, DrarerexVideoFrameEventArgs args);
    }
}
