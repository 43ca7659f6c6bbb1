/*
 * A WPF search panel that queries a protocol table of operator-handled events and shows the
 * matches in a sortable list. The search handler builds a LINQ Where expression from the date
 * range, the checked response types, the checked objects (narrowed by region) and the chosen
 * operator. It keeps only the newest row per non-empty param3 value and hands the query, the
 * context and two lookup dictionaries to a BackgroundWorker, which materialises rows into
 * MyListBoxItem entries off the UI thread while an AlertForm shows progress. m_dtFrom and m_dtTo
 * are shared by the date buttons and the query. Column widths are saved to Settings.xml on unload
 * and restored on load, and the context menu and archive button act on the selected record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using Expression = System.Linq.Expressions.Expression;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using DRAREREX.Misc;
using System.IO;
using System.Xml.Serialization;
using OperatorProtocol.Properties;
using System.Data.Objects;
using BackgroundWorkerDemo;

namespace OperatorProtocol
{
    /// <summary>
    /// Interaction logic for SearchEventControl.xaml
    /// </summary>
    public partial class SearchEventControl : UserControl
    {
        /// <summary>
        /// File name joined to the folder from GetMyFolder in both LoadSettings and SaveSettings,
        /// so the two must agree on it.
        /// </summary>
        private const string SettingsFileName = "Settings.xml";
        /// <summary>
        /// Forwards to App.Log, so every Log call here writes to the application-wide logger.
        /// </summary>
        private NorviVio.Framework.Utility.Logging.Log4NetRollingFile Log
        {
            get { return App.Log; }
        }
        /// <summary>
        /// Replaced by a fresh AlertForm at each search start; the progress and completion handlers
        /// always act on whichever instance is current.
        /// </summary>
        AlertForm alert = new AlertForm();
        /// <summary>
        /// Only one search can run at a time; buttonSearch_Click ignores clicks while IsBusy is
        /// true.
        /// </summary>
        private readonly BackgroundWorker worker = new BackgroundWorker();
        /// <summary>
        /// The default range is computed once at construction: from seven days before to one day
        /// after it, e.g. created at 10:00 on day D gives D-7 10:00 to D+1 10:00. Only SetDate
        /// changes these bounds later.
        /// </summary>
        DateTime m_dtFrom = DateTime.Now - TimeSpan.FromDays(7);
        DateTime m_dtTo = DateTime.Now + TimeSpan.FromDays(1);

        /// <summary>
        /// WorkerReportsProgress must be true before any run, or the ReportProgress calls in
        /// worker_DoWork and PutDataIntoList throw InvalidOperationException.
        /// </summary>
        public SearchEventControl()
        {
            InitializeComponent();
            UpdateTimeOnButtons();
            worker.DoWork += worker_DoWork;
            worker.RunWorkerCompleted += worker_RunWorkerCompleted;
            worker.ProgressChanged += worker_ProgressChanged;
            worker.WorkerReportsProgress = true;
            RecordListView.ContextMenu = generateContextMenu();
            
        }

        /// <summary>
        /// Builds a context menu with a single Reopen entry, whose click resends the selected
        /// record's event.
        /// </summary>
        private System.Windows.Controls.ContextMenu generateContextMenu()
        {
            System.Windows.Controls.ContextMenu menuClass = new System.Windows.Controls.ContextMenu();

            MenuItem item = new MenuItem();

            item.Header = OperatorProtocol.Properties.Resources.Reopen;
            item.Click += onMenuItemSendToEdit;
            menuClass.Items.Add(item);

            return menuClass;
        }

        /// <summary>
        /// Removes the selected record from the bound model, then asks the core to resend its
        /// source event through a RESEND_EVENT message. SourceId has the form "type:id";
        /// PutDataIntoList drops rows without a colon, so both parts exist here. The GUID is sent
        /// in braced upper-case "B" form, and the time and date as HH:mm:ss and dd-MM-yy.
        /// </summary>
        private async void onMenuItemSendToEdit(object sender, RoutedEventArgs e)
        {
            var menuitem = sender as MenuItem;
            if (RecordListView.SelectedItem != null)
            {
                MyListBoxItem item = RecordListView.SelectedItem as MyListBoxItem;
                MyViewModel model = RecordListView.DataContext as MyViewModel;
                model.Items.Remove(item);
                DRAREREX.Misc.Msg msg = new Msg("OPERATORPROTOCOL", DebugForm.GetIdOfSlave(), "RESEND_EVENT");
                msg.SetParam("core_global", false);
                string[] sourceId = item.SourceId.Split(':');
                msg.SetParam("objtype", sourceId[0]);
                msg.SetParam("objid", sourceId[1]);
                msg.SetParam("action", item.SrcEvent);
                msg.SetParam("src_guid", item.SrcGuid.ToString("B").ToUpper());
                msg.SetParam("src_time", item.SrcDateAndTime.ToString("HH:mm:ss"));
                msg.SetParam("src_date", item.SrcDateAndTime.ToString("dd-MM-yy"));
                GetMainWnd().SendMsg(msg);
            }
        }

        /// <summary>
        /// Returns null in the designer; otherwise the cast assumes the first window of the
        /// application is the MainWindow, and it throws InvalidCastException if it is not.
        /// </summary>
        private MainWindow GetMainWnd()
        {
            if (DesignerProperties.GetIsInDesignMode(this))
                return null;

            return (MainWindow)Application.Current.Windows[0];
        }

        private void comboBoxDepartment_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            UpdatePersonCombo();
        }

        /// <summary>
        /// Rebuilds the operator list from the PERSON.count, PERSON.name.i, PERSON.id.i and
        /// PERSON.parent_id.i setup parameters. With a department chosen, only persons whose
        /// parent_id equals its id are kept. E.g. count 3 with parents D1, D2, D1 and D1 selected
        /// yields two persons plus the blank entry.
        /// </summary>
        public void UpdatePersonCombo()
        {
            ComboValue selectedDepartmentItem = (ComboValue)comboBoxDepartment.SelectedItem;

            string selectedItem = String.Empty;
            if (selectedDepartmentItem != null)
                selectedItem = selectedDepartmentItem.ObjId;

            Msg msg = DebugForm.m_setup_msg;

            int person_count = msg.GetParamAsInt32("PERSON.count");
            List<ComboValue> lst = new List<ComboValue>();
            ComboValue item = null;
            for (int i = 0; i < person_count; i++)
            {
                // An empty selection, from no department or the blank entry, disables the
                // department filter, so every person is listed.
                if (selectedItem != String.Empty
                    && selectedItem != msg.GetParam("PERSON.parent_id." + i))
                    continue;
                item = new ComboValue();
                item.name = msg.GetParam("PERSON.name." + i);
                item.objid = msg.GetParam("PERSON.id." + i);
                lst.Add(item);
            }
            // Orders by ComboValue's own comparison; the blank entry is inserted after sorting so
            // it stays first and means "any operator" in buttonSearch_Click.
            lst.Sort();
            item = new ComboValue();
            lst.Insert(0, item);
            comboBoxOperator.DataContext = lst;
            comboBoxOperator.ItemsSource = lst;
        }

        /// <summary>
        /// Fills the region list from the debug form's region names, ordered alphabetically by
        /// name.
        /// </summary>
        public void UpdateRegionBox()
        {
            List<ComboValue> list = GetMainWnd().GetDebugForm().m_RegionNames.OrderBy(t => t.name).ToList();

            listBoxRegion.DataContext = list;
            listBoxRegion.ItemsSource = list;
        }

        /// <summary>
        /// Opens the archive at the selected event's time. It looks up the cameras linked to the
        /// source object, sends them to the monitor, and, when EnterArchMonitor returns false,
        /// refreshes the first camera's video at that time instead.
        /// </summary>
        private void buttonArchIn_Click(object sender, RoutedEventArgs e)
        {
            MyListBoxItem item = (MyListBoxItem)RecordListView.SelectedItem;
            if (item == null)
                return;

            string[] parts = item.SourceId.Split(':');
            if (parts.Length < 2)
                return;

            MainWindow wnd = GetMainWnd();
            string[] cams = wnd.GetUnderCam(parts[0], parts[1]);
            DateTime dtArch = item.SrcDateAndTime;

            OPItemControl.SendAddConfiguredCamsToMonitor(cams);

            //send information about switch to arch monitor
            if (cams.Length > 0)
            {
                if (!OPItemControl.EnterArchMonitor(cams, dtArch, cams[0]))
                    wnd.RefreshVideo(cams[0], dtArch);
            }
        }

        /// <summary>
        /// Adds "type:id" to objList unless a region filter is active and the object belongs to a
        /// known region outside it. With no regions selected every object passes, and so does an
        /// object whose region lookup is empty. E.g. regions {R1}: an object in R2 is dropped, an
        /// object with no region is kept.
        /// </summary>
        private void AddObjectToFilter(string objtype, string objid, HashSet<string> regionList, List<string> objList)
        {
            //filter objects from region
            if (regionList.Count > 0)
            {
                string objRegionId = GetMainWnd().GetDebugForm().GetObjectRegion(objtype, objid);
                if (!String.IsNullOrEmpty(objRegionId)
                    && !regionList.Contains(objRegionId))
                {
                    return;
                }
            }

            objList.Add(objtype + ":" + objid);
        }

        /// <summary>
        /// Collects the filter values from the UI, builds the query and starts the background load.
        /// Empty objects or empty responses stop the search, and any exception is traced, logged
        /// with its inner messages and shown in a dialog.
        /// </summary>
        private void buttonSearch_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Dictionary<string, string> dictPersonIdToName = new Dictionary<string, string>();

                List<string> actionList = new List<string>();
                List<string> objList = new List<string>();
                List<string> operatorList = new List<string>();

                HashSet<string> regionList = new HashSet<string>();
                // Entries with an empty objid (the blank entry) are skipped, so selecting only
                // them applies no region filter.
                foreach (ComboValue curItem in listBoxRegion.SelectedItems)
                {
                    if (curItem == null)
                        continue;
                    if (curItem.objid != String.Empty)
                        regionList.Add(curItem.objid);
                }

                List<TreeViewItemReport> list = ObjectTreeControl1.GetCheckedItems();
                // Two separate checks: nothing is checked in the tree, or every checked object was
                // removed by the region filter.
                if (list.Count == 0)
                {
                    System.Windows.MessageBox.Show(OperatorProtocol.Properties.Resources.MustSelectObjects);
                    return;
                }
                foreach (TreeViewItemReport item in list)
                    AddObjectToFilter(item.objtype, item.objid, regionList, objList);
                if (objList.Count == 0)
                {
                    System.Windows.MessageBox.Show(OperatorProtocol.Properties.Resources.MustSelectObjects);
                    return;
                }

                // The blank first entry has an empty objid, so choosing it adds no operator
                // condition.
                ComboValue selectedOperator = (ComboValue)comboBoxOperator.SelectedItem;
                if (selectedOperator != null && selectedOperator.objid != String.Empty)
                {
                    operatorList.Add(selectedOperator.objid);
                }

                // Each checked box adds one response code. With none checked, GetExpression
                // returns null and the click does nothing.
                if (checkBoxAlarm.IsChecked == true)
                    actionList.Add(MainWindow.RESPONSE_ALARM);
                if (checkBoxSusp.IsChecked == true)
                    actionList.Add(MainWindow.RESPONSE_SUSPECT);
                if (checkBoxFalse.IsChecked == true)
                    actionList.Add(MainWindow.RESPONSE_FALSE);
                if (checkBoxSkip.IsChecked == true)
                    actionList.Add(MainWindow.RESPONSE_SKIP);
                if (checkBoxEscalate.IsChecked == true)
                    actionList.Add(MainWindow.RESPONSE_ESCALATE);

                Intellect1Entities context = GetMainWnd().GetContext();
                if (context == null)
                {
                    Log.Error("no Intellect1Entities");
                    return;
                }
                // Allows database commands on this context up to 600 seconds, since the search can
                // scan a large table.
                context.CommandTimeout = 600;

                var query = context.PROTOCOL.AsQueryable();

                var expr = GetExpression(query, actionList, objList, operatorList);
                
                // A click while a search is still running is ignored, as is a click with no
                // expression.
                if (expr != null && !worker.IsBusy)
                {
                    // Places the progress form at the search button's top-left screen corner;
                    // WinForms positions need integer coordinates.
                    Point screenPointBtnStart = buttonSearch.PointToScreen(new Point(0, 0));
                    alert = new AlertForm();
                    alert.Show();
                    alert.Location = new System.Drawing.Point((int)screenPointBtnStart.X, (int)screenPointBtnStart.Y);

                    // Turns the Queryable.Where call built by GetExpression into a real query over
                    // PROTOCOL.
                    query = query.Provider.CreateQuery<PROTOCOL>(expr);

                    // For rows with a non-empty param3, groups them by that value and takes each
                    // group's latest date. The next step keeps rows without param3, and keeps rows
                    // with param3 only if their date is in that set of maximum dates. E.g. two
                    // rows sharing param3 at 10:00 and 10:05 leave just the 10:05 row.
                    var maxDatesSubquery = query.Where(p => !String.IsNullOrEmpty(p.param3)).GroupBy(p => p.param3).Select(m => m.Max(p => p.date));

                    query = query.Where(p => !String.IsNullOrEmpty(p.param3) ? maxDatesSubquery.Contains(p.date) : true).OrderBy(p => p.date);

                    for (int i = 0; i < comboBoxOperator.Items.Count; i++)
                    {
                        ComboValue curItem = (ComboValue)comboBoxOperator.Items[i];
                        dictPersonIdToName.Add(curItem.objid, curItem.name);
                    }

                    // Event names are read here on the UI thread. The image map is copied into a
                    // new dictionary so the worker thread gets its own instance.
                    Dictionary<string, string> event_names = GetEventNames();
                    Dictionary<string, string> dictActToImage = MainWindow.Get_dictActToImage();

                    // The order must match the unpacking order in worker_DoWork: query, context,
                    // event names, images.
                    object[] obj = new object[]{
                                query,
                                context,
                                event_names,
                                new Dictionary<string, string>(dictActToImage)
                    };

                    worker.RunWorkerAsync(obj);
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.Trace(ex);
                // Joins the messages of the whole inner-exception chain, one per line, for the
                // log.
                string msg = ex.Message;
                Exception inner = ex.InnerException;
                while (inner != null)
                {
                    msg += "\n" + inner.Message;
                    inner = inner.InnerException;
                }
                DebugForm.ShowDebugMessageBox(this, ex);
                Log.Error(msg);
            }
        }

        /// <summary>
        /// Runs on the worker thread and materialises up to 100000 matching rows into list items.
        /// It skips rows whose param2 is empty or has no colon. The display name falls back to raw
        /// param2, and the operator name falls back to "#" plus param1. An unparsable param3 leaves
        /// the source GUID as Guid.Empty. Source event text and time are filled afterwards by
        /// PutSrcDataIntoList.
        /// </summary>
        private MyViewModel PutDataIntoList(IQueryable<PROTOCOL> list, Intellect1Entities context, Dictionary<string, string> event_names, Dictionary<string, string> act_images)
        {
            MyViewModel myViewModelList = new MyViewModel();
            Log.Debug("PutDataIntoList begin");
            var innerList = list.Take(100000);
            worker.ReportProgress(5);
            // The cast to ObjectQuery only serves to log the generated SQL; the query itself runs
            // when the foreach enumerates it.
            ObjectQuery<PROTOCOL> oq = (ObjectQuery<PROTOCOL>)innerList;
            string sql = oq.ToTraceString();
            Log.Debug("Executing Sql:" + sql);
            foreach (PROTOCOL curItem in innerList)
            {
                if (string.IsNullOrEmpty(curItem.param2))
                    continue;

                string[] pp2 = curItem.param2.Split(':');
                if (pp2.Count() < 2)
                    continue;

                string sourceName = DebugForm.GetObjectNameById(pp2[0], pp2[1]);
                if (string.IsNullOrEmpty(sourceName))
                    sourceName = curItem.param2;

                string operatorName = DebugForm.GetObjectNameById("PERSON", curItem.param1);
                if (String.IsNullOrEmpty(operatorName) && !String.IsNullOrEmpty(curItem.param1))
                {
                    operatorName = "#" + curItem.param1;
                }

                string img = string.Empty;
                // On a miss TryGetValue sets img to null, so Type is null; on a hit it becomes a
                // pack path inside this assembly.
                if (act_images.TryGetValue(curItem.action, out img))
                    img = "/OperatorProtocol;component/" + img;

                string _srcEvent = "src_event";
                Guid guid = Guid.Empty;
                try
                {
                    // new Guid throws for null or badly formatted text; the catch keeps
                    // Guid.Empty, so such rows later show "???" unless a row with an empty key
                    // exists.
                    guid = new Guid(curItem.param3);
                }
                catch(Exception ex)
                {
                    _srcEvent = ex.Message;
                }
                // SrcDateAndTime starts as the protocol row's own date and is replaced only when
                // the source row is found.
                MyListBoxItem mylbi = new MyListBoxItem
                {
                    Type = img,
                    SourceId = curItem.param2,
                    Source = sourceName,
                    Operator = operatorName,
                    DateAndTime = curItem.date.Value,
                    Comment = curItem.param0,
                    SrcDateAndTime = curItem.date.Value,
                    SrcEvent = string.Empty,
                    SrcGuid = guid
                };
                myViewModelList.Items.Add(mylbi);
            }
            PutSrcDataIntoList(ref myViewModelList, event_names, context);

            Log.Debug("PutDataIntoList end");
            return myViewModelList;
        }

        /// <summary>
        /// Resolves each item's source event with one extra query, matching the collected GUIDs
        /// against the pk column. A duplicate pk makes Dictionary.Add throw, and the empty catch
        /// keeps the first row. Items whose GUID matches nothing get "???". Otherwise the name is
        /// looked up by objtype concatenated with action, the same key layout GetEventNames
        /// produces.
        /// </summary>
        private void PutSrcDataIntoList(ref MyViewModel myModelList, Dictionary<string, string> event_names, Intellect1Entities context)
        {
            HashSet<Guid> list_guid = new HashSet<Guid>();

            foreach (MyListBoxItem item in myModelList.Items)
            {
                list_guid.Add(item.SrcGuid);
            }
            var query = context.PROTOCOL.AsQueryable();

            query = query.Where(t => list_guid.Contains(t.pk));

            Dictionary<Guid, PROTOCOL> map_srcmessage_data = new Dictionary<Guid, PROTOCOL>();
            foreach (PROTOCOL item in query)
            {
                try
                {
                    map_srcmessage_data.Add(item.pk, item);
                }
                catch (Exception)
                {
                }
            }

            foreach (MyListBoxItem item in myModelList.Items)
            {
                PROTOCOL srcEvent = null;
                if (!map_srcmessage_data.TryGetValue(item.SrcGuid, out srcEvent))
                {
                    item.SrcEvent = "???";
                    continue;
                }
                string message;
                // E.g. objtype "CAM" and action "MD" look up key "CAMMD". With no name found, an
                // empty action means the event was created by an operator; otherwise "#" plus the
                // raw action is shown.
                if (!event_names.TryGetValue(srcEvent.objtype + srcEvent.action, out message))
                {
                    if (String.IsNullOrEmpty(srcEvent.action))
                    {
                        item.SrcEvent = Properties.Resources.created_by_operator;
                    }
                    else
                    {
                        item.SrcEvent = "#" + srcEvent.action;
                    }
                }
                else
                {
                    item.SrcEvent = message;
                    
                }
                item.SrcDateAndTime = srcEvent.date.Value;
            }
        }

        /// <summary>
        /// Raised on the UI thread, so the alert form can be updated directly, e.g. "5%" with the
        /// bar at 5.
        /// </summary>
        private void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            alert.Message = e.ProgressPercentage.ToString()+"%";
            alert.ProgressValue = e.ProgressPercentage;
        }

        /// <summary>
        /// Unpacks the argument array in the order built by buttonSearch_Click and runs the load.
        /// Any exception thrown here reaches worker_RunWorkerCompleted as e.Error.
        /// </summary>
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            worker.ReportProgress(1);
            int p = 0;
            object[] obj = e.Argument as object[];

            IQueryable<PROTOCOL> query = obj[p++] as IQueryable<PROTOCOL>;
            Intellect1Entities context = obj[p++] as Intellect1Entities;
            Dictionary<string, string> event_names = obj[p++] as Dictionary<string, string>;
            Dictionary<string, string> dictActToImage = obj[p++] as Dictionary<string, string>;

            MyViewModel myModelList = PutDataIntoList(query, context, event_names, dictActToImage);

            e.Result = myModelList;
        }

        /// <summary>
        /// Returns before touching e.Result on error, because reading Result when Error is set
        /// throws. Both paths close the progress form.
        /// </summary>
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                alert.Close();
                Log.Error(e.Error.Message);
                DebugForm.ShowDebugMessageBox(this, e.Error);
                return;
            }
            RecordListView.DataContext = e.Result as MyViewModel;
            alert.Close();
        }

        /// <summary>
        /// Shows the modal WinForms date dialog. Only an OK result changes the field passed by ref,
        /// which lets both date buttons share this method, and refreshes the button captions.
        /// </summary>
        private void SetDate(ref DateTime dtValueToChange)
        {
            FormSelectDate form = new FormSelectDate(dtValueToChange);

            if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                dtValueToChange = form.m_dt;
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
        /// Shows the current bounds as button captions in the shared DateTimeFormatConverter
        /// format.
        /// </summary>
        private void UpdateTimeOnButtons()
        {
            buttonSelectEnd.Content = m_dtTo.ToString(DateTimeFormatConverter.DateTimeFormat);
            buttonSelectStart.Content = m_dtFrom.ToString(DateTimeFormatConverter.DateTimeFormat);
        }
        /// <summary>
        /// Remembers the last sorted header and its direction so that a repeated click can toggle
        /// the order.
        /// </summary>
        GridViewColumnHeader _lastHeaderClicked = null;
        ListSortDirection _lastDirection = ListSortDirection.Ascending;

        /// <summary>
        /// Sorts the list by the clicked column. Clicking the same header again toggles the
        /// direction; a new header starts ascending. The sort key is the column's binding path, or
        /// for an unbound first column the "Type" property, or else the header text. Padding
        /// headers are ignored, and only the current header keeps an arrow template.
        /// </summary>
        private void GridViewColumnHeaderClickedHandler(Object sender, RoutedEventArgs e)
        {
            GridViewColumnHeader headerClicked = e.OriginalSource as GridViewColumnHeader;
            if (headerClicked == null)
            {
                return;
            }
            ListView listView = sender as ListView;
            GridView gridView = listView.View as GridView;
            var column = headerClicked.Column;

            if (column == null)
                return;

            int indexOfColumn = gridView.Columns.IndexOf(column);
            Binding binding = gridView.Columns[indexOfColumn].DisplayMemberBinding as Binding;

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

                    string header = headerClicked.Column.Header as string;

                    if (binding != null)
                    {
                        header = binding.Path.Path;
                    }
                    else
                    {
                        if (indexOfColumn == 0)
                            header = "Type";
                    }
                    Sort(header, direction);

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
        /// Replaces any previous sort with a single key on the default view of the items source.
        /// GetDefaultView returns null when no source is bound yet, so a click before the first
        /// search does nothing.
        /// </summary>
        private void Sort(string sortBy, ListSortDirection direction)
        {
            ICollectionView dataView =
              CollectionViewSource.GetDefaultView(RecordListView.ItemsSource);
            if (dataView == null)
                return;

            dataView.SortDescriptions.Clear();
            SortDescription sd = new SortDescription(sortBy, direction);
            dataView.SortDescriptions.Add(sd);
            dataView.Refresh();
        }

        /// <summary>
        /// Shows the archive button only for a selected record whose source has linked cameras and
        /// whose source event is no older than the allowed archive hours. E.g. with 24 allowed
        /// hours, an event 30 hours old hides it. A SourceId without a colon skips the camera
        /// check.
        /// </summary>
        private void RecordListView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            MyListBoxItem item = (MyListBoxItem)RecordListView.SelectedItem;
            if (item == null)
            {
                buttonArchIn.Visibility = Visibility.Collapsed;
                return;
            }

            string[] parts = item.SourceId.Split(':');
            if (parts.Length >= 2)
            {
                //camera or some unattached to any camera object
                string[] ss = GetMainWnd().GetUnderCam(parts[0], parts[1]);
                if (ss == null || ss.Length == 0)
                {
                    buttonArchIn.Visibility = Visibility.Collapsed;
                    return;
                }
            }

            TimeSpan ts = DateTime.Now - item.SrcDateAndTime;
            int allow_hours = DebugForm.Get_allow_arch_hours();
            bool bAllowArch = allow_hours >= ts.TotalHours;

            buttonArchIn.Visibility = bAllowArch ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
        }

        /// <summary>
        /// Builds the department list from the DEPARTMENT.* setup parameters without filtering,
        /// sorted, with a blank first entry meaning any department.
        /// </summary>
        public void UpdateDepartmentCombo()
        {
            Msg msg = DebugForm.m_setup_msg;

            int count = msg.GetParamAsInt32("DEPARTMENT.count");
            List<ComboValue> lst = new List<ComboValue>();
            ComboValue item = null;
            for (int i = 0; i < count; i++)
            {
                item = new ComboValue();
                item.name = msg.GetParam("DEPARTMENT.name." + i);
                item.objid = msg.GetParam("DEPARTMENT.id." + i);
                lst.Add(item);
            }
            lst.Sort();
            item = new ComboValue();
            lst.Insert(0, item);
            comboBoxDepartment.DataContext = lst;
            comboBoxDepartment.ItemsSource = lst;
        }

        /// <summary>
        /// Maps object type plus event key to display text, read from the ot.type.i and ot.events.i
        /// setup parameters, where each events value is "key:text" pairs joined by semicolons.
        /// Pairs that do not split into exactly two parts are skipped, e.g. text containing a
        /// colon. Indices are read from high to low, so on a clashing key the lower index wins.
        /// </summary>
        public Dictionary<string, string> GetEventNames()
        {
            Dictionary<string, string> map_act_to_text = new Dictionary<string, string>();

            DRAREREX.Misc.Msg msg = GetMainWnd().GetSetup();
            int count = msg.GetParamAsInt32("ot.count");
            string events = string.Empty;
            while (count > 0)
            {
                count--;
                events = msg.GetParam(String.Format("ot.events.{0}", count));
                string[] pairs_event_text = events.Split(';');
                foreach (string curPairItem in pairs_event_text)
                {
                    string[] values = curPairItem.Split(':');
                    if (values.Count() != 2)
                        continue;

                    string objType = msg.GetParam(String.Format("ot.type.{0}", count));
                    string key = values[0];
                    string val = values[1];
                    map_act_to_text[objType + key] = val;
                }
            }
            return map_act_to_text;
        }


        /// <summary>
        /// Builds Queryable.Where(query, p =&gt; date in [m_dtFrom, m_dtTo] &amp; action in
        /// actionList &amp; param2 in objList &amp; param1 in operatorList). Both date bounds are
        /// inclusive. An empty action list returns null; an empty object or operator list adds no
        /// condition.
        /// </summary>
        public Expression GetExpression(IQueryable<PROTOCOL> query, List<string> actionList, List<string> objList, List<string> operatorList)
        {
            Expression retVal = null;

            var paramPE = Expression.Parameter(typeof(PROTOCOL), "p");

            // Typed as DateTime? so the comparisons match the nullable date column; mismatched
            // operand types would make GreaterThanOrEqual throw.
            var startDatePE = Expression.Constant(this.m_dtFrom, typeof(Nullable<DateTime>));

            var endDatePE = Expression.Constant(this.m_dtTo, typeof(Nullable<DateTime>));

            var memberPE = Expression.PropertyOrField(paramPE, "date");

            var dateAfterStartDateBE = Expression.GreaterThanOrEqual(memberPE, startDatePE);

            var dateBeforeEndDateBE = Expression.LessThanOrEqual(memberPE, endDatePE);

            var orExp = Expression.And(dateAfterStartDateBE, dateBeforeEndDateBE);

            var actionPE = Expression.PropertyOrField(paramPE, "action");

            Expression actionList_ORs = GetListFilterExpression(actionList, actionPE);

            if (actionList_ORs == null)
                return null;

            //append with the and opperator
            retVal = Expression.And(orExp, actionList_ORs);

            var sourceNamePE = Expression.PropertyOrField(paramPE, "param2");

            Expression sourceNameBE_ORs = GetListFilterExpression(objList, sourceNamePE);

            if (sourceNameBE_ORs != null)
                retVal = Expression.And(retVal, sourceNameBE_ORs); //and with the later strings

            Expression operatorNamePE = Expression.PropertyOrField(paramPE, "param1");

            Expression operatorList_ORs = GetListFilterExpression(operatorList, operatorNamePE);

            if (operatorList_ORs != null)
            {
                retVal = Expression.And(retVal, operatorList_ORs);//and with the previous
            }

            if (retVal == null)
                return retVal;

            var where = Expression.Lambda<Func<PROTOCOL, bool>>(retVal, paramPE);

            // Wraps the lambda in a call to Queryable.Where over the original query expression,
            // which buttonSearch_Click then turns into a query through the provider.
            var whereBinaryExpression = //You can see this as: Products.Where
                Expression.Call(
                    typeof(Queryable),
                    "Where",
                    new Type[] { query.ElementType }, // <- if we have grouping, this should be typeof the group
                    query.Expression,
                    where //<- lambda property
                );
            return whereBinaryExpression;
        }

        /// <summary>
        /// Chains equality tests on the given member with OrElse, e.g. ["A","B"] gives (x == "A")
        /// || (x == "B"). An empty list returns null, which callers read as "no condition".
        /// </summary>
        private Expression GetListFilterExpression(List<string> list, Expression paramName)
        {
            Expression result = null;
            foreach (string curValueStr in list)
            {
                ConstantExpression actionConstPE = Expression.Constant(curValueStr, typeof(string));

                BinaryExpression actionCompareBE = Expression.Equal(paramName, actionConstPE);

                if (result == null)
                    result = actionCompareBE;
                else
                    result = Expression.OrElse(result, actionCompareBE);
            }
            return result;
        }

        /// <summary>
        /// Restores column widths from the saved StringCollection, but only when the number of
        /// values equals the number of columns. Any failure, such as a missing file on first run,
        /// is written to the console and ignored. Widths are parsed with the current culture, as
        /// SaveSettings wrote them.
        /// </summary>
        protected void LoadSettings()
        {
            try
            {
                string folder = GetMainWnd().GetDebugForm().GetMyFolder();
                Directory.CreateDirectory(folder);
                folder = Path.Combine(folder, SettingsFileName);

                XmlSerializer deserializer = new XmlSerializer(typeof(System.Collections.Specialized.StringCollection));
                TextReader textReader = new StreamReader(folder);
                System.Collections.Specialized.StringCollection myObject = (System.Collections.Specialized.StringCollection)deserializer.Deserialize(textReader);
                textReader.Close();
                GridView gridView = RecordListView.View as GridView;
                if (myObject != null && myObject.Count == gridView.Columns.Count)
                {
                    for (int i = 0; i < gridView.Columns.Count; i++)
                    {
                        gridView.Columns[i].Width = Convert.ToDouble(myObject[i]);
                    }
                }
            }
            catch(Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Stores each column's actual width as a string, overwriting the file. If no column has a
        /// width of 0.1 or more, e.g. the view was never laid out, nothing is written and the
        /// previous file stays.
        /// </summary>
        protected void SaveSettings()
        {
            try
            {
                GridView gridView = RecordListView.View as GridView;
                System.Collections.Specialized.StringCollection stringCollection = new System.Collections.Specialized.StringCollection();
                bool bFind = false;
                foreach (GridViewColumn column in gridView.Columns)
                {
                    if (column.ActualWidth < 0.1)
                    {
                        column.Width = 50;
                    }
                    else
                        bFind = true;
                    stringCollection.Add(column.ActualWidth.ToString());
                }
                //Hack for first start - don't save bad values
                if (!bFind) return;

                string folder = GetMainWnd().GetDebugForm().GetMyFolder();
                Directory.CreateDirectory(folder);
                folder = Path.Combine(folder, SettingsFileName);

                Stream writer = File.Open(folder, FileMode.Create);
                XmlSerializer serializer = new XmlSerializer(typeof(System.Collections.Specialized.StringCollection));
                serializer.Serialize(writer, stringCollection);
                writer.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Skipped in the designer, where GetMainWnd returns null; restores widths, fills regions
        /// and refreshes the date captions.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            if (DesignerProperties.GetIsInDesignMode(this))
                return;
            LoadSettings();
            UpdateRegionBox();
            UpdateTimeOnButtons();
        }

        private void UserControl_Unloaded(object sender, RoutedEventArgs e)
        {
            SaveSettings();
        }

        /// <summary>
        /// Rebuilds the object tree for the selected regions, ignoring blank entries as the search
        /// does, and passes the state of the Filter check box.
        /// </summary>
        public void FillObjectTree()
        {
            HashSet<string> regionList = new HashSet<string>();
            foreach (ComboValue curItem in listBoxRegion.SelectedItems)
            {
                if (curItem == null)
                    continue;
                if (curItem.objid != String.Empty)
                    regionList.Add(curItem.objid);
            }

            ObjectTreeControl1.FillObjectTree(Filter.IsChecked == true, regionList);
        }

        /// <summary>
        /// Checking or unchecking Filter, or changing the region selection, rebuilds the object
        /// tree so its contents match the current filters.
        /// </summary>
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
