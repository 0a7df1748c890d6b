/*
 * Wraps a native trading-service client for .NET. Connection exposes five .NET events and a set of
 * service methods that forward unchanged to an Impl object. Tick and order notifications pass
 * through replaceable handler objects, whose defaults re-raise TickEvent and OrderEvent with the
 * connection as sender. The zf-prefixed classes are managed views over native records. Products
 * and orders keep native pointers, read on each access and released on Dispose, while positions,
 * accounts and tick arguments copy values out when built or updated. Each account keeps a
 * per-product position index that it fills lazily.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using std.tr1;

namespace std
{
    /// <summary>
    /// Represents the <see cref="T:std.uncent"/> struct.
    /// </summary>
    [Microsoft.VisualC.MiscellaneousBits(64)]
    [NativeCppClass]
    [Microsoft.VisualC.DebugInfoInPDB]
    internal struct uncent
    {
        /// <summary>
        /// Passes both pointers to Module1.uncent_copy in the same order. It adds no checks of its
        /// own, so the pointer rules of that routine apply to the callers of this method.
        /// </summary>
        [SpecialName]
        public static unsafe void _LefCopy(uncent* a, uncent* c)
        {
            Module1.uncent_copy(a, c);
        }
    }
}

namespace ElnoRio
{
    /// <summary>
    /// A plain settable field bag for IOrderArgs, with no validation. It is handed to
    /// Connection.PrepareOrder or Connection.PlaceOrder as the template for a native order.
    /// </summary>
    public class OrderArgs : IOrderArgs
    {
        /// <summary>
        /// Any field the caller leaves unset keeps its default. That is zero for the enum, Int32
        /// and Decimal fields, and null for the account, product and both tag strings.
        /// </summary>
        private Order.Type _type;
        private IAccount _acct;
        private IProduct _prod;
        private Order.Action _action;
        private Order.Duration _duration;
        private Int32 _quantity;
        private Decimal _price;
        private Decimal _trigger;
        private String _ztag;
        private String _xtag;

        /// <summary>
        /// An untyped public field with no property around it. None of this class's members read or
        /// write it.
        /// </summary>
        public Object context;

        public virtual Order.Type Type
        {
            get { return _type; }
            set { _type = value; }
        }
        public virtual IAccount Account
        {
            get { return _acct; }
            set { _acct = value; } 
        }
        public virtual IProduct Product
        {
            get { return _prod; } 
            set { _prod = value; }
        }
        public virtual Order.Action Action
        {
            get { return _action; }
            set { _action = value; }
        }
        public virtual Order.Duration Duration
        {
            get { return _duration; }
            set { _duration = value; }
        }
        public virtual Int32 Quantity
        {
            get { return _quantity; }
            set { _quantity = value; }
        }
        public virtual Decimal Price
        {
            get { return _price; }
            set { _price = value; }
        }
        public virtual Decimal TriggerPrice
        {
            get { return _trigger; }
            set { _trigger = value; }
        }
        public virtual String ZenTag
        {
            get { return _ztag; }
            set { _ztag = value; }
        }
        public virtual String Tag
        {
            get { return _xtag; }
            set { _xtag = value; }
        }
    }

    /// <summary>
    /// This and the other abstract argument bases below only declare read-only properties. The
    /// internal zf-prefixed subclasses further down supply the values, so subscribers see only
    /// these abstract types.
    /// </summary>
    public abstract class AlertEventArgs : EventArgs
    {
        public abstract AlertType Type { get; }
    }

    public abstract class TickEventArgs : EventArgs
    {
        public abstract IProduct Product { get; }
        public abstract Double Price     { get; }
        public abstract Int32  Volume    { get; }
        public abstract DateTime TimeStamp   { get; }
        public abstract TickType  Type   { get; }
        public abstract TickFlags Flags  { get; }
    }

    public abstract class AccountEventArgs : EventArgs
    {
        public abstract IAccount Account { get; }
    }

    public abstract class PositionEventArgs : EventArgs
    {
        public abstract IPosition Position { get; }
    }
    
    public abstract class OrderEventArgs : EventArgs
    {
        public abstract Order.EventType Type { get; }
        public abstract IOrder Order { get; }
        public abstract DateTime TimeStamp { get; }
        public abstract String Message { get; }
    }

    /// <summary>
    /// The public entry point. The service methods delegate to impl, and notifications come back
    /// through the five events. Ticks and order reports go through tickHandler and orderHandler,
    /// while the alert, account and position paths raise their events directly.
    /// </summary>
    public sealed class Connection : IDisposable
    {
        // Connection has normal events, .NET-style
        
        public delegate void AlertEventHandler(Object sender, AlertEventArgs e);
        /// <summary>
        /// Each event uses its own delegate type rather than EventHandler&lt;T&gt;, so a
        /// subscriber's method must match that delegate's exact signature.
        /// </summary>
        public event AlertEventHandler AlertEvent;

        public delegate void AccountEventHandler(Object sender, AccountEventArgs e);
        public event AccountEventHandler AccountEvent;

        public delegate void OrderEventHandler(Object sender, OrderEventArgs e);
        public event OrderEventHandler OrderEvent;

        public delegate void PositionEventHandler(Object sender, PositionEventArgs e);
        public event PositionEventHandler PositionEvent;

        public delegate void TickEventHandler(Object sender, TickEventArgs e); 
        public event TickEventHandler TickEvent;

        /// <summary>
        /// Implementation struct for the connection wrapper.
        /// </summary>
        internal Impl impl;

        /// <summary>
        /// Impl gets a back-reference to this connection. The two default handlers are assigned
        /// after Impl is built, so both fields are still null while the Impl constructor runs.
        /// </summary>
        public Connection()
        {
            impl = new Impl(this);
            tickHandler = new DefaultTickHandler(this);
            orderHandler = new DefaultOrderHandler(this);
        }

        /// <summary>
        /// Copying the delegate into a local first means that if the last subscriber is removed
        /// between the null test and the call, the copy still holds the earlier list and no
        /// NullReferenceException can occur.
        /// </summary>
        protected void raise_AlertEvent(Object sender, AlertEventArgs e)
        {
            AlertEventHandler handler = AlertEvent;
            if (handler != null) { handler(sender, e); }
        }

        protected void raise_AccountEvent(Object sender, AccountEventArgs e)
        {
            AccountEventHandler handler = AccountEvent;
            if (handler != null) { handler(sender, e); }
        }

        /// <summary>
        /// Within the shown code, DefaultOrderHandler's methods are the only callers of this
        /// method, so OrderEvent fires only while that default handler is installed.
        /// </summary>
        protected void raise_OrderEvent(Object sender, OrderEventArgs e)
        {
            OrderEventHandler handler = OrderEvent;
            if (handler != null) { handler(sender, e); }
        }

        protected void raise_PositionEvent(Object sender, PositionEventArgs e)
        {
            PositionEventHandler handler = PositionEvent;
            if (handler != null) { handler(sender, e); }
        }

        /// <summary>
        /// Within the shown code, DefaultTickHandler's methods are the only callers of this method.
        /// Installing another ITickHandler therefore stops TickEvent unless that handler publishes
        /// ticks some other way.
        /// </summary>
        protected void raise_TickEvent(Object sender, TickEventArgs e)
        {
            TickEventHandler handler = TickEvent;
            if (handler != null) { handler(sender, e); }
        }
        
        /// <summary>
        /// Unlike the raise_ methods, the sender here is always this connection. The
        /// null-conditional call gives the same protection against a concurrent unsubscribe as the
        /// local copy in the raise_ methods.
        /// </summary>
        internal void OnAlertEvent(AlertEventArgs e)
        {
            AlertEvent?.Invoke(this, e);
        }
        
        internal void OnAccountEvent(AccountEventArgs e)
        {
            AccountEvent?.Invoke(this, e);
        }

        internal void OnPositionEvent(PositionEventArgs e)
        {
            PositionEvent?.Invoke(this, e);
        }

        /// <summary>
        /// Internal ElnoRio Tick Event Handler.
        /// 
        /// This may be used to override the default Tick Event Handler.
        /// </summary>
        internal ITickHandler tickHandler;

        /// <summary>
        /// Establishes a custom event handler for ElnoRio Tick Events.
        /// </summary>
        /// <param name="a"></param>
        public void SetTickHandler(ITickHandler a)
        {
            // The new handler is stored as given, without a null check, and replaces the default
            // for every tick kind at once.
            tickHandler = a;
        }

        /// <summary>
        /// Internal implementation of the ElnoRio Tick Event Handler Interface.
        /// </summary>
        internal sealed class DefaultTickHandler : ITickHandler
        {
            /// <summary>
            /// Holds the owning connection so that each callback can reach its protected
            /// raise_TickEvent method.
            /// </summary>
            private Connection connection;
            public DefaultTickHandler(Connection cxn)
            {
                connection = cxn;
            }

            /// <summary>
            /// All eleven callbacks in this class behave identically. Each passes the argument
            /// object through unchanged, with the connection as sender, so subscribers tell tick
            /// kinds apart by e.Type rather than by which callback ran.
            /// </summary>
            public void OnAsk(TickEventArgs e)
            {
                connection.raise_TickEvent(connection, e);
            }
            public void OnBestAsk(TickEventArgs e)
            {
                connection.raise_TickEvent(connection, e);
            }
            public void OnBestBid(TickEventArgs e)
            {
                connection.raise_TickEvent(connection, e);
            }
            public void OnBid(TickEventArgs e)
            {
                connection.raise_TickEvent(connection, e);
            }
            public void OnHigh(TickEventArgs e)
            {
                connection.raise_TickEvent(connection, e);
            }
            public void OnLow(TickEventArgs e)
            {
                connection.raise_TickEvent(connection, e);
            }
            public void OnOpen(TickEventArgs e)
            {
                connection.raise_TickEvent(connection, e);
            }
            public void OnClose(TickEventArgs e)
            {
                connection.raise_TickEvent(connection, e);
            }
            public void OnTrade(TickEventArgs e)
            {
                connection.raise_TickEvent(connection, e);
            }
            public void OnVolume(TickEventArgs e)
            {
                connection.raise_TickEvent(connection, e);
            }
            public void OnMode(TickEventArgs e)
            {
                connection.raise_TickEvent(connection, e);
            }
        }

        /// <summary>
        /// Internal ElnoRio order event handler.
        /// </summary>
        internal IOrderHandler orderHandler;

        /// <summary>
        /// Establishes a custom event handler for ElnoRio Order Events.
        /// </summary>
        /// <param name="a"></param>
        public void SetOrderHandler(IOrderHandler a)
        {
            // The new handler is stored without a null check and replaces the default for all
            // eleven order callbacks.
            orderHandler = a;
        }

        /// <summary>
        /// Internal implementation of the ElnoRio Order Event Handler Interface.
        /// </summary>
        internal sealed class DefaultOrderHandler : IOrderHandler
        {
            /// <summary>
            /// Back-reference used only to reach raise_OrderEvent.
            /// </summary>
            Connection connection;
            public DefaultOrderHandler(Connection cxn)
            {
                connection = cxn;
            }

            /// <summary>
            /// Every callback in this class forwards the same way to OrderEvent, so the event kind
            /// is available only through e.Type.
            /// </summary>
            public void OnOrderBust(OrderEventArgs e)
            {
                connection.raise_OrderEvent(connection, e);
            }
            public void OnOrderCancel(OrderEventArgs e)
            {
                connection.raise_OrderEvent(connection, e);
            }
            public void OnOrderFail(OrderEventArgs e)
            {
                connection.raise_OrderEvent(connection, e);
            }
            public void OnOrderFill(OrderEventArgs e)
            {
                connection.raise_OrderEvent(connection, e);
            }
            public void OnOrderModify(OrderEventArgs e)
            {
                connection.raise_OrderEvent(connection, e);
            }
            public void OnOrderCancelFail(OrderEventArgs e)
            {
                connection.raise_OrderEvent(connection, e);
            }
            public void OnOrderUpdateFail(OrderEventArgs e)
            {
                connection.raise_OrderEvent(connection, e);
            }
            public void OnOrderOpen(OrderEventArgs e)
            {
                connection.raise_OrderEvent(connection, e);
            }
            public void OnOrderReject(OrderEventArgs e)
            {
                connection.raise_OrderEvent(connection, e);
            }
            public void OnOrderTrigger(OrderEventArgs e)
            {
                connection.raise_OrderEvent(connection, e);
            }
            public void OnOrderReplay(OrderEventArgs e)
            {
                connection.raise_OrderEvent(connection, e);
            }
        }

        /// <summary>
        /// Both option methods pass the name and value straight to impl and return its Int32 result
        /// unchanged. Any meaning of that result is defined there.
        /// </summary>
        public Int32 Option(String name)
        {
            return impl.Option(name);
        }

        public Int32 SetOption(String name, Int32 val)
        {
            return impl.SetOption(name, val);
        }

        /// <summary>
        /// Signs on to the ElnoRio service.
        /// </summary>
        /// <param name="user"></param>
        /// <param name="pass"></param>
        /// <param name="env"></param>
        public void Login(String user, String pass, String env)
        {
            // Impl receives the credentials unchanged. An environment name would normally come
            // from ListEnvironments.
            impl.Login(user, pass, env);
        }

        /// <summary>
        /// Logs off from the ElnoRio service.
        /// </summary>
        public void Logout()
        {
            impl.Logout();
        }

        /// <summary>
        /// Indicates whether the connection is usable.
        /// </summary>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public Boolean IsConnected()
        {
            // The MarshalAs attribute makes the return value a one-byte boolean when the method is
            // called across interop. Managed callers still see a plain Boolean.
            return impl.IsConnected();
        }

        /// <summary>
        /// Gets all environment names valid for login.
        /// </summary>
        /// <returns></returns>
        public String[] ListEnvironments()
        {
            return impl.ListEnvironments();
        }
        
        /// <summary>
        /// Gets all accounts available on the current session.
        /// </summary>
        /// <returns></returns>
        public IAccount[] ListAccounts()
        {
            return impl.ListAccounts();
        }

        /// <summary>
        /// Gets an account by name.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public IAccount GetAccount(String name)
        {
            // There are two routes to a product or account: by object, or by name. Both overloads
            // of GetProduct forward to impl without resolving the exchange name here.
            return impl.GetAccount(name);
        }
      
        /// <summary>
        /// Establishes the account to be used for default order entry methods.
        /// </summary>
        /// <param name="account"></param>
        public void SetAccount(IAccount account)
        {
            impl.SetAccount(account);
        }

        /// <summary>
        /// Gets all exchanges on the current login.
        /// </summary>
        /// <returns></returns>
        public IExchange[] ListExchanges()
        {
            return impl.ListExchanges();
        }

        /// <summary>
        /// Gets a product by symbol and exchange.
        /// </summary>
        /// <param name="symbol"></param>
        /// <param name="exchange"></param>
        /// <returns></returns>
        public IProduct GetProduct(String symbol, IExchange exchange)
        {
            return impl.GetProduct(symbol, exchange);
        }

        /// <summary>
        /// Gets a product by symbol and exchange name.
        /// </summary>
        /// <param name="symbol"></param>
        /// <param name="exchange"></param>
        /// <returns></returns>
        public IProduct GetProduct(String symbol, String exchange)
        {
            return impl.GetProduct(symbol, exchange);
        }

        /// <summary>
        /// Subscribes to default tick updates for a product.
        /// </summary>
        /// <param name="product"></param>
        public void Subscribe(IProduct product)
        {
            // The single-argument overloads of Subscribe and SubscribeAccount leave the choice of
            // flags to impl. The overloads taking flags pass them through untouched.
            impl.Subscribe(product);
        }

        /// <summary>
        /// Subscribe to tick updates for a product according to the specified flags.
        /// </summary>
        /// <param name="product"></param>
        /// <param name="flags"></param>
        public void Subscribe(IProduct product, TickEventFlags flags)
        {
            impl.Subscribe(product, flags);
        }

        /// <summary>
        /// Unsubscribes from all tick updates for a product on the current session.
        /// </summary>
        /// <param name="product"></param>
        public void Unsubscribe(IProduct product)
        {
            impl.Unsubscribe(product);
        }

        /// <summary>
        /// Subscribes to events for an account.
        /// </summary>
        /// <param name="account"></param>
        public void SubscribeAccount(IAccount account)
        {
            impl.SubscribeAccount(account);
        }

        /// <summary>
        /// Subscribes to account events according to the specified flags.
        /// </summary>
        /// <param name="account"></param>
        /// <param name="flags"></param>
        public void SubscribeAccount(IAccount account, AccountEventFlags flags)
        {
            impl.SubscribeAccount(account, flags);
        }
        
        /// <summary>
        /// Unsubscribes from all events for an account in the current session.
        /// </summary>
        /// <param name="account"></param>
        public void UnsubscribeAccount(IAccount account)
        {
            impl.UnsubscribeAccount(account);
        }

        /// <summary>
        /// Cancels all orders for an account.
        /// </summary>
        /// <param name="account">Account to cancel</param>
        public void CancelAll(IAccount account)
        {
            // Forwards the account to impl. The method keeps no record of which orders were
            // cancelled.
            impl.CancelAll(account);
        }
        
        /// <summary>
        /// Prepares an order from the given fields without transmitting it.
        /// </summary>
        /// <param name="order">The order fields to use as a template</param>
        /// <returns></returns>
        public IOrder PrepareOrder(IOrderArgs order)
        {
            return impl.PrepareOrder(order);
        }

        /// <summary>
        /// Transmits an order.
        /// </summary>
        /// <param name="order">The ElnoRio fields to construct the order with</param>
        /// <returns></returns>
        public IOrder PlaceOrder(IOrderArgs order)
        {
            return impl.PlaceOrder(order);
        }

        /// <summary>
        /// Request all orders
        /// </summary>
        /// <param name="acct"></param>
        public void RequestOrders(IAccount acct)
        {
            impl.RequestOrders(acct);
        }

        /// <summary>
        /// Request all open orders for an account.
        /// </summary>
        /// <param name="acct"></param>
        public void RequestOpenOrders(IAccount acct)
        {
            impl.RequestOpenOrders(acct);
        }
        
        /// <summary>
        /// Replays all ticks from the specified time to now.
        /// </summary>
        /// <param name="product"></param>
        /// <param name="from"></param>
        public void ReplayTicks(IProduct product, ValueType from)
        {
            // The ValueType parameters take any boxed value type. No conversion or range check
            // happens here, and the values go to impl exactly as passed.
            impl.ReplayTicks(product, from);
        }

        /// <summary>
        /// Replays ticks between the specified times.
        /// </summary>
        /// <param name="product"></param>
        /// <param name="from"></param>
        /// <param name="to"></param>
        public void ReplayTicks(IProduct product, ValueType from, ValueType to)
        {
            impl.ReplayTicks(product, from, to);
        }

        /// <summary>
        /// Follows the dispose pattern. With disposing set to true, the connection logs out if
        /// connected. With it false, the method runs cleanup, which does nothing. The class
        /// declares no finalizer, so the false path runs only if called explicitly.
        /// </summary>
        protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                finish();
            }
            else
            {
                cleanup();
            }
        }

        /// <summary>
        /// The IsConnected check means a second Dispose, or a Dispose after Logout, makes no
        /// further Logout call.
        /// </summary>
        void finish()
        {
            if (impl.IsConnected())
            {
                impl.Logout();
            }
        }

        void cleanup()
        {
        }

        /// <summary>
        /// Calls the true path of Dispose, so disposing a live connection logs it out before the
        /// object is dropped.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// A fixed pair of numeric ID and display text, both set at construction. ToString returns the
    /// text, which zfProduct uses when building its qualified name.
    /// </summary>
    internal class zfExchange : IExchange
    {
        private Int32 eval;
        private String sval;
        public zfExchange(Int32 e, String s)
        {
            eval = e;
            sval = s;
        }

        public virtual Int32 ID
        {
            get { return eval; }
        }

        public virtual String Text
        {
            get { return sval; }
        }

        public override String ToString()
        {
            return sval;
        }
    }

    #region  Products

    /// <summary>
    /// Managed view of a native product record. Type, Increment, Precision, PointValue, Currency
    /// and ID read through prod on every access, so they reflect whatever record Update last
    /// installed. The symbol and exchange are fixed when the object is built.
    /// </summary>
    internal sealed class zfProduct : IProduct, IDisposable
    {
        /// <summary>
        /// The native record this object releases in finish, through Module1.product_delete, when
        /// it is disposed.
        /// </summary>
        internal unsafe elnorio.product.product_t* prod;
        String cSymbol;
        IExchange cExchange;
        /// <summary>
        /// Lazily built cache for ToString. It stays null until the first call.
        /// </summary>
        String fqName;

        public unsafe zfProduct(elnorio.product.product_t* p, IExchange x)
        {
            this.prod = p;
            // The symbol is read once, by marshalling the string found at the start of the native
            // product record. Later Update calls do not refresh it.
            cSymbol   = Module1.marshal_as((std.basic_string*)prod);
            cExchange = x;
        }

        public unsafe InstrumentType Type
        {
            // The native type code is cast straight to InstrumentType without a range check, so an
            // unlisted code yields an enum value that has no name.
            get { return (InstrumentType)prod->type; }
        }
        public String Symbol
        {
            get { return cSymbol; }
        }
        public IExchange Exchange
        {
            get { return cExchange; }
        }


        public unsafe double Increment
        {
            get { return prod->increment; }
        }

        public unsafe Int32 Precision
        {
            get { return prod->precision; }
        }

        public unsafe Decimal PointValue
        {
            get {
                // PointValue and Currency both throw a plain System.Exception when hasSpecs is
                // zero, so callers must be ready for that on products whose specs have not
                // arrived.
                if (prod->hasSpecs == 0)
                {
                    throw new System.Exception("No specs for product");
                }
                // new Decimal(double) throws OverflowException for NaN, infinity or out-of-range
                // values, and rounds the value to at most fifteen significant digits.
                return new Decimal(prod->pointValue);
            }
        }

        public unsafe String Currency
        {
            get
            {
                if (prod->hasSpecs == 0)
                {
                    throw new System.Exception("No specs for product");
                }
                // The currency code is upper-cased using the current culture before it is
                // returned.
                return Module1.marshal_as(&prod->currency).ToUpper();
            }
        }

        public unsafe UInt32 ID
        {
            get
            {
                // The signed native ID is reinterpreted as unsigned. For example, -1 becomes
                // 4294967295. zfAccount and op_Equality cast it back to Int32, which restores the
                // original value.
                return (UInt32)(prod->productID);
            }
        }

        /// <summary>
        /// Returns "symbol.exchange". For example, symbol "ABC" on an exchange whose Text is "XYZ"
        /// gives "ABC.XYZ". It is computed once and cached, and a null exchange contributes an
        /// empty string.
        /// </summary>
        public sealed override String ToString()
        {
            if (this.fqName != null)
            {
                return this.fqName;
            }
            else
            {
                this.fqName = this.cSymbol + "." + this.cExchange;
                return this.fqName;
            }
        }

        /// <summary>
        /// Compares product IDs only, so two different objects for the same native ID are equal.
        /// Casting p.ID back to Int32 reverses the unsigned view used by ID.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public Boolean op_Equality(IProduct p)
        {
            return (prod->productID == (Int32)p.ID) ? true : false;
        }

        /// <summary>
        /// Swaps in a new native record. A later Dispose releases this new pointer through finish.
        /// </summary>
        internal unsafe void Update(elnorio.product.product_t* p)
        {
            this.prod = p;
        }

        /// <summary>
        /// The null check lets a product built with a null record be disposed without calling
        /// product_delete.
        /// </summary>
        unsafe void finish()
        {
            if (this.prod != null)
                Module1.product_delete(this.prod, 1u);
        }

        protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                finish();
            }
        }

        /// <summary>
        /// Public dispose path. The class has no finalizer, so the native record is released only
        /// when this method runs.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    #endregion

    #region Positions

    /// <summary>
    /// Per account and product holder of net size, profit and loss figures and average price. Its
    /// values are refreshed in bulk by Update, but the public setters also let code overwrite them
    /// individually.
    /// </summary>
    internal sealed class zfPosition : IPosition
    {
        internal IAccount account;
        internal zfProduct product;

        /** App-maintained data */
        private Int32 size;
        /// <summary>
        /// The three Decimal fields start at zero until the first Update.
        /// </summary>
        private Decimal openPL;
        private Decimal closedPL;
        private Decimal avgFillPrice;

        /// <summary>
        /// Built only through zfAccount.LookupPosition in the shown code, which keeps one position
        /// per account and product ID.
        /// </summary>
        public zfPosition(IAccount a, zfProduct p)
        {
            account = a;
            product = p;
        }

        /// <summary>
        /// The account to which the position applies.
        /// </summary>
        public IAccount Account
        {
            get { return account; }
        }

        /// <summary>
        /// The product to which the position applies.
        /// </summary>
        public IProduct Product
        {
            get { return product; }
        }

        /// <summary>
        /// Number of contracts representing the current position.
        /// 
        /// Positive value means that the account holds a long position in the product.
        /// 
        /// Negative value means that the account holds a short position in the product.
        /// 
        /// Zero value means that the account has no net interest in the product.
        /// </summary>
        public Int32 Size
        {
            get { return size; }
            set { size = value; }
        }

        /// <summary>
        /// Open profit or loss.
        /// </summary>
        public Decimal OpenPL
        {
            get { return openPL; }
            set { openPL = value; }
        }

        /// <summary>
        /// Closed profit or loss.
        /// </summary>
        public Decimal ClosedPL
        {
            get { return closedPL; }
            set { closedPL = value; }
        }

        /// <summary>
        /// Price at which the open position is held.
        /// </summary>
        public Decimal AvgFillPrice
        {
            get { return avgFillPrice; }
            set { avgFillPrice = value; }
        }



        /// <summary>
        /// Copies every value out of the native record, so the position keeps no pointer to it
        /// afterwards. nopen becomes Size, and its sign means long or short as described on Size.
        /// </summary>
        internal unsafe void Update(elnorio.account.position_t* e)
        {
            size = e->nopen;
            openPL = new Decimal(e->openPL);
            closedPL = new Decimal(e->closedPL);
            // The average price comes from Module1.position_avgPrice rather than from a field
            // read. Like the other Decimal conversions, it throws OverflowException on NaN or
            // infinity.
            avgFillPrice = new Decimal(Module1.position_avgPrice(e));
        }
    }

    #endregion

    #region Position Events

    /// <summary>
    /// Wraps the position object itself rather than a snapshot, so a subscriber that reads it later
    /// sees any newer Update.
    /// </summary>
    internal class zfPositionEventArgs : PositionEventArgs
    {
        private zfPosition position;

        public zfPositionEventArgs(zfPosition p)
        {
            this.position = p;
        }

        public override IPosition Position
        {
            get { return position; }
        }
    }

    #endregion

    #region Accounts

    /// <summary>
    /// Managed account record. The name and index are fixed at construction, the totals are
    /// refreshed by the profit-and-loss Update, and positions are kept in positionIdx keyed by
    /// product ID.
    /// </summary>
    internal sealed class zfAccount : IAccount
    {
        /// <summary>
        /// The key is the product ID cast to Int32, so it matches the signed native productID. It
        /// holds one entry per product ever looked up.
        /// </summary>
        internal readonly Dictionary<Int32, zfPosition> positionIdx = new Dictionary<Int32, zfPosition>();
        private Int32 idx;
        private String name;
        private Decimal openPL;
        private Decimal closedPL;
        private Decimal balance;
        private Decimal margin;

        /// <summary>
        /// The name is marshalled once from the native string, so the pointer need only be valid
        /// during this call.
        /// </summary>
        public unsafe zfAccount(Int32 i_, std.basic_string* n_)
        {
            idx = i_;
            name = Module1.marshal_as(n_);
        }

        public String Name
        {
            get { return this.name; }
        }

        public Decimal OpenPL
        {
            get { return this.openPL; }
            set { this.openPL = value; }
        }

        public Decimal ClosedPL
        {
            get { return this.closedPL; }
            set { this.closedPL = value; }
        }

        public Decimal Balance
        {
            get { return this.balance; }
            set { this.balance = value; }
        }

        public Decimal Margin
        {
            get { return this.margin; }
            set { this.margin = value; }
        }

        public UInt32 ID
        {
            // ID returns the stored index reinterpreted as unsigned, so a negative index appears
            // as a large value.
            get { return (UInt32)idx; }
        }

        /// <summary>
        /// Uses the indexer rather than LookupPosition, so a product with no position yet throws
        /// KeyNotFoundException instead of creating an entry.
        /// </summary>
        public IPosition GetPosition(IProduct prod)
        {
            return positionIdx[(Int32)prod.ID];
        }

        public sealed override String ToString()
        {
            return this.name;
        }

        /// <summary>
        /// Finds or creates the position for the product and then overwrites it from the native
        /// record. Returning it lets the caller wrap the same object in zfPositionEventArgs.
        /// </summary>
        internal unsafe zfPosition Update(elnorio.account.position_t* e, zfProduct prod)
        {
            zfPosition p = this.LookupPosition(prod);
            p.Update(e);
            return p;
        }

        /// <summary>
        /// Replaces all four totals at once. Balance is taken from the native interest field and
        /// Margin from combMargin, each with the Decimal rounding and overflow rules noted for
        /// products.
        /// </summary>
        internal unsafe void Update(elnorio.account.profitloss_t* e)
        {
            openPL = new Decimal(e->totalOpenPL);
            closedPL = new Decimal(e->totalClosedPL);
            balance = new Decimal(e->interest);
            margin = new Decimal(e->combMargin);
        }

        /// <summary>
        /// Lazily creates a position the first time a product ID is seen, so later calls for the
        /// same ID return that same object.
        /// </summary>
        internal zfPosition LookupPosition(zfProduct prod)
        {
            zfPosition pos = null;
            // ContainsKey followed by the indexer costs two lookups. The dictionary has no
            // locking, so concurrent callers could both miss and create separate positions.
            if (positionIdx.ContainsKey((Int32)prod.ID))
            {
                return positionIdx[(Int32)prod.ID];
            }
            pos = new zfPosition(this, prod);
            positionIdx[(Int32)prod.ID] = pos;
            return pos;
        }
    }

    #endregion

    #region Account Events

    /// <summary>
    /// Like the position arguments, it exposes the live account object, so totals read later
    /// reflect later updates.
    /// </summary>
    internal class zfAccountEventArgs : AccountEventArgs
    {
        private zfAccount account;

        public zfAccountEventArgs(zfAccount a)
        {
            this.account = a;
        }

        public override IAccount Account
        {
            get { return this.account; }
        }
    }

    #endregion

    #region Orders

    /// <summary>
    /// Managed handle to a native order held through a shared pointer. Every status, quantity,
    /// price and tag member goes through Module1.shared_ptr_get(order) on each access, so values
    /// are always current. Account and product are the managed objects given at construction.
    /// </summary>
    internal sealed unsafe class zfOrder : IOrder, IDisposable
    {
        /// <summary>
        /// Released in finish through Module1.shared_ptr_delete when disposed. The members that
        /// read the order must not be used after Dispose.
        /// </summary>
        internal unsafe shared_ptr* order;
        private zfAccount account;
        private zfProduct product;
        private Order.Duration duration;
        private Order.Action action;

        /// <summary>
        /// The native shared pointer and the managed account and product are stored as given. No
        /// check ties them together.
        /// </summary>
        public unsafe zfOrder(shared_ptr* o, zfAccount a, zfProduct p)
        {
            order = o;
            account = a;
            product = p;
        }

        unsafe void finish()
        {
            if (this.order != null)
                Module1.shared_ptr_delete(this.order, 1u);
        }

        /// <summary>
        /// The native order ID is returned unchanged as UInt32.
        /// </summary>
        public unsafe UInt32 ID
        {
            get { return Module1.order_id(Module1.shared_ptr_get(this.order)); }
        }

        /// <summary>
        /// Status, Reason, Action and Duration cast native codes directly to enums without a range
        /// check.
        /// </summary>
        public unsafe Order.Status Status
        {
            get { return (Order.Status)Module1.order_status(Module1.shared_ptr_get(this.order)); }
        }

        public unsafe Order.Reason Reason
        {
            get { return (Order.Reason)Module1.order_reason(Module1.shared_ptr_get(this.order)); }
        }

        public unsafe String Message
        {
            get { return Module1.marshal_as(Module1.order_message(Module1.shared_ptr_get(this.order))); }
        }

        public IAccount Account
        {
            get { return this.account; }
        }

        public IProduct Product
        {
            get { return this.product; }
        }

        public unsafe Order.Action Action
        {
            get { return (Order.Action)Module1.order_action(Module1.shared_ptr_get(this.order)); }
        }

        public unsafe Order.Duration Duration
        {
            get { return (Order.Duration)Module1.order_duration(Module1.shared_ptr_get(this.order)); }
        }

        public unsafe Int32 Quantity
        {
            get { return Module1.order_quantity(Module1.shared_ptr_get(this.order)); }
            // The setter only changes the native order. Send or Update must be called for the
            // change to go anywhere.
            set { Module1.order_set_quantity(Module1.shared_ptr_get(this.order), value); }
        }

        public unsafe Decimal Price
        {
            set { Module1.order_set_price(Module1.shared_ptr_get(this.order), Decimal.ToDouble(value)); }
        }

        public unsafe Decimal TriggerPrice
        {
            // Converted to double in the same way as Price. There is no getter, so the trigger
            // cannot be read back here.
            set { Module1.order_set_trigger(Module1.shared_ptr_get(this.order), Decimal.ToDouble(value)); }
        }

        /// <summary>
        /// Open, filled and cancelled quantities are read separately from the native order, each at
        /// the moment it is accessed.
        /// </summary>
        public unsafe Int32 QuantityOpen
        {
            get { return Module1.order_open(Module1.shared_ptr_get(this.order)); }
        }

        public unsafe Int32 QuantityFilled
        {
            get { return Module1.order_filled(Module1.shared_ptr_get(this.order)); }
        }
        public unsafe Int32 QuantityCanceled
        {
            get { return Module1.order_canceled(Module1.shared_ptr_get(this.order)); }
        }

        public unsafe Decimal FillPrice
        {
            get { return new Decimal(Module1.order_fillPrice(Module1.shared_ptr_get(this.order))); }
        }

        public unsafe String ZenTag
        {
            get { return Module1.marshal_as(Module1.order_zenTag(Module1.shared_ptr_get(this.order))); }
        }

        public unsafe String Tag
        {
            get { return Module1.marshal_as(Module1.order_tag(Module1.shared_ptr_get(this.order))); }
        }

        /// <summary>
        /// Send and Update pass only the native order. Any field changes must be made through the
        /// setters beforehand.
        /// </summary>
        public unsafe void Send()
        {
            Module1.order_send(Module1.shared_ptr_get(this.order));
        }

        public unsafe void Update()
        {
            Module1.order_update(Module1.shared_ptr_get(this.order));
        }

        /// <summary>
        /// With disposing set to false, nothing is released. The class has no finalizer, so the
        /// shared pointer is freed only through Dispose().
        /// </summary>
        protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.finish();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    #endregion

    #region Order Events

    /// <summary>
    /// Order report arguments. The timestamp is computed once at construction, while Message is
    /// read from the native report each time it is accessed.
    /// </summary>
    internal class zfOrderEventArgs : OrderEventArgs
    {
        /// <summary>
        /// Stored as a raw pointer. The report must stay valid for as long as anything reads
        /// Message from these arguments.
        /// </summary>
        private unsafe elnorio.report.report_t* report;
        private zfOrder order;
        private DateTime ts;
        private Order.EventType typ;

        public unsafe zfOrderEventArgs(elnorio.report.report_t* r, zfOrder o, Order.EventType t)
        {
            this.report = r;
            this.order = o;
            this.typ = t;
            // Converts seconds plus microseconds since the Unix epoch into ticks of 100
            // nanoseconds. For example, 3 seconds and 120 microseconds give 30,000,000 + 1,200
            // ticks, which is 3.00012 seconds after the epoch. The resulting DateTimeKind is
            // Unspecified.
            ts = new DateTime(new DateTime(1970, 1, 1).Ticks + r->timeStamp * 10000000L + (UInt32)(r->timeStampUsec * 10));
        }

        public override Order.EventType Type
        {
            get { return this.typ; }
        }

        public override IOrder Order
        {
            get { return this.order;}
        }

        public override DateTime TimeStamp
        {
            get { return this.ts; }
        }

        public override unsafe String Message
        {
            // Marshals the report's message field again on every read, so repeated reads return
            // separate string objects.
            get { return Module1.marshal_as(&this.report->message); }
        }
    }

    #endregion

    #region Alert Events

    /// <summary>
    /// Carries only the alert type. Sender and timing come from the event call itself.
    /// </summary>
    internal class zfAlertEventArgs : AlertEventArgs
    {
        private AlertType typ;
        public zfAlertEventArgs(AlertType t)
        {
            this.typ = t;
        }
        public override AlertType Type
        {
            get { return this.typ; }
        }
    }

    #endregion

    #region Tick Events

    /// <summary>
    /// Tick arguments copy every field from the native tick at construction, so they keep no
    /// pointer and stay valid after the native tick is gone.
    /// </summary>
    internal class zfTickEventArgs : TickEventArgs
    {
        private zfProduct product;
        private Double price;
        private Int32 volume;
        private TickType typ;
        /// <summary>
        /// The raw seconds and microseconds are kept alongside ts, but only ts is exposed.
        /// </summary>
        private Int64 tsse;
        private Int32 usec;
        private DateTime ts;
        private UInt32 flags;

        public unsafe zfTickEventArgs(elnorio.tick.tick_t* t, zfProduct p, TickType ty)
        {
            product = p;
            price = t->price;
            volume = t->volume;
            typ = ty;
            tsse = t->tsse;
            usec = t->tsusec;
            flags = t->flags;
            // A zero seconds value means no timestamp and maps to DateTime.MinValue. Otherwise the
            // conversion matches the order report's. For example, 2 seconds and 250 microseconds
            // give 20,000,000 + 2,500 ticks past the epoch.
            if (tsse != 0)
                ts = new DateTime(new DateTime(1970, 1, 1).Ticks + tsse * 10000000L + usec*10);
            else
                ts = new DateTime(0);

        }

        public override IProduct Product
        {
            get { return product; }
        }

        public override double Price
        {
            get { return price; }
        }

        public override int Volume
        {
            get { return volume; }
        }

        public override DateTime TimeStamp
        {
            get { return ts; }
        }

        public override TickType Type
        {
            get { return typ; }
        }

        /// <summary>
        /// The raw native bits are cast straight to TickFlags, so bits with no named member are
        /// kept rather than dropped.
        /// </summary>
        public override TickFlags Flags
        {
            get { return (TickFlags)flags; }
        }
    }

    #endregion
}

namespace msclr
{
    /// <summary>
    /// Holds two static string fields: _safe_true shares the reference stored in
    /// dummy_struct.dummy_string, and _safe_false is null. The rest of the document does not read
    /// either.
    /// </summary>
    internal struct _detail_class
    {
        /// <summary>
        /// Static initializers run in textual order, but dummy_string belongs to the nested struct
        /// and is initialized when that type is first touched, which happens here.
        /// </summary>
        public static string _safe_true = _detail_class.dummy_struct.dummy_string;
        public static string _safe_false = null;

        public struct dummy_struct
        {
            // Safe bool
            public static readonly string dummy_string = "";
        }
    }
}
