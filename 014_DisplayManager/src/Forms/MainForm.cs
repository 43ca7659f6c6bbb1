/*
 * Connects to the core through `_client` and queues each incoming message in `Messages`.
 * `PostServiceTimer_Tick` then drains that queue on the UI thread, and `ProcessMessage` routes
 * each message into the slave, display, monitor, camera and client-form registries before
 * refreshing the forms. Camera thumbnails come from one `IidkChannelConnection` per video server.
 * `RequestImage` starts a channel, `_videoClient_OnBitmap` scales the frame and caches it in
 * `_bitmapsCameras`, pushes it to the receivers, and stops the channel once every receiver accepts
 * it. Log lines go through `_delayedLog`, which a background thread drains into `Intellect.Log`;
 * its `OnPrintLog` event is marshalled back onto the text boxes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DisplayManager;
using DisplayManager.Entities;
using DisplayManager.Layout;
using DisplayManager.Messages;
using DisplayManager.Messages.Serealize;
using Iidk;
using DRAREREX.Misc;
using Newtonsoft.Json;
using Win32Api;
using System.Timers;
using System.Text;
using Monitor = DisplayManager.Entities.Monitor;

namespace DisplayManager.Forms
{
	public partial class MainForm : Form, IMessageFilter, IConnection, ICamerasStorage
	{
		/// <summary>
		/// Gives request tokens from 1 to 100000. When the counter reaches 100000 it is reset to 0
		/// but 100000 is still returned, so the next token is 1. The setter ignores its value.
		/// </summary>
		private int NextToken
		{
			get
			{
				lock (this)
				{
					int token = ++_currentRequestPicrure;
					if (token == 100000)
						_currentRequestPicrure = 0;
					return token;
				}
			}
			set { }
		}

		/// <summary>
		/// Copies the cameras into an array under the lock, so callers can iterate without holding
		/// `_cameras`.
		/// </summary>
		private CameraRelease[] CameraReleases
		{
			get { lock (_cameras) return _cameras.Values.ToArray(); }
		}

		/// <summary>
		/// Returns the dictionary's live value collection, not a copy; the lock is held only while
		/// the reference is taken.
		/// </summary>
		private IEnumerable<IClientForm> Clients
		{
			get { lock (_clients) return _clients.Values; }
		}

		/// <summary>
		/// A second attach with the same guid replaces the earlier callback. Clearing the cached
		/// array makes `GetCallbacks` rebuild it.
		/// </summary>
		public void AttachCallback(Guid guid, CameraOnSnapshotRef callback)
		{
			lock (_attachCallback)
			{
				_attachCallback[guid] = callback;
				_attachCallbackArr = null;
			}
		}

		/// <summary>
		/// Cached copy of the attached callbacks; null means it is stale and must be rebuilt on the
		/// next read.
		/// </summary>
		private CameraOnSnapshotRef[] _attachCallbackArr = new CameraOnSnapshotRef[] { };
		/// <summary>
		/// Rebuilds the array only after an attach or detach and otherwise returns the same
		/// instance, so `Camera_OnSnapshot` can invoke callbacks outside the lock.
		/// </summary>
		private CameraOnSnapshotRef[] GetCallbacks()
		{
			lock (_attachCallback)
			{
				if (_attachCallbackArr == null) _attachCallbackArr = _attachCallback.Values.ToArray();
				return _attachCallbackArr;
			}
		}

		/// <summary>
		/// Removing an unknown guid changes nothing in the dictionary, but it still invalidates the
		/// cached array.
		/// </summary>
		public void DetachCallback(Guid guid)
		{
			lock (_attachCallback)
			{
				_attachCallback.Remove(guid);
				_attachCallbackArr = null;
			}
		}

		/// <summary>
		/// Snapshot of all known slaves, taken without locking `_slaves`.
		/// </summary>
		public Slave[] AllSlaves
		{
			get { return _slaves.Values.ToArray(); }
		}

		/// <summary>
		/// Thumbnail width in pixels. It is handed to each video connection and used to scale every
		/// received frame.
		/// </summary>
		const int _FRAME_WIDTH = 200;
		/// <summary>
		/// FIFO queue between the client's message event (producer) and the timer drain on the UI
		/// thread (consumer).
		/// </summary>
		private readonly System.Collections.Generic.List<Msg> Messages = new System.Collections.Generic.List<Msg>();
		/// <summary>
		/// Core connection on port 2323 that supplies configuration messages and receives layout
		/// and monitor commands.
		/// </summary>
		private readonly Client _client = new Client(string.Empty, DRAREREX.Misc.IntellectConstants.CoreIpAddress, 2323, Iidk.Client.ResponceType.ResponceTypeRaw);
		/// <summary>
		/// Client forms keyed by form id. Entries are created by `getForm` and removed by `delete`
		/// or on closing.
		/// </summary>
		private readonly Dictionary<string, IClientForm> _clients = new Dictionary<string, IClientForm>();

		private readonly Dictionary<string, Slave> _slaves = new Dictionary<string, Slave>();
		private readonly Dictionary<string, Display> _displays = new Dictionary<string, Display>();
		private readonly Dictionary<string, CameraRelease> _cameras = new Dictionary<string, CameraRelease>();
		private readonly Dictionary<string, Monitor> _monitors = new Dictionary<string, Monitor>();

		/// <summary>
		/// At most one connection per video server, matched by the server's "Ip:Port" text, so
		/// equal addresses from different objects share a connection.
		/// </summary>
		private readonly Dictionary<ServerAddress, IidkChannelConnection> _videoServers = new Dictionary<ServerAddress, IidkChannelConnection>(new ServerAddressComparer());
		/// <summary>
		/// Latest thumbnail and its token per server and camera number. An entry with a null bitmap
		/// marks a request that is still waiting for a frame.
		/// </summary>
		private readonly Dictionary<CamPicrureAttrib, BitmapInf> _bitmapsCameras = new Dictionary<CamPicrureAttrib, BitmapInf>(new CamPicrureAttribComparer());
		/// <summary>
		/// Holds only connections that have raised `OnConnected`, keyed by the address text, so
		/// `RequestImage` can start a channel at once on them.
		/// </summary>
		private readonly Dictionary<string, IidkChannelConnection> _connectedClients = new Dictionary<string, IidkChannelConnection>();

		private readonly Dictionary<Guid, CameraOnSnapshotRef> _attachCallback = new Dictionary<Guid, CameraOnSnapshotRef>();

		/// <summary>
		/// Equality and hashing both use the "Ip:Port" text; for example, Ip "a" and Port 900 give
		/// "a:900". `Equals` compares against `obj.ToString()`, so a null argument throws.
		/// </summary>
		public class ServerAddress
		{
			public string Ip { get; set; }
			public int Port { get; set; }
			public override string ToString()
			{
				return Ip + ":" + Port.ToString();
			}

			public override int GetHashCode()
			{
				return ToString().GetHashCode();
			}

			public override bool Equals(object obj)
			{
				return ToString().Equals(obj.ToString());
			}

			/// <summary>
			/// Reference checks come first: two nulls are equal, a single null is unequal, and only
			/// two non-null values reach `Equals`.
			/// </summary>
			public static bool operator ==(ServerAddress f, ServerAddress s)
			{
				if (Object.ReferenceEquals(f, s)) return true;
				if (Object.ReferenceEquals(f, null)) return false;
				if (Object.ReferenceEquals(s, null)) return false;
				return f.Equals(s);
			}

			public static bool operator !=(ServerAddress f, ServerAddress s)
			{
				return !(f == s);
			}
		}

		/// <summary>
		/// Identifies one camera on one server by the text "Ip:Port[CamNum]"; for example, "a:900"
		/// with camera 3 gives "a:900[3]". A null `Address` makes `ToString`, and so hashing and
		/// equality, throw.
		/// </summary>
		public class CamPicrureAttrib
		{
			public ServerAddress Address { get; set; }
			public Int32 CamNum { get; set; }
			public override string ToString()
			{
				return Address.ToString() + "[" + CamNum.ToString() + "]";
			}

			public override int GetHashCode()
			{
				return ToString().GetHashCode();
			}

			public override bool Equals(object obj)
			{
				return ToString().Equals(obj.ToString());
			}

			public static bool operator ==(CamPicrureAttrib f, CamPicrureAttrib s)
			{
				if (Object.ReferenceEquals(f, s)) return true;
				if (Object.ReferenceEquals(f, null)) return false;
				if (Object.ReferenceEquals(s, null)) return false;
				return f.Equals(s);
			}

			public static bool operator !=(CamPicrureAttrib f, CamPicrureAttrib s)
			{
				return !(f == s);
			}
		}

		/// <summary>
		/// Applies the same text comparison as the type's own `Equals`, so dictionary keys built
		/// from different objects still match.
		/// </summary>
		private class CamPicrureAttribComparer : IEqualityComparer<CamPicrureAttrib>
		{
			public bool Equals(CamPicrureAttrib x, CamPicrureAttrib y)
			{
				return x.ToString().Equals(y.ToString());
			}

			public int GetHashCode(CamPicrureAttrib obj)
			{
				return obj.ToString().GetHashCode();
			}
		}

		/// <summary>
		/// Text-based comparer for server addresses, consistent with `ServerAddress.Equals`.
		/// </summary>
		private class ServerAddressComparer : IEqualityComparer<ServerAddress>
		{
			public bool Equals(ServerAddress x, ServerAddress y)
			{
				return x.ToString().Equals(y.ToString());
			}

			public int GetHashCode(ServerAddress obj)
			{
				return obj.ToString().GetHashCode();
			}
		}

		/// <summary>
		/// A `Bitmap` of null means a frame was requested but none has arrived. `Token` comes from
		/// `NextToken` and travels with the bitmap to every receiver.
		/// </summary>
		private class BitmapInf
		{
			public Bitmap Bitmap { get; set; }
			public int Token { get; set; }
		}

		/// <summary>
		/// One `Client` per video server that records which camera channels are wanted and forwards
		/// its events with the server address and itself attached.
		/// </summary>
		private class IidkChannelConnection : Client
		{
			public delegate void VideoClientOnBitmap(ServerAddress address, BitmapEventArgs e, IidkChannelConnection c);
			public delegate void VideoClientOnConnectedDisconnected(ServerAddress address, IidkChannelConnection c);
			EventHandler<BitmapEventArgs> _onBitmap;
			EventHandler _onConnected;
			EventHandler _onDisconnected;
			readonly HashSet<Int32> _channels = new HashSet<int>();

			public IidkChannelConnection(string id, ServerAddress address, ResponceType responceType, VideoClientOnBitmap onBitmap, VideoClientOnConnectedDisconnected onConnected, VideoClientOnConnectedDisconnected onDisconnected, bool noVideo = false, bool an = false, string login = "",
				string pwd = "", string dllPath = "") : base(id, address.Ip, address.Port, responceType, noVideo, an, login, pwd, dllPath)
			{
				this.SetSingleDecompress(1);
				this.SetClientWidth(_FRAME_WIDTH);
				// The wrapping lambdas are kept in fields so that `Dispose` can unsubscribe the
				// exact same delegate instances.
				_onBitmap = (s, e) => onBitmap(address, e, this);
				_onConnected = (s, e) => onConnected(address, this);
				_onDisconnected = (s, e) => onDisconnected(address, this);
				this.OnBitmap += _onBitmap;
				this.OnConnected += _onConnected;
				this.OnDisconnected += _onDisconnected;
				this.OnNeedProcessFrame += IidkChannelConnection_OnNeedProcessFrame;
			}

			/// <summary>
			/// Frames are marked for processing only on channels currently started through
			/// `StartVideoChannel`.
			/// </summary>
			private void IidkChannelConnection_OnNeedProcessFrame(object sender, NeedProcessFrameEventArgs e)
			{
				lock (_channels) e.needProcess = _channels.Contains(e.channel);
			}

			/// <summary>
			/// A channel that is already started sends nothing. The command is built under the lock
			/// but sent after the lock is released.
			/// </summary>
			public void StartVideoChannel(Int32 camId)
			{
				string s = "";
				lock (_channels)
				{
					if (!_channels.Contains(camId))
					{
						_channels.Add(camId);
						s = string.Format("CAM|{0}|START_VIDEO|compress<1>", camId);
					}
				}
				if (!string.IsNullOrEmpty(s)) SendMsg(s);
			}

			/// <summary>
			/// Mirrors `StartVideoChannel`: stopping a channel that was never started sends
			/// nothing.
			/// </summary>
			public void StopVideoChannel(Int32 camId)
			{
				string s = "";
				lock (_channels)
				{
					if (_channels.Contains(camId))
					{
						_channels.Remove(camId);
						s = string.Format("CAM|{0}|STOP_VIDEO", camId);
					}
				}
				if (!string.IsNullOrEmpty(s)) SendMsg(s);
			}

			/// <summary>
			/// Detaches every handler before the base client is disposed, so no form callback runs
			/// after disposal.
			/// </summary>
			protected override void Dispose(bool disposing)
			{
				this.OnBitmap -= _onBitmap;
				this.OnConnected -= _onConnected;
				this.OnDisconnected -= _onDisconnected;
				this.OnNeedProcessFrame -= IidkChannelConnection_OnNeedProcessFrame;
				base.Dispose(disposing);
			}
		}

		private Thread _logThread;
		/// <summary>
		/// Stop flag read by both `SyncLogThread` and `LLog`. Once it is set, no new log entries
		/// are queued.
		/// </summary>
		private bool _delayedLogStoped;

		/// <summary>
		/// Order matters: the controls must exist before logging is hooked, and the message handler
		/// must be attached before `Connect`, so early core messages still reach the queue. The
		/// "Connecting" line is queued before the log thread starts and is written once that thread
		/// runs.
		/// </summary>
		public MainForm()
		{
			InitializeComponent();
			Intellect.Log.OnPrintLog += logText;
			Application.AddMessageFilter(this);
			this.Text = LocalMachine.Localization.TitleCaption;
			notifyIcon.Text = LocalMachine.Localization.TitleCaption;
			_client.OnMessage += client_OnMessage;
			LLog("Connecting to intellect ...");
			_client.Connect();

			// For long log. The window's handle is made first, so that the log thread hands its lines to this
			// thread (InvokeRequired) and never writes the text boxes itself.
			CreateHandle();
			_logThread = new Thread(SyncLogThread);
			_logThread.Start();
			_delayedLogStoped = false;
		}

		/// <summary>
		/// Stops and joins the log thread. The thread may finish the entry it holds or a 500 ms
		/// sleep first, and queued entries it has not yet taken are not written.
		/// </summary>
		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			_delayedLogStoped = true;
			_logThread.Join();
		}

		private void PushMsg(Msg m)
		{
			lock (Messages)
			{
				Messages.Add(m);
			}
		}

		/// <summary>
		/// Removes and returns the oldest message, or null when the queue is empty.
		/// </summary>
		private Msg PopMessage()
		{
			Msg message = null;
			lock (Messages)
			{
				if (Messages.Count > 0)
				{
					message = Messages.First();
					Messages.RemoveAt(0);
				}
			}
			return message;
		}

		/// <summary>
		/// Runs on the client's thread. It only enqueues the message, so all registry changes
		/// happen later in `PostServiceTimer_Tick` on the UI thread.
		/// </summary>
		private void client_OnMessage(object sender, Client.MessageEventArgs e)
		{
			PushMsg(new Msg(e.Message));
		}

		private int _currentRequestPicrure = 0;
		/// <summary>
		/// Logs each message and then dispatches it on its action; actions not listed here are
		/// ignored. Any exception is logged and swallowed, so one bad message does not stop the
		/// timer from draining the rest.
		/// </summary>
		private void ProcessMessage(Msg msg)
		{
			LLog(msg);
			try
			{
				switch (msg.Action)
				{
					case MessageString.Actions.SEND_PACKED_ALL:
						updateAll(new DisplayManagerPackedAll(msg));
						break;
					case MessageString.Actions.SETUP:
						update(new DisplayManagerSetup(msg));
						break;
					case MessageString.Actions.DELETE:
						delete(new DisplayManagerDelete(msg));
						break;
					case MessageString.Actions.CREATE_SLAVE:
					case MessageString.Actions.SEND_SLAVE:
					case MessageString.Actions.UPDATE_SLAVE:
						updateSlave(new DisplayManagerSendSlave(msg));
						break;
					case MessageString.Actions.SEND_PACKED_SLAVE:
						updateSlaves(new DisplayManagerPackedSlaves(msg).Slaves);
						break;
					case MessageString.Actions.CREATE_DISPLAY:
					case MessageString.Actions.SEND_DISPLAY:
					case MessageString.Actions.UPDATE_DISPLAY:
						updateDisplay(new DisplayManagerSendDisplay(msg));
						break;
					case MessageString.Actions.SEND_PACKED_DISPLAY:
						updateDisplays(new DisplayManagerPackedDisplays(msg).Displays);
						break;
					case MessageString.Actions.CREATE_MONITOR:
					case MessageString.Actions.SEND_MONITOR:
					case MessageString.Actions.UPDATE_MONITOR:
						updateMonitor(new DisplayManagerSendMonitor(msg));
						break;
					case MessageString.Actions.SEND_PACKED_MONITOR:
						updateMonitors(new DisplayManagerPackedMonitors(msg).Monitors);
						break;
					case MessageString.Actions.CREATE_CAM:
					case MessageString.Actions.SEND_CAM:
					case MessageString.Actions.UPDATE_CAM:
						updateCam(new DisplayManagerSendCam(msg));
						break;
					case MessageString.Actions.SEND_PACKED_CAM:
						updateCams(new DisplayManagerPackedCams(msg).Camras);
						break;
					case MessageString.Actions.ACTIVATE:
					case MessageString.Actions.DEACTIVATE:
						activate(new DisplayManagerActivate(msg));
						break;
					case MessageString.Actions.DELETE_CAM:
						deleteCam(new DisplayManagerDeleteCam(msg));
						break;
					case MessageString.Actions.DELETE_MONITOR:
						deleteMonitor(new DisplayManagerDeleteMonitor(msg));
						break;
					case MessageString.Actions.DELETE_DISPLAY:
						deleteDisplay(new DisplayManagerDeleteDisplay(msg));
						break;
					case MessageString.Actions.DELETE_SLAVE:
						deleteSlave(new DisplayManagerDeleteSlave(msg));
						break;
				}
			}
			catch (Exception e)
			{
				LLog(String.Format("Error : Msg = {0}, exception = {1}, StackTrace = {2}", msg, e.Message, e.StackTrace.ToString()));
			}
		}

		/// <summary>
		/// An unknown slave id removes nothing, but the forms are still refreshed.
		/// </summary>
		private void deleteSlave(DisplayManagerDeleteSlave msg)
		{
			_slaves.Remove(msg.SlaveId);
			updateCurrentGui();
		}

		/// <summary>
		/// Detaches the display from every slave's list before removing it, so no slave keeps a
		/// reference to the deleted display.
		/// </summary>
		private void deleteDisplay(DisplayManagerDeleteDisplay msg)
		{
			Display display;
			if (_displays.TryGetValue(msg.DisplayId, out display))
			{
				foreach (var slave in _slaves.Values)
					if (slave.Displays.Contains(display))
						slave.Displays.Remove(display);

				_displays.Remove(msg.DisplayId);
			}

			updateCurrentGui();
		}

		/// <summary>
		/// `NotFixed` is true when any client form shows this camera number; it decides whether a
		/// cache placeholder is made and whether a channel is started. A missing entry gets a
		/// placeholder with a fresh token. `RequestNewImage` disposes any cached bitmap and puts in
		/// a new placeholder, so a new frame is fetched.
		/// </summary>
		public void RequestImage(CamPicrureAttrib address, IBitmapReceiver receiver, UpdateImageFlag flag)
		{
			IidkChannelConnection client = null;
			IidkChannelConnection startClient = null;
			Bitmap resendBitmap = null;
			Int32 resendToken = -1;

			Boolean NotFixed = true;
			lock (_clients)
				NotFixed = _clients.Any(o => o.Value.CamIsVisible(address.CamNum));

			lock (_bitmapsCameras)
			{
				BitmapInf bi = null;
				if (_bitmapsCameras.TryGetValue(address, out bi) == false)
				{
					if (NotFixed)
						_bitmapsCameras.Add(address, new BitmapInf { Bitmap = null, Token = NextToken });
				}

				if (flag == UpdateImageFlag.RequestNewImage)
				{
					if (bi != null && bi.Bitmap != null)
					{
						bi.Bitmap.Dispose();
						bi.Bitmap = null;
						bi = null;
					}
					if (NotFixed) _bitmapsCameras[address] = new BitmapInf { Bitmap = null, Token = NextToken };
				}

				// With no usable cache entry: a missing connection is created (and connects
				// asynchronously), a connected one starts the channel, and an unconnected one
				// waits for `_videoClient_OnConnected` to start channels for placeholders.
				if (bi == null)
				{
					if (!_videoServers.TryGetValue(address.Address, out client))
					{
						client = MakeClient(address);
						_videoServers.Add(address.Address, client);
					}
					else
					{
						if (client.IsConnected)
						{
							if (NotFixed)
								startClient = client;
						}
					}
				}
				else
				{
					// A cached frame is resent with its token. A placeholder that is still empty
					// starts the channel on a connected client, or creates a connection if none
					// exists.
					resendBitmap = bi.Bitmap;
					resendToken = bi.Token;
					if (resendBitmap == null)
					{
						if (NotFixed)
						{
							if (_connectedClients.TryGetValue(address.Address.ToString(), out client))
								startClient = client;
							else if (!_videoServers.ContainsKey(address.Address))
								_videoServers.Add(address.Address, MakeClient(address));
						}
					}
				}
			}

			// The channel start and the receiver callback run outside the `_bitmapsCameras` lock.
			if (startClient != null)
				startClient.StartVideoChannel(address.CamNum);

			if (resendBitmap != null)
			{
				receiver.OnBitmap(resendBitmap, address, resendToken);
			}
		}
		/// <summary>
		/// Each connection gets a fresh Guid id and begins connecting at once. Its connect,
		/// disconnect and bitmap callbacks arrive through the handlers below.
		/// </summary>
		private IidkChannelConnection MakeClient(CamPicrureAttrib address)
		{
			IidkChannelConnection connection = new IidkChannelConnection(Guid.NewGuid().ToString(), address.Address, Client.ResponceType.ResponceTypeRaw, _videoClient_OnBitmap, _videoClient_OnConnected, _videoClient_OnDisconnected);
			connection.Connect();
			return connection;
		}

		/// <summary>
		/// Registers the connection as connected, then collects every cache entry for this server
		/// that still has no bitmap and starts those channels after releasing the lock.
		/// </summary>
		void _videoClient_OnConnected(ServerAddress address, IidkChannelConnection c)
		{
			var comparer = new ServerAddressComparer();
			var reqs = new HashSet<CamPicrureAttrib>();
			lock (_bitmapsCameras)
			{
				_connectedClients.Add(address.ToString(), c);
				foreach (var el in _bitmapsCameras)
					if (el.Value == null || el.Value.Bitmap == null)
						if (comparer.Equals(el.Key.Address, address))
						{
							reqs.Add(el.Key);
						}
			}
			foreach (var el in reqs)
				c.StartVideoChannel(el.CamNum);

			LLog(String.Format("_videoClient_OnConnected({0})", c.Id));
		}

		/// <summary>
		/// Removes the connection from both maps, so the next `RequestImage` for this server
		/// creates a new one, and disposes it.
		/// </summary>
		void _videoClient_OnDisconnected(ServerAddress address, IidkChannelConnection c)
		{
			lock (_bitmapsCameras)
			{
				_connectedClients.Remove(address.ToString());
				_videoServers.Remove(address);
			}
			LLog(String.Format("_videoClient_OnDisconnected({0})", c.Id));
			c.Dispose();
		}

		/// <summary>
		/// The receivers are every client form plus each camera whose attribute equals this server
		/// and channel. The indexer requires an existing cache entry for the pair.
		/// </summary>
		void _videoClient_OnBitmap(ServerAddress address, Client.BitmapEventArgs e, IidkChannelConnection c)
		{
			var camAddr = new CamPicrureAttrib { Address = address, CamNum = e.Channel };
			List<IBitmapReceiver> obtainers = new List<IBitmapReceiver>();
			Boolean result = true;

			BitmapInf bi = null;
			CameraRelease[] cameras = CameraReleases;
			obtainers.AddRange(Clients);
			lock (_bitmapsCameras)
			{
				var comparer = new CamPicrureAttribComparer();
				foreach (var cc in cameras)
					if (comparer.Equals(cc.GetAttrib(), camAddr))
						obtainers.Add(cc);

				bi = _bitmapsCameras[camAddr];
				if (bi != null)
				{
					if (bi.Bitmap != null)
					{
						bi.Bitmap.Dispose();
						bi.Bitmap = null;
					}
					// Scales to a fixed width while keeping the aspect ratio; for example, an
					// 800×600 frame gives part 0.25 and a 200×150 thumbnail. The previous
					// thumbnail is disposed first.
					double part = Convert.ToDouble(_FRAME_WIDTH) / e.Image.Width;
					bi.Bitmap = new Bitmap(e.Image, new Size(Convert.ToInt32(e.Image.Width * part), Convert.ToInt32(e.Image.Height * part)));
				}
			}

			// Every receiver is called with the same bitmap and token. `result` stays true only
			// while every `OnBitmap` returns true, and a single false keeps it false.
			if(bi != null)
				foreach (var ocv in obtainers)
				{
					var onb = ocv.OnBitmap(bi.Bitmap, camAddr, bi.Token);
					result = result ? onb : result;
				}

			// When every receiver accepted the frame, the channel is stopped, so a request yields
			// a single frame. Otherwise the stream keeps running until a later frame is accepted.
			if (c.IsConnected)
				if (result)
					c.StopVideoChannel(e.Channel);
		}

		/// <summary>
		/// Detaches the monitor from every display before removing it. An unknown id still
		/// refreshes the forms.
		/// </summary>
		private void deleteMonitor(DisplayManagerDeleteMonitor msg)
		{
			Monitor monitor;
			if (_monitors.TryGetValue(msg.MonitorId, out monitor))
			{
				foreach (var display in _displays.Values)
					if (display.Monitors.Contains(monitor))
						display.Monitors.Remove(monitor);

				_monitors.Remove(msg.MonitorId);
			}

			updateCurrentGui();
		}
		/// <summary>
		/// The camera is taken out of its slave and erased from every monitor, then disposed, and
		/// only then removed from `_cameras`.
		/// </summary>
		private void deleteCam(DisplayManagerDeleteCam msg)
		{

			CameraRelease camera = null;
			lock (_cameras)
				_cameras.TryGetValue(msg.CamId, out camera);

			if (camera != null)
			{
				Slave slave;
				if (_slaves.TryGetValue(camera.ParentSlave, out slave))
					 slave.Cameras.Remove(camera);

				foreach (var monitor in _monitors.Values)
					monitor.EraseCamera(msg.CamId);

				camera.Dispose();
				lock (_cameras)
					_cameras.Remove(msg.CamId);
			}

			updateCurrentGui();
		}

		/// <summary>
		/// Takes one entry at a time under the lock and writes it outside the lock. It sleeps 500
		/// ms when the queue is empty and exits once the stop flag is seen between entries.
		/// </summary>
		public void SyncLogThread()
		{
			while (!_delayedLogStoped)
			{
				object obj = null;
				lock (_delayedLog)
				{
					if (_delayedLog.Count > 0)
					{
						obj = _delayedLog[0];
						_delayedLog.RemoveAt(0);
					}
				}
				if (obj != null)
				{
					DoLLog(obj);
				}
				else
					Thread.Sleep(500);
			}
		}

		private readonly List<object> _delayedLog = new List<object>();
		/// <summary>
		/// Can be called from any thread. It only queues the entry; the write happens on the log
		/// thread.
		/// </summary>
		public void LLog(object message)
		{
			lock (_delayedLog)
			{
				if (!_delayedLogStoped)
					_delayedLog.Add(message);
			}
		}
		public void DoLLog(String message)
		{
			Intellect.Log.Print(Logtype.FromClient, message, true);
		}

		public void DoLLog(Msg message)
		{
			DoLLog(message.ToString());
		}

		/// <summary>
		/// Chooses the write by runtime type: a `Msg` is written as its text, a non-empty string as
		/// itself, and anything else is dropped.
		/// </summary>
		public void DoLLog(object message)
		{
			Msg msg = message as Msg;
			if (msg != null)
				DoLLog(msg);

			string text = message as string;
			if (!string.IsNullOrEmpty(text))
				DoLLog(text);
		}

		/// <summary>
		/// With create true, an unknown id gets a new ManagerClientForm registered under it.
		/// </summary>
		private IClientForm getForm(string id, Boolean create = true)
		{
			// With create false, an unknown id returns null.
			IClientForm form = null;
			lock (_clients)
			{
				if (!_clients.TryGetValue(id, out form))
					if (create)
					{
						form = new ManagerClientForm(this, id, LocalMachine.Localization);
						_clients[id] = form;
					}
			}

			return form;
		}

		/// <summary>
		/// Positions and sizes the form from percentages of the chosen screen and assigns its
		/// slaves. Screens are sorted left-to-right and then top-to-bottom, so `MonitorId` indexes
		/// them in that order. An out-of-range id falls back to the primary monitor.
		/// </summary>
		private void update(DisplayManagerSetup message)
		{
			IClientForm form = getForm(message.FormId);

			form.Text = message.FormName;

			Int32 monitorId = message.MonitorId;
			Screen[] screens = Screen.AllScreens.OrderBy((x) => x.Bounds.Left).ThenBy((x) => x.Bounds.Top).ToArray();
			Int32 minX = screens.Length == 0 ? 0 : screens.Min((s) => s.Bounds.Left);
			Int32 maxX = screens.Length == 0 ? 0 : screens.Max((s) => s.Bounds.Right);
			Int32 minY = screens.Length == 0 ? 0 : screens.Min((s) => s.Bounds.Top);
			Int32 maxY = screens.Length == 0 ? 0 : screens.Max((s) => s.Bounds.Bottom);

			Size monitorSize = new Size();
			Rectangle monitorWorkingArea = new Rectangle();
			if (screens.Length == 0 || monitorId >= screens.Length)
			{
				monitorSize = SystemInformation.PrimaryMonitorSize;
				monitorWorkingArea = SystemInformation.WorkingArea;
			}
			else
			{
				monitorSize = screens[monitorId].Bounds.Size;
				monitorWorkingArea = screens[monitorId].WorkingArea;
			}

			// Position and size are percentages of the monitor size, offset by the working area,
			// with a minimum of 720×240. For example, on 1920×1080 at (0,0), X=50, Y=10, W=25,
			// H=50 gives 960, 108, 720 (raised from 480), 540.
			Rectangle relativePos = new Rectangle(message.X, message.Y, message.Width, message.Height);
			var actualBounds = new Rectangle(monitorWorkingArea.Location.X + relativePos.X * monitorSize.Width / 100,
				monitorWorkingArea.Location.Y + relativePos.Y * monitorSize.Height / 100,
				Math.Max(720, relativePos.Width * monitorSize.Width / 100),
				Math.Max(240, relativePos.Height * monitorSize.Height / 100));

			// Clamps the window into the desktop's bounding box. The right and bottom edges are
			// applied before the left and top edges, so a window larger than the desktop aligns
			// left and top. For example, X=1728 with width 720 on a 1920-wide desktop moves to
			// 1200.
			if (screens.Length > 0)
			{
				actualBounds.X = actualBounds.Right > maxX ? maxX - actualBounds.Width : actualBounds.X;
				actualBounds.X = actualBounds.Left < minX ? minX : actualBounds.X;
				actualBounds.Y = actualBounds.Bottom > maxY ? maxY - actualBounds.Height : actualBounds.Y;
				actualBounds.Y = actualBounds.Top < minY ? minY : actualBounds.Y;
			}

			form.Bounds = actualBounds;
			form.AllowMove = message.AllowMove > 0;
			form.CameraSortMode = message.OrderMode == 0 ? ManagerClientForm.ECameraSortMode.Number : ManagerClientForm.ECameraSortMode.Name;

			// The slave list is comma-separated. Empty entries and ids not yet known are skipped.
			var slavesIds = message.Slaves.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
			var toFetch = new List<Slave>();
			foreach (var id in slavesIds)
			{
				Slave found = null;
				if (_slaves.TryGetValue(id, out found))
					toFetch.Add(found);
			}
			form.UpdateData(toFetch.ToArray());
		}

		/// <summary>
		/// The form is removed from the map under the lock and closed after the lock is released.
		/// </summary>
		private void delete(DisplayManagerDelete message)
		{
			IClientForm form = null;
			lock (_clients)
				if (_clients.TryGetValue(message.FormId, out form))
					_clients.Remove(message.FormId);

			if (form != null) form.ForcedClose();
		}

		/// <summary>
		/// `ShowAndRespawn` may return a replacement window, which then takes over the form id.
		/// </summary>
		private void activate(DisplayManagerActivate msg)
		{
			IClientForm form = null;
			lock (_clients) _clients.TryGetValue(msg.FormId, out form);
			if (form != null)
			{
				if (msg.Action == MessageString.Actions.ACTIVATE)
				{
					LLog("Start activate");
					var newWind = form.ShowAndRespawn();

					if (newWind != null)
						lock (_clients)
							_clients[msg.FormId] = newWind;
				}
				else form.Hide();

				LLog("Activated");
			}
			LLog("Activate finish");
		}

		/// <summary>
		/// A fresh Guid matches no form's `ApplyGuid`, so every form is refreshed.
		/// </summary>
		private void updateCurrentGui()
		{
			updateCurrentGui(Guid.NewGuid());
		}

		#region Events
		private void exitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Sends the standard Win32 vertical-scroll message with the bottom position, moving the
		/// view to the last line.
		/// </summary>
		public static void ScrollToBottom(TextBox textBox)
		{
			const int WM_VSCROLL = 0x115;
			const int SB_BOTTOM = 7;
			UnsafeNativeMethods.SendMessage(textBox.Handle, WM_VSCROLL, SB_BOTTOM, IntPtr.Zero);
		}

		/// <summary>
		/// Runs on the UI thread. When the box holds more than 1500 lines it is emptied entirely,
		/// and each shown message is cut to 1024 characters; the Iidk log receives the full text.
		/// </summary>
		private void logText(TextBox selectedTextBox, string message)
		{
			Iidk.Client.Log(String.Format("{0}{1}", message, Environment.NewLine));
			selectedTextBox.SuspendLayout();
			if (selectedTextBox.Lines.Length > 1500)
			{
				selectedTextBox.Clear();
			}
			selectedTextBox.AppendText(String.Format("{0}{1}", message.Substring(0, Math.Min(1024, message.Length)), Environment.NewLine));
			ScrollToBottom(selectedTextBox);
			selectedTextBox.ResumeLayout(false);
		}

		/// <summary>
		/// Minimizing hides the window instead. The low four bits of wParam are masked off, as the
		/// system command values require.
		/// </summary>
		protected override void WndProc(ref Message m)
		{
			const int WM_SYSCOMMAND = 0x0112;
			const int SC_MINIMIZE = 0xF020;
			if (m.Msg == WM_SYSCOMMAND)
			{
				if (((int)m.WParam & 0xFFF0) == SC_MINIMIZE)
				{
					this.Hide();
					return;
				}
			}
			base.WndProc(ref m);
		}

		/// <summary>
		/// On message id 0xBD0 the filter removes itself, closes the form and consumes the message;
		/// every other message passes through.
		/// </summary>
		public virtual bool PreFilterMessage(ref Message m)
		{
			if (m.Msg == 0xBD0)
			{
				Application.RemoveMessageFilter(this);
				this.Close();
				return true;
			}
			return false;
		}

		/// <summary>
		/// An existing display keeps its old `Guid` and `Name`. The display is added to each known
		/// slave named in `SlavesIds`.
		/// </summary>
		private void updateDisplay(DisplayManagerSendDisplay msg)
		{
			HashSet<string> ids = new HashSet<string>();
			foreach (string id in msg.SlavesIds) ids.Add(id);

			Display display = null;
			if (!_displays.TryGetValue(msg.DisplayId, out display))
			{
				display = new Display { Id = msg.DisplayId, Guid = msg.Guid, Name = msg.Name };
				_displays[msg.DisplayId] = display;
			}
			foreach (var kvp in _slaves)
				if (ids.Contains(kvp.Key))
					kvp.Value.Displays.Add(display);

			updateCurrentGui();
		}

		/// <summary>
		/// The first pass resolves or creates every display, so the second pass links slaves to the
		/// exact instances held in `_displays`.
		/// </summary>
		private void updateDisplays(DisplayManagerSendDisplay[] msg)
		{
			if (msg == null) return;
			Dictionary<string, Display> fixId_toDis = new Dictionary<string, Display>();
			lock (_displays)
			{
				foreach (var m in msg)
				{
					Display display = null;
					if (!_displays.TryGetValue(m.DisplayId, out display))
					{
						display = new Display { Id = m.DisplayId, Guid = m.Guid, Name = m.Name };
						_displays[m.DisplayId] = display;
					}
					fixId_toDis[m.DisplayId] = display;
				}
			}
			lock (_slaves)
			{
				foreach (var kvp in _slaves)
					foreach (var m in msg)
						if (m.SlavesIds.Contains(kvp.Key))
							kvp.Value.Displays.Add(fixId_toDis[m.DisplayId]);
			}

			updateCurrentGui();
		}

		/// <summary>
		/// Order matters: slaves come first so cameras and displays can attach to them, and cameras
		/// and displays come before monitors so monitors find their cameras and parent displays.
		/// </summary>
		private void updateAll(DisplayManagerPackedAll msg)
		{
			if (msg == null) return;
			updateSlaves(msg.Slaves);
			updateCams(msg.Camras);
			updateDisplays(msg.Displays);
			updateMonitors(msg.Monitors);
		}

		/// <summary>
		/// An existing slave is updated in place, so its camera and display lists and any
		/// references to it stay valid. No GUI refresh happens here.
		/// </summary>
		private void updateSlave(DisplayManagerSendSlave msg)
		{
			Slave existing;
			if (_slaves.TryGetValue(msg.SlaveId, out existing))
			{
				existing.Guid = msg.Guid;
				existing.Name = msg.Name;
				existing.IpAddress = msg.IpAddress;
			}
			else
				_slaves[msg.SlaveId] = new Slave { Id = msg.SlaveId, Guid = msg.Guid, Name = msg.Name, IpAddress = msg.IpAddress };
		}

		private void updateSlaves(DisplayManagerSendSlave[] msgs)
		{
			if (msgs == null) return;
			foreach (var msg in msgs)
				updateSlave(msg);
		}

		/// <summary>
		/// Each update builds a new `Monitor` that replaces any entry with the same id in its
		/// parent display. Only camera ids present in `_cameras` are kept, in message order; that
		/// order is the index that `ValidateAndFixLayouts` writes into `Cell.Order`.
		/// </summary>
		private void updateMonitor(DisplayManagerSendMonitor msg)
		{
			Monitor monitor = new Monitor
			{
				Id = msg.Id,
				Guid = msg.Guid,
				Name = msg.Name,
				ParentId = msg.ParentId,
				X = msg.X,
				Y = msg.Y,
				W = msg.Width,
				H = msg.Height,
				MonitorId = msg.MonitorId,
				LayoutSettings = LayoutFromString(msg.LayoutSettings)
			};

			Display display;
			if (_displays.TryGetValue(monitor.ParentId, out display))
			{
				display.Monitors.RemoveWhere(o => o.Id == msg.Id);
				display.Monitors.Add(monitor);
			}

			List<ICamera> cameras = new List<ICamera>();
			foreach (string camId in msg.Cameras)
			{
				Boolean exists = false;
				lock (_cameras)
					exists = _cameras.ContainsKey(camId);

				if (exists)
					cameras.Add(new CameraRef(this, camId));
			}

			monitor.Cameras = cameras.ToArray();
			ValidateAndFixLayouts(monitor.LayoutSettings, monitor.Cameras);

			_monitors[msg.Id] = monitor;

			// Passing `SetupGuid` lets the form that sent this change skip one refresh.
			updateCurrentGui(msg.SetupGuid);
		}
		/// <summary>
		/// Same per-monitor steps as `updateMonitor`, but the forms are refreshed once for each
		/// distinct `SetupGuid` instead of once per monitor.
		/// </summary>
		private void updateMonitors(DisplayManagerSendMonitor[] msgs)
		{
			if (msgs == null) return;

			var needUpdates = new HashSet<Guid>();
			var fixDic = new Dictionary<string, Monitor>();
			foreach (var msg in msgs)
			{
				Monitor monitor = new Monitor
				{
					Id = msg.Id,
					Guid = msg.Guid,
					Name = msg.Name,
					ParentId = msg.ParentId,
					X = msg.X,
					Y = msg.Y,
					W = msg.Width,
					H = msg.Height,
					MonitorId = msg.MonitorId,
					LayoutSettings = LayoutFromString(msg.LayoutSettings)
				};

				fixDic[monitor.Id] = monitor;

				Display display;
				if (_displays.TryGetValue(monitor.ParentId, out display))
				{
					display.Monitors.RemoveWhere(o => o.Id == msg.Id);
					display.Monitors.Add(monitor);
				}

				List<ICamera> cameras = new List<ICamera>();
				foreach (string camId in msg.Cameras)
				{
					Boolean exists = false;
					lock (_cameras)
						exists = _cameras.ContainsKey(camId);

					if (exists)
						cameras.Add(new CameraRef(this, camId));
				}

				monitor.Cameras = cameras.ToArray();
				ValidateAndFixLayouts(monitor.LayoutSettings, monitor.Cameras);

				_monitors[msg.Id] = monitor;
				needUpdates.Add(msg.SetupGuid);
			}

			foreach (var g in needUpdates)
				updateCurrentGui(g);
		}

		/// <summary>
		/// Takes a camera that is being replaced out of its slave's list and disposes it.
		/// </summary>
		private void releaseCamera(CameraRelease camera)
		{
			Slave slave;
			// The null check matters because a dictionary lookup with a null key throws.
			if (camera.ParentSlave != null && _slaves.TryGetValue(camera.ParentSlave, out slave))
				slave.Cameras.Remove(camera);
			camera.Dispose();
		}

		/// <summary>
		/// Any existing camera with this id is released and replaced by a new instance. The new
		/// camera gets a cached thumbnail at once if one exists; otherwise an image is requested
		/// without discarding the cache.
		/// </summary>
		private void updateCam(DisplayManagerSendCam msg)
		{
			CameraRelease old = null;
			lock (_cameras)
				_cameras.TryGetValue(msg.CamId, out old);

			if (old != null)
				releaseCamera(old);

			CameraRelease camera = new CameraRelease { Id = msg.CamId, Guid = msg.Guid, Name = msg.Name, IpAddress = msg.IpAddress, ParentSlave = msg.ParentSlave };
			camera.OnSnapshot += Camera_OnSnapshot;
			lock (_cameras)
				_cameras[msg.CamId] = camera;

			Slave slave;
			if (_slaves.TryGetValue(camera.ParentSlave, out slave))
			{
				slave.Cameras.Add(camera);
			}

			Boolean found = false;
			BitmapInf bitmap = null;
			lock (_bitmapsCameras)
				found = _bitmapsCameras.TryGetValue(camera.GetAttrib(), out bitmap);

			if (found && bitmap != null && bitmap.Bitmap != null)
				camera.OnBitmap(bitmap.Bitmap, camera.GetAttrib(), bitmap.Token);
			else
				RequestImage(camera.GetAttrib(), camera, UpdateImageFlag.UseCached);
		}

		/// <summary>
		/// Runs in three phases: release every old camera in the batch, build all replacements,
		/// then register them and hand out thumbnails. A `CamId` repeated within one batch makes
		/// `Add` throw, and `ProcessMessage` logs the exception.
		/// </summary>
		private void updateCams(DisplayManagerSendCam[] msg)
		{
			if (msg == null) return;

			Dictionary<string, CameraRelease> killDic = new Dictionary<string, CameraRelease>();
			// 1. Delete all old cameras, fill killDic
			lock (_cameras)
			{
				foreach (var m in msg)
				{
					CameraRelease d = null;
					_cameras.TryGetValue(m.CamId, out d);
					killDic.Add(m.CamId, d);
				}
			}
			foreach (var kvp in killDic)
				if (kvp.Value != null)
					releaseCamera(kvp.Value);

			// 2. Bones for newest cameras (fill kill dic)
			foreach (var m in msg)
			{
				if (killDic[m.CamId] != null) killDic[m.CamId].Dispose();
				var camera = new CameraRelease { Id = m.CamId, Guid = m.Guid, Name = m.Name, IpAddress = m.IpAddress, ParentSlave = m.ParentSlave };
				camera.OnSnapshot += Camera_OnSnapshot;
				killDic[m.CamId] = camera;
			}

			// 3. Set cameras, look at slaves
			lock (_cameras)
			{
				foreach (var kvp in killDic)
				{
					_cameras[kvp.Key] = kvp.Value;
				}
			}

			foreach (var kvp in killDic)
			{
				Slave slave;
				if (_slaves.TryGetValue(kvp.Value.ParentSlave, out slave))
				{
					slave.Cameras.Add(kvp.Value);
				}

				Boolean found = false;
				BitmapInf bitmap = null;
				lock (_bitmapsCameras)
					found = _bitmapsCameras.TryGetValue(kvp.Value.GetAttrib(), out bitmap);

				if (found && bitmap != null && bitmap.Bitmap != null)
					kvp.Value.OnBitmap(bitmap.Bitmap, kvp.Value.GetAttrib(), bitmap.Token);
				else
					RequestImage(kvp.Value.GetAttrib(), kvp.Value, UpdateImageFlag.UseCached);
			}
		}


		/// <summary>
		/// Forwards a camera snapshot with the camera id to every attached callback, using the
		/// cached array outside the lock.
		/// </summary>
		private void Camera_OnSnapshot(object sender, ImageArgs e)
		{
			CameraRelease camera = sender as CameraRelease;
			ImageCamArgs args = new ImageCamArgs
			{
				CamId = camera.Id,
				Image = e.Image
			};

			if (camera != null)
			{
				var callbacks = GetCallbacks();
				foreach (var oc in callbacks)
				{
					if (oc != null)
						oc(this, args);
				}
			}

		}

		/// <summary>
		/// A form whose non-empty `ApplyGuid` equals `applyGuid` skips this refresh, because it
		/// made the change itself. Every form's `ApplyGuid` is then cleared, so the skip happens
		/// only once. Each refreshed form gets the known slaves whose ids match its `FixedSlaves`.
		/// </summary>
		private void updateCurrentGui(Guid applyGuid)
		{
			lock (_clients)
			{
				foreach (var form in _clients.Values)
				{
					if (form.ApplyGuid == Guid.Empty || form.ApplyGuid != applyGuid)
					{
						Slave[] toFetch = _slaves.Values.Where(o => form.FixedSlaves.Any(s => s.Id == o.Id)).ToArray();
						form.UpdateData(toFetch);
					}
					form.ApplyGuid = Guid.Empty;
				}
			}
		}

		/// <summary>
		/// True when the cell's camera sits at the index the cell records. For example, with
		/// cameras [A,B], a cell for A with Order 0 is true and with Order 1 is false.
		/// </summary>
		private bool isCorrectCell(Cell cell, ICamera[] cameras)
		{
			for (int i = 0; i < cameras.Length; i++)
			{
				if (cell.CameraId == cameras[i].Id && cell.Order == i)
					return true;
			}

			return false;
		}


		/// <summary>
		/// Mutates the cells in place. Non-empty cells are collected once per setting, before any
		/// are cleared.
		/// </summary>
		public void ValidateAndFixLayouts(Setting[] settings, ICamera[] cameras)
		{

			foreach (var setting in settings)
			{
				var cells = setting.Cells.Where(o => !o.IsEmpty()).ToArray();
				foreach (var cell in cells)
				{
					// Проверка на существование
					if (cameras.Any(o => o.Id == cell.CameraId) == false)
					{
						cell.Empty();
					}
					// Проверка на дубли
					var count = cells.Count(o => o.CameraId == cell.CameraId);
					if (count > 1)
					{
						// Если дубль, то правильная позиция
						if (!isCorrectCell(cell, cameras))
							cell.Empty();
					}
					else
					{
						// A single cell for a camera takes that camera's index; for example, with
						// cameras [A,B,C], a cell for C with Order 0 becomes Order 2.
						for (int i = 0; i < cameras.Length; i++)
						{
							if (cell.CameraId == cameras[i].Id)
							{
								cell.Order = i;
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Unhooks the log event before disposing the core client, then force-closes every client
		/// form and empties the map.
		/// </summary>
		private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			logText(Logtype.FromClient, "MainForm_FormClosing");
			Intellect.Log.OnPrintLog -= logText;
			_client.Dispose();
			lock (_clients)
			{
				foreach (var val in _clients.Values)
					val.ForcedClose();
				_clients.Clear();
			}
		}
		private void clearToolStripMenuItem_Click(object sender, EventArgs e)
		{
			textBox.Text = string.Empty;
			textBoxServer.Text = string.Empty;
		}
		/// <summary>
		/// The hidden window can be restored from the tray only in debug mode.
		/// </summary>
		private void notifyIcon_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (Intellect.IsDebug)
			{
				this.Show();
				this.Activate();
			}
		}

		#endregion

		#region IConnection implementation
		/// <summary>
		/// Chooses the server or client box by log type and marshals onto the UI thread with
		/// `BeginInvoke` when called from another thread.
		/// </summary>
		private void logText(Logtype type, string message)
		{

			MethodInvoker invoker = new MethodInvoker(() => logText((type == Logtype.FromServer ? textBoxServer : textBox), message));
			if (InvokeRequired)
				BeginInvoke(invoker);
			else
			{
				invoker.Invoke();
			}
		}

		/// <summary>
		/// Encodes the layout as indented JSON with nulls omitted, then as UTF-8 and Base64. This
		/// is the format `LayoutFromString` reads back.
		/// </summary>
		public void FixChanges(string displayManagerId, Monitor monitor, Guid applyGuid)
		{
			var json = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore, Formatting = Formatting.Indented };
			_client.SendMsg(new CoreUpdateObjectMonitor
				{
					Layout = Convert.ToBase64String(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(monitor.LayoutSettings, json))),
					ObjId = monitor.Id,
					SetupGuid = applyGuid.ToString()
				}.ToString());
		}

		/// <summary>
		/// Null input, invalid Base64, invalid JSON, or JSON that is "null" all give an empty array
		/// instead of an exception.
		/// </summary>
		public Setting[] LayoutFromString(string value)
		{
			try
			{
				var utfSetting = Encoding.UTF8.GetString(Convert.FromBase64String(value));
				var objects = JsonConvert.DeserializeObject<Setting[]>(utfSetting);
				if (objects == null) throw new Exception();
				return objects;
			}
			catch
			{
				return new Setting[0];
			}
		}

		#endregion

		/// <summary>
		/// Asks the core to deactivate all of the slave's displays except this one. A null display
		/// sends nothing.
		/// </summary>
		public void ActivateDisplay(Slave slave, Display display)
		{
			if (display != null)
			{
				_client.SendMsgAsync(new SlaveDeactivateAllDisplays { SlaveId = slave.Id, Except = display.Id }.ToString());
			}
		}

		/// <summary>
		/// Sends nothing unless the slave, the monitor and the layout are all given.
		/// </summary>
		public void ShowLayout(Slave slave, Monitor monitor, Setting layout)
		{
			if (slave != null && monitor != null && layout != null)
			{
				_client.SendMsgAsync(new MonitorShowLayout { MonitorId = monitor.Id, LayoutId = layout.Id, SlaveId = slave.Id }.ToString());
			}
		}

		public void StartLayoutsPagging(Slave slave, Monitor monitor)
		{
			if (slave != null && monitor != null)
				_client.SendMsgAsync(new MonitorStartLayoutsPagging { MonitorId = monitor.Id, SlaveId = slave.Id }.ToString());
		}


		public void StopLayoutsPagging(Slave slave, Monitor monitor)
		{
			if (slave != null && monitor != null)
				_client.SendMsgAsync(new MonitorStopLayoutsPagging { MonitorId = monitor.Id, SlaveId = slave.Id }.ToString());
		}


		#region ICamerasStorage implementation



		/// <summary>
		/// Never returns null. An unknown id gets a bare camera with only its `Id` set, registered
		/// so later lookups return the same instance; a later camera update with that id releases
		/// and replaces it.
		/// </summary>
		public ICamera GetCamera(string id)
		{
			CameraRelease camera = null;
			lock (_cameras)
			{
				_cameras.TryGetValue(id, out camera);
				if (camera == null)
				{
					camera = new CameraRelease();
					camera.Id = id;
					_cameras.Add(id, camera);
				}
			}

			return camera;
		}

		#endregion

		/// <summary>
		/// Runs on the UI thread and drains queued messages for at most about 500 ms per tick. It
		/// returns early when the queue is empty, and the rest waits for the next tick.
		/// </summary>
		private void PostServiceTimer_Tick(object sender, EventArgs e)
		{
			Stopwatch sw = new Stopwatch();
			sw.Start();
			while (sw.ElapsedMilliseconds < 500)
			{
				var message = PopMessage();
				if (message != null)
					ProcessMessage(message);
				else
				{
					sw.Stop();
					return;
				}
			}
			sw.Stop();
		}
	}
}
