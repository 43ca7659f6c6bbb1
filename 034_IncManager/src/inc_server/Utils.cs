/*
 * Shared helpers: a repeatable Guid derived from a string, and JSON-over-HTTP POST and GET that
 * return the parsed result with a readable request log and elapsed time. There are also a
 * byte-size formatter, a fixed timestamp format, and JSON conversion to and from streams. The HTTP
 * helpers pass network and parse errors on to the caller.
 */
using Newtonsoft.Json;
using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace inc_server
{
    public class Utils
    {
        public static Guid GuidFromString(string input)
        {
            using (MD5 md5 = MD5.Create())
            {
                // MD5 gives exactly the 16 bytes a Guid needs, so equal strings map to equal
                // Guids. The bytes come from Encoding.Default, so non-ASCII input can map
                // differently where the default encoding differs.
                byte[] data = md5.ComputeHash(Encoding.Default.GetBytes(input));
                return new Guid(data);
            }
        }

        /// <summary>
        /// Outcome of one HTTP call: the parsed Result, the raw response text, a log text of URL,
        /// body and duration, and the elapsed time.
        /// </summary>
        public class QueryResult<T>
        {
            public T Result { get; set; }
            public string SourceRequest { get; set; }
            public string Responce { get; set; }
            public TimeSpan Duration { get; set; }
        }

        // post request: https://msdn.microsoft.com/en-us/library/debx8sh9(v=vs.110).aspx
        public static async Task<QueryResult<T>> Post<T>(string url, object task, int timeout = 0, Action<T> action = null)
        {
            var DtBeg = DateTime.UtcNow;

            // Create the web request
            HttpWebRequest request = WebRequest.Create(url) as HttpWebRequest;

            // Set type to POST
            request.Method = "POST";
            request.ContentType = "application/json";
            CancellationTokenSource abortTimer = null;
            // HttpWebRequest.Timeout does not bound the async calls used below, so a token firing
            // after timeout milliseconds aborts the request. A timeout of 0 or less means no
            // limit.
            if (timeout > 0)
            {
                request.Timeout = timeout;
                abortTimer = new CancellationTokenSource(timeout);
                abortTimer.Token.Register(request.Abort);
            }

            QueryResult<T> result = new QueryResult<T> { SourceRequest = request.RequestUri.ToString() };
            var jsonParams = JsonConvert.SerializeObject(task, Formatting.Indented);
            // Provisional character count, replaced below by the UTF-8 byte count, which is larger
            // for non-ASCII text (two bytes per Cyrillic letter).
            request.ContentLength = jsonParams.Length;
            if (!string.IsNullOrEmpty(jsonParams))
            {
                result.SourceRequest += Environment.NewLine + jsonParams;
            }
            var byteArray = Encoding.UTF8.GetBytes(jsonParams);

            // Set the ContentLength property of the WebRequest
            request.ContentLength = byteArray.Length;
            // Get the request stream
            using (var webStreamSend = await request.GetRequestStreamAsync())
            {
                // Write the data to the request stream
                await webStreamSend.WriteAsync(byteArray, 0, byteArray.Length);
            }
            // Get the response
            using (WebResponse webResponse = await request.GetResponseAsync())
            {
                using (var webStream = webResponse.GetResponseStream())
                {
                    if (webStream != null)
                    {
                        using (var responseReader = new StreamReader(webStream))
                        {
                            result.Responce = await responseReader.ReadToEndAsync();
                            result.Result = JsonConvert.DeserializeObject<T>(result.Responce);
                            // The callback, if given, sees the parsed result before the duration
                            // is measured.
                            if (action != null) action(result.Result);
                        }
                    }
                }
            }
            if (abortTimer != null) abortTimer.Dispose();
            result.Duration = (DateTime.UtcNow - DtBeg);
            // The format prints a leading dot, so 1.5 seconds appears as ".00:00:01.500"; whole
            // days are not shown.
            result.SourceRequest += $"{Environment.NewLine}{Environment.NewLine}Duration: {result.Duration.ToString(@"\.hh\:mm\:ss\.fff")}.";
            return result;
        }
        /// <summary>Выполняет GET-запрос по указанному URL, чтение строки в T.</summary>
        public static async Task<QueryResult<T>> Get<T>(string url)
        {
            // No timeout or abort is applied here; download and JSON errors throw to the caller.
            QueryResult<T> result = new QueryResult<T> { SourceRequest = url };
            var DtBeg = DateTime.UtcNow;

            using (var webClient = new System.Net.WebClient())
            {
                result.Responce = await webClient.DownloadStringTaskAsync(url);
                result.Result = JsonConvert.DeserializeObject<T>(result.Responce);
            }
            result.Duration = (DateTime.UtcNow - DtBeg);
            result.SourceRequest += $"{Environment.NewLine}{Environment.NewLine}Duration: {result.Duration.ToString(@"\.hh\:mm\:ss\.fff")}.";
            return result;
        }

        public static string SizeString(long sourceSize)
        {
            var suffixes = new[] { "b", "KB", "MB", "GB", "TB" };
            int counter = 0;
            double size = sourceSize;
            // Divides while strictly above 1024. So 1536 gives "1.5 KB", 1024 stays "1024 b", and
            // 1048576 becomes "1024.0 KB". Plain bytes print without decimals.
            while (size > 1024)
            {
                size = size / 1024;
                counter += 1;
            }

            return counter == 0 ? string.Format("{0:0} {1}", size, suffixes[counter]) : string.Format("{0:0.0} {1}", size, suffixes[counter]);
        }

        public static string ToHumanString(DateTime value)
        {
            // Formats the value as given, with no time zone conversion or offset.
            return value.ToString("yyyy-MM-dd HH:mm:ss.fff");
        }
        public static T FromStream<T>(System.IO.Stream stream)
        {
            // Disposing the reader also closes the caller's stream.
            using (System.IO.StreamReader sr = new System.IO.StreamReader(stream))
            {
                var data = sr.ReadToEnd();
                return JsonConvert.DeserializeObject<T>(data);
            }
        }
        public static System.IO.Stream ToStream<T>(T value)
        {
            // Dates use a fixed millisecond pattern with no offset. The returned MemoryStream
            // starts at position 0 and belongs to the caller.
            var jsonValue = JsonConvert.SerializeObject(value, Formatting.Indented, new JsonSerializerSettings { DateFormatString = "yyyy-MM-ddTHH:mm:ss.fff" });
            return new System.IO.MemoryStream(Encoding.UTF8.GetBytes(jsonValue));
        }
    }
}
