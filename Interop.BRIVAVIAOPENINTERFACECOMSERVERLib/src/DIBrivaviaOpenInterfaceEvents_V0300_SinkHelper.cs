/*
 * Receives callbacks through the DIBrivaviaOpenInterfaceEvents_V0300 interface and relays each one
 * to a matching public delegate field. Every interface method checks its own field and, when a
 * handler is assigned, invokes it with the same arguments in the same order. An unassigned field
 * turns that callback into a no-op. Outside code does the wiring, filling the delegate fields and
 * m_dwCookie after the internal constructor leaves them empty.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    /// <summary>
    /// ClassInterfaceType.None stops COM from generating a class interface, so COM callers reach
    /// this object only through the interfaces it implements.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class DIBrivaviaOpenInterfaceEvents_V0300_SinkHelper : DIBrivaviaOpenInterfaceEvents_V0300
    {
        public DIBrivaviaOpenInterfaceEvents_V0300_resourceStateEventHandler m_resourceStateDelegate;

        public DIBrivaviaOpenInterfaceEvents_V0300_faultAlarmStateEventHandler m_faultAlarmStateDelegate;

        public DIBrivaviaOpenInterfaceEvents_V0300_evacAlarmStateEventHandler m_evacAlarmStateDelegate;

        public DIBrivaviaOpenInterfaceEvents_V0300_callStateEventHandler m_callStateDelegate;

        public DIBrivaviaOpenInterfaceEvents_V0300_connectionBrokenEventHandler m_connectionBrokenDelegate;

        public DIBrivaviaOpenInterfaceEvents_V0300_bgmRoutingEventHandler m_bgmRoutingDelegate;

        public DIBrivaviaOpenInterfaceEvents_V0300_diagEventEventHandler m_diagEventDelegate;

        public DIBrivaviaOpenInterfaceEvents_V0300_dummy_V0230EventHandler m_dummy_V0230Delegate;

        public DIBrivaviaOpenInterfaceEvents_V0300_dummy_V0300EventHandler m_dummy_V0300Delegate;

        /// <summary>
        /// Starts at 0, and no member of this class reads it again; its value is whatever outside
        /// code stores in it.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Forwards the resource name, its previous state and both counters unchanged, with no
        /// validation or conversion here.
        /// </summary>
        public void resourceState(string resourceName, TOIResourceState oldState, int itemCounter, int faultCounter)
        {
            if (m_resourceStateDelegate != null)
            {
                m_resourceStateDelegate(resourceName, oldState, itemCounter, faultCounter);
            }
        }

        public void faultAlarmState(TOIAlarmState oldState)
        {
            if (m_faultAlarmStateDelegate != null)
            {
                m_faultAlarmStateDelegate(oldState);
            }
        }

        public void evacAlarmState(TOIAlarmState oldState)
        {
            if (m_evacAlarmStateDelegate != null)
            {
                m_evacAlarmStateDelegate(oldState);
            }
        }

        public void callState(int callID, TOICallState oldState)
        {
            if (m_callStateDelegate != null)
            {
                m_callStateDelegate(callID, oldState);
            }
        }

        /// <summary>
        /// Takes no arguments, so the handler learns only that the event occurred.
        /// </summary>
        public void connectionBroken()
        {
            if (m_connectionBrokenDelegate != null)
            {
                m_connectionBrokenDelegate();
            }
        }

        public void bgmRouting(string microphoneName, bool isBgmRouting, string messageName)
        {
            if (m_bgmRoutingDelegate != null)
            {
                m_bgmRoutingDelegate(microphoneName, isBgmRouting, messageName);
            }
        }

        /// <summary>
        /// value arrives as an untyped object and is forwarded as is, leaving any casting to the
        /// handler.
        /// </summary>
        public void diagEvent(int id, TOIActionType actionType, object value)
        {
            if (m_diagEventDelegate != null)
            {
                m_diagEventDelegate(id, actionType, value);
            }
        }

        public void dummy_V0230()
        {
            if (m_dummy_V0230Delegate != null)
            {
                m_dummy_V0230Delegate();
            }
        }

        public void dummy_V0300()
        {
            if (m_dummy_V0300Delegate != null)
            {
                m_dummy_V0300Delegate();
            }
        }

        /// <summary>
        /// Only code in this assembly can create the helper. Every delegate starts null and the
        /// cookie 0, so callbacks that arrive before setup are ignored.
        /// </summary>
        internal DIBrivaviaOpenInterfaceEvents_V0300_SinkHelper()
        {
            m_dwCookie = 0;
            m_resourceStateDelegate = null;
            m_faultAlarmStateDelegate = null;
            m_evacAlarmStateDelegate = null;
            m_callStateDelegate = null;
            m_connectionBrokenDelegate = null;
            m_bgmRoutingDelegate = null;
            m_diagEventDelegate = null;
            m_dummy_V0230Delegate = null;
            m_dummy_V0300Delegate = null;
        }
    }
}
