/*
 * Bridges COM connection-point events to .NET delegates. The event provider holds the
 * connection-point container through a weak reference and looks up one connection point only when
 * it is first needed. For each handler added, it creates a new sink object, advises that sink on
 * the point, and keeps it in a list along with its cookie. Removing a handler unadvises the first
 * sink that holds an equal delegate; once the last sink is gone, the connection point is released
 * so that the next add looks it up again. Every add, remove and Dispose locks the provider
 * instance, which guards the shared connection point and sink list, while the sealed sink class
 * forwards each incoming callback to its matching delegate field only when that field is set.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib {
    using System;
    using System.Runtime.InteropServices;

    internal sealed partial class DIBrivaviaOpenInterfaceEvents_V0310_EventProvider : DIBrivaviaOpenInterfaceEvents_V0310_Event, IDisposable {
        /// <summary>
        /// Holds the container without keeping it alive; Init reads its Target each time the
        /// connection point has to be looked up again.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Sinks that are currently advised, in the order they were added. It is null before the
        /// first add and again after the last remove or Dispose. Each entry carries its own cookie
        /// and the delegate set by the add method that created it.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means either that no lookup has happened yet or that the point was released. Every
        /// add method tests it to decide whether to call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Casts the weak reference's current target to IConnectionPointContainer, asks it for the
        /// connection point whose interface id is built below, and starts an empty sink list. It is
        /// called only from the add methods under the lock, and only while m_ConnectionPoint is
        /// null. Remove and Dispose clear both fields together, so Init never replaces a list that
        /// still holds advised sinks.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint ConnectionPoint = null;
            System.Guid guid;

            // Guid(byte[]) needs exactly 16 bytes and reads its first three groups little-endian,
            // so the Guid's string form is not the array in printed order.
            guid = new System.Guid(new byte[] { 
                                               0x2f, 0x87, 0x70, 0x44, 
                                               0x02, 0x19, 0x78, 0x4b, 
                                               0x98, 0x67, 0x2e, 0x2c,
                                               0xE3, 0xCF, 0x06, 0x40 } );
            

            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out ConnectionPoint);

            // The field is assigned only after FindConnectionPoint returns. If the lookup throws,
            // m_ConnectionPoint stays null, the exception leaves the add method through its
            // finally block, and the next add tries Init again.
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)ConnectionPoint;            
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Gives the handler a sink of its own: it looks up the connection point on first use,
        /// advises a new sink to get a cookie, stores the cookie and handler on that sink, and
        /// appends it to the list. Adding the same handler twice advises two sinks, so the handler
        /// runs twice per event and needs two removes.
        /// </summary>
        public void add_resourceState(DIBrivaviaOpenInterfaceEvents_V0310_resourceStateEventHandler handler) { 
            try {
            // The instance lock serializes this call with every other add, remove and Dispose,
            // since all of them read and replace m_ConnectionPoint and m_aEventSinkHelpers.
            System.Threading.Monitor.Enter(this);
            DIBrivaviaOpenInterfaceEvents_V0310_SinkHelper eventSink;
            int cookie;

            if (m_ConnectionPoint == null) { 
                Init();
            }
            eventSink = new DIBrivaviaOpenInterfaceEvents_V0310_SinkHelper();
            cookie = 0;
            // If Advise throws, the sink has not yet been put in the list, and the finally block
            // still releases the lock.
            m_ConnectionPoint.Advise(eventSink, out cookie);
            // Unadvise accepts only this cookie later, so it must stay with the sink.
            eventSink.m_dwCookie = cookie;
            eventSink.m_resourceStateDelegate = handler;
            // Appending keeps the list in add order, which decides which duplicate a later remove
            // picks.
            m_aEventSinkHelpers.Add(eventSink);
            } finally {
            System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the earliest-added sink whose resourceState delegate equals the handler, meaning
        /// the same method on the same target, then unadvises it and stops. A handler that was
        /// never added, or a call made while the list is null, changes nothing.
        /// </summary>
        public void remove_resourceState(DIBrivaviaOpenInterfaceEvents_V0310_resourceStateEventHandler handler) {
            try {
            System.Threading.Monitor.Enter(this);
            if (m_aEventSinkHelpers != null) {
                int nEventSinkCount;
                int nEventSink;
                DIBrivaviaOpenInterfaceEvents_V0310_SinkHelper eventSink;

                // Taking the count once works because the loop breaks right after RemoveAt, so the
                // shifted indexes are never read. Example: with sinks [A, B, C] where B matches,
                // index 1 is removed and the loop ends with [A, C].
                nEventSinkCount = m_aEventSinkHelpers.Count;
                for(nEventSink = 0; nEventSink < nEventSinkCount; nEventSink++ ) { 
                    eventSink = (DIBrivaviaOpenInterfaceEvents_V0310_SinkHelper)m_aEventSinkHelpers[nEventSink];
                    // Sinks made by other add methods leave this field null, so they are skipped
                    // even if their own field holds the same delegate object.
                    if (eventSink.m_resourceStateDelegate != null && eventSink.m_resourceStateDelegate.Equals(handler)) { 
                        m_aEventSinkHelpers.RemoveAt(nEventSink);
                        // The sink leaves the list before Unadvise runs, so it is gone from the
                        // list whether or not Unadvise succeeds.
                        m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                        // nEventSinkCount is the count before RemoveAt, so a value of 1 means the
                        // list is now empty. In that case the point is released, both fields are
                        // reset, and the next add runs Init again. With 3 sinks, the removal
                        // leaves 2 and the point stays.
                        if (nEventSinkCount == 1) { 
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            } finally {
            System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Follows the same steps as add_resourceState, except that the new sink stores the handler
        /// in m_faultAlarmStateDelegate, so only faultAlarmState callbacks reach it.
        /// </summary>
        public void add_faultAlarmState(DIBrivaviaOpenInterfaceEvents_V0310_faultAlarmStateEventHandler handler) { 
            try {
            System.Threading.Monitor.Enter(this);
            DIBrivaviaOpenInterfaceEvents_V0310_SinkHelper eventSink;
            int cookie;

            if (m_ConnectionPoint == null) { 
                Init();
            }
            eventSink = new DIBrivaviaOpenInterfaceEvents_V0310_SinkHelper();
            cookie = 0;
            m_ConnectionPoint.Advise(eventSink, out cookie);
            eventSink.m_dwCookie = cookie;
            eventSink.m_faultAlarmStateDelegate = handler;
            m_aEventSinkHelpers.Add(eventSink);
            } finally {
            System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on m_faultAlarmStateDelegate only. Because sinks of every event kind share one
        /// list, the last-sink release below can be triggered here even when other handlers were
        /// added and removed under different events.
        /// </summary>
        public void remove_faultAlarmState(DIBrivaviaOpenInterfaceEvents_V0310_faultAlarmStateEventHandler handler) {
            try {
            System.Threading.Monitor.Enter(this);
            if (m_aEventSinkHelpers != null) {
                int nEventSinkCount;
                int nEventSink;
                DIBrivaviaOpenInterfaceEvents_V0310_SinkHelper eventSink;

                nEventSinkCount = m_aEventSinkHelpers.Count;
                for(nEventSink = 0; nEventSink < nEventSinkCount; nEventSink++ ) { 
                    eventSink = (DIBrivaviaOpenInterfaceEvents_V0310_SinkHelper)m_aEventSinkHelpers[nEventSink];
                    if (eventSink.m_faultAlarmStateDelegate != null && eventSink.m_faultAlarmStateDelegate.Equals(handler)) { 
                        m_aEventSinkHelpers.RemoveAt(nEventSink);
                        m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                        if (nEventSinkCount == 1) { 
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            } finally {
            System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds one advised sink that carries the handler in m_evacAlarmStateDelegate. The
        /// connection point is looked up only if no sink of any kind is currently advised.
        /// </summary>
        public void add_evacAlarmState(DIBrivaviaOpenInterfaceEvents_V0310_evacAlarmStateEventHandler handler) { 
            try {
            System.Threading.Monitor.Enter(this);
            DIBrivaviaOpenInterfaceEvents_V0310_SinkHelper eventSink;
            int cookie;

            if (m_ConnectionPoint == null) { 
                Init();
            }
            eventSink = new DIBrivaviaOpenInterfaceEvents_V0310_SinkHelper();
            cookie = 0;
            m_ConnectionPoint.Advise(eventSink, out cookie);
            eventSink.m_dwCookie = cookie;
            eventSink.m_evacAlarmStateDelegate = handler;
            m_aEventSinkHelpers.Add(eventSink);
            } finally {
            System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Drops only the first matching evacAlarmState registration; further copies of the same
        /// handler stay advised until they are removed one by one.
        /// </summary>
        public void remove_evacAlarmState(DIBrivaviaOpenInterfaceEvents_V0310_evacAlarmStateEventHandler handler) {
            try {
            System.Threading.Monitor.Enter(this);
            if (m_aEventSinkHelpers != null) {
                int nEventSinkCount;
                int nEventSink;
                DIBrivaviaOpenInterfaceEvents_V0310_SinkHelper eventSink;

                nEventSinkCount = m_aEventSinkHelpers.Count;
                for(nEventSink = 0; nEventSink < nEventSinkCount; nEventSink++ ) { 
                    eventSink = (DIBrivaviaOpenInterfaceEvents_V0310_SinkHelper)m_aEventSinkHelpers[nEventSink];
                    if (eventSink.m_evacAlarmStateDelegate != null && eventSink.m_evacAlarmStateDelegate.Equals(handler)) { 
                        m_aEventSinkHelpers.RemoveAt(nEventSink);
                        m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                        if (nEventSinkCount == 1) { 
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            } finally {
            System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a callState handler on a new sink. The sink's cookie comes from this Advise
        /// call and is separate from every other sink's.
        /// </summary>
        public void add_callState(DIBrivaviaOpenInterfaceEvents_V0310_callStateEventHandler handler) { 
            try {
            System.Threading.Monitor.Enter(this);
            DIBrivaviaOpenInterfaceEvents_V0310_SinkHelper eventSink;
            int cookie;

            if (m_ConnectionPoint == null) { 
                Init();
            }
            eventSink = new DIBrivaviaOpenInterfaceEvents_V0310_SinkHelper();
            cookie = 0;
            m_ConnectionPoint.Advise(eventSink, out cookie);
            eventSink.m_dwCookie = cookie;
            eventSink.m_callStateDelegate = handler;
            m_aEventSinkHelpers.Add(eventSink);
            } finally {
            System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Looks only at m_callStateDelegate. If no sink matches, the connection point and list are
        /// left as they were.
        /// </summary>
        public void remove_callState(DIBrivaviaOpenInterfaceEvents_V0310_callStateEventHandler handler) {
            try {
            System.Threading.Monitor.Enter(this);
            if (m_aEventSinkHelpers != null) {
                int nEventSinkCount;
                int nEventSink;
                DIBrivaviaOpenInterfaceEvents_V0310_SinkHelper eventSink;

                nEventSinkCount = m_aEventSinkHelpers.Count;
                for(nEventSink = 0; nEventSink < nEventSinkCount; nEventSink++ ) { 
                    eventSink = (DIBrivaviaOpenInterfaceEvents_V0310_SinkHelper)m_aEventSinkHelpers[nEventSink];
                    if (eventSink.m_callStateDelegate != null && eventSink.m_callStateDelegate.Equals(handler)) { 
                        m_aEventSinkHelpers.RemoveAt(nEventSink);
                        m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                        if (nEventSinkCount == 1) { 
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            } finally {
            System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the handler in m_connectionBrokenDelegate on a freshly advised sink. As with the
        /// other adds, the lookup in Init happens under the lock.
        /// </summary>
        public void add_connectionBroken(DIBrivaviaOpenInterfaceEvents_V0310_connectionBrokenEventHandler handler) { 
            try {
            System.Threading.Monitor.Enter(this);
            DIBrivaviaOpenInterfaceEvents_V0310_SinkHelper eventSink;
            int cookie;

            if (m_ConnectionPoint == null) { 
                Init();
            }
            eventSink = new DIBrivaviaOpenInterfaceEvents_V0310_SinkHelper();
            cookie = 0;
            m_ConnectionPoint.Advise(eventSink, out cookie);
            eventSink.m_dwCookie = cookie;
            eventSink.m_connectionBrokenDelegate = handler;
            m_aEventSinkHelpers.Add(eventSink);
            } finally {
            System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unadvises the first sink whose connectionBroken delegate equals the handler. When the
        /// list held only that sink, the connection point's runtime callable wrapper is released
        /// through ReleaseComObject.
        /// </summary>
        public void remove_connectionBroken(DIBrivaviaOpenInterfaceEvents_V0310_connectionBrokenEventHandler handler) {
            try {
            System.Threading.Monitor.Enter(this);
            if (m_aEventSinkHelpers != null) {
                int nEventSinkCount;
                int nEventSink;
                DIBrivaviaOpenInterfaceEvents_V0310_SinkHelper eventSink;

                nEventSinkCount = m_aEventSinkHelpers.Count;
                for(nEventSink = 0; nEventSink < nEventSinkCount; nEventSink++ ) { 
                    eventSink = (DIBrivaviaOpenInterfaceEvents_V0310_SinkHelper)m_aEventSinkHelpers[nEventSink];
                    if (eventSink.m_connectionBrokenDelegate != null && eventSink.m_connectionBrokenDelegate.Equals(handler)) { 
                        m_aEventSinkHelpers.RemoveAt(nEventSink);
                        m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                        if (nEventSinkCount == 1) { 
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            } finally {
            System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a sink for bgmRouting. If Init or Advise throws, the list is left unchanged and the
        /// lock is still released.
        /// </summary>
        public void add_bgmRouting(DIBrivaviaOpenInterfaceEvents_V0310_bgmRoutingEventHandler handler) { 
            try {
            System.Threading.Monitor.Enter(this);
            DIBrivaviaOpenInterfaceEvents_V0310_SinkHelper eventSink;
            int cookie;

            if (m_ConnectionPoint == null) { 
                Init();
            }
            eventSink = new DIBrivaviaOpenInterfaceEvents_V0310_SinkHelper();
            cookie = 0;
            m_ConnectionPoint.Advise(eventSink, out cookie);
            eventSink.m_dwCookie = cookie;
            eventSink.m_bgmRoutingDelegate = handler;
            m_aEventSinkHelpers.Add(eventSink);
            } finally {
            System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on m_bgmRoutingDelegate and breaks after the first hit, so the same handler
        /// added twice needs two calls to go away completely.
        /// </summary>
        public void remove_bgmRouting(DIBrivaviaOpenInterfaceEvents_V0310_bgmRoutingEventHandler handler) {
            try {
            System.Threading.Monitor.Enter(this);
            if (m_aEventSinkHelpers != null) {
                int nEventSinkCount;
                int nEventSink;
                DIBrivaviaOpenInterfaceEvents_V0310_SinkHelper eventSink;

                nEventSinkCount = m_aEventSinkHelpers.Count;
                for(nEventSink = 0; nEventSink < nEventSinkCount; nEventSink++ ) { 
                    eventSink = (DIBrivaviaOpenInterfaceEvents_V0310_SinkHelper)m_aEventSinkHelpers[nEventSink];
                    if (eventSink.m_bgmRoutingDelegate != null && eventSink.m_bgmRoutingDelegate.Equals(handler)) { 
                        m_aEventSinkHelpers.RemoveAt(nEventSink);
                        m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                        if (nEventSinkCount == 1) { 
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            } finally {
            System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a sink whose only purpose is to carry a diagEvent handler in m_diagEventDelegate.
        /// </summary>
        public void add_diagEvent(DIBrivaviaOpenInterfaceEvents_V0310_diagEventEventHandler handler) { 
            try {
            System.Threading.Monitor.Enter(this);
            DIBrivaviaOpenInterfaceEvents_V0310_SinkHelper eventSink;
            int cookie;

            if (m_ConnectionPoint == null) { 
                Init();
            }
            eventSink = new DIBrivaviaOpenInterfaceEvents_V0310_SinkHelper();
            cookie = 0;
            m_ConnectionPoint.Advise(eventSink, out cookie);
            eventSink.m_dwCookie = cookie;
            eventSink.m_diagEventDelegate = handler;
            m_aEventSinkHelpers.Add(eventSink);
            } finally {
            System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Searches from the oldest sink forward for a diagEvent delegate equal to the handler; a
        /// null handler never matches, because the field is checked for null first.
        /// </summary>
        public void remove_diagEvent(DIBrivaviaOpenInterfaceEvents_V0310_diagEventEventHandler handler) {
            try {
            System.Threading.Monitor.Enter(this);
            if (m_aEventSinkHelpers != null) {
                int nEventSinkCount;
                int nEventSink;
                DIBrivaviaOpenInterfaceEvents_V0310_SinkHelper eventSink;

                nEventSinkCount = m_aEventSinkHelpers.Count;
                for(nEventSink = 0; nEventSink < nEventSinkCount; nEventSink++ ) { 
                    eventSink = (DIBrivaviaOpenInterfaceEvents_V0310_SinkHelper)m_aEventSinkHelpers[nEventSink];
                    if (eventSink.m_diagEventDelegate != null && eventSink.m_diagEventDelegate.Equals(handler)) { 
                        m_aEventSinkHelpers.RemoveAt(nEventSink);
                        m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                        if (nEventSinkCount == 1) { 
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            } finally {
            System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a handler for dummy_V0230 on its own sink, following the same Init, Advise,
        /// cookie and append order as the other adds.
        /// </summary>
        public void add_dummy_V0230(DIBrivaviaOpenInterfaceEvents_V0310_dummy_V0230EventHandler handler) { 
            try {
            System.Threading.Monitor.Enter(this);
            DIBrivaviaOpenInterfaceEvents_V0310_SinkHelper eventSink;
            int cookie;

            if (m_ConnectionPoint == null) { 
                Init();
            }
            eventSink = new DIBrivaviaOpenInterfaceEvents_V0310_SinkHelper();
            cookie = 0;
            m_ConnectionPoint.Advise(eventSink, out cookie);
            eventSink.m_dwCookie = cookie;
            eventSink.m_dummy_V0230Delegate = handler;
            m_aEventSinkHelpers.Add(eventSink);
            } finally {
            System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes a dummy_V0230 registration. After the last sink of any kind is removed, both
        /// shared fields become null.
        /// </summary>
        public void remove_dummy_V0230(DIBrivaviaOpenInterfaceEvents_V0310_dummy_V0230EventHandler handler) {
            try {
            System.Threading.Monitor.Enter(this);
            if (m_aEventSinkHelpers != null) {
                int nEventSinkCount;
                int nEventSink;
                DIBrivaviaOpenInterfaceEvents_V0310_SinkHelper eventSink;

                nEventSinkCount = m_aEventSinkHelpers.Count;
                for(nEventSink = 0; nEventSink < nEventSinkCount; nEventSink++ ) { 
                    eventSink = (DIBrivaviaOpenInterfaceEvents_V0310_SinkHelper)m_aEventSinkHelpers[nEventSink];
                    if (eventSink.m_dummy_V0230Delegate != null && eventSink.m_dummy_V0230Delegate.Equals(handler)) { 
                        m_aEventSinkHelpers.RemoveAt(nEventSink);
                        m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                        if (nEventSinkCount == 1) { 
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            } finally {
            System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Advises a new sink for dummy_V0300 and records its cookie before appending it to the
        /// shared list.
        /// </summary>
        public void add_dummy_V0300(DIBrivaviaOpenInterfaceEvents_V0310_dummy_V0300EventHandler handler) { 
            try {
            System.Threading.Monitor.Enter(this);
            DIBrivaviaOpenInterfaceEvents_V0310_SinkHelper eventSink;
            int cookie;

            if (m_ConnectionPoint == null) { 
                Init();
            }
            eventSink = new DIBrivaviaOpenInterfaceEvents_V0310_SinkHelper();
            cookie = 0;
            m_ConnectionPoint.Advise(eventSink, out cookie);
            eventSink.m_dwCookie = cookie;
            eventSink.m_dummy_V0300Delegate = handler;
            m_aEventSinkHelpers.Add(eventSink);
            } finally {
            System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on m_dummy_V0300Delegate and otherwise behaves like every other remove,
        /// including the release of the point when the list becomes empty.
        /// </summary>
        public void remove_dummy_V0300(DIBrivaviaOpenInterfaceEvents_V0310_dummy_V0300EventHandler handler) {
            try {
            System.Threading.Monitor.Enter(this);
            if (m_aEventSinkHelpers != null) {
                int nEventSinkCount;
                int nEventSink;
                DIBrivaviaOpenInterfaceEvents_V0310_SinkHelper eventSink;

                nEventSinkCount = m_aEventSinkHelpers.Count;
                for(nEventSink = 0; nEventSink < nEventSinkCount; nEventSink++ ) { 
                    eventSink = (DIBrivaviaOpenInterfaceEvents_V0310_SinkHelper)m_aEventSinkHelpers[nEventSink];
                    if (eventSink.m_dummy_V0300Delegate != null && eventSink.m_dummy_V0300Delegate.Equals(handler)) { 
                        m_aEventSinkHelpers.RemoveAt(nEventSink);
                        m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                        if (nEventSinkCount == 1) { 
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            } finally {
            System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a bgmVolume handler on a separately advised sink.
        /// </summary>
        public void add_bgmVolume(DIBrivaviaOpenInterfaceEvents_V0310_bgmVolumeEventHandler handler) { 
            try {
            System.Threading.Monitor.Enter(this);
            DIBrivaviaOpenInterfaceEvents_V0310_SinkHelper eventSink;
            int cookie;

            if (m_ConnectionPoint == null) { 
                Init();
            }
            eventSink = new DIBrivaviaOpenInterfaceEvents_V0310_SinkHelper();
            cookie = 0;
            m_ConnectionPoint.Advise(eventSink, out cookie);
            eventSink.m_dwCookie = cookie;
            eventSink.m_bgmVolumeDelegate = handler;
            m_aEventSinkHelpers.Add(eventSink);
            } finally {
            System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first bgmVolume sink holding an equal delegate. Indexes past the removed one
        /// are never visited, because the loop breaks at once.
        /// </summary>
        public void remove_bgmVolume(DIBrivaviaOpenInterfaceEvents_V0310_bgmVolumeEventHandler handler) {
            try {
            System.Threading.Monitor.Enter(this);
            if (m_aEventSinkHelpers != null) {
                int nEventSinkCount;
                int nEventSink;
                DIBrivaviaOpenInterfaceEvents_V0310_SinkHelper eventSink;

                nEventSinkCount = m_aEventSinkHelpers.Count;
                for(nEventSink = 0; nEventSink < nEventSinkCount; nEventSink++ ) { 
                    eventSink = (DIBrivaviaOpenInterfaceEvents_V0310_SinkHelper)m_aEventSinkHelpers[nEventSink];
                    if (eventSink.m_bgmVolumeDelegate != null && eventSink.m_bgmVolumeDelegate.Equals(handler)) { 
                        m_aEventSinkHelpers.RemoveAt(nEventSink);
                        m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                        if (nEventSinkCount == 1) { 
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            } finally {
            System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Only stores the container; no COM call happens until the first add. The cast throws if
        /// the container does not implement IConnectionPointContainer. Passing false makes the weak
        /// reference stop tracking the object once it is finalized.
        /// </summary>
        public DIBrivaviaOpenInterfaceEvents_V0310_EventProvider(object container) {
            m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container, false);
        }

        /// <summary>
        /// Under the same lock as add and remove, unadvises every remaining sink by its cookie,
        /// releases the connection point, and clears both fields. If nothing is advised, because
        /// nothing was added or everything was removed, only the finalizer suppression runs. A
        /// second call finds the point null and skips the cleanup.
        /// </summary>
        public void Dispose() { 
            lock (this) {
                if (m_ConnectionPoint != null) {
                    foreach (DIBrivaviaOpenInterfaceEvents_V0310_SinkHelper sinkHelper in m_aEventSinkHelpers) {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            // Runs outside the lock and on every call, including calls that found nothing to clean
            // up.
            System.GC.SuppressFinalize(this);
        }
    }


    /// <summary>
    /// Implements the outgoing event interface that COM invokes. ClassInterfaceType.None generates
    /// no class interface, so COM sees only the implemented interface. Each instance holds one
    /// delegate field per event method and a cookie.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    // This class is used to react on events sent by the control.  It is basically an
    // implementation of the _IEvents interface on the outbound side.
    public sealed class IBrivaviaOpenInterfaceEvents_V0310_SinkHelper : IBrivaviaOpenInterfaceEvents_V0310  {
        /// <summary>
        /// Targets for the event methods below. Each field stays null until code assigns it, and a
        /// callback whose field is null returns without doing anything.
        /// </summary>
        public IBrivaviaOpenInterfaceEvents_V0310_resourceStateEventHandler m_resourceStateDelegate = null;
        public IBrivaviaOpenInterfaceEvents_V0310_faultAlarmStateEventHandler m_faultAlarmStateDelegate = null;
        public IBrivaviaOpenInterfaceEvents_V0310_evacAlarmStateEventHandler m_evacAlarmStateDelegate = null;
        public IBrivaviaOpenInterfaceEvents_V0310_callStateEventHandler m_callStateDelegate = null;
        public IBrivaviaOpenInterfaceEvents_V0310_connectionBrokenEventHandler m_connectionBrokenDelegate = null;
        public IBrivaviaOpenInterfaceEvents_V0310_bgmRoutingEventHandler m_bgmRoutingDelegate = null;
        public IBrivaviaOpenInterfaceEvents_V0310_diagEventEventHandler m_diagEventDelegate = null;
        public IBrivaviaOpenInterfaceEvents_V0310_dummy_V0230EventHandler m_dummy_V0230Delegate = null;
        public IBrivaviaOpenInterfaceEvents_V0310_dummy_V0300EventHandler m_dummy_V0300Delegate = null;
        public IBrivaviaOpenInterfaceEvents_V0310_bgmVolumeEventHandler m_bgmVolumeDelegate = null;

        /// <summary>
        /// Cookie for Unadvise; it stays 0 until code assigns the value returned by Advise.
        /// </summary>
        public  int m_dwCookie = 0;

        // map the IDL functions into member functions of the control.  All they do is
        // fire the appropriate events to interested clients.
        public void resourceState( string resourceId, TOIResourceState state, int faultCode, int toleranceCode) { 
            // Forwards all four arguments unchanged and in the same order to the handler.
            if (m_resourceStateDelegate != null) m_resourceStateDelegate(resourceId, state,  faultCode,  toleranceCode);
        }
        public void faultAlarmState(TOIAlarmState alarm) { 
            // Passes the alarm value straight through; the same pattern handles evacAlarmState
            // below through its own field.
            if (m_faultAlarmStateDelegate != null) m_faultAlarmStateDelegate(alarm);
        }
        public void evacAlarmState(TOIAlarmState alarm) { 
            if (m_evacAlarmStateDelegate != null) m_evacAlarmStateDelegate(alarm);
        }
        public void callState( int callNo, TOICallState state) { 
            // Forwards the call number and state as received.
            if (m_callStateDelegate != null) m_callStateDelegate(callNo, state);
        }
        public void connectionBroken() { 
            // Carries no data; the handler is called with no arguments.
            if (m_connectionBrokenDelegate != null) m_connectionBrokenDelegate();
        }
        public void bgmRouting( string resourceId, bool LSpeaker, string tracknumber) { 
            // Passes both strings and the flag through without checking them, so null strings
            // reach the handler as null.
            if (m_bgmRoutingDelegate != null) m_bgmRoutingDelegate(resourceId, LSpeaker,  tracknumber);
        }
        public void diagEvent( int number, TOIActionType action, object attribute) { 
            // The attribute arrives as an object and is handed on without conversion.
            if (m_diagEventDelegate != null) m_diagEventDelegate(number, action,  attribute);
        }
        public void dummy_V0230() { 
            // Carries no data and is forwarded only when a handler is set.
            if (m_dummy_V0230Delegate != null) m_dummy_V0230Delegate();
        }
        public void dummy_V0300() { 
            // Same as dummy_V0230, but routed through its own delegate field.
            if (m_dummy_V0300Delegate != null) m_dummy_V0300Delegate();
        }
        public void bgmVolume( string resourceId, int volume) { 
            // Forwards the resource id and the volume integer unchanged.
            if (m_bgmVolumeDelegate != null) m_bgmVolumeDelegate(resourceId, volume);
        }

        /// <summary>
        /// Being internal, the constructor prevents code outside this assembly from creating a sink
        /// directly.
        /// </summary>
        internal IBrivaviaOpenInterfaceEvents_V0310_SinkHelper() {
        }
    }
}
