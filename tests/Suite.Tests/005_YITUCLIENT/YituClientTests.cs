using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Api;
using Newtonsoft.Json.Linq;
using ResponseQuickType;
using Xunit;
using YITU_CLIENT;

namespace Suite.Tests.YituClient
{
    public class YituClientTests
    {
        const int Port = 23050, Port2 = 23051, Port3 = 23052, Port4 = 23053;

        static void Until(Func<bool> done, int ms = 15000)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            while (!done() && DateTime.Now < end) Thread.Sleep(20);
            Assert.True(done());
        }

        static string[] Lines(List<string> output) { lock (output) return output.ToArray(); }

        // The server stand-in with two recent passes and one an hour old; its request lines go to output.
        static Process Server(int port, List<string> output)
        {
            long now = DateTimeOffset.Now.ToUnixTimeMilliseconds();
            string file = Path.Combine(Path.GetTempPath(), "yitu-passes-" + port + ".json");
            File.WriteAllText(file, new JArray(
                new JObject { ["id"] = "p1", ["timestamp"] = now - 60000, ["device_id"] = "12", ["pass_result"] = "PASS", ["person"] = new JObject { ["card_numbers"] = new JArray("1001", 1002) } },
                new JObject { ["id"] = "p2", ["timestamp"] = now - 30000, ["device_id"] = 12, ["pass_result"] = "FAIL" },
                new JObject { ["id"] = "old", ["timestamp"] = now - 3600000 }).ToString());
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "YituServer.exe");
            var server = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\" {port} --user admin:secret --passes \"{file}\"") { UseShellExecute = false, RedirectStandardOutput = true });
            server.OutputDataReceived += (s, e) => { if (e.Data != null) lock (output) output.Add(e.Data); };
            server.BeginOutputReadLine();
            Until(() => Lines(output).Any(l => l.StartsWith("# listening")));
            return server;
        }

        static Client NewClient(int port, string password, List<PassInfo> passes)
        {
            var client = new Client("test-" + Guid.NewGuid().ToString("N"), "Gate", "127.0.0.1:" + port, false)
            {
                Login = "admin", Password = password, DelayInMilliseconds = 200, LastRequestTimestamp = DateTime.Now.AddMinutes(-5)
            };
            client.MessageReceived += (s, e) => { lock (passes) passes.Add(e.Message); };
            return client;
        }

        [Fact]
        public void LogsInPollsThePassesAndShowsTheReplies()
        {
            var output = new List<string>();
            var server = Server(Port, output);
            var passes = new List<PassInfo>();
            var client = NewClient(Port, "secret", passes);
            try
            {
                client.Start();
                Until(() => { lock (passes) return passes.Count == 2; });
                Assert.Equal(new[] { "p1", "p2" }, passes.Select(p => p.Id));
                Assert.Equal(new[] { "PASS", "NOT_PASS" }, passes.Select(p => p.PassEvent));
                Assert.Equal(new long[] { 1001, 1002 }, passes[0].Person.CardNumbers);
                Assert.Equal(12, passes[1].DeviceId);
                Assert.Equal("POST /login {\"username\":\"admin\",\"password\":\"secret\"} -> 200", Lines(output)[1]);
                // Each interval starts where the last one ended.
                Until(() => Lines(output).Count(l => l.StartsWith("POST /passes")) >= 3);
                var polls = Lines(output).Where(l => l.StartsWith("POST /passes")).Select(l => JObject.Parse(l.Substring(13, l.IndexOf(" -> ") - 13))).ToList();
                Assert.Equal((long)polls[0]["end_timestamp"], (long)polls[1]["start_timestamp"]);

                // Only the reply that had passes is kept; the next client of this id resumes from the stored time.
                Assert.Single(client.ResponsesHistory);
                var resumed = new Client(client.Id, "Gate", client.ServerAddress, true);
                Assert.True(Math.Abs((resumed.LastRequestTimestamp - client.LastRequestTimestamp).TotalSeconds) < 1.5);

                using (var viewer = new ResponsesViewer(client))
                {
                    var list = (ListView)viewer.Controls["ResponsesListView"];
                    var tree = (TreeView)viewer.Controls["JsonTreeView"];
                    viewer.Show();
                    Assert.Equal(Localization.ResponsesViewerWindowTitle, viewer.Text);
                    Assert.Single(list.Items);
                    list.Items[0].Selected = true;
                    TreeNode root = tree.Nodes[0];
                    Assert.Equal(Localization.ResponsesViewerRootResponseText, root.Text);
                    TreeNode result = root.Nodes.Cast<TreeNode>().Single(n => n.Text == "result");
                    Assert.Equal(new[] { "result[0]", "result[1]" }, result.Nodes.Cast<TreeNode>().Select(n => n.Text));
                    Assert.Equal("N/A", result.Nodes[1].Nodes.Cast<TreeNode>().Single(n => n.Text == "face_image_id").Nodes[0].Text);
                }
            }
            finally
            {
                client.Stop();
                server.Kill();
            }
        }

        [Fact]
        public void AWrongPasswordIsTriedAgainAndNeverPolls()
        {
            var output = new List<string>();
            var server = Server(Port2, output);
            var client = NewClient(Port2, "wrong", new List<PassInfo>());
            try
            {
                client.Start();
                Until(() => Lines(output).Count(l => l.StartsWith("POST /login")) >= 3);
                Assert.DoesNotContain(Lines(output), l => l.StartsWith("POST /passes"));
            }
            finally
            {
                client.Stop();
                server.Kill();
            }
        }

        [Fact]
        public void ALostSessionLogsInAgain()
        {
            var output = new List<string>();
            var server = Server(Port3, output);
            var client = NewClient(Port3, "secret", new List<PassInfo>());
            try
            {
                client.Start();
                Until(() => Lines(output).Any(l => l.StartsWith("POST /passes")));
                server.Kill();
                server.WaitForExit();
                output.Clear();
                server = Server(Port3, output);
                Until(() => Lines(output).Any(l => l.StartsWith("POST /passes") && l.EndsWith("-> 200")));
                var requests = Lines(output).Skip(1).Select(l => l.Substring(0, l.IndexOf(' ', 5)) + l.Substring(l.IndexOf(" -> "))).ToArray();
                Assert.Equal(new[] { "POST /passes -> 401", "POST /login -> 200", "POST /passes -> 200" }, requests.Take(3));
            }
            finally
            {
                client.Stop();
                server.Kill();
            }
        }

        [Fact]
        public void AfterReconnectsEachTickPollsOnce()
        {
            var output = new List<string>();
            var server = Server(Port4, output);
            var client = NewClient(Port4, "secret", new List<PassInfo>());
            try
            {
                client.Start();
                client.Reconnect();
                client.Reconnect();
                Until(() => Lines(output).Count(l => l.StartsWith("POST /passes")) >= 9);
                // A poll covers the time since the one before it: about the 200 ms delay, not a few ms.
                var spans = Lines(output).Where(l => l.StartsWith("POST /passes")).Skip(1).Take(8)
                    .Select(l => JObject.Parse(l.Substring(13, l.IndexOf(" -> ") - 13)))
                    .Select(j => (long)j["end_timestamp"] - (long)j["start_timestamp"]).ToList();
                Assert.True(spans.Count(t => t < 50) <= 2, string.Join(",", spans));
            }
            finally
            {
                client.Stop();
                server.Kill();
            }
        }

        [Fact]
        public void TheViewerNamesANestedObjectByItsProperty()
        {
            var client = new Client("test-" + Guid.NewGuid().ToString("N"), "Gate", "", false);
            client.ProcessServerResponse(new Response { Rtn = 0, Result = new[] { new PassInfo { Id = "p1", Person = new Person { PersonId = "7" } } } }, DateTime.Now);
            using (var viewer = new ResponsesViewer(client))
            {
                var list = (ListView)viewer.Controls["ResponsesListView"];
                var tree = (TreeView)viewer.Controls["JsonTreeView"];
                viewer.Show();
                list.Items[0].Selected = true;
                TreeNode pass = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "result").Nodes[0];
                Assert.Contains(pass.Nodes.Cast<TreeNode>(), n => n.Text == "person" && n.Nodes.Cast<TreeNode>().Any(c => c.Text == "person_id"));
            }
        }

        [Fact]
        public void HistoryKeepsErrorsAndPassesButNotEmptySuccessesUpToFifty()
        {
            var client = new Client("test-" + Guid.NewGuid().ToString("N"), "Gate", "", false);
            client.ProcessServerResponse(new Response { Rtn = 0, Result = new PassInfo[0] }, DateTime.Now);
            Assert.Empty(client.ResponsesHistory);
            client.ProcessServerResponse(new Response { Rtn = 5, Message = "busy", Result = new PassInfo[0] }, DateTime.Now);
            for (int i = 0; i < Client.MaxResponsesHistory; i++)
                client.ProcessServerResponse(new Response { Rtn = 0, Result = new[] { new PassInfo { Id = "p" + i } } }, DateTime.Now);
            Assert.Equal(Client.MaxResponsesHistory, client.ResponsesHistory.Count);
            Assert.Equal("p0", client.ResponsesHistory[0].Response.Result[0].Id);
        }
    }
}
