// Stand-in for CamMonitorNativeLibrary, the interop wrapper of the CamMonitor ActiveX control
// (Windows only) that shows live and archive video of a video server. Only the members that
// 037_OperatorProtocol calls are here. It keeps the connection state and the cameras that the
// monitor reactions (DoReactMonitor) name, raises the control's events as the real control does
// on connect / camera-list change, and draws its state as text instead of video.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CamMonitorNativeLibrary
{
    public class _DCamMonitorEvents_OnMsgReceiveEvent
    {
        public string msg;
        public _DCamMonitorEvents_OnMsgReceiveEvent(string msg) { this.msg = msg; }
    }

    public class _DCamMonitorEvents_OnCamListChangeEvent
    {
        public int camId;
        public _DCamMonitorEvents_OnCamListChangeEvent(int camId) { this.camId = camId; }
    }

    public class _DCamMonitorEvents_OnConnectStateChangedEvent
    {
        public int state;
        public _DCamMonitorEvents_OnConnectStateChangedEvent(int state) { this.state = state; }
    }

    public class _DCamMonitorEvents_OnCameraSetupEvent
    {
        public int camId;
        public int canSetup;
        public _DCamMonitorEvents_OnCameraSetupEvent(int camId) { this.camId = camId; }
    }

    public delegate void _DCamMonitorEvents_OnMsgReceiveEventHandler(object sender, _DCamMonitorEvents_OnMsgReceiveEvent e);
    public delegate void _DCamMonitorEvents_OnCamListChangeEventHandler(object sender, _DCamMonitorEvents_OnCamListChangeEvent e);
    public delegate void _DCamMonitorEvents_OnConnectStateChangedEventHandler(object sender, _DCamMonitorEvents_OnConnectStateChangedEvent e);
    public delegate void _DCamMonitorEvents_OnCameraSetupEventHandler(object sender, _DCamMonitorEvents_OnCameraSetupEvent e);

    public class CamMonitorControl : Control
    {
        private string m_ip;
        private bool m_connected;
        private readonly Dictionary<string, string> m_params = new Dictionary<string, string>();
        private readonly List<string> m_reacts = new List<string>();

        public event _DCamMonitorEvents_OnMsgReceiveEventHandler OnMsgReceive;
        public event _DCamMonitorEvents_OnCamListChangeEventHandler OnCamListChange;
        public event _DCamMonitorEvents_OnConnectStateChangedEventHandler OnConnectStateChanged;
        public event _DCamMonitorEvents_OnCameraSetupEventHandler OnCameraSetup;

        public int CamMenuOptions { get; set; }

        /// <summary>
        /// The monitor reactions received, oldest first.
        /// </summary>
        public IList<string> Reacts { get { return m_reacts; } }

        public void Connect(string ip, string login, string password, string options, int flags)
        {
            m_ip = ip;
            m_connected = true;
            OnConnectStateChanged?.Invoke(this, new _DCamMonitorEvents_OnConnectStateChangedEvent(1));
            // The camera list of the server is loaded: -1 means "all cameras".
            OnCamListChange?.Invoke(this, new _DCamMonitorEvents_OnCamListChangeEvent(-1));
            Invalidate();
        }

        public int IsConnected()
        {
            return m_connected ? 1 : 0;
        }

        public void Disconnect()
        {
            if (!m_connected)
                return;
            m_connected = false;
            OnConnectStateChanged?.Invoke(this, new _DCamMonitorEvents_OnConnectStateChangedEvent(0));
            Invalidate();
        }

        public void SetParam(string name, string value)
        {
            m_params[name] = value;
        }

        public void RemoveAllCams()
        {
            m_reacts.Clear();
            Invalidate();
        }

        /// <summary>
        /// A monitor reaction (Msg text). A camera-setup request for "cam" asks the host whether
        /// it may be set up.
        /// </summary>
        public void DoReactMonitor(string react)
        {
            m_reacts.Add(react);
            OnMsgReceive?.Invoke(this, new _DCamMonitorEvents_OnMsgReceiveEvent(react));
            Invalidate();
        }

        public bool CanSetupCamera(int camId)
        {
            var e = new _DCamMonitorEvents_OnCameraSetupEvent(camId);
            OnCameraSetup?.Invoke(this, e);
            return e.canSetup != 0;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            string text = (m_connected ? "connected " : "not connected ") + m_ip;
            if (m_reacts.Count > 0)
                text += "\n" + m_reacts[m_reacts.Count - 1];
            e.Graphics.DrawString(text, Font, Brushes.Black, new RectangleF(0, 0, Width, Height));
        }
    }
}
