// Stand-in for the face-recognition access server that 005's client polls (not available). It recognises nothing: it
// serves the pass records of a file over the two HTTP paths of the client's process layer (Intellect.Settings.ServerPaths).
//
// Usage: mono YituServer.exe PORT --user LOGIN:PASSWORD --passes FILE
//   FILE: a JSON array of pass records (objects as the client's PassInfo reads them, each with "timestamp" in Unix ms).
//   POST /login  {"username","password"}: right credentials give {"result":"OK","rtn":0,"message":"OK"} and a session
//                cookie; wrong ones {"result":"FAIL","rtn":1,"message":"wrong username or password"}.
//   POST /passes {"start_timestamp","end_timestamp"}: with the session cookie, the records with start <= timestamp < end
//                as {"result":[...],"rtn":0,"message":"OK","total":n}; without it 401 and a status message
//                {"timestamp","status","error","message","path"}.
//   Each request is printed on stdout as "METHOD PATH body -> status".
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace YituServer
{
    static class Program
    {
        static readonly HashSet<string> Sessions = new HashSet<string>();

        static int Main(string[] args)
        {
            string user = null, passes = null;
            int port = 0;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--user" && i + 1 < args.Length) user = args[++i];
                else if (args[i] == "--passes" && i + 1 < args.Length) passes = args[++i];
                else int.TryParse(args[i], out port);
            }
            if (port == 0 || user == null || passes == null) { Console.Error.WriteLine("usage: YituServer.exe PORT --user LOGIN:PASSWORD --passes FILE"); return 2; }
            var records = JArray.Parse(File.ReadAllText(passes));

            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.Out.WriteLine("# listening on " + port);
            while (true)
            {
                var context = listener.GetContext();
                string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                string path = context.Request.Url.AbsolutePath;
                int status = 200;
                JObject reply;
                var request = body.Length > 0 ? JObject.Parse(body) : new JObject();
                if (path == "/login")
                {
                    if ((string)request["username"] + ":" + (string)request["password"] == user)
                    {
                        string session = Guid.NewGuid().ToString("N");
                        lock (Sessions) Sessions.Add(session);
                        context.Response.SetCookie(new Cookie("session", session, "/"));
                        reply = new JObject { ["result"] = "OK", ["rtn"] = 0, ["message"] = "OK" };
                    }
                    else
                        reply = new JObject { ["result"] = "FAIL", ["rtn"] = 1, ["message"] = "wrong username or password" };
                }
                else if (path == "/passes" && context.Request.Cookies["session"] != null && Sessions.Contains(context.Request.Cookies["session"].Value))
                {
                    long start = (long)request["start_timestamp"], end = (long)request["end_timestamp"];
                    var found = records.Where(r => (long)r["timestamp"] >= start && (long)r["timestamp"] < end).ToArray();
                    reply = new JObject { ["result"] = new JArray(found), ["rtn"] = 0, ["message"] = "OK", ["total"] = found.Length };
                }
                else
                {
                    status = path == "/passes" ? 401 : 404;
                    reply = new JObject
                    {
                        ["timestamp"] = DateTime.UtcNow.ToString("o"), ["status"] = status,
                        ["error"] = status == 401 ? "Unauthorized" : "Not Found", ["message"] = status == 401 ? "no session" : "no such path", ["path"] = path
                    };
                }
                Console.Out.WriteLine(context.Request.HttpMethod + " " + path + " " + body + " -> " + status);
                byte[] bytes = Encoding.UTF8.GetBytes(reply.ToString(Formatting.None));
                context.Response.StatusCode = status;
                context.Response.ContentType = "application/json";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }
    }
}
