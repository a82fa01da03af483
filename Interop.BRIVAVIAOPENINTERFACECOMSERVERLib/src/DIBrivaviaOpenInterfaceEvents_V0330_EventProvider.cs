/*
 * Connects .NET event handlers on this class to a COM connection point. Adding a handler to any
 * event creates a new sink object and registers it with the connection point through Advise. The
 * sink and the cookie that Advise returned are then kept in a list. Removing a handler finds its
 * sink, cancels the registration with Unadvise and drops the sink from the list. The connection
 * point is looked up from a weakly held container on the first subscription, and it is released
 * when the last sink goes or Dispose runs. The connection point field and the sink list are set
 * together and cleared together, and every accessor and Dispose locks on this instance.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{

using System;

using System.Runtime.InteropServices;

using System.Runtime.InteropServices.ComTypes;

using System.Collections;
using System.Threading;

internal sealed partial class DIBrivaviaOpenInterfaceEvents_V0330_EventProvider : DIBrivaviaOpenInterfaceEvents_V0330_Event, IDisposable
{
    /// <summary>
    /// Weak reference to the object that supplies the connection point, so this provider does not
    /// keep it alive. Init reads Target each time it runs, so the container must still be reachable
    /// whenever a first subscription is made.
    /// </summary>
    private WeakReference m_wkConnectionPointContainer;

    /// <summary>
    /// One sink per subscribed handler, in the order the handlers were added, across all events
    /// together. It is null whenever m_ConnectionPoint is null. Remove searches it from the front,
    /// and Dispose walks it to unadvise every sink.
    /// </summary>
    private ArrayList m_aEventSinkHelpers;

    /// <summary>
    /// Connection point obtained by Init. It is held until the last handler is removed or Dispose
    /// runs; then its runtime callable wrapper is released with Marshal.ReleaseComObject and the
    /// field is set back to null.
    /// </summary>
    private IConnectionPoint m_ConnectionPoint;

    /// <summary>
    /// Runs from an add accessor while the lock is held, and only when no connection point is
    /// present. That is on the very first subscription and again on the first subscription after a
    /// full teardown.
    /// </summary>
    private void Init()
    {
        IConnectionPoint connectionPoint = null;
        // Interface identifier of the outgoing event interface, built from a fixed byte array. It
        // selects which connection point FindConnectionPoint returns from the container.
        Guid gUID = new System.Guid(new byte[16]
        {
            184,
            196,
            90,
            196,
            132,
            92,
            191,
            67,
            147,
            63,
            188,
            99,
            106,
            151,
            191,
            149
        });
        ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref gUID, out connectionPoint);
        // Fields are assigned only after the lookup returns. If FindConnectionPoint throws, the
        // provider stays in its empty state and the next add simply tries Init again.
        m_ConnectionPoint = (IConnectionPoint)connectionPoint;
        // Starts an empty list. When Init is reached both fields are null, so no earlier sinks are
        // discarded here.
        m_aEventSinkHelpers = new ArrayList();
    }

    /// <summary>
    /// Each add creates its own sink and its own Advise registration. Adding the same delegate
    /// twice therefore yields two sinks and two calls per notification, and each remove undoes only
    /// one of them.
    /// </summary>
    public event DIBrivaviaOpenInterfaceEvents_V0330_resourceStateEventHandler resourceState
    {
        add
        {
            // flag records whether Monitor.Enter actually took the lock, so the finally block
            // calls Monitor.Exit only when the lock is held.
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                // Lazy setup: the connection point is fetched on the first subscription, and again
                // after the last subscription was removed or Dispose cleared it.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                // A fresh sink per subscription; below, only its resourceState delegate field is
                // set, so this sink carries no handler for the other events.
                DIBrivaviaOpenInterfaceEvents_V0330_SinkHelper sinkHelper = new DIBrivaviaOpenInterfaceEvents_V0330_SinkHelper();
                int pdwCookie = default(int);
                // Advise registers the sink with the COM source and returns the cookie that
                // Unadvise needs later. If Advise throws, the sink is never added to the list.
                m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                sinkHelper.m_dwCookie = pdwCookie;
                sinkHelper.m_resourceStateDelegate = value;
                // Recording the sink only after Advise succeeded keeps the list in step with the
                // registrations that are actually live.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }
        // Removes at most one subscription: the first sink, in insertion order, whose
        // resourceState delegate equals value. A handler that was never added, or a remove after
        // teardown, leaves everything unchanged.
        remove
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                int num;
                // A null list means nothing is subscribed: never initialized, emptied by the last
                // remove, or disposed. The accessor then just releases the lock.
                if (m_aEventSinkHelpers != null)
                {
                    // The count is read before RemoveAt, so num <= 1 below means the list has just
                    // become empty. Example: with two sinks, the first remove sees num = 2 and
                    // keeps the connection point; the second sees num = 1 and tears it down.
                    num = m_aEventSinkHelpers.Count;
                    int num2 = 0;
                    if (0 < num)
                    {
                        DIBrivaviaOpenInterfaceEvents_V0330_SinkHelper sinkHelper;
                        while (true)
                        {
                            sinkHelper = (DIBrivaviaOpenInterfaceEvents_V0330_SinkHelper)m_aEventSinkHelpers[num2];
                            // The null test skips sinks without a resourceState handler before
                            // Equals is called. Delegate equality compares target and method, so a
                            // newly built delegate for the same method and object matches the
                            // stored one.
                            if (sinkHelper.m_resourceStateDelegate != null && sinkHelper.m_resourceStateDelegate.Equals(value))
                            {
                                break;
                            }
                            // Reaching the end with no match returns from inside the try, and the
                            // finally block still releases the lock.
                            if (++num2 >= num)
                            {
                                return;
                            }
                        }
                        m_aEventSinkHelpers.RemoveAt(num2);
                        // The cookie stored with this particular sink cancels only its own
                        // registration; other sinks for the same event stay advised.
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // The last subscription is gone. The wrapper is released and both fields
                        // are nulled together, restoring the state in which the next add calls
                        // Init.
                        if (num <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                    }
                }
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }
    }

    /// <summary>
    /// Same scheme as resourceState, with the handler kept in the sink's m_faultAlarmStateDelegate
    /// field. All events share one connection point and one sink list, so removing the last
    /// remaining sink releases the connection point whatever event that sink belonged to.
    /// </summary>
    public event DIBrivaviaOpenInterfaceEvents_V0330_faultAlarmStateEventHandler faultAlarmState
    {
        add
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                DIBrivaviaOpenInterfaceEvents_V0330_SinkHelper sinkHelper = new DIBrivaviaOpenInterfaceEvents_V0330_SinkHelper();
                int pdwCookie = default(int);
                m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                sinkHelper.m_dwCookie = pdwCookie;
                // Only the fault-alarm field is filled, so remove for this event can find this
                // sink and remove for other events skips it.
                sinkHelper.m_faultAlarmStateDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }
        remove
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                int num;
                if (m_aEventSinkHelpers != null)
                {
                    num = m_aEventSinkHelpers.Count;
                    int num2 = 0;
                    if (0 < num)
                    {
                        DIBrivaviaOpenInterfaceEvents_V0330_SinkHelper sinkHelper;
                        while (true)
                        {
                            sinkHelper = (DIBrivaviaOpenInterfaceEvents_V0330_SinkHelper)m_aEventSinkHelpers[num2];
                            // Only sinks holding a fault-alarm handler can match. The same
                            // delegate stored under another event is not found by this accessor.
                            if (sinkHelper.m_faultAlarmStateDelegate != null && sinkHelper.m_faultAlarmStateDelegate.Equals(value))
                            {
                                break;
                            }
                            if (++num2 >= num)
                            {
                                return;
                            }
                        }
                        m_aEventSinkHelpers.RemoveAt(num2);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (num <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                    }
                }
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }
    }

    /// <summary>
    /// Stores its handler in m_evacAlarmStateDelegate. Locking, lazy Init, one Advise per add and
    /// teardown on the last removal work as for the other events.
    /// </summary>
    public event DIBrivaviaOpenInterfaceEvents_V0330_evacAlarmStateEventHandler evacAlarmState
    {
        add
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                DIBrivaviaOpenInterfaceEvents_V0330_SinkHelper sinkHelper = new DIBrivaviaOpenInterfaceEvents_V0330_SinkHelper();
                int pdwCookie = default(int);
                m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                sinkHelper.m_dwCookie = pdwCookie;
                sinkHelper.m_evacAlarmStateDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }
        remove
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                int num;
                if (m_aEventSinkHelpers != null)
                {
                    num = m_aEventSinkHelpers.Count;
                    int num2 = 0;
                    if (0 < num)
                    {
                        DIBrivaviaOpenInterfaceEvents_V0330_SinkHelper sinkHelper;
                        while (true)
                        {
                            sinkHelper = (DIBrivaviaOpenInterfaceEvents_V0330_SinkHelper)m_aEventSinkHelpers[num2];
                            // Matching is by the evac-alarm field only; the first equal delegate
                            // in list order is the one removed.
                            if (sinkHelper.m_evacAlarmStateDelegate != null && sinkHelper.m_evacAlarmStateDelegate.Equals(value))
                            {
                                break;
                            }
                            if (++num2 >= num)
                            {
                                return;
                            }
                        }
                        m_aEventSinkHelpers.RemoveAt(num2);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (num <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                    }
                }
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }
    }

    /// <summary>
    /// Stores its handler in m_callStateDelegate. Each add costs one Advise call and each matching
    /// remove one Unadvise call.
    /// </summary>
    public event DIBrivaviaOpenInterfaceEvents_V0330_callStateEventHandler callState
    {
        add
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                DIBrivaviaOpenInterfaceEvents_V0330_SinkHelper sinkHelper = new DIBrivaviaOpenInterfaceEvents_V0330_SinkHelper();
                int pdwCookie = default(int);
                m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                sinkHelper.m_dwCookie = pdwCookie;
                sinkHelper.m_callStateDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }
        remove
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                int num;
                if (m_aEventSinkHelpers != null)
                {
                    num = m_aEventSinkHelpers.Count;
                    int num2 = 0;
                    if (0 < num)
                    {
                        DIBrivaviaOpenInterfaceEvents_V0330_SinkHelper sinkHelper;
                        while (true)
                        {
                            sinkHelper = (DIBrivaviaOpenInterfaceEvents_V0330_SinkHelper)m_aEventSinkHelpers[num2];
                            if (sinkHelper.m_callStateDelegate != null && sinkHelper.m_callStateDelegate.Equals(value))
                            {
                                break;
                            }
                            if (++num2 >= num)
                            {
                                return;
                            }
                        }
                        m_aEventSinkHelpers.RemoveAt(num2);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // num is the total number of sinks before this removal, counted over every
                        // event, not only callState handlers.
                        if (num <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                    }
                }
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }
    }

    /// <summary>
    /// Stores its handler in m_connectionBrokenDelegate. It is subscribed and unsubscribed through
    /// the same shared connection point as every other event here.
    /// </summary>
    public event DIBrivaviaOpenInterfaceEvents_V0330_connectionBrokenEventHandler connectionBroken
    {
        add
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                DIBrivaviaOpenInterfaceEvents_V0330_SinkHelper sinkHelper = new DIBrivaviaOpenInterfaceEvents_V0330_SinkHelper();
                int pdwCookie = default(int);
                m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                sinkHelper.m_dwCookie = pdwCookie;
                sinkHelper.m_connectionBrokenDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }
        remove
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                int num;
                if (m_aEventSinkHelpers != null)
                {
                    num = m_aEventSinkHelpers.Count;
                    int num2 = 0;
                    if (0 < num)
                    {
                        DIBrivaviaOpenInterfaceEvents_V0330_SinkHelper sinkHelper;
                        while (true)
                        {
                            sinkHelper = (DIBrivaviaOpenInterfaceEvents_V0330_SinkHelper)m_aEventSinkHelpers[num2];
                            // A remove for a delegate that was only added to another event finds
                            // no match here and returns without change.
                            if (sinkHelper.m_connectionBrokenDelegate != null && sinkHelper.m_connectionBrokenDelegate.Equals(value))
                            {
                                break;
                            }
                            if (++num2 >= num)
                            {
                                return;
                            }
                        }
                        m_aEventSinkHelpers.RemoveAt(num2);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (num <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                    }
                }
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }
    }

    /// <summary>
    /// Stores its handler in m_bgmRoutingDelegate; same add and remove steps as the other events.
    /// </summary>
    public event DIBrivaviaOpenInterfaceEvents_V0330_bgmRoutingEventHandler bgmRouting
    {
        add
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                DIBrivaviaOpenInterfaceEvents_V0330_SinkHelper sinkHelper = new DIBrivaviaOpenInterfaceEvents_V0330_SinkHelper();
                int pdwCookie = default(int);
                m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                sinkHelper.m_dwCookie = pdwCookie;
                sinkHelper.m_bgmRoutingDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }
        remove
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                int num;
                if (m_aEventSinkHelpers != null)
                {
                    num = m_aEventSinkHelpers.Count;
                    int num2 = 0;
                    if (0 < num)
                    {
                        DIBrivaviaOpenInterfaceEvents_V0330_SinkHelper sinkHelper;
                        while (true)
                        {
                            sinkHelper = (DIBrivaviaOpenInterfaceEvents_V0330_SinkHelper)m_aEventSinkHelpers[num2];
                            if (sinkHelper.m_bgmRoutingDelegate != null && sinkHelper.m_bgmRoutingDelegate.Equals(value))
                            {
                                break;
                            }
                            if (++num2 >= num)
                            {
                                return;
                            }
                        }
                        // Removal happens while the lock is still held, so a concurrent add cannot
                        // see the list half updated.
                        m_aEventSinkHelpers.RemoveAt(num2);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (num <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                    }
                }
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }
    }

    /// <summary>
    /// Stores its handler in m_diagEventDelegate; same add and remove steps as the other events.
    /// </summary>
    public event DIBrivaviaOpenInterfaceEvents_V0330_diagEventEventHandler diagEvent
    {
        add
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                DIBrivaviaOpenInterfaceEvents_V0330_SinkHelper sinkHelper = new DIBrivaviaOpenInterfaceEvents_V0330_SinkHelper();
                int pdwCookie = default(int);
                m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                sinkHelper.m_dwCookie = pdwCookie;
                sinkHelper.m_diagEventDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }
        remove
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                int num;
                if (m_aEventSinkHelpers != null)
                {
                    num = m_aEventSinkHelpers.Count;
                    int num2 = 0;
                    if (0 < num)
                    {
                        DIBrivaviaOpenInterfaceEvents_V0330_SinkHelper sinkHelper;
                        while (true)
                        {
                            sinkHelper = (DIBrivaviaOpenInterfaceEvents_V0330_SinkHelper)m_aEventSinkHelpers[num2];
                            if (sinkHelper.m_diagEventDelegate != null && sinkHelper.m_diagEventDelegate.Equals(value))
                            {
                                break;
                            }
                            if (++num2 >= num)
                            {
                                return;
                            }
                        }
                        m_aEventSinkHelpers.RemoveAt(num2);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // When this was the final sink, the connection point is released even if
                        // other event accessors are used again later; their next add calls Init
                        // anew.
                        if (num <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                    }
                }
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }
    }

    /// <summary>
    /// Stores its handler in m_dummy_V0230Delegate; same add and remove steps as the other events.
    /// </summary>
    public event DIBrivaviaOpenInterfaceEvents_V0330_dummy_V0230EventHandler dummy_V0230
    {
        add
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                DIBrivaviaOpenInterfaceEvents_V0330_SinkHelper sinkHelper = new DIBrivaviaOpenInterfaceEvents_V0330_SinkHelper();
                int pdwCookie = default(int);
                m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                sinkHelper.m_dwCookie = pdwCookie;
                sinkHelper.m_dummy_V0230Delegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }
        remove
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                int num;
                if (m_aEventSinkHelpers != null)
                {
                    num = m_aEventSinkHelpers.Count;
                    int num2 = 0;
                    if (0 < num)
                    {
                        DIBrivaviaOpenInterfaceEvents_V0330_SinkHelper sinkHelper;
                        while (true)
                        {
                            sinkHelper = (DIBrivaviaOpenInterfaceEvents_V0330_SinkHelper)m_aEventSinkHelpers[num2];
                            if (sinkHelper.m_dummy_V0230Delegate != null && sinkHelper.m_dummy_V0230Delegate.Equals(value))
                            {
                                break;
                            }
                            if (++num2 >= num)
                            {
                                return;
                            }
                        }
                        m_aEventSinkHelpers.RemoveAt(num2);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (num <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                    }
                }
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }
    }

    /// <summary>
    /// Stores its handler in m_dummy_V0300Delegate; same add and remove steps as the other events.
    /// </summary>
    public event DIBrivaviaOpenInterfaceEvents_V0330_dummy_V0300EventHandler dummy_V0300
    {
        add
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                DIBrivaviaOpenInterfaceEvents_V0330_SinkHelper sinkHelper = new DIBrivaviaOpenInterfaceEvents_V0330_SinkHelper();
                int pdwCookie = default(int);
                m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                sinkHelper.m_dwCookie = pdwCookie;
                sinkHelper.m_dummy_V0300Delegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }
        remove
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                int num;
                if (m_aEventSinkHelpers != null)
                {
                    num = m_aEventSinkHelpers.Count;
                    int num2 = 0;
                    if (0 < num)
                    {
                        DIBrivaviaOpenInterfaceEvents_V0330_SinkHelper sinkHelper;
                        while (true)
                        {
                            sinkHelper = (DIBrivaviaOpenInterfaceEvents_V0330_SinkHelper)m_aEventSinkHelpers[num2];
                            if (sinkHelper.m_dummy_V0300Delegate != null && sinkHelper.m_dummy_V0300Delegate.Equals(value))
                            {
                                break;
                            }
                            if (++num2 >= num)
                            {
                                return;
                            }
                        }
                        m_aEventSinkHelpers.RemoveAt(num2);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (num <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                    }
                }
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }
    }

    /// <summary>
    /// Stores its handler in m_bgmVolumeDelegate; same add and remove steps as the other events.
    /// </summary>
    public event DIBrivaviaOpenInterfaceEvents_V0330_bgmVolumeEventHandler bgmVolume
    {
        add
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                DIBrivaviaOpenInterfaceEvents_V0330_SinkHelper sinkHelper = new DIBrivaviaOpenInterfaceEvents_V0330_SinkHelper();
                int pdwCookie = default(int);
                m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                sinkHelper.m_dwCookie = pdwCookie;
                sinkHelper.m_bgmVolumeDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }
        remove
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                int num;
                if (m_aEventSinkHelpers != null)
                {
                    num = m_aEventSinkHelpers.Count;
                    int num2 = 0;
                    if (0 < num)
                    {
                        DIBrivaviaOpenInterfaceEvents_V0330_SinkHelper sinkHelper;
                        while (true)
                        {
                            sinkHelper = (DIBrivaviaOpenInterfaceEvents_V0330_SinkHelper)m_aEventSinkHelpers[num2];
                            if (sinkHelper.m_bgmVolumeDelegate != null && sinkHelper.m_bgmVolumeDelegate.Equals(value))
                            {
                                break;
                            }
                            if (++num2 >= num)
                            {
                                return;
                            }
                        }
                        m_aEventSinkHelpers.RemoveAt(num2);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (num <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                    }
                }
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }
    }

    /// <summary>
    /// Stores its handler in m_resourceFaultStateDelegate; same add and remove steps as the other
    /// events.
    /// </summary>
    public event DIBrivaviaOpenInterfaceEvents_V0330_resourceFaultStateEventHandler resourceFaultState
    {
        add
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                DIBrivaviaOpenInterfaceEvents_V0330_SinkHelper sinkHelper = new DIBrivaviaOpenInterfaceEvents_V0330_SinkHelper();
                int pdwCookie = default(int);
                m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                sinkHelper.m_dwCookie = pdwCookie;
                sinkHelper.m_resourceFaultStateDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }
        remove
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                int num;
                if (m_aEventSinkHelpers != null)
                {
                    num = m_aEventSinkHelpers.Count;
                    int num2 = 0;
                    if (0 < num)
                    {
                        DIBrivaviaOpenInterfaceEvents_V0330_SinkHelper sinkHelper;
                        while (true)
                        {
                            sinkHelper = (DIBrivaviaOpenInterfaceEvents_V0330_SinkHelper)m_aEventSinkHelpers[num2];
                            if (sinkHelper.m_resourceFaultStateDelegate != null && sinkHelper.m_resourceFaultStateDelegate.Equals(value))
                            {
                                break;
                            }
                            if (++num2 >= num)
                            {
                                return;
                            }
                        }
                        m_aEventSinkHelpers.RemoveAt(num2);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // Teardown depends only on the shared count; for example, one
                        // resourceState sink plus this one gives num = 2 here, so the connection
                        // point stays.
                        if (num <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                    }
                }
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }
    }

    /// <summary>
    /// The cast throws InvalidCastException unless the argument implements
    /// IConnectionPointContainer. Only a weak reference is kept, with trackResurrection set to
    /// false, and no connection point is fetched until the first handler is added.
    /// </summary>
    public DIBrivaviaOpenInterfaceEvents_V0330_EventProvider(object RCWConnectionPtContainer)
    {
        m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)RCWConnectionPtContainer, false);
    }

    /// <summary>
    /// Takes the same lock as the event accessors. It cancels every remaining registration with its
    /// cookie, then releases the connection point and clears both fields. With no subscriptions, or
    /// on a second call, m_ConnectionPoint is null and nothing is done.
    /// </summary>
    public void Dispose()
    {
        lock (this)
        {
            if (m_ConnectionPoint != null)
            {
                // Every sink still in the list has a live registration, because add and remove
                // keep the list and the registrations in step.
                foreach (DIBrivaviaOpenInterfaceEvents_V0330_SinkHelper sinkHelper in m_aEventSinkHelpers)
                {
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                }
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
        // Runs outside the lock and tells the runtime not to run a finalizer for this instance.
        GC.SuppressFinalize(this);
    }
}
}
