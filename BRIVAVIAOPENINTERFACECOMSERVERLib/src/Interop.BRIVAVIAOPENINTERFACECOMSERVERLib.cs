/*
 * Bridges COM connection-point events from the server to .NET delegates. Each sink helper
 * implements an events interface and forwards each callback to the delegate field set on it, doing
 * nothing when that field is null. The event provider wraps a connection point container. The
 * first add_ call locates the connection point, and every add_ call creates a new sink, advises it
 * and keeps it in a list with its cookie. A remove_ call unadvises one sink and releases the
 * connection point once the last sink is gone, and Dispose tears down whatever remains; adds,
 * removes and Dispose all lock on the provider instance itself.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{


	/// <summary>
	/// With ClassInterfaceType.None, COM clients see only the implemented events interface, not a
	/// generated class interface for this type.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class IBrivaviaOpenInterfaceEvents_V0210_SinkHelper : IBrivaviaOpenInterfaceEvents_V0210
	{
		/// <summary>
		/// The provider below sets exactly one of these delegate fields on each sink it creates and
		/// leaves the rest null. So a callback for any other event reaches that sink and returns
		/// without doing anything.
		/// </summary>
		public  BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0210_bgmRoutingEventHandler m_bgmRoutingDelegate;
		public  BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0210_connectionBrokenEventHandler m_connectionBrokenDelegate;
		public  BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0210_callStateEventHandler m_callStateDelegate;
		public  BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0210_evacAlarmStateEventHandler m_evacAlarmStateDelegate;
		public  BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0210_faultAlarmStateEventHandler m_faultAlarmStateDelegate;
		public  BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0210_resourceStateEventHandler m_resourceStateDelegate;
		/// <summary>
		/// Holds the cookie that Advise returned for this sink. The provider passes it back to
		/// Unadvise, and it stays 0 until Advise has run.
		/// </summary>
		public  int m_dwCookie;
		/// <summary>
		/// Forwards the arguments unchanged to the stored delegate, if any. The other callbacks
		/// below follow the same pattern.
		/// </summary>
		public void bgmRouting(string channelName, bool addition, string routingName)
		{
			if (m_bgmRoutingDelegate != null)
			{
				 m_bgmRoutingDelegate(channelName, addition, routingName);
				 return ;
			}
			 return ;
		}
		public void connectionBroken()
		{
			if (m_connectionBrokenDelegate != null)
			{
				 m_connectionBrokenDelegate();
				 return ;
			}
			 return ;
		}
		public void callState(int callId, BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallState state)
		{
			if (m_callStateDelegate != null)
			{
				 m_callStateDelegate(callId, state);
				 return ;
			}
			 return ;
		}
		public void evacAlarmState(BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState state)
		{
			if (m_evacAlarmStateDelegate != null)
			{
				 m_evacAlarmStateDelegate(state);
				 return ;
			}
			 return ;
		}
		public void faultAlarmState(BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState state)
		{
			if (m_faultAlarmStateDelegate != null)
			{
				 m_faultAlarmStateDelegate(state);
				 return ;
			}
			 return ;
		}
		public void resourceState(string resourceName, BRIVAVIAOPENINTERFACECOMSERVERLib.TOIResourceState state, int priority, int callId)
		{
			if (m_resourceStateDelegate != null)
			{
				 m_resourceStateDelegate(resourceName, state, priority, callId);
				 return ;
			}
			 return ;
		}
		/// <summary>
		/// Being internal, only this assembly can create sinks. Every sink starts with no cookie
		/// and no handler, so callbacks are dropped until the provider fills a field.
		/// </summary>
		internal IBrivaviaOpenInterfaceEvents_V0210_SinkHelper()
		{
			m_dwCookie = 0;
			m_bgmRoutingDelegate = null;
			m_connectionBrokenDelegate = null;
			m_callStateDelegate = null;
			m_evacAlarmStateDelegate = null;
			m_faultAlarmStateDelegate = null;
			m_resourceStateDelegate = null;
			 return ;
		}
	}

	internal sealed partial class IBrivaviaOpenInterfaceEvents_V0210_EventProvider : BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0210_Event, System.IDisposable
	{
		/// <summary>
		/// Taken from the constructor and kept for the provider's lifetime, so Init can find the
		/// connection point again after a release.
		/// </summary>
		private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// One entry per advised sink, covering every event kind. It is null before the first add
		/// and again after the last remove or Dispose, and the remove_ methods treat null as an
		/// empty list.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// A null value here also means "not initialized". Each add_ call tests it to decide
		/// whether Init must run first.
		/// </summary>
		private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Looks up the connection point for the events interface and starts a fresh sink list. It
		/// runs lazily from the first add_ call, and again after a full release.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.UCOMIConnectionPoint connectionPoint = null;
			// Must identify the events interface that
			// IBrivaviaOpenInterfaceEvents_V0210_SinkHelper implements, since sinks of that type
			// are advised on the connection point found with it.
			System.Guid eventsInterfaceId = new System.Guid("1b920251-4da0-44dd-abe7-2c5de55022ac");
			m_ConnectionPointContainer.FindConnectionPoint(ref eventsInterfaceId, out connectionPoint);
			m_ConnectionPoint = connectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
			 return ;
		}
		public void add_bgmRouting(BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0210_bgmRoutingEventHandler handler)
		{
			int cookie;
			BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0210_SinkHelper sinkHelper;
			// Monitor.Enter(this) is the same monitor that lock(this) takes in Dispose. Adds,
			// removes and Dispose therefore never interleave on one provider.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				 // A separate sink is made for each handler, even if the same handler is added
				 // twice. Each sink is advised separately and gets its own cookie.
				 sinkHelper = new BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0210_SinkHelper();
				 cookie = 0;
				// Advise runs before the sink is added to the list. If it throws, the list is
				// unchanged and the finally block still releases the monitor.
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				// The handler is stored after Advise. A callback arriving in between finds a null
				// field and is ignored.
				sinkHelper.m_bgmRoutingDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
			 return ;
		}
		public void remove_bgmRouting(BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0210_bgmRoutingEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// The count is read before any removal; the release test below depends on it.
				int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0210_SinkHelper sinkHelper = (BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0210_SinkHelper)m_aEventSinkHelpers[index];
					// Delegate equality compares both target and method, so a new delegate for the
					// same method on the same object matches. Only the first matching sink is
					// removed; a handler added twice needs two remove calls.
					if (sinkHelper.m_bgmRoutingDelegate != null && sinkHelper.m_bgmRoutingDelegate.Equals(handler))
					{
						// The sink leaves the list before Unadvise is called, so it is already
						// gone from the list even if Unadvise throws.
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						// Example: with two sinks, count is 2 and the connection point is kept.
						// Removing the remaining one later sees count 1, so the point is released
						// and the list is dropped.
						if (count <= 1)
						{
							// After this release, the next add_ call finds a null connection point
							// and runs Init again.
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same steps as add_bgmRouting, but the handler goes into m_connectionBrokenDelegate.
		/// </summary>
		public void add_connectionBroken(BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0210_connectionBrokenEventHandler handler)
		{
			int cookie;
			BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0210_SinkHelper sinkHelper;
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				 sinkHelper = new BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0210_SinkHelper();
				 cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_connectionBrokenDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
			 return ;
		}
		/// <summary>
		/// Matches only sinks whose connectionBroken delegate equals the handler. Sinks holding
		/// other event kinds are skipped, even though they share the list.
		/// </summary>
		public void remove_connectionBroken(BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0210_connectionBrokenEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0210_SinkHelper sinkHelper = (BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0210_SinkHelper)m_aEventSinkHelpers[index];
					if (sinkHelper.m_connectionBrokenDelegate != null && sinkHelper.m_connectionBrokenDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count <= 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same steps as add_bgmRouting, but for callState handlers.
		/// </summary>
		public void add_callState(BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0210_callStateEventHandler handler)
		{
			int cookie;
			BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0210_SinkHelper sinkHelper;
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				 sinkHelper = new BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0210_SinkHelper();
				 cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_callStateDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
			 return ;
		}
		/// <summary>
		/// Same removal and release rules as remove_bgmRouting, matched on m_callStateDelegate.
		/// </summary>
		public void remove_callState(BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0210_callStateEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0210_SinkHelper sinkHelper = (BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0210_SinkHelper)m_aEventSinkHelpers[index];
					if (sinkHelper.m_callStateDelegate != null && sinkHelper.m_callStateDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count <= 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same steps as add_bgmRouting, but for evacAlarmState handlers.
		/// </summary>
		public void add_evacAlarmState(BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0210_evacAlarmStateEventHandler handler)
		{
			int cookie;
			BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0210_SinkHelper sinkHelper;
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				 sinkHelper = new BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0210_SinkHelper();
				 cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_evacAlarmStateDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
			 return ;
		}
		/// <summary>
		/// Same removal and release rules as remove_bgmRouting, matched on
		/// m_evacAlarmStateDelegate.
		/// </summary>
		public void remove_evacAlarmState(BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0210_evacAlarmStateEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0210_SinkHelper sinkHelper = (BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0210_SinkHelper)m_aEventSinkHelpers[index];
					if (sinkHelper.m_evacAlarmStateDelegate != null && sinkHelper.m_evacAlarmStateDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count <= 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same steps as add_bgmRouting, but for faultAlarmState handlers.
		/// </summary>
		public void add_faultAlarmState(BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0210_faultAlarmStateEventHandler handler)
		{
			int cookie;
			BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0210_SinkHelper sinkHelper;
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				 sinkHelper = new BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0210_SinkHelper();
				 cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_faultAlarmStateDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
			 return ;
		}
		/// <summary>
		/// Same removal and release rules as remove_bgmRouting, matched on
		/// m_faultAlarmStateDelegate.
		/// </summary>
		public void remove_faultAlarmState(BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0210_faultAlarmStateEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0210_SinkHelper sinkHelper = (BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0210_SinkHelper)m_aEventSinkHelpers[index];
					if (sinkHelper.m_faultAlarmStateDelegate != null && sinkHelper.m_faultAlarmStateDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count <= 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same steps as add_bgmRouting, but for resourceState handlers.
		/// </summary>
		public void add_resourceState(BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0210_resourceStateEventHandler handler)
		{
			int cookie;
			BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0210_SinkHelper sinkHelper;
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				 sinkHelper = new BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0210_SinkHelper();
				 cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_resourceStateDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
			 return ;
		}
		/// <summary>
		/// Same removal and release rules as remove_bgmRouting, matched on m_resourceStateDelegate.
		/// </summary>
		public void remove_resourceState(BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0210_resourceStateEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0210_SinkHelper sinkHelper = (BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0210_SinkHelper)m_aEventSinkHelpers[index];
					if (sinkHelper.m_resourceStateDelegate != null && sinkHelper.m_resourceStateDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count <= 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// The cast runs here, so an object that is not a connection point container fails at
		/// construction. No connection point is requested until the first add_ call.
		/// </summary>
		public IBrivaviaOpenInterfaceEvents_V0210_EventProvider(System.Object connectionPointContainer)
		{
			m_ConnectionPointContainer = ((System.Runtime.InteropServices.UCOMIConnectionPointContainer) (connectionPointContainer));
			 return ;
		}
		/// <summary>
		/// Unadvises every sink that is still advised and releases the connection point.
		/// </summary>
		public void Dispose()
		{
			// Takes the same monitor as the add_ and remove_ methods.
			lock (this)
			{
				// When nothing was ever added, or everything was already removed, the connection
				// point is null and there is nothing to unadvise.
				if (m_ConnectionPoint != null)
				{
					// Unadvises every sink still listed, whatever event kind it serves, using the
					// cookie stored at add time.
					foreach (IBrivaviaOpenInterfaceEvents_V0210_SinkHelper sinkHelper in m_aEventSinkHelpers)
					{
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					}
					System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
					// The container is still held, so a later add_ call would run Init and
					// subscribe again.
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
			// Tells the garbage collector not to run a finalizer for this object, since its
			// teardown has already happened here.
			System.GC.SuppressFinalize(this);
			 return ;
		}
	}


	/// <summary>
	/// Has the same shape as the V0210 sink, with one extra delegate field and callback for
	/// diagEvent.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class DIBrivaviaOpenInterfaceEvents_V0220_SinkHelper : DIBrivaviaOpenInterfaceEvents_V0220
	{
		public  BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0220_diagEventEventHandler m_diagEventDelegate;
		public  BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0220_bgmRoutingEventHandler m_bgmRoutingDelegate;
		public  BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0220_connectionBrokenEventHandler m_connectionBrokenDelegate;
		public  BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0220_callStateEventHandler m_callStateDelegate;
		public  BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0220_evacAlarmStateEventHandler m_evacAlarmStateDelegate;
		public  BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0220_faultAlarmStateEventHandler m_faultAlarmStateDelegate;
		public  BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0220_resourceStateEventHandler m_resourceStateDelegate;
		public  int m_dwCookie;
		/// <summary>
		/// Passes eventData through as the same object reference it receives, without inspecting
		/// it.
		/// </summary>
		public void diagEvent(int eventId, BRIVAVIAOPENINTERFACECOMSERVERLib.TOIActionType action, object eventData)
		{
			if (m_diagEventDelegate != null)
			{
				 m_diagEventDelegate(eventId, action, eventData);
				 return ;
			}
			 return ;
		}
		public void bgmRouting(string channelName, bool addition, string routingName)
		{
			if (m_bgmRoutingDelegate != null)
			{
				 m_bgmRoutingDelegate(channelName, addition, routingName);
				 return ;
			}
			 return ;
		}
		public void connectionBroken()
		{
			if (m_connectionBrokenDelegate != null)
			{
				 m_connectionBrokenDelegate();
				 return ;
			}
			 return ;
		}
		public void callState(int callId, BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallState state)
		{
			if (m_callStateDelegate != null)
			{
				 m_callStateDelegate(callId, state);
				 return ;
			}
			 return ;
		}
		public void evacAlarmState(BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState state)
		{
			if (m_evacAlarmStateDelegate != null)
			{
				 m_evacAlarmStateDelegate(state);
				 return ;
			}
			 return ;
		}
		public void faultAlarmState(BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState state)
		{
			if (m_faultAlarmStateDelegate != null)
			{
				 m_faultAlarmStateDelegate(state);
				 return ;
			}
			 return ;
		}
		public void resourceState(string resourceName, BRIVAVIAOPENINTERFACECOMSERVERLib.TOIResourceState state, int priority, int callId)
		{
			if (m_resourceStateDelegate != null)
			{
				 m_resourceStateDelegate(resourceName, state, priority, callId);
				 return ;
			}
			 return ;
		}
		/// <summary>
		/// Like the V0210 sink, it starts with cookie 0 and every delegate null, so callbacks are
		/// ignored until a field is set.
		/// </summary>
		internal DIBrivaviaOpenInterfaceEvents_V0220_SinkHelper()
		{
			m_dwCookie = 0;
			m_diagEventDelegate = null;
			m_bgmRoutingDelegate = null;
			m_connectionBrokenDelegate = null;
			m_callStateDelegate = null;
			m_evacAlarmStateDelegate = null;
			m_faultAlarmStateDelegate = null;
			m_resourceStateDelegate = null;
			 return ;
		}
	}

}
