/*
 * Callback contract for connect and disconnect notifications, plus handlers that receive message
 * and video-frame event arguments.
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
