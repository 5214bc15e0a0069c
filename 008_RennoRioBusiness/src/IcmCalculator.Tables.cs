using System;
using System.Linq;
using System.Runtime.CompilerServices;
using Calc = RennoRio.Business.Calculator.Calculator;

[assembly: InternalsVisibleTo("RennoRio.Business.Tests")]

namespace RennoRio.Business
{
    // Table layout: per seat a row of stack, bet, range (the worst hand class number it plays, 1 = AA ... 169 = 32o),
    // call chance, call probability, win chance, win equity, lose equity and equity. Cards are suit * 13 + rank (rank 12 = ace).
    internal partial class IcmCalculator
    {
        static IcmCalculator()
        {
            ShowdownRank = 0; ShowdownStack = 1; ShowdownResult = 2;
            StackColumn = 0; BetColumn = 1; RangeColumn = 2; CallChanceColumn = 3; CallProbabilityColumn = 4; WinChanceColumn = 5;
            WinEquityColumn = 6; LoseEquityColumn = 7; EquityColumn = 8;
            // [high, low] is the suited hand, [low, high] the offsuit one, [r, r] the pair.
            HandIndex = new short[13, 13];
            short id = 0;
            for (int a = 0; a < 13; a++)
                for (int b = 0; b < 13; b++) HandIndex[a, b] = id++;
            ComboRank = new short[52, 52];
            for (int a = 0; a < 52; a++)
                for (int b = 0; b < 52; b++)
                {
                    int hi = Math.Max(a % 13, b % 13), lo = Math.Min(a % 13, b % 13);
                    string name = "h" + Calc.Ranks[hi] + Calc.Ranks[lo] + (hi != lo && a / 13 == b / 13 ? "s" : "");
                    ComboRank[a, b] = (short)(int)Enum.Parse(typeof(HolecardClassifications), name);
                }
            HandEquity = new double[169, 169];
            for (int i = 0; i < 169; i++)
                for (int j = 0; j < 169; j++) HandEquity[i, j] = double.NaN;
        }

        // Fills the hand class's row of HandEquity (and the mirrored column) from fixed-seed run-outs, once.
        static void EnsureEquities(int hero)
        {
            lock (HandEquity)
            {
                if (!double.IsNaN(HandEquity[hero, (hero + 1) % 169])) return;
                var rnd = new Random(hero);
                int[] h = Cards(hero, 0, 1);
                for (int v = 0; v < 169; v++)
                {
                    if (!double.IsNaN(HandEquity[hero, v])) continue;
                    int[] vc = Cards(v, 2, 3);
                    double won = 0;
                    const int trials = 150;
                    for (int t = 0; t < trials; t++)
                    {
                        var deck = Enumerable.Range(0, 52).Except(h).Except(vc).OrderBy(x => rnd.Next()).Take(5).ToList();
                        int a = Calc.Evaluate(h.Concat(deck).ToList()), b = Calc.Evaluate(vc.Concat(deck).ToList());
                        won += a > b ? 1 : a == b ? 0.5 : 0;
                    }
                    HandEquity[hero, v] = won / trials;
                    HandEquity[v, hero] = 1 - won / trials;
                }
            }
        }

        // Two cards (in the evaluator's numbering) of a hand class, using the given suits where they are free.
        static int[] Cards(int hand, int suitA, int suitB)
        {
            int row = hand / 13, col = hand % 13;
            if (row > col) return new[] { row * 4 + suitA, col * 4 + suitA };
            return new[] { row * 4 + suitA, col * 4 + suitB };
        }
    }
}
