using DalviDex.TradeBase;
using SmartAssembly.Attributes;

namespace DalviDex.HedgeMethods
{
    /// <summary>
    /// Метод хеджирования (лёгкий)
    /// </summary>
    [DoNotObfuscateType]
    public sealed class EasyHedge : IHedgeMethod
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
            return EasyHedgeMethod(security, kontraktov, zapas, ba);
        }

        /// <summary>
        /// Рассчитать цену с хеджированием
        /// </summary>
        /// <param name="security">Синтетический инструмент</param>
        /// <param name="kontraktov">Количество контрактов Basis в bid/ask</param>
        /// <param name="zapas">Запас глубины в стакане</param>
        /// <param name="ba">Bid or Ask</param>
        /// <returns>Цена в синтетическом инструменте</returns>
        private static double EasyHedgeMethod(SynteticSecurity security, long kontraktov, int zapas, BidAsk ba)
        {
            switch (ba)
            {
                case BidAsk.Bid : return EasyHedgeBid(security, kontraktov, zapas);
                case BidAsk.Ask: return EasyHedgeAsk(security, kontraktov, zapas);
                default: return 0d;
            }
        }

        /// <summary>
        /// Рассчитать цену в синтетическом инструменте 
        /// с учётом хеджирования. 
        /// Продажа по спросу.
        /// </summary>
        /// <param name="security">Синтетический инструмент</param>
        /// <param name="kontraktov">Количество контрактов Basis в bid/ask</param>
        /// <param name="zapas">Запас глубины в стакане</param>
        /// <returns>Цена в синтетическом инструменте</returns>
        private static double EasyHedgeBid(SynteticSecurity security, long kontraktov, int zapas)
        {
            // A single leg skips the ratio and returns that leg's bid directly, without
            // multiplying by Koef.
            if (security.Items.Count == 1)
            {
                return security.Items[0].Stakan.GetBasisBidPrice((long)(kontraktov * security.Items[0].Koef), zapas);
            }
            var price = 0d;
            int i;
            // The loop stops one short so that i ends on the last leg, which the return line uses
            // as the divisor.
            for (i = 0; i < security.Items.Count-1; i++)
            {
                // The volume asked of each book is kontraktov * Koef, truncated toward zero by the
                // long cast: 3 contracts at Koef 0.5 ask for 1, not 1.5.
                price += security.Items[i].Stakan.GetBasisBidPrice((long)(kontraktov * security.Items[i].Koef), zapas) * security.Items[i].Koef;
            }
            // The divisor is the last leg's mid price, not its bid. Example: legs (bid 100, Koef
            // 2) and (bid 49, ask 51, Koef 1) give 200 / 50 = 4.
            return price / (((security.Items[i].Stakan.Ask + security.Items[i].Stakan.Bid) / 2.0) * security.Items[i].Koef);
        }

        /// <summary>
        /// Рассчитать цену в синтетическом инструменте 
        /// с учётом хеджирования
        /// Продажа по предложению
        /// </summary>
        /// <param name="security">Синтетический инструмент</param>
        /// <param name="kontraktov">Количество контрактов Basis в bid/ask</param>
        /// <param name="zapas">Запас глубины в стакане</param>
        /// <returns>Цена в синтетическом инструменте</returns>
        private static double EasyHedgeAsk(SynteticSecurity security, long kontraktov, int zapas)
        {
            // One leg returns its ask as is, unweighted.
            if (security.Items.Count == 1)
            {
                return security.Items[0].Stakan.GetBasisAskPrice((long)(kontraktov * security.Items[0].Koef), zapas);
            }

            var price = 0d;
            int i;
            // i is kept after the loop so the last leg becomes the divisor.
            for (i = 0; i < security.Items.Count - 1; i++)
            {
                price += security.Items[i].Stakan.GetBasisAskPrice((long)(kontraktov * security.Items[i].Koef), zapas) * security.Items[i].Koef;
            }
            return price / (((security.Items[i].Stakan.Ask + security.Items[i].Stakan.Bid) / 2.0) * security.Items[i].Koef);
        }
        
        #endregion
    }
}
