using DalviDex.TradeBase;
using SmartAssembly.Attributes;

namespace DalviDex.HedgeMethods
{
    /// <summary>
    /// Метод хеджирования (навскидку).
    /// </summary>
    [DoNotObfuscateType]
    public sealed class LinearHedge : IHedgeMethod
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
            return LinearHedgeMethod(security, kontraktov, zapas, ba);
        }

        /// <summary>
        /// Цена для синтетического инструмента с учётом хеджирования
        /// </summary>
        /// <param name="security">Синтетический инструмент</param>
        /// <param name="kontraktov">Количество контрактов Basis в bid/ask</param>
        /// <param name="zapas">Запас глубины в стакане</param>
        /// <param name="ba">Bid or Ask</param>
        /// <returns>Цена</returns>
        private static double LinearHedgeMethod(SynteticSecurity security, long kontraktov, int zapas, BidAsk ba)
        {
            switch (ba)
            {
                case BidAsk.Bid : return LinearHedgeBid(security, kontraktov, zapas);
                case BidAsk.Ask: return LinearHedgeAsk(security, kontraktov, zapas);
                default: return 0d;
            }
        }

        /// <summary>
        /// Цена для синтетического инструмента с учётом хеджирования
        /// Продажа по спросу
        /// </summary>
        /// <param name="security">Синтетический инструмент</param>
        /// <param name="kontraktov">Количество контрактов Basis в bid/ask</param>
        /// <param name="zapas">Запас глубины в стакане</param>
        /// <returns>Цена в синтетическом инструменте</returns>
        private static double LinearHedgeBid(SynteticSecurity security, long kontraktov, int zapas)
        {
            // One leg returns its unweighted bid.
            if (security.Items.Count == 1)
            {
                return security.Items[0].Stakan.GetBasisBidPrice((long)(kontraktov * security.Items[0].Koef), zapas);
            }
            var price = 0d;
            int i;
            // After the loop i points at the last leg, which is the one subtracted.
            for (i = 0; i < security.Items.Count-1; i++)
            {
                price += security.Items[i].Stakan.GetBasisBidPrice((long)(kontraktov * security.Items[i].Koef), zapas) * security.Items[i].Koef;
            }
            
            // Example: leg 0 bid 100, Koef 1; leg 1 ask 30, Koef 2 gives 100 - 60 = 40.
            price -= security.Items[i].Stakan.GetBasisAskPrice((long)(kontraktov * security.Items[i].Koef), zapas) * security.Items[i].Koef;
            return price;
        }

        /// <summary>
        /// Цена для синтетического инструмента с учётом хеджирования
        /// Продажа по предложению
        /// </summary>
        /// <param name="security">Синтетический инструмент</param>
        /// <param name="kontraktov">Количество контрактов Basis в bid/ask</param>
        /// <param name="zapas">Запас глубины в стакане</param>
        /// <returns>Цена в синтетическом инструменте</returns>
        private static double LinearHedgeAsk(SynteticSecurity security, long kontraktov, int zapas)
        {
            // One leg returns its unweighted ask.
            if (security.Items.Count == 1)
            {
                return security.Items[0].Stakan.GetBasisAskPrice((long)(kontraktov * security.Items[0].Koef), zapas);
            }
            var price = 0d;
            int i;
            for (i = 0; i < security.Items.Count - 1; i++)
            {
                price += security.Items[i].Stakan.GetBasisAskPrice((long)(kontraktov * security.Items[i].Koef), zapas) * security.Items[i].Koef;
            }
            // The last leg is taken at its bid, opposite to the others, so the ask side stays
            // at or above the bid side only if the books are not crossed.
            price -= security.Items[i].Stakan.GetBasisBidPrice((long)(kontraktov * security.Items[i].Koef), zapas) * security.Items[i].Koef;
            return price;
        }


        #endregion
    }
}
