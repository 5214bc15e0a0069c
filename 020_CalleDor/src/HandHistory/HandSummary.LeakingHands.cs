/*
 * Builds one result row per selected player hand that passes a chain of preflop leak filters, with
 * winnings adjusted for posted blinds and also stated in big blinds. Hands come from the module's
 * selected player hands and are first narrowed by the shared hand filter using the date range,
 * text, stake and the two filter options. Each remaining hand then passes through mutually
 * exclusive flag groups: three-bet flags first, then raise flags, then call-three-bet flags, then
 * four-bet. When none of these flags is set, every hand is skipped and the returned list is empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using HoldemManager.Infrastructure.Interfaces.Services.Poker.Filters;

namespace HandHistory
{
    using System.Runtime.CompilerServices;

    partial class HandSummary
    {
        /// <summary>
        /// NoInlining stops the JIT from inlining this method into its callers. Hands are returned
        /// in the order the shared filter yields them, and each kept hand produces exactly one
        /// summary.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<HandSummary> FilterLeakingHands(CalleDor._5.Stake stake, bool threeBetOutLadder, bool threeBetAny, bool callThreeBetAny, bool callThreeBetInRange, bool threeBetNhoSpfr, bool threeBetNhoSpfrExtra, bool threeBetJ9LeftOut, bool fourBet, bool threeBetBetLadder, bool raiseBetLadder, bool threeBetNhoLeftAPfr, bool raiseNhoLeftAPfr, bool threeBetJ9LeftOutFromBlinds, bool raiseJ9LeftOut, bool threeBetOutLadderFromBlinds, bool raiseOutLadder, bool filterOption, bool secondFilterOption, string filterText, DateTime fromDate, DateTime toDate, bool isArchived, string holeCards)
        {

            // Collects the rows returned to the caller. Only hands that reach the end of the loop
            // body are added.
            List<HandSummary> people = new List<HandSummary>();
            var phList = CalleDor._5.LeakBusterModule.HandProvider.SelectedPlayerHands.ToList();
            // The third argument is always the opposite of filterOption, and the other fixed
            // values are passed unchanged on every call.
            phList = HandFiltering.HandFilter.FilterHands(filterOption, secondFilterOption, !filterOption, false, fromDate, toDate, filterText, stake, -1, phList).ToList();
            foreach (var playerHand in phList)
            {

                // A null holeCards disables this check. Otherwise string.Equals needs an exact,
                // case-sensitive ordinal match, so "72o" does not match "72O".
                if (holeCards != null && !playerHand.HoleCardString.Equals(holeCards))
                {
                    continue;
                }
                // These hand-code lists are built again for every hand. Some codes appear more
                // than once, which has no effect on the Contains checks below.
                var PLayerBetLader = new List<string> { "72o", "T2o", "92o", "82o" };
                var PLayerOutLader = new List<string> { "T2o", "K2o", "J2o", "62o", "72o" };
                var J9LeftOut = new List<string> { "J9o", "82o", "J8o", "T2o", "92o", "Q2o", "K7o", "K5o", "A2o" };
                var nhospfr = new List<string> { "J7o", "J6o", "J5o", "J3o", "J4o", "98o", "Q9o", "J8o", "J9o", "76o", "T8o", "T9o", "Q7o", "Q5o", "T6o", "T3o", "T4o", "65o", "T7o", "Q6o", "J2o", "K9o", "K7o", "K8o", "K6o", "K5o", "J9o", "54o", "K3o", "T2o", "92o", "Q2o", "75o", "K4o", "T5o", "97o", "Q4o", "T2s", "22", "62s", "72s", "A2o", "Q3o", "53s", "43s", "82s", "43o", "J3s", "83s", "32o", "53o", "93s", "52s", "42s", "Q3s", "32s", "52o", "A2s", "63s", "A3s", "42o", "Q4s", "73s", "Q2s", "94s", "95s", "J5s", "J4s", "J6s", "A4s", "C2o", "C2s", "T9s", "T8s", "98s", "Q7s", "Q5s", "97s", "76s", "Q8s", "JMA", "88", "86", "87", "JQA", "DE", "TT*", "JJ", "QQ", "T5s", "T6s", "J7s", "T4s", "75s", "T3s", "Q6s", "87s", "T7s", "73o", "C3o", "C3s", "64s", "86s", "65s", "J8s", "54s", "83o", "K9s", "K7s", "K8s", "K6s", "K5s", "K4s", "84s", "94s", "93s", "A5s", "C4o", "C4s", "K3s", "KJo", "KQo", "AK", "C5o", "AJ", "C5s", "C6o", "C6s", "C7o", "C7s", "KT", "K2s", "C8o", "C8s", "C9o", "CDo", "CDs", "CEo", "CEs", "CJ", "CJo", "JMo", "JJA", "AA*", "CQ", "JKo", "JQo", "CQA", "RK", "A9o", "CQo", "C9s", "CTo", "CTs", "Q9s", "T9o", "T8o", "K2o", "A2o", "Q4o", "J9o", "98o", "J8o", "T8o", "87o", "J2o", "K3o", "93o", "Q2o", "K9o", "Q3o", "J8o", "T7o", "A8o", "72o", "C8o", "97o", "Q6o", "62o", "Q2o", "Q3o", "73o", "65o", "Q8o", "96o", "T2o", "T7o", "53o", "T2o", "75o", "C9o", "T6o", "A6o", "87o", "64o", "A2o", "63o", "CTo", "82o", "J5o", "JTo", "A5o", "J5o", "86o", "T3o", "73s", "92o", "K8o", "T6o", "86o", "94o", "T3o", "T9o", "63o", "J4o", "K4o", "97s", "J3o", "A3o", "T4o", "91o", "J4o", "Q5o", "J6o", "A9s", "K9o", "J2s", "Q4o", "76o", "64o", "T3o", "52o", "Q9o", "T5o", "K5o", "J4s", "87o", "J2o", "K6s", "42o", "63s", "52s", "A4o", "62o", "J3s", "T4o", "98o", "Q7o", "J3o", "T7s", "T7o", "84o", "T8o", "Q9o", "95o", "J7o", "K2o", "Q5s", "J9o", "T9o", "92o", "T2o", "85o", "K8s", "A7o", "43o", "Q2o", "54o", "AA", "AK*", "KK", "QQ*", "AJ*", "DE*", "QK*", "QJ*", "NHO", "KQA", "NHO", "MA", "A5o", "KJA", "DEA", "NHO", "JE", "QE", "A2s", "NHO", "J9s", "KTA", "KT*", "JT", "A2o", "A4s", "A3s", "NHO", "A9s", "QTA", "CI", "KE", "MN", "AN", "CN", "AI", "A4o", "A3o", "QT*", "TJ", "NHO", "MI", "AE", "A7s", "A5s", "C4s", "A6s", "A9o", "9T", "A8s" };
                var NHOLeftAPFR = new List<string> { "K9o", "KJo", "KQo", "AK", "AJ", "KT", "A9o", "ATo", "A2o", "A3o", "A4o", "A5o", "96o", "A6o", "A7o", "A8o" };
                var J9LeftOut1 = new List<string> { "98o", "72o", "87o", "75o", "62o", "54o", "A2o", "J9o", "J8o", "J7o", "J2o", "53o", "K7o", "K2o", "K5o", "65o", "Q2o", "64o", "86o", "42o", "43o", "32o", "T6o", "59o", "T2o", "82o", "69o", "56o", "85o", "T8o", "92o", "95o", "T9o", "T2s", "22", "62s", "72s", "32s", "52s", "82s", "42s", "92s", "22o", "33o", "43o", "53o", "63o", "73o", "83o", "C2o", "C3o", "C4o", "C2s", "C3s", "KK*", "C5o", "QK*", "QJ*", "QQ", "C7o", "C6o", "C7s", "C6s", "C8o", "CTo", "C9o", "C8s", "C4s", "CDo", "CTs", "CQo", "C5s", "CEo", "C9s", "CJo", "KT*", "CDs", "CQs", "CJs", "KE", "CEs", "KI", "CNo", "CIo", "CIs", "34o", "35o", "36o", "38o", "39o", "44o", "45o", "46o", "48o", "49o", "54s", "55o", "56", "57o", "58o", "65s", "66o", "68o", "69", "73s", "76s", "79o", "84s", "88o", "89o", "8T", "95s", "83s", "98s", "AA", "JJ", "KQA", "MA", "CI", "KE", "MN", "KT", "AN", "KK", "DE", "NHO", "CN", "K2s", "KJA", "AI", "KTA", "AE", "TT*", "NHO", "AA*", "767", "796", "KQ", "345", "268", "2T5", "J77", "J89", "2T6", "J7o", "JK", "2T7", "J8o", "JQ", "2T8", "J9o", "295", "296", "297", "2T9", "KJo", "298", "K9o", "A2o", "KQo", "43s", "735", "756", "796", "876", "36o", "47s", "36", "A7o", "A6o", "A5o", "A4o", "A3o", "48s", "5T7", "7T8", "A3s", "A2s", "38s", "5T5", "7T6", "A4s", "844", "A5s", "48o", "97o", "A6s", "93o", "38o", "A8o", "968", "Q9o", "A9o", "AJ*", "JT", "96o", "4T5", "49o", "58s", "4T6", "9T8", "744", "62s", "7T5", "L9s", "34s", "Q7o", "AT", "99", "A7s", "AQ", "87s", "AK*", "49s", "Q5o", "58o", "45s", "Q3o", "Q2o", "Q2s", "A8s", "T97", "9T7", "79o", "QT", "85s", "QK*", "J8s", "QQ", "86s", "DE*", "37s", "QJ*", "68s", "5T6", "6T7", "53s", "59o", "47o", "56o", "6T5", "839", "586", "93s", "54s", "NHO", "98s", "46o", "A9s", "A9o" };
                // Any one three-bet flag sends the hand into this branch. The raise, call and
                // four-bet flags are then ignored for the hand, even when they are also set.
                if (threeBetOutLadder || threeBetAny || threeBetOutLadderFromBlinds || threeBetJ9LeftOut || threeBetJ9LeftOutFromBlinds || threeBetNhoSpfr || threeBetNhoLeftAPfr || threeBetNhoSpfrExtra || threeBetBetLadder)
                {
                    // Whatever the range flags say, a hand in the three-bet group must have
                    // three-bet to be kept.
                    if (!playerHand.DidThreeBet)
                    {
                        continue;
                    }
                    // threeBetAny keeps every hand that three-bet and skips the range checks.
                    // Without it, at least one enabled flag must find the hand's code in its list.
                    if (!threeBetAny)
                    {
                        // The FromBlinds variants also require the small or big blind.
                        // threeBetNhoSpfr and threeBetNhoSpfrExtra test the same list, so they act
                        // alike. For example, with only threeBetOutLadder set, a three-bet holding
                        // of K2o is kept because that list contains K2o, while 72o from the button
                        // is kept only if threeBetBetLadder is also set.
                        if (!((threeBetBetLadder && PLayerBetLader.Contains(playerHand.HoleCardString)) ||
                              (threeBetOutLadder && PLayerOutLader.Contains(playerHand.HoleCardString)) ||
                              (threeBetOutLadderFromBlinds && PLayerOutLader.Contains(playerHand.HoleCardString) &&
                               (playerHand.Position == PositionType.SmallBlind || playerHand.Position == PositionType.BigBlind)) ||
                              (threeBetJ9LeftOut && J9LeftOut.Contains(playerHand.HoleCardString)) ||
                              (threeBetJ9LeftOutFromBlinds && J9LeftOut.Contains(playerHand.HoleCardString) &&
                               (playerHand.Position == PositionType.SmallBlind || playerHand.Position == PositionType.BigBlind)) ||
                              (threeBetNhoSpfr && nhospfr.Contains(playerHand.HoleCardString)) ||
                              (threeBetNhoLeftAPfr && NHOLeftAPFR.Contains(playerHand.HoleCardString)) ||
                              (threeBetNhoSpfrExtra && nhospfr.Contains(playerHand.HoleCardString))))
                        {
                            continue;
                        }

                    }
                }
                else
                {
                    // This group is reached only when no three-bet flag is set.
                    if (raiseBetLadder || raiseOutLadder || raiseJ9LeftOut || raiseNhoLeftAPfr)
                    {
                        // A hand in the raise group must first pass IsPreflopFacingMatch.
                        if (!IsPreflopFacingMatch(playerHand))
                        {
                            continue;
                        }
                        // By De Morgan's law, this skips the hand unless some enabled raise flag's
                        // list contains its code. With raiseBetLadder and raiseOutLadder both set,
                        // 72o passes, because both lists contain it. 92o passes only through the
                        // bet-ladder list.
                        if ((!raiseBetLadder || !PLayerBetLader.Contains(playerHand.HoleCardString)) &&
                            (!raiseOutLadder || !PLayerOutLader.Contains(playerHand.HoleCardString)) &&
                            (!raiseJ9LeftOut || !J9LeftOut.Contains(playerHand.HoleCardString)) &&
                            (!raiseNhoLeftAPfr || !NHOLeftAPFR.Contains(playerHand.HoleCardString)))
                        {
                            continue;
                        }
                    }
                    else
                    {
                        // This group runs only when no three-bet or raise flag is set.
                        if (callThreeBetAny || callThreeBetInRange)
                        {
                            if (!playerHand.CalledPreflopThreeBet)
                            {
                                continue;
                            }
                            // callThreeBetAny keeps every called three-bet. Otherwise,
                            // callThreeBetInRange must be set and the hand's code must be in
                            // J9LeftOut1.
                            if (!callThreeBetAny && (!callThreeBetInRange || !J9LeftOut1.Contains(playerHand.HoleCardString)))
                            {
                                continue;
                            }
                        }
                        else
                        {

                            // fourBet is the last group. The hand must have four-bet and its code
                            // must be in J9LeftOut1.
                            if (fourBet)
                            {
                                if (!playerHand.DidFourBet)
                                {
                                    continue;
                                }
                                if (!J9LeftOut1.Contains(playerHand.HoleCardString))
                                {
                                    continue;
                                }
                            }
                            else
                            {
                                // No filter flag is set, so the hand is dropped. This makes the
                                // method return an empty list when every flag is false.
                                continue;
                            }
                        }
                    }

                }
                var simplehand = new HandSummary();
                // Kind holds the position's integer value as text.
                simplehand.Kind = playerHand.PositionAsInt.ToString();
                // comb and simplehand name the same object, so each assignment below fills the
                // single summary that gets added.
                HandSummary comb = simplehand;
                // The float cast can lose precision for large or finely fractional amounts before
                // the blind adjustment is added.
                var ross = (float)playerHand.NetAmountWon;
                // Blind posts are added back to the net result, so a hand that only forfeited its
                // blind shows zero. The small blind counts half a big blind and the big blind a
                // whole one. Math.Round runs before the int cast, so the amount added is whole
                // units: with a big blind of 2 the small blind adds 1, but with a big blind of
                // 0.5 the small blind adds Math.Round(0.25) = 0.
                ross +=
                    (int)
                        Math.Round(playerHand.Position == PositionType.SmallBlind
                            ? ((1 / (double)2) * (float)playerHand.HandBigBlindSize)
                            : playerHand.Position == PositionType.BigBlind
                                ? (float)playerHand.HandBigBlindSize
                                : 0d);
                comb.NetAmountWon = ross;
                // The label depends only on the position: the small blind gets "SB + BB", the big
                // blind gets "Edge PFR to SB + BB", and every other seat gets an empty string.
                comb.Sequence = playerHand.Position == PositionType.SmallBlind
                    ? "SB + BB" : playerHand.Position == PositionType.BigBlind ? "Edge PFR to SB + BB" : "";
                comb.PlayerHand = playerHand;
                // Winnings are stated in big blinds, after the blind adjustment. For example, net
                // 10 from the small blind with a big blind of 2 gives (10 + 1) / 2 = 5.5. A zero
                // big-blind size gives infinity or NaN rather than throwing.
                comb.TotalBigBlindsWon = ross / (double)playerHand.HandBigBlindSize;
                // Every row from one call carries the same isArchived value, taken from the
                // parameter rather than from the hand.
                comb.IsArchived = isArchived;
                // The hole-card code is copied as it is, so it matches the string tested against
                // the range lists above.
                comb.HoleCards = playerHand.HoleCardString;
                people.Add(comb);


            }
            // The list may be empty, but it is never null.
            return people;
        }

    }
}
