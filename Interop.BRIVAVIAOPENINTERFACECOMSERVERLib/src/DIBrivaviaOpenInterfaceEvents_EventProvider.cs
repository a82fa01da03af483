/*
 * Bridges COM connection-point events to .NET delegates for the five DIBrivaviaOpenInterfaceEvents
 * notifications. The constructor keeps only a weak reference to the connection point container.
 * The first add accessor calls Init, which looks up the connection point for a fixed interface ID
 * and creates one helper list shared by all five events. Each added handler gets its own sink
 * helper, advised separately, with its cookie and delegate stored on it. Removing the last helper
 * of any event releases the connection point, so a later add runs Init again, and every accessor
 * and Dispose lock on the instance itself.
 */
using System ;
using System.Runtime.InteropServices;

namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
	internal sealed partial class DIBrivaviaOpenInterfaceEvents_EventProvider : DIBrivaviaOpenInterfaceEvents_Event , System.IDisposable 
	{

		#region Helper methods

		/// <summary>
		/// Runs on the first add, and on the first add after the last handler was removed. It
		/// resolves the weak reference, asks the container for the connection point and starts an
		/// empty helper list. The container must still be reachable, because Target returns null
		/// once it has been collected.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null ;
			// These 16 bytes form the interface ID passed to FindConnectionPoint. The Guid(byte[])
			// constructor requires exactly 16 bytes.
			byte[] guidBytes = new byte[] { 67, 21, 138, 82, 163, 85, 226, 78, 164, 39, 0, 88, 117, 88, 17, 101 } ;
			System.Guid eventsGuid = new System.Guid(guidBytes) ;
			((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) m_wkConnectionPointContainer.Target).FindConnectionPoint(ref eventsGuid, out connectionPoint) ;
			// Add accessors test this field to decide whether Init must run.
			this.m_ConnectionPoint = connectionPoint ;
			this.m_aEventSinkHelpers = new System.Collections.ArrayList() ;
		}//Method Init

		#endregion Helper methods

		#region Implementation of DIBrivaviaOpenInterfaceEvents_Event

		/// <summary>
		/// Each of the five events repeats this pattern and differs only in which delegate field of
		/// the sink helper it sets and compares. All five share m_aEventSinkHelpers, so the counts
		/// in the remove accessors cover helpers of every event together.
		/// </summary>
		public event DIBrivaviaOpenInterfaceEvents_resourceStateEventHandler resourceState
		{
			add
			{
				// Monitor.Enter with the ref flag sets lockTaken only once the lock is held, so
				// the finally block exits the monitor only if it was entered.
				bool lockTaken = false ;
				try
				{
					System.Threading.Monitor.Enter( this , ref lockTaken) ;
					if(m_ConnectionPoint == null)
					{
						Init() ;
					}//endif

					// One sink helper per added handler: adding three handlers advises three
					// separate sinks and stores three cookies.
					DIBrivaviaOpenInterfaceEvents_SinkHelper sinkHelper = new DIBrivaviaOpenInterfaceEvents_SinkHelper() ;
					int dwCookie = 0 ;
					// If Advise throws, the helper is never added to the list and the finally
					// block still releases the lock.
					m_ConnectionPoint.Advise(sinkHelper, out dwCookie) ;
					// The cookie is what Unadvise needs later, both here in remove and in Dispose.
					sinkHelper.m_dwCookie = dwCookie ;
					sinkHelper.m_resourceStateDelegate = value ;
					m_aEventSinkHelpers.Add(sinkHelper) ;
				}
				finally
				{
					if(lockTaken)
					{
						System.Threading.Monitor.Exit( this) ;
					}
				}
			}
			remove
			{
				bool lockTaken = false ;
				try
				{
					System.Threading.Monitor.Enter( this , ref lockTaken) ;
					// The list is null before the first add and after the last handler was
					// removed, and remove then does nothing.
					if(m_aEventSinkHelpers != null)
					{
						// count is the size before removal. The loop breaks right after RemoveAt,
						// so it never reads the shifted indexes.
						int count = m_aEventSinkHelpers.Count ;
						for(int index = 0 ;
						    index < count ;
						    index ++)
						{
							DIBrivaviaOpenInterfaceEvents_SinkHelper sinkHelper = (DIBrivaviaOpenInterfaceEvents_SinkHelper) m_aEventSinkHelpers[index] ;
							// Delegate.Equals matches on the same target and method, so a new
							// delegate instance for the same method on the same object still finds
							// its helper. If the same handler was added twice, one remove drops
							// only the first match and the second helper stays advised.
							if(sinkHelper.m_resourceStateDelegate != null && sinkHelper.m_resourceStateDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(index) ;
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie) ;
								// count was read before RemoveAt, so a value of 1 means the list
								// is now empty. Example: with a callState helper and a
								// resourceState helper, removing either one sees count 2 and the
								// connection point stays. Removing the remaining one then sees
								// count 1 and releases it.
								if(count <= 1)
								{
									// Releasing the connection point and nulling both fields
									// returns the provider to its constructed state, so the next
									// add runs Init again.
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint) ;
									m_ConnectionPoint = null ;
									m_aEventSinkHelpers = null ;
								}//endif
								break ;
							}//endif
						}//endfor
					}//endif
				}
				finally
				{
					if(lockTaken)
					{
						System.Threading.Monitor.Exit( this) ;
					}
				}
			}
		}//Event resourceState

		/// <summary>
		/// Same add and remove pattern as resourceState, using the m_faultAlarmStateDelegate field.
		/// </summary>
		public event DIBrivaviaOpenInterfaceEvents_faultAlarmStateEventHandler faultAlarmState
		{
			add
			{
				bool lockTaken = false ;
				try
				{
					System.Threading.Monitor.Enter( this , ref lockTaken) ;
					if(m_ConnectionPoint == null)
					{
						Init() ;
					}//endif

					DIBrivaviaOpenInterfaceEvents_SinkHelper sinkHelper = new DIBrivaviaOpenInterfaceEvents_SinkHelper() ;
					int dwCookie = 0 ;
					m_ConnectionPoint.Advise(sinkHelper, out dwCookie) ;
					sinkHelper.m_dwCookie = dwCookie ;
					sinkHelper.m_faultAlarmStateDelegate = value ;
					m_aEventSinkHelpers.Add(sinkHelper) ;
				}
				finally
				{
					if(lockTaken)
					{
						System.Threading.Monitor.Exit( this) ;
					}
				}
			}
			remove
			{
				bool lockTaken = false ;
				try
				{
					System.Threading.Monitor.Enter( this , ref lockTaken) ;
					if(m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count ;
						for(int index = 0 ;
						    index < count ;
						    index ++)
						{
							DIBrivaviaOpenInterfaceEvents_SinkHelper sinkHelper = (DIBrivaviaOpenInterfaceEvents_SinkHelper) m_aEventSinkHelpers[index] ;
							if(sinkHelper.m_faultAlarmStateDelegate != null && sinkHelper.m_faultAlarmStateDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(index) ;
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie) ;
								if(count <= 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint) ;
									m_ConnectionPoint = null ;
									m_aEventSinkHelpers = null ;
								}//endif
								break ;
							}//endif
						}//endfor
					}//endif
				}
				finally
				{
					if(lockTaken)
					{
						System.Threading.Monitor.Exit( this) ;
					}
				}
			}
		}//Event faultAlarmState

		/// <summary>
		/// Same pattern, using m_evacAlarmStateDelegate.
		/// </summary>
		public event DIBrivaviaOpenInterfaceEvents_evacAlarmStateEventHandler evacAlarmState
		{
			add
			{
				bool lockTaken = false ;
				try
				{
					System.Threading.Monitor.Enter( this , ref lockTaken) ;
					if(m_ConnectionPoint == null)
					{
						Init() ;
					}//endif

					DIBrivaviaOpenInterfaceEvents_SinkHelper sinkHelper = new DIBrivaviaOpenInterfaceEvents_SinkHelper() ;
					int dwCookie = 0 ;
					m_ConnectionPoint.Advise(sinkHelper, out dwCookie) ;
					sinkHelper.m_dwCookie = dwCookie ;
					sinkHelper.m_evacAlarmStateDelegate = value ;
					m_aEventSinkHelpers.Add(sinkHelper) ;
				}
				finally
				{
					if(lockTaken)
					{
						System.Threading.Monitor.Exit( this) ;
					}
				}
			}
			remove
			{
				bool lockTaken = false ;
				try
				{
					System.Threading.Monitor.Enter( this , ref lockTaken) ;
					if(m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count ;
						for(int index = 0 ;
						    index < count ;
						    index ++)
						{
							DIBrivaviaOpenInterfaceEvents_SinkHelper sinkHelper = (DIBrivaviaOpenInterfaceEvents_SinkHelper) m_aEventSinkHelpers[index] ;
							if(sinkHelper.m_evacAlarmStateDelegate != null && sinkHelper.m_evacAlarmStateDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(index) ;
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie) ;
								if(count <= 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint) ;
									m_ConnectionPoint = null ;
									m_aEventSinkHelpers = null ;
								}//endif
								break ;
							}//endif
						}//endfor
					}//endif
				}
				finally
				{
					if(lockTaken)
					{
						System.Threading.Monitor.Exit( this) ;
					}
				}
			}
		}//Event evacAlarmState

		/// <summary>
		/// Same pattern, using m_callStateDelegate. Removing a callState handler releases the
		/// connection point only when no helper of any other event remains in the shared list.
		/// </summary>
		public event DIBrivaviaOpenInterfaceEvents_callStateEventHandler callState
		{
			add
			{
				bool lockTaken = false ;
				try
				{
					System.Threading.Monitor.Enter( this , ref lockTaken) ;
					if(m_ConnectionPoint == null)
					{
						Init() ;
					}//endif

					DIBrivaviaOpenInterfaceEvents_SinkHelper sinkHelper = new DIBrivaviaOpenInterfaceEvents_SinkHelper() ;
					int dwCookie = 0 ;
					m_ConnectionPoint.Advise(sinkHelper, out dwCookie) ;
					sinkHelper.m_dwCookie = dwCookie ;
					sinkHelper.m_callStateDelegate = value ;
					m_aEventSinkHelpers.Add(sinkHelper) ;
				}
				finally
				{
					if(lockTaken)
					{
						System.Threading.Monitor.Exit( this) ;
					}
				}
			}
			remove
			{
				bool lockTaken = false ;
				try
				{
					System.Threading.Monitor.Enter( this , ref lockTaken) ;
					if(m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count ;
						for(int index = 0 ;
						    index < count ;
						    index ++)
						{
							DIBrivaviaOpenInterfaceEvents_SinkHelper sinkHelper = (DIBrivaviaOpenInterfaceEvents_SinkHelper) m_aEventSinkHelpers[index] ;
							if(sinkHelper.m_callStateDelegate != null && sinkHelper.m_callStateDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(index) ;
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie) ;
								if(count <= 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint) ;
									m_ConnectionPoint = null ;
									m_aEventSinkHelpers = null ;
								}//endif
								break ;
							}//endif
						}//endfor
					}//endif
				}
				finally
				{
					if(lockTaken)
					{
						System.Threading.Monitor.Exit( this) ;
					}
				}
			}
		}//Event callState

		/// <summary>
		/// Same pattern, using m_connectionBrokenDelegate for a handler that takes no arguments.
		/// </summary>
		public event DIBrivaviaOpenInterfaceEvents_connectionBrokenEventHandler connectionBroken
		{
			add
			{
				bool lockTaken = false ;
				try
				{
					System.Threading.Monitor.Enter( this , ref lockTaken) ;
					if(m_ConnectionPoint == null)
					{
						Init() ;
					}//endif

					DIBrivaviaOpenInterfaceEvents_SinkHelper sinkHelper = new DIBrivaviaOpenInterfaceEvents_SinkHelper() ;
					int dwCookie = 0 ;
					m_ConnectionPoint.Advise(sinkHelper, out dwCookie) ;
					sinkHelper.m_dwCookie = dwCookie ;
					sinkHelper.m_connectionBrokenDelegate = value ;
					m_aEventSinkHelpers.Add(sinkHelper) ;
				}
				finally
				{
					if(lockTaken)
					{
						System.Threading.Monitor.Exit( this) ;
					}
				}
			}
			remove
			{
				bool lockTaken = false ;
				try
				{
					System.Threading.Monitor.Enter( this , ref lockTaken) ;
					if(m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count ;
						for(int index = 0 ;
						    index < count ;
						    index ++)
						{
							DIBrivaviaOpenInterfaceEvents_SinkHelper sinkHelper = (DIBrivaviaOpenInterfaceEvents_SinkHelper) m_aEventSinkHelpers[index] ;
							if(sinkHelper.m_connectionBrokenDelegate != null && sinkHelper.m_connectionBrokenDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(index) ;
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie) ;
								if(count <= 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint) ;
									m_ConnectionPoint = null ;
									m_aEventSinkHelpers = null ;
								}//endif
								break ;
							}//endif
						}//endfor
					}//endif
				}
				finally
				{
					if(lockTaken)
					{
						System.Threading.Monitor.Exit( this) ;
					}
				}
			}
		}//Event connectionBroken

		#endregion Implementation of DIBrivaviaOpenInterfaceEvents_Event

		#region Constructor and Destructor

		/// <summary>
		/// Only stores a weak reference, and nothing is looked up or advised until a handler is
		/// added. The cast throws InvalidCastException if o is not an IConnectionPointContainer.
		/// </summary>
		public DIBrivaviaOpenInterfaceEvents_EventProvider(object o)
		{
			// false makes this a short weak reference, which is cleared once the object is no
			// longer reachable.
			m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) o , false) ;
		}//Constructor

		/// <summary>
		/// The reference is weak, so the provider does not keep the container alive by itself.
		/// </summary>
		private System.WeakReference m_wkConnectionPointContainer ;
		/// <summary>
		/// Holds the sink helpers for all five events together, and is null whenever
		/// m_ConnectionPoint is null.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers ;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint ;

		/// <summary>
		/// Unadvises every sink that is still advised and releases the connection point.
		/// </summary>
		public void Dispose()
		{
			// Locks on the instance like the accessors, so it cannot interleave with an add or
			// remove.
			lock (this)
			{
				if (m_ConnectionPoint != null)
				{
					// Unadvises every helper still in the list, whichever event it serves, before
					// the connection point is released.
					foreach (DIBrivaviaOpenInterfaceEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
					{
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					}
					System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					// With both fields null, a second Dispose call skips this block, and a later
					// add would run Init again.
					m_aEventSinkHelpers = null;
				}
			}
			System.GC.SuppressFinalize( this) ;
		}

		#endregion
	}//Class DIBrivaviaOpenInterfaceEvents_EventProvider
}
