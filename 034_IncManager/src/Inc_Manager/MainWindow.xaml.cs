/*
 * Runs the main window of an incident manager. It keeps one socket client per configured server,
 * receives pushed messages on them, and keeps an event table (UserControlTable1) and a group
 * filter panel (_userControlFiltering) in step with those servers. A setup message drives the
 * start: OnSetup → SetupClientConnection → setupClient; each connection then loads protocols and
 * subscribes with START_EVENTS. client_OnMessage parses messages and hands the UI work to the
 * dispatcher. EVENT rows whose pk is already in the table are applied at once; other batches wait
 * in _eventDataProxy until the one-second timer moves them through showOnlineEvents. Operator
 * actions go to IncServerService through UpdateEventStatus, Assign and Escalate, with LockUI
 * disabling the UI for the duration of each request.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using Inc_Manager.Entites;
using inc_server.Entites;
using static inc_server.Utils;
using Iidk;
using NorviVio.Monitor;
using System.IO;
using System.Drawing;
using DRAREREX.Misc;
using System.Collections.ObjectModel;
using Newtonsoft.Json;
using System.Text;
using System.Windows.Threading;
using Inc_Manager.Services;

namespace Inc_Manager
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Static handle to the window, set in the constructor and read by Settings and by other
        /// controls; the most recently constructed window replaces any earlier one.
        /// </summary>
        public static MainWindow Me;

        /// <summary>
        /// Carries one work control to UserControlTable1.OnAddControls; RestoreControls builds one
        /// per work message whose control_id has a matching logic entry, and is_enabled is true
        /// unless set otherwise.
        /// </summary>
        public class AddControlCommand
        {
            public Guid pk { get; set; }
            public string control_id { get; set; }
            public string control_type { get; set; }
            public string parent_control_id { get; set; }
            public Msg control_descr { get; set; }
            public bool is_enabled { get; set; } = true;
        }

        public DebugWindow DebugWindow { get; private set; }

        /// <summary>
        /// JSON shape of the "inc_servers" message parameter, deserialized by
        /// SetupClientConnection.
        /// </summary>
        public  class IncServerData
        {
            public IncServer[] IncServers { get; set; }
        }

        /// <summary>
        /// JSON shape of the "cameras" setup parameter; OnSetup turns the array into the Cameras
        /// dictionary keyed by camera id.
        /// </summary>
        public class CameraInfo
        {
            public Camera[] cameras { get; set; }
        }

        public string Id { get; private set; }
        public string SlaveId { get; private set; }
        /// <summary>
        /// Joins SlaveId and Id with a colon, e.g. SlaveId "PC1" and Id "7" give "PC1:7". Both are
        /// set in OnSetup, so before that the value is just ":". It is sent with every Assign,
        /// Escalate, image and Update request.
        /// </summary>
        public string IncManagerId
        {
            get
            {
                return SlaveId + ":" + Id;
            }
        }

        /// <summary>
        /// Starts as an empty array so that closeClientConnections and the LINQ reads over it work
        /// before the first setup; the plain setup branch of SetupClientConnection replaces it as a
        /// whole.
        /// </summary>
        public IncServer[] IncServers { get; set; } = new IncServer[0];
        /// <summary>
        /// Replaced with a new bag by setupUsers and removeUser instead of being changed in place.
        /// </summary>
        public ConcurrentBag<User> Users { get; private set; } = new ConcurrentBag<User>();
        /// <summary>
        /// Open server clients keyed by client.ToString(); setupClient adds to it,
        /// closeClientConnections removes from it, and RequestTurnOnTimer sends through every
        /// entry.
        /// </summary>
        private readonly Dictionary<string, Client> _clientConnections = new Dictionary<string, Client>();
        /// <summary>
        /// Queue of incoming rows shared between message handlers and the timer; every access locks
        /// the list itself.
        /// </summary>
        private readonly List<EventDataProxy> _eventDataProxy = new List<EventDataProxy>();
        private readonly DispatcherTimer _timer = new DispatcherTimer();
        /// <summary>
        /// Id-only rows from the last online read, trimmed to the newest MaxOnlineRows;
        /// loadOnlineProtocols rebuilds it under a lock on the list.
        /// </summary>
        private readonly List<Row> _onlineRows = new List<Row>();
        /// <summary>
        /// The logged-in operator; ACTIVATE and DEACTIVATE overwrite its fields rather than the
        /// reference, so holders of this instance see the change.
        /// </summary>
        public readonly User User = new User();
        public MainWindow(DebugWindow form)
        {
            InitializeComponent();
            this.DebugWindow = form;
            MainWindow.Me = this;
            // In the designer the method returns before any handler is wired or the timer is
            // started, so no polling runs at design time.
            if (DesignerProperties.GetIsInDesignMode(new DependencyObject()))
            {
                return;
            }
            UserControlTable1.OnArchiveProtocols += async (o, a) =>
            {
                await loadArchiveProtocols();                
            };
            UserControlTable1.OnQueryPage += queryPage;
            UserControlTable1.OnChangeArchiveMode += changeArchiveMode;
            UserControlTable1.OnFilterApply += LoadProtocols;
            // Saves the filter column width as soon as the splitter drag ends.
            verticalSplitter.DragCompleted += (o, a) => Me.SaveUISettings();
            MouseDown += MainWindow_MouseDown;
            // Incoming rows are batched and applied once per second, not one by one as they
            // arrive.
            _timer.Interval = TimeSpan.FromSeconds(1);
            _timer.Tick += _timer_Tick;
            _timer.Start();
        }

        /// <summary>
        /// The tick handler is async void, so a new tick can fire while showOnlineEvents is still
        /// awaiting; this flag makes that tick return at once rather than run a second drain over
        /// the same table.
        /// </summary>
        private bool _timerInProgress = false;
        private async void _timer_Tick(object sender, EventArgs e)
        {
            if(_timerInProgress)
            {
                return;
            }
            try
            {
                _timerInProgress = true;
                EventDataProxy[] eventDataProxy;
                // The queue is copied and cleared in one locked step, so rows appended meanwhile
                // by message handlers wait for the next tick instead of being lost or processed
                // twice.
                lock (_eventDataProxy)
                {
                    eventDataProxy = this._eventDataProxy.ToArray();
                    _eventDataProxy.Clear();
                }
                if (eventDataProxy.Any())
                {
                    // Only the first MaxOnlineRows rows of a drained batch are shown; the
                    // remainder is dropped because the queue is already cleared. With 40 queued
                    // rows and MaxOnlineRows 25, 25 are processed and 15 discarded.
                    await showOnlineEvents(eventDataProxy.Take(this.MaxOnlineRows).ToArray());
                }
            }
            finally
            {
                _timerInProgress = false;
            }
        }
        private readonly object _showReportSync = new object();
        private readonly HashSet<Guid> _sheduledReport = new HashSet<Guid>();
        /// <summary>
        /// Marks a pk so that the next time showOnlineEvents handles a visible event with that pk a
        /// report is printed, once; OnSetup empties the set.
        /// </summary>
        public void SheduleShowReport(Guid id)
        {
            lock(_showReportSync)
            {
                _sheduledReport.Add(id);
            }
        }
        /// <summary>
        /// Applies a batch of rows to the table: an existing event is updated in place, an unknown
        /// one is created in online mode only, added when it passes the filter, and may cause one
        /// older event to be evicted so the table stays near MaxOnlineRows. Visible events then get
        /// a scheduled report and are either refreshed as the selection or dropped by the filter.
        /// </summary>
        private async Task showOnlineEvents(EventDataProxy[] rows)
        {
            foreach (EventDataProxy eventProxyRow in rows)
            {
                EventData evData = UserControlTable1.GetEventByGuid(eventProxyRow.Row.Pk);
                if (evData == null)
                {
                    // In archive mode the table shows a page read from the archive, so rows not on
                    // that page are not added.
                    if (!UserControlTable1.IsArchiveMode)
                    {
                        evData = new EventData(eventProxyRow);

                        if (allowShowEvent(evData))
                        {
                            UserControlTable1.AddEvent(evData);
                            // Sorted oldest first, so First() below is the oldest event currently
                            // in the table.
                            IOrderedEnumerable<EventData> visibleEvents = UserControlTable1.EventDataSource.OrderBy(o => o.Timestamp);
                            // At most one event is removed for each added event, and only once the
                            // count passes MaxOnlineRows; if no candidate qualifies the table
                            // grows past the limit.
                            if(visibleEvents.Count() > this.MaxOnlineRows)
                            {
                                EventData selected = UserControlTable1.GetCurSelection();
                                EventData eventToRemove;
                                // In one-per-group mode the candidates come from the oldest
                                // event's group. Otherwise the oldest event not in work is
                                // removed; an in-work event qualifies only when WorkWholeGroup is
                                // on and it is not the selected one.
                                if (IsOneInGroup)
                                {
                                    var groupedEvents = visibleEvents.Where(o => o.GroupingFactor2Show == visibleEvents.First().GroupingFactor2Show);
                                    // A group of one normally loses that event; when it is in work
                                    // and selected, a hidden event from another group is taken
                                    // instead. A larger group loses its first hidden event.
                                    if(groupedEvents.Count() == 1)
                                    {                                    
                                        EventData firstEl = groupedEvents.First();
                                        if (firstEl.Status == Status.IN_WORK && firstEl.Pk == selected?.Pk)
                                        {
                                            var anotherGroup = visibleEvents.Where(o => o.IsVisible == false && o.GroupingFactor2Show != visibleEvents.First().GroupingFactor2Show);
                                            // When no hidden event of another group exists, the
                                            // result is null.
                                            eventToRemove = anotherGroup.FirstOrDefault();
                                        }
                                        else
                                        {
                                            eventToRemove = firstEl;
                                        }
                                    }
                                    else
                                        eventToRemove = groupedEvents.FirstOrDefault(o => o.IsVisible == false);
                                }
                                else
                                {
                                    // non grouping
                                    eventToRemove = visibleEvents.FirstOrDefault(o => 
                                        o.Status == Status.IN_WORK ?
                                        (WorkWholeGroup ? o.Pk != selected?.Pk : false) :
                                        true);
                                }
                                // eventToRemove is null when no candidate matched; then
                                // nothing is removed.
                                if (eventToRemove != null)
                                    UserControlTable1.RemoveProcedure(eventToRemove);                            
                            }
                        }
                    }
                }
                else
                {
                    // Existing events are updated even in archive mode, so a change pushed for an
                    // event on the current archive page also shows.
                    evData.UpdateFromRow(eventProxyRow);
                }

                // Reports and selection refreshes are done only for events that are visible in the
                // table.
                if (evData != null && evData.IsVisible == true)
                {
                    bool needShowReport = false;
                    lock (this._showReportSync)
                    {
                        // Checking and removing the pk inside one lock makes a scheduled report
                        // fire once, even if the same pk arrives in a later batch.
                        needShowReport = this._sheduledReport.Contains(evData.Pk);
                        this._sheduledReport.Remove(evData.Pk);
                    }
                    if (needShowReport)
                    {
                        await this.ShowReport(evData);
                    }
                    // filterEvent removes the event when it no longer matches the filter; only an
                    // event that stays in the table refreshes the detail view.
                    if (!filterEvent(evData))
                    {
                        updateIfSelected(evData);
                    }
                }
            }
            // Group lock states are recomputed once per batch, after all rows are applied.
            checkGlobalLockStatus();
        }

        /// <summary>
        /// Puts the caret into the last comment control of the last visible incident graph; LockUI
        /// calls it whenever the UI is locked.
        /// </summary>
        private void RestoreFocus()
        {
            var c = UserControlTable1.Stack4ControlGraph.Children
                .OfType<UserControlGraph>()
                .Where(o => o.Visibility == Visibility.Visible)
                .LastOrDefault();
            if (c != null)
            {
                var count = c.MainStackPan.Children.Count;
                if (count > 0)
                {
                    var userControlComment = c.MainStackPan.Children[count - 1] as UserControlComment;
                    if (userControlComment != null)
                        userControlComment.SetFocus();
                }
                    
            }
        }

        /// <summary>
        /// Dragging the borderless window by its body works only when the setup message set
        /// allow_move to 1, and only with the left button.
        /// </summary>
        private void MainWindow_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (AllowMove)
            {
                if (e.ChangedButton == MouseButton.Left)
                    DragMove();
            }
        }

        /// <summary>
        /// Routes a pushed server message by Action. UI work is handed to the dispatcher through
        /// InvokeAsync and runs after this method returns. Actions not listed here are only logged,
        /// and parse errors are logged, not rethrown.
        /// </summary>
        private void client_OnMessage(object sender, Client.MessageEventArgs e)
        {
            Client c = (Client)sender;
            // setupClient stores the server in the client's Tag, which is how each message is tied
            // to its source server.
            IncServer incServer = (IncServer)c.Tag;
            try
            {
                Msg msg = new Msg(e.Message);
                this.DebugWindow.Log(DebugWindow.Logtype.FromClient, msg.ToString(), saveToHistory: true);
                if (msg.Action == "TIME_EVENT")
                {
                    InvokeAsync(() =>
                    {
                        processTimeEvent(msg);
                    });
                    return;
                }

                if (msg.Action == "ESCALATED")
                {
                    InvokeAsync(()=>
                    {
                        processEscalated(msg, incServer);
                    });
                    return;
                }

                if (msg.Action == "ASSIGNED")
                {
                    InvokeAsync(()=>
                    {
                        processAssigned(msg, incServer);
                    });
                    return;
                }

                if (msg.Action == "AUTO_UNASSIGNED")
                {
                    InvokeAsync(() =>
                    {
                        processAutoUnassigned(msg);
                    });
                    return;
                }


                if (msg.Action == "UPDATE_STATUS")
                {
                    InvokeAsync(()=>
                    {
                        processUpdateStatus(msg);
                    });
                    return;
                }

                if (msg.Action == "UPDATE_EVENT_LOGIC")
                {
                    InvokeAsync(()=>
                    {
                        processUpdateEventLogic(msg);
                    });
                    return;
                }

                if (msg.Action == "EVENT")
                {
                    // The EVENT payload is a base64 string of UTF-8 JSON holding a SerialzedData
                    // object, in the "serializeBase64" parameter.
                    SerialzedData deserialized = JsonConvert.DeserializeObject<SerialzedData>(Encoding.UTF8.GetString(Convert.FromBase64String(msg.GetParam("serializeBase64"))));
                    
                    foreach (Row row in deserialized.rows)
                    {
                        // Each row is stamped with its source server, because later detail queries
                        // group rows by IncServer and send each group to that server.
                        row.IncServer = incServer;
                    }

                    // Rows are ordered newest first before being split into known and new events.
                    EventDataProxy[] eventProxyRows = deserialized.rows.Select(o => new EventDataProxy(o))
                        .OrderByDescending(o => o.Row.Timestamp).ToArray();
                    foreach (EventDataProxy ed in eventProxyRows)
                    {
                        this.DebugWindow.Log(DebugWindow.Logtype.FromClient, $"PK = { ed.Row.Pk }, status = { ed.Row.Status }", saveToHistory: true);
                    }

                    InvokeAsync(async () =>
                    {
                        try
                        {
                            // Rows for pks already in the table are applied at once; the rest wait
                            // for the timer, which applies the MaxOnlineRows limit.
                            HashSet<Guid> existIds = new HashSet<Guid>(UserControlTable1.EventDataSource.Select(o => o.Pk).ToArray());
                            EventDataProxy[] existEvents = eventProxyRows.Where(o => existIds.Contains(o.Row.Pk)).ToArray();
                            await showOnlineEvents(existEvents);

                            // add new events to queue
                            EventDataProxy[] newEvents = eventProxyRows.Where(o => !existIds.Contains(o.Row.Pk)).ToArray();
                            // When any row is new, the batch is appended to the queue for the next
                            // timer tick.
                            if(newEvents.Any())
                            {
                                lock (_eventDataProxy)
                                {
                                    _eventDataProxy.AddRange(eventProxyRows);
                                }
                            }                            
                        }
                        catch(Exception ex)
                        {
                            // This catch is needed because the dispatcher callback runs after the
                            // outer try has already returned.
                            App.Log?.Error($"client_OnMessage(EVENT) error: {ex.Message}, msg: {e.Message}");
                        }
                    });
                    return;
                }
            }
            catch (Exception ex)
            {
                App.Log?.Error($"client_OnMessage error: {ex.Message}, msg: {e.Message}");
            }
        }

        /// <summary>
        /// The "data" parameter is base64 UTF-8 JSON of an UpdateInfo array. Each known pk gets the
        /// new status, its bindings are refreshed, and it may drop out of the filtered table;
        /// unknown pks are ignored.
        /// </summary>
        private void processUpdateStatus(Msg msg)
        {
            UpdateInfo[] updateInfo = JsonConvert.DeserializeObject<UpdateInfo[]>(Encoding.UTF8.GetString(Convert.FromBase64String(msg.GetParam("data"))));
            foreach (UpdateInfo info in updateInfo)
            {
                EventData evData = UserControlTable1.EventDataSource.FirstOrDefault(o => o.Pk == info.pk);
                if (evData != null)
                {
                    evData.Status = info.status;
                    evData.ForcePropertyChanged();

                    updateIfSelected(evData);
                    // An event whose new status fails the current filter is removed from the table
                    // here.
                    filterEvent(evData);
                }
            }
            checkGlobalLockStatus();
        }

        /// <summary>
        /// Applies new assignees to known events. Pks not in the table are gathered and, in online
        /// mode, fetched from the sending server with the current filters, so events that now match
        /// (for example "assigned to me") appear.
        /// </summary>
        private void processAssigned(Msg msg, IncServer incServer)
        {
            UpdateInfo[] assignInfos = JsonConvert.DeserializeObject<UpdateInfo[]>(Encoding.UTF8.GetString(Convert.FromBase64String(msg.GetParam("data"))));
            List<Guid> idsAbsentInTable = new List<Guid>();
            foreach (UpdateInfo assigneInfo in assignInfos)
            {
                EventData evData = UserControlTable1.EventDataSource.FirstOrDefault(o => o.Pk == assigneInfo.pk);
                if (evData != null)
                {
                    evData.Assignee = assigneInfo.assignee;
                    evData.ForcePropertyChanged();

                    updateIfSelected(evData);
                    filterEvent(evData);
                }
                else
                {
                    idsAbsentInTable.Add(assigneInfo.pk);
                }
            }

            if(!UserControlTable1.IsArchiveMode && idsAbsentInTable.Count > 0)
            {
                DetailQuery[] rows = new DetailQuery[]
                {
                        new DetailQuery
                        {
                             incServer = incServer,
                             pk = idsAbsentInTable.ToArray()
                        }
                };
                // The fetch is queued on the dispatcher again rather than awaited, so this handler
                // returns without waiting for the server.
                InvokeAsync(async () => await loadPartOnlineProtocols(rows));
            }
        }

        /// <summary>
        /// Sets both assignee and status for each known pk; unlike assignment, pks missing from the
        /// table are not fetched.
        /// </summary>
        private void processAutoUnassigned(Msg msg)
        {
            UpdateInfo[] assignInfos = JsonConvert.DeserializeObject<UpdateInfo[]>(Encoding.UTF8.GetString(Convert.FromBase64String(msg.GetParam("data"))));            
            foreach(UpdateInfo unassignInfo in assignInfos)
            {
                EventData evData = UserControlTable1.EventDataSource.FirstOrDefault(o => o.Pk == unassignInfo.pk);
                if(evData != null)
                {
                    evData.Assignee = unassignInfo.assignee;
                    evData.Status = unassignInfo.status;
                    evData.ForcePropertyChanged();
                
                    updateIfSelected(evData);
                    filterEvent(evData);
                }
            }
        }

        /// <summary>
        /// Same flow as processAssigned, but it also sets the escalation flag and fetches missing
        /// pks in online mode.
        /// </summary>
        private void processEscalated(Msg msg, IncServer incServer)
        {
            UpdateInfo[] escalateInfos = JsonConvert.DeserializeObject<UpdateInfo[]>(Encoding.UTF8.GetString(Convert.FromBase64String(msg.GetParam("data"))));
            List<Guid> idsAbsentInTable = new List<Guid>();
            foreach (UpdateInfo escalateInfo in escalateInfos)
            {
                EventData evData = UserControlTable1.EventDataSource.FirstOrDefault(o => o.Pk == escalateInfo.pk);
                if(evData != null)
                {
                    evData.Assignee = escalateInfo.assignee;
                    // The flag is true only for EscalateStatus.ESCALATE; any other value clears
                    // it.
                    evData.Escalated = escalateInfo.escalate == EscalateStatus.ESCALATE;
                    evData.ForcePropertyChanged();
                
                    updateIfSelected(evData);
                    filterEvent(evData);
                }
                else
                {
                    idsAbsentInTable.Add(escalateInfo.pk);
                }
            }
            if(!UserControlTable1.IsArchiveMode && idsAbsentInTable.Count > 0)
            {
                DetailQuery[] rows = new DetailQuery[]
                {
                        new DetailQuery
                        {
                             incServer = incServer,
                             pk = idsAbsentInTable.ToArray()
                        }
                };
                InvokeAsync(async () => await loadPartOnlineProtocols(rows));
            }
        }

        /// <summary>
        /// The control-logic dictionary is parsed once and the same instance is given to every
        /// listed event, together with its new status.
        /// </summary>
        private void processUpdateEventLogic(Msg msg)
        {
            UpdateInfo[] updateInfo = JsonConvert.DeserializeObject<UpdateInfo[]>(Encoding.UTF8.GetString(Convert.FromBase64String(msg.GetParam("data"))));
            Dictionary<string, inc_server.Entites.CtrlLogic> newCtrlLogics = EntitySerializerCustom.CrtlLogicsFromMsg(msg);
            foreach (UpdateInfo info in updateInfo)
            {
                EventData evData = UserControlTable1.EventDataSource.FirstOrDefault(o => o.Pk == info.pk);
                if (evData != null)
                {
                    evData.Status = info.status;
                    evData.ElementLogics = newCtrlLogics;
                    evData.ForcePropertyChanged();

                    updateIfSelected(evData);
                    filterEvent(evData);
                }
            }
            UserControlTable1.CheckLockStatus();
        }

        /// <summary>
        /// Passes the server's "timestamp" parameter on to the table's max-time timer.
        /// </summary>
        private void processTimeEvent(Msg msg)
        {
            UserControlTable1.UpdateMaxTimeTimer(msg.GetParamAsDate("timestamp"));
        }

        /// <summary>
        /// Marks the server disconnected, which excludes it from every later read, since those read
        /// only servers with IsConnected set, and shows a connection error for it.
        /// </summary>
        private void client_OnDisconnected(object sender, EventArgs e)
        {
            Client c = (Client)sender;
            IncServer incServer = (IncServer)c.Tag;            
            InvokeAsync(() =>
            {
                incServer.IsConnected = false;
                DebugWindow.Log(DebugWindow.Logtype.FromClient, $"Disconnected from {incServer}[{incServer.EventPort}].", saveToHistory: true);
                UserControlTable1.ShowError(new Exception(Inc_Manager.Properties.Resources.IDS_UNABLE_CONNECT), incServer.ToString());
            });
        }

        /// <summary>
        /// After a connect, the current mode is reloaded for this server, then a START_EVENTS
        /// message lists the server's processor ids comma-separated (e.g. "p1,p2") to subscribe to
        /// pushes.
        /// </summary>
        private void client_OnConnected(object sender, EventArgs e)
        {
            Client client = (Client)sender;
            IncServer incServer = (IncServer)client.Tag;            
            InvokeAsync(async () =>
            {
                incServer.IsConnected = true;
                DebugWindow.Log(DebugWindow.Logtype.FromClient, $"Connected to {incServer}[{incServer.EventPort}].", saveToHistory: true);
                if(!UserControlTable1.IsArchiveMode)
                {
                    // removeAll is false so rows already held for other servers survive the
                    // reload.
                    await loadOnlineProtocols(new IncServer[] { incServer }, false);
                }
                else
                {
                    await loadArchiveProtocols();
                }
                Msg subscribeMsg = new Msg("INC_SERVER", incServer.id, "START_EVENTS");

                subscribeMsg.SetParam(
                    "inc_server_processors",
                    string.Join(",", incServer.incServerProcessors.Select(o => o.id)));

                client.SendMsgAsync(subscribeMsg.ToString());
            });
        }

        /// <summary>
        /// Two-phase online load. First each connected server with a checked processor returns only
        /// ids, newest first, up to MaxOnlineRows and using the current query filters. The ids are
        /// merged into _onlineRows and trimmed, then queryDetails fetches the full rows grouped by
        /// server and replaces the table. Errors show in the table's error area.
        /// </summary>
        private async Task loadOnlineProtocols(IncServer[] incServers, bool removeAll)
        {
            try
            {
                LockUI = true;
                // Each filter copies the status and resolution sets, so later edits of
                // QueryFilters do not change a request in flight.
                Task<SerialzedData>[] rows = incServers.Where(o => o.IsConnected && o.incServerProcessors.Any(z => z.@checked))
                    .Select(o =>
                    {
                        IncServerService.ReadFilter filter = new IncServerService.ReadFilter
                        {
                            server = o,
                            onlyIds = true,
                            compress = true,
                            pageSize = this.MaxOnlineRows,
                            statuses = new HashSet<Status>(UserControlTable1.QueryFilters.Statuses),
                            resolutions = new HashSet<Resolution>(UserControlTable1.QueryFilters.Resolutions),
                            escalated = UserControlTable1.QueryFilters.Escalated,
                            assigned = UserControlTable1.QueryFilters.Assigned,
                            assignedId = User.Guid,
                            filterString = UserControlTable1.QueryFilters.FilterString
                        };
                        return IncServerService.Instance.Read(filter);
                    }).ToArray();

                // If any read fails, WhenAll throws into the catch below and _onlineRows and the
                // table are left unchanged.
                await Task.WhenAll(rows);
                DetailQuery[] queryRows;
                lock (_onlineRows)
                {
                    // With removeAll everything is replaced. Otherwise only rows of the listed
                    // servers are replaced: a reconnect of server A drops A's rows, adds A's fresh
                    // rows and keeps server B's.
                    if(removeAll)
                    {
                        _onlineRows.Clear();
                    }
                    else
                    {
                        // remove all rows from processed incServers
                        HashSet<string> incServersPks = new HashSet<string>(incServers.Select(o => o.id).ToArray());
                        _onlineRows.RemoveAll(o => incServersPks.Contains(o.IncServer.id));

                    }
                    _onlineRows.AddRange(rows.SelectMany(o => o.Result.rows));
                    // Merged rows are cut to the newest MaxOnlineRows, e.g. 30 rows from A plus 25
                    // from B with a limit of 25 keep the newest 25 overall.
                    Row[] sorted = _onlineRows.OrderByDescending(o => o.Timestamp).Take(this.MaxOnlineRows).ToArray();
                    _onlineRows.Clear();
                    _onlineRows.AddRange(sorted);

                    // One DetailQuery per server, holding the pks of its surviving rows.
                    queryRows = _onlineRows.GroupBy(o => o.IncServer).Select(g =>
                    {
                        return new DetailQuery
                        {
                            incServer = g.Key,
                            pk = g.Select(p => p.Pk).ToArray()
                        };
                    }).ToArray();                    
                }
                // queryDetails sees LockUI already set and leaves it, but its finally clears
                // LockUI before this method's finally clears it again.
                await queryDetails(queryRows);
            }
            catch (Exception ex)
            {
                UserControlTable1.ShowError(ex, "");
            }
            finally
            {
                LockUI = false;
            }
        }

        /// <summary>
        /// Fetches full rows for given pks with the current filters, then splits them like an EVENT
        /// message: known pks are applied at once and a batch with new pks is queued for the timer.
        /// It does not touch LockUI.
        /// </summary>
        private async Task loadPartOnlineProtocols(DetailQuery[] queryRows)
        {
            try
            {
                Task<SerialzedData>[] tasks = queryRows.Where(o => o.incServer.IsConnected && o.incServer.incServerProcessors.Any(z => z.@checked))
                   .Select(o =>
                   {
                       IncServerService.ReadFilter filter = new IncServerService.ReadFilter
                       {
                           server = o.incServer,
                           pk = o.pk,
                           pageSize = o.pk.Length,
                           statuses = new HashSet<Status>(UserControlTable1.QueryFilters.Statuses),
                           resolutions = new HashSet<Resolution>(UserControlTable1.QueryFilters.Resolutions),
                           escalated = UserControlTable1.QueryFilters.Escalated,
                           assigned = UserControlTable1.QueryFilters.Assigned,
                           assignedId = User.Guid,
                           filterString = UserControlTable1.QueryFilters.FilterString
                       };
                       return IncServerService.Instance.Read(filter);
                   }).ToArray();
                await Task.WhenAll(tasks);

                EventDataProxy[] eventProxyRows = tasks
                    .Where(o => o.IsFaulted == false)
                    .SelectMany(o => o.Result.rows)
                    .Select(o => new EventDataProxy(o))
                    .OrderByDescending(o => o.Row.Timestamp).ToArray();

                InvokeAsync(async () =>
                {
                    try
                    {
                        HashSet<Guid> existIds = new HashSet<Guid>(UserControlTable1.EventDataSource.Select(o => o.Pk).ToArray());
                        EventDataProxy[] existEvents = eventProxyRows.Where(o => existIds.Contains(o.Row.Pk)).ToArray();
                        await showOnlineEvents(existEvents);

                        // add new events to queue
                        EventDataProxy[] newEvents = eventProxyRows.Where(o => !existIds.Contains(o.Row.Pk)).ToArray();
                        if (newEvents.Any())
                        {
                            lock (_eventDataProxy)
                            {
                                _eventDataProxy.AddRange(eventProxyRows);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        App.Log?.Error($"loadPartOnlineProtocols (InvokeAsync) error: {ex.Message}");
                    }
                });
            }
            catch (Exception ex)
            {
                UserControlTable1.ShowError(ex, "");
            }
        }

        /// <summary>
        /// Closes any open video windows, then detaches the handler that cancels closing, so this
        /// Close actually closes the window.
        /// </summary>
        public void DoClose()
        {
            if(App.Current != null)
            {
                foreach(var win in App.Current.Windows)
                {
                    var win1 = win as WindowVideo;
                    if (win1 != null)
                    {
                        win1.Close();
                    }
                }
            }
            this.Closing -= Window_Closing;
            this.Close();
        }

        /// <summary>
        /// Every close the user starts is cancelled; only DoClose can close the window.
        /// </summary>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// Clients are matched by server id, not by object, so server copies freshly deserialized
        /// from an update message still find their clients. The matches are copied to an array
        /// first because the loop removes entries from the dictionary.
        /// </summary>
        private void closeClientConnections(IncServer[] incServers)
        {
            Client[] clients = _clientConnections.Values.Where(c => incServers.Any(o => o.id == ((IncServer)c.Tag).id)).ToArray();
            foreach (Client client in clients)
            {
                (client.Tag as IncServer).IsConnected = false;
                client.Disconnect();
                _clientConnections.Remove(client.ToString());
                client.OnConnected -= client_OnConnected;
                client.OnDisconnected -= client_OnDisconnected;
                client.OnMessage -= client_OnMessage;
                client.Dispose();
            }
        }

        /// <summary>
        /// Disposes every cached camera connection and empties the cache that getVideoRequest
        /// fills.
        /// </summary>
        private void CloseVideoRequestsConnections()
        {
            foreach (VideoRequest videoRequest in _videoRequests.Values)
            {
                videoRequest.Dispose();
            }
            _videoRequests.Clear();
        }

        /// <summary>
        /// Does nothing before the window is loaded. The filter width is saved only while positive,
        /// so a collapsed panel of width 0 does not overwrite the stored width. Settings are saved
        /// under DebugWindow.SlaveId.
        /// </summary>
        public void SaveUISettings()
        {
            if (!IsLoaded)
            {
                return;
            }
            if(this.Column1.ActualWidth > 0)
                ConfigSerializer.Instance.Default.FilterListWidth = Column1.ActualWidth;

            this._userControlFiltering.SaveColumnSettings();
            ConfigSerializer.Instance.Default.EventTable.ColumnsWidth = UserControlTable1.ColumnsWidth;
            ConfigSerializer.Instance.Default.EventTable.Height = UserControlTable1.ListViewRow.ActualHeight;
            ConfigSerializer.Instance.Save(DebugWindow.SlaveId);
        }

        /// <summary>
        /// On close, server clients and video connections are shut before the layout is saved.
        /// </summary>
        private void Window_Closed(object sender, EventArgs e)
        {
            closeClientConnections(IncServers);
            CloseVideoRequestsConnections();
            this.SaveUISettings();
        }

        /// <summary>
        /// Returns the logic for the id, or the type's default value when the dictionary lacks that
        /// key.
        /// </summary>
        public inc_server.Entites.CtrlLogic GetCtrlLogicById(string control_id, Dictionary<string, inc_server.Entites.CtrlLogic> listLogic)
        {
            inc_server.Entites.CtrlLogic ctrlLogic;
            listLogic.TryGetValue(control_id, out ctrlLogic);
            return ctrlLogic;
        }

        /// <summary>
        /// Shows the filter panel at the stored width with its splitter, or collapses the column to
        /// 0 pixels and hides both.
        /// </summary>
        private void SetGroupingVisibility()
        {
            if (this._userControlFiltering.ShouldBeShown)
            {
                try
                {
                    // A stored width that GridLength rejects is logged here instead of stopping
                    // setup.
                    this.Column1.Width = new GridLength(ConfigSerializer.Instance.Default.FilterListWidth, GridUnitType.Pixel);
                }
                catch(Exception ex)
                {
                    App.Log.Error(ex);
                };
                this.verticalSplitter.Visibility = Visibility.Visible;
                this._userControlFiltering.Visibility = Visibility.Visible;
                Column1.Width = new GridLength(ConfigSerializer.Instance.Default.FilterListWidth, GridUnitType.Pixel);
                this._userControlFiltering.LoadColumnSettings();
            }
            else
            {
                this.Column1.Width = new GridLength(0, GridUnitType.Pixel);
                this.verticalSplitter.Visibility = Visibility.Collapsed;
                this._userControlFiltering.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Rebuilds an event's work controls from its saved work messages. A missing incident graph
        /// is created first and left collapsed. Events in status NONE, or with no works, get no
        /// controls.
        /// </summary>
        public void RestoreControls(EventData evData)
        {
            UserControlGraph pGraph = UserControlTable1.GetControlGraph(evData);
            if (pGraph == null)
            {
                pGraph = UserControlTable1.CreateIncidentGraph(evData);
            }
            pGraph.Visibility = Visibility.Collapsed;

            string last_logic_id = "";
            if (evData.Status != inc_server.Entites.Status.NONE)
            {
                if (evData.Works != null && evData.Works.Any())
                {
                    var add_ctrl_cmds = new List<AddControlCommand>();
                    foreach (Msg msg in evData.Works)
                    {
                        string control_id = msg.GetParam("control_id");

                        inc_server.Entites.CtrlLogic logic;
                        if (evData.ElementLogics.TryGetValue(control_id, out logic))
                        {
                            // The shared logic descriptor is cloned and the work's parameters are
                            // copied onto the clone. The control is editable when the logic allows
                            // edits or the work has no operator_guid.
                            Msg control_descr = logic.control_descr.Clone() as Msg;
                            control_descr.CopyParams(msg);
                            add_ctrl_cmds.Add(new AddControlCommand
                            {
                                pk = evData.Pk,
                                control_id = control_id,
                                control_type = logic.control_type,
                                control_descr = control_descr,
                                is_enabled = logic.IsEditable() || string.IsNullOrEmpty(msg.GetParam("operator_guid"))
                            });
                            last_logic_id = control_id;
                        }
                        else
                        {
                            // A work whose control_id has no logic is logged and skipped; the
                            // other works are still added.
                            App.Log.Error(
                                string.Format("No logic:{0} for event:{1}. Command pk:{2}", 
                                control_id, evData.event_guid, evData.Pk));
                        }
                    }
                    this.OnAddControls(add_ctrl_cmds.ToArray());
                }
            }
        }

        /// <summary>
        /// Routes a command message by Action; actions not listed here are ignored.
        /// </summary>
        public void OnMessage(Msg react)
        {

            if (react.Action == "SETUP")
            {
                OnSetup(react);
            }
            else if (react.Action == "ACTIVATE")
            {
                onActivate(react);
            }
            else if (react.Action == "DEACTIVATE" || react.Action == "DELETE")
            {
                // Hides the window and records the user's id and guid; name and surname keep their
                // old values.
                this.Visibility = System.Windows.Visibility.Hidden;
                this.User.Id = react.GetParam("user_id");
                this.User.Guid = react.GetParamAsGuid("user_guid");
            }
            else if (react.Action == "INC_SERVER_UPDATED" || react.Action == "INC_SERVER_DELETED")
            {
                OnIncServerUpdate(react);
            }
            else if (react.Action == "CACHE_INVALIDATED")
            {
                OnCacheInvalidate(react);
            }
            else if (react.Action == "DELETE_PERSON")
            {
                string id = react.GetParam("id");
                this.removeUser(id);
            }
            else if (react.Action == "SETUP_FILTER")
            {
                setupFilter(react);
            }
        }

        /// <summary>
        /// Refreshes the detail view only when the updated event is the selected row, matched by
        /// pk.
        /// </summary>
        private void updateIfSelected(EventData evData)
        {
            EventData selectedItem = UserControlTable1.GetCurSelection();
            if (selectedItem != null && selectedItem.Pk == evData.Pk)
            {
                UserControlTable1.OnSelectIncident(evData);
            }
        }

        /// <summary>
        /// Shows the window and records the operator. The title is the setup "name" followed by " -
        /// " and the user name when one is given, e.g. "Desk 2 - Operator".
        /// </summary>
        private void onActivate(Msg msg)
        {
            this.Visibility = System.Windows.Visibility.Visible;
            try
            {
                // A failure to restore the window state is ignored so activation still completes.
                this.WindowState = WindowState.Normal;
            }
            catch (Exception)
            {
            }

            this.User.Id = msg.GetParam("user_id");
            this.User.Guid = msg.GetParamAsGuid("user_guid");
            this.User.Name = msg.GetParam("user_name");
            this.User.Surname = msg.GetParam("user_surname");

            string title = this.m_setup_msg.GetParam("name");
            if (!string.IsNullOrEmpty(this.User.Name))
            {
                title += " - " + this.User.Name;
            }
            this.Title = title;
            this.textBlockName.Text = this.Title;
            this.UserControlTable1.CheckRights();
        }

        /// <summary>
        /// Registers the event with its group in the filter panel. With WorkWholeGroup on, an event
        /// that is not being worked is put IN_WORK when any event of its group is. ignoreGroup
        /// keeps that call from spreading to the group again or locking the UI.
        /// </summary>
        public void ProcessGroupForEvent(EventData evData)
        {
            EventGroup evFilter = CreateGroupByEventData(evData);
            if (evFilter != null)
            {
                this._userControlFiltering.OnAddEvent(evFilter, evData);
                if (this.WorkWholeGroup && !evData.IsWorking)
                {
                    List<EventData> eventList = this._userControlFiltering.GetFilterByKey(evFilter.FilteringKey).Events;
                    if (eventList.Any(o => o.IsWorking))
                    {
                        this.UpdateEventStatus(evData, Status.IN_WORK, Resolution.NONE, ignoreGroup: true);
                    }
                }
            }
        }

        public void OnAddEventToTable(EventData evData)
        {
            ProcessGroupForEvent(evData);
            checkGlobalLockStatus();
        }

        /// <summary>
        /// Controls are added by the table; group lock states are then recomputed.
        /// </summary>
        private void OnAddControls(AddControlCommand[] cmds)
        {
            UserControlTable1.OnAddControls(cmds);
            checkGlobalLockStatus();
        }

        public void OnEventTableClear()
        {
            this._userControlFiltering.Clear();
        }

        /// <summary>
        /// Removes the event from its group in the filter panel when the current grouping gives it
        /// a group.
        /// </summary>
        public void OnEventRemoved(EventData evData)
        {
            EventGroup evFilter = CreateGroupByEventData(evData);
            if (evFilter != null)
            {
                this._userControlFiltering.OnRemoveEvent(evFilter, evData);
            }
        }

        /// <summary>
        /// Enables the filter panel from the table's lock check. With WorkWholeGroup, each group's
        /// locked_type is 3 when every event may be taken in work, else 1 when all are locally
        /// assigned, else 2. An empty group gets 3, since All is true on no items.
        /// </summary>
        private void checkGlobalLockStatus()
        {
            _userControlFiltering.IsEnabled = UserControlTable1.CheckLockStatus();
            if (this.WorkWholeGroup)
            {
                EventGroup[] dict = this._userControlFiltering.EventGroups;
                foreach (EventGroup item in dict)
                {
                    var events = item.Events;
                    item.locked_type = events.All(o => o.IsAllowGetInWork) ? 3 :
                        events.All(o => o.IsLocalAssigneeEvent) ? 1 : 2;
                }
            }
        }

        /// <summary>
        /// Reads the setup message through Me, so it needs a constructed window; before OnSetup it
        /// is the empty initial Msg.
        /// </summary>
        public static Msg Settings
        {
            get
            {
                return Me.m_setup_msg;
            }
        }

        /// <summary>
        /// True only when a grouping type is chosen in the filter panel and the setup parameter
        /// lock_group is positive.
        /// </summary>
        public bool WorkWholeGroup
        {
            get
            {
                return this._userControlFiltering.GetUidType() != EventGroup.EGroup.NONE && MainWindow.Settings.GetParamAsInt32("lock_group") > 0;
            }
        }

        public bool IsOneInGroup
        {
            get
            {
                return MainWindow.Settings.GetParamAsInt32("grouping_show1") > 0;
            }
        }

        public bool IsGrouping
        {
            get
            {
                return MainWindow.Settings.GetParamAsInt32("grouping_mode") > 0;
            }
        }

        /// <summary>
        /// Changes status for the locally assigned events among those given. With WorkWholeGroup
        /// one event per group key is kept, because each UpdateEventStatus call already sends the
        /// other pks of its group. Calls run one at a time with doLockUI false, so LockUI covers
        /// the whole batch. Errors are swallowed.
        /// </summary>
        public async Task UpdateBatchEventStatus(IEnumerable<EventData> eventDatas, Status status, Resolution resolution)
        {
            try
            {
                IEnumerable<EventData> eventsToUpdate = eventDatas.Where(o => o.IsLocalAssigneeEvent);

                if (eventsToUpdate.Any())
                {
                    if (WorkWholeGroup)
                    {
                        Dictionary<string, EventData> groupToEventData = new Dictionary<string, EventData>();
                        foreach (EventData evData in eventsToUpdate)
                        {
                            EventGroup evGroup = CreateGroupByEventData(evData);
                            if (evGroup != null && !groupToEventData.ContainsKey(evGroup.FilteringKey))
                            {
                                groupToEventData[evGroup.FilteringKey] = evData;
                            }
                        }
                        eventsToUpdate = groupToEventData.Values;
                    }

                    LockUI = true;
                    foreach (EventData ev in eventsToUpdate)
                    {
                        await UpdateEventStatus(ev, status, resolution, doLockUI: false);
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                LockUI = false;
            }

        }

        /// <summary>
        /// Collects one Msg per work control of the event's graph, or an empty array when no graph
        /// exists. An event in status NONE has its comment fields cleared first.
        /// </summary>
        public Msg[] CurrentWorksResult(EventData evData, UserControlTable table)
        {
            UserControlGraph pGraph = table.GetControlGraph(evData);
            if (pGraph != null)
            {
                if (evData.Status == inc_server.Entites.Status.NONE)
                {
                    evData.Comments = string.Empty;
                    evData.LastComment = string.Empty;
                }
                UserControlInterface[] cmds = pGraph.GetUserControls();
                return cmds.Select(o => o.GetMsgRepresentation()).ToArray();

            }
            return new Msg[] { };
        }

        /// <summary>
        /// Assigns the event to the user, or sends Guid.Empty when user is null. With
        /// WorkWholeGroup, the other unfinished pks of its group go along as groups; escalated ones
        /// go only when the user may work escalated events.
        /// </summary>
        public async Task Assign(EventData evData, User user)
        {
            try
            {
                LockUI = true;
                Guid[] groups = null;
                if (this.WorkWholeGroup)
                {
                    EventGroup evGroup = CreateGroupByEventData(evData);
                    if (evGroup != null)
                    {

                        var events = GetEventDataOfGroup(evGroup).Where(o => !o.IsFinished && (AllowWorkEscalated || !o.Escalated)).ToArray();
                        groups = events.Select(o => o.Pk).Except(new Guid[] { evData.Pk }).ToArray();
                    }
                }
                QueryResult<Inc_Manager.Services.IncServerService.UpdateAnswer> res = await IncServerService.Instance.Assign(evData.IncServer, new AssigneeParams
                {
                    incServerId = evData.IncServerId,
                    incManagerId = this.IncManagerId,
                    pk = evData.Pk,
                    assignee = user != null ? user.Guid : Guid.Empty,
                    groups = groups
                });
            }
            catch (Exception ex)
            {
                UserControlTable1.ShowError(ex, evData.IncServer.ToString());
            }
            finally
            {
                LockUI = false;
            }
        }

        /// <summary>
        /// With WorkWholeGroup the request carries every unfinished, locally assigned pk of the
        /// group, which holds the event itself only if it meets those terms. Otherwise just the
        /// event's pk is sent. If no group can be built, pk stays null.
        /// </summary>
        public async Task Escalate(EventData evData)
        {
            try
            {
                LockUI = true;
                Guid[] pk = null;
                if (this.WorkWholeGroup)
                {
                    EventGroup evGroup = CreateGroupByEventData(evData);
                    if (evGroup != null)
                    {
                        EventData[] events = GetEventDataOfGroup(evGroup).Where(o => !o.IsFinished && o.IsLocalAssigneeEvent).ToArray();
                        pk = events.Select(o => o.Pk).ToArray();
                    }
                }
                else
                {
                    pk = new Guid[] { evData.Pk };
                }
                QueryResult<Inc_Manager.Services.IncServerService.UpdateAnswer> res = await IncServerService.Instance.Escalate(evData.IncServer, new EscalateParams()
                {
                    incServerId = evData.IncServer.id,
                    incManagerId = this.IncManagerId,
                    pk = pk
                });
            }
            catch (Exception ex)
            {
                UserControlTable1.ShowError(ex, evData.IncServer.ToString());
            }
            finally
            {
                LockUI = false;
            }
        }

        private bool _lockUI;
        /// <summary>
        /// Setting true hides errors and query filters, moves focus to the last comment box, and
        /// disables the incident graphs. Either way the table's refresh flag follows the value.
        /// </summary>
        public bool LockUI
        {
            get
            {
                return this._lockUI;
            }
            set
            {
                if (value)
                {
                    UserControlTable1.HideError();
                    UserControlTable1.ShowQueryFilters(false);
                    RestoreFocus();
                }
                UserControlTable1.Stack4ControlGraph.IsEnabled = (!value);
                UserControlTable1.RefreshInProgress = value;
                // The filter panel is enabled only while unlocked and while the table's lock check
                // passes.
                this._userControlFiltering.IsEnabled = !value && UserControlTable1.CheckLockStatus();
                this._lockUI = value;
            }
        }

        /// <summary>
        /// Sends a base64 image for the event to its own server, keyed by pk and linked to the
        /// event's pk.
        /// </summary>
        public async Task SaveImage(Guid pk, EventData evData, string imageBase64)
        {
            await IncServerService.Instance.SaveImage(evData.IncServer, new SaveImageParams
            {
                incServerId = evData.IncServerId,
                incManagerId = this.IncManagerId,
                pk = pk,
                protocol_inc_sever_pk = evData.Pk,
                imageBase64 = imageBase64
            });
        }

        public async Task DeleteImage(Guid pk, EventData evData)
        {
            await IncServerService.Instance.DeleteImage(evData.IncServer, new DeleteImageParams
            {
                incServerId = evData.IncServerId,
                incManagerId = this.IncManagerId,
                pk = pk
            });
        }
        
        /// <summary>
        /// Both overloads pass straight to IncServerService, one by image id on the event's server,
        /// one by URL.
        /// </summary>
        public async Task<byte[]> LoadImage(EventData evData, Guid id)
        {
            return await IncServerService.Instance.LoadImage(evData.IncServer, id);
        }

        public async Task<byte[]> LoadImage(string url)
        {
            return await IncServerService.Instance.LoadImage(url);
        }

        /// <summary>
        /// Sends the event's full row with the new status and resolution. With WorkWholeGroup it
        /// also sends the group's other open, locally assigned pks and keeps one assignee per
        /// group. Errors are shown and returned in the result instead of thrown. Only a top-level
        /// call (ignoreGroup false, doLockUI true) locks the UI.
        /// </summary>
        public async Task<UpdateEventStatusResult> UpdateEventStatus(EventData evData, Status status, Resolution resolution, string controlActionId = "", UserControlInterface userControlInterface = null, bool ignoreGroup = false, bool doLockUI = true)
        {
            UpdateEventStatusResult result = new UpdateEventStatusResult();
            try
            {
                if(!ignoreGroup && doLockUI)
                {
                    LockUI = true;
                }

                UserControlImage userControlImage = userControlInterface as UserControlImage;
                if (userControlImage != null)
                {
                    // Pending images are uploaded before the status request, with their percentage
                    // shown in the table's progress text.
                    await userControlImage.SaveImages(progress =>
                    {
                        this.UserControlTable1.progressText.Text = progress.ToString() + " %";
                    });
                }

                Guid[] groups = null;
                // The assignee is the current operator unless, in group mode, an unfinished event
                // of the group already has one; that assignee is kept, so the group stays with one
                // person.
                User assignee = User;
                if (this.WorkWholeGroup)
                {
                    EventGroup evGroup = CreateGroupByEventData(evData);
                    if(evGroup != null)
                    {
                        var groupEvents = GetEventDataOfGroup(evGroup).Where(o => this.AllowWorkEscalated || !o.Escalated);
                        if(!ignoreGroup)
                        {
                            var events = groupEvents.Where(o => !o.IsFinished && o.IsLocalAssigneeEvent).ToArray();
                            // The event's own pk is left out of groups because it travels as the
                            // main row.
                            groups = events.Select(o => o.Pk).Except(new Guid[] { evData.Pk }).ToArray();
                        }
                                                
                        EventData assignedEvent = groupEvents.FirstOrDefault(o => !o.IsFinished && o.Assignee != null);
                        if(assignedEvent != null)
                        {
                            assignee = assignedEvent.Assignee;
                        }
                    }
                }

                // Source message, control logic and each work Msg are sent as base64 of UTF-8
                // text. For status NONE the works list is sent empty.
                QueryResult<Inc_Manager.Services.IncServerService.UpdateAnswer> request = await IncServerService.Instance.Update(
                    evData.IncServer, new 
                    {
                        controlActionId,
                        groups,
                        row = new Row
                        {
                            Pk = evData.Pk,
                            IncServerId = evData.IncServerId,
                            IncServerProcessor = evData.IncServerProcessor,
                            EventGuid = evData.event_guid_as_guid,
                            Assignee = assignee,
                            EventPriority = evData.EventPriority,
                            MaxTime = evData.MaxTime,
                            Timestamp = evData.Timestamp,
                            Status = status,
                            Resolution = resolution,
                            LinkedCameras = evData.LinkedCameras,
                            Escalated = evData.Escalated,
                            EscalatedTimestamp = evData.EscalateTimestamp,
                            SourceMsgBase64 = Convert.ToBase64String(Encoding.UTF8.GetBytes(evData.SourceMsg.ToString())),

                            ColumnsCount = evData.ColumnsCount,
                            Columns = evData.Columns,

                            CtrlLogicBase64 = Convert.ToBase64String(Encoding.UTF8.GetBytes(inc_server.Misc.EntitySerializer.CrtlLogicToMsg(evData.ElementLogics).ToString())),
                            WorksBase64 = status == Status.NONE ? new string[] { } : this.CurrentWorksResult(evData, this.UserControlTable1).Select(o => Convert.ToBase64String(Encoding.UTF8.GetBytes(o.ToString()))).ToArray()
                        },
                        incManagerId = this.IncManagerId
                    });
                this.DebugWindow.Log(DebugWindow.Logtype.FromClient, "Request: " + request.SourceRequest, true);
                result.Success = true;
                return result;
            }
            catch (Exception ex)
            {
                UserControlTable1.ShowError(ex, evData.IncServer.ToString());
                result.Exception = ex;
                return result;
            }
            finally
            {
                if (!ignoreGroup && doLockUI)
                {
                    LockUI = false;
                }
            }
        }

        /// <summary>
        /// Adds user_id when an operator is known and sends through the DebugWindow connection if
        /// one exists; an exception thrown by that call is logged.
        /// </summary>
        public void SendMsg(Msg msg)
        {
            if (!string.IsNullOrEmpty(this.User.Id))
            {
                msg.SetParam("user_id", this.User.Id);
            }
            string str = msg.ToString();
            try
            {
                App.Log?.Debug("SendMsg:" + str);
                DebugWindow.Connection?.SendMsgAsync(str);
            }
            catch (Exception)
            {
                App.Log?.Error("SendMsg:" + str);
            }
            
        }
        /// <summary>
        /// Each Allow* property follows the same rule: with no logged-in user id every right is
        /// granted; otherwise the user needs an entry in m_user_rights with the matching flag set.
        /// </summary>
        public bool AllowWork
        {
            get
            {
                UserRightDTO userRights;
                return string.IsNullOrEmpty(User.Id) || (m_user_rights.TryGetValue(this.User.Id, out userRights) && userRights.work_right);
            }
        }
        public bool AllowClose
        {
            get
            {
                UserRightDTO userRights;
                return string.IsNullOrEmpty(User.Id) || (m_user_rights.TryGetValue(this.User.Id, out userRights) && userRights.close_right);
            }
        }
        public bool AllowSuspend
        {
            get
            {
                UserRightDTO userRights;
                return string.IsNullOrEmpty(User.Id) || (m_user_rights.TryGetValue(this.User.Id, out userRights) && userRights.suspend_right);
            }
        }

        public bool AllowObserve
        {
            get
            {
                UserRightDTO userRights;
                return string.IsNullOrEmpty(User.Id) || (m_user_rights.TryGetValue(this.User.Id, out userRights) && userRights.observe_right);
            }
        }

        public bool AllowAssign
        {
            get
            {
                UserRightDTO userRights;
                return string.IsNullOrEmpty(User.Id) || (m_user_rights.TryGetValue(this.User.Id, out userRights) && userRights.assign_right);
            }
        }
        public bool AllowEscalate
        {
            get
            {
                UserRightDTO userRights;
                return string.IsNullOrEmpty(User.Id) || (m_user_rights.TryGetValue(this.User.Id, out userRights) && userRights.escalate_right);
            }
        }
        public bool AllowWorkEscalated
        {
            get
            {
                UserRightDTO userRights;
                return string.IsNullOrEmpty(User.Id) || (m_user_rights.TryGetValue(this.User.Id, out userRights) && userRights.work_escalated_right);
            }
        }
        public bool AllowChangeFilter
        {
            get
            {
                UserRightDTO userRights;
                return string.IsNullOrEmpty(User.Id) || (m_user_rights.TryGetValue(this.User.Id, out userRights) && userRights.filter_right);
            }
        }
        public bool AllowAutounassign
        {
            get
            {
                UserRightDTO userRights;
                return string.IsNullOrEmpty(User.Id) || (m_user_rights.TryGetValue(this.User.Id, out userRights) && userRights.autounassign_right);
            }
        }

        /// <summary>
        /// Set from the setup parameter allow_move; MainWindow_MouseDown reads it.
        /// </summary>
        public bool AllowMove { get; private set; }

        public Dictionary<string, Camera> Cameras { get; private set; }

        /// <summary>
        /// 25 (PAGE_SIZE) until OnSetup replaces it with max_online_rows; it caps online reads, the
        /// table size and each timer batch.
        /// </summary>
        public int MaxOnlineRows { get; private set; } = PAGE_SIZE;
        /// <summary>
        /// Page size of the id-only archive read, per server.
        /// </summary>
        public const int MAX_ARCHIVE_ROWS = 100000;
        /// <summary>
        /// Number of rows on one archive page, used by queryPage and loadArchiveProtocols.
        /// </summary>
        public const int PAGE_SIZE = 25;
        private DRAREREX.Misc.Msg m_setup_msg = new DRAREREX.Misc.Msg("");
        private ConcurrentDictionary<string, UserRightDTO> m_user_rights = new ConcurrentDictionary<string, UserRightDTO>();
        /// <summary>
        /// Holds the decoded base64 "next_gate" setup message; the get_next_* methods read it.
        /// </summary>
        private Msg m_nextGate = new Msg("");

        /// <summary>
        /// Applies a setup message. Scheduled reports are cleared, then ids, rights, cameras and
        /// users are loaded. The filter panel and table are set up before the window is placed, and
        /// the server connections are opened last, so pushed messages reach configured controls.
        /// </summary>
        public void OnSetup(Msg msg)
        {
            lock (_showReportSync)
            {
                _sheduledReport.Clear();
            }
            Id = msg.SourceId;
            SlaveId = msg.GetParam("inited_slave_id");
            m_setup_msg = msg;
            this.MapId = m_setup_msg.GetParam("map_id");
            m_user_rights = EntitySerializerCustom.FillUserRights(msg);
            m_nextGate = new DRAREREX.Misc.Msg(System.Text.UTF8Encoding.UTF8.GetString(System.Convert.FromBase64String(m_setup_msg.GetParam("next_gate"))));
            AllowMove = m_setup_msg.GetParamAsInt32("allow_move") == 1;
            // This value replaces PAGE_SIZE for every online read and eviction that follows.
            MaxOnlineRows = m_setup_msg.GetParamAsInt32("max_online_rows");
            var cameraInfo = JsonConvert.DeserializeObject<CameraInfo>(m_setup_msg.GetParam("cameras"));
            // ToDictionary throws if two cameras share an id.
            this.Cameras = cameraInfo.cameras.ToDictionary(v => v.id, v => v);
            setupUsers();
            SetWindowCaption(false);
            if (this.IsVisible)
            {
                this.Activate();
            }
            _userControlFiltering.OnSetup();
            UserControlTable1.OnSetup();
            this.SetGroupingVisibility();            
            this.SetWindowPos(m_setup_msg);
            SetupClientConnection(msg);
        }

        public void OnIncServerUpdate(Msg msg)
        {
            SetupClientConnection(msg);
        }

        /// <summary>
        /// A server update reconnects known servers with the new address unless
        /// is_inc_server_disabled is set. A deletion closes that server's client. Any other message
        /// closes every client, replaces IncServers, and connects the checked servers.
        /// </summary>
        private void SetupClientConnection(Msg msg)
        {
            if (msg.Action == "INC_SERVER_UPDATED")
            {
                var IncServers = JsonConvert.DeserializeObject<IncServerData>(msg.GetParam("inc_servers")).IncServers;
                // Clients of the updated servers are closed before any reconnect, so no server
                // keeps two live clients.
                closeClientConnections(IncServers);
                if (!msg.GetParamAsBool("is_inc_server_disabled"))
                {
                    foreach (IncServer newIncServer in IncServers)
                    {
                        // Only ipAddress is copied onto the known server object; ids not in
                        // IncServers are ignored.
                        IncServer incServer = this.IncServers.FirstOrDefault(o => o.id == newIncServer.id);
                        if (incServer != null)
                        {
                            incServer.ipAddress = newIncServer.ipAddress;
                            this.setupClient(incServer);
                        }
                    }
                }
            }
            else if (msg.Action == "INC_SERVER_DELETED")
            {
                string incServerId = msg.GetParam("inc_server_id");
                IncServer[] IncServers = this.IncServers.Where(o => o.id == incServerId).ToArray();
                closeClientConnections(IncServers);
            }
            else
            {
                closeClientConnections(this.IncServers);
                IncServer[] IncServers = JsonConvert.DeserializeObject<IncServerData>(msg.GetParam("inc_servers")).IncServers;
                this.IncServers = IncServers;
                foreach (IncServer incServer in this.IncServers)
                {
                    // Servers with @checked unset are kept in IncServers but get no client.
                    if (incServer.@checked)
                        this.setupClient(incServer);
                }
            }
        }

        /// <summary>
        /// Each client gets a new Guid name. The server in Tag is how handlers find their source.
        /// Handlers are attached and the client is registered before Connect, so an early connect
        /// event is handled.
        /// </summary>
        private void setupClient(IncServer incServer)
        {
            Client client = new Client(Guid.NewGuid().ToString(), incServer.ipAddress, incServer.EventPort, Client.ResponceType.ResponceTypeRaw, true, false, "", "", "")
            {
                Tag = incServer
            };
            client.OnConnected += client_OnConnected;
            client.OnDisconnected += client_OnDisconnected;
            client.OnMessage += client_OnMessage;
            _clientConnections[client.ToString()] = client;
            client.Connect();
        }

        /// <summary>
        /// Reads users from indexed setup parameters person.user_id.N, person.user_name.N and
        /// person.user_guid.N for N from 0 to count - 1; a missing count gives no users.
        /// </summary>
        private void setupUsers()
        {
            int count = m_setup_msg.GetParamAsInt32("person.user_id.count");
            List<User> personList = new List<User>();
            for (int index = 0; index < count; index++)
            {
                User newUser = new User();
                newUser.Id = m_setup_msg.GetParam(string.Format("person.user_id.{0}", index));
                newUser.Name = m_setup_msg.GetParam(string.Format("person.user_name.{0}", index));
                newUser.Guid = m_setup_msg.GetParamAsGuid(string.Format("person.user_guid.{0}", index));
                personList.Add(newUser);
            }
            Users = new ConcurrentBag<User>(personList.OrderByDescending(o => o.Name));
        }

        /// <summary>
        /// Rebuilds the bag without the user and drops the user's rights entry; either step is
        /// skipped quietly when absent.
        /// </summary>
        private void removeUser(string userId)
        {
            User user = Users.FirstOrDefault(o => o.Id == userId);
            if(user != null)
            {
                List<User> users = Users.ToList();
                users.Remove(user);
                Users = new ConcurrentBag<User>(users);
            }
            UserRightDTO userRight;
            m_user_rights.TryRemove(userId, out userRight);
        }

        /// <summary>
        /// Reloads the current mode only when the named server is known and connected.
        /// </summary>
        public void OnCacheInvalidate(Msg react)
        {
            var incServerId = react.GetParam("inc_server_id");
            if (IncServers.Any(o => o.id == incServerId && o.IsConnected))
            {
                this.LoadProtocols(this, EventArgs.Empty);
            }            
        }

        public string get_next_ip_address()
        {
            return this.m_nextGate.GetParam("ip_address");
        }

        public string get_next_login()
        {
            return this.m_nextGate.GetParam("login");
        }

        public string get_next_pwd()
        {
            return this.m_nextGate.GetParam("pwd");
        }

        /// <summary>
        /// Returns the setup parameter "cam_an." plus the camera id.
        /// </summary>
        public string get_next_cam_an(string cam_id)
        {
            return m_setup_msg.GetParam("cam_an." + cam_id);
        }

        /// <summary>
        /// Invoke waits for the action on the application dispatcher; InvokeAsync below queues it
        /// and returns at once, so async lambdas passed to it run as fire-and-forget.
        /// </summary>
        public void Invoke(Action action)
        {
            Application.Current.Dispatcher.Invoke(() => { action(); });
        }

        public void InvokeAsync(Action action)
        {
            Application.Current.Dispatcher.InvokeAsync(() => { action(); });
        }

        /// <summary>
        /// With yes, caption and system menu bits are set and the system menu bit is cleared again,
        /// leaving a caption without the menu; the window becomes resizable. Without yes, both bits
        /// are cleared and resizing is off. Without a window handle nothing happens.
        /// </summary>
        public void SetWindowCaption(bool yes)
        {
            IntPtr hwnd = new System.Windows.Interop.WindowInteropHelper(this).Handle;
            if (hwnd == IntPtr.Zero)
                return;
            if (yes)
            {
                WinInterop.SetWindowLong(hwnd, WinInterop.GWL_STYLE, WinInterop.GetWindowLong(hwnd, WinInterop.GWL_STYLE) | (WinInterop.WS_SYSMENU | WinInterop.WS_CAPTION));
                WinInterop.SetWindowLong(hwnd, WinInterop.GWL_STYLE, WinInterop.GetWindowLong(hwnd, WinInterop.GWL_STYLE) & ~WinInterop.WS_SYSMENU);
                this.ResizeMode = ResizeMode.CanResize;
            }
            else
            {
                WinInterop.SetWindowLong(hwnd, WinInterop.GWL_STYLE, WinInterop.GetWindowLong(hwnd, WinInterop.GWL_STYLE) & ~(WinInterop.WS_SYSMENU | WinInterop.WS_CAPTION));
                this.ResizeMode = ResizeMode.NoResize;
            }
            this.UpdateLayout();
        }

        public IntPtr Handle = IntPtr.Zero;

        /// <summary>
        /// EnsureHandle creates the native window before it is shown, so SetWindowCaption and
        /// MoveWindow have a handle to use; config load errors are logged.
        /// </summary>
        private void Window_Initialized(object sender, EventArgs e)
        {
            Handle = new WindowInteropHelper(this).EnsureHandle();
            try
            {
                ConfigSerializer.Instance.Load(DebugWindow.SlaveId);
                this.Column1.Width = new GridLength(ConfigSerializer.Instance.Default.FilterListWidth, GridUnitType.Pixel);
                this._userControlFiltering.LoadColumnSettings();
            }
            catch(Exception ex)
            {
                App.Log.Error(ex);
            };
        }

        private bool SetWindowPosFromSlave(ref Msg setup_msg)
        {
            MonitorHelper mh = new MonitorHelper();
            return mh.GetWindowPosFromSlave(ref setup_msg);            
        }

        /// <summary>
        /// Uses a pixel rectangle when MonitorHelper supplies one. Otherwise x, y, w and h are
        /// percentages of the chosen monitor: on a 1920x1080 monitor at origin, x=50 and w=50 give
        /// left 960 and width 960. These are converted from device pixels to device-independent
        /// units, so at 150% scaling 960 becomes 640.
        /// </summary>
        private void SetWindowPos(Msg setup_msg)
        {
            if (SetWindowPosFromSlave(ref setup_msg))
            {
                Rectangle r = new Rectangle();
                r.X = setup_msg.GetParamAsInt32("left");
                r.Y = setup_msg.GetParamAsInt32("top");
                r.Width = setup_msg.GetParamAsInt32("width");
                r.Height = setup_msg.GetParamAsInt32("height");
                WinInterop.MoveWindow(Handle, r.X, r.Y, r.Width, r.Height, true);
            }
            else
            {
                int pos_x = setup_msg.GetParamAsInt32("x");
                int pos_y = setup_msg.GetParamAsInt32("y");
                int width = setup_msg.GetParamAsInt32("w");
                int height = setup_msg.GetParamAsInt32("h");
                int monitor = setup_msg.GetParamAsInt32("monitor");
                // A monitor index past the last screen falls back to the primary screen.
                var monitorScreen = (monitor < System.Windows.Forms.Screen.AllScreens.Length)
                ? System.Windows.Forms.Screen.AllScreens[monitor]
                : System.Windows.Forms.Screen.PrimaryScreen;
                System.Drawing.Rectangle withoutPerc = monitorScreen.Bounds;
                System.Drawing.Rectangle withPerc = new System.Drawing.Rectangle();
                withPerc.X = withoutPerc.Width * pos_x / 100 + withoutPerc.Left;
                withPerc.Y = withoutPerc.Height * pos_y / 100 + withoutPerc.Top;
                withPerc.Width = withoutPerc.Width * width / 100;
                withPerc.Height = withoutPerc.Height * height / 100;
                // Before the window has a presentation source the values stay in device pixels,
                // unconverted.
                PresentationSource ps = PresentationSource.FromVisual(this);
                if (ps != null)
                {
                    int right = 0; int bottom = 0;
                    System.Windows.Point p1 = new System.Windows.Point(withPerc.X + withPerc.Width, withPerc.Y + withPerc.Height);
                    System.Windows.Point p2 = ps.CompositionTarget.TransformFromDevice.Transform(p1);
                    right = (int)(p2.X);
                    bottom = (int)(p2.Y);
                    System.Windows.Point p22 = new System.Windows.Point(withPerc.X, withPerc.Y);
                    System.Windows.Point p23 = ps.CompositionTarget.TransformFromDevice.Transform(p22);
                    withPerc.X = (int)(p23.X);
                    withPerc.Y = (int)(p23.Y);
                    withPerc.Width = right - withPerc.X;
                    withPerc.Height = bottom - withPerc.Y;
                }
                Window w = this;
                // The minimum size equals the computed size, so the user cannot shrink the window
                // below it.
                w.MinWidth = withPerc.Width;
                w.MinHeight = withPerc.Height;
                this.Left = withPerc.X;
                this.Top = withPerc.Y;
                this.Width = withPerc.Width;
                this.Height = withPerc.Height;
                this.Title = setup_msg.GetParam("name");
            }
        }

        /// <summary>
        /// Placement is repeated here because a presentation source now exists for the unit
        /// conversion.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            this.SetWindowPos(m_setup_msg);
            if (DesignerProperties.GetIsInDesignMode(this))
            {
                return;
            }
            ConfigSerializer.Instance.Load(DebugWindow.SlaveId);
        }

        private void toggle_Table_Checked(object sender, RoutedEventArgs e)
        {
            if (TabControl1 == null)
                return;
            TabControl1.SelectedIndex = 0;
        }

        /// <summary>
        /// Switching to the graph tab prints a report for the selected event.
        /// </summary>
        private async void toggle_Graph_Checked(object sender, RoutedEventArgs e)
        {
            if (TabControl1 == null) return;
            TabControl1.SelectedIndex = 1;
            await ShowReport(null);            
        }

        private void TabControl1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        /// <summary>
        /// Looks for bmp\Person\&lt;user id&gt;.bmp two folders above DebugWindow.AppPath and
        /// returns it as base64, or an empty string when the file is absent.
        /// </summary>
        public string UserImage
        {
            get
            {
                string userBitmapImage = string.Empty;
                string userBitmapPath = Path.GetDirectoryName(Path.GetDirectoryName(DebugWindow.AppPath)) + @"\bmp\Person\" + User.Id + ".bmp";
                if (File.Exists(userBitmapPath))
                {
                    userBitmapImage = Convert.ToBase64String(File.ReadAllBytes(userBitmapPath));
                }
                return userBitmapImage;
            }
        }

        /// <summary>
        /// Uses the current selection when no event is given; with no event nothing is printed, and
        /// failures are shown and logged.
        /// </summary>
        public async Task ShowReport(EventData evData = null)
        {
            try
            {
                if (evData == null)
                {
                    evData = this.UserControlTable1.GetCurSelection();
                }

                if (evData != null)
                {
                    await this.showReport(evData);
                }
            }
            catch(Exception ex)
            {
                UserControlTable1.ShowError(ex, "");
                App.Log.Error(ex);
            }
        }

        /// <summary>
        /// Joins operator name and line action with "/", e.g. "Operator/Confirmed"; either part is
        /// skipped when empty, and neither gives an empty string.
        /// </summary>
        private string customLineAction(UserControlInterface control)
        {
            List<string> line = new List<string>();
            if(!string.IsNullOrEmpty(control.operator_name))
            {
                line.Add(control.operator_name);
            }
            if(!string.IsNullOrEmpty(control.GetLineAction()))
            {
                line.Add(control.GetLineAction());
            }
            if (line.Any())
                return string.Join("/", line);
            return string.Empty;
        }

        /// <summary>
        /// Loads all images of the event's controls before building the report, then prints it
        /// through the Inc_single_report.rst template with one protocol row per control. Without a
        /// graph nothing is printed.
        /// </summary>
        private async Task showReport(EventData evData)
        {
            UserControlGraph pGraph = UserControlTable1.GetControlGraph(evData);
            if (pGraph == null)
            {
                return;
            }
            UserControlInterface[] controls = pGraph.GetUserControls();
            UserControlImage[] useControlImages = controls.OfType<UserControlImage>().ToArray();
            foreach (var item in useControlImages)
            {
                await item.LoadAllImages();
            }
            PrintReport report = new PrintReport()
            {
                Header =
                {
                    Title = Inc_Manager.Properties.Resources.IDS_REPORT_CAPTION

                },
                Body =
                {
                    ReportEventTable = new PrintReport.ReportEvent
                    {
                        caption = Inc_Manager.Properties.Resources.IDS_REPORT_EVENT_TABLE_CAPTION,
                        caption_objname = Inc_Manager.Properties.Resources.IDS_REPORT_EVENT_TABLE_OBJECT_NAME,
                        objname = evData.obj_name,
                        caption_action = Inc_Manager.Properties.Resources.IDS_REPORT_EVENT_TABLE_OBJECT_EVENT,
                        action = evData.action_descr,
                        caption_event_time = Inc_Manager.Properties.Resources.IDS_TIME,
                        event_time = evData.Timestamp.ToLocalTime().ToString(DateTimeFormatConverter.DateTimeFormat),
                        caption_add_info = Inc_Manager.Properties.Resources.IDS_ADD_INFO,
                        add_info =  evData.AddInfo
                    },
                    ReportUserTable = new PrintReport.ReportUser
                    {
                        caption = Inc_Manager.Properties.Resources.IDS_REPORT_OPERATOR_TABLE_CAPTION,
                        caption_user_name = Inc_Manager.Properties.Resources.IDS_REPORT_OPERATOR_TABLE_NAME,
                        user_name = User.Surname,
                        caption_user_surname = Inc_Manager.Properties.Resources.IDS_REPORT_OPERATOR_TABLE_SURNAME,
                        user_surname = User.Name,
                        user_image = UserImage
                    },
                    ReportProtocolTable = new PrintReport.ReportBody.ReportProtocol
                    {
                        caption = Inc_Manager.Properties.Resources.IDS_REPORT_ACTION_TABLE_CAPTION,
                        Head = new PrintReport.ReportBody.ReportProtocol.TableHead
                        {
                            timestamp = Inc_Manager.Properties.Resources.IDS_TIME,
                            lineAction = Inc_Manager.Properties.Resources.IDS_LINE_ACTION,
                            lineDescr = Inc_Manager.Properties.Resources.IDS_LINE_DESCR,
                            images = "images"
                        },
                        Rows = controls.Select(o => new PrintReport.ReportBody.ProtocolRow
                        {
                            timestamp = o.ConfirmTime.ToLocalTime().ToString(DateTimeFormatConverter.DateTimeFormat),
                            lineDescr = o.GetLineDescription(),
                            lineAction = customLineAction(o),
                            images = o.GetLinePictures()
                        }).ToArray()
                    }
                }
            };
            DRAREREX.Misc.PrintWorker printWorker = new DRAREREX.Misc.PrintWorker(DebugWindow.MyTempFolder);
            printWorker.Print(report, "Inc_single_report.rst", DebugWindow.LocalizationCulture);           
        }
        public string GetCamIp(string cam_id)
        {
            Camera cam;
            if (!this.Cameras.TryGetValue(cam_id, out cam))
                return "127.0.0.1";
            return cam.ip_address;
        }

        private readonly Dictionary<string, VideoRequest> _videoRequests = new Dictionary<string, VideoRequest>();
        /// <summary>
        /// Connections are cached per camera IP, not per camera id, so cameras sharing an address
        /// share one VideoRequest.
        /// </summary>
        private VideoRequest getVideoRequest(string cam_id)
        {
            var cam_ip = GetCamIp(cam_id);
            if (!_videoRequests.ContainsKey(cam_ip))
            {
                var videoRequest = new VideoRequest();
                _videoRequests[cam_ip] = videoRequest;
                videoRequest.Connect(cam_ip);
            }
            return _videoRequests[cam_ip];
        }

        /// <summary>
        /// Reads a day-month-year date with a two-digit year and an h:m:s time: "05-03-24" and
        /// "10:20:30" become "2024-03-05T10:20:30.000". An empty fraction becomes "000".
        /// </summary>
        public static DateTime GetDateTimeTime(string date, string time, string fraction = "")
        {
            try
            {
                if (fraction == string.Empty)
                {
                    fraction = "000";
                }

                string[] dt = date.Split('-');
                string[] tm = time.Split(':');
                string str = string.Format("20{0}-{1}-{2}T{3}:{4}:{5}.{6}", dt[2], dt[1], dt[0], tm[0], tm[1], tm[2], fraction);
                var result = Convert.ToDateTime(str);
                return result;

            }
            catch (Exception ex)
            {
                App.Log.Error(ex);
                // Any parse failure is logged and yields DateTime.MinValue instead of throwing.
                return DateTime.MinValue;
            }
        }

        public void NotifyAboutReact(Msg msg_react)
        {
            this.SendMsg(msg_react);
        }

        /// <summary>
        /// Turns the react text into a core event message and sends it; conversion errors are
        /// logged.
        /// </summary>
        public void DoReact(Msg msg_react)
        {
            try
            {
                React core = new React(msg_react.ToString());
                Msg core_event = Msg.ConvertReactToCoreEvent(core);
                this.SendMsg(core_event);
            }
            catch (Exception ex)
            {
                App.Log.Error(ex);
            }
        }

        public string MapId { get; private set; }

        /// <summary>
        /// Sends two reacts to the map, first to activate the object, then to bring the map
        /// forward. For map "3" on host "HOST" with object CAM 5, the first is
        /// MAP|3|ACTIVATE_OBJECT|__slave_id&lt;HOST.3&gt;,obj_type&lt;CAM&gt;,obj_id&lt;5&gt;.
        /// </summary>
        public void ShowObjectOnMap(string ObjType, string ObjId)
        {
            // активируем карту
            string map_id = this.MapId;
            string slave_id = System.Environment.MachineName;
            string react = string.Format("MAP|{0}|ACTIVATE_OBJECT|__slave_id<{2}.{0}>,obj_type<{3}>,obj_id<{4}>", map_id, "", slave_id, ObjType, ObjId);
            DoReact(new Msg(react));
            // поднимаем карту на верх
            react = string.Format("MAP|{0}|SET_FOREGROUND|__slave_id<{2}.{0}>", map_id, "", slave_id);
            DoReact(new Msg(react));
        }

        /// <summary>
        /// Falls back to MapId when no map id is given, and returns null when neither exists.
        /// </summary>
        public async Task<TaskProcessor.Result<Client>> GetMapScreenshot(string objType, string objId, string map_id, System.Windows.Size size)
        {
            if (string.IsNullOrEmpty(map_id))
                map_id = this.MapId;
            if (string.IsNullOrEmpty(map_id))
                return null;
            string __slave_id = System.Environment.MachineName;
            DRAREREX.Misc.Msg msg_map_screenshot = new DRAREREX.Misc.Msg("MAP", map_id, "GET_SCREENSHOT");
            msg_map_screenshot.SetParam("__slave_id", __slave_id + "." + map_id);
            msg_map_screenshot.SetParam("obj_type", objType);
            msg_map_screenshot.SetParam("obj_id", objId);
            msg_map_screenshot.SetParam("img_w", size.Width);
            msg_map_screenshot.SetParam("img_h", size.Height);
            msg_map_screenshot.SetParam("source_type", "INC_MANAGER");
            msg_map_screenshot.SetParam("source_id", DebugWindow.SlaveId);
            return await this.DebugWindow.DoReactTask(msg_map_screenshot);
        }

        /// <summary>
        /// Requests one frame per camera at the event's timestamp. Failed requests are swallowed
        /// and left out, so the result may have fewer entries than cameras.
        /// </summary>
        public async Task<TaskProcessor.Result<Client>[]> GetVideoFrames(EventData evData)
        {
            Task<TaskProcessor.Result<Client>>[] tasks = evData.Cameras.Select(cam_id =>
            {
                VideoRequest videoRequest = this.getVideoRequest(cam_id);
                return videoRequest.QueryVideoFrame(cam_id, evData.Timestamp);
            }).ToArray();
            try
            {
                await Task.WhenAll(tasks);
            }
            catch
            { }
            return tasks.Where(o => !o.IsFaulted).Select(o => o.Result).ToArray();
        }

        /// <summary>
        /// Returns true when the event failed the filter and was removed from the table.
        /// </summary>
        private bool filterEvent(EventData evData)
        {
            bool filtered = false;
            if (!allowShowEvent(evData))
            {
                UserControlTable1.RemoveByGuid(evData.Pk);
                filtered = true;
            }
            return filtered;
        }

        /// <summary>
        /// An event shows when it is locally assigned or observing is allowed, and each filter part
        /// matches. An empty status or resolution set and a null escalated match anything, and
        /// TextInfo must contain the filter string. Assigned 0 matches all; set flags are ORed: Me
        /// is the operator's guid, Other any other non-null assignee, None no assignee or an empty
        /// guid.
        /// </summary>
        private bool allowShowEvent(EventData eventData)
        {
            var filter = Filter;
            var assigned = (filter.assigned != 0) ? ((filter.assigned.HasFlag(Assigned.Me) && eventData.Assignee?.Guid == this.User.Guid) ||
                (filter.assigned.HasFlag(Assigned.Other) && eventData.Assignee != null && eventData.Assignee.Guid != this.User.Guid) ||
                (filter.assigned.HasFlag(Assigned.None) && (eventData.Assignee == null || eventData.Assignee.Guid == Guid.Empty))) : true;
            bool result = (eventData.IsLocalAssigneeEvent || AllowObserve) &&
                (filter.statuses.Count == 0 || filter.statuses.Contains(eventData.Status)) &&
                (filter.resolutions.Count == 0 || filter.resolutions.Contains(eventData.Resolution)) &&
                (filter.escalated != null && filter.escalated != eventData.Escalated ? false : true) &&
                (string.IsNullOrEmpty(filter.filterString) || eventData.TextInfo.Contains(filter.filterString)) &&
                assigned;
            return result;
        }

        public EventGroup.EGroup GetCurUidType()
        {
            return _userControlFiltering.GetUidType();
        }

        /// <summary>
        /// May return null when the current grouping gives the event no group; callers check for
        /// it.
        /// </summary>
        public EventGroup CreateGroupByEventData(EventData evData)
        {
            return EventGroup.CreateFilterByEventData(evData, GetCurUidType());
        }

        public void OnChangeFilter(EventGroup evFilter)
        {
            this.UserControlTable1.OnChangeFilter(evFilter);
        }

        public EventData[] GetEventDataOfGroup(EventGroup evGroup)
        {
            return UserControlTable1.EventDataSource.Where(o => evGroup.IsMyEvent(o)).ToArray();
        }

        /// <summary>
        /// Trims the list to the groups with no event in the table, stopping early once the list is
        /// empty.
        /// </summary>
        public void RemoveNotEmptyGroups(List<EventGroup> list_evGroup)
        {
            var notEmpty = new HashSet<EventGroup>();
            foreach (var evData in UserControlTable1.EventDataSource)
            {
                foreach (EventGroup evGroup in list_evGroup)
                {
                    if (evGroup.IsMyEvent(evData))
                    {
                        notEmpty.Add(evGroup);
                    }
                }
                if (notEmpty.Count > 0)
                {
                    list_evGroup.RemoveAll(t => notEmpty.Contains(t));
                    notEmpty.Clear();
                }
                if (list_evGroup.Count <= 0)
                {
                    break;
                }
            }
        }

        internal IСountdown GetICountDown()
        {
            return this._userControlFiltering;
        }

        /// <summary>
        /// Rebuilds the groups for the current grouping mode: the first group object per
        /// FilteringKey is kept and incremented once per event, so three events sharing a key give
        /// one group counted three times. The result goes to the filter panel and the layout is
        /// saved.
        /// </summary>
        public void OnChangeGroupMode()
        {
            var evGroupList = new Dictionary<string, EventGroup>();
            foreach (var evData in this.UserControlTable1.EventDataSource)
            {
                var evFilter = CreateGroupByEventData(evData);
                if (evFilter == null) break;
                try


                {
                    EventGroup newEvFilter;
                    if (!evGroupList.TryGetValue(evFilter.FilteringKey, out newEvFilter))
                    {
                        evGroupList.Add(evFilter.FilteringKey, evFilter);
                        newEvFilter = evFilter;
                    }
                    newEvFilter.Increment();
                }
                catch
                {
                }
            }
            this._userControlFiltering.SetListOfFilters(evGroupList);
            this.SaveUISettings();
        }

        /// <summary>
        /// Only the switch back to online reloads here, fully; archive loading is started by the
        /// table's OnArchiveProtocols event.
        /// </summary>
        private async void changeArchiveMode(object sender, EventArgs e)
        {
            if (!UserControlTable1.IsArchiveMode)
            {
                await loadOnlineProtocols(this.IncServers, true);
            }
        }

        public IncServerService.ReadFilter Filter
        {
            get
            {
                return UserControlTable1.Filter; 
            }
        }

        private readonly List<Row> _archiveRows = new List<Row>();
        /// <summary>
        /// Reads up to MAX_ARCHIVE_ROWS ids per connected server with the table's filter, merges
        /// them newest first into _archiveRows, and sets the table to page 0 with the total count.
        /// queryPage later fetches the details of each page.
        /// </summary>
        private async Task loadArchiveProtocols()
        {
            try
            {
                LockUI = true;
                Task<SerialzedData>[] tasks = IncServers.Where(o => o.IsConnected && o.incServerProcessors.Any(z => z.@checked))
                    .Select(o =>
                    {
                        IncServerService.ReadFilter filter = this.Filter;
                        filter.server = o;
                        filter.onlyIds = true;
                        filter.compress = true;
                        filter.pageSize = MAX_ARCHIVE_ROWS;
                        return IncServerService.Instance.Read(filter);
                    }).ToArray();
                await Task.WhenAll(tasks);
                int pageTotal = 0;
                lock (_archiveRows)
                {
                    this._archiveRows.Clear();
                    this._archiveRows.AddRange(tasks.SelectMany(o => o.Result.rows).OrderByDescending(o => o.Timestamp).ToArray());
                    pageTotal = this._archiveRows.Count;
                }
                UserControlTable1.MaxItemPerPage = MainWindow.PAGE_SIZE;
                UserControlTable1.ItemsCount = pageTotal;
                UserControlTable1.PageIndex = 0;
            }
            catch (Exception ex)
            {
                UserControlTable1.ShowError(ex, "");
            }
            finally
            {
                LockUI = false;
            }
        }

        /// <summary>
        /// One server plus the pks to fetch from it in a single detail read.
        /// </summary>
        internal class DetailQuery
        {
            public IncServer incServer { get; set; }
            public Guid[] pk { get; set; }
        }

        /// <summary>
        /// Fetches full rows by pk without server-side filters, applies allowShowEvent locally and
        /// replaces the table's data source. Its finally clears LockUI even when the caller set it.
        /// </summary>
        private async Task queryDetails(DetailQuery[] queryRows)
        {
            try
            {
                if (!LockUI)
                {
                    LockUI = true;
                }
                Task<SerialzedData>[] tasks = queryRows.Where(o => o.incServer.IsConnected && o.incServer.incServerProcessors.Any(z => z.@checked))
                   .Select(o =>
                   {
                       IncServerService.ReadFilter filter = new IncServerService.ReadFilter
                       {
                           server = o.incServer,
                           pk = o.pk,
                           pageSize = o.pk.Length
                       };
                       return IncServerService.Instance.Read(filter);
                   }).ToArray();
                await Task.WhenAll(tasks);

                EventDataProxy[] eventProxyRows = tasks.Where(o => o.IsFaulted == false).SelectMany(o => o.Result.rows)
                    .Select(o => new EventDataProxy(o)).ToArray();
                // The table is cleared before the new source is set, so rows of the previous page
                // or load do not remain.
                UserControlTable1.Clear();
                EventData[] events = eventProxyRows.Select(o =>
                {
                    return new EventData(o);
                }).Where(o => allowShowEvent(o)).ToArray();
                ObservableCollection<EventData> dataSource = new ObservableCollection<EventData>(events);
                UserControlTable1.SetDataSource(dataSource);
                checkGlobalLockStatus();
            }
            catch (Exception ex)
            {
                UserControlTable1.ShowError(ex, "");
            }
            finally
            {
                LockUI = false;
            }
        }

        /// <summary>
        /// Takes the requested page of archived ids, e.g. PageIndex 2 skips 50 and takes 25, groups
        /// them by server, and loads their details.
        /// </summary>
        private async void queryPage(object sender, UserControlTable.PageEventArgs e)
        {
            DetailQuery[] queryRows;
            lock (_archiveRows)
            {
                queryRows = _archiveRows.Skip(e.PageIndex * PAGE_SIZE).Take(PAGE_SIZE).GroupBy(o => o.IncServer).Select(g =>
                {
                    return new DetailQuery
                    {
                        incServer = g.Key,
                        pk = g.Select(p => p.Pk).ToArray()
                    };
                }).ToArray();
            }
            await queryDetails(queryRows);
        }

        /// <summary>
        /// Full reload of whichever mode the table is in; the filter-apply and cache-invalidate
        /// paths use it.
        /// </summary>
        private async void LoadProtocols(object sender, EventArgs e)
        {
            try
            {
                if (!this.UserControlTable1.IsArchiveMode)
                {
                    await loadOnlineProtocols(this.IncServers, true);
                }
                else
                {
                    await this.loadArchiveProtocols();
                }
            }
            catch (Exception ex)
            {
                UserControlTable1.ShowError(ex, "");
            }
        }

        /// <summary>
        /// Sends a SELECT message carrying this machine's name and the selected event serialized as
        /// base64 UTF-8 JSON.
        /// </summary>
        public void OnSelectIncident(EventData eventData)
        {
            Msg selectedItemMsg = new Msg("INC_MANAGER", Id, "SELECT");
            selectedItemMsg.SetParam("slave_id", Environment.MachineName);
            SerialzedData sd = EntitySerializerCustom.EventsToSerializedData(new EventData[] { eventData }, 1);            
            string serializeBase64 = Convert.ToBase64String(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(sd)));
            selectedItemMsg.SetParam("serializeBase64", serializeBase64);
            MainWindow.Me.SendMsg(selectedItemMsg);
        }

        /// <summary>
        /// Rebuilds the query filters from flags that are present and true. No status or resolution
        /// flag gives an empty set, which allowShowEvent treats as any. Assigned is reset and then
        /// ORed. Escalation flags and the filter string change only when present. The result is
        /// saved.
        /// </summary>
        private void setupFilter(Msg react)
        {
            List<Status> statuses = new List<Status>();
            if(react.IsExists("status_wait_handling") && react.GetParamAsBool("status_wait_handling"))
            {
                statuses.Add(Status.NONE);
            }
            if(react.IsExists("status_in_work") && react.GetParamAsBool("status_in_work"))
            {
                statuses.Add(Status.IN_WORK);
            }
            if(react.IsExists("status_suspended") && react.GetParamAsBool("status_suspended"))
            {
                statuses.Add(Status.SUSPENDED);
            }
            if (react.IsExists("status_finished") && react.GetParamAsBool("status_finished"))
            {
                statuses.Add(Status.FINISHED);
            }
            UserControlTable1.QueryFilters.Statuses = statuses.ToArray();

            List<Resolution> resolutions = new List<Resolution>();
            if (react.IsExists("resolution_cancelled") && react.GetParamAsBool("resolution_cancelled"))
            {
                resolutions.Add(Resolution.CANCELLED);
            }
            if (react.IsExists("resolution_processed") && react.GetParamAsBool("resolution_processed"))
            {
                resolutions.Add(Resolution.PROCESSED);
            }
            UserControlTable1.QueryFilters.Resolutions = resolutions.ToArray();

            if(react.IsExists("escalated"))
            {
                UserControlTable1.QueryFilters.EscalatedFilter = react.GetParamAsBool("escalated");
            }
            if (react.IsExists("none_escalated"))
            {
                UserControlTable1.QueryFilters.NonEscalatedFilter = react.GetParamAsBool("none_escalated");
            }

            UserControlTable1.QueryFilters.Assigned = 0;
            if (react.IsExists("assigned_me") && react.GetParamAsBool("assigned_me"))
            {
                UserControlTable1.QueryFilters.Assigned |= Assigned.Me;
            }
            if (react.IsExists("assigned_other") && react.GetParamAsBool("assigned_other"))
            {
                UserControlTable1.QueryFilters.Assigned |= Assigned.Other;
            }
            if (react.IsExists("none_assigned") && react.GetParamAsBool("none_assigned"))
            {
                UserControlTable1.QueryFilters.Assigned |= Assigned.None;
            }

            if(react.IsExists("filterstring"))
            {
                UserControlTable1.QueryFilters.FilterString = react.GetParam("filterstring");
            }
            UserControlTable1.SaveQueryFilters();
            MainWindow.Me.SaveUISettings();
        }

        /// <summary>
        /// Sends one TURN_ON_TIMER message with max_time to every open client; the same Msg is
        /// reused, with SourceId set to each client's id before its send.
        /// </summary>
        public void RequestTurnOnTimer(int maxTime)
        {
            Msg msg = new Msg("INC_SERVER", "", "TURN_ON_TIMER");
            msg.SetParamInt("max_time", maxTime);
            foreach(var kvp in this._clientConnections)
            {
                msg.SourceId = kvp.Value.Id;
                kvp.Value.SendMsgAsync(msg.ToString());
            }            
        }
    }
}
