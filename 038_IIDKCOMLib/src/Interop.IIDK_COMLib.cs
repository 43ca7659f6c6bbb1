/*
 * Declares managed bindings for a COM ActiveX control: a creatable class, its IDispatch command
 * interface, its outgoing event interface, and one delegate type per event. Calls from .NET go
 * through IIDK_COMClass or _DIIDK_COM, which reach the control by DispId through IDispatch, with
 * strings marshalled as BSTRs. Events flow the other way: the control calls _DIIDK_COMEvents
 * methods by DispId, and _DIIDK_COMEvents_SinkHelper turns each call into an invocation of the
 * delegate stored in its matching field. The delegates, the sink's methods and the event
 * interface's methods list the same parameters in the same order, so each argument keeps its
 * position from the control to a handler.
 */
namespace IIDK_COMLib
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    /// <summary>
    /// SourceInterface for IIDK_COM
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DIIDK_COMEvents_SinkHelper : _DIIDK_COMEvents
    {
        
        /// <summary>
        /// Handler for event DispId 1. While it is null, incoming OnMessage calls are dropped.
        /// </summary>
        public _DIIDK_COMEvents_OnMessageEventHandler m_OnMessageDelegate;
        
        /// <summary>
        /// Handler for event DispId 2. It has no arguments, so a handler learns only that the event
        /// happened.
        /// </summary>
        public _DIIDK_COMEvents_OnConnectEventHandler m_OnConnectDelegate;
        
        public _DIIDK_COMEvents_OnDisconnectEventHandler m_OnDisconnectDelegate;
        
        /// <summary>
        /// Handler for event DispId 4. It is kept apart from m_OnVideoFrameExDelegate, so setting
        /// one does not route frames of the other event.
        /// </summary>
        public _DIIDK_COMEvents_OnVideoFrameEventHandler m_OnVideoFrameDelegate;

        public _DIIDK_COMEvents_OnUserDataEventHandler m_OnUserDataDelegate;

        /// <summary>
        /// Handler for event DispId 6. Its delegate type differs from the OnVideoFrame one because
        /// of the extra nFormat parameter.
        /// </summary>
        public _DIIDK_COMEvents_OnVideoFrameExEventHandler m_OnVideoFrameExDelegate;

        /// <summary>
        /// Set to 0 by the constructor. None of the sink's forwarding methods read or change it.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// The control's BSTR has already been converted to a managed string, and it is passed to
        /// the handler unchanged.
        /// </summary>
        public void OnMessage(string msg)
        {
            if ((this.m_OnMessageDelegate != null))
            {
                this.m_OnMessageDelegate(msg);
            }
        }
        
        public void OnConnect()
        {
            if ((this.m_OnConnectDelegate != null))
            {
                this.m_OnConnectDelegate();
            }
        }
        
        public void OnDisconnect()
        {
            if ((this.m_OnDisconnectDelegate != null))
            {
                this.m_OnDisconnectDelegate();
            }
        }
        
        /// <summary>
        /// The parameters follow the order of _DIIDK_COMEvents.OnVideoFrame, from
        /// Channel to bColor; reordering them here would hand the wrong value to each handler
        /// argument.
        /// </summary>
        public void OnVideoFrame(int Channel, string m_sFileId, int nCurrentFrame, int nTotalFrames, int pImage, int Width, int Height, int SysTime, string Subtitle, int bColor)
        {
            // With no handler set, the frame event is ignored, and none of its values, including
            // pImage, are stored.
            if ((this.m_OnVideoFrameDelegate != null))
            {
                this.m_OnVideoFrameDelegate(Channel, m_sFileId, nCurrentFrame, nTotalFrames, pImage, Width, Height, SysTime, Subtitle, bColor);
            }
        }

        /// <summary>
        /// Ident, Data and Size are forwarded as plain ints. This method does not read any memory
        /// that Data might refer to.
        /// </summary>
        public void OnUserData(int Ident, int Data, int Size)
        {
            if ((this.m_OnUserDataDelegate != null))
            {
                this.m_OnUserDataDelegate(Ident, Data, Size);
            }
        }

        /// <summary>
        /// This is the same shape as OnVideoFrame with nFormat inserted as the second parameter. A
        /// handler of the OnVideoFrame delegate type cannot be stored here because the delegate
        /// types differ.
        /// </summary>
        public void OnVideoFrameEx(int Channel, int nFormat, string m_sFileId, int nCurrentFrame, int nTotalFrames, int pImage, int Width, int Height, int SysTime, string Subtitle, int bColor)
        {
            if ((this.m_OnVideoFrameExDelegate != null))
            {
                this.m_OnVideoFrameExDelegate(Channel, nFormat, m_sFileId, nCurrentFrame, nTotalFrames, pImage, Width, Height, SysTime, Subtitle, bColor);
            }
        }

        /// <summary>
        /// The constructor is internal, so only code in this assembly can create a sink. The sink
        /// starts with cookie 0 and every delegate null, so each callback does nothing until a
        /// field is set.
        /// </summary>
        internal _DIIDK_COMEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnMessageDelegate = null;
            this.m_OnConnectDelegate = null;
            this.m_OnDisconnectDelegate = null;
            this.m_OnVideoFrameDelegate = null;
            this.m_OnUserDataDelegate = null;
            this.m_OnVideoFrameExDelegate = null;
        }
    }

    /// <summary>
    /// ComImport with this Guid makes `new IIDK_COMClass()` create the control by that CLSID.
    /// FControl marks the type as an ActiveX control, and FCanCreate marks it as creatable. The
    /// source-interface string uses the null-separated, double-null-terminated list form, and here
    /// it names the single interface _DIIDK_COMEvents.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [Guid("4F61FA11-F332-47EF-8047-77D41946B870")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("IIDK_COMLib._DIIDK_COMEvents\0\0")]
    [ComImport()]
    public class IIDK_COMClass : _DIIDK_COM, IIDK_COM, _DIIDK_COMEvents_Event
    {
        
        // メソッドは COM オブジェクトにチェーンします
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern int Connect([MarshalAs(UnmanagedType.BStr)] string ip_address, int port, [MarshalAs(UnmanagedType.BStr)] string id);

        // メソッドは COM オブジェクトにチェーンします
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern int Disconnect();

        // メソッドは COM オブジェクトにチェーンします
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern int SendMsg([MarshalAs(UnmanagedType.BStr)] string msg);

        // メソッドは COM オブジェクトにチェーンします
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern int IsConnected();

        // メソッドは COM オブジェクトにチェーンします
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern int AsyncConnect([MarshalAs(UnmanagedType.BStr)] string ip_address, int port, [MarshalAs(UnmanagedType.BStr)] string id);

        // メソッドは COM オブジェクトにチェーンします
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern int DoReact([MarshalAs(UnmanagedType.BStr)] string msg);

        // メソッドは COM オブジェクトにチェーンします
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern int AsyncConnectUnique([MarshalAs(UnmanagedType.BStr)] string ip_address, int port);

        // メソッドは COM オブジェクトにチェーンします
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern int SaveToBitmap(int pImage, [MarshalAs(UnmanagedType.BStr)] string filename);

        // メソッドは COM オブジェクトにチェーンします
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern int SendFrame(int Channel, [MarshalAs(UnmanagedType.BStr)] string m_sFileId, int nCurrentFrame, int nTotalFrames, int pImage, int BufSize, int Width, int Height, int SysTime, [MarshalAs(UnmanagedType.BStr)] string Subtitle, int bColor, int m_nFormat);

        // メソッドは COM オブジェクトにチェーンします
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern int tGetMsg([MarshalAs(UnmanagedType.BStr)] ref string msg);

        // メソッドは COM オブジェクトにチェーンします
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern int tReleaseMsg([MarshalAs(UnmanagedType.BStr)] ref string msg);

        // メソッドは COM オブジェクトにチェーンします
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();

        // The properties and events of IIDK_COM (the wrapper in 002 reads Options and SingleThread by these DispIds).
        [DispId(1)]
        public virtual extern int Options { get; set; }

        /// <summary>
        /// SingleThread uses DispId 13, after the methods' ids 2 to 12. Only the id links it to the
        /// control, not its position in the class.
        /// </summary>
        [DispId(13)]
        public virtual extern int SingleThread { get; set; }

        /// <summary>
        /// Each event's delegate type matches the _DIIDK_COMEvents method of the same name
        /// parameter for parameter, so a handler receives exactly what the sink helper forwards.
        /// </summary>
        public virtual extern event _DIIDK_COMEvents_OnMessageEventHandler OnMessage;
        public virtual extern event _DIIDK_COMEvents_OnConnectEventHandler OnConnect;
        public virtual extern event _DIIDK_COMEvents_OnDisconnectEventHandler OnDisconnect;
        /// <summary>
        /// Subscribing to OnVideoFrame does not subscribe to OnVideoFrameEx. They are separate
        /// events with DispIds 4 and 6 in the event interface.
        /// </summary>
        public virtual extern event _DIIDK_COMEvents_OnVideoFrameEventHandler OnVideoFrame;
        public virtual extern event _DIIDK_COMEvents_OnUserDataEventHandler OnUserData;
        public virtual extern event _DIIDK_COMEvents_OnVideoFrameExEventHandler OnVideoFrameEx;
    }

    /// <summary>
    /// As an IDispatch interface, each call goes through IDispatch::Invoke with the DispId given
    /// below. The order of members therefore does not matter, but every DispId must match the
    /// control's, and these ids repeat the ones on IIDK_COMClass.
    /// </summary>
    [ComImport()]
    [Guid("97EA1044-2FD0-4954-A2FE-2D463E5C162F")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DIIDK_COM
    {
        
        /// <summary>
        /// Connect and AsyncConnect take the same three arguments and differ only by DispId, 2
        /// versus 6. The meaning of the int result is defined by the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        int Connect([MarshalAs(UnmanagedType.BStr)] string ip_address, int port, [MarshalAs(UnmanagedType.BStr)] string id);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        int Disconnect();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        int SendMsg([MarshalAs(UnmanagedType.BStr)] string msg);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        int IsConnected();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        int AsyncConnect([MarshalAs(UnmanagedType.BStr)] string ip_address, int port, [MarshalAs(UnmanagedType.BStr)] string id);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        int DoReact([MarshalAs(UnmanagedType.BStr)] string msg);

        /// <summary>
        /// Unlike AsyncConnect, this method takes no id argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        int AsyncConnectUnique([MarshalAs(UnmanagedType.BStr)] string ip_address, int port);

        /// <summary>
        /// pImage is a 32-bit int, the same type the frame events deliver, so a value received in
        /// OnVideoFrame can be passed here without conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        int SaveToBitmap(int pImage, [MarshalAs(UnmanagedType.BStr)] string filename);

        /// <summary>
        /// The argument order differs from OnVideoFrameEx: here BufSize follows pImage and the
        /// format comes last, while the event puts nFormat second. A frame forwarded from that
        /// event must move nFormat from position 2 to position 12, and it must supply BufSize,
        /// which the event does not carry.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        int SendFrame(int Channel, [MarshalAs(UnmanagedType.BStr)] string m_sFileId, int nCurrentFrame, int nTotalFrames, int pImage, int BufSize, int Width, int Height, int SysTime, [MarshalAs(UnmanagedType.BStr)] string Subtitle, int bColor, int m_nFormat);

        /// <summary>
        /// msg is passed by reference as a BSTR, so the control can return a different string in
        /// it. tReleaseMsg takes the same by-reference form.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(11)]
        int tGetMsg([MarshalAs(UnmanagedType.BStr)] ref string msg);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(12)]
        int tReleaseMsg([MarshalAs(UnmanagedType.BStr)] ref string msg);

        /// <summary>
        /// -552 is the standard ActiveX DispId for showing a control's about box.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        void AboutBox();

        /// <summary>
        /// The getter and setter share DispId 1 and are told apart by the Invoke flags.
        /// </summary>
        [DispId(1)]
        int Options { get; set; }

        [DispId(13)]
        int SingleThread { get; set; }
    }

    /// <summary>
    /// This is the outgoing interface: the control calls these methods, and a managed object that
    /// implements it, such as the sink helper, receives them. The DispIds 1 to 6 select the method,
    /// not its position in the interface.
    /// </summary>
    [ComImport()]
    [Guid("5678E8E1-D672-4AA0-A137-B2BBA3630879")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DIIDK_COMEvents
    {
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnMessage([MarshalAs(UnmanagedType.BStr)] string msg);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void OnConnect();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        void OnDisconnect();

        /// <summary>
        /// Both string arguments arrive as BSTRs and are converted to managed strings before the
        /// implementing method runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        void OnVideoFrame(int Channel, [MarshalAs(UnmanagedType.BStr)] string m_sFileId, int nCurrentFrame, int nTotalFrames, int pImage, int Width, int Height, int SysTime, [MarshalAs(UnmanagedType.BStr)] string Subtitle, int bColor);

        /// <summary>
        /// All three values are plain ints. The interface says nothing about what Data refers to or
        /// how Size measures it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        void OnUserData(int Ident, int Data, int Size);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        void OnVideoFrameEx(int Channel, int nFormat, [MarshalAs(UnmanagedType.BStr)] string m_sFileId, int nCurrentFrame, int nTotalFrames, int pImage, int Width, int Height, int SysTime, [MarshalAs(UnmanagedType.BStr)] string Subtitle, int bColor);
    }

    /// <summary>
    /// Delegate declaration.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DIIDK_COMEvents_OnMessageEventHandler([MarshalAs(UnmanagedType.BStr)] string msg);
    
    /// <summary>
    /// Delegate declaration.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DIIDK_COMEvents_OnConnectEventHandler();
    
    /// <summary>
    /// Delegate declaration.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DIIDK_COMEvents_OnDisconnectEventHandler();
    
    /// <summary>
    /// Delegate declaration.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DIIDK_COMEvents_OnVideoFrameEventHandler(int Channel, [MarshalAs(UnmanagedType.BStr)] string m_sFileId, int nCurrentFrame, int nTotalFrames, int pImage, int Width, int Height, int SysTime, [MarshalAs(UnmanagedType.BStr)] string Subtitle, int bColor);

    /// <summary>
    /// Delegate declaration.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DIIDK_COMEvents_OnUserDataEventHandler(int Ident, int Data, int Size);

    /// <summary>
    /// Delegate declaration.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DIIDK_COMEvents_OnVideoFrameExEventHandler(int Channel, int nFormat, [MarshalAs(UnmanagedType.BStr)] string m_sFileId, int nCurrentFrame, int nTotalFrames, int pImage, int Width, int Height, int SysTime, [MarshalAs(UnmanagedType.BStr)] string Subtitle, int bColor);
}
