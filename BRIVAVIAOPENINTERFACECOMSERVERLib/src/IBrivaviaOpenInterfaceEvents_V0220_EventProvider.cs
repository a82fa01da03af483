using System;
using System.Runtime.InteropServices;
using System.Collections;
namespace BRIVAVIAOPENINTERFACECOMSERVERLib {
// 
// This class contains the helper methods to provide early bound support for
// connection points in the IConnectionPointContainer collection.
internal sealed class IBrivaviaOpenInterfaceEvents_V0220_EventProvider : IBrivaviaOpenInterfaceEvents_V0220_Event, System.IDisposable
{
    // The connection point container that we should call advise/unadvise on.
    private UCOMIConnectionPointContainer m_ConnectionPointContainer;
    
    // Collection of Sinks for this connection point.
    private ArrayList m_aEventSinkHelpers;
    
    // Connection point for IBrivaviaOpenInterfaceEvents_V0220 events.
    private UCOMIConnectionPoint m_ConnectionPoint;
    

    // Initializes the connection point and associated structures.
    private void Init () 
    {
        // Runs only while m_ConnectionPoint is null, which is on the first add, or on the first
        // add after the last handler was removed. It replaces the sink list with an empty one.
        UCOMIConnectionPoint pCP;

        // The the connection point object.
        Guid tmpGuid = new Guid(new byte[] {0x71,0xde,0xc6,0xa8,0x5e,0x96,
            0x62,0x4d,0x83,0xe5,0xd0,0xa5,0x9a,0xcd,0xfa,0xbf});
        // Looks up the connection point for the event interface by its ID. The 16 bytes follow the
        // layout the Guid(byte[]) constructor expects.
        m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out pCP);
        m_ConnectionPoint = (UCOMIConnectionPoint)pCP;

        // Create the collection to store the sink helpers in.
        m_aEventSinkHelpers = new ArrayList();
    }

    // 
    // This method adds a delegate to the appropriate linked list.
    public void add_diagEvent (IBrivaviaOpenInterfaceEvents_V0220_diagEventEventHandler handler)
    {
        // Serializes add and remove on this provider, so Init, the sink list and the connection
        // point change together.
        lock (this)
        {
            // Make sure we are initialized.
            if (m_ConnectionPoint == null)
                Init();

            // Create a new sink helper.
            IBrivaviaOpenInterfaceEvents_V0220_SinkHelper EvSink = new IBrivaviaOpenInterfaceEvents_V0220_SinkHelper();

            // Set the delegate into the sink helper.
            int tempVar_dwCookie;
            // Each add advises its own sink, so the server calls every sink for every event, and a
            // sink forwards only the event whose delegate it holds. Advise runs before the list is
            // touched, so if it throws, nothing is recorded. Adding the same handler twice makes
            // two sinks and two calls per event.
            m_ConnectionPoint.Advise(EvSink, out tempVar_dwCookie);
            // The cookie identifies this one advise; remove hands it back to Unadvise to
            // disconnect exactly this sink.
            EvSink.m_dwCookie = tempVar_dwCookie;
            EvSink.m_diagEventDelegate = handler;

            // Add the new sink helper to the collection of sinks.
            m_aEventSinkHelpers.Add(EvSink);
        }
    }

    // 
    // This method removes a delegate from the appropriate linked list.
    public void remove_diagEvent (IBrivaviaOpenInterfaceEvents_V0220_diagEventEventHandler handler)
    {
        lock (this)
        {
            // The count is taken once; the break after removal keeps it from being used once
            // RemoveAt has shrunk the list.
            int NbSinks = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
            // Delegate equality compares target and method, so a handler built anew from the same
            // method and object still matches. If nothing matches, the list and the connection
            // point are left as they were.
            for (int i = 0; i < NbSinks; i++)
            {
                // Retrieve the sink helper from the array list.
                IBrivaviaOpenInterfaceEvents_V0220_SinkHelper EvSink = (IBrivaviaOpenInterfaceEvents_V0220_SinkHelper)m_aEventSinkHelpers[i];

                // If the sink helper has the matching delegate.
                if ((EvSink.m_diagEventDelegate != null) && (EvSink.m_diagEventDelegate.Equals(handler) == true))
                {
                    // Remove the sink helper from the ilst.
                    m_aEventSinkHelpers.RemoveAt(i);

                    // Unadvise the connection point.
                    m_ConnectionPoint.Unadvise(EvSink.m_dwCookie);

                    // If the connection point is empty then release it.
                    if (NbSinks == 1)
                    {
                        // NbSinks == 1 means the list held only this sink and is now empty. The
                        // connection point is released and both fields become null. The next add
                        // sees the null connection point and calls Init, which looks it up again
                        // and builds a new list.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }

                    // NbSinks was read before RemoveAt, so the loop has to stop here. Going on
                    // would index past the shortened list. Each call removes only the first
                    // matching sink.
                    break;
                }
            }
        }
    }


    // 
    // This method adds a delegate to the appropriate linked list.
    public void add_bgmRouting (IBrivaviaOpenInterfaceEvents_V0220_bgmRoutingEventHandler handler)
    {
        lock (this)
        {
            // Make sure we are initialized.
            if (m_ConnectionPoint == null)
                Init();

            // Create a new sink helper.
            IBrivaviaOpenInterfaceEvents_V0220_SinkHelper EvSink = new IBrivaviaOpenInterfaceEvents_V0220_SinkHelper();

            // Set the delegate into the sink helper.
            int tempVar_dwCookie;
            // As in add_diagEvent, there is one advised sink per handler, and its cookie is kept
            // for Unadvise.
            m_ConnectionPoint.Advise(EvSink, out tempVar_dwCookie);
            EvSink.m_dwCookie = tempVar_dwCookie;
            EvSink.m_bgmRoutingDelegate = handler;

            // Add the new sink helper to the collection of sinks.
            m_aEventSinkHelpers.Add(EvSink);
        }
    }

    // 
    // This method removes a delegate from the appropriate linked list.
    public void remove_bgmRouting (IBrivaviaOpenInterfaceEvents_V0220_bgmRoutingEventHandler handler)
    {
        lock (this)
        {
            // As in remove_diagEvent, the first match is removed and the loop breaks before the
            // stale count is used. Emptying the list releases the connection point.
            int NbSinks = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
            for (int i = 0; i < NbSinks; i++)
            {
                // Retrieve the sink helper from the array list.
                IBrivaviaOpenInterfaceEvents_V0220_SinkHelper EvSink = (IBrivaviaOpenInterfaceEvents_V0220_SinkHelper)m_aEventSinkHelpers[i];

                // If the sink helper has the matching delegate.
                if ((EvSink.m_bgmRoutingDelegate != null) && (EvSink.m_bgmRoutingDelegate.Equals(handler) == true))
                {
                    // Remove the sink helper from the ilst.
                    m_aEventSinkHelpers.RemoveAt(i);

                    // Unadvise the connection point.
                    m_ConnectionPoint.Unadvise(EvSink.m_dwCookie);

                    // If the connection point is empty then release it.
                    if (NbSinks == 1)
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


    // 
    // This method adds a delegate to the appropriate linked list.
    public void add_connectionBroken (IBrivaviaOpenInterfaceEvents_V0220_connectionBrokenEventHandler handler)
    {
        lock (this)
        {
            // Make sure we are initialized.
            if (m_ConnectionPoint == null)
                Init();

            // Create a new sink helper.
            IBrivaviaOpenInterfaceEvents_V0220_SinkHelper EvSink = new IBrivaviaOpenInterfaceEvents_V0220_SinkHelper();

            // Set the delegate into the sink helper.
            int tempVar_dwCookie;
            // As in add_diagEvent, there is one advised sink per handler, and its cookie is kept
            // for Unadvise.
            m_ConnectionPoint.Advise(EvSink, out tempVar_dwCookie);
            EvSink.m_dwCookie = tempVar_dwCookie;
            EvSink.m_connectionBrokenDelegate = handler;

            // Add the new sink helper to the collection of sinks.
            m_aEventSinkHelpers.Add(EvSink);
        }
    }

    // 
    // This method removes a delegate from the appropriate linked list.
    public void remove_connectionBroken (IBrivaviaOpenInterfaceEvents_V0220_connectionBrokenEventHandler handler)
    {
        lock (this)
        {
            // As in remove_diagEvent, the first match is removed and the loop breaks before the
            // stale count is used. Emptying the list releases the connection point.
            int NbSinks = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
            for (int i = 0; i < NbSinks; i++)
            {
                // Retrieve the sink helper from the array list.
                IBrivaviaOpenInterfaceEvents_V0220_SinkHelper EvSink = (IBrivaviaOpenInterfaceEvents_V0220_SinkHelper)m_aEventSinkHelpers[i];

                // If the sink helper has the matching delegate.
                if ((EvSink.m_connectionBrokenDelegate != null) && (EvSink.m_connectionBrokenDelegate.Equals(handler) == true))
                {
                    // Remove the sink helper from the ilst.
                    m_aEventSinkHelpers.RemoveAt(i);

                    // Unadvise the connection point.
                    m_ConnectionPoint.Unadvise(EvSink.m_dwCookie);

                    // If the connection point is empty then release it.
                    if (NbSinks == 1)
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


    // 
    // This method adds a delegate to the appropriate linked list.
    public void add_callState (IBrivaviaOpenInterfaceEvents_V0220_callStateEventHandler handler)
    {
        lock (this)
        {
            // Make sure we are initialized.
            if (m_ConnectionPoint == null)
                Init();

            // Create a new sink helper.
            IBrivaviaOpenInterfaceEvents_V0220_SinkHelper EvSink = new IBrivaviaOpenInterfaceEvents_V0220_SinkHelper();

            // Set the delegate into the sink helper.
            int tempVar_dwCookie;
            // As in add_diagEvent, there is one advised sink per handler, and its cookie is kept
            // for Unadvise.
            m_ConnectionPoint.Advise(EvSink, out tempVar_dwCookie);
            EvSink.m_dwCookie = tempVar_dwCookie;
            EvSink.m_callStateDelegate = handler;

            // Add the new sink helper to the collection of sinks.
            m_aEventSinkHelpers.Add(EvSink);
        }
    }

    // 
    // This method removes a delegate from the appropriate linked list.
    public void remove_callState (IBrivaviaOpenInterfaceEvents_V0220_callStateEventHandler handler)
    {
        lock (this)
        {
            // As in remove_diagEvent, the first match is removed and the loop breaks before the
            // stale count is used. Emptying the list releases the connection point.
            int NbSinks = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
            for (int i = 0; i < NbSinks; i++)
            {
                // Retrieve the sink helper from the array list.
                IBrivaviaOpenInterfaceEvents_V0220_SinkHelper EvSink = (IBrivaviaOpenInterfaceEvents_V0220_SinkHelper)m_aEventSinkHelpers[i];

                // If the sink helper has the matching delegate.
                if ((EvSink.m_callStateDelegate != null) && (EvSink.m_callStateDelegate.Equals(handler) == true))
                {
                    // Remove the sink helper from the ilst.
                    m_aEventSinkHelpers.RemoveAt(i);

                    // Unadvise the connection point.
                    m_ConnectionPoint.Unadvise(EvSink.m_dwCookie);

                    // If the connection point is empty then release it.
                    if (NbSinks == 1)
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


    // 
    // This method adds a delegate to the appropriate linked list.
    public void add_evacAlarmState (IBrivaviaOpenInterfaceEvents_V0220_evacAlarmStateEventHandler handler)
    {
        lock (this)
        {
            // Make sure we are initialized.
            if (m_ConnectionPoint == null)
                Init();

            // Create a new sink helper.
            IBrivaviaOpenInterfaceEvents_V0220_SinkHelper EvSink = new IBrivaviaOpenInterfaceEvents_V0220_SinkHelper();

            // Set the delegate into the sink helper.
            int tempVar_dwCookie;
            // As in add_diagEvent, there is one advised sink per handler, and its cookie is kept
            // for Unadvise.
            m_ConnectionPoint.Advise(EvSink, out tempVar_dwCookie);
            EvSink.m_dwCookie = tempVar_dwCookie;
            EvSink.m_evacAlarmStateDelegate = handler;

            // Add the new sink helper to the collection of sinks.
            m_aEventSinkHelpers.Add(EvSink);
        }
    }

    // 
    // This method removes a delegate from the appropriate linked list.
    public void remove_evacAlarmState (IBrivaviaOpenInterfaceEvents_V0220_evacAlarmStateEventHandler handler)
    {
        lock (this)
        {
            // As in remove_diagEvent, the first match is removed and the loop breaks before the
            // stale count is used. Emptying the list releases the connection point.
            int NbSinks = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
            for (int i = 0; i < NbSinks; i++)
            {
                // Retrieve the sink helper from the array list.
                IBrivaviaOpenInterfaceEvents_V0220_SinkHelper EvSink = (IBrivaviaOpenInterfaceEvents_V0220_SinkHelper)m_aEventSinkHelpers[i];

                // If the sink helper has the matching delegate.
                if ((EvSink.m_evacAlarmStateDelegate != null) && (EvSink.m_evacAlarmStateDelegate.Equals(handler) == true))
                {
                    // Remove the sink helper from the ilst.
                    m_aEventSinkHelpers.RemoveAt(i);

                    // Unadvise the connection point.
                    m_ConnectionPoint.Unadvise(EvSink.m_dwCookie);

                    // If the connection point is empty then release it.
                    if (NbSinks == 1)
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


    // 
    // This method adds a delegate to the appropriate linked list.
    public void add_faultAlarmState (IBrivaviaOpenInterfaceEvents_V0220_faultAlarmStateEventHandler handler)
    {
        lock (this)
        {
            // Make sure we are initialized.
            if (m_ConnectionPoint == null)
                Init();

            // Create a new sink helper.
            IBrivaviaOpenInterfaceEvents_V0220_SinkHelper EvSink = new IBrivaviaOpenInterfaceEvents_V0220_SinkHelper();

            // Set the delegate into the sink helper.
            int tempVar_dwCookie;
            // As in add_diagEvent, there is one advised sink per handler, and its cookie is kept
            // for Unadvise.
            m_ConnectionPoint.Advise(EvSink, out tempVar_dwCookie);
            EvSink.m_dwCookie = tempVar_dwCookie;
            EvSink.m_faultAlarmStateDelegate = handler;

            // Add the new sink helper to the collection of sinks.
            m_aEventSinkHelpers.Add(EvSink);
        }
    }

    // 
    // This method removes a delegate from the appropriate linked list.
    public void remove_faultAlarmState (IBrivaviaOpenInterfaceEvents_V0220_faultAlarmStateEventHandler handler)
    {
        lock (this)
        {
            // As in remove_diagEvent, the first match is removed and the loop breaks before the
            // stale count is used. Emptying the list releases the connection point.
            int NbSinks = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
            for (int i = 0; i < NbSinks; i++)
            {
                // Retrieve the sink helper from the array list.
                IBrivaviaOpenInterfaceEvents_V0220_SinkHelper EvSink = (IBrivaviaOpenInterfaceEvents_V0220_SinkHelper)m_aEventSinkHelpers[i];

                // If the sink helper has the matching delegate.
                if ((EvSink.m_faultAlarmStateDelegate != null) && (EvSink.m_faultAlarmStateDelegate.Equals(handler) == true))
                {
                    // Remove the sink helper from the ilst.
                    m_aEventSinkHelpers.RemoveAt(i);

                    // Unadvise the connection point.
                    m_ConnectionPoint.Unadvise(EvSink.m_dwCookie);

                    // If the connection point is empty then release it.
                    if (NbSinks == 1)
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


    // 
    // This method adds a delegate to the appropriate linked list.
    public void add_resourceState (IBrivaviaOpenInterfaceEvents_V0220_resourceStateEventHandler handler)
    {
        lock (this)
        {
            // Make sure we are initialized.
            if (m_ConnectionPoint == null)
                Init();

            // Create a new sink helper.
            IBrivaviaOpenInterfaceEvents_V0220_SinkHelper EvSink = new IBrivaviaOpenInterfaceEvents_V0220_SinkHelper();

            // Set the delegate into the sink helper.
            int tempVar_dwCookie;
            // As in add_diagEvent, there is one advised sink per handler, and its cookie is kept
            // for Unadvise.
            m_ConnectionPoint.Advise(EvSink, out tempVar_dwCookie);
            EvSink.m_dwCookie = tempVar_dwCookie;
            EvSink.m_resourceStateDelegate = handler;

            // Add the new sink helper to the collection of sinks.
            m_aEventSinkHelpers.Add(EvSink);
        }
    }

    // 
    // This method removes a delegate from the appropriate linked list.
    public void remove_resourceState (IBrivaviaOpenInterfaceEvents_V0220_resourceStateEventHandler handler)
    {
        lock (this)
        {
            // As in remove_diagEvent, the first match is removed and the loop breaks before the
            // stale count is used. Emptying the list releases the connection point.
            int NbSinks = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
            for (int i = 0; i < NbSinks; i++)
            {
                // Retrieve the sink helper from the array list.
                IBrivaviaOpenInterfaceEvents_V0220_SinkHelper EvSink = (IBrivaviaOpenInterfaceEvents_V0220_SinkHelper)m_aEventSinkHelpers[i];

                // If the sink helper has the matching delegate.
                if ((EvSink.m_resourceStateDelegate != null) && (EvSink.m_resourceStateDelegate.Equals(handler) == true))
                {
                    // Remove the sink helper from the ilst.
                    m_aEventSinkHelpers.RemoveAt(i);

                    // Unadvise the connection point.
                    m_ConnectionPoint.Unadvise(EvSink.m_dwCookie);

                    // If the connection point is empty then release it.
                    if (NbSinks == 1)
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

    public IBrivaviaOpenInterfaceEvents_V0220_EventProvider (Object container)
    {
        // The container must implement UCOMIConnectionPointContainer, or this cast throws
        // InvalidCastException. No connection point is looked up until the first add.
        m_ConnectionPointContainer = (UCOMIConnectionPointContainer)container;
    }

    public void Dispose() 
    {
        lock (this)
        {
            if (m_ConnectionPoint != null)
            {
                foreach (IBrivaviaOpenInterfaceEvents_V0220_SinkHelper sinkHelper in m_aEventSinkHelpers)
                {
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                }
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
        // Keeps the runtime from finalizing this object again after Dispose.
        System.GC.SuppressFinalize(this);
    }
}
}
