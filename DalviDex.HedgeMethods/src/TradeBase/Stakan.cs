using System.Collections.Generic;

namespace DalviDex.TradeBase
{
    /// <summary>
    /// Стакан: уровни спроса и предложения (цена, объём), лучший уровень первым
    /// </summary>
    public sealed class Stakan
    {
        private readonly List<KeyValuePair<double, long>> _bids = new List<KeyValuePair<double, long>>();
        private readonly List<KeyValuePair<double, long>> _asks = new List<KeyValuePair<double, long>>();

        /// <summary>
        /// Заполнить стакан
        /// </summary>
        /// <param name="bids">Уровни спроса (цена, объём)</param>
        /// <param name="asks">Уровни предложения (цена, объём)</param>
        public void Fill(IEnumerable<KeyValuePair<double, long>> bids, IEnumerable<KeyValuePair<double, long>> asks)
        {
            _bids.Clear();
            _bids.AddRange(bids);
            _bids.Sort((a, b) => b.Key.CompareTo(a.Key));
            _asks.Clear();
            _asks.AddRange(asks);
            _asks.Sort((a, b) => a.Key.CompareTo(b.Key));
        }

        /// <summary>
        /// Лучшая цена спроса (0, если спроса нет)
        /// </summary>
        public double Bid
        {
            get { return GetBasisPrice(_bids, 0, 0); }
        }

        /// <summary>
        /// Лучшая цена предложения (0, если предложения нет)
        /// </summary>
        public double Ask
        {
            get { return GetBasisPrice(_asks, 0, 0); }
        }

        /// <summary>
        /// Цена спроса, по которой продаётся объём, с запасом глубины
        /// </summary>
        /// <param name="volume">Объём в контрактах</param>
        /// <param name="zapas">Запас глубины в стакане</param>
        /// <returns>Цена</returns>
        public double GetBasisBidPrice(long volume, int zapas)
        {
            return GetBasisPrice(_bids, volume, zapas);
        }

        /// <summary>
        /// Цена предложения, по которой покупается объём, с запасом глубины
        /// </summary>
        /// <param name="volume">Объём в контрактах</param>
        /// <param name="zapas">Запас глубины в стакане</param>
        /// <returns>Цена</returns>
        public double GetBasisAskPrice(long volume, int zapas)
        {
            return GetBasisPrice(_asks, volume, zapas);
        }

        /// <summary>
        /// Идёт от лучшего уровня, пока объёмы уровней не покроют volume, затем ещё zapas уровней
        /// вглубь, насколько хватает стакана. Пустая сторона даёт 0.
        /// </summary>
        private static double GetBasisPrice(List<KeyValuePair<double, long>> levels, long volume, int zapas)
        {
            if (levels.Count == 0) return 0d;
            var i = 0;
            var covered = levels[0].Value;
            while (covered < volume && i < levels.Count - 1)
            {
                i++;
                covered += levels[i].Value;
            }
            i += zapas;
            if (i > levels.Count - 1) i = levels.Count - 1;
            return levels[i].Key;
        }
    }
}
