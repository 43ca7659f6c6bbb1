using System;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using DRAREREX.Misc;
using IntegrationHTTPClient.Connections;
using IntegrationHTTPClient.Filtering;
using IntegrationHTTPClient.Services;
using IntegrationHTTPClient.Services.Detector;
using Newtonsoft.Json;

namespace IntegrationHTTPClient.ObleTra
{
    /// <summary>
    /// The slave that reports the receiver connection (this machine) and its name.
    /// </summary>
    public class ConnectedDisconnectedEventArgs : EventArgs
    {
        public string SlaveId { get; set; }
        public string SlaveName { get; set; }
    }

    /// <summary>
    /// One INTEGRATION_HTTP_CLIENT object: forwards the core events its FILTERS select as alarms to the receiver, and
    /// the state of the recorders (video.run here, the object's other slaves) as recorder info. Requests wait in a
    /// WaitingQueue and go out one at a time on a sender thread; while the receiver does not answer they are held
    /// and go out in order once a heartbeat gets through again. Events repeated by the core (same msg_hash) are
    /// sent once.
    /// </summary>
    public class ObleTra : IIntegrationClient
    {
        private readonly CoreParams _coreParams;
        private readonly VideoRunObserver _videoRunObserver;
        private readonly ConnectionsStorage _slaves;
        private readonly string _parentName;
        private readonly ObleTraInternalClient _client;
        private readonly WaitingQueue _queue = new WaitingQueue();
        private readonly IMessagesFilter _filter = new NoFilterMessages();
        private NetworkInterfaceObserver _adapter;
        private Thread _sender;
        private Timer _heartBeatTimer;

        public string LogDescription { get; set; }
        public string Id { get { return _coreParams.Id; } }
        public bool Disposed { get; set; }

        public EventHandler Connected { get; set; }
        public EventHandler Disconnected { get; set; }
        public EventHandler OnObleTraConnected { get; set; }
        public EventHandler OnObleTraDisconnected { get; set; }

        public ObleTra(CoreParams coreParams, VideoRunObserver videoRunObserver, ConnectionsStorage slaves, string parentName)
        {
            _coreParams = coreParams;
            _videoRunObserver = videoRunObserver;
            _slaves = slaves;
            _parentName = parentName;
            LogDescription = string.Format("ObleTra '{0}' ({1})", coreParams.Name, coreParams.Url);
            _client = new ObleTraInternalClient(coreParams.Url);
            _client.OnConnected += Client_OnConnected;
            _client.OnDisconnected += Client_OnDisconnected;
            _filter.OnSaveMessage += (o, e) => { SendMessage(e.Msg); };
        }

        public void Start()
        {
            _queue.Enable();
            _videoRunObserver.OnConnected += VideoRun_OnConnected;
            _videoRunObserver.OnDisconnected += VideoRun_OnDisconnected;
            _slaves.OnConnected += Slave_OnConnected;
            _slaves.OnDisconnected += Slave_OnDisconnected;
            _adapter = NetworkInterfaces.Listener.Append(_coreParams.Adapter, Adapter_OnUp, Adapter_OnDown);

            _sender = new Thread(SendLoop) { IsBackground = true, Name = LogDescription };
            _sender.Start();
            _heartBeatTimer = new Timer(o => { HeartBeat(); }, null, TimeSpan.Zero, TimeSpan.FromSeconds(_coreParams.HeartBeatPeriod));

            PushRecorderInfo(Environment.MachineName, _parentName, _videoRunObserver.Status);
            _slaves.Start();
        }

        /// <summary>
        /// Events that no FILTERS row selects are dropped; the others go through the repeat filter to SendMessage.
        /// </summary>
        public void PushMessage(Msg msg)
        {
            if (MessageFilter.GetMessageType(_coreParams, msg) == MessageFilter.NoMessage)
            {
                MainForm.Log(MainForm.Logtype.FromMonitor, string.Format("{0}[{1}] not for the receiver: {2}", LogDescription, Id, msg), true, false);
                return;
            }
            _filter.Push(msg);
        }

        public void SendMessage(Msg msg)
        {
            var eventType = MessageFilter.GetMessageType(_coreParams, msg);
            var slaveId = msg.GetParam("slave_id");
            _queue.Push(AlarmRequest.Alarm(_coreParams, msg, eventType, MakeServerName(slaveId, GetSlaveName(slaveId))));
        }

        public void Stop()
        {
            _queue.Cancel();
            _heartBeatTimer?.Dispose();
            _heartBeatTimer = null;
        }

        public void Dispose()
        {
            Disposed = true;
            Stop();
            _videoRunObserver.OnConnected -= VideoRun_OnConnected;
            _videoRunObserver.OnDisconnected -= VideoRun_OnDisconnected;
            _slaves.OnConnected -= Slave_OnConnected;
            _slaves.OnDisconnected -= Slave_OnDisconnected;
            if (_adapter != null)
            {
                _adapter.OnConnected -= Adapter_OnUp;
                _adapter.OnDisconnected -= Adapter_OnDown;
            }
            _client.OnConnected -= Client_OnConnected;
            _client.OnDisconnected -= Client_OnDisconnected;
            _client.Disposed = true;
            _client.Close();
        }

        private static string MakeServerName(string slaveId, string slaveName)
        {
            return string.IsNullOrEmpty(slaveName) ? slaveId : slaveName;
        }

        private string GetSlaveName(string slaveId)
        {
            if (slaveId == Environment.MachineName)
                return _parentName;
            var slave = _slaves.Triggers.OfType<SlaveConnectionObserver>().FirstOrDefault(s => s.SlaveId == slaveId);
            return slave != null ? slave.SlaveName : "";
        }

        private void PushRecorderInfo(string slaveId, string slaveName, ConnectionStatus status)
        {
            _queue.Push(AlarmRequest.RecorderInfo(_coreParams, MakeServerName(slaveId, slaveName), status));
        }

        /// <summary>
        /// A request the receiver does not take goes back to the head of the queue, and the queue holds everything
        /// until the connection is back.
        /// </summary>
        private void SendLoop()
        {
            while (!Disposed)
            {
                var request = _queue.Get();
                if (_queue.LastStatus == WaitingQueue.Status.Cancelled)
                    break;
                if (request == null)
                    continue;
                try
                {
                    var answer = request.Send(_client);
                    MainForm.Log(MainForm.Logtype.FromMonitor, string.Format("{0}[{1}] {2} -> {3}", LogDescription, Id, request, answer), false);
                }
                catch (Exception e)
                {
                    MainForm.LogError(MainForm.Logtype.FromMonitor, string.Format("{0}[{1}] {2} not delivered: {3}", LogDescription, Id, request, e.Message), false);
                    _queue.ReturnMessage(request);
                    _queue.OnLostConnection();
                }
            }
        }

        private void HeartBeat()
        {
            try
            {
                _client.SendHeartBeat(JsonConvert.SerializeObject(new { SiteNo = _coreParams.SiteNo }));
            }
            catch (Exception e)
            {
                MainForm.LogError(MainForm.Logtype.FromMonitor, string.Format("{0}[{1}] heartbeat failed: {2}", LogDescription, Id, e.Message), false);
            }
        }

        /// <summary>
        /// Asks the receiver which NTP server to use, giving the site and the IPv4 and MAC address of the object's adapter.
        /// </summary>
        private void RequestNTPServerInfo()
        {
            var request = new NTPServerInfoRequest() { SiteNo = _coreParams.SiteNo };
            var adapter = _adapter?.NetworkInterface;
            if (adapter != null)
            {
                request.MACAddress = adapter.GetPhysicalAddress().ToString();
                request.IPAddress = adapter.GetIPProperties().UnicastAddresses
                    .Where(ip => ip.Address.AddressFamily == AddressFamily.InterNetwork)
                    .Select(ip => ip.Address.ToString()).FirstOrDefault() ?? "";
            }
            try
            {
                var answer = _client.GetNTPServerInfo(JsonConvert.SerializeObject(request));
                MainForm.Log(MainForm.Logtype.FromMonitor, string.Format("{0}[{1}] NTP server info: {2}", LogDescription, Id, answer), true);
            }
            catch (Exception e)
            {
                MainForm.LogError(MainForm.Logtype.FromMonitor, string.Format("{0}[{1}] NTP server info failed: {2}", LogDescription, Id, e.Message), false);
            }
        }

        private ConnectedDisconnectedEventArgs ThisSlave()
        {
            return new ConnectedDisconnectedEventArgs() { SlaveId = Environment.MachineName, SlaveName = _parentName };
        }

        private void Client_OnConnected(object sender, EventArgs e)
        {
            _queue.OnReconnect();
            MainForm.Log(MainForm.Logtype.FromMonitor, string.Format("{0}[{1}] receiver connected", LogDescription, Id), true);
            CSU.Call(this, Connected);
            CSU.Call(this, OnObleTraConnected, ThisSlave());
            ThreadPool.QueueUserWorkItem(o => { RequestNTPServerInfo(); });
        }

        private void Client_OnDisconnected(object sender, EventArgs e)
        {
            _queue.OnLostConnection();
            MainForm.Log(MainForm.Logtype.FromMonitor, string.Format("{0}[{1}] receiver disconnected", LogDescription, Id), true);
            CSU.Call(this, Disconnected);
            CSU.Call(this, OnObleTraDisconnected, ThisSlave());
        }

        private void VideoRun_OnConnected(object sender, EventArgs e)
        {
            PushRecorderInfo(Environment.MachineName, _parentName, ConnectionStatus.Connected);
        }

        private void VideoRun_OnDisconnected(object sender, EventArgs e)
        {
            PushRecorderInfo(Environment.MachineName, _parentName, ConnectionStatus.Disconnected);
        }

        private void Slave_OnConnected(object sender, EventArgs e)
        {
            var slave = (e as EventTriggerArgs)?.Sender as SlaveConnectionObserver;
            if (slave != null)
                PushRecorderInfo(slave.SlaveId, slave.SlaveName, ConnectionStatus.Connected);
        }

        private void Slave_OnDisconnected(object sender, EventArgs e)
        {
            var slave = (e as EventTriggerArgs)?.Sender as SlaveConnectionObserver;
            if (slave != null)
                PushRecorderInfo(slave.SlaveId, slave.SlaveName, ConnectionStatus.Disconnected);
        }

        private void Adapter_OnUp(object sender, EventArgs e)
        {
            MainForm.Log(MainForm.Logtype.FromMonitor, string.Format("{0}[{1}] adapter {2} up", LogDescription, Id, _coreParams.Adapter), true);
            _client.RestoreConnection();
        }

        private void Adapter_OnDown(object sender, EventArgs e)
        {
            MainForm.LogError(MainForm.Logtype.FromMonitor, string.Format("{0}[{1}] adapter {2} down", LogDescription, Id, _coreParams.Adapter), true);
            _client.Close();
        }
    }
}
