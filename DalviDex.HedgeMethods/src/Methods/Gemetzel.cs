using DalviDex.TradeBase;

namespace DalviDex.HedgeMethods.Methods
{
    /// <summary>
    /// Метод хеджирования (Геметца).
    /// </summary>
    public sealed class Gemetzel : IHedgeMethod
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
            return GemetzelMethod(security, kontraktov, zapas, ba);
        }

        /// <summary>
        /// Рассчитать цену в синтетическом инструменте с учётом хеджирования.
        /// </summary>
        /// <param name="security">Синтетический инструмент</param>
        /// <param name="kontraktov">Количество контрактов Basis в bid/ask</param>
        /// <param name="zapas">Запас глубины в стакане</param>
        /// <param name="ba">Bid or Ask</param>
        /// <returns>Цена в синтетическом инструменте</returns>
        private static double GemetzelMethod(SynteticSecurity security, long kontraktov, int zapas, BidAsk ba)
        {
            switch (ba)
            {
                case BidAsk.Bid: return GemetzelBid(security, kontraktov, zapas);
                case BidAsk.Ask: return GemetzelAsk(security, kontraktov, zapas);
                default: return 0d;
            }
        }

        /// <summary>
        /// Рассчитать цену в синтетическом инструменте c учётом хеджирования.
        /// Продажа по спросу.
        /// </summary>
        /// <param name="security">Синтетический инструмент</param>
        /// <param name="kontraktov">Количество контрактов Basis в bid/ask</param>
        /// <param name="zapas">Запас глубины в стакане</param>
        /// <returns>Цена в синтетическом инструменте</returns>
        private static double GemetzelAsk(SynteticSecurity security, long kontraktov, int zapas)
        {
            var result = 0d;
            // With no legs the result is 0.
            if (security.Items.Count < 1) return result;
            
            result = security.Items[0].Stakan.GetBasisBidPrice((long)(kontraktov * security.Items[0].Koef), zapas) * security.Items[0].Koef;
            // With one leg, the result is just its weighted price.
            if (security.Items.Count < 2) return result;
            
            // The second leg enters only through its mid price times Koef, never through depth.
            // Example: 10 * 2 = 20, mid (99 + 101) / 2 = 100, Koef 1 gives 2000.
            result *= (security.Items[1].Stakan.Bid + security.Items[1].Stakan.Ask)/2.0 * security.Items[1].Koef;
            if (security.Items.Count < 3) return result;

            // Legs from the third on are subtracted in order at the same side as the first leg.
            for (var i = 2; i < security.Items.Count; i++)
            {
                result -= security.Items[i].Stakan.GetBasisBidPrice((long)(kontraktov * security.Items[i].Koef), zapas) * security.Items[i].Koef;                
            }
            return result;
        }

        /// <summary>
        /// Рассчитать цену в синтетическом инструменте c учётом хеджирования.
        /// Продажа по предложению.
        /// </summary>
        /// <param name="security">Синтетический инструмент</param>
        /// <param name="kontraktov">Количество контрактов Basis в bid/ask</param>
        /// <param name="zapas">Запас глубины в стакане</param>
        /// <returns>Цена в синтетическом инструменте</returns>
        private static double GemetzelBid(SynteticSecurity security, long kontraktov, int zapas)
        {
            var result = 0d;
            // An empty leg list gives 0, and each early return cuts the formula short at that leg
            // count.
            if (security.Items.Count < 1) return result;

            result = security.Items[0].Stakan.GetBasisAskPrice((long)(kontraktov * security.Items[0].Koef), zapas) * security.Items[0].Koef;
            if (security.Items.Count < 2) return result;

            // The second leg scales the first by its weighted mid, as on the other side.
            result *= (security.Items[1].Stakan.Bid + security.Items[1].Stakan.Ask)/2.0 * security.Items[1].Koef;
            if (security.Items.Count < 3) return result;

            for (var i = 2; i < security.Items.Count; i++)
            {
                result -= security.Items[i].Stakan.GetBasisAskPrice((long)(kontraktov * security.Items[i].Koef), zapas) * security.Items[i].Koef;
            }
            return result;
        }

        #endregion


    }
}
