using System;
using System.Diagnostics;
using System.Threading;
using DRAREREX.Misc;

namespace NorviVio.IIDK
{
    /// <summary>
    /// The connection to the core over Iidk.Client: messages go as text both ways, and reactions
    /// go as the core event that Msg.ConvertReactToCoreEvent makes of them.
    /// </summary>
    public class IntellectConnector : IIntellectConnector
    {
        private const int CONNECT_WAIT_MS = 3000;
        private Iidk.Client _client;

        public event EventHandler<EventArgs> OnConnected;
        public event EventHandler<EventArgs> OnDisconnected;
        public event EventHandler<DrarerexMessageEventArgs> OnMessage;
        public event EventHandler<DrarerexVideoFrameEventArgs> OnVideoFrame;

        public bool ReceiveBitmap { get; set; }

        /// <summary>Returns 0 once connected, 1 when the core did not answer in time (the client goes on trying).</summary>
        public int Connect(string ip, int port, string id)
        {
            AsyncConnect(ip, port, id);
            Stopwatch wait = Stopwatch.StartNew();
            while (!IsConnected() && wait.ElapsedMilliseconds < CONNECT_WAIT_MS)
                Thread.Sleep(20);
            return IsConnected() ? 0 : 1;
        }

        public void AsyncConnect(string ip, int port, string id)
        {
            Disconnect();
            _client = new Iidk.Client(id ?? string.Empty, ip, port, Iidk.Client.ResponceType.ResponceTypeRaw, !ReceiveBitmap);
            _client.OnConnected += (sender, args) => CSU.Call(this, OnConnected, EventArgs.Empty);
            _client.OnDisconnected += (sender, args) => CSU.Call(this, OnDisconnected, EventArgs.Empty);
            _client.OnMessage += (sender, args) => CSU.Call(this, OnMessage, new DrarerexMessageEventArgs(args.Message));
            _client.OnBitmap += (sender, args) => CSU.Call(this, OnVideoFrame, new DrarerexVideoFrameEventArgs(args.Image));
            _client.Connect();
        }

        public void AsyncConnectUnique(string ip, int port)
        {
            AsyncConnect(ip, port, Guid.NewGuid().ToString());
        }

        public int Send(string message)
        {
            if (!IsConnected())
                return 1;
            _client.SendMsg(message);
            return 0;
        }

        public int DoReact(string message)
        {
            return Send(Msg.ConvertReactToCoreEvent(new React(message)).ToString());
        }

        public int Disconnect()
        {
            if (_client == null)
                return 1;
            _client.Disconnect();
            _client = null;
            return 0;
        }

        public bool IsConnected()
        {
            return _client != null && _client.IsConnected;
        }
    }
}
