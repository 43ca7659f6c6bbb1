using System;
using System.Net.Sockets;
using System.Collections.Concurrent;

using DRAREREX.Messages;

namespace NorviVio.IIDK
{
    /// <summary>
    /// Connection to the core server. The events report connection changes, incoming messages and
    /// video frames. Send and DoReact push text once a connection is up, and Connect and
    /// AsyncConnect differ only in whether the call waits for the connection.
    /// </summary>
    public interface IIntellectConnector 
    {
        /// <summary>
        /// Возникает после установки запрошенного соединения
        /// </summary>
        event EventHandler<EventArgs> OnConnected;

        /// <summary>
        /// Возникает после потери соединения или установки запроса на его прерывание
        /// </summary>
        event EventHandler<EventArgs> OnDisconnected;

        /// <summary>
        /// Слать ли кадры от DRAREREX.Connector
        /// </summary>
        bool ReceiveBitmap { get; set; }

        /// <summary>
        /// Синхронное соединение с сервером
        /// </summary>
        /// <returns>0 - OK / not null - Error code</returns>      
        int Connect(String ip, int port, String id);

        /// <summary>
        /// Асинхронное соединение с сервером
        /// </summary>
        void AsyncConnect(String ip, int port, String id);

        /// <summary>
        /// Асинхронное соединение с сервером
        /// </summary>
        /// <remarks>Если соединяться к серверу, который уже отсоединён, то не стоит выполнять эту процедуру асинхронно</remarks>
        void AsyncConnectUnique(String ip, int port);

        /// <summary>
        /// Отправить сообщение на сервер соединения
        /// </summary>
        int Send(string message);

        /// <summary>
        /// Отправить реакт на сервер
        /// </summary>
        int DoReact(string message);

        /// <summary>
        /// Отключиться от сервера
        /// </summary>
        /// <returns>0 - OK / not null - Error code</returns>
        int Disconnect();

        /// <summary>
        /// Установлено ли соединение с сервером
        /// </summary>
        bool IsConnected();

        /// <summary>
        /// Событие приёма сообщения
        /// </summary>
        event EventHandler<DrarerexMessageEventArgs> OnMessage;

        /// <summary>
        /// Событие приёма кадра видеопотока
        /// </summary>
        event EventHandler<DrarerexVideoFrameEventArgs> OnVideoFrame;
    }
}
