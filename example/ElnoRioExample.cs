using System;
using ElnoRio;

/// <summary>
/// Signs on to the stand-in of the ElnoRio server, subscribes ES, feeds two trades as the exchange,
/// buys 2 at the market and prints the events that arrive.
/// </summary>
internal static class ElnoRioExample
{
    public static void Run()
    {
        using (Connection cxn = new Connection())
        {
            cxn.AlertEvent += (s, e) => Console.WriteLine("alert: " + e.Type);
            cxn.TickEvent += (s, e) => Console.WriteLine("tick: {0} {1} {2} x {3} at {4:HH:mm:ss}", e.Product, e.Type, e.Price, e.Volume, e.TimeStamp);
            cxn.OrderEvent += (s, e) => Console.WriteLine("order {0}: {1}, {2} ({3})", e.Order.ID, e.Type, e.Order.Status, e.Message);
            cxn.PositionEvent += (s, e) => Console.WriteLine("position: {0} {1} at {2}, open P/L {3}", e.Position.Size, e.Position.Product, e.Position.AvgFillPrice, e.Position.OpenPL);
            cxn.AccountEvent += (s, e) => Console.WriteLine("account {0}: balance {1}, open P/L {2}, margin {3}", e.Account, e.Account.Balance, e.Account.OpenPL, e.Account.Margin);

            cxn.Login("demo", "demo123", "Sim");
            IAccount account = cxn.GetAccount("SIM-01");
            cxn.SetAccount(account);
            cxn.SubscribeAccount(account);
            IProduct es = cxn.GetProduct("ES", "CME");
            cxn.Subscribe(es);

            // The caller plays the exchange.
            DateTime now = DateTime.UtcNow;
            elnorio.server.feed("ES", "CME", TickType.Trade, 5000.25, 3, now);
            elnorio.server.feed("ES", "CME", TickType.Trade, 5000.50, 1, now.AddSeconds(1));

            cxn.PlaceOrder(new OrderArgs { Product = es, Action = Order.Action.Buy, Quantity = 2 });
            cxn.Logout();
        }
    }
}
