// Stand-in for the analytics server (a "Video Intellect" websocket server, not available). It detects nothing: it
// accepts websocket connections (RFC 6455, plain TCP, any path such as /?with_frames=0), checks their HTTP Basic auth
// header and sends them the detection events (JSON text) it is given.
//
// Usage: mono ViServer.exe PORT [--auth LOGIN:PASSWORD] [--script FILE]
//   A connection without "Authorization: Basic ..." (or, with --auth, with other credentials) gets 401 and is closed.
//   Connects, refusals and disconnects go to stderr as "# connected|refused|disconnected ip:port PATH".
//   Each line typed on stdin, then (with --script) each line of FILE, is sent as one text message to every
//   connected client, except:
//     sleep MS       waits MS milliseconds
//     wait           waits until a client is connected
//     exit           ends the program
//     # text         comment; empty lines are skipped
//   Without --script it ends when stdin closes; with --script it runs the script first, then reads stdin and keeps
//   running after stdin closes, until "exit" or it is killed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace ViServer
{
    static class Program
    {
        const string Magic = "258EAFA5-E914-47DA-95CA-C5AB0DC85B11";
        static readonly List<NetworkStream> Clients = new List<NetworkStream>();
        static string _auth;

        static int Main(string[] args)
        {
            int port = 0;
            string script = null;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--script" && i + 1 < args.Length) script = args[++i];
                else if (args[i] == "--auth" && i + 1 < args.Length) _auth = args[++i];
                else if (!int.TryParse(args[i], out port)) port = 0;
            }
            if (port == 0) { Console.Error.WriteLine("usage: ViServer.exe PORT [--auth LOGIN:PASSWORD] [--script FILE]"); return 2; }

            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(() => { while (true) Accept(listener.AcceptTcpClient()); }) { IsBackground = true }.Start();

            if (script != null)
                foreach (var line in File.ReadAllLines(script))
                    if (!Run(line)) return 0;
            string input;
            while ((input = Console.ReadLine()) != null)
                if (!Run(input)) return 0;
            if (script != null) Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        static void Accept(TcpClient tcp)
        {
            new Thread(() =>
            {
                string peer = tcp.Client.RemoteEndPoint.ToString();
                NetworkStream stream = tcp.GetStream();
                try
                {
                    var headers = ReadRequest(stream, out string path);
                    headers.TryGetValue("authorization", out string auth);
                    headers.TryGetValue("sec-websocket-key", out string key);
                    if (key == null || !Authorized(auth))
                    {
                        Console.Error.WriteLine("# refused " + peer + " " + path);
                        Write(stream, Encoding.ASCII.GetBytes("HTTP/1.1 401 Unauthorized\r\nWWW-Authenticate: Basic realm=\"vi\"\r\nContent-Length: 0\r\nConnection: close\r\n\r\n"));
                        tcp.Close();
                        return;
                    }
                    string accept = Convert.ToBase64String(SHA1.Create().ComputeHash(Encoding.ASCII.GetBytes(key + Magic)));
                    Write(stream, Encoding.ASCII.GetBytes("HTTP/1.1 101 Switching Protocols\r\nUpgrade: websocket\r\nConnection: Upgrade\r\nSec-WebSocket-Accept: " + accept + "\r\n\r\n"));
                    lock (Clients) Clients.Add(stream);
                    Console.Error.WriteLine("# connected " + peer + " " + path);
                    ReadFrames(stream);
                }
                catch (Exception) { }
                lock (Clients) Clients.Remove(stream);
                tcp.Close();
                Console.Error.WriteLine("# disconnected " + peer);
            }) { IsBackground = true }.Start();
        }

        /// <summary>"Basic base64(login:password)"; with --auth the credentials must be those.</summary>
        static bool Authorized(string header)
        {
            if (header == null || !header.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase)) return false;
            string pair;
            try { pair = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6).Trim())); }
            catch (FormatException) { return false; }
            return pair.IndexOf(':') > 0 && (_auth == null || pair == _auth);
        }

        static Dictionary<string, string> ReadRequest(Stream stream, out string path)
        {
            var bytes = new List<byte>();
            while (bytes.Count < 4 || !(bytes[bytes.Count - 4] == '\r' && bytes[bytes.Count - 3] == '\n' && bytes[bytes.Count - 2] == '\r' && bytes[bytes.Count - 1] == '\n'))
            {
                int b = stream.ReadByte();
                if (b < 0) throw new EndOfStreamException();
                bytes.Add((byte)b);
            }
            string[] lines = Encoding.ASCII.GetString(bytes.ToArray()).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            string[] request = lines[0].Split(' ');
            path = request.Length > 1 ? request[1] : "";
            var headers = new Dictionary<string, string>();
            for (int i = 1; i < lines.Length; i++)
            {
                int colon = lines[i].IndexOf(':');
                if (colon > 0) headers[lines[i].Substring(0, colon).Trim().ToLowerInvariant()] = lines[i].Substring(colon + 1).Trim();
            }
            return headers;
        }

        /// <summary>Reads the client's frames until it closes: a close is answered, a ping gets its pong.</summary>
        static void ReadFrames(NetworkStream stream)
        {
            while (true)
            {
                int b0 = ReadByte(stream), b1 = ReadByte(stream);
                long length = b1 & 0x7F;
                if (length == 126) length = (ReadByte(stream) << 8) | ReadByte(stream);
                else if (length == 127) { length = 0; for (int i = 0; i < 8; i++) length = (length << 8) | (uint)ReadByte(stream); }
                byte[] mask = new byte[4];
                if ((b1 & 0x80) != 0) for (int i = 0; i < 4; i++) mask[i] = (byte)ReadByte(stream);
                byte[] payload = new byte[length];
                for (long i = 0; i < length; i++) payload[i] = (byte)(ReadByte(stream) ^ mask[i % 4]);
                int opcode = b0 & 0x0F;
                if (opcode == 8) { Send(stream, 8, payload); return; }
                if (opcode == 9) Send(stream, 10, payload);
            }
        }

        static int ReadByte(Stream stream)
        {
            int b = stream.ReadByte();
            if (b < 0) throw new EndOfStreamException();
            return b;
        }

        static void Send(NetworkStream stream, int opcode, byte[] payload)
        {
            var frame = new List<byte> { (byte)(0x80 | opcode) };
            if (payload.Length < 126) frame.Add((byte)payload.Length);
            else if (payload.Length <= 0xFFFF) { frame.Add(126); frame.Add((byte)(payload.Length >> 8)); frame.Add((byte)payload.Length); }
            else { frame.Add(127); for (int i = 7; i >= 0; i--) frame.Add((byte)((long)payload.Length >> (8 * i))); }
            frame.AddRange(payload);
            Write(stream, frame.ToArray());
        }

        static void Write(NetworkStream stream, byte[] bytes)
        {
            lock (stream) stream.Write(bytes, 0, bytes.Length);
        }

        /// <summary>Runs one stdin or script line; false on "exit".</summary>
        static bool Run(string line)
        {
            string text = line.Trim();
            if (text.Length == 0 || text.StartsWith("#")) return true;
            if (text == "exit") return false;
            if (text.StartsWith("sleep ") && int.TryParse(text.Substring(6), out int ms)) { Thread.Sleep(ms); return true; }
            if (text == "wait")
            {
                while (true) { lock (Clients) if (Clients.Count > 0) break; Thread.Sleep(50); }
                return true;
            }
            NetworkStream[] clients;
            lock (Clients) clients = Clients.ToArray();
            foreach (var client in clients)
            {
                try { Send(client, 1, Encoding.UTF8.GetBytes(text)); }
                catch (Exception) { }
            }
            return true;
        }
    }
}
