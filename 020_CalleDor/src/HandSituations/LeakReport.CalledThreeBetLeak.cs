/*
 * Decides, per hand, whether the hand fits a spot, and turns those tests into leak reports. Each
 * predicate fills a list of strings from the string table, checks the hole cards against it, then
 * checks hand flags. SelectWorstLeak passes two predicates to BuildSituation, gives both reports
 * one title and category but different descriptions, and returns one whose score is below zero, or
 * null.
 */
using System;
using System.Runtime.CompilerServices;
using CalleDor._5;
using PokerHandRules;
using Helpers;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;

namespace HandSituations
{
  internal partial class LeakReport
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool IsCalledThreeBetOutOfPosition(IHM2PlayerHand c)
    {
        bool flag1 = false;
        // The stack-to-blind ratio must lie in [0.01, 85); for example, 50 cents effective with a
        // blind size of 100 gives 100*50/100 = 50, which passes.
        if (100L * c.EffectiveStackSizeInCents / (double) c.HandBigBlindSize >= 0.01 && 100L * c.EffectiveStackSizeInCents / (double) c.HandBigBlindSize < 85.0)
        {
            string holeCardString = c.HoleCardString;
            string[] handCombos = new string[156];
            for (int i = 0; i < handCombos.Length; i++)
                handCombos[i] = StringTable.StringTable.GetString(i < 8 ? 296516 + i * 8 : 296582 + (i - 8) * 10);
            // Only a listed hand that called a preflop three-bet can return true, and then only
            // when it is not in position on the flop.
            if (FormHelpers.ContainsItem(holeCardString, handCombos) && c.CalledPreflopThreeBet)
                flag1 = !c.InPositionOnFlop;
        }
        return flag1;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static LeakReport SelectWorstLeak(Stake stake, bool firstOption, bool secondOption, bool thirdOption, string filterText, bool useDateRange, DateTime startDate, DateTime endDate, int limit)
    {
        string s1 = StringTable.StringTable.GetString(298062);
        string s2 = StringTable.StringTable.GetString(298166);
        // StatusChanged is raised with the title before either report is built.
        LeakReport.StatusChanged(s1, null);
        string s3 = StringTable.StringTable.GetString(298350);
        string s4 = StringTable.StringTable.GetString(298362);
        LeakReport firstReport = LeakReport.BuildSituation(new LeakReport.HandPredicate(MatchesFirstSpot), stake, firstOption, secondOption, thirdOption, filterText, useDateRange, startDate, endDate, limit);
        firstReport.Title = s1;
        firstReport.Category = s2;
        firstReport.Description = s3;
        LeakReport secondReport = LeakReport.BuildSituation(new LeakReport.HandPredicate(IsCalledThreeBetOutOfPosition), stake, firstOption, secondOption, thirdOption, filterText, useDateRange, startDate, endDate, limit);
        secondReport.Title = s1;
        secondReport.Category = s2;
        secondReport.Description = s4;
        LeakReport worstReport;
        // If both scores are negative, the second report wins; if only one is negative, that one
        // is returned; if neither is, the result is null.
        if (firstReport.Score < 0.0)
        {
            if (secondReport.Score < 0.0)
                worstReport = secondReport;
            else
                worstReport = firstReport;
        }
        else
        {
            if (secondReport.Score < 0.0)
                worstReport = secondReport;
            else
                worstReport = null;
        }
        return worstReport;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool IsPreflopRaiseSpot2(IHM2PlayerHand c)
    {
        bool flag2 = false;
        // The hand list is checked only when PreflopFacingIndex is 0 and PositionAsInt is 2.
        if (PokerHandRules.PlayerStats.PreflopFacingIndex(c) == 0 && c.PositionAsInt == 2)
        {
            string holeCardString = c.HoleCardString;
            string[] handCombos = new string[16];
            for (int i = 0; i < handCombos.Length; i++)
                handCombos[i] = StringTable.StringTable.GetString(298374 + i * 10);
            // The result is true only for a listed hand where DidVPIP and DidPFR are both set.
            if (FormHelpers.ContainsItem(holeCardString, handCombos) && c.DidVPIP)
                flag2 = c.DidPFR;
        }
        return flag2;
    }
  }
}
