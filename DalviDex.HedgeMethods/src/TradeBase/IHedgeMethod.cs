namespace DalviDex.TradeBase
{
    /// <summary>
    /// Метод хеджирования
    /// </summary>
    public interface IHedgeMethod
    {
        /// <summary>
        /// Рассчитать цену в синтетическом инструменте 
        /// с учётом хеджирования. 
        /// </summary>
        /// <param name="security">Синтетический инструмент</param>
        /// <param name="kontraktov">Количество контрактов Basis в bid/ask</param>
        /// <param name="zapas">Запас глубины в стакане</param>
        /// <param name="ba">Bid or Ask</param>
        /// <returns>Цена в синтетическом инструменте</returns>
        double Method(SynteticSecurity security, long kontraktov, int zapas, BidAsk ba);
    }
}
