using System;

namespace ElnoRio
{
    /// <summary>
    /// The fields of an order to prepare or place. OrderArgs is the plain holder of them.
    /// </summary>
    public interface IOrderArgs
    {
        Order.Type Type { get; set; }
        IAccount Account { get; set; }
        IProduct Product { get; set; }
        Order.Action Action { get; set; }
        Order.Duration Duration { get; set; }
        Int32 Quantity { get; set; }
        Decimal Price { get; set; }
        Decimal TriggerPrice { get; set; }
        String ZenTag { get; set; }
        String Tag { get; set; }
    }

    /// <summary>
    /// A trading account, with its totals as the last account update gave them.
    /// </summary>
    public interface IAccount
    {
        String Name { get; }
        Decimal OpenPL { get; }
        Decimal ClosedPL { get; }
        Decimal Balance { get; }
        Decimal Margin { get; }
        UInt32 ID { get; }
        IPosition GetPosition(IProduct prod);
    }

    /// <summary>
    /// A tradable product of an exchange.
    /// </summary>
    public interface IProduct
    {
        InstrumentType Type { get; }
        String Symbol { get; }
        IExchange Exchange { get; }
        Double Increment { get; }
        Int32 Precision { get; }
        Decimal PointValue { get; }
        String Currency { get; }
        UInt32 ID { get; }
    }

    public interface IExchange
    {
        Int32 ID { get; }
        String Text { get; }
    }

    /// <summary>
    /// An account's holding in one product.
    /// </summary>
    public interface IPosition
    {
        IAccount Account { get; }
        IProduct Product { get; }
        Int32 Size { get; }
        Decimal OpenPL { get; }
        Decimal ClosedPL { get; }
        Decimal AvgFillPrice { get; }
    }

    /// <summary>
    /// An order. Quantity, Price and TriggerPrice change the order here; Send transmits a prepared
    /// order and Update transmits the changes of an open one.
    /// </summary>
    public interface IOrder
    {
        UInt32 ID { get; }
        Order.Status Status { get; }
        Order.Reason Reason { get; }
        String Message { get; }
        IAccount Account { get; }
        IProduct Product { get; }
        Order.Action Action { get; }
        Order.Duration Duration { get; }
        Int32 Quantity { get; set; }
        Decimal Price { set; }
        Decimal TriggerPrice { set; }
        Int32 QuantityOpen { get; }
        Int32 QuantityFilled { get; }
        Int32 QuantityCanceled { get; }
        Decimal FillPrice { get; }
        String ZenTag { get; }
        String Tag { get; }
        void Send();
        void Update();
    }

    /// <summary>
    /// Receives the ticks of subscribed and replayed products, one method per TickType.
    /// </summary>
    public interface ITickHandler
    {
        void OnAsk(TickEventArgs e);
        void OnBestAsk(TickEventArgs e);
        void OnBestBid(TickEventArgs e);
        void OnBid(TickEventArgs e);
        void OnHigh(TickEventArgs e);
        void OnLow(TickEventArgs e);
        void OnOpen(TickEventArgs e);
        void OnClose(TickEventArgs e);
        void OnTrade(TickEventArgs e);
        void OnVolume(TickEventArgs e);
        void OnMode(TickEventArgs e);
    }

    /// <summary>
    /// Receives the order reports, one method per Order.EventType.
    /// </summary>
    public interface IOrderHandler
    {
        void OnOrderBust(OrderEventArgs e);
        void OnOrderCancel(OrderEventArgs e);
        void OnOrderFail(OrderEventArgs e);
        void OnOrderFill(OrderEventArgs e);
        void OnOrderModify(OrderEventArgs e);
        void OnOrderCancelFail(OrderEventArgs e);
        void OnOrderUpdateFail(OrderEventArgs e);
        void OnOrderOpen(OrderEventArgs e);
        void OnOrderReject(OrderEventArgs e);
        void OnOrderTrigger(OrderEventArgs e);
        void OnOrderReplay(OrderEventArgs e);
    }

    public static class Order
    {
        public enum Type { Market, Limit }

        public enum Action { Buy, Sell }

        public enum Duration { Day }

        /// <summary>
        /// Pending until sent, then Open until filled, canceled or rejected.
        /// </summary>
        public enum Status { Pending, Open, Filled, Canceled, Rejected }

        /// <summary>
        /// Why an order was rejected or a request on it failed; the order's Message tells it too.
        /// </summary>
        public enum Reason { None, UnknownAccount, UnknownProduct, BadQuantity, NoMarket, WrongStatus }

        /// <summary>
        /// One per IOrderHandler method.
        /// </summary>
        public enum EventType { Bust, Cancel, Fail, Fill, Modify, CancelFail, UpdateFail, Open, Reject, Trigger, Replay }
    }

    public enum AlertType { LoggedIn, LoginFailed, LoggedOut }

    /// <summary>
    /// One per ITickHandler method.
    /// </summary>
    public enum TickType { Ask, BestAsk, BestBid, Bid, High, Low, Open, Close, Trade, Volume, Mode }

    [Flags]
    public enum TickFlags
    {
        /// <summary>The tick is replayed from the server's history, not live.</summary>
        Replay = 1
    }

    /// <summary>
    /// The tick types a subscription receives: one bit per TickType, at the bit of its number.
    /// </summary>
    [Flags]
    public enum TickEventFlags
    {
        Trade = 1 << (int)TickType.Trade,
        All = (1 << 11) - 1
    }

    /// <summary>
    /// What an account subscription receives: position updates, the account's P/L, or both.
    /// </summary>
    [Flags]
    public enum AccountEventFlags
    {
        Position = 1,
        ProfitLoss = 2,
        All = Position | ProfitLoss
    }

    public enum InstrumentType { Future }
}
