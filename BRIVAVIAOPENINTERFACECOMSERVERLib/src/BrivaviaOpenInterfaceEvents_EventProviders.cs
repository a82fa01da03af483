/*
 * Bridges COM connection-point events to .NET delegates for two event interfaces, each with a sink
 * helper and an event provider. A provider takes a connection point container in its constructor.
 * On the first handler added to any of its five events, it looks up the connection point for its
 * interface ID. Every add creates a new sink holding only that one delegate, advises it on the
 * connection point, and stores the sink with its cookie in a list shared by all five events; the
 * COM source then calls the sink's methods, which forward to the delegate if it is set. Remove
 * finds the first sink whose delegate for that event equals the handler, unadvises it, and
 * releases the connection point once that sink was the only one left, and all adds and removes
 * lock on the provider instance.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{


	/// <summary>
	/// ClassInterfaceType.None gives COM no class interface for this type, only
	/// IBrivaviaOpenInterfaceEvents, so calls from the connection point arrive through that
	/// interface's methods.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class IBrivaviaOpenInterfaceEvents_SinkHelper : IBrivaviaOpenInterfaceEvents
	{
		/// <summary>
		/// Each callback passes its arguments unchanged to the matching delegate. The null check
		/// skips events this sink holds no handler for, since the provider sets only one of the
		/// five delegates on each sink.
		/// </summary>
		public void  connectionBroken ()
		{
			if (m_connectionBrokenDelegate != null)
				m_connectionBrokenDelegate();
			return ;
		}
		
		public void  callState (int a, TOICallState b)
		{
			if (m_callStateDelegate != null)
				m_callStateDelegate(a, b);
			return ;
		}
		
		public void  evacAlarmState (TOIAlarmState a)
		{
			if (m_evacAlarmStateDelegate != null)
				m_evacAlarmStateDelegate(a);
			return ;
		}
		
		public void  faultAlarmState (TOIAlarmState a)
		{
			if (m_faultAlarmStateDelegate != null)
				m_faultAlarmStateDelegate(a);
			return ;
		}
		
		public void  resourceState (string a, TOIResourceState b, int c, int d)
		{
			if (m_resourceStateDelegate != null)
				m_resourceStateDelegate(a, b, c, d);
			return ;
		}
		/// <summary>
		/// Public so the provider can assign them after creating the sink; a sink built by an add
		/// accessor has exactly one of these set and the rest null.
		/// </summary>
		public IBrivaviaOpenInterfaceEvents_connectionBrokenEventHandler m_connectionBrokenDelegate;
		public IBrivaviaOpenInterfaceEvents_callStateEventHandler m_callStateDelegate;
		public IBrivaviaOpenInterfaceEvents_evacAlarmStateEventHandler m_evacAlarmStateDelegate;
		public IBrivaviaOpenInterfaceEvents_faultAlarmStateEventHandler m_faultAlarmStateDelegate;
		public IBrivaviaOpenInterfaceEvents_resourceStateEventHandler m_resourceStateDelegate;
		/// <summary>
		/// Cookie returned by Advise, which the provider hands to Unadvise when this sink's handler
		/// is removed; it stays zero until the add accessor stores it.
		/// </summary>
		public int m_dwCookie;
		/// <summary>
		/// Internal, so only code in this assembly, such as the providers, can create sinks.
		/// </summary>
		internal IBrivaviaOpenInterfaceEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_connectionBrokenDelegate = null;
			m_callStateDelegate = null;
			m_evacAlarmStateDelegate = null;
			m_faultAlarmStateDelegate = null;
			m_resourceStateDelegate = null;
		}
	}
	
	internal sealed partial class IBrivaviaOpenInterfaceEvents_EventProvider:IBrivaviaOpenInterfaceEvents_Event, System.IDisposable
	{
		/// <summary>
		/// Called from an add accessor whenever no connection point is held, which happens on first
		/// use and again after the last sink was removed. It also creates a fresh empty sink list,
		/// so the list and the connection point are set up together.
		/// </summary>
		private void  Init ()
		{
			System.Runtime.InteropServices.UCOMIConnectionPoint tmp = null;
			System.Guid tmp2;
			// Interface ID of the event interface whose connection point is requested; it must
			// match the interface that IBrivaviaOpenInterfaceEvents_SinkHelper implements.
			tmp2 = new System.Guid(new byte[]{125, 187, 76, 87, 133, 86, 176, 71, 163, 4, 42, 100, 207, 237, 19, 112});
			// If this lookup throws, neither field is assigned and the accessor's finally still
			// releases the lock, so a later add calls Init again.
			m_ConnectionPointContainer.FindConnectionPoint(ref tmp2, out tmp);
			m_ConnectionPoint = (System.Runtime.InteropServices.UCOMIConnectionPoint) tmp;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		
		public event IBrivaviaOpenInterfaceEvents_connectionBrokenEventHandler connectionBroken
		{
			add
			{
				// Locking on the provider serializes every add and remove across all five events,
				// because they share the connection point and the sink list.
				System.Threading.Monitor.Enter(this);
				try
				{
					if ((System.Object) m_ConnectionPoint == null)
					{
						this.Init();
					}
					// A new sink is made for each subscription, so adding the same handler twice
					// advises two sinks, and the handler runs twice per event until it is removed
					// twice.
					IBrivaviaOpenInterfaceEvents_SinkHelper o = new IBrivaviaOpenInterfaceEvents_SinkHelper();
					
					int tmp;
					// Advise runs before the delegate is stored, so a callback that arrives in
					// between reaches a sink whose delegate is still null and is skipped.
					m_ConnectionPoint.Advise((System.Object) o, out tmp);
					o.m_dwCookie = tmp;
					o.m_connectionBrokenDelegate = value;
					// The sink enters the list only after Advise has returned, so if Advise
					// throws, no entry is left for a remove to unadvise.
					m_aEventSinkHelpers.Add((System.Object) o);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
				return ;
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					int iIndex = 0;
					// A null list means no connection is held, either because none was ever made
					// or because it was torn down; remove then does nothing.
					int cnt = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
					if (0 < cnt)
					{
						do 
						{
							IBrivaviaOpenInterfaceEvents_SinkHelper i = (IBrivaviaOpenInterfaceEvents_SinkHelper) m_aEventSinkHelpers[iIndex];
							// Delegate equality compares target and method, so a different
							// delegate instance wrapping the same method on the same object still
							// matches. Only the first matching sink is removed.
							if (i.m_connectionBrokenDelegate != null && i.m_connectionBrokenDelegate.Equals((System.Object) value) == true)
							{
								m_aEventSinkHelpers.RemoveAt(iIndex);
								m_ConnectionPoint.Unadvise(i.m_dwCookie);
								// cnt was read before RemoveAt, so 1 >= cnt means the removed sink
								// was the only one in the list across all five events. Example:
								// with three sinks, removing one leaves two and keeps the
								// connection point. With one sink, removing it releases the
								// connection point and clears both fields, so the next add runs
								// Init again.
								if (1 >= cnt)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject((System.Object) m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							// A handler that no sink holds for this event makes the loop walk the
							// whole list and change nothing.
							iIndex = iIndex + 1;
						}
						while (iIndex < cnt);
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
				return ;
			}
		}
		/// <summary>
		/// Same subscribe and unsubscribe steps as connectionBroken, storing the handler in
		/// m_callStateDelegate. Because sinks for every event share one list, removing a callState
		/// handler ends the connection when its sink is the last one left.
		/// </summary>
		public event IBrivaviaOpenInterfaceEvents_callStateEventHandler callState
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if ((System.Object) m_ConnectionPoint == null)
					{
						this.Init();
					}
					IBrivaviaOpenInterfaceEvents_SinkHelper o = new IBrivaviaOpenInterfaceEvents_SinkHelper();
					
					int tmp;
					m_ConnectionPoint.Advise((System.Object) o, out tmp);
					o.m_dwCookie = tmp;
					o.m_callStateDelegate = value;
					m_aEventSinkHelpers.Add((System.Object) o);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
				return ;
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					int iIndex = 0;
					int cnt = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
					if (0 < cnt)
					{
						do 
						{
							IBrivaviaOpenInterfaceEvents_SinkHelper i = (IBrivaviaOpenInterfaceEvents_SinkHelper) m_aEventSinkHelpers[iIndex];
							if (i.m_callStateDelegate != null && i.m_callStateDelegate.Equals((System.Object) value) == true)
							{
								m_aEventSinkHelpers.RemoveAt(iIndex);
								m_ConnectionPoint.Unadvise(i.m_dwCookie);
								if (1 >= cnt)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject((System.Object) m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							iIndex = iIndex + 1;
						}
						while (iIndex < cnt);
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
				return ;
			}
		}
		/// <summary>
		/// Same pattern for evacAlarmState; only sinks whose m_evacAlarmStateDelegate is set can
		/// match on remove.
		/// </summary>
		public event IBrivaviaOpenInterfaceEvents_evacAlarmStateEventHandler evacAlarmState
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if ((System.Object) m_ConnectionPoint == null)
					{
						this.Init();
					}
					IBrivaviaOpenInterfaceEvents_SinkHelper o = new IBrivaviaOpenInterfaceEvents_SinkHelper();
					
					int tmp;
					m_ConnectionPoint.Advise((System.Object) o, out tmp);
					o.m_dwCookie = tmp;
					o.m_evacAlarmStateDelegate = value;
					m_aEventSinkHelpers.Add((System.Object) o);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
				return ;
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					int iIndex = 0;
					int cnt = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
					if (0 < cnt)
					{
						do 
						{
							IBrivaviaOpenInterfaceEvents_SinkHelper i = (IBrivaviaOpenInterfaceEvents_SinkHelper) m_aEventSinkHelpers[iIndex];
							if (i.m_evacAlarmStateDelegate != null && i.m_evacAlarmStateDelegate.Equals((System.Object) value) == true)
							{
								m_aEventSinkHelpers.RemoveAt(iIndex);
								m_ConnectionPoint.Unadvise(i.m_dwCookie);
								if (1 >= cnt)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject((System.Object) m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							iIndex = iIndex + 1;
						}
						while (iIndex < cnt);
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
				return ;
			}
		}
		/// <summary>
		/// Same pattern for faultAlarmState, which shares the TOIAlarmState argument type with
		/// evacAlarmState but is stored in its own delegate field.
		/// </summary>
		public event IBrivaviaOpenInterfaceEvents_faultAlarmStateEventHandler faultAlarmState
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if ((System.Object) m_ConnectionPoint == null)
					{
						this.Init();
					}
					IBrivaviaOpenInterfaceEvents_SinkHelper o = new IBrivaviaOpenInterfaceEvents_SinkHelper();
					
					int tmp;
					m_ConnectionPoint.Advise((System.Object) o, out tmp);
					o.m_dwCookie = tmp;
					o.m_faultAlarmStateDelegate = value;
					m_aEventSinkHelpers.Add((System.Object) o);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
				return ;
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					int iIndex = 0;
					int cnt = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
					if (0 < cnt)
					{
						do 
						{
							IBrivaviaOpenInterfaceEvents_SinkHelper i = (IBrivaviaOpenInterfaceEvents_SinkHelper) m_aEventSinkHelpers[iIndex];
							if (i.m_faultAlarmStateDelegate != null && i.m_faultAlarmStateDelegate.Equals((System.Object) value) == true)
							{
								m_aEventSinkHelpers.RemoveAt(iIndex);
								m_ConnectionPoint.Unadvise(i.m_dwCookie);
								if (1 >= cnt)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject((System.Object) m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							iIndex = iIndex + 1;
						}
						while (iIndex < cnt);
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
				return ;
			}
		}
		/// <summary>
		/// Same pattern for resourceState; its handler receives the four values in the order the
		/// COM source passes them to the sink.
		/// </summary>
		public event IBrivaviaOpenInterfaceEvents_resourceStateEventHandler resourceState
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if ((System.Object) m_ConnectionPoint == null)
					{
						this.Init();
					}
					IBrivaviaOpenInterfaceEvents_SinkHelper o = new IBrivaviaOpenInterfaceEvents_SinkHelper();
					
					int tmp;
					m_ConnectionPoint.Advise((System.Object) o, out tmp);
					o.m_dwCookie = tmp;
					o.m_resourceStateDelegate = value;
					m_aEventSinkHelpers.Add((System.Object) o);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
				return ;
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					int iIndex = 0;
					int cnt = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
					if (0 < cnt)
					{
						do 
						{
							IBrivaviaOpenInterfaceEvents_SinkHelper i = (IBrivaviaOpenInterfaceEvents_SinkHelper) m_aEventSinkHelpers[iIndex];
							if (i.m_resourceStateDelegate != null && i.m_resourceStateDelegate.Equals((System.Object) value) == true)
							{
								m_aEventSinkHelpers.RemoveAt(iIndex);
								m_ConnectionPoint.Unadvise(i.m_dwCookie);
								if (1 >= cnt)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject((System.Object) m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							iIndex = iIndex + 1;
						}
						while (iIndex < cnt);
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
				return ;
			}
		}

		/// <summary>
		/// Only casts and stores the container. An object that does not implement
		/// UCOMIConnectionPointContainer fails here with InvalidCastException, and no COM call is
		/// made until the first add.
		/// </summary>
		public IBrivaviaOpenInterfaceEvents_EventProvider(System.Object container)
		{
			this.m_ConnectionPointContainer = (System.Runtime.InteropServices.UCOMIConnectionPointContainer) container;
		}
		public void  Dispose()
		{
			// Invokes, through reflection, the non-public instance Finalize found on this object's
			// type, then suppresses finalization so the runtime does not run it a second time.
			this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			System.GC.SuppressFinalize(this);
		}
		/// <summary>
		/// Container given to the constructor; Init looks up the connection point from it each time
		/// the connection is rebuilt.
		/// </summary>
		private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Every advised sink for all five events, in the order they were added. Init sets it along
		/// with m_ConnectionPoint, and teardown clears both.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null until the first add and again after the last sink is removed; add accessors test it
		/// to decide whether to call Init.
		/// </summary>
		private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
	}
	
	/// <summary>
	/// Same forwarding sink as IBrivaviaOpenInterfaceEvents_SinkHelper, but it implements
	/// DIBrivaviaOpenInterfaceEvents so it can be advised on the second provider's connection
	/// point. COM again sees only that interface.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class DIBrivaviaOpenInterfaceEvents_SinkHelper : DIBrivaviaOpenInterfaceEvents
	{
		/// <summary>
		/// Calls the delegate only when one is set; since a sink holds a single handler, most
		/// callbacks reaching a given sink are skipped.
		/// </summary>
		public void  connectionBroken ()
		{
			if (m_connectionBrokenDelegate != null)
				m_connectionBrokenDelegate();
			return ;
		}
		
		public void  callState (int a, TOICallState b)
		{
			if (m_callStateDelegate != null)
				m_callStateDelegate(a, b);
			return ;
		}
		
		public void  evacAlarmState (TOIAlarmState a)
		{
			if (m_evacAlarmStateDelegate != null)
				m_evacAlarmStateDelegate(a);
			return ;
		}
		
		public void  faultAlarmState (TOIAlarmState a)
		{
			if (m_faultAlarmStateDelegate != null)
				m_faultAlarmStateDelegate(a);
			return ;
		}
		
		public void  resourceState (string a, TOIResourceState b, int c, int d)
		{
			if (m_resourceStateDelegate != null)
				m_resourceStateDelegate(a, b, c, d);
			return ;
		}
		public DIBrivaviaOpenInterfaceEvents_connectionBrokenEventHandler m_connectionBrokenDelegate;
		public DIBrivaviaOpenInterfaceEvents_callStateEventHandler m_callStateDelegate;
		public DIBrivaviaOpenInterfaceEvents_evacAlarmStateEventHandler m_evacAlarmStateDelegate;
		public DIBrivaviaOpenInterfaceEvents_faultAlarmStateEventHandler m_faultAlarmStateDelegate;
		public DIBrivaviaOpenInterfaceEvents_resourceStateEventHandler m_resourceStateDelegate;
		/// <summary>
		/// Advise cookie used by the second provider's remove accessors to unadvise this sink
		/// alone.
		/// </summary>
		public int m_dwCookie;
		internal DIBrivaviaOpenInterfaceEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_connectionBrokenDelegate = null;
			m_callStateDelegate = null;
			m_evacAlarmStateDelegate = null;
			m_faultAlarmStateDelegate = null;
			m_resourceStateDelegate = null;
		}
	}
	
	internal sealed partial class DIBrivaviaOpenInterfaceEvents_EventProvider:DIBrivaviaOpenInterfaceEvents_Event, System.IDisposable
	{
		/// <summary>
		/// Same lazy setup as the first provider's Init, run under the accessor's lock whenever
		/// m_ConnectionPoint is null.
		/// </summary>
		private void  Init()
		{
			System.Runtime.InteropServices.UCOMIConnectionPoint tmp = null;
			System.Guid tmp2;
			// Interface ID for the second event interface. It differs from the first provider's
			// and must match what DIBrivaviaOpenInterfaceEvents_SinkHelper implements.
			tmp2 = new System.Guid(new byte[]{67, 21, 138, 82, 163, 85, 226, 78, 164, 39, 0, 88, 117, 88, 17, 101});
			m_ConnectionPointContainer.FindConnectionPoint(ref tmp2, out tmp);
			m_ConnectionPoint = (System.Runtime.InteropServices.UCOMIConnectionPoint) tmp;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		
		public event DIBrivaviaOpenInterfaceEvents_connectionBrokenEventHandler connectionBroken
		{
			add
			{
				// The lock covers both the null check and the Init call, so two concurrent first
				// adds cannot each build a connection point and sink list.
				System.Threading.Monitor.Enter(this);
				try
				{
					if ((System.Object) m_ConnectionPoint == null)
					{
						this.Init();
					}
					DIBrivaviaOpenInterfaceEvents_SinkHelper o = new DIBrivaviaOpenInterfaceEvents_SinkHelper();
					
					int tmp;
					// Each sink gets its own cookie, so removing one handler unadvises only that
					// sink and leaves the others connected.
					m_ConnectionPoint.Advise((System.Object) o, out tmp);
					o.m_dwCookie = tmp;
					o.m_connectionBrokenDelegate = value;
					m_aEventSinkHelpers.Add((System.Object) o);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
				return ;
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					int iIndex = 0;
					int cnt = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
					if (0 < cnt)
					{
						do 
						{
							DIBrivaviaOpenInterfaceEvents_SinkHelper i = (DIBrivaviaOpenInterfaceEvents_SinkHelper) m_aEventSinkHelpers[iIndex];
							// Matching uses only the connectionBroken field. Sinks created for
							// other events have it null and are passed over.
							if (i.m_connectionBrokenDelegate != null && i.m_connectionBrokenDelegate.Equals((System.Object) value) == true)
							{
								m_aEventSinkHelpers.RemoveAt(iIndex);
								m_ConnectionPoint.Unadvise(i.m_dwCookie);
								// Tears down only when the list held exactly this one sink before
								// removal; otherwise the remaining sinks keep the connection point
								// alive.
								if (1 >= cnt)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject((System.Object) m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							iIndex = iIndex + 1;
						}
						while (iIndex < cnt);
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
				return ;
			}
		}
		/// <summary>
		/// Same steps for callState on the second interface, storing the handler in the sink's
		/// m_callStateDelegate.
		/// </summary>
		public event DIBrivaviaOpenInterfaceEvents_callStateEventHandler callState
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if ((System.Object) m_ConnectionPoint == null)
					{
						this.Init();
					}
					DIBrivaviaOpenInterfaceEvents_SinkHelper o = new DIBrivaviaOpenInterfaceEvents_SinkHelper();
					
					int tmp;
					m_ConnectionPoint.Advise((System.Object) o, out tmp);
					o.m_dwCookie = tmp;
					o.m_callStateDelegate = value;
					m_aEventSinkHelpers.Add((System.Object) o);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
				return ;
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					int iIndex = 0;
					int cnt = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
					if (0 < cnt)
					{
						do 
						{
							DIBrivaviaOpenInterfaceEvents_SinkHelper i = (DIBrivaviaOpenInterfaceEvents_SinkHelper) m_aEventSinkHelpers[iIndex];
							if (i.m_callStateDelegate != null && i.m_callStateDelegate.Equals((System.Object) value) == true)
							{
								m_aEventSinkHelpers.RemoveAt(iIndex);
								m_ConnectionPoint.Unadvise(i.m_dwCookie);
								if (1 >= cnt)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject((System.Object) m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							iIndex = iIndex + 1;
						}
						while (iIndex < cnt);
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
				return ;
			}
		}
		/// <summary>
		/// Same steps for evacAlarmState; the handler type is
		/// DIBrivaviaOpenInterfaceEvents_evacAlarmStateEventHandler, not the first interface's, so
		/// the two providers' handlers are not interchangeable.
		/// </summary>
		public event DIBrivaviaOpenInterfaceEvents_evacAlarmStateEventHandler evacAlarmState
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if ((System.Object) m_ConnectionPoint == null)
					{
						this.Init();
					}
					DIBrivaviaOpenInterfaceEvents_SinkHelper o = new DIBrivaviaOpenInterfaceEvents_SinkHelper();
					
					int tmp;
					m_ConnectionPoint.Advise((System.Object) o, out tmp);
					o.m_dwCookie = tmp;
					o.m_evacAlarmStateDelegate = value;
					m_aEventSinkHelpers.Add((System.Object) o);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
				return ;
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					int iIndex = 0;
					int cnt = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
					if (0 < cnt)
					{
						do 
						{
							DIBrivaviaOpenInterfaceEvents_SinkHelper i = (DIBrivaviaOpenInterfaceEvents_SinkHelper) m_aEventSinkHelpers[iIndex];
							if (i.m_evacAlarmStateDelegate != null && i.m_evacAlarmStateDelegate.Equals((System.Object) value) == true)
							{
								m_aEventSinkHelpers.RemoveAt(iIndex);
								m_ConnectionPoint.Unadvise(i.m_dwCookie);
								if (1 >= cnt)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject((System.Object) m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							iIndex = iIndex + 1;
						}
						while (iIndex < cnt);
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
				return ;
			}
		}
		/// <summary>
		/// Same steps for faultAlarmState, using the sink's m_faultAlarmStateDelegate for both
		/// storage and matching.
		/// </summary>
		public event DIBrivaviaOpenInterfaceEvents_faultAlarmStateEventHandler faultAlarmState
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if ((System.Object) m_ConnectionPoint == null)
					{
						this.Init();
					}
					DIBrivaviaOpenInterfaceEvents_SinkHelper o = new DIBrivaviaOpenInterfaceEvents_SinkHelper();
					
					int tmp;
					m_ConnectionPoint.Advise((System.Object) o, out tmp);
					o.m_dwCookie = tmp;
					o.m_faultAlarmStateDelegate = value;
					m_aEventSinkHelpers.Add((System.Object) o);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
				return ;
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					int iIndex = 0;
					int cnt = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
					if (0 < cnt)
					{
						do 
						{
							DIBrivaviaOpenInterfaceEvents_SinkHelper i = (DIBrivaviaOpenInterfaceEvents_SinkHelper) m_aEventSinkHelpers[iIndex];
							if (i.m_faultAlarmStateDelegate != null && i.m_faultAlarmStateDelegate.Equals((System.Object) value) == true)
							{
								m_aEventSinkHelpers.RemoveAt(iIndex);
								m_ConnectionPoint.Unadvise(i.m_dwCookie);
								if (1 >= cnt)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject((System.Object) m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							iIndex = iIndex + 1;
						}
						while (iIndex < cnt);
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
				return ;
			}
		}
		/// <summary>
		/// Same steps for resourceState, the last of the five events sharing this provider's sink
		/// list.
		/// </summary>
		public event DIBrivaviaOpenInterfaceEvents_resourceStateEventHandler resourceState
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if ((System.Object) m_ConnectionPoint == null)
					{
						this.Init();
					}
					DIBrivaviaOpenInterfaceEvents_SinkHelper o = new DIBrivaviaOpenInterfaceEvents_SinkHelper();
					
					int tmp;
					m_ConnectionPoint.Advise((System.Object) o, out tmp);
					o.m_dwCookie = tmp;
					o.m_resourceStateDelegate = value;
					m_aEventSinkHelpers.Add((System.Object) o);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
				return ;
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					int iIndex = 0;
					int cnt = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
					if (0 < cnt)
					{
						do 
						{
							DIBrivaviaOpenInterfaceEvents_SinkHelper i = (DIBrivaviaOpenInterfaceEvents_SinkHelper) m_aEventSinkHelpers[iIndex];
							if (i.m_resourceStateDelegate != null && i.m_resourceStateDelegate.Equals((System.Object) value) == true)
							{
								m_aEventSinkHelpers.RemoveAt(iIndex);
								m_ConnectionPoint.Unadvise(i.m_dwCookie);
								if (1 >= cnt)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject((System.Object) m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							iIndex = iIndex + 1;
						}
						while (iIndex < cnt);
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
				return ;
			}
		}

		/// <summary>
		/// As in the first provider, only the cast happens here. Connecting is deferred to the
		/// first add on any event.
		/// </summary>
		public DIBrivaviaOpenInterfaceEvents_EventProvider(System.Object container)
		{
			this.m_ConnectionPointContainer = (System.Runtime.InteropServices.UCOMIConnectionPointContainer) container;
		}
		public void  Dispose()
		{
			// Same reflective Finalize call followed by SuppressFinalize as the first provider's
			// Dispose.
			this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			System.GC.SuppressFinalize(this);
		}
		/// <summary>
		/// Source of the connection point that Init requests with the second interface ID.
		/// </summary>
		private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Sinks for all five events of the second interface, in the order they were added; null
		/// while no connection is held.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Cleared after ReleaseComObject when the last sink is removed, which makes the next add
		/// reconnect through Init.
		/// </summary>
		private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
	}
}
