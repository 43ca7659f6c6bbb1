extern alias Replication;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Replication::replication;
using Replication::replication.interfaces;
using Xunit;
using JobList = Replication::Log.JobList;
using Key = Replication::DaltaDex.Key;
using RijndaelSimple = Replication::DaltaDex.RijndaelSimple;

namespace Suite.Tests.Replication
{
    class Gui : IGui
    {
        public readonly StringBuilder Text = new StringBuilder();
        public string Password;
        public string TextInformation { get { return Text.ToString(); } set { Text.AppendLine(value); } }
        public int ProgressMax { get; set; }
        public int ProgressValue { get; set; }
        public void GetPassword(string userName, out string passwdOut) { passwdOut = Password; }
        public void StartTic() { }
    }

    class LogLines : ILogger
    {
        public readonly List<string> Lines = new List<string>();
        public void Log(string str) { Lines.Add(str); }
        public void JobLog(Replication::Log.Job jb) { }
        public string GetSucsessLogPath() { return ""; }
    }

    /// <summary>The database side (OLE DB is not in Mono): keeps the rows it is asked to back up or restore.</summary>
    class Tables : IIntellectProtocolFinder
    {
        public readonly List<string> Restored = new List<string>();
        public int Rows = 1;
        public bool Open(string data) { return false; }
        public bool Close() { return true; }
        public bool BackupTable(Stream xml, Stream xsd, string table, DateTime from, DateTime to, string field)
        {
            var ds = new System.Data.DataSet("DrarerexXmlBackup");
            var t = ds.Tables.Add(table);
            t.Columns.Add("pk", typeof(int));
            t.Columns.Add(field, typeof(DateTime));
            for (int i = 1; i <= Rows; i++)
                t.Rows.Add(i, from);
            ds.WriteXmlSchema(xsd);
            ds.WriteXml(xml);
            return true;
        }
        public bool RestoreTable(Stream xml, Stream xsd)
        {
            var ds = new System.Data.DataSet();
            ds.ReadXmlSchema(xsd);
            ds.ReadXml(xml);
            foreach (System.Data.DataTable t in ds.Tables)
                Restored.Add(t.TableName + ":" + t.Rows.Count);
            return true;
        }
    }

    class Finder : IIntellectVideoFinder
    {
        public VideoPart Part;
        public int FindIntellectVideoArch() { return 1; }
        public VideoPart FindArchParts(DateTime time, string camera) { return Part; }
        public DateTime[] GiveAllTimes(DateTime startTime, DateTime stopTime) { return null; }
        public DateTime[] GiveAllTimes() { return null; }
        public string GetCamExtById(string camera) { return "_" + camera; }
    }

    class Rights : Replication::DrarerexAuthorization.IUserRights
    {
        public bool Check(string login, string pwd) { return true; }
        public string GetPwd(string name) { return ""; }
    }

    /// <summary>A temporary "flash drive" (the drive the program runs from) and an unpack drive U.</summary>
    public sealed class Drives : IDisposable
    {
        public readonly string Root = Path.Combine(Path.GetTempPath(), "repl23_" + Guid.NewGuid().ToString("N"));
        public string Stick { get { return Path.Combine(Root, "stick"); } }
        public string Target { get { return Path.Combine(Root, "target"); } }
        readonly string _cwd = Environment.CurrentDirectory, _pass = Key.passPhrase;

        public Drives()
        {
            Directory.CreateDirectory(Stick);
            Directory.CreateDirectory(Target);
            Environment.SetEnvironmentVariable("REPLICATION_DRIVE_ROOT", Stick);
            Environment.SetEnvironmentVariable("REPLICATION_DRIVE_U", Target);
            Key.passPhrase = "operator";
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = _cwd;
            Key.passPhrase = _pass;
            Sync.WanaStop = 0;
            Environment.SetEnvironmentVariable("REPLICATION_DRIVE_ROOT", null);
            Environment.SetEnvironmentVariable("REPLICATION_DRIVE_U", null);
            Directory.Delete(Root, true);
        }
    }

    public class ReplicationTests
    {
        static void Encrypt(string text, string passPhrase, string file)
        {
            using (var fs = new FileStream(file, FileMode.Create))
                RijndaelSimple.SaveToStream(fs, text, passPhrase, Key.saltValue, Key.hashAlgorithm, Key.passwordIterations, Key.initVector, Key.keySize);
        }

        [Fact]
        public void HourFolderNamesAndIndexFile()
        {
            var vh = new VideoHardcode();
            Assert.Equal(new DateTime(2021, 3, 5, 14, 0, 0), vh.GetTimeByName("05-03-21 14"));
            Assert.Throws<Exception>(() => vh.GetTimeByName("INDEX"));
            Assert.Equal("/V/05-03-21 14", vh.BuildQueredDirName(new DateTime(2021, 3, 5, 14, 30, 0), "/V"));

            using (var d = new Drives())
            {
                string hour = Path.Combine(d.Target, "VIDEO", "05-03-21 14");
                Directory.CreateDirectory(hour);
                File.WriteAllText(Path.Combine(hour, "1F._05"), "a");
                File.WriteAllText(Path.Combine(hour, "2._A0"), "b");
                File.SetLastWriteTimeUtc(Path.Combine(hour, "1F._05"), new DateTime(2021, 3, 5, 14, 0, 10, DateTimeKind.Utc));
                vh.RebuildIndex("U", "05-03-21 14");

                byte[] idx = File.ReadAllBytes(Path.Combine(d.Target, "VIDEO", "INDEX", "05032114.idx"));
                Assert.Equal(4 + 2 * 15, idx.Length);
                Assert.Equal(43775u, BitConverter.ToUInt32(idx, 0));
                // first record: 1F._05 -> last write as seconds since 1970, file 0x1F, camera 5
                Assert.Equal((uint)(new DateTime(2021, 3, 5, 14, 0, 10) - new DateTime(1970, 1, 1)).TotalSeconds, BitConverter.ToUInt32(idx, 8));
                Assert.Equal(0x1Fu, BitConverter.ToUInt32(idx, 12));
                Assert.Equal(5, BitConverter.ToUInt16(idx, 17));
                // second: 2._A0 -> camera 0xA0 - 60 = 100
                Assert.Equal(2u, BitConverter.ToUInt32(idx, 4 + 15 + 8));
                Assert.Equal(100, BitConverter.ToUInt16(idx, 4 + 15 + 13));
            }
        }

        [Fact]
        public void HoursOfAJobAndCameraExtensions()
        {
            var f = new IntellectVideoFinder(new VideoHardcode());
            var times = f.GiveAllTimes(new DateTime(2021, 3, 5, 10, 40, 0), new DateTime(2021, 3, 5, 12, 5, 0));
            Assert.Equal(new[] { 10, 11, 12 }, times.Select(t => t.Hour).ToArray());
            Assert.Empty(f.GiveAllTimes(new DateTime(2021, 3, 5, 12, 0, 0), new DateTime(2021, 3, 5, 10, 0, 0)));
            Assert.Equal("_05", f.GetCamExtById("5"));
            Assert.Equal("_A0", f.GetCamExtById("100"));
            Assert.Equal("_", f.GetCamExtById("all"));
        }

        [Fact]
        public void Crc32AndRijndaelRoundTrip()
        {
            Assert.Equal(-312456890, (int)Replication::CysaLor.Crc32.Crc32ComputeChecksum("secret"));
            string c = RijndaelSimple.Encrypt("<JobList />", "operator#1", Key.saltValue, Key.hashAlgorithm, Key.passwordIterations, Key.initVector, Key.keySize);
            Assert.NotEqual("<JobList />", c);
            Assert.Equal("<JobList />", RijndaelSimple.Decrypt(c, "operator#1", Key.saltValue, Key.hashAlgorithm, Key.passwordIterations, Key.initVector, Key.keySize));
            Assert.NotEqual("<JobList />", RijndaelSimple.Decrypt(c, "operator#2", Key.saltValue, Key.hashAlgorithm, Key.passwordIterations, Key.initVector, Key.keySize));
        }

        [Fact]
        public void TaskFileOpensOnlyWithTheUsersPassword()
        {
            using (var d = new Drives())
            {
                Environment.CurrentDirectory = d.Stick;
                File.WriteAllText("userinfo.xml", "<userInfo><userName> operator </userName><additionalInfo/></userInfo>");
                Encrypt("<Query><hddID>H1</hddID><QueryId>42</QueryId>" +
                        "<Station><Name>st1</Name><StartTime>2021-03-05T14:00:00</StartTime><StopTime>2021-03-05T15:00:00</StopTime><Camera>5</Camera></Station>" +
                        "<Station><Name>st2</Name><StartTime>2021-03-05T14:00:00</StartTime><StopTime>2021-03-05T15:00:00</StopTime><Camera>7</Camera></Station></Query>",
                        "operator#" + (int)Replication::CysaLor.Crc32.Crc32ComputeChecksum("secret"), "drarerex_task.xml");

                var gui = new Gui { Password = "secret" };
                var loader = new ConfigLoader("", gui);
                Assert.True(loader.LoadUserAndSetKey("userinfo.xml", false));
                Assert.True(loader.LoadConfig("drarerex_task.xml", true));
                var job = loader.GetJobs("ST1").Single();
                Assert.Equal(new object[] { "st1", "5", "H1", "42", "operator", "secret" }, new object[] { job.StationName, job.Camera, job.HddId, job.JobId, job.User, job.Password });

                var wrong = new ConfigLoader("", new Gui { Password = "guess" });
                Assert.True(wrong.LoadUserAndSetKey("userinfo.xml", false));
                Assert.False(wrong.LoadConfig("drarerex_task.xml", true));
                // a cancelled password dialog gives null
                Assert.False(new ConfigLoader("", new Gui()).LoadUserAndSetKey("userinfo.xml", false));
            }
        }

        static ArchiveWorker Worker(Finder finder, Gui gui, ILogger log, Tables tables)
        {
            return new ArchiveWorker('/', finder, new Rights(), new SmartCopy(), log, gui, tables, tables);
        }

        static Finder HourOfVideo(Drives d)
        {
            string src = Path.Combine(d.Root, "src", "05-03-21 14");
            Directory.CreateDirectory(src);
            File.WriteAllText(Path.Combine(src, "a._05"), "first");
            File.WriteAllText(Path.Combine(src, "b._05"), "second");
            return new Finder { Part = new VideoPart { SrcDirectory = new[] { src }, DestDirectory = "05-03-21 14",
                SrcFiles = new[] { Path.Combine(src, "a._05"), Path.Combine(src, "b._05") } } };
        }

        static JobEntity Job()
        {
            return new JobEntity { JobId = "42", StationName = "st1", User = "operator", Camera = "5",
                StartTime = new DateTime(2021, 3, 5, 14, 0, 0), Times = new[] { new DateTime(2021, 3, 5, 14, 0, 0) } };
        }

        [Fact]
        public void PackThenUnpackRestoresVideoRowsAndIndex()
        {
            using (var d = new Drives())
            {
                var gui = new Gui();
                string psim = Path.Combine(d.Stick, "PSIMBackup");
                var logger = new Logger(Path.Combine(psim, "replicator"), Path.Combine(psim, "work_result.xml"));
                Worker(HourOfVideo(d), gui, logger, new Tables()).Arch(Job());

                string packed = Path.Combine(psim, "st1", "VIDEO", "05-03-21 14");
                Assert.Equal("second", File.ReadAllText(Path.Combine(packed, "1._05")));
                Assert.True(File.Exists(Path.Combine(psim, "st1", "protocol.05-03-21 14.xml")));
                Assert.True(File.Exists(Path.Combine(psim, "st1", "subtitles.xsd")));
                Assert.Equal(1, gui.ProgressValue);

                JobList list = LogSHolder.GetLog(Path.Combine(psim, "work_result.xml"));
                var hour = list[0].HourCollection[0];
                Assert.Equal("05-03-21 14", hour.name);
                Assert.Equal(new SmartCopy().GetMd5OfFile(Path.Combine(packed, "0._05")), hour.VideoFileCollection[0].md5);
                Assert.Equal(4, hour.DBFileCollection.Count);

                var tables = new Tables();
                var toIndex = new HashSet<string>();
                Assert.True(Worker(new Finder(), gui, new LogLines(), tables).UnArch(list[0], "U", toIndex));
                Assert.Equal("first", File.ReadAllText(Path.Combine(d.Target, "VIDEO", "05-03-21 14", "0._05")));
                Assert.Equal(new[] { "protocol:1", "subtitles:1" }, tables.Restored.OrderBy(s => s).ToArray());
                Assert.Equal(new[] { "05-03-21 14" }, toIndex.ToArray());
            }
        }

        [Fact]
        public void PackingAnHourAgainReplacesItsLargerTableFiles()
        {
            using (var d = new Drives())
            {
                string psim = Path.Combine(d.Stick, "PSIMBackup");
                var logger = new Logger(Path.Combine(psim, "r"), Path.Combine(psim, "work_result.xml"));
                Worker(HourOfVideo(d), new Gui(), logger, new Tables { Rows = 50 }).Arch(Job());
                Worker(HourOfVideo(d), new Gui(), logger, new Tables()).Arch(Job());

                var tables = new Tables();
                JobList list = LogSHolder.GetLog(Path.Combine(psim, "work_result.xml"));
                Assert.True(Worker(new Finder(), new Gui(), new LogLines(), tables).UnArch(list[list.Count - 1], "U", new HashSet<string>()));
                Assert.Equal(new[] { "protocol:1", "subtitles:1" }, tables.Restored.OrderBy(s => s).ToArray());

                // another user's key cannot decrypt the job file: it keeps both earlier jobs
                Key.passPhrase = "other#1";
                Worker(HourOfVideo(d), new Gui(), logger, new Tables()).Arch(Job());
                Key.passPhrase = "operator";
                Assert.Equal(2, LogSHolder.GetLog(Path.Combine(psim, "work_result.xml")).Count);
            }
        }

        [Fact]
        public void UnpackRefusesAJobWithAChangedOrMissingFile()
        {
            using (var d = new Drives())
            {
                string psim = Path.Combine(d.Stick, "PSIMBackup");
                Worker(HourOfVideo(d), new Gui(), new Logger(Path.Combine(psim, "r"), Path.Combine(psim, "work_result.xml")), new Tables()).Arch(Job());
                var job = LogSHolder.GetLog(Path.Combine(psim, "work_result.xml"))[0];
                File.AppendAllText(Path.Combine(psim, "st1", "VIDEO", "05-03-21 14", "0._05"), "!");
                File.Delete(Path.Combine(psim, "st1", "subtitles.xsd"));

                var gui = new Gui();
                var tables = new Tables();
                Assert.False(Worker(new Finder(), gui, new LogLines(), tables).UnArch(job, "U", new HashSet<string>()));
                Assert.Contains("0._05", gui.TextInformation);
                Assert.Contains("subtitles.xsd", gui.TextInformation);
                Assert.False(Directory.Exists(Path.Combine(d.Target, "VIDEO")));
                Assert.Empty(tables.Restored);
            }
        }

        [Fact]
        public void CancelStopsTheCopyAndWritesNoJobLog()
        {
            using (var d = new Drives())
            {
                string psim = Path.Combine(d.Stick, "PSIMBackup");
                Sync.WanaStop = 1;
                Worker(HourOfVideo(d), new Gui(), new Logger(Path.Combine(psim, "r"), Path.Combine(psim, "work_result.xml")), new Tables()).Arch(Job());
                Assert.False(File.Exists(Path.Combine(psim, "work_result.xml")));
                Assert.False(Directory.Exists(Path.Combine(psim, "st1", "VIDEO")));
            }
        }

        [Fact]
        public void JobsStopEarlyWithoutTaskFileOrSuccessLog()
        {
            using (var d = new Drives())
            {
                Environment.CurrentDirectory = d.Stick;
                var gui = new Gui { Password = "secret" };
                var log = new LogLines();
                // unpack: no userinfo.xml and no PSIMBackup\work_result.xml on the drive
                new Main(gui, new ConfigLoader("", gui), log).DoTheJob(d.Stick, EMode.Unpack, "U");
                Assert.Equal(new[] { "Incorrect password", "Nothing to do. Mostly - there is no sucsess log file", "Job finished" }, log.Lines.ToArray());

                // pack: the user is known but the task file is missing
                File.WriteAllText("userinfo.xml", "<userInfo><userName>operator</userName><additionalInfo/></userInfo>");
                new Main(gui, new ConfigLoader("", gui), log).DoTheJob(d.Stick, EMode.Pack, "");
                Assert.Contains("Error: cannot read the task file drarerex_task.xml.", gui.TextInformation);
            }
        }
    }
}
