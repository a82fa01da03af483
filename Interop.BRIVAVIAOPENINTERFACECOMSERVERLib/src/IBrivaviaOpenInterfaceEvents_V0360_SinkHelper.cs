/*
 * Forwards each callback of the IBrivaviaOpenInterfaceEvents_V0360 interface to a matching public
 * delegate field, so a caller can subscribe to single events by assigning delegates. Each
 * interface method checks its own field and, when it is set, invokes it with the arguments
 * unchanged. When the field is null, the callback is dropped and the method simply returns. The
 * constructor starts every field at null and the cookie at zero, so no event reaches anyone until
 * a delegate is stored.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib {
    /// <summary>
    /// FHidden hides the type in the type library, and ClassInterfaceType.None stops COM from
    /// getting a generated class interface, so COM clients reach the object only through the
    /// implemented event interface.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IBrivaviaOpenInterfaceEvents_V0360_SinkHelper : IBrivaviaOpenInterfaceEvents_V0360 {
        /// <summary>
        /// Delegate fields are public so code outside this class can assign or combine handlers. A
        /// multicast delegate here runs each subscriber in turn, and an exception from one stops
        /// the rest and propagates back to whoever called the interface method.
        /// </summary>
        public IBrivaviaOpenInterfaceEvents_V0360_resourceStateEventHandler m_resourceStateDelegate;

        public IBrivaviaOpenInterfaceEvents_V0360_faultAlarmStateEventHandler m_faultAlarmStateDelegate;

        public IBrivaviaOpenInterfaceEvents_V0360_evacAlarmStateEventHandler m_evacAlarmStateDelegate;

        public IBrivaviaOpenInterfaceEvents_V0360_callStateEventHandler m_callStateDelegate;

        public IBrivaviaOpenInterfaceEvents_V0360_connectionBrokenEventHandler m_connectionBrokenDelegate;

        public IBrivaviaOpenInterfaceEvents_V0360_bgmRoutingEventHandler m_bgmRoutingDelegate;

        public IBrivaviaOpenInterfaceEvents_V0360_diagEventEventHandler m_diagEventDelegate;

        public IBrivaviaOpenInterfaceEvents_V0360_dummy_V0230EventHandler m_dummy_V0230Delegate;

        public IBrivaviaOpenInterfaceEvents_V0360_dummy_V0300EventHandler m_dummy_V0300Delegate;

        public IBrivaviaOpenInterfaceEvents_V0360_bgmVolumeEventHandler m_bgmVolumeDelegate;

        public IBrivaviaOpenInterfaceEvents_V0360_resourceFaultStateEventHandler m_resourceFaultStateDelegate;

        public IBrivaviaOpenInterfaceEvents_V0360_dummy_V0340EventHandler m_dummy_V0340Delegate;

        public IBrivaviaOpenInterfaceEvents_V0360_unitCountEventHandler m_unitCountDelegate;

        public IBrivaviaOpenInterfaceEvents_V0360_virtualControlInputStateEventHandler m_virtualControlInputStateDelegate;

        /// <summary>
        /// Set to zero in the constructor; no member of this class reads or changes it afterward.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Example: with no handler assigned, resourceState("A", state, 1, 7) just returns; with a
        /// handler, the handler receives exactly those four values in the same order.
        /// </summary>
        public void resourceState(string resourceName, TOIResourceState state, int priority, int callId) {
            if ((this.m_resourceStateDelegate != null)) {
                this.m_resourceStateDelegate(resourceName, state, priority, callId);
                return;
            }
        }

        public void faultAlarmState(TOIAlarmState state) {
            if ((this.m_faultAlarmStateDelegate != null)) {
                this.m_faultAlarmStateDelegate(state);
                return;
            }
        }

        public void evacAlarmState(TOIAlarmState state) {
            if ((this.m_evacAlarmStateDelegate != null)) {
                this.m_evacAlarmStateDelegate(state);
                return;
            }
        }

        public void callState(int callId, TOICallState state) {
            if ((this.m_callStateDelegate != null)) {
                this.m_callStateDelegate(callId, state);
                return;
            }
        }

        public void connectionBroken() {
            if ((this.m_connectionBrokenDelegate != null)) {
                this.m_connectionBrokenDelegate();
                return;
            }
        }

        public void bgmRouting(string channel, bool addition, string routing) {
            if ((this.m_bgmRoutingDelegate != null)) {
                this.m_bgmRoutingDelegate(channel, addition, routing);
                return;
            }
        }

        /// <summary>
        /// eventData is passed on as object without inspection or conversion, so the handler must
        /// work out its runtime type itself.
        /// </summary>
        public void diagEvent(int eventId, TOIActionType action, object eventData) {
            if ((this.m_diagEventDelegate != null)) {
                this.m_diagEventDelegate(eventId, action, eventData);
                return;
            }
        }

        /// <summary>
        /// Like the other dummy callbacks, takes no arguments and only forwards the call when its
        /// delegate is set.
        /// </summary>
        public void dummy_V0230() {
            if ((this.m_dummy_V0230Delegate != null)) {
                this.m_dummy_V0230Delegate();
                return;
            }
        }

        public void dummy_V0300() {
            if ((this.m_dummy_V0300Delegate != null)) {
                this.m_dummy_V0300Delegate();
                return;
            }
        }

        public void bgmVolume(string channel, int volume) {
            if ((this.m_bgmVolumeDelegate != null)) {
                this.m_bgmVolumeDelegate(channel, volume);
                return;
            }
        }

        public void resourceFaultState(string resourceName, TOIResourceFaultState state) {
            if ((this.m_resourceFaultStateDelegate != null)) {
                this.m_resourceFaultStateDelegate(resourceName, state);
                return;
            }
        }

        public void dummy_V0340() {
            if ((this.m_dummy_V0340Delegate != null)) {
                this.m_dummy_V0340Delegate();
                return;
            }
        }

        public void unitCount(int count) {
            if ((this.m_unitCountDelegate != null)) {
                this.m_unitCountDelegate(count);
                return;
            }
        }

        public void virtualControlInputState(string inputName, bool active) {
            if ((this.m_virtualControlInputStateDelegate != null)) {
                this.m_virtualControlInputStateDelegate(inputName, active);
                return;
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly can create the helper. The explicit null and
        /// zero assignments match the default field values, leaving every callback a no-op until a
        /// delegate is stored.
        /// </summary>
        internal IBrivaviaOpenInterfaceEvents_V0360_SinkHelper() {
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
        }
    }
}
