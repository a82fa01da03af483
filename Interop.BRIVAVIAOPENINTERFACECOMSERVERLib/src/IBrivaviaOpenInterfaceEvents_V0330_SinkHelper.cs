/*
 * Receives calls on the COM event interface and forwards each one to a matching delegate field.
 * Every callback method checks its own field and invokes the delegate with the same arguments, or
 * returns without effect when the field is null. The fields are public and start out null, so a
 * new object ignores every callback until a delegate is assigned. m_dwCookie holds the
 * registration cookie for the object.
 */
using System.Runtime.InteropServices;

namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    /// <summary>
    /// ClassInterfaceType.None stops COM from generating a class interface, so COM clients reach
    /// the object only through the interfaces it implements. FHidden marks the type as hidden in
    /// the type library.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IBrivaviaOpenInterfaceEvents_V0330_SinkHelper : IBrivaviaOpenInterfaceEvents_V0330
    {
        public IBrivaviaOpenInterfaceEvents_V0330_resourceStateEventHandler m_resourceStateDelegate;

        public IBrivaviaOpenInterfaceEvents_V0330_faultAlarmStateEventHandler m_faultAlarmStateDelegate;

        public IBrivaviaOpenInterfaceEvents_V0330_evacAlarmStateEventHandler m_evacAlarmStateDelegate;

        public IBrivaviaOpenInterfaceEvents_V0330_callStateEventHandler m_callStateDelegate;

        public IBrivaviaOpenInterfaceEvents_V0330_connectionBrokenEventHandler m_connectionBrokenDelegate;

        public IBrivaviaOpenInterfaceEvents_V0330_bgmRoutingEventHandler m_bgmRoutingDelegate;

        public IBrivaviaOpenInterfaceEvents_V0330_diagEventEventHandler m_diagEventDelegate;

        public IBrivaviaOpenInterfaceEvents_V0330_dummy_V0230EventHandler m_dummy_V0230Delegate;

        public IBrivaviaOpenInterfaceEvents_V0330_dummy_V0300EventHandler m_dummy_V0300Delegate;

        public IBrivaviaOpenInterfaceEvents_V0330_bgmVolumeEventHandler m_bgmVolumeDelegate;

        public IBrivaviaOpenInterfaceEvents_V0330_resourceFaultStateEventHandler m_resourceFaultStateDelegate;

        /// <summary>
        /// Cookie of the Advise registration for this object; it stays 0 until a value is stored.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The internal constructor lets only code in this assembly create these objects. It sets
        /// each delegate to null and the cookie to 0 explicitly, which are also the default values.
        /// </summary>
        internal IBrivaviaOpenInterfaceEvents_V0330_SinkHelper()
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

        /// <summary>
        /// Each callback follows this pattern. A null delegate means no handler for that event, and
        /// the call ends quietly. Otherwise the arguments pass straight through, and an exception
        /// from the handler propagates to whoever invoked the callback.
        /// </summary>
        public void resourceState(string resourceName, TOIResourceState resourceState, int param1, int param2)
        {
            if (m_resourceStateDelegate != null)
            {
                m_resourceStateDelegate(resourceName, resourceState, param1, param2);
                return;
            }
        }

        public void faultAlarmState(TOIAlarmState alarmState)
        {
            if (m_faultAlarmStateDelegate != null)
            {
                m_faultAlarmStateDelegate(alarmState);
                return;
            }
        }

        public void evacAlarmState(TOIAlarmState alarmState)
        {
            if (m_evacAlarmStateDelegate != null)
            {
                m_evacAlarmStateDelegate(alarmState);
                return;
            }
        }

        public void callState(int clientID, TOICallState callState)
        {
            if (m_callStateDelegate != null)
            {
                m_callStateDelegate(clientID, callState);
                return;
            }
        }

        /// <summary>
        /// Parameterless callbacks such as this one forward only the fact that the notification
        /// happened.
        /// </summary>
        public void connectionBroken()
        {
            if (m_connectionBrokenDelegate != null)
            {
                m_connectionBrokenDelegate();
                return;
            }
        }

        public void bgmRouting(string channelName, bool active, string zoneName)
        {
            if (m_bgmRoutingDelegate != null)
            {
                m_bgmRoutingDelegate(channelName, active, zoneName);
                return;
            }
        }

        /// <summary>
        /// eventData is marshaled as a VARIANT and reaches the handler as a boxed object, so the
        /// handler must inspect its runtime type.
        /// </summary>
        public void diagEvent(int eventId, TOIActionType actionType, [MarshalAs(UnmanagedType.Struct)] object eventData)
        {
            if (m_diagEventDelegate != null)
            {
                m_diagEventDelegate(eventId, actionType, eventData);
                return;
            }
        }

        public void dummy_V0230()
        {
            if (m_dummy_V0230Delegate != null)
            {
                m_dummy_V0230Delegate();
                return;
            }
        }

        public void dummy_V0300()
        {
            if (m_dummy_V0300Delegate != null)
            {
                m_dummy_V0300Delegate();
                return;
            }
        }

        public void bgmVolume(string bgmDataName, int volume)
        {
            if (m_bgmVolumeDelegate != null)
            {
                m_bgmVolumeDelegate(bgmDataName, volume);
                return;
            }
        }

        public void resourceFaultState(string resourceName, TOIResourceFaultState resourceFaultState)
        {
            if (m_resourceFaultStateDelegate != null)
            {
                m_resourceFaultStateDelegate(resourceName, resourceFaultState);
                return;
            }
        }
    }
}
