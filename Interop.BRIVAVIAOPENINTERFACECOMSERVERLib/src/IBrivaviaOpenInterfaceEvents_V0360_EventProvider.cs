namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;


    // Define an event provider class to monitor connection points.
    // NOTE: Requirement of COM
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    internal sealed class IBrivaviaOpenInterfaceEvents_V0360_EventProvider
            : IBrivaviaOpenInterfaceEvents_V0360_Event, IDisposable
    {
        /// <summary>
        /// Held weakly so this provider does not keep the server's container object alive. Init
        /// reads Target each time it has to look up the connection point again.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per subscribed handler, shared by all event types. It is null
        /// until the first add and again after the last remove, always in step with
        /// m_ConnectionPoint.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Looked up lazily by Init and released when the last helper of any event type is removed.
        /// Null means no subscription is active.
        /// </summary>
        IConnectionPoint m_ConnectionPoint;

        // Initialize the class instance.
        private void Init()
        {
            IConnectionPoint icp = null;
            // This is the IID of the V0360 event interface, in the byte order that the
            // Guid(byte[]) constructor expects. FindConnectionPoint returns the server's
            // connection point for exactly this interface.
            Guid g_IBrivaviaOpenInterfaceEvents_V0360 = new Guid(new byte[] { 
                0x23, 0x22, 0xbc, 0x3d, 0xec, 0x18, 0x04, 0x40, 0x86, 0xd6, 
                0x3a, 0x24, 0x78, 0xf8, 0x43, 0x4f
            });
            ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(
                     ref g_IBrivaviaOpenInterfaceEvents_V0360, out icp);
            m_ConnectionPoint = (IConnectionPoint)icp;
            // Each new connection point gets a fresh list, so cookies from a released point are
            // never kept beside those of a new one.
            m_aEventSinkHelpers = new ArrayList();
        }

        // Implementation of the methods in the Event interface

        // Add event handler for the event 
        public void add_resourceState(IBrivaviaOpenInterfaceEvents_V0360_resourceStateEventHandler handler)
        {
            // Every add and remove method locks on this same instance. The list and the connection
            // point therefore change together, and Init runs at most once while subscriptions are
            // active.
            lock (this)
            {
                // This is the first subscriber, or the first after the last one left, so the
                // connection point is looked up again.
                if (m_ConnectionPoint == null)
                    Init();

                // Each handler gets its own sink and its own Advise. Three subscribed handlers
                // mean three server connections and three cookies, and adding the same handler
                // twice advises twice.
                IBrivaviaOpenInterfaceEvents_V0360_SinkHelper helper =
                    new IBrivaviaOpenInterfaceEvents_V0360_SinkHelper();
                int cookie = 0;
                // Advise runs before the helper is added to the list, so the list only holds
                // helpers that received a cookie.
                m_ConnectionPoint.Advise(helper, out cookie);
                // The cookie is the only handle for undoing this Advise later through Unadvise.
                helper.m_dwCookie = cookie;
                // Only this one delegate field is set on the helper. The remove methods use a
                // non-null field to tell which event a helper belongs to.
                helper.m_resourceStateDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        // Remove event handler for the event
        public void remove_resourceState(IBrivaviaOpenInterfaceEvents_V0360_resourceStateEventHandler handler)
        {
            lock (this)
            {
                // This is null when nothing was ever added or the last handler was already
                // removed, and removing then does nothing.
                if (m_aEventSinkHelpers != null)
                {
                    IBrivaviaOpenInterfaceEvents_V0360_SinkHelper helper;
                    // The count is taken before removal, so a value of 1 below means the list has
                    // just become empty. With two handlers of any types subscribed, it is 2 and
                    // nothing is released. Removing the remaining one later gives 1 and releases
                    // the point.
                    int intCount = m_aEventSinkHelpers.Count;

                    // Find the helper to remove.
                    for (int i = 0; i < intCount; i++)
                    {
                        helper = (IBrivaviaOpenInterfaceEvents_V0360_SinkHelper)m_aEventSinkHelpers[i];
                        // Delegate.Equals matches on the same target object and method, so a new
                        // delegate built from the same method on the same object finds the helper.
                        // A handler that was never added, or a null handler, matches nothing and
                        // is ignored.
                        if (helper.m_resourceStateDelegate != null &&
                            helper.m_resourceStateDelegate.Equals(handler))
                        {
                            // IBrivaviaOpenInterfaceEvents_V0360_SinkHelper m_resourceStateDelegate is nonnull, so handler is 
                            // the desired delegate: IBrivaviaOpenInterfaceEvents_V0360_resourceStateEventHandler

                            // Remove the helper from the collection.
                            m_aEventSinkHelpers.RemoveAt(i);

                            // Unsubscribe from connection point.
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            // If we removed the last helper, release the connection point.
                            if (intCount == 1)
                            {
                                // Release the connection point.
                                Marshal.ReleaseComObject(m_ConnectionPoint);

                                // This is cleared so that the next add runs Init and advises on a
                                // freshly looked-up connection point.
                                m_ConnectionPoint = null;
                                // This is cleared together with the connection point, so a later
                                // remove sees null and returns.
                                m_aEventSinkHelpers = null;
                            }
                            // Only the first matching helper is removed, so a handler added twice
                            // needs two removes. Leaving the loop right after RemoveAt also means
                            // the shifted indices are never read.
                            break;
                        }
                    }
                }
            }
        }

        // Add event handler for the event 
        public void add_faultAlarmState(IBrivaviaOpenInterfaceEvents_V0360_faultAlarmStateEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                // As with resourceState, each handler gets one sink and one Advise, and only
                // m_faultAlarmStateDelegate is set on it.
                IBrivaviaOpenInterfaceEvents_V0360_SinkHelper helper =
                    new IBrivaviaOpenInterfaceEvents_V0360_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_faultAlarmStateDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        // Remove event handler for the event
        public void remove_faultAlarmState(IBrivaviaOpenInterfaceEvents_V0360_faultAlarmStateEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    IBrivaviaOpenInterfaceEvents_V0360_SinkHelper helper;
                    // A value of 1 means this removal empties the shared list, even if the helper
                    // was the only one of any type, and the connection point is released.
                    int intCount = m_aEventSinkHelpers.Count;

                    // Find the helper to remove.
                    for (int i = 0; i < intCount; i++)
                    {
                        helper = (IBrivaviaOpenInterfaceEvents_V0360_SinkHelper)m_aEventSinkHelpers[i];
                        // The non-null check skips helpers that were created for other event
                        // types.
                        if (helper.m_faultAlarmStateDelegate != null &&
                            helper.m_faultAlarmStateDelegate.Equals(handler))
                        {
                            // IBrivaviaOpenInterfaceEvents_V0360_SinkHelper m_faultAlarmStateDelegate is nonnull, so handler is 
                            // the desired delegate: IBrivaviaOpenInterfaceEvents_V0360_faultAlarmStateEventHandler

                            // Remove the helper from the collection.
                            m_aEventSinkHelpers.RemoveAt(i);

                            // Unsubscribe from connection point.
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            // If we removed the last helper, release the connection point.
                            if (intCount == 1)
                            {
                                // Release the connection point.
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

        // Add event handler for the event 
        public void add_evacAlarmState(IBrivaviaOpenInterfaceEvents_V0360_evacAlarmStateEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                // Each handler gets one sink and one Advise, and only m_evacAlarmStateDelegate is
                // set on it.
                IBrivaviaOpenInterfaceEvents_V0360_SinkHelper helper =
                    new IBrivaviaOpenInterfaceEvents_V0360_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_evacAlarmStateDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        // Remove event handler for the event
        public void remove_evacAlarmState(IBrivaviaOpenInterfaceEvents_V0360_evacAlarmStateEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    IBrivaviaOpenInterfaceEvents_V0360_SinkHelper helper;
                    // The count is taken before RemoveAt, so 1 means the list has just become
                    // empty and the connection point is released.
                    int intCount = m_aEventSinkHelpers.Count;

                    // Find the helper to remove.
                    for (int i = 0; i < intCount; i++)
                    {
                        helper = (IBrivaviaOpenInterfaceEvents_V0360_SinkHelper)m_aEventSinkHelpers[i];
                        // A handler that is not found leaves the list and the connection point
                        // unchanged.
                        if (helper.m_evacAlarmStateDelegate != null &&
                            helper.m_evacAlarmStateDelegate.Equals(handler))
                        {
                            // IBrivaviaOpenInterfaceEvents_V0360_SinkHelper m_evacAlarmStateDelegate is nonnull, so handler is 
                            // the desired delegate: IBrivaviaOpenInterfaceEvents_V0360_evacAlarmStateEventHandler

                            // Remove the helper from the collection.
                            m_aEventSinkHelpers.RemoveAt(i);

                            // Unsubscribe from connection point.
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            // If we removed the last helper, release the connection point.
                            if (intCount == 1)
                            {
                                // Release the connection point.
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

        // Add event handler for the event 
        public void add_callState(IBrivaviaOpenInterfaceEvents_V0360_callStateEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                // Each handler gets one sink and one Advise, and only m_callStateDelegate is set
                // on it.
                IBrivaviaOpenInterfaceEvents_V0360_SinkHelper helper =
                    new IBrivaviaOpenInterfaceEvents_V0360_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_callStateDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        // Remove event handler for the event
        public void remove_callState(IBrivaviaOpenInterfaceEvents_V0360_callStateEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    IBrivaviaOpenInterfaceEvents_V0360_SinkHelper helper;
                    // The count is taken before RemoveAt. A value of 1 releases the connection
                    // point shared by all event types.
                    int intCount = m_aEventSinkHelpers.Count;

                    // Find the helper to remove.
                    for (int i = 0; i < intCount; i++)
                    {
                        helper = (IBrivaviaOpenInterfaceEvents_V0360_SinkHelper)m_aEventSinkHelpers[i];
                        // Only the first helper whose callState delegate equals the handler is
                        // removed.
                        if (helper.m_callStateDelegate != null &&
                            helper.m_callStateDelegate.Equals(handler))
                        {
                            // IBrivaviaOpenInterfaceEvents_V0360_SinkHelper m_callStateDelegate is nonnull, so handler is 
                            // the desired delegate: IBrivaviaOpenInterfaceEvents_V0360_callStateEventHandler

                            // Remove the helper from the collection.
                            m_aEventSinkHelpers.RemoveAt(i);

                            // Unsubscribe from connection point.
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            // If we removed the last helper, release the connection point.
                            if (intCount == 1)
                            {
                                // Release the connection point.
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

        // Add event handler for the event 
        public void add_connectionBroken(IBrivaviaOpenInterfaceEvents_V0360_connectionBrokenEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                // Each handler gets one sink and one Advise, and only m_connectionBrokenDelegate
                // is set on it.
                IBrivaviaOpenInterfaceEvents_V0360_SinkHelper helper =
                    new IBrivaviaOpenInterfaceEvents_V0360_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_connectionBrokenDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        // Remove event handler for the event
        public void remove_connectionBroken(IBrivaviaOpenInterfaceEvents_V0360_connectionBrokenEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    IBrivaviaOpenInterfaceEvents_V0360_SinkHelper helper;
                    // The count is taken before RemoveAt, so 1 means the last handler of any kind
                    // is leaving and the point is released.
                    int intCount = m_aEventSinkHelpers.Count;

                    // Find the helper to remove.
                    for (int i = 0; i < intCount; i++)
                    {
                        helper = (IBrivaviaOpenInterfaceEvents_V0360_SinkHelper)m_aEventSinkHelpers[i];
                        // Helpers that were created for other events have this field null and are
                        // skipped.
                        if (helper.m_connectionBrokenDelegate != null &&
                            helper.m_connectionBrokenDelegate.Equals(handler))
                        {
                            // IBrivaviaOpenInterfaceEvents_V0360_SinkHelper m_connectionBrokenDelegate is nonnull, so handler is 
                            // the desired delegate: IBrivaviaOpenInterfaceEvents_V0360_connectionBrokenEventHandler

                            // Remove the helper from the collection.
                            m_aEventSinkHelpers.RemoveAt(i);

                            // Unsubscribe from connection point.
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            // If we removed the last helper, release the connection point.
                            if (intCount == 1)
                            {
                                // Release the connection point.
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

        // Add event handler for the event 
        public void add_bgmRouting(IBrivaviaOpenInterfaceEvents_V0360_bgmRoutingEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                // Each handler gets one sink and one Advise, and only m_bgmRoutingDelegate is set
                // on it.
                IBrivaviaOpenInterfaceEvents_V0360_SinkHelper helper =
                    new IBrivaviaOpenInterfaceEvents_V0360_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_bgmRoutingDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        // Remove event handler for the event
        public void remove_bgmRouting(IBrivaviaOpenInterfaceEvents_V0360_bgmRoutingEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    IBrivaviaOpenInterfaceEvents_V0360_SinkHelper helper;
                    // The count is taken before RemoveAt. A value of 1 empties the list and
                    // releases the connection point.
                    int intCount = m_aEventSinkHelpers.Count;

                    // Find the helper to remove.
                    for (int i = 0; i < intCount; i++)
                    {
                        helper = (IBrivaviaOpenInterfaceEvents_V0360_SinkHelper)m_aEventSinkHelpers[i];
                        // Only the first matching helper is removed, so duplicates need one remove
                        // each.
                        if (helper.m_bgmRoutingDelegate != null &&
                            helper.m_bgmRoutingDelegate.Equals(handler))
                        {
                            // IBrivaviaOpenInterfaceEvents_V0360_SinkHelper m_bgmRoutingDelegate is nonnull, so handler is 
                            // the desired delegate: IBrivaviaOpenInterfaceEvents_V0360_bgmRoutingEventHandler

                            // Remove the helper from the collection.
                            m_aEventSinkHelpers.RemoveAt(i);

                            // Unsubscribe from connection point.
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            // If we removed the last helper, release the connection point.
                            if (intCount == 1)
                            {
                                // Release the connection point.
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

        // Add event handler for the event 
        public void add_diagEvent(IBrivaviaOpenInterfaceEvents_V0360_diagEventEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                // Each handler gets one sink and one Advise, and only m_diagEventDelegate is set
                // on it.
                IBrivaviaOpenInterfaceEvents_V0360_SinkHelper helper =
                    new IBrivaviaOpenInterfaceEvents_V0360_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_diagEventDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        // Remove event handler for the event
        public void remove_diagEvent(IBrivaviaOpenInterfaceEvents_V0360_diagEventEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    IBrivaviaOpenInterfaceEvents_V0360_SinkHelper helper;
                    // The count is taken before RemoveAt. A value of 1 empties the list and
                    // releases the connection point.
                    int intCount = m_aEventSinkHelpers.Count;

                    // Find the helper to remove.
                    for (int i = 0; i < intCount; i++)
                    {
                        helper = (IBrivaviaOpenInterfaceEvents_V0360_SinkHelper)m_aEventSinkHelpers[i];
                        // The non-null check restricts the match to helpers created by
                        // add_diagEvent.
                        if (helper.m_diagEventDelegate != null &&
                            helper.m_diagEventDelegate.Equals(handler))
                        {
                            // IBrivaviaOpenInterfaceEvents_V0360_SinkHelper m_diagEventDelegate is nonnull, so handler is 
                            // the desired delegate: IBrivaviaOpenInterfaceEvents_V0360_diagEventEventHandler

                            // Remove the helper from the collection.
                            m_aEventSinkHelpers.RemoveAt(i);

                            // Unsubscribe from connection point.
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            // If we removed the last helper, release the connection point.
                            if (intCount == 1)
                            {
                                // Release the connection point.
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

        // Add event handler for the event 
        public void add_dummy_V0230(IBrivaviaOpenInterfaceEvents_V0360_dummy_V0230EventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                // Each handler gets one sink and one Advise, and only m_dummy_V0230Delegate is set
                // on it.
                IBrivaviaOpenInterfaceEvents_V0360_SinkHelper helper =
                    new IBrivaviaOpenInterfaceEvents_V0360_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_dummy_V0230Delegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        // Remove event handler for the event
        public void remove_dummy_V0230(IBrivaviaOpenInterfaceEvents_V0360_dummy_V0230EventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    IBrivaviaOpenInterfaceEvents_V0360_SinkHelper helper;
                    // The count is taken before RemoveAt. A value of 1 empties the list and
                    // releases the connection point.
                    int intCount = m_aEventSinkHelpers.Count;

                    // Find the helper to remove.
                    for (int i = 0; i < intCount; i++)
                    {
                        helper = (IBrivaviaOpenInterfaceEvents_V0360_SinkHelper)m_aEventSinkHelpers[i];
                        // The non-null check restricts the match to helpers created by
                        // add_dummy_V0230.
                        if (helper.m_dummy_V0230Delegate != null &&
                            helper.m_dummy_V0230Delegate.Equals(handler))
                        {
                            // IBrivaviaOpenInterfaceEvents_V0360_SinkHelper m_dummy_V0230Delegate is nonnull, so handler is 
                            // the desired delegate: IBrivaviaOpenInterfaceEvents_V0360_dummy_V0230EventHandler

                            // Remove the helper from the collection.
                            m_aEventSinkHelpers.RemoveAt(i);

                            // Unsubscribe from connection point.
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            // If we removed the last helper, release the connection point.
                            if (intCount == 1)
                            {
                                // Release the connection point.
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

        // Add event handler for the event 
        public void add_dummy_V0300(IBrivaviaOpenInterfaceEvents_V0360_dummy_V0300EventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                // Each handler gets one sink and one Advise, and only m_dummy_V0300Delegate is set
                // on it.
                IBrivaviaOpenInterfaceEvents_V0360_SinkHelper helper =
                    new IBrivaviaOpenInterfaceEvents_V0360_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_dummy_V0300Delegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        // Remove event handler for the event
        public void remove_dummy_V0300(IBrivaviaOpenInterfaceEvents_V0360_dummy_V0300EventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    IBrivaviaOpenInterfaceEvents_V0360_SinkHelper helper;
                    // The count is taken before RemoveAt. A value of 1 empties the list and
                    // releases the connection point.
                    int intCount = m_aEventSinkHelpers.Count;

                    // Find the helper to remove.
                    for (int i = 0; i < intCount; i++)
                    {
                        helper = (IBrivaviaOpenInterfaceEvents_V0360_SinkHelper)m_aEventSinkHelpers[i];
                        // The non-null check restricts the match to helpers created by
                        // add_dummy_V0300.
                        if (helper.m_dummy_V0300Delegate != null &&
                            helper.m_dummy_V0300Delegate.Equals(handler))
                        {
                            // IBrivaviaOpenInterfaceEvents_V0360_SinkHelper m_dummy_V0300Delegate is nonnull, so handler is 
                            // the desired delegate: IBrivaviaOpenInterfaceEvents_V0360_dummy_V0300EventHandler

                            // Remove the helper from the collection.
                            m_aEventSinkHelpers.RemoveAt(i);

                            // Unsubscribe from connection point.
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            // If we removed the last helper, release the connection point.
                            if (intCount == 1)
                            {
                                // Release the connection point.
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

        // Add event handler for the event 
        public void add_bgmVolume(IBrivaviaOpenInterfaceEvents_V0360_bgmVolumeEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                // Each handler gets one sink and one Advise, and only m_bgmVolumeDelegate is set
                // on it.
                IBrivaviaOpenInterfaceEvents_V0360_SinkHelper helper =
                    new IBrivaviaOpenInterfaceEvents_V0360_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_bgmVolumeDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        // Remove event handler for the event
        public void remove_bgmVolume(IBrivaviaOpenInterfaceEvents_V0360_bgmVolumeEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    IBrivaviaOpenInterfaceEvents_V0360_SinkHelper helper;
                    // The count is taken before RemoveAt. A value of 1 empties the list and
                    // releases the connection point.
                    int intCount = m_aEventSinkHelpers.Count;

                    // Find the helper to remove.
                    for (int i = 0; i < intCount; i++)
                    {
                        helper = (IBrivaviaOpenInterfaceEvents_V0360_SinkHelper)m_aEventSinkHelpers[i];
                        // Only the first matching helper is removed, so duplicates need one remove
                        // each.
                        if (helper.m_bgmVolumeDelegate != null &&
                            helper.m_bgmVolumeDelegate.Equals(handler))
                        {
                            // IBrivaviaOpenInterfaceEvents_V0360_SinkHelper m_bgmVolumeDelegate is nonnull, so handler is 
                            // the desired delegate: IBrivaviaOpenInterfaceEvents_V0360_bgmVolumeEventHandler

                            // Remove the helper from the collection.
                            m_aEventSinkHelpers.RemoveAt(i);

                            // Unsubscribe from connection point.
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            // If we removed the last helper, release the connection point.
                            if (intCount == 1)
                            {
                                // Release the connection point.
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

        // Add event handler for the event 
        public void add_resourceFaultState(IBrivaviaOpenInterfaceEvents_V0360_resourceFaultStateEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                // Each handler gets one sink and one Advise, and only m_resourceFaultStateDelegate
                // is set on it.
                IBrivaviaOpenInterfaceEvents_V0360_SinkHelper helper =
                    new IBrivaviaOpenInterfaceEvents_V0360_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_resourceFaultStateDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        // Remove event handler for the event
        public void remove_resourceFaultState(IBrivaviaOpenInterfaceEvents_V0360_resourceFaultStateEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    IBrivaviaOpenInterfaceEvents_V0360_SinkHelper helper;
                    // The count is taken before RemoveAt. A value of 1 empties the list and
                    // releases the connection point.
                    int intCount = m_aEventSinkHelpers.Count;

                    // Find the helper to remove.
                    for (int i = 0; i < intCount; i++)
                    {
                        helper = (IBrivaviaOpenInterfaceEvents_V0360_SinkHelper)m_aEventSinkHelpers[i];
                        // The non-null check keeps resourceState helpers from matching here, since
                        // they set a different field.
                        if (helper.m_resourceFaultStateDelegate != null &&
                            helper.m_resourceFaultStateDelegate.Equals(handler))
                        {
                            // IBrivaviaOpenInterfaceEvents_V0360_SinkHelper m_resourceFaultStateDelegate is nonnull, so handler is 
                            // the desired delegate: IBrivaviaOpenInterfaceEvents_V0360_resourceFaultStateEventHandler

                            // Remove the helper from the collection.
                            m_aEventSinkHelpers.RemoveAt(i);

                            // Unsubscribe from connection point.
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            // If we removed the last helper, release the connection point.
                            if (intCount == 1)
                            {
                                // Release the connection point.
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

        // Add event handler for the event 
        public void add_dummy_V0340(IBrivaviaOpenInterfaceEvents_V0360_dummy_V0340EventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                // Each handler gets one sink and one Advise, and only m_dummy_V0340Delegate is set
                // on it.
                IBrivaviaOpenInterfaceEvents_V0360_SinkHelper helper =
                    new IBrivaviaOpenInterfaceEvents_V0360_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_dummy_V0340Delegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        // Remove event handler for the event
        public void remove_dummy_V0340(IBrivaviaOpenInterfaceEvents_V0360_dummy_V0340EventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    IBrivaviaOpenInterfaceEvents_V0360_SinkHelper helper;
                    // The count is taken before RemoveAt. A value of 1 empties the list and
                    // releases the connection point.
                    int intCount = m_aEventSinkHelpers.Count;

                    // Find the helper to remove.
                    for (int i = 0; i < intCount; i++)
                    {
                        helper = (IBrivaviaOpenInterfaceEvents_V0360_SinkHelper)m_aEventSinkHelpers[i];
                        // The non-null check restricts the match to helpers created by
                        // add_dummy_V0340.
                        if (helper.m_dummy_V0340Delegate != null &&
                            helper.m_dummy_V0340Delegate.Equals(handler))
                        {
                            // IBrivaviaOpenInterfaceEvents_V0360_SinkHelper m_dummy_V0340Delegate is nonnull, so handler is 
                            // the desired delegate: IBrivaviaOpenInterfaceEvents_V0360_dummy_V0340EventHandler

                            // Remove the helper from the collection.
                            m_aEventSinkHelpers.RemoveAt(i);

                            // Unsubscribe from connection point.
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            // If we removed the last helper, release the connection point.
                            if (intCount == 1)
                            {
                                // Release the connection point.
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

        // Add event handler for the event 
        public void add_unitCount(IBrivaviaOpenInterfaceEvents_V0360_unitCountEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                // Each handler gets one sink and one Advise, and only m_unitCountDelegate is set
                // on it.
                IBrivaviaOpenInterfaceEvents_V0360_SinkHelper helper =
                    new IBrivaviaOpenInterfaceEvents_V0360_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_unitCountDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        // Remove event handler for the event
        public void remove_unitCount(IBrivaviaOpenInterfaceEvents_V0360_unitCountEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    IBrivaviaOpenInterfaceEvents_V0360_SinkHelper helper;
                    // The count is taken before RemoveAt. A value of 1 empties the list and
                    // releases the connection point.
                    int intCount = m_aEventSinkHelpers.Count;

                    // Find the helper to remove.
                    for (int i = 0; i < intCount; i++)
                    {
                        helper = (IBrivaviaOpenInterfaceEvents_V0360_SinkHelper)m_aEventSinkHelpers[i];
                        // Only the first matching helper is removed, so duplicates need one remove
                        // each.
                        if (helper.m_unitCountDelegate != null &&
                            helper.m_unitCountDelegate.Equals(handler))
                        {
                            // IBrivaviaOpenInterfaceEvents_V0360_SinkHelper m_unitCountDelegate is nonnull, so handler is 
                            // the desired delegate: IBrivaviaOpenInterfaceEvents_V0360_unitCountEventHandler

                            // Remove the helper from the collection.
                            m_aEventSinkHelpers.RemoveAt(i);

                            // Unsubscribe from connection point.
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            // If we removed the last helper, release the connection point.
                            if (intCount == 1)
                            {
                                // Release the connection point.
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

        // Add event handler for the event 
        public void add_virtualControlInputState(IBrivaviaOpenInterfaceEvents_V0360_virtualControlInputStateEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                // Each handler gets one sink and one Advise, and only
                // m_virtualControlInputStateDelegate is set on it.
                IBrivaviaOpenInterfaceEvents_V0360_SinkHelper helper =
                    new IBrivaviaOpenInterfaceEvents_V0360_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_virtualControlInputStateDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        // Remove event handler for the event
        public void remove_virtualControlInputState(IBrivaviaOpenInterfaceEvents_V0360_virtualControlInputStateEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    IBrivaviaOpenInterfaceEvents_V0360_SinkHelper helper;
                    // The count is taken before RemoveAt. A value of 1 empties the list and
                    // releases the connection point.
                    int intCount = m_aEventSinkHelpers.Count;

                    // Find the helper to remove.
                    for (int i = 0; i < intCount; i++)
                    {
                        helper = (IBrivaviaOpenInterfaceEvents_V0360_SinkHelper)m_aEventSinkHelpers[i];
                        // The non-null check restricts the match to helpers created by
                        // add_virtualControlInputState.
                        if (helper.m_virtualControlInputStateDelegate != null &&
                            helper.m_virtualControlInputStateDelegate.Equals(handler))
                        {
                            // IBrivaviaOpenInterfaceEvents_V0360_SinkHelper m_virtualControlInputStateDelegate is nonnull, so handler is 
                            // the desired delegate: IBrivaviaOpenInterfaceEvents_V0360_virtualControlInputStateEventHandler

                            // Remove the helper from the collection.
                            m_aEventSinkHelpers.RemoveAt(i);

                            // Unsubscribe from connection point.
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            // If we removed the last helper, release the connection point.
                            if (intCount == 1)
                            {
                                // Release the connection point.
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
        /// Only the container is stored here. The connection point is not looked up until the first
        /// handler is added.
        /// </summary>
        public IBrivaviaOpenInterfaceEvents_V0360_EventProvider(object container)
        {
            // The cast runs here, so a container that does not implement IConnectionPointContainer
            // fails at construction with InvalidCastException rather than at the first
            // subscription. Passing false makes this a short weak reference that does not track
            // resurrection.
            m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)container, false);
        }

        // Dispose the instance.
        public void Dispose()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (IBrivaviaOpenInterfaceEvents_V0360_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            // The finalizer is then suppressed so the garbage collector does not run the same
            // cleanup a second time for this instance.
            GC.SuppressFinalize(this);
        }
    }
}
