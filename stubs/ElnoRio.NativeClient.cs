// Stand-in for the native ElnoRio client library and the trading server that it signs on to, in
// one process. The server reads its environments, accounts (starting balance), users (password
// and accounts), exchanges and products (margin per contract, specs) from ElnoRio.Native.txt,
// embedded in the assembly. It refuses a wrong login, rejects an order for an unknown account or
// product, a quantity under 1 or a market order before any trade, fills a market order at once at
// its product's last trade and keeps other orders open until they are changed or canceled, keeps
// each account's positions and P/L, and passes the ticks that its caller feeds through
// server.feed (the caller plays the exchange) to the sessions that subscribed, keeping them for
// replay. Every answer and report arrives at once, on the caller's thread.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using ElnoRio;
using elnorio.account;
using elnorio.order;
using elnorio.product;
using elnorio.report;
using elnorio.tick;
using std.tr1;

namespace elnorio
{
    /// <summary>
    /// What a session reports to its owner.
    /// </summary>
    internal unsafe interface listener
    {
        void on_alert(AlertType type);
        void on_tick(tick_t* t);
        void on_report(report_t* r);
        void on_position(position_t* p);
        void on_profitloss(profitloss_t* p);
    }

    /// <summary>
    /// The client library: one session with the server, with its options and subscriptions.
    /// </summary>
    internal sealed unsafe class client
    {
        internal readonly listener owner;
        internal readonly Int32 id = ++server.sessions_made;
        internal server.user user;
        private readonly Dictionary<String, Int32> options = new Dictionary<String, Int32>();
        // Product ID to TickEventFlags, and account index to AccountEventFlags.
        internal readonly Dictionary<Int32, Int32> products = new Dictionary<Int32, Int32>();
        internal readonly Dictionary<Int32, Int32> accounts = new Dictionary<Int32, Int32>();

        internal client(listener l) { owner = l; }

        internal Int32 option(String name) { Int32 v; options.TryGetValue(name, out v); return v; }

        // Returns the value that the option had.
        internal Int32 set_option(String name, Int32 v) { Int32 old = option(name); options[name] = v; return old; }

        internal void login(String name, String pass, String env)
        {
            server.user u;
            if (server.envs.Contains(env) && server.users.TryGetValue(name, out u) && u.pass == pass)
            {
                user = u;
                server.sessions[id] = this;
                owner.on_alert(AlertType.LoggedIn);
            }
            else
                owner.on_alert(AlertType.LoginFailed);
        }

        internal void logout()
        {
            server.sessions.Remove(id);
            user = null;
            products.Clear();
            accounts.Clear();
            owner.on_alert(AlertType.LoggedOut);
        }

        internal Boolean connected { get { return user != null; } }

        internal String[] environments() { return server.envs.ToArray(); }

        // The indexes of the user's accounts; none while signed off.
        internal Int32[] account_list() { return user == null ? new Int32[0] : user.accounts.ToArray(); }

        internal std.basic_string* account_name(Int32 i) { return server.accounts[i].name; }

        // Exchange name to ID.
        internal Dictionary<String, Int32> exchanges() { return server.exchanges; }

        // A product's ID, or -1 when the exchange lists no such symbol.
        internal Int32 find(String symbol, Int32 exchange)
        {
            server.prod d = server.find(symbol, exchange);
            return d == null ? -1 : d.rec->productID;
        }

        // A copy of a product's record that the caller owns (product_delete frees it), or null.
        internal product_t* product(Int32 id)
        {
            server.prod d;
            if (!server.products.TryGetValue(id, out d)) return null;
            product_t* p = (product_t*)Marshal.AllocHGlobal(sizeof(product_t));
            *p = *d.rec;
            return p;
        }

        internal void subscribe(Int32 product, Int32 flags) { products[product] = flags; }
        internal void unsubscribe(Int32 product) { products.Remove(product); }

        // A new subscriber gets the account's positions and P/L as they stand.
        internal void subscribe_account(Int32 i, Int32 flags) { accounts[i] = flags; server.publish(i, -1, this); }
        internal void unsubscribe_account(Int32 i) { accounts.Remove(i); }

        // A new order, pending until it is sent.
        internal shared_ptr* prepare(Int32 account, Int32 product, Order.Type type, Order.Action action, Order.Duration duration,
            Int32 quantity, Double price, Double trigger, String zenTag, String tag)
        {
            order_t* o = (order_t*)Marshal.AllocHGlobal(sizeof(order_t));
            *o = new order_t { id = ++server.orders_made, session = id, account = account, product = product, type = (Int32)type,
                action = (Int32)action, duration = (Int32)duration, quantity = quantity, price = price, trigger = trigger };
            o->zenTag = server.text(zenTag);
            o->tag = server.text(tag);
            return hold(o);
        }

        // A pointer to the order for the caller to own (shared_ptr_delete frees it).
        internal static shared_ptr* hold(order_t* o)
        {
            shared_ptr* h = (shared_ptr*)Marshal.AllocHGlobal(sizeof(shared_ptr));
            h->_Ptr = o;
            return h;
        }

        internal void cancel_all(Int32 account) { server.cancel_all(this, account); }

        internal void request(Int32 account, Boolean openOnly) { server.request(this, account, openOnly); }

        // The product's ticks from from to to, both included, marked as replayed.
        internal void replay(Int32 product, DateTime from, DateTime to)
        {
            Int64 a = server.usec(from), b = server.usec(to);
            List<tick_t> ticks = server.products[product].ticks;
            for (Int32 k = 0; k < ticks.Count; k++)
            {
                tick_t t = ticks[k];
                Int64 us = t.tsse * 1000000 + t.tsusec;
                if (us < a || us > b) continue;
                t.flags |= (UInt32)TickFlags.Replay;
                owner.on_tick(&t);
            }
        }
    }

    /// <summary>
    /// The trading server. Its one public member, feed, is the exchange's side of it.
    /// </summary>
    public static unsafe class server
    {
        internal sealed class user
        {
            internal String pass;
            internal readonly List<Int32> accounts = new List<Int32>();
        }

        internal sealed class acct
        {
            internal std.basic_string* name;
            internal Double cash;
            internal readonly Dictionary<Int32, IntPtr> positions = new Dictionary<Int32, IntPtr>();
        }

        internal sealed class prod
        {
            internal product_t* rec;
            internal Double margin;
            internal Double last = Double.NaN;
            internal readonly List<tick_t> ticks = new List<tick_t>();
        }

        internal static readonly List<String> envs = new List<String>();
        internal static readonly List<acct> accounts = new List<acct>();
        internal static readonly Dictionary<String, user> users = new Dictionary<String, user>();
        internal static readonly Dictionary<String, Int32> exchanges = new Dictionary<String, Int32>();
        internal static readonly Dictionary<Int32, prod> products = new Dictionary<Int32, prod>();
        // The signed-on sessions by ID, and the orders sent, oldest first.
        internal static readonly Dictionary<Int32, client> sessions = new Dictionary<Int32, client>();
        private static readonly List<IntPtr> orders = new List<IntPtr>();
        internal static Int32 sessions_made;
        internal static UInt32 orders_made;
        private static readonly Int64 epoch = new DateTime(1970, 1, 1).Ticks;

        static server()
        {
            using (StreamReader r = new StreamReader(typeof(server).Assembly.GetManifestResourceStream("ElnoRio.Native.txt")))
                for (String line; (line = r.ReadLine()) != null; )
                {
                    String[] f = line.Split((Char[])null, StringSplitOptions.RemoveEmptyEntries);
                    if (f.Length == 0 || f[0][0] == '#') continue;
                    switch (f[0])
                    {
                        case "env": envs.Add(f[1]); break;
                        case "account":
                            std.basic_string* n = (std.basic_string*)Marshal.AllocHGlobal(sizeof(std.basic_string));
                            *n = text(f[1]);
                            accounts.Add(new acct { name = n, cash = num(f[2]) });
                            break;
                        case "user":
                            user u = users[f[1]] = new user { pass = f[2] };
                            for (Int32 i = 3; i < f.Length; i++)
                                u.accounts.Add(accounts.FindIndex(a => Module1.marshal_as(a.name) == f[i]));
                            break;
                        case "exchange": exchanges[f[2]] = Int32.Parse(f[1]); break;
                        case "product":
                            product_t* p = (product_t*)Marshal.AllocHGlobal(sizeof(product_t));
                            *p = new product_t { productID = Int32.Parse(f[1]), exchangeID = exchanges[f[3]],
                                type = (Int32)(InstrumentType)Enum.Parse(typeof(InstrumentType), f[4]), increment = num(f[5]),
                                precision = Int32.Parse(f[6]), hasSpecs = f.Length > 8 ? 1 : 0 };
                            p->symbol = text(f[2]);
                            if (p->hasSpecs != 0)
                            {
                                p->pointValue = num(f[8]);
                                p->currency = text(f[9]);
                            }
                            products[p->productID] = new prod { rec = p, margin = num(f[7]) };
                            break;
                    }
                }
        }

        private static Double num(String s) { return Double.Parse(s, CultureInfo.InvariantCulture); }

        internal static std.basic_string text(String s)
        {
            std.basic_string a;
            a._Ptr = (sbyte*)Marshal.StringToHGlobalAnsi(s);
            return a;
        }

        // Microseconds since 1970-01-01.
        internal static Int64 usec(DateTime t) { return (t.Ticks - epoch) / 10; }

        internal static prod find(String symbol, Int32 exchange)
        {
            foreach (prod d in products.Values)
                if (d.rec->exchangeID == exchange && Module1.marshal_as(&d.rec->symbol) == symbol) return d;
            return null;
        }

        private static Boolean owns(client s, Int32 account) { return s.user != null && s.user.accounts.Contains(account); }

        /// <summary>
        /// A tick from the exchange. The server keeps it for replay and passes it to the sessions
        /// that subscribed to its type for the product; a trade sets the product's last price, which
        /// moves the open P/L of every position in it.
        /// </summary>
        public static void feed(String symbol, String exchange, TickType type, Double price, Int32 volume, DateTime time)
        {
            prod d = find(symbol, exchanges[exchange]);
            if (d == null) throw new ArgumentException("No product " + symbol + " on " + exchange);
            Int64 us = usec(time);
            tick_t t = new tick_t { productID = d.rec->productID, type = (Int32)type, price = price, volume = volume,
                tsse = us / 1000000, tsusec = (Int32)(us % 1000000) };
            d.ticks.Add(t);
            foreach (client s in sessions.Values)
            {
                Int32 flags;
                if (s.products.TryGetValue(t.productID, out flags) && (flags & (1 << t.type)) != 0) s.owner.on_tick(&t);
            }
            if (type != TickType.Trade) return;
            d.last = price;
            for (Int32 i = 0; i < accounts.Count; i++)
                if (accounts[i].positions.ContainsKey(t.productID)) publish(i, t.productID, null);
        }

        /// <summary>
        /// Sends an account's position in a product (every position when product is -1) and its P/L
        /// to the sessions that subscribed to the account, or to one of them.
        /// </summary>
        internal static void publish(Int32 i, Int32 product, client only)
        {
            acct a = accounts[i];
            profitloss_t pl = new profitloss_t { account = i };
            foreach (KeyValuePair<Int32, IntPtr> kv in a.positions)
            {
                position_t* p = (position_t*)kv.Value;
                prod d = products[kv.Key];
                p->openPL = (d.last * p->nopen - p->openCost) * d.rec->pointValue;
                pl.totalOpenPL += p->openPL;
                pl.totalClosedPL += p->closedPL;
                pl.combMargin += Math.Abs(p->nopen) * d.margin;
            }
            pl.interest = a.cash + pl.totalClosedPL;
            foreach (client s in sessions.Values)
            {
                Int32 flags;
                if (only != null && s != only || !s.accounts.TryGetValue(i, out flags)) continue;
                if ((flags & (Int32)AccountEventFlags.Position) != 0)
                    foreach (KeyValuePair<Int32, IntPtr> kv in a.positions)
                        if (product < 0 || kv.Key == product) s.owner.on_position((position_t*)kv.Value);
                if ((flags & (Int32)AccountEventFlags.ProfitLoss) != 0) s.owner.on_profitloss(&pl);
            }
        }

        /// <summary>
        /// Reports what happened to an order to one session, or else to the session that prepared it
        /// and every session whose user owns its account. A null message keeps the order's message.
        /// Reports stay for the life of the process, as the events that carry them may be read late.
        /// </summary>
        private static void report(order_t* o, Order.EventType type, Order.Reason why, String message, client only)
        {
            o->reason = (Int32)why;
            if (message != null) o->message = text(message);
            report_t* r = (report_t*)Marshal.AllocHGlobal(sizeof(report_t));
            Int64 us = usec(DateTime.UtcNow);
            *r = new report_t { type = (Int32)type, timeStamp = (Int32)(us / 1000000), timeStampUsec = (Int32)(us % 1000000), message = o->message };
            r->order._Ptr = o;
            foreach (client s in sessions.Values)
                if (only == s || only == null && (s.id == o->session || owns(s, o->account))) s.owner.on_report(r);
        }

        // A pending order goes to the market: rejected, or open, and a market order filled at once.
        internal static void send(order_t* o)
        {
            if (o->status != (Int32)Order.Status.Pending)
            {
                report(o, Order.EventType.Fail, Order.Reason.WrongStatus, "the order was sent before", null);
                return;
            }
            orders.Add((IntPtr)o);
            client s;
            prod d;
            products.TryGetValue(o->product, out d);
            Order.Reason why = !sessions.TryGetValue(o->session, out s) || !owns(s, o->account) ? Order.Reason.UnknownAccount
                : d == null ? Order.Reason.UnknownProduct
                : o->quantity <= 0 ? Order.Reason.BadQuantity
                : o->type == (Int32)Order.Type.Market && Double.IsNaN(d.last) ? Order.Reason.NoMarket
                : Order.Reason.None;
            if (why != Order.Reason.None)
            {
                o->status = (Int32)Order.Status.Rejected;
                report(o, Order.EventType.Reject, why, "rejected: " + why, null);
                return;
            }
            o->status = (Int32)Order.Status.Open;
            o->open = o->quantity;
            report(o, Order.EventType.Open, Order.Reason.None, "open", null);
            if (o->type == (Int32)Order.Type.Market) fill(o, d);
        }

        // The order's open contracts fill at the last trade. Those that reduce the position close at
        // its average price and book their P/L; the rest open at the fill price.
        private static void fill(order_t* o, prod d)
        {
            acct a = accounts[o->account];
            IntPtr pp;
            if (!a.positions.TryGetValue(o->product, out pp))
            {
                a.positions[o->product] = pp = Marshal.AllocHGlobal(sizeof(position_t));
                *(position_t*)pp = new position_t { account = o->account, product = o->product };
            }
            position_t* p = (position_t*)pp;
            Int32 q = o->action == (Int32)Order.Action.Buy ? o->open : -o->open;
            Double avg = Module1.position_avgPrice(p);
            Int32 close = p->nopen * q < 0 ? Math.Sign(q) * Math.Min(Math.Abs(q), Math.Abs(p->nopen)) : 0;
            p->closedPL -= close * (d.last - avg) * d.rec->pointValue;
            p->openCost = avg * (p->nopen + close) + (q - close) * d.last;
            p->nopen += q;
            o->filled = o->open;
            o->open = 0;
            o->fillPrice = d.last;
            o->status = (Int32)Order.Status.Filled;
            report(o, Order.EventType.Fill, Order.Reason.None, String.Format(CultureInfo.InvariantCulture, "filled {0} at {1}", o->filled, d.last), null);
            publish(o->account, o->product, null);
        }

        // The changes of an open order take effect; for a quantity under 1 the order keeps the one it had.
        internal static void update(order_t* o)
        {
            if (o->status != (Int32)Order.Status.Open)
                report(o, Order.EventType.UpdateFail, Order.Reason.WrongStatus, "the order is not open", null);
            else if (o->quantity <= 0)
            {
                o->quantity = o->open;
                report(o, Order.EventType.UpdateFail, Order.Reason.BadQuantity, "the quantity must be above 0", null);
            }
            else
            {
                o->open = o->quantity;
                report(o, Order.EventType.Modify, Order.Reason.None, "modified", null);
            }
        }

        internal static void cancel_all(client s, Int32 account)
        {
            for (Int32 k = 0; k < orders.Count; k++)
            {
                order_t* o = (order_t*)orders[k];
                if (o->account != account || o->status != (Int32)Order.Status.Open || !owns(s, account)) continue;
                o->canceled += o->open;
                o->open = 0;
                o->status = (Int32)Order.Status.Canceled;
                report(o, Order.EventType.Cancel, Order.Reason.None, "canceled", null);
            }
        }

        // Replays the account's orders, or its open ones, to the session that asks.
        internal static void request(client s, Int32 account, Boolean openOnly)
        {
            for (Int32 k = 0; k < orders.Count; k++)
            {
                order_t* o = (order_t*)orders[k];
                if (o->account == account && owns(s, account) && (!openOnly || o->status == (Int32)Order.Status.Open))
                    report(o, Order.EventType.Replay, (Order.Reason)o->reason, null, s);
            }
        }
    }
}
