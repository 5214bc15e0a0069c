using System;
using System.Linq;

namespace RennoRio.Business.Calculator
{
    public class HandValues
    {
        // Classifies two hole cards on a board of three to five cards; draws count only while isDrawRelevant.
        public static HandClassifications GetHandValue(string holeCards, string board, bool isDrawRelevant)
        {
            var hole = Calculator.Parse(holeCards);
            var b = Calculator.Parse(board);
            var all = hole.Concat(b).ToList();
            int v = Calculator.Evaluate(all), cat = v >> 20;
            int bv = b.Count >= 5 ? Calculator.Evaluate(b) : -1;
            var br = b.Select(c => c >> 2).Distinct().OrderByDescending(r => r).ToList();
            int h1 = Math.Max(hole[0] >> 2, hole[1] >> 2), h2 = Math.Min(hole[0] >> 2, hole[1] >> 2);
            int top = v >> 16 & 15;
            int onBoard(int r) => b.Count(c => c >> 2 == r);
            int boardMask = b.Aggregate(0, (m, c) => m | 1 << (c >> 2));
            bool boardPlays = v == bv;
            HandClassifications made = HandClassifications.None;
            bool pairOnTop = false, holeMade = true;
            switch (cat)
            {
                case 8: made = HandClassifications.StraightFlush; break;
                case 7: made = b.GroupBy(c => c >> 2).Any(g => g.Count() == 4) ? HandClassifications.QuadsBoard : HandClassifications.Quads; break;
                case 6: made = boardPlays ? HandClassifications.ThreeOfAKindBoard : top == br[0] ? HandClassifications.NutFullHouse : HandClassifications.FullHouse; break;
                case 5:
                    int s = all.GroupBy(c => c & 3).First(g => g.Count() >= 5).Key;
                    var mine = hole.Where(c => (c & 3) == s).Select(c => c >> 2).DefaultIfEmpty(-1).Max();
                    made = boardPlays || mine < 0 ? HandClassifications.FlushBoard : FlushRank(mine, s, b, HandClassifications.NutFlush);
                    break;
                case 4:
                    bool higher = Enumerable.Range(top + 1, Math.Max(0, 12 - top)).Any(t => Enumerable.Range(t - 4, 5).Count(r => (boardMask >> r & 1) == 1) >= 3);
                    made = boardPlays ? HandClassifications.StraightBoard : !higher ? HandClassifications.NutStraight : top < br[0] ? HandClassifications.LowStraight : HandClassifications.MidStraight;
                    break;
                case 3:
                    if (h1 == h2 && onBoard(h1) == 1) made = h1 == br[0] ? HandClassifications.TopSet : h1 == br.Last() ? HandClassifications.BottomSet : HandClassifications.MidSet;
                    else if (onBoard(top) == 3) { made = HandClassifications.ThreeOfAKindBoard; holeMade = false; }
                    else
                    {
                        int k = h1 == top ? h2 : h1;
                        made = k == 12 || k == 11 && top == 12 ? HandClassifications.TripsTopKicker : k >= 9 ? HandClassifications.TripsFaceKicker : k >= 5 ? HandClassifications.TripsMidKicker : HandClassifications.TripsLowKicker;
                    }
                    break;
                case 2:
                    int p1 = top, p2 = v >> 12 & 15;
                    int boardPairs = (onBoard(p1) >= 2 ? 1 : 0) + (onBoard(p2) >= 2 ? 1 : 0);
                    if (boardPairs == 2) { made = HandClassifications.TwoPairBoard; holeMade = false; }
                    else if (boardPairs == 1 || h1 == h2) made = HandClassifications.TwoPairOneBoard;
                    else made = h1 == br[0] && h2 == br[1] ? HandClassifications.TopTwoPair : h1 == br[0] ? HandClassifications.GoodTwoPair : HandClassifications.TwoPair;
                    break;
                case 1:
                    if (onBoard(top) == 2) { made = HandClassifications.PairBoard; holeMade = false; }
                    else if (h1 == h2) made = h1 > br[0] ? (h1 >= 8 ? HandClassifications.TT_Overpair - (h1 - 8) : HandClassifications.Overpair)
                        : h1 >= 8 ? HandClassifications.TT_Underpair - (h1 - 8) : HandClassifications.Underpair;
                    else if (top == br[0])
                    {
                        pairOnTop = true;
                        int k = h1 == top ? h2 : h1;
                        made = k == 12 || k == 11 && top == 12 ? HandClassifications.TopPairTopKicker : k >= 9 ? HandClassifications.TopPairHighKicker : k >= 5 ? HandClassifications.TopPairMidKicker : HandClassifications.TopPairLowKicker;
                    }
                    else made = top == br.Last() ? HandClassifications.BottomPair : HandClassifications.MiddlePair;
                    break;
                default: holeMade = false; break;
            }
            if (!isDrawRelevant || b.Count >= 5 || cat > 4) return made;

            var fdSuit = hole.Select(c => c & 3).Where(x => all.Count(c => (c & 3) == x) == 4).Select(x => (int?)x).FirstOrDefault();
            var flushDraw = fdSuit == null ? HandClassifications.None : FlushRank(hole.Where(c => (c & 3) == fdSuit).Max(c => c >> 2), fdSuit.Value, b, HandClassifications.NutFlushDraw);
            int allMask = boardMask | 1 << h1 | 1 << h2;
            int outs = cat == 4 ? 0 : Enumerable.Range(0, 13).Count(r => Calculator.StraightTop(allMask | 1 << r) >= 0 && Calculator.StraightTop(boardMask | 1 << r) < 0);
            string draw = fdSuit != null && outs > 0 ? "ComboDraw" : fdSuit != null ? "FlushDraw" : outs >= 2 ? "OESD" : outs == 1 ? "InsideStraightDraw" : null;
            if (draw == null) return made != HandClassifications.None ? made : Overs(h1, h2, br[0]);
            if (cat == 4) return fdSuit != null ? HandClassifications.StraightAndFlushDraw : made;
            string prefix = !holeMade ? (h2 > br[0] ? "TwoOversAnd" : "") : cat == 3 ? "TripsAnd" : cat == 2 ? "TwoPairAnd" : pairOnTop ? "TopPairAnd" : "PairAnd";
            if (prefix == "TwoOversAnd" && draw.EndsWith("StraightDraw") || prefix == "TwoOversAnd" && draw == "OESD") draw = "StraightDraw";
            if (prefix == "")
                return draw == "FlushDraw" ? flushDraw : draw == "OESD" ? HandClassifications.OpenEndedStraightDraw : (HandClassifications)Enum.Parse(typeof(HandClassifications), draw);
            return (HandClassifications)Enum.Parse(typeof(HandClassifications), prefix + draw);
        }

        // Nut when every higher card of the suit is on the board; then by the rank of the highest hole card of the suit.
        static HandClassifications FlushRank(int rank, int suit, System.Collections.Generic.List<int> board, HandClassifications nut)
        {
            bool isNut = Enumerable.Range(rank + 1, 12 - rank).All(r => board.Contains(r * 4 + suit));
            return nut + (isNut ? 0 : rank >= 10 ? -1 : rank >= 6 ? -2 : -3);
        }

        static HandClassifications Overs(int h1, int h2, int boardTop)
        {
            if (h1 == 12 && h1 > boardTop) return h2 > boardTop ? HandClassifications.AHighTwoOvers : HandClassifications.AHighOneOver;
            if (h1 == 11 && h1 > boardTop) return h2 > boardTop ? HandClassifications.KHighTwoOvers : HandClassifications.KHighOneOver;
            return HandClassifications.None;
        }
    }
}
