// Stand-in for the cloud's domain-registration service ("ac-backend", outside the repo) that 041 Web2CloudSettings
// registers this installation's licence key with. It serves the two routes the settings form calls and keeps the
// registered domains in memory:
//   POST   /api/v3/ac-backend/domains/licenseKey  {"key":"<base64 licence file>","name":"<domain name>"}
//          -> 200 {"domainId":N,"domainToken":"<token>"}
//          -> 400 when the key is not base64 or the name is empty, 409 when the key is registered already
//   DELETE /api/v3/ac-backend/domains/{id}  with "Authorization: Bearer <token>"
//          -> 200 {} ; 404 for an unknown domain, 401 when the token is not that domain's
// Errors are {"description":"<what is wrong>","message":"<HTTP status text>"}. Each request is printed on stdout as
// "<METHOD> <path> <body> -> <status> <answer>".
//
// Usage: mono AcBackend.exe PREFIX     e.g. http://127.0.0.1:23410/   Ends when stdin closes or on "exit".
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace AcBackend
{
    public static class Program
    {
        const string Domains = "/api/v3/ac-backend/domains/";

        class Domain
        {
            public int Id;
            public string Name;
            public string Key;
            public string Token;
        }

        static readonly Dictionary<int, Domain> domains = new Dictionary<int, Domain>();
        static int lastId;

        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: AcBackend.exe PREFIX   (e.g. http://127.0.0.1:23410/)");
                return 2;
            }
            var listener = new HttpListener();
            listener.Prefixes.Add(args[0]);
            listener.Start();
            listener.BeginGetContext(OnRequest, listener);
            Console.WriteLine("listening " + args[0]);
            string line;
            while ((line = Console.ReadLine()) != null && line.Trim() != "exit")
            {
            }
            listener.Stop();
            return 0;
        }

        static void OnRequest(IAsyncResult ar)
        {
            var listener = (HttpListener)ar.AsyncState;
            HttpListenerContext ctx;
            try
            {
                ctx = listener.EndGetContext(ar);
            }
            catch (Exception)
            {
                return;
            }
            listener.BeginGetContext(OnRequest, listener);

            string body;
            using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                body = reader.ReadToEnd();
            string path = ctx.Request.Url.AbsolutePath;
            int status;
            object answer;
            lock (domains)
                answer = Handle(ctx.Request.HttpMethod, path, body, ctx.Request.Headers["Authorization"], out status);
            string text = JsonConvert.SerializeObject(answer);
            Console.WriteLine("{0} {1} {2} -> {3} {4}", ctx.Request.HttpMethod, path, body, status, text);

            byte[] data = Encoding.UTF8.GetBytes(text);
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "application/json";
            ctx.Response.ContentLength64 = data.Length;
            ctx.Response.OutputStream.Write(data, 0, data.Length);
            ctx.Response.Close();
        }

        static object Handle(string method, string path, string body, string authorization, out int status)
        {
            if (method == "POST" && path == Domains + "licenseKey")
            {
                JObject request;
                try
                {
                    request = JObject.Parse(body);
                }
                catch (JsonException)
                {
                    return Error(status = 400, "The request is not JSON");
                }
                string key = (string)request["key"];
                string name = (string)request["name"];
                try
                {
                    if (string.IsNullOrEmpty(key) || Convert.FromBase64String(key).Length == 0)
                        return Error(status = 400, "The licence key is empty");
                }
                catch (FormatException)
                {
                    return Error(status = 400, "The licence key is not base64");
                }
                if (string.IsNullOrWhiteSpace(name))
                    return Error(status = 400, "The domain name is empty");
                foreach (var d in domains.Values)
                    if (d.Key == key)
                        return Error(status = 409, "The licence key is registered already as domain " + d.Id + " (" + d.Name + ")");

                var domain = new Domain { Id = ++lastId, Name = name, Key = key, Token = NewToken() };
                domains[domain.Id] = domain;
                status = 200;
                return new { domainId = domain.Id, domainToken = domain.Token };
            }
            if (method == "DELETE" && path.StartsWith(Domains))
            {
                int id;
                Domain domain;
                if (!int.TryParse(path.Substring(Domains.Length), out id) || !domains.TryGetValue(id, out domain))
                    return Error(status = 404, "No domain " + path.Substring(Domains.Length));
                if (authorization != "Bearer " + domain.Token)
                    return Error(status = 401, "The token is not the domain's");
                domains.Remove(id);
                status = 200;
                return new { };
            }
            return Error(status = 404, "No route " + method + " " + path);
        }

        static object Error(int code, string description)
        {
            return new { description = description, message = ((HttpStatusCode)code).ToString() };
        }

        static string NewToken()
        {
            var bytes = new byte[24];
            using (var rng = RandomNumberGenerator.Create())
                rng.GetBytes(bytes);
            return Convert.ToBase64String(bytes);
        }
    }
}
