/*
 * Bridges COM connection-point events to .NET delegates, with one provider per connection-point
 * container. The provider keeps only a weak reference to the container. It looks up the connection
 * point lazily, in Init, on the first add_ call. Each add_ call builds its own sink helper holding
 * one delegate, advises it on the connection point and stores the returned cookie. Each remove_
 * call finds the matching helper, unadvises it by that cookie and, once the last helper of any
 * event is gone, releases the connection point so the next add_ starts over with Init; Dispose
 * unadvises whatever remains. Every add_, remove_ and Dispose call locks on the provider instance,
 * and the second namespace block holds a sink class whose callback methods forward to delegate
 * fields.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib {
	internal sealed partial class IBrivaviaOpenInterfaceEvents_V0300_EventProvider : BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0300_Event, System.IDisposable {
		/// <summary>
		/// Weak, so the provider does not keep the COM container alive; Init reads Target and casts
		/// it, so the container must still be reachable whenever Init runs.
		/// </summary>
		System.WeakReference m_wkConnectionPointContainer;
		/// <summary>
		/// Holds one sink helper per completed add_ call, in the order added. It is null before the
		/// first add_ and again after the last remove_ or Dispose, which is why the remove_ methods
		/// test it for null.
		/// </summary>
		System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null until Init runs and again after the last helper is removed or Dispose runs; the
		/// add_ methods call Init whenever it is null.
		/// </summary>
		System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Called only from the add_ methods, under their lock, when no connection point is held;
		/// it sets the connection point and a fresh empty helper list together.
		/// </summary>
		void Init() {
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
			// Passed by ref because FindConnectionPoint takes the interface ID by reference; the
			// connection point found for it is the one every helper is advised on.
			System.Guid IID_IBRIVAVIAOPENINTERFACECOMSERVERLib_DIBrivaviaOpenInterfaceEvents_V0310 = new System.Guid(new byte[] { 54, 224, 61, 186, 102, 75, 89, 66, 159, 209, 156, 246, 50, 79, 92, 184 });
			((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) (m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref IID_IBRIVAVIAOPENINTERFACECOMSERVERLib_DIBrivaviaOpenInterfaceEvents_V0310, out pCP);
			m_ConnectionPoint= ((System.Runtime.InteropServices.ComTypes.IConnectionPoint) (pCP));
			// The list is created only here, right after the connection point, so remove_ and
			// Dispose can rely on the two being set and cleared together.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Each call advises a fresh helper, even for a delegate already added, so adding the same
		/// handler twice makes two COM subscriptions and two list entries.
		/// </summary>
		public void add_resourceState(BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0300_resourceStateEventHandler value) {
			lock (this) {

				// The first add_, or the first after the last remove_ or after Dispose, finds the
				// connection point again.
				if (m_ConnectionPoint == null) 
				    Init();
				BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0300_SinkHelper _EventSinkHelper = new BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0300_SinkHelper();
				
				int cookie = 0;
				// If Advise throws, the helper is never added to the list, so the list holds only
				// advised helpers.
				m_ConnectionPoint.Advise((object)_EventSinkHelper, out cookie);
				// The cookie is what remove_ and Dispose pass to Unadvise; it is the only link
				// from a helper back to its subscription.
				_EventSinkHelper.m_dwCookie = cookie;
				// Only this event's delegate field is set on the helper, and remove_resourceState
				// finds the helper again by this field.
				_EventSinkHelper.m_resourceStateDelegate = value;
				m_aEventSinkHelpers.Add(_EventSinkHelper);
			}
		}
		/// <summary>
		/// Removes at most one subscription: the first helper, in add order, whose resourceState
		/// delegate equals value. Delegate Equals compares target and method, and for combined
		/// delegates the invocation list, so a new delegate built for the same method and object
		/// still matches. A value never added, or a call before any add_, changes nothing.
		/// </summary>
		public void remove_resourceState(BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0300_resourceStateEventHandler value) {
			lock (this) {

				if (m_aEventSinkHelpers != null) {
					// count is the list size before removal; it bounds the loop and, when it is 1,
					// shows that the helper being removed is the last one of any event type.
					int count = m_aEventSinkHelpers.Count;
					for(int i = 0; i < count; i++) {
						BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0300_SinkHelper _EventSinkHelper = ((BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0300_SinkHelper)m_aEventSinkHelpers[i]);
						// Helpers added for other events have this field null, so the null check
						// skips them before Equals is called.
						if (_EventSinkHelper.m_resourceStateDelegate != null && _EventSinkHelper.m_resourceStateDelegate.Equals(value)) {
							// The loop breaks right after RemoveAt, so the index shift it causes
							// is never seen by a later iteration.
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(_EventSinkHelper.m_dwCookie);
							// Example: with one callState helper and one resourceState helper,
							// removing the resourceState one sees count 2 and keeps the connection
							// point. Removing the callState one next sees count 1, releases the
							// connection point and nulls both fields, so a later add_ runs Init
							// again.
							if (count == 1) {
								// Drops this runtime wrapper's reference to the connection point
								// before the field is cleared.
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint= null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		/// <summary>
		/// Same steps as add_resourceState; the new helper carries only the faultAlarmState
		/// delegate.
		/// </summary>
		public void add_faultAlarmState(BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0300_faultAlarmStateEventHandler value) {
			lock (this) {

				if (m_ConnectionPoint == null) 
				    Init();
				BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0300_SinkHelper _EventSinkHelper = new BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0300_SinkHelper();
				
				int cookie = 0;
				m_ConnectionPoint.Advise((object)_EventSinkHelper, out cookie);
				_EventSinkHelper.m_dwCookie = cookie;
				_EventSinkHelper.m_faultAlarmStateDelegate = value;
				m_aEventSinkHelpers.Add(_EventSinkHelper);
			}
		}
		/// <summary>
		/// Same search as remove_resourceState, keyed on the faultAlarmState field; because count
		/// covers helpers of every event, the connection point is released only when no helper of
		/// any kind remains.
		/// </summary>
		public void remove_faultAlarmState(BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0300_faultAlarmStateEventHandler value) {
			lock (this) {

				if (m_aEventSinkHelpers != null) {
					int count = m_aEventSinkHelpers.Count;
					for(int i = 0; i < count; i++) {
						BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0300_SinkHelper _EventSinkHelper = ((BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0300_SinkHelper)m_aEventSinkHelpers[i]);
						if (_EventSinkHelper.m_faultAlarmStateDelegate != null && _EventSinkHelper.m_faultAlarmStateDelegate.Equals(value)) {
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(_EventSinkHelper.m_dwCookie);
							if (count == 1) {
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint= null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		/// <summary>
		/// Same steps as add_resourceState, for the evacAlarmState delegate.
		/// </summary>
		public void add_evacAlarmState(BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0300_evacAlarmStateEventHandler value) {
			lock (this) {

				if (m_ConnectionPoint == null) 
				    Init();
				BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0300_SinkHelper _EventSinkHelper = new BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0300_SinkHelper();
				
				int cookie = 0;
				m_ConnectionPoint.Advise((object)_EventSinkHelper, out cookie);
				_EventSinkHelper.m_dwCookie = cookie;
				_EventSinkHelper.m_evacAlarmStateDelegate = value;
				m_aEventSinkHelpers.Add(_EventSinkHelper);
			}
		}
		/// <summary>
		/// Same search and release rule as remove_resourceState, keyed on the evacAlarmState field.
		/// </summary>
		public void remove_evacAlarmState(BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0300_evacAlarmStateEventHandler value) {
			lock (this) {

				if (m_aEventSinkHelpers != null) {
					int count = m_aEventSinkHelpers.Count;
					for(int i = 0; i < count; i++) {
						BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0300_SinkHelper _EventSinkHelper = ((BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0300_SinkHelper)m_aEventSinkHelpers[i]);
						if (_EventSinkHelper.m_evacAlarmStateDelegate != null && _EventSinkHelper.m_evacAlarmStateDelegate.Equals(value)) {
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(_EventSinkHelper.m_dwCookie);
							if (count == 1) {
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint= null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		/// <summary>
		/// Same steps as add_resourceState, for the callState delegate.
		/// </summary>
		public void add_callState(BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0300_callStateEventHandler value) {
			lock (this) {

				if (m_ConnectionPoint == null) 
				    Init();
				BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0300_SinkHelper _EventSinkHelper = new BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0300_SinkHelper();
				
				int cookie = 0;
				m_ConnectionPoint.Advise((object)_EventSinkHelper, out cookie);
				_EventSinkHelper.m_dwCookie = cookie;
				_EventSinkHelper.m_callStateDelegate = value;
				m_aEventSinkHelpers.Add(_EventSinkHelper);
			}
		}
		/// <summary>
		/// Same search and release rule as remove_resourceState, keyed on the callState field.
		/// </summary>
		public void remove_callState(BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0300_callStateEventHandler value) {
			lock (this) {

				if (m_aEventSinkHelpers != null) {
					int count = m_aEventSinkHelpers.Count;
					for(int i = 0; i < count; i++) {
						BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0300_SinkHelper _EventSinkHelper = ((BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0300_SinkHelper)m_aEventSinkHelpers[i]);
						if (_EventSinkHelper.m_callStateDelegate != null && _EventSinkHelper.m_callStateDelegate.Equals(value)) {
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(_EventSinkHelper.m_dwCookie);
							if (count == 1) {
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint= null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		/// <summary>
		/// Same steps as add_resourceState, for the connectionBroken delegate.
		/// </summary>
		public void add_connectionBroken(BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0300_connectionBrokenEventHandler value) {
			lock (this) {

				if (m_ConnectionPoint == null) 
				    Init();
				BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0300_SinkHelper _EventSinkHelper = new BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0300_SinkHelper();
				
				int cookie = 0;
				m_ConnectionPoint.Advise((object)_EventSinkHelper, out cookie);
				_EventSinkHelper.m_dwCookie = cookie;
				_EventSinkHelper.m_connectionBrokenDelegate = value;
				m_aEventSinkHelpers.Add(_EventSinkHelper);
			}
		}
		/// <summary>
		/// Same search and release rule as remove_resourceState, keyed on the connectionBroken
		/// field.
		/// </summary>
		public void remove_connectionBroken(BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0300_connectionBrokenEventHandler value) {
			lock (this) {

				if (m_aEventSinkHelpers != null) {
					int count = m_aEventSinkHelpers.Count;
					for(int i = 0; i < count; i++) {
						BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0300_SinkHelper _EventSinkHelper = ((BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0300_SinkHelper)m_aEventSinkHelpers[i]);
						if (_EventSinkHelper.m_connectionBrokenDelegate != null && _EventSinkHelper.m_connectionBrokenDelegate.Equals(value)) {
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(_EventSinkHelper.m_dwCookie);
							if (count == 1) {
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint= null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		/// <summary>
		/// Same steps as add_resourceState, for the bgmRouting delegate.
		/// </summary>
		public void add_bgmRouting(BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0300_bgmRoutingEventHandler value) {
			lock (this) {

				if (m_ConnectionPoint == null) 
				    Init();
				BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0300_SinkHelper _EventSinkHelper = new BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0300_SinkHelper();
				
				int cookie = 0;
				m_ConnectionPoint.Advise((object)_EventSinkHelper, out cookie);
				_EventSinkHelper.m_dwCookie = cookie;
				_EventSinkHelper.m_bgmRoutingDelegate = value;
				m_aEventSinkHelpers.Add(_EventSinkHelper);
			}
		}
		/// <summary>
		/// Same search and release rule as remove_resourceState, keyed on the bgmRouting field.
		/// </summary>
		public void remove_bgmRouting(BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0300_bgmRoutingEventHandler value) {
			lock (this) {

				if (m_aEventSinkHelpers != null) {
					int count = m_aEventSinkHelpers.Count;
					for(int i = 0; i < count; i++) {
						BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0300_SinkHelper _EventSinkHelper = ((BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0300_SinkHelper)m_aEventSinkHelpers[i]);
						if (_EventSinkHelper.m_bgmRoutingDelegate != null && _EventSinkHelper.m_bgmRoutingDelegate.Equals(value)) {
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(_EventSinkHelper.m_dwCookie);
							if (count == 1) {
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint= null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		/// <summary>
		/// Same steps as add_resourceState, for the diagEvent delegate.
		/// </summary>
		public void add_diagEvent(BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0300_diagEventEventHandler value) {
			lock (this) {

				if (m_ConnectionPoint == null) 
				    Init();
				BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0300_SinkHelper _EventSinkHelper = new BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0300_SinkHelper();
				
				int cookie = 0;
				m_ConnectionPoint.Advise((object)_EventSinkHelper, out cookie);
				_EventSinkHelper.m_dwCookie = cookie;
				_EventSinkHelper.m_diagEventDelegate = value;
				m_aEventSinkHelpers.Add(_EventSinkHelper);
			}
		}
		/// <summary>
		/// Same search and release rule as remove_resourceState, keyed on the diagEvent field.
		/// </summary>
		public void remove_diagEvent(BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0300_diagEventEventHandler value) {
			lock (this) {

				if (m_aEventSinkHelpers != null) {
					int count = m_aEventSinkHelpers.Count;
					for(int i = 0; i < count; i++) {
						BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0300_SinkHelper _EventSinkHelper = ((BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0300_SinkHelper)m_aEventSinkHelpers[i]);
						if (_EventSinkHelper.m_diagEventDelegate != null && _EventSinkHelper.m_diagEventDelegate.Equals(value)) {
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(_EventSinkHelper.m_dwCookie);
							if (count == 1) {
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint= null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		/// <summary>
		/// Same steps as add_resourceState, for the dummy_V0230 delegate.
		/// </summary>
		public void add_dummy_V0230(BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0300_dummy_V0230EventHandler value) {
			lock (this) {

				if (m_ConnectionPoint == null) 
				    Init();
				BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0300_SinkHelper _EventSinkHelper = new BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0300_SinkHelper();
				
				int cookie = 0;
				m_ConnectionPoint.Advise((object)_EventSinkHelper, out cookie);
				_EventSinkHelper.m_dwCookie = cookie;
				_EventSinkHelper.m_dummy_V0230Delegate = value;
				m_aEventSinkHelpers.Add(_EventSinkHelper);
			}
		}
		/// <summary>
		/// Same search and release rule as remove_resourceState, keyed on the dummy_V0230 field.
		/// </summary>
		public void remove_dummy_V0230(BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0300_dummy_V0230EventHandler value) {
			lock (this) {

				if (m_aEventSinkHelpers != null) {
					int count = m_aEventSinkHelpers.Count;
					for(int i = 0; i < count; i++) {
						BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0300_SinkHelper _EventSinkHelper = ((BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0300_SinkHelper)m_aEventSinkHelpers[i]);
						if (_EventSinkHelper.m_dummy_V0230Delegate != null && _EventSinkHelper.m_dummy_V0230Delegate.Equals(value)) {
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(_EventSinkHelper.m_dwCookie);
							if (count == 1) {
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint= null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		/// <summary>
		/// Same steps as add_resourceState, for the dummy_V0300 delegate.
		/// </summary>
		public void add_dummy_V0300(BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0300_dummy_V0300EventHandler value) {
			lock (this) {

				if (m_ConnectionPoint == null) 
				    Init();
				BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0300_SinkHelper _EventSinkHelper = new BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0300_SinkHelper();
				
				int cookie = 0;
				m_ConnectionPoint.Advise((object)_EventSinkHelper, out cookie);
				_EventSinkHelper.m_dwCookie = cookie;
				_EventSinkHelper.m_dummy_V0300Delegate = value;
				m_aEventSinkHelpers.Add(_EventSinkHelper);
			}
		}
		/// <summary>
		/// Same search and release rule as remove_resourceState, keyed on the dummy_V0300 field.
		/// </summary>
		public void remove_dummy_V0300(BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0300_dummy_V0300EventHandler value) {
			lock (this) {

				if (m_aEventSinkHelpers != null) {
					int count = m_aEventSinkHelpers.Count;
					for(int i = 0; i < count; i++) {
						BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0300_SinkHelper _EventSinkHelper = ((BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0300_SinkHelper)m_aEventSinkHelpers[i]);
						if (_EventSinkHelper.m_dummy_V0300Delegate != null && _EventSinkHelper.m_dummy_V0300Delegate.Equals(value)) {
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(_EventSinkHelper.m_dwCookie);
							if (count == 1) {
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint= null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		/// <summary>
		/// The argument is cast to IConnectionPointContainer at once, so an object that does not
		/// support it fails here; no connection point is looked up until the first add_ call.
		/// </summary>
		public IBrivaviaOpenInterfaceEvents_V0300_EventProvider(object connectionPointContainer) {
			m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) (connectionPointContainer)));
		}
		/// <summary>
		/// Unadvises every sink that is still advised and releases the connection point.
		/// </summary>
		public void Dispose() {
			lock (this) {
				// With nothing subscribed, or after an earlier Dispose, the connection point is
				// null and the block is skipped, so a repeat Dispose does nothing inside the lock.
				if (m_ConnectionPoint != null) {
					// The list is only read while enumerating and is dropped as a whole
					// afterwards, so no helper is removed mid-loop.
					foreach (IBrivaviaOpenInterfaceEvents_V0300_SinkHelper sinkHelper in m_aEventSinkHelpers) {
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					}
					System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
					// After Dispose, an add_ call starts over with Init, provided the container is
					// still reachable.
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
			// Runs on every Dispose call, outside the lock and after any cleanup.
			System.GC.SuppressFinalize(this);
		}
	}
}

namespace BRIVAVIAOPENINTERFACECOMSERVERLib {
	/// <summary>
	/// FHidden hides the class in type libraries, and ClassInterfaceType.None makes COM see only
	/// the implemented event interface. Each callback invokes its delegate field when set and
	/// otherwise does nothing, so a sink with one field set ignores every other event.
	/// </summary>
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class DIBrivaviaOpenInterfaceEvents_V0310_SinkHelper : BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0310 {
		/// <summary>
		/// Cookie returned by Advise; the constructor sets it to 0 and the class itself never reads
		/// it.
		/// </summary>
		public int m_dwCookie;
		public BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0310_resourceStateEventHandler m_resourceStateDelegate;

		/// <summary>
		/// Arguments go to the delegate unchanged; the return only ends the method, as nothing
		/// follows the if.
		/// </summary>
		public void resourceState(string resource, BRIVAVIAOPENINTERFACECOMSERVERLib.TOIResourceState state, int priority, int warningLevel) {
			if (m_resourceStateDelegate != null) {
				m_resourceStateDelegate(resource, state, priority, warningLevel);
				return;
			}
		}
		public BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0310_faultAlarmStateEventHandler m_faultAlarmStateDelegate;

		public void faultAlarmState(BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState state) {
			if (m_faultAlarmStateDelegate != null) {
				m_faultAlarmStateDelegate(state);
				return;
			}
		}
		public BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0310_evacAlarmStateEventHandler m_evacAlarmStateDelegate;

		public void evacAlarmState(BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState state) {
			if (m_evacAlarmStateDelegate != null) {
				m_evacAlarmStateDelegate(state);
				return;
			}
		}
		public BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0310_callStateEventHandler m_callStateDelegate;

		public void callState(int line, BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallState state) {
			if (m_callStateDelegate != null) {
				m_callStateDelegate(line, state);
				return;
			}
		}
		public BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0310_connectionBrokenEventHandler m_connectionBrokenDelegate;

		public void connectionBroken() {
			if (m_connectionBrokenDelegate != null) {
				m_connectionBrokenDelegate();
				return;
			}
		}
		public BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0310_bgmRoutingEventHandler m_bgmRoutingDelegate;

		public void bgmRouting(string resource, bool routing, string source) {
			if (m_bgmRoutingDelegate != null) {
				m_bgmRoutingDelegate(resource, routing, source);
				return;
			}
		}
		public BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0310_diagEventEventHandler m_diagEventDelegate;

		/// <summary>
		/// data is typed object, so its runtime type is whatever the COM caller passes.
		/// </summary>
		public void diagEvent(int zone, BRIVAVIAOPENINTERFACECOMSERVERLib.TOIActionType state, object data) {
			if (m_diagEventDelegate != null) {
				m_diagEventDelegate(zone, state, data);
				return;
			}
		}
		public BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0310_dummy_V0230EventHandler m_dummy_V0230Delegate;

		public void dummy_V0230() {
			if (m_dummy_V0230Delegate != null) {
				m_dummy_V0230Delegate();
				return;
			}
		}
		public BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0310_dummy_V0300EventHandler m_dummy_V0300Delegate;

		public void dummy_V0300() {
			if (m_dummy_V0300Delegate != null) {
				m_dummy_V0300Delegate();
				return;
			}
		}
		public BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0310_bgmVolumeEventHandler m_bgmVolumeDelegate;

		/// <summary>
		/// Forwards the resource name and volume to its delegate only when one is set, like the
		/// other callbacks.
		/// </summary>
		public void bgmVolume(string resource, int volume) {
			if (m_bgmVolumeDelegate != null) {
				m_bgmVolumeDelegate(resource, volume);
				return;
			}
		}

		/// <summary>
		/// Internal, so only code in the same assembly creates a sink. It starts with cookie 0 and
		/// every delegate null, so a new sink ignores all events until a field is assigned.
		/// </summary>
		internal  DIBrivaviaOpenInterfaceEvents_V0310_SinkHelper() {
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
			m_bgmVolumeDelegate = null;
		}
	}
}
