// Stand-in for Iidk.Server, the listening side of the core's client library (not available). Written from its callers only.
// Listens on 127.0.0.1:port, accepts any number of programs, and passes lines of UTF-8 text ended by "\n" both ways
// (the same framing and escape as Iidk.Client). Each connection is named by its remote end point "ip:port" (ClientId).
// It derives from Client so that the nested types (MessageEventArgs, ResponceType) and Log are shared: callers use
// Server.MessageEventArgs next to "using static Iidk.Client; using static Iidk.Server;".
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Iidk
{
    public class Server : Client
    {
        public class ClientEventArgs : EventArgs
        {
            public string ClientId { get; set; }
        }

        readonly Dictionary<string, TcpClient> _clients = new Dictionary<string, TcpClient>();
        TcpListener _listener;
        bool _forward;

        public new event EventHandler<ClientEventArgs> OnConnected;
        public new event EventHandler<ClientEventArgs> OnDisconnected;

        public Server(int port, ResponceType responceType) : base(string.Empty, "127.0.0.1", port, responceType)
        {
        }

        /// <summary>SQL Server connection string of a core database: the environment variable IIDK_DB_NAME
        /// (NAME upper case) when set, else the local server with Windows authentication.</summary>
        public static string GetConnectionString(string database)
        {
            return Environment.GetEnvironmentVariable("IIDK_DB_" + database.ToUpperInvariant())
                ?? "Data Source=localhost;Initial Catalog=" + database + ";Integrated Security=True";
        }

        /// <summary>A core connection string (OLE DB form, e.g. "Provider=SQLOLEDB.1;...") made fit for SqlConnection:
        /// the keys SqlConnection does not know (Provider, ...) are left out, the rest are kept.</summary>
        public static string RemoveUnsupportedValues(string connectionString)
        {
            var source = new System.Data.Common.DbConnectionStringBuilder { ConnectionString = connectionString };
            var known = new System.Data.SqlClient.SqlConnectionStringBuilder();
            var result = new System.Data.Common.DbConnectionStringBuilder();
            foreach (string key in source.Keys)
                if (known.ContainsKey(key))
                    result[key] = source[key];
            return result.ConnectionString;
        }

        /// <summary>When on, each line a program sends is also passed on to every other connected program.</summary>
        public void ForwardActivate(bool forward) { _forward = forward; }

        public override bool IsConnected { get { lock (_clients) return _listener != null; } }

        public override void Connect() { Listen(); }

        /// <summary>Starts listening and accepting in the background; does nothing while already listening.</summary>
        public void Listen()
        {
            lock (_clients)
            {
                if (_listener != null) return;
                _listener = new TcpListener(IPAddress.Loopback, Port);
                _listener.Start();
                var listener = _listener;
                new Thread(() => Accept(listener)) { IsBackground = true, Name = "Iidk.Server " + Port }.Start();
            }
        }

        /// <summary>Stops listening and closes every connection.</summary>
        public override void Disconnect()
        {
            lock (_clients)
            {
                if (_listener != null) _listener.Stop();
                _listener = null;
                foreach (var c in _clients.Values) c.Close();
            }
        }

        /// <summary>Sends to every connected program.</summary>
        public override void SendMsg(string msg)
        {
            foreach (var id in ClientIds) SendMsg(id, msg);
        }

        public void SendMsg(string clientId, string msg)
        {
            TcpClient c;
            lock (_clients) _clients.TryGetValue(clientId, out c);
            if (c == null || !WriteLine(c.GetStream(), msg))
                Log("Iidk.Server " + Port + ": no client " + clientId + ", message dropped: " + msg);
        }

        public string[] ClientIds { get { lock (_clients) return _clients.Keys.ToArray(); } }

        void Accept(TcpListener listener)
        {
            while (true)
            {
                TcpClient tcp;
                try { tcp = listener.AcceptTcpClient(); }
                catch (Exception) { return; }   // stopped
                new Thread(() => Serve(tcp)) { IsBackground = true }.Start();
            }
        }

        void Serve(TcpClient tcp)
        {
            string id = tcp.Client.RemoteEndPoint.ToString();
            lock (_clients) _clients[id] = tcp;
            Raise(OnConnected, new ClientEventArgs { ClientId = id });
            ReadLines(tcp.GetStream(), line =>
            {
                if (_forward)
                    foreach (var other in ClientIds.Where(o => o != id)) SendMsg(other, line);
                RaiseMessage(new MessageEventArgs { Message = line, ClientId = id });
            });
            lock (_clients) _clients.Remove(id);
            tcp.Close();
            Raise(OnDisconnected, new ClientEventArgs { ClientId = id });
        }
    }
}
