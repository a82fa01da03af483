/*
 * Receives callbacks through the IBrivaviaOpenInterfaceEvents_V0410 interface and relays each one
 * to a public delegate field, one field per callback method. Each method checks its own field and,
 * when a handler is set, passes its arguments through unchanged and in the same order. When the
 * field is null, the call simply returns and the notification is lost. The internal constructor
 * starts every field null and the int cookie at zero, so callbacks have an effect only after a
 * handler has been assigned to the instance.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib {
    using System.Runtime.InteropServices;

    // Type Library: BRIVAVIAOPENINTERFACECOMSERVERLib
    // Version: 1.0
    #region Event interface IBrivaviaOpenInterfaceEvents_V0410_SinkHelper
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IBrivaviaOpenInterfaceEvents_V0410_SinkHelper :
        IBrivaviaOpenInterfaceEvents_V0410 {
        /// <summary>
        /// Read only by resourceState. Plain assignment to this field replaces any earlier handler,
        /// while += on the delegate type combines handlers so that each one runs.
        /// </summary>
        public IBrivaviaOpenInterfaceEvents_V0410_resourceStateEventHandler m_resourceStateDelegate;

        public IBrivaviaOpenInterfaceEvents_V0410_faultAlarmStateEventHandler
            m_faultAlarmStateDelegate;

        public IBrivaviaOpenInterfaceEvents_V0410_evacAlarmStateEventHandler
            m_evacAlarmStateDelegate;

        public IBrivaviaOpenInterfaceEvents_V0410_callStateEventHandler m_callStateDelegate;

        public IBrivaviaOpenInterfaceEvents_V0410_connectionBrokenEventHandler
            m_connectionBrokenDelegate;

        public IBrivaviaOpenInterfaceEvents_V0410_bgmRoutingEventHandler m_bgmRoutingDelegate;

        public IBrivaviaOpenInterfaceEvents_V0410_diagEventEventHandler m_diagEventDelegate;

        public IBrivaviaOpenInterfaceEvents_V0410_dummy_V0230EventHandler
            m_dummy_V0230Delegate;

        public IBrivaviaOpenInterfaceEvents_V0410_dummy_V0300EventHandler
            m_dummy_V0300Delegate;

        public IBrivaviaOpenInterfaceEvents_V0410_bgmVolumeEventHandler m_bgmVolumeDelegate;

        public IBrivaviaOpenInterfaceEvents_V0410_resourceFaultStateEventHandler
            m_resourceFaultStateDelegate;

        public IBrivaviaOpenInterfaceEvents_V0410_dummy_V0340EventHandler
            m_dummy_V0340Delegate;

        public IBrivaviaOpenInterfaceEvents_V0410_unitCountEventHandler m_unitCountDelegate;

        public IBrivaviaOpenInterfaceEvents_V0410_virtualControlInputStateEventHandler
            m_virtualControlInputStateDelegate;

        public IBrivaviaOpenInterfaceEvents_V0410_dummy_V0410EventHandler
            m_dummy_V0410Delegate;

        /// <summary>
        /// Kept as a plain int and set to zero by the constructor. No member of this class reads or
        /// changes it afterwards.
        /// </summary>
        public int m_dwCookie;

        public void resourceState(
                string resourceName, 
                TOIResourceState state, 
                int priority, 
                int callId) {
            // Without this check, an unset handler would make the call throw
            // NullReferenceException. The four arguments are forwarded in declaration order, so a
            // callId of 7 reaches the handler as 7.
            if ((m_resourceStateDelegate != null)) {
                m_resourceStateDelegate(resourceName, state, priority, callId);
            }
        }
        
        public void faultAlarmState(TOIAlarmState alarmState) {
            if ((m_faultAlarmStateDelegate != null)) {
                m_faultAlarmStateDelegate(alarmState);
            }
        }
        
        public void evacAlarmState(TOIAlarmState alarmState) {
            if ((m_evacAlarmStateDelegate != null)) {
                m_evacAlarmStateDelegate(alarmState);
            }
        }
        
        public void callState(int callId, TOICallState state) {
            if ((m_callStateDelegate != null)) {
                m_callStateDelegate(callId, state);
            }
        }
        
        /// <summary>
        /// This callback has no arguments, so the handler learns only that it happened.
        /// </summary>
        public void connectionBroken() {
            if ((m_connectionBrokenDelegate != null)) {
                m_connectionBrokenDelegate();
            }
        }
        
        /// <summary>
        /// The addition flag and the routing string are forwarded untouched. This method does not
        /// interpret either of them.
        /// </summary>
        public void bgmRouting(string channel, bool addition, string routing) {
            if ((m_bgmRoutingDelegate != null)) {
                m_bgmRoutingDelegate(channel, addition, routing);
            }
        }
        
        /// <summary>
        /// diagnosticEvent is typed object and passes through as-is, with no cast or inspection
        /// here. Only the handler decides what the value is.
        /// </summary>
        public void diagEvent(int eventId, TOIActionType action, object diagnosticEvent) {
            if ((m_diagEventDelegate != null)) {
                m_diagEventDelegate(eventId, action, diagnosticEvent);
            }
        }
        
        /// <summary>
        /// As with the other parameterless callbacks, only the fact of the call reaches the
        /// handler.
        /// </summary>
        public void dummy_V0230() {
            if ((m_dummy_V0230Delegate != null)) {
                m_dummy_V0230Delegate();
            }
        }
        
        public void dummy_V0300() {
            if ((m_dummy_V0300Delegate != null)) {
                m_dummy_V0300Delegate();
            }
        }
        
        /// <summary>
        /// volume is forwarded with no range check, so any int the caller sends, including a
        /// negative one, reaches the handler.
        /// </summary>
        public void bgmVolume(string routing, int volume) {
            if ((m_bgmVolumeDelegate != null)) {
                m_bgmVolumeDelegate(routing, volume);
            }
        }
        
        public void resourceFaultState(string resourceName, TOIResourceFaultState faultState) {
            if ((m_resourceFaultStateDelegate != null)) {
                m_resourceFaultStateDelegate(resourceName, faultState);
            }
        }
        
        public void dummy_V0340() {
            if ((m_dummy_V0340Delegate != null)) {
                m_dummy_V0340Delegate();
            }
        }
        
        /// <summary>
        /// count is passed on unchanged; zero or negative values are not filtered here.
        /// </summary>
        public void unitCount(int count) {
            if ((m_unitCountDelegate != null)) {
                m_unitCountDelegate(count);
            }
        }
        
        public void virtualControlInputState(string inputName, bool active) {
            if ((m_virtualControlInputStateDelegate != null)) {
                m_virtualControlInputStateDelegate(inputName, active);
            }
        }
        
        public void dummy_V0410() {
            if ((m_dummy_V0410Delegate != null)) {
                m_dummy_V0410Delegate();
            }
        }

        /// <summary>
        /// Being internal, this constructor can be called only from code in the same assembly. The
        /// explicit null and zero assignments match the defaults the runtime already gives fields,
        /// so any handler must be set afterwards.
        /// </summary>
        internal IBrivaviaOpenInterfaceEvents_V0410_SinkHelper() {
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
            m_dummy_V0340Delegate = null;
            m_unitCountDelegate = null;
            m_virtualControlInputStateDelegate = null;
            m_dummy_V0410Delegate = null;
        }
    }
    #endregion
}
