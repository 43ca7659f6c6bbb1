// The two interop types that Interop.IIDK_COMLib.cs names but does not declare, written in the form its
// declarations imply: IIDK_COMClass implements IIDK_COM, and IIDK_COMClass and _DIIDK_COMEvents_EventProvider implement
// the event interface, one event per _DIIDK_COMEvents_On*EventHandler delegate.
namespace IIDK_COMLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The coclass interface of IIDK_COM: the dispatch interface plus the event interface.
    /// </summary>
    [ComImport()]
    [Guid("97EA1044-2FD0-4954-A2FE-2D463E5C162F")]
    [CoClass(typeof(IIDK_COMClass))]
    public interface IIDK_COM : _DIIDK_COM, _DIIDK_COMEvents_Event
    {
    }

    /// <summary>
    /// The events of _DIIDK_COMEvents, one per _DIIDK_COMEvents_On*EventHandler delegate; _DIIDK_COMEvents_EventProvider
    /// subscribes each through the control's connection point.
    /// </summary>
    [ComEventInterface(typeof(_DIIDK_COMEvents), typeof(_DIIDK_COMEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _DIIDK_COMEvents_Event
    {
        event _DIIDK_COMEvents_OnMessageEventHandler OnMessage;
        event _DIIDK_COMEvents_OnConnectEventHandler OnConnect;
        event _DIIDK_COMEvents_OnDisconnectEventHandler OnDisconnect;
        event _DIIDK_COMEvents_OnVideoFrameEventHandler OnVideoFrame;
        event _DIIDK_COMEvents_OnUserDataEventHandler OnUserData;
        event _DIIDK_COMEvents_OnVideoFrameExEventHandler OnVideoFrameEx;
    }

    // The provider's add_/remove_ methods as the accessors of the interface's events, and the release that Dispose and
    // the finalizer make.
    internal sealed partial class _DIIDK_COMEvents_EventProvider
    {
        event _DIIDK_COMEvents_OnMessageEventHandler _DIIDK_COMEvents_Event.OnMessage { add { add_OnMessage(value); } remove { remove_OnMessage(value); } }
        event _DIIDK_COMEvents_OnConnectEventHandler _DIIDK_COMEvents_Event.OnConnect { add { add_OnConnect(value); } remove { remove_OnConnect(value); } }
        event _DIIDK_COMEvents_OnDisconnectEventHandler _DIIDK_COMEvents_Event.OnDisconnect { add { add_OnDisconnect(value); } remove { remove_OnDisconnect(value); } }
        event _DIIDK_COMEvents_OnVideoFrameEventHandler _DIIDK_COMEvents_Event.OnVideoFrame { add { add_OnVideoFrame(value); } remove { remove_OnVideoFrame(value); } }
        event _DIIDK_COMEvents_OnUserDataEventHandler _DIIDK_COMEvents_Event.OnUserData { add { add_OnUserData(value); } remove { remove_OnUserData(value); } }
        event _DIIDK_COMEvents_OnVideoFrameExEventHandler _DIIDK_COMEvents_Event.OnVideoFrameEx { add { add_OnVideoFrameEx(value); } remove { remove_OnVideoFrameEx(value); } }

        ~_DIIDK_COMEvents_EventProvider()
        {
            ReleaseConnections();
        }

        /// <summary>Unadvises every sink and releases the connection point.</summary>
        private void ReleaseConnections()
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    return;
                try
                {
                    foreach (_DIIDK_COMEvents_SinkHelper helper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
                catch (System.Exception)
                {
                }
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
}
