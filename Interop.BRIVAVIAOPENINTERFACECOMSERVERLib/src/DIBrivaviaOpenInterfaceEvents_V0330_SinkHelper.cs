/*
 * Receives callbacks from a COM event source through the V0330 events interface and passes each
 * one to a .NET delegate held in a public field. Each interface method reads its own delegate
 * field. If a delegate is set, the method invokes it with the arguments unchanged; if the field is
 * null, the event is dropped. The fields are public so the code that creates a helper can set one
 * delegate and the cookie afterwards. A freshly constructed helper therefore ignores every event.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterface None means COM clients see only the implemented events interface, not a
    /// generated class interface. FHidden marks the type as hidden in the type library.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class DIBrivaviaOpenInterfaceEvents_V0330_SinkHelper : DIBrivaviaOpenInterfaceEvents_V0330
    {
        /// <summary>
        /// One delegate field per event method. A null field means nothing is listening for that
        /// event, and calls to it are ignored.
        /// </summary>
        public DIBrivaviaOpenInterfaceEvents_V0330_resourceStateEventHandler m_resourceStateDelegate;
        public DIBrivaviaOpenInterfaceEvents_V0330_faultAlarmStateEventHandler m_faultAlarmStateDelegate;
        public DIBrivaviaOpenInterfaceEvents_V0330_evacAlarmStateEventHandler m_evacAlarmStateDelegate;
        public DIBrivaviaOpenInterfaceEvents_V0330_callStateEventHandler m_callStateDelegate;
        public DIBrivaviaOpenInterfaceEvents_V0330_connectionBrokenEventHandler m_connectionBrokenDelegate;
        public DIBrivaviaOpenInterfaceEvents_V0330_bgmRoutingEventHandler m_bgmRoutingDelegate;
        public DIBrivaviaOpenInterfaceEvents_V0330_diagEventEventHandler m_diagEventDelegate;
        public DIBrivaviaOpenInterfaceEvents_V0330_dummy_V0230EventHandler m_dummy_V0230Delegate;
        public DIBrivaviaOpenInterfaceEvents_V0330_dummy_V0300EventHandler m_dummy_V0300Delegate;
        public DIBrivaviaOpenInterfaceEvents_V0330_bgmVolumeEventHandler m_bgmVolumeDelegate;
        public DIBrivaviaOpenInterfaceEvents_V0330_resourceFaultStateEventHandler m_resourceFaultStateDelegate;
        /// <summary>
        /// Connection cookie stored alongside the helper. It is zero until assigned after
        /// construction, so code that ends the subscription must read it from here.
        /// </summary>
        public int m_dwCookie;

        public void resourceState(string parID, TOIResourceState state, int zoneNumber, int cardIndex)
        {
            // A null delegate drops the event quietly. Nothing is reported back to the COM caller.
            if (null != m_resourceStateDelegate)
            {
                m_resourceStateDelegate(parID, state, zoneNumber, cardIndex);
                return;
            }
        }

        public void faultAlarmState(TOIAlarmState state)
        {
            if (null != m_faultAlarmStateDelegate)
            {
                m_faultAlarmStateDelegate(state);
                return;
            }
        }

        public void evacAlarmState(TOIAlarmState state)
        {
            if (null != m_evacAlarmStateDelegate)
            {
                m_evacAlarmStateDelegate(state);
                return;
            }
        }

        public void callState(int entranceID, TOICallState state)
        {
            if (null != m_callStateDelegate)
            {
                m_callStateDelegate(entranceID, state);
                return;
            }
        }

        public void connectionBroken()
        {
            if (null != m_connectionBrokenDelegate)
            {
                m_connectionBrokenDelegate();
                return;
            }
        }

        public void bgmRouting(string parID, bool routing, string requestorIP)
        {
            if (null != m_bgmRoutingDelegate)
            {
                m_bgmRoutingDelegate(parID, routing, requestorIP);
                return;
            }
        }

        /// <summary>
        /// The parameter arrives typed as object, so its runtime type depends on what the event
        /// source marshals. It is forwarded without inspection or conversion.
        /// </summary>
        public void diagEvent(int handle, TOIActionType actionType, object parameter)
        {
            if (null != m_diagEventDelegate)
            {
                m_diagEventDelegate(handle, actionType, parameter);
                return;
            }
        }

        public void dummy_V0230()
        {
            if (null != m_dummy_V0230Delegate)
            {
                m_dummy_V0230Delegate();
                return;
            }
        }

        public void dummy_V0300()
        {
            if (null != m_dummy_V0300Delegate)
            {
                m_dummy_V0300Delegate();
                return;
            }
        }

        public void bgmVolume(string parID, int volume)
        {
            if (null != m_bgmVolumeDelegate)
            {
                m_bgmVolumeDelegate(parID, volume);
                return;
            }
        }

        public void resourceFaultState(string parID, TOIResourceFaultState state)
        {
            if (null != m_resourceFaultStateDelegate)
            {
                m_resourceFaultStateDelegate(parID, state);
                return;
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly can create helpers. Every delegate starts null
        /// and the cookie starts at zero, which makes a new helper a no-op for all events until a
        /// field is assigned.
        /// </summary>
        internal DIBrivaviaOpenInterfaceEvents_V0330_SinkHelper()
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
            m_bgmVolumeDelegate = null;
            m_resourceFaultStateDelegate = null;

        }
    }
}
