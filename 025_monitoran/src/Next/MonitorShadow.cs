using DRAREREX.Misc;
using monitor_an.Entites;
using monitor_an.Entities;
using Newtonsoft.Json;
using System;
using System.Diagnostics;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace monitor_an.Next
{
    /// <summary>
    /// One monitor id of the monitor client program: its data, its queue of work (run one step at a time, in order) and the
    /// commands sent for it. One monitor client process serves all monitors. Each command goes to it as one JSON line on its
    /// standard input ("Command", "MonitorId" and the command's values) and is answered by one JSON line on its standard
    /// output: {"SourceRequest": the request line, "Data": ...}.
    /// </summary>
    public class MonitorShadow : IDisposable
    {
        private static readonly object _processSync = new object();
        private static Process _process;

        private readonly object _taskSync = new object();
        private Task _lastTask = Task.FromResult(0);
        private NextPlatformEndpoint _nextPlatform;

        public event ContainingEventHandler<Exception> OnError;

        public MonitorShadow(string id, NextPlatformEndpoint nextPlatform)
        {
            Id = id;
            _nextPlatform = nextPlatform;
            Data = new MonitorData();
            TaskCancellationTokenSource = new CancellationTokenSource();
        }

        public string Id { get; private set; }

        public MonitorData Data { get; private set; }

        /// <summary>
        /// Set once a platform endpoint was applied with UpdateNextPlatform; Dispose clears it.
        /// </summary>
        public bool IsSetuped { get; private set; }

        /// <summary>
        /// Cancelled by Clear (and replaced) so that queued work not yet begun is skipped.
        /// </summary>
        public CancellationTokenSource TaskCancellationTokenSource { get; private set; }

        /// <summary>
        /// Queues a step after the ones already queued. A step that throws is reported through OnError and the queue goes on.
        /// </summary>
        public void AddTask(Action action)
        {
            lock (_taskSync)
            {
                var token = TaskCancellationTokenSource.Token;
                _lastTask = _lastTask.ContinueWith(t =>
                {
                    if (token.IsCancellationRequested)
                    {
                        return;
                    }
                    try
                    {
                        action();
                    }
                    catch (Exception ex)
                    {
                        CSU.Call(this, OnError, ex);
                    }
                }, TaskScheduler.Default);
            }
        }

        /// <summary>
        /// Drops the queued steps that have not begun.
        /// </summary>
        public void Clear()
        {
            lock (_taskSync)
            {
                TaskCancellationTokenSource.Cancel();
                TaskCancellationTokenSource = new CancellationTokenSource();
            }
        }

        /// <summary>
        /// The program file of the running monitor process, or null when none runs.
        /// </summary>
        public string GetProcessPath()
        {
            lock (_processSync)
            {
                return _process != null && !_process.HasExited ? _process.StartInfo.FileName : null;
            }
        }

        /// <summary>
        /// True when the platform (address, ports, account, cloud flag or cluster node) differs from the one set up.
        /// </summary>
        public bool IsUpdateNeeded(NextPlatformEndpoint nextPlatform)
        {
            var current = _nextPlatform;
            return current == null
                || current.IpAddress != nextPlatform.IpAddress
                || current.Port != nextPlatform.Port
                || current.BasePort != nextPlatform.BasePort
                || current.Login != nextPlatform.Login
                || current.Pwd != nextPlatform.Pwd
                || current.IsCloud != nextPlatform.IsCloud
                || current.ClusterNodeName != nextPlatform.ClusterNodeName;
        }

        public void UpdateNextPlatform(NextPlatformEndpoint nextPlatform)
        {
            _nextPlatform = nextPlatform;
            IsSetuped = true;
        }

        /// <summary>
        /// Starts the monitor client program unless it already runs from the same file.
        /// </summary>
        public static void StartProcess(NextPlatformEndpoint nextPlatform, Logic logic)
        {
            lock (_processSync)
            {
                if (_process != null && !_process.HasExited && _process.StartInfo.FileName == nextPlatform.MonitorPath)
                {
                    return;
                }
                stopProcess();

                var process = new Process
                {
                    StartInfo = new ProcessStartInfo(nextPlatform.MonitorPath)
                    {
                        UseShellExecute = false,
                        RedirectStandardInput = true,
                        RedirectStandardOutput = true,
                        StandardOutputEncoding = Encoding.UTF8
                    }
                };
                process.Start();
                _process = process;
                logic.MessageToMonitor(string.Format("Monitor process started: {0} ({1})", nextPlatform.MonitorPath, process.Id));
            }
        }

        public static void StopProcess()
        {
            lock (_processSync)
            {
                stopProcess();
            }
        }

        /// <summary>
        /// Closing its input asks the monitor process to end; it is killed if it has not ended within 3 seconds.
        /// </summary>
        private static void stopProcess()
        {
            if (_process == null)
            {
                return;
            }
            try
            {
                if (!_process.HasExited)
                {
                    _process.StandardInput.Close();
                    if (!_process.WaitForExit(3000))
                    {
                        _process.Kill();
                    }
                }
            }
            catch (Exception)
            {
            }
            _process.Dispose();
            _process = null;
        }

        public Task<MonitorAnswer<PingAnswer>> Ping()
        {
            lock (_processSync)
            {
                if (_process == null || _process.HasExited)
                {
                    return Task.FromResult(new MonitorAnswer<PingAnswer>
                    {
                        SourceRequest = "Ping",
                        Data = new PingAnswer { State = PingAnswer.ApplicationState.NOT_STARTED }
                    });
                }
            }
            return send<PingAnswer>(new { Command = "Ping", MonitorId = Id });
        }

        public Task<MonitorAnswer<object>> Authenticate(string host)
        {
            var platform = _nextPlatform;
            return send<object>(new
            {
                Command = "Authenticate",
                MonitorId = Id,
                Host = host,
                platform.Port,
                platform.BasePort,
                platform.Login,
                platform.Pwd,
                platform.IsCloud,
                platform.ClusterNodeName
            });
        }

        public Task<MonitorAnswer<object>> MonitorSetup(string monitorId)
        {
            return send<object>(new { Command = "MonitorSetup", MonitorId = monitorId, Data.Position, Data.Monitor, Data.MainMonitor });
        }

        public Task<MonitorAnswer<object>> MonitorCamAction(MonitorData data, MonitorCamAction action)
        {
            return send<object>(new { Command = "MonitorCamAction", MonitorId = Id, Action = action.ToString(), data.Cameras });
        }

        public Task<MonitorAnswer<object>> MonitorActivate(bool activate, bool topmost)
        {
            return send<object>(new { Command = "MonitorActivate", MonitorId = Id, Activate = activate, Topmost = topmost });
        }

        public Task<MonitorAnswer<object>> MonitorCamActivateAction(string monitorId, Camera camera)
        {
            return send<object>(new { Command = "MonitorCamActivate", MonitorId = monitorId, Camera = camera });
        }

        /// <summary>
        /// dateTime is UTC.
        /// </summary>
        public Task<MonitorAnswer<object>> MonitorArchFrameTime(Camera camera, DateTime dateTime)
        {
            return send<object>(new { Command = "MonitorArchFrameTime", MonitorId = Id, Camera = camera, DateTime = dateTime });
        }

        /// <summary>
        /// A null camera takes every camera of the monitor back to live.
        /// </summary>
        public Task<MonitorAnswer<object>> MonitorCamLeaveArch(string monitorId, Camera camera)
        {
            return send<object>(new { Command = "MonitorCamLeaveArch", MonitorId = monitorId, Camera = camera });
        }

        public Task<MonitorAnswer<object>> MonitorPlayStartAction(string monitorId, bool start, int playDuration, int playCount)
        {
            return send<object>(new { Command = "MonitorPlay", MonitorId = monitorId, Start = start, PlayDuration = playDuration, PlayCount = playCount });
        }

        /// <summary>
        /// One request and its answer at a time, whichever monitor sends it.
        /// </summary>
        private Task<MonitorAnswer<T>> send<T>(object request)
        {
            return Task.Run(() =>
            {
                var line = JsonConvert.SerializeObject(request);
                lock (_processSync)
                {
                    if (_process == null || _process.HasExited)
                    {
                        throw new InvalidOperationException("The monitor process is not running.");
                    }
                    _process.StandardInput.WriteLine(line);
                    _process.StandardInput.Flush();
                    var answer = _process.StandardOutput.ReadLine();
                    if (answer == null)
                    {
                        throw new InvalidOperationException("The monitor process closed its output.");
                    }
                    return JsonConvert.DeserializeObject<MonitorAnswer<T>>(answer);
                }
            });
        }

        public void Dispose()
        {
            Clear();
            IsSetuped = false;
        }
    }
}
