namespace Processes
{
    using System;
    using System.Net;
    using System.Net.Http;
    using System.Text;
    using StatusMessageQuickType;

    /// <summary>
    /// The HTTP connection to one server: JSON is posted to a path, the session cookie set at login
    /// is sent with every later request.
    /// </summary>
    public class Session
    {
        readonly HttpClient _http;

        public Session(string serverAddress)
        {
            string address = serverAddress.Contains("://") ? serverAddress : "http://" + serverAddress;
            _http = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() })
            {
                BaseAddress = new Uri(address),
                Timeout = TimeSpan.FromSeconds(10)
            };
        }

        /// <summary>
        /// Posts the JSON and returns the reply's body. A reply with an error status throws a
        /// StatusException that holds the server's status message.
        /// </summary>
        public string Post(string path, string json)
        {
            using (var reply = _http.PostAsync(path, new StringContent(json, Encoding.UTF8, "application/json")).Result)
            {
                string body = reply.Content.ReadAsStringAsync().Result;
                if (!reply.IsSuccessStatusCode)
                    throw new StatusException(reply.StatusCode, body);
                return body;
            }
        }
    }

    /// <summary>
    /// An error status from the server, with its status message when the body holds one.
    /// </summary>
    public class StatusException : Exception
    {
        public HttpStatusCode StatusCode { get; }

        public StatusMessage Status { get; }

        public StatusException(HttpStatusCode statusCode, string body)
            : base($"HTTP {(int)statusCode} {body}")
        {
            StatusCode = statusCode;
            try { Status = StatusMessage.FromJson(body); }
            catch (Exception) { }
        }
    }
}
