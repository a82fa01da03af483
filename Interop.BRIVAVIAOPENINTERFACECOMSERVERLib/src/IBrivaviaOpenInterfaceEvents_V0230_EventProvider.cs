/*
 * Exposes the COM events of a connection-point container as .NET events, with one sink helper per
 * subscribed handler. The first add on any event finds the connection point through Init. Every
 * add then advises a new sink helper, stores its cookie and one delegate in it, and keeps it in
 * m_aEventSinkHelpers. A remove finds the first helper holding an equal delegate, drops it and
 * unadvises its cookie; when that was the last helper listed, it also releases the connection
 * point. Dispose unadvises whatever is left. All of these paths lock on the provider itself, so
 * they never interleave.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    internal sealed partial class IBrivaviaOpenInterfaceEvents_V0230_EventProvider : IBrivaviaOpenInterfaceEvents_V0230_Event, global::System.IDisposable
    {
        /// <summary>
        /// Held weakly so this provider does not keep the container wrapper alive by itself. Init
        /// reads Target, so it needs the container to still be reachable at that moment.
        /// </summary>
        private global::System.WeakReference m_wkConnectionPointContainer;

        /// <summary>
        /// Shared by all eight events. It is null before the first add, and becomes null again
        /// after the last remove or after Dispose.
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null means "not initialised"; every add tests this field to decide whether Init must run
        /// first.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for one source interface, identified by the GUID built
        /// below. It also creates an empty helper list, so both fields become non-null together.
        /// </summary>
        private void Init()
        {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint pcpOut;
            // The 16 bytes form the interface identifier passed to FindConnectionPoint. Any other
            // identifier would select a different connection point or none at all.
            global::System.Guid id = new global::System.Guid(new byte[16]
            {
                238,
                219,
                105,
                136,
                18,
                55,
                223,
                68,
                157,
                192,
                13,
                194,
                31,
                164,
                34,
                247
            });
            ((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref id, out pcpOut);
            // The cast only restates the interface type, because FindConnectionPoint already
            // returns an IConnectionPoint.
            m_ConnectionPoint = (global::System.Runtime.InteropServices.ComTypes.IConnectionPoint)pcpOut;
            // Creating a new list here discards nothing: Init runs only while m_ConnectionPoint is
            // null, and the list is cleared to null at those same times.
            m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        /// <summary>
        /// Each add of a handler makes its own COM subscription. Adding the same handler twice
        /// yields two sink helpers and two cookies, so it takes two removes to undo.
        /// </summary>
        public event IBrivaviaOpenInterfaceEvents_V0230_resourceStateEventHandler resourceState
        {
            add
            {
                // Monitor.Enter sets lockTaken only once the lock is really held. The finally
                // block therefore never exits a monitor this thread does not own.
                bool lockTaken = default(bool);
                try
                {
                    // Locks on the provider instance, which is the same object Dispose locks.
                    // Adds, removes and disposal on any event therefore run one at a time.
                    global::System.Threading.Monitor.Enter(this, ref lockTaken);
                    // The first subscription to any event runs Init. Later adds reuse the
                    // connection point until the last helper is removed or Dispose runs.
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    // Each helper carries exactly one delegate. Every other delegate field is left
                    // unset for this subscription.
                    IBrivaviaOpenInterfaceEvents_V0230_SinkHelper sinkHelper = new IBrivaviaOpenInterfaceEvents_V0230_SinkHelper();
                    int pdwCookie = 0;
                    // Advise registers the helper with the COM source and returns the cookie
                    // Unadvise will need later. If Advise throws, the helper is never stored in
                    // the list.
                    m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                    sinkHelper.m_dwCookie = pdwCookie;
                    // The delegate is assigned after Advise returns. Anything the source delivers
                    // to this helper before then finds this field still unset.
                    sinkHelper.m_resourceStateDelegate = value;
                    // The list keeps the helper reachable from managed code, and it is the only
                    // record of the cookie needed for remove and Dispose.
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    // Skips Exit when Enter never took the lock.
                    if (lockTaken)
                    {
                        global::System.Threading.Monitor.Exit(this);
                    }
                }
            }
            remove
            {
                bool lockTaken = default(bool);
                try
                {
                    global::System.Threading.Monitor.Enter(this, ref lockTaken);
                    // A null list means nothing is subscribed, either because nothing ever was or
                    // because everything was removed or disposed. Removing then does nothing.
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    // The count is read before any removal. It is what later decides whether this
                    // remove empties the list: a starting count of 1 means the list becomes empty.
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    // This is reached only with a non-null but empty list. The method returns
                    // without touching the connection point.
                    if (index >= count)
                    {
                        return;
                    }
                    while (true)
                    {
                        // Every entry was added by one of the add accessors, so each is this sink
                        // helper type.
                        IBrivaviaOpenInterfaceEvents_V0230_SinkHelper sinkHelper = (IBrivaviaOpenInterfaceEvents_V0230_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_resourceStateDelegate != null)
                        {
                            // Delegate equality compares target and method, so a new delegate
                            // built from the same method on the same object matches. Helpers
                            // serving other events have this field null and are skipped above.
                            if (((global::System.Delegate)sinkHelper.m_resourceStateDelegate).Equals(value))
                            {
                                // The entry is removed from the list before the unadvise. If
                                // Unadvise throws, the helper is already gone from the list, and
                                // Dispose will not try its cookie again.
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // With count 3, one remove leaves 2 helpers and the connection
                                // point stays. With count 1, the list becomes empty, so the
                                // connection point is released and both fields reset. The next add
                                // then runs Init again.
                                if (count <= 1)
                                {
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Only the first matching helper is removed, so duplicate
                                // subscriptions are undone one per remove.
                                break;
                            }
                        }
                        // When no helper matches, the loop ends here and the remove does nothing,
                        // without an error.
                        if (++index >= count)
                        {
                            break;
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        global::System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }

        /// <summary>
        /// Works the same way as resourceState. The only difference is that handlers go into the
        /// sink helper's fault-alarm delegate field.
        /// </summary>
        public event IBrivaviaOpenInterfaceEvents_V0230_faultAlarmStateEventHandler faultAlarmState
        {
            add
            {
                bool lockTaken = default(bool);
                try
                {
                    global::System.Threading.Monitor.Enter(this, ref lockTaken);
                    // This and every other add share one connection point. Subscribing to fault
                    // alarms after resource states only adds one more advised helper.
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IBrivaviaOpenInterfaceEvents_V0230_SinkHelper sinkHelper = new IBrivaviaOpenInterfaceEvents_V0230_SinkHelper();
                    int pdwCookie = 0;
                    // Each subscribed handler holds its own cookie. Two handlers on this event
                    // mean two separate registrations with the COM source.
                    m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                    sinkHelper.m_dwCookie = pdwCookie;
                    sinkHelper.m_faultAlarmStateDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    if (lockTaken)
                    {
                        global::System.Threading.Monitor.Exit(this);
                    }
                }
            }
            // The search looks only at helpers whose fault-alarm delegate is set. An equal
            // delegate subscribed to another event is never matched here.
            remove
            {
                bool lockTaken = default(bool);
                try
                {
                    global::System.Threading.Monitor.Enter(this, ref lockTaken);
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    // The count is taken once. The loop ends at the first match, so later indexes
                    // never shift under it.
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (index >= count)
                    {
                        return;
                    }
                    while (true)
                    {
                        IBrivaviaOpenInterfaceEvents_V0230_SinkHelper sinkHelper = (IBrivaviaOpenInterfaceEvents_V0230_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_faultAlarmStateDelegate != null)
                        {
                            if (((global::System.Delegate)sinkHelper.m_faultAlarmStateDelegate).Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // When count was 1, this was the only helper for any event.
                                // Releasing the connection point here also ends every other
                                // subscription, because none remain.
                                if (count <= 1)
                                {
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                        if (++index >= count)
                        {
                            break;
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        global::System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes evacuation-alarm handlers, storing them in the helper's evacuation-alarm
        /// delegate field; otherwise it matches the other events.
        /// </summary>
        public event IBrivaviaOpenInterfaceEvents_V0230_evacAlarmStateEventHandler evacAlarmState
        {
            add
            {
                bool lockTaken = default(bool);
                try
                {
                    global::System.Threading.Monitor.Enter(this, ref lockTaken);
                    if (m_ConnectionPoint == null)
                    {
                        // Runs only while no connection point is held. This is either on the very
                        // first add or after a remove or Dispose has released it.
                        Init();
                    }
                    IBrivaviaOpenInterfaceEvents_V0230_SinkHelper sinkHelper = new IBrivaviaOpenInterfaceEvents_V0230_SinkHelper();
                    int pdwCookie = 0;
                    // The cookie comes back through the out parameter. The zero it starts with is
                    // never used when Advise succeeds.
                    m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                    sinkHelper.m_dwCookie = pdwCookie;
                    sinkHelper.m_evacAlarmStateDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    if (lockTaken)
                    {
                        global::System.Threading.Monitor.Exit(this);
                    }
                }
            }
            remove
            {
                bool lockTaken = default(bool);
                try
                {
                    global::System.Threading.Monitor.Enter(this, ref lockTaken);
                    // Leaves early if this provider holds no helpers at all, whichever event they
                    // belonged to.
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (index >= count)
                    {
                        return;
                    }
                    while (true)
                    {
                        IBrivaviaOpenInterfaceEvents_V0230_SinkHelper sinkHelper = (IBrivaviaOpenInterfaceEvents_V0230_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_evacAlarmStateDelegate != null)
                        {
                            // Matching uses Delegate.Equals rather than reference equality. A
                            // handler re-created from the same method and target still removes the
                            // earlier subscription.
                            if (((global::System.Delegate)sinkHelper.m_evacAlarmStateDelegate).Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // The test uses the count taken before RemoveAt, so "<= 1" here
                                // means the list has just become empty.
                                if (count <= 1)
                                {
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                        if (++index >= count)
                        {
                            break;
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        global::System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }

        /// <summary>
        /// Carries call-state notifications. Add and remove follow the same per-handler advise and
        /// unadvise steps as the other events.
        /// </summary>
        public event IBrivaviaOpenInterfaceEvents_V0230_callStateEventHandler callState
        {
            add
            {
                bool lockTaken = default(bool);
                try
                {
                    global::System.Threading.Monitor.Enter(this, ref lockTaken);
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IBrivaviaOpenInterfaceEvents_V0230_SinkHelper sinkHelper = new IBrivaviaOpenInterfaceEvents_V0230_SinkHelper();
                    int pdwCookie = 0;
                    // Advise is called while the lock is held. A concurrent remove or Dispose
                    // cannot unadvise the connection point in the middle of this add.
                    m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                    sinkHelper.m_dwCookie = pdwCookie;
                    sinkHelper.m_callStateDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    if (lockTaken)
                    {
                        global::System.Threading.Monitor.Exit(this);
                    }
                }
            }
            remove
            {
                bool lockTaken = default(bool);
                try
                {
                    global::System.Threading.Monitor.Enter(this, ref lockTaken);
                    // After a full teardown the list is null, so removing a call-state handler
                    // that was never added leaves the provider as it was.
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (index >= count)
                    {
                        return;
                    }
                    while (true)
                    {
                        IBrivaviaOpenInterfaceEvents_V0230_SinkHelper sinkHelper = (IBrivaviaOpenInterfaceEvents_V0230_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_callStateDelegate != null)
                        {
                            // Only helpers created by callState's add accessor have this field
                            // set, so only those can match.
                            if (((global::System.Delegate)sinkHelper.m_callStateDelegate).Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                        // The index moves forward only after a non-matching entry. A matching
                        // entry always leaves the loop through the break above instead.
                        if (++index >= count)
                        {
                            break;
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        global::System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }

        /// <summary>
        /// Exposes the connection-broken notification, which has no arguments. Subscriptions still
        /// follow the same one-helper-per-handler steps.
        /// </summary>
        public event IBrivaviaOpenInterfaceEvents_V0230_connectionBrokenEventHandler connectionBroken
        {
            add
            {
                bool lockTaken = default(bool);
                try
                {
                    global::System.Threading.Monitor.Enter(this, ref lockTaken);
                    if (m_ConnectionPoint == null)
                    {
                        // Init may be reached from any of the eight add accessors. Whichever runs
                        // first creates the shared connection point and list.
                        Init();
                    }
                    IBrivaviaOpenInterfaceEvents_V0230_SinkHelper sinkHelper = new IBrivaviaOpenInterfaceEvents_V0230_SinkHelper();
                    int pdwCookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                    sinkHelper.m_dwCookie = pdwCookie;
                    // Like the other adds, only the connection-broken delegate is stored. This
                    // helper's other delegate fields stay as the helper's constructor left them.
                    sinkHelper.m_connectionBrokenDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    if (lockTaken)
                    {
                        global::System.Threading.Monitor.Exit(this);
                    }
                }
            }
            remove
            {
                bool lockTaken = default(bool);
                try
                {
                    global::System.Threading.Monitor.Enter(this, ref lockTaken);
                    // If Dispose has already run, the list is null and this remove returns without
                    // calling into COM.
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (index >= count)
                    {
                        return;
                    }
                    while (true)
                    {
                        IBrivaviaOpenInterfaceEvents_V0230_SinkHelper sinkHelper = (IBrivaviaOpenInterfaceEvents_V0230_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_connectionBrokenDelegate != null)
                        {
                            if (((global::System.Delegate)sinkHelper.m_connectionBrokenDelegate).Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                // The cookie stored at add time tells the connection point which
                                // of its registrations to drop.
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    // ReleaseComObject drops this wrapper's reference to the
                                    // connection point, and the field is cleared so later adds run
                                    // Init again.
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                        if (++index >= count)
                        {
                            break;
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        global::System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }

        /// <summary>
        /// Carries background-music routing notifications. Each handler is advised separately, like
        /// every other event.
        /// </summary>
        public event IBrivaviaOpenInterfaceEvents_V0230_bgmRoutingEventHandler bgmRouting
        {
            add
            {
                bool lockTaken = default(bool);
                try
                {
                    global::System.Threading.Monitor.Enter(this, ref lockTaken);
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IBrivaviaOpenInterfaceEvents_V0230_SinkHelper sinkHelper = new IBrivaviaOpenInterfaceEvents_V0230_SinkHelper();
                    int pdwCookie = 0;
                    // If the connection point rejects the registration, Advise throws inside the
                    // try. The finally still releases the lock and no helper is recorded.
                    m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                    sinkHelper.m_dwCookie = pdwCookie;
                    sinkHelper.m_bgmRoutingDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    if (lockTaken)
                    {
                        global::System.Threading.Monitor.Exit(this);
                    }
                }
            }
            remove
            {
                bool lockTaken = default(bool);
                try
                {
                    global::System.Threading.Monitor.Enter(this, ref lockTaken);
                    // A null list here also covers the case where the last helper of a different
                    // event was removed, because that clears the shared list as well.
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (index >= count)
                    {
                        return;
                    }
                    while (true)
                    {
                        IBrivaviaOpenInterfaceEvents_V0230_SinkHelper sinkHelper = (IBrivaviaOpenInterfaceEvents_V0230_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_bgmRoutingDelegate != null)
                        {
                            // The handler must equal the stored delegate itself. A multicast
                            // delegate matches only another delegate with the same invocation
                            // list.
                            if (((global::System.Delegate)sinkHelper.m_bgmRoutingDelegate).Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Whether this is the last helper depends on all events together.
                                // A bgmRouting remove releases the connection point only if no
                                // subscriptions of any kind remain.
                                if (count <= 1)
                                {
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                        if (++index >= count)
                        {
                            break;
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        global::System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }

        /// <summary>
        /// Carries diagnostic events. Subscribing follows the same steps as the other events and
        /// shares the same lock, list and connection point.
        /// </summary>
        public event IBrivaviaOpenInterfaceEvents_V0230_diagEventEventHandler diagEvent
        {
            add
            {
                bool lockTaken = default(bool);
                try
                {
                    global::System.Threading.Monitor.Enter(this, ref lockTaken);
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IBrivaviaOpenInterfaceEvents_V0230_SinkHelper sinkHelper = new IBrivaviaOpenInterfaceEvents_V0230_SinkHelper();
                    int pdwCookie = 0;
                    // Every diagnostic handler gets its own cookie. Removing one handler unadvises
                    // only that cookie and leaves the others registered.
                    m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                    sinkHelper.m_dwCookie = pdwCookie;
                    sinkHelper.m_diagEventDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    if (lockTaken)
                    {
                        global::System.Threading.Monitor.Exit(this);
                    }
                }
            }
            remove
            {
                bool lockTaken = default(bool);
                try
                {
                    global::System.Threading.Monitor.Enter(this, ref lockTaken);
                    // Returns at once when nothing is subscribed. Removing an unknown diagnostic
                    // handler is therefore harmless.
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (index >= count)
                    {
                        return;
                    }
                    while (true)
                    {
                        IBrivaviaOpenInterfaceEvents_V0230_SinkHelper sinkHelper = (IBrivaviaOpenInterfaceEvents_V0230_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_diagEventDelegate != null)
                        {
                            if (((global::System.Delegate)sinkHelper.m_diagEventDelegate).Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Releases the connection point only when the starting count was
                                // 1; any larger count leaves it in place for the remaining
                                // helpers.
                                if (count <= 1)
                                {
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                        if (++index >= count)
                        {
                            break;
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        global::System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }

        /// <summary>
        /// Exposed like the other events. Subscribing to it still advises a helper and counts
        /// toward the shared list.
        /// </summary>
        public event IBrivaviaOpenInterfaceEvents_V0230_dummy_V0230EventHandler dummy_V0230
        {
            add
            {
                bool lockTaken = default(bool);
                try
                {
                    global::System.Threading.Monitor.Enter(this, ref lockTaken);
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    IBrivaviaOpenInterfaceEvents_V0230_SinkHelper sinkHelper = new IBrivaviaOpenInterfaceEvents_V0230_SinkHelper();
                    int pdwCookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                    sinkHelper.m_dwCookie = pdwCookie;
                    // Only the dummy_V0230 delegate is set, so this helper responds to nothing
                    // beyond that member.
                    sinkHelper.m_dummy_V0230Delegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    if (lockTaken)
                    {
                        global::System.Threading.Monitor.Exit(this);
                    }
                }
            }
            remove
            {
                bool lockTaken = default(bool);
                try
                {
                    global::System.Threading.Monitor.Enter(this, ref lockTaken);
                    // Matches the other removes: with no list there is nothing to unadvise.
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (index >= count)
                    {
                        return;
                    }
                    while (true)
                    {
                        IBrivaviaOpenInterfaceEvents_V0230_SinkHelper sinkHelper = (IBrivaviaOpenInterfaceEvents_V0230_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_dummy_V0230Delegate != null)
                        {
                            if (((global::System.Delegate)sinkHelper.m_dummy_V0230Delegate).Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                        // After the last index the loop stops without changing the list or the
                        // connection point.
                        if (++index >= count)
                        {
                            break;
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        global::System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }

        /// <summary>
        /// Stores only a weak reference to the container; no connection point is looked up until
        /// the first add. The cast throws InvalidCastException if the object does not implement
        /// IConnectionPointContainer.
        /// </summary>
        public IBrivaviaOpenInterfaceEvents_V0230_EventProvider(object RCWContainer)
        {
            m_wkConnectionPointContainer = new global::System.WeakReference((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)RCWContainer);
        }

        /// <summary>
        /// Unadvises every remaining helper's cookie, whatever event it serves, and releases the
        /// connection point. A provider that never subscribed, or was fully emptied by removes,
        /// skips all of this. A later add runs Init again.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    // The connection point and the list are non-null together, so iterating the
                    // list here is safe whenever the check above passes.
                    foreach (IBrivaviaOpenInterfaceEvents_V0230_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    // The connection point is released only after all cookies have been unadvised,
                    // because Unadvise needs the live connection point.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            // Called outside the lock, whether or not anything was released, so repeated Dispose
            // calls still end here without error.
            global::System.GC.SuppressFinalize(this);
        }
    }
}
