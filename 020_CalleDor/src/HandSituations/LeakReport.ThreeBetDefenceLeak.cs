/*
 * Four hand predicates test a player's hand record against fixed hole-card lists, preflop
 * three-bet flags and flop position, and a selector turns them into report situations.
 * SelectBestCandidate2 passes each predicate to BuildSituation with the same stake, option, filter
 * and date arguments. It then picks one situation by the signs of their Score values. The second
 * through fourth situations are built only when the first one scores below zero.
 */
using System;
using System.Collections.Generic;
using HandHistory;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using HoldemManager.Infrastructure.Enums.Services.Poker;
using PokerHandRules;
using Helpers;

namespace HandSituations
{
    partial class LeakReport
    {
        /// <summary>
        /// AK, AQ and JJ appear in both lists with the same other conditions, so the first branch
        /// already returns true for them. The second branch therefore decides only KQ and T9, which
        /// pass only when the straight-draw count is 0 through 9.
        /// </summary>
        internal static bool IsCallable3BetSpot(IHM2PlayerHand c)
        {
            if (FormHelpers.ContainsItem(c.HoleCardString, new[] { "AK", "AQ", "KK", "QQ", "JJ", "TT" }) && c.CalledPreflopThreeBet && !c.InPositionOnFlop && PlayerStats.GetActionCode(c, 1) == 11)
            {
                return true;
            }
            if (FormHelpers.ContainsItem(c.HoleCardString, new[] { "AK", "AQ", "KQ", "JJ", "T9" }) && c.CalledPreflopThreeBet && !c.InPositionOnFlop && PlayerStats.GetActionCode(c, 1) == 11)
            {
                return FormHelpers.ContainsItem(c.get_number_of_straight_draws_to_beat_nuts(StraightType.OpenEnded, StreetType.Turn), new object[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 });
            }
            return false;
        }
        internal static bool IsDeepCalledThreeBetOutOfPosition(IHM2PlayerHand c)
        {
            // The stack is scaled by 100 before dividing by the big blind, for example 200 * 100 /
            // 100 = 200, which is above 130. Only then are the three-bet call and the hole cards
            // checked.
            if ((decimal)(c.EffectiveStackSizeInCents * 100) / c.HandBigBlindSize > 130m && c.CalledPreflopThreeBet && FormHelpers.ContainsItem(c.HoleCardString, new[] { "AK", "AQ", "KQ", "JJ", "TT" }))
            {
                return !c.InPositionOnFlop;
            }
            return false;
        }
        internal static bool IsFoldToThreeBetFromPfr(IHM2PlayerHand c)
        {
            // The hand must have raised preflop, faced a three-bet whose first position type is 2
            // to 5, and hold a listed card; the result is whether it folded.
            if (FormHelpers.ContainsItem(c.FirstThreebetPositionType, new object[] { 2, 3, 4, 5 }) && FormHelpers.ContainsItem(c.HoleCardString, new[] { "AK", "AQ", "KQ", "JJ", "TT" }) && c.FacingPreflopThreeBet && c.DidPFR)
            {
                return c.FoldedToPreflopThreeBet;
            }
            return false;
        }
        internal static LeakReport SelectBestCandidate2(CalleDor._5.Stake stake, bool option1, bool option2, bool option3, string filterText, bool useDates, DateTime startDate, DateTime endDate, int count)
        {
            string title = "Hand - It is bad to over-3-bet preflop as called 3-bet OOP";
            // The status is reported with the title before any situation is built.
            StatusChanged(title, null);
            string description1 = "Preflop All-in over-3-bet vs CO/BTN from SB/BB";
            string description2 = "Preflop 3-bet all-in vs 3-bet all-in vs 3-bet";
            string description3 = "Preflop 3-bet all-in vs 3-bet vs 3-bet all-in";
            string description4 = "Preflop 3-bet all-in vs over-3-bet vs 3-bet all-in";
            var first = BuildSituation(new HandPredicate(IsOverThreeBetAllInFromBlinds), stake, option1, option2, option3, filterText, useDates, startDate, endDate, count);
            first.Title = title;
            first.Description = description1;
            // If the first score is zero or positive, nothing else is built and the method returns
            // null.
            if (first.Score < 0)
            {
                var second = BuildSituation(new HandPredicate(IsCallable3BetSpot), stake, option1, option2, option3, filterText, useDates, startDate, endDate, count);
                second.Title = title;
                second.Description = description2;
                // The second, third and fourth situations are given a copy of the hand list
                // they built, so each holds its own
                // list.
                second.Hands = new List<HandSummary>(second.Hands);
                var third = BuildSituation(new HandPredicate(IsDeepCalledThreeBetOutOfPosition), stake, option1, option2, option3, filterText, useDates, startDate, endDate, count);
                third.Title = title;
                third.Description = description3;
                third.Hands = new List<HandSummary>(third.Hands);
                var fourth = BuildSituation(new HandPredicate(IsFoldToThreeBetFromPfr), stake, option1, option2, option3, filterText, useDates, startDate, endDate, count);
                fourth.Title = title;
                fourth.Description = description4;
                fourth.Hands = new List<HandSummary>(fourth.Hands);
                // With second negative: third and fourth negative gives fourth; third negative and
                // fourth positive gives second; both positive gives first. With second not
                // negative, only third negative with fourth positive gives third. Every other sign
                // mix, including any zero score, falls through to null.
                if (second.Score < 0)
                {
                    if (third.Score < 0 && fourth.Score < 0)
                    {
                        return fourth;
                    }
                    else if (third.Score < 0 && fourth.Score > 0)
                    {
                        return second;
                    }
                    else if (third.Score > 0 && fourth.Score > 0)
                    {
                        return first;
                    }
                }
                else
                {
                    if (third.Score < 0 && fourth.Score > 0)
                    {
                        return third;
                    }
                }
            }
            return null;
        }
    }
}
