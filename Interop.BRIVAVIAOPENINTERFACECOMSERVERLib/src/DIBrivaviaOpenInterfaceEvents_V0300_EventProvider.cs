/*
 * Bridges a COM connection point to .NET-style event subscription: each add_ method advises a new
 * sink helper on the container's connection point and stores the handler in it, and each remove_
 * method finds the first helper holding an equal handler, unadvises it by cookie and drops it. All
 * nine event kinds share one connection point and one helper list, which are created lazily on the
 * first add and torn down when the last helper is removed or on Dispose. Every add, remove and
 * Dispose locks the provider instance, so they run one at a time. A public sink class holds one
 * delegate field per callback plus a cookie, and forwards each incoming callback to its delegate
 * when that field is set.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
	internal sealed partial class DIBrivaviaOpenInterfaceEvents_V0300_EventProvider : DIBrivaviaOpenInterfaceEvents_V0300_Event, IDisposable
	{
		/// <summary>
		/// Weak so the provider does not keep the container alive; Init reads Target each time it
		/// runs, and if the container has been collected Target is null and the FindConnectionPoint
		/// call throws.
		/// </summary>
		private WeakReference m_wkConnectionPointContainer;

		/// <summary>
		/// One list for all event kinds, in Advise order; null before the first add and again after
		/// the last remove or Dispose.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Null doubles as the "not initialized" flag that makes every add_ method call Init first.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Looks up the connection point for the interface ID built from the byte array and starts
		/// an empty helper list; called only from add_ methods when m_ConnectionPoint is null, so
		/// an add after a full teardown gets a fresh connection point and list.
		/// </summary>
		private void Init()
		{
			IConnectionPoint ppCP = null;
			Guid guid = new Guid(new byte[16]
			{
				84,
				123,
				207,
				79,
				105,
				123,
				174,
				72,
				158,
				182,
				221,
				86,
				203,
				111,
				72,
				0
			});
			((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out ppCP);
			m_ConnectionPoint = (IConnectionPoint)ppCP;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Each call advises a separate helper, so adding the same handler twice yields two COM
		/// subscriptions and two helpers, each removed by its own remove_ call.
		/// </summary>
		public void add_resourceState(DIBrivaviaOpenInterfaceEvents_V0300_resourceStateEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				DIBrivaviaOpenInterfaceEvents_V0300_SinkHelper sinkHelper = new DIBrivaviaOpenInterfaceEvents_V0300_SinkHelper();
				int cookie = 0;
				// The helper is advised before its cookie and delegate are stored, so a callback
				// that arrives in this gap finds a null delegate; the cookie returned here is the
				// only handle Unadvise accepts later.
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_resourceStateDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		/// <summary>
		/// Removes at most one subscription: the first helper, in Advise order, whose resourceState
		/// delegate equals the handler by Delegate.Equals (same target and method); with no match
		/// nothing changes.
		/// </summary>
		public void remove_resourceState(DIBrivaviaOpenInterfaceEvents_V0300_resourceStateEventHandler handler)
		{
			lock (this)
			{
				// Null when nothing was ever added or the last helper was already removed, making
				// this a no-op.
				if (m_aEventSinkHelpers == null)
				{
					return;
				}
				// Count covers helpers of every event kind, not just this one, and is read before
				// RemoveAt shrinks the list.
				int count = m_aEventSinkHelpers.Count;
				int i = 0;
				if (0 >= count)
				{
					return;
				}
				while (true)
				{
					DIBrivaviaOpenInterfaceEvents_V0300_SinkHelper sinkHelper = (DIBrivaviaOpenInterfaceEvents_V0300_SinkHelper)m_aEventSinkHelpers[i];
					if (sinkHelper.m_resourceStateDelegate != null && sinkHelper.m_resourceStateDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						// Count is the size before removal, so count of 1 means the list is now
						// empty. Example: one resourceState and one callState helper give count 2;
						// removing the callState one leaves one helper and keeps the connection
						// point alive.
						if (count <= 1)
						{
							// Releasing drops the runtime callable wrapper's reference, and
							// nulling both fields returns the provider to its uninitialized state
							// for the next add.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					i++;
					if (i >= count)
					{
						break;
					}
				}
			}
		}

		/// <summary>
		/// Same pattern as add_resourceState, filling only m_faultAlarmStateDelegate on a helper of
		/// its own.
		/// </summary>
		public void add_faultAlarmState(DIBrivaviaOpenInterfaceEvents_V0300_faultAlarmStateEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				DIBrivaviaOpenInterfaceEvents_V0300_SinkHelper sinkHelper = new DIBrivaviaOpenInterfaceEvents_V0300_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_faultAlarmStateDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		/// <summary>
		/// A helper created by another event's add_ method has a null delegate in this field and is
		/// skipped by the null check.
		/// </summary>
		public void remove_faultAlarmState(DIBrivaviaOpenInterfaceEvents_V0300_faultAlarmStateEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				int i = 0;
				if (0 >= count)
				{
					return;
				}
				while (true)
				{
					DIBrivaviaOpenInterfaceEvents_V0300_SinkHelper sinkHelper = (DIBrivaviaOpenInterfaceEvents_V0300_SinkHelper)m_aEventSinkHelpers[i];
					if (sinkHelper.m_faultAlarmStateDelegate != null && sinkHelper.m_faultAlarmStateDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count <= 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					i++;
					if (i >= count)
					{
						break;
					}
				}
			}
		}

		/// <summary>
		/// Creates, advises and records one helper carrying only the evacAlarmState handler.
		/// </summary>
		public void add_evacAlarmState(DIBrivaviaOpenInterfaceEvents_V0300_evacAlarmStateEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				DIBrivaviaOpenInterfaceEvents_V0300_SinkHelper sinkHelper = new DIBrivaviaOpenInterfaceEvents_V0300_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_evacAlarmStateDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		/// <summary>
		/// Unadvises only the first match; when this was the sole helper of any kind, the shared
		/// connection point is released too.
		/// </summary>
		public void remove_evacAlarmState(DIBrivaviaOpenInterfaceEvents_V0300_evacAlarmStateEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				int i = 0;
				if (0 >= count)
				{
					return;
				}
				while (true)
				{
					DIBrivaviaOpenInterfaceEvents_V0300_SinkHelper sinkHelper = (DIBrivaviaOpenInterfaceEvents_V0300_SinkHelper)m_aEventSinkHelpers[i];
					if (sinkHelper.m_evacAlarmStateDelegate != null && sinkHelper.m_evacAlarmStateDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count <= 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					i++;
					if (i >= count)
					{
						break;
					}
				}
			}
		}

		/// <summary>
		/// Triggers Init when no other event kind currently has a subscription.
		/// </summary>
		public void add_callState(DIBrivaviaOpenInterfaceEvents_V0300_callStateEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				DIBrivaviaOpenInterfaceEvents_V0300_SinkHelper sinkHelper = new DIBrivaviaOpenInterfaceEvents_V0300_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_callStateDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		/// <summary>
		/// The loop bound is the count read before removal, which is safe because the loop exits
		/// right after RemoveAt.
		/// </summary>
		public void remove_callState(DIBrivaviaOpenInterfaceEvents_V0300_callStateEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				int i = 0;
				if (0 >= count)
				{
					return;
				}
				while (true)
				{
					DIBrivaviaOpenInterfaceEvents_V0300_SinkHelper sinkHelper = (DIBrivaviaOpenInterfaceEvents_V0300_SinkHelper)m_aEventSinkHelpers[i];
					if (sinkHelper.m_callStateDelegate != null && sinkHelper.m_callStateDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count <= 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					i++;
					if (i >= count)
					{
						break;
					}
				}
			}
		}

		/// <summary>
		/// Same advise-and-record steps, storing the handler in m_connectionBrokenDelegate.
		/// </summary>
		public void add_connectionBroken(DIBrivaviaOpenInterfaceEvents_V0300_connectionBrokenEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				DIBrivaviaOpenInterfaceEvents_V0300_SinkHelper sinkHelper = new DIBrivaviaOpenInterfaceEvents_V0300_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_connectionBrokenDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		/// <summary>
		/// Matching uses the delegate's equality, so a different delegate instance wrapping the
		/// same method and target still matches.
		/// </summary>
		public void remove_connectionBroken(DIBrivaviaOpenInterfaceEvents_V0300_connectionBrokenEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				int i = 0;
				if (0 >= count)
				{
					return;
				}
				while (true)
				{
					DIBrivaviaOpenInterfaceEvents_V0300_SinkHelper sinkHelper = (DIBrivaviaOpenInterfaceEvents_V0300_SinkHelper)m_aEventSinkHelpers[i];
					if (sinkHelper.m_connectionBrokenDelegate != null && sinkHelper.m_connectionBrokenDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count <= 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					i++;
					if (i >= count)
					{
						break;
					}
				}
			}
		}

		/// <summary>
		/// Each bgmRouting subscription is a separate COM advise with its own cookie.
		/// </summary>
		public void add_bgmRouting(DIBrivaviaOpenInterfaceEvents_V0300_bgmRoutingEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				DIBrivaviaOpenInterfaceEvents_V0300_SinkHelper sinkHelper = new DIBrivaviaOpenInterfaceEvents_V0300_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_bgmRoutingDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		/// <summary>
		/// Returns immediately when the list is null or empty; otherwise scans from index 0.
		/// </summary>
		public void remove_bgmRouting(DIBrivaviaOpenInterfaceEvents_V0300_bgmRoutingEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				int i = 0;
				if (0 >= count)
				{
					return;
				}
				while (true)
				{
					DIBrivaviaOpenInterfaceEvents_V0300_SinkHelper sinkHelper = (DIBrivaviaOpenInterfaceEvents_V0300_SinkHelper)m_aEventSinkHelpers[i];
					if (sinkHelper.m_bgmRoutingDelegate != null && sinkHelper.m_bgmRoutingDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count <= 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					i++;
					if (i >= count)
					{
						break;
					}
				}
			}
		}

		/// <summary>
		/// Initializes on demand, then records the diagEvent handler on a new helper.
		/// </summary>
		public void add_diagEvent(DIBrivaviaOpenInterfaceEvents_V0300_diagEventEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				DIBrivaviaOpenInterfaceEvents_V0300_SinkHelper sinkHelper = new DIBrivaviaOpenInterfaceEvents_V0300_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_diagEventDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		/// <summary>
		/// Removing the last remaining helper of any kind releases the connection point.
		/// </summary>
		public void remove_diagEvent(DIBrivaviaOpenInterfaceEvents_V0300_diagEventEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				int i = 0;
				if (0 >= count)
				{
					return;
				}
				while (true)
				{
					DIBrivaviaOpenInterfaceEvents_V0300_SinkHelper sinkHelper = (DIBrivaviaOpenInterfaceEvents_V0300_SinkHelper)m_aEventSinkHelpers[i];
					if (sinkHelper.m_diagEventDelegate != null && sinkHelper.m_diagEventDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count <= 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					i++;
					if (i >= count)
					{
						break;
					}
				}
			}
		}

		/// <summary>
		/// Same pattern for dummy_V0230 handlers.
		/// </summary>
		public void add_dummy_V0230(DIBrivaviaOpenInterfaceEvents_V0300_dummy_V0230EventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				DIBrivaviaOpenInterfaceEvents_V0300_SinkHelper sinkHelper = new DIBrivaviaOpenInterfaceEvents_V0300_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_dummy_V0230Delegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		/// <summary>
		/// Removes the first helper whose dummy_V0230 delegate equals the handler.
		/// </summary>
		public void remove_dummy_V0230(DIBrivaviaOpenInterfaceEvents_V0300_dummy_V0230EventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				int i = 0;
				if (0 >= count)
				{
					return;
				}
				while (true)
				{
					DIBrivaviaOpenInterfaceEvents_V0300_SinkHelper sinkHelper = (DIBrivaviaOpenInterfaceEvents_V0300_SinkHelper)m_aEventSinkHelpers[i];
					if (sinkHelper.m_dummy_V0230Delegate != null && sinkHelper.m_dummy_V0230Delegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count <= 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					i++;
					if (i >= count)
					{
						break;
					}
				}
			}
		}

		/// <summary>
		/// Same pattern for dummy_V0300 handlers.
		/// </summary>
		public void add_dummy_V0300(DIBrivaviaOpenInterfaceEvents_V0300_dummy_V0300EventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				DIBrivaviaOpenInterfaceEvents_V0300_SinkHelper sinkHelper = new DIBrivaviaOpenInterfaceEvents_V0300_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_dummy_V0300Delegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		/// <summary>
		/// Removes the first helper whose dummy_V0300 delegate equals the handler, tearing down
		/// when it was the last.
		/// </summary>
		public void remove_dummy_V0300(DIBrivaviaOpenInterfaceEvents_V0300_dummy_V0300EventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				int i = 0;
				if (0 >= count)
				{
					return;
				}
				while (true)
				{
					DIBrivaviaOpenInterfaceEvents_V0300_SinkHelper sinkHelper = (DIBrivaviaOpenInterfaceEvents_V0300_SinkHelper)m_aEventSinkHelpers[i];
					if (sinkHelper.m_dummy_V0300Delegate != null && sinkHelper.m_dummy_V0300Delegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count <= 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					i++;
					if (i >= count)
					{
						break;
					}
				}
			}
		}

		/// <summary>
		/// Only stores the container; no COM call happens until the first add_ method. The cast
		/// throws if the object does not implement IConnectionPointContainer.
		/// </summary>
		public DIBrivaviaOpenInterfaceEvents_V0300_EventProvider(object container)
		{
			m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)container, trackResurrection: false);
		}

		/// <summary>
		/// Unadvises every sink that is still advised and releases the connection point.
		/// </summary>
		public void Dispose()
		{
			// Takes the same lock as add and remove, so no subscription changes run while helpers
			// are being unadvised.
			lock (this)
			{
				// A second Dispose, or one with no subscriptions, finds a null connection point
				// and skips straight to SuppressFinalize.
				if (m_ConnectionPoint != null)
				{
					foreach (DIBrivaviaOpenInterfaceEvents_V0300_SinkHelper sinkHelper in m_aEventSinkHelpers)
					{
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					}
					Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
			GC.SuppressFinalize(this);
		}
	}
	/// <summary>
	/// Each instance holds one delegate field per callback; the null check in every method means a
	/// callback whose field is unset is ignored and returns normally.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class IBrivaviaOpenInterfaceEvents_V0300_SinkHelper : IBrivaviaOpenInterfaceEvents_V0300
	{
		public IBrivaviaOpenInterfaceEvents_V0300_resourceStateEventHandler m_resourceStateDelegate;

		public IBrivaviaOpenInterfaceEvents_V0300_faultAlarmStateEventHandler m_faultAlarmStateDelegate;

		public IBrivaviaOpenInterfaceEvents_V0300_evacAlarmStateEventHandler m_evacAlarmStateDelegate;

		public IBrivaviaOpenInterfaceEvents_V0300_callStateEventHandler m_callStateDelegate;

		public IBrivaviaOpenInterfaceEvents_V0300_connectionBrokenEventHandler m_connectionBrokenDelegate;

		public IBrivaviaOpenInterfaceEvents_V0300_bgmRoutingEventHandler m_bgmRoutingDelegate;

		public IBrivaviaOpenInterfaceEvents_V0300_diagEventEventHandler m_diagEventDelegate;

		public IBrivaviaOpenInterfaceEvents_V0300_dummy_V0230EventHandler m_dummy_V0230Delegate;

		public IBrivaviaOpenInterfaceEvents_V0300_dummy_V0300EventHandler m_dummy_V0300Delegate;

		/// <summary>
		/// Holds the connection-point cookie so the owner can Unadvise this instance later.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// Passes the four arguments through unchanged.
		/// </summary>
		public void resourceState([In][MarshalAs(UnmanagedType.BStr)] string rid, [In] TOIResourceState state, [In] int zoneIn, [In] int zoneOut)
		{
			if (m_resourceStateDelegate != null)
			{
				m_resourceStateDelegate(rid, state, zoneIn, zoneOut);
			}
		}

		public void faultAlarmState([In] TOIAlarmState state)
		{
			if (m_faultAlarmStateDelegate != null)
			{
				m_faultAlarmStateDelegate(state);
			}
		}

		public void evacAlarmState([In] TOIAlarmState state)
		{
			if (m_evacAlarmStateDelegate != null)
			{
				m_evacAlarmStateDelegate(state);
			}
		}

		public void callState([In] int resourceCallHandle, TOICallState state)
		{
			if (m_callStateDelegate != null)
			{
				m_callStateDelegate(resourceCallHandle, state);
			}
		}

		public void connectionBroken()
		{
			if (m_connectionBrokenDelegate != null)
			{
				m_connectionBrokenDelegate();
			}
		}

		/// <summary>
		/// Receives the flag as a COM VARIANT_BOOL, already converted to bool before it reaches the
		/// delegate.
		/// </summary>
		public void bgmRouting([MarshalAs(UnmanagedType.BStr)][In] string bgmZone, [MarshalAs(UnmanagedType.VariantBool)][In] bool newState, [In][MarshalAs(UnmanagedType.BStr)] string playList)
		{
			if (m_bgmRoutingDelegate != null)
			{
				m_bgmRoutingDelegate(bgmZone, newState, playList);
			}
		}

		/// <summary>
		/// The type arrives marshaled as a 4-byte integer and detail as a VARIANT, and both are
		/// passed on as received.
		/// </summary>
		public void diagEvent([In] int handle, [MarshalAs(UnmanagedType.I4)][In] TOIActionType type, [MarshalAs(UnmanagedType.Struct)][In] object detail)
		{
			if (m_diagEventDelegate != null)
			{
				m_diagEventDelegate(handle, type, detail);
			}
		}

		public void dummy_V0230()
		{
			if (m_dummy_V0230Delegate != null)
			{
				m_dummy_V0230Delegate();
			}
		}

		public void dummy_V0300()
		{
			if (m_dummy_V0300Delegate != null)
			{
				m_dummy_V0300Delegate();
			}
		}

		/// <summary>
		/// Internal, so only code in this assembly creates helpers; the explicit assignments equal
		/// the field defaults, leaving every delegate unset until its owner fills one in.
		/// </summary>
		internal IBrivaviaOpenInterfaceEvents_V0300_SinkHelper()
		{
			m_dwCookie = 0;
			m_resourceStateDelegate = null;
			m_faultAlarmStateDelegate = null;
			m_evacAlarmStateDelegate = null;
			m_callStateDelegate = null;
			m_connectionBrokenDelegate = null;
			m_bgmRoutingDelegate = null;
			m_diagEventDelegate = null;
			m_dummy_V0230Delegate = null;
			m_dummy_V0300Delegate = null;
		}
	}
}
