// Stand-in for Iidk.Client, the core's client library (not available). Written from its callers in the suite only.
// One connection to the core over TCP (System.Net.Sockets): every message is one line of UTF-8 text ended by "\n",
// both ways; inside a message a backslash is sent as \\ and a line break as \n (\r), undone on receipt, so a value
// holding line breaks stays one message. Connect() works in the background and connects again 2 s after a failure or a
// lost connection, until Disconnect() or Dispose(). Events are raised on that background thread.
// Video: unless the client was made with noVideo, a received line "CAM|<channel>|FRAME|id<request>,titles<text>,image<base64>"
// is decoded into OnBitmap (image = any format System.Drawing reads) instead of OnMessage.
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

namespace Iidk
{
    public class Client : IDisposable
    {
        public enum ResponceType
        {
            ResponceTypeRaw
        }

        public class MessageEventArgs : EventArgs
        {
            public string Message { get; set; }
            /// <summary>Server side only: the connection that sent the line ("ip:port").</summary>
            public string ClientId { get; set; }
        }

        public class BitmapEventArgs : EventArgs
        {
            public int Channel { get; set; }
            public Bitmap Image { get; set; }
            public string Titles { get; set; }
            public string RequestID { get; set; }
        }

        public class NeedProcessFrameEventArgs : EventArgs
        {
            public int channel;
            public bool needProcess = true;
        }

        static readonly UTF8Encoding Utf8 = new UTF8Encoding(false);
        static readonly Regex FrameParam = new Regex(@"(\w+)<([^>]*)>");
        static readonly object LogLock = new object();
        static readonly string LogFile = Path.Combine(Path.GetTempPath(), Process.GetCurrentProcess().ProcessName + ".iidk.log");

        readonly object _sync = new object();
        readonly bool _noVideo;
        CancellationTokenSource _run;
        TcpClient _tcp;
        Stream _stream;
        Task _sendChain = Task.FromResult(0);
        int _clientWidth;
        bool _bitmapEx;

        public event EventHandler OnConnected;
        public event EventHandler OnDisconnected;
        public event EventHandler<MessageEventArgs> OnMessage;
        public event EventHandler<BitmapEventArgs> OnBitmap;
        public event EventHandler<NeedProcessFrameEventArgs> OnNeedProcessFrame;

        public Client(string id, string ip, int port, ResponceType responceType, bool noVideo = false, bool an = false,
            string login = "", string pwd = "", string dllPath = "")
        {
            Id = id ?? string.Empty;
            Ip = ip;
            Port = port;
            _noVideo = noVideo;
        }

        public string Id { get; private set; }
        public string Ip { get; private set; }
        public int Port { get; private set; }
        public object Tag { get; set; }
        public virtual bool IsConnected { get { lock (_sync) return _stream != null; } }

        /// <summary>Appends a time-stamped line to %TEMP%/PROCESS.iidk.log.</summary>
        public static void Log(string message)
        {
            try
            {
                lock (LogLock)
                    File.AppendAllText(LogFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff ") + (message ?? "").TrimEnd('\r', '\n') + Environment.NewLine);
            }
            catch (Exception) { }
        }

        /// <summary>Starts connecting in the background; does nothing while already started.</summary>
        public virtual void Connect()
        {
            lock (_sync)
            {
                if (_run != null) return;
                _run = new CancellationTokenSource();
                var token = _run.Token;
                new Thread(() => Run(token)) { IsBackground = true, Name = "Iidk.Client " + Ip + ":" + Port }.Start();
            }
        }

        public virtual void Disconnect()
        {
            lock (_sync)
            {
                if (_run != null) _run.Cancel();
                _run = null;
                if (_tcp != null) _tcp.Close();
            }
        }

        /// <summary>Writes one line now; dropped (and logged) when not connected.</summary>
        public virtual void SendMsg(string msg)
        {
            Stream s;
            lock (_sync) s = _stream;
            if (s == null || !WriteLine(s, msg))
                Log("Iidk.Client " + Ip + ":" + Port + " not connected, message dropped: " + msg);
        }

        /// <summary>Queues the line; lines go out in order on a pool thread.</summary>
        public void SendMsgAsync(string msg)
        {
            lock (_sync) _sendChain = _sendChain.ContinueWith(t => SendMsg(msg));
        }

        public void SetSingleDecompress(int count) { }  // frames are decoded one at a time on the reader thread anyway

        /// <summary>Frames wider than this are scaled down to it (0: as received).</summary>
        public void SetClientWidth(int width) { _clientWidth = width; }

        /// <summary>Fills BitmapEventArgs.Titles and RequestID from the frame line.</summary>
        public void RegisterBitmapExHandler() { _bitmapEx = true; }

        public override string ToString() { return Id + "@" + Ip + ":" + Port; }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            Disconnect();
        }

        void Run(CancellationToken token)
        {
            while (!token.IsCancellationRequested)
            {
                var tcp = new TcpClient();
                try
                {
                    tcp.Connect(Ip, Port);
                }
                catch (Exception ex)
                {
                    tcp.Close();
                    Log("Iidk.Client " + Ip + ":" + Port + " connect failed: " + ex.Message);
                    token.WaitHandle.WaitOne(2000);
                    continue;
                }
                lock (_sync)
                {
                    if (token.IsCancellationRequested) { tcp.Close(); return; }
                    _tcp = tcp;
                    _stream = tcp.GetStream();
                }
                Raise(OnConnected, EventArgs.Empty);
                ReadLines(tcp.GetStream(), Received);
                lock (_sync)
                {
                    if (_tcp == tcp) { _tcp = null; _stream = null; }
                }
                tcp.Close();
                Raise(OnDisconnected, EventArgs.Empty);
                token.WaitHandle.WaitOne(2000);
            }
        }

        void Received(string line)
        {
            if (!_noVideo && line.StartsWith("CAM|") && line.Contains("|FRAME|"))
                ReceivedFrame(line);
            else
                RaiseMessage(new MessageEventArgs { Message = line });
        }

        void ReceivedFrame(string line)
        {
            try
            {
                string[] parts = line.Split(new[] { '|' }, 4);
                var ask = new NeedProcessFrameEventArgs { channel = int.Parse(parts[1]) };
                Raise(OnNeedProcessFrame, ask);
                if (!ask.needProcess || OnBitmap == null) return;
                var e = new BitmapEventArgs { Channel = ask.channel };
                foreach (Match m in FrameParam.Matches(parts.Length > 3 ? parts[3] : ""))
                {
                    string name = m.Groups[1].Value, value = m.Groups[2].Value;
                    if (name == "image")
                    {
                        var image = new Bitmap(new MemoryStream(Convert.FromBase64String(value)));
                        e.Image = _clientWidth > 0 && image.Width > _clientWidth
                            ? new Bitmap(image, new Size(_clientWidth, Math.Max(1, image.Height * _clientWidth / image.Width)))
                            : image;
                    }
                    else if (_bitmapEx && name == "titles") e.Titles = value;
                    else if (_bitmapEx && name == "id") e.RequestID = value;
                }
                if (e.Image != null) Raise(OnBitmap, e);
            }
            catch (Exception ex)
            {
                Log("Iidk.Client bad frame: " + ex.Message);
            }
        }

        protected void RaiseMessage(MessageEventArgs e)
        {
            Raise(OnMessage, e);
        }

        /// <summary>Calls the handlers; an exception in one is logged so the reader thread goes on.</summary>
        protected void Raise<T>(EventHandler<T> handler, T e)
        {
            if (handler == null) return;
            try { handler(this, e); }
            catch (Exception ex) { Log("Iidk event handler failed: " + ex); }
        }

        void Raise(EventHandler handler, EventArgs e)
        {
            Raise<EventArgs>(handler == null ? null : new EventHandler<EventArgs>(handler), e);
        }

        /// <summary>Calls onLine for each line until the stream ends or fails.</summary>
        protected static void ReadLines(Stream stream, Action<string> onLine)
        {
            try
            {
                var reader = new StreamReader(stream, Utf8);
                string line;
                while ((line = reader.ReadLine()) != null)
                    onLine(Unescape(line));
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
        }

        /// <summary>A message as one line of the transport: a backslash becomes \\, CR \r, LF \n.</summary>
        public static string Escape(string msg)
        {
            return msg.Replace("\\", "\\\\").Replace("\r", "\\r").Replace("\n", "\\n");
        }

        /// <summary>Undoes Escape; a backslash before any other character stays as it is.</summary>
        public static string Unescape(string line)
        {
            return Regex.Replace(line, @"\\([\\nr])", m => m.Value == @"\n" ? "\n" : m.Value == @"\r" ? "\r" : @"\");
        }

        /// <summary>Writes msg and "\n" as one write; false when the stream fails.</summary>
        protected static bool WriteLine(Stream stream, string msg)
        {
            byte[] bytes = Utf8.GetBytes(Escape((msg ?? "").TrimEnd('\r', '\n')) + "\n");
            try
            {
                lock (stream) stream.Write(bytes, 0, bytes.Length);
                return true;
            }
            catch (IOException) { return false; }
            catch (ObjectDisposedException) { return false; }
        }
    }
}
