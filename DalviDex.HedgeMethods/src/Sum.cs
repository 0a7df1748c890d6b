using DalviDex.TradeBase;
using SmartAssembly.Attributes;

namespace DalviDex.HedgeMethods
{
    /// <summary>
    /// Метод хеджирования (суммирования).
    /// </summary>
    [DoNotObfuscateType]
    public sealed class Sum : IHedgeMethod
    {
        #region Implementation of IHedgeMethod

        /// <summary>
        /// Рассчитать цену в синтетическом инструменте 
        /// с учётом хеджирования. 
        /// </summary>
        /// <param name="security">Синтетический инструмент</param>
        /// <param name="kontraktov">Количество контрактов Basis в bid/ask</param>
        /// <param name="zapas">Запас глубины в стакане</param>
        /// <param name="ba">Bid or Ask</param>
        /// <returns>Цена в синтетическом инструменте</returns>
        public double Method(SynteticSecurity security, long kontraktov, int zapas, BidAsk ba)
        {
            return SumMethod(security, kontraktov, zapas, ba);
        }

        /// <summary>
        /// Рассчитать цену в синтетическом инструменте c учётом хеджирования
        /// </summary>
        /// <param name="security">Синтетический инструмент</param>
        /// <param name="kontraktov">Количество контрактов Basis в bid/ask</param>
        /// <param name="zapas">Запас глубины в стакане</param>
        /// <param name="ba">Bid or Ask</param>
        /// <returns>Цена в синтетическом инструменте</returns>
        private static double SumMethod(SynteticSecurity security, long kontraktov, int zapas, BidAsk ba)
        {
            switch (ba)
            {
                case BidAsk.Bid: return SumBid(security, kontraktov, zapas);
                case BidAsk.Ask: return SumAsk(security, kontraktov, zapas);
                default: return 0d;
            }
        }

        /// <summary>
        /// Рассчитать цену в синтетическом инструменте c учётом хеджирования
        /// Продажа по спросу
        /// </summary>
        /// <param name="security">Синтетический инструмент</param>
        /// <param name="kontraktov">Количество контрактов Basis в bid/ask</param>
        /// <param name="zapas">Запас глубины в стакане</param>
        /// <returns>Цена в синтетическом инструменте</returns>
        private static double SumBid(SynteticSecurity security, long kontraktov, int zapas)
        {
            var result = 0d;
            for (var i = 0; i < security.Items.Count; i++)
            {
                // Example: bids 100 and 50 with Koef 1 and -2 give 100 - 100 = 0; the leg with
                // Koef -2 requests (long)(kontraktov * -2), a negative volume.
                result += security.Items[i].Stakan.GetBasisBidPrice((long)(kontraktov * security.Items[i].Koef), zapas) * security.Items[i].Koef;                
            }
            return result;
        }

        /// <summary>
        /// Рассчитать цену в синтетическом инструменте c учётом хеджирования
        /// Продажа по предложению
        /// </summary>
        /// <param name="security">Синтетический инструмент</param>
        /// <param name="kontraktov">Количество контрактов Basis в bid/ask</param>
        /// <param name="zapas">Запас глубины в стакане</param>
        /// <returns>Цена в синтетическом инструменте</returns>
        private static double SumAsk(SynteticSecurity security, long kontraktov, int zapas)
        {
            var result = 0d;
            for (var i = 0; i < security.Items.Count; i++)
            {
                // The depth request per leg is kontraktov * Koef cast to long, so fractional
                // volumes are truncated.
                result += security.Items[i].Stakan.GetBasisAskPrice((long)(kontraktov * security.Items[i].Koef), zapas) * security.Items[i].Koef;
            }
            return result;
        }

        #endregion
    }
}
