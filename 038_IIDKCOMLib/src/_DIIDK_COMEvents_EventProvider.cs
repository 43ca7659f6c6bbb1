/*
 * Connects .NET event handlers to a COM connection point. Each add_ call advises the COM source
 * with a new sink helper carrying just that handler and keeps the helper in a list. Each remove_
 * call finds the first helper holding an equal handler, unadvises it by its cookie and drops it.
 * The connection point is looked up on the first subscription and released when the last helper
 * goes, so a later subscription looks it up again. Every add and remove locks the provider,
 * keeping the list, the connection point and the cookies consistent.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace IIDK_COMLib
{
	[ComVisible(false)]
	internal sealed partial class _DIIDK_COMEvents_EventProvider : _DIIDK_COMEvents_Event, IDisposable
	{
		/// <summary>
		/// Set once by the constructor and kept for the provider's lifetime, so Init can repeat the
		/// lookup after a release.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// One helper per subscribed handler across all event kinds; null before the first
		/// subscription and after the last removal.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null until the first subscription and again after the last one is removed; null makes
		/// AdviseNewSink run Init.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;
		
		private void Init()
		{
			IConnectionPoint pCP = null;
			// Identifier of the event interface asked of the container; if the lookup throws,
			// neither field below is changed.
			Guid eventsGuid = new Guid(new byte[] { 0xe1, 0xe8, 0x78, 0x56, 0x72, 0xd6, 160, 0x4a, 0xa1, 0x37, 0xb2, 0xbb, 0xa3, 0x63, 8, 0x79 });
			this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out pCP);
			this.m_ConnectionPoint = pCP;
			this.m_aEventSinkHelpers = new ArrayList();
		}
		
		/// <summary>
		/// Only casts and stores the container, throwing InvalidCastException if the object lacks
		/// the interface; no COM call happens until a handler is added.
		/// </summary>
		public _DIIDK_COMEvents_EventProvider(object RCWConnectionPointContainer)
		{
			this.m_ConnectionPointContainer = (IConnectionPointContainer) RCWConnectionPointContainer;
		}
		
		private _DIIDK_COMEvents_SinkHelper AdviseNewSink()
		{
			if (this.m_ConnectionPoint == null)
			{
				this.Init();
			}
			_DIIDK_COMEvents_SinkHelper helper = new _DIIDK_COMEvents_SinkHelper();
			int cookie = 0;
			// The cookie returned here is what Unadvise takes later, so it is stored on the
			// helper.
			this.m_ConnectionPoint.Advise(helper, out cookie);
			helper.m_dwCookie = cookie;
			return helper;
		}
		
		/// <summary>
		/// count is the list size before removal: with two helpers, removing one only unadvises it
		/// (count 2), and removing the other (count 1) also releases the connection point.
		/// </summary>
		private void UnadviseAt(int index, int count, _DIIDK_COMEvents_SinkHelper helper)
		{
			this.m_aEventSinkHelpers.RemoveAt(index);
			this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
			if (count <= 1)
			{
				Marshal.ReleaseComObject(this.m_ConnectionPoint);
				this.m_ConnectionPoint = null;
				this.m_aEventSinkHelpers = null;
			}
		}
		
		/// <summary>
		/// Each subscription gets its own sink and Advise call, even for handlers added earlier.
		/// </summary>
		public void add_OnMessage(_DIIDK_COMEvents_OnMessageEventHandler Deleg)
		{
			lock (this)
			{
				_DIIDK_COMEvents_SinkHelper helper = this.AdviseNewSink();
				helper.m_OnMessageDelegate = Deleg;
				this.m_aEventSinkHelpers.Add(helper);
			}
		}
		
		public void remove_OnMessage(_DIIDK_COMEvents_OnMessageEventHandler Deleg)
		{
			lock (this)
			{
				// No subscription exists, so there is nothing to remove.
				if (this.m_aEventSinkHelpers == null)
				{
					return;
				}
				// Count is taken before the loop; the break after one removal keeps the shrinking
				// list from being indexed past its end.
				int count = this.m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DIIDK_COMEvents_SinkHelper helper = (_DIIDK_COMEvents_SinkHelper) this.m_aEventSinkHelpers[i];
					// Equals matches a delegate with the same target and method, so a newly built
					// delegate for the same handler works; only the first match is removed, so a
					// handler added twice needs two removals.
					if (helper.m_OnMessageDelegate != null && helper.m_OnMessageDelegate.Equals(Deleg))
					{
						this.UnadviseAt(i, count, helper);
						break;
					}
				}
			}
		}
		
		public void add_OnConnect(_DIIDK_COMEvents_OnConnectEventHandler Deleg)
		{
			lock (this)
			{
				_DIIDK_COMEvents_SinkHelper helper = this.AdviseNewSink();
				helper.m_OnConnectDelegate = Deleg;
				this.m_aEventSinkHelpers.Add(helper);
			}
		}
		
		/// <summary>
		/// Same scan and removal as remove_OnMessage, applied to the connect handler slot.
		/// </summary>
		public void remove_OnConnect(_DIIDK_COMEvents_OnConnectEventHandler Deleg)
		{
			lock (this)
			{
				if (this.m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = this.m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DIIDK_COMEvents_SinkHelper helper = (_DIIDK_COMEvents_SinkHelper) this.m_aEventSinkHelpers[i];
					if (helper.m_OnConnectDelegate != null && helper.m_OnConnectDelegate.Equals(Deleg))
					{
						this.UnadviseAt(i, count, helper);
						break;
					}
				}
			}
		}
		
		public void add_OnDisconnect(_DIIDK_COMEvents_OnDisconnectEventHandler Deleg)
		{
			lock (this)
			{
				_DIIDK_COMEvents_SinkHelper helper = this.AdviseNewSink();
				helper.m_OnDisconnectDelegate = Deleg;
				this.m_aEventSinkHelpers.Add(helper);
			}
		}
		
		public void remove_OnDisconnect(_DIIDK_COMEvents_OnDisconnectEventHandler Deleg)
		{
			lock (this)
			{
				if (this.m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = this.m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DIIDK_COMEvents_SinkHelper helper = (_DIIDK_COMEvents_SinkHelper) this.m_aEventSinkHelpers[i];
					// Only helpers created for this event kind have this slot set, so other
					// subscriptions are skipped.
					if (helper.m_OnDisconnectDelegate != null && helper.m_OnDisconnectDelegate.Equals(Deleg))
					{
						this.UnadviseAt(i, count, helper);
						break;
					}
				}
			}
		}
		
		public void add_OnVideoFrame(_DIIDK_COMEvents_OnVideoFrameEventHandler Deleg)
		{
			lock (this)
			{
				_DIIDK_COMEvents_SinkHelper helper = this.AdviseNewSink();
				helper.m_OnVideoFrameDelegate = Deleg;
				this.m_aEventSinkHelpers.Add(helper);
			}
		}
		
		public void remove_OnVideoFrame(_DIIDK_COMEvents_OnVideoFrameEventHandler Deleg)
		{
			lock (this)
			{
				if (this.m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = this.m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DIIDK_COMEvents_SinkHelper helper = (_DIIDK_COMEvents_SinkHelper) this.m_aEventSinkHelpers[i];
					// A helper added for another event leaves this slot null and never matches.
					if (helper.m_OnVideoFrameDelegate != null && helper.m_OnVideoFrameDelegate.Equals(Deleg))
					{
						this.UnadviseAt(i, count, helper);
						break;
					}
				}
			}
		}
		
		public void add_OnUserData(_DIIDK_COMEvents_OnUserDataEventHandler Deleg)
		{
			lock (this)
			{
				_DIIDK_COMEvents_SinkHelper helper = this.AdviseNewSink();
				helper.m_OnUserDataDelegate = Deleg;
				this.m_aEventSinkHelpers.Add(helper);
			}
		}
		
		public void remove_OnUserData(_DIIDK_COMEvents_OnUserDataEventHandler Deleg)
		{
			lock (this)
			{
				if (this.m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = this.m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DIIDK_COMEvents_SinkHelper helper = (_DIIDK_COMEvents_SinkHelper) this.m_aEventSinkHelpers[i];
					if (helper.m_OnUserDataDelegate != null && helper.m_OnUserDataDelegate.Equals(Deleg))
					{
						this.UnadviseAt(i, count, helper);
						break;
					}
				}
			}
		}
		
		public void add_OnVideoFrameEx(_DIIDK_COMEvents_OnVideoFrameExEventHandler Deleg)
		{
			lock (this)
			{
				_DIIDK_COMEvents_SinkHelper helper = this.AdviseNewSink();
				helper.m_OnVideoFrameExDelegate = Deleg;
				this.m_aEventSinkHelpers.Add(helper);
			}
		}
		
		public void remove_OnVideoFrameEx(_DIIDK_COMEvents_OnVideoFrameExEventHandler Deleg)
		{
			lock (this)
			{
				if (this.m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = this.m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DIIDK_COMEvents_SinkHelper helper = (_DIIDK_COMEvents_SinkHelper) this.m_aEventSinkHelpers[i];
					// Matching the first equal handler mirrors every other remove_ method.
					if (helper.m_OnVideoFrameExDelegate != null && helper.m_OnVideoFrameExDelegate.Equals(Deleg))
					{
						this.UnadviseAt(i, count, helper);
						break;
					}
				}
			}
		}
		
		/// <summary>
		/// Release work is left to ReleaseConnections; SuppressFinalize then stops the runtime from
		/// finalizing this instance.
		/// </summary>
		public void Dispose()
		{
			this.ReleaseConnections();
			GC.SuppressFinalize(this);
		}
	}
}
