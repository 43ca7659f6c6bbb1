// Stand-in for the cloud sign-in service (outside the repo) that 030's video_ngp (NextPlatform.ResolveConnectionInfo)
// calls for a cloud connection (is_cloud<1>): it signs a user in, lists the user's platform connections and refreshes
// tokens. Tokens are JWTs (HS256, a key made at start) with the claims that video_ngp's CloudTokenInfo reads.
//   POST /sign_in      {"login","password","otp"} -> 200 {"access_token","refresh_token"};
//                      200 {"is_2fa_required":true} when the user's data has an "otp" and none is given;
//                      401 for a wrong login, password or one-time code
//   POST /refresh      {"refresh_token"} -> 200 {"access_token","refresh_token"}; 401 when it is not a live refresh token
//   GET  /connections  "Authorization: Bearer <access token>" -> 200 [{"status","ip_address","port"}]; 401 as above
// Errors are {"error":"<what is wrong>"}. Each request is printed as "<METHOD> <path> -> <status>".
// Data file: {"users":{"LOGIN":{"password":"..","otp":"<code, optional>"}},
//             "connections":[{"status":"online","ip_address":"127.0.0.1","port":N}], "access_seconds":N, "refresh_seconds":N}
// Usage: mono CloudAuth.exe PREFIX DATA.json   (PREFIX e.g. http://127.0.0.1:24201/). Ends when stdin closes or on "exit".
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace CloudAuth
{
    public static class Program
    {
        static readonly byte[] Key = Guid.NewGuid().ToByteArray();

        static string b64(byte[] data) => Convert.ToBase64String(data).TrimEnd('=').Replace('+', '-').Replace('/', '_');

        static string sign(string data)
        {
            using (var h = new HMACSHA256(Key))
                return b64(h.ComputeHash(Encoding.ASCII.GetBytes(data)));
        }

        static string token(JObject data, string login, string type, string prefix)
        {
            var now = DateTimeOffset.UtcNow;
            var claims = new JObject
            {
                ["user_id"] = ((JObject)data["users"]).Properties().Select(u => u.Name).ToList().IndexOf(login) + 1, ["user_name"] = login, ["client_id"] = "video_ngp",
                ["type"] = type, ["version"] = "1", ["created_at"] = now.ToString("o"), ["iat"] = now.ToUnixTimeSeconds(),
                ["exp"] = now.ToUnixTimeSeconds() + (long)(data[type + "_seconds"] ?? 3600), ["iss"] = prefix
            };
            var body = b64(Encoding.ASCII.GetBytes("{\"alg\":\"HS256\",\"typ\":\"JWT\"}")) + "." + b64(Encoding.UTF8.GetBytes(claims.ToString(Formatting.None)));
            return body + "." + sign(body);
        }

        /// <summary>The claims of a token this service made, of that type and not expired; null otherwise.</summary>
        static JObject check(string jwt, string type)
        {
            var parts = (jwt ?? "").Split('.');
            if (parts.Length != 3 || sign(parts[0] + "." + parts[1]) != parts[2])
                return null;
            var p = parts[1].Replace('-', '+').Replace('_', '/');
            var claims = JObject.Parse(Encoding.UTF8.GetString(Convert.FromBase64String(p.PadRight(p.Length + (4 - p.Length % 4) % 4, '='))));
            return (string)claims["type"] == type && (long)claims["exp"] > DateTimeOffset.UtcNow.ToUnixTimeSeconds() ? claims : null;
        }

        static JObject tokens(JObject data, string login, string prefix) =>
            new JObject { ["access_token"] = token(data, login, "access", prefix), ["refresh_token"] = token(data, login, "refresh", prefix) };

        static int answer(HttpListenerContext c, JObject data, string prefix, out JToken reply)
        {
            var body = new StreamReader(c.Request.InputStream).ReadToEnd();
            var request = body.Length > 0 ? JObject.Parse(body) : new JObject();
            var route = c.Request.HttpMethod + " " + c.Request.Url.AbsolutePath.TrimEnd('/');
            reply = new JObject { ["error"] = "not signed in" };
            if (route == "POST /sign_in")
            {
                var user = data["users"]?[(string)request["login"] ?? ""];
                if (user == null || (string)user["password"] != (string)request["password"])
                {
                    reply["error"] = "wrong login or password";
                    return 401;
                }
                if (user["otp"] != null && string.IsNullOrEmpty((string)request["otp"]))
                {
                    reply = new JObject { ["is_2fa_required"] = true };
                    return 200;
                }
                if (user["otp"] != null && (string)user["otp"] != (string)request["otp"])
                {
                    reply["error"] = "wrong one-time code";
                    return 401;
                }
                reply = tokens(data, (string)request["login"], prefix);
                return 200;
            }
            if (route == "POST /refresh")
            {
                var claims = check((string)request["refresh_token"], "refresh");
                if (claims == null)
                    return 401;
                reply = tokens(data, (string)claims["user_name"], prefix);
                return 200;
            }
            if (route == "GET /connections")
            {
                if (check((c.Request.Headers["Authorization"] ?? "").Replace("Bearer ", ""), "access") == null)
                    return 401;
                reply = data["connections"] ?? new JArray();
                return 200;
            }
            reply["error"] = "no route " + route;
            return 404;
        }

        /// <summary>Serves prefix in the background from the data until the listener is stopped.</summary>
        public static HttpListener Start(string prefix, JObject data)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            AsyncCallback onRequest = null;
            onRequest = ar =>
            {
                HttpListenerContext c;
                try { c = listener.EndGetContext(ar); }
                catch (Exception) { return; }
                listener.BeginGetContext(onRequest, null);
                int status;
                JToken reply;
                try { status = answer(c, data, prefix, out reply); }
                catch (Exception e) { status = 400; reply = new JObject { ["error"] = e.Message }; }
                Console.WriteLine($"{c.Request.HttpMethod} {c.Request.Url.AbsolutePath} -> {status}");
                var bytes = Encoding.UTF8.GetBytes(reply.ToString(Formatting.None));
                c.Response.StatusCode = status;
                c.Response.ContentType = "application/json";
                c.Response.OutputStream.Write(bytes, 0, bytes.Length);
                c.Response.Close();
            };
            listener.BeginGetContext(onRequest, null);
            return listener;
        }

        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: CloudAuth.exe PREFIX DATA.json   (e.g. http://127.0.0.1:24201/)");
                return 2;
            }
            var listener = Start(args[0], JObject.Parse(File.ReadAllText(args[1])));
            Console.WriteLine("CloudAuth listening on " + args[0]);
            string line;
            while ((line = Console.ReadLine()) != null && line.Trim() != "exit")
            {
            }
            listener.Stop();
            return 0;
        }
    }
}
