/*
 * Contracts for a connection to a remote endpoint given by IP, port and id. It connects
 * synchronously or asynchronously, passes string messages through Send or DoReact, and raises
 * connection, message and video-frame events, with a readable and writable ReceiveBitmap flag.
 * IIntellectConnectorEvent declares four handler methods whose signatures match those four events.
 */
using System;
using DRS.Interface;
using System.Runtime.CompilerServices;
using System.Drawing.Imaging;
using NorviVio.Framework.Utility.Logging;
using NorviVio.Logger;

namespace NorviVio.IIDK
{
    #region IIntellectConnector

    public interface IIntellectConnector
    {
        event EventHandler<EventArgs> OnConnected;
        event EventHandler<EventArgs> OnDisconnected;
        event EventHandler<DrarerexMessageEventArgs> OnMessage;
        event EventHandler<DrarerexVideoFrameEventArgs> OnVideoFrame;
        bool ReceiveBitmap { get; set; }

        int Connect(string ip, int port, string id);
        void AsyncConnect(string ip, int port, string id);        
        void AsyncConnectUnique(string ip, int port);
        int Send(string message);
        int DoReact(string message);
        int Disconnect();
        bool IsConnected();
    }

    public interface IIntellectConnectorEvent
    {
        void OnConnected(object sender, EventArgs args);
        void OnDisconnected(object sender, EventArgs args);
        void OnMessage(object sender, DrarerexMessageEventArgs args);
        void OnVideoFrame(object sender, DrarerexVideoFrameEventArgs args);
    }

    #endregion
}
