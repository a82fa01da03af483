/*
 * Connects .NET event subscription to the COM connection-point mechanism for one outgoing event
 * interface of a COM object. The constructor keeps only a weak reference to the object's
 * IConnectionPointContainer. The first add_ call runs Init to look up the connection point and
 * create the sink list, and then every add_ advises a new sink helper that carries the handler and
 * its cookie. A remove_ call unadvises the first helper with an equal handler of its kind, and
 * once no helper is left it releases the connection point. Every add_, remove_ and Dispose call
 * holds the monitor of this instance.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    using System;
    using System.Collections;
    using System.Runtime.Remoting.Contexts;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;
    
    
    internal sealed partial class IBrivaviaOpenInterfaceEvents_V0410_EventProvider : IBrivaviaOpenInterfaceEvents_V0410_Event, System.IDisposable
    {
        
        /// <summary>
        /// Holds the container only weakly, so this provider does not keep the COM object alive.
        /// Init reads Target each time it runs, so the container must still be reachable whenever
        /// the first handler is added after a reset.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        
        /// <summary>
        /// Holds one sink helper for each add_ call that returned normally, for any event kind. It
        /// is null until Init runs and is set back to null together with m_ConnectionPoint when the
        /// last helper is removed or on Dispose, so remove_ and Dispose treat null as nothing
        /// subscribed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means not connected, and every add_ checks it to decide whether Init must run. When
        /// the sink list empties it is released with Marshal.ReleaseComObject and nulled in the
        /// same step as the list, so the two fields are either both null or both set.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point and starts an empty sink list. Only the add_ methods call
        /// it, each while holding the monitor and only when m_ConnectionPoint is null, which is
        /// also the only time the list is null, so no advised helper is ever discarded by the new
        /// list.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // The interface id chooses which of the container's connection points is used. If the
            // container has no connection point for this id, FindConnectionPoint fails and the
            // failure surfaces as an exception from the add_ call.
            System.Guid tmp = new System.Guid(@"83269d5c-c6a3-4a07-b093-2e9bc3976055");
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref tmp, out pCP);
            // Assigned only after the lookup returns. If FindConnectionPoint throws, neither field
            // changes, and the next add_ call simply runs Init again.
            m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            // A new empty list for the new connection. Helpers from an earlier connection cycle
            // were all unadvised before the fields were reset, so none of them belong in it.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Subscribes a resourceState handler by advising a new sink helper. The null check and
        /// Init sit inside the lock, so two first subscribers on different threads cannot both run
        /// Init and leak a connection point.
        /// </summary>
        public void add_resourceState(IBrivaviaOpenInterfaceEvents_V0410_resourceStateEventHandler value)
        {
            IBrivaviaOpenInterfaceEvents_V0410_SinkHelper aEventSinkHelper;
            int cookie;
            bool lockTaken = false;
            try 
            {
                // The ref lockTaken overload sets the flag only once the monitor is held, so the
                // finally block exits the monitor exactly when this call entered it. Dispose takes
                // the same monitor through lock(this).
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null)) 
                {
                    Init();
                }
                // Each add_ call advises its own helper, even for a handler that is already
                // subscribed. Adding the same handler twice therefore gives two helpers, two
                // cookies and two separate advises on the connection point.
                aEventSinkHelper = new IBrivaviaOpenInterfaceEvents_V0410_SinkHelper();
                cookie = 0;
                // Advise registers the helper as a sink with the COM object and returns the cookie
                // that Unadvise needs later. If Advise throws, nothing has been added to the list
                // yet, so the list holds only helpers that were advised.
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                // Kept on the helper because remove_ and Dispose can reach the cookie only through
                // the helpers held in m_aEventSinkHelpers.
                aEventSinkHelper.m_dwCookie = cookie;
                aEventSinkHelper.m_resourceStateDelegate = value;
                // Added last, after the cookie and the handler are set, so remove_ and Dispose
                // never find a helper in the list without its cookie.
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes one occurrence of a handler. It does nothing when nothing is subscribed
        /// (the list is null) or when no equal handler is found, and a null value never matches
        /// because Delegate.Equals returns false for null.
        /// </summary>
        public void remove_resourceState(IBrivaviaOpenInterfaceEvents_V0410_resourceStateEventHandler value)
        {
            int numEventSinkHelpers;
            int ctr;
            IBrivaviaOpenInterfaceEvents_V0410_SinkHelper aEventSinkHelper;
            bool lockTaken = false;
            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // The list is null when no add_ has run since construction, or when the last
                // helper was already removed or Dispose ran.
                if ((m_aEventSinkHelpers != null)) 
                {
                    // Taken before any removal. It is the loop bound and also tells below whether
                    // the matched helper is the last one in the list.
                    numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (ctr = 0; (ctr < numEventSinkHelpers); ctr = (ctr + 1))
                    {
                        aEventSinkHelper = ((IBrivaviaOpenInterfaceEvents_V0410_SinkHelper)(m_aEventSinkHelpers[ctr]));
                        // The null test skips helpers that hold no handler in the resourceState
                        // slot. Delegate equality compares the target and the method, so a new
                        // delegate built from the same method on the same instance still matches.
                        if (((aEventSinkHelper.m_resourceStateDelegate != null) 
                                    && aEventSinkHelper.m_resourceStateDelegate.Equals(value))) 
                        {
                            // The helper is taken out of the list before Unadvise, and the loop
                            // breaks right after. The fixed bound numEventSinkHelpers is therefore
                            // never used to index the shorter list.
                            m_aEventSinkHelpers.RemoveAt(ctr);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            // Example: helpers for resourceState and callState gave a Count of 2,
                            // so removing the resourceState helper leaves one advised and keeps
                            // the connection point. Had the Count been 1, the list would now be
                            // empty and the code below runs.
                            if ((numEventSinkHelpers > 1)) 
                            {
                                break;
                            }
                            // The last helper is gone, so the connection point is released and
                            // both fields go back to null. The next add_ of any event runs Init
                            // again through the weak reference.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Uses the same subscription steps as add_resourceState but stores the handler in the
        /// faultAlarmState slot. Only remove_faultAlarmState tests that slot, so only it can
        /// unsubscribe the handler.
        /// </summary>
        public void add_faultAlarmState(IBrivaviaOpenInterfaceEvents_V0410_faultAlarmStateEventHandler value)
        {
            IBrivaviaOpenInterfaceEvents_V0410_SinkHelper aEventSinkHelper;
            int cookie;
            bool lockTaken = false;
            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // The connection is made lazily. The first subscriber after construction, or after
                // the list emptied, runs FindConnectionPoint, and later subscribers reuse
                // m_ConnectionPoint.
                if ((m_ConnectionPoint == null)) 
                {
                    Init();
                }
                aEventSinkHelper = new IBrivaviaOpenInterfaceEvents_V0410_SinkHelper();
                cookie = 0;
                // The out argument of Advise overwrites the initial 0, so the value stored on the
                // helper is always the one Advise returned.
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                // Only this slot is set here, and it is the slot that remove_faultAlarmState
                // compares against its argument.
                aEventSinkHelper.m_faultAlarmStateDelegate = value;
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes only the first helper whose faultAlarmState handler equals value. A handler that
        /// was added twice needs two calls before it is fully unsubscribed.
        /// </summary>
        public void remove_faultAlarmState(IBrivaviaOpenInterfaceEvents_V0410_faultAlarmStateEventHandler value)
        {
            int numEventSinkHelpers;
            int ctr;
            IBrivaviaOpenInterfaceEvents_V0410_SinkHelper aEventSinkHelper;
            bool lockTaken = false;
            try 
            {
                // The monitor is held across the scan, Unadvise and the release. An add_ on
                // another thread therefore cannot insert a helper between the count check and the
                // nulling of m_ConnectionPoint.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null)) 
                {
                    numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (ctr = 0; (ctr < numEventSinkHelpers); ctr = (ctr + 1))
                    {
                        aEventSinkHelper = ((IBrivaviaOpenInterfaceEvents_V0410_SinkHelper)(m_aEventSinkHelpers[ctr]));
                        if (((aEventSinkHelper.m_faultAlarmStateDelegate != null) 
                                    && aEventSinkHelper.m_faultAlarmStateDelegate.Equals(value))) 
                        {
                            m_aEventSinkHelpers.RemoveAt(ctr);
                            // Unadvise uses the cookie saved by add_faultAlarmState. The helper is
                            // already out of the list here, so Dispose will not try to unadvise it
                            // a second time.
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            // numEventSinkHelpers counts helpers of every event kind. The
                            // connection point stays open while any other subscription remains,
                            // whether for this event or another one.
                            if ((numEventSinkHelpers > 1)) 
                            {
                                break;
                            }
                            // ReleaseComObject drops the runtime callable wrapper's reference to
                            // the connection point obtained in Init, and the fields are then
                            // cleared.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Subscribes an evacAlarmState handler. Each call that returns normally adds exactly one
        /// helper to m_aEventSinkHelpers.
        /// </summary>
        public void add_evacAlarmState(IBrivaviaOpenInterfaceEvents_V0410_evacAlarmStateEventHandler value)
        {
            IBrivaviaOpenInterfaceEvents_V0410_SinkHelper aEventSinkHelper;
            int cookie;
            bool lockTaken = false;
            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Checked under the lock, so Init runs at most once per connection cycle even when
                // first subscribers arrive at the same time on different threads.
                if ((m_ConnectionPoint == null)) 
                {
                    Init();
                }
                aEventSinkHelper = new IBrivaviaOpenInterfaceEvents_V0410_SinkHelper();
                cookie = 0;
                // The helper object itself is passed as the sink. The connection point keeps
                // delivering events to it until its cookie is unadvised.
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                aEventSinkHelper.m_evacAlarmStateDelegate = value;
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Follows the steps of remove_resourceState for the evacAlarmState slot. Calling it for a
        /// handler that was never added leaves all fields unchanged.
        /// </summary>
        public void remove_evacAlarmState(IBrivaviaOpenInterfaceEvents_V0410_evacAlarmStateEventHandler value)
        {
            int numEventSinkHelpers;
            int ctr;
            IBrivaviaOpenInterfaceEvents_V0410_SinkHelper aEventSinkHelper;
            bool lockTaken = false;
            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Without this guard the Count read below would dereference a null list after the
                // last removal or after Dispose.
                if ((m_aEventSinkHelpers != null)) 
                {
                    numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (ctr = 0; (ctr < numEventSinkHelpers); ctr = (ctr + 1))
                    {
                        aEventSinkHelper = ((IBrivaviaOpenInterfaceEvents_V0410_SinkHelper)(m_aEventSinkHelpers[ctr]));
                        // The null test skips helpers that hold no evacAlarmState handler, which
                        // keeps Equals from being called on a null slot.
                        if (((aEventSinkHelper.m_evacAlarmStateDelegate != null) 
                                    && aEventSinkHelper.m_evacAlarmStateDelegate.Equals(value))) 
                        {
                            m_aEventSinkHelpers.RemoveAt(ctr);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            // Example: three helpers were listed, so after this removal two remain
                            // advised and the method returns without touching m_ConnectionPoint.
                            if ((numEventSinkHelpers > 1)) 
                            {
                                break;
                            }
                            // Reached only when numEventSinkHelpers was 1. Releasing and nulling
                            // here brings the provider back to the state it had right after
                            // construction.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Subscribes a callState handler with its own cookie. Handlers for different events never
        /// share a helper, so each subscription has its own separate advise.
        /// </summary>
        public void add_callState(IBrivaviaOpenInterfaceEvents_V0410_callStateEventHandler value)
        {
            IBrivaviaOpenInterfaceEvents_V0410_SinkHelper aEventSinkHelper;
            int cookie;
            bool lockTaken = false;
            try 
            {
                // The lock object is this provider instance, so any other code that locks the same
                // object also blocks subscription changes.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null)) 
                {
                    Init();
                }
                aEventSinkHelper = new IBrivaviaOpenInterfaceEvents_V0410_SinkHelper();
                cookie = 0;
                // Advise runs while the monitor is held. A COM call that blocks here also blocks
                // every other add_, remove_ and Dispose call on this provider until it returns.
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                // Set after the cookie, still under the lock. No remove_ call can see the helper
                // before it is added to the list on the next line.
                aEventSinkHelper.m_callStateDelegate = value;
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Scans the helpers in subscription order. The cost of a removal grows with the total
        /// number of helpers for all events, not just callState.
        /// </summary>
        public void remove_callState(IBrivaviaOpenInterfaceEvents_V0410_callStateEventHandler value)
        {
            int numEventSinkHelpers;
            int ctr;
            IBrivaviaOpenInterfaceEvents_V0410_SinkHelper aEventSinkHelper;
            bool lockTaken = false;
            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null)) 
                {
                    numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    // The scan indexes the untyped ArrayList directly, and each element is cast
                    // back to the sink helper type because only that type is ever added to the
                    // list.
                    for (ctr = 0; (ctr < numEventSinkHelpers); ctr = (ctr + 1))
                    {
                        aEventSinkHelper = ((IBrivaviaOpenInterfaceEvents_V0410_SinkHelper)(m_aEventSinkHelpers[ctr]));
                        // Matches on the callState slot only. A handler subscribed to another
                        // event under the same delegate type is not found by this method.
                        if (((aEventSinkHelper.m_callStateDelegate != null) 
                                    && aEventSinkHelper.m_callStateDelegate.Equals(value))) 
                        {
                            m_aEventSinkHelpers.RemoveAt(ctr);
                            // The cookie identifies this one advise. Other helpers, even ones
                            // holding an equal handler for the same event, stay advised.
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if ((numEventSinkHelpers > 1)) 
                            {
                                break;
                            }
                            // ReleaseComObject is reached only when this was the sole helper, so
                            // no advised cookie still depends on the connection point being
                            // released.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Subscribes a connectionBroken handler. Like every add_ call, it passes on any exception
        /// from Init or Advise, and the finally block still releases the monitor.
        /// </summary>
        public void add_connectionBroken(IBrivaviaOpenInterfaceEvents_V0410_connectionBrokenEventHandler value)
        {
            IBrivaviaOpenInterfaceEvents_V0410_SinkHelper aEventSinkHelper;
            int cookie;
            bool lockTaken = false;
            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null)) 
                {
                    // Init dereferences the weak reference's Target. The container therefore has
                    // to be alive for this call whenever no connection point is currently held.
                    Init();
                }
                aEventSinkHelper = new IBrivaviaOpenInterfaceEvents_V0410_SinkHelper();
                cookie = 0;
                // When Advise throws, the new helper is simply dropped. No cookie was recorded for
                // it and it never enters the list.
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                aEventSinkHelper.m_connectionBrokenDelegate = value;
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Matches by delegate equality, not by reference. Passing the same method group that was
        /// given to add_connectionBroken removes that subscription.
        /// </summary>
        public void remove_connectionBroken(IBrivaviaOpenInterfaceEvents_V0410_connectionBrokenEventHandler value)
        {
            int numEventSinkHelpers;
            int ctr;
            IBrivaviaOpenInterfaceEvents_V0410_SinkHelper aEventSinkHelper;
            bool lockTaken = false;
            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // A remove_ call that arrives after Dispose finds the list null and returns
                // without touching the COM object.
                if ((m_aEventSinkHelpers != null)) 
                {
                    numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (ctr = 0; (ctr < numEventSinkHelpers); ctr = (ctr + 1))
                    {
                        aEventSinkHelper = ((IBrivaviaOpenInterfaceEvents_V0410_SinkHelper)(m_aEventSinkHelpers[ctr]));
                        // The null test skips helpers with no connectionBroken handler, so
                        // subscriptions to other events are not affected.
                        if (((aEventSinkHelper.m_connectionBrokenDelegate != null) 
                                    && aEventSinkHelper.m_connectionBrokenDelegate.Equals(value))) 
                        {
                            m_aEventSinkHelpers.RemoveAt(ctr);
                            // The helper is already out of the list when Unadvise runs. If
                            // Unadvise throws, the helper stays out of the list and the exception
                            // propagates after the monitor is released.
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if ((numEventSinkHelpers > 1)) 
                            {
                                // Exiting early leaves the other helpers and the connection point
                                // in place. Each call removes at most one matching helper.
                                break;
                            }
                            // No helper is left to use the connection point, so it is released and
                            // both fields are cleared together.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Subscribes a bgmRouting handler. Init runs only when no connection point is currently
        /// held, so earlier subscriptions to other events keep their connection.
        /// </summary>
        public void add_bgmRouting(IBrivaviaOpenInterfaceEvents_V0410_bgmRoutingEventHandler value)
        {
            IBrivaviaOpenInterfaceEvents_V0410_SinkHelper aEventSinkHelper;
            int cookie;
            bool lockTaken = false;
            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null)) 
                {
                    Init();
                }
                aEventSinkHelper = new IBrivaviaOpenInterfaceEvents_V0410_SinkHelper();
                cookie = 0;
                // Gives the helper its own cookie. Two add_bgmRouting calls with the same handler
                // produce two cookies, and each needs its own remove_bgmRouting.
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                // The handler goes into the bgmRouting slot, which is the only slot that
                // remove_bgmRouting compares.
                aEventSinkHelper.m_bgmRoutingDelegate = value;
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes the first helper whose bgmRouting handler equals value and leaves every
        /// other helper advised.
        /// </summary>
        public void remove_bgmRouting(IBrivaviaOpenInterfaceEvents_V0410_bgmRoutingEventHandler value)
        {
            int numEventSinkHelpers;
            int ctr;
            IBrivaviaOpenInterfaceEvents_V0410_SinkHelper aEventSinkHelper;
            bool lockTaken = false;
            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null)) 
                {
                    // Example: after add_bgmRouting and then add_bgmVolume, Count is 2. Removing
                    // the bgmRouting handler breaks early and keeps the connection for the
                    // bgmVolume helper.
                    numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (ctr = 0; (ctr < numEventSinkHelpers); ctr = (ctr + 1))
                    {
                        aEventSinkHelper = ((IBrivaviaOpenInterfaceEvents_V0410_SinkHelper)(m_aEventSinkHelpers[ctr]));
                        // The null test skips helpers that hold no bgmRouting handler before
                        // Equals runs.
                        if (((aEventSinkHelper.m_bgmRoutingDelegate != null) 
                                    && aEventSinkHelper.m_bgmRoutingDelegate.Equals(value))) 
                        {
                            m_aEventSinkHelpers.RemoveAt(ctr);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if ((numEventSinkHelpers > 1)) 
                            {
                                break;
                            }
                            // Runs only when the removed helper was the one entry left, so
                            // releasing the connection point cannot cut off any other
                            // subscription.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Subscribes a diagEvent handler through the same lazy-connect and advise steps as the
        /// other add_ methods.
        /// </summary>
        public void add_diagEvent(IBrivaviaOpenInterfaceEvents_V0410_diagEventEventHandler value)
        {
            IBrivaviaOpenInterfaceEvents_V0410_SinkHelper aEventSinkHelper;
            int cookie;
            bool lockTaken = false;
            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null)) 
                {
                    Init();
                }
                aEventSinkHelper = new IBrivaviaOpenInterfaceEvents_V0410_SinkHelper();
                cookie = 0;
                // The advise happens before the helper is recorded. If the list add failed
                // afterwards, the cookie would exist only in this helper.
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                // The diagEvent slot is the one remove_diagEvent compares against its argument.
                aEventSinkHelper.m_diagEventDelegate = value;
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes the first matching diagEvent handler. With the list null or no match found,
        /// the method returns without any COM call.
        /// </summary>
        public void remove_diagEvent(IBrivaviaOpenInterfaceEvents_V0410_diagEventEventHandler value)
        {
            int numEventSinkHelpers;
            int ctr;
            IBrivaviaOpenInterfaceEvents_V0410_SinkHelper aEventSinkHelper;
            bool lockTaken = false;
            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null)) 
                {
                    numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (ctr = 0; (ctr < numEventSinkHelpers); ctr = (ctr + 1))
                    {
                        aEventSinkHelper = ((IBrivaviaOpenInterfaceEvents_V0410_SinkHelper)(m_aEventSinkHelpers[ctr]));
                        // The null test skips helpers that hold no diagEvent handler, so only
                        // diagEvent subscriptions can match.
                        if (((aEventSinkHelper.m_diagEventDelegate != null) 
                                    && aEventSinkHelper.m_diagEventDelegate.Equals(value))) 
                        {
                            m_aEventSinkHelpers.RemoveAt(ctr);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            // Other helpers remain, so the connection point is kept for them and
                            // the method returns.
                            if ((numEventSinkHelpers > 1)) 
                            {
                                break;
                            }
                            // This was the only helper left, so the connection point is released
                            // and both fields reset, ready for a fresh Init on the next add_.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Subscribes a dummy_V0230 handler with the same steps, and its own cookie, as every other
        /// add_ method.
        /// </summary>
        public void add_dummy_V0230(IBrivaviaOpenInterfaceEvents_V0410_dummy_V0230EventHandler value)
        {
            IBrivaviaOpenInterfaceEvents_V0410_SinkHelper aEventSinkHelper;
            int cookie;
            bool lockTaken = false;
            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null)) 
                {
                    Init();
                }
                aEventSinkHelper = new IBrivaviaOpenInterfaceEvents_V0410_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                // Stored in the dummy_V0230 slot, which only remove_dummy_V0230 compares.
                aEventSinkHelper.m_dummy_V0230Delegate = value;
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes the first helper whose dummy_V0230 handler equals value. Calling it with an
        /// unknown handler, or with null, does nothing.
        /// </summary>
        public void remove_dummy_V0230(IBrivaviaOpenInterfaceEvents_V0410_dummy_V0230EventHandler value)
        {
            int numEventSinkHelpers;
            int ctr;
            IBrivaviaOpenInterfaceEvents_V0410_SinkHelper aEventSinkHelper;
            bool lockTaken = false;
            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null)) 
                {
                    numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (ctr = 0; (ctr < numEventSinkHelpers); ctr = (ctr + 1))
                    {
                        aEventSinkHelper = ((IBrivaviaOpenInterfaceEvents_V0410_SinkHelper)(m_aEventSinkHelpers[ctr]));
                        // The null test skips helpers that hold no dummy_V0230 handler.
                        if (((aEventSinkHelper.m_dummy_V0230Delegate != null) 
                                    && aEventSinkHelper.m_dummy_V0230Delegate.Equals(value))) 
                        {
                            m_aEventSinkHelpers.RemoveAt(ctr);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if ((numEventSinkHelpers > 1)) 
                            {
                                break;
                            }
                            // Reached when this was the last helper of any kind, so the connection
                            // point is released and the fields cleared.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Subscribes a dummy_V0300 handler. It connects through Init first if no connection point
        /// is currently held.
        /// </summary>
        public void add_dummy_V0300(IBrivaviaOpenInterfaceEvents_V0410_dummy_V0300EventHandler value)
        {
            IBrivaviaOpenInterfaceEvents_V0410_SinkHelper aEventSinkHelper;
            int cookie;
            bool lockTaken = false;
            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null)) 
                {
                    Init();
                }
                aEventSinkHelper = new IBrivaviaOpenInterfaceEvents_V0410_SinkHelper();
                cookie = 0;
                // Returns a cookie unique to this helper, which is kept for the matching Unadvise.
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                aEventSinkHelper.m_dummy_V0300Delegate = value;
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one dummy_V0300 subscription and releases the connection point only if no other
        /// helper remains.
        /// </summary>
        public void remove_dummy_V0300(IBrivaviaOpenInterfaceEvents_V0410_dummy_V0300EventHandler value)
        {
            int numEventSinkHelpers;
            int ctr;
            IBrivaviaOpenInterfaceEvents_V0410_SinkHelper aEventSinkHelper;
            bool lockTaken = false;
            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null)) 
                {
                    numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (ctr = 0; (ctr < numEventSinkHelpers); ctr = (ctr + 1))
                    {
                        aEventSinkHelper = ((IBrivaviaOpenInterfaceEvents_V0410_SinkHelper)(m_aEventSinkHelpers[ctr]));
                        // The null test skips helpers that hold no dummy_V0300 handler.
                        if (((aEventSinkHelper.m_dummy_V0300Delegate != null) 
                                    && aEventSinkHelper.m_dummy_V0300Delegate.Equals(value))) 
                        {
                            m_aEventSinkHelpers.RemoveAt(ctr);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if ((numEventSinkHelpers > 1)) 
                            {
                                // More than one helper was listed before the removal, so at least
                                // one is still advised and the connection point stays open.
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Subscribes a bgmVolume handler. The first subscriber after a reset triggers Init and
        /// later ones reuse the connection.
        /// </summary>
        public void add_bgmVolume(IBrivaviaOpenInterfaceEvents_V0410_bgmVolumeEventHandler value)
        {
            IBrivaviaOpenInterfaceEvents_V0410_SinkHelper aEventSinkHelper;
            int cookie;
            bool lockTaken = false;
            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null)) 
                {
                    Init();
                }
                aEventSinkHelper = new IBrivaviaOpenInterfaceEvents_V0410_SinkHelper();
                cookie = 0;
                // Advises the new helper while holding the monitor, so the cookie and the list
                // entry appear together to other threads.
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                aEventSinkHelper.m_bgmVolumeDelegate = value;
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes the first helper whose bgmVolume handler equals value. Other bgmVolume
        /// helpers, including duplicates of the same handler, stay advised.
        /// </summary>
        public void remove_bgmVolume(IBrivaviaOpenInterfaceEvents_V0410_bgmVolumeEventHandler value)
        {
            int numEventSinkHelpers;
            int ctr;
            IBrivaviaOpenInterfaceEvents_V0410_SinkHelper aEventSinkHelper;
            bool lockTaken = false;
            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null)) 
                {
                    numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (ctr = 0; (ctr < numEventSinkHelpers); ctr = (ctr + 1))
                    {
                        aEventSinkHelper = ((IBrivaviaOpenInterfaceEvents_V0410_SinkHelper)(m_aEventSinkHelpers[ctr]));
                        // The null test skips helpers that hold no bgmVolume handler.
                        if (((aEventSinkHelper.m_bgmVolumeDelegate != null) 
                                    && aEventSinkHelper.m_bgmVolumeDelegate.Equals(value))) 
                        {
                            m_aEventSinkHelpers.RemoveAt(ctr);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if ((numEventSinkHelpers > 1)) 
                            {
                                break;
                            }
                            // The list held one helper before this removal, so nothing else needs
                            // the connection point and it is released.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Subscribes a resourceFaultState handler with its own helper and cookie.
        /// </summary>
        public void add_resourceFaultState(IBrivaviaOpenInterfaceEvents_V0410_resourceFaultStateEventHandler value)
        {
            IBrivaviaOpenInterfaceEvents_V0410_SinkHelper aEventSinkHelper;
            int cookie;
            bool lockTaken = false;
            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null)) 
                {
                    Init();
                }
                aEventSinkHelper = new IBrivaviaOpenInterfaceEvents_V0410_SinkHelper();
                cookie = 0;
                // If the connection point was obtained in an earlier cycle and is still held, this
                // Advise reuses it without another lookup.
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                aEventSinkHelper.m_resourceFaultStateDelegate = value;
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one resourceFaultState subscription. With the list null, or when nothing
        /// matches, the method returns without a COM call.
        /// </summary>
        public void remove_resourceFaultState(IBrivaviaOpenInterfaceEvents_V0410_resourceFaultStateEventHandler value)
        {
            int numEventSinkHelpers;
            int ctr;
            IBrivaviaOpenInterfaceEvents_V0410_SinkHelper aEventSinkHelper;
            bool lockTaken = false;
            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null)) 
                {
                    numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (ctr = 0; (ctr < numEventSinkHelpers); ctr = (ctr + 1))
                    {
                        aEventSinkHelper = ((IBrivaviaOpenInterfaceEvents_V0410_SinkHelper)(m_aEventSinkHelpers[ctr]));
                        // The null test skips helpers that hold no resourceFaultState handler
                        // before Equals is called.
                        if (((aEventSinkHelper.m_resourceFaultStateDelegate != null) 
                                    && aEventSinkHelper.m_resourceFaultStateDelegate.Equals(value))) 
                        {
                            m_aEventSinkHelpers.RemoveAt(ctr);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if ((numEventSinkHelpers > 1)) 
                            {
                                break;
                            }
                            // The last helper is gone, so the connection point is released and the
                            // provider goes back to the unconnected state.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Subscribes a dummy_V0340 handler through the same lazy-connect and advise steps.
        /// </summary>
        public void add_dummy_V0340(IBrivaviaOpenInterfaceEvents_V0410_dummy_V0340EventHandler value)
        {
            IBrivaviaOpenInterfaceEvents_V0410_SinkHelper aEventSinkHelper;
            int cookie;
            bool lockTaken = false;
            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null)) 
                {
                    Init();
                }
                aEventSinkHelper = new IBrivaviaOpenInterfaceEvents_V0410_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                // Stored in the dummy_V0340 slot, which only remove_dummy_V0340 compares.
                aEventSinkHelper.m_dummy_V0340Delegate = value;
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes the first helper whose dummy_V0340 handler equals value and leaves every other
        /// helper untouched.
        /// </summary>
        public void remove_dummy_V0340(IBrivaviaOpenInterfaceEvents_V0410_dummy_V0340EventHandler value)
        {
            int numEventSinkHelpers;
            int ctr;
            IBrivaviaOpenInterfaceEvents_V0410_SinkHelper aEventSinkHelper;
            bool lockTaken = false;
            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null)) 
                {
                    numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (ctr = 0; (ctr < numEventSinkHelpers); ctr = (ctr + 1))
                    {
                        aEventSinkHelper = ((IBrivaviaOpenInterfaceEvents_V0410_SinkHelper)(m_aEventSinkHelpers[ctr]));
                        // The null test skips helpers that hold no dummy_V0340 handler.
                        if (((aEventSinkHelper.m_dummy_V0340Delegate != null) 
                                    && aEventSinkHelper.m_dummy_V0340Delegate.Equals(value))) 
                        {
                            m_aEventSinkHelpers.RemoveAt(ctr);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if ((numEventSinkHelpers > 1)) 
                            {
                                break;
                            }
                            // Runs only when the removed helper was the one entry left.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Subscribes a unitCount handler. The new helper joins the list shared by all event kinds.
        /// </summary>
        public void add_unitCount(IBrivaviaOpenInterfaceEvents_V0410_unitCountEventHandler value)
        {
            IBrivaviaOpenInterfaceEvents_V0410_SinkHelper aEventSinkHelper;
            int cookie;
            bool lockTaken = false;
            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null)) 
                {
                    Init();
                }
                aEventSinkHelper = new IBrivaviaOpenInterfaceEvents_V0410_SinkHelper();
                cookie = 0;
                // Each call produces a fresh cookie. Subscribing the same unitCount handler three
                // times gives three helpers and three cookies.
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                aEventSinkHelper.m_unitCountDelegate = value;
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes the first helper whose unitCount handler equals value. In the three-subscription
        /// example above, three calls are needed before that handler is fully gone.
        /// </summary>
        public void remove_unitCount(IBrivaviaOpenInterfaceEvents_V0410_unitCountEventHandler value)
        {
            int numEventSinkHelpers;
            int ctr;
            IBrivaviaOpenInterfaceEvents_V0410_SinkHelper aEventSinkHelper;
            bool lockTaken = false;
            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null)) 
                {
                    numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (ctr = 0; (ctr < numEventSinkHelpers); ctr = (ctr + 1))
                    {
                        aEventSinkHelper = ((IBrivaviaOpenInterfaceEvents_V0410_SinkHelper)(m_aEventSinkHelpers[ctr]));
                        // The null test skips helpers that hold no unitCount handler.
                        if (((aEventSinkHelper.m_unitCountDelegate != null) 
                                    && aEventSinkHelper.m_unitCountDelegate.Equals(value))) 
                        {
                            m_aEventSinkHelpers.RemoveAt(ctr);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if ((numEventSinkHelpers > 1)) 
                            {
                                break;
                            }
                            // No helper is left, so the connection point is released and both
                            // fields cleared under the same lock.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Subscribes a virtualControlInputState handler using the shared helper list and
        /// connection point.
        /// </summary>
        public void add_virtualControlInputState(IBrivaviaOpenInterfaceEvents_V0410_virtualControlInputStateEventHandler value)
        {
            IBrivaviaOpenInterfaceEvents_V0410_SinkHelper aEventSinkHelper;
            int cookie;
            bool lockTaken = false;
            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null)) 
                {
                    Init();
                }
                aEventSinkHelper = new IBrivaviaOpenInterfaceEvents_V0410_SinkHelper();
                cookie = 0;
                // Advise takes the helper as the sink and yields the cookie that
                // remove_virtualControlInputState and Dispose later use.
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                aEventSinkHelper.m_virtualControlInputStateDelegate = value;
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one virtualControlInputState subscription and releases the connection only when
        /// it was the last helper of any kind.
        /// </summary>
        public void remove_virtualControlInputState(IBrivaviaOpenInterfaceEvents_V0410_virtualControlInputStateEventHandler value)
        {
            int numEventSinkHelpers;
            int ctr;
            IBrivaviaOpenInterfaceEvents_V0410_SinkHelper aEventSinkHelper;
            bool lockTaken = false;
            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null)) 
                {
                    numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (ctr = 0; (ctr < numEventSinkHelpers); ctr = (ctr + 1))
                    {
                        aEventSinkHelper = ((IBrivaviaOpenInterfaceEvents_V0410_SinkHelper)(m_aEventSinkHelpers[ctr]));
                        // The null test skips helpers that hold no virtualControlInputState
                        // handler.
                        if (((aEventSinkHelper.m_virtualControlInputStateDelegate != null) 
                                    && aEventSinkHelper.m_virtualControlInputStateDelegate.Equals(value))) 
                        {
                            m_aEventSinkHelpers.RemoveAt(ctr);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if ((numEventSinkHelpers > 1)) 
                            {
                                break;
                            }
                            // The count before removal was 1, so the list is now empty and the
                            // connection point is released.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Subscribes a dummy_V0410 handler. It connects through Init first if no connection point
        /// is held.
        /// </summary>
        public void add_dummy_V0410(IBrivaviaOpenInterfaceEvents_V0410_dummy_V0410EventHandler value)
        {
            IBrivaviaOpenInterfaceEvents_V0410_SinkHelper aEventSinkHelper;
            int cookie;
            bool lockTaken = false;
            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null)) 
                {
                    Init();
                }
                aEventSinkHelper = new IBrivaviaOpenInterfaceEvents_V0410_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                // Stored in the dummy_V0410 slot, which only remove_dummy_V0410 compares.
                aEventSinkHelper.m_dummy_V0410Delegate = value;
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes the first helper whose dummy_V0410 handler equals value. It does nothing after
        /// Dispose or when no helper matches.
        /// </summary>
        public void remove_dummy_V0410(IBrivaviaOpenInterfaceEvents_V0410_dummy_V0410EventHandler value)
        {
            int numEventSinkHelpers;
            int ctr;
            IBrivaviaOpenInterfaceEvents_V0410_SinkHelper aEventSinkHelper;
            bool lockTaken = false;
            try 
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null)) 
                {
                    numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (ctr = 0; (ctr < numEventSinkHelpers); ctr = (ctr + 1))
                    {
                        aEventSinkHelper = ((IBrivaviaOpenInterfaceEvents_V0410_SinkHelper)(m_aEventSinkHelpers[ctr]));
                        // The null test skips helpers that hold no dummy_V0410 handler.
                        if (((aEventSinkHelper.m_dummy_V0410Delegate != null) 
                                    && aEventSinkHelper.m_dummy_V0410Delegate.Equals(value))) 
                        {
                            m_aEventSinkHelpers.RemoveAt(ctr);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if ((numEventSinkHelpers > 1)) 
                            {
                                break;
                            }
                            // Reached only when this was the last helper, so the release cannot
                            // cut off any other subscription.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Only stores the container. No COM call happens here, so the connection point is looked
        /// up on the first add_, not at construction.
        /// </summary>
        public IBrivaviaOpenInterfaceEvents_V0410_EventProvider(object container)
        {
            // The cast throws InvalidCastException when container does not implement
            // IConnectionPointContainer, so an unsuitable object fails here rather than at the
            // first add_. Passing false gives a short weak reference, whose Target becomes null
            // once the container is collected.
            m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container)), false);
        }
        
        /// <summary>
        /// Unadvises every sink that is still advised and releases the connection point.
        /// </summary>
        public void Dispose()
        {
            // Uses the same monitor that the add_ and remove_ methods enter with Monitor.Enter on
            // this, so disposal cannot interleave with a subscription change.
            lock (this)
            {
                // Null means nothing is advised: no handler was added, all were removed, or
                // Dispose already ran. A repeated Dispose therefore does nothing inside the lock.
                if (m_ConnectionPoint != null)
                {
                    // Unadvises each remaining cookie in subscription order. The helpers are not
                    // removed one by one because the whole list is dropped below.
                    foreach (IBrivaviaOpenInterfaceEvents_V0410_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    // With both fields null again, a later add_ reconnects through Init exactly as
                    // it does after the last remove_.
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            // Called on every Dispose, including one that found nothing to release, and it tells
            // the garbage collector not to finalize this object.
            System.GC.SuppressFinalize(this);
        }
    }
}
