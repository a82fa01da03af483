/*
 * Manages .NET subscriptions to the V0310 events of a COM object through the connection point
 * protocol. The constructor keeps only a weak reference to the object's connection point
 * container. The first add_ call runs Init, which looks up the connection point and creates the
 * list of sink helpers. Each add_ call creates a new sink helper, advises it, stores the returned
 * cookie and one handler on it, and appends it to the list. The matching remove_ call unadvises
 * the first helper holding an equal handler and releases the connection point when that helper was
 * the last one, while Dispose unadvises every remaining helper; all of these lock on the instance.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    using System.Runtime.InteropServices;

    internal sealed partial class IBrivaviaOpenInterfaceEvents_V0310_EventProvider : IBrivaviaOpenInterfaceEvents_V0310_Event, System.IDisposable
    {
        /// <summary>
        /// Weak, so the provider does not keep the COM object alive. Passing false creates a short
        /// weak reference, which stops tracking the target once it is finalized.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Holds every advised sink helper in the order it was added. It is null before Init and
        /// again after the last remove_ or Dispose, which is why the remove_ methods check it
        /// before searching.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null doubles as the not-connected flag. The add_ methods call Init when it is null, and
        /// Dispose skips all work when it is null.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Reached only from the add_ methods, under the lock, and only while m_ConnectionPoint is
        /// null. It casts the weak reference's current target to IConnectionPointContainer and asks
        /// it for the connection point of the events interface identified below. It then replaces
        /// the helper list with an empty one.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP;
            // Interface ID of the V0310 events interface, built from its 16 raw bytes.
            // FindConnectionPoint takes it by ref.
            System.Guid IID_IBrivaviaOpenInterfaceEvents_V0310 = new System.Guid(new byte[] { 0xBE,0x99,0x6A,0x8D,0xF7,0x7B,0x28,0x42,0x91,0x8E,0xF3,0x79,0x9F,0x76,0xF1,0xF6 });
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref IID_IBrivaviaOpenInterfaceEvents_V0310, out pCP);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)pCP;
            // A new empty list is made each time the connection point is acquired, so helpers tied
            // to an earlier, released connection point never mix with new ones.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public void add_resourceState(IBrivaviaOpenInterfaceEvents_V0310_resourceStateEventHandler eventHandler)
        {
            lock(this)
            {
                // Lazy connection: the first subscription, or the first after the connection point
                // was released, triggers Init.
                if (null == m_ConnectionPoint)
                    Init();

                // Each handler gets its own helper and its own Advise, so it receives a separate
                // cookie and can be unadvised on its own. Adding the same handler twice creates
                // two helpers and two connections, and each event then reaches it twice.
                IBrivaviaOpenInterfaceEvents_V0310_SinkHelper eventSinkHelper = new IBrivaviaOpenInterfaceEvents_V0310_SinkHelper();
                int cookie = 0;
                // Advise runs before the helper is stored. If Advise throws, the list is unchanged
                // and the handler is not registered.
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                // The cookie must be kept on the helper, because Unadvise in remove_ and Dispose
                // identifies the connection only by this value.
                eventSinkHelper.m_dwCookie = cookie;
                // Only this one delegate field is set on the helper, so this helper forwards
                // resourceState events alone.
                eventSinkHelper.m_resourceStateDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);

            }
        }

        /// <summary>
        /// Does nothing when no subscription exists, or when no helper holds an equal resourceState
        /// handler.
        /// </summary>
        public void remove_resourceState(IBrivaviaOpenInterfaceEvents_V0310_resourceStateEventHandler eventHandler)
        {
            lock(this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    // Count taken before removal. It is used after RemoveAt to tell whether the
                    // removed helper was the only one left.
                    int iFirst = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iFirst; i++)
                    {
                        IBrivaviaOpenInterfaceEvents_V0310_SinkHelper eventSinkHelper = (IBrivaviaOpenInterfaceEvents_V0310_SinkHelper)m_aEventSinkHelpers[i];
                        // Delegate Equals compares target and method, so a separately created
                        // delegate for the same method and instance also matches. Helpers created
                        // by other add_ methods have this field null and are skipped.
                        if (null != eventSinkHelper.m_resourceStateDelegate && eventSinkHelper.m_resourceStateDelegate.Equals(eventHandler))
                        {
                            // Removing while indexing works only because the loop breaks right
                            // after. Continuing would skip the element that shifted into index i
                            // and read beyond the shortened list.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                            // True only when the list held one helper before removal and is now
                            // empty. For example, with one helper iFirst is 1 and the connection
                            // point is released; with three helpers iFirst is 3, and the
                            // connection stays open for the remaining two.
                            if (1 >= iFirst)
                            {
                                // Releases the runtime wrapper's reference to the connection
                                // point. Clearing both fields afterwards makes the next add_ call
                                // run Init again.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Only the first matching helper is removed, so a handler added twice
                            // must be removed twice.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same lazy-connect and one-helper-per-handler pattern as add_resourceState, but the
        /// handler goes into the faultAlarmState field.
        /// </summary>
        public void add_faultAlarmState(IBrivaviaOpenInterfaceEvents_V0310_faultAlarmStateEventHandler eventHandler)
        {
            lock(this)
            {
                if (null == m_ConnectionPoint)
                    Init();

                IBrivaviaOpenInterfaceEvents_V0310_SinkHelper eventSinkHelper = new IBrivaviaOpenInterfaceEvents_V0310_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // Only the faultAlarmState field is set, so this helper reacts to fault alarm
                // events alone.
                eventSinkHelper.m_faultAlarmStateDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);

            }
        }

        public void remove_faultAlarmState(IBrivaviaOpenInterfaceEvents_V0310_faultAlarmStateEventHandler eventHandler)
        {
            lock(this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int iFirst = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iFirst; i++)
                    {
                        IBrivaviaOpenInterfaceEvents_V0310_SinkHelper eventSinkHelper = (IBrivaviaOpenInterfaceEvents_V0310_SinkHelper)m_aEventSinkHelpers[i];
                        // Matches only helpers created by add_faultAlarmState, since every other
                        // helper leaves this field null.
                        if (null != eventSinkHelper.m_faultAlarmStateDelegate && eventSinkHelper.m_faultAlarmStateDelegate.Equals(eventHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                            // Same last-helper test as in remove_resourceState. A helper of any
                            // event kind counts toward iFirst, so the connection stays open while
                            // other kinds are still subscribed.
                            if (1 >= iFirst)
                            {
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

        public void add_evacAlarmState(IBrivaviaOpenInterfaceEvents_V0310_evacAlarmStateEventHandler eventHandler)
        {
            lock(this)
            {
                if (null == m_ConnectionPoint)
                    Init();

                IBrivaviaOpenInterfaceEvents_V0310_SinkHelper eventSinkHelper = new IBrivaviaOpenInterfaceEvents_V0310_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // Stores the handler in the evacAlarmState field; the helper's cookie was already
                // assigned by the preceding Advise.
                eventSinkHelper.m_evacAlarmStateDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);

            }
        }

        public void remove_evacAlarmState(IBrivaviaOpenInterfaceEvents_V0310_evacAlarmStateEventHandler eventHandler)
        {
            lock(this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int iFirst = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iFirst; i++)
                    {
                        IBrivaviaOpenInterfaceEvents_V0310_SinkHelper eventSinkHelper = (IBrivaviaOpenInterfaceEvents_V0310_SinkHelper)m_aEventSinkHelpers[i];
                        if (null != eventSinkHelper.m_evacAlarmStateDelegate && eventSinkHelper.m_evacAlarmStateDelegate.Equals(eventHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                            // The connection point is shared by every event kind, so it is
                            // released only when no helper of any kind remains.
                            if (1 >= iFirst)
                            {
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

        public void add_callState(IBrivaviaOpenInterfaceEvents_V0310_callStateEventHandler eventHandler)
        {
            lock(this)
            {
                if (null == m_ConnectionPoint)
                    Init();

                IBrivaviaOpenInterfaceEvents_V0310_SinkHelper eventSinkHelper = new IBrivaviaOpenInterfaceEvents_V0310_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // Only callState is wired on this helper. Other event kinds need their own add_
                // call.
                eventSinkHelper.m_callStateDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);

            }
        }

        public void remove_callState(IBrivaviaOpenInterfaceEvents_V0310_callStateEventHandler eventHandler)
        {
            lock(this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int iFirst = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iFirst; i++)
                    {
                        IBrivaviaOpenInterfaceEvents_V0310_SinkHelper eventSinkHelper = (IBrivaviaOpenInterfaceEvents_V0310_SinkHelper)m_aEventSinkHelpers[i];
                        // Equal handlers registered more than once are removed one per call, in
                        // the order they were added.
                        if (null != eventSinkHelper.m_callStateDelegate && eventSinkHelper.m_callStateDelegate.Equals(eventHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                            if (1 >= iFirst)
                            {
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

        public void add_connectionBroken(IBrivaviaOpenInterfaceEvents_V0310_connectionBrokenEventHandler eventHandler)
        {
            lock(this)
            {
                if (null == m_ConnectionPoint)
                    Init();

                IBrivaviaOpenInterfaceEvents_V0310_SinkHelper eventSinkHelper = new IBrivaviaOpenInterfaceEvents_V0310_SinkHelper();
                int cookie = 0;
                // A separate Advise means the server holds one connection per handler, even for
                // handlers of the same event kind.
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_connectionBrokenDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);

            }
        }

        public void remove_connectionBroken(IBrivaviaOpenInterfaceEvents_V0310_connectionBrokenEventHandler eventHandler)
        {
            lock(this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int iFirst = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iFirst; i++)
                    {
                        IBrivaviaOpenInterfaceEvents_V0310_SinkHelper eventSinkHelper = (IBrivaviaOpenInterfaceEvents_V0310_SinkHelper)m_aEventSinkHelpers[i];
                        // Matches on the connectionBroken field only, so a handler subscribed to
                        // several event kinds must be removed through each matching remove_
                        // method.
                        if (null != eventSinkHelper.m_connectionBrokenDelegate && eventSinkHelper.m_connectionBrokenDelegate.Equals(eventHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                            if (1 >= iFirst)
                            {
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

        public void add_bgmRouting(IBrivaviaOpenInterfaceEvents_V0310_bgmRoutingEventHandler eventHandler)
        {
            lock(this)
            {
                if (null == m_ConnectionPoint)
                    Init();

                IBrivaviaOpenInterfaceEvents_V0310_SinkHelper eventSinkHelper = new IBrivaviaOpenInterfaceEvents_V0310_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // Only the bgmRouting field is set, so this helper forwards routing changes alone.
                eventSinkHelper.m_bgmRoutingDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);

            }
        }

        public void remove_bgmRouting(IBrivaviaOpenInterfaceEvents_V0310_bgmRoutingEventHandler eventHandler)
        {
            lock(this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int iFirst = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iFirst; i++)
                    {
                        IBrivaviaOpenInterfaceEvents_V0310_SinkHelper eventSinkHelper = (IBrivaviaOpenInterfaceEvents_V0310_SinkHelper)m_aEventSinkHelpers[i];
                        // Helpers from other add_ methods are skipped because their bgmRouting
                        // field is null.
                        if (null != eventSinkHelper.m_bgmRoutingDelegate && eventSinkHelper.m_bgmRoutingDelegate.Equals(eventHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                            if (1 >= iFirst)
                            {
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

        public void add_diagEvent(IBrivaviaOpenInterfaceEvents_V0310_diagEventEventHandler eventHandler)
        {
            lock(this)
            {
                if (null == m_ConnectionPoint)
                    Init();

                IBrivaviaOpenInterfaceEvents_V0310_SinkHelper eventSinkHelper = new IBrivaviaOpenInterfaceEvents_V0310_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // Only the diagEvent field is set on this helper.
                eventSinkHelper.m_diagEventDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);

            }
        }

        public void remove_diagEvent(IBrivaviaOpenInterfaceEvents_V0310_diagEventEventHandler eventHandler)
        {
            lock(this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int iFirst = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iFirst; i++)
                    {
                        IBrivaviaOpenInterfaceEvents_V0310_SinkHelper eventSinkHelper = (IBrivaviaOpenInterfaceEvents_V0310_SinkHelper)m_aEventSinkHelpers[i];
                        // Remove is silent when no equal diagEvent handler is found; no exception
                        // is raised.
                        if (null != eventSinkHelper.m_diagEventDelegate && eventSinkHelper.m_diagEventDelegate.Equals(eventHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                            if (1 >= iFirst)
                            {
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

        public void add_dummy_V0230(IBrivaviaOpenInterfaceEvents_V0310_dummy_V0230EventHandler eventHandler)
        {
            lock(this)
            {
                if (null == m_ConnectionPoint)
                    Init();

                IBrivaviaOpenInterfaceEvents_V0310_SinkHelper eventSinkHelper = new IBrivaviaOpenInterfaceEvents_V0310_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // Same pattern: a new helper, its own Advise and cookie, and only the dummy_V0230
                // field set.
                eventSinkHelper.m_dummy_V0230Delegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);

            }
        }

        public void remove_dummy_V0230(IBrivaviaOpenInterfaceEvents_V0310_dummy_V0230EventHandler eventHandler)
        {
            lock(this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int iFirst = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iFirst; i++)
                    {
                        IBrivaviaOpenInterfaceEvents_V0310_SinkHelper eventSinkHelper = (IBrivaviaOpenInterfaceEvents_V0310_SinkHelper)m_aEventSinkHelpers[i];
                        if (null != eventSinkHelper.m_dummy_V0230Delegate && eventSinkHelper.m_dummy_V0230Delegate.Equals(eventHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                            if (1 >= iFirst)
                            {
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

        public void add_dummy_V0300(IBrivaviaOpenInterfaceEvents_V0310_dummy_V0300EventHandler eventHandler)
        {
            lock(this)
            {
                if (null == m_ConnectionPoint)
                    Init();

                IBrivaviaOpenInterfaceEvents_V0310_SinkHelper eventSinkHelper = new IBrivaviaOpenInterfaceEvents_V0310_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // Same pattern, with only the dummy_V0300 field set.
                eventSinkHelper.m_dummy_V0300Delegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);

            }
        }

        public void remove_dummy_V0300(IBrivaviaOpenInterfaceEvents_V0310_dummy_V0300EventHandler eventHandler)
        {
            lock(this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int iFirst = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iFirst; i++)
                    {
                        IBrivaviaOpenInterfaceEvents_V0310_SinkHelper eventSinkHelper = (IBrivaviaOpenInterfaceEvents_V0310_SinkHelper)m_aEventSinkHelpers[i];
                        if (null != eventSinkHelper.m_dummy_V0300Delegate && eventSinkHelper.m_dummy_V0300Delegate.Equals(eventHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                            if (1 >= iFirst)
                            {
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

        public void add_bgmVolume(IBrivaviaOpenInterfaceEvents_V0310_bgmVolumeEventHandler eventHandler)
        {
            lock(this)
            {
                if (null == m_ConnectionPoint)
                    Init();

                IBrivaviaOpenInterfaceEvents_V0310_SinkHelper eventSinkHelper = new IBrivaviaOpenInterfaceEvents_V0310_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // Last add_ pair in this provider; only the bgmVolume field is set on this helper.
                eventSinkHelper.m_bgmVolumeDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);

            }
        }

        public void remove_bgmVolume(IBrivaviaOpenInterfaceEvents_V0310_bgmVolumeEventHandler eventHandler)
        {
            lock(this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int iFirst = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iFirst; i++)
                    {
                        IBrivaviaOpenInterfaceEvents_V0310_SinkHelper eventSinkHelper = (IBrivaviaOpenInterfaceEvents_V0310_SinkHelper)m_aEventSinkHelpers[i];
                        if (null != eventSinkHelper.m_bgmVolumeDelegate && eventSinkHelper.m_bgmVolumeDelegate.Equals(eventHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                            // After the release, any later add_ reconnects through Init with a
                            // fresh list.
                            if (1 >= iFirst)
                            {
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
        /// No connection is made here. The first add_ call connects lazily, so creating a provider
        /// with no subscribers costs no COM calls.
        /// </summary>
        public IBrivaviaOpenInterfaceEvents_V0310_EventProvider(object container)
        {
            // The explicit cast throws InvalidCastException if the container does not implement
            // IConnectionPointContainer.
            m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container, false);
        }

        /// <summary>
        /// Unadvises every helper still in the list by its cookie, releases the connection point
        /// and clears both fields. A second call finds m_ConnectionPoint null and skips that work,
        /// and a later add_ would reconnect through Init.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                // Null when nothing was ever subscribed, after the last remove_, or after an
                // earlier Dispose.
                if (m_ConnectionPoint != null)
                {
                    foreach (IBrivaviaOpenInterfaceEvents_V0310_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        // Helpers of every event kind are unadvised here, not just one kind as in
                        // the remove_ methods.
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    // Released only after all cookies are unadvised, because Unadvise must go
                    // through this same connection point.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            // Runs on every Dispose, even when nothing was connected, and outside the lock.
            System.GC.SuppressFinalize(this);
        }
    }
}
