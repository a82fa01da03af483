/*
 * Bridges .NET event subscriptions to a COM connection point. The provider keeps a weak reference
 * to a connection point container. On the first subscription it looks up one connection point and
 * caches it. Each added handler gets its own sink helper, registered with Advise and kept in a
 * list with its cookie. Removing a handler unadvises the matching helper, and removing the last
 * one releases the connection point so the next subscription starts over. The second class is a
 * COM-visible sink that forwards each incoming call to whatever delegate is stored in its matching
 * public field.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security;

namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    // Event interface
    // Event provider class that contains code necessary to subscribe to
    // and unsubscribe from events.
    internal sealed partial class IBrivaviaOpenInterfaceEvents_V0330_EventProvider : IBrivaviaOpenInterfaceEvents_V0330_Event, IDisposable
    {
        // Called the first time a delegate is requested of the event provided
        // Responsible for finding the COM connection point and establishing
        // the connection to it.
        private void Init()
        {
            // Runs whenever an add accessor finds m_ConnectionPoint null: on the very first
            // subscription, and again after a removal has emptied the list and released the
            // connection point.
            IConnectionPoint ConnectionPoint = null;
            // The GUID is passed by reference to FindConnectionPoint as the id of the outgoing
            // interface whose connection point is wanted; the sinks later handed to Advise are
            // expected to implement that same interface.
            Guid gTemp = new Guid("DD038D77-D12E-4232-AC8C-E7A6D4BAC9D0");
            ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref gTemp, out ConnectionPoint);
            // From here on a non-null m_ConnectionPoint is what tells the add accessors that Init
            // need not run again.
            m_ConnectionPoint = ConnectionPoint;

            // A fresh, empty list is created on every Init, so a teardown that nulled the list
            // leaves no stale helpers behind.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        // Add an event delegate to our list
        public event IBrivaviaOpenInterfaceEvents_V0330_resourceStateEventHandler resourceState
        {
            // Synchronized on an instance accessor locks on this object, and every add and remove
            // accessor in the class carries the attribute, so list and connection point updates
            // for all eleven events run one at a time.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {

				// A new helper is made for every subscription, even for a handler already added
				// before; two additions mean two helpers, two Advise calls and two cookies.
				IBrivaviaOpenInterfaceEvents_V0330_SinkHelper EventSinkHelper;
                int dwCookie=0;
                // Lazy setup: nothing touches the COM container until someone subscribes.
                if (m_ConnectionPoint==null)
                {
                    Init();
                }

                EventSinkHelper = new IBrivaviaOpenInterfaceEvents_V0330_SinkHelper();
                // Advise registers the helper as a sink on the COM side and returns a cookie that
                // identifies this single connection.
                m_ConnectionPoint.Advise(EventSinkHelper, out dwCookie);
                // The cookie is kept on the helper because it is the only key remove can pass to
                // Unadvise to drop exactly this connection.
                EventSinkHelper.m_dwCookie = dwCookie;
                // Combining with a field that is still null yields value itself, so this helper
                // carries just the one handler being added.
                EventSinkHelper.m_resourceStateDelegate = (IBrivaviaOpenInterfaceEvents_V0330_resourceStateEventHandler)System.Delegate.Combine(EventSinkHelper.m_resourceStateDelegate, value);
				// The helper joins the list only after Advise has returned; if Advise throws,
				// nothing is added, though a connection point fetched by Init just before stays
				// cached.
				m_aEventSinkHelpers.Add(EventSinkHelper);
            }
            // Remove an event delegate from our list (also clean up if we're removing the last one
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // A null list means nothing is subscribed, either never or since the last
                // teardown, so removing is then a no-op.
                if (m_aEventSinkHelpers != null)
                {
                    // The count is captured before any removal; the break after RemoveAt keeps the
                    // loop from indexing past the list once it has shrunk.
                    int	 iCnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iCnt; i++)
                    {
						IBrivaviaOpenInterfaceEvents_V0330_SinkHelper EventSinkHelper = (IBrivaviaOpenInterfaceEvents_V0330_SinkHelper)m_aEventSinkHelpers[i];
						// Only helpers whose resourceState field is set can match; a helper made
						// for another event has null here. Delegate Equals compares target and
						// method, so an equal handler added twice matches the earlier helper
						// first.
						if (EventSinkHelper.m_resourceStateDelegate != null && EventSinkHelper.m_resourceStateDelegate.Equals(value))
                        {
                            // Taken out of the list first, then disconnected with its own cookie.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
                            // iCnt is the count from before RemoveAt, so 1 means the list is now
                            // empty. With three helpers, iCnt is 3 and the connection point stays
                            // open for the other two.
                            if (iCnt == 1)
                            {
                                // Releases the runtime callable wrapper held in m_ConnectionPoint
                                // once no sinks remain.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint=null;
                                // Nulling both fields returns the provider to its pre-Init state;
                                // the next add calls Init again.
                                m_aEventSinkHelpers=null;
                            }
                            // Only one helper is removed per call, so a handler added twice needs
                            // two removals.
                            break;
                        }
                    }
                }
            }
        }


        // Add an event delegate to our list
        public event IBrivaviaOpenInterfaceEvents_V0330_faultAlarmStateEventHandler faultAlarmState
        {
            // Shares the same object lock as every other accessor, so a faultAlarmState add cannot
            // interleave with a removal for another event.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {

				IBrivaviaOpenInterfaceEvents_V0330_SinkHelper EventSinkHelper;
                int dwCookie=0;
                if (m_ConnectionPoint==null)
                {
                    Init();
                }

                // This helper serves faultAlarmState alone; its other delegate fields are not set
                // here.
                EventSinkHelper = new IBrivaviaOpenInterfaceEvents_V0330_SinkHelper();
                m_ConnectionPoint.Advise(EventSinkHelper, out dwCookie);
                EventSinkHelper.m_dwCookie = dwCookie;
                // Only after this assignment does the helper have a handler to forward
                // faultAlarmState calls to.
                EventSinkHelper.m_faultAlarmStateDelegate = (IBrivaviaOpenInterfaceEvents_V0330_faultAlarmStateEventHandler)System.Delegate.Combine(EventSinkHelper.m_faultAlarmStateDelegate, value);
				m_aEventSinkHelpers.Add(EventSinkHelper);
            }
            // Remove an event delegate from our list (also clean up if we're removing the last one
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if (m_aEventSinkHelpers != null)
                {
                    int	 iCnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iCnt; i++)
                    {
						IBrivaviaOpenInterfaceEvents_V0330_SinkHelper EventSinkHelper = (IBrivaviaOpenInterfaceEvents_V0330_SinkHelper)m_aEventSinkHelpers[i];
						// Example: with helpers [A for faultAlarmState, B for evacAlarmState],
						// removing A's handler matches at index 0 and leaves B connected.
						if (EventSinkHelper.m_faultAlarmStateDelegate != null && EventSinkHelper.m_faultAlarmStateDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
                            // If two helpers were listed, iCnt is 2, so after this removal one
                            // remains and the connection point is kept.
                            if (iCnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint=null;
                                m_aEventSinkHelpers=null;
                            }
                            break;
                        }
                    }
                }
            }
        }


        // Add an event delegate to our list
        public event IBrivaviaOpenInterfaceEvents_V0330_evacAlarmStateEventHandler evacAlarmState
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {

				IBrivaviaOpenInterfaceEvents_V0330_SinkHelper EventSinkHelper;
                int dwCookie=0;
                // A provider torn down by an earlier removal passes through here again and fetches
                // a new connection point.
                if (m_ConnectionPoint==null)
                {
                    Init();
                }

                EventSinkHelper = new IBrivaviaOpenInterfaceEvents_V0330_SinkHelper();
                // A failure in Advise leaves the list unchanged, so no helper is listed without a
                // cookie from a successful call.
                m_ConnectionPoint.Advise(EventSinkHelper, out dwCookie);
                EventSinkHelper.m_dwCookie = dwCookie;
                EventSinkHelper.m_evacAlarmStateDelegate = (IBrivaviaOpenInterfaceEvents_V0330_evacAlarmStateEventHandler)System.Delegate.Combine(EventSinkHelper.m_evacAlarmStateDelegate, value);
				m_aEventSinkHelpers.Add(EventSinkHelper);
            }
            // Remove an event delegate from our list (also clean up if we're removing the last one
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if (m_aEventSinkHelpers != null)
                {
                    int	 iCnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iCnt; i++)
                    {
						IBrivaviaOpenInterfaceEvents_V0330_SinkHelper EventSinkHelper = (IBrivaviaOpenInterfaceEvents_V0330_SinkHelper)m_aEventSinkHelpers[i];
						// If no helper's evacAlarmState field equals value, the loop runs out,
						// nothing changes and no exception is raised.
						if (EventSinkHelper.m_evacAlarmStateDelegate != null && EventSinkHelper.m_evacAlarmStateDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
                            if (iCnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint=null;
                                // After this no list exists, so later removals hit the null check
                                // above and return at once.
                                m_aEventSinkHelpers=null;
                            }
                            break;
                        }
                    }
                }
            }
        }


        // Add an event delegate to our list
        public event IBrivaviaOpenInterfaceEvents_V0330_callStateEventHandler callState
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {

				IBrivaviaOpenInterfaceEvents_V0330_SinkHelper EventSinkHelper;
                int dwCookie=0;
                if (m_ConnectionPoint==null)
                {
                    Init();
                }

                EventSinkHelper = new IBrivaviaOpenInterfaceEvents_V0330_SinkHelper();
                // Each subscription gets a cookie from its own Advise call, so two callState
                // handlers stay separately removable.
                m_ConnectionPoint.Advise(EventSinkHelper, out dwCookie);
                EventSinkHelper.m_dwCookie = dwCookie;
                EventSinkHelper.m_callStateDelegate = (IBrivaviaOpenInterfaceEvents_V0330_callStateEventHandler)System.Delegate.Combine(EventSinkHelper.m_callStateDelegate, value);
				m_aEventSinkHelpers.Add(EventSinkHelper);
            }
            // Remove an event delegate from our list (also clean up if we're removing the last one
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if (m_aEventSinkHelpers != null)
                {
                    int	 iCnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iCnt; i++)
                    {
						IBrivaviaOpenInterfaceEvents_V0330_SinkHelper EventSinkHelper = (IBrivaviaOpenInterfaceEvents_V0330_SinkHelper)m_aEventSinkHelpers[i];
						// The scan runs in insertion order, so of several equal callState helpers
						// the oldest is removed first.
						if (EventSinkHelper.m_callStateDelegate != null && EventSinkHelper.m_callStateDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
                            if (iCnt == 1)
                            {
                                // Reached only when this removal empties the list, whatever events
                                // the earlier helpers served.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint=null;
                                m_aEventSinkHelpers=null;
                            }
                            break;
                        }
                    }
                }
            }
        }


        // Add an event delegate to our list
        public event IBrivaviaOpenInterfaceEvents_V0330_connectionBrokenEventHandler connectionBroken
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {

				IBrivaviaOpenInterfaceEvents_V0330_SinkHelper EventSinkHelper;
                int dwCookie=0;
                // connectionBroken subscribers also force Init, so subscribing only to this event
                // still opens the connection point.
                if (m_ConnectionPoint==null)
                {
                    Init();
                }

                EventSinkHelper = new IBrivaviaOpenInterfaceEvents_V0330_SinkHelper();
                m_ConnectionPoint.Advise(EventSinkHelper, out dwCookie);
                EventSinkHelper.m_dwCookie = dwCookie;
                // The handler has no parameters; the helper holds it for the connection point to
                // reach through the sink call.
                EventSinkHelper.m_connectionBrokenDelegate = (IBrivaviaOpenInterfaceEvents_V0330_connectionBrokenEventHandler)System.Delegate.Combine(EventSinkHelper.m_connectionBrokenDelegate, value);
				m_aEventSinkHelpers.Add(EventSinkHelper);
            }
            // Remove an event delegate from our list (also clean up if we're removing the last one
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if (m_aEventSinkHelpers != null)
                {
                    int	 iCnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iCnt; i++)
                    {
						IBrivaviaOpenInterfaceEvents_V0330_SinkHelper EventSinkHelper = (IBrivaviaOpenInterfaceEvents_V0330_SinkHelper)m_aEventSinkHelpers[i];
						if (EventSinkHelper.m_connectionBrokenDelegate != null && EventSinkHelper.m_connectionBrokenDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise uses the cookie saved at add time; the helper itself is not
                            // passed back.
                            m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
                            if (iCnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                // Release and nulling happen together, so m_ConnectionPoint is
                                // never left pointing at a released wrapper.
                                m_ConnectionPoint=null;
                                m_aEventSinkHelpers=null;
                            }
                            break;
                        }
                    }
                }
            }
        }


        // Add an event delegate to our list
        public event IBrivaviaOpenInterfaceEvents_V0330_bgmRoutingEventHandler bgmRouting
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {

				IBrivaviaOpenInterfaceEvents_V0330_SinkHelper EventSinkHelper;
                int dwCookie=0;
                if (m_ConnectionPoint==null)
                {
                    Init();
                }

                EventSinkHelper = new IBrivaviaOpenInterfaceEvents_V0330_SinkHelper();
                // Registration comes before the delegate is stored, matching the order used for
                // every event in this class.
                m_ConnectionPoint.Advise(EventSinkHelper, out dwCookie);
                EventSinkHelper.m_dwCookie = dwCookie;
                EventSinkHelper.m_bgmRoutingDelegate = (IBrivaviaOpenInterfaceEvents_V0330_bgmRoutingEventHandler)System.Delegate.Combine(EventSinkHelper.m_bgmRoutingDelegate, value);
				m_aEventSinkHelpers.Add(EventSinkHelper);
            }
            // Remove an event delegate from our list (also clean up if we're removing the last one
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if (m_aEventSinkHelpers != null)
                {
                    int	 iCnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iCnt; i++)
                    {
						IBrivaviaOpenInterfaceEvents_V0330_SinkHelper EventSinkHelper = (IBrivaviaOpenInterfaceEvents_V0330_SinkHelper)m_aEventSinkHelpers[i];
						// The null check skips helpers that belong to other events before Equals
						// is called.
						if (EventSinkHelper.m_bgmRoutingDelegate != null && EventSinkHelper.m_bgmRoutingDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
                            if (iCnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint=null;
                                // The list is dropped together with the connection point so Init
                                // can build both anew.
                                m_aEventSinkHelpers=null;
                            }
                            break;
                        }
                    }
                }
            }
        }


        // Add an event delegate to our list
        public event IBrivaviaOpenInterfaceEvents_V0330_diagEventEventHandler diagEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {

				IBrivaviaOpenInterfaceEvents_V0330_SinkHelper EventSinkHelper;
                int dwCookie=0;
                if (m_ConnectionPoint==null)
                {
                    // Same lazy start as the other events: the connection point is found only when
                    // a subscriber first arrives.
                    Init();
                }

                EventSinkHelper = new IBrivaviaOpenInterfaceEvents_V0330_SinkHelper();
                m_ConnectionPoint.Advise(EventSinkHelper, out dwCookie);
                EventSinkHelper.m_dwCookie = dwCookie;
                // A single handler per helper means removing it later needs only one Equals match.
                EventSinkHelper.m_diagEventDelegate = (IBrivaviaOpenInterfaceEvents_V0330_diagEventEventHandler)System.Delegate.Combine(EventSinkHelper.m_diagEventDelegate, value);
				m_aEventSinkHelpers.Add(EventSinkHelper);
            }
            // Remove an event delegate from our list (also clean up if we're removing the last one
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if (m_aEventSinkHelpers != null)
                {
                    int	 iCnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iCnt; i++)
                    {
						IBrivaviaOpenInterfaceEvents_V0330_SinkHelper EventSinkHelper = (IBrivaviaOpenInterfaceEvents_V0330_SinkHelper)m_aEventSinkHelpers[i];
						// Matching is by delegate equality, so removal must be given a delegate
						// equal to the one added.
						if (EventSinkHelper.m_diagEventDelegate != null && EventSinkHelper.m_diagEventDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
                            if (iCnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint=null;
                                m_aEventSinkHelpers=null;
                            }
                            break;
                        }
                    }
                }
            }
        }


        // Add an event delegate to our list
        public event IBrivaviaOpenInterfaceEvents_V0330_dummy_V0230EventHandler dummy_V0230
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {

				IBrivaviaOpenInterfaceEvents_V0330_SinkHelper EventSinkHelper;
                int dwCookie=0;
                if (m_ConnectionPoint==null)
                {
                    // Even this parameterless event goes through the full Init and Advise path on
                    // first use.
                    Init();
                }

                EventSinkHelper = new IBrivaviaOpenInterfaceEvents_V0330_SinkHelper();
                m_ConnectionPoint.Advise(EventSinkHelper, out dwCookie);
                EventSinkHelper.m_dwCookie = dwCookie;
                EventSinkHelper.m_dummy_V0230Delegate = (IBrivaviaOpenInterfaceEvents_V0330_dummy_V0230EventHandler)System.Delegate.Combine(EventSinkHelper.m_dummy_V0230Delegate, value);
				m_aEventSinkHelpers.Add(EventSinkHelper);
            }
            // Remove an event delegate from our list (also clean up if we're removing the last one
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if (m_aEventSinkHelpers != null)
                {
                    int	 iCnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iCnt; i++)
                    {
						IBrivaviaOpenInterfaceEvents_V0330_SinkHelper EventSinkHelper = (IBrivaviaOpenInterfaceEvents_V0330_SinkHelper)m_aEventSinkHelpers[i];
						// When several helpers match, only the first is removed because of the
						// break below.
						if (EventSinkHelper.m_dummy_V0230Delegate != null && EventSinkHelper.m_dummy_V0230Delegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
                            if (iCnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint=null;
                                m_aEventSinkHelpers=null;
                            }
                            break;
                        }
                    }
                }
            }
        }


        // Add an event delegate to our list
        public event IBrivaviaOpenInterfaceEvents_V0330_dummy_V0300EventHandler dummy_V0300
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {

				IBrivaviaOpenInterfaceEvents_V0330_SinkHelper EventSinkHelper;
                int dwCookie=0;
                if (m_ConnectionPoint==null)
                {
                    // Any event's first subscription initializes the connection point for all of
                    // them.
                    Init();
                }

                EventSinkHelper = new IBrivaviaOpenInterfaceEvents_V0330_SinkHelper();
                m_ConnectionPoint.Advise(EventSinkHelper, out dwCookie);
                EventSinkHelper.m_dwCookie = dwCookie;
                EventSinkHelper.m_dummy_V0300Delegate = (IBrivaviaOpenInterfaceEvents_V0330_dummy_V0300EventHandler)System.Delegate.Combine(EventSinkHelper.m_dummy_V0300Delegate, value);
				m_aEventSinkHelpers.Add(EventSinkHelper);
            }
            // Remove an event delegate from our list (also clean up if we're removing the last one
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if (m_aEventSinkHelpers != null)
                {
                    int	 iCnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iCnt; i++)
                    {
						IBrivaviaOpenInterfaceEvents_V0330_SinkHelper EventSinkHelper = (IBrivaviaOpenInterfaceEvents_V0330_SinkHelper)m_aEventSinkHelpers[i];
						if (EventSinkHelper.m_dummy_V0300Delegate != null && EventSinkHelper.m_dummy_V0300Delegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
                            // A count of 1 before removal is the only case that tears the
                            // connection down.
                            if (iCnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint=null;
                                m_aEventSinkHelpers=null;
                            }
                            break;
                        }
                    }
                }
            }
        }


        // Add an event delegate to our list
        public event IBrivaviaOpenInterfaceEvents_V0330_bgmVolumeEventHandler bgmVolume
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {

				IBrivaviaOpenInterfaceEvents_V0330_SinkHelper EventSinkHelper;
                int dwCookie=0;
                if (m_ConnectionPoint==null)
                {
                    Init();
                }

                EventSinkHelper = new IBrivaviaOpenInterfaceEvents_V0330_SinkHelper();
                m_ConnectionPoint.Advise(EventSinkHelper, out dwCookie);
                EventSinkHelper.m_dwCookie = dwCookie;
                // The volume handler is stored on its own helper; other helpers are unaffected.
                EventSinkHelper.m_bgmVolumeDelegate = (IBrivaviaOpenInterfaceEvents_V0330_bgmVolumeEventHandler)System.Delegate.Combine(EventSinkHelper.m_bgmVolumeDelegate, value);
				m_aEventSinkHelpers.Add(EventSinkHelper);
            }
            // Remove an event delegate from our list (also clean up if we're removing the last one
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if (m_aEventSinkHelpers != null)
                {
                    int	 iCnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iCnt; i++)
                    {
						IBrivaviaOpenInterfaceEvents_V0330_SinkHelper EventSinkHelper = (IBrivaviaOpenInterfaceEvents_V0330_SinkHelper)m_aEventSinkHelpers[i];
						// Helpers for other events have null in this field and are skipped.
						if (EventSinkHelper.m_bgmVolumeDelegate != null && EventSinkHelper.m_bgmVolumeDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
                            if (iCnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint=null;
                                m_aEventSinkHelpers=null;
                            }
                            break;
                        }
                    }
                }
            }
        }


        // Add an event delegate to our list
        public event IBrivaviaOpenInterfaceEvents_V0330_resourceFaultStateEventHandler resourceFaultState
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {

				IBrivaviaOpenInterfaceEvents_V0330_SinkHelper EventSinkHelper;
                int dwCookie=0;
                if (m_ConnectionPoint==null)
                {
                    Init();
                }

                EventSinkHelper = new IBrivaviaOpenInterfaceEvents_V0330_SinkHelper();
                m_ConnectionPoint.Advise(EventSinkHelper, out dwCookie);
                EventSinkHelper.m_dwCookie = dwCookie;
                // This is the last event accessor; its add follows the same Init, Advise,
                // store-cookie, list order as the others.
                EventSinkHelper.m_resourceFaultStateDelegate = (IBrivaviaOpenInterfaceEvents_V0330_resourceFaultStateEventHandler)System.Delegate.Combine(EventSinkHelper.m_resourceFaultStateDelegate, value);
				m_aEventSinkHelpers.Add(EventSinkHelper);
            }
            // Remove an event delegate from our list (also clean up if we're removing the last one
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if (m_aEventSinkHelpers != null)
                {
                    int	 iCnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iCnt; i++)
                    {
						IBrivaviaOpenInterfaceEvents_V0330_SinkHelper EventSinkHelper = (IBrivaviaOpenInterfaceEvents_V0330_SinkHelper)m_aEventSinkHelpers[i];
						if (EventSinkHelper.m_resourceFaultStateDelegate != null && EventSinkHelper.m_resourceFaultStateDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
                            // Example: subscribe to resourceFaultState and callState, then remove
                            // both; the first removal sees iCnt 2 and keeps the connection, the
                            // second sees iCnt 1 and releases it.
                            if (iCnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint=null;
                                m_aEventSinkHelpers=null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The argument must be castable to IConnectionPointContainer; otherwise the cast in the
        /// constructor throws before any field is set.
        /// </summary>
        public IBrivaviaOpenInterfaceEvents_V0330_EventProvider(object obj0)
        {
            // The container is held weakly, with resurrection tracking off, so the provider does
            // not keep it alive; Init reads it back through Target at the first subscription.
            m_wkConnectionPointContainer = new WeakReference(((IConnectionPointContainer)(obj0)), false);
        }
        /// <summary>
        /// Read only in Init, when the connection point is first looked up or looked up again.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Holds one helper per active subscription, in subscription order; null before Init and
        /// after the last removal.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Non-null exactly while connections may be open; every add and remove accessor reads it.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        // Cleanup our wrapper list and delegate list if Disposed
        #region IDisposable Members

        public void Dispose()
        {
            // Teardown is handed to Cleanup, then the GC is told no finalizer needs to run for
            // this instance.
            Cleanup();
            GC.SuppressFinalize(this);
        }

        #endregion
    }

    // Event interface
    // Sink helper class that the user will create an instance of
    // to advise the connection point
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class DIBrivaviaOpenInterfaceEvents_V0340_SinkHelper : DIBrivaviaOpenInterfaceEvents_V0340
    {
        /// <summary>
        /// Called through the implemented interface; the four arguments reach the stored delegate
        /// unchanged.
        /// </summary>
        public void resourceState(string d_resourceId, TOIResourceState d_resourceState, int d_nCallId, int d_beamId)
        {
			// With no delegate assigned the call simply returns, so a sink that nobody has wired
			// up ignores its events.
			if (m_resourceStateDelegate!=null)
            {
                //Call the delegate for this sink helper
				m_resourceStateDelegate(d_resourceId, d_resourceState, d_nCallId, d_beamId);
            }

        }

        /// <summary>
        /// Forwards the new fault alarm state to the stored handler, if one is set.
        /// </summary>
        public void faultAlarmState(TOIAlarmState d_newState)
        {
			if (m_faultAlarmStateDelegate!=null)
            {
                //Call the delegate for this sink helper
				m_faultAlarmStateDelegate(d_newState);
            }

        }

        /// <summary>
        /// Same null-guarded forwarding, for the evacuation alarm state.
        /// </summary>
        public void evacAlarmState(TOIAlarmState d_newState)
        {
			if (m_evacAlarmStateDelegate!=null)
            {
                //Call the delegate for this sink helper
				m_evacAlarmStateDelegate(d_newState);
            }

        }

        /// <summary>
        /// Passes the call id and its state straight through to the handler.
        /// </summary>
        public void callState(int d_nCallId, TOICallState d_callState)
        {
			if (m_callStateDelegate!=null)
            {
                //Call the delegate for this sink helper
				m_callStateDelegate(d_nCallId, d_callState);
            }

        }

        /// <summary>
        /// No arguments to pass; the handler only learns that the call happened.
        /// </summary>
        public void connectionBroken()
        {
			if (m_connectionBrokenDelegate!=null)
            {
                //Call the delegate for this sink helper
				m_connectionBrokenDelegate();
            }

        }

        /// <summary>
        /// The zone name, active flag and client name go to the handler in the same order they
        /// arrive.
        /// </summary>
        public void bgmRouting(string d_saidVoiceZone, bool d_bIsActive, string d_smInterfaceAudioClientName)
        {
			if (m_bgmRoutingDelegate!=null)
            {
                //Call the delegate for this sink helper
				m_bgmRoutingDelegate(d_saidVoiceZone, d_bIsActive, d_smInterfaceAudioClientName);
            }

        }

        /// <summary>
        /// The parameter list is passed on as a plain object, with no conversion here.
        /// </summary>
        public void diagEvent(int d_nCallId, TOIActionType d_diagType, object d_diagParamList)
        {
			if (m_diagEventDelegate!=null)
            {
                //Call the delegate for this sink helper
				m_diagEventDelegate(d_nCallId, d_diagType, d_diagParamList);
            }

        }

        /// <summary>
        /// Forwards the parameterless call when a delegate is present.
        /// </summary>
        public void dummy_V0230()
        {
			if (m_dummy_V0230Delegate!=null)
            {
                //Call the delegate for this sink helper
				m_dummy_V0230Delegate();
            }

        }

        /// <summary>
        /// Same pattern as the method above, using its own delegate field.
        /// </summary>
        public void dummy_V0300()
        {
			if (m_dummy_V0300Delegate!=null)
            {
                //Call the delegate for this sink helper
				m_dummy_V0300Delegate();
            }

        }

        /// <summary>
        /// Hands the zone and the volume value to the stored handler.
        /// </summary>
        public void bgmVolume(string d_voiceZone, int d_volumeValue)
        {
			if (m_bgmVolumeDelegate!=null)
            {
                //Call the delegate for this sink helper
				m_bgmVolumeDelegate(d_voiceZone, d_volumeValue);
            }

        }

        /// <summary>
        /// Forwards the resource id and its fault state without checking them.
        /// </summary>
        public void resourceFaultState(string d_resourceId, TOIResourceFaultState d_resourceFaultState)
        {
			if (m_resourceFaultStateDelegate!=null)
            {
                //Call the delegate for this sink helper
				m_resourceFaultStateDelegate(d_resourceId, d_resourceFaultState);
            }

        }

        /// <summary>
        /// The twelfth interface method; like all the others it does nothing when its field is
        /// null.
        /// </summary>
        public void dummy_V0340()
        {
			if (m_dummy_V0340Delegate!=null)
            {
                //Call the delegate for this sink helper
				m_dummy_V0340Delegate();
            }

        }

        #region Event listing
        /// <summary>
        /// These fields are public so code outside the class can assign or combine handlers before
        /// or after the sink is registered.
        /// </summary>
        public DIBrivaviaOpenInterfaceEvents_V0340_resourceStateEventHandler m_resourceStateDelegate;	// Event for this sink helper. Calls function pointer.
        public DIBrivaviaOpenInterfaceEvents_V0340_faultAlarmStateEventHandler m_faultAlarmStateDelegate;	// Event for this sink helper. Calls function pointer.
        public DIBrivaviaOpenInterfaceEvents_V0340_evacAlarmStateEventHandler m_evacAlarmStateDelegate;	// Event for this sink helper. Calls function pointer.
        public DIBrivaviaOpenInterfaceEvents_V0340_callStateEventHandler m_callStateDelegate;	// Event for this sink helper. Calls function pointer.
        public DIBrivaviaOpenInterfaceEvents_V0340_connectionBrokenEventHandler m_connectionBrokenDelegate;	// Event for this sink helper. Calls function pointer.
        public DIBrivaviaOpenInterfaceEvents_V0340_bgmRoutingEventHandler m_bgmRoutingDelegate;	// Event for this sink helper. Calls function pointer.
        public DIBrivaviaOpenInterfaceEvents_V0340_diagEventEventHandler m_diagEventDelegate;	// Event for this sink helper. Calls function pointer.
        public DIBrivaviaOpenInterfaceEvents_V0340_dummy_V0230EventHandler m_dummy_V0230Delegate;	// Event for this sink helper. Calls function pointer.
        public DIBrivaviaOpenInterfaceEvents_V0340_dummy_V0300EventHandler m_dummy_V0300Delegate;	// Event for this sink helper. Calls function pointer.
        public DIBrivaviaOpenInterfaceEvents_V0340_bgmVolumeEventHandler m_bgmVolumeDelegate;	// Event for this sink helper. Calls function pointer.
        public DIBrivaviaOpenInterfaceEvents_V0340_resourceFaultStateEventHandler m_resourceFaultStateDelegate;	// Event for this sink helper. Calls function pointer.
        /// <summary>
        /// Each field is read only by its matching interface method above.
        /// </summary>
        public DIBrivaviaOpenInterfaceEvents_V0340_dummy_V0340EventHandler m_dummy_V0340Delegate;	// Event for this sink helper. Calls function pointer.
        #endregion

        /// <summary>
        /// Internal, so only code in this assembly can create a sink; it starts with a zero cookie
        /// and no delegates, which are also the field defaults.
        /// </summary>
        internal DIBrivaviaOpenInterfaceEvents_V0340_SinkHelper()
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

        }
        /// <summary>
        /// Stays 0 until code that registers the sink copies the Advise result here; that value is
        /// what Unadvise later needs.
        /// </summary>
        public int m_dwCookie;		// Cookie received from IConnectionPoint::Advise()
    }

}
