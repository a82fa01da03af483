/*
 * Bridges COM connection-point events to .NET delegates for the V0210 events interface, with six
 * events: the five of the base provider plus bgmRouting. Handlers are added and removed through
 * explicit add_ and remove_ methods rather than event accessors, and each method is guarded by
 * lock(this). The constructor keeps a weak reference to the connection point container, and the
 * first add runs Init to find the connection point for a fixed interface ID and create the list.
 * Every handler gets its own advised sink helper holding its cookie and delegate. Removing the
 * last helper of any event releases the connection point until the next add.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    internal sealed partial class DIBrivaviaOpenInterfaceEvents_V0210_EventProvider : DIBrivaviaOpenInterfaceEvents_V0210_Event, IDisposable
    {
        /// <summary>
        /// Weak reference to the connection point container, set once by the constructor and read
        /// only by Init.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Sink helpers of all six events in one list. It is null before the first add and after
        /// the last removal.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Set and cleared together with the list. The add methods test it to decide whether Init
        /// must run.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Resolves the container through the weak reference and asks it for the connection point.
        /// If the container has been collected, Target is null and the FindConnectionPoint call
        /// fails, so the container must stay reachable while handlers are being added.
        /// </summary>
        private void Init()
        {
            IConnectionPoint ppCP = null;
            // Sixteen bytes forming the interface ID passed to FindConnectionPoint, as the
            // Guid(byte[]) constructor requires exactly 16.
            Guid riid = new Guid(new byte[] { 
                0xdb, 0xe9, 0xab, 0xee, 0xf1, 0x4d, 0xc0, 0x43, 0x83, 0xd1, 0x5f, 0x65, 80, 0xe5, 170, 0x59
             });
            ((IConnectionPointContainer) this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out ppCP);
            this.m_ConnectionPoint = (IConnectionPoint) ppCP;
            // Init creates a fresh list each time it runs, because the previous list was discarded
            // when the last handler was removed.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Adds one handler by advising a new sink helper. Adding the same handler twice advises
        /// two helpers, each with its own cookie.
        /// </summary>
        public void add_resourceState(DIBrivaviaOpenInterfaceEvents_V0210_resourceStateEventHandler handler)
        {
            int pdwCookie;
            // lock(this) is the same monitor Dispose takes, so add, remove and Dispose never run
            // at the same time on one provider.
            lock (this)
            {
                // This is true on the first add and on the first add after the list was emptied.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                DIBrivaviaOpenInterfaceEvents_V0210_SinkHelper pUnkSink = new DIBrivaviaOpenInterfaceEvents_V0210_SinkHelper();
                // Advise returns the cookie through pdwCookie. If it throws, the lock is released
                // and the helper is not stored.
                this.m_ConnectionPoint.Advise(pUnkSink, out pdwCookie);
                pUnkSink.m_dwCookie = pdwCookie;
                pUnkSink.m_resourceStateDelegate = handler;
                // The helper is stored only after Advise succeeded, so every entry in the list has
                // a cookie from Advise for Unadvise to use.
                this.m_aEventSinkHelpers.Add(pUnkSink);
            }
        }

        /// <summary>
        /// Removes at most one helper whose resourceState delegate equals handler. An unknown
        /// handler, or a provider with no helpers, leaves everything as it was.
        /// </summary>
        public void remove_resourceState(DIBrivaviaOpenInterfaceEvents_V0210_resourceStateEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    // Size before removal. The break after RemoveAt keeps the loop from reading
                    // past the shortened list.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        DIBrivaviaOpenInterfaceEvents_V0210_SinkHelper helper = (DIBrivaviaOpenInterfaceEvents_V0210_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Delegate.Equals compares target and method, so another delegate instance
                        // for the same method and object also matches.
                        if ((helper.m_resourceStateDelegate != null) && helper.m_resourceStateDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count was read before RemoveAt, so a value of 1 means the list is
                            // now empty. Example: with helpers for callState and bgmRouting,
                            // removing the first sees count 2 and the connection point stays.
                            // Removing the second then sees count 1 and releases it.
                            if (count == 1)
                            {
                                // Releasing the wrapper and nulling both fields returns the
                                // provider to its constructed state, so the next add calls Init
                                // again.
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
        /// Same as add_resourceState, but sets m_faultAlarmStateDelegate instead.
        /// </summary>
        public void add_faultAlarmState(DIBrivaviaOpenInterfaceEvents_V0210_faultAlarmStateEventHandler handler)
        {
            int pdwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                DIBrivaviaOpenInterfaceEvents_V0210_SinkHelper pUnkSink = new DIBrivaviaOpenInterfaceEvents_V0210_SinkHelper();
                this.m_ConnectionPoint.Advise(pUnkSink, out pdwCookie);
                pUnkSink.m_dwCookie = pdwCookie;
                pUnkSink.m_faultAlarmStateDelegate = handler;
                this.m_aEventSinkHelpers.Add(pUnkSink);
            }
        }

        /// <summary>
        /// Same as remove_resourceState, but matches on m_faultAlarmStateDelegate.
        /// </summary>
        public void remove_faultAlarmState(DIBrivaviaOpenInterfaceEvents_V0210_faultAlarmStateEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        DIBrivaviaOpenInterfaceEvents_V0210_SinkHelper helper = (DIBrivaviaOpenInterfaceEvents_V0210_SinkHelper) this.m_aEventSinkHelpers[i];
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
        /// Same add pattern, for evacAlarmState.
        /// </summary>
        public void add_evacAlarmState(DIBrivaviaOpenInterfaceEvents_V0210_evacAlarmStateEventHandler handler)
        {
            int pdwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                DIBrivaviaOpenInterfaceEvents_V0210_SinkHelper pUnkSink = new DIBrivaviaOpenInterfaceEvents_V0210_SinkHelper();
                this.m_ConnectionPoint.Advise(pUnkSink, out pdwCookie);
                pUnkSink.m_dwCookie = pdwCookie;
                pUnkSink.m_evacAlarmStateDelegate = handler;
                this.m_aEventSinkHelpers.Add(pUnkSink);
            }
        }

        /// <summary>
        /// Same remove pattern, matching on m_evacAlarmStateDelegate.
        /// </summary>
        public void remove_evacAlarmState(DIBrivaviaOpenInterfaceEvents_V0210_evacAlarmStateEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        DIBrivaviaOpenInterfaceEvents_V0210_SinkHelper helper = (DIBrivaviaOpenInterfaceEvents_V0210_SinkHelper) this.m_aEventSinkHelpers[i];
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
        /// Same add pattern, for callState.
        /// </summary>
        public void add_callState(DIBrivaviaOpenInterfaceEvents_V0210_callStateEventHandler handler)
        {
            int pdwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                DIBrivaviaOpenInterfaceEvents_V0210_SinkHelper pUnkSink = new DIBrivaviaOpenInterfaceEvents_V0210_SinkHelper();
                this.m_ConnectionPoint.Advise(pUnkSink, out pdwCookie);
                pUnkSink.m_dwCookie = pdwCookie;
                pUnkSink.m_callStateDelegate = handler;
                this.m_aEventSinkHelpers.Add(pUnkSink);
            }
        }

        /// <summary>
        /// Same remove pattern, for callState. Because count covers the shared list, removing this
        /// handler releases the connection point only when no helper of another event remains.
        /// </summary>
        public void remove_callState(DIBrivaviaOpenInterfaceEvents_V0210_callStateEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        DIBrivaviaOpenInterfaceEvents_V0210_SinkHelper helper = (DIBrivaviaOpenInterfaceEvents_V0210_SinkHelper) this.m_aEventSinkHelpers[i];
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
        /// Same add pattern, for connectionBroken.
        /// </summary>
        public void add_connectionBroken(DIBrivaviaOpenInterfaceEvents_V0210_connectionBrokenEventHandler handler)
        {
            int pdwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                DIBrivaviaOpenInterfaceEvents_V0210_SinkHelper pUnkSink = new DIBrivaviaOpenInterfaceEvents_V0210_SinkHelper();
                this.m_ConnectionPoint.Advise(pUnkSink, out pdwCookie);
                pUnkSink.m_dwCookie = pdwCookie;
                pUnkSink.m_connectionBrokenDelegate = handler;
                this.m_aEventSinkHelpers.Add(pUnkSink);
            }
        }

        /// <summary>
        /// Same remove pattern, matching on m_connectionBrokenDelegate.
        /// </summary>
        public void remove_connectionBroken(DIBrivaviaOpenInterfaceEvents_V0210_connectionBrokenEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        DIBrivaviaOpenInterfaceEvents_V0210_SinkHelper helper = (DIBrivaviaOpenInterfaceEvents_V0210_SinkHelper) this.m_aEventSinkHelpers[i];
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
        /// Only this provider handles bgmRouting. The helper gets m_bgmRoutingDelegate, and the
        /// other steps match the other add methods.
        /// </summary>
        public void add_bgmRouting(DIBrivaviaOpenInterfaceEvents_V0210_bgmRoutingEventHandler handler)
        {
            int pdwCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                DIBrivaviaOpenInterfaceEvents_V0210_SinkHelper pUnkSink = new DIBrivaviaOpenInterfaceEvents_V0210_SinkHelper();
                this.m_ConnectionPoint.Advise(pUnkSink, out pdwCookie);
                pUnkSink.m_dwCookie = pdwCookie;
                pUnkSink.m_bgmRoutingDelegate = handler;
                this.m_aEventSinkHelpers.Add(pUnkSink);
            }
        }

        /// <summary>
        /// Matches on m_bgmRoutingDelegate. Like the other remove methods, it can release the
        /// connection point shared with the other five events.
        /// </summary>
        public void remove_bgmRouting(DIBrivaviaOpenInterfaceEvents_V0210_bgmRoutingEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        DIBrivaviaOpenInterfaceEvents_V0210_SinkHelper helper = (DIBrivaviaOpenInterfaceEvents_V0210_SinkHelper) this.m_aEventSinkHelpers[i];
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
        /// The cast throws InvalidCastException if the argument is not an
        /// IConnectionPointContainer. No connection is made until the first add.
        /// </summary>
        public DIBrivaviaOpenInterfaceEvents_V0210_EventProvider(object RCWConnectionPointContainer)
        {
            // false makes this a short weak reference, which is cleared once the object is no
            // longer reachable.
            this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer) RCWConnectionPointContainer, false);
        }

        /// <summary>
        /// Unadvises every sink that is still advised and releases the connection point.
        /// </summary>
        public void Dispose()
        {
            // Locks like the add and remove methods, so no helper is added or removed while sinks
            // are being unadvised.
            lock (this)
            {
                // Skipped when nothing is advised or Dispose has already run, so a second call
                // does nothing here.
                if (m_ConnectionPoint != null)
                {
                    // Unadvises each remaining helper by its cookie, whatever event it serves.
                    foreach (DIBrivaviaOpenInterfaceEvents_V0210_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    // The release comes after all the Unadvise calls, because each of them needs
                    // the connection point.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    // Nulling the list too means a later add runs Init again instead of reusing
                    // the old list.
                    m_aEventSinkHelpers = null;
                }
            }
            GC.SuppressFinalize(this);
        }

    }
}
