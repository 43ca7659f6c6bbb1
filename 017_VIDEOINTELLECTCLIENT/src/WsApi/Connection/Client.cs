using System;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Basic;

namespace WsApi.Connection
{
    /// <summary>
    /// Websocket client of one analytics server: after Start() it connects to Args.GetUri() with the
    /// Basic auth of Args, raises MessageReceived for each text message and connects again after a
    /// failure or a lost connection, until Stop().
    /// </summary>
    public class Client
    {
        private const int ReconnectDelay = 3000;

        private readonly object _sync = new object();
        private readonly Args _args;
        private readonly Logger _log;
        private CancellationTokenSource _cancel;
        private ClientWebSocket _ws;

        public event EventHandler<MessageReceivedEventArgs> MessageReceived;

        public string Id
        {
            get { return _args.Id; }
        }

        public Client(string id, string ip, string port, Logger log)
        {
            _args = new Args(id, ip, port);
            _log = _args.MakeLogger(log);
        }

        public void Start()
        {
            lock (_sync)
            {
                if (_cancel != null)
                    return;
                _cancel = new CancellationTokenSource();
                var token = _cancel.Token;
                Task.Run(() => Run(token));
            }
        }

        public void Stop()
        {
            lock (_sync)
            {
                if (_cancel == null)
                    return;
                _cancel.Cancel();
                _cancel = null;
                if (_ws != null)
                    _ws.Abort();
            }
        }

        private async Task Run(CancellationToken token)
        {
            while (!token.IsCancellationRequested)
            {
                using (var ws = new ClientWebSocket())
                {
                    try
                    {
                        _args.SetOptions(ws);
                        lock (_sync)
                            _ws = ws;
                        _log.Debug("Connect " + _args.GetUri());
                        await ws.ConnectAsync(_args.GetUri(), token);
                        _log.Debug("Connected");
                        await Receive(ws, token);
                        _log.Debug("Disconnected");
                    }
                    catch (Exception ex)
                    {
                        if (!token.IsCancellationRequested)
                            _log.Error(ex, "Connection");
                    }
                    finally
                    {
                        lock (_sync)
                            _ws = null;
                    }
                }

                try
                {
                    await Task.Delay(ReconnectDelay, token);
                }
                catch (OperationCanceledException)
                {
                    break;
                }
            }
        }

        private async Task Receive(ClientWebSocket ws, CancellationToken token)
        {
            var stream = new Stream();
            while (ws.State == WebSocketState.Open)
            {
                WebSocketReceiveResult result = await ws.ReceiveAsync(stream.Segment, token);
                if (result.MessageType == WebSocketMessageType.Close)
                    return;

                stream.WriteToStream(result);
                if (!result.EndOfMessage)
                    continue;

                string message = Encoding.UTF8.GetString(stream.MemStream.ToArray());
                stream.MemStream.SetLength(0);
                if (result.MessageType == WebSocketMessageType.Text && MessageReceived != null)
                    MessageReceived(this, new MessageReceivedEventArgs(message));
            }
        }
    }
}
