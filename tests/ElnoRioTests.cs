/*
 * Drives the ElnoRio Connection wrapper against the in-process server and checks what reaches the
 * caller. Each test signs on, feeds ticks through the server's static feed method in place of an
 * exchange, and then asserts on events, handler calls and object state. The server keeps sessions,
 * ticks and orders for the whole run, so tests depend on its data staying apart: distinct accounts
 * and products per test, and distinct dates for replayed ticks. Two recorder classes stand in for
 * custom tick and order handlers and log each call by method name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using ElnoRio;
using Xunit;
using static elnorio.server;

namespace ElnoRioTests
{
    // Every test signs on to the stand-in server, which lives for the whole run: each test keeps to
    // its own account and product (SIM-01 NQ, SIM-02 ES, SIM-03 CL, FGBL).
    public class ElnoRioTests
    {
        /// <summary>
        /// The 250 ms part checks that timestamps keep their sub-second part through the tsse and
        /// tsusec fields and back.
        /// </summary>
        static readonly DateTime T0 = new DateTime(2020, 3, 2, 10, 0, 0, 250);

        /// <summary>
        /// The alert handler is attached before Login, so the LoggedIn alert is caught as well.
        /// </summary>
        static Connection SignOn(List<AlertType> alerts = null)
        {
            Connection cxn = new Connection();
            if (alerts != null) cxn.AlertEvent += (s, e) => alerts.Add(e.Type);
            cxn.Login("demo", "demo123", "Sim");
            return cxn;
        }

        [Fact]
        public void Session_signs_on_keeps_options_and_signs_off()
        {
            var alerts = new List<AlertType>();
            int ticks = 0;
            Connection cxn = new Connection();
            using (cxn)
            {
                cxn.AlertEvent += (s, e) => alerts.Add(e.Type);
                Assert.Equal(new[] { "Sim", "Live" }, cxn.ListEnvironments());
                Assert.False(cxn.IsConnected());
                // SetOption returns the old value, and an option never set reads as 0 because the
                // dictionary lookup leaves its default.
                Assert.Equal(0, cxn.SetOption("depth", 5));
                Assert.Equal(5, cxn.SetOption("depth", 7));
                Assert.Equal(7, cxn.Option("depth"));

                cxn.Login("demo", "demo123", "Sim");
                Assert.True(cxn.IsConnected());
                Assert.Equal(new[] { "SIM-01", "SIM-02", "SIM-03" }, cxn.ListAccounts().Select(a => a.Name));
                cxn.Logout();
                Assert.False(cxn.IsConnected());
                Assert.Empty(cxn.ListAccounts());
                Assert.Equal(new List<AlertType> { AlertType.LoggedIn, AlertType.LoggedOut }, alerts);

                // Disposed while signed on, the connection signs off; disposed again, it does nothing.
                cxn.Login("demo", "demo123", "Sim");
                // After Dispose signs off, the session is gone from the server and its
                // subscriptions are cleared, so the FGBL trade fed below reaches no handler.
                cxn.TickEvent += (s, e) => ticks++;
                cxn.Subscribe(cxn.GetProduct("FGBL", "EUREX"));
            }
            Assert.False(cxn.IsConnected());
            feed("FGBL", "EUREX", TickType.Trade, 130.6, 1, T0);
            Assert.Equal(0, ticks);
            // A second Dispose must not sign off again; the alert list below would hold a third
            // LoggedOut if it did.
            cxn.Dispose();
            Assert.Equal(new List<AlertType> { AlertType.LoggedIn, AlertType.LoggedOut, AlertType.LoggedIn, AlertType.LoggedOut }, alerts);
        }

        [Fact]
        public void Login_refuses_a_wrong_password_user_or_environment()
        {
            var alerts = new List<AlertType>();
            using (Connection cxn = new Connection())
            {
                cxn.AlertEvent += (s, e) => alerts.Add(e.Type);
                // Each failing call takes one path: wrong password, unknown user, then an
                // environment absent from the server's list.
                cxn.Login("demo", "wrong", "Sim");
                cxn.Login("nobody", "demo123", "Sim");
                cxn.Login("demo", "demo123", "Paper");
                Assert.Equal(Enumerable.Repeat(AlertType.LoginFailed, 3), alerts);
                Assert.False(cxn.IsConnected());
                Assert.Empty(cxn.ListAccounts());
            }
        }

        [Fact]
        public void Accounts_report_positions_and_PL_from_fills_and_trades()
        {
            var accounts = new List<IAccount>();
            var positions = new List<IPosition>();
            using (Connection cxn = SignOn())
            {
                cxn.AccountEvent += (s, e) => accounts.Add(e.Account);
                cxn.PositionEvent += (s, e) => positions.Add(e.Position);
                IAccount acct = cxn.GetAccount("SIM-02");
                // GetAccount must return the same object that ListAccounts holds, not a fresh
                // copy.
                Assert.Same(cxn.ListAccounts()[1], acct);
                Assert.Null(cxn.GetAccount("LIVE-01"));
                IProduct es = cxn.GetProduct("ES", "CME");

                cxn.SetAccount(acct);
                cxn.SubscribeAccount(acct);
                Assert.Same(acct, Assert.Single(accounts));
                Assert.Equal(50000m, acct.Balance);
                // A position record exists only after a first fill in the product, so asking
                // before any fill throws.
                Assert.Throws<KeyNotFoundException>(() => acct.GetPosition(es));

                // Without a prior trade the product has no last price, and the market order below
                // would be rejected with NoMarket.
                feed("ES", "CME", TickType.Trade, 100, 1, T0);
                // No Account is given, so the order goes to the default set by SetAccount above.
                cxn.PlaceOrder(new OrderArgs { Product = es, Action = Order.Action.Buy, Quantity = 2 });
                IPosition pos = acct.GetPosition(es);
                Assert.Same(pos, positions.Last());
                Assert.Equal((acct, es, 2, 100m), (pos.Account, pos.Product, pos.Size, pos.AvgFillPrice));

                // Open P/L: (104 - 100) x 2 contracts x point value 50.
                feed("ES", "CME", TickType.Trade, 104, 1, T0.AddSeconds(1));
                // Computed by publish as (last x nopen - openCost) x pointValue, which is (104 x 2
                // - 200) x 50 = 400.
                Assert.Equal((400m, 400m), (pos.OpenPL, acct.OpenPL));

                cxn.PlaceOrder(new OrderArgs { Product = es, Action = Order.Action.Sell, Quantity = 1 });
                // Selling 1 against 2 long closes one contract at the average 100: closedPL gains
                // (104 - 100) x 50 = 200, openCost becomes 100 x 1 = 100, and open P/L is (104 -
                // 100) x 50 = 200.
                Assert.Equal((1, 100m, 200m, 200m), (pos.Size, pos.AvgFillPrice, pos.OpenPL, pos.ClosedPL));
                // Balance is the starting 50000 plus 200 closed P/L; margin is the product's
                // margin per contract times the one contract left.
                Assert.Equal((200m, 50200m, 12000m), (acct.ClosedPL, acct.Balance, acct.Margin));

                // Once the account subscription is removed, publish skips this session, so the
                // next trade must add no events.
                cxn.UnsubscribeAccount(acct);
                int seen = positions.Count + accounts.Count;
                feed("ES", "CME", TickType.Trade, 105, 1, T0.AddSeconds(2));
                Assert.Equal(seen, positions.Count + accounts.Count);
                cxn.Logout();
            }
        }

        [Fact]
        public void Products_pass_subscribed_ticks()
        {
            var ticks = new List<TickEventArgs>();
            using (Connection cxn = SignOn())
            {
                cxn.TickEvent += (s, e) => ticks.Add(e);
                IExchange[] xs = cxn.ListExchanges();
                Assert.Equal(new[] { "CME", "EUREX" }, xs.Select(x => x.Text));
                IProduct p = cxn.GetProduct("FGBL", xs[1]);
                Assert.Same(p, cxn.GetProduct("FGBL", "EUREX"));
                Assert.Null(cxn.GetProduct("FGBL", "CME"));
                Assert.Equal("FGBL.EUREX", p.ToString());
                // Point value and currency are present only because the FGBL product carries
                // specs, which sets hasSpecs.
                Assert.Equal((201u, InstrumentType.Future, 0.01, 2, 1000m, "EUR"), (p.ID, p.Type, p.Increment, p.Precision, p.PointValue, p.Currency));

                // The server passes a tick only when bit (1 << type) is set in the subscription
                // flags, so the Bid fed next is dropped and only the Trade arrives.
                cxn.Subscribe(p, TickEventFlags.Trade);
                feed("FGBL", "EUREX", TickType.Bid, 130.5, 10, T0);
                feed("FGBL", "EUREX", TickType.Trade, 130.52, 4, T0);
                TickEventArgs t = Assert.Single(ticks);
                Assert.Equal((p, TickType.Trade, 130.52, 4, T0, (TickFlags)0), (t.Product, t.Type, t.Price, t.Volume, t.TimeStamp, t.Flags));

                // Subscribing again without flags replaces the Trade-only flags, and the Ask tick
                // is expected to arrive.
                cxn.Subscribe(p);
                feed("FGBL", "EUREX", TickType.Ask, 130.55, 7, T0);
                Assert.Equal(TickType.Ask, ticks.Last().Type);
                cxn.Unsubscribe(p);
                // Unsubscribe removes the product entry, so this trade must leave the count at 2.
                feed("FGBL", "EUREX", TickType.Trade, 130.53, 1, T0);
                Assert.Equal(2, ticks.Count);
                cxn.Logout();
            }
        }

        [Fact]
        public void Replay_between_two_times_goes_to_a_custom_tick_handler()
        {
            var handler = new TickRecorder();
            int events = 0;
            // A date in 2021 keeps these ticks apart from the FGBL ticks other tests feed at T0 in
            // 2020, since replay scans every tick the product has kept.
            DateTime t1 = new DateTime(2021, 5, 3, 9, 0, 0);
            using (Connection cxn = SignOn())
            {
                cxn.TickEvent += (s, e) => events++;
                IProduct p = cxn.GetProduct("FGBL", "EUREX");
                // No subscription exists yet, so these ticks are only stored for replay and reach
                // neither the event nor the handler.
                feed("FGBL", "EUREX", TickType.Bid, 131.1, 5, t1);
                feed("FGBL", "EUREX", TickType.Trade, 131.2, 2, t1);
                feed("FGBL", "EUREX", TickType.Trade, 131.3, 3, t1.AddMinutes(1));
                feed("FGBL", "EUREX", TickType.Trade, 131.4, 1, t1.AddMinutes(2));

                cxn.SetTickHandler(handler);
                // Both ends are included: the ticks at t1 and t1 + 1 minute come back, the one at
                // t1 + 2 minutes does not.
                cxn.ReplayTicks(p, t1, t1.AddMinutes(1));
                Assert.Equal(new[] { "OnBid 131.1", "OnTrade 131.2", "OnTrade 131.3" }, handler.Calls.Select(c => c.Item1 + " " + c.Item2.Price));
                // Replayed ticks carry the Replay flag, set on a copy of each stored tick before
                // it is passed on.
                Assert.All(handler.Calls, c => Assert.Equal((p, TickFlags.Replay), (c.Item2.Product, c.Item2.Flags)));

                handler.Calls.Clear();
                cxn.ReplayTicks(p, t1.AddMinutes(2));
                Assert.Equal(t1.AddMinutes(2), Assert.Single(handler.Calls).Item2.TimeStamp);
                // With a tick handler set, replayed ticks go to it and TickEvent stays silent.
                Assert.Equal(0, events);
                cxn.Logout();
            }
        }

        [Fact]
        public void Orders_are_placed_filled_changed_canceled_and_requested_again()
        {
            var events = new List<OrderEventArgs>();
            IOrder limit, market;
            using (Connection cxn = SignOn())
            {
                cxn.OrderEvent += (s, e) => events.Add(e);
                IAccount acct = cxn.GetAccount("SIM-01");
                IProduct nq = cxn.GetProduct("NQ", "CME");
                // The last trade at 200 is the price the market order below fills at.
                feed("NQ", "CME", TickType.Trade, 200, 1, T0);

                limit = cxn.PlaceOrder(new OrderArgs { Account = acct, Product = nq, Type = Order.Type.Limit, Action = Order.Action.Buy, Quantity = 3, Price = 190m, Tag = "mine" });
                OrderEventArgs e0 = Assert.Single(events);
                Assert.Equal((Order.EventType.Open, limit, "open"), (e0.Type, e0.Order, e0.Message));
                // Report timestamps come from the server clock at the moment of the report, so
                // only a window around now is checked.
                Assert.InRange(e0.TimeStamp, DateTime.UtcNow.AddMinutes(-1), DateTime.UtcNow.AddMinutes(1));
                // ZenTag was never set; a null string becomes a null buffer and reads back as
                // null.
                Assert.Equal((Order.Status.Open, 3, acct, nq, Order.Action.Buy, "mine", null), (limit.Status, limit.QuantityOpen, limit.Account, limit.Product, limit.Action, limit.Tag, limit.ZenTag));

                limit.Quantity = 5;
                // Update on an open order sets the open quantity to the new quantity and reports
                // Modify.
                limit.Update();
                Assert.Equal((Order.EventType.Modify, 5), (events.Last().Type, limit.QuantityOpen));

                market = cxn.PrepareOrder(new OrderArgs { Account = acct, Product = nq, Action = Order.Action.Sell, Quantity = 1 });
                Assert.Equal(Order.Status.Pending, market.Status);
                market.Send();
                // The first two events are the limit order's Open and Modify; a market order that
                // is sent reports Open and then Fill at once.
                Assert.Equal(new List<Order.EventType> { Order.EventType.Open, Order.EventType.Fill }, events.Skip(2).Select(e => e.Type));
                Assert.Equal((Order.Status.Filled, 1, 0, 200m, "filled 1 at 200"), (market.Status, market.QuantityFilled, market.QuantityOpen, market.FillPrice, market.Message));

                events.Clear();
                // Only the limit order is still open; the filled market order is left out of an
                // open-only request.
                cxn.RequestOpenOrders(acct);
                Assert.Equal((Order.EventType.Replay, limit), (Assert.Single(events).Type, events[0].Order));
                cxn.CancelAll(acct);
                Assert.Equal(Order.EventType.Cancel, events.Last().Type);
                // Cancel moves all 5 open contracts into the canceled count.
                Assert.Equal((Order.Status.Canceled, 0, 5), (limit.Status, limit.QuantityOpen, limit.QuantityCanceled));
                cxn.Logout();
            }

            events.Clear();
            using (Connection again = SignOn())
            {
                again.OrderEvent += (s, e) => events.Add(e);
                // Orders live on the server beyond the first session, and a request replays all of
                // the account's orders oldest first, so the limit order comes before the market
                // order.
                again.RequestOrders(again.GetAccount("SIM-01"));
                Assert.All(events, e => Assert.Equal(Order.EventType.Replay, e.Type));
                Assert.Equal(new[] { limit.ID, market.ID }, events.Select(e => e.Order.ID));
                Assert.Equal(new List<Order.Status> { Order.Status.Canceled, Order.Status.Filled }, events.Select(e => e.Order.Status));
                Assert.All(events, e => Assert.Equal(("SIM-01", "NQ"), (e.Order.Account.Name, e.Order.Product.Symbol)));
                again.Logout();
            }
        }

        [Fact]
        public void Orders_breaking_the_rules_fail_visibly_to_a_custom_order_handler()
        {
            var handler = new OrderRecorder();
            int events = 0;
            using (Connection cxn = SignOn())
            {
                cxn.OrderEvent += (s, e) => events++;
                cxn.SetOrderHandler(handler);
                IAccount acct = cxn.GetAccount("SIM-03");
                IProduct cl = cxn.GetProduct("CL", "CME");

                // No default account is set; CL has had no trade to fill a market order at.
                IOrder zero = cxn.PlaceOrder(new OrderArgs { Account = acct, Product = cl, Type = Order.Type.Limit, Quantity = 0 });
                // This connection has no default account, so an order without one fails the
                // account check.
                cxn.PlaceOrder(new OrderArgs { Product = cl, Quantity = 1 });
                cxn.PlaceOrder(new OrderArgs { Account = acct, Quantity = 1 });
                // CL must stay untraded in every test for this market order to be rejected with
                // NoMarket.
                cxn.PlaceOrder(new OrderArgs { Account = acct, Product = cl, Quantity = 1 });
                Assert.All(handler.Calls, c => Assert.Equal(("OnOrderReject", Order.Status.Rejected), (c.Item1, c.Item2.Order.Status)));
                Assert.Equal(new List<Order.Reason> { Order.Reason.BadQuantity, Order.Reason.UnknownAccount, Order.Reason.UnknownProduct, Order.Reason.NoMarket },
                    handler.Calls.Select(c => c.Item2.Order.Reason));
                Assert.Equal("rejected: BadQuantity", zero.Message);

                // A change to quantity 0 fails and the order keeps its quantity; a rejected order
                // can't change or be sent again.
                IOrder open = cxn.PlaceOrder(new OrderArgs { Account = acct, Product = cl, Type = Order.Type.Limit, Quantity = 2, Price = 70m });
                handler.Calls.Clear();
                // An update to quantity 0 is refused, and the server restores the quantity from
                // the open count, leaving 2.
                open.Quantity = 0;
                open.Update();
                // A rejected order is no longer open, so an update fails with WrongStatus, and a
                // second send fails because the order is not pending.
                zero.Update();
                zero.Send();
                Assert.Equal(new[] { "OnOrderUpdateFail BadQuantity", "OnOrderUpdateFail WrongStatus", "OnOrderFail WrongStatus" },
                    handler.Calls.Select(c => c.Item1 + " " + c.Item2.Order.Reason));
                Assert.Equal((2, 2, Order.Status.Open), (open.Quantity, open.QuantityOpen, open.Status));
                // With an order handler set, OrderEvent is never raised, including for the
                // rejections above.
                Assert.Equal(0, events);
                cxn.Logout();
            }
        }
    }

    // Handlers that record each call as its method's name and the event.
    class TickRecorder : ITickHandler
    {
        public readonly List<Tuple<string, TickEventArgs>> Calls = new List<Tuple<string, TickEventArgs>>();
        /// <summary>
        /// CallerMemberName fills in the name of the On method that calls Add, which is what the
        /// tests compare against.
        /// </summary>
        void Add(TickEventArgs e, [CallerMemberName] string m = null) => Calls.Add(Tuple.Create(m, e));
        public void OnAsk(TickEventArgs e) => Add(e);
        public void OnBestAsk(TickEventArgs e) => Add(e);
        public void OnBestBid(TickEventArgs e) => Add(e);
        public void OnBid(TickEventArgs e) => Add(e);
        public void OnHigh(TickEventArgs e) => Add(e);
        public void OnLow(TickEventArgs e) => Add(e);
        public void OnOpen(TickEventArgs e) => Add(e);
        public void OnClose(TickEventArgs e) => Add(e);
        public void OnTrade(TickEventArgs e) => Add(e);
        public void OnVolume(TickEventArgs e) => Add(e);
        public void OnMode(TickEventArgs e) => Add(e);
    }

    class OrderRecorder : IOrderHandler
    {
        public readonly List<Tuple<string, OrderEventArgs>> Calls = new List<Tuple<string, OrderEventArgs>>();
        /// <summary>
        /// Works as in TickRecorder: each order handler method records its own name along with the
        /// event.
        /// </summary>
        void Add(OrderEventArgs e, [CallerMemberName] string m = null) => Calls.Add(Tuple.Create(m, e));
        public void OnOrderBust(OrderEventArgs e) => Add(e);
        public void OnOrderCancel(OrderEventArgs e) => Add(e);
        public void OnOrderFail(OrderEventArgs e) => Add(e);
        public void OnOrderFill(OrderEventArgs e) => Add(e);
        public void OnOrderModify(OrderEventArgs e) => Add(e);
        public void OnOrderCancelFail(OrderEventArgs e) => Add(e);
        public void OnOrderUpdateFail(OrderEventArgs e) => Add(e);
        public void OnOrderOpen(OrderEventArgs e) => Add(e);
        public void OnOrderReject(OrderEventArgs e) => Add(e);
        public void OnOrderTrigger(OrderEventArgs e) => Add(e);
        public void OnOrderReplay(OrderEventArgs e) => Add(e);
    }
}
