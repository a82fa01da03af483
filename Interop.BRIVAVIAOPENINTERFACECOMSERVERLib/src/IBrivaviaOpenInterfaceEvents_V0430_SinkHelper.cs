/*
 * Receives callbacks through the IBrivaviaOpenInterfaceEvents_V0430 interface and forwards each
 * one, with its arguments unchanged, to the public delegate field with the matching name. Each
 * callback first checks its own delegate. When that delegate is null, the callback returns without
 * doing anything, so an event that arrives before a handler is assigned is dropped. All delegates
 * start null and m_dwCookie starts at zero in the internal constructor; after that, callers assign
 * the delegate fields directly.
 */
using System;

namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    /// <summary>
    /// FHidden flags the type as hidden in its type library, and ClassInterfaceType.None stops a
    /// class interface being generated, so COM sees the object only through the events interface it
    /// implements.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IBrivaviaOpenInterfaceEvents_V0430_SinkHelper : IBrivaviaOpenInterfaceEvents_V0430
    {
        /// <summary>
        /// Each delegate field pairs with the callback of the same base name. Because the fields
        /// are public, any code holding the helper can replace or clear a handler at any time. A
        /// combined delegate invokes all of its targets in order.
        /// </summary>
        public IBrivaviaOpenInterfaceEvents_V0430_resourceStateEventHandler m_resourceStateDelegate;
        public IBrivaviaOpenInterfaceEvents_V0430_faultAlarmStateEventHandler m_faultAlarmStateDelegate;
        public IBrivaviaOpenInterfaceEvents_V0430_evacAlarmStateEventHandler m_evacAlarmStateDelegate;
        public IBrivaviaOpenInterfaceEvents_V0430_callStateEventHandler m_callStateDelegate;
        public IBrivaviaOpenInterfaceEvents_V0430_connectionBrokenEventHandler m_connectionBrokenDelegate;
        public IBrivaviaOpenInterfaceEvents_V0430_bgmRoutingEventHandler m_bgmRoutingDelegate;
        public IBrivaviaOpenInterfaceEvents_V0430_diagEventEventHandler m_diagEventDelegate;
        public IBrivaviaOpenInterfaceEvents_V0430_dummy_V0230EventHandler m_dummy_V0230Delegate;
        public IBrivaviaOpenInterfaceEvents_V0430_dummy_V0300EventHandler m_dummy_V0300Delegate;
        public IBrivaviaOpenInterfaceEvents_V0430_bgmVolumeEventHandler m_bgmVolumeDelegate;
        public IBrivaviaOpenInterfaceEvents_V0430_resourceFaultStateEventHandler m_resourceFaultStateDelegate;
        public IBrivaviaOpenInterfaceEvents_V0430_dummy_V0340EventHandler m_dummy_V0340Delegate;
        public IBrivaviaOpenInterfaceEvents_V0430_unitCountEventHandler m_unitCountDelegate;
        public IBrivaviaOpenInterfaceEvents_V0430_virtualControlInputStateEventHandler m_virtualControlInputStateDelegate;
        public IBrivaviaOpenInterfaceEvents_V0430_dummy_V0410EventHandler m_dummy_V0410Delegate;
        public IBrivaviaOpenInterfaceEvents_V0430_dummy_V0430EventHandler m_dummy_V0430Delegate;
        /// <summary>
        /// m_dwCookie is set to zero by the constructor and is not read or written by any method in
        /// this class.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Example: a call with ("x", state, 1, 2) reaches m_resourceStateDelegate as exactly ("x",
        /// state, 1, 2). With no delegate assigned, the call returns with no effect. An exception
        /// thrown by the handler propagates to whoever invoked this method.
        /// </summary>
        public void resourceState(String a, TOIResourceState b, int c, int d)
        {
            if (m_resourceStateDelegate != null)
            {
                m_resourceStateDelegate(a, b, c, d);
                return;
            }
        }
        public void faultAlarmState(TOIAlarmState a)
        {
            if (m_faultAlarmStateDelegate != null)
            {
                m_faultAlarmStateDelegate(a);
                return;
            }
        }
        public void evacAlarmState(TOIAlarmState a)
        {
            if (m_evacAlarmStateDelegate != null)
            {
                m_evacAlarmStateDelegate(a);
                return;
            }
        }
        public void callState(int a, TOICallState b)
        {
            if (m_callStateDelegate != null)
            {
                m_callStateDelegate(a, b);
                return;
            }
        }
        /// <summary>
        /// This callback carries no arguments, so the handler learns only that it was called.
        /// </summary>
        public void connectionBroken()
        {
            if (m_connectionBrokenDelegate != null)
            {
                m_connectionBrokenDelegate();
                return;
            }
        }
        /// <summary>
        /// The first and third arguments are passed through without any null or empty check.
        /// </summary>
        public void bgmRouting(String a, bool b, string c)
        {
            if (m_bgmRoutingDelegate != null)
            {
                m_bgmRoutingDelegate(a, b, c);
                return;
            }
        }
        /// <summary>
        /// The third argument is passed on as object with no conversion or type check here, so the
        /// handler has to cast it itself.
        /// </summary>
        public void diagEvent(int a, TOIActionType b, object c)
        {
            if (m_diagEventDelegate != null)
            {
                m_diagEventDelegate(a, b, c);
                return;
            }
        }
        /// <summary>
        /// Like the other callbacks without arguments, this one only invokes its delegate when one
        /// is assigned.
        /// </summary>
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
        public void bgmVolume(String a, int b)
        {
            if (m_bgmVolumeDelegate != null)
            {
                m_bgmVolumeDelegate(a, b);
                return;
            }
        }
        public void resourceFaultState(String a, TOIResourceFaultState b)
        {
            if (m_resourceFaultStateDelegate != null)
            {
                m_resourceFaultStateDelegate(a, b);
                return;
            }
        }
        public void dummy_V0340()
        {
            if (m_dummy_V0340Delegate != null)
            {
                m_dummy_V0340Delegate();
                return;
            }
        }
        /// <summary>
        /// The count is forwarded as received; no range check is applied, so zero or negative
        /// values reach the handler unchanged.
        /// </summary>
        public void unitCount(int a)
        {
            if (m_unitCountDelegate != null)
            {
                m_unitCountDelegate(a);
                return;
            }
        }
        public void virtualControlInputState(String a, bool b)
        {
            if (m_virtualControlInputStateDelegate != null)
            {
                m_virtualControlInputStateDelegate(a, b);
                return;
            }
        }
        public void dummy_V0410()
        {
            if (m_dummy_V0410Delegate != null)
            {
                m_dummy_V0410Delegate();
                return;
            }
        }
        public void dummy_V0430()
        {
            if (m_dummy_V0430Delegate != null)
            {
                m_dummy_V0430Delegate();
                return;
            }
        }
        /// <summary>
        /// Being internal, this constructor can only be called from code in the same assembly. It
        /// sets every delegate to null and the cookie to zero, which are the values the fields
        /// would hold by default anyway.
        /// </summary>
        internal IBrivaviaOpenInterfaceEvents_V0430_SinkHelper()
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
            m_dummy_V0340Delegate = null;
            m_unitCountDelegate = null;
            m_virtualControlInputStateDelegate = null;
            m_dummy_V0410Delegate = null;
            m_dummy_V0430Delegate = null;
        }
    }
}
