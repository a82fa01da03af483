/*
 * Bridges .NET event subscriptions to a COM connection point. Each add_ method subscribes one
 * managed handler by advising a new sink helper object, and each remove_ method finds the matching
 * helper, unadvises it and drops it from the list. Init looks up the connection point on the first
 * add, using a container that is held only through a weak reference. The connection point is
 * released again when the last sink is removed or when Dispose runs. All six event kinds share one
 * connection point and one list of sink helpers, and every method that touches them locks on the
 * provider instance.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    internal sealed partial class IBrivaviaOpenInterfaceEvents_V0210_EventProvider : IBrivaviaOpenInterfaceEvents_V0210_Event, IDisposable
    {
        /// <summary>
        /// Held weakly so that this provider does not keep the container's runtime callable wrapper
        /// alive; Init relies on the container still being reachable through this reference.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// One sink helper per successful add call, in subscription order; null before the first
        /// add and again after the last remove or Dispose.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not yet initialised or already released, and the add methods test exactly
        /// this field to decide whether Init must run.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Only records the container. The cast makes a container that does not implement
        /// IConnectionPointContainer fail here, before any connection point lookup is attempted.
        /// </summary>
        public IBrivaviaOpenInterfaceEvents_V0210_EventProvider(object RCWConnectionPointContainer)
        {
            this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer) RCWConnectionPointContainer, false);
        }

        /// <summary>
        /// Must run under the caller's lock; it resets the sink list together with the connection
        /// point so the two fields stay in step.
        /// </summary>
        private void Init()
        {
            IConnectionPoint ppCP = null;
            // Interface ID of the outgoing event interface that FindConnectionPoint is asked to
            // locate on the container.
            Guid riid = new Guid(new byte[] { 
                0x51, 2, 0x92, 0x1b, 160, 0x4d, 0xdd, 0x44, 0xab, 0xe7, 0x2c, 0x5d, 0xe5, 80, 0x22, 0xac
             });
            ((IConnectionPointContainer) this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out ppCP);
            this.m_ConnectionPoint = (IConnectionPoint) ppCP;
            // A fresh list replaces any earlier one, which is only safe because Init runs only
            // when the connection point is null, and at that point the list is null as well.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Each call opens its own COM subscription with its own cookie, so adding the same handler
        /// twice advises twice and needs two removes.
        /// </summary>
        public void add_resourceState(IBrivaviaOpenInterfaceEvents_V0210_resourceStateEventHandler handler)
        {
            int pdwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IBrivaviaOpenInterfaceEvents_V0210_SinkHelper pUnkSink = new IBrivaviaOpenInterfaceEvents_V0210_SinkHelper();
                // Advise hands the sink to the COM server and returns the cookie that Unadvise
                // later needs to cancel this one subscription.
                this.m_ConnectionPoint.Advise(pUnkSink, out pdwCookie);
                pUnkSink.m_dwCookie = pdwCookie;
                // Only this field is set on the helper, so the helper forwards resourceState
                // notifications and leaves the other delegate fields null.
                pUnkSink.m_resourceStateDelegate = handler;
                this.m_aEventSinkHelpers.Add(pUnkSink);
            }
        }

        /// <summary>
        /// Removing a handler that was never added, or calling this after Dispose, finds no match
        /// (or no list) and does nothing.
        /// </summary>
        public void remove_resourceState(IBrivaviaOpenInterfaceEvents_V0210_resourceStateEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    // Count is read before any removal; the loop breaks right after RemoveAt, so
                    // the shrinking list never shifts an index still to be visited.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IBrivaviaOpenInterfaceEvents_V0210_SinkHelper helper = (IBrivaviaOpenInterfaceEvents_V0210_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Delegate Equals matches on the same target and method. The null check
                        // skips helpers that were created for other event kinds, whose field for
                        // this event is empty.
                        if ((helper.m_resourceStateDelegate != null) && helper.m_resourceStateDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count is the size before removal, so a value of 1 means the list is
                            // now empty. Example: one subscribed handler gives count 1; after
                            // RemoveAt the list is empty, so the connection point is released and
                            // both fields go back to null.
                            if (count == 1)
                            {
                                // Releasing the wrapper lets the next add call Init again and
                                // obtain a new connection point.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Only the first matching helper is removed per call, so duplicates
                            // registered by repeated adds stay subscribed.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same subscription steps as add_resourceState, but the handler goes into the
        /// faultAlarmState slot of a new helper.
        /// </summary>
        public void add_faultAlarmState(IBrivaviaOpenInterfaceEvents_V0210_faultAlarmStateEventHandler handler)
        {
            int pdwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IBrivaviaOpenInterfaceEvents_V0210_SinkHelper pUnkSink = new IBrivaviaOpenInterfaceEvents_V0210_SinkHelper();
                this.m_ConnectionPoint.Advise(pUnkSink, out pdwCookie);
                pUnkSink.m_dwCookie = pdwCookie;
                pUnkSink.m_faultAlarmStateDelegate = handler;
                this.m_aEventSinkHelpers.Add(pUnkSink);
            }
        }

        /// <summary>
        /// Matches only on the faultAlarmState slot, so an equal delegate registered under another
        /// event kind is not removed here.
        /// </summary>
        public void remove_faultAlarmState(IBrivaviaOpenInterfaceEvents_V0210_faultAlarmStateEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IBrivaviaOpenInterfaceEvents_V0210_SinkHelper helper = (IBrivaviaOpenInterfaceEvents_V0210_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_faultAlarmStateDelegate != null) && helper.m_faultAlarmStateDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Follows the shared add pattern with the handler stored in the evacAlarmState slot.
        /// </summary>
        public void add_evacAlarmState(IBrivaviaOpenInterfaceEvents_V0210_evacAlarmStateEventHandler handler)
        {
            int pdwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IBrivaviaOpenInterfaceEvents_V0210_SinkHelper pUnkSink = new IBrivaviaOpenInterfaceEvents_V0210_SinkHelper();
                this.m_ConnectionPoint.Advise(pUnkSink, out pdwCookie);
                pUnkSink.m_dwCookie = pdwCookie;
                pUnkSink.m_evacAlarmStateDelegate = handler;
                this.m_aEventSinkHelpers.Add(pUnkSink);
            }
        }

        /// <summary>
        /// Follows the shared remove pattern, matching on the evacAlarmState slot and releasing the
        /// connection point when the list empties.
        /// </summary>
        public void remove_evacAlarmState(IBrivaviaOpenInterfaceEvents_V0210_evacAlarmStateEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IBrivaviaOpenInterfaceEvents_V0210_SinkHelper helper = (IBrivaviaOpenInterfaceEvents_V0210_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_evacAlarmStateDelegate != null) && helper.m_evacAlarmStateDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Follows the shared add pattern with the handler stored in the callState slot.
        /// </summary>
        public void add_callState(IBrivaviaOpenInterfaceEvents_V0210_callStateEventHandler handler)
        {
            int pdwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IBrivaviaOpenInterfaceEvents_V0210_SinkHelper pUnkSink = new IBrivaviaOpenInterfaceEvents_V0210_SinkHelper();
                this.m_ConnectionPoint.Advise(pUnkSink, out pdwCookie);
                pUnkSink.m_dwCookie = pdwCookie;
                pUnkSink.m_callStateDelegate = handler;
                this.m_aEventSinkHelpers.Add(pUnkSink);
            }
        }

        /// <summary>
        /// Follows the shared remove pattern, matching on the callState slot.
        /// </summary>
        public void remove_callState(IBrivaviaOpenInterfaceEvents_V0210_callStateEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IBrivaviaOpenInterfaceEvents_V0210_SinkHelper helper = (IBrivaviaOpenInterfaceEvents_V0210_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_callStateDelegate != null) && helper.m_callStateDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Follows the shared add pattern with the handler stored in the connectionBroken slot.
        /// </summary>
        public void add_connectionBroken(IBrivaviaOpenInterfaceEvents_V0210_connectionBrokenEventHandler handler)
        {
            int pdwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IBrivaviaOpenInterfaceEvents_V0210_SinkHelper pUnkSink = new IBrivaviaOpenInterfaceEvents_V0210_SinkHelper();
                this.m_ConnectionPoint.Advise(pUnkSink, out pdwCookie);
                pUnkSink.m_dwCookie = pdwCookie;
                pUnkSink.m_connectionBrokenDelegate = handler;
                this.m_aEventSinkHelpers.Add(pUnkSink);
            }
        }

        /// <summary>
        /// Follows the shared remove pattern, matching on the connectionBroken slot.
        /// </summary>
        public void remove_connectionBroken(IBrivaviaOpenInterfaceEvents_V0210_connectionBrokenEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IBrivaviaOpenInterfaceEvents_V0210_SinkHelper helper = (IBrivaviaOpenInterfaceEvents_V0210_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_connectionBrokenDelegate != null) && helper.m_connectionBrokenDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Follows the shared add pattern with the handler stored in the bgmRouting slot.
        /// </summary>
        public void add_bgmRouting(IBrivaviaOpenInterfaceEvents_V0210_bgmRoutingEventHandler handler)
        {
            int pdwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IBrivaviaOpenInterfaceEvents_V0210_SinkHelper pUnkSink = new IBrivaviaOpenInterfaceEvents_V0210_SinkHelper();
                this.m_ConnectionPoint.Advise(pUnkSink, out pdwCookie);
                pUnkSink.m_dwCookie = pdwCookie;
                pUnkSink.m_bgmRoutingDelegate = handler;
                this.m_aEventSinkHelpers.Add(pUnkSink);
            }
        }

        /// <summary>
        /// Follows the shared remove pattern, matching on the bgmRouting slot; this is the last of
        /// the six per-event pairs.
        /// </summary>
        public void remove_bgmRouting(IBrivaviaOpenInterfaceEvents_V0210_bgmRoutingEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IBrivaviaOpenInterfaceEvents_V0210_SinkHelper helper = (IBrivaviaOpenInterfaceEvents_V0210_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_bgmRoutingDelegate != null) && helper.m_bgmRoutingDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Tears down every subscription at once, whatever its event kind. A second call finds the
        /// connection point null and only repeats SuppressFinalize.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                // A null connection point means nothing was ever added or everything was already
                // removed, and in both cases the list is null as well.
                if (m_ConnectionPoint != null)
                {
                    // Every cookie is unadvised before the connection point is released, since
                    // Unadvise needs a live connection point.
                    foreach (IBrivaviaOpenInterfaceEvents_V0210_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    // After this, an add call starts over through Init, just as after the last
                    // remove.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            // Tells the garbage collector that no finalizer needs to run for this instance once
            // cleanup has been done here.
            GC.SuppressFinalize(this);
        }

    }
}
