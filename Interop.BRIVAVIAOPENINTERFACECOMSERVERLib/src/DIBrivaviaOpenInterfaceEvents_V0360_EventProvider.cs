/*
 * Connects .NET event handlers to a COM object's connection point and disconnects them again. The
 * constructor stores the COM object only through a weak reference. The first add_ call runs Init,
 * which looks up one connection point by a fixed interface ID and creates the list of advised
 * sinks. Each add_ call creates its own sink helper, advises it, and keeps it with its cookie and
 * delegate. Each remove_ call finds the first helper holding an equal delegate and unadvises it;
 * removing the last helper releases the connection point. Dispose unadvises every remaining
 * helper. All of these methods lock on the instance, so their updates to the shared fields never
 * interleave.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;
    using System.Threading;

    internal sealed partial class DIBrivaviaOpenInterfaceEvents_V0360_EventProvider : DIBrivaviaOpenInterfaceEvents_V0360_Event, IDisposable {
        /// <summary>
        /// Holds the connection point container passed to the constructor, without keeping it alive
        /// (trackResurrection is false). Init reads Target from it, and Target is null once the
        /// container has been collected, so the container must still be reachable when the first
        /// handler is added.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// One sink helper per successful add_ call, in the order they were advised. It is null
        /// until Init runs and is set back to null when the last helper is removed or on Dispose.
        /// It is non-null exactly when m_ConnectionPoint is non-null.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// The connection point found by Init. Null means no sink is advised, and the next add_
        /// call must run Init again before advising.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs only while m_ConnectionPoint is null. It gets the connection point for a fixed
        /// interface ID from the container and starts an empty helper list. The field is assigned
        /// only after FindConnectionPoint returns. If the lookup throws, m_ConnectionPoint stays
        /// null and the next add_ call retries Init.
        /// </summary>
        private void Init() {
            IConnectionPoint connectionPoint = null;
            Guid riid;
            // The 16 bytes below are passed to the Guid(byte[]) constructor as the interface ID to
            // look up. They are used as given.
            byte[] array = new byte[16];
            array[0] = 173;
            array[1] = 187;
            array[2] = 17;
            array[3] = 72;
            array[4] = 143;
            array[5] = 203;
            array[6] = 50;
            array[7] = 68;
            array[8] = 167;
            array[9] = 25;
            array[10] = 93;
            array[11] = 228;
            array[12] = 212;
            array[13] = 134;
            array[14] = 40;
            array[15] = 252;
            riid = new Guid(array);
            ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            // The list is created here, together with the connection point, so the two fields are
            // set and cleared as a pair.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Subscribes one resourceState handler by advising a new sink helper of its own, so every
        /// call gets a separate cookie. Adding the same delegate twice gives two helpers, and it
        /// then needs two remove_resourceState calls to undo.
        /// </summary>
        public void add_resourceState(DIBrivaviaOpenInterfaceEvents_V0360_resourceStateEventHandler a) {
            DIBrivaviaOpenInterfaceEvents_V0360_SinkHelper sinkHelper;
            int dwCookie;
            bool lockTaken = false;
            try {
                // With the ref overload, lockTaken becomes true only if the lock was really
                // acquired. The finally block checks it so that it never exits a monitor it does
                // not hold.
                Monitor.Enter((object)this, ref lockTaken);
                // A null connection point means nothing is advised yet, or the last sink was
                // removed, or Dispose ran. Init recreates the connection point and an empty list.
                if (m_ConnectionPoint == null) {
                    Init();
                }
                // Each helper fills only the delegate slot for one event and leaves the others
                // null. This is how the remove_ methods tell helpers of different events apart.
                sinkHelper = new DIBrivaviaOpenInterfaceEvents_V0360_SinkHelper();
                dwCookie = 0;
                // Registers the helper with the COM source and receives a cookie. If Advise
                // throws, the helper is never added to the list, and the finally block still
                // releases the lock.
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                // The cookie is stored on the helper because Unadvise in remove_resourceState and
                // Dispose needs it.
                sinkHelper.m_dwCookie = dwCookie;
                // The delegate is stored on the helper so that remove_resourceState can find this
                // helper again by comparing delegates.
                sinkHelper.m_resourceStateDelegate = a;
                // The helper is appended only after Advise succeeds, so every entry in the list
                // holds a live cookie.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes a resourceState handler. It scans the helpers from index 0 and unadvises
        /// the first one whose resourceState delegate equals a, then stops. An unknown delegate, an
        /// empty list or a null list leaves everything unchanged.
        /// </summary>
        public void remove_resourceState(DIBrivaviaOpenInterfaceEvents_V0360_resourceStateEventHandler a) {
            bool lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                // The list is null before any add_ call and after the last helper is removed or
                // Dispose runs. In that state there is nothing to unadvise.
                if (m_aEventSinkHelpers != null) {
                    // count is read before any removal. The loop ends as soon as a match is
                    // removed, so the index never runs past the shrunken list.
                    int count = m_aEventSinkHelpers.Count;
                    int num = 0;
                    if (0 < count) {
                        while (true) {
                            DIBrivaviaOpenInterfaceEvents_V0360_SinkHelper sinkHelper = (DIBrivaviaOpenInterfaceEvents_V0360_SinkHelper)m_aEventSinkHelpers[num];
                            // A null check comes first because helpers created for other events
                            // leave this slot null. Delegate Equals compares the target and the
                            // method, so another delegate instance built from the same method on
                            // the same object also matches.
                            if (sinkHelper.m_resourceStateDelegate != null && sinkHelper.m_resourceStateDelegate.Equals(a)) {
                                // The helper leaves the list before Unadvise is called. If
                                // Unadvise throws, the helper is already gone from the list.
                                m_aEventSinkHelpers.RemoveAt(num);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // If count was above 1, other helpers remain and the connection
                                // point stays in use. Example: with three helpers and a match at
                                // index 1, RemoveAt(1) leaves two, Unadvise runs, and the loop
                                // breaks.
                                if (count > 1) {
                                    break;
                                }
                                // count was 1, so the helper just removed was the last one. The
                                // connection point's runtime callable wrapper is released so that
                                // the next add_ call finds a null field and runs Init again.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Both fields are cleared together, so the pair is null exactly as
                                // before the first add_ call.
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            // No match at this index. Moving past the last index (for example num
                            // reaching 2 when count is 2) ends the scan without any change.
                            if (++num >= count) {
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Same pattern as add_resourceState, but the delegate goes into the faultAlarmState slot
        /// of a new helper. That helper shares the one connection point and list with every other
        /// event.
        /// </summary>
        public void add_faultAlarmState(DIBrivaviaOpenInterfaceEvents_V0360_faultAlarmStateEventHandler a) {
            DIBrivaviaOpenInterfaceEvents_V0360_SinkHelper sinkHelper;
            int dwCookie;
            bool lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                // Init runs only on the first subscription of any event, or after the last helper
                // of any event was removed.
                if (m_ConnectionPoint == null) {
                    Init();
                }
                sinkHelper = new DIBrivaviaOpenInterfaceEvents_V0360_SinkHelper();
                dwCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                // Only this slot is set, so remove_faultAlarmState can match this helper while the
                // other remove_ methods skip it.
                sinkHelper.m_faultAlarmStateDelegate = a;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Removes the first helper whose faultAlarmState delegate equals a. Helpers for other
        /// events have a null slot here, so the scan passes over them.
        /// </summary>
        public void remove_faultAlarmState(DIBrivaviaOpenInterfaceEvents_V0360_faultAlarmStateEventHandler a) {
            bool lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if (m_aEventSinkHelpers != null) {
                    int count = m_aEventSinkHelpers.Count;
                    int num = 0;
                    if (0 < count) {
                        while (true) {
                            DIBrivaviaOpenInterfaceEvents_V0360_SinkHelper sinkHelper = (DIBrivaviaOpenInterfaceEvents_V0360_SinkHelper)m_aEventSinkHelpers[num];
                            if (sinkHelper.m_faultAlarmStateDelegate != null && sinkHelper.m_faultAlarmStateDelegate.Equals(a)) {
                                m_aEventSinkHelpers.RemoveAt(num);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // This branch keeps the connection point alive while any helper,
                                // for this event or any other, remains in the list.
                                if (count > 1) {
                                    break;
                                }
                                // Releases the wrapper only when the removed helper was the only
                                // one in the list, whatever event it served.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            if (++num >= count) {
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Advises a new helper that carries the handler in its evacAlarmState slot. The cookie and
        /// the delegate are stored on the helper before it joins the shared list.
        /// </summary>
        public void add_evacAlarmState(DIBrivaviaOpenInterfaceEvents_V0360_evacAlarmStateEventHandler a) {
            DIBrivaviaOpenInterfaceEvents_V0360_SinkHelper sinkHelper;
            int dwCookie;
            bool lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if (m_ConnectionPoint == null) {
                    Init();
                }
                sinkHelper = new DIBrivaviaOpenInterfaceEvents_V0360_SinkHelper();
                dwCookie = 0;
                // The out cookie starts at 0, and Advise overwrites it on success.
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_evacAlarmStateDelegate = a;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Unadvises the first helper whose evacAlarmState delegate equals a, and releases the
        /// connection point if that helper was the last one.
        /// </summary>
        public void remove_evacAlarmState(DIBrivaviaOpenInterfaceEvents_V0360_evacAlarmStateEventHandler a) {
            bool lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if (m_aEventSinkHelpers != null) {
                    int count = m_aEventSinkHelpers.Count;
                    int num = 0;
                    if (0 < count) {
                        while (true) {
                            DIBrivaviaOpenInterfaceEvents_V0360_SinkHelper sinkHelper = (DIBrivaviaOpenInterfaceEvents_V0360_SinkHelper)m_aEventSinkHelpers[num];
                            // Equality is checked slot by slot, so a delegate added through a
                            // different add_ method never matches here.
                            if (sinkHelper.m_evacAlarmStateDelegate != null && sinkHelper.m_evacAlarmStateDelegate.Equals(a)) {
                                m_aEventSinkHelpers.RemoveAt(num);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count > 1) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            if (++num >= count) {
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Advises a new helper for callState. The steps run in the same order as in the other add_
        /// methods: Init if needed, Advise, store the cookie, store the delegate, add to the list.
        /// </summary>
        public void add_callState(DIBrivaviaOpenInterfaceEvents_V0360_callStateEventHandler a) {
            DIBrivaviaOpenInterfaceEvents_V0360_SinkHelper sinkHelper;
            int dwCookie;
            bool lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if (m_ConnectionPoint == null) {
                    Init();
                }
                sinkHelper = new DIBrivaviaOpenInterfaceEvents_V0360_SinkHelper();
                dwCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_callStateDelegate = a;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Unadvises the first matching callState helper. Duplicate subscriptions of the same
        /// delegate need one call each.
        /// </summary>
        public void remove_callState(DIBrivaviaOpenInterfaceEvents_V0360_callStateEventHandler a) {
            bool lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if (m_aEventSinkHelpers != null) {
                    int count = m_aEventSinkHelpers.Count;
                    int num = 0;
                    if (0 < count) {
                        while (true) {
                            DIBrivaviaOpenInterfaceEvents_V0360_SinkHelper sinkHelper = (DIBrivaviaOpenInterfaceEvents_V0360_SinkHelper)m_aEventSinkHelpers[num];
                            if (sinkHelper.m_callStateDelegate != null && sinkHelper.m_callStateDelegate.Equals(a)) {
                                m_aEventSinkHelpers.RemoveAt(num);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Other helpers remain, so only this sink is unadvised and the
                                // shared connection point is kept.
                                if (count > 1) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            if (++num >= count) {
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Advises a new helper for connectionBroken. As with every add_ method, this may create
        /// the connection point through Init.
        /// </summary>
        public void add_connectionBroken(DIBrivaviaOpenInterfaceEvents_V0360_connectionBrokenEventHandler a) {
            DIBrivaviaOpenInterfaceEvents_V0360_SinkHelper sinkHelper;
            int dwCookie;
            bool lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if (m_ConnectionPoint == null) {
                    Init();
                }
                sinkHelper = new DIBrivaviaOpenInterfaceEvents_V0360_SinkHelper();
                dwCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                // This delegate is what remove_connectionBroken compares against when it looks for
                // the helper.
                sinkHelper.m_connectionBrokenDelegate = a;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Removes the first helper whose connectionBroken delegate equals a. If none matches, the
        /// loop ends at num == count with nothing changed.
        /// </summary>
        public void remove_connectionBroken(DIBrivaviaOpenInterfaceEvents_V0360_connectionBrokenEventHandler a) {
            bool lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if (m_aEventSinkHelpers != null) {
                    int count = m_aEventSinkHelpers.Count;
                    int num = 0;
                    if (0 < count) {
                        while (true) {
                            DIBrivaviaOpenInterfaceEvents_V0360_SinkHelper sinkHelper = (DIBrivaviaOpenInterfaceEvents_V0360_SinkHelper)m_aEventSinkHelpers[num];
                            if (sinkHelper.m_connectionBrokenDelegate != null && sinkHelper.m_connectionBrokenDelegate.Equals(a)) {
                                m_aEventSinkHelpers.RemoveAt(num);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count > 1) {
                                    break;
                                }
                                // The last advised sink is gone, so the connection point wrapper
                                // is released and both shared fields become null.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            if (++num >= count) {
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Advises a new helper for bgmRouting, with its own cookie, inside the instance lock.
        /// </summary>
        public void add_bgmRouting(DIBrivaviaOpenInterfaceEvents_V0360_bgmRoutingEventHandler a) {
            DIBrivaviaOpenInterfaceEvents_V0360_SinkHelper sinkHelper;
            int dwCookie;
            bool lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if (m_ConnectionPoint == null) {
                    Init();
                }
                sinkHelper = new DIBrivaviaOpenInterfaceEvents_V0360_SinkHelper();
                dwCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                // Only the bgmRouting slot is filled on this helper.
                sinkHelper.m_bgmRoutingDelegate = a;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Unadvises the first matching bgmRouting helper, following the same removal rules as
        /// remove_resourceState.
        /// </summary>
        public void remove_bgmRouting(DIBrivaviaOpenInterfaceEvents_V0360_bgmRoutingEventHandler a) {
            bool lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if (m_aEventSinkHelpers != null) {
                    int count = m_aEventSinkHelpers.Count;
                    int num = 0;
                    if (0 < count) {
                        while (true) {
                            DIBrivaviaOpenInterfaceEvents_V0360_SinkHelper sinkHelper = (DIBrivaviaOpenInterfaceEvents_V0360_SinkHelper)m_aEventSinkHelpers[num];
                            if (sinkHelper.m_bgmRoutingDelegate != null && sinkHelper.m_bgmRoutingDelegate.Equals(a)) {
                                m_aEventSinkHelpers.RemoveAt(num);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // count is the size before RemoveAt. A value above 1 means at
                                // least one helper is still in the list.
                                if (count > 1) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            if (++num >= count) {
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Advises a new helper for diagEvent. The helper is added to the list only after Advise
        /// returns a cookie.
        /// </summary>
        public void add_diagEvent(DIBrivaviaOpenInterfaceEvents_V0360_diagEventEventHandler a) {
            DIBrivaviaOpenInterfaceEvents_V0360_SinkHelper sinkHelper;
            int dwCookie;
            bool lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if (m_ConnectionPoint == null) {
                    Init();
                }
                sinkHelper = new DIBrivaviaOpenInterfaceEvents_V0360_SinkHelper();
                dwCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                // The delegate is stored after Advise succeeds, together with the cookie on the
                // same helper.
                sinkHelper.m_diagEventDelegate = a;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Unadvises the first helper whose diagEvent delegate equals a, and releases the
        /// connection point if the list would be left empty.
        /// </summary>
        public void remove_diagEvent(DIBrivaviaOpenInterfaceEvents_V0360_diagEventEventHandler a) {
            bool lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if (m_aEventSinkHelpers != null) {
                    int count = m_aEventSinkHelpers.Count;
                    int num = 0;
                    if (0 < count) {
                        while (true) {
                            DIBrivaviaOpenInterfaceEvents_V0360_SinkHelper sinkHelper = (DIBrivaviaOpenInterfaceEvents_V0360_SinkHelper)m_aEventSinkHelpers[num];
                            // A helper created by any other add_ method has a null diagEvent slot
                            // and is skipped.
                            if (sinkHelper.m_diagEventDelegate != null && sinkHelper.m_diagEventDelegate.Equals(a)) {
                                m_aEventSinkHelpers.RemoveAt(num);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count > 1) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            if (++num >= count) {
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Advises a new helper for dummy_V0230, following the same steps and locking as the other
        /// add_ methods.
        /// </summary>
        public void add_dummy_V0230(DIBrivaviaOpenInterfaceEvents_V0360_dummy_V0230EventHandler a) {
            DIBrivaviaOpenInterfaceEvents_V0360_SinkHelper sinkHelper;
            int dwCookie;
            bool lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if (m_ConnectionPoint == null) {
                    Init();
                }
                sinkHelper = new DIBrivaviaOpenInterfaceEvents_V0360_SinkHelper();
                dwCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                // Only the dummy_V0230 slot is set on this helper.
                sinkHelper.m_dummy_V0230Delegate = a;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Removes the first helper whose dummy_V0230 delegate equals a, under the same instance
        /// lock.
        /// </summary>
        public void remove_dummy_V0230(DIBrivaviaOpenInterfaceEvents_V0360_dummy_V0230EventHandler a) {
            bool lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if (m_aEventSinkHelpers != null) {
                    int count = m_aEventSinkHelpers.Count;
                    int num = 0;
                    if (0 < count) {
                        while (true) {
                            DIBrivaviaOpenInterfaceEvents_V0360_SinkHelper sinkHelper = (DIBrivaviaOpenInterfaceEvents_V0360_SinkHelper)m_aEventSinkHelpers[num];
                            if (sinkHelper.m_dummy_V0230Delegate != null && sinkHelper.m_dummy_V0230Delegate.Equals(a)) {
                                m_aEventSinkHelpers.RemoveAt(num);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count > 1) {
                                    break;
                                }
                                // Reached only when the list held just this helper. After the
                                // release, the next add_ call runs Init again.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            if (++num >= count) {
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Advises a new helper for dummy_V0300 on the shared connection point.
        /// </summary>
        public void add_dummy_V0300(DIBrivaviaOpenInterfaceEvents_V0360_dummy_V0300EventHandler a) {
            DIBrivaviaOpenInterfaceEvents_V0360_SinkHelper sinkHelper;
            int dwCookie;
            bool lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if (m_ConnectionPoint == null) {
                    Init();
                }
                sinkHelper = new DIBrivaviaOpenInterfaceEvents_V0360_SinkHelper();
                dwCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                // Storing the delegate here lets remove_dummy_V0300 find this helper later.
                sinkHelper.m_dummy_V0300Delegate = a;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Unadvises the first helper whose dummy_V0300 delegate equals a.
        /// </summary>
        public void remove_dummy_V0300(DIBrivaviaOpenInterfaceEvents_V0360_dummy_V0300EventHandler a) {
            bool lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if (m_aEventSinkHelpers != null) {
                    int count = m_aEventSinkHelpers.Count;
                    int num = 0;
                    if (0 < count) {
                        while (true) {
                            DIBrivaviaOpenInterfaceEvents_V0360_SinkHelper sinkHelper = (DIBrivaviaOpenInterfaceEvents_V0360_SinkHelper)m_aEventSinkHelpers[num];
                            if (sinkHelper.m_dummy_V0300Delegate != null && sinkHelper.m_dummy_V0300Delegate.Equals(a)) {
                                m_aEventSinkHelpers.RemoveAt(num);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count > 1) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            // If no helper matched after count entries, nothing is removed or
                            // released.
                            if (++num >= count) {
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Advises a new helper for bgmVolume. Init runs first if no connection point is held.
        /// </summary>
        public void add_bgmVolume(DIBrivaviaOpenInterfaceEvents_V0360_bgmVolumeEventHandler a) {
            DIBrivaviaOpenInterfaceEvents_V0360_SinkHelper sinkHelper;
            int dwCookie;
            bool lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if (m_ConnectionPoint == null) {
                    Init();
                }
                sinkHelper = new DIBrivaviaOpenInterfaceEvents_V0360_SinkHelper();
                dwCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                // Only the bgmVolume slot is set, and it is what remove_bgmVolume compares.
                sinkHelper.m_bgmVolumeDelegate = a;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Unadvises the first matching bgmVolume helper, and releases the connection point when
        /// that helper was the only one.
        /// </summary>
        public void remove_bgmVolume(DIBrivaviaOpenInterfaceEvents_V0360_bgmVolumeEventHandler a) {
            bool lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if (m_aEventSinkHelpers != null) {
                    int count = m_aEventSinkHelpers.Count;
                    int num = 0;
                    if (0 < count) {
                        while (true) {
                            DIBrivaviaOpenInterfaceEvents_V0360_SinkHelper sinkHelper = (DIBrivaviaOpenInterfaceEvents_V0360_SinkHelper)m_aEventSinkHelpers[num];
                            if (sinkHelper.m_bgmVolumeDelegate != null && sinkHelper.m_bgmVolumeDelegate.Equals(a)) {
                                m_aEventSinkHelpers.RemoveAt(num);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Other helpers are still advised, so the connection point and the
                                // list are kept.
                                if (count > 1) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            if (++num >= count) {
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Advises a new helper for resourceFaultState, which gets its own cookie from Advise.
        /// </summary>
        public void add_resourceFaultState(DIBrivaviaOpenInterfaceEvents_V0360_resourceFaultStateEventHandler a) {
            DIBrivaviaOpenInterfaceEvents_V0360_SinkHelper sinkHelper;
            int dwCookie;
            bool lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if (m_ConnectionPoint == null) {
                    Init();
                }
                sinkHelper = new DIBrivaviaOpenInterfaceEvents_V0360_SinkHelper();
                dwCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                // The delegate goes into the resourceFaultState slot, separate from the
                // resourceState slot used by add_resourceState.
                sinkHelper.m_resourceFaultStateDelegate = a;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Removes the first helper whose resourceFaultState delegate equals a. Helpers holding
        /// only a resourceState delegate do not match here.
        /// </summary>
        public void remove_resourceFaultState(DIBrivaviaOpenInterfaceEvents_V0360_resourceFaultStateEventHandler a) {
            bool lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if (m_aEventSinkHelpers != null) {
                    int count = m_aEventSinkHelpers.Count;
                    int num = 0;
                    if (0 < count) {
                        while (true) {
                            DIBrivaviaOpenInterfaceEvents_V0360_SinkHelper sinkHelper = (DIBrivaviaOpenInterfaceEvents_V0360_SinkHelper)m_aEventSinkHelpers[num];
                            if (sinkHelper.m_resourceFaultStateDelegate != null && sinkHelper.m_resourceFaultStateDelegate.Equals(a)) {
                                m_aEventSinkHelpers.RemoveAt(num);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count > 1) {
                                    break;
                                }
                                // Both fields are cleared only on this last-helper path.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            if (++num >= count) {
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Advises a new helper for dummy_V0340, in the same way as the other add_ methods.
        /// </summary>
        public void add_dummy_V0340(DIBrivaviaOpenInterfaceEvents_V0360_dummy_V0340EventHandler a) {
            DIBrivaviaOpenInterfaceEvents_V0360_SinkHelper sinkHelper;
            int dwCookie;
            bool lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if (m_ConnectionPoint == null) {
                    Init();
                }
                sinkHelper = new DIBrivaviaOpenInterfaceEvents_V0360_SinkHelper();
                dwCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                // Only the dummy_V0340 slot is filled on this helper.
                sinkHelper.m_dummy_V0340Delegate = a;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Unadvises the first helper whose dummy_V0340 delegate equals a.
        /// </summary>
        public void remove_dummy_V0340(DIBrivaviaOpenInterfaceEvents_V0360_dummy_V0340EventHandler a) {
            bool lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if (m_aEventSinkHelpers != null) {
                    int count = m_aEventSinkHelpers.Count;
                    int num = 0;
                    if (0 < count) {
                        while (true) {
                            DIBrivaviaOpenInterfaceEvents_V0360_SinkHelper sinkHelper = (DIBrivaviaOpenInterfaceEvents_V0360_SinkHelper)m_aEventSinkHelpers[num];
                            if (sinkHelper.m_dummy_V0340Delegate != null && sinkHelper.m_dummy_V0340Delegate.Equals(a)) {
                                m_aEventSinkHelpers.RemoveAt(num);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count > 1) {
                                    break;
                                }
                                // The list is left empty, so the connection point wrapper is
                                // released and set to null.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            if (++num >= count) {
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Advises a new helper for unitCount, creating the connection point on first use.
        /// </summary>
        public void add_unitCount(DIBrivaviaOpenInterfaceEvents_V0360_unitCountEventHandler a) {
            DIBrivaviaOpenInterfaceEvents_V0360_SinkHelper sinkHelper;
            int dwCookie;
            bool lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if (m_ConnectionPoint == null) {
                    Init();
                }
                sinkHelper = new DIBrivaviaOpenInterfaceEvents_V0360_SinkHelper();
                dwCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                // This delegate is what remove_unitCount matches against.
                sinkHelper.m_unitCountDelegate = a;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Removes the first helper whose unitCount delegate equals a, and releases the connection
        /// point if that helper was the last one.
        /// </summary>
        public void remove_unitCount(DIBrivaviaOpenInterfaceEvents_V0360_unitCountEventHandler a) {
            bool lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if (m_aEventSinkHelpers != null) {
                    int count = m_aEventSinkHelpers.Count;
                    int num = 0;
                    if (0 < count) {
                        while (true) {
                            DIBrivaviaOpenInterfaceEvents_V0360_SinkHelper sinkHelper = (DIBrivaviaOpenInterfaceEvents_V0360_SinkHelper)m_aEventSinkHelpers[num];
                            if (sinkHelper.m_unitCountDelegate != null && sinkHelper.m_unitCountDelegate.Equals(a)) {
                                m_aEventSinkHelpers.RemoveAt(num);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count > 1) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            // Moves to the next helper. The scan ends when num reaches the count
                            // read before the loop.
                            if (++num >= count) {
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Advises a new helper for virtualControlInputState. It follows the same steps as the
        /// other add_ methods and is serialized by the instance lock.
        /// </summary>
        public void add_virtualControlInputState(DIBrivaviaOpenInterfaceEvents_V0360_virtualControlInputStateEventHandler a) {
            DIBrivaviaOpenInterfaceEvents_V0360_SinkHelper sinkHelper;
            int dwCookie;
            bool lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if (m_ConnectionPoint == null) {
                    Init();
                }
                sinkHelper = new DIBrivaviaOpenInterfaceEvents_V0360_SinkHelper();
                dwCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                // Only the virtualControlInputState slot is set, so this helper is found only by
                // remove_virtualControlInputState.
                sinkHelper.m_virtualControlInputStateDelegate = a;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Unadvises the first helper whose virtualControlInputState delegate equals a, with the
        /// same last-helper release as the other remove_ methods.
        /// </summary>
        public void remove_virtualControlInputState(DIBrivaviaOpenInterfaceEvents_V0360_virtualControlInputStateEventHandler a) {
            bool lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if (m_aEventSinkHelpers != null) {
                    int count = m_aEventSinkHelpers.Count;
                    int num = 0;
                    if (0 < count) {
                        while (true) {
                            DIBrivaviaOpenInterfaceEvents_V0360_SinkHelper sinkHelper = (DIBrivaviaOpenInterfaceEvents_V0360_SinkHelper)m_aEventSinkHelpers[num];
                            if (sinkHelper.m_virtualControlInputStateDelegate != null && sinkHelper.m_virtualControlInputStateDelegate.Equals(a)) {
                                m_aEventSinkHelpers.RemoveAt(num);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count > 1) {
                                    break;
                                }
                                // Reached only when count was 1, so no other event still has an
                                // advised helper.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            if (++num >= count) {
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Only stores the container. No connection point lookup happens until the first add_ call,
        /// which lets the provider be constructed without touching the COM source.
        /// </summary>
        public DIBrivaviaOpenInterfaceEvents_V0360_EventProvider(object a) {
            // The cast throws InvalidCastException if a does not implement
            // IConnectionPointContainer, so the constructor fails up front rather than later in
            // Init.
            m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)a, false);
        }

        /// <summary>
        /// Unadvises every sink that is still advised and releases the connection point.
        /// </summary>
        public void Dispose() {
            // Uses the same monitor as the add_ and remove_ methods (Monitor on this), so Dispose
            // cannot interleave with a subscription change.
            lock (this) {
                // A null connection point means nothing is advised, for example a second Dispose
                // call or no handler ever added. In that case only SuppressFinalize runs.
                if (m_ConnectionPoint != null) {
                    // Unadvises every helper still in the list with its stored cookie, whatever
                    // event it was created for.
                    foreach (DIBrivaviaOpenInterfaceEvents_V0360_SinkHelper sinkHelper in m_aEventSinkHelpers) {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    // The wrapper is released after all sinks are unadvised, because Unadvise is
                    // called on this same connection point.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    // With both fields null, a later add_ call would run Init again and subscribe
                    // afresh.
                    m_aEventSinkHelpers = null;
                }
            }
            // Tells the runtime not to call a finalizer for this object, because the cleanup has
            // already run.
            GC.SuppressFinalize((object)this);
        }

    }
}
