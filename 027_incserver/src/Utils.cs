/*
 * Shared helpers: a stable GUID derived from a string, JSON POST and GET calls that record the
 * request text and timing, size and date formatting, and JSON conversion to and from streams.
 */
using System;
using System.Text;
using System.IO;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace inc_server
{
  public static class Utils
  {
    public static Guid GuidFromString( string input )
    {
      using(var md5 = System.Security.Cryptography.MD5.Create())
      {
        // MD5 yields exactly the 16 bytes a Guid needs; the string's bytes come from
        // Encoding.Default, the process's default encoding.
        return new Guid( md5.ComputeHash( Encoding.Default.GetBytes( input ) ) );
      }
    }

    /// <summary>
    /// SourceRequest accumulates the URL, the request body and a duration line, while Responce
    /// holds the raw reply text.
    /// </summary>
    public class QueryResult<T>
    {
      public T Result { get; set; }
      public string SourceRequest { get; set; }
      public string Responce { get; set; }
      public TimeSpan Duration { get; set; }
    }

    public static async Task<QueryResult<T>> Post<T>(string url, object task, int timeout = 0, Action<T> action = null)
    {
      var result = new QueryResult<T>();
      var start = DateTime.UtcNow;

      HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
      request.Method = "POST";
      request.ContentType = "application/json";
      CancellationTokenSource abortTimer = null;
      // A timeout in milliseconds also arms a cancellation source that aborts the request when the
      // same interval elapses, covering the asynchronous calls below.
      if(timeout > 0)
      {
        request.Timeout = timeout;
        abortTimer = new CancellationTokenSource(timeout);
        abortTimer.Token.Register(request.Abort);
      }
      result.SourceRequest = request.RequestUri.ToString();

      string data = JsonConvert.SerializeObject(task, Formatting.Indented);
      request.ContentLength = data.Length;
      if(!string.IsNullOrEmpty(data))
        result.SourceRequest += Environment.NewLine + data;
      byte[] byteArray = Encoding.UTF8.GetBytes(data);
      // The length is the UTF-8 byte count, so a body containing "é" counts that character as 2
      // bytes.
      request.ContentLength = byteArray.Length;
      using(var webStreamSend = await request.GetRequestStreamAsync())
      {
        await webStreamSend.WriteAsync(byteArray, 0, byteArray.Length);
      }

      // старт скачивания Response
      using(var webResponse = await request.GetResponseAsync())
      {
        using(var webStreamSend = webResponse.GetResponseStream())
        {
          if(webStreamSend != null)
          {
            using(var responseReader = new StreamReader(webStreamSend))
            {
              result.Responce = await responseReader.ReadToEndAsync();
              result.Result = JsonConvert.DeserializeObject<T>(result.Responce);
              // The callback receives the deserialized result only when a response stream was
              // returned.
              action?.Invoke(result.Result);
            }
          }
        }
      }

      abortTimer?.Dispose();
      result.Duration = DateTime.UtcNow - start;
      // The escaped format renders a duration of 1.25 seconds as ".00:00:01.250".
      result.SourceRequest += $"{Environment.NewLine}{Environment.NewLine}Duration: {result.Duration.ToString("\\.hh\\:mm\\:ss\\.fff")}.";
      return result;
    }

    public static async Task<QueryResult<T>> Get<T>(string url)
    {
      var result = new QueryResult<T> { SourceRequest = url };
      var start = DateTime.UtcNow;

      using(var webClient = new WebClient())
      {
        result.Responce = await webClient.DownloadStringTaskAsync(url);
        result.Result = JsonConvert.DeserializeObject<T>(result.Responce);
      }

      result.Duration = DateTime.UtcNow - start;
      result.SourceRequest += $"{Environment.NewLine}{Environment.NewLine}Duration: {result.Duration.ToString("\\.hh\\:mm\\:ss\\.fff")}.";
      return result;
    }

    public static string SizeString(long sourceSize)
    {
      string[] sizes = new string[] { "b", "KB", "MB", "GB", "TB" };
      int order = 0;
      double len = sourceSize;
      // The value is divided by 1024 while it stays above 1024, so 1536 gives "1.5 KB", while
      // exactly 1024 stays "1024 b".
      while (len > 1024)
      {
        len = len / 1024;
        order++;
      }

      if (order == 0)
        return String.Format("{0:0} {1}", len, sizes[order]);
      else
        return String.Format("{0:0.0} {1}", len, sizes[order]);
    }

    public static string ToHumanString(DateTime value)
    {
      return value.ToString("yyyy-MM-dd HH:mm:ss.fff");
    }

    public static T FromStream<T>(Stream stream)
    {
      using (var reader = new StreamReader(stream))
      {
        return JsonConvert.DeserializeObject<T>(reader.ReadToEnd());
      }
    }

    public static Stream ToStream<T>(this T value)
    {
      // Indented JSON with millisecond dates, UTF-8 encoded into a MemoryStream positioned at the
      // start; FromStream reads such text back.
      var json = JsonConvert.SerializeObject(value, Formatting.Indented, new JsonSerializerSettings { DateFormatString = "yyyy-MM-ddTHH:mm:ss.fff" });
      return new MemoryStream(Encoding.UTF8.GetBytes(json));
    }
  }
}
