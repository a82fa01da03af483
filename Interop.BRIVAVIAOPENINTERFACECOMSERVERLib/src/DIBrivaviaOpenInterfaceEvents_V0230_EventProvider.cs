/*
 * Connects .NET handlers to the events of a COM object through its connection point. The provider
 * holds the container weakly and finds the connection point only when the first handler is added.
 * Each add_ method advises a fresh sink object that carries that one handler and keeps the sink
 * with its cookie in a list; each remove_ method unadvises the first matching sink. When the last
 * sink goes, the connection point is released and the state is reset, so a later add starts over.
 * A separate sink helper class implements the callback interface by invoking whichever of its
 * delegate fields is set. All reads and writes of the provider's shared fields happen under a
 * Monitor lock on the provider instance.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;
    using System.Threading;
    
    
    internal sealed partial class DIBrivaviaOpenInterfaceEvents_V0230_EventProvider : DIBrivaviaOpenInterfaceEvents_V0230_Event, IDisposable
    {
        /// <summary>
        /// Weak handle to the object given to the constructor, cast to IConnectionPointContainer,
        /// so the provider does not keep that object alive. Init reads Target from it and depends
        /// on the container not yet having been collected.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        
        /// <summary>
        /// Sinks that are currently advised, one per added handler, in the order they were added.
        /// The field is null before the first add and again after the last sink is removed or after
        /// ReleaseSinks, and is only created together with m_ConnectionPoint in Init.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Connection point found on the container; null means "not initialised". The add_ methods
        /// test this field to decide whether to call Init, and ReleaseSinks tests it to decide
        /// whether there is anything to release.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        // Methods
        private void Init()
        {
            // Called only from the add_ methods while the lock is held and m_ConnectionPoint is
            // null. It sets the connection point and a new empty sink list together, so the two
            // fields are non-null at the same times.
            IConnectionPoint point = null;
            // IID of the outgoing event interface passed to FindConnectionPoint; the bytes are
            // used exactly as given.
            Guid guid = new Guid(new byte[] { 0x8d, 0x7d, 0xd7, 0xe5, 0xca, 0x70, 0xe0, 0x4c, 0x8a, 0x50, 0xc3, 0x4f, 0x5e, 0xe7, 0x25, 0x36 });
            ((IConnectionPointContainer) this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out point);
            this.m_ConnectionPoint = (IConnectionPoint) point;
            // Replacing the list here is correct, because Init runs only when there is no
            // connection point and therefore no advised sinks to lose.
            this.m_aEventSinkHelpers = new ArrayList();
    
        }
    
        /// <summary>
        /// Adds a resourceState handler by giving it its own sink and subscription, so the same
        /// handler added twice yields two sinks and two cookies, and it needs two removals.
        /// </summary>
        public void add_resourceState(DIBrivaviaOpenInterfaceEvents_V0230_resourceStateEventHandler value)
        {
            DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper EventSink;
            int cookie;
            bool obj_locked = false;
            try
            {
                // The ref flag overload sets obj_locked only once the lock is really taken, so the
                // finally block exits the monitor only when this call entered it.
                Monitor.Enter(this, ref obj_locked);
                // The first add, or the first add after the last removal or after ReleaseSinks,
                // sets up the connection point and the list again.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                EventSink = new DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper();
                cookie = 0;
                // Advise hands back the cookie that identifies this subscription. If Advise
                // throws, the sink never reaches the list, so the list holds only advised sinks.
                this.m_ConnectionPoint.Advise(EventSink, out cookie);
                // The cookie is stored on the sink because the remove path and ReleaseSinks
                // unadvise by cookie and keep no other record of it.
                EventSink.m_dwCookie = cookie;
                // Only this delegate field is set on the new sink, so the sink forwards the one
                // event it was created for and its other callbacks do nothing.
                EventSink.m_resourceStateDelegate = value;
                this.m_aEventSinkHelpers.Add(EventSink);
            }
            finally
            {
                if (obj_locked)
                {
                    Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Removes one resourceState handler. The search covers only sinks whose resourceState
        /// delegate is set and equal to the value, so a handler added for another event is never
        /// matched. If nothing matches, or nothing was ever added, the method changes nothing.
        /// </summary>
        public void remove_resourceState(DIBrivaviaOpenInterfaceEvents_V0230_resourceStateEventHandler value)
        {
            int index;
            int count;
            DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper EventSink;
            bool obj_locked = false;
            try
            {
                Monitor.Enter(this, ref obj_locked);
                // The list is null before any add and after the last removal, so this check turns
                // a remove in those states into a no-op.
                if ((this.m_aEventSinkHelpers != null))
                {
                    // The count is read once before the loop. At most one item is removed and the
                    // loop exits right after it, so the fixed bound stays valid.
                    count = this.m_aEventSinkHelpers.Count;
                    index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            EventSink = ((DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper) (this.m_aEventSinkHelpers[index]));
                            // Delegate equality compares target and method, so a newly created
                            // delegate for the same instance method still matches. Only the first
                            // match is removed.
                            if (((EventSink.m_resourceStateDelegate != null) && EventSink.m_resourceStateDelegate.Equals(value)))
                            {
                                // The sink is taken out of the list before Unadvise runs, so it is
                                // no longer listed whether or not Unadvise succeeds.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(EventSink.m_dwCookie);
                                // The count is the one read before RemoveAt. For example, with 2
                                // sinks, removing one gives 2 > 1, so the method exits with 1 sink
                                // still advised; with 1 sink, 1 > 1 is false and the teardown
                                // below runs.
                                if ((count > 1))
                                {
                                    break;
                                }
                                // The list is now empty, so the connection point is released and
                                // both fields are set to null. The next add then goes through Init
                                // again, and a later ReleaseSinks has nothing to do.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                if (obj_locked)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same advise steps as add_resourceState, except that the handler goes into the
        /// faultAlarmState delegate field of the new sink.
        /// </summary>
        public void add_faultAlarmState(DIBrivaviaOpenInterfaceEvents_V0230_faultAlarmStateEventHandler value)
        {
            DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper EventSink;
            int cookie;
            bool obj_locked = false;
            try
            {
                Monitor.Enter(this, ref obj_locked);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                EventSink = new DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(EventSink, out cookie);
                EventSink.m_dwCookie = cookie;
                EventSink.m_faultAlarmStateDelegate = value;
                this.m_aEventSinkHelpers.Add(EventSink);
            }
            finally
            {
                if (obj_locked)
                {
                    Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Same search and teardown as remove_resourceState, matching only sinks whose
        /// faultAlarmState delegate equals the value.
        /// </summary>
        public void remove_faultAlarmState(DIBrivaviaOpenInterfaceEvents_V0230_faultAlarmStateEventHandler value)
        {
            int index;
            int count;
            DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper EventSink;
            bool obj_locked = false;
            try
            {
                Monitor.Enter(this, ref obj_locked);
                if ((this.m_aEventSinkHelpers != null))
                {
                    count = this.m_aEventSinkHelpers.Count;
                    index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            EventSink = ((DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper) (this.m_aEventSinkHelpers[index]));
                            if (((EventSink.m_faultAlarmStateDelegate != null) && EventSink.m_faultAlarmStateDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(EventSink.m_dwCookie);
                                // Pre-removal count: more than one sink means others remain
                                // advised; exactly one means the list is now empty and the
                                // connection point is released.
                                if ((count > 1))
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                if (obj_locked)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same advise steps as the other add_ methods; the handler is stored in the evacAlarmState
        /// field.
        /// </summary>
        public void add_evacAlarmState(DIBrivaviaOpenInterfaceEvents_V0230_evacAlarmStateEventHandler value)
        {
            DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper EventSink;
            int cookie;
            bool obj_locked = false;
            try
            {
                Monitor.Enter(this, ref obj_locked);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                EventSink = new DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(EventSink, out cookie);
                EventSink.m_dwCookie = cookie;
                EventSink.m_evacAlarmStateDelegate = value;
                this.m_aEventSinkHelpers.Add(EventSink);
            }
            finally
            {
                if (obj_locked)
                {
                    Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Removes the first sink whose evacAlarmState delegate equals the value, then releases
        /// everything if that sink was the only one in the list.
        /// </summary>
        public void remove_evacAlarmState(DIBrivaviaOpenInterfaceEvents_V0230_evacAlarmStateEventHandler value)
        {
            int index;
            int count;
            DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper EventSink;
            bool obj_locked = false;
            try
            {
                Monitor.Enter(this, ref obj_locked);
                if ((this.m_aEventSinkHelpers != null))
                {
                    count = this.m_aEventSinkHelpers.Count;
                    index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            EventSink = ((DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper) (this.m_aEventSinkHelpers[index]));
                            if (((EventSink.m_evacAlarmStateDelegate != null) && EventSink.m_evacAlarmStateDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(EventSink.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                if (obj_locked)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same advise steps; the handler is stored in the callState field.
        /// </summary>
        public void add_callState(DIBrivaviaOpenInterfaceEvents_V0230_callStateEventHandler value)
        {
            DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper EventSink;
            int cookie;
            bool obj_locked = false;
            try
            {
                Monitor.Enter(this, ref obj_locked);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                EventSink = new DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(EventSink, out cookie);
                EventSink.m_dwCookie = cookie;
                EventSink.m_callStateDelegate = value;
                this.m_aEventSinkHelpers.Add(EventSink);
            }
            finally
            {
                if (obj_locked)
                {
                    Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Removes the first sink whose callState delegate equals the value. The count check below
        /// decides whether the connection point is released too.
        /// </summary>
        public void remove_callState(DIBrivaviaOpenInterfaceEvents_V0230_callStateEventHandler value)
        {
            int index;
            int count;
            DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper EventSink;
            bool obj_locked = false;
            try
            {
                Monitor.Enter(this, ref obj_locked);
                if ((this.m_aEventSinkHelpers != null))
                {
                    count = this.m_aEventSinkHelpers.Count;
                    index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            EventSink = ((DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper) (this.m_aEventSinkHelpers[index]));
                            if (((EventSink.m_callStateDelegate != null) && EventSink.m_callStateDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(EventSink.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                if (obj_locked)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same advise steps; the handler is stored in the connectionBroken field.
        /// </summary>
        public void add_connectionBroken(DIBrivaviaOpenInterfaceEvents_V0230_connectionBrokenEventHandler value)
        {
            DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper EventSink;
            int cookie;
            bool obj_locked = false;
            try
            {
                Monitor.Enter(this, ref obj_locked);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                EventSink = new DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(EventSink, out cookie);
                EventSink.m_dwCookie = cookie;
                EventSink.m_connectionBrokenDelegate = value;
                this.m_aEventSinkHelpers.Add(EventSink);
            }
            finally
            {
                if (obj_locked)
                {
                    Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Removes the first sink whose connectionBroken delegate equals the value. A sink for
        /// another event can be the last one in the list, and in that case its removal is what
        /// releases the connection point.
        /// </summary>
        public void remove_connectionBroken(DIBrivaviaOpenInterfaceEvents_V0230_connectionBrokenEventHandler value)
        {
            int index;
            int count;
            DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper EventSink;
            bool obj_locked = false;
            try
            {
                Monitor.Enter(this, ref obj_locked);
                if ((this.m_aEventSinkHelpers != null))
                {
                    count = this.m_aEventSinkHelpers.Count;
                    index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            EventSink = ((DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper) (this.m_aEventSinkHelpers[index]));
                            if (((EventSink.m_connectionBrokenDelegate != null) && EventSink.m_connectionBrokenDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(EventSink.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                if (obj_locked)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same advise steps; the handler is stored in the bgmRouting field.
        /// </summary>
        public void add_bgmRouting(DIBrivaviaOpenInterfaceEvents_V0230_bgmRoutingEventHandler value)
        {
            DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper EventSink;
            int cookie;
            bool obj_locked = false;
            try
            {
                Monitor.Enter(this, ref obj_locked);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                EventSink = new DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(EventSink, out cookie);
                EventSink.m_dwCookie = cookie;
                EventSink.m_bgmRoutingDelegate = value;
                this.m_aEventSinkHelpers.Add(EventSink);
            }
            finally
            {
                if (obj_locked)
                {
                    Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Removes the first sink whose bgmRouting delegate equals the value, with the same release
        /// rule when the list held one sink.
        /// </summary>
        public void remove_bgmRouting(DIBrivaviaOpenInterfaceEvents_V0230_bgmRoutingEventHandler value)
        {
            int index;
            int count;
            DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper EventSink;
            bool obj_locked = false;
            try
            {
                Monitor.Enter(this, ref obj_locked);
                if ((this.m_aEventSinkHelpers != null))
                {
                    count = this.m_aEventSinkHelpers.Count;
                    index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            EventSink = ((DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper) (this.m_aEventSinkHelpers[index]));
                            if (((EventSink.m_bgmRoutingDelegate != null) && EventSink.m_bgmRoutingDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(EventSink.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                if (obj_locked)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same advise steps; the handler is stored in the diagEvent field.
        /// </summary>
        public void add_diagEvent(DIBrivaviaOpenInterfaceEvents_V0230_diagEventEventHandler value)
        {
            DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper EventSink;
            int cookie;
            bool obj_locked = false;
            try
            {
                Monitor.Enter(this, ref obj_locked);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                EventSink = new DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(EventSink, out cookie);
                EventSink.m_dwCookie = cookie;
                EventSink.m_diagEventDelegate = value;
                this.m_aEventSinkHelpers.Add(EventSink);
            }
            finally
            {
                if (obj_locked)
                {
                    Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Removes the first sink whose diagEvent delegate equals the value, with the same release
        /// rule when the list held one sink.
        /// </summary>
        public void remove_diagEvent(DIBrivaviaOpenInterfaceEvents_V0230_diagEventEventHandler value)
        {
            int index;
            int count;
            DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper EventSink;
            bool obj_locked = false;
            try
            {
                Monitor.Enter(this, ref obj_locked);
                if ((this.m_aEventSinkHelpers != null))
                {
                    count = this.m_aEventSinkHelpers.Count;
                    index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            EventSink = ((DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper) (this.m_aEventSinkHelpers[index]));
                            if (((EventSink.m_diagEventDelegate != null) && EventSink.m_diagEventDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(EventSink.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                if (obj_locked)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same advise steps; the handler is stored in the dummy_V0230 field.
        /// </summary>
        public void add_dummy_V0230(DIBrivaviaOpenInterfaceEvents_V0230_dummy_V0230EventHandler value)
        {
            DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper EventSink;
            int cookie;
            bool obj_locked = false;
            try
            {
                Monitor.Enter(this, ref obj_locked);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                EventSink = new DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(EventSink, out cookie);
                EventSink.m_dwCookie = cookie;
                EventSink.m_dummy_V0230Delegate = value;
                this.m_aEventSinkHelpers.Add(EventSink);
            }
            finally
            {
                if (obj_locked)
                {
                    Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Removes the first sink whose dummy_V0230 delegate equals the value, with the same
        /// release rule when the list held one sink.
        /// </summary>
        public void remove_dummy_V0230(DIBrivaviaOpenInterfaceEvents_V0230_dummy_V0230EventHandler value)
        {
            int index;
            int count;
            DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper EventSink;
            bool obj_locked = false;
            try
            {
                Monitor.Enter(this, ref obj_locked);
                if ((this.m_aEventSinkHelpers != null))
                {
                    count = this.m_aEventSinkHelpers.Count;
                    index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            EventSink = ((DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper) (this.m_aEventSinkHelpers[index]));
                            if (((EventSink.m_dummy_V0230Delegate != null) && EventSink.m_dummy_V0230Delegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(EventSink.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                if (obj_locked)
                {
                    Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Stores only a weak reference and does no COM work; the connection point is looked up
        /// later, by the first add. The cast makes construction fail if the argument is not an
        /// IConnectionPointContainer.
        /// </summary>
        public DIBrivaviaOpenInterfaceEvents_V0230_EventProvider(object container)
        {
            this.m_wkConnectionPointContainer = new System.WeakReference(((IConnectionPointContainer) (container)), false);
        }
        
        /// <summary>
        /// Unadvises every sink still registered and releases the connection point.
        /// </summary>
        private void ReleaseSinks()
        {
            bool obj_locked = false;
            try
            {
                Monitor.Enter(this, ref obj_locked);
                // m_ConnectionPoint is null before any add and after the last removal, so calling
                // this again, or after everything was removed, does nothing.
                if (this.m_ConnectionPoint != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    // Every sink in the list is unadvised by its stored cookie, whatever event it
                    // carries, before the shared connection point is released.
                    for (int index = 0; index < count; index++)
                    {
                        DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper EventSink = ((DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper) (this.m_aEventSinkHelpers[index]));
                        this.m_ConnectionPoint.Unadvise(EventSink.m_dwCookie);
                    }
                    // After this the provider is back in its initial state, so a later add would
                    // call Init and subscribe again.
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                if (obj_locked)
                {
                    Monitor.Exit(this);
                }
            }
        }
        
        public void Dispose()
        {
            this.ReleaseSinks();
            // Runs after the sinks have been released, and tells the runtime not to finalize this
            // object.
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Hidden in the type library, and with no generated class interface, so COM clients see this
    /// class only through the callback interface it implements.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IBrivaviaOpenInterfaceEvents_V0230_SinkHelper : IBrivaviaOpenInterfaceEvents_V0230
    {
        /// <summary>
        /// Called for the resourceState event. It forwards the name, state and two integers
        /// unchanged to the stored delegate, and does nothing when this sink was not given a
        /// resourceState handler.
        /// </summary>
        public void resourceState(string resourceName, TOIResourceState state, int x, int y)
        {
            if ((this.m_resourceStateDelegate != null))
            {
                this.m_resourceStateDelegate(resourceName, state, x, y);
            }

        }

        /// <summary>
        /// Forwards the fault alarm state only if this sink holds a faultAlarmState delegate;
        /// otherwise the callback returns without effect.
        /// </summary>
        public void faultAlarmState(TOIAlarmState state)
        {
            if ((this.m_faultAlarmStateDelegate != null))
            {
                this.m_faultAlarmStateDelegate(state);
            }

        }

        /// <summary>
        /// Forwards the evacuation alarm state only if this sink holds an evacAlarmState delegate.
        /// </summary>
        public void evacAlarmState(TOIAlarmState state)
        {
            if ((this.m_evacAlarmStateDelegate != null))
            {
                this.m_evacAlarmStateDelegate(state);
            }

        }

        /// <summary>
        /// Passes the slot number and the call state through to the callState delegate when one is
        /// set.
        /// </summary>
        public void callState(int slot, TOICallState callState)
        {
            if ((this.m_callStateDelegate != null))
            {
                this.m_callStateDelegate(slot, callState);
            }

        }

        /// <summary>
        /// Takes no arguments; it only invokes the connectionBroken delegate when one is set.
        /// </summary>
        public void connectionBroken()
        {
            if ((this.m_connectionBrokenDelegate != null))
            {
                this.m_connectionBrokenDelegate();
            }

        }

        /// <summary>
        /// Passes the address string, mute flag and channel name through unchanged to the
        /// bgmRouting delegate when one is set.
        /// </summary>
        public void bgmRouting(string logicalAddress, bool muted, string channelName)
        {
            if ((this.m_bgmRoutingDelegate != null))
            {
                this.m_bgmRoutingDelegate(logicalAddress, muted, channelName);
            }

        }

        /// <summary>
        /// Passes the action id, action type and untyped action data through to the diagEvent
        /// delegate when one is set; the data object is not inspected here.
        /// </summary>
        public void diagEvent(int actionID, TOIActionType actionType, object actionData)
        {
            if ((this.m_diagEventDelegate != null))
            {
                this.m_diagEventDelegate(actionID, actionType, actionData);
            }

        }

        /// <summary>
        /// Invokes the dummy_V0230 delegate, when one is set, with no arguments.
        /// </summary>
        public void dummy_V0230()
        {
            if ((this.m_dummy_V0230Delegate != null))
            {
                this.m_dummy_V0230Delegate();
            }

        }
        
        /// <summary>
        /// Internal, so only code in this assembly creates sinks. Every delegate starts null and
        /// the cookie starts at 0, so a new sink ignores all callbacks until a delegate field is
        /// assigned.
        /// </summary>
        internal IBrivaviaOpenInterfaceEvents_V0230_SinkHelper()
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
        }
        
        /// <summary>
        /// Public fields that hold the target of each callback. Code that creates a sink assigns
        /// one of them after construction, and a null field makes the matching callback a no-op.
        /// </summary>
        public IBrivaviaOpenInterfaceEvents_V0230_resourceStateEventHandler m_resourceStateDelegate;
        
        public IBrivaviaOpenInterfaceEvents_V0230_faultAlarmStateEventHandler m_faultAlarmStateDelegate;
        
        public IBrivaviaOpenInterfaceEvents_V0230_evacAlarmStateEventHandler m_evacAlarmStateDelegate;
        
        public IBrivaviaOpenInterfaceEvents_V0230_callStateEventHandler m_callStateDelegate;
        
        public IBrivaviaOpenInterfaceEvents_V0230_connectionBrokenEventHandler m_connectionBrokenDelegate;
        
        public IBrivaviaOpenInterfaceEvents_V0230_bgmRoutingEventHandler m_bgmRoutingDelegate;
        
        public IBrivaviaOpenInterfaceEvents_V0230_diagEventEventHandler m_diagEventDelegate;
        
        public IBrivaviaOpenInterfaceEvents_V0230_dummy_V0230EventHandler m_dummy_V0230Delegate;
        
        /// <summary>
        /// Cookie returned when this sink was advised on a connection point; it is needed to
        /// unadvise the same subscription later, and it stays 0 until assigned.
        /// </summary>
        public int m_dwCookie;
    }
}
