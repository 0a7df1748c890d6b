/*
 * Builds two order books, joins them as a synthetic of two legs with weight 1, and prints each
 * hedge method's bid and ask price for 10 contracts with a depth reserve of 1, then runs the
 * connection example.
 */
using System;
using System.Collections.Generic;
using DalviDex.HedgeMethods;
using DalviDex.HedgeMethods.Methods;
using DalviDex.TradeBase;

internal static class Program
{
    private static void Main()
    {
        // Two legs' order books: levels as (price, volume).
        var si = new Stakan();
        // Fill sorts bids high to low and asks low to high. For 10 contracts with zapas 1, si's
        // bid stops at 64250 (10 covers 10), then moves one level deeper to 64240; its ask needs
        // both levels (8 + 30) and clamps at 64270.
        si.Fill(new[] { Level(64250, 10), Level(64240, 25) }, new[] { Level(64260, 8), Level(64270, 30) });
        var ri = new Stakan();
        ri.Fill(new[] { Level(112500, 5), Level(112400, 12) }, new[] { Level(112600, 4), Level(112700, 15) });

        var synthetic = new SynteticSecurity();
        synthetic.Items.Add(new SynteticItem { Stakan = si, Koef = 1 });
        synthetic.Items.Add(new SynteticItem { Stakan = ri, Koef = 1 });

        var methods = new IHedgeMethod[] { new EasyHedge(), new LinearHedge(), new RTSSHedge(), new Sum(), new Gemetzel() };
        foreach (var method in methods)
        {
            // Bid and ask are computed on the same synthetic for each method.
            Console.WriteLine("{0,-12} bid {1,14:0.######} ask {2,14:0.######}", method.GetType().Name,
                method.Method(synthetic, 10, 1, BidAsk.Bid), method.Method(synthetic, 10, 1, BidAsk.Ask));
        }

        Console.WriteLine();
        ElnoRioExample.Run();
    }

    private static KeyValuePair<double, long> Level(double price, long volume)
    {
        return new KeyValuePair<double, long>(price, volume);
    }
}
