/*
 * Connects .NET delegates to the COM connection points of two event interfaces, a newer V0230 one
 * and an older V0210 one, through one event provider per interface. The provider wraps an object
 * that must be a connection point container. The first add call looks up the connection point and
 * keeps a list of advised sink helpers, each holding the COM cookie and one delegate. Remove calls
 * unadvise the first helper whose delegate matches and release the connection point once the last
 * helper is gone. Dispose unadvises whatever is left, and the COM source delivers events through
 * the helpers, which forward them to their delegates.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    internal sealed partial class IBrivaviaOpenInterfaceEvents_V0230_EventProvider : IBrivaviaOpenInterfaceEvents_V0230_Event, System.IDisposable
    {
        /// <summary>
        /// Set only by the constructor and never cleared, so after the connection point is released
        /// by a remove or by Dispose, a later add can call Init again against the same container.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per successful add, in the order they were added; it is null
        /// before the first add and again after the last remove or Dispose, and it is always
        /// created and cleared together with m_ConnectionPoint.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means nothing is advised; each add method tests it to decide whether Init must run
        /// first.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Runs only from the add methods, inside the provider lock, when m_ConnectionPoint is
        /// null; it asks the container for the connection point of the event interface named by the
        /// ID below and starts an empty helper list.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.UCOMIConnectionPoint pConnectionPoint = null;
            // The 16 bytes go to the Guid(byte[]) constructor exactly as written; changing any of
            // them makes FindConnectionPoint look up a different interface, so they must stay in
            // step with the interface the V0230 sink helper implements.
            System.Guid tmp = new System.Guid(new byte[] {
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
                    247});
            // If this call throws, the two assignments below never run, so m_ConnectionPoint stays
            // null and the next add call tries Init again.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pConnectionPoint);
            m_ConnectionPoint = ((System.Runtime.InteropServices.UCOMIConnectionPoint)(pConnectionPoint));
            // A fresh list is correct here because the previous connection point, if any, was
            // released together with its list.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Subscribes one delegate: it connects lazily, advises a new helper, stores the cookie and
        /// delegate on it and records it. Each call advises its own helper, so adding the same
        /// delegate twice gives two sinks with two cookies, and two removes are needed to undo it.
        /// </summary>
        public void add_dummy_V0230(IBrivaviaOpenInterfaceEvents_V0230_dummy_V0230EventHandler EventSink)
        {
            // This is the same monitor that Dispose takes with lock(this), so add, remove and
            // Dispose never change the list or the connection point at the same time; any outside
            // code that locks the provider instance also shares it.
            System.Threading.Monitor.Enter(this);
            try
            {
                // True on the first add and again after the last remove or a Dispose has set the
                // connection point back to null.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                // One helper serves one subscription, and only the delegate field set below is
                // given a value by this method.
                BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0230_SinkHelper helper = new BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0230_SinkHelper();
                int cookie = 0;
                // Advise passes the helper to the COM source and returns the cookie; if Advise
                // throws, the helper is never added to the list and the finally block still
                // releases the lock.
                m_ConnectionPoint.Advise(helper, out cookie);
                // The cookie is kept on the helper because remove and Dispose need it to call
                // Unadvise.
                helper.m_dwCookie = cookie;
                helper.m_dummy_V0230Delegate = EventSink;
                // The list keeps the order of the adds, and remove scans it from index 0, so the
                // oldest matching subscription is the one removed first.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Undoes one earlier add of an equal delegate. Example: after adding A twice the list
        /// holds two helpers; the first remove sees a count of 2, unadvises the first helper and
        /// keeps the connection; the second remove sees 1, unadvises the other helper and releases
        /// the connection point.
        /// </summary>
        public void remove_dummy_V0230(IBrivaviaOpenInterfaceEvents_V0230_dummy_V0230EventHandler EventSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null list means nothing was ever added or the last helper was already removed;
                // the count is then 0, the loop is skipped and the call does nothing.
                int eventCount = ((m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count);
                int index = 0;
                if ((0 < eventCount))
                {
                    do
                    {
                        BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0230_SinkHelper helper = ((BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0230_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Delegate equality compares the type, target and method, so a new
                        // delegate made from the same method on the same object matches; a null
                        // EventSink never matches, and helpers whose field for this event holds
                        // nothing are skipped.
                        if (((helper.m_dummy_V0230Delegate != null) 
                                    && helper.m_dummy_V0230Delegate.Equals(EventSink)))
                        {
                            // Only the first match is removed; because the loop breaks right
                            // after, the shift of later items caused by RemoveAt never affects the
                            // scan.
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // eventCount is the count taken before the removal, so a value above 1
                            // means other helpers, of any event kind, are still advised and the
                            // connection point must stay.
                            if ((eventCount > 1))
                            {
                                break;
                            }
                            // The helper just removed was the last one, so the connection point's
                            // runtime wrapper is released and both fields are cleared; the next
                            // add calls Init again.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        // Reached only when this helper does not match; the loop ends after
                        // eventCount items without changing anything.
                        index = (index + 1);
                    }
                    while ((index < eventCount));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_dummy_V0230, but the delegate goes into m_diagEventDelegate, so this
        /// helper forwards only the diagEvent notification.
        /// </summary>
        public void add_diagEvent(IBrivaviaOpenInterfaceEvents_V0230_diagEventEventHandler EventSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Connect lazily here as well; the connection point is shared by every event kind
                // of this provider.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0230_SinkHelper helper = new BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0230_SinkHelper();
                int cookie = 0;
                // The helper is advised for the whole interface; which notifications reach .NET
                // code depends only on which delegate field is set on it.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_diagEventDelegate = EventSink;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the oldest helper whose diagEvent delegate equals EventSink; helpers added
        /// through other add methods are never matched here even if they hold the same target and
        /// method.
        /// </summary>
        public void remove_diagEvent(IBrivaviaOpenInterfaceEvents_V0230_diagEventEventHandler EventSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Counts helpers of every event kind, not just diagEvent ones.
                int eventCount = ((m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count);
                int index = 0;
                if ((0 < eventCount))
                {
                    do
                    {
                        BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0230_SinkHelper helper = ((BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0230_SinkHelper)(m_aEventSinkHelpers[index]));
                        // The null check comes first so Equals is never called on an empty field.
                        if (((helper.m_diagEventDelegate != null) 
                                    && helper.m_diagEventDelegate.Equals(EventSink)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: with one diagEvent helper and one callState helper,
                            // removing the diagEvent one sees a count of 2 and keeps the
                            // connection for the callState helper.
                            if ((eventCount > 1))
                            {
                                break;
                            }
                            // Reached only when the removed helper was the only one in the list.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < eventCount));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_dummy_V0230, storing the delegate in m_bgmRoutingDelegate.
        /// </summary>
        public void add_bgmRouting(IBrivaviaOpenInterfaceEvents_V0230_bgmRoutingEventHandler EventSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0230_SinkHelper helper = new BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0230_SinkHelper();
                int cookie = 0;
                // If Advise fails, the provider state is unchanged apart from a connection point
                // that Init may have just set up with an empty list.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_bgmRoutingDelegate = EventSink;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the oldest helper whose bgmRouting delegate equals EventSink, following the same
        /// rules as remove_dummy_V0230.
        /// </summary>
        public void remove_bgmRouting(IBrivaviaOpenInterfaceEvents_V0230_bgmRoutingEventHandler EventSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Zero when the list is null, which makes a remove before any add a no-op.
                int eventCount = ((m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count);
                int index = 0;
                if ((0 < eventCount))
                {
                    do
                    {
                        BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0230_SinkHelper helper = ((BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0230_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((helper.m_bgmRoutingDelegate != null) 
                                    && helper.m_bgmRoutingDelegate.Equals(EventSink)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise runs after the helper has already left the list; if it
                            // throws, the helper stays removed and the exception passes through
                            // the finally block, which releases the lock.
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Keeps the connection while any other helper remains.
                            if ((eventCount > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        // Moves on to the next helper; the loop ends after eventCount items.
                        index = (index + 1);
                    }
                    while ((index < eventCount));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_dummy_V0230, storing the delegate in m_connectionBrokenDelegate.
        /// </summary>
        public void add_connectionBroken(IBrivaviaOpenInterfaceEvents_V0230_connectionBrokenEventHandler EventSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0230_SinkHelper helper = new BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0230_SinkHelper();
                int cookie = 0;
                // Each add gets its own cookie from Advise, and that cookie alone is later used to
                // undo this subscription.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_connectionBrokenDelegate = EventSink;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the oldest helper whose connectionBroken delegate equals EventSink; with no
        /// match nothing changes.
        /// </summary>
        public void remove_connectionBroken(IBrivaviaOpenInterfaceEvents_V0230_connectionBrokenEventHandler EventSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int eventCount = ((m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count);
                int index = 0;
                if ((0 < eventCount))
                {
                    do
                    {
                        BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0230_SinkHelper helper = ((BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0230_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Equality of the delegate, not identity of the helper, decides the match,
                        // so the caller does not need the original delegate instance.
                        if (((helper.m_connectionBrokenDelegate != null) 
                                    && helper.m_connectionBrokenDelegate.Equals(EventSink)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((eventCount > 1))
                            {
                                break;
                            }
                            // Clearing both fields together keeps the rule that the list exists
                            // exactly when a connection point is held.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < eventCount));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_dummy_V0230, storing the delegate in m_callStateDelegate.
        /// </summary>
        public void add_callState(IBrivaviaOpenInterfaceEvents_V0230_callStateEventHandler EventSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // The first add of any event kind creates the connection point; later adds reuse
                // it.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0230_SinkHelper helper = new BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0230_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_callStateDelegate = EventSink;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the oldest helper whose callState delegate equals EventSink, under the same lock
        /// as every other add and remove.
        /// </summary>
        public void remove_callState(IBrivaviaOpenInterfaceEvents_V0230_callStateEventHandler EventSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int eventCount = ((m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count);
                int index = 0;
                if ((0 < eventCount))
                {
                    do
                    {
                        BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0230_SinkHelper helper = ((BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0230_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Helpers created for another event leave this field without a value, so
                        // they are skipped here.
                        if (((helper.m_callStateDelegate != null) 
                                    && helper.m_callStateDelegate.Equals(EventSink)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // A count of exactly 1 before the removal means the list is now empty.
                            if ((eventCount > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < eventCount));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_dummy_V0230, storing the delegate in m_evacAlarmStateDelegate.
        /// </summary>
        public void add_evacAlarmState(IBrivaviaOpenInterfaceEvents_V0230_evacAlarmStateEventHandler EventSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0230_SinkHelper helper = new BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0230_SinkHelper();
                int cookie = 0;
                // The lock is held during this COM call, so other add, remove and Dispose calls on
                // this provider wait until it returns.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_evacAlarmStateDelegate = EventSink;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the oldest helper whose evacAlarmState delegate equals EventSink.
        /// </summary>
        public void remove_evacAlarmState(IBrivaviaOpenInterfaceEvents_V0230_evacAlarmStateEventHandler EventSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int eventCount = ((m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count);
                int index = 0;
                if ((0 < eventCount))
                {
                    do
                    {
                        BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0230_SinkHelper helper = ((BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0230_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Matches only on the evacAlarmState field; other fields of the same
                        // helper play no part.
                        if (((helper.m_evacAlarmStateDelegate != null) 
                                    && helper.m_evacAlarmStateDelegate.Equals(EventSink)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((eventCount > 1))
                            {
                                break;
                            }
                            // Releases the provider's reference through the runtime wrapper once
                            // nothing is advised.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < eventCount));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_dummy_V0230, storing the delegate in m_faultAlarmStateDelegate.
        /// </summary>
        public void add_faultAlarmState(IBrivaviaOpenInterfaceEvents_V0230_faultAlarmStateEventHandler EventSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0230_SinkHelper helper = new BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0230_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The delegate is assigned after Advise has returned, so the helper is already
                // advised while this field is still being set.
                helper.m_faultAlarmStateDelegate = EventSink;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the oldest helper whose faultAlarmState delegate equals EventSink.
        /// </summary>
        public void remove_faultAlarmState(IBrivaviaOpenInterfaceEvents_V0230_faultAlarmStateEventHandler EventSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Counts the list as it was on entry; the loop removes at most one item.
                int eventCount = ((m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count);
                int index = 0;
                if ((0 < eventCount))
                {
                    do
                    {
                        BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0230_SinkHelper helper = ((BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0230_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((helper.m_faultAlarmStateDelegate != null) 
                                    && helper.m_faultAlarmStateDelegate.Equals(EventSink)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((eventCount > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < eventCount));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_dummy_V0230, storing the delegate in m_resourceStateDelegate.
        /// </summary>
        public void add_resourceState(IBrivaviaOpenInterfaceEvents_V0230_resourceStateEventHandler EventSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0230_SinkHelper helper = new BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0230_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_resourceStateDelegate = EventSink;
                // From here on, remove and Dispose can find this helper and its cookie.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the oldest helper whose resourceState delegate equals EventSink.
        /// </summary>
        public void remove_resourceState(IBrivaviaOpenInterfaceEvents_V0230_resourceStateEventHandler EventSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int eventCount = ((m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count);
                int index = 0;
                if ((0 < eventCount))
                {
                    do
                    {
                        BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0230_SinkHelper helper = ((BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0230_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((helper.m_resourceStateDelegate != null) 
                                    && helper.m_resourceStateDelegate.Equals(EventSink)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // When other helpers remain, only this one subscription is undone.
                            if ((eventCount > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < eventCount));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Only casts and stores the container; nothing is looked up or advised until the first
        /// add. An object that does not implement the container interface fails the cast here,
        /// while a null one passes and fails later in Init.
        /// </summary>
        public IBrivaviaOpenInterfaceEvents_V0230_EventProvider(object RCWContainer)
        {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.UCOMIConnectionPointContainer)(RCWContainer));
        }
        
        /// <summary>
        /// Unadvises every sink that is still advised and releases the connection point.
        /// </summary>
        public void Dispose()
        {
            // Takes the same monitor as the add and remove methods, so it cannot run during one of
            // them.
            lock (this)
            {
                // Null means nothing is advised, so a second Dispose, or one after the last
                // remove, changes nothing.
                if (m_ConnectionPoint != null)
                {
                    // The list is never null here, because Init creates it together with the
                    // connection point and every path that clears one clears the other.
                    foreach (IBrivaviaOpenInterfaceEvents_V0230_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    // Released after every remaining cookie has been unadvised, because Unadvise
                    // needs the connection point.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    // After this, an add call would connect again through Init, since the
                    // container is kept.
                    m_aEventSinkHelpers = null;
                }
            }
            // Runs whether or not anything was connected.
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// With no class interface generated, COM sees this class only through the event interface it
    /// implements. The V0210 provider creates one instance per add call, sets exactly one delegate
    /// field and passes the helper to Advise.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class DIBrivaviaOpenInterfaceEvents_V0210_SinkHelper : BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0210
    {
        /// <summary>
        /// Each public delegate field is assigned by the provider's matching add method and read by
        /// the matching remove method to find the helper.
        /// </summary>
        public BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0210_bgmRoutingEventHandler m_bgmRoutingDelegate;
        
        public BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0210_connectionBrokenEventHandler m_connectionBrokenDelegate;
        
        public BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0210_callStateEventHandler m_callStateDelegate;
        
        public BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0210_evacAlarmStateEventHandler m_evacAlarmStateDelegate;
        
        public BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0210_faultAlarmStateEventHandler m_faultAlarmStateDelegate;
        
        public BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0210_resourceStateEventHandler m_resourceStateDelegate;
        
        /// <summary>
        /// Holds the value returned by Advise, stays 0 until the provider stores it, and is what
        /// Unadvise later needs.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Called through the event interface once the helper is advised; passes its three
        /// arguments on unchanged and does nothing when no bgmRouting delegate is set.
        /// </summary>
        public void bgmRouting(string selBGMInput, bool state, string encryptedPassword)
        {
            if ((m_bgmRoutingDelegate != null))
            {
                m_bgmRoutingDelegate(selBGMInput, state, encryptedPassword);
                return;
            }
        }
        
        /// <summary>
        /// Forwards the notification with no arguments when a delegate is set, otherwise does
        /// nothing.
        /// </summary>
        public void connectionBroken()
        {
            if ((m_connectionBrokenDelegate != null))
            {
                m_connectionBrokenDelegate();
                return;
            }
        }
        
        /// <summary>
        /// Passes zone and state unchanged to the callState delegate, if one is set.
        /// </summary>
        public void callState(int zone, BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallState state)
        {
            if ((m_callStateDelegate != null))
            {
                m_callStateDelegate(zone, state);
                return;
            }
        }
        
        /// <summary>
        /// Only a helper added through add_evacAlarmState has this delegate, so on other helpers
        /// this notification is dropped.
        /// </summary>
        public void evacAlarmState(BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState state)
        {
            if ((m_evacAlarmStateDelegate != null))
            {
                m_evacAlarmStateDelegate(state);
                return;
            }
        }
        
        /// <summary>
        /// Same pattern as evacAlarmState but with its own delegate field, so the two alarm kinds
        /// reach different handlers even though they share a parameter type.
        /// </summary>
        public void faultAlarmState(BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState state)
        {
            if ((m_faultAlarmStateDelegate != null))
            {
                m_faultAlarmStateDelegate(state);
                return;
            }
        }
        
        /// <summary>
        /// Passes all four values unchanged; nothing is checked or converted here.
        /// </summary>
        public void resourceState(string resourceID, BRIVAVIAOPENINTERFACECOMSERVERLib.TOIResourceState state, int stateParam, int userError)
        {
            if ((m_resourceStateDelegate != null))
            {
                m_resourceStateDelegate(resourceID, state, stateParam, userError);
                return;
            }
        }
        
        /// <summary>
        /// Starts with every delegate null and a cookie of 0, so until the provider sets one field
        /// the helper forwards no event.
        /// </summary>
        internal DIBrivaviaOpenInterfaceEvents_V0210_SinkHelper()
        {
            m_dwCookie = 0;
            m_bgmRoutingDelegate = null;
            m_connectionBrokenDelegate = null;
            m_callStateDelegate = null;
            m_evacAlarmStateDelegate = null;
            m_faultAlarmStateDelegate = null;
            m_resourceStateDelegate = null;
        }
    }
    
    internal sealed partial class DIBrivaviaOpenInterfaceEvents_V0210_EventProvider : DIBrivaviaOpenInterfaceEvents_V0210_Event, System.IDisposable
    {
        
        /// <summary>
        /// Set once by the constructor and kept after Dispose, so the provider can connect again
        /// later.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Contains only V0210 sink helpers, one per successful add, and is null whenever no
        /// connection point is held.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null until the first add and again after the last remove or Dispose.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// This Init works the same way as the one above, but it uses the interface ID of this
        /// older event interface. That ID must match the interface implemented by
        /// DIBrivaviaOpenInterfaceEvents_V0210_SinkHelper.
        /// </summary>
        private void Init()
        {
            // Filled in by FindConnectionPoint; it stays null if that call throws, and so does
            // m_ConnectionPoint.
            System.Runtime.InteropServices.UCOMIConnectionPoint pConnectionPoint = null;
            // Used as written with the Guid(byte[]) constructor; it is a different ID from the one
            // in the V0230 provider's Init, so the two providers look up different connection
            // points on the container.
            System.Guid tmp = new System.Guid(new byte[] {
                    219, 
                    233, 
                    171, 
                    238, 
                    241, 
                    77, 
                    192, 
                    67, 
                    131, 
                    209, 
                    95, 
                    101, 
                    80, 
                    229, 
                    170, 
                    89});
            // Throws on failure, leaving m_ConnectionPoint null so the next add tries again.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pConnectionPoint);
            m_ConnectionPoint = ((System.Runtime.InteropServices.UCOMIConnectionPoint)(pConnectionPoint));
            // A new empty list goes with each new connection point.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Subscribes a bgmRouting delegate on the V0210 interface; the steps match the V0230
        /// provider's add methods, with a V0210 helper.
        /// </summary>
        public void add_bgmRouting(DIBrivaviaOpenInterfaceEvents_V0210_bgmRoutingEventHandler EventSink)
        {
            // The provider instance is the lock for all of its add, remove and Dispose calls.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0210_SinkHelper helper = new BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0210_SinkHelper();
                int cookie = 0;
                // Each call advises a separate helper, even for a delegate that is already
                // subscribed.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_bgmRoutingDelegate = EventSink;
                // Recorded in add order; removes take the earliest match.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the earliest helper whose bgmRouting delegate equals EventSink and releases the
        /// connection point if it was the only helper.
        /// </summary>
        public void remove_bgmRouting(DIBrivaviaOpenInterfaceEvents_V0210_bgmRoutingEventHandler EventSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // No list means nothing to remove, so the call returns without effect.
                int eventCount = ((m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count);
                int index = 0;
                if ((0 < eventCount))
                {
                    do
                    {
                        BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0210_SinkHelper helper = ((BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0210_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Only this add method sets m_bgmRoutingDelegate, and the helper
                        // constructor starts it as null, so helpers of other events are skipped.
                        if (((helper.m_bgmRoutingDelegate != null) 
                                    && helper.m_bgmRoutingDelegate.Equals(EventSink)))
                        {
                            // At most one helper is removed per call.
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Other helpers still use the connection point, so it is kept.
                            if ((eventCount > 1))
                            {
                                break;
                            }
                            // Last helper gone: release the connection point and clear both fields
                            // so the next add calls Init.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < eventCount));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same as add_bgmRouting, but the helper forwards only connectionBroken.
        /// </summary>
        public void add_connectionBroken(DIBrivaviaOpenInterfaceEvents_V0210_connectionBrokenEventHandler EventSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0210_SinkHelper helper = new BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0210_SinkHelper();
                int cookie = 0;
                // If Advise throws, the helper is not recorded and the lock is released by the
                // finally block.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_connectionBrokenDelegate = EventSink;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the earliest helper whose connectionBroken delegate equals EventSink.
        /// </summary>
        public void remove_connectionBroken(DIBrivaviaOpenInterfaceEvents_V0210_connectionBrokenEventHandler EventSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Includes helpers of every event kind, which is what decides whether the
                // connection point survives.
                int eventCount = ((m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count);
                int index = 0;
                if ((0 < eventCount))
                {
                    do
                    {
                        BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0210_SinkHelper helper = ((BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0210_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((helper.m_connectionBrokenDelegate != null) 
                                    && helper.m_connectionBrokenDelegate.Equals(EventSink)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Uses the cookie stored at add time; the helper is already out of the
                            // list.
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((eventCount > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < eventCount));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same as add_bgmRouting, storing the delegate in m_callStateDelegate.
        /// </summary>
        public void add_callState(DIBrivaviaOpenInterfaceEvents_V0210_callStateEventHandler EventSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0210_SinkHelper helper = new BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0210_SinkHelper();
                int cookie = 0;
                // The same connection point serves every event kind, so only the first add after a
                // release pays for Init.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_callStateDelegate = EventSink;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the earliest helper whose callState delegate equals EventSink.
        /// </summary>
        public void remove_callState(DIBrivaviaOpenInterfaceEvents_V0210_callStateEventHandler EventSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int eventCount = ((m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count);
                int index = 0;
                if ((0 < eventCount))
                {
                    do
                    {
                        BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0210_SinkHelper helper = ((BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0210_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((helper.m_callStateDelegate != null) 
                                    && helper.m_callStateDelegate.Equals(EventSink)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: three helpers advised, one removed here; eventCount was 3,
                            // so the other two keep the connection.
                            if ((eventCount > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < eventCount));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same as add_bgmRouting, storing the delegate in m_evacAlarmStateDelegate.
        /// </summary>
        public void add_evacAlarmState(DIBrivaviaOpenInterfaceEvents_V0210_evacAlarmStateEventHandler EventSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0210_SinkHelper helper = new BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0210_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Set after Advise; before this the helper forwards nothing, because its
                // constructor left every delegate null.
                helper.m_evacAlarmStateDelegate = EventSink;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the earliest helper whose evacAlarmState delegate equals EventSink.
        /// </summary>
        public void remove_evacAlarmState(DIBrivaviaOpenInterfaceEvents_V0210_evacAlarmStateEventHandler EventSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int eventCount = ((m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count);
                int index = 0;
                if ((0 < eventCount))
                {
                    do
                    {
                        BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0210_SinkHelper helper = ((BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0210_SinkHelper)(m_aEventSinkHelpers[index]));
                        // A null EventSink, or a delegate that was never added, matches nothing
                        // and leaves the list unchanged.
                        if (((helper.m_evacAlarmStateDelegate != null) 
                                    && helper.m_evacAlarmStateDelegate.Equals(EventSink)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((eventCount > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < eventCount));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same as add_bgmRouting, storing the delegate in m_faultAlarmStateDelegate.
        /// </summary>
        public void add_faultAlarmState(DIBrivaviaOpenInterfaceEvents_V0210_faultAlarmStateEventHandler EventSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0210_SinkHelper helper = new BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0210_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_faultAlarmStateDelegate = EventSink;
                // The list entry is what later lets remove and Dispose unadvise this cookie.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the earliest helper whose faultAlarmState delegate equals EventSink.
        /// </summary>
        public void remove_faultAlarmState(DIBrivaviaOpenInterfaceEvents_V0210_faultAlarmStateEventHandler EventSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int eventCount = ((m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count);
                int index = 0;
                if ((0 < eventCount))
                {
                    do
                    {
                        BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0210_SinkHelper helper = ((BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0210_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((helper.m_faultAlarmStateDelegate != null) 
                                    && helper.m_faultAlarmStateDelegate.Equals(EventSink)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((eventCount > 1))
                            {
                                break;
                            }
                            // Reached only when the list held exactly one helper on entry.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < eventCount));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same as add_bgmRouting, storing the delegate in m_resourceStateDelegate.
        /// </summary>
        public void add_resourceState(DIBrivaviaOpenInterfaceEvents_V0210_resourceStateEventHandler EventSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0210_SinkHelper helper = new BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0210_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_resourceStateDelegate = EventSink;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the earliest helper whose resourceState delegate equals EventSink.
        /// </summary>
        public void remove_resourceState(DIBrivaviaOpenInterfaceEvents_V0210_resourceStateEventHandler EventSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int eventCount = ((m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count);
                int index = 0;
                if ((0 < eventCount))
                {
                    do
                    {
                        BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0210_SinkHelper helper = ((BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0210_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((helper.m_resourceStateDelegate != null) 
                                    && helper.m_resourceStateDelegate.Equals(EventSink)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((eventCount > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        // Moves to the next helper only when this one does not match.
                        index = (index + 1);
                    }
                    while ((index < eventCount));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Stores the container without contacting it; a wrong object type fails the cast here,
        /// while the connection point is looked up only by the first add.
        /// </summary>
        public DIBrivaviaOpenInterfaceEvents_V0210_EventProvider(object RCWContainer)
        {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.UCOMIConnectionPointContainer)(RCWContainer));
        }
        
        /// <summary>
        /// Unadvises every sink that is still advised and releases the connection point.
        /// </summary>
        public void Dispose()
        {
            // Shares the monitor with every add and remove on this provider.
            lock (this)
            {
                // Nothing is advised when this is null, so repeated Dispose calls are harmless to
                // the state.
                if (m_ConnectionPoint != null)
                {
                    // Unadvises only the helpers still in the list; those already removed were
                    // unadvised by their remove call.
                    foreach (DIBrivaviaOpenInterfaceEvents_V0210_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    // Released only after all remaining cookies are unadvised.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            // Called even when there was nothing to release.
            System.GC.SuppressFinalize(this);
        }
    }
}
