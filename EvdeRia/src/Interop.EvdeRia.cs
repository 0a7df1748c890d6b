/*
 * Connects .NET event handlers to a COM component's connection point for the slot table events. A
 * caller attaches a handler through an _ISlotTableEvents_Event event, and
 * _ISlotTableEvents_EventProvider creates one _ISlotTableEvents_SinkHelper for that handler and
 * advises it on the component's connection point. The component then calls the sink's
 * _ISlotTableEvents methods through IDispatch, and each sink method passes its arguments to the
 * one delegate that sink holds. The provider finds the connection point on the first subscription,
 * keeps every live sink of all twelve events in one shared list, and guards that list and the
 * connection point with a lock on itself. Removing the last sink releases the connection point, so
 * a later subscription starts over; _ISlotEvents_SinkHelper forwards the _ISlotEvents calls the
 * same way.
 */
namespace EvdeRia {

#pragma warning disable 67

    /// <summary>
    /// Sink object that the provider hands to IConnectionPoint.Advise. FHidden keeps it out of type
    /// library browsers, and ClassInterfaceType.None means COM sees only the interfaces it
    /// implements, here _ISlotTableEvents, and no class interface of its own. The provider sets
    /// just one delegate field on each instance, so one sink serves one handler of one event.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _ISlotTableEvents_SinkHelper : EvdeRia._ISlotTableEvents {

        /// <summary>
        /// One delegate field per method of _ISlotTableEvents. The provider fills in only the field
        /// of the event being subscribed and leaves the rest null, so a sink advised for Ping still
        /// receives Opened, Closed and every other call but does nothing with them. The fields are
        /// public so that the provider can set them when adding and compare them when removing.
        /// </summary>
        public EvdeRia._ISlotTableEvents_PingEventHandler m_PingDelegate;
        public EvdeRia._ISlotTableEvents_OpenedEventHandler m_OpenedDelegate;
        public EvdeRia._ISlotTableEvents_ClosedEventHandler m_ClosedDelegate;
        public EvdeRia._ISlotTableEvents_PropertyChangedEventHandler m_PropertyChangedDelegate;
        public EvdeRia._ISlotTableEvents_FormatEventHandler m_FormatDelegate;
        public EvdeRia._ISlotTableEvents_ClearEventHandler m_ClearDelegate;
        public EvdeRia._ISlotTableEvents_AddRowEventHandler m_AddRowDelegate;
        public EvdeRia._ISlotTableEvents_UpdateRowEventHandler m_UpdateRowDelegate;
        public EvdeRia._ISlotTableEvents_DeleteRowEventHandler m_DeleteRowDelegate;
        public EvdeRia._ISlotTableEvents_ReplBeginEventHandler m_ReplBeginDelegate;
        public EvdeRia._ISlotTableEvents_ReplEndEventHandler m_ReplEndDelegate;
        public EvdeRia._ISlotTableEvents_ErrorEventHandler m_ErrorDelegate;

        /// <summary>
        /// Cookie that IConnectionPoint.Advise returned for this sink; the provider passes it back
        /// to Unadvise to end exactly this connection and no other. It stays 0 until the provider
        /// copies the Advise result into it.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Called by the component for Ping; both integers reach m_PingDelegate unchanged. When
        /// this sink holds no Ping handler the call simply returns, so the component gets no error.
        /// An exception thrown by the handler is not caught here.
        /// </summary>
        public void Ping(int a, int b) {
            if ((this.m_PingDelegate != null)) {
                this.m_PingDelegate.Invoke(a, b);
            }
            else {
                return;
            }
        }

        /// <summary>
        /// Opened passes its single integer to m_OpenedDelegate, and returns without effect on a
        /// sink that was advised for another event.
        /// </summary>
        public void Opened(int a) {
            if ((this.m_OpenedDelegate != null)) {
                this.m_OpenedDelegate.Invoke(a);
            }
            else {
                return;
            }
        }

        /// <summary>
        /// Closed has the same shape as Opened and forwards only to m_ClosedDelegate.
        /// </summary>
        public void Closed(int a) {
            if ((this.m_ClosedDelegate != null)) {
                this.m_ClosedDelegate.Invoke(a);
            }
            else {
                return;
            }
        }

        /// <summary>
        /// The string arrives marshaled from a BSTR and c from a VARIANT, so c may hold any boxed
        /// value or null; neither is inspected before the handler sees it.
        /// </summary>
        public void PropertyChanged(int a, string b, object c) {
            if ((this.m_PropertyChangedDelegate != null)) {
                this.m_PropertyChangedDelegate.Invoke(a, b, c);
            }
            else {
                return;
            }
        }

        /// <summary>
        /// Both b and c arrive as VARIANTs and reach the handler as plain objects; the sink does no
        /// conversion or type check.
        /// </summary>
        public void Format(int a, object b, object c) {
            if ((this.m_FormatDelegate != null)) {
                this.m_FormatDelegate.Invoke(a, b, c);
            }
            else {
                return;
            }
        }

        /// <summary>
        /// Clear forwards one integer, the same pattern as Opened and Closed.
        /// </summary>
        public void Clear(int a) {
            if ((this.m_ClearDelegate != null)) {
                this.m_ClearDelegate.Invoke(a);
            }
            else {
                return;
            }
        }

        /// <summary>
        /// AddRow carries two integers and a VARIANT payload in c, passed on in the same order.
        /// </summary>
        public void AddRow(int a, int b, object c) {
            if ((this.m_AddRowDelegate != null)) {
                this.m_AddRowDelegate.Invoke(a, b, c);
            }
            else {
                return;
            }
        }

        /// <summary>
        /// UpdateRow has the same argument shape as AddRow but goes only to m_UpdateRowDelegate, so
        /// an AddRow handler never sees updates.
        /// </summary>
        public void UpdateRow(int a, int b, object c) {
            if ((this.m_UpdateRowDelegate != null)) {
                this.m_UpdateRowDelegate.Invoke(a, b, c);
            }
            else {
                return;
            }
        }

        /// <summary>
        /// DeleteRow carries two integers and no payload.
        /// </summary>
        public void DeleteRow(int a, int b) {
            if ((this.m_DeleteRowDelegate != null)) {
                this.m_DeleteRowDelegate.Invoke(a, b);
            }
            else {
                return;
            }
        }

        /// <summary>
        /// ReplBegin and ReplEnd each forward one integer to their own delegate field.
        /// </summary>
        public void ReplBegin(int a) {
            if ((this.m_ReplBeginDelegate != null)) {
                this.m_ReplBeginDelegate.Invoke(a);
            }
            else {
                return;
            }
        }

        public void ReplEnd(int a) {
            if ((this.m_ReplEndDelegate != null)) {
                this.m_ReplEndDelegate.Invoke(a);
            }
            else {
                return;
            }
        }

        /// <summary>
        /// Error forwards two integers and a string marshaled from a BSTR.
        /// </summary>
        public void Error(int a, int b, string c) {
            if ((this.m_ErrorDelegate != null)) {
                this.m_ErrorDelegate.Invoke(a, b, c);
            }
            else {
                return;
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly, such as the provider, creates sinks. The
        /// assignments restate the default values the runtime already gives fields, so a new sink
        /// has cookie 0 and forwards nothing until the provider sets a delegate.
        /// </summary>
        internal _ISlotTableEvents_SinkHelper() {
			this.m_dwCookie = 0;
			this.m_PingDelegate = null;
			this.m_OpenedDelegate = null;
			this.m_ClosedDelegate = null;
			this.m_PropertyChangedDelegate = null;
			this.m_FormatDelegate = null;
			this.m_ClearDelegate = null;
			this.m_AddRowDelegate = null;
			this.m_UpdateRowDelegate = null;
			this.m_DeleteRowDelegate = null;
			this.m_ReplBeginDelegate = null;
			this.m_ReplEndDelegate = null;
			this.m_ErrorDelegate = null;
        }
    }

    internal sealed partial class _ISlotTableEvents_EventProvider : EvdeRia._ISlotTableEvents_Event, global::System.IDisposable {

        /// <summary>
        /// The component's container, cast in the constructor; only Init uses it, to look up the
        /// connection point.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Every live sink of every event, in the order they were added. It is null before the
        /// first subscription and again after the last sink is removed, and it becomes null or
        /// non-null together with m_ConnectionPoint.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point for the event interface; null until Init runs and reset to null once
        /// the last sink is gone and the runtime wrapper has been released.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Each add advises a fresh sink holding the handler; each remove looks for the first sink
        /// whose m_PingDelegate equals the handler, unadvises it, and releases the connection point
        /// when it was the only sink left. The other eleven events repeat this pattern and differ
        /// only in the delegate field they set and compare.
        /// </summary>
        public event EvdeRia._ISlotTableEvents_PingEventHandler Ping {
            add {
                // Locks on the provider itself, so adds and removes of all twelve events run one
                // at a time against the shared list and connection point.
                System.Object obj = this;
                System.Threading.Monitor.Enter(obj);
                try {
                    // The first subscription, or the first after the last sink was removed, finds
                    // the connection point and creates a new list; later adds reuse both.
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    // A new sink for every add, even when the same delegate was added before, so
                    // adding one handler twice gives two sinks, two cookies and two calls per
                    // event.
                    EvdeRia._ISlotTableEvents_SinkHelper SinkHelper = new EvdeRia._ISlotTableEvents_SinkHelper();
                    int cookie = 0;
                    // Advise registers the sink with the component and returns the cookie. If
                    // Advise throws, the sink is never stored, the finally block releases the lock
                    // and the exception reaches the caller of +=, while the connection point found
                    // by Init stays in place.
                    this.m_ConnectionPoint.Advise(SinkHelper, out cookie);
                    SinkHelper.m_dwCookie = cookie;
                    // The delegate is set after Advise, so any callback the component makes on
                    // this sink before this line finds the field null and is dropped.
                    SinkHelper.m_PingDelegate = value;
                    // Storing the sink is what lets remove find it by its delegate and recover the
                    // cookie.
                    this.m_aEventSinkHelpers.Add(SinkHelper);
                }
                finally {
                    // Releasing in finally keeps the lock from staying held when Init or Advise
                    // throws.
                    System.Threading.Monitor.Exit(obj);
                }
            }
            remove {
                System.Object obj = this;
                // Same lock as the add accessors, so a remove cannot interleave with an add on
                // another thread.
                System.Threading.Monitor.Enter(obj);
                try {
                    // Nothing has been subscribed since creation or since the last release, so
                    // there is nothing to remove and the call returns without error.
                    if ((this.m_aEventSinkHelpers == null)) {
                        return;
                    }
                    // Captured before any removal and counting the sinks of all events, not only
                    // Ping; the check after Unadvise relies on it being the size before RemoveAt.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    // Linear scan from the front; only the first matching sink is handled, and a
                    // handler that was never added leaves the loop without any change or error.
                    for (
                    ; (index < count); 
                    ) {
                        EvdeRia._ISlotTableEvents_SinkHelper SinkHelper = ((EvdeRia._ISlotTableEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Sinks of other events have a null m_PingDelegate and are skipped.
                        // Delegate equality compares target and method, so a new delegate made
                        // from the same method on the same object matches one added earlier.
                        if (((SinkHelper.m_PingDelegate != null) 
                                    && SinkHelper.m_PingDelegate.Equals(value))) {
                            // Only this sink leaves the list; if the same handler was added twice,
                            // a second remove is needed for the second sink.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise with the stored cookie asks the component to drop this
                            // sink. The sink has already left the list, so if Unadvise throws it
                            // is not retried by a later remove.
                            this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            // count is the size before removal. With count 3, two sinks remain and
                            // the connection point is kept; with count 1 the list is now empty and
                            // the code goes on to release everything.
                            if ((count > 1)) {
                                return;
                            }
                            // Drops the runtime wrapper's reference to the connection point once
                            // no sinks are left.
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            // Nulling both fields returns the provider to its starting state, so
                            // the next add runs Init again and the next remove exits at the null
                            // check.
                            this.m_aEventSinkHelpers = null;
                            return;
                        }
                        // The index moves only when the sink did not match, because a match always
                        // returns.
                        index = (index + 1);
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(obj);
                }
            }
        }

        /// <summary>
        /// Same add and remove scheme as Ping, keyed on m_OpenedDelegate. With one Opened handler
        /// and one Ping handler subscribed, removing the Opened handler sees count 2, unadvises
        /// only its own sink and keeps the connection point for Ping.
        /// </summary>
        public event EvdeRia._ISlotTableEvents_OpenedEventHandler Opened {
            add {
                System.Object obj = this;
                System.Threading.Monitor.Enter(obj);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    EvdeRia._ISlotTableEvents_SinkHelper SinkHelper = new EvdeRia._ISlotTableEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(SinkHelper, out cookie);
                    SinkHelper.m_dwCookie = cookie;
                    SinkHelper.m_OpenedDelegate = value;
                    this.m_aEventSinkHelpers.Add(SinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(obj);
                }
            }
            remove {
                System.Object obj = this;
                System.Threading.Monitor.Enter(obj);
                try {
                    if ((this.m_aEventSinkHelpers == null)) {
                        return;
                    }
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < count); 
                    ) {
                        EvdeRia._ISlotTableEvents_SinkHelper SinkHelper = ((EvdeRia._ISlotTableEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((SinkHelper.m_OpenedDelegate != null) 
                                    && SinkHelper.m_OpenedDelegate.Equals(value))) {
                            // The matched Opened sink leaves the list before Unadvise, the same
                            // order as every other event.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                return;
                            }
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            return;
                        }
                        index = (index + 1);
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(obj);
                }
            }
        }

        /// <summary>
        /// Closed subscribes and unsubscribes exactly as Ping and Opened do, comparing
        /// m_ClosedDelegate. A Closed handler removed while no other sink of any event exists
        /// releases the connection point at once.
        /// </summary>
        public event EvdeRia._ISlotTableEvents_ClosedEventHandler Closed {
            add {
                System.Object obj = this;
                System.Threading.Monitor.Enter(obj);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    EvdeRia._ISlotTableEvents_SinkHelper SinkHelper = new EvdeRia._ISlotTableEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(SinkHelper, out cookie);
                    SinkHelper.m_dwCookie = cookie;
                    SinkHelper.m_ClosedDelegate = value;
                    this.m_aEventSinkHelpers.Add(SinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(obj);
                }
            }
            remove {
                System.Object obj = this;
                System.Threading.Monitor.Enter(obj);
                try {
                    // Removing a Closed handler before any subscription returns here without
                    // touching the component.
                    if ((this.m_aEventSinkHelpers == null)) {
                        return;
                    }
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < count); 
                    ) {
                        EvdeRia._ISlotTableEvents_SinkHelper SinkHelper = ((EvdeRia._ISlotTableEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((SinkHelper.m_ClosedDelegate != null) 
                                    && SinkHelper.m_ClosedDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                return;
                            }
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            return;
                        }
                        index = (index + 1);
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(obj);
                }
            }
        }

        /// <summary>
        /// PropertyChanged handlers are stored in m_PropertyChangedDelegate. Two different handlers
        /// on this event give two sinks; removing either finds only its own sink, because the
        /// comparison is against the exact handler given.
        /// </summary>
        public event EvdeRia._ISlotTableEvents_PropertyChangedEventHandler PropertyChanged {
            add {
                System.Object obj = this;
                System.Threading.Monitor.Enter(obj);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    EvdeRia._ISlotTableEvents_SinkHelper SinkHelper = new EvdeRia._ISlotTableEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(SinkHelper, out cookie);
                    SinkHelper.m_dwCookie = cookie;
                    SinkHelper.m_PropertyChangedDelegate = value;
                    this.m_aEventSinkHelpers.Add(SinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(obj);
                }
            }
            remove {
                System.Object obj = this;
                System.Threading.Monitor.Enter(obj);
                try {
                    if ((this.m_aEventSinkHelpers == null)) {
                        return;
                    }
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < count); 
                    ) {
                        EvdeRia._ISlotTableEvents_SinkHelper SinkHelper = ((EvdeRia._ISlotTableEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((SinkHelper.m_PropertyChangedDelegate != null) 
                                    && SinkHelper.m_PropertyChangedDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                return;
                            }
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            return;
                        }
                        index = (index + 1);
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(obj);
                }
            }
        }

        /// <summary>
        /// Format follows the same scheme with m_FormatDelegate. Handlers of Format and of any
        /// other event share one connection point, so the point stays alive while any handler of
        /// any event remains.
        /// </summary>
        public event EvdeRia._ISlotTableEvents_FormatEventHandler Format {
            add {
                System.Object obj = this;
                System.Threading.Monitor.Enter(obj);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    EvdeRia._ISlotTableEvents_SinkHelper SinkHelper = new EvdeRia._ISlotTableEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(SinkHelper, out cookie);
                    SinkHelper.m_dwCookie = cookie;
                    SinkHelper.m_FormatDelegate = value;
                    this.m_aEventSinkHelpers.Add(SinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(obj);
                }
            }
            remove {
                System.Object obj = this;
                System.Threading.Monitor.Enter(obj);
                try {
                    if ((this.m_aEventSinkHelpers == null)) {
                        return;
                    }
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < count); 
                    ) {
                        EvdeRia._ISlotTableEvents_SinkHelper SinkHelper = ((EvdeRia._ISlotTableEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((SinkHelper.m_FormatDelegate != null) 
                                    && SinkHelper.m_FormatDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                return;
                            }
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            return;
                        }
                        index = (index + 1);
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(obj);
                }
            }
        }

        /// <summary>
        /// Clear uses m_ClearDelegate. Adding and then removing one Clear handler on a fresh
        /// provider runs Init, Advise, Unadvise and release in turn, leaving both fields null as
        /// before.
        /// </summary>
        public event EvdeRia._ISlotTableEvents_ClearEventHandler Clear {
            add {
                System.Object obj = this;
                System.Threading.Monitor.Enter(obj);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    EvdeRia._ISlotTableEvents_SinkHelper SinkHelper = new EvdeRia._ISlotTableEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(SinkHelper, out cookie);
                    SinkHelper.m_dwCookie = cookie;
                    SinkHelper.m_ClearDelegate = value;
                    this.m_aEventSinkHelpers.Add(SinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(obj);
                }
            }
            remove {
                System.Object obj = this;
                System.Threading.Monitor.Enter(obj);
                try {
                    if ((this.m_aEventSinkHelpers == null)) {
                        return;
                    }
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < count); 
                    ) {
                        EvdeRia._ISlotTableEvents_SinkHelper SinkHelper = ((EvdeRia._ISlotTableEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((SinkHelper.m_ClearDelegate != null) 
                                    && SinkHelper.m_ClearDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                return;
                            }
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            return;
                        }
                        index = (index + 1);
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(obj);
                }
            }
        }

        /// <summary>
        /// AddRow uses m_AddRowDelegate; each AddRow call from the component reaches every AddRow
        /// handler through its own sink, one call per sink.
        /// </summary>
        public event EvdeRia._ISlotTableEvents_AddRowEventHandler AddRow {
            add {
                System.Object obj = this;
                System.Threading.Monitor.Enter(obj);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    EvdeRia._ISlotTableEvents_SinkHelper SinkHelper = new EvdeRia._ISlotTableEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(SinkHelper, out cookie);
                    SinkHelper.m_dwCookie = cookie;
                    SinkHelper.m_AddRowDelegate = value;
                    this.m_aEventSinkHelpers.Add(SinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(obj);
                }
            }
            remove {
                System.Object obj = this;
                System.Threading.Monitor.Enter(obj);
                try {
                    if ((this.m_aEventSinkHelpers == null)) {
                        return;
                    }
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < count); 
                    ) {
                        EvdeRia._ISlotTableEvents_SinkHelper SinkHelper = ((EvdeRia._ISlotTableEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // A sink with a null m_AddRowDelegate, which is every sink advised for
                        // another event, fails the first test and is never compared.
                        if (((SinkHelper.m_AddRowDelegate != null) 
                                    && SinkHelper.m_AddRowDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                return;
                            }
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            return;
                        }
                        index = (index + 1);
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(obj);
                }
            }
        }

        /// <summary>
        /// UpdateRow uses m_UpdateRowDelegate. Because sinks are found by delegate field, removing
        /// an UpdateRow handler never touches an AddRow sink holding the same method.
        /// </summary>
        public event EvdeRia._ISlotTableEvents_UpdateRowEventHandler UpdateRow {
            add {
                System.Object obj = this;
                System.Threading.Monitor.Enter(obj);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    EvdeRia._ISlotTableEvents_SinkHelper SinkHelper = new EvdeRia._ISlotTableEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(SinkHelper, out cookie);
                    SinkHelper.m_dwCookie = cookie;
                    SinkHelper.m_UpdateRowDelegate = value;
                    this.m_aEventSinkHelpers.Add(SinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(obj);
                }
            }
            remove {
                System.Object obj = this;
                System.Threading.Monitor.Enter(obj);
                try {
                    if ((this.m_aEventSinkHelpers == null)) {
                        return;
                    }
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < count); 
                    ) {
                        EvdeRia._ISlotTableEvents_SinkHelper SinkHelper = ((EvdeRia._ISlotTableEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((SinkHelper.m_UpdateRowDelegate != null) 
                                    && SinkHelper.m_UpdateRowDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                return;
                            }
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            return;
                        }
                        index = (index + 1);
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(obj);
                }
            }
        }

        /// <summary>
        /// DeleteRow uses m_DeleteRowDelegate, with the same lazy setup on add and release on the
        /// last remove.
        /// </summary>
        public event EvdeRia._ISlotTableEvents_DeleteRowEventHandler DeleteRow {
            add {
                System.Object obj = this;
                System.Threading.Monitor.Enter(obj);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    EvdeRia._ISlotTableEvents_SinkHelper SinkHelper = new EvdeRia._ISlotTableEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(SinkHelper, out cookie);
                    SinkHelper.m_dwCookie = cookie;
                    SinkHelper.m_DeleteRowDelegate = value;
                    this.m_aEventSinkHelpers.Add(SinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(obj);
                }
            }
            remove {
                System.Object obj = this;
                System.Threading.Monitor.Enter(obj);
                try {
                    if ((this.m_aEventSinkHelpers == null)) {
                        return;
                    }
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < count); 
                    ) {
                        EvdeRia._ISlotTableEvents_SinkHelper SinkHelper = ((EvdeRia._ISlotTableEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((SinkHelper.m_DeleteRowDelegate != null) 
                                    && SinkHelper.m_DeleteRowDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                return;
                            }
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            return;
                        }
                        index = (index + 1);
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(obj);
                }
            }
        }

        /// <summary>
        /// ReplBegin uses m_ReplBeginDelegate. Subscribing ReplBegin and ReplEnd handlers gives two
        /// sinks and two Advise calls on the same connection point.
        /// </summary>
        public event EvdeRia._ISlotTableEvents_ReplBeginEventHandler ReplBegin {
            add {
                System.Object obj = this;
                System.Threading.Monitor.Enter(obj);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    EvdeRia._ISlotTableEvents_SinkHelper SinkHelper = new EvdeRia._ISlotTableEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(SinkHelper, out cookie);
                    SinkHelper.m_dwCookie = cookie;
                    SinkHelper.m_ReplBeginDelegate = value;
                    this.m_aEventSinkHelpers.Add(SinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(obj);
                }
            }
            remove {
                System.Object obj = this;
                System.Threading.Monitor.Enter(obj);
                try {
                    if ((this.m_aEventSinkHelpers == null)) {
                        return;
                    }
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < count); 
                    ) {
                        EvdeRia._ISlotTableEvents_SinkHelper SinkHelper = ((EvdeRia._ISlotTableEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((SinkHelper.m_ReplBeginDelegate != null) 
                                    && SinkHelper.m_ReplBeginDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                return;
                            }
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            return;
                        }
                        index = (index + 1);
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(obj);
                }
            }
        }

        /// <summary>
        /// ReplEnd uses m_ReplEndDelegate; its remove finds only a sink holding that exact delegate
        /// in that field.
        /// </summary>
        public event EvdeRia._ISlotTableEvents_ReplEndEventHandler ReplEnd {
            add {
                System.Object obj = this;
                System.Threading.Monitor.Enter(obj);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    EvdeRia._ISlotTableEvents_SinkHelper SinkHelper = new EvdeRia._ISlotTableEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(SinkHelper, out cookie);
                    SinkHelper.m_dwCookie = cookie;
                    SinkHelper.m_ReplEndDelegate = value;
                    this.m_aEventSinkHelpers.Add(SinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(obj);
                }
            }
            remove {
                System.Object obj = this;
                System.Threading.Monitor.Enter(obj);
                try {
                    if ((this.m_aEventSinkHelpers == null)) {
                        return;
                    }
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < count); 
                    ) {
                        EvdeRia._ISlotTableEvents_SinkHelper SinkHelper = ((EvdeRia._ISlotTableEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((SinkHelper.m_ReplEndDelegate != null) 
                                    && SinkHelper.m_ReplEndDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                return;
                            }
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            return;
                        }
                        index = (index + 1);
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(obj);
                }
            }
        }

        /// <summary>
        /// Error uses m_ErrorDelegate, the last of the twelve events sharing the list and the
        /// connection point.
        /// </summary>
        public event EvdeRia._ISlotTableEvents_ErrorEventHandler Error {
            add {
                System.Object obj = this;
                System.Threading.Monitor.Enter(obj);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    EvdeRia._ISlotTableEvents_SinkHelper SinkHelper = new EvdeRia._ISlotTableEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(SinkHelper, out cookie);
                    SinkHelper.m_dwCookie = cookie;
                    SinkHelper.m_ErrorDelegate = value;
                    this.m_aEventSinkHelpers.Add(SinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(obj);
                }
            }
            remove {
                System.Object obj = this;
                System.Threading.Monitor.Enter(obj);
                try {
                    // No live list means no Error handler to remove; the call is silently ignored.
                    if ((this.m_aEventSinkHelpers == null)) {
                        return;
                    }
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < count); 
                    ) {
                        EvdeRia._ISlotTableEvents_SinkHelper SinkHelper = ((EvdeRia._ISlotTableEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((SinkHelper.m_ErrorDelegate != null) 
                                    && SinkHelper.m_ErrorDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                return;
                            }
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            return;
                        }
                        index = (index + 1);
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(obj);
                }
            }
        }

        /// <summary>
        /// Takes the component's COM object and keeps it as its connection point container; the
        /// cast throws InvalidCastException when the object does not implement
        /// IConnectionPointContainer. No connection is made here; that waits for the first handler.
        /// </summary>
        public _ISlotTableEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
            return;
        }

        /// <summary>
        /// Runs only from the add accessors, inside the lock and only while m_ConnectionPoint is
        /// null.
        /// </summary>
        private void Init() {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // The Guid(byte[]) constructor needs exactly 16 bytes; the result is the event
            // interface ID passed to FindConnectionPoint.
            System.Guid tempEventId = new System.Guid(new byte[] {
                    50,
                    23,
                    200,
                    244,
                    186,
                    19,
                    127,
                    64,
                    173,
                    122,
                    142,
                    140,
                    158,
                    183,
                    96,
                    59});
            // The ComTypes FindConnectionPoint returns void, so a failing HRESULT, for instance
            // when the component has no connection point for this interface, surfaces as an
            // exception and leaves m_ConnectionPoint null for the next add to try again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tempEventId, out tempConnectionPoint);
            this.m_ConnectionPoint = tempConnectionPoint;
            // A new empty list for each connection point; the previous list was discarded when the
            // last sink was removed.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
            return;
        }

        /// <summary>
        /// Calls Finalize on this instance through reflection, which dispatches to the most derived
        /// override, and then tells the garbage collector not to run finalization again for it.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            global::System.GC.SuppressFinalize(this);
            return;
        }
    }

    /// <summary>
    /// Sink for the _ISlotEvents interface, with the same attributes and forwarding scheme as the
    /// slot table sink. Its methods differ in shape from the table sink: Ping takes one integer
    /// here and two there, and Format takes two integers and one object here.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _ISlotEvents_SinkHelper : EvdeRia._ISlotEvents {

        /// <summary>
        /// Thirteen delegate fields, one per _ISlotEvents method; any field left null makes the
        /// matching callback a no-op on this sink.
        /// </summary>
        public EvdeRia._ISlotEvents_PingEventHandler m_PingDelegate;
        public EvdeRia._ISlotEvents_OpenedEventHandler m_OpenedDelegate;
        public EvdeRia._ISlotEvents_ClosedEventHandler m_ClosedDelegate;
        public EvdeRia._ISlotEvents_PropertyChangedEventHandler m_PropertyChangedDelegate;
        public EvdeRia._ISlotEvents_ConnectedEventHandler m_ConnectedDelegate;
        public EvdeRia._ISlotEvents_DisconnectedEventHandler m_DisconnectedDelegate;
        public EvdeRia._ISlotEvents_SynchronizedEventHandler m_SynchronizedDelegate;
        public EvdeRia._ISlotEvents_FormatEventHandler m_FormatDelegate;
        public EvdeRia._ISlotEvents_UpdateEventHandler m_UpdateDelegate;
        public EvdeRia._ISlotEvents_ErrorEventHandler m_ErrorDelegate;
        public EvdeRia._ISlotEvents_RequestedEventHandler m_RequestedDelegate;
        public EvdeRia._ISlotEvents_RepliedEventHandler m_RepliedDelegate;
        public EvdeRia._ISlotEvents_ParsedEventHandler m_ParsedDelegate;

        /// <summary>
        /// Advise cookie for this sink, kept so the matching Unadvise can end this connection; 0
        /// until set.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Ping forwards its single integer to m_PingDelegate, or returns without effect when none
        /// is set.
        /// </summary>
        public void Ping(int a) {
            if ((this.m_PingDelegate != null)) {
                this.m_PingDelegate.Invoke(a);
            }
            else {
                return;
            }
        }

        /// <summary>
        /// Opened and Closed here each carry two integers, unlike the one-integer table versions.
        /// </summary>
        public void Opened(int a, int b) {
            if ((this.m_OpenedDelegate != null)) {
                this.m_OpenedDelegate.Invoke(a, b);
            }
            else {
                return;
            }
        }

        public void Closed(int a, int b) {
            if ((this.m_ClosedDelegate != null)) {
                this.m_ClosedDelegate.Invoke(a, b);
            }
            else {
                return;
            }
        }

        public void PropertyChanged(int a, string b, object c) {
            if ((this.m_PropertyChangedDelegate != null)) {
                this.m_PropertyChangedDelegate.Invoke(a, b, c);
            }
            else {
                return;
            }
        }

        /// <summary>
        /// Connected and Disconnected each forward two integers unchanged to their own delegate.
        /// </summary>
        public void Connected(int a, int b) {
            if ((this.m_ConnectedDelegate != null)) {
                this.m_ConnectedDelegate.Invoke(a, b);
            }
            else {
                return;
            }
        }

        public void Disconnected(int a, int b) {
            if ((this.m_DisconnectedDelegate != null)) {
                this.m_DisconnectedDelegate.Invoke(a, b);
            }
            else {
                return;
            }
        }

        /// <summary>
        /// Synchronized forwards one integer.
        /// </summary>
        public void Synchronized(int a) {
            if ((this.m_SynchronizedDelegate != null)) {
                this.m_SynchronizedDelegate.Invoke(a);
            }
            else {
                return;
            }
        }

        /// <summary>
        /// Format passes two integers and a VARIANT-derived object in their original order.
        /// </summary>
        public void Format(int a, int b, object c) {
            if ((this.m_FormatDelegate != null)) {
                this.m_FormatDelegate.Invoke(a, b, c);
            }
            else {
                return;
            }
        }

        /// <summary>
        /// Update passes an integer and an object; b is handed over as received, with no copy or
        /// check.
        /// </summary>
        public void Update(int a, object b) {
            if ((this.m_UpdateDelegate != null)) {
                this.m_UpdateDelegate.Invoke(a, b);
            }
            else {
                return;
            }
        }

        /// <summary>
        /// Error forwards two integers and a string, the same shape as the table sink's Error.
        /// </summary>
        public void Error(int a, int b, string c) {
            if ((this.m_ErrorDelegate != null)) {
                this.m_ErrorDelegate.Invoke(a, b, c);
            }
            else {
                return;
            }
        }

        /// <summary>
        /// Requested, Replied and Parsed each forward an integer and a double unchanged to their
        /// own delegate.
        /// </summary>
        public void Requested(int a, double b) {
            if ((this.m_RequestedDelegate != null)) {
                this.m_RequestedDelegate.Invoke(a, b);
            }
            else {
                return;
            }
        }

        public void Replied(int a, double b) {
            if ((this.m_RepliedDelegate != null)) {
                this.m_RepliedDelegate.Invoke(a, b);
            }
            else {
                return;
            }
        }

        public void Parsed(int a, double b) {
            if ((this.m_ParsedDelegate != null)) {
                this.m_ParsedDelegate.Invoke(a, b);
            }
            else {
                return;
            }
        }

        /// <summary>
        /// Internal constructor; the assignments repeat the default field values, so a new sink
        /// does nothing until a delegate is set.
        /// </summary>
        internal _ISlotEvents_SinkHelper() {
			this.m_dwCookie = 0;
			this.m_PingDelegate = null;
			this.m_OpenedDelegate = null;
			this.m_ClosedDelegate = null;
			this.m_PropertyChangedDelegate = null;
			this.m_ConnectedDelegate = null;
			this.m_DisconnectedDelegate = null;
			this.m_SynchronizedDelegate = null;
			this.m_FormatDelegate = null;
			this.m_UpdateDelegate = null;
			this.m_ErrorDelegate = null;
			this.m_RequestedDelegate = null;
			this.m_RepliedDelegate = null;
			this.m_ParsedDelegate = null;
        }
    }

    /// <summary>
    /// Outgoing interface of the slot tables, with the IID that _ISlotTableEvents_EventProvider.Init
    /// looks up. The component calls its methods on every advised sink through IDispatch; the
    /// DispIds number them from 1 in the order of the sink helper's methods.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("F4C81732-13BA-407F-AD7A-8E8C9EB7603B")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.TypeLibType((global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable))]
    public interface _ISlotTableEvents {

        /// <summary>
        /// The component names each call by its DispId when invoking through IDispatch, and the
        /// runtime maps that number to this method on the sink, so changing a DispId breaks
        /// delivery of that event while reordering methods does not.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        void Ping([global::System.Runtime.InteropServices.In()] int a, [global::System.Runtime.InteropServices.In()] int b);

        [global::System.Runtime.InteropServices.DispId(2)]
        void Opened([global::System.Runtime.InteropServices.In()] int a);

        [global::System.Runtime.InteropServices.DispId(3)]
        void Closed([global::System.Runtime.InteropServices.In()] int a);

        /// <summary>
        /// The string is marshaled as a BSTR and the object as a VARIANT, which is why the sink and
        /// delegate take them as string and object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4)]
        void PropertyChanged([global::System.Runtime.InteropServices.In()] int a, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string b, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object c);

        /// <summary>
        /// Both payload arguments are VARIANTs, so the handler receives boxed values of whatever
        /// type the component sent.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(5)]
        void Format([global::System.Runtime.InteropServices.In()] int a, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object b, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object c);

        [global::System.Runtime.InteropServices.DispId(6)]
        void Clear([global::System.Runtime.InteropServices.In()] int a);

        /// <summary>
        /// AddRow and UpdateRow take the same three arguments, two integers followed by a VARIANT.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(7)]
        void AddRow([global::System.Runtime.InteropServices.In()] int a, [global::System.Runtime.InteropServices.In()] int b, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object c);

        [global::System.Runtime.InteropServices.DispId(8)]
        void UpdateRow([global::System.Runtime.InteropServices.In()] int a, [global::System.Runtime.InteropServices.In()] int b, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object c);

        [global::System.Runtime.InteropServices.DispId(9)]
        void DeleteRow([global::System.Runtime.InteropServices.In()] int a, [global::System.Runtime.InteropServices.In()] int b);

        [global::System.Runtime.InteropServices.DispId(10)]
        void ReplBegin([global::System.Runtime.InteropServices.In()] int a);

        [global::System.Runtime.InteropServices.DispId(11)]
        void ReplEnd([global::System.Runtime.InteropServices.In()] int a);

        /// <summary>
        /// The BSTR text arrives as a .NET string in the Error handler.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(12)]
        void Error([global::System.Runtime.InteropServices.In()] int a, [global::System.Runtime.InteropServices.In()] int b, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string c);
    }

    /// <summary>
    /// Each delegate's parameters match the sink method that invokes it, so changing a signature
    /// here means changing the sink method and the interface method to match.
    /// </summary>
    public delegate void _ISlotTableEvents_PingEventHandler(int a, int b);
    public delegate void _ISlotTableEvents_OpenedEventHandler(int a);
    public delegate void _ISlotTableEvents_ClosedEventHandler(int a);
    public delegate void _ISlotTableEvents_PropertyChangedEventHandler(int a, string b, object c);
    public delegate void _ISlotTableEvents_FormatEventHandler(int a, object b, object c);
    public delegate void _ISlotTableEvents_ClearEventHandler(int a);
    public delegate void _ISlotTableEvents_AddRowEventHandler(int a, int b, object c);
    public delegate void _ISlotTableEvents_UpdateRowEventHandler(int a, int b, object c);
    public delegate void _ISlotTableEvents_DeleteRowEventHandler(int a, int b);
    public delegate void _ISlotTableEvents_ReplBeginEventHandler(int a);
    public delegate void _ISlotTableEvents_ReplEndEventHandler(int a);
    public delegate void _ISlotTableEvents_ErrorEventHandler(int a, int b, string c);

    /// <summary>
    /// The .NET event side of _ISlotTableEvents: C# events, as _ISlotTableEvents_EventProvider
    /// implements them.
    /// </summary>
    [global::System.Runtime.InteropServices.ComEventInterface(typeof(EvdeRia._ISlotTableEvents), typeof(EvdeRia._ISlotTableEvents_EventProvider))]
    public interface _ISlotTableEvents_Event {
        /// <summary>
        /// Attaching a handler to any of these events on the component's wrapper reaches the
        /// matching add accessor of _ISlotTableEvents_EventProvider, which the ComEventInterface
        /// attribute on this interface names together with the source interface.
        /// </summary>
        event EvdeRia._ISlotTableEvents_PingEventHandler Ping;
        event EvdeRia._ISlotTableEvents_OpenedEventHandler Opened;
        event EvdeRia._ISlotTableEvents_ClosedEventHandler Closed;
        event EvdeRia._ISlotTableEvents_PropertyChangedEventHandler PropertyChanged;
        event EvdeRia._ISlotTableEvents_FormatEventHandler Format;
        event EvdeRia._ISlotTableEvents_ClearEventHandler Clear;
        event EvdeRia._ISlotTableEvents_AddRowEventHandler AddRow;
        event EvdeRia._ISlotTableEvents_UpdateRowEventHandler UpdateRow;
        event EvdeRia._ISlotTableEvents_DeleteRowEventHandler DeleteRow;
        event EvdeRia._ISlotTableEvents_ReplBeginEventHandler ReplBegin;
        event EvdeRia._ISlotTableEvents_ReplEndEventHandler ReplEnd;
        event EvdeRia._ISlotTableEvents_ErrorEventHandler Error;
    }
}
