/*
 * Connects .NET delegates to the outgoing events of a COM object. The constructor keeps that
 * object as a connection point container, and the first add_ call for any event looks up a single
 * connection point with a fixed interface identifier. Each add_ call wraps its delegate in a new
 * _ISlotFaceEvents_SinkHelper, advises that sink on the connection point, and keeps the sink and
 * its cookie in one list shared by every event. Each remove_ call unadvises the first sink whose
 * delegate for that event equals the handler, and releases the connection point once the last sink
 * of any kind is gone, so the next add_ starts over. Every add_ and remove_ method holds the
 * monitor of the provider instance while it runs.
 */
namespace EvdeRia
{
    internal sealed partial class _ISlotFaceEvents_EventProvider : _ISlotFaceEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Set only by the constructor, and read only by Init when a connection point has to be
        /// looked up again.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink per successful add_ call, for every event type together. It is null
        /// before the first add_ and again after the last sink is removed. Otherwise it changes
        /// only inside the monitor on this instance.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Non-null means Init has run and at least one add_ has reached Advise since the last full
        /// release. The add_ methods test this field, not the list, to decide whether Init must
        /// run.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs only from the add_ methods, which already hold the monitor, so two threads cannot
        /// both build a connection point and a list for the same provider.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // The identifier of the outgoing interface that the container is asked for. Its bytes
            // are passed as they stand to the Guid byte-array constructor.
            System.Guid eventsGuid = new System.Guid(new byte[]{ 248, 145, 226, 52, 114, 72, 52, 67, 148, 165, 248, 139, 4, 214, 23, 123 });

            // If the lookup throws, m_ConnectionPoint stays null and no list is created, so the
            // next add_ call runs Init again from the start.
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out connectionPoint);
            m_ConnectionPoint = connectionPoint;

            // Each fresh list starts empty. Init only runs when m_ConnectionPoint is null, and the
            // remove_ methods null the list at the same moment they null the point, so no sinks
            // that are still advised get dropped here.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// The add_ flow is: take the monitor, build the connection point if needed, advise a new
        /// sink, record the cookie and delegate on it, then keep the sink in the list. The remove_
        /// methods rely on the list to find the cookie later.
        /// </summary>
        public void add_Ping(_ISlotFaceEvents_PingEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null connection point is the only trigger for setup. After a full release by a
                // remove_ method, this starts a fresh connection point and list.
                if (m_ConnectionPoint == null)
                    Init();

                var obj = new _ISlotFaceEvents_SinkHelper();
                int dwCookie = 0x0;
                // Advise hands the sink to the COM object, and the returned cookie is the only
                // handle that Unadvise accepts later. The cookie is stored on the sink object so
                // that the remove_ methods can find it again.
                m_ConnectionPoint.Advise(obj, out dwCookie);
                obj.m_dwCookie = dwCookie;
                obj.m_PingDelegate = eventHandler;
                // The sink joins the list only after Advise has returned. If Advise throws, the
                // sink is not added, and the finally block still releases the monitor.
                m_aEventSinkHelpers.Add(obj);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The remove_ flow is: under the monitor, scan the shared list for the first sink whose
        /// Ping delegate equals the handler, drop it, unadvise its cookie, and release the
        /// connection point when that sink was the only one left.
        /// </summary>
        public void remove_Ping(_ISlotFaceEvents_PingEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null list means nothing is subscribed, either because no add_ has run yet or
                // because the last sink was already removed. In that case the call does nothing.
                if (m_aEventSinkHelpers != null)
                {
                    // The count is read before RemoveAt, so it still includes the sink being
                    // removed. The check against one further down depends on this.
                    var count = m_aEventSinkHelpers.Count;
                    for (var i = 0x0; i < count; i++)
                    {
                        var obj = (_ISlotFaceEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Sinks made for other events have a null Ping delegate and are skipped.
                        // Delegate Equals compares target and method, so a new delegate built from
                        // the same method on the same object still matches.
                        if (obj.m_PingDelegate != null && obj.m_PingDelegate.Equals(eventHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(obj.m_dwCookie);
                            // Example: with a Ping sink and an Opened sink listed, count is 2, so
                            // removing Ping keeps the connection. A later remove_Opened sees count
                            // 1 and releases it.
                            if (count == 0x1)
                            {
                                // Nulling both fields together restores the state before the first
                                // add_. The null check on the list at the top of every remove_
                                // method then treats the provider as empty.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            // Only the first match is removed, and the loop stops before a shifted
                            // index or the stale count could be used.
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Each call makes its own sink, even for a handler that is already subscribed. Adding the
        /// same Opened handler twice gives two sinks with two cookies, so the COM object sends each
        /// event to it twice.
        /// </summary>
        public void add_Opened(_ISlotFaceEvents_OpenedEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                // A fresh sink per subscription keeps one cookie per delegate. This is what lets a
                // single subscription be unadvised without touching the others.
                var obj = new _ISlotFaceEvents_SinkHelper();
                int dwCookie = 0x0;
                m_ConnectionPoint.Advise(obj, out dwCookie);
                obj.m_dwCookie = dwCookie;
                obj.m_OpenedDelegate = eventHandler;
                m_aEventSinkHelpers.Add(obj);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one subscription per call. After two add_Opened calls with the same handler, two
        /// remove_Opened calls are needed before no Opened sink with that handler is left.
        /// </summary>
        public void remove_Opened(_ISlotFaceEvents_OpenedEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    for (var i = 0x0; i < count; i++)
                    {
                        var obj = (_ISlotFaceEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Equality is tested on the Opened slot only. A sink holding the same
                        // method for another event is not matched here.
                        if (obj.m_OpenedDelegate != null && obj.m_OpenedDelegate.Equals(eventHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // The cookie recorded by add_Opened tells the connection point which
                            // advise to cancel.
                            m_ConnectionPoint.Unadvise(obj.m_dwCookie);
                            if (count == 0x1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// If Init runs but Advise then throws, the connection point stays set and the list stays
        /// empty. The next add_ call skips Init and reuses both.
        /// </summary>
        public void add_Closed(_ISlotFaceEvents_ClosedEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                var obj = new _ISlotFaceEvents_SinkHelper();
                int dwCookie = 0x0;
                // Advise is called on whatever connection point Init stored, which may have been
                // set up by an earlier add_ call for a different event.
                m_ConnectionPoint.Advise(obj, out dwCookie);
                obj.m_dwCookie = dwCookie;
                obj.m_ClosedDelegate = eventHandler;
                m_aEventSinkHelpers.Add(obj);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The lock is taken before the list is read, so a concurrent add_ or remove_ cannot swap
        /// or null the list in the middle of the scan.
        /// </summary>
        public void remove_Closed(_ISlotFaceEvents_ClosedEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // When remove_Closed is called before any add_, the list is null and the call
                // returns without touching the connection point.
                if (m_aEventSinkHelpers != null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    for (var i = 0x0; i < count; i++)
                    {
                        var obj = (_ISlotFaceEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (obj.m_ClosedDelegate != null && obj.m_ClosedDelegate.Equals(eventHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(obj.m_dwCookie);
                            if (count == 0x1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Only the PropertyChanged delegate field of the new sink is set. Its fields for other
        /// events are left as the sink helper leaves them.
        /// </summary>
        public void add_PropertyChanged(_ISlotFaceEvents_PropertyChangedEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                var obj = new _ISlotFaceEvents_SinkHelper();
                int dwCookie = 0x0;
                m_ConnectionPoint.Advise(obj, out dwCookie);
                obj.m_dwCookie = dwCookie;
                // Because a sink is given a single delegate, the remove_ methods can identify a
                // subscription by checking just one field.
                obj.m_PropertyChangedDelegate = eventHandler;
                m_aEventSinkHelpers.Add(obj);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removal compares only m_PropertyChangedDelegate, and the null test first skips every
        /// sink created for another event.
        /// </summary>
        public void remove_PropertyChanged(_ISlotFaceEvents_PropertyChangedEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    for (var i = 0x0; i < count; i++)
                    {
                        var obj = (_ISlotFaceEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // The null test comes first so that Equals is never called on an empty
                        // slot of a sink that belongs to another event.
                        if (obj.m_PropertyChangedDelegate != null && obj.m_PropertyChangedDelegate.Equals(eventHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(obj.m_dwCookie);
                            if (count == 0x1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Connected sinks go into the same list as sinks for every other event, so the list count
        /// covers all subscriptions together.
        /// </summary>
        public void add_Connected(_ISlotFaceEvents_ConnectedEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                var obj = new _ISlotFaceEvents_SinkHelper();
                int dwCookie = 0x0;
                m_ConnectionPoint.Advise(obj, out dwCookie);
                obj.m_dwCookie = dwCookie;
                obj.m_ConnectedDelegate = eventHandler;
                // Example: after add_Ping and add_Connected, the list holds two sinks, and both
                // cookies stay valid until their own remove_ calls.
                m_aEventSinkHelpers.Add(obj);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Full release happens only when the removed Connected sink was the last sink of any kind.
        /// Connected subscriptions alone do not decide it.
        /// </summary>
        public void remove_Connected(_ISlotFaceEvents_ConnectedEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    for (var i = 0x0; i < count; i++)
                    {
                        var obj = (_ISlotFaceEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (obj.m_ConnectedDelegate != null && obj.m_ConnectedDelegate.Equals(eventHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(obj.m_dwCookie);
                            // Example: with two Connected sinks and nothing else, the first
                            // removal sees count 2 and keeps the connection. The second sees count
                            // 1 and releases it.
                            if (count == 0x1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The cookie is written to the sink after Advise returns. Nothing reads it before the sink
        /// is placed in the list under the same lock.
        /// </summary>
        public void add_Disconnected(_ISlotFaceEvents_DisconnectedEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                var obj = new _ISlotFaceEvents_SinkHelper();
                int dwCookie = 0x0;
                m_ConnectionPoint.Advise(obj, out dwCookie);
                obj.m_dwCookie = dwCookie;
                // The delegate is set after Advise, under the monitor. Whether an event that fires
                // in between reaches this sink depends on the sink helper, not on this method.
                obj.m_DisconnectedDelegate = eventHandler;
                m_aEventSinkHelpers.Add(obj);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stops at the first matching Disconnected sink. Any later duplicates stay advised.
        /// </summary>
        public void remove_Disconnected(_ISlotFaceEvents_DisconnectedEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    for (var i = 0x0; i < count; i++)
                    {
                        var obj = (_ISlotFaceEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (obj.m_DisconnectedDelegate != null && obj.m_DisconnectedDelegate.Equals(eventHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise runs after the sink has left the list, using the cookie
                            // that add_Disconnected stored.
                            m_ConnectionPoint.Unadvise(obj.m_dwCookie);
                            if (count == 0x1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Every add_ and remove_ method locks on this same instance, so they run one at a time per
        /// provider and share one connection point and one list.
        /// </summary>
        public void add_Synchronized(_ISlotFaceEvents_SynchronizedEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Example: after a full release, calling add_Synchronized runs Init again, which
                // finds a new connection point and creates a new, empty list.
                if (m_ConnectionPoint == null)
                    Init();

                var obj = new _ISlotFaceEvents_SinkHelper();
                int dwCookie = 0x0;
                m_ConnectionPoint.Advise(obj, out dwCookie);
                obj.m_dwCookie = dwCookie;
                obj.m_SynchronizedDelegate = eventHandler;
                m_aEventSinkHelpers.Add(obj);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// A handler that was never added leaves the loop without a match, and the list and
        /// connection point stay as they were.
        /// </summary>
        public void remove_Synchronized(_ISlotFaceEvents_SynchronizedEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    for (var i = 0x0; i < count; i++)
                    {
                        var obj = (_ISlotFaceEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (obj.m_SynchronizedDelegate != null && obj.m_SynchronizedDelegate.Equals(eventHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(obj.m_dwCookie);
                            if (count == 0x1)
                            {
                                // ReleaseComObject lets go of the runtime's reference to the
                                // connection point before the field is cleared, so a later Init
                                // works with a newly fetched point.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Init only replaces the list when the connection point is null. Existing Format or other
        /// sinks are therefore kept when this runs on a live provider.
        /// </summary>
        public void add_Format(_ISlotFaceEvents_FormatEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                var obj = new _ISlotFaceEvents_SinkHelper();
                int dwCookie = 0x0;
                m_ConnectionPoint.Advise(obj, out dwCookie);
                obj.m_dwCookie = dwCookie;
                // The Format delegate is stored on its own sink, separate from any TableFormat
                // subscription.
                obj.m_FormatDelegate = eventHandler;
                m_aEventSinkHelpers.Add(obj);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches only sinks created by add_Format. TableFormat sinks have their own delegate
        /// field and are left alone even when they hold the same handler.
        /// </summary>
        public void remove_Format(_ISlotFaceEvents_FormatEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    for (var i = 0x0; i < count; i++)
                    {
                        var obj = (_ISlotFaceEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (obj.m_FormatDelegate != null && obj.m_FormatDelegate.Equals(eventHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(obj.m_dwCookie);
                            if (count == 0x1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Clearing the list here, and not just emptying it, is what sends
                                // the next add_ call through Init.
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Update and UpdateRow are separate slots on the sink. Subscribing here has no effect on
        /// UpdateRow subscribers.
        /// </summary>
        public void add_Update(_ISlotFaceEvents_UpdateEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                var obj = new _ISlotFaceEvents_SinkHelper();
                int dwCookie = 0x0;
                m_ConnectionPoint.Advise(obj, out dwCookie);
                obj.m_dwCookie = dwCookie;
                // The delegate goes into the Update slot, which is the only field that
                // remove_Update checks.
                obj.m_UpdateDelegate = eventHandler;
                m_aEventSinkHelpers.Add(obj);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removing an Update handler never touches UpdateRow sinks, because only m_UpdateDelegate
        /// is compared.
        /// </summary>
        public void remove_Update(_ISlotFaceEvents_UpdateEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    for (var i = 0x0; i < count; i++)
                    {
                        var obj = (_ISlotFaceEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (obj.m_UpdateDelegate != null && obj.m_UpdateDelegate.Equals(eventHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(obj.m_dwCookie);
                            // When the count read before removal is 1, this Update sink was the
                            // only sink left, so the connection point is released.
                            if (count == 0x1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Error and TableError are kept apart: this method fills only the Error slot of a new
        /// sink.
        /// </summary>
        public void add_Error(_ISlotFaceEvents_ErrorEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                var obj = new _ISlotFaceEvents_SinkHelper();
                int dwCookie = 0x0;
                m_ConnectionPoint.Advise(obj, out dwCookie);
                obj.m_dwCookie = dwCookie;
                // The Error slot is filled after the cookie, under the same lock that remove_Error
                // will take.
                obj.m_ErrorDelegate = eventHandler;
                m_aEventSinkHelpers.Add(obj);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first sink whose Error delegate equals the handler. TableError subscribers
        /// are not affected.
        /// </summary>
        public void remove_Error(_ISlotFaceEvents_ErrorEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    for (var i = 0x0; i < count; i++)
                    {
                        var obj = (_ISlotFaceEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (obj.m_ErrorDelegate != null && obj.m_ErrorDelegate.Equals(eventHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(obj.m_dwCookie);
                            // Example: with one Error sink and one TableError sink listed,
                            // removing Error sees count 2, so the connection stays open for
                            // TableError.
                            if (count == 0x1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// TableOpened and Opened share the connection point but use different delegate slots, so
        /// each must be removed through its own method.
        /// </summary>
        public void add_TableOpened(_ISlotFaceEvents_TableOpenedEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                var obj = new _ISlotFaceEvents_SinkHelper();
                int dwCookie = 0x0;
                m_ConnectionPoint.Advise(obj, out dwCookie);
                obj.m_dwCookie = dwCookie;
                // The TableOpened slot is set after the cookie is stored, so the sink is complete
                // by the time it joins the list.
                obj.m_TableOpenedDelegate = eventHandler;
                m_aEventSinkHelpers.Add(obj);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Compares only m_TableOpenedDelegate, so an Opened subscription holding the same handler
        /// stays advised.
        /// </summary>
        public void remove_TableOpened(_ISlotFaceEvents_TableOpenedEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    for (var i = 0x0; i < count; i++)
                    {
                        var obj = (_ISlotFaceEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (obj.m_TableOpenedDelegate != null && obj.m_TableOpenedDelegate.Equals(eventHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise uses this sink's cookie alone. Other sinks on the same
                            // connection point keep receiving events.
                            m_ConnectionPoint.Unadvise(obj.m_dwCookie);
                            if (count == 0x1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribing the same handler to both TableClosed and Closed creates two independent
        /// sinks, one for each slot.
        /// </summary>
        public void add_TableClosed(_ISlotFaceEvents_TableClosedEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                var obj = new _ISlotFaceEvents_SinkHelper();
                int dwCookie = 0x0;
                m_ConnectionPoint.Advise(obj, out dwCookie);
                obj.m_dwCookie = dwCookie;
                // Only the TableClosed slot is filled, which is the field remove_TableClosed looks
                // at.
                obj.m_TableClosedDelegate = eventHandler;
                m_aEventSinkHelpers.Add(obj);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// A null list, an empty scan or a match are the only outcomes. Only a match changes any
        /// state.
        /// </summary>
        public void remove_TableClosed(_ISlotFaceEvents_TableClosedEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    for (var i = 0x0; i < count; i++)
                    {
                        var obj = (_ISlotFaceEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (obj.m_TableClosedDelegate != null && obj.m_TableClosedDelegate.Equals(eventHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(obj.m_dwCookie);
                            // Release happens only if this TableClosed sink was the sole remaining
                            // sink in the shared list.
                            if (count == 0x1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Separate from add_PropertyChanged: this method fills the TablePropertyChanged slot and
        /// has its own remove_ method.
        /// </summary>
        public void add_TablePropertyChanged(_ISlotFaceEvents_TablePropertyChangedEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                var obj = new _ISlotFaceEvents_SinkHelper();
                int dwCookie = 0x0;
                m_ConnectionPoint.Advise(obj, out dwCookie);
                obj.m_dwCookie = dwCookie;
                // The TablePropertyChanged slot is what distinguishes this sink from a
                // PropertyChanged sink for the same handler.
                obj.m_TablePropertyChangedDelegate = eventHandler;
                m_aEventSinkHelpers.Add(obj);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Checks only m_TablePropertyChangedDelegate, so PropertyChanged sinks holding the same
        /// handler are skipped.
        /// </summary>
        public void remove_TablePropertyChanged(_ISlotFaceEvents_TablePropertyChangedEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    for (var i = 0x0; i < count; i++)
                    {
                        var obj = (_ISlotFaceEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (obj.m_TablePropertyChangedDelegate != null && obj.m_TablePropertyChangedDelegate.Equals(eventHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(obj.m_dwCookie);
                            // Example: with three sinks listed, removing one TablePropertyChanged
                            // sink leaves two, and the connection point is kept.
                            if (count == 0x1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// TableFormat subscriptions are kept apart from Format subscriptions by their delegate
        /// slot on the sink.
        /// </summary>
        public void add_TableFormat(_ISlotFaceEvents_TableFormatEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                var obj = new _ISlotFaceEvents_SinkHelper();
                int dwCookie = 0x0;
                m_ConnectionPoint.Advise(obj, out dwCookie);
                obj.m_dwCookie = dwCookie;
                // The sink stores only this TableFormat delegate. Its cookie is tied to this
                // single subscription.
                obj.m_TableFormatDelegate = eventHandler;
                m_aEventSinkHelpers.Add(obj);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Only the first TableFormat sink equal to the handler is removed per call.
        /// </summary>
        public void remove_TableFormat(_ISlotFaceEvents_TableFormatEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    for (var i = 0x0; i < count; i++)
                    {
                        var obj = (_ISlotFaceEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (obj.m_TableFormatDelegate != null && obj.m_TableFormatDelegate.Equals(eventHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(obj.m_dwCookie);
                            // The count captured before RemoveAt decides release, so a count of 1
                            // means the list is now empty.
                            if (count == 0x1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// ClearTable handlers get their own sink and cookie like every other event. Nothing is
        /// shared between subscriptions except the connection point and the list.
        /// </summary>
        public void add_ClearTable(_ISlotFaceEvents_ClearTableEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                var obj = new _ISlotFaceEvents_SinkHelper();
                int dwCookie = 0x0;
                m_ConnectionPoint.Advise(obj, out dwCookie);
                obj.m_dwCookie = dwCookie;
                // Recording the delegate in the ClearTable slot is what lets remove_ClearTable
                // find this sink later.
                obj.m_ClearTableDelegate = eventHandler;
                m_aEventSinkHelpers.Add(obj);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removal order follows list order, so the earliest added matching ClearTable sink is
        /// unadvised first.
        /// </summary>
        public void remove_ClearTable(_ISlotFaceEvents_ClearTableEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    for (var i = 0x0; i < count; i++)
                    {
                        var obj = (_ISlotFaceEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (obj.m_ClearTableDelegate != null && obj.m_ClearTableDelegate.Equals(eventHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // The cookie from add_ClearTable is passed back to cancel exactly that
                            // advise.
                            m_ConnectionPoint.Unadvise(obj.m_dwCookie);
                            if (count == 0x1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// AddRow, UpdateRow and DeleteRow each have their own slot. Subscribing one row event does
        /// not subscribe the others.
        /// </summary>
        public void add_AddRow(_ISlotFaceEvents_AddRowEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                var obj = new _ISlotFaceEvents_SinkHelper();
                int dwCookie = 0x0;
                m_ConnectionPoint.Advise(obj, out dwCookie);
                obj.m_dwCookie = dwCookie;
                // Only the AddRow slot is set on this sink.
                obj.m_AddRowDelegate = eventHandler;
                m_aEventSinkHelpers.Add(obj);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Compares only m_AddRowDelegate, so sinks for the other row events with the same handler
        /// stay advised.
        /// </summary>
        public void remove_AddRow(_ISlotFaceEvents_AddRowEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    for (var i = 0x0; i < count; i++)
                    {
                        var obj = (_ISlotFaceEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (obj.m_AddRowDelegate != null && obj.m_AddRowDelegate.Equals(eventHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(obj.m_dwCookie);
                            // If this AddRow sink was the last one listed, the connection point is
                            // released and both fields are reset.
                            if (count == 0x1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// UpdateRow handlers are kept apart from Update handlers. Each needs its own add_ and
        /// remove_ call.
        /// </summary>
        public void add_UpdateRow(_ISlotFaceEvents_UpdateRowEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                var obj = new _ISlotFaceEvents_SinkHelper();
                int dwCookie = 0x0;
                m_ConnectionPoint.Advise(obj, out dwCookie);
                obj.m_dwCookie = dwCookie;
                // The UpdateRow slot is the only delegate set on this new sink.
                obj.m_UpdateRowDelegate = eventHandler;
                m_aEventSinkHelpers.Add(obj);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// An unmatched handler leaves the list and the connection point untouched.
        /// </summary>
        public void remove_UpdateRow(_ISlotFaceEvents_UpdateRowEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    for (var i = 0x0; i < count; i++)
                    {
                        var obj = (_ISlotFaceEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (obj.m_UpdateRowDelegate != null && obj.m_UpdateRowDelegate.Equals(eventHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(obj.m_dwCookie);
                            // Example: removing the last of two UpdateRow sinks while nothing else
                            // is listed sees count 1 and releases the connection point.
                            if (count == 0x1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Each DeleteRow subscription advises a separate sink, even when the handler repeats.
        /// </summary>
        public void add_DeleteRow(_ISlotFaceEvents_DeleteRowEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                var obj = new _ISlotFaceEvents_SinkHelper();
                int dwCookie = 0x0;
                m_ConnectionPoint.Advise(obj, out dwCookie);
                obj.m_dwCookie = dwCookie;
                // The DeleteRow slot identifies this sink to remove_DeleteRow.
                obj.m_DeleteRowDelegate = eventHandler;
                m_aEventSinkHelpers.Add(obj);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Only sinks whose DeleteRow slot is set are candidates. The null check skips all others.
        /// </summary>
        public void remove_DeleteRow(_ISlotFaceEvents_DeleteRowEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    for (var i = 0x0; i < count; i++)
                    {
                        var obj = (_ISlotFaceEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (obj.m_DeleteRowDelegate != null && obj.m_DeleteRowDelegate.Equals(eventHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(obj.m_dwCookie);
                            // Release depends on the total count of sinks across every event, not
                            // only DeleteRow ones.
                            if (count == 0x1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// ReplBegin and ReplEnd are subscribed separately, each through its own sink and cookie.
        /// </summary>
        public void add_ReplBegin(_ISlotFaceEvents_ReplBeginEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                var obj = new _ISlotFaceEvents_SinkHelper();
                int dwCookie = 0x0;
                m_ConnectionPoint.Advise(obj, out dwCookie);
                obj.m_dwCookie = dwCookie;
                // Only the ReplBegin slot is filled, so remove_ReplEnd cannot match this sink.
                obj.m_ReplBeginDelegate = eventHandler;
                m_aEventSinkHelpers.Add(obj);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes at most one ReplBegin sink per call, then stops scanning.
        /// </summary>
        public void remove_ReplBegin(_ISlotFaceEvents_ReplBeginEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    for (var i = 0x0; i < count; i++)
                    {
                        var obj = (_ISlotFaceEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (obj.m_ReplBeginDelegate != null && obj.m_ReplBeginDelegate.Equals(eventHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise cancels only this sink's advise. A ReplEnd sink for the
                            // same handler keeps receiving events.
                            m_ConnectionPoint.Unadvise(obj.m_dwCookie);
                            if (count == 0x1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// A handler added to ReplBegin and ReplEnd holds two sinks, and both must be removed
        /// before the connection point can be released.
        /// </summary>
        public void add_ReplEnd(_ISlotFaceEvents_ReplEndEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                var obj = new _ISlotFaceEvents_SinkHelper();
                int dwCookie = 0x0;
                m_ConnectionPoint.Advise(obj, out dwCookie);
                obj.m_dwCookie = dwCookie;
                // The ReplEnd slot is what remove_ReplEnd compares against.
                obj.m_ReplEndDelegate = eventHandler;
                m_aEventSinkHelpers.Add(obj);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matching is by delegate equality on the ReplEnd slot alone, using the first match in
        /// list order.
        /// </summary>
        public void remove_ReplEnd(_ISlotFaceEvents_ReplEndEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    for (var i = 0x0; i < count; i++)
                    {
                        var obj = (_ISlotFaceEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (obj.m_ReplEndDelegate != null && obj.m_ReplEndDelegate.Equals(eventHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(obj.m_dwCookie);
                            // When this was the only sink in the list, the connection point is
                            // released and the next add_ call runs Init again.
                            if (count == 0x1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// TableError subscriptions use their own slot, distinct from the Error slot filled by
        /// add_Error.
        /// </summary>
        public void add_TableError(_ISlotFaceEvents_TableErrorEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                var obj = new _ISlotFaceEvents_SinkHelper();
                int dwCookie = 0x0;
                m_ConnectionPoint.Advise(obj, out dwCookie);
                obj.m_dwCookie = dwCookie;
                // Only m_TableErrorDelegate is set on this sink.
                obj.m_TableErrorDelegate = eventHandler;
                m_aEventSinkHelpers.Add(obj);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Checks only the TableError slot, so Error subscribers with the same handler stay
        /// advised.
        /// </summary>
        public void remove_TableError(_ISlotFaceEvents_TableErrorEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    for (var i = 0x0; i < count; i++)
                    {
                        var obj = (_ISlotFaceEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (obj.m_TableErrorDelegate != null && obj.m_TableErrorDelegate.Equals(eventHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(obj.m_dwCookie);
                            // Example: if only this TableError sink remains, count is 1, so the
                            // connection point is released and both fields are set to null.
                            if (count == 0x1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Only stores the container. No connection point is looked up until the first add_ call
        /// runs Init.
        /// </summary>
        public _ISlotFaceEvents_EventProvider(object container)
        {
            // The cast throws InvalidCastException when the object does not implement
            // IConnectionPointContainer. A null container passes the cast, and the first Init call
            // then fails when it uses the field.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }

        /// <summary>
        /// Does not take the monitor and does not touch the sink list or the connection point
        /// directly.
        /// </summary>
        public void Dispose()
        {
            // Finalize is looked up on System.Object as a non-public instance method and invoked
            // on this provider through reflection.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Tells the garbage collector not to run the finalizer for this object again after the
            // explicit call above.
            System.GC.SuppressFinalize(this);
        }
    }
}
