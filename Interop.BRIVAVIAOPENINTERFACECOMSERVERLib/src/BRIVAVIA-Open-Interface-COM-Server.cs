/*
 * Two COM event sinks take callbacks from the server's V0220 event interfaces and pass each one on
 * to a .NET delegate. Each sink holds seven delegate slots, one per event, and a cookie. When a
 * callback arrives, the sink checks the matching slot and invokes it with the arguments unchanged.
 * The two classes work the same way and differ only in which event interface and which delegate
 * types they use.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    /// <summary>
    /// No class interface is generated, so COM sees only the implemented event interface. FHidden
    /// keeps the type out of type library browsers.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class IBrivaviaOpenInterfaceEvents_V0220_SinkHelper : IBrivaviaOpenInterfaceEvents_V0220
    {
        /// <summary>
        /// Only one of these slots is filled for a given sink. The server calls every method on
        /// every advised sink, and the null checks let each sink forward only the event it was
        /// created for.
        /// </summary>
        public IBrivaviaOpenInterfaceEvents_V0220_resourceStateEventHandler m_resourceStateDelegate;
        public IBrivaviaOpenInterfaceEvents_V0220_faultAlarmStateEventHandler m_faultAlarmStateDelegate;
        public IBrivaviaOpenInterfaceEvents_V0220_evacAlarmStateEventHandler m_evacAlarmStateDelegate;
        public IBrivaviaOpenInterfaceEvents_V0220_callStateEventHandler m_callStateDelegate;
        public IBrivaviaOpenInterfaceEvents_V0220_connectionBrokenEventHandler m_connectionBrokenDelegate;
        public IBrivaviaOpenInterfaceEvents_V0220_bgmRoutingEventHandler m_bgmRoutingDelegate;
        /// <summary>
        /// The diagnostic payload arrives as a plain object, and the sink passes it on without
        /// inspecting or converting it.
        /// </summary>
        public IBrivaviaOpenInterfaceEvents_V0220_diagEventEventHandler m_diagEventDelegate;
        /// <summary>
        /// Cookie returned by Advise for this sink. Unadvise needs it to drop exactly this
        /// connection. It stays 0 until Advise succeeds.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The constructor is internal, so only code in this assembly can create a sink. All slots
        /// start null and the cookie starts at 0, so a new sink drops every callback until a slot
        /// is assigned.
        /// </summary>
        internal IBrivaviaOpenInterfaceEvents_V0220_SinkHelper()
        {
            m_dwCookie = 0;
            m_resourceStateDelegate = null;
            m_faultAlarmStateDelegate = null;
            m_evacAlarmStateDelegate = null;
            m_callStateDelegate = null;
            m_connectionBrokenDelegate = null;
            m_bgmRoutingDelegate = null;
            m_diagEventDelegate = null;
        }

        /// <summary>
        /// Returns without doing anything when this sink was registered for a different event.
        /// </summary>
        public void resourceState(string resourceName, TOIResourceState state, int priority, int callId)
        {
            // If this slot is empty, the call simply returns and reports no error back to the
            // server.
            if (m_resourceStateDelegate != null)
            {
                // A delegate field can hold several handlers, and they run in order. An exception
                // thrown by any handler leaves this method and goes back to the caller.
                m_resourceStateDelegate(resourceName, state, priority, callId);
            }
        }

        /// <summary>
        /// Fault and evacuation alarms have the same signature but separate slots, so a fault
        /// handler never receives evacuation alarm changes.
        /// </summary>
        public void faultAlarmState(TOIAlarmState alarmState)
        {
            if (m_faultAlarmStateDelegate != null)
            {
                m_faultAlarmStateDelegate(alarmState);
            }
        }

        public void evacAlarmState(TOIAlarmState alarmState)
        {
            if (m_evacAlarmStateDelegate != null)
            {
                m_evacAlarmStateDelegate(alarmState);
            }
        }

        public void callState(int callId, TOICallState state)
        {
            if (m_callStateDelegate != null)
            {
                m_callStateDelegate(callId, state);
            }
        }

        /// <summary>
        /// This event has no arguments, so the handler only learns that it happened.
        /// </summary>
        public void connectionBroken()
        {
            if (m_connectionBrokenDelegate != null)
            {
                m_connectionBrokenDelegate();
            }
        }

        /// <summary>
        /// Both strings and the addition flag are forwarded exactly as received, including null
        /// strings.
        /// </summary>
        public void bgmRouting(string channel, bool addition, string routing)
        {
            if (m_bgmRoutingDelegate != null)
            {
                m_bgmRoutingDelegate(channel, addition, routing);
            }
        }

        /// <summary>
        /// The event id and action are passed on without any range check against TOIActionType.
        /// </summary>
        public void diagEvent(int eventId, TOIActionType action, object diagnosticEvent)
        {
            if (m_diagEventDelegate != null)
            {
                m_diagEventDelegate(eventId, action, diagnosticEvent);
            }
        }
    }

    /// <summary>
    /// Same forwarding as the sink above, built on the DI event interface. This is the sink type
    /// the provider below hands to Advise.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class DIBrivaviaOpenInterfaceEvents_V0220_SinkHelper : DIBrivaviaOpenInterfaceEvents_V0220
    {
        /// <summary>
        /// These slots mirror the other sink's but use the DI delegate types. A handler built for
        /// one sink type cannot be stored in the other.
        /// </summary>
        public DIBrivaviaOpenInterfaceEvents_V0220_resourceStateEventHandler m_resourceStateDelegate;
        public DIBrivaviaOpenInterfaceEvents_V0220_faultAlarmStateEventHandler m_faultAlarmStateDelegate;
        public DIBrivaviaOpenInterfaceEvents_V0220_evacAlarmStateEventHandler m_evacAlarmStateDelegate;
        public DIBrivaviaOpenInterfaceEvents_V0220_callStateEventHandler m_callStateDelegate;
        public DIBrivaviaOpenInterfaceEvents_V0220_connectionBrokenEventHandler m_connectionBrokenDelegate;
        public DIBrivaviaOpenInterfaceEvents_V0220_bgmRoutingEventHandler m_bgmRoutingDelegate;
        public DIBrivaviaOpenInterfaceEvents_V0220_diagEventEventHandler m_diagEventDelegate;
        /// <summary>
        /// The cookie has the same role as in the other sink: it is 0 until Advise succeeds and is
        /// needed to unadvise this exact connection.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// As in the other sink, every slot starts null, so callbacks are ignored until a handler
        /// is set.
        /// </summary>
        internal DIBrivaviaOpenInterfaceEvents_V0220_SinkHelper()
        {
            m_dwCookie = 0;
            m_resourceStateDelegate = null;
            m_faultAlarmStateDelegate = null;
            m_evacAlarmStateDelegate = null;
            m_callStateDelegate = null;
            m_connectionBrokenDelegate = null;
            m_bgmRoutingDelegate = null;
            m_diagEventDelegate = null;
        }

        public void resourceState(string resourceName, TOIResourceState state, int priority, int callId)
        {
            // An empty slot means this sink was created for a different event, so the call returns
            // without doing anything.
            if (m_resourceStateDelegate != null)
            {
                m_resourceStateDelegate(resourceName, state, priority, callId);
            }
        }

        /// <summary>
        /// This slot is separate from the evacuation alarm slot below, even though the two
        /// callbacks take the same argument type.
        /// </summary>
        public void faultAlarmState(TOIAlarmState alarmState)
        {
            if (m_faultAlarmStateDelegate != null)
            {
                m_faultAlarmStateDelegate(alarmState);
            }
        }

        public void evacAlarmState(TOIAlarmState alarmState)
        {
            if (m_evacAlarmStateDelegate != null)
            {
                m_evacAlarmStateDelegate(alarmState);
            }
        }

        public void callState(int callId, TOICallState state)
        {
            if (m_callStateDelegate != null)
            {
                m_callStateDelegate(callId, state);
            }
        }

        /// <summary>
        /// Only a sink whose connection-broken slot is set reacts to this event.
        /// </summary>
        public void connectionBroken()
        {
            if (m_connectionBrokenDelegate != null)
            {
                m_connectionBrokenDelegate();
            }
        }

        public void bgmRouting(string channel, bool addition, string routing)
        {
            if (m_bgmRoutingDelegate != null)
            {
                m_bgmRoutingDelegate(channel, addition, routing);
            }
        }

        /// <summary>
        /// The diagnostic object reaches the handler as whatever the interop layer produced. Any
        /// casting is left to the handler.
        /// </summary>
        public void diagEvent(int eventId, TOIActionType action, object diagnosticEvent)
        {
            if (m_diagEventDelegate != null)
            {
                m_diagEventDelegate(eventId, action, diagnosticEvent);
            }
        }
    }

}
