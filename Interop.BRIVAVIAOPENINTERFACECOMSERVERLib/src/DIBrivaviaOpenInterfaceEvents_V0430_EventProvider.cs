/*
 * Adapts a COM connection point to ordinary .NET events: the class stores a weak reference to the
 * COM object that owns the connection points, and when the first handler for any event is added it
 * looks up one connection point by a fixed interface ID. Every add accessor creates its own sink
 * helper, advises it on that shared connection point, stores the handler in the helper field for
 * that event, and keeps the helper in one list shared by all events. Every remove accessor
 * searches that list for the matching helper, unadvises it by its cookie, and releases the
 * connection point when the list becomes empty. Dispose unadvises whatever helpers remain, and all
 * of these paths run under a lock on the provider instance.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
	using System;
	using System.Collections;
	using System.Runtime.InteropServices;

	using _DIBrivaviaOpenInterfaceEvents_V0430_connectionBrokenEventHandler = BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0430_connectionBrokenEventHandler;
	using _DIBrivaviaOpenInterfaceEvents_V0430_resourceStateEventHandler = BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0430_resourceStateEventHandler;
	using _DIBrivaviaOpenInterfaceEvents_V0430_faultAlarmStateEventHandler = BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0430_faultAlarmStateEventHandler;
	using _DIBrivaviaOpenInterfaceEvents_V0430_evacAlarmStateEventHandler = BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0430_evacAlarmStateEventHandler;
	using _DIBrivaviaOpenInterfaceEvents_V0430_bgmRoutingEventHandler = BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0430_bgmRoutingEventHandler;
	using _DIBrivaviaOpenInterfaceEvents_V0430_diagEventEventHandler = BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0430_diagEventEventHandler;
    using _DIBrivaviaOpenInterfaceEvents_V0430_dummy_V0230EventHandler = BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0430_dummy_V0230EventHandler;
    using _DIBrivaviaOpenInterfaceEvents_V0430_dummy_V0300EventHandler = BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0430_dummy_V0300EventHandler;
	using _DIBrivaviaOpenInterfaceEvents_V0430_callStateEventHandler = BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0430_callStateEventHandler;
    using _DIBrivaviaOpenInterfaceEvents_V0430_dummy_V0340EventHandler = BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0430_dummy_V0340EventHandler;
    using _DIBrivaviaOpenInterfaceEvents_V0430_resourceFaultStateEventHandler = BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0430_resourceFaultStateEventHandler;
    using _DIBrivaviaOpenInterfaceEvents_V0430_bgmVolumeEventHandler = BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0430_bgmVolumeEventHandler;
    using _DIBrivaviaOpenInterfaceEvents_V0430_unitCountEventHandler = BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0430_unitCountEventHandler;
    using _DIBrivaviaOpenInterfaceEvents_V0430_virtualControlInputStateEventHandler = BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0430_virtualControlInputStateEventHandler;
    using _DIBrivaviaOpenInterfaceEvents_V0430_dummy_V0410EventHandler = BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0430_dummy_V0410EventHandler;
    using _DIBrivaviaOpenInterfaceEvents_V0430_dummy_V0430EventHandler = BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0430_dummy_V0430EventHandler;

    internal sealed partial class DIBrivaviaOpenInterfaceEvents_V0430_EventProvider : DIBrivaviaOpenInterfaceEvents_V0430_Event, IDisposable
    {
        /// <summary>
        /// Holds the COM container passed to the constructor without keeping it alive; Init reads
        /// Target each time the connection point has to be looked up again.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;

        /// <summary>
        /// One entry per live subscription, across all sixteen events; it is null before the first
        /// add and again after the last remove or Dispose, and it is non-null exactly when
        /// m_ConnectionPoint is non-null.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// The single connection point every sink helper is advised on; null means no subscription
        /// is active and the next add must call Init first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point and starts a fresh helper list. It is called only from add
        /// accessors while the lock is held and m_ConnectionPoint is null, so it can run again
        /// after a full teardown. It depends on the weakly referenced container still being
        /// reachable when it runs.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // The riid argument to FindConnectionPoint, built from raw bytes with the Guid
            // byte-array constructor; it selects which connection point of the container is
            // returned.
            System.Guid tempGuid = new System.Guid(new byte[] {
                0xBA,
                0x10,
                0x1C,
                0x92,
                0x9B,
                0xDC,
                0xC6,
                0x4A,
                0xBD,
                0xE2,
                0x54,
                0x3D,
                0xE2,
                0x75,
                0x2D,
                0x96});
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            // The out parameter already has the IConnectionPoint type, so this cast only stores
            // the result in the field that every add, remove and Dispose path uses.
            m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tempConnectionPoint));
            // Allocated together with the connection point, so a remove that sees a non-null list
            // can also rely on a non-null m_ConnectionPoint.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each add makes a separate COM advise with its own cookie, so adding the same handler
        /// twice gives two helpers, and each remove undoes only one of them.
        /// </summary>
        public event _DIBrivaviaOpenInterfaceEvents_V0430_resourceStateEventHandler resourceState
        {
            add
            {
                // Locks the provider object itself, the same monitor that Dispose takes with
                // lock(this), so adds, removes and disposal of all events are serialized against
                // each other.
                System.Threading.Monitor.Enter(this);
                try
                {
                    DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper eventSinkHelper;
                    // Lazy setup: the connection point is only looked up when a subscription first
                    // needs it, or again after the last handler was removed and everything was
                    // released.
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    // A new helper per subscription, not per event, which is why the list can hold
                    // helpers for several events at the same time.
                    eventSinkHelper = new DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper();
                    int cookie = 0;
                    // Registers the helper as a sink with the COM source; the returned cookie is
                    // the only key the source accepts later for disconnecting this one helper.
                    m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    // Kept on the helper so that remove and Dispose can pass it to Unadvise
                    // without needing any other lookup table.
                    eventSinkHelper.m_dwCookie = cookie;
                    // Only this one delegate field is set on the helper; the remove accessors of
                    // other events skip it because their own field on this helper stays null.
                    eventSinkHelper.m_resourceStateDelegate = value;
                    // The helper is added to the list only after Advise returns, so if Advise
                    // throws, nothing is recorded and the lock is still released by the finally
                    // block.
                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
                finally
                {
                    // Exit is in a finally block so that an exception from Init or Advise cannot
                    // leave the monitor held and block every later subscription.
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                // Takes the same instance lock as the add accessors, so the list cannot change
                // while it is being scanned here.
                System.Threading.Monitor.Enter(this);
                try
                {
                    // A null list means nothing is subscribed (before any add, or after the last
                    // remove or Dispose), so removing a handler is then silently a no-op.
                    if ((m_aEventSinkHelpers != null))
                    {
                        // Counted before any removal; after RemoveAt it is one more than the real
                        // size, which the later check on a value of one relies on.
                        int helperCount = m_aEventSinkHelpers.Count;
                        int helperIndex = 0;
                        // Linear scan in insertion order, so when one handler was added several
                        // times the oldest matching subscription is removed first.
                        for (; (helperIndex < helperCount); helperIndex = (helperIndex + 1))
                        {
                            DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper eventSinkHelper = ((DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper)(m_aEventSinkHelpers[helperIndex]));
                            // Delegate Equals compares the target and method, so an equal but
                            // separately created delegate matches too. A helper created by another
                            // event has this field set to null and is skipped, and a null value
                            // never matches anything.
                            if (((eventSinkHelper.m_resourceStateDelegate != null) 
                                        && (eventSinkHelper.m_resourceStateDelegate.Equals(value) == true)))
                            {
                                // Removing by index is safe here only because the loop stops right
                                // after this with break, so no later index is used after the list
                                // shrinks.
                                m_aEventSinkHelpers.RemoveAt(helperIndex);
                                // Disconnects just this helper on the COM side; helpers for other
                                // handlers stay advised on the same connection point.
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                // helperCount was the size before RemoveAt, so a value of 1 means
                                // the list is now empty. For example, with 3 helpers and a match
                                // at index 1, two remain and the connection point is kept; with 1
                                // helper, the branch tears everything down.
                                if ((helperCount <= 1))
                                {
                                    // Releases the runtime callable wrapper for the connection
                                    // point once nothing is subscribed, instead of leaving the
                                    // release to garbage collection.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Stops after the first match so that one remove call undoes
                                // exactly one add, even if the same handler was added more than
                                // once.
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    // Always releases the monitor, even if Unadvise or ReleaseComObject throws
                    // part-way through a removal.
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Follows the same subscribe and unsubscribe sequence as the other events but stores and
        /// matches the handler through the helper field reserved for faultAlarmState.
        /// </summary>
        public event _DIBrivaviaOpenInterfaceEvents_V0430_faultAlarmStateEventHandler faultAlarmState
        {
            add
            {
                // All events share one monitor, so a slow Advise in one event accessor delays adds
                // and removes on the other events.
                System.Threading.Monitor.Enter(this);
                try
                {
                    DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper eventSinkHelper;
                    // The null check on the connection point stands for both fields, because Init
                    // is the only place that sets them to non-null values and every teardown
                    // clears them together.
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    // Creating the helper before Advise gives the COM source an object to call
                    // back on as soon as Advise succeeds.
                    eventSinkHelper = new DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper();
                    int cookie = 0;
                    // If the source refuses the advise, the exception leaves the accessor before
                    // anything is recorded, so the list never holds a helper without a valid
                    // cookie.
                    m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    // The handler for this event is stored only in the helper field for
                    // faultAlarmState; the other delegate fields of this helper stay null.
                    eventSinkHelper.m_faultAlarmStateDelegate = value;
                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                // Serialized with all other accessors and with Dispose through the same instance
                // monitor.
                System.Threading.Monitor.Enter(this);
                try
                {
                    // If Dispose or the last removal already cleared the list, this returns
                    // without touching the null connection point.
                    if ((m_aEventSinkHelpers != null))
                    {
                        int helperCount = m_aEventSinkHelpers.Count;
                        int helperIndex = 0;
                        for (; (helperIndex < helperCount); helperIndex = (helperIndex + 1))
                        {
                            DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper eventSinkHelper = ((DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper)(m_aEventSinkHelpers[helperIndex]));
                            // Only helpers created by the faultAlarmState add accessor have this
                            // field set, so a helper for another event holding the same delegate
                            // is never removed here.
                            if (((eventSinkHelper.m_faultAlarmStateDelegate != null) 
                                        && (eventSinkHelper.m_faultAlarmStateDelegate.Equals(value) == true)))
                            {
                                m_aEventSinkHelpers.RemoveAt(helperIndex);
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                // The count here covers helpers for every event. For example, with
                                // one faultAlarmState helper and one callState helper, helperCount
                                // is 2, so removing the fault handler keeps the connection for the
                                // call handler.
                                if ((helperCount <= 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // Clearing the list together with the connection point
                                    // restores the state the constructor left, so the next add
                                    // runs Init again.
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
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
        /// The evacAlarmState subscription uses the same shared connection point and list; only the
        /// helper delegate field differs.
        /// </summary>
        public event _DIBrivaviaOpenInterfaceEvents_V0430_evacAlarmStateEventHandler evacAlarmState
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper eventSinkHelper;
                    // After a full teardown, both fields are null again, so a later add here looks
                    // up the connection point once more from the weakly held container.
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    eventSinkHelper = new DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper();
                    int cookie = 0;
                    // Each call asks the COM source for its own new advise cookie, even when
                    // another helper for the same event is already advised.
                    m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    // Storing the handler on its own helper lets one remove target exactly this
                    // subscription without affecting other evacAlarmState handlers.
                    eventSinkHelper.m_evacAlarmStateDelegate = value;
                    m_aEventSinkHelpers.Add(eventSinkHelper);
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
                    // Removing a handler that was never added, or was already removed, finds no
                    // match and leaves both fields unchanged.
                    if ((m_aEventSinkHelpers != null))
                    {
                        int helperCount = m_aEventSinkHelpers.Count;
                        int helperIndex = 0;
                        // The loop bound is fixed at the starting count; this stays correct
                        // because the only removal in the loop is followed straight away by break.
                        for (; (helperIndex < helperCount); helperIndex = (helperIndex + 1))
                        {
                            DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper eventSinkHelper = ((DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper)(m_aEventSinkHelpers[helperIndex]));
                            // With handlers A, B, A added in that order, removing A matches index
                            // 0, so the list then holds B and the second A.
                            if (((eventSinkHelper.m_evacAlarmStateDelegate != null) 
                                        && (eventSinkHelper.m_evacAlarmStateDelegate.Equals(value) == true)))
                            {
                                m_aEventSinkHelpers.RemoveAt(helperIndex);
                                // The cookie passed here was stored on this helper by the
                                // evacAlarmState add accessor, so the right advise is
                                // disconnected.
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if ((helperCount <= 1))
                                {
                                    // Reached only when this was the last helper of any event, so
                                    // no other subscription still depends on this connection
                                    // point.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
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
        /// callState subscriptions work like every other event here: one helper and one cookie per
        /// add, and a search of the shared list on remove.
        /// </summary>
        public event _DIBrivaviaOpenInterfaceEvents_V0430_callStateEventHandler callState
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper eventSinkHelper;
                    // The first add of any event pays the cost of FindConnectionPoint; later adds
                    // of any event reuse the stored connection point.
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    eventSinkHelper = new DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper();
                    int cookie = 0;
                    // The cookie comes back through an out parameter; it is initialized to 0 only
                    // because the variable must be assigned before use, and Advise overwrites it.
                    m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    // This field is the marker that tells the callState remove accessor that this
                    // helper belongs to it.
                    eventSinkHelper.m_callStateDelegate = value;
                    m_aEventSinkHelpers.Add(eventSinkHelper);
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
                    if ((m_aEventSinkHelpers != null))
                    {
                        // For example, with five helpers of mixed events, the scan checks at most
                        // five entries and stops at the first callState match.
                        int helperCount = m_aEventSinkHelpers.Count;
                        int helperIndex = 0;
                        for (; (helperIndex < helperCount); helperIndex = (helperIndex + 1))
                        {
                            DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper eventSinkHelper = ((DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper)(m_aEventSinkHelpers[helperIndex]));
                            // Comparison uses the delegate stored at add time, so a combined
                            // multicast delegate added once must be removed with an equal combined
                            // delegate, not one of its parts.
                            if (((eventSinkHelper.m_callStateDelegate != null) 
                                        && (eventSinkHelper.m_callStateDelegate.Equals(value) == true)))
                            {
                                m_aEventSinkHelpers.RemoveAt(helperIndex);
                                // Unadvise happens after the helper is taken out of the list, so
                                // if it throws, the helper is already gone from the list.
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if ((helperCount <= 1))
                                {
                                    // Releasing here, and not in the add path, means the
                                    // connection point lives exactly as long as at least one
                                    // subscription of any event exists.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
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
        /// connectionBroken is subscribed in the same way as the data events: its handler is
        /// attached to its own helper on the one shared connection point.
        /// </summary>
        public event _DIBrivaviaOpenInterfaceEvents_V0430_connectionBrokenEventHandler connectionBroken
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper eventSinkHelper;
                    // The check runs under the lock, so two threads adding at the same time cannot
                    // both call Init and overwrite each other's list.
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    eventSinkHelper = new DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper();
                    int cookie = 0;
                    // Advise hands the helper to COM as the sink; the helper must stay referenced,
                    // which the list does, for as long as it is advised.
                    m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    // A connectionBroken handler is only ever matched through this field, so it
                    // cannot be removed by another event's remove accessor.
                    eventSinkHelper.m_connectionBrokenDelegate = value;
                    // Adding to the shared list is what later lets Dispose disconnect this helper
                    // even if the handler is never removed.
                    m_aEventSinkHelpers.Add(eventSinkHelper);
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
                    // A null list also covers removal after Dispose, which clears it; nothing is
                    // unadvised twice.
                    if ((m_aEventSinkHelpers != null))
                    {
                        int helperCount = m_aEventSinkHelpers.Count;
                        int helperIndex = 0;
                        for (; (helperIndex < helperCount); helperIndex = (helperIndex + 1))
                        {
                            DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper eventSinkHelper = ((DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper)(m_aEventSinkHelpers[helperIndex]));
                            // Both checks are needed: the null check skips helpers of other
                            // events, and Equals picks this handler among the connectionBroken
                            // helpers.
                            if (((eventSinkHelper.m_connectionBrokenDelegate != null) 
                                        && (eventSinkHelper.m_connectionBrokenDelegate.Equals(value) == true)))
                            {
                                m_aEventSinkHelpers.RemoveAt(helperIndex);
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                // A helperCount of 0 cannot reach this point, because an empty
                                // list makes the loop body never run.
                                if ((helperCount <= 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // Afterwards, both fields are null again, which is the state
                                    // every add accessor tests to decide whether to run Init.
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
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
        /// bgmRouting shares the connection point, list and lock with every other event of the
        /// provider.
        /// </summary>
        public event _DIBrivaviaOpenInterfaceEvents_V0430_bgmRoutingEventHandler bgmRouting
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper eventSinkHelper;
                    // This is the point where a subscription after a full teardown starts over:
                    // Init replaces the released connection point and the list.
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    eventSinkHelper = new DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper();
                    int cookie = 0;
                    // A failure in Advise is thrown to the caller of the += operator; the finally
                    // block still releases the lock.
                    m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    // Each helper carries exactly one non-null delegate, set here for bgmRouting.
                    eventSinkHelper.m_bgmRoutingDelegate = value;
                    m_aEventSinkHelpers.Add(eventSinkHelper);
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
                    if ((m_aEventSinkHelpers != null))
                    {
                        // The count includes helpers of all events, not only bgmRouting ones,
                        // which matters for the teardown check below.
                        int helperCount = m_aEventSinkHelpers.Count;
                        int helperIndex = 0;
                        for (; (helperIndex < helperCount); helperIndex = (helperIndex + 1))
                        {
                            DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper eventSinkHelper = ((DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper)(m_aEventSinkHelpers[helperIndex]));
                            // A match needs the same delegate that was added; a different handler
                            // for bgmRouting leaves the list as it is.
                            if (((eventSinkHelper.m_bgmRoutingDelegate != null) 
                                        && (eventSinkHelper.m_bgmRoutingDelegate.Equals(value) == true)))
                            {
                                m_aEventSinkHelpers.RemoveAt(helperIndex);
                                // Only this helper's advise is ended; other bgmRouting handlers on
                                // other helpers keep receiving calls.
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                // Example: two bgmRouting handlers and nothing else give
                                // helperCount 2, so the first removal keeps the connection and the
                                // second, with count 1, releases it.
                                if ((helperCount <= 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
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
        /// diagEvent handlers are tracked per helper like all others; the helper type itself is
        /// shared by every event of this provider.
        /// </summary>
        public event _DIBrivaviaOpenInterfaceEvents_V0430_diagEventEventHandler diagEvent
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper eventSinkHelper;
                    // The connection point and list are created together inside Init, so the Add
                    // below never runs on a null list.
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    eventSinkHelper = new DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper();
                    int cookie = 0;
                    // Every add makes one Advise call, so the COM source sees as many sinks as
                    // there are active subscriptions across all events.
                    m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    // Setting the diagEvent field identifies this helper to the diagEvent remove
                    // accessor and keeps it invisible to the other events' removals.
                    eventSinkHelper.m_diagEventDelegate = value;
                    m_aEventSinkHelpers.Add(eventSinkHelper);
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
                    if ((m_aEventSinkHelpers != null))
                    {
                        // Taken once before the scan; removal inside the loop changes the list
                        // size but the loop ends right after it.
                        int helperCount = m_aEventSinkHelpers.Count;
                        int helperIndex = 0;
                        for (; (helperIndex < helperCount); helperIndex = (helperIndex + 1))
                        {
                            DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper eventSinkHelper = ((DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper)(m_aEventSinkHelpers[helperIndex]));
                            // The first helper whose diagEvent field equals the passed handler is
                            // removed, so duplicates are undone one remove at a time.
                            if (((eventSinkHelper.m_diagEventDelegate != null) 
                                        && (eventSinkHelper.m_diagEventDelegate.Equals(value) == true)))
                            {
                                m_aEventSinkHelpers.RemoveAt(helperIndex);
                                // The stored cookie ties this call to the advise made when the
                                // diagEvent handler was added.
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if ((helperCount <= 1))
                                {
                                    // Release happens only when this removal emptied the list,
                                    // which the earlier count shows.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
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
        /// dummy_V0230 is wired exactly like the named events: one advised helper per add, one
        /// matched helper per remove.
        /// </summary>
        public event _DIBrivaviaOpenInterfaceEvents_V0430_dummy_V0230EventHandler dummy_V0230
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper eventSinkHelper;
                    // Even an add for this event triggers the connection point lookup if nothing
                    // is currently subscribed.
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    eventSinkHelper = new DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper();
                    int cookie = 0;
                    // The helper is advised on the same connection point as the helpers of every
                    // other event.
                    m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    // Only the dummy_V0230 field is filled here; the remove accessor below matches
                    // on that field alone.
                    eventSinkHelper.m_dummy_V0230Delegate = value;
                    m_aEventSinkHelpers.Add(eventSinkHelper);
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
                    if ((m_aEventSinkHelpers != null))
                    {
                        // Starting count for the scan, also used afterwards to tell whether this
                        // removal empties the list.
                        int helperCount = m_aEventSinkHelpers.Count;
                        int helperIndex = 0;
                        for (; (helperIndex < helperCount); helperIndex = (helperIndex + 1))
                        {
                            DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper eventSinkHelper = ((DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper)(m_aEventSinkHelpers[helperIndex]));
                            // Helpers added through other events keep this field null and are
                            // therefore passed over.
                            if (((eventSinkHelper.m_dummy_V0230Delegate != null) 
                                        && (eventSinkHelper.m_dummy_V0230Delegate.Equals(value) == true)))
                            {
                                m_aEventSinkHelpers.RemoveAt(helperIndex);
                                // Ends the COM advise for this one helper before the check on
                                // whether anything else is still subscribed.
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                // For example, a count of 4 leaves 3 helpers, so the connection
                                // point stays for them.
                                if ((helperCount <= 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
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
        /// dummy_V0300 uses the same per-subscription helper scheme, with its own delegate field on
        /// the shared helper type.
        /// </summary>
        public event _DIBrivaviaOpenInterfaceEvents_V0430_dummy_V0300EventHandler dummy_V0300
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper eventSinkHelper;
                    // Tested while holding the lock, so the state seen here cannot be cleared by a
                    // concurrent remove or Dispose.
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    eventSinkHelper = new DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper();
                    int cookie = 0;
                    // Any exception from the COM call leaves the list and the connection point as
                    // they were before this add.
                    m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    // The handler is stored after Advise has given a cookie, in the field reserved
                    // for dummy_V0300.
                    eventSinkHelper.m_dummy_V0300Delegate = value;
                    m_aEventSinkHelpers.Add(eventSinkHelper);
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
                    if ((m_aEventSinkHelpers != null))
                    {
                        // With an empty but non-null list the loop body never runs; that state
                        // does not last, because the last removal also nulls the list.
                        int helperCount = m_aEventSinkHelpers.Count;
                        int helperIndex = 0;
                        for (; (helperIndex < helperCount); helperIndex = (helperIndex + 1))
                        {
                            DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper eventSinkHelper = ((DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper)(m_aEventSinkHelpers[helperIndex]));
                            // Delegate equality, not reference identity, decides the match, so
                            // passing a newly built delegate for the same method and target works.
                            if (((eventSinkHelper.m_dummy_V0300Delegate != null) 
                                        && (eventSinkHelper.m_dummy_V0300Delegate.Equals(value) == true)))
                            {
                                m_aEventSinkHelpers.RemoveAt(helperIndex);
                                // Uses the cookie saved on this helper when it was advised.
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if ((helperCount <= 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // Nulling the list, along with the connection point, marks the
                                    // provider as having no subscriptions at all.
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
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
        /// bgmVolume follows the common sequence; its handler lives in the bgmVolume field of a
        /// dedicated helper.
        /// </summary>
        public event _DIBrivaviaOpenInterfaceEvents_V0430_bgmVolumeEventHandler bgmVolume
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper eventSinkHelper;
                    // No subscription exists while this is null, so Init must supply both the
                    // connection point and an empty list before the Add below.
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    eventSinkHelper = new DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper();
                    int cookie = 0;
                    // Each bgmVolume handler gets an independent advise, so removing one handler
                    // does not disconnect the others.
                    m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    // Stored so that both the COM callback path through the helper and the remove
                    // scan below can find this handler.
                    eventSinkHelper.m_bgmVolumeDelegate = value;
                    m_aEventSinkHelpers.Add(eventSinkHelper);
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
                    if ((m_aEventSinkHelpers != null))
                    {
                        // Snapshot of the list size covering all events, used both as the loop
                        // bound and in the teardown test.
                        int helperCount = m_aEventSinkHelpers.Count;
                        int helperIndex = 0;
                        for (; (helperIndex < helperCount); helperIndex = (helperIndex + 1))
                        {
                            DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper eventSinkHelper = ((DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper)(m_aEventSinkHelpers[helperIndex]));
                            // Only helpers created for bgmVolume have this field set; the first
                            // equal one is taken.
                            if (((eventSinkHelper.m_bgmVolumeDelegate != null) 
                                        && (eventSinkHelper.m_bgmVolumeDelegate.Equals(value) == true)))
                            {
                                m_aEventSinkHelpers.RemoveAt(helperIndex);
                                // Disconnecting is done per helper, keyed by the cookie from the
                                // matching add.
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if ((helperCount <= 1))
                                {
                                    // The connection point wrapper is released only when no helper
                                    // of any event remains advised on it.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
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
        /// resourceFaultState has its own delegate field but otherwise behaves like every other
        /// event of the provider.
        /// </summary>
        public event _DIBrivaviaOpenInterfaceEvents_V0430_resourceFaultStateEventHandler resourceFaultState
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper eventSinkHelper;
                    // An add to any event restores the connection after a full teardown; the event
                    // being added does not matter.
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    eventSinkHelper = new DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper();
                    int cookie = 0;
                    // The source may call the helper back as soon as this returns, which is why
                    // the helper already exists and is advised here.
                    m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    // This field is what the resourceFaultState remove accessor tests, so it must
                    // hold the exact delegate the caller later passes to -=.
                    eventSinkHelper.m_resourceFaultStateDelegate = value;
                    m_aEventSinkHelpers.Add(eventSinkHelper);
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
                    if ((m_aEventSinkHelpers != null))
                    {
                        // Count of helpers of every event, taken under the lock before any change.
                        int helperCount = m_aEventSinkHelpers.Count;
                        int helperIndex = 0;
                        for (; (helperIndex < helperCount); helperIndex = (helperIndex + 1))
                        {
                            DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper eventSinkHelper = ((DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper)(m_aEventSinkHelpers[helperIndex]));
                            // A helper whose resourceFaultState field is null belongs to another
                            // event and cannot match here.
                            if (((eventSinkHelper.m_resourceFaultStateDelegate != null) 
                                        && (eventSinkHelper.m_resourceFaultStateDelegate.Equals(value) == true)))
                            {
                                m_aEventSinkHelpers.RemoveAt(helperIndex);
                                // Only the advise for this helper ends; other subscriptions stay
                                // connected.
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if ((helperCount <= 1))
                                {
                                    // Example: one resourceFaultState helper alone gives a count
                                    // of 1, so this removal empties the list and releases the
                                    // connection point.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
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
        /// dummy_V0340 is subscribed with the same helper, cookie and shared-list scheme as the
        /// other events.
        /// </summary>
        public event _DIBrivaviaOpenInterfaceEvents_V0430_dummy_V0340EventHandler dummy_V0340
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper eventSinkHelper;
                    // Lazy lookup of the connection point on the first subscription since
                    // construction or since the last teardown.
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    eventSinkHelper = new DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper();
                    int cookie = 0;
                    // A new cookie is issued for each add, even for a delegate that is already
                    // subscribed.
                    m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    // The dummy_V0340 field alone marks this helper for the dummy_V0340 remove
                    // accessor.
                    eventSinkHelper.m_dummy_V0340Delegate = value;
                    m_aEventSinkHelpers.Add(eventSinkHelper);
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
                    if ((m_aEventSinkHelpers != null))
                    {
                        // Size of the shared list before removal; compared with 1 below to decide
                        // on teardown.
                        int helperCount = m_aEventSinkHelpers.Count;
                        int helperIndex = 0;
                        for (; (helperIndex < helperCount); helperIndex = (helperIndex + 1))
                        {
                            DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper eventSinkHelper = ((DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper)(m_aEventSinkHelpers[helperIndex]));
                            // The first helper with an equal dummy_V0340 delegate is the one
                            // removed.
                            if (((eventSinkHelper.m_dummy_V0340Delegate != null) 
                                        && (eventSinkHelper.m_dummy_V0340Delegate.Equals(value) == true)))
                            {
                                m_aEventSinkHelpers.RemoveAt(helperIndex);
                                // The cookie identifies this helper's advise on the shared
                                // connection point.
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if ((helperCount <= 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // Leaving the list null, and not empty, is what later makes
                                    // remove and Dispose skip all work.
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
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
        /// unitCount handlers use the same shared connection point; each add is a separate advise.
        /// </summary>
        public event _DIBrivaviaOpenInterfaceEvents_V0430_unitCountEventHandler unitCount
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper eventSinkHelper;
                    // As in every add accessor, Init runs only when no connection point is held.
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    eventSinkHelper = new DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper();
                    int cookie = 0;
                    // Each unitCount subscription is advised on its own, so the source calls each
                    // helper separately.
                    m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    // The handler goes into the unitCount field, which only the unitCount remove
                    // accessor reads for matching.
                    eventSinkHelper.m_unitCountDelegate = value;
                    m_aEventSinkHelpers.Add(eventSinkHelper);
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
                    if ((m_aEventSinkHelpers != null))
                    {
                        // Counted under the lock, so no other accessor can add or remove entries
                        // during this scan.
                        int helperCount = m_aEventSinkHelpers.Count;
                        int helperIndex = 0;
                        for (; (helperIndex < helperCount); helperIndex = (helperIndex + 1))
                        {
                            DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper eventSinkHelper = ((DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper)(m_aEventSinkHelpers[helperIndex]));
                            // An unequal unitCount handler, or a helper for another event, leaves
                            // the scan going to the next entry.
                            if (((eventSinkHelper.m_unitCountDelegate != null) 
                                        && (eventSinkHelper.m_unitCountDelegate.Equals(value) == true)))
                            {
                                m_aEventSinkHelpers.RemoveAt(helperIndex);
                                // Ends this helper's advise only after it has been dropped from
                                // the list.
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if ((helperCount <= 1))
                                {
                                    // Reached when the removed helper was the only one in the
                                    // list, so no event still has a handler.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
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
        /// virtualControlInputState subscriptions follow the same per-helper advise and
        /// remove-by-match sequence.
        /// </summary>
        public event _DIBrivaviaOpenInterfaceEvents_V0430_virtualControlInputStateEventHandler virtualControlInputState
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper eventSinkHelper;
                    // The same state test as in every add accessor: a null connection point means
                    // Init has to rebuild both fields.
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    eventSinkHelper = new DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper();
                    int cookie = 0;
                    // The helper is registered with the COM source before the handler is stored on
                    // it.
                    m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    // Only the virtualControlInputState field is set, so other events' remove
                    // accessors skip this helper.
                    eventSinkHelper.m_virtualControlInputStateDelegate = value;
                    m_aEventSinkHelpers.Add(eventSinkHelper);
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
                    if ((m_aEventSinkHelpers != null))
                    {
                        // The count includes helpers of all events and so decides whether this
                        // removal is the last one overall.
                        int helperCount = m_aEventSinkHelpers.Count;
                        int helperIndex = 0;
                        for (; (helperIndex < helperCount); helperIndex = (helperIndex + 1))
                        {
                            DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper eventSinkHelper = ((DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper)(m_aEventSinkHelpers[helperIndex]));
                            // The matching rule is the same as for every event: non-null field and
                            // delegate equality with the handler being removed.
                            if (((eventSinkHelper.m_virtualControlInputStateDelegate != null) 
                                        && (eventSinkHelper.m_virtualControlInputStateDelegate.Equals(value) == true)))
                            {
                                m_aEventSinkHelpers.RemoveAt(helperIndex);
                                // Uses the cookie returned by Advise when this handler was added.
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if ((helperCount <= 1))
                                {
                                    // Releasing the wrapper here means no advise remains open on a
                                    // connection point that is no longer held.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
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
        /// dummy_V0410 is handled through the same shared list and connection point as every other
        /// event.
        /// </summary>
        public event _DIBrivaviaOpenInterfaceEvents_V0430_dummy_V0410EventHandler dummy_V0410
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper eventSinkHelper;
                    // A subscription after Dispose also passes this test, because Dispose leaves
                    // the connection point null.
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    eventSinkHelper = new DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper();
                    int cookie = 0;
                    // A separate advise per subscription, identified later only by the cookie
                    // stored next.
                    m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    // Stored in the dummy_V0410 field, the only field the dummy_V0410 remove
                    // accessor checks.
                    eventSinkHelper.m_dummy_V0410Delegate = value;
                    m_aEventSinkHelpers.Add(eventSinkHelper);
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
                    if ((m_aEventSinkHelpers != null))
                    {
                        // Starting size of the shared list, covering helpers of every event.
                        int helperCount = m_aEventSinkHelpers.Count;
                        int helperIndex = 0;
                        for (; (helperIndex < helperCount); helperIndex = (helperIndex + 1))
                        {
                            DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper eventSinkHelper = ((DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper)(m_aEventSinkHelpers[helperIndex]));
                            // The earliest helper with an equal dummy_V0410 delegate is the one
                            // chosen.
                            if (((eventSinkHelper.m_dummy_V0410Delegate != null) 
                                        && (eventSinkHelper.m_dummy_V0410Delegate.Equals(value) == true)))
                            {
                                m_aEventSinkHelpers.RemoveAt(helperIndex);
                                // Disconnects only the chosen helper; others on the same
                                // connection point are left advised.
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if ((helperCount <= 1))
                                {
                                    // Only when the list had one entry before this removal is the
                                    // connection point released.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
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
        /// dummy_V0430 is the last of the sixteen events and uses the same add and remove sequence
        /// as the rest.
        /// </summary>
        public event _DIBrivaviaOpenInterfaceEvents_V0430_dummy_V0430EventHandler dummy_V0430
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper eventSinkHelper;
                    // The connection point is looked up again here if every earlier subscription
                    // has been removed or disposed.
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    eventSinkHelper = new DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper();
                    int cookie = 0;
                    // Advise gives this helper its own cookie on the shared connection point.
                    m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    // The dummy_V0430 field marks this helper; every other delegate field on it
                    // stays null.
                    eventSinkHelper.m_dummy_V0430Delegate = value;
                    m_aEventSinkHelpers.Add(eventSinkHelper);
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
                    if ((m_aEventSinkHelpers != null))
                    {
                        // The count is taken before removal, so a value of 1 below means the list
                        // has just been emptied.
                        int helperCount = m_aEventSinkHelpers.Count;
                        int helperIndex = 0;
                        for (; (helperIndex < helperCount); helperIndex = (helperIndex + 1))
                        {
                            DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper eventSinkHelper = ((DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper)(m_aEventSinkHelpers[helperIndex]));
                            // A match needs a non-null dummy_V0430 field equal to the handler
                            // being removed.
                            if (((eventSinkHelper.m_dummy_V0430Delegate != null) 
                                        && (eventSinkHelper.m_dummy_V0430Delegate.Equals(value) == true)))
                            {
                                m_aEventSinkHelpers.RemoveAt(helperIndex);
                                // Unadvise uses the cookie from the dummy_V0430 add that created
                                // this helper.
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if ((helperCount <= 1))
                                {
                                    // Example: helpers for dummy_V0430 and unitCount give a count
                                    // of 2, so removing the dummy_V0430 one keeps the connection
                                    // point for unitCount.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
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
        /// Only records the container; no COM call is made here, so constructing the provider does
        /// not connect to anything until the first add.
        /// </summary>
        public DIBrivaviaOpenInterfaceEvents_V0430_EventProvider(object container)
        {
            // The cast to IConnectionPointContainer happens at once, so a container that does not
            // support that interface throws InvalidCastException here, not at the first
            // subscription; passing false means the weak reference does not track resurrection.
            m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container)), false);
        }

        /// <summary>
        /// Disconnects every remaining subscription, whatever its event, and releases the
        /// connection point; calling it again, or when nothing was ever added, does nothing because
        /// the null check fails.
        /// </summary>
        public void Dispose()
        {
            // lock(this) takes the same monitor as the Monitor.Enter(this) calls in the accessors,
            // so disposal cannot interleave with an add or remove.
            lock (this)
            {
                // A non-null connection point implies a non-null list, because Init sets both and
                // every teardown clears both, so the foreach below always has a list.
                if (m_ConnectionPoint != null)
                {
                    // Walks the helpers of all events in insertion order; the list is not changed
                    // during the loop, so enumerating it here is allowed.
                    foreach (DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        // Each helper's own cookie ends its own advise, matching what the
                        // individual remove accessors would have done one at a time.
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    // The same release the remove accessors perform when their removal empties the
                    // list.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    // Clearing both fields lets a later add start over through Init and makes
                    // later removes return without doing anything.
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            // Tells the garbage collector not to run a finalizer for this object, since its COM
            // connections are already released.
            System.GC.SuppressFinalize(this);
        }
    }
}
