extern alias EventViewerNet;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DRAREREX.Misc;
using EventViewerNet::EventViewerNet.Client;
using EventViewerNet::EventViewerNet.Report;
using Xunit;

namespace Suite.Tests.EventViewer
{
    public class EventViewerTests
    {
        private const string Setup = "EVENT_VIEWER|1|SETUP|objname<Lobby>,enable<1>,bk_color<16777215>,show_report<1>,days<30000>,w<50>,h<50>,"
            + "OBJECT.objtype.count<2>,OBJECT.objtype.0<CAM>,OBJECT.filter_name.0<Cameras>,OBJECT.color.0<65280>,"
            + "OBJECT.objtype.1<GRAY>,OBJECT.filter_name.1<Doors>,OBJECT.color.1<128>,REGION.5<Ivanov:1;Petrov:2>";
        private const string ThreeFilters = ",OBJECT.objtype.count<3>,OBJECT.objtype.2<MACRO>,OBJECT.filter_name.2<Macros>";

        private static string Event(string pk, string source, string objtype, string time, string extra = "")
        {
            return "EVENT_VIEWER|1|ADD_EVENT|pk<" + pk + ">,source<" + source + ">,action<Alarm>,objtype<" + objtype
                + ">,objid<1>,date<05-03-24>,time<" + time + ">,type<ALARM>" + extra;
        }

        private static ClientPresenter Viewer(string setup, out ClientForm view, out Model model)
        {
            view = new ClientForm();
            model = new Model();
            var presenter = new ClientPresenter("EVENT_VIEWER", "1", "Lobby", "PC1", view, model);
            presenter.Setup(new Msg(setup));
            return presenter;
        }

        /// <summary>The viewer as the core activates it, with a batch of events out of time order.</summary>
        private static ClientPresenter ActiveViewer(out ClientForm view)
        {
            ClientPresenter presenter = Viewer(Setup.Replace(",OBJECT.objtype.count<2>", "") + ThreeFilters, out view, out Model model);
            presenter.Activate();
            Pump(100);
            presenter.OrderByTimeBegin(null);
            presenter.AddEvent(new Msg(Event("f3", "Camera 3", "CAM", "14:09:00")));
            presenter.AddEvent(new Msg(Event("f1", "Camera 1", "CAM", "14:07:00")));
            presenter.AddEvent(new Msg(Event("f2", "Macro 2", "MACRO", "14:08:00")));
            presenter.AddEvent(new Msg(Event("f4", "Door 4", "GRAY", "14:10:00")));
            presenter.OrderByTime(null);
            return presenter;
        }

        /// <summary>Runs the window's messages and timers (the grid's colouring tick is every second).</summary>
        private static void Pump(int ms)
        {
            for (DateTime end = DateTime.Now.AddMilliseconds(ms); DateTime.Now < end; Thread.Sleep(20))
                Application.DoEvents();
        }

        private static List<string> Shown(ClientForm view)
        {
            return Enumerable.Range(0, view.dataEvents.RowCount).Select(i => (string)view.GetDataRowFromIndex(i)["Source"]).ToList();
        }

        [Fact]
        public void EventsAreKeptAndTheFiltersSelectAndColourThem()
        {
            ClientPresenter presenter = Viewer(Setup, out ClientForm view, out Model model);
            presenter.AddEvent(new Msg(Event("a1", "Camera 1", "CAM", "14:07:09", ",region_id<5>,comment<zone &lt;1&gt;>")));
            presenter.AddEvent(new Msg(Event("a2", "Door 2", "GRAY", "14:08:10")));
            presenter.AddEvent(new Msg(Event("a3", "Macro 3", "MACRO", "14:09:00")));
            presenter.AddEvent(new Msg(Event("a3", "Macro 3 again", "MACRO", "14:09:00")));

            Assert.Equal(3, model.Events.Count);
            Assert.Equal(new[] { "Camera 1", "Door 2" }, Shown(view));
            var camera = view.GetDataRowFromIndex(0);
            Assert.Equal("65280", camera["Color"]);
            Assert.Equal("zone <1> Responsible:\nIvanov\nPetrov\n", camera["Comment"]);
            Assert.Equal(new DateTime(2024, 3, 5, 14, 7, 9), camera["DateAndTime"]);

            presenter.SetFilters(new Msg("EVENT_VIEWER|1|SET_FILTERS|filter0<Doors>"));
            Assert.Equal(new[] { "Door 2" }, Shown(view));
        }

        [Fact]
        public void InOneLastModeANewEventOfASourceReplacesItsRow()
        {
            ClientPresenter presenter = Viewer(Setup + ",only_last<OneLast>", out ClientForm view, out Model model);
            presenter.AddEvent(new Msg(Event("b1", "Camera 1", "CAM", "14:07:09")));
            presenter.AddEvent(new Msg(Event("b2", "Camera 1", "CAM", "14:08:00")));
            presenter.AddEvent(new Msg(Event("b3", "", "CAM", "14:09:00")));

            Assert.Equal(1, view.dataEvents.RowCount);
            Assert.Equal("b2", view.GetDataRowFromIndex(0)["pk"]);
        }

        [Fact]
        public void InOneLastModeTheReplacedRowStaysWhenTheFiltersAreSetAgain()
        {
            ClientPresenter presenter = Viewer(Setup + ",only_last<OneLast>", out ClientForm view, out Model model);
            presenter.AddEvent(new Msg(Event("g1", "Camera 1", "CAM", "14:07:09")));
            presenter.AddEvent(new Msg(Event("g2", "Camera 1", "CAM", "14:08:00")));
            presenter.SetFilters(new Msg("EVENT_VIEWER|1|SET_FILTERS|filter0<Cameras>"));

            Assert.Equal(1, view.dataEvents.RowCount);
            Assert.Equal("g2", view.GetDataRowFromIndex(0)["pk"]);
        }

        [Fact]
        public void OldEventsAreRemovedBeyondTheDaysAndRowsLimits()
        {
            ClientPresenter presenter = Viewer(Setup.Replace("days<30000>", "days<1>") + ",max_rows<2>", out ClientForm view, out Model model);
            presenter.AddEvent(new Msg(Event("c1", "Camera 1", "CAM", "14:07:09")));
            string today = DateTime.Now.ToString("dd-MM-yy");
            for (int i = 2; i <= 4; i++)
                presenter.AddEvent(new Msg(Event("c" + i, "Camera " + i, "CAM", "00:00:0" + i).Replace("05-03-24", today)));

            model.RemoveOldEvents();
            Assert.Equal(new[] { "c3", "c4" }, ((System.Data.DataTable)(object)model.Events).Rows.Cast<System.Data.DataRow>().Select(r => (string)r["pk"]));
            Assert.Equal(2, view.dataEvents.RowCount);
        }

        [Fact]
        public void TheReportHoldsTheShownEventsOfThePeriod()
        {
            ClientPresenter presenter = Viewer(Setup, out ClientForm view, out Model model);
            presenter.AddEvent(new Msg(Event("d1", "Camera 1", "CAM", "14:07:09", ",user_card_info<card 42>")));
            presenter.AddEvent(new Msg(Event("d2", "Door 2", "GRAY", "15:00:00")));
            presenter.AddEvent(new Msg(Event("d3", "Macro 3", "MACRO", "14:30:00")));
            string file = Path.GetTempFileName();
            try
            {
                var day = new DateTime(2024, 3, 5);
                model.GenerateReport(new DateTimeInterval { From = day.AddHours(14), To = day.AddHours(14.5) }, file);
                string xml = File.ReadAllText(file);
                Assert.Contains("<Header>Event Viewer</Header>", xml);
                Assert.Contains("<Source>Camera 1</Source>", xml);
                Assert.Contains("<Date>05.03.2024</Date>", xml);
                Assert.Contains("<Card>card 42</Card>", xml);
                Assert.DoesNotContain("Door 2", xml);
                Assert.DoesNotContain("Macro 3", xml);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void ABatchSortedByTimeShowsInTimeOrderAndTheViewerKeepsRunning()
        {
            ActiveViewer(out ClientForm view);
            Pump(1500);
            Assert.Equal(new[] { "Camera 1", "Macro 2", "Camera 3", "Door 4" }, Shown(view));
            view.Close();
        }

        [Fact]
        public void SetFiltersAndAFilterTickShowOnlyTheMatchingRows()
        {
            ClientPresenter presenter = ActiveViewer(out ClientForm view);
            presenter.SetFilters(new Msg("EVENT_VIEWER|1|SET_FILTERS|filter0<Doors>,filter1<Cameras>"));
            Assert.Equal(new[] { "Camera 1", "Camera 3", "Door 4" }, Shown(view));
            view.Controls.OfType<CheckedListBox>().Single().SetItemChecked(2, true);
            Pump(100);
            Assert.Equal(new[] { "Camera 1", "Macro 2", "Camera 3", "Door 4" }, Shown(view));
            view.Close();
        }

        [Fact]
        public void AFilterTickKeepsTheColumnsAsTheyWereSetUp()
        {
            ActiveViewer(out ClientForm view);
            Func<List<string>> columns = () => view.dataEvents.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible)
                .OrderBy(c => c.DisplayIndex).Select(c => c.HeaderText + ":" + c.Width).ToList();
            List<string> before = columns();
            Assert.Equal(new[] { "Source", "Event", "Region", "Comment" }, before.Take(4).Select(c => c.Split(':')[0]));
            view.Controls.OfType<CheckedListBox>().Single().SetItemChecked(0, false);
            Pump(100);
            Assert.Equal(new[] { "Macro 2", "Door 4" }, Shown(view));
            Assert.Equal(before, columns());
            view.Close();
        }

        [Fact]
        public void UpdateViewChangesTheBackgroundAndKeepsTheRows()
        {
            ClientPresenter presenter = ActiveViewer(out ClientForm view);
            presenter.UpdateView(new Msg("EVENT_VIEWER|1|UPDATE_VIEW|bk_color<255>"));
            Assert.Equal(System.Drawing.Color.FromArgb(255, 0, 0).ToArgb(), view.dataEvents.BackgroundColor.ToArgb());
            Assert.Equal(4, view.dataEvents.RowCount);
            view.Close();
        }
    }
}
