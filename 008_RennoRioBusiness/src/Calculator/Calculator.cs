using System;
using System.Collections.Generic;
using System.Linq;

namespace RennoRio.Business.Calculator
{
    // Cards are numbered rank * 4 + suit, rank 0 = deuce .. 12 = ace, suit in "cdhs".
    public class Calculator
    {
        public const string Ranks = "23456789TJQKA", Suits = "cdhs";

        public static List<int> Parse(string cards)
        {
            var s = (cards ?? "").Replace("10", "T").Replace(" ", "").Trim();
            var rv = new List<int>();
            for (int i = 0; i + 1 < s.Length; i += 2)
                rv.Add(Ranks.IndexOf(char.ToUpper(s[i])) * 4 + Suits.IndexOf(char.ToLower(s[i + 1])));
            if (rv.Any(c => c < 0)) throw new ArgumentException("Bad cards: " + cards);
            return rv;
        }

        public static string ToText(IEnumerable<int> cards)
        {
            return string.Join(" ", cards.Select(c => "" + Ranks[c >> 2] + Suits[c & 3]));
        }

        // Highest straight in a rank mask (ace also plays low), as the rank of its top card; -1 if none.
        public static int StraightTop(int mask)
        {
            mask = (mask << 1) | ((mask >> 12) & 1);
            for (int top = 13; top >= 4; top--)
                if (((mask >> (top - 4)) & 31) == 31) return top - 1;
            return -1;
        }

        // Value of the best five-card hand in 5 to 7 cards: category << 20 | five kicker ranks.
        public static int Evaluate(IList<int> cards)
        {
            int[] cnt = new int[13], sc = new int[4], sm = new int[4];
            int all = 0;
            foreach (int c in cards) { cnt[c >> 2]++; sc[c & 3]++; sm[c & 3] |= 1 << (c >> 2); all |= 1 << (c >> 2); }
            for (int s = 0; s < 4; s++)
                if (sc[s] >= 5)
                {
                    int sf = StraightTop(sm[s]);
                    return sf >= 0 ? 8 << 20 | sf << 16 : 5 << 20 | Kick(sm[s], 5);
                }
            var groups = Enumerable.Range(0, 13).Where(r => cnt[r] > 0).OrderByDescending(r => cnt[r] * 16 + r).ToList();
            int g0 = cnt[groups[0]], g1 = groups.Count > 1 ? cnt[groups[1]] : 0;
            if (g0 == 4) return 7 << 20 | groups[0] << 16 | Kick(all & ~(1 << groups[0]), 1) >> 16 << 12;
            if (g0 == 3 && g1 >= 2) return 6 << 20 | groups[0] << 16 | groups[1] << 12;
            int st = StraightTop(all);
            if (st >= 0) return 4 << 20 | st << 16;
            if (g0 == 3) return 3 << 20 | groups[0] << 16 | Kick(all & ~(1 << groups[0]), 2) >> 4;
            if (g0 == 2 && g1 == 2) return 2 << 20 | groups[0] << 16 | groups[1] << 12 | Kick(all & ~(1 << groups[0]) & ~(1 << groups[1]), 1) >> 8;
            if (g0 == 2) return 1 << 20 | groups[0] << 16 | Kick(all & ~(1 << groups[0]), 3) >> 4;
            return Kick(all, 5);
        }

        // The n highest ranks of a mask packed from bit 16 downwards, four bits each.
        static int Kick(int mask, int n)
        {
            int rv = 0, shift = 16;
            for (int r = 12; r >= 0 && n > 0; r--)
                if ((mask >> r & 1) == 1) { rv |= r << shift; shift -= 4; n--; }
            return rv;
        }

        public static int Category(int value) { return value >> 20; }

        // Omaha: exactly two hole cards and three board cards.
        public static int EvaluateOmaha(IList<int> hole, IList<int> board)
        {
            int best = -1;
            foreach (var h in Pairs(hole))
                foreach (var b in Combinations(board, 3))
                    best = Math.Max(best, Evaluate(h.Concat(b).ToList()));
            return best;
        }

        public static IEnumerable<int[]> Pairs(IList<int> c) { return Combinations(c, 2); }

        public static IEnumerable<int[]> Combinations(IList<int> c, int k)
        {
            if (k == 0) { yield return new int[0]; yield break; }
            for (int i = 0; i <= c.Count - k; i++)
                foreach (var rest in Combinations(c.Skip(i + 1).ToList(), k - 1))
                    yield return new[] { c[i] }.Concat(rest).ToArray();
        }

        static int Best(IList<int> hole, IList<int> board)
        {
            return hole.Count > 2 && board.Count >= 3 ? EvaluateOmaha(hole, board) : Evaluate(hole.Concat(board).ToList());
        }

        // Share of the pot the hole cards win against random hands (ties split), from fixed-seed run-outs.
        public static decimal WinOdds(string holeCards, string board, ulong deadCards, int opponents)
        {
            var hole = Parse(holeCards);
            var known = Parse(board);
            var used = new HashSet<int>(hole.Concat(known));
            for (int i = 0; i < 52; i++)
                if ((deadCards >> i & 1) == 1) used.Add(i);
            var deck = Enumerable.Range(0, 52).Where(c => !used.Contains(c)).ToArray();
            var rnd = new Random(52);
            double won = 0;
            const int trials = 1500;
            for (int t = 0; t < trials; t++)
            {
                for (int i = 0; i < deck.Length; i++) { int j = rnd.Next(i, deck.Length); int x = deck[i]; deck[i] = deck[j]; deck[j] = x; }
                int k = 0;
                var full = known.Concat(deck.Skip(k).Take(5 - known.Count)).ToList();
                k += 5 - known.Count;
                int mine = Best(hole, full), best = mine, ties = 1;
                for (int o = 0; o < Math.Max(1, opponents); o++, k += hole.Count)
                {
                    int v = Best(deck.Skip(k).Take(hole.Count).ToList(), full);
                    if (v > best) { best = v; ties = 1; }
                    else if (v == best) ties++;
                }
                if (mine == best) won += 1.0 / ties;
            }
            return Math.Round((decimal)(won / trials), 4);
        }

        // Number of unseen cards that would give the Omaha hand a straight it does not hold yet.
        public static int GetOmahaStraight(string holeCards, string board)
        {
            var hole = Parse(holeCards);
            var b = Parse(board);
            if (b.Count < 3 || b.Count >= 5 || Category(Best(hole, b)) >= 4) return 0;
            var used = new HashSet<int>(hole.Concat(b));
            return Enumerable.Range(0, 52).Count(c => !used.Contains(c) && Category(Best(hole, b.Concat(new[] { c }).ToList())) == 4);
        }
    }
}
