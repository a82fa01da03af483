/*
 * Exposes the events of a COM connection point as .NET events by giving each subscribed handler
 * its own sink helper, advised on one connection point that all events share. The connection point
 * is looked up lazily on the first add, through a weakly held container, and the helper list is
 * created at the same moment. Every add and remove runs under a lock on the provider object; an
 * add appends one helper, and a remove takes out at most one, calling Advise or Unadvise with that
 * helper's cookie. When the only remaining helper is removed, or when Dispose runs, the connection
 * point is released and both shared fields return to null, so a later add starts again from Init.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    internal sealed partial class IBrivaviaOpenInterfaceEvents_V0430_EventProvider : IBrivaviaOpenInterfaceEvents_V0430_Event, System.IDisposable
    {
        /// <summary>
        /// Held weakly (trackResurrection false), so this provider does not keep the container
        /// alive; Init reads Target each time it runs.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// One entry per live subscription, across all events of the provider. It is null before
        /// the first add and again after the last remove or Dispose, so each reader checks for null
        /// first.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// A null value means "not connected": every add accessor tests it to decide whether Init
        /// must run first, and Dispose tests it to decide whether there is anything to undo.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Every caller runs this inside lock(this) and only when m_ConnectionPoint is null. It
        /// resolves the connection point and starts a new, empty helper list.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            // The interface ID is built from this fixed 16-byte table and passed by ref to
            // FindConnectionPoint; the bytes are used as they stand.
            System.Guid tmpguid = new System.Guid(new byte[] { 25, 208, 235, 211, 86, 8, 242, 69, 173, 127, 222, 55, 73, 255, 41, 246 });
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref tmpguid, out pConnectionPoint);
            // Stored only after the lookup returns, so a failed lookup leaves the field null and
            // the next add tries Init again.
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)pConnectionPoint;
            // A new list replaces any earlier one, so helpers from a previous connection are never
            // mixed with helpers of this one.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each handler added here becomes a separate COM subscription with its own cookie. Adding
        /// the same delegate twice therefore advises twice and stores two helpers.
        /// </summary>
        public event IBrivaviaOpenInterfaceEvents_V0430_resourceStateEventHandler resourceState
        {
            add
            {
                IBrivaviaOpenInterfaceEvents_V0430_SinkHelper eventSinkHelper;
                int cookie;
                // The lock covers the null test, Init, Advise and the list update together, so two
                // concurrent adds cannot both run Init or interleave with a remove.
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        // First subscription on this provider, or first one after the connection
                        // was released: look up the connection point and create the list.
                        this.Init();
                    }
                    // A fresh helper per subscription; only the delegate field for resourceState
                    // is filled in, which is what the remove accessor later searches on.
                    eventSinkHelper = new IBrivaviaOpenInterfaceEvents_V0430_SinkHelper();
                    cookie = 0;
                    // Advise registers the helper with the source and returns the cookie that
                    // Unadvise needs later. If Advise throws, the lines below are skipped and
                    // nothing is added to the list.
                    this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    // The cookie is kept on the helper itself, because remove and Dispose find it
                    // only through the list entry.
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_resourceStateDelegate = value;
                    // Appended last, so the list holds only helpers that were advised
                    // successfully.
                    this.m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            // Searches the shared list front to back for the first helper whose resourceState
            // delegate equals the one passed in. If nothing matches, the list and the connection
            // are left as they are.
            remove
            {
                lock (this)
                {
                    // The list is null before any add and after the connection was released, so
                    // removing in those states does nothing.
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int index = 0;
                        // Count is captured before any removal. It decides both the loop bound
                        // and, below, whether the matched helper is the only one left.
                        int count = this.m_aEventSinkHelpers.Count;
                        if (0 < count)
                        {
                            do
                            {
                                IBrivaviaOpenInterfaceEvents_V0430_SinkHelper eventSinkHelper = (IBrivaviaOpenInterfaceEvents_V0430_SinkHelper)this.m_aEventSinkHelpers[index];
                                // Helpers made for other events have this field unset and fail the
                                // null test. Delegate equality compares target and method, so a
                                // newly created delegate for the same method on the same object
                                // still matches.
                                if (eventSinkHelper.m_resourceStateDelegate != null && eventSinkHelper.m_resourceStateDelegate.Equals(value))
                                {
                                    // Taken out of the list before Unadvise, using the same index
                                    // that located it; the loop stops right after, so the shifted
                                    // indices are never read.
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    // Unadvise uses the cookie saved by the add accessor, ending
                                    // exactly this one COM subscription.
                                    this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    // count > 1 means other subscriptions, for this or any other
                                    // event, still use the connection point, so it stays open.
                                    if (count > 1)
                                    {
                                        // Only the first match is removed. With the same handler
                                        // added twice, one remove leaves the other subscription
                                        // running.
                                        break;
                                    }
                                    // Reached only when count was 1, meaning the helper just
                                    // removed was the only one. Example: two handlers give count 2
                                    // on the first remove, which breaks above; the second remove
                                    // sees count 1 and releases here.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    // Clearing the field makes the next add call Init again and
                                    // makes Dispose skip its work.
                                    this.m_ConnectionPoint = null;
                                    // A null list also makes later removes return at once, until
                                    // an add creates a new list.
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                // No match at this index; the do-while exits once index reaches
                                // the captured count.
                                ++index;
                            } while (index < count);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// faultAlarmState uses the same shared connection point and list as every other event
        /// here; only its delegate field on the helper differs.
        /// </summary>
        public event IBrivaviaOpenInterfaceEvents_V0430_faultAlarmStateEventHandler faultAlarmState
        {
            add
            {
                IBrivaviaOpenInterfaceEvents_V0430_SinkHelper eventSinkHelper;
                int cookie;
                // Same locking as the other accessors, so adds of different events are serialized
                // against each other as well.
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        // Whichever event is subscribed first triggers Init; later subscriptions
                        // to any event reuse the connection point it found.
                        this.Init();
                    }
                    eventSinkHelper = new IBrivaviaOpenInterfaceEvents_V0430_SinkHelper();
                    cookie = 0;
                    // Each handler gets a cookie of its own from Advise, even when other events
                    // are already subscribed on the same connection point.
                    this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    // Only this field is set; the search in the matching remove accessor relies on
                    // that.
                    eventSinkHelper.m_faultAlarmStateDelegate = value;
                    this.m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            // A remove for a handler that was never added, or was already removed, finds no match
            // and changes nothing.
            remove
            {
                lock (this)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int index = 0;
                        // With helpers for several events in the list, count includes all of them,
                        // not just faultAlarmState ones.
                        int count = this.m_aEventSinkHelpers.Count;
                        if (0 < count)
                        {
                            do
                            {
                                IBrivaviaOpenInterfaceEvents_V0430_SinkHelper eventSinkHelper = (IBrivaviaOpenInterfaceEvents_V0430_SinkHelper)this.m_aEventSinkHelpers[index];
                                // Matching is on this event's field alone, so the same delegate
                                // instance subscribed to another event is not removed by this
                                // accessor.
                                if (eventSinkHelper.m_faultAlarmStateDelegate != null && eventSinkHelper.m_faultAlarmStateDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    // Example: a faultAlarmState and a callState handler give
                                    // count 2; removing the faultAlarmState one unadvises it but
                                    // keeps the connection for callState.
                                    if (count > 1)
                                    {
                                        break;
                                    }
                                    // The connection point is released only when the matched
                                    // helper was the sole entry in the shared list.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                ++index;
                            } while (index < count);
                        }
                    }
                    // Explicit return at the end of the locked block; the lock is released as the
                    // block is left.
                    return;
                }
            }
        }

        /// <summary>
        /// evacAlarmState subscriptions are stored in the shared list beside those of all other
        /// events.
        /// </summary>
        public event IBrivaviaOpenInterfaceEvents_V0430_evacAlarmStateEventHandler evacAlarmState
        {
            add
            {
                IBrivaviaOpenInterfaceEvents_V0430_SinkHelper eventSinkHelper;
                int cookie;
                lock (this)
                {
                    // Init is needed only when no connection point is held, whether none was ever
                    // made or the last one was released.
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    eventSinkHelper = new IBrivaviaOpenInterfaceEvents_V0430_SinkHelper();
                    cookie = 0;
                    // The cookie returned by Advise is written into the local first and then
                    // copied onto the helper on the next line.
                    this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_evacAlarmStateDelegate = value;
                    // Added under the same lock as the Advise call, so Dispose cannot run between
                    // the two steps.
                    this.m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            // The same first-match removal as the other events, keyed on the evacAlarmState field.
            remove
            {
                lock (this)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int index = 0;
                        // For an empty but non-null list the count is 0, and the guard below skips
                        // the loop.
                        int count = this.m_aEventSinkHelpers.Count;
                        if (0 < count)
                        {
                            do
                            {
                                IBrivaviaOpenInterfaceEvents_V0430_SinkHelper eventSinkHelper = (IBrivaviaOpenInterfaceEvents_V0430_SinkHelper)this.m_aEventSinkHelpers[index];
                                // A helper created by another event's add leaves this field unset
                                // and is stepped over.
                                if (eventSinkHelper.m_evacAlarmStateDelegate != null && eventSinkHelper.m_evacAlarmStateDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    // Any remaining entry, for any event, keeps the connection
                                    // open.
                                    if (count > 1)
                                    {
                                        break;
                                    }
                                    // Last subscription gone: release the COM connection point
                                    // reference.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                ++index;
                            } while (index < count);
                        }
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// callState handlers follow the same per-handler Advise and cookie pattern.
        /// </summary>
        public event IBrivaviaOpenInterfaceEvents_V0430_callStateEventHandler callState
        {
            add
            {
                IBrivaviaOpenInterfaceEvents_V0430_SinkHelper eventSinkHelper;
                int cookie;
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        // A call after the connection was released reaches Init again, which
                        // creates a new list rather than reusing the old one.
                        this.Init();
                    }
                    eventSinkHelper = new IBrivaviaOpenInterfaceEvents_V0430_SinkHelper();
                    cookie = 0;
                    // If the source refuses the advise and Advise throws, the exception leaves the
                    // lock and no helper is stored.
                    this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_callStateDelegate = value;
                    this.m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            // Removes at most one callState subscription per call.
            remove
            {
                lock (this)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int index = 0;
                        // Captured once; after RemoveAt the loop does not continue, so the stale
                        // count is never used as a bound.
                        int count = this.m_aEventSinkHelpers.Count;
                        if (0 < count)
                        {
                            do
                            {
                                IBrivaviaOpenInterfaceEvents_V0430_SinkHelper eventSinkHelper = (IBrivaviaOpenInterfaceEvents_V0430_SinkHelper)this.m_aEventSinkHelpers[index];
                                // A null value never matches, because the condition calls
                                // Equals(null) on a stored delegate and that is false.
                                if (eventSinkHelper.m_callStateDelegate != null && eventSinkHelper.m_callStateDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    // A single remaining entry falls through to release the
                                    // connection point.
                                    if (count > 1)
                                    {
                                        break;
                                    }
                                    // After this release a later add obtains the connection point
                                    // again from the container through Init.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                ++index;
                            } while (index < count);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// connectionBroken subscriptions are stored in the same list and share the same connection
        /// point.
        /// </summary>
        public event IBrivaviaOpenInterfaceEvents_V0430_connectionBrokenEventHandler connectionBroken
        {
            add
            {
                IBrivaviaOpenInterfaceEvents_V0430_SinkHelper eventSinkHelper;
                int cookie;
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        // Lazy lookup, as with every other event: nothing is connected before the
                        // first add.
                        this.Init();
                    }
                    eventSinkHelper = new IBrivaviaOpenInterfaceEvents_V0430_SinkHelper();
                    cookie = 0;
                    // A separate COM subscription is made even when connectionBroken handlers
                    // already exist.
                    this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_connectionBrokenDelegate = value;
                    this.m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            // Matching on the connectionBroken field; only the first equal delegate is removed.
            remove
            {
                lock (this)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int index = 0;
                        // The count spans helpers of all events in the shared list.
                        int count = this.m_aEventSinkHelpers.Count;
                        if (0 < count)
                        {
                            do
                            {
                                IBrivaviaOpenInterfaceEvents_V0430_SinkHelper eventSinkHelper = (IBrivaviaOpenInterfaceEvents_V0430_SinkHelper)this.m_aEventSinkHelpers[index];
                                // Entries for other events have a null connectionBroken field and
                                // fail the null check.
                                if (eventSinkHelper.m_connectionBrokenDelegate != null && eventSinkHelper.m_connectionBrokenDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    // Example: three subscriptions give count 3, so removing one
                                    // unadvises it and leaves the other two connected.
                                    if (count > 1)
                                    {
                                        break;
                                    }
                                    // Reached when this was the only subscription on the provider.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                ++index;
                            } while (index < count);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// bgmRouting handlers each get their own helper and cookie on the shared connection point.
        /// </summary>
        public event IBrivaviaOpenInterfaceEvents_V0430_bgmRoutingEventHandler bgmRouting
        {
            add
            {
                IBrivaviaOpenInterfaceEvents_V0430_SinkHelper eventSinkHelper;
                int cookie;
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        // Init also replaces the helper list, which is safe here because the list
                        // is null whenever the connection point is null.
                        this.Init();
                    }
                    eventSinkHelper = new IBrivaviaOpenInterfaceEvents_V0430_SinkHelper();
                    cookie = 0;
                    // The helper passed to Advise is the object the source calls back.
                    this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_bgmRoutingDelegate = value;
                    this.m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            // First-match search on the bgmRouting delegate field.
            remove
            {
                lock (this)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int index = 0;
                        // Example: a list of four helpers with the match at index 2 visits indices
                        // 0, 1 and 2, then breaks.
                        int count = this.m_aEventSinkHelpers.Count;
                        if (0 < count)
                        {
                            do
                            {
                                IBrivaviaOpenInterfaceEvents_V0430_SinkHelper eventSinkHelper = (IBrivaviaOpenInterfaceEvents_V0430_SinkHelper)this.m_aEventSinkHelpers[index];
                                // Unrelated helpers, and helpers holding a different bgmRouting
                                // delegate, are skipped.
                                if (eventSinkHelper.m_bgmRoutingDelegate != null && eventSinkHelper.m_bgmRoutingDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    // Other subscriptions still exist, so only this one is
                                    // unadvised.
                                    if (count > 1)
                                    {
                                        break;
                                    }
                                    // Sole subscription removed: the connection point is released
                                    // and the fields cleared.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                ++index;
                            } while (index < count);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// diagEvent handlers are registered through the same per-handler advise mechanism.
        /// </summary>
        public event IBrivaviaOpenInterfaceEvents_V0430_diagEventEventHandler diagEvent
        {
            add
            {
                IBrivaviaOpenInterfaceEvents_V0430_SinkHelper eventSinkHelper;
                int cookie;
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        // Runs only for the first subscription since construction or since the
                        // last release.
                        this.Init();
                    }
                    eventSinkHelper = new IBrivaviaOpenInterfaceEvents_V0430_SinkHelper();
                    cookie = 0;
                    // The cookie from this call is the handle later passed to Unadvise for this
                    // one handler.
                    this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_diagEventDelegate = value;
                    this.m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            // Searches for a helper whose diagEvent delegate equals the value being removed.
            remove
            {
                lock (this)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int index = 0;
                        // The do-while runs only when count is positive, which the guard below
                        // ensures.
                        int count = this.m_aEventSinkHelpers.Count;
                        if (0 < count)
                        {
                            do
                            {
                                IBrivaviaOpenInterfaceEvents_V0430_SinkHelper eventSinkHelper = (IBrivaviaOpenInterfaceEvents_V0430_SinkHelper)this.m_aEventSinkHelpers[index];
                                // Only the diagEvent field is compared; the helper's other
                                // delegate fields play no part.
                                if (eventSinkHelper.m_diagEventDelegate != null && eventSinkHelper.m_diagEventDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    // The connection stays up while any other helper remains.
                                    if (count > 1)
                                    {
                                        break;
                                    }
                                    // The released connection point is not reused; the next add
                                    // looks it up again.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                ++index;
                            } while (index < count);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// dummy_V0230 subscriptions use the same add and remove pattern as the other events.
        /// </summary>
        public event IBrivaviaOpenInterfaceEvents_V0430_dummy_V0230EventHandler dummy_V0230
        {
            add
            {
                IBrivaviaOpenInterfaceEvents_V0430_SinkHelper eventSinkHelper;
                int cookie;
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        // Same lazy Init as the other add accessors.
                        this.Init();
                    }
                    eventSinkHelper = new IBrivaviaOpenInterfaceEvents_V0430_SinkHelper();
                    cookie = 0;
                    // Advise with a new helper; its cookie identifies this subscription alone.
                    this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_dummy_V0230Delegate = value;
                    this.m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            // Removes the first helper whose dummy_V0230 delegate equals the given value.
            remove
            {
                lock (this)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int index = 0;
                        // Count covers every subscription on the provider.
                        int count = this.m_aEventSinkHelpers.Count;
                        if (0 < count)
                        {
                            do
                            {
                                IBrivaviaOpenInterfaceEvents_V0430_SinkHelper eventSinkHelper = (IBrivaviaOpenInterfaceEvents_V0430_SinkHelper)this.m_aEventSinkHelpers[index];
                                // Entries for other events carry a null dummy_V0230 field and are
                                // skipped.
                                if (eventSinkHelper.m_dummy_V0230Delegate != null && eventSinkHelper.m_dummy_V0230Delegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    // With other subscriptions remaining, the connection point is
                                    // kept.
                                    if (count > 1)
                                    {
                                        break;
                                    }
                                    // The only subscription was removed, so the connection point
                                    // is released.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                ++index;
                            } while (index < count);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// dummy_V0300 handlers are advised individually on the shared connection point.
        /// </summary>
        public event IBrivaviaOpenInterfaceEvents_V0430_dummy_V0300EventHandler dummy_V0300
        {
            add
            {
                IBrivaviaOpenInterfaceEvents_V0430_SinkHelper eventSinkHelper;
                int cookie;
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        // Lazy Init on the first add, or the first add after a release.
                        this.Init();
                    }
                    eventSinkHelper = new IBrivaviaOpenInterfaceEvents_V0430_SinkHelper();
                    cookie = 0;
                    // Each call yields a distinct cookie for the new helper.
                    this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_dummy_V0300Delegate = value;
                    this.m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            // First-match removal keyed on the dummy_V0300 field.
            remove
            {
                lock (this)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int index = 0;
                        // Captured before removal, for the same reason as in the other remove
                        // accessors.
                        int count = this.m_aEventSinkHelpers.Count;
                        if (0 < count)
                        {
                            do
                            {
                                IBrivaviaOpenInterfaceEvents_V0430_SinkHelper eventSinkHelper = (IBrivaviaOpenInterfaceEvents_V0430_SinkHelper)this.m_aEventSinkHelpers[index];
                                // A helper matches only if its dummy_V0300 field is set and equal
                                // to the value.
                                if (eventSinkHelper.m_dummy_V0300Delegate != null && eventSinkHelper.m_dummy_V0300Delegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    // More than one entry before removal means the connection is
                                    // still in use.
                                    if (count > 1)
                                    {
                                        break;
                                    }
                                    // Release happens only when the list held this single helper.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                ++index;
                            } while (index < count);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// bgmVolume handlers are stored as separate helpers, each advised on its own.
        /// </summary>
        public event IBrivaviaOpenInterfaceEvents_V0430_bgmVolumeEventHandler bgmVolume
        {
            add
            {
                IBrivaviaOpenInterfaceEvents_V0430_SinkHelper eventSinkHelper;
                int cookie;
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        // The first bgmVolume add can also be the first add of any event, and then
                        // it runs Init.
                        this.Init();
                    }
                    eventSinkHelper = new IBrivaviaOpenInterfaceEvents_V0430_SinkHelper();
                    cookie = 0;
                    // If the connection point lookup in Init failed, the exception propagates
                    // before this Advise is reached.
                    this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_bgmVolumeDelegate = value;
                    this.m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            // Removes the first helper holding an equal bgmVolume delegate.
            remove
            {
                lock (this)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int index = 0;
                        // Example: after one add each of bgmVolume and unitCount, count is 2 here.
                        int count = this.m_aEventSinkHelpers.Count;
                        if (0 < count)
                        {
                            do
                            {
                                IBrivaviaOpenInterfaceEvents_V0430_SinkHelper eventSinkHelper = (IBrivaviaOpenInterfaceEvents_V0430_SinkHelper)this.m_aEventSinkHelpers[index];
                                // Helpers for other events are passed over by this
                                // null-and-equality test.
                                if (eventSinkHelper.m_bgmVolumeDelegate != null && eventSinkHelper.m_bgmVolumeDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    // Other subscriptions remain, so the shared connection is
                                    // kept.
                                    if (count > 1)
                                    {
                                        break;
                                    }
                                    // Last subscription: release the connection point and clear
                                    // both fields.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                ++index;
                            } while (index < count);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// resourceFaultState subscriptions follow the same pattern as the other events.
        /// </summary>
        public event IBrivaviaOpenInterfaceEvents_V0430_resourceFaultStateEventHandler resourceFaultState
        {
            add
            {
                IBrivaviaOpenInterfaceEvents_V0430_SinkHelper eventSinkHelper;
                int cookie;
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        // Creates the connection point and list only when none is held.
                        this.Init();
                    }
                    eventSinkHelper = new IBrivaviaOpenInterfaceEvents_V0430_SinkHelper();
                    cookie = 0;
                    // Advise is called while the lock is held; the helper receives the cookie on
                    // the next line.
                    this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_resourceFaultStateDelegate = value;
                    this.m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            // First-match removal on the resourceFaultState field.
            remove
            {
                lock (this)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int index = 0;
                        // Count of all helpers in the shared list at the start of the search.
                        int count = this.m_aEventSinkHelpers.Count;
                        if (0 < count)
                        {
                            do
                            {
                                IBrivaviaOpenInterfaceEvents_V0430_SinkHelper eventSinkHelper = (IBrivaviaOpenInterfaceEvents_V0430_SinkHelper)this.m_aEventSinkHelpers[index];
                                // A different delegate stored for the same event does not match
                                // and stays subscribed.
                                if (eventSinkHelper.m_resourceFaultStateDelegate != null && eventSinkHelper.m_resourceFaultStateDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    // A count above 1 means only this helper is dropped.
                                    if (count > 1)
                                    {
                                        break;
                                    }
                                    // The only helper was removed, so the connection point is
                                    // released.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                ++index;
                            } while (index < count);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// dummy_V0340 handlers use the shared connection point like the rest.
        /// </summary>
        public event IBrivaviaOpenInterfaceEvents_V0430_dummy_V0340EventHandler dummy_V0340
        {
            add
            {
                IBrivaviaOpenInterfaceEvents_V0430_SinkHelper eventSinkHelper;
                int cookie;
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        // Lazy Init when no connection point is currently held.
                        this.Init();
                    }
                    eventSinkHelper = new IBrivaviaOpenInterfaceEvents_V0430_SinkHelper();
                    cookie = 0;
                    // One Advise per handler, giving one cookie per helper.
                    this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_dummy_V0340Delegate = value;
                    this.m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            // Removes the first helper with an equal dummy_V0340 delegate.
            remove
            {
                lock (this)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int index = 0;
                        // Count is read once under the lock.
                        int count = this.m_aEventSinkHelpers.Count;
                        if (0 < count)
                        {
                            do
                            {
                                IBrivaviaOpenInterfaceEvents_V0430_SinkHelper eventSinkHelper = (IBrivaviaOpenInterfaceEvents_V0430_SinkHelper)this.m_aEventSinkHelpers[index];
                                // Only the dummy_V0340 field is compared.
                                if (eventSinkHelper.m_dummy_V0340Delegate != null && eventSinkHelper.m_dummy_V0340Delegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    // With other helpers still present, only the unadvise happens.
                                    if (count > 1)
                                    {
                                        break;
                                    }
                                    // Sole helper removed: release the connection point.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                ++index;
                            } while (index < count);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// unitCount handlers each get a separate advised helper.
        /// </summary>
        public event IBrivaviaOpenInterfaceEvents_V0430_unitCountEventHandler unitCount
        {
            add
            {
                IBrivaviaOpenInterfaceEvents_V0430_SinkHelper eventSinkHelper;
                int cookie;
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        // The first add on the provider sets up the connection point and list.
                        this.Init();
                    }
                    eventSinkHelper = new IBrivaviaOpenInterfaceEvents_V0430_SinkHelper();
                    cookie = 0;
                    // Advise returns the cookie stored on the helper below.
                    this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_unitCountDelegate = value;
                    this.m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            // First-match removal keyed on the unitCount delegate.
            remove
            {
                lock (this)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int index = 0;
                        // Includes helpers for every event, not only unitCount ones.
                        int count = this.m_aEventSinkHelpers.Count;
                        if (0 < count)
                        {
                            do
                            {
                                IBrivaviaOpenInterfaceEvents_V0430_SinkHelper eventSinkHelper = (IBrivaviaOpenInterfaceEvents_V0430_SinkHelper)this.m_aEventSinkHelpers[index];
                                // Helpers with an unset unitCount field are skipped.
                                if (eventSinkHelper.m_unitCountDelegate != null && eventSinkHelper.m_unitCountDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    // Other subscriptions keep the connection point alive.
                                    if (count > 1)
                                    {
                                        break;
                                    }
                                    // Last helper removed, so the connection point is released.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                ++index;
                            } while (index < count);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// virtualControlInputState handlers are advised one helper per handler.
        /// </summary>
        public event IBrivaviaOpenInterfaceEvents_V0430_virtualControlInputStateEventHandler virtualControlInputState
        {
            add
            {
                IBrivaviaOpenInterfaceEvents_V0430_SinkHelper eventSinkHelper;
                int cookie;
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        // Init runs when no connection point is held.
                        this.Init();
                    }
                    eventSinkHelper = new IBrivaviaOpenInterfaceEvents_V0430_SinkHelper();
                    cookie = 0;
                    // Each handler's Advise produces its own cookie.
                    this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_virtualControlInputStateDelegate = value;
                    this.m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            // Removes the first helper with an equal virtualControlInputState delegate.
            remove
            {
                lock (this)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int index = 0;
                        // Count is taken before any RemoveAt.
                        int count = this.m_aEventSinkHelpers.Count;
                        if (0 < count)
                        {
                            do
                            {
                                IBrivaviaOpenInterfaceEvents_V0430_SinkHelper eventSinkHelper = (IBrivaviaOpenInterfaceEvents_V0430_SinkHelper)this.m_aEventSinkHelpers[index];
                                // Only this event's field is tested for a match.
                                if (eventSinkHelper.m_virtualControlInputStateDelegate != null && eventSinkHelper.m_virtualControlInputStateDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    // More helpers remain, so the connection stays open.
                                    if (count > 1)
                                    {
                                        break;
                                    }
                                    // Single helper removed: release and clear.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                ++index;
                            } while (index < count);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// dummy_V0410 handlers share the connection point and helper list.
        /// </summary>
        public event IBrivaviaOpenInterfaceEvents_V0430_dummy_V0410EventHandler dummy_V0410
        {
            add
            {
                IBrivaviaOpenInterfaceEvents_V0430_SinkHelper eventSinkHelper;
                int cookie;
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        // Lazy Init, as in the other add accessors.
                        this.Init();
                    }
                    eventSinkHelper = new IBrivaviaOpenInterfaceEvents_V0430_SinkHelper();
                    cookie = 0;
                    // A new subscription with its own cookie.
                    this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_dummy_V0410Delegate = value;
                    this.m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            // First-match removal on the dummy_V0410 field.
            remove
            {
                lock (this)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int index = 0;
                        // Count of all subscriptions at the start of the search.
                        int count = this.m_aEventSinkHelpers.Count;
                        if (0 < count)
                        {
                            do
                            {
                                IBrivaviaOpenInterfaceEvents_V0430_SinkHelper eventSinkHelper = (IBrivaviaOpenInterfaceEvents_V0430_SinkHelper)this.m_aEventSinkHelpers[index];
                                // Helpers with a null dummy_V0410 field are passed over.
                                if (eventSinkHelper.m_dummy_V0410Delegate != null && eventSinkHelper.m_dummy_V0410Delegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    // Remaining helpers keep the connection in use.
                                    if (count > 1)
                                    {
                                        break;
                                    }
                                    // Only helper removed: release the connection point.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                ++index;
                            } while (index < count);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// dummy_V0430 handlers follow the same per-handler advise pattern.
        /// </summary>
        public event IBrivaviaOpenInterfaceEvents_V0430_dummy_V0430EventHandler dummy_V0430
        {
            add
            {
                IBrivaviaOpenInterfaceEvents_V0430_SinkHelper eventSinkHelper;
                int cookie;
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        // Init runs only when the connection point is null.
                        this.Init();
                    }
                    eventSinkHelper = new IBrivaviaOpenInterfaceEvents_V0430_SinkHelper();
                    cookie = 0;
                    // Advise yields the cookie for this handler's helper.
                    this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_dummy_V0430Delegate = value;
                    this.m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            // Removes the first helper whose dummy_V0430 delegate equals the value.
            remove
            {
                lock (this)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int index = 0;
                        // Count is captured once before the loop.
                        int count = this.m_aEventSinkHelpers.Count;
                        if (0 < count)
                        {
                            do
                            {
                                IBrivaviaOpenInterfaceEvents_V0430_SinkHelper eventSinkHelper = (IBrivaviaOpenInterfaceEvents_V0430_SinkHelper)this.m_aEventSinkHelpers[index];
                                // Only the dummy_V0430 field is compared.
                                if (eventSinkHelper.m_dummy_V0430Delegate != null && eventSinkHelper.m_dummy_V0430Delegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    // Other helpers remain, so only this subscription ends.
                                    if (count > 1)
                                    {
                                        break;
                                    }
                                    // Last helper removed: release the connection point and reset
                                    // both fields.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                ++index;
                            } while (index < count);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Only stores the container; no connection point is looked up until the first handler is
        /// added. The cast throws InvalidCastException if the object does not implement
        /// IConnectionPointContainer.
        /// </summary>
        public IBrivaviaOpenInterfaceEvents_V0430_EventProvider(object connectionPointContainer_In)
        {
            this.m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)connectionPointContainer_In, false);
        }
        /// <summary>
        /// Unadvises every remaining helper, in list order, then releases the connection point. A
        /// second call, or a call with no subscriptions, finds m_ConnectionPoint null and skips
        /// this work.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    // The list holds helpers of all events, so every outstanding subscription on
                    // the provider is ended here.
                    foreach (IBrivaviaOpenInterfaceEvents_V0430_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    // Released after all Unadvise calls, because those calls still need the
                    // connection point.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    // With both fields null, a later add would run Init and connect again.
                    m_aEventSinkHelpers = null;
                }
            }
            // Called outside the lock, after cleanup, and tells the garbage collector not to run a
            // finalizer for this object.
            System.GC.SuppressFinalize(this);
        }
    }
}
