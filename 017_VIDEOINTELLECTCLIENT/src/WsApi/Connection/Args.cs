using System;
using System.Net;
using System.Net.WebSockets;
using Basic;

namespace WsApi.Connection
{
    public class Args
    {
        public const string Login = "VideoIntellect";
        public const string Password = "<PASSWORD>";

        public string Id { get; set; }
        public string Ip { get; set; }
        public string Port { get; set; }

        public Args(string id, string ip, string port)
        {
            Id = id;
            Ip = ip;
            Port = port;
        }

        public Logger MakeLogger(ILogger sink)
        {
            // The prefix takes the form "[Client][id][ip:port]".
            return new Logger(string.Format("[Client][{0}][{1}:{2}]", Id, Ip, Port), sink);
        }

        public Uri GetUri()
        {
            // Ip and Port are inserted as given. A value that does not form a valid URI makes the
            // Uri constructor throw UriFormatException.
            return new Uri(string.Format("ws://{0}:{1}/?with_frames=0", Ip, Port));
        }

        public void SetOptions(ClientWebSocket ws)
        {
            ws.Options.Credentials = new NetworkCredential(
                userName: Login,
                password: Password);

            // The HTTP Basic header is built by hand from base64 of UTF-8 "login:password", so it
            // goes with the handshake request in addition to the Credentials set above.
            string auth = "Basic " + Base64Encode(string.Format("{0}:{1}", Login, Password));
            ws.Options.SetRequestHeader("Authorization", auth);
        }

        static string Base64Encode(string plainText)
        {
            var plainTextBytes = System.Text.Encoding.UTF8.GetBytes(plainText);
            return System.Convert.ToBase64String(plainTextBytes);
        }
    }
}
