/*
 * Bridges events from a COM connection point to .NET events. Each handler added to any event gets
 * its own sink helper, which is advised on one connection point shared by all events, and the
 * returned cookie is kept on that sink so the subscription can be undone later. Init looks up the
 * connection point on the first add. It is released when the last sink of any event is removed or
 * when Dispose runs, and the next add looks it up again. The container is held only through a weak
 * reference. Every add, remove and Dispose locks the instance, so the sink list and the connection
 * point always change together.
 */
#pragma warning disable 1591

namespace BRIVAVIAOPENINTERFACECOMSERVERLib {
    
    
    /// <summary>
    ///IBrivaviaOpenInterfaceEvents_V0340_EventProvider 
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    internal sealed partial class IBrivaviaOpenInterfaceEvents_V0340_EventProvider : IBrivaviaOpenInterfaceEvents_V0340_Event, System.IDisposable {
        
        /// <summary>
        /// Refers to the container given to the constructor without keeping it reachable. Init
        /// reads Target from it each time the connection point has to be looked up again.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        
        /// <summary>
        /// Holds every advised sink helper across all events, one per add call, in the order added.
        /// It is null before the first add and again after the last remove or Dispose, so accessors
        /// test it for null rather than for an empty list.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means no sink is advised and the next add must call Init first. It is released with
        /// ReleaseComObject only when the sink list becomes empty or on Dispose.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Asks the container for the connection point of the event interface named by the
        /// identifier below, then starts an empty sink list. Every caller runs it under the lock
        /// and only while m_ConnectionPoint is null, and the sink list is null whenever that is the
        /// case, so no advised sink is ever lost by replacing the list.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpCP = null;
            // These sixteen bytes are the interface identifier passed to FindConnectionPoint. They
            // must match the identifier the COM server uses for its event interface, since the
            // lookup is made by that value alone.
            System.Guid g = new System.Guid(new byte[] {
                    201,
                    164,
                    218,
                    43,
                    158,
                    157,
                    65,
                    70,
                    189,
                    100,
                    175,
                    109,
                    24,
                    78,
                    1,
                    45});
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref g, out tmpCP);
            // The connection point is stored only after FindConnectionPoint returns. If the lookup
            // throws, m_ConnectionPoint stays null and the list is not created, so the next add
            // simply calls Init again.
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tmpCP));
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Every event below uses this same add and remove pattern and differs only in which
        /// delegate field of the sink helper it fills. A change to one accessor has to be repeated
        /// in all of them.
        /// </summary>
        public event IBrivaviaOpenInterfaceEvents_V0340_resourceStateEventHandler resourceState {
            // Adding the same delegate twice creates two sinks with two cookies. Each remove then
            // takes away only one of them.
            add {
                IBrivaviaOpenInterfaceEvents_V0340_SinkHelper handler;
                int cookie;
                // The lock covers Init, Advise and the list update together, so a concurrent
                // remove or Dispose cannot release the connection point partway through.
                lock (this) {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    // A new sink is made for each subscription, even when sinks for this or other
                    // events already exist. The connection point therefore holds one advised sink
                    // per handler.
                    handler = new IBrivaviaOpenInterfaceEvents_V0340_SinkHelper();
                    cookie = 0;
                    // Advise registers the sink with the COM source and hands back the cookie that
                    // Unadvise needs later. If Advise throws, nothing has been added to the list
                    // yet.
                    this.m_ConnectionPoint.Advise(handler, out cookie);
                    handler.m_dwCookie = cookie;
                    // Only this one delegate field is set on the new sink. That is what lets
                    // remove tell sinks of different events apart, by checking their own field for
                    // null.
                    handler.m_resourceStateDelegate = value;
                    this.m_aEventSinkHelpers.Add(handler);
                }
            }
            // Finds the first sink whose resourceState delegate equals the given one, drops it
            // from the list and unadvises it. A delegate that was never added, or a call after the
            // last sink is gone, leaves everything unchanged.
            remove {
                int index;
                int count;
                IBrivaviaOpenInterfaceEvents_V0340_SinkHelper handler;
                lock (this) {
                    // Null here means the connection point has already been released and no sink
                    // is advised, so there is nothing to undo.
                    if ((this.m_aEventSinkHelpers != null)) {
                        // count is read once before the loop and is not updated after RemoveAt.
                        // That does not matter here, because the loop breaks right after the first
                        // removal.
                        count = this.m_aEventSinkHelpers.Count;
                        for (index = 0; (index < count); index = (index + 1)) {
                            handler = ((IBrivaviaOpenInterfaceEvents_V0340_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Delegate Equals compares target and method, so a new delegate made
                            // from the same method on the same object still matches the one that
                            // was added.
                            if (((
                                        (handler.m_resourceStateDelegate != null) 
                                        && handler.m_resourceStateDelegate.Equals(value)) 
                                        == true)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // The cookie stored at add time is what identifies this particular
                                // sink to the connection point.
                                this.m_ConnectionPoint.Unadvise(handler.m_dwCookie);
                                // count was read before RemoveAt, so count not greater than 1
                                // means this was the last sink. Example: with two subscribers, the
                                // first remove sees count 2 and only unadvises. The second sees
                                // count 1, releases the connection point and nulls both fields, so
                                // the next add calls Init again.
                                if ((count > 1) == false) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                // At most one sink is removed per call, even when the same
                                // delegate was added more than once.
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Stores its handler in m_faultAlarmStateDelegate. On remove, sinks of other events are
        /// skipped because this field is null on them.
        /// </summary>
        public event IBrivaviaOpenInterfaceEvents_V0340_faultAlarmStateEventHandler faultAlarmState {
            add {
                IBrivaviaOpenInterfaceEvents_V0340_SinkHelper handler;
                int cookie;
                lock (this) {
                    // An add on any event sets up the shared connection point. So the first
                    // faultAlarmState subscriber after every other sink was removed triggers a
                    // fresh lookup on the container.
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    handler = new IBrivaviaOpenInterfaceEvents_V0340_SinkHelper();
                    cookie = 0;
                    this.m_ConnectionPoint.Advise(handler, out cookie);
                    handler.m_dwCookie = cookie;
                    handler.m_faultAlarmStateDelegate = value;
                    this.m_aEventSinkHelpers.Add(handler);
                }
            }
            remove {
                int index;
                int count;
                IBrivaviaOpenInterfaceEvents_V0340_SinkHelper handler;
                lock (this) {
                    if ((this.m_aEventSinkHelpers != null)) {
                        count = this.m_aEventSinkHelpers.Count;
                        for (index = 0; (index < count); index = (index + 1)) {
                            handler = ((IBrivaviaOpenInterfaceEvents_V0340_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((
                                        (handler.m_faultAlarmStateDelegate != null) 
                                        && handler.m_faultAlarmStateDelegate.Equals(value)) 
                                        == true)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(handler.m_dwCookie);
                                // The count spans sinks of all events together. Removing the last
                                // faultAlarmState handler therefore keeps the connection point
                                // while sinks for other events are still advised.
                                if ((count > 1) == false) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Subscribes through its own sink holding m_evacAlarmStateDelegate, with the same Advise,
        /// cookie and release rules as the other events.
        /// </summary>
        public event IBrivaviaOpenInterfaceEvents_V0340_evacAlarmStateEventHandler evacAlarmState {
            add {
                IBrivaviaOpenInterfaceEvents_V0340_SinkHelper handler;
                int cookie;
                lock (this) {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    handler = new IBrivaviaOpenInterfaceEvents_V0340_SinkHelper();
                    cookie = 0;
                    this.m_ConnectionPoint.Advise(handler, out cookie);
                    handler.m_dwCookie = cookie;
                    handler.m_evacAlarmStateDelegate = value;
                    this.m_aEventSinkHelpers.Add(handler);
                }
            }
            remove {
                int index;
                int count;
                IBrivaviaOpenInterfaceEvents_V0340_SinkHelper handler;
                lock (this) {
                    if ((this.m_aEventSinkHelpers != null)) {
                        count = this.m_aEventSinkHelpers.Count;
                        // This is a linear search over the sinks of every event, so the cost of a
                        // remove grows with the total number of subscriptions, not just those of
                        // evacAlarmState.
                        for (index = 0; (index < count); index = (index + 1)) {
                            handler = ((IBrivaviaOpenInterfaceEvents_V0340_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((
                                        (handler.m_evacAlarmStateDelegate != null) 
                                        && handler.m_evacAlarmStateDelegate.Equals(value)) 
                                        == true)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(handler.m_dwCookie);
                                if ((count > 1) == false) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Stores its handler in m_callStateDelegate. Each subscription costs its own Advise call
        /// on the shared connection point.
        /// </summary>
        public event IBrivaviaOpenInterfaceEvents_V0340_callStateEventHandler callState {
            add {
                IBrivaviaOpenInterfaceEvents_V0340_SinkHelper handler;
                int cookie;
                lock (this) {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    handler = new IBrivaviaOpenInterfaceEvents_V0340_SinkHelper();
                    cookie = 0;
                    this.m_ConnectionPoint.Advise(handler, out cookie);
                    handler.m_dwCookie = cookie;
                    handler.m_callStateDelegate = value;
                    this.m_aEventSinkHelpers.Add(handler);
                }
            }
            remove {
                int index;
                int count;
                IBrivaviaOpenInterfaceEvents_V0340_SinkHelper handler;
                lock (this) {
                    if ((this.m_aEventSinkHelpers != null)) {
                        count = this.m_aEventSinkHelpers.Count;
                        for (index = 0; (index < count); index = (index + 1)) {
                            handler = ((IBrivaviaOpenInterfaceEvents_V0340_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((
                                        (handler.m_callStateDelegate != null) 
                                        && handler.m_callStateDelegate.Equals(value)) 
                                        == true)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Unadvise runs while the lock is still held, so no add can advise
                                // a new sink on this connection point before the release decision
                                // below is made.
                                this.m_ConnectionPoint.Unadvise(handler.m_dwCookie);
                                if ((count > 1) == false) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Keeps its handler in m_connectionBrokenDelegate and follows the shared pattern for lazy
        /// lookup, one sink per handler, and release when the overall list empties.
        /// </summary>
        public event IBrivaviaOpenInterfaceEvents_V0340_connectionBrokenEventHandler connectionBroken {
            add {
                IBrivaviaOpenInterfaceEvents_V0340_SinkHelper handler;
                int cookie;
                lock (this) {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    handler = new IBrivaviaOpenInterfaceEvents_V0340_SinkHelper();
                    cookie = 0;
                    this.m_ConnectionPoint.Advise(handler, out cookie);
                    handler.m_dwCookie = cookie;
                    handler.m_connectionBrokenDelegate = value;
                    this.m_aEventSinkHelpers.Add(handler);
                }
            }
            remove {
                int index;
                int count;
                IBrivaviaOpenInterfaceEvents_V0340_SinkHelper handler;
                lock (this) {
                    if ((this.m_aEventSinkHelpers != null)) {
                        count = this.m_aEventSinkHelpers.Count;
                        for (index = 0; (index < count); index = (index + 1)) {
                            handler = ((IBrivaviaOpenInterfaceEvents_V0340_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((
                                        (handler.m_connectionBrokenDelegate != null) 
                                        && handler.m_connectionBrokenDelegate.Equals(value)) 
                                        == true)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(handler.m_dwCookie);
                                // Example: with handler A on connectionBroken and handler B on
                                // callState, removing A sees count 2. It unadvises only A's cookie
                                // and keeps the connection point for B.
                                if ((count > 1) == false) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Stores its handler in m_bgmRoutingDelegate. Adds and removes here interleave safely with
        /// those of other events because all of them lock the same instance.
        /// </summary>
        public event IBrivaviaOpenInterfaceEvents_V0340_bgmRoutingEventHandler bgmRouting {
            add {
                IBrivaviaOpenInterfaceEvents_V0340_SinkHelper handler;
                int cookie;
                lock (this) {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    handler = new IBrivaviaOpenInterfaceEvents_V0340_SinkHelper();
                    cookie = 0;
                    this.m_ConnectionPoint.Advise(handler, out cookie);
                    handler.m_dwCookie = cookie;
                    handler.m_bgmRoutingDelegate = value;
                    // The sink is listed only after Advise has succeeded and its cookie and
                    // delegate are set, so remove and Dispose never see a sink without a valid
                    // cookie.
                    this.m_aEventSinkHelpers.Add(handler);
                }
            }
            remove {
                int index;
                int count;
                IBrivaviaOpenInterfaceEvents_V0340_SinkHelper handler;
                lock (this) {
                    if ((this.m_aEventSinkHelpers != null)) {
                        count = this.m_aEventSinkHelpers.Count;
                        for (index = 0; (index < count); index = (index + 1)) {
                            handler = ((IBrivaviaOpenInterfaceEvents_V0340_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((
                                        (handler.m_bgmRoutingDelegate != null) 
                                        && handler.m_bgmRoutingDelegate.Equals(value)) 
                                        == true)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(handler.m_dwCookie);
                                if ((count > 1) == false) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Stores its handler in m_diagEventDelegate, with one sink and one cookie per
        /// subscription.
        /// </summary>
        public event IBrivaviaOpenInterfaceEvents_V0340_diagEventEventHandler diagEvent {
            add {
                IBrivaviaOpenInterfaceEvents_V0340_SinkHelper handler;
                int cookie;
                lock (this) {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    handler = new IBrivaviaOpenInterfaceEvents_V0340_SinkHelper();
                    // The 0 here is overwritten by Advise through the out parameter. The value
                    // kept on the sink is the one Advise writes.
                    cookie = 0;
                    this.m_ConnectionPoint.Advise(handler, out cookie);
                    handler.m_dwCookie = cookie;
                    handler.m_diagEventDelegate = value;
                    this.m_aEventSinkHelpers.Add(handler);
                }
            }
            remove {
                int index;
                int count;
                IBrivaviaOpenInterfaceEvents_V0340_SinkHelper handler;
                lock (this) {
                    if ((this.m_aEventSinkHelpers != null)) {
                        count = this.m_aEventSinkHelpers.Count;
                        for (index = 0; (index < count); index = (index + 1)) {
                            handler = ((IBrivaviaOpenInterfaceEvents_V0340_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((
                                        (handler.m_diagEventDelegate != null) 
                                        && handler.m_diagEventDelegate.Equals(value)) 
                                        == true)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(handler.m_dwCookie);
                                if ((count > 1) == false) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// dummy_V0230 has its own handler type and sink field, m_dummy_V0230Delegate. Adding and
        /// removing it works exactly as for the other events.
        /// </summary>
        public event IBrivaviaOpenInterfaceEvents_V0340_dummy_V0230EventHandler dummy_V0230 {
            add {
                IBrivaviaOpenInterfaceEvents_V0340_SinkHelper handler;
                int cookie;
                lock (this) {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    handler = new IBrivaviaOpenInterfaceEvents_V0340_SinkHelper();
                    cookie = 0;
                    this.m_ConnectionPoint.Advise(handler, out cookie);
                    // The cookie lives on the sink itself, so a list entry alone is enough for
                    // remove and Dispose to unadvise it.
                    handler.m_dwCookie = cookie;
                    handler.m_dummy_V0230Delegate = value;
                    this.m_aEventSinkHelpers.Add(handler);
                }
            }
            remove {
                int index;
                int count;
                IBrivaviaOpenInterfaceEvents_V0340_SinkHelper handler;
                lock (this) {
                    if ((this.m_aEventSinkHelpers != null)) {
                        count = this.m_aEventSinkHelpers.Count;
                        for (index = 0; (index < count); index = (index + 1)) {
                            handler = ((IBrivaviaOpenInterfaceEvents_V0340_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((
                                        (handler.m_dummy_V0230Delegate != null) 
                                        && handler.m_dummy_V0230Delegate.Equals(value)) 
                                        == true)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(handler.m_dwCookie);
                                if ((count > 1) == false) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Stores its handler in m_dummy_V0300Delegate. Like every event, an add here can trigger
        /// Init when no sink of any event is currently advised.
        /// </summary>
        public event IBrivaviaOpenInterfaceEvents_V0340_dummy_V0300EventHandler dummy_V0300 {
            add {
                IBrivaviaOpenInterfaceEvents_V0340_SinkHelper handler;
                int cookie;
                lock (this) {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    handler = new IBrivaviaOpenInterfaceEvents_V0340_SinkHelper();
                    cookie = 0;
                    this.m_ConnectionPoint.Advise(handler, out cookie);
                    handler.m_dwCookie = cookie;
                    handler.m_dummy_V0300Delegate = value;
                    this.m_aEventSinkHelpers.Add(handler);
                }
            }
            remove {
                int index;
                int count;
                IBrivaviaOpenInterfaceEvents_V0340_SinkHelper handler;
                lock (this) {
                    if ((this.m_aEventSinkHelpers != null)) {
                        count = this.m_aEventSinkHelpers.Count;
                        for (index = 0; (index < count); index = (index + 1)) {
                            handler = ((IBrivaviaOpenInterfaceEvents_V0340_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((
                                        (handler.m_dummy_V0300Delegate != null) 
                                        && handler.m_dummy_V0300Delegate.Equals(value)) 
                                        == true)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(handler.m_dwCookie);
                                if ((count > 1) == false) {
                                    // After this release the provider holds no COM reference to
                                    // the connection point until a later add calls Init.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Stores its handler in m_bgmVolumeDelegate. Each handler added is matched on remove by
        /// delegate equality, not by reference to the sink.
        /// </summary>
        public event IBrivaviaOpenInterfaceEvents_V0340_bgmVolumeEventHandler bgmVolume {
            add {
                IBrivaviaOpenInterfaceEvents_V0340_SinkHelper handler;
                int cookie;
                lock (this) {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    handler = new IBrivaviaOpenInterfaceEvents_V0340_SinkHelper();
                    cookie = 0;
                    this.m_ConnectionPoint.Advise(handler, out cookie);
                    handler.m_dwCookie = cookie;
                    handler.m_bgmVolumeDelegate = value;
                    this.m_aEventSinkHelpers.Add(handler);
                }
            }
            remove {
                int index;
                int count;
                IBrivaviaOpenInterfaceEvents_V0340_SinkHelper handler;
                lock (this) {
                    if ((this.m_aEventSinkHelpers != null)) {
                        count = this.m_aEventSinkHelpers.Count;
                        for (index = 0; (index < count); index = (index + 1)) {
                            handler = ((IBrivaviaOpenInterfaceEvents_V0340_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // A sink for another event has a null bgmVolume field, so the null
                            // check fails first and Equals is never called on it.
                            if (((
                                        (handler.m_bgmVolumeDelegate != null) 
                                        && handler.m_bgmVolumeDelegate.Equals(value)) 
                                        == true)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(handler.m_dwCookie);
                                if ((count > 1) == false) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Stores its handler in m_resourceFaultStateDelegate, separate from resourceState, so
        /// removing a handler from one of these two events never touches sinks of the other.
        /// </summary>
        public event IBrivaviaOpenInterfaceEvents_V0340_resourceFaultStateEventHandler resourceFaultState {
            add {
                IBrivaviaOpenInterfaceEvents_V0340_SinkHelper handler;
                int cookie;
                lock (this) {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    handler = new IBrivaviaOpenInterfaceEvents_V0340_SinkHelper();
                    cookie = 0;
                    this.m_ConnectionPoint.Advise(handler, out cookie);
                    handler.m_dwCookie = cookie;
                    handler.m_resourceFaultStateDelegate = value;
                    this.m_aEventSinkHelpers.Add(handler);
                }
            }
            remove {
                int index;
                int count;
                IBrivaviaOpenInterfaceEvents_V0340_SinkHelper handler;
                lock (this) {
                    if ((this.m_aEventSinkHelpers != null)) {
                        count = this.m_aEventSinkHelpers.Count;
                        for (index = 0; (index < count); index = (index + 1)) {
                            handler = ((IBrivaviaOpenInterfaceEvents_V0340_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((
                                        (handler.m_resourceFaultStateDelegate != null) 
                                        && handler.m_resourceFaultStateDelegate.Equals(value)) 
                                        == true)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(handler.m_dwCookie);
                                if ((count > 1) == false) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Stores its handler in m_dummy_V0340Delegate and follows the same lazy lookup and release
        /// rules as every other event.
        /// </summary>
        public event IBrivaviaOpenInterfaceEvents_V0340_dummy_V0340EventHandler dummy_V0340 {
            add {
                IBrivaviaOpenInterfaceEvents_V0340_SinkHelper handler;
                int cookie;
                lock (this) {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    handler = new IBrivaviaOpenInterfaceEvents_V0340_SinkHelper();
                    cookie = 0;
                    this.m_ConnectionPoint.Advise(handler, out cookie);
                    handler.m_dwCookie = cookie;
                    handler.m_dummy_V0340Delegate = value;
                    this.m_aEventSinkHelpers.Add(handler);
                }
            }
            remove {
                int index;
                int count;
                IBrivaviaOpenInterfaceEvents_V0340_SinkHelper handler;
                lock (this) {
                    if ((this.m_aEventSinkHelpers != null)) {
                        count = this.m_aEventSinkHelpers.Count;
                        for (index = 0; (index < count); index = (index + 1)) {
                            handler = ((IBrivaviaOpenInterfaceEvents_V0340_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((
                                        (handler.m_dummy_V0340Delegate != null) 
                                        && handler.m_dummy_V0340Delegate.Equals(value)) 
                                        == true)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(handler.m_dwCookie);
                                if ((count > 1) == false) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    // Nulling the list together with the connection point restores
                                    // the state before the first add, which the add accessors rely
                                    // on to know Init must run.
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Only stores the container, and no COM call happens until the first add. A container that
        /// cannot be cast to IConnectionPointContainer makes this constructor throw, while a null
        /// container passes the cast.
        /// </summary>
        public IBrivaviaOpenInterfaceEvents_V0340_EventProvider(object container) {
            this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container)), false);
        }
        
        /// <summary>
        /// Unadvises every sink that is still advised and releases the connection point.
        /// </summary>
        public void Dispose() {
            // Uses the same lock as add and remove. When no sink is advised, m_ConnectionPoint is
            // null and nothing is done, so a second Dispose call changes nothing.
            lock (this) {
                if (m_ConnectionPoint != null) {
                    // Each sink of each event is unadvised with its own cookie. The list is only
                    // read here, not modified, so enumerating it with foreach is valid.
                    foreach (IBrivaviaOpenInterfaceEvents_V0340_SinkHelper sinkHelper in m_aEventSinkHelpers) {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    // Nulling both fields returns the provider to its state before the first add,
                    // so a later add would look up the connection point on the container again.
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            System.GC.SuppressFinalize(this);
        }
    }
}
#pragma warning restore 1591
