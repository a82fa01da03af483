/*
 * Bridges COM connection-point events to .NET delegates. The provider wraps a COM object's
 * connection-point container and looks up the connection point for one fixed event interface only
 * when the first add_ call arrives. Each add_ call advises a new sink helper that holds one
 * handler, and keeps the helper and its cookie in a list. Each remove_ call unadvises the first
 * helper whose handler is equal, and releases the connection point when that was the last entry.
 * Dispose unadvises whatever remains, and every step runs under the instance's own monitor, while
 * the sink helper class forwards each incoming COM call to its delegate when one is set.
 */
#pragma warning disable 1591

namespace BRIVAVIAOPENINTERFACECOMSERVERLib {
    
    
    /// <summary>
    /// DIBrivaviaOpenInterfaceEvents_V0230_EventProvider
    /// </summary>
    internal sealed partial class DIBrivaviaOpenInterfaceEvents_V0230_EventProvider : DIBrivaviaOpenInterfaceEvents_V0230_Event, System.IDisposable {
        
        /// <summary>
        /// Set once by the constructor and read only in Init to find the connection point; nothing
        /// in this class releases it.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one helper per successful add_ call, in the order they were added, shared by all
        /// event kinds. It is null before the first add and again after the last remove or Dispose,
        /// and it is set and cleared together with m_ConnectionPoint.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null means not yet looked up or already released. Every add_ checks it and calls Init,
        /// so the provider can subscribe again after all handlers were removed.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Finds the connection point for the interface whose identifier is built from the byte
        /// array below, then starts an empty helper list. Callers run it only under the monitor and
        /// only while m_ConnectionPoint is null, because running it otherwise would replace the
        /// list that holds the cookies of helpers already advised.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.UCOMIConnectionPoint pPoint = null;
            // Guid(byte[]) needs exactly 16 bytes. The value goes into a local because
            // FindConnectionPoint takes it by ref.
            System.Guid tmp = new System.Guid(new byte[] { 141, 125, 215, 229, 202, 112, 224, 76, 138, 80, 195, 79, 94, 231, 37, 54 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pPoint);
            this.m_ConnectionPoint = pPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Ensures the connection point exists, advises a new sink helper, then stores the returned
        /// cookie and the handler on that helper before listing it. Adding the same handler twice
        /// creates two helpers with two cookies, and it takes two matching remove_dummy_V0230 calls
        /// to drop both.
        /// </summary>
        public void add_dummy_V0230(DIBrivaviaOpenInterfaceEvents_V0230_dummy_V0230EventHandler eventHandler) {
            // The lock is this instance. Every other add_/remove_ method and Dispose lock the same
            // object, so changes to the list and the connection point never interleave.
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper eventSinkHelper = new DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper();
                int cookie = 0;
                // Advise returns a cookie that identifies this one subscription, and Unadvise
                // later needs exactly that cookie. If Advise throws, the finally still releases
                // the monitor and the helper is never listed.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // Only this delegate field is filled, so later only remove_dummy_V0230 can match
                // this helper.
                eventSinkHelper.m_dummy_V0230Delegate = eventHandler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Scans for the first helper whose dummy_V0230 delegate equals the handler;
        /// Delegate.Equals compares target and method. No match, a null handler or a null list
        /// leaves everything as it was.
        /// </summary>
        public void remove_dummy_V0230(DIBrivaviaOpenInterfaceEvents_V0230_dummy_V0230EventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Count is read once before any removal. The loop breaks right after RemoveAt, so
                // the shorter list is never indexed with the old count.
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int i = 0; (i < count); i = (i + 1)) {
                    DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper eventSinkHelper = ((DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper)(this.m_aEventSinkHelpers[i]));
                    // Helpers made by the other add_ methods leave this field null and are
                    // skipped.
                    if (((eventSinkHelper.m_dummy_V0230Delegate != null) 
                                && eventSinkHelper.m_dummy_V0230Delegate.Equals(eventHandler))) {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        // count is the size before removal, so count <= 1 means the list is now
                        // empty. With two subscriptions, the first remove sees 2 and keeps the
                        // connection point; the second sees 1, releases it and nulls both fields,
                        // so the next add_ runs Init again.
                        if ((count <= 1)) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_dummy_V0230, but the handler goes into the diagEvent field. It shares
        /// the list and the connection point created by whichever add_ ran first.
        /// </summary>
        public void add_diagEvent(DIBrivaviaOpenInterfaceEvents_V0230_diagEventEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper eventSinkHelper = new DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_diagEventDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Matches on the diagEvent field only. After add_diagEvent(h) and add_callState(g), the
        /// list holds two helpers; removing h sees count 2, so the connection point stays for g.
        /// </summary>
        public void remove_diagEvent(DIBrivaviaOpenInterfaceEvents_V0230_diagEventEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int i = 0; (i < count); i = (i + 1)) {
                    DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper eventSinkHelper = ((DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper)(this.m_aEventSinkHelpers[i]));
                    if (((eventSinkHelper.m_diagEventDelegate != null) 
                                && eventSinkHelper.m_diagEventDelegate.Equals(eventHandler))) {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        if ((count <= 1)) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Registers a bgmRouting handler on its own helper and cookie, with the same lazy Init
        /// inside the lock.
        /// </summary>
        public void add_bgmRouting(DIBrivaviaOpenInterfaceEvents_V0230_bgmRoutingEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper eventSinkHelper = new DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_bgmRoutingDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// A bgmRouting handler that was never added, or was already removed, finds no helper, and
        /// the call does nothing.
        /// </summary>
        public void remove_bgmRouting(DIBrivaviaOpenInterfaceEvents_V0230_bgmRoutingEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int i = 0; (i < count); i = (i + 1)) {
                    DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper eventSinkHelper = ((DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper)(this.m_aEventSinkHelpers[i]));
                    if (((eventSinkHelper.m_bgmRoutingDelegate != null) 
                                && eventSinkHelper.m_bgmRoutingDelegate.Equals(eventHandler))) {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        if ((count <= 1)) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Each connectionBroken handler gets a separate advisory, so the server holds one
        /// subscription per added handler.
        /// </summary>
        public void add_connectionBroken(DIBrivaviaOpenInterfaceEvents_V0230_connectionBrokenEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper eventSinkHelper = new DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_connectionBrokenDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Releasing here happens only if this helper was the sole entry left, whatever event kind
        /// the earlier entries served.
        /// </summary>
        public void remove_connectionBroken(DIBrivaviaOpenInterfaceEvents_V0230_connectionBrokenEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int i = 0; (i < count); i = (i + 1)) {
                    DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper eventSinkHelper = ((DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper)(this.m_aEventSinkHelpers[i]));
                    if (((eventSinkHelper.m_connectionBrokenDelegate != null) 
                                && eventSinkHelper.m_connectionBrokenDelegate.Equals(eventHandler))) {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        if ((count <= 1)) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same sequence for callState: lazy lookup, Advise, record cookie and handler, then list
        /// the helper.
        /// </summary>
        public void add_callState(DIBrivaviaOpenInterfaceEvents_V0230_callStateEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper eventSinkHelper = new DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_callStateDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Only the first equal callState handler is removed; a duplicate stays advised until a
        /// further call.
        /// </summary>
        public void remove_callState(DIBrivaviaOpenInterfaceEvents_V0230_callStateEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int i = 0; (i < count); i = (i + 1)) {
                    DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper eventSinkHelper = ((DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper)(this.m_aEventSinkHelpers[i]));
                    if (((eventSinkHelper.m_callStateDelegate != null) 
                                && eventSinkHelper.m_callStateDelegate.Equals(eventHandler))) {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        if ((count <= 1)) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Registers an evacAlarmState handler; the cookie is stored before the helper is listed,
        /// so any listed helper always carries its own cookie.
        /// </summary>
        public void add_evacAlarmState(DIBrivaviaOpenInterfaceEvents_V0230_evacAlarmStateEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper eventSinkHelper = new DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_evacAlarmStateDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Matches on the evacAlarmState field and unadvises with that helper's cookie, leaving
        /// other subscriptions active.
        /// </summary>
        public void remove_evacAlarmState(DIBrivaviaOpenInterfaceEvents_V0230_evacAlarmStateEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int i = 0; (i < count); i = (i + 1)) {
                    DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper eventSinkHelper = ((DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper)(this.m_aEventSinkHelpers[i]));
                    if (((eventSinkHelper.m_evacAlarmStateDelegate != null) 
                                && eventSinkHelper.m_evacAlarmStateDelegate.Equals(eventHandler))) {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        if ((count <= 1)) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Registers a faultAlarmState handler on a new helper. That helper is separate from any
        /// evacAlarmState helper, even though both events carry the same state type.
        /// </summary>
        public void add_faultAlarmState(DIBrivaviaOpenInterfaceEvents_V0230_faultAlarmStateEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper eventSinkHelper = new DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_faultAlarmStateDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Mirrors the other remove_ methods for the faultAlarmState field; emptying the list
        /// releases the connection point.
        /// </summary>
        public void remove_faultAlarmState(DIBrivaviaOpenInterfaceEvents_V0230_faultAlarmStateEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int i = 0; (i < count); i = (i + 1)) {
                    DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper eventSinkHelper = ((DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper)(this.m_aEventSinkHelpers[i]));
                    if (((eventSinkHelper.m_faultAlarmStateDelegate != null) 
                                && eventSinkHelper.m_faultAlarmStateDelegate.Equals(eventHandler))) {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        if ((count <= 1)) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Registers a resourceState handler following the same lock, lookup and Advise order.
        /// </summary>
        public void add_resourceState(DIBrivaviaOpenInterfaceEvents_V0230_resourceStateEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper eventSinkHelper = new DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_resourceStateDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Last of the remove_ methods, identical in flow and matching only the resourceState
        /// field.
        /// </summary>
        public void remove_resourceState(DIBrivaviaOpenInterfaceEvents_V0230_resourceStateEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int i = 0; (i < count); i = (i + 1)) {
                    DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper eventSinkHelper = ((DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper)(this.m_aEventSinkHelpers[i]));
                    if (((eventSinkHelper.m_resourceStateDelegate != null) 
                                && eventSinkHelper.m_resourceStateDelegate.Equals(eventHandler))) {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        if ((count <= 1)) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Casts the container to the connection-point container interface. The cast throws
        /// InvalidCastException if the object does not support it, and no connection point is
        /// requested until an add_ call.
        /// </summary>
        public DIBrivaviaOpenInterfaceEvents_V0230_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.UCOMIConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Unadvises every listed helper, releases the connection point and clears both fields,
        /// under the same monitor as add_/remove_. A second call finds m_ConnectionPoint null and
        /// goes straight to SuppressFinalize, and the container is left as is.
        /// </summary>
        public void Dispose() {
            lock (this) {
                if (m_ConnectionPoint != null) {
                    // The list is non-null here because Init creates it together with the
                    // connection point, and every path that nulls one also nulls the other.
                    foreach (DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper sinkHelper in m_aEventSinkHelpers) {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            // Runs after the lock is released and affects only finalization of this instance.
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// IBrivaviaOpenInterfaceEvents_V0230_SinkHelper
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IBrivaviaOpenInterfaceEvents_V0230_SinkHelper : IBrivaviaOpenInterfaceEvents_V0230 {
        
        /// <summary>
        /// Read by dummy_V0230; while it is null, that event is ignored by this helper.
        /// </summary>
        public IBrivaviaOpenInterfaceEvents_V0230_dummy_V0230EventHandler m_dummy_V0230Delegate;
        
        public IBrivaviaOpenInterfaceEvents_V0230_diagEventEventHandler m_diagEventDelegate;
        
        public IBrivaviaOpenInterfaceEvents_V0230_bgmRoutingEventHandler m_bgmRoutingDelegate;
        
        public IBrivaviaOpenInterfaceEvents_V0230_connectionBrokenEventHandler m_connectionBrokenDelegate;
        
        public IBrivaviaOpenInterfaceEvents_V0230_callStateEventHandler m_callStateDelegate;
        
        public IBrivaviaOpenInterfaceEvents_V0230_evacAlarmStateEventHandler m_evacAlarmStateDelegate;
        
        public IBrivaviaOpenInterfaceEvents_V0230_faultAlarmStateEventHandler m_faultAlarmStateDelegate;
        
        public IBrivaviaOpenInterfaceEvents_V0230_resourceStateEventHandler m_resourceStateDelegate;
        
        /// <summary>
        /// Cookie from Advise for this helper's subscription; it stays 0 until a provider stores
        /// it.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// The class is marked ClassInterfaceType.None, so COM reaches these methods only through
        /// the implemented event interface. Each method checks its delegate first, so a helper
        /// holding one handler silently drops every other event.
        /// </summary>
        public void dummy_V0230() {
            if ((this.m_dummy_V0230Delegate != null)) {
                this.m_dummy_V0230Delegate();
            }
        }
        
        /// <summary>
        /// Passes the code, action and component through unchanged, in the order received.
        /// </summary>
        public void diagEvent(int diagCode, TOIActionType diagAction, object component) {
            if ((this.m_diagEventDelegate != null)) {
                this.m_diagEventDelegate(diagCode, diagAction, component);
            }
        }
        
        /// <summary>
        /// Forwards both names and the rerouting flag unchanged.
        /// </summary>
        public void bgmRouting(string channelName, bool rerouting, string sourceName) {
            if ((this.m_bgmRoutingDelegate != null)) {
                this.m_bgmRoutingDelegate(channelName, rerouting, sourceName);
            }
        }
        
        /// <summary>
        /// Takes no arguments; it only invokes the handler if one is set.
        /// </summary>
        public void connectionBroken() {
            if ((this.m_connectionBrokenDelegate != null)) {
                this.m_connectionBrokenDelegate();
            }
        }
        
        /// <summary>
        /// Forwards the call id and its new state unchanged.
        /// </summary>
        public void callState(int callId, TOICallState state) {
            if ((this.m_callStateDelegate != null)) {
                this.m_callStateDelegate(callId, state);
            }
        }
        
        /// <summary>
        /// Forwards the alarm state unchanged; faultAlarmState below takes the same type but uses
        /// its own delegate field.
        /// </summary>
        public void evacAlarmState(TOIAlarmState state) {
            if ((this.m_evacAlarmStateDelegate != null)) {
                this.m_evacAlarmStateDelegate(state);
            }
        }
        
        public void faultAlarmState(TOIAlarmState state) {
            if ((this.m_faultAlarmStateDelegate != null)) {
                this.m_faultAlarmStateDelegate(state);
            }
        }
        
        /// <summary>
        /// Forwards all four arguments unchanged, with isSwitchInRange passed on as an int.
        /// </summary>
        public void resourceState(string resourceName, TOIResourceState pushButton, int volume, int isSwitchInRange) {
            if ((this.m_resourceStateDelegate != null)) {
                this.m_resourceStateDelegate(resourceName, pushButton, volume, isSwitchInRange);
            }
        }

        /// <summary>
        /// Because the constructor is internal, only this assembly can create helpers. The
        /// assignments repeat the field defaults: cookie 0 and every delegate null.
        /// </summary>
        internal IBrivaviaOpenInterfaceEvents_V0230_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_dummy_V0230Delegate = null;
            this.m_diagEventDelegate = null;
            this.m_bgmRoutingDelegate = null;
            this.m_connectionBrokenDelegate = null;
            this.m_callStateDelegate = null;
            this.m_evacAlarmStateDelegate = null;
            this.m_faultAlarmStateDelegate = null;
            this.m_resourceStateDelegate = null;
        }
    }
}
#pragma warning restore 1591
