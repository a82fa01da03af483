/*
 * Receives calls for the event interface and hands each one to the delegate stored for that event,
 * and does nothing when that slot is empty. A subscriber creates the helper, advises it on a
 * connection point, records the returned cookie in m_dwCookie and fills the slot it wants. Events
 * for every other slot are silently dropped by that helper.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None exposes only the implemented event interface to COM, with no
    /// generated class interface. FHidden marks the type as hidden in the type library.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IBrivaviaOpenInterfaceEvents_V0340_SinkHelper : IBrivaviaOpenInterfaceEvents_V0340
    {
        public IBrivaviaOpenInterfaceEvents_V0340_bgmRoutingEventHandler m_bgmRoutingDelegate;
        public IBrivaviaOpenInterfaceEvents_V0340_bgmVolumeEventHandler m_bgmVolumeDelegate;
        public IBrivaviaOpenInterfaceEvents_V0340_callStateEventHandler m_callStateDelegate;
        public IBrivaviaOpenInterfaceEvents_V0340_connectionBrokenEventHandler m_connectionBrokenDelegate;
        /// <summary>
        /// Cookie from Advise, kept so the same connection can later be passed to Unadvise. It is 0
        /// until a subscriber sets it.
        /// </summary>
        public int m_dwCookie;
        public IBrivaviaOpenInterfaceEvents_V0340_diagEventEventHandler m_diagEventDelegate;
        public IBrivaviaOpenInterfaceEvents_V0340_dummy_V0230EventHandler m_dummy_V0230Delegate;
        public IBrivaviaOpenInterfaceEvents_V0340_dummy_V0300EventHandler m_dummy_V0300Delegate;
        public IBrivaviaOpenInterfaceEvents_V0340_dummy_V0340EventHandler m_dummy_V0340Delegate;
        public IBrivaviaOpenInterfaceEvents_V0340_evacAlarmStateEventHandler m_evacAlarmStateDelegate;
        public IBrivaviaOpenInterfaceEvents_V0340_faultAlarmStateEventHandler m_faultAlarmStateDelegate;
        public IBrivaviaOpenInterfaceEvents_V0340_resourceFaultStateEventHandler m_resourceFaultStateDelegate;
        public IBrivaviaOpenInterfaceEvents_V0340_resourceStateEventHandler m_resourceStateDelegate;

        /// <summary>
        /// Internal, so only code in this assembly creates helpers. All slots start null and the
        /// cookie 0, the same values the runtime gives fields by default.
        /// </summary>
        internal IBrivaviaOpenInterfaceEvents_V0340_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_resourceStateDelegate = null;
            this.m_faultAlarmStateDelegate = null;
            this.m_evacAlarmStateDelegate = null;
            this.m_callStateDelegate = null;
            this.m_connectionBrokenDelegate = null;
            this.m_bgmRoutingDelegate = null;
            this.m_diagEventDelegate = null;
            this.m_dummy_V0230Delegate = null;
            this.m_dummy_V0300Delegate = null;
            this.m_bgmVolumeDelegate = null;
            this.m_resourceFaultStateDelegate = null;
            this.m_dummy_V0340Delegate = null;
        }

        /// <summary>
        /// Each event method checks its slot before invoking it, so an unset slot means the event
        /// is ignored. An exception thrown by the handler propagates out of this method.
        /// </summary>
        public void bgmRouting(string sZone, bool bActive, string sStationId)
        {
            if (this.m_bgmRoutingDelegate != null)
            {
                this.m_bgmRoutingDelegate(sZone, bActive, sStationId);
            }
        }

        public void bgmVolume(string sZone, int iVolume)
        {
            if (this.m_bgmVolumeDelegate != null)
            {
                this.m_bgmVolumeDelegate(sZone, iVolume);
            }
        }

        /// <summary>
        /// The call identifier and state reach the handler unchanged.
        /// </summary>
        public void callState(int iCallId, TOICallState exState)
        {
            if (this.m_callStateDelegate != null)
            {
                this.m_callStateDelegate(iCallId, exState);
            }
        }

        public void connectionBroken()
        {
            if (this.m_connectionBrokenDelegate != null)
            {
                this.m_connectionBrokenDelegate();
            }
        }

        /// <summary>
        /// nParam is passed to the handler as the same object reference, with no conversion here.
        /// </summary>
        public void diagEvent(int nCode, TOIActionType nActionId, object nParam)
        {
            if (this.m_diagEventDelegate != null)
            {
                this.m_diagEventDelegate(nCode, nActionId, nParam);
            }
        }

        /// <summary>
        /// Like the other parameterless events, this only invokes its delegate when one is set.
        /// </summary>
        public void dummy_V0230()
        {
            if (this.m_dummy_V0230Delegate != null)
            {
                this.m_dummy_V0230Delegate();
            }
        }

        public void dummy_V0300()
        {
            if (this.m_dummy_V0300Delegate != null)
            {
                this.m_dummy_V0300Delegate();
            }
        }

        public void dummy_V0340()
        {
            if (this.m_dummy_V0340Delegate != null)
            {
                this.m_dummy_V0340Delegate();
            }
        }

        public void evacAlarmState(TOIAlarmState exState)
        {
            if (this.m_evacAlarmStateDelegate != null)
            {
                this.m_evacAlarmStateDelegate(exState);
            }
        }

        public void faultAlarmState(TOIAlarmState exState)
        {
            if (this.m_faultAlarmStateDelegate != null)
            {
                this.m_faultAlarmStateDelegate(exState);
            }
        }

        public void resourceFaultState(string sId, TOIResourceFaultState exState)
        {
            if (this.m_resourceFaultStateDelegate != null)
            {
                this.m_resourceFaultStateDelegate(sId, exState);
            }
        }

        /// <summary>
        /// All four arguments reach the handler in the order received.
        /// </summary>
        public void resourceState(string sId, TOIResourceState exState, int iReason, int iStationId)
        {
            if (this.m_resourceStateDelegate != null)
            {
                this.m_resourceStateDelegate(sId, exState, iReason, iStationId);
            }
        }
    }
}
