/*
 * Puts the connection's session over the native client: the public calls forward to client, and
 * because the session passes itself as the listener, the client's reports arrive at on_alert,
 * on_tick, on_report, on_position and on_profitloss. The four dictionaries are filled lazily by
 * LookupAccount, LookupProduct, ListExchanges, PrepareOrder and on_report, so calls and callbacks
 * return the same wrapper for an id. PrepareOrder registers each order before it is sent, so its
 * reports find that object. Tick and report callbacks pick the handler method by type, and a type
 * with no case is dropped.
 */
using System;
using System.Collections.Generic;
using elnorio;
using elnorio.account;
using elnorio.order;
using elnorio.product;
using elnorio.report;
using elnorio.tick;
using std.tr1;

namespace ElnoRio
{
    /// <summary>
    /// The connection's session over the native client. It makes one zfAccount, zfProduct,
    /// zfExchange and zfOrder per native object and hands out the same one each time, and turns
    /// what the client reports into the connection's events and handler calls.
    /// </summary>
    internal sealed unsafe class Impl : listener
    {
        private readonly Connection connection;
        private readonly client client;
        /// <summary>
        /// Keyed by the client's native ids; these maps only gain entries, so a wrapper stays
        /// cached for the life of the session.
        /// </summary>
        private readonly Dictionary<Int32, zfAccount> accounts = new Dictionary<Int32, zfAccount>();
        private readonly Dictionary<Int32, zfExchange> exchanges = new Dictionary<Int32, zfExchange>();
        private readonly Dictionary<Int32, zfProduct> products = new Dictionary<Int32, zfProduct>();
        /// <summary>
        /// Keyed by the order's own ID and filled both by PrepareOrder and by on_report.
        /// </summary>
        private readonly Dictionary<UInt32, zfOrder> orders = new Dictionary<UInt32, zfOrder>();

        /// <summary>
        /// The account that order entry uses when an IOrderArgs names none.
        /// </summary>
        private IAccount account;

        public Impl(Connection cxn)
        {
            connection = cxn;
            client = new client(this);
        }

        public Int32 Option(String name)
        {
            return client.option(name);
        }

        public Int32 SetOption(String name, Int32 val)
        {
            return client.set_option(name, val);
        }

        public void Login(String user, String pass, String env)
        {
            client.login(user, pass, env);
        }

        public void Logout()
        {
            client.logout();
        }

        public Boolean IsConnected()
        {
            return client.connected;
        }

        public String[] ListEnvironments()
        {
            return client.environments();
        }

        public IAccount[] ListAccounts()
        {
            // Each call asks the client for the current ids, so accounts added since the last call
            // appear, while LookupAccount keeps one wrapper per id.
            List<IAccount> list = new List<IAccount>();
            foreach (Int32 i in client.account_list())
            {
                list.Add(LookupAccount(i));
            }
            return list.ToArray();
        }

        public IAccount GetAccount(String name)
        {
            // Rebuilds the list on every call and compares names with ==, which is ordinal and
            // case-sensitive; no match gives null.
            return Array.Find(ListAccounts(), a => a.Name == name);
        }

        public void SetAccount(IAccount a)
        {
            account = a;
        }

        public IExchange[] ListExchanges()
        {
            List<IExchange> list = new List<IExchange>();
            // The client yields name-to-id pairs; a zfExchange made for an id keeps its first name
            // even if a later call reports another.
            foreach (KeyValuePair<String, Int32> x in client.exchanges())
            {
                if (!exchanges.ContainsKey(x.Value))
                {
                    exchanges[x.Value] = new zfExchange(x.Value, x.Key);
                }
                list.Add(exchanges[x.Value]);
            }
            return list.ToArray();
        }

        public IProduct GetProduct(String symbol, IExchange exchange)
        {
            Int32 id = client.find(symbol, exchange.ID);
            // A negative id from find comes back as null rather than as a wrapper.
            return id < 0 ? null : LookupProduct(id);
        }

        public IProduct GetProduct(String symbol, String exchange)
        {
            // Matches the exchange by its Text exactly; an unknown exchange name gives null
            // without asking the client about the symbol.
            IExchange x = Array.Find(ListExchanges(), e => e.Text == exchange);
            return x == null ? null : GetProduct(symbol, x);
        }

        public void Subscribe(IProduct product)
        {
            Subscribe(product, TickEventFlags.All);
        }

        public void Subscribe(IProduct product, TickEventFlags flags)
        {
            // The flags pass as their bit pattern; TickEventFlags.All is (1 << 11) - 1 = 2047, one
            // bit for each of the eleven TickType values.
            client.subscribe((Int32)product.ID, (Int32)flags);
        }

        public void Unsubscribe(IProduct product)
        {
            client.unsubscribe((Int32)product.ID);
        }

        public void SubscribeAccount(IAccount a)
        {
            SubscribeAccount(a, AccountEventFlags.All);
        }

        public void SubscribeAccount(IAccount a, AccountEventFlags flags)
        {
            // AccountEventFlags.All is 1 | 2 = 3, both position and P/L updates.
            client.subscribe_account((Int32)a.ID, (Int32)flags);
        }

        public void UnsubscribeAccount(IAccount a)
        {
            client.unsubscribe_account((Int32)a.ID);
        }

        public void CancelAll(IAccount a)
        {
            client.cancel_all((Int32)a.ID);
        }

        /// <summary>
        /// An account or product that this connection didn't hand out goes to the server as
        /// unknown, which rejects the order when it is sent.
        /// </summary>
        public IOrder PrepareOrder(IOrderArgs args)
        {
            // An account in args wins over the one from SetAccount; it becomes -1 below when both
            // are null or it is not a zfAccount.
            zfAccount a = (args.Account ?? account) as zfAccount;
            zfProduct p = args.Product as zfProduct;
            // Prices go to the client as double, so a Decimal with more digits than a double holds
            // is rounded here.
            shared_ptr* h = client.prepare(a == null ? -1 : (Int32)a.ID, p == null ? -1 : (Int32)p.ID, args.Type, args.Action,
                args.Duration, args.Quantity, Decimal.ToDouble(args.Price), Decimal.ToDouble(args.TriggerPrice), args.ZenTag, args.Tag);
            zfOrder o = new zfOrder(h, a, p);
            // Registering before Send lets on_report find this object for the order's reports; an
            // entry with the same ID is replaced.
            orders[o.ID] = o;
            return o;
        }

        public IOrder PlaceOrder(IOrderArgs args)
        {
            IOrder o = PrepareOrder(args);
            o.Send();
            return o;
        }

        public void RequestOrders(IAccount a)
        {
            // The flag is the only difference from RequestOpenOrders, which passes true.
            client.request((Int32)a.ID, false);
        }

        public void RequestOpenOrders(IAccount a)
        {
            client.request((Int32)a.ID, true);
        }

        public void ReplayTicks(IProduct product, ValueType from)
        {
            // With no end given, the replay runs up to the current UTC time.
            ReplayTicks(product, from, DateTime.UtcNow);
        }

        public void ReplayTicks(IProduct product, ValueType from, ValueType to)
        {
            // Both bounds must be boxed DateTime values; any other ValueType throws
            // InvalidCastException here.
            client.replay((Int32)product.ID, (DateTime)from, (DateTime)to);
        }

        private zfAccount LookupAccount(Int32 i)
        {
            // The account's name is read from the client only when the id is first seen.
            if (!accounts.ContainsKey(i))
            {
                accounts[i] = new zfAccount(i, client.account_name(i));
            }
            return accounts[i];
        }

        private zfProduct LookupProduct(Int32 id)
        {
            if (!products.ContainsKey(id))
            {
                product_t* n = client.product(id);
                // A null native product is not cached, so a later lookup of the same id asks the
                // client again.
                if (n == null)
                {
                    return null;
                }
                // A product may name an exchange not yet listed; ListExchanges refreshes the
                // exchanges cache from the client before the wrapper is built.
                if (!exchanges.ContainsKey(n->exchangeID))
                {
                    ListExchanges();
                }
                products[id] = new zfProduct(n, exchanges[n->exchangeID]);
            }
            return products[id];
        }

        public void on_alert(AlertType type)
        {
            connection.OnAlertEvent(new zfAlertEventArgs(type));
        }

        public void on_tick(tick_t* t)
        {
            // The product comes from the cache, so ticks of one product carry the same zfProduct,
            // or null when the client has none for the id.
            zfTickEventArgs e = new zfTickEventArgs(t, LookupProduct(t->productID), (TickType)t->type);
            ITickHandler h = connection.tickHandler;
            // A tick type with no case below is dropped without a handler call.
            switch (e.Type)
            {
                case TickType.Ask: h.OnAsk(e); break;
                case TickType.BestAsk: h.OnBestAsk(e); break;
                case TickType.BestBid: h.OnBestBid(e); break;
                case TickType.Bid: h.OnBid(e); break;
                case TickType.High: h.OnHigh(e); break;
                case TickType.Low: h.OnLow(e); break;
                case TickType.Open: h.OnOpen(e); break;
                case TickType.Close: h.OnClose(e); break;
                case TickType.Trade: h.OnTrade(e); break;
                case TickType.Volume: h.OnVolume(e); break;
                case TickType.Mode: h.OnMode(e); break;
            }
        }

        /// <summary>
        /// A report of an order this connection hasn't seen, such as one requested again after a
        /// new login, gets its zfOrder here.
        /// </summary>
        public void on_report(report_t* r)
        {
            // The native order behind the report's shared pointer gives the id to look up and, for
            // an unseen order, its account and product.
            order_t* n = Module1.shared_ptr_get(&r->order);
            zfOrder o;
            if (!orders.TryGetValue(Module1.order_id(n), out o))
            {
                o = orders[Module1.order_id(n)] = new zfOrder(client.hold(n), LookupAccount(n->account), LookupProduct(n->product));
            }
            zfOrderEventArgs e = new zfOrderEventArgs(r, o, (Order.EventType)r->type);
            IOrderHandler h = connection.orderHandler;
            // Every report of one order carries the same IOrder object; an event type with no case
            // is dropped.
            switch (e.Type)
            {
                case Order.EventType.Bust: h.OnOrderBust(e); break;
                case Order.EventType.Cancel: h.OnOrderCancel(e); break;
                case Order.EventType.Fail: h.OnOrderFail(e); break;
                case Order.EventType.Fill: h.OnOrderFill(e); break;
                case Order.EventType.Modify: h.OnOrderModify(e); break;
                case Order.EventType.CancelFail: h.OnOrderCancelFail(e); break;
                case Order.EventType.UpdateFail: h.OnOrderUpdateFail(e); break;
                case Order.EventType.Open: h.OnOrderOpen(e); break;
                case Order.EventType.Reject: h.OnOrderReject(e); break;
                case Order.EventType.Trigger: h.OnOrderTrigger(e); break;
                case Order.EventType.Replay: h.OnOrderReplay(e); break;
            }
        }

        public void on_position(position_t* p)
        {
            zfAccount a = LookupAccount(p->account);
            // Update returns the position passed in the event; it gets the cached product, which
            // may be null when the client has none.
            connection.OnPositionEvent(new zfPositionEventArgs(a.Update(p, LookupProduct(p->product))));
        }

        public void on_profitloss(profitloss_t* p)
        {
            zfAccount a = LookupAccount(p->account);
            // The event hands out the cached account object, the same one that ListAccounts and
            // GetAccount return.
            a.Update(p);
            connection.OnAccountEvent(new zfAccountEventArgs(a));
        }
    }
}
