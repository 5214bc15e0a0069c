using System.Collections.Generic;
using System.Linq;
using Calc = RennoRio.Business.Calculator.Calculator;

namespace RennoRio.Business.Evaluation
{
    public class Calculator : Business.Calculator.Calculator { }

    public class HandValues : Business.Calculator.HandValues { }

    public class OmahaHandValues : zOmahaHandValues { }

    public static class HoleCards
    {
        // Starting-hand class of two cards ("Ah Kd" or "AhKd"), as the HolecardClassifications name, e.g. "hAK" or "hAKs".
        public static string GetHoleCards169(string cards)
        {
            var c = Calc.Parse(cards).OrderByDescending(x => x >> 2).ToList();
            string rv = "h" + Calc.Ranks[c[0] >> 2] + Calc.Ranks[c[1] >> 2];
            return c[0] >> 2 != c[1] >> 2 && (c[0] & 3) == (c[1] & 3) ? rv + "s" : rv;
        }
    }

    public static class Evaluate
    {
        // How many distinct Omaha hands that two unseen cards could make with the board beat the given one.
        public static decimal GetOmahaDistanceFromTheNuts(string holeCards, string board)
        {
            var hole = Calc.Parse(holeCards);
            var b = Calc.Parse(board);
            int mine = Calc.EvaluateOmaha(hole, b);
            var unseen = Enumerable.Range(0, 52).Except(hole).Except(b).ToList();
            var better = new HashSet<int>();
            foreach (var pair in Calc.Pairs(unseen))
                foreach (var three in Calc.Combinations(b, 3))
                {
                    int v = Calc.Evaluate(pair.Concat(three).ToList());
                    if (v > mine) better.Add(v);
                }
            return better.Count;
        }
    }
}
