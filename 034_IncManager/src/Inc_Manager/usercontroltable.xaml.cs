/*
 * Shows incoming events as rows of a WPF ListView, with a live mode and an archive mode. Events
 * enter through SetDataSource or AddEvent and leave through RemoveProcedure, RemoveByGuid or
 * Clear; each change also updates the per-group counts in Groups and is reported to MainWindow.Me.
 * UpdateGrouping rebuilds the collection view's grouping and filter, and decides which row of each
 * group stays visible. Column order, visibility and width, sort state and row height are kept in
 * ConfigSerializer and reapplied by loadSorting, which only acts once the control is loaded. In
 * archive mode a date, time and query filter drives paged requests through OnQueryPage and
 * OnArchiveProtocols.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media.Animation;
using DRAREREX.Misc;
using inc_server;
using inc_server.Entites;

namespace Inc_Manager
{
    /// <summary>
    /// Логика взаимодействия для UserControlTable.xaml
    /// </summary>
    public partial class UserControlTable : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Raised with an empty EventArgs whenever the embedded QueryFiltersControl reports Apply.
        /// </summary>
        public EventHandler OnFilterApply;

        /// <summary>
        /// Raised by Mode_Click right after IsArchiveMode has been flipped, so handlers read the
        /// new mode.
        /// </summary>
        public EventHandler OnChangeArchiveMode;

        /// <summary>
        /// Carries the zero-based page that the PageIndex setter has already clamped to the range 0
        /// to PageCount - 1.
        /// </summary>
        public class PageEventArgs : EventArgs
        {
            public int PageIndex { get; set; }
        }

        /// <summary>
        /// Pairs a GridView column with a visibility flag. _incListColumns keeps every column,
        /// hidden ones too, so showColumns can put a hidden column back into the GridView later.
        /// </summary>
        public class GridViewColumnEx
        {
            public GridViewColumn Column { get; set; }
            public bool Visible { get; set; }
            public Object Tag { get; set; }
        }

        /// <summary>
        /// Modifier bits read from the low word of the "hotkey" setting in checkHotKey; each set
        /// bit requires the matching key to be held down.
        /// </summary>
        const uint HOTKEYF_SHIFT = 0x01;
        const uint HOTKEYF_CONTROL = 0x02;
        const uint HOTKEYF_ALT = 0x04;

        /// <summary>
        /// Rows per archive page. PageCount divides by it, so it must not be zero.
        /// </summary>
        public int MaxItemPerPage { get; set; } = 5;
        bool _archiveMode;
        public EventHandler OnArchiveProtocols;

        /// <summary>
        /// Stays null until the first Loaded event, which stores the filter panel's laid-out width
        /// as the full width that the archive-mode animation expands to.
        /// </summary>
        private Nullable<double> FilterPanelMaxWidth { get; set; } = null;
        int _itemCount;

        /// <summary>
        /// Raised by the PageIndex setter, and only while IsArchiveMode is true.
        /// </summary>
        public EventHandler<PageEventArgs> OnQueryPage;

        /// <summary>
        /// These child controls are built in code, not XAML; the constructor places each one in row
        /// 1 of MainGrid, collapsed, as an overlay.
        /// </summary>
        public readonly QueryFiltersControl QueryFilters = new QueryFiltersControl();
        public readonly ErrorMessageControl ErrorMessageControl = new ErrorMessageControl();
        public readonly ColumFiltersControl ColumFiltersControl = new ColumFiltersControl();

        public UserControlTable()
        {
            // In the designer only the XAML is loaded; the handlers, overlays and settings hooks
            // below need MainWindow.Me, which is not available there.
            InitializeComponent();
            if (DesignerProperties.GetIsInDesignMode(new DependencyObject()))
                return;

            // Registered with handledEventsToo set to true, so the handler also runs for column
            // resize thumbs whose drag event is already marked handled; each finished resize saves
            // the UI settings.
            IncList.AddHandler(Thumb.DragCompletedEvent, new RoutedEventHandler(thumb_DragCompleted), true);
            var gridViewColumns = (GridView)IncList.View;
            // Only Move actions are handled; the ordering logic is in columns_CollectionChanged.
            gridViewColumns.Columns.CollectionChanged += columns_CollectionChanged;
            pageIndexEditBox.PreviewTextInput += pageIndexEditBox_PreviewTextInput;

            // At this point ItemsCount is 0, so PageCount is 1 and PageIndex reads 0 from the
            // empty box; every navigation button and both page boxes start disabled.
            updateNavigateButtons();

            horizontalGridSplitter.DragCompleted +=
                    (o, a) => MainWindow.Me.SaveUISettings() /* в событии этого сплитера вызывается MainGrid.UpdateLayout, после которого по каким-то причинам сбрасывается Width у ряда с таблицей событий
                                                                Это вызывает сброс размера грида во время pl_OnAddControl, что сбивает задуманную там логику расчета высоты для следующего UserControlRasr
                                                                поэтому надо сохранить текущую ширину */
                                                                ;

            QueryFilters.SetValue(Grid.RowProperty, 1);
            QueryFilters.Visibility = Visibility.Collapsed;
            QueryFilters.OnApply += (o, a) => {
                OnFilterApply?.Invoke( this, EventArgs.Empty);
            };
            MainGrid.Children.Add(QueryFilters);

            ColumFiltersControl.SetValue(Grid.RowProperty, 1);
            ColumFiltersControl.Visibility = Visibility.Collapsed;
            ColumFiltersControl.OnApply += onApplyColumns;
            MainGrid.Children.Add(ColumFiltersControl);

            ErrorMessageControl.SetValue(Grid.RowProperty, 1);
            // The error overlay spans three rows and is centred, so it covers the table area and
            // not only row 1.
            ErrorMessageControl.SetValue(Grid.RowSpanProperty, 3);
            ErrorMessageControl.Visibility = Visibility.Collapsed;
            ErrorMessageControl.HorizontalAlignment = HorizontalAlignment.Center;
            ErrorMessageControl.VerticalAlignment = VerticalAlignment.Center;
            MainGrid.Children.Add(ErrorMessageControl);

            // Default archive range: from midnight one month back to the last millisecond of
            // today, local time. AddMonths clamps the day, so on a 31st following a 30-day month
            // the range starts on the 30th.
            var now = DateTime.Now;
            var end = new DateTime(now.Year, now.Month, now.Day, 23, 59, 59, 999, DateTimeKind.Local);
            var begin = end.AddMonths(-1);
            begin = new DateTime(begin.Year, begin.Month, begin.Day, 0, 0, 0, DateTimeKind.Local);

            datePickerFrom.SelectedDate = begin;
            timePickerFrom.Value = begin;
            datePickerTo.SelectedDate = end;
            timePickerTo.Value = end;
        }

        /// <summary>
        /// Runs when the user drags a column header to a new place. _incListColumns is rebuilt so
        /// that the shown columns come first in their new on-screen order and the hidden ones
        /// follow in their old relative order; ColumnsWidth relies on this order.
        /// </summary>
        void columns_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Move)
            {
                var newOrder = new List<GridViewColumnEx>();
                var grid = IncList.View as GridView;
                foreach (var item in grid.Columns)
                {
                    var r = _incListColumns.FirstOrDefault(o => o.Column == item);
                    if (r != null)
                    {
                        newOrder.Add(r);
                        _incListColumns.Remove(r);
                    }
                }
                newOrder.AddRange(_incListColumns);
                _incListColumns.Clear();
                _incListColumns.AddRange(newOrder);
                // Only columns with a GridViewColumnHeader are recorded, by the string in the
                // header's Tag; showColumns reads these tags back to restore the order.
                ConfigSerializer.Instance.Default.EventTable.OrderColumns = new HashSet<string>(_incListColumns.Select(o => o.Column.Header as GridViewColumnHeader).Where(o => o != null).Select(o=>(string)o.Tag).ToArray());
                MainWindow.Me.SaveUISettings();
            }
        }

        void thumb_DragCompleted(object sender, RoutedEventArgs e)
        {
            MainWindow.Me.SaveUISettings();
        }

        #region Source_objects

        /// <summary>
        /// Bound as the ListView's ItemsSource; the EventDataSource setter replaces this collection
        /// with the one it is given.
        /// </summary>
        ObservableCollection<EventData> m_DataSource = new ObservableCollection<EventData>();
        /// <summary>
        /// Holds the sort state that header clicks and loadSorting apply to the default collection
        /// view.
        /// </summary>
        readonly SortListViewHelper _sortListViewHelper = new SortListViewHelper();

        /// <summary>
        /// The full column list in display order, filled once from the XAML columns in
        /// MainGrid_Loaded.
        /// </summary>
        private readonly List<GridViewColumnEx> _incListColumns = new List<GridViewColumnEx>();

        #endregion Source_objects

        #region EVENTS_TABLE_MANAGMENT

        void pageIndexEditBox_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // Blocks any typed text that contains a non-digit, so the page box only receives
            // digits; getPageFromLabel still handles an empty box.
            var regex = new Regex("[^0-9]+"); //regex that matches disallowed text
            e.Handled = regex.IsMatch(e.Text);
        }

        public Groups Groups { get { return m_groups; } }

        /// <summary>
        /// Each call recomputes every event's remaining time from the server timestamp and rebuilds
        /// the countdown maximum from scratch. For every event that is expired at that moment, one
        /// TIME_IS_OVER message is sent with the event's basic parameters and its numeric status,
        /// so an event that stays expired is reported again on the next call.
        /// </summary>
        public void UpdateMaxTimeTimer(DateTime serverTimestamp)
        {
            var iCountDown = MainWindow.Me.GetICountDown();
            iCountDown.ResetMax();
            foreach (var ev in EventDataSource)
            {
                ev.UpdateTimeLeft(serverTimestamp);
                iCountDown.UpdateMax(ev);
                if (!ev.TimeExpired())
                    continue;
                var msg = new Msg(MainWindow.Settings.SourceType, MainWindow.Settings.SourceId, "TIME_IS_OVER");
                ev.CopyBasicParams(msg);
                msg.SetParamInt("event_status", (int) ev.Status);
                MainWindow.Me.SendMsg(msg);
            }
        }

        bool m_allow_close = false;

        /// <summary>
        /// Set only through CheckRights; the setter also shows or hides both close buttons, and the
        /// Delete key and close handlers check it before closing anything.
        /// </summary>
        public bool AllowClose
        {
            get { return m_allow_close; }
            private set
            {
                m_allow_close = value;
                btnClose.Visibility = btnCloseAll.Visibility = m_allow_close ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        #endregion EVENTS_TABLE_MANAGMENT

        void ParentWin_Closing(object sender, CancelEventArgs e)
        {
            if (DesignerProperties.GetIsInDesignMode(this))
                return;
        }

        /// <summary>
        /// Used when only one event per group is shown: an event whose group key already has a
        /// counter starts hidden, and the first event of a new group starts visible.
        /// </summary>
        private void SetEventDataVisibilityForGroup(EventData evData)
        {
            var existsInDict = Groups.ItemCounts.Keys.Contains(evData.GroupingFactor2Show);
            evData.IsVisible = !existsInDict;
        }

        /// <summary>
        /// A new group's counter is created at 0 and then incremented, so its first event makes the
        /// count 1.
        /// </summary>
        private void AddEventIntoGroup(EventData evData)
        {
            ItemCount itemCount;
            if (!Groups.ItemCounts.TryGetValue(evData.GroupingFactor2Show, out itemCount))
            {
                itemCount = new ItemCount(0);
                Groups.AddItemCount(evData.GroupingFactor2Show, itemCount);
            }

            ++itemCount.Count;
        }

        /// <summary>
        /// A key with no counter is ignored; when the count drops to 0 the group entry is removed,
        /// so a later event with that key counts as the first of a new group.
        /// </summary>
        private void RemoveEventFromGroup(EventData evData)
        {
            ItemCount itemCount;
            if (Groups.ItemCounts.TryGetValue(evData.GroupingFactor2Show, out itemCount))
            {
                --itemCount.Count;
                if (itemCount.Count == 0)
                {
                    Groups.RemoveItemCount(evData.GroupingFactor2Show);
                }
            }
        }

        /// <summary>
        /// Visibility is decided before the event is counted into its group; if the order were
        /// reversed, the event's own count would make the first event of a new group hide itself.
        /// </summary>
        public void AddEvent(EventData evData)
        {
            if (evData.MaxTime > 0)
                MainWindow.Me.RequestTurnOnTimer(evData.MaxTime);

            if (MainWindow.Me.IsGrouping && MainWindow.Me.IsOneInGroup)
            {
                SetEventDataVisibilityForGroup(evData);
            }

            m_DataSource.Add(evData);
            MainWindow.Me.OnAddEventToTable(evData);
            if (MainWindow.Me.IsGrouping)
            {
                AddEventIntoGroup(evData);
            }
        }

        public void SetDataSource(ObservableCollection<EventData> dataSource)
        {
            // The handler is detached while the source is replaced, so rebinding ItemsSource does
            // not run OnSelectIncident; it is attached again at the end.
            IncList.SelectionChanged -= IncList_SelectionChanged;
            EventDataSource = dataSource;
            // The timer is requested once, with the largest MaxTime in the new collection, and
            // only if some event has a positive MaxTime.
            if (EventDataSource.Any(o => o.MaxTime > 0))
            {
                var maxTime = EventDataSource.Max(o => o.MaxTime);
                MainWindow.Me.RequestTurnOnTimer(maxTime);
            }

            foreach (var ev in EventDataSource)
            {
                if (MainWindow.Me.IsGrouping && MainWindow.Me.IsOneInGroup)
                {
                    SetEventDataVisibilityForGroup(ev);
                }
                MainWindow.Me.ProcessGroupForEvent(ev);
            }
            // UpdateGrouping rebuilds the group counts and, in one-per-group mode, the visible row
            // of each group from the view, so it overrides the per-event visibility set in the
            // loop above.
            UpdateGrouping(null);

            loadSorting();
            IncList.SelectionChanged += IncList_SelectionChanged;
        }

        void setupDateTimeFormat(string format)
        {
            // A null or empty setting falls back to "dd.MM.yyyy HH:mm:ss". The thread culture is
            // rebuilt from the current culture name with its short date pattern taken from the
            // converter, and both time pickers use the converter's time format.
            DateTimeFormatConverter.DateTimeFormat= !string.IsNullOrEmpty(format) ?  format : "dd.MM.yyyy HH:mm:ss";
            System.Globalization.CultureInfo cultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture(System.Globalization.CultureInfo.CurrentCulture.Name);
            cultureInfo.DateTimeFormat.ShortDatePattern = DateTimeFormatConverter.DateFormat;
            System.Threading.Thread.CurrentThread.CurrentCulture = cultureInfo;
            timePickerFrom.CustomFormat = timePickerTo.CustomFormat = DateTimeFormatConverter.TimeFormat;
        }

        /// <summary>
        /// Makes every event visible again, rebinds the list and reapplies grouping and sorting,
        /// then loads the saved query filter into the filter panel.
        /// </summary>
        public void OnSetup()
        {
            setupDateTimeFormat(MainWindow.Settings.GetParam("datetime_format"));

            foreach (EventData ev in m_DataSource)
            {
                ev.IsVisible = true;
            }
            IncList.SelectionChanged -= IncList_SelectionChanged;
            // Setting ItemsSource to null first makes the ListView drop its old view before it
            // binds to the same collection again.
            IncList.ItemsSource = null;
            IncList.ItemsSource = m_DataSource;
            IncList.SelectionChanged += IncList_SelectionChanged;
            UpdateGrouping(null);

            loadSorting();

            QueryFilters.Statuses = ConfigSerializer.Instance.Default.QueryFilter.Statuses;
            QueryFilters.Resolutions = ConfigSerializer.Instance.Default.QueryFilter.Resolutions;
            QueryFilters.EscalatedFilter = ConfigSerializer.Instance.Default.QueryFilter.EscalatedFilter;
            QueryFilters.NonEscalatedFilter = ConfigSerializer.Instance.Default.QueryFilter.NonEscalatedFilter;
            QueryFilters.Assigned = ConfigSerializer.Instance.Default.QueryFilter.Assigned;
            QueryFilters.FilterString = ConfigSerializer.Instance.Default.QueryFilter.FilterString;
        }

        public void CheckRights()
        {
            AllowClose = MainWindow.Me.AllowClose;
        }

        /// <summary>
        /// A null or empty argument adds no condition, so all three empty returns every event; the
        /// non-empty ones are combined with AND. The result is a new array and is empty when
        /// nothing matches.
        /// </summary>
        public EventData[] GetByParams(string objtype, string objid, string action)
        {
            IQueryable<EventData> queryByParams = m_DataSource.AsQueryable();
            if (!string.IsNullOrEmpty(objtype))
                queryByParams = queryByParams.Where(t => t.objtype == objtype);
            if (!string.IsNullOrEmpty(objid))
                queryByParams = queryByParams.Where(t => t.objid == objid);
            if (!string.IsNullOrEmpty(action))
                queryByParams = queryByParams.Where(t => t.action == action);
            var retVal = queryByParams.ToArray();
            return retVal;
        }

        /// <summary>
        /// The group count is decremented while the event is still known, before it leaves the
        /// collection; selection events stay detached so removing the selected row does not trigger
        /// OnSelectIncident.
        /// </summary>
        public void RemoveProcedure(EventData evData)
        {
            IncList.SelectionChanged -= IncList_SelectionChanged;
            if (MainWindow.Me.IsGrouping)
            {
                RemoveEventFromGroup(evData);
            }

            m_DataSource.Remove(evData);
            MainWindow.Me.OnEventRemoved(evData);

            IncList.SelectionChanged += IncList_SelectionChanged;
        }

        /// <summary>
        /// Besides the events and group counts, every graph control under Stack4ControlGraph is
        /// removed.
        /// </summary>
        public void Clear()
        {
            IncList.SelectionChanged -= IncList_SelectionChanged;
            m_DataSource.Clear();
            Groups.Clear();
            MainWindow.Me.OnEventTableClear();
            Stack4ControlGraph.Children.Clear();
            IncList.SelectionChanged += IncList_SelectionChanged;
        }

        /// <summary>
        /// Hiding removes the graph from the stack as well, so GetControlByGuid no longer finds it;
        /// showing only changes visibility.
        /// </summary>
        void showGraph(UserControlGraph ctrl, bool show)
        {
            ctrl.Visibility = show ? Visibility.Visible : Visibility.Collapsed;
            if (!show)
                Stack4ControlGraph.Children.Remove(ctrl);
        }

        /// <summary>
        /// Removes the graph for pk and every event with that pk, walking the matches from last to
        /// first. After the loop ev holds the first match, or null when nothing matched, in which
        /// case RemoveOthersFromGrouping does nothing. The removed events are returned.
        /// </summary>
        public EventData[] RemoveByGuid(Guid pk)
        {
            var ctrl = GetControlByGuid(pk);
            if (ctrl != null)
            {
                showGraph(ctrl, false);
            }

            var eventDatas = m_DataSource.Where(t => t.Pk == pk).ToList();
            EventData ev = null;
            for (int i = eventDatas.Count() - 1; i >= 0; --i)
            {
                ev = eventDatas[i];
                RemoveProcedure(ev);
            }

            RemoveOthersFromGrouping(ev);
            return eventDatas.ToArray();
        }

        /// <summary>
        /// Only in one-per-group mode, and only after UpdateGrouping has set a group description,
        /// the rest of the event's group is removed too, since those rows were hidden behind the
        /// removed one. Each of them loses its graph and goes through RemoveProcedure, which also
        /// updates the group count.
        /// </summary>
        private void RemoveOthersFromGrouping(EventData evData)
        {
            if (evData == null)
                return;
            // нужно удалить и те, которые попали в ту же группу, что и evData
            if (m_groupDescription == null && evData != null)
                return;
            if (!MainWindow.Me.IsGrouping || !MainWindow.Me.IsOneInGroup)
                return;
            // Matched on GroupingFactor, the same property UpdateGrouping groups the view by;
            // evData itself has already left m_DataSource at this point.
            var groupData = m_DataSource.Where(t => t.GroupingFactor == evData.GroupingFactor).ToList();
            foreach (var val in groupData.Where(o=>o!=evData))
            {
                var ctrl = GetControlByGuid(val.Pk);
                if (ctrl != null)
                {
                    showGraph(ctrl, false);
                }

                RemoveProcedure(val);
            }
        }

        public EventData GetEventByGuid(Guid pk)
        {
            return m_DataSource.FirstOrDefault(t => t.Pk == pk);
        }

        /// <summary>
        /// Returns the first graph in the stack whose event has this pk, or null.
        /// </summary>
        public UserControlGraph  GetControlByGuid(Guid pk)
        {
            return Stack4ControlGraph.Children.OfType<UserControlGraph>().FirstOrDefault(o => o.m_my_event.Pk == pk);
        }

        public EventData GetCurSelection()
        {
            return IncList.SelectedItem as EventData;
        }

        /// <summary>
        /// Returns the last user control of the item's graph; null when the item is not an
        /// EventData, has no graph, or the graph has no controls.
        /// </summary>
        public UserControlInterface GetLastControl(object item)
        {
            var selection = item as EventData;
            var ctrl = GetControlGraph(selection);
            if (ctrl == null)
                return null;
            var controls = ctrl.GetUserControls();
            if (controls == null || controls.Count() < 1)
                return null;
            return controls.Last();
        }

        public UserControlGraph GetControlGraph(EventData selection)
        {
            if (selection == null)
                return null;
            return Stack4ControlGraph.Children.OfType<UserControlGraph>()
                .FirstOrDefault(o => o.m_my_event.Pk == selection.Pk);
        }

        public void OnAddControls(MainWindow.AddControlCommand[] cmds)
        {
            // Every command is routed to the graph of the first command's pk; an empty array does
            // nothing.
            if (cmds.Any())
            {
                var pk = cmds[0].pk;
                var graph = GetControlByGuid(pk);
                if (graph != null)
                {
                    graph.OnAddControls(cmds);
                    // update the grid and bring the scroll to bottom
                    MainVertScroll.UpdateLayout();
                    MainVertScroll.ScrollToBottom();
                    graph.UpdateLayout();
                }
            }
        }

        public void OnAddControl(MainWindow.AddControlCommand cmd)
        {
            var pk = cmd.pk;
            var graph = GetControlByGuid(pk);
            if (graph != null)
            {
                graph.OnAddControl(cmd);
                // update the grid and bring the scroll to bottom
                MainVertScroll.UpdateLayout();
                MainVertScroll.ScrollToBottom();
                graph.UpdateLayout();
            }
        }

        /// <summary>
        /// Replacing the collection rebinds the list but leaves grouping, filter and sort alone;
        /// SetDataSource reapplies them afterwards.
        /// </summary>
        public ObservableCollection<EventData> EventDataSource
        {
            get { return m_DataSource; }
            set
            {
                m_DataSource = value;
                IncList.ItemsSource = m_DataSource;
            }
        }


        /// <summary>
        /// Built again each time the menu opens, for the selected event. With no server connection
        /// the menu holds one disabled line naming the server. An escalated event the user may not
        /// work on gets an empty menu. Otherwise the actions depend on the event's state and the
        /// user's rights, and the video item is always present.
        /// </summary>
        ContextMenu generateContextMenu()
        {
            var retValue = new ContextMenu();
            var currentEvent = GetCurSelection();
            if (currentEvent == null)
                return retValue;

            if (!currentEvent.IncServer.IsConnected)
            {
                var menuItem = new MenuItem()
                {
                    Header = Properties.Resources.IDS_NO_CONNECTION + " [" + currentEvent.IncServer.name + "(" + currentEvent.IncServer.ipAddress + "]",
                    IsEnabled = false
                };
                retValue.Items.Add(menuItem);
                return retValue;
            }

            // An empty menu here makes IncList_ContextMenuOpening attach no menu at all.
            if (currentEvent.Escalated && !MainWindow.Me.AllowWorkEscalated)
                return retValue;;

            var inWorkMenuItem = new MenuItem() { Header = Properties.Resources.IDS_IN_WORK };
            var suspendMenuItem = new MenuItem() { Header = Properties.Resources.IDS_SUSPEND };
            var releaseMenuItem = new MenuItem() { Header = Properties.Resources.IDS_RELEASE };
            var assignMenuItem = new MenuItem() { Header = Properties.Resources.IDS_ASSIGN };
            var escalateMenuItem = new MenuItem() { Header = Properties.Resources.IDS_ESCALATE };
            var showVideoMenuItem = new MenuItem() { Header = Properties.Resources.IDS_SHOW_VIDEO };
            var showOnPlanMenuItem = new MenuItem() { Header = Properties.Resources.IDS_SHOW_ON_MAP };

            if (currentEvent.IsAllowGetInWork && MainWindow.Me.AllowWork)
            {
                inWorkMenuItem.Click += onMenuItemInWork;
                retValue.Items.Add(inWorkMenuItem);
            }
            if (currentEvent.IsAllowRelease)
            {
                releaseMenuItem.Click += onMenuItemRelease;
                retValue.Items.Add(releaseMenuItem);
            }
            if (currentEvent.IsAllowSuspend && MainWindow.Me.AllowSuspend)
            {
                suspendMenuItem.Click += onMenuItemSuspend;
                retValue.Items.Add(suspendMenuItem);
            }
            if (!currentEvent.IsLocalAssigneeEvent && currentEvent.IsAllowAssign && MainWindow.Me.AllowAssign)
            {
                assignMenuItem.Click += onMenuItemAssign;
                retValue.Items.Add(assignMenuItem);
            }
            // When users are known, the escalate item gets one child per user, with the User in
            // its Tag, and a "to all" child inserted first; the click handler stays on the parent
            // and receives clicks on the children as they bubble up.
            if (currentEvent.IsAllowEscalate && MainWindow.Me.AllowEscalate)
            {
                if (!MainWindow.Me.Users.IsEmpty)
                {
                    foreach (var user in MainWindow.Me.Users)
                    {
                        var menuItem = new MenuItem() {Header = user.Name ?? ""};
                        menuItem.Tag = user;
                        escalateMenuItem.Items.Add(menuItem);
                    }
                    var menuItemToAll = new MenuItem() { Header = Properties.Resources.IDS_TO_ALL };
                    escalateMenuItem.Items.Insert(0,menuItemToAll);
                }
                escalateMenuItem.Click += onMenuItemEscalate;
                retValue.Items.Add(escalateMenuItem);
            }

            showVideoMenuItem.Click += OnMenuItemVideo;
            retValue.Items.Add(showVideoMenuItem);

            if (!string.IsNullOrEmpty(MainWindow.Me.MapId))
            {
                showOnPlanMenuItem.Click += OnMenuMap;
                retValue.Items.Add(showOnPlanMenuItem);
            }
            // Only top-level items get the event as Tag; the handlers read the event from there,
            // and the user children keep their User Tag.
            foreach (MenuItem menu in retValue.Items)
                menu.Tag = currentEvent;
            return retValue;
        }

        /// <summary>
        /// With WorkWholeGroup on and a group found, returns that group's unfinished events, which
        /// can be none; otherwise returns only the given event.
        /// </summary>
        protected EventData[] GetGroupEvents(EventData eventData)
        {
            var res = new List<EventData>();
            if (MainWindow.Me.WorkWholeGroup)
            {
                var group = MainWindow.Me.CreateGroupByEventData(eventData);
                if (group != null)
                {
                    var eventDatas = MainWindow.Me.GetEventDataOfGroup(group).Where(o=>!o.IsFinished).ToArray();
                    res.AddRange(eventDatas);
                }
                else
                {
                    res.Add(eventData);
                }
            }
            else
            {
                res.Add(eventData);
            }
            return res.ToArray();
        }

        private async void onMenuItemRelease(object sender, RoutedEventArgs e)
        {
            MenuItem menuitem = sender as MenuItem;
            if (menuitem != null)
            {
                EventData cur_ev = menuitem.Tag as EventData;
                // Release sets the status to NONE with no resolution.
                await MainWindow.Me.UpdateEventStatus(cur_ev, Status.NONE, Resolution.NONE);
                logContextMenuAction("Release", cur_ev.Pk);
            }
        }

        private async void onMenuItemSuspend(object sender, RoutedEventArgs e)
        {
            MenuItem menuitem = sender as MenuItem;
            if (menuitem != null)
            {
                EventData cur_ev = menuitem.Tag as EventData;
                await MainWindow.Me.UpdateEventStatus(cur_ev, Status.SUSPENDED, Resolution.NONE);
                logContextMenuAction("Suspend", cur_ev.Pk);
            }
        }

        private async void onMenuItemAssign(object sender, RoutedEventArgs e)
        {
            MenuItem menuitem = sender as MenuItem;
            if (menuitem != null)
            {
                EventData cur_ev = menuitem.Tag as EventData;
                await MainWindow.Me.Assign(cur_ev, MainWindow.Me.User);
                logContextMenuAction("Assign", cur_ev.Pk);
            }
        }

        private async void onMenuItemEscalate(object sender, RoutedEventArgs e)
        {
            MenuItem menuitem = sender as MenuItem;
            // sender is always the escalate item that carries the event; e.Source is the item
            // actually clicked, which is a user child when one was chosen.
            MenuItem submenu = e.Source as MenuItem;
            if (menuitem != null)
            {
                EventData cur_ev = menuitem.Tag as EventData;
                await MainWindow.Me.Escalate(cur_ev);
                logContextMenuAction("Escalate", cur_ev.Pk);
                // A user child triggers a second step that assigns the escalated event to that
                // user; the "to all" child has no Tag, so only the escalation is done.
                if(submenu != null && submenu.Tag != null)
                {
                    User user = submenu.Tag as User;
                    await MainWindow.Me.Assign(cur_ev, user);
                    logContextMenuAction("Escalate-Assign", cur_ev.Pk);
                }
            }
        }

        public async void onMenuItemInWork(object sender, RoutedEventArgs e)
        {
            MenuItem menuitem = sender as MenuItem;
            if (menuitem != null)
            {
                EventData cur_ev = menuitem.Tag as EventData;
                await takeInWork(cur_ev);
                logContextMenuAction("InWork", cur_ev.Pk);
            }
        }

        /// <summary>
        /// Unless the whole group is worked on together, every event that is local to this user and
        /// currently in work is restored and suspended first, one awaited call at a time, and only
        /// then is the chosen event set to IN_WORK. A null event does nothing.
        /// </summary>
        async Task takeInWork(EventData cur_ev)
        {
            if (cur_ev != null)
            {
                if (!MainWindow.Me.WorkWholeGroup)
                {
                    var entities = m_DataSource.Where(t => t.IsLocalAssigneeEvent && t.IsWorking).ToList();
                    foreach (var item in entities)
                    {
                        MainWindow.Me.RestoreControls(item);
                        await MainWindow.Me.UpdateEventStatus(item, Status.SUSPENDED, Resolution.NONE);
                    }
                }
                await MainWindow.Me.UpdateEventStatus(cur_ev, Status.IN_WORK, Resolution.NONE);
            }
        }

        /// <summary>
        /// Returns true when a tracking monitor is configured; callers then skip the local video
        /// window. An empty type or "MONITOR" uses MonitorReactSender and any other type uses
        /// MonitorNgpReactSender. The object is always activated, and the archive is entered only
        /// when bEnterArch is true.
        /// </summary>
        bool EnterArchiveOnMonitor(EventData cur_ev, bool bEnterArch)
        {
            // если есть назначенный видеомонитор, то перенаправляем туда
            if (!string.IsNullOrEmpty(MainWindow.Settings.GetParam("tracking_monitor_id")))
            {
                var monitor_type = MainWindow.Settings.GetParam("tracking_monitor_type");
                MonitorReactSender monitorSender = new MonitorReactSender(cur_ev);
                if (!string.IsNullOrEmpty(monitor_type) && monitor_type != "MONITOR")
                    monitorSender = new MonitorNgpReactSender(cur_ev);
                
                monitorSender.SendActivateObject();
                if (bEnterArch)
                    monitorSender.EnterArchMonitor();

                return true;
            }
            return false;
        }

        /// <summary>
        /// Sends the event to the tracking monitor with archive playback, or opens a modal
        /// WindowVideo when no monitor is configured; exceptions are only logged.
        /// </summary>
        public void OnMenuItemVideo(object sender, RoutedEventArgs e)
        {
            MenuItem menuitem = sender as MenuItem;
            if (menuitem == null)
                return;
            EventData cur_ev = menuitem.Tag as EventData;

            try
            {
                if (!EnterArchiveOnMonitor(cur_ev, true))
                {
                    WindowVideo windowVideo = new WindowVideo(cur_ev);
                    windowVideo.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                App.Log.Error(ex);
            }
        }

        private void MainGrid_Loaded(object sender, RoutedEventArgs e)
        {
            if (DesignerProperties.GetIsInDesignMode(new DependencyObject()))
                return;
            // The list is bound again here because loadSorting and grouping work on the default
            // view of ItemsSource.
            IncList.ItemsSource = m_DataSource;
            IncList.ContextMenu = generateContextMenu();
            // On the first load the panel's full width is recorded, and archive mode is then
            // switched off without animation, which collapses the panel to zero width and zero
            // opacity.
            if (FilterPanelMaxWidth == null)
            {
                FilterPanelMaxWidth = FilterPanel.ActualWidth;
                IgnoreAnimation = true;
                IsArchiveMode = false;
                IgnoreAnimation = false;
            }
            // The column list is taken once from the XAML-defined columns, all marked visible;
            // loadSorting below needs it to reorder columns and apply widths.
            if (_incListColumns.Count == 0)
            {
                var grid = IncList.View as GridView;
                _incListColumns.AddRange(grid.Columns.Select(o => new GridViewColumnEx() {Column = o, Visible = true}));
            }
            // Calls made before loading, such as from OnSetup, do nothing in loadSorting because
            // IsLoaded was false, so this call applies the saved layout.
            loadSorting();
        }

        /// <summary>
        /// Every graph except the selected event's is collapsed. The selected graph is editable
        /// only for the user's own event in IN_WORK. It is shown when the status is not NONE and
        /// the event is the user's or observing is allowed; otherwise showGraph removes it. A null
        /// selection matches no graph, so all are collapsed.
        /// </summary>
        public void OnSelectIncident(EventData selection)
        {
            if (selection != null)
            {
                MainWindow.Me.RestoreControls(selection);
            }
            var graph = Stack4ControlGraph.Children.OfType<UserControlGraph>()
                .FirstOrDefault(o => o.m_my_event.Pk == selection?.Pk);
            // hiding all controls except graph
            Stack4ControlGraph.Children.OfType<UserControlGraph>()
                .Where(o => o != graph).ToList()
                .ForEach(o => o.Visibility = Visibility.Collapsed);

            if (graph != null && selection != null)
            {
                graph.IsEnabled = selection.IsLocalAssigneeEvent && selection.Status == Status.IN_WORK;
                var show = selection.Status != Status.NONE && (selection.IsLocalAssigneeEvent || MainWindow.Me.AllowObserve);
                showGraph(graph, show);
            }
        }

        public UserControlGraph CreateIncidentGraph(EventData selection)
        {
            var ret = new UserControlGraph(selection);
            Stack4ControlGraph.Children.Add(ret);
            return ret;
        }

        private void IncList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            EventData selection = IncList.SelectedItem as EventData;
            OnSelectIncident(selection);
            // Besides selecting, a configured tracking monitor is sent the new selection, without
            // entering its archive.
            if (selection != null && !EnterArchiveOnMonitor(selection, false))
            {
            }
        }

        /// <summary>
        /// Upper 16 bits of the value; for 0x00520006 this gives 0x52.
        /// </summary>
        static uint HIWORD(uint inp)
        {
            return inp >> 16;
        }

        /// <summary>
        /// Lower 16 bits of the value; for 0x00520006 this gives 6, which is the ALT and CONTROL
        /// flags.
        /// </summary>
        static uint LOWORD(uint inp)
        {
            return inp & 0xffff;
        }

        /// <summary>
        /// The "hotkey" setting packs the modifier flags in its low word and the virtual key in its
        /// high word; 0 turns the hotkey off. When the pressed key matches, each required modifier
        /// must currently be down (high bit 0x8000 of GetAsyncKeyState), and then the selected
        /// event is taken into work. Extra modifiers that are held down are not rejected.
        /// </summary>
        async Task checkHotKey(KeyEventArgs e)
        {
            System.Diagnostics.Debug.WriteLine(e.Key.ToString());
            // Convert.ToUInt32 throws OverflowException when the stored value does not fit in 32
            // unsigned bits.
            uint dw_hk = Convert.ToUInt32(MainWindow.Settings.GetParamAsIn64("hotkey"));
            if (dw_hk == 0)
                return;
            var wMod = LOWORD(dw_hk);
            var vk = HIWORD(dw_hk);
            int pressedKey = KeyInterop.VirtualKeyFromKey(e.Key);
            if (vk == pressedKey)
            {
                if ((wMod & HOTKEYF_ALT) > 0)
                {
                    if ((WinInterop.GetAsyncKeyState(WinInterop.VK_MENU) & 0x8000) == 0)
                        return;
                }
                if ((wMod & HOTKEYF_SHIFT) > 0)
                {
                    if ((WinInterop.GetAsyncKeyState(WinInterop.VK_SHIFT) & 0x8000) == 0)
                        return;
                }
                if ((wMod & HOTKEYF_CONTROL) > 0)
                {
                    if ((WinInterop.GetAsyncKeyState(WinInterop.VK_CONTROL) & 0x8000) == 0)
                        return;
                }
                await takeInWork(GetCurSelection());
            }
        }

        private async void IncList_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete closes every selected event as FINISHED with resolution CANCELLED, including
            // ones already finished; the hotkey check afterwards runs for every key, Delete
            // included.
            if (e.Key == Key.Delete && AllowClose)
            {
                await MainWindow.Me.UpdateBatchEventStatus(
                    IncList.SelectedItems.OfType<EventData>(),
                    Status.FINISHED, Resolution.CANCELLED);
            }
            await checkHotKey(e);
        }

        /// <summary>
        /// Applies the saved layout in order: sort, then column order and visibility, then widths,
        /// whose values are matched to columns by position and so need the order restored first.
        /// The table row gets the saved height if it is below the control's height, otherwise half
        /// of it. For example, ActualHeight 800 and a saved 900 give 400; with a 40 button row, a 5
        /// splitter and a 200 graph minimum, MaxHeight is 555.
        /// </summary>
        void loadSorting()
        {
            if (IsLoaded)
            {
                EventTable et = ConfigSerializer.Instance.Default.EventTable;

                if (!string.IsNullOrEmpty(et.SortHeader))
                {
                    var header = _sortListViewHelper.GetHeader(IncList, et.SortHeader);
                    if (header != null)
                    {
                        _sortListViewHelper.Sort(IncList, CollectionViewSource.GetDefaultView(IncList.ItemsSource), header, et.SortDirection);
                    }
                }

                showColumns();
                ColumnsWidth = et.ColumnsWidth;
                double h = et.Height < ActualHeight ? et.Height : ActualHeight/2;
                double maxH = ActualHeight - ButtonRow.ActualHeight - horizontalGridSplitter.ActualHeight - Stack4ControlGraph.MinHeight;
                // When the other rows take all the height, maxH is zero or negative and the chosen
                // height is used as the cap.
                ListViewRow.MaxHeight = maxH > 0 ? maxH : h;
                ListViewRow.Height = new GridLength(h, GridUnitType.Pixel);
            }
        }

        void gridViewColumnHeaderClickedHandler(object sender, RoutedEventArgs e)
        {
            GridViewColumnHeader column = e.OriginalSource as GridViewColumnHeader;
            if (column != null)
            {
                ListView lv = (ListView)sender;
                // The helper works out the direction for this header click; after sorting, the
                // callback stores the header, the direction and the current widths and saves the
                // settings.
                var direction = _sortListViewHelper.UpdateDirection(column);
                _sortListViewHelper.Sort(lv, CollectionViewSource.GetDefaultView(lv.ItemsSource), column, direction,
                    (header) =>
                    {
                        ConfigSerializer.Instance.Default.EventTable.SortHeader = header;
                        ConfigSerializer.Instance.Default.EventTable.SortDirection = direction;
                        ConfigSerializer.Instance.Default.EventTable.ColumnsWidth = this.ColumnsWidth;
                        MainWindow.Me.SaveUISettings();
                    }
                );
            }
        }

        /// <summary>
        /// Widths follow _incListColumns order and include hidden columns. The setter ignores null
        /// and applies values pairwise up to the shorter length, so a saved array with 3 values for
        /// 5 columns sets only the first 3.
        /// </summary>
        public double[] ColumnsWidth
        {
            get
            {
                return _incListColumns.Select(o => o.Column).Select(o => o.Width).ToArray();
            }
            private set
            {
                if (value != null)
                {
                    for (int i = 0; i < Math.Min(value.Length, _incListColumns.Count); i++)
                    {
                        _incListColumns[i].Column.Width = value[i];
                    }
                }
            }
        }

        /// <summary>
        /// A menu with no items is replaced by null, so no menu is attached.
        /// </summary>
        private void IncList_ContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
            var menu = generateContextMenu();
            IncList.ContextMenu = menu.Items.Count > 0 ? menu : null;
        }

        /// <summary>
        /// Only unfinished selected events are closed, and one CLOSE_CLICK UI_ACTION message is
        /// sent before the batch update; nothing is sent when none qualify.
        /// </summary>
        private async void BtnClose_Click(object sender, RoutedEventArgs e)
        {
            if (AllowClose)
            {
                var items = IncList.SelectedItems
                    .OfType<EventData>()
                    .Where(o => !o.IsFinished)
                    .ToArray();
                if (items.Any())
                {
                    var msg = new Msg(MainWindow.Settings.SourceType, MainWindow.Settings.SourceId, "UI_ACTION");
                    msg.SetParam("ui_action", "CLOSE_CLICK");
                    MainWindow.Me.SendMsg(msg);
                    await MainWindow.Me.UpdateBatchEventStatus(
                        items,
                        Status.FINISHED, Resolution.CANCELLED);
                }
            }
        }

        private async void BtnCloseAll_Click(object sender, RoutedEventArgs e)
        {
            if (AllowClose)
            {
                // The list is scrolled to its first row before the events are closed.
                if (IncList.Items.Count > 0)
                    IncList.ScrollIntoView(IncList.Items.GetItemAt(0));

                // IncList.Items follows the view's filter, so only rows currently shown are
                // closed, unfinished ones only, passed in reverse of their displayed order.
                var items = IncList.Items
                    .OfType<EventData>()
                    .Where(o => !o.IsFinished)
                    .Reverse()
                    .ToArray();
                if (items.Any())
                {
                    var msg = new Msg(MainWindow.Settings.SourceType, MainWindow.Settings.SourceId, "UI_ACTION");
                    msg.SetParam("ui_action", "CLOSE_ALL_CLICK");
                    MainWindow.Me.SendMsg(msg);
                    await MainWindow.Me.UpdateBatchEventStatus(
                            items,
                            Status.FINISHED, Resolution.CANCELLED);
                }
            }
        }

        private void OnMenuMap(object sender, RoutedEventArgs e)
        {
            MenuItem menuitem = sender as MenuItem;
            if (menuitem == null)
                return;
            EventData cur_ev = menuitem.Tag as EventData;
            if (cur_ev == null)
                return;

            // Locates the event's object on the map by its type and id; an item without an event
            // Tag does nothing.
            MainWindow.Me.ShowObjectOnMap(cur_ev.objtype, cur_ev.objid);
        }

        public void EnableList(bool bEnable)
        {
            IncList.IsEnabled = bEnable;
            btnClose.IsEnabled = bEnable;
            btnCloseAll.IsEnabled = bEnable;
            ButtonRow.IsEnabled = bEnable;
        }

        /// <summary>
        /// Filter and grouping are cleared first, so the group counts below are taken over all
        /// items. Without grouping the given filter is applied as is, and null shows everything.
        /// With grouping the view is grouped by GroupingFactor and Groups is refilled from the
        /// view's groups, keyed by group name.
        /// </summary>
        void UpdateGrouping(Predicate<object> filter)
        {
            var view = (CollectionView)CollectionViewSource.GetDefaultView(IncList.ItemsSource);
            view.Filter = null;
            view.GroupDescriptions.Clear();
            m_groupDescription = null;
            if (!MainWindow.Me.IsGrouping)
            {
                view.Filter = filter;
                view.Refresh();
            }
            else
            {
                m_groupDescription = new EventDataPropertyGroupDescription("GroupingFactor");
                view.GroupDescriptions.Add(m_groupDescription);

                Groups.Clear();
                Groups.SetItemCounts(view.Groups.OfType<CollectionViewGroup>().ToDictionary(
                    group => group.Name.ToString(),
                    group => new ItemCount(group.ItemCount)
                ));

                // One-per-group mode hides every event of a group except the one with the largest
                // TimeElapsed; on a tie the first one met wins, so TimeElapsed values 5, 12, 12
                // keep the first 12 visible.
                if (MainWindow.Me.IsOneInGroup)
                {
                    var allGroups = view.Groups;

                    foreach (var item in allGroups)
                    {
                        var group = item as CollectionViewGroup;
                        if( group == null)
                            continue;
                        EventData ipFaceNotFound = null;
                        foreach (var child in group.Items)
                        {
                            var evData = child as EventData;
                            if (evData == null)
                                continue;

                            if (ipFaceNotFound == null)
                                ipFaceNotFound = evData;

                            evData.IsVisible = false;
                            if (evData.TimeElapsed > ipFaceNotFound.TimeElapsed)
                                ipFaceNotFound = evData;
                        }
                        if (ipFaceNotFound != null)
                            ipFaceNotFound.IsVisible = true;
                    }
                }
                // A supplied filter replaces the IsVisible filter instead of being combined with
                // it, so filters passed here must test IsVisible themselves, as those built in
                // OnChangeFilter do.
                view.Filter = filter ?? new Predicate<object>(o => (o as EventData).IsVisible);
                view.Refresh();
            }
        }

        /// <summary>
        /// Builds a filter that keeps events matching the chosen region, event or object and that
        /// are still visible. When the current uid type is NONE, the group is null, or the group
        /// kind is none of the three, no filter is passed and UpdateGrouping falls back to its
        /// default.
        /// </summary>
        public void OnChangeFilter(EventGroup evGroup)
        {
            Predicate<object> filter = null;
            if (MainWindow.Me.GetCurUidType() == EventGroup.EGroup.NONE)
                filter = null;
            else if (evGroup == null)
                filter = null;
            else if (evGroup.Group == EventGroup.EGroup.BY_REGION)
            {
                filter = new Predicate<object>(o =>
                {
                    EventData ev = o as EventData;
                    return ev.region_id == evGroup.region_id && ev.IsVisible;
                });
            }
            else if (evGroup.Group == EventGroup.EGroup.BY_EVENT)
            {
                filter = new Predicate<object>(o =>
                {
                    EventData ev = o as EventData;
                    return ev.action == evGroup.action && ev.objtype == evGroup.objtype && ev.IsVisible;
                });
            }
            else if (evGroup.Group == EventGroup.EGroup.BY_OBJECT)
            {
                filter = new Predicate<object>(o =>
                {
                    EventData ev = o as EventData;
                    return ev.objtype == evGroup.objtype && ev.objid == evGroup.objid && ev.IsVisible;
                });
            }

            UpdateGrouping(filter);
        }

        public bool GetEnabled(UserControlInterface control)
        {
            EventData ev = GetEventByGuid(control.Pk);
            if (ev != null)
            {
                CtrlLogic ctrlLogic = MainWindow.Me.GetCtrlLogicById(control.ControlId, ev.ElementLogics);

                bool bEnabled = ev.IsLocalAssigneeEvent && ev.Status == Status.IN_WORK;

                // Returns false only when the event is the user's own and IN_WORK and its control
                // logic exists with a locker other than unlocked; an unknown control, another
                // user's event or an event not in work gives true, as does an unknown pk.
                return ctrlLogic == null || ctrlLogic.locker == CtrlLogic.E_LOCKER.unlocked || !bEnabled;
            }
            return true;
        }

        public bool CheckLockStatus()
        {
            bool bEnable = true;

            // With no selection, graph or control, the list stays enabled.
            UserControlInterface lastControl = GetLastControl(IncList.SelectedItem);
            if (lastControl != null)
                bEnable = GetEnabled(lastControl);

            EnableList(bEnable);
            return bEnable;
        }

        private readonly Groups m_groups = new Groups();
        /// <summary>
        /// Non-null only while UpdateGrouping has grouping on; RemoveOthersFromGrouping uses it to
        /// tell whether grouping is in effect.
        /// </summary>
        private EventDataPropertyGroupDescription m_groupDescription = null;

        /// <summary>
        /// When true, IsArchiveMode jumps straight to the end state, with no animation, no time
        /// picker change and no paging reset.
        /// </summary>
        public bool IgnoreAnimation { get; set; }

        /// <summary>
        /// The mode button shows the label of the mode it switches to, so archive mode shows
        /// IDS_LIVE. The immediate path reads FilterPanelMaxWidth.Value, which MainGrid_Loaded
        /// records first.
        /// </summary>
        public bool IsArchiveMode
        {
            get
            {
                return _archiveMode;
            }
            set
            {
                _archiveMode = value;
                btnMode.Content = value ? Inc_Manager.Properties.Resources.IDS_LIVE : Inc_Manager.Properties.Resources.IDS_ARC;

                if (IgnoreAnimation)
                {
                    FilterPanel.Width= value ? FilterPanelMaxWidth.Value : 0.0 ;
                    FilterPanel.Opacity = value ? 1.0 : 0.0;
                }
                else
                {
                    // Width and opacity run for the same 200 ms with AccelerationRatio 0.9, so
                    // most of the change happens near the end.
                    var opacityAnimation = new DoubleAnimation()
                    {
                        From = value ? 0.0 : 1.0,
                        To = value ? 1.0 : 0.0,
                        Duration = TimeSpan.FromMilliseconds(200),
                        AccelerationRatio = 0.9
                    };
                    var sizeAnimation = new DoubleAnimation()
                    {
                        From = value ? 0.0 : FilterPanelMaxWidth,
                        To = value ? FilterPanelMaxWidth : 0.0,
                        Duration = TimeSpan.FromMilliseconds(200),
                        AccelerationRatio = 0.9
                    };

                    FilterPanel.BeginAnimation(FrameworkElement.WidthProperty, sizeAnimation);
                    FilterPanel.BeginAnimation(UIElement.OpacityProperty, opacityAnimation);

                    timePickerFromPanel.Visibility = value ? Visibility.Visible : Visibility.Collapsed;
                    timePickerToPanel.Visibility = value ? Visibility.Visible : Visibility.Collapsed;

                    // Leaving archive mode resets the count and the page. _archiveMode is already
                    // false at this point, so the PageIndex setter does not raise OnQueryPage.
                    if (!value)
                    {
                        ItemsCount = 0;
                        PageIndex = 0;
                    }
                }
            }
        }

        private void Mode_Click(object sender, RoutedEventArgs e)
        {
            // The mode cannot change while the query filter panel is open.
            if(QueryFilters.Visibility != Visibility.Visible)
            {
                IsArchiveMode = !IsArchiveMode;
                OnChangeArchiveMode?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The value comes from FilterPanel.IsEnabled. Setting it to true disables the mode, filter
        /// and close buttons, closes the query filter panel (which saves it), hides any error and
        /// shows an indeterminate progress bar. Setting it back re-enables them and hides the
        /// progress panel, which keeps its layout space.
        /// </summary>
        public bool RefreshInProgress
        {
            get
            {
                return !FilterPanel.IsEnabled;
            }
            set
            {
                FilterPanel.IsEnabled = !value;
                btnFilters.IsEnabled = !value;
                btnMode.IsEnabled = !value;
                btnClose.IsEnabled = !value;
                btnCloseAll.IsEnabled = !value;
                if (value)
                    ShowQueryFilters(false);
                updateNavigateButtons();
                if (value)
                    HideError();

                progressText.Text =  string.Empty;
                progressBar.IsIndeterminate = false;
                progressBar.IsIndeterminate = value;
                progressPanel.Visibility = value ? Visibility.Visible : Visibility.Hidden;
            }
        }

        private void BtnRefresh_Click(object sender, RoutedEventArgs e)
        {
            OnArchiveProtocols?.Invoke(this, EventArgs.Empty);
        }

        static DateTime? GetDateTime(DatePicker datePicker, System.Windows.Forms.DateTimePicker timePicker)
        {
            // A cleared date picker gives no bound, which the server reads as an open end.
            if (datePicker.SelectedDate == null)
                return null;
            var date = datePicker.SelectedDate.Value;
            var time = timePicker.Value;
            // Date and time of day are merged with seconds precision, so milliseconds are dropped;
            // the result has Unspecified kind, which ToUniversalTime treats as local.
            return new DateTime(date.Year, date.Month, date.Day, time.Hour, time.Minute, time.Second).ToUniversalTime();
        }

        /// <summary>
        /// Each read builds a new filter object with fresh copies of the status and resolution
        /// sets, the picker bounds in UTC, and the current user's Guid.
        /// </summary>
        public Services.IncServerService.ReadFilter Filter =>
            new Services.IncServerService.ReadFilter()
            {
                timestamp_from = GetDateTime(datePickerFrom, timePickerFrom),
                timestamp_to = GetDateTime(datePickerTo, timePickerTo),
                statuses = new HashSet<Status>(QueryFilters.Statuses),
                resolutions = new HashSet<Resolution>(QueryFilters.Resolutions),
                escalated = QueryFilters.Escalated,
                assigned = QueryFilters.Assigned,
                assignedId = MainWindow.Me.User.Guid,
                filterString = QueryFilters.FilterString
            };

        public int ItemsCount
        {
            get { return _itemCount; }
            set
            {
                // The page total box is rewritten only when the count changes.
                if (_itemCount != value)
                {
                    _itemCount = value;
                    pageTotalEditBox.Text = PageCount.ToString();
                }
            }
        }

        public int PageCount
        {
            // Rounds ItemsCount / MaxItemPerPage up, with at least one page: with 5 per page, 0
            // gives 1, 5 gives 4/5 + 1 = 1, 6 gives 5/5 + 1 = 2 and 11 gives 10/5 + 1 = 3.
            get { return Math.Max(ItemsCount - 1, 0) / MaxItemPerPage + 1; }
        }

        int getPageFromLabel()
        {
            // The box holds a 1-based page number and this returns it 0-based; the text input
            // filter admits digits only, so the box can still be empty, which gives the first page.
            int page;
            return int.TryParse(pageIndexEditBox.Text, out page) ? page - 1 : 0;
        }

        void updateNavigateButtons()
        {
            // Back buttons need a page before the current one and forward buttons need one after
            // it; the page boxes are enabled only when at least one button is, so a single page
            // leaves them all disabled.
            btnFirst.IsEnabled = btnPrev.IsEnabled = PageIndex > 0;
            btnNext.IsEnabled = btnLast.IsEnabled = PageIndex < PageCount - 1;
            pageTotalEditBox.IsEnabled = pageIndexEditBox.IsEnabled =
                btnFirst.IsEnabled || btnPrev.IsEnabled || btnNext.IsEnabled || btnLast.IsEnabled; ;
        }

        /// <summary>
        /// The page lives only in the text box. The setter clamps the value to 0 to PageCount - 1
        /// and writes it back 1-based; with 3 pages, 7 becomes index 2 and shows "3". In archive
        /// mode each set requests the page, even when it has not changed.
        /// </summary>
        public int PageIndex
        {
            get { return getPageFromLabel(); }
            set
            {
                value = Math.Max(0, value);
                value = Math.Min(PageCount - 1, value);
                pageIndexEditBox.Text = (value + 1).ToString();
                updateNavigateButtons();
                if (IsArchiveMode)
                    OnQueryPage?.Invoke(this, new PageEventArgs() { PageIndex = value });
            }
        }

        private void PageIndexEditBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter reads the typed page and sets it again, which clamps it, rewrites the box and
            // requests that page.
            if (e.Key == Key.Return)
                PageIndex = PageIndex;
        }

        private void BtnFirst_Click(object sender, RoutedEventArgs e)
        {
            PageIndex = 0;
        }

        private void BtnPrev_Click(object sender, RoutedEventArgs e)
        {
            PageIndex = PageIndex - 1;
        }

        private void BtnNext_Click(object sender, RoutedEventArgs e)
        {
            PageIndex = PageIndex + 1;
        }

        private void BtnLast_Click(object sender, RoutedEventArgs e)
        {
            // PageCount lies one past the last index; the setter clamps it to PageCount - 1.
            PageIndex = PageCount;
        }

        public void ShowError(Exception ex, string addInfo = "")
        {
            // The message is updated through MainWindow.Me.Invoke; any addInfo goes on a second
            // line under the exception message.
            MainWindow.Me.Invoke(new Action(() =>
            {
                string strInfo = ex.Message;
                if (!string.IsNullOrEmpty(addInfo))
                    strInfo += Environment.NewLine + addInfo;
                ErrorMessageControl.errorText.Text = strInfo;
                ErrorMessageControl.Visibility = Visibility.Visible;
            }));
        }

        public void HideError()
        {
            ErrorMessageControl.Visibility = Visibility.Collapsed;
        }

        private void CloseErrorPanel_Click(object sender, RoutedEventArgs e)
        {
            HideError();
        }

        private void BtnFilters_Click(object sender, RoutedEventArgs e)
        {
            var show = !(QueryFilters.Visibility == Visibility.Visible);
            ShowQueryFilters(show);
        }

        public void ShowQueryFilters(bool show)
        {
            // Showing the panel reloads its values from the config and hides the column panel;
            // hiding it saves the values to the config and persists the UI settings.
            QueryFilters.Visibility = show ? Visibility.Visible : Visibility.Collapsed;
            if (show)
            {
                RestoreQueryFilters();
                ColumFiltersControl.Visibility = Visibility.Hidden;
            }
            else
            {
                SaveQueryFilters();
                MainWindow.Me.SaveUISettings();
            }
        }

        public void RestoreQueryFilters()
        {
            QueryFilters.Statuses = ConfigSerializer.Instance.Default.QueryFilter.Statuses;
            QueryFilters.Resolutions = ConfigSerializer.Instance.Default.QueryFilter.Resolutions;
            QueryFilters.EscalatedFilter = ConfigSerializer.Instance.Default.QueryFilter.EscalatedFilter;
            QueryFilters.NonEscalatedFilter = ConfigSerializer.Instance.Default.QueryFilter.NonEscalatedFilter;
            QueryFilters.Assigned = ConfigSerializer.Instance.Default.QueryFilter.Assigned;
            QueryFilters.FilterString = ConfigSerializer.Instance.Default.QueryFilter.FilterString;
            // After loading the values, SetFilteringRights is applied to the filter controls.
            QueryFilters.SetFilteringRights();
        }

        public void SaveQueryFilters()
        {
            ConfigSerializer.Instance.Default.QueryFilter.Statuses = QueryFilters.Statuses;
            ConfigSerializer.Instance.Default.QueryFilter.Resolutions = QueryFilters.Resolutions;
            ConfigSerializer.Instance.Default.QueryFilter.EscalatedFilter = QueryFilters.EscalatedFilter;
            ConfigSerializer.Instance.Default.QueryFilter.NonEscalatedFilter = QueryFilters.NonEscalatedFilter;
            ConfigSerializer.Instance.Default.QueryFilter.Assigned = QueryFilters.Assigned;
            ConfigSerializer.Instance.Default.QueryFilter.FilterString = QueryFilters.FilterString;
        }

        private void selectColumn_click(object sender, RoutedEventArgs e)
        {
            var show = !(ColumFiltersControl.Visibility == Visibility.Visible);
            // The visibility flips on every click, and the checkboxes are rebuilt even when the
            // panel is being hidden.
            ColumFiltersControl.Visibility = show ? Visibility.Visible : Visibility.Collapsed;

            var checkBoxes = new List<CheckBox>();
            foreach (var checkBox in _incListColumns)
            {
                var tag = checkBox.Column.Header as GridViewColumnHeader;
                if (tag != null)
                {
                    // Each checkbox takes the header's content as its label and the header's Tag
                    // as its key; columns without a GridViewColumnHeader get no checkbox.
                    checkBoxes.Add(new CheckBox()
                    {
                        Content = tag.Content,
                        Tag = tag.Tag,
                        IsChecked = checkBox.Visible
                    });
                }
            }
            ColumFiltersControl.CheckBoxes = checkBoxes.ToArray();
        }

        private void onApplyColumns(object sender, EventArgs r)
        {
            // The checked boxes' tags become the new visible set, in checkbox order, which follows
            // _incListColumns.
            ConfigSerializer.Instance.Default.EventTable.VisibleColumns
                = new HashSet<string>(ColumFiltersControl.CheckBoxes.Where(o=>o.IsChecked == true).Select(o=>(string)o.Tag).ToArray());
            showColumns();
            ColumFiltersControl.Visibility = Visibility.Hidden;
            MainWindow.Me.SaveUISettings();
        }

        private void showColumns()
        {
            // With no saved visible set, the columns are left exactly as they are.
            if (ConfigSerializer.Instance.Default.EventTable.VisibleColumns == null ||
                !ConfigSerializer.Instance.Default.EventTable.VisibleColumns.Any())
                return;

            var grid = IncList.View as GridView;
            // All columns are removed and added back below in order, so each shown column appears
            // once.
            grid.Columns.Clear();

            if (ConfigSerializer.Instance.Default.EventTable.OrderColumns != null && ConfigSerializer.Instance.Default.EventTable.OrderColumns.Any())
            {
                var newOrder = new List<GridViewColumnEx>();
                foreach (var str in ConfigSerializer.Instance.Default.EventTable.OrderColumns)
                {
                    // Each saved tag pulls its column to the front in saved order; unknown tags
                    // are skipped, and columns not in the saved order keep their relative order
                    // after the listed ones.
                    var column = _incListColumns.FirstOrDefault(o=> o.Column.Header is GridViewColumnHeader && str == (string)((GridViewColumnHeader)o.Column.Header).Tag );
                    if (column != null)
                    {
                        newOrder.Add(column);
                        _incListColumns.Remove(column);
                    }
                }
                newOrder.AddRange(_incListColumns);
                _incListColumns.Clear();
                _incListColumns.AddRange(newOrder);
            }
            foreach (var checkBox in _incListColumns)
            {
                var header = checkBox.Column.Header as GridViewColumnHeader;
                if (header != null)
                {
                    var tag = header.Tag as string;
                    // A column is shown only if it has a non-empty string tag in the visible set;
                    // a column whose header is not a GridViewColumnHeader is left out of the grid
                    // and keeps its old flag.
                    checkBox.Visible= !string.IsNullOrEmpty(tag) && ConfigSerializer.Instance.Default.EventTable.VisibleColumns.Contains(tag);
                    if (checkBox.Visible)
                        grid.Columns.Add(checkBox.Column);
                }
            }
        }

        /// <summary>
        /// Runs on the preview pass of a mouse press on a row, so MainWindow.Me is told about the
        /// event before the ListView changes its selection.
        /// </summary>
        private void ListViewItem_PreviewMouseButtonDown(object sender, MouseButtonEventArgs e)
        {
            var elem = sender as ListViewItem;
            if (elem != null)
            {
                var ev = elem.Content as EventData;
                if (ev != null)
                {
                    MainWindow.Me.OnSelectIncident(ev);
                }
            }
        }

        void logContextMenuAction(string action, Guid pk)
        {
            // The log line records the action, the user id (empty when there is no user or it has
            // no id), the event pk, the current grouping type and the WorkWholeGroup flag.
            var strGrouping = string.Format("{0}", MainWindow.Me._userControlFiltering.GetUidType());
            var userId = MainWindow.Me.User == null ? string.Empty : MainWindow.Me.User.Id ?? "";
            var strInfo = string.Format("Operator action: {0}, user id: {1}, pk: {2}, grouping: {3}, work whole group: {4}", action, userId, pk, strGrouping, MainWindow.Me.WorkWholeGroup);
            App.Log.Info(strInfo);
        }
    }
}
