using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DRAREREX.Misc;
using LivePlayer;
using Xunit;

namespace Suite.Tests.LivePlayerPart
{
    public class LivePlayerTests
    {
        const int Port = 23350;
        static readonly BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        const string Objects = "[{\"uid\":{\"id\":\"1\",\"type\":\"SLAVE\"},\"name\":\"Hall\",\"multimedia\":[{\"uid\":{\"id\":\"2\",\"type\":\"SPEAKER\"},\"name\":\"Spk B\"},"
            + "{\"uid\":{\"id\":\"1\",\"type\":\"SPEAKER\"},\"name\":\"Spk A\"},{\"uid\":{\"id\":\"1\",\"type\":\"MIC\"},\"name\":\"Mic A\"},{\"uid\":{\"id\":\"2\",\"type\":\"MIC\"},\"name\":\"Mic B\"}]}]";

        static void Call(Form1 form, string name, params object[] args) => typeof(Form1).GetMethod(name, Any).Invoke(form, args);
        static T Field<T>(Form1 form, string name) => (T)typeof(Form1).GetField(name, Any).GetValue(form);

        // The form, shown and talking to a test core on Port that collects each line the form sends.
        static Form1 ShowConnected(List<string> got, out Iidk.Server server, out Iidk.Client client)
        {
            server = new Iidk.Server(Port, Iidk.Client.ResponceType.ResponceTypeRaw);
            server.OnMessage += (s, e) => { lock (got) got.Add(e.Message); };
            server.Listen();
            client = new Iidk.Client("7", "127.0.0.1", Port, Iidk.Client.ResponceType.ResponceTypeRaw);
            client.Connect();
            var form = new Form1();
            form.Show();
            // Form1_Load made a client for the core's port 2199; the test's core listens on its own port.
            Field<Iidk.Client>(form, "_connector").Dispose();
            typeof(Form1).GetField("_connector", Any).SetValue(form, client);
            for (int i = 0; i < 100 && !client.IsConnected; i++) Thread.Sleep(50);
            return form;
        }

        [Fact]
        public void SetupNewLayoutSaveAndStartSendTheCoreMessages()
        {
            var got = new List<string>();
            var form = ShowConnected(got, out var server, out var client);
            try
            {
                Call(form, "OnSafeMsg", "LIVE_PLAYER|7|SETUP|objname<Live 7>,speaker_order_mode<0>,mic_order_mode<1>,objects<" + Objects + ">");
                var speakers = Field<TreeView>(form, "treeViewSpeakers");
                var mics = Field<TreeView>(form, "treeViewMics");
                Assert.Equal(new[] { "Spk A [1]", "Spk B [2]" }, speakers.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal(new[] { "Mic A [1]", "Mic B [2]", "Audio files [1]" }, mics.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));

                Call(form, "onNewLayout");
                Assert.Equal("Layout 1", form.CurrentLayout.Name);
                speakers.Nodes[0].Nodes[0].Checked = true;
                mics.Nodes[0].Checked = true;
                // Checking the microphone root checks both microphones but not the audio-files entry.
                Assert.Equal(new[] { "SPEAKER1", "MIC1", "MIC2" }, form.CurrentLayout.SelectObjects.Select(o => o.Type + o.Id));

                lock (got) got.Clear();
                Call(form, "onSaveLayout");
                Call(form, "onStartAudio");
                // The STOP_REAL reacts that SETUP and the new layout queued may still be on their way.
                for (int i = 0; i < 100; i++) { lock (got) if (got.Count(m => !m.Contains("STOP_REAL")) >= 3) break; Thread.Sleep(50); }
                lock (got)
                {
                    got.RemoveAll(m => m.Contains("STOP_REAL"));
                    Assert.StartsWith("LIVE_PLAYER|7|SAVE_LAYOUT|layout<{\"LayoutSettings\":[{", got[0]);
                    Assert.Contains("\"Name\":\"Layout 1\"", got[0]);
                    Assert.Equal("CORE||DO_REACT|source_type<SPEAKER>,source_id<1>,action<START_REAL>,params<2>,param0_name<mic_id>,param0_val<1>,param1_name<speaker_id>,param1_val<1>", got[1]);
                    Assert.Contains("param0_val<2>", got[2]);
                }

                // A saved layout comes back in SETUP and is selected again.
                string layout = new Msg(got[0]).GetParam("layout");
                Call(form, "OnSafeMsg", "LIVE_PLAYER|7|SETUP|objects<" + Objects + ">,layout<" + layout + ">");
                Assert.Equal(3, form.CurrentLayout.SelectObjects.Count);
                Assert.True(speakers.Nodes[0].Nodes[0].Checked);
                Assert.False(speakers.Nodes[0].Nodes[1].Checked);
            }
            finally
            {
                form.Dispose();
                client.Dispose();
                server.Disconnect();
            }
        }

        [Fact]
        public void AClickOnASpeakersCheckBoxUnticksItInTheLayout()
        {
            var form = new Form1();
            try
            {
                form.Show();
                Call(form, "OnSafeMsg", "LIVE_PLAYER|7|SETUP|w<50>,h<70>,objects<" + Objects + ">,layout<{\"LayoutSettings\":[{\"Name\":\"L1\",\"SelectObjects\":"
                    + "[{\"Id\":\"1\",\"Type\":\"SPEAKER\"},{\"Id\":\"2\",\"Type\":\"SPEAKER\"},{\"Id\":\"1\",\"Type\":\"MIC\"}]}]}>");
                var speakers = Field<TreeView>(form, "treeViewSpeakers");
                var node = speakers.Nodes[0].Nodes[1];
                Assert.True(node.Checked);
                // The check box is drawn left of the node's image and text, and a mouse click there unticks it.
                int x = node.Bounds.Left - 30, y = node.Bounds.Top + node.Bounds.Height / 2;
                var bmp = new System.Drawing.Bitmap(speakers.Width, speakers.Height);
                speakers.DrawToBitmap(bmp, new System.Drawing.Rectangle(System.Drawing.Point.Empty, bmp.Size));
                Assert.Contains(Enumerable.Range(-7, 15), d => bmp.GetPixel(x + d, y).ToArgb() != speakers.BackColor.ToArgb());
                var at = (IntPtr)((y << 16) | x);
                var wndProc = typeof(Control).GetMethod("WndProc", Any);
                foreach (int wm in new[] { 0x0201, 0x0202 })
                    wndProc.Invoke(speakers, new object[] { Message.Create(speakers.Handle, wm, (IntPtr)(wm == 0x0201 ? 1 : 0), at) });
                Application.DoEvents();
                Assert.False(node.Checked);
                Assert.Equal(new[] { "SPEAKER1", "MIC1" }, form.CurrentLayout.SelectObjects.Select(o => o.Type + o.Id));
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void StartPressedTwiceStopsTheFirstFilesToo()
        {
            var got = new List<string>();
            var form = ShowConnected(got, out var server, out var client);
            try
            {
                Call(form, "OnSafeMsg", "LIVE_PLAYER|7|SETUP|objects<" + Objects + ">,layout<{\"LayoutSettings\":[{\"Name\":\"L1\",\"SelectObjects\":"
                    + "[{\"Id\":\"1\",\"Type\":\"SPEAKER\"},{\"Id\":\"1\",\"Type\":\"FILE\",\"FileParams\":{\"slaveId\":\"1\",\"filePaths\":[\"/a/one.wav\"]}}]}]}>");
                Call(form, "onStartAudio");
                Call(form, "onStartAudio");
                Call(form, "onStopAudio");
                Func<string, int> count = action => { lock (got) return got.Count(m => m.Contains("action<" + action + ">")); };
                for (int i = 0; i < 100 && (count("START_PLAY_FILE") < 2 || count("STOP_PLAY_FILE") < 2); i++) Thread.Sleep(50);
                // Each playback that was started is stopped: the first one when Start is pressed again.
                Assert.Equal(2, count("START_PLAY_FILE"));
                Assert.Equal(2, count("STOP_PLAY_FILE"));
            }
            finally
            {
                form.Dispose();
                client.Dispose();
                server.Disconnect();
            }
        }

        [Fact]
        public void FilesPlayInOrderAndLoopOnlyWhenAsked()
        {
            var files = new LivePlayer.FileProgress.FilesProgressParams { slaveId = "3" };
            files.filePaths.AddRange(new[] { "/a/one.wav", "/a/two.wav" });
            var controller = new LivePlayer.FileProgress.FilePlayController(files);
            Assert.Equal("one.wav", controller.CurrentFile.GetFileName());
            Assert.Equal("two.wav", controller.GetNexFile().GetFileName());
            Assert.Null(controller.GetNexFile());
            files.loop = true;
            controller = new LivePlayer.FileProgress.FilePlayController(files);
            controller.GetNexFile();
            Assert.Equal("one.wav", controller.GetNexFile().GetFileName());
        }
    }
}
