/*
 * Bridges .NET event subscriptions to a COM connection point. Each add_ method finds the
 * connection point on the container if none is held, advises a new sink helper that carries just
 * that one handler, and keeps the helper with its cookie in a list. Each remove_ method finds the
 * first helper whose matching delegate equals the handler and unadvises it by cookie. When the
 * last helper goes, it releases the connection point, so the next add_ starts over through Init.
 * Dispose unadvises whatever is left, and add_, remove_ and Dispose all lock on the provider
 * instance, so the list and the connection point change only under that monitor.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    using System;
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    internal sealed partial class DIBrivaviaOpenInterfaceEvents_V0340_EventProvider : DIBrivaviaOpenInterfaceEvents_V0340_Event, IDisposable
    {
        // Fields
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until the first add_ call runs Init, and null again after the last handler is
        /// removed or Dispose runs. The helper list above is set and cleared at the same points,
        /// and the remove_ methods test that list for null to skip work.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Held weakly, so the provider does not keep the container alive. If the container has
        /// been collected by the time Init runs, Target is null and the FindConnectionPoint call
        /// throws NullReferenceException.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;

        // Methods
        public DIBrivaviaOpenInterfaceEvents_V0340_EventProvider(object container)
        {
            // The cast runs here, so a container that does not implement IConnectionPointContainer
            // fails at construction with InvalidCastException rather than at the first
            // subscription. No connection point is looked up yet.
            this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer) container, false);
        }

        /// <summary>
        /// Subscribes one bgmRouting handler by advising a new sink helper of its own, so each add
        /// gives a separate connection and cookie. Adding the same handler twice yields two helpers
        /// in the list, and two remove calls are then needed to take both out.
        /// </summary>
        public void add_bgmRouting(DIBrivaviaOpenInterfaceEvents_V0340_bgmRoutingEventHandler handler)
        {
            // lockTaken lets the finally block exit the monitor only when Enter actually acquired
            // it, even if an exception interrupts Enter.
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                DIBrivaviaOpenInterfaceEvents_V0340_SinkHelper helper;
                // The connection point is located on the first subscription, and again after a
                // removal or Dispose has released it and set it to null.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new DIBrivaviaOpenInterfaceEvents_V0340_SinkHelper();
                int pdw = 0;
                // The cookie returned by Advise is the only key Unadvise accepts later, so it is
                // stored on the helper. If Advise throws, the helper never enters the list, while
                // a connection point just found by Init stays in place.
                this.m_ConnectionPoint.Advise(helper, out pdw);
                helper.m_dwCookie = pdw;
                helper.m_bgmRoutingDelegate = handler;
                // The remove_ methods search this list from the front, so among equal
                // registrations the earliest one added is the one removed first.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Follows the add_bgmRouting steps but fills only the bgmVolume slot of its helper. Every
        /// other delegate slot on that helper stays unset, and that is how the remove_ methods tell
        /// registrations for different events apart in the one shared list.
        /// </summary>
        public void add_bgmVolume(DIBrivaviaOpenInterfaceEvents_V0340_bgmVolumeEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                // Locks on the provider instance itself. The remove_ methods and Dispose take the
                // same monitor, so a subscription cannot interleave with an unsubscribe that is
                // releasing the connection point.
                Monitor.Enter(this, ref lockTaken);
                DIBrivaviaOpenInterfaceEvents_V0340_SinkHelper helper;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new DIBrivaviaOpenInterfaceEvents_V0340_SinkHelper();
                int pdw = 0;
                // pdw starts at 0 and is overwritten by Advise. The resulting cookie is what
                // remove_bgmVolume and Dispose later pass to Unadvise.
                this.m_ConnectionPoint.Advise(helper, out pdw);
                helper.m_dwCookie = pdw;
                helper.m_bgmVolumeDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Registers a callState handler. A null handler is accepted and still advised, but
        /// remove_callState skips helpers whose callState slot is null, so such a helper is only
        /// unadvised by Dispose.
        /// </summary>
        public void add_callState(DIBrivaviaOpenInterfaceEvents_V0340_callStateEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                DIBrivaviaOpenInterfaceEvents_V0340_SinkHelper helper;
                // The test is on m_ConnectionPoint, not on the list. Init assigns both together
                // after FindConnectionPoint returns.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new DIBrivaviaOpenInterfaceEvents_V0340_SinkHelper();
                int pdw = 0;
                // Advise runs before the delegate is assigned, so the helper is already connected
                // for a moment before it carries this handler.
                this.m_ConnectionPoint.Advise(helper, out pdw);
                helper.m_dwCookie = pdw;
                helper.m_callStateDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Registers a connectionBroken handler through its own helper. Init runs inside the lock,
        /// so two threads subscribing at once cannot both look up the connection point and
        /// overwrite each other's result.
        /// </summary>
        public void add_connectionBroken(DIBrivaviaOpenInterfaceEvents_V0340_connectionBrokenEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                DIBrivaviaOpenInterfaceEvents_V0340_SinkHelper helper;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new DIBrivaviaOpenInterfaceEvents_V0340_SinkHelper();
                int pdw = 0;
                // A failing Advise throws out of this method. The finally block still releases the
                // monitor, and the list is left unchanged.
                this.m_ConnectionPoint.Advise(helper, out pdw);
                helper.m_dwCookie = pdw;
                helper.m_connectionBrokenDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Registers a diagEvent handler. The list may already hold helpers for other events, and
        /// this one is appended after them regardless of kind.
        /// </summary>
        public void add_diagEvent(DIBrivaviaOpenInterfaceEvents_V0340_diagEventEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                DIBrivaviaOpenInterfaceEvents_V0340_SinkHelper helper;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new DIBrivaviaOpenInterfaceEvents_V0340_SinkHelper();
                int pdw = 0;
                this.m_ConnectionPoint.Advise(helper, out pdw);
                // The cookie is the only thing that ties this helper to its advise. Overwriting it
                // before the helper is removed would leave the original connection with no cookie
                // on record to unadvise it.
                helper.m_dwCookie = pdw;
                helper.m_diagEventDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Registers a dummy_V0230 handler by the same steps as the other add_ methods, with only
        /// the dummy_V0230 slot filled on the new helper.
        /// </summary>
        public void add_dummy_V0230(DIBrivaviaOpenInterfaceEvents_V0340_dummy_V0230EventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                DIBrivaviaOpenInterfaceEvents_V0340_SinkHelper helper;
                if (this.m_ConnectionPoint == null)
                {
                    // Init also replaces the helper list, which is safe here because the list is
                    // always null whenever the connection point is null.
                    this.Init();
                }
                helper = new DIBrivaviaOpenInterfaceEvents_V0340_SinkHelper();
                int pdw = 0;
                this.m_ConnectionPoint.Advise(helper, out pdw);
                helper.m_dwCookie = pdw;
                helper.m_dummy_V0230Delegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Registers a dummy_V0300 handler. Like every add_, it can re-create the connection after
        /// Dispose, because Dispose only nulls the fields that the check below tests.
        /// </summary>
        public void add_dummy_V0300(DIBrivaviaOpenInterfaceEvents_V0340_dummy_V0300EventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                DIBrivaviaOpenInterfaceEvents_V0340_SinkHelper helper;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new DIBrivaviaOpenInterfaceEvents_V0340_SinkHelper();
                int pdw = 0;
                this.m_ConnectionPoint.Advise(helper, out pdw);
                helper.m_dwCookie = pdw;
                helper.m_dummy_V0300Delegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Registers a dummy_V0340 handler on a helper of its own. Its cookie is independent of any
        /// helper already advised for other events.
        /// </summary>
        public void add_dummy_V0340(DIBrivaviaOpenInterfaceEvents_V0340_dummy_V0340EventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                DIBrivaviaOpenInterfaceEvents_V0340_SinkHelper helper;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new DIBrivaviaOpenInterfaceEvents_V0340_SinkHelper();
                int pdw = 0;
                this.m_ConnectionPoint.Advise(helper, out pdw);
                helper.m_dwCookie = pdw;
                helper.m_dummy_V0340Delegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Registers an evacAlarmState handler. The helper count grows by one per call, and that
        /// count is what the remove_ methods use to decide when to release the connection point.
        /// </summary>
        public void add_evacAlarmState(DIBrivaviaOpenInterfaceEvents_V0340_evacAlarmStateEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                DIBrivaviaOpenInterfaceEvents_V0340_SinkHelper helper;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new DIBrivaviaOpenInterfaceEvents_V0340_SinkHelper();
                int pdw = 0;
                this.m_ConnectionPoint.Advise(helper, out pdw);
                helper.m_dwCookie = pdw;
                helper.m_evacAlarmStateDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Registers a faultAlarmState handler. Between the Advise call and the list Add there is
        /// no other step that can throw, so a successful Advise always ends with the helper
        /// recorded.
        /// </summary>
        public void add_faultAlarmState(DIBrivaviaOpenInterfaceEvents_V0340_faultAlarmStateEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                DIBrivaviaOpenInterfaceEvents_V0340_SinkHelper helper;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new DIBrivaviaOpenInterfaceEvents_V0340_SinkHelper();
                int pdw = 0;
                this.m_ConnectionPoint.Advise(helper, out pdw);
                helper.m_dwCookie = pdw;
                helper.m_faultAlarmStateDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Registers a resourceFaultState handler in the same locked lazy-init, advise,
        /// store-cookie, append sequence used by the other add_ methods.
        /// </summary>
        public void add_resourceFaultState(DIBrivaviaOpenInterfaceEvents_V0340_resourceFaultStateEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                DIBrivaviaOpenInterfaceEvents_V0340_SinkHelper helper;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new DIBrivaviaOpenInterfaceEvents_V0340_SinkHelper();
                int pdw = 0;
                this.m_ConnectionPoint.Advise(helper, out pdw);
                helper.m_dwCookie = pdw;
                helper.m_resourceFaultStateDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Registers a resourceState handler. This is the last of the add_ methods, and each fills
        /// exactly one delegate slot on a new helper.
        /// </summary>
        public void add_resourceState(DIBrivaviaOpenInterfaceEvents_V0340_resourceStateEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                DIBrivaviaOpenInterfaceEvents_V0340_SinkHelper helper;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new DIBrivaviaOpenInterfaceEvents_V0340_SinkHelper();
                int pdw = 0;
                this.m_ConnectionPoint.Advise(helper, out pdw);
                helper.m_dwCookie = pdw;
                helper.m_resourceStateDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unadvises every sink that is still advised and releases the connection point.
        /// </summary>
        public void Dispose()
        {
            // Takes the same monitor as add_ and remove_, so no subscription changes while the
            // remaining sinks are unadvised.
            lock (this)
            {
                // A second Dispose, or a Dispose after the last handler was already removed, finds
                // a null connection point and skips the teardown.
                if (m_ConnectionPoint != null)
                {
                    foreach (DIBrivaviaOpenInterfaceEvents_V0340_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        // Each remaining helper is unadvised by its stored cookie. If one Unadvise
                        // throws, the loop stops and the connection point is neither released nor
                        // cleared.
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    // ReleaseComObject drops the runtime wrapper's reference to the connection
                    // point. The field is nulled right after so no later call uses the released
                    // wrapper.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    // With both fields null, a later add_ call runs Init again and builds a fresh
                    // connection.
                    m_aEventSinkHelpers = null;
                }
            }
            // Runs outside the lock, and also when there was nothing to unadvise.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Looks up the connection point for the interface identifier below on the weakly held
        /// container and starts an empty helper list. It takes no lock of its own and is only
        /// called from the add_ methods while they hold the monitor.
        /// </summary>
        private void Init()
        {
            IConnectionPoint ppCP = null;
            // Passed as given to FindConnectionPoint. A different identifier would request a
            // different outgoing interface from the container.
            Guid guid = new Guid("{0FF95444-5EB4-4781-86EA-9777149EB110}");
            ((IConnectionPointContainer) this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out ppCP);
            // Both fields are assigned only after FindConnectionPoint returns. If it throws, the
            // provider stays unconnected and the next add_ call tries again.
            this.m_ConnectionPoint = ppCP;
            // Replaces the list only at points where it was already null: never set, or cleared by
            // a remove_ method or Dispose.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Unsubscribes the first helper, in list order, whose bgmRouting delegate equals the
        /// handler. Delegate equality applies, so a new delegate built over the same method and
        /// target also matches. A handler never added, or a call before any add_ or after Dispose,
        /// changes nothing.
        /// </summary>
        public void remove_bgmRouting(DIBrivaviaOpenInterfaceEvents_V0340_bgmRoutingEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                // A null list means no connection exists, so there is nothing to unadvise.
                if (this.m_aEventSinkHelpers != null)
                {
                    // count is read once before the loop, which is sound because the loop returns
                    // right after the first RemoveAt. The value is reused below to tell whether
                    // the removed helper was the last one.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        DIBrivaviaOpenInterfaceEvents_V0340_SinkHelper helper = (DIBrivaviaOpenInterfaceEvents_V0340_SinkHelper) this.m_aEventSinkHelpers[i];
                        // The null check skips helpers registered for other events, whose
                        // bgmRouting slot is empty.
                        if ((helper.m_bgmRoutingDelegate != null) && helper.m_bgmRoutingDelegate.Equals(handler))
                        {
                            // The helper leaves the list before Unadvise. If Unadvise throws, the
                            // helper is already gone and Dispose will not try it again.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count is the size before removal, so count <= 1 means the list is
                            // now empty. For example, with helpers for bgmRouting and callState,
                            // count is 2 and the connection point stays; removing the last one
                            // with count 1 releases it.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Returns after the first match, so a handler added twice needs two
                            // remove calls.
                            return;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one bgmVolume registration. If it was the only helper of any kind, the
        /// connection point is torn down; helpers for other events keep the connection point alive.
        /// </summary>
        public void remove_bgmVolume(DIBrivaviaOpenInterfaceEvents_V0340_bgmVolumeEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    // Snapshot of the size before removal, used only for the last-helper test
                    // after the match.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        DIBrivaviaOpenInterfaceEvents_V0340_SinkHelper helper = (DIBrivaviaOpenInterfaceEvents_V0340_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_bgmVolumeDelegate != null) && helper.m_bgmVolumeDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // The cookie stored by add_bgmVolume identifies which advise to end.
                            // Other helpers' connections are untouched.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Reached only when the removed helper was the sole entry. After
                                // this, m_aEventSinkHelpers is null, so further remove_ calls
                                // return at the list check.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one callState registration by the same search-unadvise-release steps. A handler
        /// that does not match any helper leaves every field unchanged.
        /// </summary>
        public void remove_callState(DIBrivaviaOpenInterfaceEvents_V0340_callStateEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        DIBrivaviaOpenInterfaceEvents_V0340_SinkHelper helper = (DIBrivaviaOpenInterfaceEvents_V0340_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Only helpers with a non-null callState slot can match, so a helper
                        // advised with a null handler is never found here.
                        if ((helper.m_callStateDelegate != null) && helper.m_callStateDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Ends the COM connection for this one helper only.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // For example, three helpers give count 3, and removing one leaves two
                            // and keeps the connection point.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one connectionBroken registration, the earliest matching one in the list.
        /// </summary>
        public void remove_connectionBroken(DIBrivaviaOpenInterfaceEvents_V0340_connectionBrokenEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        DIBrivaviaOpenInterfaceEvents_V0340_SinkHelper helper = (DIBrivaviaOpenInterfaceEvents_V0340_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_connectionBrokenDelegate != null) && helper.m_connectionBrokenDelegate.Equals(handler))
                        {
                            // RemoveAt shifts later helpers down one index. This does not matter
                            // because the loop returns without reading further.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Releases the connection point once no helper remains, so the
                                // provider returns to the state it had before the first add_.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one diagEvent registration. The lock makes the search, unadvise and possible
        /// release one step with respect to other threads.
        /// </summary>
        public void remove_diagEvent(DIBrivaviaOpenInterfaceEvents_V0340_diagEventEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        DIBrivaviaOpenInterfaceEvents_V0340_SinkHelper helper = (DIBrivaviaOpenInterfaceEvents_V0340_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Equals on a delegate compares target and method, not just reference
                        // identity.
                        if ((helper.m_diagEventDelegate != null) && helper.m_diagEventDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Both fields become null together, keeping them in step with how
                                // Init and Dispose set them.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one dummy_V0230 registration and releases the connection point if no helper of
        /// any event remains.
        /// </summary>
        public void remove_dummy_V0230(DIBrivaviaOpenInterfaceEvents_V0340_dummy_V0230EventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        DIBrivaviaOpenInterfaceEvents_V0340_SinkHelper helper = (DIBrivaviaOpenInterfaceEvents_V0340_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_dummy_V0230Delegate != null) && helper.m_dummy_V0230Delegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Uses the cookie recorded at subscription. A helper whose Unadvise
                            // throws is already out of the list at this point.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one dummy_V0300 registration. If none matches, the loop runs to count and the
        /// method returns without change.
        /// </summary>
        public void remove_dummy_V0300(DIBrivaviaOpenInterfaceEvents_V0340_dummy_V0300EventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        DIBrivaviaOpenInterfaceEvents_V0340_SinkHelper helper = (DIBrivaviaOpenInterfaceEvents_V0340_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_dummy_V0300Delegate != null) && helper.m_dummy_V0300Delegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise comes after the list edit but before any release, so the
                            // connection point is still valid for this call.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one dummy_V0340 registration by the shared steps used in every remove_ method.
        /// </summary>
        public void remove_dummy_V0340(DIBrivaviaOpenInterfaceEvents_V0340_dummy_V0340EventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        DIBrivaviaOpenInterfaceEvents_V0340_SinkHelper helper = (DIBrivaviaOpenInterfaceEvents_V0340_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_dummy_V0340Delegate != null) && helper.m_dummy_V0340Delegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Compares against the size taken before RemoveAt, not the current
                            // Count.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one evacAlarmState registration. Helpers for other events in front of it in the
        /// list are stepped over.
        /// </summary>
        public void remove_evacAlarmState(DIBrivaviaOpenInterfaceEvents_V0340_evacAlarmStateEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        DIBrivaviaOpenInterfaceEvents_V0340_SinkHelper helper = (DIBrivaviaOpenInterfaceEvents_V0340_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_evacAlarmStateDelegate != null) && helper.m_evacAlarmStateDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Ends only this helper's connection. The remaining helpers keep their
                            // own cookies.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one faultAlarmState registration, the first matching one, and releases the
        /// connection point when it was the only helper left.
        /// </summary>
        public void remove_faultAlarmState(DIBrivaviaOpenInterfaceEvents_V0340_faultAlarmStateEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        DIBrivaviaOpenInterfaceEvents_V0340_SinkHelper helper = (DIBrivaviaOpenInterfaceEvents_V0340_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_faultAlarmStateDelegate != null) && helper.m_faultAlarmStateDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // True only when this removal emptied the list.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one resourceFaultState registration. Calling it again after Dispose is a no-op
        /// because Dispose nulls the list.
        /// </summary>
        public void remove_resourceFaultState(DIBrivaviaOpenInterfaceEvents_V0340_resourceFaultStateEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        DIBrivaviaOpenInterfaceEvents_V0340_SinkHelper helper = (DIBrivaviaOpenInterfaceEvents_V0340_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_resourceFaultStateDelegate != null) && helper.m_resourceFaultStateDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // After the release, the next add_ call for any event runs Init
                                // and looks up the connection point afresh.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one resourceState registration. This is the last of the remove_ methods, all of
        /// which follow the same search, unadvise and release steps.
        /// </summary>
        public void remove_resourceState(DIBrivaviaOpenInterfaceEvents_V0340_resourceStateEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        DIBrivaviaOpenInterfaceEvents_V0340_SinkHelper helper = (DIBrivaviaOpenInterfaceEvents_V0340_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_resourceStateDelegate != null) && helper.m_resourceStateDelegate.Equals(handler))
                        {
                            // Removed before Unadvise, the same order as the other remove_
                            // methods.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Leaves the loop at once, so the stale count is never used as an
                            // index bound after the list shrank.
                            return;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }
    }
}
