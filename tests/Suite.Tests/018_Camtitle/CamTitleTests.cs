using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Cam_title;
using Cam_title.Entities;
using Microsoft.Win32;
using Newtonsoft.Json;
using Xunit;
using Settings = Cam_title.Properties.Settings;

namespace Suite.Tests.CamTitle
{
    /// <summary>
    /// 018 against the search stand-in (stubs/SearchServer) on port 23180, with the "Titles" database pointed at a closed
    /// port (23189): there is no SQL Server here, so every SQL step ends in its error path.
    /// </summary>
    public class CamTitleTests : IDisposable
    {
        const int Port = 23180;
        const string NoSql = "Data Source=127.0.0.1,23189;Initial Catalog=Titles;User ID=sa;Password=x;Connect Timeout=2";
        static readonly BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        readonly SearchServer.Server server = new SearchServer.Server(Port) { Log = s => { } };
        static readonly DateTime T0 = new DateTime(2024, 5, 1, 10, 0, 0);

        public CamTitleTests()
        {
            Settings.Default["ElasticSearchPort"] = Port;
            Settings.Default["SearchIndex"] = false;
            server.Start();
        }

        public void Dispose() { server.Stop(); }

        static IndexingService.IndexTask Block(string id, string title, int number, DateTime begin, params string[] rows) => new IndexingService.IndexTask
        {
            Index = new ReceiptIndex
            {
                Id = id, TitleId = title, IdBlock = number, DateTimeBegin = begin, DateTimeEnd = begin.AddMinutes(1),
                Text = JsonConvert.SerializeObject(rows.Select(r => new TitleRow { Text = r }).ToArray())
            }
        };

        static void PumpUntil(Func<bool> done)
        {
            var sw = Stopwatch.StartNew();
            while (!done() && sw.Elapsed < TimeSpan.FromSeconds(30)) { Application.DoEvents(); Thread.Sleep(20); }
            Assert.True(done());
        }

        static ReceiptMasterAnswer Search(SearchService search, string title, string query, Critera critera, bool detail = false)
        {
            ReceiptMasterAnswer answer = null;
            search.SearchMaster(new SearchMasterRequest
            {
                TitleId = title, QueryString = query, Critera = critera, Top = 1000, Detail = detail,
                DateTimeFrom = T0.ToLocalTime().ToString("s"), DateTimeTo = T0.AddHours(1).ToLocalTime().ToString("s")
            }, a => answer = a);
            return answer;
        }

        [Fact]
        public void IndexedBlocksAreSearchedByTitleTimeAndWords()
        {
            var indexing = new IndexingService(NoSql);
            var update = typeof(IndexingService).GetMethod("updateIndexes", Any);
            update.Invoke(indexing, new object[] { new[] {
                Block("A", "7", 1, T0.AddMinutes(1), "Open drawer", "Total 1/2"),
                Block("B", "7", 2, T0.AddMinutes(2), "Close drawer"),
                Block("C", "8", 1, T0.AddMinutes(3), "Open drawer"),
                Block("D", "7", 3, T0.AddHours(2), "Open drawer") } });
            // rows are joined one per line, with '/' indexed as '_'
            Assert.Equal("Open drawer" + Environment.NewLine + "Total 1_2", (string)server.Documents("titles")["A"]["Text"]);

            Settings.Default["SearchIndex"] = true;
            var search = new SearchService(NoSql);
            Assert.Equal(new[] { 1 }, Search(search, "7", "open drawer", Critera.And).Records.Select(r => r.Number));
            Assert.Equal(new[] { 1, 2 }, Search(search, "7", "open close", Critera.Or).Records.Select(r => r.Number));
            Assert.Equal(new[] { "7", "7", "8" }, Search(search, "", "RAWE", Critera.Substring).Records.Select(r => r.TitleId));
            var first = Search(search, "7", "1_2", Critera.And).Records.Single();
            Assert.Equal(Utils.FromDateTime(T0.AddMinutes(1)), first.DateTime);
            // the block text comes from SQL: the search stops there
            Assert.StartsWith("SearchMasterIndex", Search(search, "7", "", Critera.And, detail: true).RequestError.ErrorMessage);

            update.Invoke(indexing, new object[] { new[] { new IndexingService.IndexTask { Index = new ReceiptIndex { Id = "A" }, IsDelete = true } } });
            Assert.Equal(new[] { "B", "C", "D" }, server.Documents("titles").Keys.OrderBy(k => k));
            Assert.Equal(3, ElasticsearchApi.GetIndexCount().count);
        }

        [Fact]
        public void AFailedIndexUpdateFailsTheBatchSoItIsFetchedAgain()
        {
            Settings.Default["ElasticSearchPort"] = Port + 7; // no search server there
            var update = typeof(IndexingService).GetMethod("updateIndexes", Any);
            var error = Assert.Throws<TargetInvocationException>(() =>
                update.Invoke(new IndexingService(NoSql), new object[] { new[] { Block("A", "7", 1, T0, "Open drawer") } }));
            Assert.Equal("updateElasticIndex", error.InnerException.Message);
        }

        [Fact]
        public void SqlSearchAndBlockTextReportTheSqlError()
        {
            var search = new SearchService(NoSql);
            var request = new SearchMasterRequest { TitleId = "7", Top = 1000, Detail = true, DateTimeFrom = "2024-05-01", DateTimeTo = "2024-05-02", QueryString = "a b" };
            ReceiptMasterAnswer master = null;
            search.SearchMaster(request, a => master = a);
            Assert.Equal(SearchService.MAX_TOP_WITH_DETAIL, request.Top);
            Assert.StartsWith("SearchMasterSql" + Environment.NewLine, master.RequestError.ErrorMessage);
            ReceiptDetailAnswer detail = null;
            search.SearchDetail(new SearchDetailRequest { TitleId = "7", Number = 1 }, a => detail = a);
            Assert.Equal("7", detail.TitleId);
            Assert.StartsWith("SearchDetail" + Environment.NewLine, detail.RequestError.ErrorMessage);
        }

        [Fact]
        public void ProcessTitleBuffersRowsIntoNumberedBlocks()
        {
            var storage = new StorageService(NoSql);
            var queued = new List<int>();
            storage.OnQueueSizeLog += (s, e) => queued.Add(e.Count);
            storage.ProcessTitle(false, "7", new TitleRow { Text = "a", DateTime = 1000 });
            storage.ProcessTitle(false, "7", new TitleRow());
            storage.ProcessTitle(true, "7", new TitleRow { Text = "b", DateTime = 2000 });
            storage.ProcessTitle(true, "7", new TitleRow());
            storage.ProcessTitle(true, "7", new TitleRow { Text = "c", DateTime = 3000 });
            var receipts = (List<Receipt>)typeof(StorageService).GetField("_taskList", Any).GetValue(storage);
            Assert.Equal(new[] { 1, 2 }, receipts.Select(r => r.Number));
            Assert.Equal(new[] { "a", "b" }, JsonConvert.DeserializeObject<TitleRow[]>(receipts[0].JsonText).Select(r => r.Text));
            Assert.Equal("7", receipts[1].TitleId);
            // sequential ids (rpcrt4 stand-in): distinct, not empty
            Assert.NotEqual(Guid.Empty, receipts[0].Id);
            Assert.NotEqual(receipts[0].Id, receipts[1].Id);
            Assert.Equal(new[] { 1, 2 }, queued);
            storage.Stop();
        }

        [Fact]
        public void MainFormStartsTheServicesAndSearchesTheIndex()
        {
            Environment.SetEnvironmentVariable("IIDK_DB_TITLES", NoSql);
            try
            {
                var form = new MainForm();
                form.Show();
                var log = (TextBox)typeof(MainForm).GetField("logBox", Any).GetValue(form);
                PumpUntil(() => log.Text.Contains("Error getChanges"));
                Assert.Contains("MainForm - Error - StorageService - Init:", log.Text);
                Assert.Contains("Index version 6.8.0 is not the stored one: reindex", log.Text);
                Assert.Contains("Creating index 'titles' complete!", log.Text);

                ElasticsearchApi.UpdateElasticIndexes(new[] { Block("A", "7", 5, DateTime.Now.ToUniversalTime().AddMinutes(-5), "x") });
                Settings.Default["SearchIndex"] = true;
                ((TextBox)typeof(MainForm).GetField("titleBox", Any).GetValue(form)).Text = "7";
                typeof(MainForm).GetMethod("search_Click", Any).Invoke(form, new object[] { form, EventArgs.Empty });
                var grid = (DataGridView)typeof(MainForm).GetField("grid", Any).GetValue(form);
                Assert.Equal(new[] { "DATETIME", "TEXT", "TRANSACTION" }, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                Assert.Equal(5, grid.Rows.Cast<DataGridViewRow>().Single().Cells[2].Value);
                form.Close();
            }
            finally { Environment.SetEnvironmentVariable("IIDK_DB_TITLES", null); }
        }
    }

    /// <summary>
    /// 003 runs as a child process (its logger needs the program as entry assembly). With no SQL Server the move ends
    /// in an error and the finish flag in the registry is "0".
    /// </summary>
    public class CamTitleUpdaterTests : IDisposable
    {
        const string Key = @"SOFTWARE\NorviVio\PSIM\DB";

        public CamTitleUpdaterTests() { Dispose(); }

        public void Dispose()
        {
            using (var key = Registry.LocalMachine.OpenSubKey(Key, true))
                key?.DeleteValue("titles_updated", false);
        }

        static string Flag()
        {
            using (var key = Registry.LocalMachine.OpenSubKey(Key))
                return key?.GetValue("titles_updated") as string;
        }

        static Process Start(string args)
        {
            var exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Cam_title_updater.exe");
            var start = new ProcessStartInfo("mono", "\"" + exe + "\" " + args) { UseShellExecute = false };
            start.EnvironmentVariables["IIDK_DB_TITLES"] = "Data Source=127.0.0.1,23189;Initial Catalog=Titles;User ID=sa;Password=x;Connect Timeout=2";
            return Process.Start(start);
        }

        [Fact]
        public void QuietRunEndsAndSetsTheFlag()
        {
            using (var p = Start("/quiet"))
            {
                Assert.True(p.WaitForExit(30000));
                Assert.Equal(0, p.ExitCode);
            }
            Assert.Equal("0", Flag());
        }

        [Fact]
        public void WindowRunCompletesAndStaysOpen()
        {
            using (var p = Start(""))
            {
                var sw = Stopwatch.StartNew();
                while (Flag() == null && sw.Elapsed < TimeSpan.FromSeconds(30)) Thread.Sleep(100);
                Assert.Equal("0", Flag());
                Thread.Sleep(500);
                Assert.False(p.HasExited);
                p.Kill();
            }
        }
    }
}
