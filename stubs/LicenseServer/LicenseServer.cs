// Stand-in for the licence (key-lease) server of 016 KeyLease (REST under /license/...). It grants nothing:
// every request, whatever its path, method or token, is answered 403 Forbidden with {"error":"refused"} and
// printed as "METHOD path" (and its body) on the console.
// Usage: mono LicenseServer.exe PORT   (listens on http://127.0.0.1:PORT/)
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace LicenseServer
{
    public class Refuser : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        public readonly List<string> Requests = new List<string>();
        public event Action<string> OnRequest;

        public Refuser(int port)
        {
            _listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = _listener.GetContext(); } catch { return; }
                string body = new StreamReader(ctx.Request.InputStream).ReadToEnd();
                string line = ctx.Request.HttpMethod + " " + ctx.Request.RawUrl + (body.Length > 0 ? " " + body.Replace("\r", "").Replace("\n", "") : "");
                lock (Requests) Requests.Add(line);
                OnRequest?.Invoke(line);
                byte[] answer = Encoding.UTF8.GetBytes("{\"error\":\"refused\"}");
                ctx.Response.StatusCode = 403;
                ctx.Response.ContentType = "application/json";
                ctx.Response.OutputStream.Write(answer, 0, answer.Length);
                ctx.Response.Close();
            }
        }

        public void Dispose() { _listener.Close(); }

        static void Main(string[] args)
        {
            using (var server = new Refuser(int.Parse(args[0])))
            {
                server.OnRequest += Console.WriteLine;
                Console.WriteLine("# licence server stand-in on port " + args[0] + ", refusing everything");
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
