using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DDI;
using DdiZalvevikEditor;
using DRAREREX.Misc;
using Xunit;

namespace Suite.Tests.DdiZalvevik
{
    public class DdiZalvevikEditorTests : IDisposable
    {
        const string Sample =
            "[]\n[OBJTYPE]\nDOOR|Door|Access|\nCAM|Camera|Video|\n" +
            "[EVENT]\nDOOR|OPENED||Door opened|SA|\nDOOR|CLOSED||Door closed|M|\nCAM|MD_START||Motion|HNL|\n" +
            "[REACT]\nDOOR|OPEN|mode<Open mode=normal:0,forced:1>,delay<Delay>||Open the door|G|\nCAM|REC|||Record||\n" +
            "[STATE]\nDOOR|OPENED|door_open.bmp|B||Opened|\nDOOR|CLOSED|door_closed.bmp|||Closed|\n" +
            "[MARKER]\nDOOR|door.bmp|Door icon|\n" +
            "[STATE_RULE]\nDOOR|OPENED|CLOSED|OPENED|\nDOOR|CLOSED||CLOSED|\n";

        readonly string _dir = Path.Combine(Path.GetTempPath(), "ddi_tests_" + Guid.NewGuid().ToString("N"));

        public DdiZalvevikEditorTests()
        {
            Directory.CreateDirectory(_dir);
        }

        public void Dispose() { Directory.Delete(_dir, true); }

        string File(string name, string text) { var p = Path.Combine(_dir, name); System.IO.File.WriteAllText(p, text); return p; }

        static string Dump(DataSetDDI ddi)
        {
            return string.Join("\n", ddi.Tables.Cast<System.Data.DataTable>().Where(t => t.TableName != "Log")
                .SelectMany(t => t.Rows.Cast<System.Data.DataRow>().Select(r => t.TableName + ":" + string.Join("|", r.ItemArray))));
        }

        [Fact]
        public void LoaderReadsEverySection()
        {
            var ddi = DDILoader.CreateDDI(File("a.ddi", Sample));
            Assert.Equal(new[] { 2, 3, 2, 2, 1, 2 }, new[] { ddi.Objects.Count, ddi.Events.Rows.Count, ddi.Reacts.Rows.Count, ddi.States.Rows.Count, ddi.Icons.Rows.Count, ddi.Rules.Rows.Count });
            var opened = ddi.Events.First(e => e.EventName == "OPENED");
            Assert.Equal("ALARM", opened.EventType);
            Assert.True(opened.IsSoundEnabled && !opened.IsNetworkDisabled);
            Assert.True(ddi.Events.First(e => e.EventName == "MD_START").IsEventTypeNull());
            var open = ddi.Reacts.First(r => r.ReactName == "OPEN");
            Assert.True(open.IsReactArm);
            Assert.Equal("mode<Open mode=normal:0,forced:1>,delay<Delay>", open.GetReactParamsString());
            Assert.Equal("COMBOBOX", ddi.ReactParams.First(p => p.ParamName == "mode")["ParamType"]);
            Assert.Contains(ddi.Rules, r => r.EventName == "CLOSED" && r.IsNull("FromStateName"));
            Assert.Empty(ddi.LogItems);
        }

        [Fact]
        public void SaveAndReloadGiveTheSameData()
        {
            var ddi = DDILoader.CreateDDI(File("a.ddi", Sample));
            var saved = Path.Combine(_dir, "b.ddi");
            DDILoader.SaveDDI(ddi, saved);
            Assert.Equal(Dump(ddi), Dump(DDILoader.CreateDDI(saved)));
        }

        [Fact]
        public void ConvertWritesXmlThatOpensAgainAndNeedsEverySection()
        {
            var xml = Path.Combine(_dir, "a.xml");
            var ddi = DDIConverter.ConvertToXml(File("a.ddi", Sample), xml);
            Assert.True(DDILoader.IsXmlFile(xml));
            Assert.Equal(Dump(ddi), Dump(DDILoader.CreateDDI(xml)));

            var ex = Assert.Throws<DDIDataException>(() => DDIConverter.ConvertToXml(File("p.ddi", "[OBJTYPE]\nX|x|g|\n[EVENT]\n"), Path.Combine(_dir, "p.xml")));
            Assert.Contains("[REACT]", ex.Message);
            Assert.False(System.IO.File.Exists(Path.Combine(_dir, "p.xml")));
        }

        [Fact]
        public void BadLinesAreLoggedAndSkipped()
        {
            var ddi = DDILoader.CreateDDI(File("bad.ddi",
                "[OBJTYPE]\nDOOR|Door|A|\nbroken line\n[EVENT]\nDOOR|X||both|AM|\nGHOST|E||no object||\n" +
                "[REACT]\nDOOR|R|p<V=a:x>||d||\n[STATE]\nDOOR|S|s.bmp|||s|\n[MARKER]\n[STATE_RULE]\nDOOR|E|S|S|\nDOOR|E|NONE|S|\n"));
            Assert.Equal(1, ddi.Objects.Count);
            Assert.Equal(0, ddi.Events.Rows.Count);
            Assert.Equal(0, ddi.Reacts.Rows.Count);
            Assert.Equal(0, ddi.Rules.Rows.Count);
            Assert.Equal(6, ddi.LogItems.Count);
            Assert.Contains(ddi.LogItems.Cast<string>(), l => l.Contains("alarm and information"));
            Assert.Contains(ddi.LogItems.Cast<string>(), l => l.Contains("non-existant State NONE"));
        }

        [Fact]
        public void NonDdiFilesThrowAndAFailedOpenKeepsTheModel()
        {
            Assert.Throws<DDIDataException>(() => DDILoader.CreateDDI(File("n1.txt", "hello\n[OBJTYPE]\n")));
            Assert.Throws<DDIDataException>(() => DDILoader.CreateDDI(File("n2.txt", "[WHATEVER]\n")));

            var model = new DDIModel();
            model.Open(File("a.ddi", Sample));
            Assert.Throws<DDIDataException>(() => model.Open(File("n3.txt", "[OBJTYPE]\nA|a|a|\n[BAD]\n")));
            Assert.Equal(2, model.GetNumObjects());
        }

        [Fact]
        public void InsertFromFileAddsToTheModelAndAFailedXmlOpenKeepsIt()
        {
            var model = new DDIModel();
            model.Open(File("a.ddi", Sample));
            model.InsertFromFile(File("g.ddi", "[OBJTYPE]\nGATE|Gate|Access|\n[EVENT]\n[REACT]\n[STATE]\n[MARKER]\n[STATE_RULE]\n"));
            Assert.Equal(3, model.GetNumObjects());
            Assert.True(model.IsDirty);

            Assert.ThrowsAny<Exception>(() => model.Open(File("bad.xml", "<?xml version=\"1.0\"?>\n<DataSetDDI><Objects>")));
            Assert.Equal(3, model.GetNumObjects());
        }

        [Fact]
        public void OpenAddObjectSaveAndReopenThroughThePresenter()
        {
            var view = new FakeEditorView { CloseAllowed = true };
            var model = new DDIModel();
            var presenter = new DDIPresenter(view, model);
            view.Raise("CurrentTypeChanged", typeof(IDDIView));
            var src = File("a.ddi", Sample);

            view.Raise("OpenDDIFileAction", src);
            Assert.Equal(src, view.Caption);

            view.ObjectNameAnswer = "GATE";
            view.Raise("AddDDIObjectAction");
            Assert.Equal(src + " *", view.Caption);
            Assert.Equal("GATE", presenter.SelectedObject);

            view.Raise("SaveFileAction");
            Assert.False(model.IsDirty);
            view.Raise("CreateFileAction");
            Assert.Equal(0, model.GetNumObjects());

            view.Raise("OpenMRUFileAction", src);
            Assert.NotNull(model.Data.Tables["Objects"].Rows.Find("GATE"));
            Assert.Equal(3, model.GetNumObjects());
        }

        [Fact]
        public void AfterLoadingTheTabsShowTheFirstObjectsRows()
        {
            var view = new FakeEditorView { CloseAllowed = true };
            var model = new DDIModel();
            new DDIPresenter(view, model);
            view.Raise("OpenDDIFileAction", File("a.ddi", Sample));
            var b = (DDIDataBinding)model.ModelBinding;
            Assert.Equal(new[] { 2, 1, 2, 2, 1, 2 }, new[] { b.Events.Count, b.Reacts.Count, b.ReactParams.Count, b.States.Count, b.Icons.Count, b.Rules.Count });
        }

        [Fact]
        public void ObjectJobsDeleteCopyPasteAndAddEventToAll()
        {
            var view = new FakeEditorView { CloseAllowed = true };
            var model = new DDIModel();
            var presenter = new DDIPresenter(view, model);
            view.Raise("OpenDDIFileAction", File("a.ddi", Sample));
            var data = (DataSetDDI)model.Data;

            view.Raise("SelectedDDIObjectChanged", "DOOR");
            view.Raise("CopyDDIObjectAction");
            view.Raise("PasteDDIObjectAction");
            Assert.Equal("DOOR1", presenter.SelectedObject);
            Assert.Equal(2, data.Events.Count(e => e.ObjectName == "DOOR1"));
            Assert.Equal(2, data.ReactParams.Count(p => p.ObjectName == "DOOR1"));

            view.EventRowAnswer = new object[] { "DOOR", "TAMPER", "Tamper", "ALARM", false, false, true, false };
            view.Raise("AddEventToAllObjectsAction");
            Assert.Equal(3, data.Events.Count(e => e.EventName == "TAMPER"));

            view.ObjectNameAnswer = "PANEL";
            view.Raise("CopyDDIEventsWithNotifyEventAction");
            Assert.Contains("NotifyEvent(\"DOOR1\",\"PANEL\",\"TAMPER\");", view.Clipboard);

            view.Raise("DeleteDDIObjectAction");
            Assert.Null(data.Objects.FindByObjectName("DOOR1"));
            Assert.Equal(0, data.Rules.Count(r => r.ObjectName == "DOOR1"));
            Assert.NotEqual("DOOR1", presenter.SelectedObject);

            view.Raise("SelectedReactParamChanged", "COMBOBOX");
            Assert.True(view.ReactValuesEnabled);
            view.Raise("SelectedReactParamChanged", "EDIT");
            Assert.False(view.ReactValuesEnabled);
        }

        [Fact]
        public void PasteItemsThenDeleteARowAndSave()
        {
            var model = new DDIModel();
            model.Open(File("a.ddi", Sample));
            var clip = new DDIModel { EnforceConstraints = false };
            var states = ((DataSetDDI)model.Data).States.Where(s => s.ObjectName == "DOOR").ToList();
            foreach (var s in states) ((DataSetDDI)clip.Data).States.ImportRow(s);

            model.PasteItems(clip, "CAM", typeof(DataSetDDI.StatesDataTable));
            Assert.Equal(2, ((DataSetDDI)model.Data).States.Count(s => s.ObjectName == "CAM"));
            Assert.True(model.IsDirty);

            ((DataSetDDI)model.Data).States.First(s => s.ObjectName == "CAM").Delete();
            model.Save(Path.Combine(_dir, "b.ddi"));
            Assert.Equal(3, DDILoader.CreateDDI(Path.Combine(_dir, "b.ddi")).States.Rows.Count);
        }

        [Fact]
        public void CloseWithUnsavedDataCanBeCancelled()
        {
            var view = new FakeEditorView { CloseAllowed = true, SaveDirtyAnswer = ViewDialogResult.Cancel };
            var model = new DDIModel();
            new DDIPresenter(view, model);
            model.AddObject("X");

            view.Raise("CloseViewAction");
            Assert.False(view.CloseAllowed);

            view.CloseAllowed = true;
            view.SaveDirtyAnswer = ViewDialogResult.Yes;
            view.DstFileAnswer = Path.Combine(_dir, "closed.ddi");
            view.Raise("CloseViewAction");
            Assert.True(view.CloseAllowed);
            Assert.Equal(1, DDILoader.CreateDDI(view.DstFileAnswer).Objects.Count);
        }

        static T Field<T>(MainForm form, string name) => (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        /// <summary>The editor with src opened and its Events tab shown.</summary>
        static MainForm OpenEvents(string src, DDIModel model)
        {
            var form = new MainForm();
            new DDIPresenter(form, model);
            new ZALVEVIKPresenter(form, new ZALVEVIKModel());
            form.Show();
            Application.DoEvents();
            Field<ContainingEventHandler<string>>(form, "OpenDDIFileAction")(form, new ContainingEventArgs<string>(src));
            Field<TabControl>(form, "tabsDdiTables").SelectedIndex = 1;
            return form;
        }

        [Fact]
        public void EventsNewRowAddsOnlyATypedEventThenSaveAndPasteObject()
        {
            var src = File("a.ddi", Sample);
            var model = new DDIModel();
            var form = OpenEvents(src, model);
            T get<T>(string name) => Field<T>(form, name);
            var grid = form.dataEvents;
            void click(int row) => Grids.Click(grid, 0, row);

            click(1);
            click(grid.NewRowIndex);
            click(0);
            Assert.Equal(3, grid.Rows.Count);
            click(grid.NewRowIndex);
            grid.BeginEdit(true);
            grid.EditingControl.Text = "TAMPER";
            click(0);
            get<ToolStripMenuItem>("menuSave").PerformClick();
            Assert.Contains("DOOR|TAMPER|", System.IO.File.ReadAllText(src));
            Assert.Equal(4, grid.Rows.Count);

            get<ToolStripMenuItem>("copyToolStripMenuItem").PerformClick();
            get<ToolStripMenuItem>("pasteToolStripMenuItem").PerformClick();
            Assert.Equal(3, ((DataSetDDI)model.Data).Events.Count(e => e.ObjectName == "DOOR1"));

            click(grid.NewRowIndex);
            grid.BeginEdit(true);
            grid.EditingControl.Text = "FORCED";
            get<ListBox>("listDDI").SelectedIndex = 0;
            Assert.Contains(((DataSetDDI)model.Data).Events, e => e.ObjectName == "DOOR1" && e.EventName == "FORCED");
            click(0);
            grid.BeginEdit(true);
            grid.EditingControl.Text = "SHUT";
            get<ListBox>("listDDI").SelectedIndex = 2;
            Assert.Contains(((DataSetDDI)model.Data).Events, e => e.ObjectName == "DOOR" && e.EventName == "SHUT");

            click(grid.NewRowIndex);
            get<ListBox>("listDDI").SelectedIndex = 1;
            Assert.Equal(new[] { "MD_START", null }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value));
            click(1);
            grid = get<DataGridView>("dataEventParams");
            click(0);
            get<ListBox>("listDDI").SelectedIndex = 0;
            Assert.Equal(1, grid.Rows.Count);
            click(0);
            Assert.Equal(8, ((DataSetDDI)model.Data).Events.Count);
            form.Dispose();
        }

        [Fact]
        public void EventsNewRowRefusesARepeatedEventUntilEscapeAndKeepsTheColumnMovedTo()
        {
            var src = File("a.ddi", Sample);
            // The grids' DataError handler logs, set up as Main does; the logger reads the entry assembly, which
            // xunit's AppDomain gets by running an empty program.
            var entry = Path.Combine(_dir, "entry.exe");
            new Microsoft.CSharp.CSharpCodeProvider().CompileAssemblyFromSource(
                new System.CodeDom.Compiler.CompilerParameters { GenerateExecutable = true, OutputAssembly = entry }, "class P { static void Main() { } }");
            AppDomain.CurrentDomain.ExecuteAssembly(entry);
            typeof(MainForm).Assembly.GetType("DdiZalvevikEditor.Program").GetField("Log")
                .SetValue(null, new NorviVio.Framework.Utility.Logging.Log4NetRollingFile("DdiZalvevikEditor"));
            var form = OpenEvents(src, new DDIModel());
            var grid = form.dataEvents;
            void click(int column, int row) => Grids.Click(grid, column, row);
            void key(Keys keys) => typeof(DataGridView).GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { keys });

            click(0, grid.NewRowIndex);
            grid.BeginEdit(true);
            grid.EditingControl.Text = "OPENED";
            click(0, 1);
            Assert.Equal(new System.Drawing.Point(0, 2), grid.CurrentCellAddress);
            Assert.True(grid.IsCurrentCellInEditMode);
            Assert.NotEqual(string.Empty, grid.CurrentRow.ErrorText);
            key(Keys.Escape);
            Assert.Equal(new[] { "OPENED", "CLOSED", null }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value));

            key(Keys.Tab);
            Assert.Equal(new System.Drawing.Point(1, 2), grid.CurrentCellAddress);
            click(0, 0);
            click(1, grid.NewRowIndex);
            Assert.Equal(new System.Drawing.Point(1, 2), grid.CurrentCellAddress);
            Field<ToolStripMenuItem>(form, "menuSave").PerformClick();
            string events(string text) => text.Replace("\r", "").Split(new[] { "[EVENT]" }, StringSplitOptions.None)[1].Split('[')[0];
            Assert.Equal(events(Sample), events(System.IO.File.ReadAllText(src)));
            form.Dispose();
        }

        [Fact]
        public void ZalvevikObjectsFieldCodeAndSave()
        {
            var view = new FakeEditorView { CloseAllowed = true };
            var model = new ZALVEVIKModel();
            var presenter = new ZALVEVIKPresenter(view, model);
            view.Raise("CurrentTypeChanged", typeof(IDBIView));

            view.ObjectNameAnswer = "Door";
            view.Raise("AddZALVEVIKObjectAction");
            var fields = ((ZALVEVIK.DataSetZALVEVIK)model.Data).Fields;
            var row = fields.NewRow();
            row["ObjectName"] = "Door"; row["FieldName"] = "Code"; row["FieldType"] = "CHAR"; row["FieldSize"] = 8;
            fields.Rows.Add(row);
            Assert.Equal("CREATE TABLE [Door] (\n    [Code] CHAR(8)\n)", view.FieldCode.Replace("\r", ""));

            view.Raise("CopyZALVEVIKObjectAction");
            view.Raise("PasteZALVEVIKObjectAction");
            Assert.Equal("Door1", presenter.SelectedObject);
            Assert.Equal(2, fields.Rows.Count);

            view.DstFileAnswer = Path.Combine(_dir, "a.zalvevik");
            view.Raise("SaveFileAction");
            Assert.Contains("<FieldName>Code</FieldName>", System.IO.File.ReadAllText(view.DstFileAnswer));
        }
    }
}
