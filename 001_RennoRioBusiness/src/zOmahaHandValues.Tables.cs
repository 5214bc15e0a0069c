using System.Linq;
using RennoRio.Business.Calculator;

namespace RennoRio.Business
{
    public partial class zOmahaHandValues
    {
        static zOmahaHandValues()
        {
            CardMasksTable = Enumerable.Range(0, 52).Select(i => 1UL << i).ToArray();
            TwoCardTable = Calculator.Calculator.Pairs(Enumerable.Range(0, 52).ToList()).Select(p => CardMasksTable[p[0]] | CardMasksTable[p[1]]).ToArray();
            // Indexed by a mask of 13 ranks (bit 0 = ace low, bit 12 = king): the five lowest ranks of eight or under, packed; 0 when there are fewer.
            bottomFiveCardsTable = new uint[8192];
            for (int m = 0; m < 8192; m++)
            {
                var low = Enumerable.Range(0, 8).Where(r => (m >> r & 1) == 1).Take(5).ToList();
                if (low.Count == 5) bottomFiveCardsTable[m] = (uint)low.OrderByDescending(r => r).Select((r, i) => (r + 1) << (4 * (4 - i))).Sum();
            }
        }

        // The holding made by the best two of the four hole cards with three board cards.
        public static HandClassifications GetClassification(string holeCards, string board)
        {
            var hole = Calculator.Calculator.Parse(holeCards);
            var b = Calculator.Calculator.Parse(board);
            var best = Calculator.Calculator.Pairs(hole).OrderByDescending(p => Calculator.Calculator.EvaluateOmaha(p, b)).First();
            return HandValues.GetHandValue(Calculator.Calculator.ToText(best), board, b.Count < 5);
        }

        // Low value (smaller is better) of an Omaha hand for eight-or-better, or 0 when it has no low.
        public static uint GetLowValue(string holeCards, string board)
        {
            int Mask(int c) => 1 << ((c >> 2) == 12 ? 0 : (c >> 2) + 1);
            var hole = Calculator.Calculator.Parse(holeCards);
            var b = Calculator.Calculator.Parse(board);
            uint best = 0;
            foreach (var p in Calculator.Calculator.Pairs(hole))
                foreach (var t in Calculator.Calculator.Combinations(b, 3))
                {
                    uint v = bottomFiveCardsTable[p.Concat(t).Aggregate(0, (m, c) => m | Mask(c))];
                    if (v != 0 && (best == 0 || v < best)) best = v;
                }
            return best;
        }
    }
}
