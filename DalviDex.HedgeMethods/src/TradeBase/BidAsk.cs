namespace DalviDex.TradeBase
{
    /// <summary>
    /// Сторона стакана
    /// </summary>
    public enum BidAsk
    {
        Bid,
        Ask
    }
}
