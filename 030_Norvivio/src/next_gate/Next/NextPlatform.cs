/*
 * Keeps one shared connection to a gRPC server and raises OnDetectorEvent for motion alarms on
 * chosen access points. SetupCameras stores the camera list, stops any running connect loop and
 * starts tryInit. Each tryInit cycle connects and authenticates with the Login and Pwd last stored
 * by SetupSecurity, then runs an event stream and a ping stream until one ends or stalls, and then
 * reconnects. GetCameras lists cameras over its own short-lived connection. Per-monitor layout
 * data and the working camera list are shared state, each guarded by locking on the collection
 * itself.
 */
using System.Collections.Generic;
using System.Threading;
using System;
using System.Diagnostics;
using System.Linq;
using Norvivio.Bl.Events;
using DRAREREX.Misc;
using System.Threading.Tasks;
using DRAREREX.BusinessLayer.Contracts;
using Norvivio.Bl.Domain;
using DRAREREX.BusinessLayer.NblServices;
using next_gate.Entites;
using Camera = next_gate.Entites.Camera;

namespace next_gate.Next
{
    public sealed class NextPlatform
    {
        /// <summary>
        /// On success Cameras is set and Exception stays null; on failure only Exception is set and
        /// Cameras stays null.
        /// </summary>
        public class ListCamerasResult
        {
            public Camera[] Cameras { get; set; } = null;
            public Exception Exception { get; set; } = null;
        }

        /// <summary>
        /// Longest silence allowed between event stream messages; a longer gap ends getEvents
        /// normally and so ends the current connect cycle.
        /// </summary>
        private const int EVENT_DEADLINE_MS = 10000;
        /// <summary>
        /// Exact layout of DetectorEvent timestamps: eight date digits, a literal T, six time
        /// digits, a dot and six fraction digits; any other text fails to parse and the event is
        /// dropped.
        /// </summary>
        private const string TIME_FORMAT = "yyyyMMddTHHmmss.ffffff";
        private const int PING_DEADLINE_MS = 10000;
        /// <summary>
        /// Stall limit for each ListCameras message; when it is hit, GetCameras returns the cameras
        /// read so far.
        /// </summary>
        private const int GRPC_COMMON_DEADLINE_MS = 30000;

        private static readonly NextPlatform _instance = new NextPlatform();
        public static NextPlatform Instance
        {
            get
            {
                return _instance;
            }
        }
        private GrpcConnection _connection = null;
        private SecurityServiceProxy _proxy = null;
        private DomainNotifier.DomainNotifierClient _domainNotifier = null;
        private Task _connectTask = null;
        private object _connectionLock = new object();
        private Object _connectTaskLocker = new Object();
        /// <summary>
        /// Replaced on every connect cycle; methods read the field each time they use it, so a swap
        /// affects every later reader.
        /// </summary>
        private CancellationTokenSource _cancellationToken = new CancellationTokenSource();
        /// <summary>
        /// Set after Connect succeeds and cleared when the streams end; IsReady reports it.
        /// </summary>
        private bool _authenticated = false;

        /// <summary>
        /// Keyed by monitor id; entries are created on demand by Setup and AddCamera.
        /// </summary>
        private readonly Dictionary<string, MonitorData> _monitorDatas = new Dictionary<string, MonitorData>();
            
        private readonly List<Camera> _workCameras = new List<Camera>();

        public NextPlatform()
        {
        }
        public event EventHandler<ContainingEventArgs<DetectorEvent>> OnDetectorEvent;

        /// <summary>
        /// Cancelling the current token stops tryInit's loop and any pending stream reads; all
        /// exceptions are swallowed.
        /// </summary>
        public void Shutdown()
        {
            try
            {

                if (_cancellationToken != null)
                    _cancellationToken.Cancel();

                lock (_connectionLock)
                {
                    if (_connection != null)
                    {

                    }

                }

            }
            catch { }
        }
        public bool IsReady { get { return _authenticated; } }

        
        /// <summary>
        /// Subscribes under a new random subscription id, with one include filter per access point.
        /// Only MotionDetected events whose timestamp is at or after the moment this call started
        /// are raised, so older queued events are skipped.
        /// </summary>
        private async Task getEvents(string[] access_points, CancellationTokenSource cancellationToken)
        {
            var since_dt = DateTime.UtcNow;
            var filter = new EventFilters();
            filter.Include.Add(access_points.Select(o => new EventFilter { EventType = EEventType.EtDetectorEvent, Subject = o }));



            using (var call = _domainNotifier.PullEvents(new PullEventsRequest
            {
                SubscriptionId = Guid.NewGuid().ToString(),
                Filters = filter
            }))
            {
                var call_stream = call.ResponseStream;
                // The first read starts before the loop so it can race a timer. The loop ends when
                // the timer wins (10 s with no message), when MoveNext returns false at stream
                // end, or by an exception if the read faulted, because Result rethrows it.
                var has_request = call_stream.MoveNext(cancellationToken.Token);

                while (await Task.WhenAny(has_request, Task.Delay(EVENT_DEADLINE_MS)) == has_request && has_request.Result)
                {
                    var events = call_stream.Current.Items;
                    foreach (var ev in events)
                    {
                        if (ev.EventType.HasFlag(EEventType.EtDetectorEvent))
                        {
                            if (ev.Body.TryUnpack<DetectorEvent>(out DetectorEvent e))
                            {
                                if (e.EventType == "MotionDetected")
                                {
                                    if (e.State == DetectorEvent.Types.AlertState.Began)
                                    {
                                        System.Diagnostics.Trace.WriteLine($"CAM {e.OriginExt.AccessPoint} ALARM START {e.EventType},{e.Timestamp},{e.Guid}");
                                    }
                                    if (e.State == DetectorEvent.Types.AlertState.Ended)
                                    {
                                        System.Diagnostics.Trace.WriteLine($"CAM {e.OriginExt.AccessPoint} ALARM END {e.EventType},{e.Timestamp},{e.Guid}");
                                    }

                                    if (DateTime.TryParseExact(e.Timestamp, TIME_FORMAT, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out DateTime ev_dt))
                                    {
                                        // Example: the call starts at 12:00:00 UTC, so an event
                                        // stamped 11:59:59 is dropped and one stamped 12:00:01 is
                                        // raised.
                                        if (ev_dt >= since_dt)
                                        {
                                            CSU.Call(this, this.OnDetectorEvent, new ContainingEventArgs<DetectorEvent>(e));
                                        }

                                    }
                                }
                            }
                        }
                    }

                    has_request = call_stream.MoveNext(cancellationToken.Token);
                }
                

            }

        }

        /// <summary>
        /// Needs _connection from Connect. It asks the server for pings and logs each one; it
        /// returns when the stream ends or when no ping arrives within PING_DEADLINE_MS.
        /// </summary>
        private async Task getPing(CancellationTokenSource cancellationToken)
        {
            var nodeNotifier = new NodeNotifier.NodeNotifierClient(_connection.Channel);

           
                using (var call = nodeNotifier.Ping(new PingRequest { TimeoutMs = 5000 }))
                {
                    var call_stream = call.ResponseStream;
                    var has_request = call_stream.MoveNext(cancellationToken.Token);

                    while (await Task.WhenAny(has_request, Task.Delay(PING_DEADLINE_MS)) == has_request && has_request.Result)
                    {
                        var r = call_stream.Current;
                        
                        System.Diagnostics.Trace.WriteLine($"[{ DateTime.Now}] : ping from server");
                        has_request = call_stream.MoveNext(cancellationToken.Token);
                    }

                }
         
        }

        /// <summary>
        /// Runs until the token is cancelled. Each pass connects, runs the streams, and then either
        /// reconnects at once or waits after a quick failure.
        /// </summary>
        private async Task tryInit(string[] cameras)
        {
            while (!_cancellationToken.IsCancellationRequested)
            {
                var timeout = TimeSpan.FromSeconds(5);
                var wait_time = 0;
                var dt = DateTime.UtcNow;
                try
                {
                    System.Diagnostics.Trace.WriteLine("Connect to grpc(NEXT)...");
                    await Task.Run(() => Connect());
                    System.Diagnostics.Trace.WriteLine($"Connected to grpc(NEXT)! Connect time: {(int)Math.Round((DateTime.UtcNow - dt).TotalMilliseconds / 1000)} seconds.");
                    
                   
                    
                    _authenticated = true;

                    var cntrl_start_taskd = new List<Task>();
                    // With an empty camera list only the ping stream runs, so the cycle lasts
                    // until pings stop.
                    if (cameras.Any())
                        cntrl_start_taskd.Add(getEvents(cameras, _cancellationToken));
                    cntrl_start_taskd.Add(getPing(_cancellationToken));

                    // The first stream to finish ends the cycle. Cancelling then stops the other
                    // stream's pending read, and a fresh source is created for the next pass.
                    await Task.WhenAny(cntrl_start_taskd.ToArray());

                    if (!_cancellationToken.IsCancellationRequested)
                    {
                        _cancellationToken.Cancel();
                        _cancellationToken = new CancellationTokenSource();
                    }

                    _authenticated = false;
                }
                catch (Exception e)
                {
                    // Retry pacing: a failure within 5 s of the attempt start waits out the rest.
                    // For example, a failure after 1.2 s waits 3800 ms, while a failure after 6 s
                    // retries at once. A cycle that ends without an exception leaves wait_time at
                    // 0 and reconnects immediately.
                    var dt2 = DateTime.UtcNow - dt;
                    System.Diagnostics.Trace.WriteLine($"### Error: {e.Message}. Connect time: {(int)Math.Round((dt2).TotalMilliseconds / 1000)} seconds.");
                    if (dt2 < timeout)
                    {
                        var time_left = timeout - dt2;
                        wait_time = (int)Math.Round(time_left.TotalMilliseconds);
                    }
                }

                if (wait_time > 0 && !_cancellationToken.IsCancellationRequested)
                {
                    System.Diagnostics.Trace.WriteLine($"Waitng {(int)Math.Round(wait_time / 1000d)} seconds unil next reconnection attempt ...");
                    // If the token is cancelled during this delay it throws TaskCanceledException
                    // outside the try, which ends the tryInit task as canceled.
                    await Task.Delay(wait_time, _cancellationToken.Token);
                }

            }

        }


        /// <summary>
        /// Does not touch the shared connection or token. It authenticates, reads the camera stream
        /// and tags each camera with the connection's node name as ParentId; any exception is
        /// returned in the result rather than thrown.
        /// </summary>
        public async Task<ListCamerasResult> GetCameras(string login, string pwd)
        {
            var result = new ListCamerasResult();
            try
            {
                var cams = new List<Norvivio.Bl.Domain.Camera>();
                using (var connection = new GrpcConnection(Environment.MachineName))
                {
                    var proxy = new SecurityServiceProxy(connection);
                    
                    proxy.Authenticate(login, pwd);

                    var camerasGrpcService = new DomainService.DomainServiceClient(connection.Channel);
                    using (var call = camerasGrpcService.ListCameras(new ListCamerasRequest()))
                    {
                        var cs = call.ResponseStream;
                        var hasRequest = cs.MoveNext(CancellationToken.None);

                        while (await Task.WhenAny(hasRequest, Task.Delay(GRPC_COMMON_DEADLINE_MS)) == hasRequest && hasRequest.Result)
                        {
                            var reply = cs.Current;
                            cams.AddRange(reply.Items);
                            hasRequest = cs.MoveNext(CancellationToken.None);
                        }
                    }

                    // Runs inside the using block because ToCamera reads connection.NodeName.
                    result.Cameras = cams.Select(o => ToCamera(o, connection.NodeName)).ToArray();
                }
            }
            catch (Exception e)
            {
                result.Exception = e;
            }

            return result;
        }       

        /// <summary>
        /// On activate it returns the stored entry for id, or a new instance that is not added to
        /// the dictionary. On deactivate it always returns a new instance. IsActivated is set after
        /// the lock is released, so a stored entry is changed outside it.
        /// </summary>
        public MonitorData MonitorActivate(string id, bool activate)
        {
            MonitorData data;
            if (activate)
            {
                lock (_monitorDatas)
                    if (!_monitorDatas.TryGetValue(id, out data))
                        data = new MonitorData();
            }
            else
                data = new MonitorData();

            data.IsActivated = activate;
                
            return data;
        }
        /// <summary>
        /// Creates the entry if it is missing and copies only Position and Monitor; the entry's
        /// Cameras are left as they are.
        /// </summary>
        public void Setup(string monitorId, MonitorData data)
        {
            MonitorData od;
            lock (_monitorDatas)
            {
                if (!_monitorDatas.TryGetValue(monitorId, out od))
                {
                    od = new MonitorData();
                    _monitorDatas[monitorId] = od;
                }

                od.Position = data.Position;
                od.Monitor = data.Monitor;
            }
        }
        /// <summary>
        /// Creates the entry if it is missing and appends the camera; adding the same camera again
        /// makes a second copy.
        /// </summary>
        public void AddCamera(string monitorId, Camera cam)
        {
            MonitorData od;
            lock (_monitorDatas)
            {
                if (!_monitorDatas.TryGetValue(monitorId, out od))
                {
                    od = new MonitorData();
                    _monitorDatas[monitorId] = od;
                }

                od.Cameras.Add(cam);
            }
        }
        /// <summary>
        /// Drops the whole entry, including Position and Monitor; an unknown id does nothing.
        /// </summary>
        public void RemoveAllCamerasFromMonitor(string monitorId)
        {
            lock (_monitorDatas)
                _monitorDatas.Remove(monitorId);
        }

        public Camera[] Cameras
        {
            get
            {
                // Returns a copy, so callers can enumerate it without holding the lock.
                lock (_workCameras)
                    return _workCameras.ToArray();
            }
            set
            {
                lock (_workCameras)
                {
                    // Replaces the contents in place; a null value makes AddRange throw after
                    // Clear has already emptied the list.
                    _workCameras.Clear();
                    _workCameras.AddRange(value);
                }
            }
        }
        public string Login { get; private set; } = null;
        public string Pwd { get; private set; } = null;
        
        public void SetupSecurity(string login, string pwd)
        {
            this.Login = login;
            this.Pwd = pwd;
                
        }
        /// <summary>
        /// Async void, so exceptions after the first await cannot reach the caller. Order: store
        /// the cameras, stop the old loop on a pool thread, then start a new loop with the cameras'
        /// access points.
        /// </summary>
        public async void SetupCameras(Camera[] cameras)
        {
            this.Cameras = cameras;

            try
            {

                if (this._connectTask != null)
                {
                    await Task.Run(() => StopConnectTask());
                }

            }
            catch
            {
            }
            // A new source is needed because StopConnectTask cancelled the previous one, and a
            // cancelled source cannot be reused.
            this._cancellationToken = new CancellationTokenSource();
            this._connectTask = tryInit(cameras.Select(o => o.AccessPoint).ToArray());
        }
        

        /// <summary>
        /// The old connection is disposed and replaced under the lock. The proxy, the notifier and
        /// authentication run after the lock, and any exception here reaches tryInit's catch, which
        /// schedules a retry.
        /// </summary>
        private void Connect()
        {
            lock (_connectionLock)
            {
                if (this._connection != null)
                {
                    this._connection.Dispose();
                    this._connection = null;
                }

                this._connection = new GrpcConnection(Environment.MachineName);
            }


            this._proxy = new SecurityServiceProxy(_connection);
            _domainNotifier = new DomainNotifier.DomainNotifierClient(_connection.Channel);
            this._proxy.Authenticate(this.Login, this.Pwd);
        }

        /// <summary>
        /// Example: DisplayName "Gate" and DisplayId "5" give the Name "Gate 5".
        /// </summary>
        private Camera ToCamera(Norvivio.Bl.Domain.Camera o, string parentId) => new Camera
        {
            Id = o.DisplayId,
            Name = $"{o.DisplayName} {o.DisplayId}",
            ParentId = parentId,
            AccessPoint = o.AccessPoint
        };
        /// <summary>
        /// Blocks the calling thread until the loop ends; if the task faulted or was canceled, Wait
        /// throws AggregateException to the caller.
        /// </summary>
        private void StopConnectTask()
        {
            lock (_connectTaskLocker)
            {
                // Cancels if not already cancelled, then always waits for the task to finish.
                if (!_cancellationToken.IsCancellationRequested)
                {
                    _cancellationToken.Cancel();
                }
                this._connectTask.Wait();

            }
        }
    }
}
