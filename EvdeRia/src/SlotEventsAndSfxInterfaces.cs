/*
 * Exposes a COM object's slot events as .NET add and remove handler methods, and declares the COM
 * interfaces the program calls on the Sfx objects. _ISlotEvents_EventProvider takes the event
 * source in its constructor and finds the connection point lazily, through Init, on the first add.
 * Each added handler gets its own advised _ISlotEvents_SinkHelper, which is kept with its cookie
 * in one list shared by all thirteen events. A remove unadvises the first helper holding an equal
 * delegate and releases the connection point once the list had only that helper, so the next add
 * starts over through Init. Every add and remove runs under a Monitor lock on the provider; the
 * ISfx interfaces are dual COM imports whose methods mostly return an int, often with a result
 * message string.
 */
namespace EvdeRia
{
    internal sealed partial class _ISlotEvents_EventProvider : _ISlotEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Set only by the constructor, from the event source cast to IConnectionPointContainer;
        /// Init asks it for the connection point each time one is needed, so it must stay valid for
        /// the provider's whole life.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One list for all thirteen event kinds: every add appends a newly advised helper and
        /// every successful remove takes one out. It is null before the first add and again after
        /// the last helper is removed, which is why the remove methods test it for null before
        /// scanning.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until Init runs inside an add, and set back to null when a remove takes out the
        /// last helper; each add tests it to decide whether Init must run first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Called only from the add methods, inside the lock, when m_ConnectionPoint is null. It
        /// asks the container for the connection point of the slot event interface and starts a
        /// fresh helper list, so handlers added after a full release are tracked from an empty
        /// list.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
            // Guid(byte[]) requires exactly 16 bytes and throws ArgumentException for any other
            // length, so this array must keep that size.
            System.Guid IID_ISlotEvents = new System.Guid(new byte[] { 
                0x3e, 0xe2, 0xe5, 0x11, 0x9e, 0xbb, 0xe7, 0x4b, 0x83, 0x41, 0x69, 0xdd, 0xf6, 0xd9, 0xf1, 3
            });
            // The ComTypes declaration of FindConnectionPoint turns a failing HRESULT into an
            // exception, so when the source has no such connection point the calling add throws,
            // m_ConnectionPoint stays null and no list is created.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref IID_ISlotEvents, out tmp);
            // The out value goes into a local first and is stored only after FindConnectionPoint
            // returns, so the field is never left half set by a failing call.
            this.m_ConnectionPoint = tmp;
            // Created after the connection point is found, so an add that reaches Advise always
            // has a list to append to.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Subscribes one Ping handler: under the lock it makes sure a connection point exists,
        /// advises a new sink helper, and records the handler and cookie on that helper. Adding the
        /// same delegate twice makes two helpers with two cookies, and each of them needs its own
        /// remove_Ping call.
        /// </summary>
        public void add_Ping(_ISlotEvents_PingEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                if (!lockTaken)
                {
                    // Monitor.Enter with a ref flag sets lockTaken only once the lock is held, so
                    // the finally block exits only a lock this call actually owns, even if Enter
                    // itself is interrupted.
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                }
                // Covers both the first add ever and the first add after a remove released the
                // connection point; in both cases Init looks the connection point up again.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // A new helper per handler, rather than one shared sink, lets each handler be
                // unadvised on its own through its own cookie.
                _ISlotEvents_SinkHelper sinkHelper = new _ISlotEvents_SinkHelper();
                int cookie = 0;
                // Advise registers the helper with the COM source and returns the cookie that
                // names this connection. If Advise throws, the helper is never stored and the
                // finally block still releases the lock.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // Kept on the helper because Unadvise in the remove methods needs exactly this
                // cookie to end the connection.
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_PingDelegate = handler;
                // Appended only after Advise succeeded, so every helper in the list is one that
                // the source currently knows about.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                // Runs on success and on exceptions alike, so a failing Init or Advise never
                // leaves the provider locked.
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes one Ping handler: it scans the shared list in order for the first helper
        /// whose m_PingDelegate equals the given handler, unadvises it, and releases the connection
        /// point if that helper was the last one. A handler that was never added, or a null
        /// handler, matches nothing and the call changes nothing.
        /// </summary>
        public void remove_Ping(_ISlotEvents_PingEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                if (!lockTaken)
                {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                }
                // Null when no add has happened yet or when an earlier remove emptied the list, in
                // which case there is nothing to unadvise.
                if (this.m_aEventSinkHelpers != null)
                {
                    // The count is read once before the loop; the loop breaks right after
                    // RemoveAt, so the shifted indices left by the removal are never read.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _ISlotEvents_SinkHelper sinkHelper = (_ISlotEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        // Delegate.Equals compares target and method, so a new delegate built from
                        // the same instance method matches the one that was added. The null test
                        // skips helpers whose Ping field is unset.
                        if ((sinkHelper.m_PingDelegate != null) && sinkHelper.m_PingDelegate.Equals(handler))
                        {
                            // The helper leaves the list before Unadvise runs, so the list no
                            // longer holds it even when Unadvise throws.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // count is the size before RemoveAt, so count <= 1 means the list is
                            // now empty. Example: with one Ping and one Error handler, removing
                            // Ping sees count 2 and keeps the connection point for the Error
                            // helper; removing Error later sees count 1 and releases it.
                            if (count <= 1)
                            {
                                // ReleaseComObject drops the runtime wrapper's reference to the
                                // connection point; nulling both fields makes the next add of any
                                // event run Init again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Stops after the first match, so each call removes at most one helper
                            // even when the same delegate was added several times.
                            break;
                        }
                    }
                }
            }
            finally
            {
                // Same release rule as in the add methods: only a lock that Enter reported as
                // taken is exited.
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same steps as add_Ping, but the handler goes into m_OpenedDelegate. The helper joins the
        /// shared list, so it counts toward the size test in every remove method, not only in
        /// remove_Opened.
        /// </summary>
        public void add_Opened(_ISlotEvents_OpenedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                if (!lockTaken)
                {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                }
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // Each add method creates its helper the same way; only the delegate field set two
                // lines below tells the remove methods which event the helper belongs to.
                _ISlotEvents_SinkHelper sinkHelper = new _ISlotEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OpenedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Matches on m_OpenedDelegate only. Because count covers helpers of all events, removing
        /// the last Opened handler keeps the connection point while any handler of another event
        /// remains.
        /// </summary>
        public void remove_Opened(_ISlotEvents_OpenedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                if (!lockTaken)
                {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                }
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _ISlotEvents_SinkHelper sinkHelper = (_ISlotEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        // A helper added by another add method leaves this field unset, so the
                        // null test passes it over and the scan moves to the next index.
                        if ((sinkHelper.m_OpenedDelegate != null) && sinkHelper.m_OpenedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same steps as add_Ping, storing the handler in m_ClosedDelegate. If the connection point
        /// was released by an earlier remove, this add looks it up again through Init before
        /// advising.
        /// </summary>
        public void add_Closed(_ISlotEvents_ClosedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                if (!lockTaken)
                {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                }
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _ISlotEvents_SinkHelper sinkHelper = new _ISlotEvents_SinkHelper();
                int cookie = 0;
                // Each Advise returns its own cookie, so two Closed handlers are two separate
                // connections on the source.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ClosedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Matches on m_ClosedDelegate. Example: with two equal Closed handlers added, the first
        /// call removes only the earlier helper in list order and the second call removes the
        /// other.
        /// </summary>
        public void remove_Closed(_ISlotEvents_ClosedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                if (!lockTaken)
                {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                }
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _ISlotEvents_SinkHelper sinkHelper = (_ISlotEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((sinkHelper.m_ClosedDelegate != null) && sinkHelper.m_ClosedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // With only this one helper in the list, count is 1 before removal, so
                            // the connection point is released and m_aEventSinkHelpers becomes
                            // null.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same steps as add_Ping, storing the handler in m_PropertyChangedDelegate; that handler
        /// takes an int, a string and an object, matching the PropertyChanged method of the event
        /// interface.
        /// </summary>
        public void add_PropertyChanged(_ISlotEvents_PropertyChangedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                if (!lockTaken)
                {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                }
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _ISlotEvents_SinkHelper sinkHelper = new _ISlotEvents_SinkHelper();
                int cookie = 0;
                // Advise runs while the lock is held, so a remove on another thread cannot release
                // m_ConnectionPoint between the null test above and this call.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_PropertyChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Matches on m_PropertyChangedDelegate. The list test also covers a remove issued after
        /// every handler was already taken out, which finds a null list and returns.
        /// </summary>
        public void remove_PropertyChanged(_ISlotEvents_PropertyChangedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                if (!lockTaken)
                {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                }
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _ISlotEvents_SinkHelper sinkHelper = (_ISlotEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((sinkHelper.m_PropertyChangedDelegate != null) && sinkHelper.m_PropertyChangedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Taken only when the removed helper was the single entry, whatever
                            // event it served.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same steps as add_Ping, storing the handler in m_ConnectedDelegate.
        /// </summary>
        public void add_Connected(_ISlotEvents_ConnectedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                if (!lockTaken)
                {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                }
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _ISlotEvents_SinkHelper sinkHelper = new _ISlotEvents_SinkHelper();
                int cookie = 0;
                // The cookie is written into the helper before the helper is added to the list, so
                // no stored helper ever lacks its cookie.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ConnectedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Matches on m_ConnectedDelegate. The connection point is kept while any helper remains,
        /// even if no Connected handlers are left.
        /// </summary>
        public void remove_Connected(_ISlotEvents_ConnectedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                if (!lockTaken)
                {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                }
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _ISlotEvents_SinkHelper sinkHelper = (_ISlotEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((sinkHelper.m_ConnectedDelegate != null) && sinkHelper.m_ConnectedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise uses the cookie recorded when this helper was added, which
                            // ends this helper's connection only.
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same steps as add_Ping, storing the handler in m_DisconnectedDelegate.
        /// </summary>
        public void add_Disconnected(_ISlotEvents_DisconnectedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                if (!lockTaken)
                {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                }
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _ISlotEvents_SinkHelper sinkHelper = new _ISlotEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DisconnectedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Matches on m_DisconnectedDelegate; with no equal delegate in the list the loop runs to
        /// count and nothing is changed or released.
        /// </summary>
        public void remove_Disconnected(_ISlotEvents_DisconnectedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                if (!lockTaken)
                {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                }
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _ISlotEvents_SinkHelper sinkHelper = (_ISlotEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((sinkHelper.m_DisconnectedDelegate != null) && sinkHelper.m_DisconnectedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Example: helpers for Connected and Disconnected only; removing
                            // Disconnected sees count 2, keeps the connection point, and leaves
                            // one helper in the list.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same steps as add_Ping, storing the handler in m_SynchronizedDelegate; this handler
        /// takes a single int.
        /// </summary>
        public void add_Synchronized(_ISlotEvents_SynchronizedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                if (!lockTaken)
                {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                }
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _ISlotEvents_SinkHelper sinkHelper = new _ISlotEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_SynchronizedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Matches on m_SynchronizedDelegate, removing at most one helper per call.
        /// </summary>
        public void remove_Synchronized(_ISlotEvents_SynchronizedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                if (!lockTaken)
                {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                }
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _ISlotEvents_SinkHelper sinkHelper = (_ISlotEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((sinkHelper.m_SynchronizedDelegate != null) && sinkHelper.m_SynchronizedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // After this release both fields are null, so a later remove of any
                            // event returns at the list test without touching the connection
                            // point.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same steps as add_Ping, storing the handler in m_FormatDelegate.
        /// </summary>
        public void add_Format(_ISlotEvents_FormatEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                if (!lockTaken)
                {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                }
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _ISlotEvents_SinkHelper sinkHelper = new _ISlotEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_FormatDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Matches on m_FormatDelegate. A delegate that wraps a different method or a different
        /// target object does not compare equal and is left in place.
        /// </summary>
        public void remove_Format(_ISlotEvents_FormatEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                if (!lockTaken)
                {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                }
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _ISlotEvents_SinkHelper sinkHelper = (_ISlotEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((sinkHelper.m_FormatDelegate != null) && sinkHelper.m_FormatDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // count was captured before RemoveAt, so this test sees the size the
                            // list had when the scan began.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same steps as add_Ping, storing the handler in m_UpdateDelegate.
        /// </summary>
        public void add_Update(_ISlotEvents_UpdateEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                if (!lockTaken)
                {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                }
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _ISlotEvents_SinkHelper sinkHelper = new _ISlotEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_UpdateDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Matches on m_UpdateDelegate and removes the earliest matching helper in list order.
        /// </summary>
        public void remove_Update(_ISlotEvents_UpdateEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                if (!lockTaken)
                {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                }
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _ISlotEvents_SinkHelper sinkHelper = (_ISlotEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((sinkHelper.m_UpdateDelegate != null) && sinkHelper.m_UpdateDelegate.Equals(handler))
                        {
                            // Removing by index keeps the other helpers' relative order, so later
                            // removes still find the earliest match first.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same steps as add_Ping, storing the handler in m_ErrorDelegate.
        /// </summary>
        public void add_Error(_ISlotEvents_ErrorEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                if (!lockTaken)
                {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                }
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _ISlotEvents_SinkHelper sinkHelper = new _ISlotEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ErrorDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Matches on m_ErrorDelegate, under the same lock as the adds, so a concurrent add cannot
        /// append to a list this call is about to set to null.
        /// </summary>
        public void remove_Error(_ISlotEvents_ErrorEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                if (!lockTaken)
                {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                }
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _ISlotEvents_SinkHelper sinkHelper = (_ISlotEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((sinkHelper.m_ErrorDelegate != null) && sinkHelper.m_ErrorDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // When this is the last helper, the list reference is dropped, and the
                            // next add builds a new one in Init.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same steps as add_Ping, storing the handler in m_RequestedDelegate; this handler takes
        /// an int and a double.
        /// </summary>
        public void add_Requested(_ISlotEvents_RequestedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                if (!lockTaken)
                {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                }
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _ISlotEvents_SinkHelper sinkHelper = new _ISlotEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_RequestedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Matches on m_RequestedDelegate.
        /// </summary>
        public void remove_Requested(_ISlotEvents_RequestedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                if (!lockTaken)
                {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                }
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _ISlotEvents_SinkHelper sinkHelper = (_ISlotEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((sinkHelper.m_RequestedDelegate != null) && sinkHelper.m_RequestedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Example: a single Requested handler was the only subscription; count
                            // is 1, so after Unadvise the connection point is released and both
                            // fields are null.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same steps as add_Ping, storing the handler in m_RepliedDelegate.
        /// </summary>
        public void add_Replied(_ISlotEvents_RepliedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                if (!lockTaken)
                {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                }
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _ISlotEvents_SinkHelper sinkHelper = new _ISlotEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_RepliedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Matches on m_RepliedDelegate, with the same last-helper release as every other remove
        /// method.
        /// </summary>
        public void remove_Replied(_ISlotEvents_RepliedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                if (!lockTaken)
                {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                }
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _ISlotEvents_SinkHelper sinkHelper = (_ISlotEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((sinkHelper.m_RepliedDelegate != null) && sinkHelper.m_RepliedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same steps as add_Ping, storing the handler in m_ParsedDelegate.
        /// </summary>
        public void add_Parsed(_ISlotEvents_ParsedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                if (!lockTaken)
                {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                }
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _ISlotEvents_SinkHelper sinkHelper = new _ISlotEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ParsedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Matches on m_ParsedDelegate.
        /// </summary>
        public void remove_Parsed(_ISlotEvents_ParsedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                if (!lockTaken)
                {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                }
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _ISlotEvents_SinkHelper sinkHelper = (_ISlotEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((sinkHelper.m_ParsedDelegate != null) && sinkHelper.m_ParsedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // This is the same size test used by every remove method, so any
                            // remove may be the one that releases the shared connection point.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Only stores the source; no COM calls happen until the first add. The cast throws
        /// InvalidCastException when the source does not implement IConnectionPointContainer.
        /// </summary>
        public _ISlotEvents_EventProvider(object eventSource)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) eventSource;
        }

        /// <summary>
        /// Runs the Finalize cleanup now, which unadvises the helpers still in the list and releases
        /// the connection point; SuppressFinalize then stops the GC from running it a second time.
        /// </summary>
        public void Dispose()
        {
            // MethodInfo.Invoke on a virtual method dispatches to the most derived override, so
            // invoking Object.Finalize through reflection reaches the provider's own Finalize
            // rather than Object's empty one.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Called after the cleanup has run, so the garbage collector does not run the same
            // cleanup again on this provider.
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Outgoing interface of a slot, with the IID that _ISlotEvents_EventProvider.Init looks up.
    /// The component calls its methods on every advised sink through IDispatch; the DispIds
    /// number them from 1 in the order of the sink helper's methods.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("11E5E23E-BB9E-4BE7-8341-69DDF6D9F103"), System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch), System.Runtime.InteropServices.TypeLibType((short) 0x1010)]
    public interface _ISlotEvents
    {
        /// <summary>
        /// With an IDispatch-only interface the source names each event by DispId, not by position,
        /// so these numbers, not the order of the methods, must match what the source sends.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        void Ping([System.Runtime.InteropServices.In] int a);
        [System.Runtime.InteropServices.DispId(2)]
        void Opened([System.Runtime.InteropServices.In] int a, [System.Runtime.InteropServices.In] int b);
        [System.Runtime.InteropServices.DispId(3)]
        void Closed([System.Runtime.InteropServices.In] int a, [System.Runtime.InteropServices.In] int b);
        /// <summary>
        /// MarshalAs BStr makes b a BSTR and MarshalAs Struct makes c a VARIANT, which interop
        /// hands to the handler as a .NET object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        void PropertyChanged([System.Runtime.InteropServices.In] int a, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string b, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object c);
        [System.Runtime.InteropServices.DispId(5)]
        void Connected([System.Runtime.InteropServices.In] int a, [System.Runtime.InteropServices.In] int b);
        [System.Runtime.InteropServices.DispId(6)]
        void Disconnected([System.Runtime.InteropServices.In] int a, [System.Runtime.InteropServices.In] int b);
        [System.Runtime.InteropServices.DispId(7)]
        void Synchronized([System.Runtime.InteropServices.In] int a);
        /// <summary>
        /// c arrives as a VARIANT, so the handler may receive any type interop maps a VARIANT to,
        /// including null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        void Format([System.Runtime.InteropServices.In] int a, [System.Runtime.InteropServices.In] int b, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object c);
        [System.Runtime.InteropServices.DispId(9)]
        void Update([System.Runtime.InteropServices.In] int a, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object b);
        /// <summary>
        /// Error carries two ints and a BSTR string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        void Error([System.Runtime.InteropServices.In] int a, [System.Runtime.InteropServices.In] int b, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string c);
        /// <summary>
        /// Requested, Replied and Parsed share the signature of an int followed by a double.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        void Requested([System.Runtime.InteropServices.In] int a, [System.Runtime.InteropServices.In] double b);
        [System.Runtime.InteropServices.DispId(12)]
        void Replied([System.Runtime.InteropServices.In] int a, [System.Runtime.InteropServices.In] double b);
        [System.Runtime.InteropServices.DispId(13)]
        void Parsed([System.Runtime.InteropServices.In] int a, [System.Runtime.InteropServices.In] double b);
    }

    /// <summary>
    /// Each delegate mirrors, parameter for parameter, the _ISlotEvents method of the same name, so
    /// a handler has the same shape as the call the source makes.
    /// </summary>
    public delegate void _ISlotEvents_PingEventHandler(int a);
    public delegate void _ISlotEvents_OpenedEventHandler(int a, int b);
    public delegate void _ISlotEvents_ClosedEventHandler(int a, int b);
    /// <summary>
    /// c is the VARIANT from PropertyChanged after interop converts it to a .NET object.
    /// </summary>
    public delegate void _ISlotEvents_PropertyChangedEventHandler(int a, string b, object c);
    public delegate void _ISlotEvents_ConnectedEventHandler(int a, int b);
    public delegate void _ISlotEvents_DisconnectedEventHandler(int a, int b);
    public delegate void _ISlotEvents_SynchronizedEventHandler(int a);
    public delegate void _ISlotEvents_FormatEventHandler(int a, int b, object c);
    /// <summary>
    /// b is the VARIANT from Update, converted to a .NET object.
    /// </summary>
    public delegate void _ISlotEvents_UpdateEventHandler(int a, object b);
    public delegate void _ISlotEvents_ErrorEventHandler(int a, int b, string c);
    public delegate void _ISlotEvents_RequestedEventHandler(int a, double b);
    public delegate void _ISlotEvents_RepliedEventHandler(int a, double b);
    public delegate void _ISlotEvents_ParsedEventHandler(int a, double b);

    /// <summary>
    /// The .NET event side of _ISlotEvents: one add_ and remove_ pair per event, as
    /// _ISlotEvents_EventProvider implements them.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterface(typeof(_ISlotEvents), typeof(_ISlotEvents_EventProvider))]
    public interface _ISlotEvents_Event
    {
        /// <summary>
        /// Callers pair each add with a remove taking an equal delegate; a handler that is never
        /// removed keeps its helper advised and keeps the connection point held.
        /// </summary>
        void add_Ping(_ISlotEvents_PingEventHandler handler);
        void remove_Ping(_ISlotEvents_PingEventHandler handler);
        void add_Opened(_ISlotEvents_OpenedEventHandler handler);
        void remove_Opened(_ISlotEvents_OpenedEventHandler handler);
        void add_Closed(_ISlotEvents_ClosedEventHandler handler);
        void remove_Closed(_ISlotEvents_ClosedEventHandler handler);
        void add_PropertyChanged(_ISlotEvents_PropertyChangedEventHandler handler);
        void remove_PropertyChanged(_ISlotEvents_PropertyChangedEventHandler handler);
        void add_Connected(_ISlotEvents_ConnectedEventHandler handler);
        void remove_Connected(_ISlotEvents_ConnectedEventHandler handler);
        void add_Disconnected(_ISlotEvents_DisconnectedEventHandler handler);
        void remove_Disconnected(_ISlotEvents_DisconnectedEventHandler handler);
        void add_Synchronized(_ISlotEvents_SynchronizedEventHandler handler);
        void remove_Synchronized(_ISlotEvents_SynchronizedEventHandler handler);
        void add_Format(_ISlotEvents_FormatEventHandler handler);
        void remove_Format(_ISlotEvents_FormatEventHandler handler);
        void add_Update(_ISlotEvents_UpdateEventHandler handler);
        void remove_Update(_ISlotEvents_UpdateEventHandler handler);
        void add_Error(_ISlotEvents_ErrorEventHandler handler);
        void remove_Error(_ISlotEvents_ErrorEventHandler handler);
        void add_Requested(_ISlotEvents_RequestedEventHandler handler);
        void remove_Requested(_ISlotEvents_RequestedEventHandler handler);
        void add_Replied(_ISlotEvents_RepliedEventHandler handler);
        void remove_Replied(_ISlotEvents_RepliedEventHandler handler);
        void add_Parsed(_ISlotEvents_ParsedEventHandler handler);
        void remove_Parsed(_ISlotEvents_ParsedEventHandler handler);
    }

    /// <summary>
    /// With no InterfaceType attribute, a ComImport interface is treated as dual, so early-bound
    /// calls go through the vtable in declaration order and the methods must stay in this order.
    /// The Guid is the IID requested when a COM object is cast to this interface.
    /// </summary>
    [System.Runtime.InteropServices.Guid("0AA4BF34-CECF-4792-8C9D-AA66912E6559"), System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.TypeLibType((short) 0x10c0)]
    public interface ISfxBoard
    {
        /// <summary>
        /// InternalCall on a ComImport method means the runtime itself forwards the call to the COM
        /// object. Load has DispId 100, and the hex DispIds 0x65 to 0x67 that follow are 101 to
        /// 103.
        /// </summary>
        [System.Runtime.InteropServices.DispId(100), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Load();
        /// <summary>
        /// pResultMsg is an out BSTR: the COM object allocates it and interop converts it to a .NET
        /// string and frees the BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x65), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Add([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.Out] out string pResultMsg);
        [System.Runtime.InteropServices.DispId(0x66), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Change([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.Out] out string pResultMsg);
        [System.Runtime.InteropServices.DispId(0x67), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Delete([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.Out] out string pResultMsg);
    }

    /// <summary>
    /// Dual client interface; beyond Load, Add, Change and Delete it adds GetFirm, GetPositions and
    /// ChangeLimits at DispIds 0x68 to 0x6a, that is 104 to 106.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType((short) 0x10c0), System.Runtime.InteropServices.Guid("80486C96-8EE3-447F-8B60-2B2E58408019"), System.Runtime.InteropServices.ComImport]
    public interface ISfxClient
    {
        [System.Runtime.InteropServices.DispId(100), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Load();
        /// <summary>
        /// Add returns an int as its result and gives back the new client's id through pClientID
        /// together with the message.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x65), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Add(out int pClientID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.Out] out string pResultMsg);
        [System.Runtime.InteropServices.DispId(0x66), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Change([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.Out] out string pResultMsg);
        [System.Runtime.InteropServices.DispId(0x67), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Delete([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.Out] out string pResultMsg);
        /// <summary>
        /// The VARIANT result arrives as a .NET object; its runtime type is whatever interop
        /// produces for the VARIANT the object returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x68), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetFirm();
        /// <summary>
        /// Both arguments go in as BSTR strings and the result comes back as a VARIANT converted to
        /// an object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x69), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetPositions([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string DepoID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string SecCode);
        /// <summary>
        /// 0x6a is DispId 106, directly after GetPositions at 105.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x6a), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int ChangeLimits([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.Out] out string pResultMsg);
    }

    /// <summary>
    /// Dual firm interface with the same four methods as ISfxBoard, except that Add also returns an
    /// id through pFirmID.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType((short) 0x10c0), System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("FFC99B14-ACDD-41C8-8F9B-C2FFEC2B6CAD")]
    public interface ISfxFirm
    {
        [System.Runtime.InteropServices.DispId(100), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Load();
        [System.Runtime.InteropServices.DispId(0x65), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Add(out int pFirmID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.Out] out string pResultMsg);
        [System.Runtime.InteropServices.DispId(0x66), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Change([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.Out] out string pResultMsg);
        [System.Runtime.InteropServices.DispId(0x67), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Delete([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.Out] out string pResultMsg);
    }

    /// <summary>
    /// Dual index interface with Load alone at DispId 100.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("788D6D28-1F88-41A5-9DC1-9CDB2BC6BB98"), System.Runtime.InteropServices.TypeLibType((short) 0x10c0)]
    public interface ISfxIndex
    {
        [System.Runtime.InteropServices.DispId(100), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Load();
    }

    /// <summary>
    /// Dual message interface: Send returns a message number through pMessageNo, while Reply and
    /// Delete return only a result message besides their int.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.TypeLibType((short) 0x10c0), System.Runtime.InteropServices.Guid("79CFB064-9712-400F-93DF-A8C4292A410B")]
    public interface ISfxMessage
    {
        [System.Runtime.InteropServices.DispId(100), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Load();
        /// <summary>
        /// Send has DispId 101 and fills two out values: the message number and the result message.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x65), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Send(out int pMessageNo, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.Out] out string pResultMsg);
        [System.Runtime.InteropServices.DispId(0x66), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Reply([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.Out] out string pResultMsg);
        [System.Runtime.InteropServices.DispId(0x67), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Delete([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.Out] out string pResultMsg);
    }

    /// <summary>
    /// COM import of the news interface. Add and Change return the news number through pNewsNo.
    /// The files hold no IID for it, so its Guid is a new one.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.TypeLibType((short) 0x10c0), System.Runtime.InteropServices.Guid("8334A662-C483-45A2-8F00-FF126C9AC6F8")]
    public interface ISfxNews
    {
        /// <summary>
        /// Load keeps DispId 100 and vtable first place here as in the other ISfx interfaces.
        /// </summary>
        [System.Runtime.InteropServices.DispId(100), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Load();
        [System.Runtime.InteropServices.DispId(0x65), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Add(out int pNewsNo, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.Out] out string pResultMsg);
        /// <summary>
        /// Change, like Add, reports a number through pNewsNo besides the message.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x66), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Change(out int pNewsNo, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.Out] out string pResultMsg);
        [System.Runtime.InteropServices.DispId(0x67), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Delete([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.Out] out string pResultMsg);
    }

    /// <summary>
    /// COM import of the order interface. Add and Change return the order number through
    /// pOrderNo. The files hold no IID for it, so its Guid is a new one.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.TypeLibType((short) 0x10c0), System.Runtime.InteropServices.Guid("9E34081D-23CE-4041-B74B-C5943993A01F")]
    public interface ISfxOrder
    {
        /// <summary>
        /// Load has DispId 100; Add, Change, Delete, Activate and MoveOrders follow at 101 to 105
        /// in vtable order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(100), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Load();
        [System.Runtime.InteropServices.DispId(0x65), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Add(out int pOrderNo, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.Out] out string pResultMsg);
        [System.Runtime.InteropServices.DispId(0x66), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Change(out int pOrderNo, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.Out] out string pResultMsg);
        [System.Runtime.InteropServices.DispId(0x67), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Delete([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.Out] out string pResultMsg);
        /// <summary>
        /// Activate has DispId 0x68, that is 104, and returns only an int and a result message.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x68), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Activate([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.Out] out string pResultMsg);
        /// <summary>
        /// OrderNo1 and OrderNo2 are in and out: the caller's numbers are sent and whatever the COM
        /// object writes comes back in the same variables. The parameters form two groups of order
        /// number, price, amount and ExtRef string, led by Mode and ending with pResultMsg, ten in
        /// all.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x69), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int MoveOrders([System.Runtime.InteropServices.In] int Mode, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref int OrderNo1, [System.Runtime.InteropServices.In] double Price1, [System.Runtime.InteropServices.In] int Amount1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string ExtRef1, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref int OrderNo2, [System.Runtime.InteropServices.In] double Price2, [System.Runtime.InteropServices.In] int Amount2, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string ExtRef2, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.Out] out string pResultMsg);
    }

    /// <summary>
    /// COM import of the positions interface. The files hold no IID for it, so its Guid is a new
    /// one.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.TypeLibType((short) 0x10c0), System.Runtime.InteropServices.Guid("3FF334F0-8E4F-49FC-A047-DB862115EC25")]
    public interface ISfxPositions
    {
        /// <summary>
        /// Dual positions interface with Load, Add, Change and Delete at DispIds 100 to 103, each
        /// edit returning an int and a result message.
        /// </summary>
        [System.Runtime.InteropServices.DispId(100), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Load();
        [System.Runtime.InteropServices.DispId(0x65), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Add([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.Out] out string pResultMsg);
        [System.Runtime.InteropServices.DispId(0x66), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Change([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.Out] out string pResultMsg);
        [System.Runtime.InteropServices.DispId(0x67), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Delete([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.Out] out string pResultMsg);
    }

    /// <summary>
    /// COM import of the security interface. GetBoard returns a VARIANT, like ISfxClient.GetFirm.
    /// The files hold no IID for it, so its Guid is a new one.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.TypeLibType((short) 0x10c0), System.Runtime.InteropServices.Guid("E9B9BB10-A8EC-439E-A072-9DDF03DCECA0")]
    public interface ISfxSecurity
    {
        /// <summary>
        /// Load and the three edit methods keep DispIds 100 to 103; GetBoard follows at 104.
        /// </summary>
        [System.Runtime.InteropServices.DispId(100), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Load();
        [System.Runtime.InteropServices.DispId(0x65), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Add([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.Out] out string pResultMsg);
        [System.Runtime.InteropServices.DispId(0x66), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Change([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.Out] out string pResultMsg);
        [System.Runtime.InteropServices.DispId(0x67), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Delete([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.Out] out string pResultMsg);
        /// <summary>
        /// The result is a VARIANT converted to a .NET object; callers check its runtime type
        /// before using it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x68), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetBoard();
    }
}
