/*
 * Connects a COM server's outgoing connection point to seven .NET events, so that managed handlers
 * receive the COM object's callbacks. The constructor only keeps a weak reference to the
 * connection point container. The first handler added runs Init, which looks up the connection
 * point and creates a sink helper list shared by all seven events. Each add advises a new helper
 * holding that one delegate and records its cookie. Each remove unadvises the first helper with an
 * equal delegate for that event, and releases the connection point once the list empties, so a
 * later add starts over. Adds, removes and Dispose all lock the provider instance.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    internal sealed partial class DIBrivaviaOpenInterfaceEvents_V0220_EventProvider : DIBrivaviaOpenInterfaceEvents_V0220_Event, IDisposable
    {
        /// <summary>
        /// Held weakly so this provider does not keep the container alive by itself; Init reaches
        /// the container again through Target each time it runs.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// One sink helper per subscribed handler, shared by all seven events. It is null until the
        /// first add, and again after the last remove or after Dispose; remove checks for that null
        /// before scanning.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null doubles as the not-initialized flag: every add calls Init when it is null, and it
        /// goes back to null whenever the last sink is removed or Dispose runs.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        public DIBrivaviaOpenInterfaceEvents_V0220_EventProvider(object connectionPointContainer)
        {
            // The cast happens here, so an argument that is not a connection point container fails
            // at construction; no connection point is looked up until the first handler is added.
            m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)connectionPointContainer, false);
        }

        /// <summary>
        /// Runs only from an add accessor, under the lock, when m_ConnectionPoint is null. It
        /// therefore runs once per cycle of subscriptions: again after the last sink has been
        /// removed, or after Dispose.
        /// </summary>
        private void Init()
        {
            IConnectionPoint connectionPoint = null;
            // Id of the outgoing events interface; FindConnectionPoint uses it to pick the
            // matching connection point on the container.
            Guid eventsInterfaceId = new Guid("70176AE3-0489-4246-8A0B-05A5CECEF010");
            ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref eventsInterfaceId, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            // A fresh list each time, since remove and Dispose drop the previous one by setting
            // the field to null.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Each handler added gets its own sink helper and its own Advise call. Adding the same
        /// delegate twice therefore gives two separately advised sinks with two cookies.
        /// </summary>
        public event DIBrivaviaOpenInterfaceEvents_V0220_resourceStateEventHandler resourceState
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    // This accessor sets only the resourceState delegate on the new helper. The
                    // remove accessors rely on that to tell apart helpers that belong to different
                    // events.
                    DIBrivaviaOpenInterfaceEvents_V0220_SinkHelper helper = new DIBrivaviaOpenInterfaceEvents_V0220_SinkHelper();
                    int cookie = 0;
                    // Advise runs before the helper is recorded, so if it throws, nothing is added
                    // to the list and the lock statement still releases the lock.
                    m_ConnectionPoint.Advise(helper, out cookie);
                    // The cookie is the only handle that remove and Dispose later have for
                    // Unadvise.
                    helper.m_dwCookie = cookie;
                    helper.m_resourceStateDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    // Nothing has been advised since construction or since the last full release,
                    // so removing is a no-op.
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    // count is the total across all events and is taken before removal. For
                    // example, with one resourceState and one callState handler, count is 2, so
                    // removing either leaves the connection point open.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        DIBrivaviaOpenInterfaceEvents_V0220_SinkHelper helper = (DIBrivaviaOpenInterfaceEvents_V0220_SinkHelper)m_aEventSinkHelpers[i];
                        // A helper whose resourceState delegate is null belongs to another event
                        // and is skipped. Removing a null handler, or one that was never added,
                        // matches nothing and changes nothing.
                        if (helper.m_resourceStateDelegate != null && helper.m_resourceStateDelegate.Equals(value))
                        {
                            // Only the first matching helper is removed, so a delegate added twice
                            // needs two removes. The break right after this keeps the loop from
                            // indexing the shrunk list with the old count.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count was 1, so the list is now empty. The connection point's
                            // wrapper is released and both fields are nulled, so the next add
                            // calls Init again.
                            if (count <= 1)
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
        /// Uses the same subscription scheme as resourceState, keyed on the helper's
        /// faultAlarmState delegate field.
        /// </summary>
        public event DIBrivaviaOpenInterfaceEvents_V0220_faultAlarmStateEventHandler faultAlarmState
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    DIBrivaviaOpenInterfaceEvents_V0220_SinkHelper helper = new DIBrivaviaOpenInterfaceEvents_V0220_SinkHelper();
                    int cookie = 0;
                    // Every subscription advises a separate helper on the one connection point
                    // shared by all events.
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_faultAlarmStateDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        DIBrivaviaOpenInterfaceEvents_V0220_SinkHelper helper = (DIBrivaviaOpenInterfaceEvents_V0220_SinkHelper)m_aEventSinkHelpers[i];
                        // Delegate.Equals compares target and method, so a newly created delegate
                        // for the same method and instance also removes the subscription.
                        if (helper.m_faultAlarmStateDelegate != null && helper.m_faultAlarmStateDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // This release happens only when no sink of any event remains, not
                                // merely when no faultAlarmState handler remains.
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
        /// Uses the same subscription scheme, keyed on the helper's evacAlarmState delegate field.
        /// </summary>
        public event DIBrivaviaOpenInterfaceEvents_V0220_evacAlarmStateEventHandler evacAlarmState
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    DIBrivaviaOpenInterfaceEvents_V0220_SinkHelper helper = new DIBrivaviaOpenInterfaceEvents_V0220_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // The delegate is stored after Advise has returned, but before the helper is
                    // added to the list.
                    helper.m_evacAlarmStateDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        DIBrivaviaOpenInterfaceEvents_V0220_SinkHelper helper = (DIBrivaviaOpenInterfaceEvents_V0220_SinkHelper)m_aEventSinkHelpers[i];
                        // Helpers added for other events carry a null evacAlarmState delegate,
                        // which keeps them out of this match.
                        if (helper.m_evacAlarmStateDelegate != null && helper.m_evacAlarmStateDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // After this, m_aEventSinkHelpers is null, so further removes
                                // return at the null check until an add runs Init again.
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
        /// Uses the same subscription scheme, keyed on the helper's callState delegate field.
        /// </summary>
        public event DIBrivaviaOpenInterfaceEvents_V0220_callStateEventHandler callState
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    DIBrivaviaOpenInterfaceEvents_V0220_SinkHelper helper = new DIBrivaviaOpenInterfaceEvents_V0220_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_callStateDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    // The count snapshot stays valid because the loop exits right after the single
                    // RemoveAt.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        DIBrivaviaOpenInterfaceEvents_V0220_SinkHelper helper = (DIBrivaviaOpenInterfaceEvents_V0220_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_callStateDelegate != null && helper.m_callStateDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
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
        /// Uses the same subscription scheme, keyed on the helper's connectionBroken delegate
        /// field.
        /// </summary>
        public event DIBrivaviaOpenInterfaceEvents_V0220_connectionBrokenEventHandler connectionBroken
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    DIBrivaviaOpenInterfaceEvents_V0220_SinkHelper helper = new DIBrivaviaOpenInterfaceEvents_V0220_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_connectionBrokenDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        DIBrivaviaOpenInterfaceEvents_V0220_SinkHelper helper = (DIBrivaviaOpenInterfaceEvents_V0220_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_connectionBrokenDelegate != null && helper.m_connectionBrokenDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // The cookie saved at add time tells the connection point which
                            // advised sink to disconnect.
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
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
        /// Uses the same subscription scheme, keyed on the helper's bgmRouting delegate field.
        /// </summary>
        public event DIBrivaviaOpenInterfaceEvents_V0220_bgmRoutingEventHandler bgmRouting
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    DIBrivaviaOpenInterfaceEvents_V0220_SinkHelper helper = new DIBrivaviaOpenInterfaceEvents_V0220_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_bgmRoutingDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        DIBrivaviaOpenInterfaceEvents_V0220_SinkHelper helper = (DIBrivaviaOpenInterfaceEvents_V0220_SinkHelper)m_aEventSinkHelpers[i];
                        // With two equal bgmRouting delegates registered, the one added first sits
                        // at the lower index, so it is the one removed here.
                        if (helper.m_bgmRoutingDelegate != null && helper.m_bgmRoutingDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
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
        /// Uses the same subscription scheme, keyed on the helper's diagEvent delegate field.
        /// </summary>
        public event DIBrivaviaOpenInterfaceEvents_V0220_diagEventEventHandler diagEvent
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    DIBrivaviaOpenInterfaceEvents_V0220_SinkHelper helper = new DIBrivaviaOpenInterfaceEvents_V0220_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_diagEventDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        DIBrivaviaOpenInterfaceEvents_V0220_SinkHelper helper = (DIBrivaviaOpenInterfaceEvents_V0220_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_diagEventDelegate != null && helper.m_diagEventDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Reached only when this diagEvent helper was the last sink of all
                                // seven events.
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
        /// Leaves the provider as a fresh one would be, so a later add would call Init again. A
        /// second call, or a call before any add, finds m_ConnectionPoint null and does nothing.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    // The list is non-null whenever m_ConnectionPoint is, because Init sets both
                    // and every release path clears both.
                    foreach (DIBrivaviaOpenInterfaceEvents_V0220_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            // Runs outside the lock and on every path, including when nothing was ever advised.
            GC.SuppressFinalize(this);
        }
    }
}
