/*
 * Hosts an ActiveX control, identified by a class id, as a Windows Forms control, and exposes its
 * properties, methods and events as ordinary .NET members. AxHost creates the control, and
 * AttachInterfaces stores its dispatch interface in the ocx field. Every property and method then
 * forwards to that field and throws InvalidActiveXStateException while it is still null.
 * CreateSink subscribes an event multicaster built around this wrapper to the control's connection
 * point, and DetachSink ends that subscription. The internal RaiseOn methods fire the public
 * events, whose handlers live in delegate fields that are updated without locks.
 */
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace AxIIDK_COMLib
{
    /// <summary>
    /// 接收消息的回调函数事件。
    /// </summary>
    public delegate void _DIIDK_COMEvents_OnMessageEventHandler(object sender, _DIIDK_COMEvents_OnMessageEvent e);
    /// <summary>
    /// 来自自定义消息的回调函数事件。
    /// </summary>
    public delegate void _DIIDK_COMEvents_OnUserDataEventHandler(object sender, _DIIDK_COMEvents_OnUserDataEvent e);
    /// <summary>
    /// 收到视频帧数据的回调函数事件。
    /// </summary>
    public delegate void _DIIDK_COMEvents_OnVideoFrameEventHandler(object sender, _DIIDK_COMEvents_OnVideoFrameEvent e);
    /// <summary>
    /// 收到视频帧数据的回调函数事件。
    /// </summary>
    public delegate void _DIIDK_COMEvents_OnVideoFrameExEventHandler(object sender, _DIIDK_COMEvents_OnVideoFrameExEvent e);

    /// <summary>
    /// 接收消息的回调函数事件。
    /// </summary>
    public class _DIIDK_COMEvents_OnMessageEvent
    {
        /// <summary>
        /// Set only by the constructor and public afterwards, so any handler can overwrite it for
        /// handlers that run later in the same invocation list.
        /// </summary>
        public string msg;

        public _DIIDK_COMEvents_OnMessageEvent(string msg)
        {
            this.msg = msg;
        }
    }
    /// <summary>
    /// 来自自定义消息的回调函数事件。
    /// </summary>
    public class _DIIDK_COMEvents_OnUserDataEvent
    {
        public int ident;
        public int data;
        public int size;

        /// <summary>
        /// Stores the three values as given, with no range checks; the class itself does not relate
        /// data to size.
        /// </summary>
        public _DIIDK_COMEvents_OnUserDataEvent(int ident, int data, int size)
        {
            this.ident = ident;
            this.data = data;
            this.size = size;
        }
    }
    /// <summary>
    /// 收到视频帧数据的回调函数事件。
    /// </summary>
    public class _DIIDK_COMEvents_OnVideoFrameEvent
    {
        /// <summary>
        /// Each public field takes the constructor argument of the same name, in constructor order,
        /// with no validation, so handlers read exactly what was passed in.
        /// </summary>
        public int channel;
        public string m_sFileId;
        public int nCurrentFrame;
        public int nTotalFrames;
        /// <summary>
        /// Same int type as the pImage parameter of SaveToBitmap and SendFrame, so a value from a
        /// frame event can be passed straight to either method.
        /// </summary>
        public int pImage;
        public int width;
        public int height;
        public int sysTime;
        public string subtitle;
        public int bColor;

        public _DIIDK_COMEvents_OnVideoFrameEvent(int channel, string m_sFileId, int nCurrentFrame, int nTotalFrames, int pImage, int width, int height, int sysTime, string subtitle, int bColor)
        {
            this.channel = channel;
            this.m_sFileId = m_sFileId;
            this.nCurrentFrame = nCurrentFrame;
            this.nTotalFrames = nTotalFrames;
            this.pImage = pImage;
            this.width = width;
            this.height = height;
            this.sysTime = sysTime;
            this.subtitle = subtitle;
            this.bColor = bColor;
        }
    }
    /// <summary>
    /// 收到视频帧数据的回调函数事件。
    /// </summary>
    public class _DIIDK_COMEvents_OnVideoFrameExEvent
    {
        /// <summary>
        /// Same fields as the OnVideoFrame arguments plus nFormat, which comes second here but
        /// last, as m_nFormat, in the SendFrame parameter list.
        /// </summary>
        public int channel;
        public int nFormat;
        public string m_sFileId;
        public int nCurrentFrame;
        public int nTotalFrames;
        public int pImage;
        public int width;
        public int height;
        public int sysTime;
        public string subtitle;
        public int bColor;

        /// <summary>
        /// Copies every argument into its field unchanged; keep the parameter order in step with
        /// the field list when adding fields.
        /// </summary>
        public _DIIDK_COMEvents_OnVideoFrameExEvent(int channel, int nFormat, string m_sFileId, int nCurrentFrame, int nTotalFrames, int pImage, int width, int height, int sysTime, string subtitle, int bColor)
        {
            this.channel = channel;
            this.nFormat = nFormat;
            this.m_sFileId = m_sFileId;
            this.nCurrentFrame = nCurrentFrame;
            this.nTotalFrames = nTotalFrames;
            this.pImage = pImage;
            this.width = width;
            this.height = height;
            this.sysTime = sysTime;
            this.subtitle = subtitle;
            this.bColor = bColor;
        }
    }

    /// <summary>
    /// DefaultEvent makes the Forms designer wire OnMessage when the control is double-clicked, and
    /// ClsidAttribute must keep the same id as the constructor's base call.
    /// </summary>
    [DefaultEvent("OnMessage"), DesignTimeVisible(true)]
    [AxHost.ClsidAttribute("{4f61fa11-f332-47ef-8047-77d41946b870}")]
    public class AxIIDK_COM : AxHost
    {
        /// <summary>
        /// Null until AttachInterfaces succeeds; every forwarding member checks it first.
        /// </summary>
        private IIDK_COMLib._DIIDK_COM ocx;
        /// <summary>
        /// Kept for the lifetime of the sink so the object the connection point calls back into is
        /// not collected.
        /// </summary>
        private AxIIDK_COMEventMulticaster eventMulticaster;
        /// <summary>
        /// Set only when CreateSink gets through without an exception; DetachSink calls Disconnect
        /// on it.
        /// </summary>
        private ConnectionPointCookie cookie;
        /// <summary>
        /// Backing delegates for the public events; each stays null while it has no subscribers,
        /// which the RaiseOn methods test before invoking.
        /// </summary>
        private _DIIDK_COMEvents_OnMessageEventHandler onMessageEvent;
        private EventHandler onConnectEvent;
        private EventHandler onDisconnectEvent;
        private _DIIDK_COMEvents_OnVideoFrameEventHandler onVideoFrameEvent;
        private _DIIDK_COMEvents_OnUserDataEventHandler onUserDataEvent;
        private _DIIDK_COMEvents_OnVideoFrameExEventHandler onVideoFrameExEvent;

        //Create the ActiveX control.
        public AxIIDK_COM() : base("4f61fa11-f332-47ef-8047-77d41946b870")
        {
            // Routes AxHost's about-box request to AboutBox below, which itself needs ocx to be
            // set.
            SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }

        //Update control properties.
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(1)]
        public virtual int Options
        {
            get
            {
                // Reading before the control is created throws instead of returning a default, and
                // the exception names the property and whether it was a get or a set.
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Options", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Options;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Options", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Options = value;
            }
        }
        /// <summary>
        /// Same forwarding pattern as Options, under dispatch id 13; the value is passed through as
        /// an int without interpretation.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(13)]
        public virtual int SingleThread
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SingleThread", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SingleThread;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SingleThread", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SingleThread = value;
            }
        }

        public event _DIIDK_COMEvents_OnMessageEventHandler OnMessage
        {
            add
            {
                // Lock-free add: take a snapshot, build the combined list from it, and publish it
                // only if the field still holds that snapshot.
                _DIIDK_COMEvents_OnMessageEventHandler current = this.onMessageEvent;
                _DIIDK_COMEvents_OnMessageEventHandler expected;
                do
                {
                    expected = current;
                    _DIIDK_COMEvents_OnMessageEventHandler updated = (_DIIDK_COMEvents_OnMessageEventHandler)System.Delegate.Combine(expected, value);
                    // CompareExchange returns the value the field held; if another thread changed
                    // it in the meantime, the loop retries with that newer value, so no concurrent
                    // add or remove is lost. Delegate.Combine with a null snapshot simply yields
                    // value.
                    current = System.Threading.Interlocked.CompareExchange<_DIIDK_COMEvents_OnMessageEventHandler>(ref this.onMessageEvent, updated, expected);
                }
                while (current != expected);
            }
            remove
            {
                _DIIDK_COMEvents_OnMessageEventHandler current = this.onMessageEvent;
                _DIIDK_COMEvents_OnMessageEventHandler expected;
                do
                {
                    expected = current;
                    // Delegate.Remove drops the last matching occurrence and returns the list
                    // unchanged if value is absent; removing the only handler yields null, which
                    // turns the matching RaiseOn method into a no-op.
                    _DIIDK_COMEvents_OnMessageEventHandler updated = (_DIIDK_COMEvents_OnMessageEventHandler)System.Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<_DIIDK_COMEvents_OnMessageEventHandler>(ref this.onMessageEvent, updated, expected);
                }
                while (current != expected);
            }
        }

        public event EventHandler OnConnect
        {
            add
            {
                // Same compare-exchange loop as OnMessage, using the plain EventHandler type.
                EventHandler current = this.onConnectEvent;
                EventHandler expected;
                do
                {
                    expected = current;
                    EventHandler updated = (EventHandler)System.Delegate.Combine(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.onConnectEvent, updated, expected);
                }
                while (current != expected);
            }
            remove
            {
                EventHandler current = this.onConnectEvent;
                EventHandler expected;
                do
                {
                    expected = current;
                    EventHandler updated = (EventHandler)System.Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.onConnectEvent, updated, expected);
                }
                while (current != expected);
            }
        }

        public event EventHandler OnDisconnect
        {
            add
            {
                // Same add loop as OnConnect, on its own backing field.
                EventHandler current = this.onDisconnectEvent;
                EventHandler expected;
                do
                {
                    expected = current;
                    EventHandler updated = (EventHandler)System.Delegate.Combine(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.onDisconnectEvent, updated, expected);
                }
                while (current != expected);
            }
            remove
            {
                EventHandler current = this.onDisconnectEvent;
                EventHandler expected;
                do
                {
                    expected = current;
                    EventHandler updated = (EventHandler)System.Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.onDisconnectEvent, updated, expected);
                }
                while (current != expected);
            }
        }

        public event _DIIDK_COMEvents_OnVideoFrameEventHandler OnVideoFrame
        {
            add
            {
                // Same compare-exchange loop as OnMessage, over the video-frame delegate type.
                _DIIDK_COMEvents_OnVideoFrameEventHandler current = this.onVideoFrameEvent;
                _DIIDK_COMEvents_OnVideoFrameEventHandler expected;
                do
                {
                    expected = current;
                    _DIIDK_COMEvents_OnVideoFrameEventHandler updated = (_DIIDK_COMEvents_OnVideoFrameEventHandler)System.Delegate.Combine(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<_DIIDK_COMEvents_OnVideoFrameEventHandler>(ref this.onVideoFrameEvent, updated, expected);
                }
                while (current != expected);
            }
            remove
            {
                _DIIDK_COMEvents_OnVideoFrameEventHandler current = this.onVideoFrameEvent;
                _DIIDK_COMEvents_OnVideoFrameEventHandler expected;
                do
                {
                    expected = current;
                    _DIIDK_COMEvents_OnVideoFrameEventHandler updated = (_DIIDK_COMEvents_OnVideoFrameEventHandler)System.Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<_DIIDK_COMEvents_OnVideoFrameEventHandler>(ref this.onVideoFrameEvent, updated, expected);
                }
                while (current != expected);
            }
        }

        public event _DIIDK_COMEvents_OnUserDataEventHandler OnUserData
        {
            add
            {
                // Same compare-exchange loop as OnMessage, over the user-data delegate type.
                _DIIDK_COMEvents_OnUserDataEventHandler current = this.onUserDataEvent;
                _DIIDK_COMEvents_OnUserDataEventHandler expected;
                do
                {
                    expected = current;
                    _DIIDK_COMEvents_OnUserDataEventHandler updated = (_DIIDK_COMEvents_OnUserDataEventHandler)System.Delegate.Combine(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<_DIIDK_COMEvents_OnUserDataEventHandler>(ref this.onUserDataEvent, updated, expected);
                }
                while (current != expected);
            }
            remove
            {
                _DIIDK_COMEvents_OnUserDataEventHandler current = this.onUserDataEvent;
                _DIIDK_COMEvents_OnUserDataEventHandler expected;
                do
                {
                    expected = current;
                    _DIIDK_COMEvents_OnUserDataEventHandler updated = (_DIIDK_COMEvents_OnUserDataEventHandler)System.Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<_DIIDK_COMEvents_OnUserDataEventHandler>(ref this.onUserDataEvent, updated, expected);
                }
                while (current != expected);
            }
        }

        public event _DIIDK_COMEvents_OnVideoFrameExEventHandler OnVideoFrameEx
        {
            add
            {
                // Same compare-exchange loop as OnMessage, for the extended frame event that also
                // carries a format value.
                _DIIDK_COMEvents_OnVideoFrameExEventHandler current = this.onVideoFrameExEvent;
                _DIIDK_COMEvents_OnVideoFrameExEventHandler expected;
                do
                {
                    expected = current;
                    _DIIDK_COMEvents_OnVideoFrameExEventHandler updated = (_DIIDK_COMEvents_OnVideoFrameExEventHandler)System.Delegate.Combine(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<_DIIDK_COMEvents_OnVideoFrameExEventHandler>(ref this.onVideoFrameExEvent, updated, expected);
                }
                while (current != expected);
            }
            remove
            {
                _DIIDK_COMEvents_OnVideoFrameExEventHandler current = this.onVideoFrameExEvent;
                _DIIDK_COMEvents_OnVideoFrameExEventHandler expected;
                do
                {
                    expected = current;
                    _DIIDK_COMEvents_OnVideoFrameExEventHandler updated = (_DIIDK_COMEvents_OnVideoFrameExEventHandler)System.Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<_DIIDK_COMEvents_OnVideoFrameExEventHandler>(ref this.onVideoFrameExEvent, updated, expected);
                }
                while (current != expected);
            }
        }

        //Custom method invocations: 
        public virtual int Connect(System.String ip_address, System.Int32 port, System.String id)
        {
            // Calling a method before AttachInterfaces has stored the control, or after that cast
            // failed, throws with MethodInvoke as the kind.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Connect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The int result comes straight from the control; the wrapper neither inspects it nor
            // raises any event itself.
            return ocx.Connect(ip_address, port, id);
        }

        public virtual int Disconnect()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Disconnect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Result returned as the control gave it.
            return ocx.Disconnect();
        }

        public virtual int SendMsg(System.String msg)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SendMsg", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The string goes to the control unchanged, null included.
            return ocx.SendMsg(msg);
        }

        public virtual int IsConnected()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IsConnected", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Returns the control's int as is rather than a bool, so callers must compare it
            // themselves.
            return ocx.IsConnected();
        }

        public virtual int AsyncConnect(System.String ip_address, System.Int32 port, System.String id)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AsyncConnect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Same arguments as Connect, forwarded to a separate control method; the wrapper adds
            // no ordering between the two.
            return ocx.AsyncConnect(ip_address, port, id);
        }

        public virtual int DoReact(System.String msg)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DoReact", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Forwards msg and returns the control's result unchanged.
            return ocx.DoReact(msg);
        }

        public virtual int AsyncConnectUnique(System.String ip_address, System.Int32 port)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AsyncConnectUnique", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Takes no id argument, unlike Connect and AsyncConnect.
            return ocx.AsyncConnectUnique(ip_address, port);
        }

        public virtual int SaveToBitmap(System.Int32 pImage, System.String filename)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SaveToBitmap", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // pImage and filename go through untouched; the wrapper does no file handling itself.
            return ocx.SaveToBitmap(pImage, filename);
        }

        public virtual int SendFrame(System.Int32 channel, System.String m_sFileId, System.Int32 nCurrentFrame, System.Int32 nTotalFrames, System.Int32 pImage, System.Int32 bufSize, System.Int32 width, System.Int32 height, System.Int32 sysTime, System.String subtitle, System.Int32 bColor, System.Int32 m_nFormat)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SendFrame", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Arguments go in this exact order, with bufSize after pImage and m_nFormat last;
            // swapping two int arguments still compiles, so check the order against the control's
            // interface.
            return ocx.SendFrame(channel, m_sFileId, nCurrentFrame, nTotalFrames, pImage, bufSize, width, height, sysTime, subtitle, bColor, m_nFormat);
        }

        public virtual int tGetMsg(ref System.String msg)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("tGetMsg", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // msg is passed by reference, so whatever string the control writes back replaces the
            // caller's variable.
            return ocx.tGetMsg(ref msg);
        }

        public virtual int tReleaseMsg(ref System.String msg)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("tReleaseMsg", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Also by reference, so the caller's variable holds whatever the control leaves in it
            // after the call.
            return ocx.tReleaseMsg(ref msg);
        }

        public virtual void AboutBox()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Reached both directly and through the delegate registered in the constructor.
            ocx.AboutBox();
        }

        protected override void CreateSink()
        {
            // Create a new instance of the EventMulticaster class
            // to route events from the control.
            try
            {
                // Exceptions from either step are discarded; if one occurs, cookie keeps its
                // earlier value and the wrapper raises none of the control's events.
                eventMulticaster = new AxIIDK_COMEventMulticaster(this);

                // Create a connection point, and pass it the 
                // EventMulticaster class that implements
                // IIDK_ComLib._DIIDK_COMEvents.
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(IIDK_COMLib._DIIDK_COMEvents));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Ends the connection-point subscription that CreateSink set up.
        /// </summary>
        protected override void DetachSink()
        {
            // Disconnect the connection point.
            try
            {
                // If cookie was never set, the resulting NullReferenceException is caught below,
                // so detaching never throws.
                cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Caches the control's dispatch interface, which every forwarding member checks.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // If the cast fails, the exception is discarded and ocx stays null, so every later
                // property or method call throws InvalidActiveXStateException.
                ocx = (IIDK_COMLib._DIIDK_COM)this.GetOcx();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Internal so code in this assembly can fire OnMessage; with no subscribers it does
        /// nothing.
        /// </summary>
        internal void RaiseOnOnMessage(object sender, _DIIDK_COMEvents_OnMessageEvent e)
        {
            // Handlers run synchronously on the caller's thread, in subscription order, and an
            // exception from one stops the rest.
            if (onMessageEvent != null) onMessageEvent(sender, e);
        }

        internal void RaiseOnOnConnect(object sender, System.EventArgs e)
        {
            // Passes sender and e through unchanged to the OnConnect handlers.
            if (onConnectEvent != null) onConnectEvent(sender, e);
        }

        internal void RaiseOnOnDisconnect(object sender, System.EventArgs e)
        {
            // Passes sender and e through unchanged to the OnDisconnect handlers.
            if (onDisconnectEvent != null) onDisconnectEvent(sender, e);
        }

        internal void RaiseOnOnVideoFrame(object sender, _DIIDK_COMEvents_OnVideoFrameEvent e)
        {
            // Passes the frame arguments object through unchanged, so every handler sees the same
            // instance.
            if (onVideoFrameEvent != null) onVideoFrameEvent(sender, e);
        }

        internal void RaiseOnOnUserData(object sender, _DIIDK_COMEvents_OnUserDataEvent e)
        {
            // Passes the user-data arguments through unchanged to the OnUserData handlers.
            if (onUserDataEvent != null) onUserDataEvent(sender, e);
        }

        internal void RaiseOnOnVideoFrameEx(object sender, _DIIDK_COMEvents_OnVideoFrameExEvent e)
        {
            // Passes the extended frame arguments through unchanged to the OnVideoFrameEx
            // handlers.
            if (onVideoFrameExEvent != null) onVideoFrameExEvent(sender, e);
        }
    }
}
