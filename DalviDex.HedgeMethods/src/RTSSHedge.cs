using DalviDex.TradeBase;
using SmartAssembly.Attributes;

namespace DalviDex.HedgeMethods
{
    /// <summary>
    /// Метод хеджирования (ртсс).
    /// </summary>
    [DoNotObfuscateType]
    public sealed class RTSSHedge : IHedgeMethod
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
            return RTSSHedgeMethod(security, kontraktov, zapas, ba);
        }

        /// <summary>
        /// Рассчитать цену в синтетическом инструменте с учётом хеджирования
        /// </summary>
        /// <param name="security">Синтетический инструмент</param>
        /// <param name="kontraktov">Количество контрактов Basis в bid/ask</param>
        /// <param name="zapas">Запас глубины в стакане</param>
        /// <param name="ba">Bid or Ask</param>
        /// <returns>Цена в синтетическом инструменте</returns>
        private static double RTSSHedgeMethod(SynteticSecurity security, long kontraktov, int zapas, BidAsk ba)
        {
            switch (ba)
            {
                case BidAsk.Bid: return RTSSHedgeBid(security, kontraktov, zapas);
                case BidAsk.Ask: return RTSSHedgeAsk(security, kontraktov, zapas);
                default: return 0d;
            }
        }

        /// <summary>
        /// Рассчитать цену в синтетическом инструменте с учётом хеджирования
        /// Продажа по спросу
        /// </summary>
        /// <param name="security">Синтетический инструмент</param>
        /// <param name="kontraktov">Количество контрактов Basis в bid/ask</param>
        /// <param name="zapas">Запас глубины в стакане</param>
        /// <returns>Цена в синтетическом инструменте</returns>
        private static double RTSSHedgeBid(SynteticSecurity security, long kontraktov, int zapas)
        {
            if (security.Items.Count == 2)
            {
                // Each leg is its depth-aware price times Koef, with volume kontraktov * Koef
                // truncated to long.
                var price = security.Items[0].Stakan.GetBasisAskPrice((long)(kontraktov * security.Items[0].Koef), zapas) * security.Items[0].Koef;
                price = price * security.Items[1].Stakan.GetBasisAskPrice((long)(kontraktov * security.Items[1].Koef), zapas) * security.Items[1].Koef;
                // The product is divided by the fixed constant 500000. Example: 100 * 1 and 5000 *
                // 1 give 500000 / 500000 = 1.
                return price / 500000;
            }
            return 0;
        }

        /// <summary>
        /// Рассчитать цену в синтетическом инструменте с учётом хеджирования
        /// Продажа по предложению
        /// </summary>
        /// <param name="security">Синтетический инструмент</param>
        /// <param name="kontraktov">Количество контрактов Basis в bid/ask</param>
        /// <param name="zapas">Запас глубины в стакане</param>
        /// <returns>Цена в синтетическом инструменте</returns>
        private static double RTSSHedgeAsk(SynteticSecurity security, long kontraktov, int zapas)
        {
            // Any leg count other than two returns 0.
            if (security.Items.Count == 2)
            {
                var price = security.Items[0].Stakan.GetBasisBidPrice((long)(kontraktov * security.Items[0].Koef), zapas) * security.Items[0].Koef;
                price = price * security.Items[1].Stakan.GetBasisBidPrice((long)(kontraktov * security.Items[1].Koef), zapas) * security.Items[1].Koef;
                // The constant divisor is the same 500000 as on the other side.
                return price / 500000;
            }
            return 0;
        }
        
        #endregion
    }
}
