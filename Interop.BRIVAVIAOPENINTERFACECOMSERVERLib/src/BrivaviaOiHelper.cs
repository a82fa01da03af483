/*
 * Receives the six callbacks of the events interface and forwards each one, with its arguments
 * unchanged, to a matching public delegate field. Each callback checks its own delegate for null
 * first, so an event that has no handler is dropped instead of throwing. Callers attach and clear
 * handlers by assigning the public fields directly. The constructor is internal, so only code in
 * this assembly can create a helper.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, so COM reaches this object
    /// only through the events interface it implements. FHidden marks the type as hidden in the
    /// type library.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IBrivaviaOpenInterfaceEvents_V0210_SinkHelper : IBrivaviaOpenInterfaceEvents_V0210
    {
        public IBrivaviaOpenInterfaceEvents_V0210_resourceStateEventHandler m_resourceStateDelegate;
        public IBrivaviaOpenInterfaceEvents_V0210_faultAlarmStateEventHandler m_faultAlarmStateDelegate;
        public IBrivaviaOpenInterfaceEvents_V0210_evacAlarmStateEventHandler m_evacAlarmStateDelegate;
        public IBrivaviaOpenInterfaceEvents_V0210_callStateEventHandler m_callStateDelegate;
        public IBrivaviaOpenInterfaceEvents_V0210_connectionBrokenEventHandler m_connectionBrokenDelegate;
        public IBrivaviaOpenInterfaceEvents_V0210_bgmRoutingEventHandler m_bgmRoutingDelegate;
        /// <summary>
        /// Set to zero by the constructor; nothing in this class reads or changes it afterwards.
        /// </summary>
        public int m_dwCookie;

        public void resourceState(string bstrPhysicalAddress, TOIResourceState eState, int nParameter1, int nParameter2)
        {
            // The same null check guards every callback below, so a handler can be left unassigned
            // or set back to null at any time.
            if (this.m_resourceStateDelegate != null)
            {
                this.m_resourceStateDelegate(bstrPhysicalAddress, eState, nParameter1, nParameter2);
            }
        }

        public void faultAlarmState(TOIAlarmState eNewState)
        {
            if (this.m_faultAlarmStateDelegate != null)
            {
                this.m_faultAlarmStateDelegate(eNewState);
            }
        }

        public void evacAlarmState(TOIAlarmState eNewState)
        {
            if (this.m_evacAlarmStateDelegate != null)
            {
                this.m_evacAlarmStateDelegate(eNewState);
            }
        }

        public void callState(int nID, TOICallState eCallState)
        {
            if (this.m_callStateDelegate != null)
            {
                this.m_callStateDelegate(nID, eCallState);
            }
        }

        public void connectionBroken()
        {
            if (this.m_connectionBrokenDelegate != null)
            {
                this.m_connectionBrokenDelegate();
            }
        }

        public void bgmRouting(string bstrPhysicalAddress, bool bRoutOnOff, string bstrRoutComment)
        {
            if (this.m_bgmRoutingDelegate != null)
            {
                this.m_bgmRoutingDelegate(bstrPhysicalAddress, bRoutOnOff, bstrRoutComment);
            }
        }

        /// <summary>
        /// The null and zero values match the field defaults, so a new helper forwards nothing
        /// until handlers are assigned.
        /// </summary>
        internal IBrivaviaOpenInterfaceEvents_V0210_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_resourceStateDelegate = null;
            this.m_faultAlarmStateDelegate = null;
            this.m_evacAlarmStateDelegate = null;
            this.m_callStateDelegate = null;
            this.m_connectionBrokenDelegate = null;
            this.m_bgmRoutingDelegate = null;
        }

    }

}
