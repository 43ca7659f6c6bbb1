/*
 * Receives callbacks through the COM event interface and forwards each one to the control passed
 * in at construction. Every callback packs its arguments into an event-arguments object and calls
 * the parent's matching raise method with the parent as sender, so handlers see the control rather
 * than this relay.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace AxIIDK_COMLib
{
	/// <summary>
	/// This class relays events from IIDK_COM to AxIIDK_COM.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxIIDK_COMEventMulticaster : IIDK_COMLib._DIIDK_COMEvents
	{
		/// <summary>
		/// Set only by the constructor and used by every callback without a null check, so a null
		/// parent makes the first incoming event throw.
		/// </summary>
		private AxIIDK_COM parent;

		public AxIIDK_COMEventMulticaster(AxIIDK_COM parent)
		{
			this.parent = parent;
		}
		public virtual void OnMessage(string msg)
		{
			_DIIDK_COMEvents_OnMessageEvent e = new _DIIDK_COMEvents_OnMessageEvent(msg);
			parent.RaiseOnOnMessage(parent, e);
		}
		public virtual void OnConnect()
		{
			// Connect and disconnect carry no data, so a plain empty EventArgs is passed on.
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnOnConnect(parent, e);
		}
		public virtual void OnDisconnect()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnOnDisconnect(parent, e);
		}
		public virtual void OnVideoFrame(int channel, string m_sFileId, int nCurrentFrame, int nTotalFrames, int pImage, int width, int height, int sysTime, string subtitle, int bColor)
		{
			_DIIDK_COMEvents_OnVideoFrameEvent e = new _DIIDK_COMEvents_OnVideoFrameEvent(channel, m_sFileId, nCurrentFrame, nTotalFrames, pImage, width, height, sysTime, subtitle, bColor);
			parent.RaiseOnOnVideoFrame(parent, e);
		}
		public virtual void OnUserData(int ident, int data, int size)
		{
			_DIIDK_COMEvents_OnUserDataEvent e = new _DIIDK_COMEvents_OnUserDataEvent(ident, data, size);
			parent.RaiseOnOnUserData(parent, e);
		}
		public virtual void OnVideoFrameEx(int channel, int nFormat, string m_sFileId, int nCurrentFrame, int nTotalFrames, int pImage, int width, int height, int sysTime, string subtitle, int bColor)
		{
			// Works like OnVideoFrame, but also passes the extra nFormat argument through in
			// second position.
			_DIIDK_COMEvents_OnVideoFrameExEvent e = new _DIIDK_COMEvents_OnVideoFrameExEvent(channel, nFormat, m_sFileId, nCurrentFrame, nTotalFrames, pImage, width, height, sysTime, subtitle, bColor);
			parent.RaiseOnOnVideoFrameEx(parent, e);
		}
	}
}
