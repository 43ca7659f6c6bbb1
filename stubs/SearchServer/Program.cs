// Stand-in for the Elasticsearch server (6.x REST API) that 018_Camtitle indexes camera titles into and searches (not
// available here). It keeps the documents in memory and answers only the requests that 018's ElasticsearchApi sends:
//   GET  /                               {"name","cluster_name","version":{"number"},"tagline"}
//   GET  /_cat/indices?format=json       [{"index","store.size"}]
//   PUT  /INDEX, DELETE /INDEX           create / drop an index ({"acknowledged":true}; 400 if it exists, 404 if missing)
//   PUT  /INDEX/_settings                accepted ({"acknowledged":true})
//   GET  /INDEX/_count                   {"count":n}
//   POST /INDEX/TYPE/_bulk, /INDEX/_bulk  lines "index" {_id} + source, or "delete" {_id}; creates the index if missing;
//                                        {"took","errors":false,"items":[...]}
//   POST /INDEX/_search                  bool.must of: term {field: value} (exact), range {field: {gte, lte}} (dates,
//                                        without zone taken as UTC), wildcard {field: {value}} ('*' '?' over the lower-
//                                        cased words), query_string {query, default_operator and|or, fields}; sort on
//                                        one field asc|desc, from/size, _source.includes. Words: runs of letters, digits
//                                        and '_', lower-cased (like the standard analyzer).
// Usage: mono SearchServer.exe PORT   (each request is printed on stdout as "METHOD PATH -> status").
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SearchServer
{
    public class Server
    {
        readonly HttpListener _listener = new HttpListener();
        readonly Dictionary<string, Dictionary<string, JObject>> _indexes = new Dictionary<string, Dictionary<string, JObject>>();

        public Server(int port)
        {
            _listener.Prefixes.Add("http://localhost:" + port + "/");
            _listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public Action<string> Log = Console.WriteLine;

        /// <summary>Documents of an index (id → source), or null when the index does not exist.</summary>
        public IDictionary<string, JObject> Documents(string index)
        {
            lock (_indexes) return _indexes.TryGetValue(index, out var docs) ? new Dictionary<string, JObject>(docs) : null;
        }

        public void Start()
        {
            _listener.Start();
            _listener.BeginGetContext(OnContext, null);
        }

        public void Stop() { _listener.Close(); }

        void OnContext(IAsyncResult ar)
        {
            HttpListenerContext context;
            try { context = _listener.EndGetContext(ar); }
            catch { return; }
            _listener.BeginGetContext(OnContext, null);
            var req = context.Request;
            string body;
            using (var reader = new StreamReader(req.InputStream, Encoding.UTF8)) body = reader.ReadToEnd();
            int status = 200;
            object answer;
            try
            {
                lock (_indexes) answer = Handle(req.HttpMethod, req.Url.AbsolutePath.Trim('/').Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries), body, ref status);
            }
            catch (Exception ex)
            {
                status = 400;
                answer = new { error = new { type = "parse_exception", reason = ex.Message }, status };
            }
            Log(req.HttpMethod + " " + req.Url.PathAndQuery + " -> " + status);
            var bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(answer));
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/json; charset=UTF-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        object Handle(string method, string[] path, string body, ref int status)
        {
            if (path.Length == 0)
                return new { name = "search-stand-in", cluster_name = "stand-in", version = new { number = "6.8.0", lucene_version = "7.7.0" }, tagline = "You Know, for Search" };
            if (path[0] == "_cat" && path.Length > 1 && path[1] == "indices")
                return _indexes.Select(i => new Dictionary<string, string> { { "index", i.Key }, { "docs.count", i.Value.Count.ToString() },
                    { "store.size", i.Value.Values.Sum(d => d.ToString(Formatting.None).Length) + "b" } }).ToArray();
            string index = path[0];
            _indexes.TryGetValue(index, out var docs);
            string op = path.Last();
            if (path.Length == 1 && method == "PUT")
            {
                if (docs != null) { status = 400; return new { error = new { type = "resource_already_exists_exception", index }, status }; }
                _indexes[index] = new Dictionary<string, JObject>();
                return new { acknowledged = true, index };
            }
            if (path.Length == 1 && method == "DELETE")
            {
                if (!_indexes.Remove(index)) { status = 404; return new { error = new { type = "index_not_found_exception", index }, status }; }
                return new { acknowledged = true };
            }
            if (op == "_bulk")
            {
                if (docs == null) _indexes[index] = docs = new Dictionary<string, JObject>();
                return Bulk(index, docs, body);
            }
            if (docs == null) { status = 404; return new { error = new { type = "index_not_found_exception", index }, status }; }
            if (op == "_settings") return new { acknowledged = true };
            if (op == "_count") return new { count = docs.Count };
            if (op == "_search") return Search(docs, Parse(body));
            status = 400;
            return new { error = new { type = "illegal_argument_exception", reason = method + " /" + string.Join("/", path) }, status };
        }

        static JObject Parse(string json)
        {
            using (var reader = new JsonTextReader(new StringReader(json)) { DateParseHandling = DateParseHandling.None })
                return JObject.Load(reader);
        }

        object Bulk(string index, Dictionary<string, JObject> docs, string body)
        {
            var items = new List<object>();
            var lines = body.Split('\n').Select(l => l.Trim()).Where(l => l.Length > 0).ToList();
            for (int i = 0; i < lines.Count; i++)
            {
                var action = (JProperty)Parse(lines[i]).First;
                string id = (string)action.Value["_id"];
                if (action.Name == "delete")
                {
                    bool found = docs.Remove(id);
                    items.Add(new { delete = new { _index = index, _id = id, result = found ? "deleted" : "not_found", status = found ? 200 : 404 } });
                }
                else
                {
                    bool exists = docs.ContainsKey(id);
                    docs[id] = Parse(lines[++i]);
                    items.Add(new JObject(new JProperty(action.Name, JObject.FromObject(new { _index = index, _id = id, result = exists ? "updated" : "created", status = exists ? 200 : 201 }))));
                }
            }
            return new { took = 1, errors = false, items };
        }

        static IEnumerable<string> Words(string text) => Regex.Matches(text ?? "", @"[\p{L}\p{N}_]+").Cast<Match>().Select(m => m.Value.ToLowerInvariant());

        static bool Like(string word, string pattern) => Regex.IsMatch(word, "^" + Regex.Escape(pattern).Replace(@"\*", ".*").Replace(@"\?", ".") + "$");

        static DateTime Date(JToken value) => DateTime.Parse((string)value, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal);

        static bool Matches(JObject doc, JObject clause)
        {
            var kind = (JProperty)clause.First;
            var condition = (JObject)kind.Value;
            switch (kind.Name)
            {
                case "term":
                    {
                        var field = (JProperty)condition.First;
                        var value = field.Value is JObject o ? o["value"] : field.Value;
                        return doc[field.Name] != null && (string)doc[field.Name] == (string)value;
                    }
                case "range":
                    {
                        var field = (JProperty)condition.First;
                        if (doc[field.Name] == null) return false;
                        var at = Date(doc[field.Name]);
                        var bounds = (JObject)field.Value;
                        return (bounds["gte"] == null || at >= Date(bounds["gte"])) && (bounds["lte"] == null || at <= Date(bounds["lte"]))
                            && (bounds["gt"] == null || at > Date(bounds["gt"])) && (bounds["lt"] == null || at < Date(bounds["lt"]));
                    }
                case "wildcard":
                    {
                        var field = (JProperty)condition.First;
                        var pattern = field.Value is JObject o ? (string)o["value"] : (string)field.Value;
                        return Words((string)doc[field.Name]).Any(w => Like(w, pattern));
                    }
                case "query_string":
                    {
                        var fields = condition["fields"]?.Select(f => (string)f).ToArray() ?? doc.Properties().Select(p => p.Name).ToArray();
                        var words = new HashSet<string>(fields.SelectMany(f => Words((string)doc[f])));
                        var terms = Regex.Matches((string)condition["query"] ?? "", @"[\p{L}\p{N}_*?]+").Cast<Match>().Select(m => m.Value.ToLowerInvariant()).ToArray();
                        Func<string, bool> has = t => t.IndexOfAny(new[] { '*', '?' }) >= 0 ? words.Any(w => Like(w, t)) : words.Contains(t);
                        return string.Equals((string)condition["default_operator"], "and", StringComparison.OrdinalIgnoreCase) ? terms.All(has) : terms.Any(has);
                    }
                default:
                    throw new NotSupportedException("query " + kind.Name);
            }
        }

        object Search(Dictionary<string, JObject> docs, JObject request)
        {
            var must = request.SelectToken("query.bool.must") as JArray ?? new JArray();
            var hits = docs.Where(d => must.Cast<JObject>().All(c => Matches(d.Value, c)));
            if (request["sort"] is JObject sort && sort.First is JProperty by)
            {
                bool desc = (string)by.Value.SelectToken("order") == "desc";
                Func<KeyValuePair<string, JObject>, string> key = d => (string)d.Value[by.Name];
                hits = desc ? hits.OrderByDescending(key, StringComparer.Ordinal) : hits.OrderBy(key, StringComparer.Ordinal);
            }
            var list = hits.ToList();
            var includes = request.SelectToken("_source.includes")?.Select(t => (string)t).ToArray();
            var page = list.Skip((int?)request["from"] ?? 0).Take((int?)request["size"] ?? 10).Select(d => new
            {
                _index = "", _type = "external", _id = d.Key,
                _source = includes == null ? d.Value : new JObject(d.Value.Properties().Where(p => includes.Contains(p.Name)))
            });
            return new { took = 1, timed_out = false, hits = new { total = list.Count, hits = page.ToArray() } };
        }
    }

    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 1 || !int.TryParse(args[0], out int port))
            {
                Console.Error.WriteLine("usage: SearchServer.exe PORT");
                return 1;
            }
            var server = new Server(port);
            server.Start();
            Console.WriteLine("search stand-in listening on localhost:" + port);
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
            return 0;
        }
    }
}
