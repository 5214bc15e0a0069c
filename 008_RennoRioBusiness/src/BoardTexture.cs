using System;
using System.Collections.Generic;
using System.Linq;

namespace RennoRio.Business
{
    // Texture of the board per street; the Alpha values describe only what the street's new card adds.
    public class BoardTexture
    {
        public ActionStreets LastKnownStreet;
        public HighCard flopHighCard, flopSecondHighCard, flopThirdHighCard, turnHighCard, turnHighCardAlpha, turnSecondHighCard, turnThirdHighCard,
            riverHighCard, riverHighCardAlpha, riverSecondHighCard, riverThirdHighCard;
        public FlopBoardPairings FlopBoardPairing;
        public BoardPairings DetailFlopBoardPairing, DetailTurnBoardPairing, DetailTurnBoardPairingAlpha, DetailRiverBoardPairing, DetailRiverBoardPairingAlpha;
        public FlushDraws flopflushDraw, TurnflushDraw, TurnflushAlpha, RiverflushDraw, RiverflushAlpha;
        public StraightDraws DetailFlopStraightDraw, DetailTurnStraightDraw, DetailTurnStraightAlpha, DetailRiverStraightDraw, DetailRiverStraighAlpha;

        public static BoardTexture CreateBoardTexture(string flop)
        {
            var bt = new BoardTexture();
            bt.UpdateTexture(flop);
            return bt;
        }

        // Takes the whole board so far ("Ah Kd 7c", then with the turn and the river).
        public void UpdateTexture(string board)
        {
            var cards = Calculator.Calculator.Parse(board);
            var ranks = cards.Select(c => c >> 2).Distinct().OrderByDescending(r => r).ToList();
            HighCard h(int i) => i < ranks.Count ? ToHighCard(ranks[i]) : HighCard.None;
            var pairing = Pairing(cards.GroupBy(c => c >> 2).Select(g => g.Count()).ToList());
            var suits = cards.GroupBy(c => c & 3).Select(g => g.Count()).OrderByDescending(n => n).ToList();
            var flush = suits[0] >= 3 ? FlushDraws.TwoFlush + suits[0] - 2 : suits[0] == 2 ? (suits.Count > 1 && suits[1] == 2 ? FlushDraws.TwoTwoFlushes : FlushDraws.TwoFlush) : FlushDraws.None;
            if (suits[0] == 3 && suits.Count > 1 && suits[1] == 2) flush = FlushDraws.ThreeFlushTwoFlush;
            var straight = Straight(cards, -1);
            int last = cards.Last(), sameRank = cards.Count(c => c >> 2 == last >> 2), sameSuit = cards.Count(c => (c & 3) == (last & 3));
            var pairingAlpha = sameRank == 4 ? BoardPairings.FourOfAKind : sameRank == 3 ? BoardPairings.Trips : sameRank == 2 ? BoardPairings.OnePair : BoardPairings.None;
            var flushAlpha = sameSuit >= 2 ? FlushDraws.TwoFlush + sameSuit - 2 : FlushDraws.None;
            switch (cards.Count)
            {
                case 3:
                    LastKnownStreet = ActionStreets.Flop;
                    flopHighCard = h(0); flopSecondHighCard = h(1); flopThirdHighCard = h(2);
                    DetailFlopBoardPairing = pairing; FlopBoardPairing = (FlopBoardPairings)Math.Min((int)pairing, 2);
                    flopflushDraw = flush; DetailFlopStraightDraw = straight;
                    break;
                case 4:
                    LastKnownStreet = ActionStreets.Turn;
                    turnHighCard = h(0); turnSecondHighCard = h(1); turnThirdHighCard = h(2); turnHighCardAlpha = ToHighCard(last >> 2);
                    DetailTurnBoardPairing = pairing; DetailTurnBoardPairingAlpha = pairingAlpha;
                    TurnflushDraw = flush; TurnflushAlpha = flushAlpha; DetailTurnStraightDraw = straight; DetailTurnStraightAlpha = Straight(cards, last >> 2);
                    break;
                case 5:
                    LastKnownStreet = ActionStreets.River;
                    riverHighCard = h(0); riverSecondHighCard = h(1); riverThirdHighCard = h(2); riverHighCardAlpha = ToHighCard(last >> 2);
                    DetailRiverBoardPairing = pairing; DetailRiverBoardPairingAlpha = pairingAlpha;
                    RiverflushDraw = flush; RiverflushAlpha = flushAlpha; DetailRiverStraightDraw = straight; DetailRiverStraighAlpha = Straight(cards, last >> 2);
                    break;
            }
        }

        public static HighCard ToHighCard(int rank)
        {
            return rank == 12 ? HighCard.AceHigh : rank == 11 ? HighCard.KingHigh : rank == 10 ? HighCard.QueenOrJackHigh : rank == 9 ? HighCard.JackHigh : rank == 8 ? HighCard.TenHigh : HighCard.None;
        }

        static BoardPairings Pairing(List<int> counts)
        {
            int pairs = counts.Count(n => n == 2), trips = counts.Count(n => n == 3);
            if (counts.Contains(4)) return BoardPairings.FourOfAKind;
            if (trips > 0) return pairs > 0 ? BoardPairings.TripsAndPair : BoardPairings.Trips;
            return pairs >= 2 ? BoardPairings.TwoPairs : pairs == 1 ? BoardPairings.OnePair : BoardPairings.None;
        }

        // Most board ranks inside one five-rank window (the ace also counts low); only windows holding mustHold when it is set.
        static StraightDraws Straight(List<int> cards, int mustHold)
        {
            int mask = cards.Aggregate(0, (m, c) => m | 1 << (c >> 2)), low = (mask << 1) | (mask >> 12 & 1), best = 0;
            for (int start = 0; start <= 9; start++)
            {
                int w = (low >> start) & 31, n = 0;
                if (mustHold >= 0 && ((mustHold + 1 - start) < 0 || (mustHold + 1 - start) > 4) && !(mustHold == 12 && start == 0)) continue;
                for (int i = 0; i < 5; i++) n += w >> i & 1;
                best = Math.Max(best, n);
            }
            return best >= 5 ? StraightDraws.FiveStraight : best == 4 ? StraightDraws.FourStraight : best == 3 ? StraightDraws.ThreeStraight : best == 2 ? StraightDraws.TwoStraight : StraightDraws.None;
        }
    }
}
