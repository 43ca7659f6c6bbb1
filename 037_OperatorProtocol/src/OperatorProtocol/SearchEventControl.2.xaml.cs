/*
 * Searches the operator protocol table for records in a chosen date range, with chosen response
 * actions, chosen objects and optionally one operator, and lists the matches in a sortable grid.
 * The search button builds a LINQ expression tree into a Where call and applies it to the PROTOCOL
 * set, ordered by date. It then hands the query, the entity context and two lookup dictionaries to
 * a BackgroundWorker. The worker turns each row into a list item with object, operator and image
 * names, then loads in one batch query the source events that the rows reference by GUID and fills
 * in their names and times. The completed handler binds the resulting view model to the list, and
 * a progress form shows percentages while the worker runs. Column widths are read from and written
 * to an XML file on load and unload, and the region list, filter checkbox and date buttons drive
 * the object tree and the date range that the query uses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Collections.Specialized;
using System.Xml.Serialization;
using System.Data.Objects;
using System.IO;
using DRAREREX.Misc;
using NorviVio.Framework.Utility;
using System.Linq.Expressions;
using Expression = System.Linq.Expressions.Expression;
using System.ComponentModel;
using System.Drawing;
using System.Data.Objects.SqlClient;

namespace OperatorProtocol
{
    public partial class SearchEventControl : UserControl
    {
        
        /// <summary>
        /// Name of the XML file, inside the debug form's folder, that holds the grid's column
        /// widths between sessions.
        /// </summary>
        private const String SettingsFileName = "Settings.xml";

        /// <summary>
        /// Routes all logging of this control to the application-wide logger.
        /// </summary>
        private NorviVio.Framework.Utility.Logging.Log4NetRollingFile Log
        {
            get { return App.Log; }
        }
        
        /// <summary>
        /// InitializeComponent must run before UpdateTimeOnButtons because it creates the date
        /// buttons that method labels. The worker handlers are attached once here, so every search
        /// reuses the same BackgroundWorker.
        /// </summary>
        public SearchEventControl()
        {
                       
            InitializeComponent();
            
            UpdateTimeOnButtons();
            
            
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            worker.ProgressChanged += new ProgressChangedEventHandler(worker_ProgressChanged);
            // Without this flag, the ReportProgress calls made from the worker would throw
            // InvalidOperationException.
            worker.WorkerReportsProgress = true;
        }

        /// <summary>
        /// Returns null in the designer. At run time it assumes the application's first window is
        /// the MainWindow, and the cast throws if it is not.
        /// </summary>
        private MainWindow GetMainWnd()
        {            
            if (DesignerProperties.GetIsInDesignMode(this))
                return null;
            return (MainWindow) Application.Current.Windows[0];
        }

        List<ComboValue> m_ObjectList = new List<ComboValue>();                
        /// <summary>
        /// Changing the department rebuilds the operator list so it shows only persons belonging to
        /// that department.
        /// </summary>
        private void comboBoxDepartment_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            UpdatePersonCombo();                
        }

        /// <summary>
        /// Reads persons from the setup message, where PERSON.count gives the number of entries and
        /// each entry i has the keys PERSON.name.i, PERSON.id.i and PERSON.parent_id.i. With no
        /// department selected, or one whose ObjId is empty, parent_id stays empty and every person
        /// is listed; otherwise only persons whose parent_id equals it are listed.
        /// </summary>
        public void UpdatePersonCombo()
        {
            ComboValue val = (ComboValue) comboBoxDepartment.SelectedItem;
            string parent_id = string.Empty;
            if (val != null)
            {
                parent_id = val.ObjId;
            }
            Msg msg = DebugForm.m_setup_msg;            
            int count = msg.GetParamAsInt32("PERSON.count");
            List<ComboValue> list = new List<ComboValue>();            
            ComboValue c = null;
            for (int i = 0; i < count; i++)
            {
                if (parent_id != string.Empty && parent_id != msg.GetParam("PERSON.parent_id." + i.ToString()))
                    continue;
                c = new ComboValue();
                c.name = msg.GetParam("PERSON.name." + i.ToString());
                c.objid = msg.GetParam("PERSON.id." + i.ToString());
                list.Add(c);
            }
            // Sorting uses ComboValue's own ordering. The blank entry is inserted after sorting so
            // it stays at the top, and the search adds no operator filter for a selection whose
            // objid is empty.
            list.Sort();
            c = new ComboValue();
            list.Insert(0, c);

            comboBoxOperator.DataContext = list;
            comboBoxOperator.ItemsSource = list;            
        }

        public void UpdateRegionBox()
        {
            // Regions come from the debug form's list, ordered by name; the selected ones narrow
            // both the object tree and the search.
            List<ComboValue> list = GetMainWnd().GetDebugForm().m_RegionNames.OrderBy(t => t.name).ToList();
            listBoxRegion.DataContext = list;
            listBoxRegion.ItemsSource = list;
        }

        /// <summary>
        /// Opens the archive for the selected record. SourceId has the form type:id, and the
        /// cameras under that object are sent to the monitor. The archive is entered at
        /// SrcDateAndTime, which after a search holds the source event's time if that event was
        /// found.
        /// </summary>
        private void buttonArchIn_Click(object sender, RoutedEventArgs e)            
        {
            MyListBoxItem item = (MyListBoxItem)RecordListView.SelectedItem;
            if (item != null)            
            {
                String[] objId = item.SourceId.Split(':');
                if (objId.Length >= 2)
                {
                    MainWindow w = GetMainWnd();
                    string[] cams = w.GetUnderCam(objId[0], objId[1]);
                    DateTime dtArch = item.SrcDateAndTime;
                    OPItemControl.SendAddConfiguredCamsToMonitor(cams);
                    if (cams.Length > 0)
                    {
                        // When entering the archive monitor returns false, the first camera's
                        // video is refreshed at the same moment instead.
                        if (!OPItemControl.EnterArchMonitor(cams, dtArch, cams[0]))
                        {
                            w.RefreshVideo(cams[0], dtArch);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// An object is dropped only when regions are selected and the object has a non-empty
        /// region outside them; objects with no known region are kept. For example, with regions
        /// {R1} an object in R2 is skipped while one with no region passes. Kept objects are added
        /// as type:id, the form that GetExpression compares against param2.
        /// </summary>
        private void AddObjectToFilter(string objtype, string objid, HashSet<string> regionList, List<string> objList)
        {                        
                // фильтруем объекты по региону
                if (regionList.Count > 0)
                {
                    string region_id = GetMainWnd().GetDebugForm().GetObjectRegion(objtype, objid);
                    if (!string.IsNullOrEmpty(region_id))
                    {
                        if (!regionList.Contains(region_id))
                                return;
                    }
                }
            objList.Add(objtype + ":" + objid);                
        }
        
        // Create filter by data
        private void buttonSearch_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Dictionary<string, string> dictOperatorNames = new Dictionary<string, string>();
                List<string> actionlist = new List<string>();
                List<string> objlist = new List<string>();
                List<string> operatorlist = new List<string>();
                HashSet<string> regionList = new HashSet<string>();
                // Regions whose objid is empty are ignored, so selecting only such entries means
                // no region filtering.
                foreach (ComboValue val in listBoxRegion.SelectedItems)
                {
                    if (val != null)
                    {
                        if (val.objid != string.Empty)
                        {
                            regionList.Add(val.objid);
                        }
                    }
                }
                
                // Searching without any checked object, or with every checked object dropped by
                // region, is refused, so the object filter in GetExpression is never empty from
                // this path.
                List<TreeViewItemReport> objItems = ObjectTreeControl1.GetCheckedItems();
                if (objItems.Count == 0)
                {
                    System.Windows.MessageBox.Show(OperatorProtocol.Properties.Resources.MustSelectObjects);
                    return;
                }
                
                foreach (TreeViewItemReport item in objItems)
                {
                    AddObjectToFilter(item.objtype, item.objid, regionList, objlist);
                }
                if (objlist.Count == 0)
                {
                    System.Windows.MessageBox.Show(OperatorProtocol.Properties.Resources.MustSelectObjects);
                    return;
                }

                // Only a non-empty operator id restricts the search; otherwise records of every
                // operator match.
                ComboValue operatorVal = (ComboValue)comboBoxOperator.SelectedItem;
                if (operatorVal != null && operatorVal.objid != string.Empty)
                    operatorlist.Add(operatorVal.objid);

                // Each checked response box adds its action code. With none checked, GetExpression
                // returns null and the search ends without a message.
                if (checkBoxAlarm.IsChecked == true)
                    actionlist.Add(MainWindow.RESPONSE_ALARM);
                if (checkBoxSusp.IsChecked == true)
                    actionlist.Add(MainWindow.RESPONSE_SUSPECT);
                if (checkBoxFalse.IsChecked == true)
                    actionlist.Add(MainWindow.RESPONSE_FALSE);
                if (checkBoxSkip.IsChecked == true)
                    actionlist.Add(MainWindow.RESPONSE_SKIP);
                if (checkBoxEscalate.IsChecked == true)
                    actionlist.Add(MainWindow.RESPONSE_ESCALATE);

                Intellect1Entities context = GetMainWnd().GetContext();
                if (context == null)
                {
                    Log.Error("no Intellect1Entities");
                    return;
                }
                // CommandTimeout is in seconds, so queries on this context may run up to ten
                // minutes before timing out.
                context.CommandTimeout = 600;
                IQueryable<PROTOCOL> query = context.PROTOCOL.AsQueryable();

                Expression expression = GetExpression(query, actionlist, objlist, operatorlist);

                if (expression == null)                
                {
                    return;
                }
                // If a search is already running on the worker, this click does nothing, so only
                // one search runs at a time.
                if (worker.IsBusy)
                {
                    return;
                }

                // The progress form is opened with its top-left corner at the screen position of
                // the search button's top-left corner.
                System.Windows.Point loc = this.buttonSearch.PointToScreen(new System.Windows.Point(0, 0));
                alert = new BackgroundWorkerDemo.AlertForm();
                alert.Show();
                alert.Location = new System.Drawing.Point((int)loc.X, (int)loc.Y);

                // The expression is a Where call built on query.Expression, so creating a query
                // from it applies the filter to the PROTOCOL set. Rows are then ordered by date,
                // and the generated SQL is logged.
                query = query.Provider.CreateQuery<PROTOCOL>(expression);
                query = query.OrderBy(p => p.date);
                ObjectQuery q1 = (ObjectQuery)query;
                string sql = q1.ToTraceString();
                Log.Debug("Search event SQL:");
                Log.Debug(sql);

                for (int i = 0; i < comboBoxOperator.Items.Count; i++)
                {
                    ComboValue val = (ComboValue)comboBoxOperator.Items[i];
                    dictOperatorNames.Add(val.objid, val.name);
                }

                Dictionary<string, string> event_name = GetEventNames();
                Dictionary<string, string> act_images = MainWindow.Get_dictActToImage();                
                // The order of this array must match the order in which worker_DoWork reads it:
                // query, context, event names, action images. The image map is copied into a new
                // dictionary, so the worker reads its own copy.
                object[] arg = { query, context, event_name, new Dictionary<string,string>(act_images)  };
                worker.RunWorkerAsync(arg);                
            }
            catch (Exception ex)
            {
                // The messages of the whole inner-exception chain are joined with newlines for the
                // log, while the dialog receives the exception itself.
                ExceptionHelper.Trace(ex);
                string s = ex.Message;
                Exception inner = ex.InnerException;
                while (inner != null)
                {
                    s = s + "\n" + inner.Message;
                    inner = inner.InnerException;
                }
                DebugForm.ShowDebugMessageBox(this, ex);
                Log.Error(s);            
            }
            
        }

        /// <summary>
        /// Runs on the worker thread and reads at most 100000 rows of the filtered query. Rows
        /// whose param2 is empty or has no colon are skipped, since they name no type:id object.
        /// Each remaining row becomes one list item, and PutSrcDataIntoList then completes the
        /// source-event columns.
        /// </summary>
        MyViewModel PutDataIntoList(IQueryable<PROTOCOL> list, Intellect1Entities context, Dictionary<string, string> event_names, Dictionary<string, string> act_images)
        {
            MyViewModel myModelList = new MyViewModel();

            Log.Debug("PutDataIntoList begin");

            var take = list.Take(100000);

            worker.ReportProgress(5);

            ObjectQuery q1 = (ObjectQuery)take;
            string sql = q1.ToTraceString();
            Log.Debug("Executing Sql:" + sql);
            float c = take.Count();
            float i = 0;
            foreach (PROTOCOL item in take)
            {                
                if (string.IsNullOrEmpty(item.param2))
                    continue;
                string[] objId = item.param2.Split(':');
                if (objId.Count() < 2)
                    continue;
                
                i += 1.0f;

                // The object's display name falls back to the raw type:id string when the lookup
                // returns nothing.
                String objname = DebugForm.GetObjectNameById(objId[0],objId[1]);
                if (string.IsNullOrEmpty(objname))
                {
                    objname = item.param2;
                }

                // An operator id without a known name is shown as # followed by the id; an empty
                // id leaves the operator blank.
                string opname = DebugForm.GetObjectNameById("PERSON", item.param1);
                if (string.IsNullOrEmpty(opname) && !string.IsNullOrEmpty(item.param1))
                {
                    opname = "#" + item.param1;
                }

                // When the action has no image, TryGetValue leaves imageName null. Otherwise the
                // image path is turned into a resource path inside the OperatorProtocol assembly.
                string imageName = string.Empty;
                if (act_images.TryGetValue(item.action, out imageName))
                {
                    imageName = "/OperatorProtocol;component/" + imageName;
                }
                
                String src_event = "src_event";
                Guid guid = Guid.Empty;
                // param3 holds the GUID of the source event's protocol row; if it cannot be
                // parsed, SrcGuid stays Guid.Empty.
                try
                {
                    guid = new Guid(item.param3);
                }
                catch (Exception ex)
                {
                    src_event = ex.Message;
                }
                
                // SrcDateAndTime starts as the record's own date and SrcEvent starts empty;
                // PutSrcDataIntoList replaces both when it finds the source row. date.Value is
                // read directly because the date-range predicate only matches rows that have a
                // date.
                MyListBoxItem item1 = new MyListBoxItem
                {
                    Type = imageName,
                    SourceId = item.param2,
                    Source = objname,
                    Operator = opname,
                    DateAndTime = item.date.Value,
                    Comment = item.param0,
                    SrcDateAndTime = item.date.Value,
                    SrcEvent = string.Empty,
                    SrcGuid = guid
                };
                myModelList.Items.Add(item1);
            }

            i = 0.0f;            
            PutSrcDataIntoList(ref myModelList, event_names, context);
            Log.Debug("PutDataIntoList end");

            return myModelList;
        }

        /// <summary>
        /// Fetches every source row in one query. The items' GUIDs are gathered into a set, so
        /// duplicates collapse, and the query asks for PROTOCOL rows whose pk is in that set. Items
        /// whose GUID matches no row, including those with Guid.Empty, get ??? as their source
        /// event.
        /// </summary>
        private void PutSrcDataIntoList(ref MyViewModel myModelList, Dictionary<string, string> event_names, Intellect1Entities context)
        {
            HashSet<Guid> list_guid = new HashSet<Guid>();
            foreach (MyListBoxItem item in myModelList.Items)
            {
                try
                {
                    list_guid.Add(item.SrcGuid);
                }
                catch (Exception)
                {
                    
                }
            }

            IQueryable<PROTOCOL> query = context.PROTOCOL.AsQueryable();
            query = query.Where(t => list_guid.Contains(t.pk));

            // The catch swallows duplicate keys, so the first row seen for a pk is kept.
            Dictionary<Guid,PROTOCOL> dict = new Dictionary<Guid,PROTOCOL>();
            foreach(PROTOCOL prot in query)
            {
                try
                {
                    dict.Add(prot.pk, prot);
                }
                catch (Exception)
                {
                    
                }
            }

            foreach (MyListBoxItem item in myModelList.Items)
            {
                PROTOCOL prot = null;
                if (!dict.TryGetValue(item.SrcGuid, out prot))
                {
                    item.SrcEvent = "???";
                }
                else
                {
                    string evname = string.Empty;
                    // Event names are keyed by object type followed by action code, matching the
                    // keys GetEventNames builds. An unknown key shows # plus the action code, and
                    // an empty action is labelled as created by the operator.
                    if (!event_names.TryGetValue(prot.objtype + prot.action, out evname))
                    {
                        if (string.IsNullOrEmpty(prot.action))
                        {
                            item.SrcEvent = OperatorProtocol.Properties.Resources.created_by_operator;
                        }
                        else
                            item.SrcEvent = "#" + prot.action;

                    }
                    else
                    {
                        item.SrcEvent = evname;
                    }
                    // The source row's own date replaces the record date here, so the archive
                    // button and its visibility check use the source event's time.
                    item.SrcDateAndTime = prot.date.Value;
                    
                }
            }
        }

        /// <summary>
        /// BackgroundWorker raises this on the thread that started it, so the progress form can be
        /// updated directly.
        /// </summary>
        private void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            alert.Message = e.ProgressPercentage.ToString() + "%";
            alert.ProgressValue = e.ProgressPercentage;
        }

        /// <summary>
        /// Unpacks the argument array in the order buttonSearch_Click built it; the returned view
        /// model becomes e.Result for the completed handler.
        /// </summary>
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            worker.ReportProgress(1);
            int i = 0;
            object[] arg = e.Argument as object[];
            IQueryable<PROTOCOL> query = arg[i++] as IQueryable<PROTOCOL>;
            Intellect1Entities context = arg[i++] as Intellect1Entities;
            Dictionary<string, string> event_names = arg[i++] as Dictionary<string, string>;
            Dictionary<string, string> act_images = arg[i++] as Dictionary<string, string>;
            MyViewModel list = PutDataIntoList(query, context, event_names, act_images);
            e.Result = list;
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A failed DoWork leaves e.Result unreadable, so the error is reported instead of
            // reading it; the alert form is closed in both cases.
            alert.Close();
            if (e.Error != null)
            {
                Log.Error(e.Error.Message);
                DebugForm.ShowDebugMessageBox(this, e.Error);
                return;
            }
            RecordListView.DataContext = e.Result as MyViewModel;            
        }

        /// <summary>
        /// Replaced by a new form at each search and closed when that search completes.
        /// </summary>
        BackgroundWorkerDemo.AlertForm alert = new BackgroundWorkerDemo.AlertForm();
        private readonly BackgroundWorker worker = new BackgroundWorker();

        /// <summary>
        /// The default range runs from seven days before the control was created to one day after.
        /// For a control created at time T, the range is T minus 7 days to T plus 1 day.
        /// </summary>
        DateTime m_dtFrom = DateTime.Now - TimeSpan.FromDays(7);
        DateTime m_dtTo = DateTime.Now + TimeSpan.FromDays(1);

        
        /// <summary>
        /// Shows the date dialog for the value passed by reference, so the same routine serves both
        /// m_dtFrom and m_dtTo. The field and the button labels change only when the dialog returns
        /// OK, and GetExpression reads the new value at the next search.
        /// </summary>
        private void SetDate(ref DateTime dtValueToChange)
        {
            FormSelectDate f = new FormSelectDate(dtValueToChange);
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)            
            {
                dtValueToChange = f.m_dt;
                UpdateTimeOnButtons();
            }
        }

        private void buttonSelectStart_Click(object sender, RoutedEventArgs e)
        {
            SetDate(ref m_dtFrom);
        }

        private void buttonSelectEnd_Click(object sender, RoutedEventArgs e)
        {
            SetDate(ref m_dtTo);
        }

        /// <summary>
        /// Labels both date buttons with the current range, using the format from
        /// DateTimeFormatConverter.
        /// </summary>
        private void UpdateTimeOnButtons()
        {
            buttonSelectEnd.Content = m_dtTo.ToString(OperatorProtocol.DateTimeFormatConverter.DateTimeFormat);
            buttonSelectStart.Content = m_dtFrom.ToString(OperatorProtocol.DateTimeFormatConverter.DateTimeFormat);
        }

        /// <summary>
        /// Remembers which header was sorted last and in which direction, so a second click on the
        /// same header reverses the order.
        /// </summary>
        GridViewColumnHeader _lastHeaderClicked = null;
        ListSortDirection _lastDirection = ListSortDirection.Ascending;

        /// <summary>
        /// Clicking the same header toggles between ascending and descending, while clicking
        /// another header starts it ascending. For example, clicking Source, Source, Operator gives
        /// Source ascending, Source descending, then Operator ascending. Padding headers, the area
        /// to the right of the last column, are ignored.
        /// </summary>
        void GridViewColumnHeaderClickedHandler(object sender, RoutedEventArgs e)
        {
            GridViewColumnHeader headerClicked = e.OriginalSource as GridViewColumnHeader;
            if (headerClicked == null)
                return;
            ListView snd = sender as ListView;
            GridView gridView = snd.View as GridView;
            GridViewColumn c = headerClicked.Column;
            if (c == null)
                return;
            int index = gridView.Columns.IndexOf(c);
            Binding b = gridView.Columns[index].DisplayMemberBinding as Binding;

            if (headerClicked != null)
            {
                if (headerClicked.Role != GridViewColumnHeaderRole.Padding)
                {
                    ListSortDirection direction;
                    if (headerClicked != _lastHeaderClicked)
                    {
                        direction = ListSortDirection.Ascending;
                    }
                    else
                    {
                        if (_lastDirection == ListSortDirection.Ascending)
                        {
                            direction = ListSortDirection.Descending;
                        }
                        else
                        {
                            direction = ListSortDirection.Ascending;
                        }
                    }

                    // The sort property is the column's DisplayMemberBinding path. A column
                    // without one sorts by its header text, except the first column, which sorts
                    // by Type.
                    string columnBinding = headerClicked.Column.Header as string;
                    if (b != null)
                    {
                        columnBinding = b.Path.Path;
                    }
                    else
                    {
                        if (index == 0)
                            columnBinding = "Type";
                    }
                    Sort(columnBinding, direction);

                    // An arrow template from the control's resources marks the sorted column and
                    // its direction. The previous column's template is cleared so only one arrow
                    // shows.
                    if (direction == ListSortDirection.Ascending)
                    {
                        headerClicked.Column.HeaderTemplate =
                          Resources["HeaderTemplateArrowUp"] as DataTemplate;
                    }
                    else
                    {
                        headerClicked.Column.HeaderTemplate =
                          Resources["HeaderTemplateArrowDown"] as DataTemplate;
                    }

                    // Remove arrow from previously sorted header 
                    if (_lastHeaderClicked != null && _lastHeaderClicked != headerClicked)
                    {
                        _lastHeaderClicked.Column.HeaderTemplate = null;
                    }

                    _lastHeaderClicked = headerClicked;
                    _lastDirection = direction;
                }
            }
        }

        /// <summary>
        /// Sorts the default view of the list's items by a single property. Earlier sort
        /// descriptions are cleared first, so sorts never stack. If there is no view, nothing
        /// happens.
        /// </summary>
        private void Sort(string sortBy, ListSortDirection direction)
        {
            ICollectionView dataView = CollectionViewSource.GetDefaultView(RecordListView.ItemsSource);
            if (dataView == null)
                return;
            dataView.SortDescriptions.Clear();
            SortDescription sd = new SortDescription(sortBy, direction);
            dataView.SortDescriptions.Add(sd);
            dataView.Refresh();
        }

        /// <summary>
        /// The archive button shows only for a selected record whose source time lies within the
        /// allowed number of hours and, when SourceId has the type:id form, whose object has
        /// cameras. For example, with 24 allowed hours a source event 30 hours old hides the
        /// button. A SourceId without a colon skips the camera check.
        /// </summary>
        private void RecordListView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            MyListBoxItem item = (MyListBoxItem)RecordListView.SelectedItem;
            if (item == null)
                buttonArchIn.Visibility = Visibility.Collapsed;
            else
            {
                String[] objId = item.SourceId.Split(':');
                if (objId.Length >= 2)
                {
                    String[] cams = GetMainWnd().GetUnderCam(objId[0], objId[1]);
                    if (cams == null || cams.Length == 0)
                    {
                        buttonArchIn.Visibility = Visibility.Collapsed;
                        return;
                    }
                }

                TimeSpan delta = DateTime.Now - item.SrcDateAndTime;
                int arch_visible_hours =  DebugForm.Get_allow_arch_hours();

                buttonArchIn.Visibility = arch_visible_hours >= delta.TotalHours ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Uses the same setup-message layout as the person list, with DEPARTMENT keys and no
        /// filter, sorted with a blank entry first.
        /// </summary>
        public void UpdateDepartmentCombo()
        {
            Msg msg = DebugForm.m_setup_msg;            
            int count = msg.GetParamAsInt32("DEPARTMENT.count");
            List<ComboValue> list = new List<ComboValue>();                        
            ComboValue c = null;
            for (int i = 0; i < count; i++)
            {
                c = new ComboValue();
                c.name = msg.GetParam("DEPARTMENT.name." + i.ToString());
                c.objid = msg.GetParam("DEPARTMENT.id." + i.ToString());
                list.Add(c);
            }
            list.Sort();
            c = new ComboValue();
            list.Insert(0, c);

            
            comboBoxDepartment.DataContext = list;
            comboBoxDepartment.ItemsSource = list;            
        }

        /// <summary>
        /// Builds the map from object type plus event code to event name. ot.count gives the number
        /// of types, and entry n has its type in ot.type.n and its events in ot.events.n as
        /// semicolon-separated code:name pairs. For example, type T with events a:X;b:Y gives the
        /// keys Ta and Tb. Pairs that do not split into exactly two parts are skipped.
        /// </summary>
        public Dictionary<String, String> GetEventNames()
        {
            Dictionary<String, String> names = new Dictionary<String, String>();
            Msg msg = GetMainWnd().GetSetup();
            
            int count = msg.GetParamAsInt32("ot.count");
            string emp_name = string.Empty;
            
            // Types are walked from the last index down and the indexer overwrites, so on a
            // duplicate key the entry with the lower index wins.
            while (count > 0)
            {
                count--;
                string evts = msg.GetParam(string.Format("ot.events.{0}", count));
                string[] evlist = evts.Split(';');
                foreach (var t in evlist)
                {
                    String[] nv = t.Split(':');
                    if (nv.Count() == 2)
                    {
                        String key = msg.GetParam(string.Format("ot.type.{0}", count));
                        String evname = nv[0];
                        String evvalue = nv[1];
                        names[key + evname] = evvalue;
                    }
                }
            }
            return names;
        }

        /// <summary>
        /// Builds a Where call on the date range and on objtype/objid pairs. Each list entry must
        /// have the type:id form, because v[1] is read directly. With an empty list, only the date
        /// range applies.
        /// </summary>
        public Expression GetExpressionByDateAndObject(IQueryable<PROTOCOL> query, List<String> objlist)
        {
            ParameterExpression pe = Expression.Parameter(typeof(PROTOCOL), "p");
            ConstantExpression c1 = Expression.Constant(m_dtFrom, typeof(DateTime?));
            ConstantExpression c2 = Expression.Constant(m_dtTo, typeof(DateTime?));
            Expression e1 = Expression.PropertyOrField(pe, "date");                        
            BinaryExpression e2 = Expression.GreaterThanOrEqual(e1, c1);
            BinaryExpression e3 = Expression.LessThanOrEqual(e1, c2);
            Expression predicateBody = Expression.And(e2, e3);
            Expression objDateExpression = GetListFilterExpressionByObject(objlist, Expression.PropertyOrField(pe, "objtype"), Expression.PropertyOrField(pe, "objid"));
            Expression bodyExpression = null;
            if (objDateExpression == null)
            {
                bodyExpression = predicateBody;                
            }
            else
            {
                bodyExpression = Expression.And(predicateBody, objDateExpression);
            }

            Expression lambdaExpression = Expression.Lambda<Func<PROTOCOL, bool>>(bodyExpression, new ParameterExpression[] { pe });

            MethodCallExpression whereCallExpression = Expression.Call(
                typeof(Queryable),
                "Where",
                new Type[] { query.ElementType },
                query.Expression,
                lambdaExpression);

            return whereCallExpression;
        }

        /// <summary>
        /// Builds a Where call on query.Expression that keeps rows dated within m_dtFrom and m_dtTo
        /// inclusive, whose action is in actionList, whose param2 is in objList and, if operators
        /// are given, whose param1 is in operatorList. For example, actions {A,B}, objects {X:1}
        /// and no operator give: date in range And (action == A OrElse action == B) And param2 ==
        /// X:1.
        /// </summary>
        public Expression GetExpression(IQueryable<PROTOCOL> query, List<String> actionList, List<String> objList, List<String> operatorList)
        {
            Expression bodyExpression = null;            
            ParameterExpression pe = Expression.Parameter(typeof(PROTOCOL), "p");            
            
            // The constants are typed DateTime? so they match the nullable date property, because
            // Expression.GreaterThanOrEqual needs both operands to have the same type.
            ConstantExpression c1 = Expression.Constant(m_dtFrom, typeof(DateTime?));
            ConstantExpression c2 = Expression.Constant(m_dtTo, typeof(DateTime?));
            Expression e1 = Expression.PropertyOrField(pe, "date");
            
            BinaryExpression e2 = Expression.GreaterThanOrEqual(e1, c1);
            BinaryExpression e3 = Expression.LessThanOrEqual(e1, c2);
            Expression predicateBody = Expression.And(e2, e3);

            Expression actionExpression = Expression.PropertyOrField(pe, "action");
            Expression actionFilterExpression;
            // An empty action list yields no filter, and the whole method then returns null, which
            // the caller treats as nothing to search.
            if ((actionFilterExpression = GetListFilterExpression(actionList, actionExpression)) == null)
            {
                return null;
            }
            bodyExpression = Expression.And(predicateBody, actionFilterExpression);

            Expression paramExpression = Expression.PropertyOrField(pe, "param2");
            Expression objFilterExpression;
            // An empty object or operator list adds no condition, so it does not restrict the
            // result.
            if ((objFilterExpression = GetListFilterExpression(objList, paramExpression)) != null)
            {
                bodyExpression = Expression.And(bodyExpression, objFilterExpression);
            }

            Expression paramNameExpression = Expression.PropertyOrField(pe, "param1");
            Expression operatorFilterExpression;
            if ((operatorFilterExpression = GetListFilterExpression(operatorList, paramNameExpression)) != null)
            {
                bodyExpression = Expression.And(bodyExpression, operatorFilterExpression);
            }

            if (bodyExpression == null)
                return bodyExpression;


            Expression lambdaExpression = Expression.Lambda<Func<PROTOCOL, bool>>(
                bodyExpression,
                new ParameterExpression[] { pe });

            MethodCallExpression whereCallExpression = Expression.Call(
                typeof(Queryable),
                "Where",
                new Type[] { query.ElementType },
                query.Expression,
                lambdaExpression);

            return whereCallExpression;
        }

        /// <summary>
        /// Joins one equality per list value with OrElse, giving value1 OrElse value2 and so on.
        /// One value gives a single equality, and an empty list gives null.
        /// </summary>
        private Expression GetListFilterExpression(List<String> list, Expression paramName)
        {
            Expression filterExpression = null;
            foreach (String value in list)
            {
                ConstantExpression cv = Expression.Constant(value, typeof(string));
                BinaryExpression valueExpression = Expression.Equal(paramName, cv);

                if (filterExpression == null)
                    filterExpression = valueExpression;
                else
                {
                    filterExpression = Expression.OrElse(filterExpression, valueExpression);    
                }
            }
            return filterExpression;
        }
        

        private Expression GetListFilterExpressionByObject(List<String> list, Expression paramObjType, Expression paramObjId)
        {
            Expression filterExpression = null;
            foreach (String value_obj in list)
            {
                string[] v = value_obj.Split(':');
                string objType = v[0];
                string objId = v[1];
                ConstantExpression cv = Expression.Constant(objType, typeof(string));
                BinaryExpression valueExpression = Expression.Equal(paramObjType, cv);
                cv = Expression.Constant(objId, typeof(string));
                BinaryExpression valueExpression1 = Expression.Equal(paramObjId, cv);
                
                // An entry matches only when both type and id match; the entries are then joined
                // with OrElse.
                BinaryExpression combined_expression = Expression.And(valueExpression, valueExpression1);

                if (filterExpression == null)
                    filterExpression = combined_expression;
                else
                {
                    filterExpression = Expression.OrElse(filterExpression, combined_expression);
                }
            }
            return filterExpression;
        }


        /// <summary>
        /// Restores the column widths saved by SaveSettings. The stored list is applied only when
        /// it has exactly one value per column, so a file from a different column layout is
        /// ignored. Any failure, such as the file not existing yet, is written to the console and
        /// leaves the XAML widths in place.
        /// </summary>
        protected void LoadSettings()
        {
            try
            {
                String filePath = GetMainWnd().GetDebugForm().GetMyFolder();
                Directory.CreateDirectory(filePath);
                filePath = Path.Combine(filePath, SettingsFileName);
                XmlSerializer ser = new XmlSerializer(typeof(StringCollection));
                TextReader txRreader = new StreamReader(filePath);
                StringCollection widthList = (StringCollection)ser.Deserialize(txRreader);
                txRreader.Close();
                GridView g = RecordListView.View as GridView;
                if (widthList != null && widthList.Count == g.Columns.Count)
                {
                    for (int i = 0; i < g.Columns.Count; i++)
                    {
                        g.Columns[i].Width = Convert.ToDouble(widthList[i]);
                    }
                }
            }
            catch (Exception exc)
            {
                Console.WriteLine(exc.Message);
            }
        }

        /// <summary>
        /// Saves each column's ActualWidth as text, and columns with almost zero width are given a
        /// width of 50. Nothing is written unless at least one column has a real width, so
        /// unloading before layout does not overwrite the file with zeros. FileMode.Create replaces
        /// any earlier file.
        /// </summary>
        protected void SaveSettings()
        {
            try
            {
                GridView g = RecordListView.View as GridView;
                StringCollection strList = new StringCollection();
                bool canSave = false;
                foreach (GridViewColumn c in g.Columns)
                {
                    if (c.ActualWidth < 0.1)
                        c.Width = 50;
                    else
                        canSave = true;
                    strList.Add(c.ActualWidth.ToString());
                }
                if (!canSave)
                    return;
                String filePath = GetMainWnd().GetDebugForm().GetMyFolder();
                Directory.CreateDirectory(filePath);
                filePath = Path.Combine(filePath, SettingsFileName);
                Stream stream = File.Open(filePath, FileMode.Create);                
                XmlSerializer binFormat = new XmlSerializer(typeof(StringCollection));
                binFormat.Serialize(stream, strList);
                stream.Close();
            }
            catch (Exception exc)
            {
                Console.WriteLine(exc.Message);
            }
        }

        /// <summary>
        /// Skipped in the designer, where GetMainWnd returns null.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            if (DesignerProperties.GetIsInDesignMode(this))
                return;
            LoadSettings();
            UpdateRegionBox();
            UpdateTimeOnButtons();
        }

        /// <summary>
        /// Persists the column widths whenever the control leaves the visual tree.
        /// </summary>
        private void UserControl_Unloaded(object sender, RoutedEventArgs e)
        {
            SaveSettings();
        }


        /// <summary>
        /// Rebuilds the object tree from the Filter checkbox state and the selected regions,
        /// ignoring regions whose objid is empty. The checkbox's Checked and Unchecked events and
        /// changes to the region selection all call this.
        /// </summary>
        public void FillObjectTree()
        {
            HashSet<string> regionList = new HashSet<string>();
            foreach (ComboValue val in listBoxRegion.SelectedItems)
            {
                if (val != null)
                {
                    if (val.objid != string.Empty)
                    {
                        regionList.Add(val.objid);
                    }
                }
            }
            ObjectTreeControl1.FillObjectTree(Filter.IsChecked == true, regionList);   
        }

        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            FillObjectTree();
        }

        private void CheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            FillObjectTree();
        }

        private void listBoxRegion_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            FillObjectTree();
        }
    }
}
