/*
 * Connects .NET event subscriptions to the COM connection-point protocol for seven events of the
 * V0220 events interface. Each add_ method finds the source's connection point on first use
 * through a weakly held IConnectionPointContainer, creates a new sink helper, advises it, and
 * stores the returned cookie and the one delegate on that helper before keeping the helper in a
 * list. Each remove_ method finds the first helper holding an equal delegate of its kind and
 * unadvises that cookie. When the list becomes empty, it releases the connection point so that the
 * next add starts over. Every add, remove and Dispose locks on the instance, so changes to the
 * list and the connection point never interleave.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace BRIVAVIAOPENINTERFACECOMSERVERLib {
    sealed class IBrivaviaOpenInterfaceEvents_V0220_EventProvider : IBrivaviaOpenInterfaceEvents_V0220_Event, IDisposable {
        /// <summary>
        /// The source is held weakly, so this provider does not keep the COM object alive by
        /// itself.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per added handler. It is null before the first add and again after
        /// the last removal or Dispose, and it is null exactly when m_ConnectionPoint is null.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Init is called only under the lock when m_ConnectionPoint is null. It fetches the
        /// connection point from the container and starts a new empty helper list, so both fields
        /// become non-null together.
        /// </summary>
        void Init() {
            IConnectionPoint tmp = null;
            // FindConnectionPoint takes the interface ID of the outgoing interface by ref. These
            // 16 bytes form that ID.
            Guid tmpGuid = new Guid(new byte[] { 0x71, 0xde, 0xc6, 0xa8, 0x5e, 0x96, 0x62, 0x4d, 0x83, 0xe5, 0xd0, 0xa5, 0x9a, 0xcd, 0xfa, 0xbf });
            ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).
                FindConnectionPoint(ref tmpGuid, out tmp);
            m_ConnectionPoint = (IConnectionPoint)tmp;
            m_aEventSinkHelpers = new ArrayList();
        }
        /// <summary>
        /// Each call creates its own helper and its own advise, even for a handler that is already
        /// subscribed. For example, adding the same handler twice produces two helpers, two cookies
        /// and two callbacks per event.
        /// </summary>
        public void add_resourceState(IBrivaviaOpenInterfaceEvents_V0220_resourceStateEventHandler eventHandler) {
            lock (this) {
                // Be sure ConnectionPoint was initialized.
                if (m_ConnectionPoint == null) {
                    // This runs on the first add and again after the last remove or Dispose has
                    // cleared the connection point.
                    Init();
                }
                // Create an events helper.
                IBrivaviaOpenInterfaceEvents_V0220_SinkHelper eventSinkHelper = new IBrivaviaOpenInterfaceEvents_V0220_SinkHelper();
                // Start to listen events.
                int cookie = 0;
                // If Advise throws, the helper is never added to the list and no delegate is
                // stored.
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);

                // The cookie is stored so that remove_ or Dispose can later pass it to Unadvise.
                // The helper carries only this one delegate, so other events reaching it have
                // nothing to forward.
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_resourceStateDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        /// <summary>
        /// Removing a handler that was never added, or removing when the list is null, does
        /// nothing.
        /// </summary>
        public void remove_resourceState(IBrivaviaOpenInterfaceEvents_V0220_resourceStateEventHandler eventHandler) {
            lock (this) {
                // Search for the helper corresponding to this handler.
                if (m_aEventSinkHelpers != null) {
                    // The count is read before any removal, so later it tells whether this helper
                    // was the last one in the list.
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index) {
                        IBrivaviaOpenInterfaceEvents_V0220_SinkHelper eventSinkHelper = (IBrivaviaOpenInterfaceEvents_V0220_SinkHelper)m_aEventSinkHelpers[index];
                        // Delegate Equals compares target and method, so an equivalent delegate
                        // instance matches the one that was added. Helpers created for other
                        // events have null in this field and are skipped.
                        if (eventSinkHelper.m_resourceStateDelegate != null && eventSinkHelper.m_resourceStateDelegate.Equals(eventHandler)) {
                            // Unadvise the connection.
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // Release the connection point if no more event to listen.
                            if (count <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Clearing both fields returns the provider to its initial state,
                                // so the next add calls Init again.
                                m_aEventSinkHelpers = null;
                            }
                            // The loop stops at the first match, so a handler added twice needs
                            // two removals. The break also keeps the loop from indexing the list
                            // after it has shrunk or been set to null.
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Follows the same steps as add_resourceState, but stores the handler in the fault alarm
        /// delegate field.
        /// </summary>
        public void add_faultAlarmState(IBrivaviaOpenInterfaceEvents_V0220_faultAlarmStateEventHandler eventHandler) {
            lock (this) {
                // Be sure ConnectionPoint was initialized.
                if (m_ConnectionPoint == null) {
                    Init();
                }
                // Create an events helper.
                IBrivaviaOpenInterfaceEvents_V0220_SinkHelper eventSinkHelper = new IBrivaviaOpenInterfaceEvents_V0220_SinkHelper();
                // Start to listen events.
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);

                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_faultAlarmStateDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        /// <summary>
        /// Follows the same search, Unadvise and last-helper release as remove_resourceState,
        /// matching on the fault alarm delegate field.
        /// </summary>
        public void remove_faultAlarmState(IBrivaviaOpenInterfaceEvents_V0220_faultAlarmStateEventHandler eventHandler) {
            lock (this) {
                // Search for the helper corresponding to this handler.
                if (m_aEventSinkHelpers != null) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index) {
                        IBrivaviaOpenInterfaceEvents_V0220_SinkHelper eventSinkHelper = (IBrivaviaOpenInterfaceEvents_V0220_SinkHelper)m_aEventSinkHelpers[index];
                        if (eventSinkHelper.m_faultAlarmStateDelegate != null && eventSinkHelper.m_faultAlarmStateDelegate.Equals(eventHandler)) {
                            // Unadvise the connection.
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // Release the connection point if no more event to listen.
                            if (count <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Follows the same steps as add_resourceState, but stores the handler in the evacuation
        /// alarm delegate field.
        /// </summary>
        public void add_evacAlarmState(IBrivaviaOpenInterfaceEvents_V0220_evacAlarmStateEventHandler eventHandler) {
            lock (this) {
                // Be sure ConnectionPoint was initialized.
                if (m_ConnectionPoint == null) {
                    Init();
                }
                // Create an events helper.
                IBrivaviaOpenInterfaceEvents_V0220_SinkHelper eventSinkHelper = new IBrivaviaOpenInterfaceEvents_V0220_SinkHelper();
                // Start to listen events.
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);

                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_evacAlarmStateDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        /// <summary>
        /// Follows the same logic as remove_resourceState, matching only helpers whose evacuation
        /// alarm delegate equals the handler.
        /// </summary>
        public void remove_evacAlarmState(IBrivaviaOpenInterfaceEvents_V0220_evacAlarmStateEventHandler eventHandler) {
            lock (this) {
                // Search for the helper corresponding to this handler.
                if (m_aEventSinkHelpers != null) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index) {
                        IBrivaviaOpenInterfaceEvents_V0220_SinkHelper eventSinkHelper = (IBrivaviaOpenInterfaceEvents_V0220_SinkHelper)m_aEventSinkHelpers[index];
                        if (eventSinkHelper.m_evacAlarmStateDelegate != null && eventSinkHelper.m_evacAlarmStateDelegate.Equals(eventHandler)) {
                            // Unadvise the connection.
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // Release the connection point if no more event to listen.
                            if (count <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Follows the same steps as add_resourceState, but stores the handler in the call state
        /// delegate field.
        /// </summary>
        public void add_callState(IBrivaviaOpenInterfaceEvents_V0220_callStateEventHandler eventHandler) {
            lock (this) {
                // Be sure ConnectionPoint was initialized.
                if (m_ConnectionPoint == null) {
                    Init();
                }
                // Create an events helper.
                IBrivaviaOpenInterfaceEvents_V0220_SinkHelper eventSinkHelper = new IBrivaviaOpenInterfaceEvents_V0220_SinkHelper();
                // Start to listen events.
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);

                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_callStateDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        /// <summary>
        /// Follows the same logic as remove_resourceState, matching on the call state delegate
        /// field.
        /// </summary>
        public void remove_callState(IBrivaviaOpenInterfaceEvents_V0220_callStateEventHandler eventHandler) {
            lock (this) {
                // Search for the helper corresponding to this handler.
                if (m_aEventSinkHelpers != null) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index) {
                        IBrivaviaOpenInterfaceEvents_V0220_SinkHelper eventSinkHelper = (IBrivaviaOpenInterfaceEvents_V0220_SinkHelper)m_aEventSinkHelpers[index];
                        if (eventSinkHelper.m_callStateDelegate != null && eventSinkHelper.m_callStateDelegate.Equals(eventHandler)) {
                            // Unadvise the connection.
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // Release the connection point if no more event to listen.
                            if (count <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Follows the same steps as add_resourceState, but stores the handler in the
        /// connection-broken delegate field.
        /// </summary>
        public void add_connectionBroken(IBrivaviaOpenInterfaceEvents_V0220_connectionBrokenEventHandler eventHandler) {
            lock (this) {
                // Be sure ConnectionPoint was initialized.
                if (m_ConnectionPoint == null) {
                    Init();
                }
                // Create an events helper.
                IBrivaviaOpenInterfaceEvents_V0220_SinkHelper eventSinkHelper = new IBrivaviaOpenInterfaceEvents_V0220_SinkHelper();
                // Start to listen events.
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);

                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_connectionBrokenDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        /// <summary>
        /// Follows the same logic as remove_resourceState, matching on the connection-broken
        /// delegate field.
        /// </summary>
        public void remove_connectionBroken(IBrivaviaOpenInterfaceEvents_V0220_connectionBrokenEventHandler eventHandler) {
            lock (this) {
                // Search for the helper corresponding to this handler.
                if (m_aEventSinkHelpers != null) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index) {
                        IBrivaviaOpenInterfaceEvents_V0220_SinkHelper eventSinkHelper = (IBrivaviaOpenInterfaceEvents_V0220_SinkHelper)m_aEventSinkHelpers[index];
                        if (eventSinkHelper.m_connectionBrokenDelegate != null && eventSinkHelper.m_connectionBrokenDelegate.Equals(eventHandler)) {
                            // Unadvise the connection.
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // Release the connection point if no more event to listen.
                            if (count <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Follows the same steps as add_resourceState, but stores the handler in the background
        /// music routing delegate field.
        /// </summary>
        public void add_bgmRouting(IBrivaviaOpenInterfaceEvents_V0220_bgmRoutingEventHandler eventHandler) {
            lock (this) {
                // Be sure ConnectionPoint was initialized.
                if (m_ConnectionPoint == null) {
                    Init();
                }
                // Create an events helper.
                IBrivaviaOpenInterfaceEvents_V0220_SinkHelper eventSinkHelper = new IBrivaviaOpenInterfaceEvents_V0220_SinkHelper();
                // Start to listen events.
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);

                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_bgmRoutingDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        /// <summary>
        /// Follows the same logic as remove_resourceState, matching on the background music routing
        /// delegate field.
        /// </summary>
        public void remove_bgmRouting(IBrivaviaOpenInterfaceEvents_V0220_bgmRoutingEventHandler eventHandler) {
            lock (this) {
                // Search for the helper corresponding to this handler.
                if (m_aEventSinkHelpers != null) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index) {
                        IBrivaviaOpenInterfaceEvents_V0220_SinkHelper eventSinkHelper = (IBrivaviaOpenInterfaceEvents_V0220_SinkHelper)m_aEventSinkHelpers[index];
                        if (eventSinkHelper.m_bgmRoutingDelegate != null && eventSinkHelper.m_bgmRoutingDelegate.Equals(eventHandler)) {
                            // Unadvise the connection.
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // Release the connection point if no more event to listen.
                            if (count <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Follows the same steps as add_resourceState, but stores the handler in the diagnostic
        /// event delegate field.
        /// </summary>
        public void add_diagEvent(IBrivaviaOpenInterfaceEvents_V0220_diagEventEventHandler eventHandler) {
            lock (this) {
                // Be sure ConnectionPoint was initialized.
                if (m_ConnectionPoint == null) {
                    Init();
                }
                // Create an events helper.
                IBrivaviaOpenInterfaceEvents_V0220_SinkHelper eventSinkHelper = new IBrivaviaOpenInterfaceEvents_V0220_SinkHelper();
                // Start to listen events.
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);

                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_diagEventDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        /// <summary>
        /// Follows the same logic as remove_resourceState, matching on the diagnostic event
        /// delegate field.
        /// </summary>
        public void remove_diagEvent(IBrivaviaOpenInterfaceEvents_V0220_diagEventEventHandler eventHandler) {
            lock (this) {
                // Search for the helper corresponding to this handler.
                if (m_aEventSinkHelpers != null) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index) {
                        IBrivaviaOpenInterfaceEvents_V0220_SinkHelper eventSinkHelper = (IBrivaviaOpenInterfaceEvents_V0220_SinkHelper)m_aEventSinkHelpers[index];
                        if (eventSinkHelper.m_diagEventDelegate != null && eventSinkHelper.m_diagEventDelegate.Equals(eventHandler)) {
                            // Unadvise the connection.
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // Release the connection point if no more event to listen.
                            if (count <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        public IBrivaviaOpenInterfaceEvents_V0220_EventProvider(object objSource) {
            // The cast throws InvalidCastException if objSource does not implement
            // IConnectionPointContainer. No connection point is looked up here, because lookup
            // waits for the first add.
            m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)objSource, false);
        }
        /// <summary>
        /// Unadvises every sink that is still advised, releases the connection point and
        /// suppresses finalization.
        /// </summary>
        public void Dispose() {
            lock (this) {
                // A null connection point means nothing is advised: either no add has happened,
                // the last handler was removed, or Dispose has already run. In that case only
                // finalization is suppressed.
                if (m_ConnectionPoint != null) {
                    int count = m_aEventSinkHelpers.Count;
                    // The loop unadvises each cookie still in the list, whatever event its helper
                    // was created for.
                    for (int index = 0; index < count; ++index) {
                        IBrivaviaOpenInterfaceEvents_V0220_SinkHelper eventSinkHelper = (IBrivaviaOpenInterfaceEvents_V0220_SinkHelper)m_aEventSinkHelpers[index];
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                    }
                    // The connection point is released once, after all its sinks are unadvised.
                    // Clearing the fields lets a later add start over through Init.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            GC.SuppressFinalize(this);
        }
    }
}
