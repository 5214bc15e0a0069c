/*
 * Holds equity results for a list of player pockets: total hands counted, win and tie percentages,
 * and side pot percentages, and CopyFrom takes another instance's values.
 */
using System;
using System.Collections.Generic;

namespace SitNGoWizard.Utilities.HandEvaluator
{
    // Input: [ListOfPockets] => ([Win], [Tie], [SidePotWins]
    public interface IPlayerEquities
    {
        List<List<string>> Pockets { get; }
        void CopyFrom(IPlayerEquities src);
        Int64 TotalHands { get; }
        double[] WinPercent { get; }
        double[] TiePercents { get; }
        double[,] SidePotWinPercents { get; }
        double[] SidePotTiePercents { get; }
    }
}
