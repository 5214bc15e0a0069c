using System.Collections.Generic;
using System.Linq;
using HoldemManager.Infrastructure.Enums.Services.Poker;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;

namespace ElbeNex.Logic
{
    // Board and seat facts of a host hand for the hand filters. Streets are 1 flop, 2 turn, 3 river; cards are
    // suit * 13 + rank (rank 0 ace, 1 deuce ... 12 king); Omaha straights use exactly two hole cards and three board cards.
    public static class Hm2PlayerHandHelper
    {
        private static readonly string[] Positions = { "SB", "BB", "EP", "MP", "CO", "BTN" };
        private static readonly string[] Facing = { "Unopened", "1 Limper", "Limpers", "1 Raiser", "Raiser + Callers", "3-Bet", "4-Bet" };
        private static readonly string[] Streets = { "Preflop", "Flop", "Turn", "River" };

        internal static List<int> Board(IHM2PlayerHand hand, int street)
        {
            List<int> cards = (hand.FlopCardsAsIntArray ?? new int[0]).ToList();
            if (street >= 2) cards.Add(hand.TurnCard);
            if (street >= 3) cards.Add(hand.RiverCard);
            // A street that was not dealt has no board.
            return cards.Count == street + 2 && cards.All(c => c >= 0) ? cards : new List<int>();
        }

        private static int Value(int card) => card % 13 == 0 ? 14 : card % 13 + 1;

        // Most board cards of one suit: 1 rainbow, 2 two-tone, 3 monotone (0 without a board).
        public static int FlushCards(IHM2PlayerHand hand, int street) =>
            Board(hand, street).GroupBy(c => c / 13).Select(g => g.Count()).DefaultIfEmpty(0).Max();

        public static bool TurnTwoFlushDraws(IHM2PlayerHand hand) =>
            Board(hand, 2).GroupBy(c => c / 13).Count(g => g.Count() == 2) == 2;

        // Two-card rank combinations that make a straight with three cards of the board.
        public static int GetNumberOfStraightsPossible(IHM2PlayerHand hand, int street)
        {
            HashSet<int> board = new HashSet<int>(Board(hand, street).Select(Value));
            if (board.Contains(14)) board.Add(1);
            int count = 0;
            for (int a = 2; a <= 14; a++)
                for (int b = a + 1; b <= 14; b++)
                    if (Enumerable.Range(5, 10).Any(top => Window(top).Contains(Low(a, top)) && Window(top).Contains(Low(b, top))
                        && Window(top).Count(r => r != Low(a, top) && r != Low(b, top) && board.Contains(r)) == 3)) count++;
            return count;
        }

        private static int Low(int value, int top) => value == 14 && top == 5 ? 1 : value;
        private static int[] Window(int top) => Enumerable.Range(top - 4, 5).ToArray();

        public static int GetNumberOfStraightDraws(IHM2PlayerHand hand, int street, bool anyDraw) =>
            Board(hand, street).Count == 0 ? 0 : hand.get_number_of_straight_draws(anyDraw ? StraightType.Any : StraightType.OpenEnded, (StreetType)street);

        public static int GetNumberOfStraightDrawsToBeatNuts(IHM2PlayerHand hand, int street, bool anyDraw) =>
            Board(hand, street).Count == 0 ? 0 : hand.get_number_of_straight_draws_to_beat_nuts(anyDraw ? StraightType.Any : StraightType.OpenEnded, (StreetType)street);

        // The highest flop card when it is ten or above (a high flop), 0 for a low flop, -1 without a flop.
        public static int FlopHighCardValue(IHM2PlayerHand hand)
        {
            List<int> flop = Board(hand, 1);
            if (flop.Count == 0) return -1;
            int high = flop.Max(Value);
            return high >= 10 ? high : 0;
        }

        public static string GetPositionType(IHM2PlayerHand hand) => Text(Positions, hand.PositionAsInt);
        public static string GetPreflopActionFacingPlayer(IHM2PlayerHand hand) => Text(Facing, (int)hand.PreflopActionFacingPlayer);
        public static string GetStreetWentAllIn(IHM2PlayerHand hand) => Text(Streets, hand.StreetWentAllInAsInt);

        private static string Text(string[] names, int index) => index >= 0 && index < names.Length ? names[index] : "";
    }
}
