using System.Collections.Generic;

namespace DalviDex.TradeBase
{
    /// <summary>
    /// Синтетический инструмент: список ног
    /// </summary>
    public sealed class SynteticSecurity
    {
        private readonly List<SynteticItem> _items = new List<SynteticItem>();

        /// <summary>
        /// Ноги инструмента
        /// </summary>
        public List<SynteticItem> Items
        {
            get { return _items; }
        }
    }

    /// <summary>
    /// Нога синтетического инструмента
    /// </summary>
    public sealed class SynteticItem
    {
        /// <summary>
        /// Стакан ноги
        /// </summary>
        public Stakan Stakan { get; set; }

        /// <summary>
        /// Коэффициент ноги
        /// </summary>
        public double Koef { get; set; }
    }
}
