/*
 * Filters the selected player hands by preflop situation and hole-card sets, and loads one hand
 * record from the database. Each filter method reads the hand service's SelectedPlayerHands and
 * narrows them with HandSelector.SelectHands. It then tests every hand against each enabled flag,
 * so a hand must pass all enabled checks before it is wrapped in a new HandRecord. Flags checked
 * inside the inner block apply only when no primary flag is set. ComputeBigBlindWinRate returns
 * the matching hands and writes their scaled average result through a ref argument, while
 * LoadFirstHand fills a record from the first row of a query built from this record's status,
 * alias and name.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Data;
using HandHistoryParsing;
using HandQueries;
using HoldemManager.Infrastructure.Enums.Services.Poker;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using LeakBusterLimit;
using Npgsql;

namespace App.StringTables
{
    using Filters = HoldemManager.Infrastructure.Interfaces.Services.Poker.Filters;
    internal partial class HandRecord
    {
        /// <summary>
        /// Enum constants are built from raw numbers and used by their values as they stand.
        /// FirstRaiserPositionType, by contrast, is compared against plain integer literals in the
        /// filters below.
        /// </summary>
        private const PreflopActionFacingPlayerType Facing1 = (PreflopActionFacingPlayerType)1;
        private const PreflopActionFacingPlayerType Facing3 = (PreflopActionFacingPlayerType)3;
        private const PreflopActionFacingPlayerType FacingRaiser = (PreflopActionFacingPlayerType)4;
        private const PreflopActionFacingPlayerType Facing5 = (PreflopActionFacingPlayerType)5;
        private const Filters.PositionType PositionBigBlind = (Filters.PositionType)4;
        private const Filters.PositionType Position5 = (Filters.PositionType)5;
        private const Filters.PositionType Position6 = (Filters.PositionType)6;

        /// <summary>
        /// Each true flag adds one required condition, and the conditions are combined with AND.
        /// The eight range flags fall into two groups. blindCallRange, callThreeBetRange,
        /// threeBetVsEarlyRange and coldCallRange act as primary filters. blindThreeBetRange,
        /// fourBetRange, threeBetVsLateRange and threeBetRange apply only when no primary flag is
        /// true. With every flag false, each selected hand becomes a record.
        /// </summary>
        internal static List<HandRecord> FilterHandsByPreflopCriteria(bool bigBlindThreeBet, bool threeBet, bool multiwayThreeBet, bool callThreeBet, bool headsUpThreeBet, bool blindThreeBetVsLate, bool threeBetVsEarly, bool fourBet, bool blindThreeBetRange, bool blindCallRange, bool fourBetRange, bool callThreeBetRange, bool threeBetVsLateRange, bool threeBetVsEarlyRange, bool threeBetRange, bool coldCallRange, bool selectionFlag, string filterText, bool isVisible)
        {
            // ToList turns the collection's current items into a list, which is the form
            // SelectHands takes.
            BlockingCollection<IHM2PlayerHand> playerHands = LeakBusterLimitModule.HandService.SelectedPlayerHands;
            DateTime fromDate = new DateTime(1900, 1, 1);
            DateTime toDate = DateTime.Now;
            // The selection flag and its negation are passed together, so exactly one of the two
            // selection modes is always requested. All dates are taken, as the range from 1900
            // to now would give.
            IHM2PlayerHand[] hands = HandSelector.SelectHands(selectionFlag, !selectionFlag, true, fromDate, toDate, filterText, null, -1, playerHands.ToList()).ToArray();
            List<HandRecord> records = new List<HandRecord>();

            foreach (IHM2PlayerHand hand in hands)
            {
                // A hand passes only if it faces FacingRaiser, sits in PositionBigBlind, the first
                // raiser's position type is 3, and the hand three-bet. Any single mismatch skips
                // it.
                if (bigBlindThreeBet && !(hand.PreflopActionFacingPlayer == FacingRaiser && hand.Position == PositionBigBlind && hand.FirstRaiserPositionType == 3 && hand.DidThreeBet))
                    continue;
                if (threeBet && !hand.DidThreeBet)
                    continue;
                // Requires more than two players on the flop, so three or more, and the hole-card
                // string must be a key of ValidityFlags.
                if (multiwayThreeBet && !(ValidityFlags.ContainsKey(hand.HoleCardString) && hand.NumberOfPlayersSawFlop > 2 && hand.DidThreeBet))
                    continue;
                if (callThreeBet && !(OptionFlags.ContainsKey(hand.HoleCardString) && hand.CalledPreflopThreeBet))
                    continue;
                // This check accepts either Facing1 or FacingRaiser. It also requires exactly two
                // players on the flop, which makes it exclusive with the multiway check above:
                // turning both flags on yields no hands.
                if (headsUpThreeBet && !((hand.PreflopActionFacingPlayer == Facing1 || hand.PreflopActionFacingPlayer == FacingRaiser) && hand.Position == Position6 && hand.FirstRaiserPositionType == 5 && CardFlags.ContainsKey(hand.HoleCardString) && hand.DidThreeBet && hand.NumberOfPlayersSawFlop == 2))
                    continue;
                if (threeBetVsEarly && !(hand.PreflopActionFacingPlayer == FacingRaiser && (hand.FirstRaiserPositionType == 1 || hand.FirstRaiserPositionType == 2) && hand.DidThreeBet))
                    continue;
                if (blindThreeBetVsLate && !(hand.PreflopActionFacingPlayer == FacingRaiser && (hand.Position == Position5 || hand.Position == Position6) && (hand.FirstRaiserPositionType == 3 || hand.FirstRaiserPositionType == 4) && hand.DidThreeBet))
                    continue;
                if (fourBet && !(OptionFlags.ContainsKey(hand.HoleCardString) && hand.DidFourBet))
                    continue;
                // ClassifyStreetAction is called with street index 0, and its result must equal
                // action code 66. The remaining conditions are the same as in blindThreeBetVsLate,
                // except that SeatFlags membership replaces the three-bet requirement.
                if (blindCallRange && !(hand.PreflopActionFacingPlayer == FacingRaiser && (hand.Position == Position6 || hand.Position == Position5) && (hand.FirstRaiserPositionType == 3 || hand.FirstRaiserPositionType == 4) && SeatFlags.ContainsKey(hand.HoleCardString) && ActionCodeMapper.ClassifyStreetAction(hand, 0) == 66))
                    continue;
                if (callThreeBetRange && !(TableFlags.ContainsKey(hand.HoleCardString) && hand.CalledPreflopThreeBet))
                    continue;
                if (threeBetVsEarlyRange && !((hand.FirstRaiserPositionType == 1 || hand.FirstRaiserPositionType == 2) && StreetFlags.ContainsKey(hand.HoleCardString) && hand.DidThreeBet))
                    continue;
                if (coldCallRange && !(PotFlags.ContainsKey(hand.HoleCardString) && hand.DidColdCall))
                    continue;

                // Example: with threeBet and fourBetRange both true, anyPrimaryFilter is true. The
                // inner block is then skipped, so fourBetRange has no effect and every hand that
                // three-bet is kept.
                bool anyPrimaryFilter = bigBlindThreeBet || threeBet || multiwayThreeBet || callThreeBet || headsUpThreeBet || threeBetVsEarly || blindThreeBetVsLate || fourBet || blindCallRange || callThreeBetRange || threeBetVsEarlyRange || coldCallRange;
                if (!anyPrimaryFilter)
                {
                    // Unlike the primary range checks, this one places no condition on the first
                    // raiser's position type.
                    if (blindThreeBetRange && !(hand.PreflopActionFacingPlayer == FacingRaiser && (hand.Position == Position6 || hand.Position == Position5) && BetFlags.ContainsKey(hand.HoleCardString) && hand.DidThreeBet))
                        continue;
                    if (fourBetRange && !(RangeFlags.ContainsKey(hand.HoleCardString) && hand.DidFourBet))
                        continue;
                    if (threeBetVsLateRange && !((hand.FirstRaiserPositionType == 3 || hand.FirstRaiserPositionType == 4) && ActionFlags.ContainsKey(hand.HoleCardString) && hand.DidThreeBet))
                        continue;
                    if (threeBetRange && !(ModeFlags.ContainsKey(hand.HoleCardString) && hand.DidThreeBet))
                        continue;
                }

                // The record is filled from the hand before its visibility is set, and every kept
                // record receives the same isVisible value.
                HandRecord record = new HandRecord();
                record.PopulateFromHand(hand);
                record.SetIsVisible(isVisible);
                records.Add(record);
            }

            return records;
        }

        /// <summary>
        /// This uses the same eight primary situation flags as FilterHandsByPreflopCriteria. Its
        /// four range flags each accept either of two actions, and they apply only when no primary
        /// flag is set. Hands whose hole cards equal excludedHoleCards are always dropped first.
        /// </summary>
        internal static List<HandRecord> FilterHandsByHoleCardAndCriteria(bool bigBlindThreeBet, bool threeBet, bool multiwayThreeBet, bool callThreeBet, bool headsUpThreeBet, bool blindThreeBetVsLate, bool threeBetVsEarly, bool fourBet, bool blindDefenceRange, bool callOrFourBetRange, bool threeBetVsRaiserRange, bool coldCallOrThreeBetRange, string excludedHoleCards, bool selectionFlag, string filterText)
        {
            BlockingCollection<IHM2PlayerHand> playerHands = LeakBusterLimitModule.HandService.SelectedPlayerHands;
            DateTime fromDate = new DateTime(1900, 1, 1);
            DateTime toDate = DateTime.Now;
            IHM2PlayerHand[] hands = HandSelector.SelectHands(selectionFlag, !selectionFlag, true, fromDate, toDate, filterText, null, -1, playerHands.ToList()).ToArray();
            List<HandRecord> records = new List<HandRecord>();

            foreach (IHM2PlayerHand hand in hands)
            {
                // This is a whole-string, case-sensitive equality test rather than a lookup in a
                // set. It runs before any flag is checked, so it holds regardless of which filters
                // are enabled.
                if (hand.HoleCardString == excludedHoleCards)
                    continue;

                if (bigBlindThreeBet && !(hand.PreflopActionFacingPlayer == FacingRaiser && hand.Position == PositionBigBlind && hand.FirstRaiserPositionType == 3 && hand.DidThreeBet))
                    continue;
                if (threeBet && !hand.DidThreeBet)
                    continue;
                if (multiwayThreeBet && !(ValidityFlags.ContainsKey(hand.HoleCardString) && hand.NumberOfPlayersSawFlop > 2 && hand.DidThreeBet))
                    continue;
                if (callThreeBet && !(OptionFlags.ContainsKey(hand.HoleCardString) && hand.CalledPreflopThreeBet))
                    continue;
                if (headsUpThreeBet && !((hand.PreflopActionFacingPlayer == Facing1 || hand.PreflopActionFacingPlayer == FacingRaiser) && hand.Position == Position6 && hand.FirstRaiserPositionType == 5 && CardFlags.ContainsKey(hand.HoleCardString) && hand.DidThreeBet && hand.NumberOfPlayersSawFlop == 2))
                    continue;
                if (threeBetVsEarly && !(hand.PreflopActionFacingPlayer == FacingRaiser && (hand.FirstRaiserPositionType == 1 || hand.FirstRaiserPositionType == 2) && hand.DidThreeBet))
                    continue;
                if (blindThreeBetVsLate && !(hand.PreflopActionFacingPlayer == FacingRaiser && (hand.Position == Position5 || hand.Position == Position6) && (hand.FirstRaiserPositionType == 3 || hand.FirstRaiserPositionType == 4) && hand.DidThreeBet))
                    continue;
                if (fourBet && !(OptionFlags.ContainsKey(hand.HoleCardString) && hand.DidFourBet))
                    continue;

                // In this method, no range flag counts as primary.
                bool anyPrimaryFilter = bigBlindThreeBet || threeBet || multiwayThreeBet || callThreeBet || headsUpThreeBet || threeBetVsEarly || blindThreeBetVsLate || fourBet;
                if (!anyPrimaryFilter)
                {
                    if (blindDefenceRange)
                    {
                        // blindSpot gathers the shared position and card conditions. The next line
                        // then accepts either action code 66 on street 0 or a three-bet, so both
                        // kinds of hand fall into one range.
                        bool blindSpot = hand.PreflopActionFacingPlayer == FacingRaiser && (hand.Position == Position5 || hand.Position == Position6) && (hand.FirstRaiserPositionType == 3 || hand.FirstRaiserPositionType == 4) && SeatFlags.ContainsKey(hand.HoleCardString);
                        if (!(blindSpot && (ActionCodeMapper.ClassifyStreetAction(hand, 0) == 66 || hand.DidThreeBet)))
                            continue;
                    }
                    // This accepts a hand from RangeFlags if it either called a preflop three-bet
                    // or four-bet.
                    if (callOrFourBetRange && !(RangeFlags.ContainsKey(hand.HoleCardString) && (hand.CalledPreflopThreeBet || hand.DidFourBet)))
                        continue;
                    if (threeBetVsRaiserRange)
                    {
                        // The early and late variants use different card tables, StreetFlags and
                        // ActionFlags. A hand is kept if either variant matches, and neither
                        // variant requires FacingRaiser.
                        bool versusEarly = (hand.FirstRaiserPositionType == 1 || hand.FirstRaiserPositionType == 2) && StreetFlags.ContainsKey(hand.HoleCardString) && hand.DidThreeBet;
                        bool versusLate = (hand.FirstRaiserPositionType == 3 || hand.FirstRaiserPositionType == 4) && ActionFlags.ContainsKey(hand.HoleCardString) && hand.DidThreeBet;
                        if (!(versusEarly || versusLate))
                            continue;
                    }
                    // Cold calls and three-bets are both accepted from the ModeFlags cards.
                    if (coldCallOrThreeBetRange && !(ModeFlags.ContainsKey(hand.HoleCardString) && (hand.DidColdCall || hand.DidThreeBet)))
                        continue;
                }

                HandRecord record = new HandRecord();
                record.PopulateFromHand(hand);
                records.Add(record);
            }

            return records;
        }

        /// <summary>
        /// Unlike the filters above, the date range is taken from the caller and applied only when
        /// filterByDate is set. winRate is used as a running sum during the loop and holds the
        /// final average on return.
        /// </summary>
        public static List<IHM2PlayerHand> ComputeBigBlindWinRate(string holeCards, string situation, ref double winRate, bool option, bool selectionFlag, string filterText, bool filterByDate, DateTime fromDate, DateTime toDate)
        {
            BlockingCollection<IHM2PlayerHand> playerHands = LeakBusterLimitModule.HandService.SelectedPlayerHands;
            IHM2PlayerHand[] hands = HandSelector.SelectHands(selectionFlag, !selectionFlag, filterByDate, fromDate, toDate, filterText, null, -1, playerHands.ToList()).ToArray();
            // The split does not trim its parts. For example, "AKs, QQ" yields " QQ" with a
            // leading space, which never equals a hand's hole-card string.
            List<string> cardList = new List<string>(holeCards.Split(new char[] { ',' }));
            List<IHM2PlayerHand> matched = new List<IHM2PlayerHand>();
            winRate = 0d;
            // The four situations that check streets require MaxStreetSeen, read as an int, to be
            // one of 1 to 5.
            int[] streets = new int[] { 1, 2, 3, 4, 5 };

            foreach (IHM2PlayerHand hand in hands)
            {
                if (!cardList.Contains(hand.HoleCardString))
                    continue;

                bool include;
                // A null situation, or any text that matches none of the six string-table entries,
                // includes every hand whose cards are in the list.
                if (situation == null)
                    include = true;
                else if (situation == Resources2.StringTable.GetString(212902))
                    include = hand.PreflopActionFacingPlayer == FacingRaiser && hand.Position == Position6 && ActionCodeMapper.ClassifyStreetAction(hand, 0) == 66 && (hand.FirstRaiserPositionType == 3 || hand.FirstRaiserPositionType == 4);
                else if (situation == Resources2.StringTable.GetString(212942))
                    include = hand.PreflopActionFacingPlayer == FacingRaiser && hand.Position == Position6 && hand.FirstRaiserPositionType == 5 && ActionCodeMapper.ClassifyStreetAction(hand, 0) == 66;
                else if (situation == Resources2.StringTable.GetString(212974))
                    include = hand.PreflopActionFacingPlayer == Facing5 && hand.Position == Position6 && ActionCodeMapper.ClassifyStreetAction(hand, 0) == 66;
                else if (situation == Resources2.StringTable.GetString(213026))
                    include = hand.PreflopActionFacingPlayer == Facing1 && hand.Position == Position5 && streets.Contains((int)hand.MaxStreetSeen) && ActionCodeMapper.ClassifyStreetAction(hand, 0) == 88;
                else if (situation == Resources2.StringTable.GetString(213066))
                    include = hand.PreflopActionFacingPlayer == Facing1 && hand.Position == Position5 && streets.Contains((int)hand.MaxStreetSeen) && ActionCodeMapper.ClassifyStreetAction(hand, 0) == 66;
                else if (situation == Resources2.StringTable.GetString(213116))
                    include = hand.PreflopActionFacingPlayer == Facing3 && hand.Position == Position5 && streets.Contains((int)hand.MaxStreetSeen) && ActionCodeMapper.ClassifyStreetAction(hand, 0) == 66;
                else
                    include = true;

                if (!include)
                    continue;

                matched.Add(hand);
                // Each matched hand adds its net amount divided by the big blind in cents over
                // 100. For example, a NetAmountWon of 300 with BigBlindInCents of 200 adds 300 /
                // 2.0 = 150.
                winRate += (double)hand.NetAmountWon / (hand.GameInfo.BigBlindInCents / 100d);
            }

            // The average is scaled by 100. For example, terms of 150 and -50 give a sum of 100,
            // and 100 * 100 / 2 = 5000. With no matches the result is 0, which avoids dividing by
            // a zero count.
            if (matched.Count == 0)
                winRate = 0d;
            else
                winRate = winRate * 100d / matched.Count;

            return matched;
        }

        /// <summary>
        /// This instance method queries with this record's own status, alias and name, and returns
        /// a new record built from the first row rather than changing this record.
        /// </summary>
        public HandRecord LoadFirstHand()
        {
            DatabaseAccess database = new DatabaseAccess();
            // Fragments from the string table are interleaved with escaped values: the status
            // appears twice, followed by the alias and the name. string.Concat treats a null value
            // as empty text.
            string query = string.Concat(new string[]
            {
                Resources2.StringTable.GetString(213176),
                EscapeSqlText(GetStatus()),
                Resources2.StringTable.GetString(215074),
                EscapeSqlText(GetStatus()),
                Resources2.StringTable.GetString(215116),
                EscapeSqlText(GetAlias()),
                Resources2.StringTable.GetString(215162),
                EscapeSqlText(GetName()),
                Resources2.StringTable.GetString(215208)
            });
            // Every occurrence of one more string-table fragment is removed from the assembled
            // query before it runs.
            query = query.Replace(Resources2.StringTable.GetString(215378), "");
            NpgsqlDataReader reader = database.QueryReader(query);
            try
            {
                // Only the first row is read, and FromReader builds the record from the reader's
                // current position.
                reader.Read();
                return FromReader(reader);
            }
            finally
            {
                // Because this runs in finally, the reader is closed and the connection dropped
                // even when FromReader throws.
                reader.Close();
                database.Disconnect();
            }
        }

        /// <summary>
        /// This doubles each single quote, so O'Neil becomes O''Neil. A null value is returned as
        /// null.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
