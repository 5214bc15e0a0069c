/*
 * Holds one session's tallies and settings as mutable fields. The constructor sets the counters to
 * 0 and three fields to -1, and Reset later zeroes only four of the counters.
 */
using System;

namespace SessionModels
{
    internal class SessionStats
    {
        internal SessionStats(string txt)
        {
            // txt must not be null, because Contains would throw; any text containing "##" marks
            // the session active.
            this.IsActive = txt.Contains("##");
            this.HandsPlayed = 0;
            // Threshold, Multiplier and Timestamp start at -1 rather than 0. Reset leaves them as
            // they are, along with Variance, StandardDeviation and BankrollTotal.
            this.Threshold = -1.0;
            this.ProfitLoss = 0.0;
            this.WinRate = 0.0;
            this.AverageBet = 0.0;
            this.Variance = 0.0;
            this.StandardDeviation = 0.0;
            this.Multiplier = -1f;
            this.SessionName = "Unnamed";
            this.BankrollTotal = 0.0;
            this.Timestamp = -1L;
            this.IsClosed = false;
        }

        /// <summary>
        /// Clears the tallies the equity run keeps here: HandsPlayed deals, WinRate wins, AverageBet
        /// ties and ProfitLoss equity points.
        /// </summary>
        internal void Reset()
        {
            this.HandsPlayed = 0;
            this.WinRate = 0.0;
            this.AverageBet = 0.0;
            this.ProfitLoss = 0.0;
        }

        internal bool IsActive;

        internal int HandsPlayed;

        internal double ProfitLoss;

        internal double WinRate;

        internal double AverageBet;

        internal double Variance;

        internal double StandardDeviation;

        internal float Multiplier;

        internal string SessionName;

        internal double BankrollTotal;

        internal long Timestamp;

        internal bool IsClosed;

        /// <summary>
        /// OpeningState and ClosingState are never set here and keep their default value.
        /// </summary>
        internal global::App.Scene.Level OpeningState;

        internal global::App.Scene.Level ClosingState;

        public double Threshold;
    }
}
