/*
 * Acts as a COM event sink for the DIBrivaviaOpenInterfaceEvents_V0230 interface. When the event
 * source calls one of the interface methods, the helper forwards the arguments to the matching
 * delegate field if it is set, and does nothing if it is null. The fields are public so that the
 * code which creates the helper can attach one delegate and record the Advise cookie afterwards,
 * in the same way that the V0220 provider in this document handles its own helper.
 */
using System;
using System.Runtime.InteropServices;

namespace BRIVAVIAOPENINTERFACECOMSERVERLib{
    /// <summary>
    /// ClassInterfaceType.None stops a class interface from being generated, so COM callers can
    /// reach the object only through the events interface it implements. FHidden marks the type as
    /// hidden in type library browsers.
    /// </summary>
    [ClassInterface( ClassInterfaceType.None )]
    [System.Runtime.InteropServices.TypeLibType(
    ((short)(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden )))]
    public sealed class DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper : DIBrivaviaOpenInterfaceEvents_V0230 {
        /// <summary>
        /// Each event has one delegate field. A field stays null unless outside code sets it, and
        /// while it is null the matching callback is a no-op.
        /// </summary>
        public DIBrivaviaOpenInterfaceEvents_V0230_resourceStateEventHandler m_resourceStateDelegate;
        public DIBrivaviaOpenInterfaceEvents_V0230_faultAlarmStateEventHandler m_faultAlarmStateDelegate;
        public DIBrivaviaOpenInterfaceEvents_V0230_evacAlarmStateEventHandler m_evacAlarmStateDelegate;
        public DIBrivaviaOpenInterfaceEvents_V0230_callStateEventHandler m_callStateDelegate;
        public DIBrivaviaOpenInterfaceEvents_V0230_connectionBrokenEventHandler m_connectionBrokenDelegate;
        public DIBrivaviaOpenInterfaceEvents_V0230_bgmRoutingEventHandler m_bgmRoutingDelegate;
        public DIBrivaviaOpenInterfaceEvents_V0230_diagEventEventHandler m_diagEventDelegate;
        public DIBrivaviaOpenInterfaceEvents_V0230_dummy_V0230EventHandler m_dummy_V0230Delegate;
        /// <summary>
        /// Holds the cookie returned by IConnectionPoint.Advise. It is 0 until set and is later
        /// needed to Unadvise this helper.
        /// </summary>
        public int m_dwCookie;

        public void resourceState(System.String resourceUuid, TOIResourceState state, System.Int32 operation, System.Int32 mediaType) {
            if (m_resourceStateDelegate != null) {
                m_resourceStateDelegate(resourceUuid, state, operation, mediaType);
            }
        }
        public void faultAlarmState(TOIAlarmState state) {
            if (m_faultAlarmStateDelegate != null) {
                m_faultAlarmStateDelegate(state);
            }
        }
        public void evacAlarmState(TOIAlarmState state) {
            if (m_evacAlarmStateDelegate != null) {
                m_evacAlarmStateDelegate(state);
            }
        }
        public void callState(System.Int32 physCh, TOICallState callState) {
            if (m_callStateDelegate != null) {
                m_callStateDelegate(physCh, callState);
            }
        }
        public void connectionBroken() {
            if (m_connectionBrokenDelegate != null) {
                m_connectionBrokenDelegate();
            }
        }
        public void bgmRouting(System.String musicUuid, System.Boolean operation, System.String locationUuid) {
            if (m_bgmRoutingDelegate != null) {
                m_bgmRoutingDelegate(musicUuid, operation, locationUuid);
            }
        }
        /// <summary>
        /// The arguments value is passed through as an object, with no conversion or inspection.
        /// </summary>
        public void diagEvent(System.Int32 logId, TOIActionType action, System.Object arguments) {
            if (m_diagEventDelegate != null) {
                m_diagEventDelegate(logId, action, arguments);
            }
        }
        public void dummy_V0230() {
            if (m_dummy_V0230Delegate != null) {
                m_dummy_V0230Delegate();
            }
        }

        /// <summary>
        /// The constructor is internal, so only code in this assembly can create sinks. The
        /// explicit assignments give the same values as the field defaults.
        /// </summary>
        internal DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper() {
            m_dwCookie = 0;
            m_resourceStateDelegate = null;
            m_faultAlarmStateDelegate = null;
            m_evacAlarmStateDelegate = null;
            m_callStateDelegate = null;
            m_connectionBrokenDelegate = null;
            m_bgmRoutingDelegate = null;
            m_diagEventDelegate = null;
            m_dummy_V0230Delegate = null;
        }
    }
}
