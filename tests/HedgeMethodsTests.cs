/*
 * Checks the hedge pricing methods and Stakan's depth walk against three fixed order books.
 * Synthetic combines books as weighted legs, each method prices that synthetic for 4 contracts on
 * the bid or ask side, and every expected value is written out as the arithmetic over the book
 * levels and weights the test expects to be used.
 */
using System.Collections.Generic;
using DalviDex.HedgeMethods;
using DalviDex.HedgeMethods.Methods;
using DalviDex.TradeBase;
using Xunit;

namespace Tests
{
    public class HedgeMethodsTests
    {
        private static KeyValuePair<double, long> L(double price, long volume)
        {
            return new KeyValuePair<double, long>(price, volume);
        }

        /// <summary>
        /// Levels are passed best first: bids from highest price down, asks from lowest price up,
        /// as laid out in the tables below.
        /// </summary>
        private static Stakan Book(KeyValuePair<double, long>[] bids, KeyValuePair<double, long>[] asks)
        {
            var stakan = new Stakan();
            stakan.Fill(bids, asks);
            return stakan;
        }

        // Leg A: bid 100/99/98, ask 101/102/103; leg B: bid 49/48, ask 51/52 (mid 50); leg C: bid 10, ask 11.
        private static readonly Stakan A = Book(new[] { L(100, 5), L(99, 10), L(98, 20) }, new[] { L(101, 5), L(102, 10), L(103, 20) });
        private static readonly Stakan B = Book(new[] { L(49, 3), L(48, 7) }, new[] { L(51, 3), L(52, 7) });
        private static readonly Stakan C = Book(new[] { L(10, 100) }, new[] { L(11, 100) });

        // For 4 contracts: A takes 4 (its best level), B with Koef 2 takes 8 (its second level), C takes 4.
        private static SynteticSecurity Synthetic(params Stakan[] legs)
        {
            var security = new SynteticSecurity();
            // Weights go by leg position, so Synthetic is called with at most three legs.
            var koefs = new[] { 1d, 2d, 1d };
            for (var i = 0; i < legs.Length; i++)
                security.Items.Add(new SynteticItem { Stakan = legs[i], Koef = koefs[i] });
            return security;
        }

        [Fact]
        public void EasyHedge_DividesByTheLastLegsWeightedMid()
        {
            var method = new EasyHedge();
            // Bid: 100 / (50 × 2) = 1.0; ask: 101 / 100 = 1.01, the divisor being the last leg's
            // mid 50 times its Koef 2 on both sides.
            Assert.Equal(100 / (50 * 2d), method.Method(Synthetic(A, B), 4, 0, BidAsk.Bid), 10);
            Assert.Equal(101 / (50 * 2d), method.Method(Synthetic(A, B), 4, 0, BidAsk.Ask), 10);
        }

        [Fact]
        public void LinearHedge_SubtractsTheLastLegAtTheOppositeSide()
        {
            var method = new LinearHedge();
            // Bid: 100 − 52 × 2 = −4, B's second ask level because 8 contracts exceed its best
            // level of 3; ask: 101 − 48 × 2 = 5.
            Assert.Equal(100 - 52 * 2, method.Method(Synthetic(A, B), 4, 0, BidAsk.Bid), 10);
            Assert.Equal(101 - 48 * 2, method.Method(Synthetic(A, B), 4, 0, BidAsk.Ask), 10);
        }

        [Fact]
        public void RTSSHedge_MultipliesTwoLegsOver500000()
        {
            var method = new RTSSHedge();
            // Bid uses the asks: 101 × 52 × 2 / 500000 = 0.021008; ask uses the bids: 100 × 48 × 2
            // / 500000 = 0.0192.
            Assert.Equal(101 * 52 * 2 / 500000d, method.Method(Synthetic(A, B), 4, 0, BidAsk.Bid), 10);
            Assert.Equal(100 * 48 * 2 / 500000d, method.Method(Synthetic(A, B), 4, 0, BidAsk.Ask), 10);
            // With a third leg the expected result is exactly zero.
            Assert.Equal(0d, method.Method(Synthetic(A, B, C), 4, 0, BidAsk.Bid));
        }

        [Fact]
        public void Sum_AddsWeightedLegs()
        {
            var method = new Sum();
            // Bid: 100 + 48 × 2 = 196; ask: 101 + 52 × 2 = 205, every leg taken on the requested
            // side.
            Assert.Equal(100 + 48 * 2, method.Method(Synthetic(A, B), 4, 0, BidAsk.Bid), 10);
            Assert.Equal(101 + 52 * 2, method.Method(Synthetic(A, B), 4, 0, BidAsk.Ask), 10);
        }

        [Fact]
        public void Gemetzel_ScalesByTheSecondLegsMidAndSubtractsTheRest()
        {
            var method = new Gemetzel();
            // Bid: A's ask 101 times B's weighted mid 100, minus C's ask 11, gives 10089; ask: 100
            // × 100 − C's bid 10 = 9990.
            Assert.Equal(101 * (50 * 2) - 11, method.Method(Synthetic(A, B, C), 4, 0, BidAsk.Bid), 10);
            Assert.Equal(100 * (50 * 2) - 10, method.Method(Synthetic(A, B, C), 4, 0, BidAsk.Ask), 10);
        }

        [Theory]
        [InlineData(0, 0, 100)]    // no volume: the best level
        [InlineData(6, 0, 99)]     // deeper than the best level
        [InlineData(4, 1, 99)]     // zapas goes one level deeper
        [InlineData(4, 5, 98)]     // zapas stops at the deepest level
        [InlineData(100, 0, 98)]   // a book too shallow for the volume
        public void Stakan_WalksTheBidSideForVolumeThenZapas(long volume, int zapas, double price)
        {
            // A's bid volumes are 5, 10, 20 at 100, 99, 98: volume 6 exceeds the 5 at 100 and
            // lands on 99, and zapas then moves that many levels deeper, stopping at 98.
            Assert.Equal(price, A.GetBasisBidPrice(volume, zapas));
        }

        [Fact]
        public void Stakan_AskSideWalksUpwardAndAnEmptySideGivesZero()
        {
            // Six contracts pass the 5 offered at 101 and land on 102.
            Assert.Equal(102d, A.GetBasisAskPrice(6, 0));
            var stakan = Book(new[] { L(10, 1) }, new KeyValuePair<double, long>[0]);
            // An empty side yields 0 both from the depth walk and from the Ask property.
            Assert.Equal(0d, stakan.GetBasisAskPrice(1, 0));
            Assert.Equal(0d, stakan.Ask);
        }
    }
}
