/*
 * Contracts for the link to the core. A connector connects by address, port and id, sends messages
 * and reactions, and disconnects, and its events deliver connection changes, messages and video
 * frames. A listener can receive the same four notifications as methods.
 */
using System;
namespace NorviVio.IIDK
{
    /// <summary>
    /// Интерфейс, исполняющий соединение с ИНТЕЛЛЕКТом как таковое. Включает методы Connect, AsyncConnect, Send, Disconnect и т.д и т.п
    /// </summary>
    public interface IIntellectConnector
    {
        event EventHandler<System.EventArgs> OnConnected;
        event EventHandler<System.EventArgs> OnDisconnected;
        event EventHandler<DrarerexMessageEventArgs> OnMessage;
        event EventHandler<DrarerexVideoFrameEventArgs> OnVideoFrame;
        /// <summary>
        /// BaseMainForm treats any non-zero result as a failed connection and asks the user what to
        /// do.
        /// </summary>
        int Connect(string ip, int port, string id);
        void AsyncConnect(string ip, int port, string id);
        void AsyncConnectUnique(string ip, int port);
        int Send(string message);
        int DoReact(string message);
        int Disconnect();
        bool IsConnected();
        bool ReceiveBitmap { get; set; }
    }

    public interface IIntellectConnectorEvent
    {
        void OnConnected(object sender, System.EventArgs args);
        void OnDisconnected(object sender, System.EventArgs args);
        void OnMessage(object sender, DrarerexMessageEventArgs args);
        void OnVideoFrame(object sender, DrarerexVideoFrameEventArgs args);
    }
}
