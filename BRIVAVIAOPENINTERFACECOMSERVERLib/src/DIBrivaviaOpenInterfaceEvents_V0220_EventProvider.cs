/*
 * Bridges a COM event source to .NET events: the provider treats a given object as a connection
 * point container and, whenever a handler is added while no connection point is held, looks one up
 * and starts a fresh list of sink helpers. Each add creates a new sink helper, advises it on that
 * connection point, stores the returned cookie and the handler in it, and appends it to the list.
 * Each remove unadvises the first helper holding an equal handler, and releases the connection
 * point once the list empties, so a later add looks it up again. Dispose unadvises every remaining
 * helper and releases the connection point, and all of this runs under a monitor on the provider
 * instance. The sink helper class further down implements the event interface by passing each
 * incoming call to the delegate stored for that event, if there is one.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
	using System.Runtime.InteropServices;
	using System;
	/// <summary>
	///Wrapper class for sink helper.
	///DIBrivaviaOpenInterfaceEvents_V0220 Event Provider
	///</summary>
	internal sealed partial class DIBrivaviaOpenInterfaceEvents_V0220_EventProvider : DIBrivaviaOpenInterfaceEvents_V0220_Event, IDisposable
	{
		/// <summary>
		/// Set once by the constructor and kept for the provider's lifetime, so Init can look up
		/// the connection point again after it has been released.
		/// </summary>
		private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// One entry per added handler, in the order they were added; each entry carries its own
		/// advise cookie and exactly one non-null delegate field. It is null before the first add
		/// and again after the last remove or Dispose.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null whenever no handler is registered. Add, remove and Dispose all test or clear this
		/// field, and each time it is cleared the helper list is cleared with it, so a null here
		/// means a fresh lookup on the next add.
		/// </summary>
		private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Runs only from an add accessor while the monitor is held and the connection point is
		/// null. If FindConnectionPoint throws, the fields stay as they were and the add fails
		/// before any sink is advised.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.UCOMIConnectionPoint tmp = null;
			// The interface id of the outgoing event interface, given as raw bytes;
			// FindConnectionPoint needs it to pick the matching connection point from the
			// container.
			System.Guid _uuid = new System.Guid(new byte[] {0xE3,0x6A,0x17,0x70,0x89,0x04,0x46,0x42,0x8A,0x0B,0x05,0xA5,0xCE,0xCE,0xF0,0x10});
			m_ConnectionPointContainer.FindConnectionPoint(ref _uuid, out tmp);
			m_ConnectionPoint = (System.Runtime.InteropServices.UCOMIConnectionPoint)tmp;
			// A new list is made here because remove and Dispose set it to null together with the
			// connection point.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		public event BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0220_diagEventEventHandler diagEvent
		{
			add
			{
				// Locks on the provider instance itself, the same monitor that Dispose's lock
				// statement uses, so adds, removes and Dispose never overlap. The try/finally
				// releases the monitor even when Init or Advise throws.
				System.Threading.Monitor.Enter(this);
				try
				{
					if ((m_ConnectionPoint == null))
					{
						Init();
					}
					// Every add gets its own helper and its own advise, even for a handler already
					// registered, so adding the same handler twice gives two entries and two
					// cookies, and needs two removes.
					BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0220_SinkHelper sinkHelper = new BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0220_SinkHelper();
					int cookie = 0;
					// Advise runs before the helper joins the list, so if it throws, no entry is
					// left that Dispose or remove would later try to unadvise.
					m_ConnectionPoint.Advise(sinkHelper, out cookie);
					// The cookie is the only key Unadvise accepts, so it must be stored before the
					// helper is listed.
					sinkHelper.m_dwCookie = cookie;
					sinkHelper.m_diagEventDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					// A null list means nothing is registered; count becomes 0, the loop is
					// skipped, and removing an unknown handler does nothing.
					int count = ((m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count);
					for (int index = 0; (index < count); index = (index + 1))
					{
						BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0220_SinkHelper sinkHelper = ((BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0220_SinkHelper)(m_aEventSinkHelpers[index]));
						// Matching uses delegate equality, which compares target and method, so a
						// new delegate built from the same method and instance removes the earlier
						// one. Helpers for other events have this field null and are passed over.
						if (((sinkHelper.m_diagEventDelegate != null) 
									&& (sinkHelper.m_diagEventDelegate.Equals(value) == true)))
						{
							// Only the first match is removed, and the break that follows ends the
							// loop right after, so it never reads past the shortened list.
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							// count was read before RemoveAt, so 1 means the list is now empty.
							// Example: with two diagEvent handlers, the first remove sees count 2
							// and keeps the connection point; the second sees count 1, releases it
							// and nulls both fields, and the next add calls Init again.
							if ((count == 1))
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
		}
		/// <summary>
		/// Same add and remove pattern as diagEvent, but it uses the helper's bgmRouting delegate
		/// field for matching and dispatch.
		/// </summary>
		public event BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0220_bgmRoutingEventHandler bgmRouting
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if ((m_ConnectionPoint == null))
					{
						Init();
					}
					BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0220_SinkHelper sinkHelper = new BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0220_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(sinkHelper, out cookie);
					sinkHelper.m_dwCookie = cookie;
					sinkHelper.m_bgmRoutingDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					// Matches only helpers whose bgmRouting field is set. The last-entry check
					// counts helpers for all seven events, so the connection point is kept while
					// any handler on any event remains.
					int count = ((m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count);
					for (int index = 0; (index < count); index = (index + 1))
					{
						BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0220_SinkHelper sinkHelper = ((BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0220_SinkHelper)(m_aEventSinkHelpers[index]));
						if (((sinkHelper.m_bgmRoutingDelegate != null) 
									&& (sinkHelper.m_bgmRoutingDelegate.Equals(value) == true)))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if ((count == 1))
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
		}
		/// <summary>
		/// The connectionBroken add and remove follow the same pattern, using the helper's
		/// connectionBroken delegate field.
		/// </summary>
		public event BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0220_connectionBrokenEventHandler connectionBroken
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if ((m_ConnectionPoint == null))
					{
						Init();
					}
					BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0220_SinkHelper sinkHelper = new BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0220_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(sinkHelper, out cookie);
					sinkHelper.m_dwCookie = cookie;
					sinkHelper.m_connectionBrokenDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					int count = ((m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count);
					for (int index = 0; (index < count); index = (index + 1))
					{
						BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0220_SinkHelper sinkHelper = ((BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0220_SinkHelper)(m_aEventSinkHelpers[index]));
						if (((sinkHelper.m_connectionBrokenDelegate != null) 
									&& (sinkHelper.m_connectionBrokenDelegate.Equals(value) == true)))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if ((count == 1))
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
		}
		/// <summary>
		/// The callState add and remove follow the same pattern, using the helper's callState
		/// delegate field.
		/// </summary>
		public event BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0220_callStateEventHandler callState
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if ((m_ConnectionPoint == null))
					{
						Init();
					}
					BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0220_SinkHelper sinkHelper = new BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0220_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(sinkHelper, out cookie);
					sinkHelper.m_dwCookie = cookie;
					sinkHelper.m_callStateDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					int count = ((m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count);
					for (int index = 0; (index < count); index = (index + 1))
					{
						BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0220_SinkHelper sinkHelper = ((BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0220_SinkHelper)(m_aEventSinkHelpers[index]));
						if (((sinkHelper.m_callStateDelegate != null) 
									&& (sinkHelper.m_callStateDelegate.Equals(value) == true)))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if ((count == 1))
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
		}
		/// <summary>
		/// The evacAlarmState add and remove follow the same pattern, using the helper's
		/// evacAlarmState delegate field.
		/// </summary>
		public event BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0220_evacAlarmStateEventHandler evacAlarmState
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if ((m_ConnectionPoint == null))
					{
						Init();
					}
					BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0220_SinkHelper sinkHelper = new BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0220_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(sinkHelper, out cookie);
					sinkHelper.m_dwCookie = cookie;
					sinkHelper.m_evacAlarmStateDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					int count = ((m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count);
					for (int index = 0; (index < count); index = (index + 1))
					{
						BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0220_SinkHelper sinkHelper = ((BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0220_SinkHelper)(m_aEventSinkHelpers[index]));
						if (((sinkHelper.m_evacAlarmStateDelegate != null) 
									&& (sinkHelper.m_evacAlarmStateDelegate.Equals(value) == true)))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if ((count == 1))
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
		}
		/// <summary>
		/// The faultAlarmState add and remove follow the same pattern, using the helper's
		/// faultAlarmState delegate field.
		/// </summary>
		public event BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0220_faultAlarmStateEventHandler faultAlarmState
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if ((m_ConnectionPoint == null))
					{
						Init();
					}
					BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0220_SinkHelper sinkHelper = new BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0220_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(sinkHelper, out cookie);
					sinkHelper.m_dwCookie = cookie;
					sinkHelper.m_faultAlarmStateDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					int count = ((m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count);
					for (int index = 0; (index < count); index = (index + 1))
					{
						BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0220_SinkHelper sinkHelper = ((BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0220_SinkHelper)(m_aEventSinkHelpers[index]));
						if (((sinkHelper.m_faultAlarmStateDelegate != null) 
									&& (sinkHelper.m_faultAlarmStateDelegate.Equals(value) == true)))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if ((count == 1))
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
		}
		/// <summary>
		/// The resourceState add and remove follow the same pattern, using the helper's
		/// resourceState delegate field.
		/// </summary>
		public event BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0220_resourceStateEventHandler resourceState
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if ((m_ConnectionPoint == null))
					{
						Init();
					}
					BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0220_SinkHelper sinkHelper = new BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0220_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(sinkHelper, out cookie);
					sinkHelper.m_dwCookie = cookie;
					sinkHelper.m_resourceStateDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					int count = ((m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count);
					for (int index = 0; (index < count); index = (index + 1))
					{
						BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0220_SinkHelper sinkHelper = ((BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0220_SinkHelper)(m_aEventSinkHelpers[index]));
						if (((sinkHelper.m_resourceStateDelegate != null) 
									&& (sinkHelper.m_resourceStateDelegate.Equals(value) == true)))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if ((count == 1))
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
		}
		/// <summary>
		/// No lookup happens here; the connection point is found lazily on the first add. The
		/// explicit cast throws InvalidCastException for an object that is not a connection point
		/// container, while a null source passes and fails only when Init calls into the container.
		/// </summary>
		public DIBrivaviaOpenInterfaceEvents_V0220_EventProvider(object objSource)
		{
			m_ConnectionPointContainer = ((System.Runtime.InteropServices.UCOMIConnectionPointContainer)(objSource));
		}
		/// <summary>
		/// A second call finds the connection point null and skips the release. The provider also
		/// stays usable after Dispose, because a later add runs Init again.
		/// </summary>
		public void Dispose()
		{
			lock (this)
			{
				if (m_ConnectionPoint != null)
				{
					// Each helper is unadvised by its own cookie before the shared connection
					// point is released, since Unadvise needs the point still alive.
					foreach (DIBrivaviaOpenInterfaceEvents_V0220_SinkHelper sinkHelper in m_aEventSinkHelpers)
					{
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					}
					System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
			// Called outside the lock, and on every call, whether or not anything was released.
			System.GC.SuppressFinalize(this);
		}
	}
	/// <summary>
	///Sink helper is a server side implementation for receiving Events.
	///Sink helper implements com interface whose GUID is the same as Outgoing interface IID in coclass.
	///IBrivaviaOpenInterfaceEvents_V0220 Sink Helper
	///</summary>
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class IBrivaviaOpenInterfaceEvents_V0220_SinkHelper : IBrivaviaOpenInterfaceEvents_V0220
	{
		/// <summary>
		/// At most one of these seven delegate fields is expected to be set per helper; the rest
		/// stay null.
		/// </summary>
		public BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0220_diagEventEventHandler m_diagEventDelegate;
		public BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0220_bgmRoutingEventHandler m_bgmRoutingDelegate;
		public BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0220_connectionBrokenEventHandler m_connectionBrokenDelegate;
		public BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0220_callStateEventHandler m_callStateDelegate;
		public BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0220_evacAlarmStateEventHandler m_evacAlarmStateDelegate;
		public BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0220_faultAlarmStateEventHandler m_faultAlarmStateDelegate;
		public BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0220_resourceStateEventHandler m_resourceStateDelegate;
		/// <summary>
		/// Set by whoever advises this helper, and passed back to Unadvise to end delivery.
		/// </summary>
		public int m_dwCookie;
		/// <summary>
		/// The event source calls every method of the interface on each advised sink; each method
		/// forwards only when its own delegate is set, so a call for any other event returns at
		/// once.
		/// </summary>
		public void diagEvent(int diagCode, BRIVAVIAOPENINTERFACECOMSERVERLib.TOIActionType actionType, object info)
		{
			if ((m_diagEventDelegate != null))
			{
				m_diagEventDelegate(diagCode, actionType, info);
			}
		}
		public void bgmRouting(string bgmID, bool isStart, string targetID)
		{
			if ((m_bgmRoutingDelegate != null))
			{
				m_bgmRoutingDelegate(bgmID, isStart, targetID);
			}
		}
		/// <summary>
		/// Carries no arguments, so a handler learns only that the call happened.
		/// </summary>
		public void connectionBroken()
		{
			if ((m_connectionBrokenDelegate != null))
			{
				m_connectionBrokenDelegate();
			}
		}
		public void callState(int callID, BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallState state)
		{
			if ((m_callStateDelegate != null))
			{
				m_callStateDelegate(callID, state);
			}
		}
		public void evacAlarmState(BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState state)
		{
			if ((m_evacAlarmStateDelegate != null))
			{
				m_evacAlarmStateDelegate(state);
			}
		}
		public void faultAlarmState(BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState state)
		{
			if ((m_faultAlarmStateDelegate != null))
			{
				m_faultAlarmStateDelegate(state);
			}
		}
		/// <summary>
		/// Passes resName, resState, lightness and volume on in the same order, unchanged and
		/// unchecked.
		/// </summary>
		public void resourceState(string resName, BRIVAVIAOPENINTERFACECOMSERVERLib.TOIResourceState resState, int lightness, int volume)
		{
			if ((m_resourceStateDelegate != null))
			{
				m_resourceStateDelegate(resName, resState, lightness, volume);
			}
		}
		/// <summary>
		/// Internal, so only code in this assembly can create sinks; every field starts at its
		/// default, with cookie 0 and no delegates, until the advising code fills them in.
		/// </summary>
		internal IBrivaviaOpenInterfaceEvents_V0220_SinkHelper()
		{
			m_dwCookie = 0;
			m_diagEventDelegate = null;
			m_bgmRoutingDelegate = null;
			m_connectionBrokenDelegate = null;
			m_callStateDelegate = null;
			m_evacAlarmStateDelegate = null;
			m_faultAlarmStateDelegate = null;
			m_resourceStateDelegate = null;
		}
	}
}
