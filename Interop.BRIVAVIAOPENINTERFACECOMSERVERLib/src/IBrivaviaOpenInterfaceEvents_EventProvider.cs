/*
 * Connects a COM server's connection point to five .NET events: resourceState, faultAlarmState,
 * evacAlarmState, callState and connectionBroken. Nothing is looked up at construction. The first
 * add reaches the weakly held container in Init, finds the connection point and starts a shared
 * list of sink helpers, one per handler, each advised with its own cookie. Removing the last
 * helper of any event releases the connection point and nulls both fields, so a later add runs
 * Init again. Dispose unadvises all remaining helpers. Every accessor and Dispose hold the monitor
 * on the provider instance.
 */
using System ;
using System.Runtime.InteropServices;

namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
	internal sealed partial class IBrivaviaOpenInterfaceEvents_EventProvider : IBrivaviaOpenInterfaceEvents_Event , System.IDisposable 
	{

		#region Helper methods

		/// <summary>
		/// Called only from the add accessors while they hold the monitor and m_ConnectionPoint is
		/// null.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null ;
			// Raw bytes of the events interface id, passed to the Guid(byte[]) constructor, which
			// requires exactly 16 bytes.
			byte[] guidBytes = new byte[] { 125, 187, 76, 87, 133, 86, 176, 71, 163, 4, 42, 100, 207, 237, 19, 112 } ;
			System.Guid eventsGuid = new System.Guid(guidBytes) ;
			((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) m_wkConnectionPointContainer.Target).FindConnectionPoint(ref eventsGuid, out connectionPoint) ;
			this.m_ConnectionPoint = connectionPoint ;
			// A fresh list each time, because the release paths set the field to null.
			this.m_aEventSinkHelpers = new System.Collections.ArrayList() ;
		}//Method Init

		#endregion Helper methods

		#region Implementation of IBrivaviaOpenInterfaceEvents_Event

		/// <summary>
		/// Every handler added gets its own sink helper and Advise call, so one delegate added
		/// twice is advised twice.
		/// </summary>
		public event IBrivaviaOpenInterfaceEvents_resourceStateEventHandler resourceState
		{
			add
			{
				// Monitor.Enter sets lockTaken only once the lock is held, so the finally block
				// exits the monitor only if it was actually entered.
				bool lockTaken = false ;
				try
				{
					System.Threading.Monitor.Enter( this , ref lockTaken) ;
					if(m_ConnectionPoint == null)
					{
						Init() ;
					}//endif

					IBrivaviaOpenInterfaceEvents_SinkHelper sinkHelper = new IBrivaviaOpenInterfaceEvents_SinkHelper() ;
					int dwCookie = 0 ;
					// Advise runs before anything is stored; if it throws, the list is unchanged
					// and the finally block still exits the monitor.
					m_ConnectionPoint.Advise(sinkHelper, out dwCookie) ;
					sinkHelper.m_dwCookie = dwCookie ;
					// Only this event's delegate is set on the helper, which lets remove skip
					// helpers that belong to other events.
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
					// A null list means no sinks are advised, so removing does nothing and control
					// goes straight to the finally block.
					if(m_aEventSinkHelpers != null)
					{
						// count is the total across all five events, taken before removal; removal
						// releases the connection point only when that total was 1.
						int count = m_aEventSinkHelpers.Count ;
						for(int index = 0 ;
						    index < count ;
						    index ++)
						{
							IBrivaviaOpenInterfaceEvents_SinkHelper sinkHelper = (IBrivaviaOpenInterfaceEvents_SinkHelper) m_aEventSinkHelpers[index] ;
							// A null or unknown handler matches no helper, so the call changes
							// nothing.
							if(sinkHelper.m_resourceStateDelegate != null && sinkHelper.m_resourceStateDelegate.Equals(value))
							{
								// Only the first equal delegate is removed per call; the break
								// below stops the loop before the old count can overrun the
								// shortened list.
								m_aEventSinkHelpers.RemoveAt(index) ;
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie) ;
								if(count <= 1)
								{
									// The list is now empty, so the wrapper is released and both
									// fields are nulled, and the next add re-runs Init.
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
		/// Uses the same subscription scheme as resourceState, keyed on the helper's
		/// faultAlarmState delegate field.
		/// </summary>
		public event IBrivaviaOpenInterfaceEvents_faultAlarmStateEventHandler faultAlarmState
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

					IBrivaviaOpenInterfaceEvents_SinkHelper sinkHelper = new IBrivaviaOpenInterfaceEvents_SinkHelper() ;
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
							IBrivaviaOpenInterfaceEvents_SinkHelper sinkHelper = (IBrivaviaOpenInterfaceEvents_SinkHelper) m_aEventSinkHelpers[index] ;
							// Delegate.Equals matches on target and method, so an equivalent
							// delegate created anew removes this subscription.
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
		/// Uses the same subscription scheme, keyed on the helper's evacAlarmState delegate field.
		/// </summary>
		public event IBrivaviaOpenInterfaceEvents_evacAlarmStateEventHandler evacAlarmState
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

					IBrivaviaOpenInterfaceEvents_SinkHelper sinkHelper = new IBrivaviaOpenInterfaceEvents_SinkHelper() ;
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
							IBrivaviaOpenInterfaceEvents_SinkHelper sinkHelper = (IBrivaviaOpenInterfaceEvents_SinkHelper) m_aEventSinkHelpers[index] ;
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
		/// Uses the same subscription scheme, keyed on the helper's callState delegate field.
		/// </summary>
		public event IBrivaviaOpenInterfaceEvents_callStateEventHandler callState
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

					IBrivaviaOpenInterfaceEvents_SinkHelper sinkHelper = new IBrivaviaOpenInterfaceEvents_SinkHelper() ;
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
							IBrivaviaOpenInterfaceEvents_SinkHelper sinkHelper = (IBrivaviaOpenInterfaceEvents_SinkHelper) m_aEventSinkHelpers[index] ;
							if(sinkHelper.m_callStateDelegate != null && sinkHelper.m_callStateDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(index) ;
								// Unadvise uses the cookie recorded when this helper was advised.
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
		/// Uses the same subscription scheme, keyed on the helper's connectionBroken delegate
		/// field.
		/// </summary>
		public event IBrivaviaOpenInterfaceEvents_connectionBrokenEventHandler connectionBroken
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

					IBrivaviaOpenInterfaceEvents_SinkHelper sinkHelper = new IBrivaviaOpenInterfaceEvents_SinkHelper() ;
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
							IBrivaviaOpenInterfaceEvents_SinkHelper sinkHelper = (IBrivaviaOpenInterfaceEvents_SinkHelper) m_aEventSinkHelpers[index] ;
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

		#endregion Implementation of IBrivaviaOpenInterfaceEvents_Event

		#region Constructor and Destructor

		public IBrivaviaOpenInterfaceEvents_EventProvider(object o)
		{
			// The cast runs here, so an argument that is not a connection point container fails at
			// construction, not at the first add.
			m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) o , false) ;
		}//Constructor

		private System.WeakReference m_wkConnectionPointContainer ;
		/// <summary>
		/// Null except between the first add and the last remove or Dispose, always set and cleared
		/// together with m_ConnectionPoint.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers ;
		/// <summary>
		/// Null means not initialized; every add checks it and calls Init.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint ;

		/// <summary>
		/// Unadvises every sink that is still advised and releases the connection point.
		/// </summary>
		public void Dispose()
		{
			// This takes the same monitor as the accessors' Monitor.Enter(this), so Dispose cannot
			// interleave with an add or a remove.
			lock (this)
			{
				// A second Dispose, or one before any add, finds this null and does nothing.
				if (m_ConnectionPoint != null)
				{
					foreach (IBrivaviaOpenInterfaceEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
					{
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					}
					System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
			// Runs outside the lock and whether or not anything was advised.
			System.GC.SuppressFinalize( this) ;
		}

		#endregion
	}//Class IBrivaviaOpenInterfaceEvents_EventProvider
}
