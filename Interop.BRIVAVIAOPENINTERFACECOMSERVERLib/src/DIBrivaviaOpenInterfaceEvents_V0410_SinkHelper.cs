/*
 * Receives COM event calls through the interface this class implements and passes each one on to a
 * managed delegate. Each interface method checks its own delegate field. If a handler is set, the
 * method calls it with the same arguments in the same order; if not, the call returns with no
 * effect. The delegate fields and the integer field are public, so other code attaches handlers by
 * assigning them. The internal constructor starts every field at null or zero, so no event reaches
 * a handler until one is assigned.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    /// <summary>
    /// ClassInterfaceType.None means COM clients see only the implemented event interface, not a
    /// class interface built from the public members. FHidden marks the type as hidden in the type
    /// library.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class DIBrivaviaOpenInterfaceEvents_V0410_SinkHelper : BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0410
    {
        /// <summary>
        /// There is one delegate field per interface method, and the method with the matching name
        /// reads it on every call. Because these are plain fields, not events, assigning one
        /// replaces any earlier handler. Combining delegates into it makes several handlers run in
        /// order.
        /// </summary>
        public BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0410_resourceStateEventHandler m_resourceStateDelegate;
        public BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0410_faultAlarmStateEventHandler m_faultAlarmStateDelegate;
        public BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0410_evacAlarmStateEventHandler m_evacAlarmStateDelegate;
        public BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0410_callStateEventHandler m_callStateDelegate;
        public BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0410_connectionBrokenEventHandler m_connectionBrokenDelegate;
        public BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0410_bgmRoutingEventHandler m_bgmRoutingDelegate;
        public BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0410_diagEventEventHandler m_diagEventDelegate;
        public BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0410_dummy_V0230EventHandler m_dummy_V0230Delegate;
        public BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0410_dummy_V0300EventHandler m_dummy_V0300Delegate;
        public BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0410_bgmVolumeEventHandler m_bgmVolumeDelegate;
        public BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0410_resourceFaultStateEventHandler m_resourceFaultStateDelegate;
        public BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0410_dummy_V0340EventHandler m_dummy_V0340Delegate;
        public BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0410_unitCountEventHandler m_unitCountDelegate;
        public BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0410_virtualControlInputStateEventHandler m_virtualControlInputStateDelegate;
        public BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0410_dummy_V0410EventHandler m_dummy_V0410Delegate;
        /// <summary>
        /// The constructor sets this integer to 0, and this class never reads or changes it
        /// afterwards.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The resource id, state, call id and destination type are passed to the handler
        /// unchanged.
        /// </summary>
        public void resourceState(
            [System.Runtime.InteropServices.In] string resourceId,
            [System.Runtime.InteropServices.In] BRIVAVIAOPENINTERFACECOMSERVERLib.TOIResourceState newState,
            [System.Runtime.InteropServices.In] int callId,
            [System.Runtime.InteropServices.In] int destinationType)
        {
            // The null check means an event with no handler does nothing, instead of throwing
            // NullReferenceException back to the COM caller. The else branch only returns, which
            // is the same as reaching the end of the method.
            if (m_resourceStateDelegate != null)
                m_resourceStateDelegate(resourceId, newState, callId, destinationType);
            else
                return;
        }

        public void faultAlarmState([System.Runtime.InteropServices.In] BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState newState)
        {
            if (m_faultAlarmStateDelegate != null)
                m_faultAlarmStateDelegate(newState);
            else
                return;
        }

        /// <summary>
        /// Evacuation alarms use the same TOIAlarmState type as fault alarms but a separate field,
        /// so the two kinds of alarm can have different handlers.
        /// </summary>
        public void evacAlarmState([System.Runtime.InteropServices.In] BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState newState)
        {
            if (m_evacAlarmStateDelegate != null)
                m_evacAlarmStateDelegate(newState);
            else
                return;
        }

        public void callState(
            [System.Runtime.InteropServices.In] int callId,
            [System.Runtime.InteropServices.In] BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallState newCallState)
        {
            if (m_callStateDelegate != null)
                m_callStateDelegate(callId, newCallState);
            else
                return;
        }

        /// <summary>
        /// This notification carries no arguments, so the handler learns only that the call
        /// happened.
        /// </summary>
        public void connectionBroken()
        {
            if (m_connectionBrokenDelegate != null)
                m_connectionBrokenDelegate();
            else
                return;
        }

        public void bgmRouting(
            [System.Runtime.InteropServices.In] string zoneName,
            [System.Runtime.InteropServices.In] bool enabled,
            [System.Runtime.InteropServices.In] string bgmResourceId)
        {
            // The enabled flag and the two strings go to the handler as received; the handler must
            // deal with null strings.
            if (m_bgmRoutingDelegate != null)
                m_bgmRoutingDelegate(zoneName, enabled, bgmResourceId);
            else
                return;
        }

        /// <summary>
        /// object_ arrives as a VARIANT (UnmanagedType.Struct) and is unmarshalled to a boxed .NET
        /// value. The handler therefore has to check its runtime type, and it may be null when the
        /// variant is empty.
        /// </summary>
        public void diagEvent(
            [System.Runtime.InteropServices.In] int timestamp,
            [System.Runtime.InteropServices.In] BRIVAVIAOPENINTERFACECOMSERVERLib.TOIActionType actionType,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object object_)
        {
            if (m_diagEventDelegate != null)
                m_diagEventDelegate(timestamp, actionType, object_);
            else
                return;
        }

        /// <summary>
        /// The dummy_ methods take no arguments and follow the same rule as the others: they call
        /// their delegate only when it is set.
        /// </summary>
        public void dummy_V0230()
        {
            if (m_dummy_V0230Delegate != null)
                m_dummy_V0230Delegate();
            else
                return;
        }

        public void dummy_V0300()
        {
            if (m_dummy_V0300Delegate != null)
                m_dummy_V0300Delegate();
            else
                return;
        }

        public void bgmVolume(
            [System.Runtime.InteropServices.In] string zoneName,
            [System.Runtime.InteropServices.In] int volume)
        {
            // Nothing here checks the volume's range, so any int, such as -1 or 1000, reaches the
            // handler as is.
            if (m_bgmVolumeDelegate != null)
                m_bgmVolumeDelegate(zoneName, volume);
            else
                return;
        }

        public void resourceFaultState(
            [System.Runtime.InteropServices.In] string resourceId,
            [System.Runtime.InteropServices.In] BRIVAVIAOPENINTERFACECOMSERVERLib.TOIResourceFaultState newState)
        {
            if (m_resourceFaultStateDelegate != null)
                m_resourceFaultStateDelegate(resourceId, newState);
            else
                return;
        }

        public void dummy_V0340()
        {
            if (m_dummy_V0340Delegate != null)
                m_dummy_V0340Delegate();
            else
                return;
        }

        /// <summary>
        /// The count is passed through unchanged, with no check for zero or negative values.
        /// </summary>
        public void unitCount([System.Runtime.InteropServices.In] int count)
        {
            if (m_unitCountDelegate != null)
                m_unitCountDelegate(count);
            else
                return;
        }

        public void virtualControlInputState(
            [System.Runtime.InteropServices.In] string inputId,
            [System.Runtime.InteropServices.In] bool state)
        {
            // The input id and its on/off state go to the handler in that order.
            if (m_virtualControlInputStateDelegate != null)
                m_virtualControlInputStateDelegate(inputId, state);
            else
                return;
        }

        public void dummy_V0410()
        {
            if (m_dummy_V0410Delegate != null)
                m_dummy_V0410Delegate();
            else
                return;
        }

        /// <summary>
        /// Because the constructor is internal, only code in this assembly can create the helper.
        /// It assigns every field explicitly even though the runtime already defaults them to null
        /// and 0, so the result is the same either way.
        /// </summary>
        internal DIBrivaviaOpenInterfaceEvents_V0410_SinkHelper()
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
            this.m_unitCountDelegate = null;
            this.m_virtualControlInputStateDelegate = null;
            this.m_dummy_V0410Delegate = null;
        }
    }
}
