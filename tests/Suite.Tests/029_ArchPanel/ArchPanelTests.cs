using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ArchPanel;
using DRAREREX.Misc;
using NorviVio.GUI;
using NorviVio.IIDK;
using NorviVio.Serialization;
using Xunit;

namespace Suite.Tests.ArchPanelPart
{
    public class ArchPanelTests
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        const string Setup = "ARCH_PANEL|1|SETUP|name<Archive 1>,x<0>,y<0>,w<50>,h<50>,fixed<0>,monitor<0>,arch_id<7>,arch_name<Main>,"
            + "CAM.id.count<4>,CAM.id.0<1>,CAM.name.0<Door>,CAM.id.1<2>,CAM.name.1<Hall>,CAM.id.2<3>,CAM.name.2<Yard>,CAM.id.3<4>,CAM.name.3<Roof>,"
            + "ARCH.cam.count<3>,ARCH.cam.0<3>,ARCH.cam.1<1>,ARCH.cam.2<2>";

        static readonly DateTime Past = DateTime.Now.AddHours(-1), Future = DateTime.Now.AddHours(1);

        static string Schedule(params ArchCameraInfo[] saved) =>
            ",schedule<" + Convert.ToBase64String(Encoding.UTF8.GetBytes(XmlStringSerializer<List<ArchCameraInfo>>.ToXML(saved.ToList()))) + ">";

        static List<ArchCameraInfo> SavedList(string line) =>
            new XmlStringSerializer<List<ArchCameraInfo>>(new Msg(line).GetParamFromBase64("schedule")).Deserialize();

        /// <summary>The program's main form, linked to a core stand-in; Send hands it a core line as its connector would.</summary>
        sealed class Program : IDisposable
        {
            public readonly ArchPanelMainForm Form = new ArchPanelMainForm();
            readonly Iidk.Server _core = new Iidk.Server(ArchPanelMainForm.CORE_PORT, Iidk.Client.ResponceType.ResponceTypeRaw);
            readonly IntellectConnector _connector;
            readonly List<string> _got = new List<string>();

            public Program()
            {
                _core.OnMessage += (s, e) => { lock (_got) _got.Add(e.Message); };
                _core.Listen();
                var unused = Form.Handle;
                _connector = (IntellectConnector)typeof(BaseMainForm).GetField("_intellectConnector", Any).GetValue(Form);
                Assert.Equal(0, _connector.Connect("127.0.0.1", ArchPanelMainForm.CORE_PORT, ""));
            }

            public void Send(string line) => typeof(BaseMainForm).GetMethod("DoProcessMessageMain", Any).Invoke(Form, new object[] { new Msg(line) });

            public ArchPanelClientForm View => (ArchPanelClientForm)Get(Form.Clients.GetClient("ARCH_PANEL - 1"), "_archForm");

            /// <summary>Runs the message loop for ms milliseconds; returns the lines the core got meanwhile.</summary>
            public List<string> Pump(int ms)
            {
                for (var until = DateTime.Now.AddMilliseconds(ms); DateTime.Now < until; Thread.Sleep(20))
                    Application.DoEvents();
                lock (_got) { var lines = _got.ToList(); _got.Clear(); return lines; }
            }

            public void Dispose()
            {
                _connector.Disconnect();
                Form.Dispose();
                _core.Disconnect();
            }
        }

        static object Get(object o, string field) => o.GetType().GetField(field, Any).GetValue(o);
        static T Ctl<T>(ArchPanelClientForm view, string name) => (T)Get(view, name);
        static void Handler(ArchPanelClientForm view, string name, object sender, EventArgs e) =>
            typeof(ArchPanelClientForm).GetMethod(name, Any).Invoke(view, new[] { sender, e });
        static object Cell(DataGridView grid, int row, string column) => grid.Rows[row].Cells[column].Value;

        [Fact]
        public void SetupFillsThePanelThatActivateShowsAndDeleteCloses()
        {
            using (var program = new Program())
            {
                program.Send(Setup + Schedule(new ArchCameraInfo { CameraId = "2", CameraName = "Hall", CameraChecked = true, StartDate = Future }));
                program.Send("ARCH_PANEL|1|ACTIVATE");
                ArchPanelClientForm view = program.View;
                Assert.True(view.Visible);
                Assert.Equal("Archive 1", view.Text);
                var schedule = Ctl<DataGridView>(view, "scheduleView");
                Assert.Equal(new object[] { "1", "2", "3" }, Enumerable.Range(0, schedule.RowCount).Select(r => Cell(schedule, r, "colScheduleCamId")));
                Assert.Equal(new object[] { false, true, false }, Enumerable.Range(0, 3).Select(r => Cell(schedule, r, "colScheduleCamCheck")));
                Assert.True(Ctl<Button>(view, "btnStart").Enabled);

                // The state grid lists the archive's cameras by id; a state for an unknown camera is dropped.
                program.Send("ARCH_PANEL|1|CAM_STATE|cam<2>,present_date<05-03-24 10:00:00>,end_date<05-03-24 11:00:00>,remaining<1 h>,running<1>");
                program.Send("ARCH_PANEL|1|CAM_STATE|cam<9>,remaining<never>");
                Assert.Equal(new object[] { "Door", "Hall", "Yard" }, Enumerable.Range(0, 3).Select(r => Cell(view.stateView, r, "colStateCamName")));
                Assert.Equal("1 h", Cell(view.stateView, 1, "colStateCamRemainingDate"));
                Assert.Equal(new DateTime(2024, 3, 5, 11, 0, 0).ToString(), Cell(view.stateView, 1, "colStateCamEndDate"));
                Assert.Empty(program.Pump(1200));   // the start time has not come

                program.Send("ARCH_PANEL|1|DEACTIVATE");
                Assert.False(view.Visible);
                program.Send("ARCH_PANEL|1|DELETE");
                Assert.True(view.IsDisposed);
                Assert.False(program.Form.Clients.ContainsClient("ARCH_PANEL - 1"));
            }
        }

        [Fact]
        public void ASetupWithoutTheArchiveTurnsThePanelsControlsOff()
        {
            using (var program = new Program())
            {
                program.Send(Setup);
                program.Send("ARCH_PANEL|1|ACTIVATE");
                program.Send(Setup.Replace("arch_id<7>,arch_name<Main>,", ""));
                program.Send("ARCH_PANEL|1|ACTIVATE");
                Assert.False(Ctl<Button>(program.View, "btnStart").Enabled);
            }
        }

        [Fact]
        public void AFixedPanelSitsWhereSetupPlacesIt()
        {
            using (var program = new Program())
            {
                program.Send(Setup.Replace("x<0>,y<0>", "x<10>,y<20>").Replace("fixed<0>", "fixed<1>"));
                program.Send("ARCH_PANEL|1|ACTIVATE");
                program.Pump(300);
                var screen = Screen.AllScreens[0].Bounds;
                Assert.Equal(new System.Drawing.Point(screen.Left + screen.Width * 10 / 100, screen.Top + screen.Height * 20 / 100), program.View.Location);
            }
        }

        [Fact]
        public void ACheckedCameraWhoseStartHasComeIsStartedOnceAndTheScheduleSaved()
        {
            using (var program = new Program())
            {
                program.Send(Setup + Schedule(
                    new ArchCameraInfo { CameraId = "1", CameraChecked = false, StartDate = Past },
                    new ArchCameraInfo { CameraId = "2", CameraChecked = true, StartDate = Past, FromDate = new DateTime(2024, 3, 5, 10, 0, 0), ToDate = new DateTime(2024, 3, 5, 12, 0, 0) },
                    new ArchCameraInfo { CameraId = "3", CameraChecked = true, StartDate = Future }));
                var got = program.Pump(1600);
                Assert.Equal(2, got.Count);
                Assert.Equal("ARCH_PANEL|1|ARCH_START|arch_id<7>,CAM.id.count<1>,CAM.id.0<2>,from<05-03-24 10:00:00.000>,to<05-03-24 12:00:00.000>", got[0]);
                Assert.Equal(new[] { false, true, false }, SavedList(got[1]).Select(c => c.ArchSended));
                Assert.Empty(program.Pump(1200));
            }
        }

        [Fact]
        public void StartAndStopSendTheCheckedCamerasWithTheTickedTimes()
        {
            using (var program = new Program())
            {
                program.Send(Setup);
                program.Send("ARCH_PANEL|1|ACTIVATE");
                ArchPanelClientForm view = program.View;
                int check = view.stateView.Columns["colStateCamCheck"].Index;
                Handler(view, "stateCellClick", view.stateView, new DataGridViewCellEventArgs(check, 2));
                Ctl<Button>(view, "btnStop").PerformClick();

                var all = Ctl<CheckBox>(view, "stateCheckAll");
                all.Checked = true;
                Handler(view, "stateCheckedChanged", all, EventArgs.Empty);
                Ctl<CheckBox>(view, "chbStart").Checked = true;
                Ctl<DateTimePicker>(view, "dtpDateStart").Value = new DateTime(2024, 3, 5, 9, 30, 0);
                Ctl<Button>(view, "btnStart").PerformClick();

                Assert.Equal(new[]
                {
                    "ARCH_PANEL|1|ARCH_STOP|arch_id<7>,CAM.id.count<1>,CAM.id.0<3>",
                    "ARCH_PANEL|1|ARCH_START|arch_id<7>,CAM.id.count<3>,CAM.id.0<1>,CAM.id.1<2>,CAM.id.2<3>,from<05-03-24 09:30:00.000>",
                }, program.Pump(500));
            }
        }

        [Fact]
        public void ASavedEditRearmsACameraThatWasAlreadySent()
        {
            using (var program = new Program())
            {
                program.Send(Setup + Schedule(new ArchCameraInfo { CameraId = "1", CameraChecked = false, StartDate = Past, ArchSended = true }));
                program.Send("ARCH_PANEL|1|ACTIVATE");
                ArchPanelClientForm view = program.View;
                var schedule = Ctl<DataGridView>(view, "scheduleView");
                int row = Enumerable.Range(0, 3).Single(r => (string)Cell(schedule, r, "colScheduleCamId") == "1");
                Handler(view, "scheduleViewCellClick", schedule, new DataGridViewCellEventArgs(schedule.Columns["colScheduleCamCheck"].Index, row));
                Assert.Empty(program.Pump(1200));

                Handler(view, "onArchSave", Ctl<Button>(view, "btnScheduleSave"), EventArgs.Empty);
                var got = program.Pump(1600);
                Assert.Equal(new[] { "SAVE_SCHEDULE", "ARCH_START", "SAVE_SCHEDULE" }, got.Select(m => new Msg(m).Action));
                Assert.Equal(new[] { true, false }, SavedList(got[0]).Where(c => c.CameraId == "1").Select(c => c.CameraChecked).Concat(SavedList(got[0]).Where(c => c.CameraId == "1").Select(c => c.ArchSended)));
                Assert.Equal("1", new Msg(got[1]).GetParam("CAM.id.0"));
            }
        }
    }
}
