extern alias IncManager;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using DRAREREX.Misc;
using inc_server.Entites;
using IncManager::Inc_Manager.Entites;
using IncManager::Inc_Manager.Services;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Suite.Tests.IncManager
{
    /// <summary>
    /// The console's REST client against a listener that answers as 027's RestService does.
    /// </summary>
    public class IncServerServiceTests
    {
        const int Port = 23340;

        static readonly IncServer Server = new IncServer
        {
            id = "srv1", ipAddress = "127.0.0.1", Port = Port,
            incServerProcessors = new[] { new IncServerProcessor { id = "p1", @checked = true }, new IncServerProcessor { id = "p2" } }
        };

        sealed class RestListener : IDisposable
        {
            readonly HttpListener _listener = new HttpListener();
            public readonly List<string> Requests = new List<string>();

            public RestListener(Func<string, string, (int, byte[])> answer)
            {
                _listener.Prefixes.Add($"http://127.0.0.1:{Port}/inc_manager/");
                _listener.Start();
                Task.Run(() =>
                {
                    while (_listener.IsListening)
                    {
                        HttpListenerContext ctx;
                        try { ctx = _listener.GetContext(); } catch { return; }
                        string body = new StreamReader(ctx.Request.InputStream).ReadToEnd();
                        string path = ctx.Request.Url.PathAndQuery;
                        lock (Requests) Requests.Add(path + " " + body);
                        var (status, bytes) = answer(path, body);
                        ctx.Response.StatusCode = status;
                        ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                        ctx.Response.Close();
                    }
                });
            }

            public void Dispose() { _listener.Close(); }
        }

        static (int, byte[]) Json(string json) { return (200, Encoding.UTF8.GetBytes(json)); }

        static string B64(string text) { return Convert.ToBase64String(Encoding.UTF8.GetBytes(text)); }

        [Fact]
        public async Task CompressedReadGivesIdsOfTheCheckedProcessorsTaggedWithTheServer()
        {
            var pk = Guid.NewGuid();
            var time = new DateTime(2021, 3, 5, 10, 20, 30, DateTimeKind.Utc);
            using (var rest = new RestListener((path, body) =>
            {
                var ms = new MemoryStream();
                ProtoBuf.Serializer.Serialize(ms, new[] { new Row { Pk = pk, Timestamp = time, IncServerId = "not sent" } });
                var zipped = new MemoryStream();
                using (var gz = new GZipStream(zipped, CompressionLevel.Optimal)) gz.Write(ms.ToArray(), 0, (int)ms.Length);
                return Json(new JObject { ["base64"] = Convert.ToBase64String(zipped.ToArray()) }.ToString());
            }))
            {
                var data = await IncServerService.Instance.Read(new IncServerService.ReadFilter
                {
                    server = Server, onlyIds = true, compress = true, pageSize = 25,
                    statuses = new HashSet<Status> { Status.IN_WORK }, assigned = Assigned.Me | Assigned.None
                });

                var row = Assert.Single(data.rows);
                Assert.Equal(pk, row.Pk);
                Assert.Equal(time, row.Timestamp.ToUniversalTime());
                Assert.Null(row.IncServerId);
                Assert.Same(Server, row.IncServer);
                Assert.Equal(1, data.total);

                var request = rest.Requests.Single();
                Assert.StartsWith("/inc_manager/Read ", request);
                var sent = JObject.Parse(request.Substring(request.IndexOf(' ') + 1));
                Assert.Equal("srv1", (string)sent["incServerId"]);
                Assert.Equal(new[] { "p1" }, sent["inc_server_processors"].ToObject<string[]>());
                Assert.Equal(new[] { 1 }, sent["statuses"].ToObject<int[]>());
                Assert.Equal(5, (int)sent["assigned"]);
                Assert.True((bool)sent["compress"]);
            }
        }

        [Fact]
        public async Task DetailReadIsDecodedIntoTheEventsParts()
        {
            var pk = Guid.NewGuid();
            var logics = new Msg("");
            logics.SetParamInt("CTRLS.control_id.count", 1);
            logics.SetParam("CTRLS.control_id.0", "c1");
            logics.SetParam("CTRLS.control_type.0", "button");
            logics.SetParamInt("CTRLS.editable.0", 1);
            logics.SetParam("CTRLS.control_descr.0", "BTN|c1|ADD|caption&lt;Go&gt;");
            var row = new JObject
            {
                ["Pk"] = pk, ["IncServerId"] = "srv1", ["Status"] = 1, ["Timestamp"] = "2021-03-05T10:20:30.000",
                ["SourceMsgBase64"] = B64("CAM|5|MD_START|guid_pk<" + pk + ">,date<05-03-21>"),
                ["CtrlLogicBase64"] = B64(logics.ToString()),
                ["WorksBase64"] = new JArray(B64("BTN|c1|DONE|control_type<comment>,edit_text<seen>"))
            };
            using (var rest = new RestListener((path, body) => Json(new JObject { ["rows"] = new JArray(row), ["total"] = 7 }.ToString())))
            {
                var data = await IncServerService.Instance.Read(new IncServerService.ReadFilter { server = Server, pk = new[] { pk }, pageSize = 1 });
                Assert.Equal(7, data.total);

                var proxy = new EventDataProxy(Assert.Single(data.rows));
                Assert.Equal(Status.IN_WORK, proxy.Row.Status);
                Assert.Same(Server, proxy.Row.IncServer);
                Assert.Equal("CAM", proxy.Msg.SourceType);
                Assert.Equal(pk.ToString(), proxy.Msg.GetParam("guid_pk"));
                var logic = Assert.Single(proxy.ElementLogics).Value;
                Assert.Equal("button", logic.control_type);
                Assert.True(logic.IsEditable());
                Assert.Equal("Go", logic.control_descr.GetParam("caption"));
                Assert.Equal("seen", Assert.Single(proxy.Works).GetParam("edit_text"));
            }
        }

        [Fact]
        public async Task ChangesGoToTheirOperationAndAServerErrorThrows()
        {
            var image = new byte[] { 0xFF, 0xD8, 1, 2 };
            var pk = Guid.NewGuid();
            using (var rest = new RestListener((path, body) =>
                path.StartsWith("/inc_manager/Download") ? (200, image)
                : path == "/inc_manager/Escalate" ? (500, new byte[0])
                : Json("{\"status\":\"OK\"}")))
            {
                var assigned = await IncServerService.Instance.Assign(Server, new AssigneeParams { incServerId = "srv1", pk = pk, assignee = pk });
                Assert.Equal("OK", assigned.Result.status);
                Assert.Contains("\"assignee\": \"" + pk + "\"", assigned.SourceRequest);

                var updated = await IncServerService.Instance.Update(Server, new { controlActionId = "c1", row = new Row { Pk = pk } });
                Assert.Equal("OK", updated.Result.status);

                Assert.Equal(image, await IncServerService.Instance.LoadImage(Server, pk));
                await Assert.ThrowsAsync<WebException>(() => IncServerService.Instance.Escalate(Server, new EscalateParams { pk = new[] { pk } }));

                lock (rest.Requests)
                {
                    Assert.Equal(new[] { "/inc_manager/Assign", "/inc_manager/Update", "/inc_manager/Download?incServerId=srv1&id=" + pk, "/inc_manager/Escalate" },
                        rest.Requests.Select(o => o.Substring(0, o.IndexOf(' '))).ToArray());
                }
            }
        }
    }
}
