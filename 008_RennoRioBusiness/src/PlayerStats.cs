using System;
using System.Collections.Generic;

namespace RennoRio.Business
{
    // A player's tracker statistics for one game type, size and cash/tournament split (rates in percent).
    public class PlayerStats
    {
        public const string NoteTag = "{N ", NotePrefix = "{N ", NoteSuffix = "}", StatsTag = "{S ", StatsSuffix = "} ", HM2Tag = "{P ", HM2Suffix = "} ", PFLTag = "{T ", PFLSuffix = "} ";

        public int PlayerID { get; set; }
        public int TotalHands { get; set; }
        public GameSizes GameSize { get; set; }
        public GameTypes GameType { get; set; }
        public bool IsTournament { get; set; }
        // Table sizes the game size stands for.
        public int MinimumPlayers { get { return GameSize == GameSizes.HeadsUp ? 2 : GameSize == GameSizes.Short ? 3 : GameSize == GameSizes.Medium ? 7 : 9; } }
        public int MaximumPlayers { get { return GameSize == GameSizes.HeadsUp ? 2 : GameSize == GameSizes.Short ? 6 : GameSize == GameSizes.Medium ? 8 : 10; } }
        public decimal Vpip { get; set; }
        public long VpipSample { get; set; }
        public decimal BetRaisePre { get; set; }
        public long BetRaisePreSample { get; set; }
        public decimal WinRate { get; set; }
        public decimal ThreeBetPre { get; set; }
        public long ThreeBetPreSample { get; set; }
        public decimal Steal { get; set; }
        public long StealSample { get; set; }
        public decimal AggressionFactor { get; set; }
        public long AggressionFactorSample { get; set; }
        public decimal AggressionPercent { get; set; }
        public long AggressionPercentSample { get; set; }
        public decimal ShowedDown { get; set; }
        public long ShowedDownSample { get; set; }
        public decimal WonMoneyAtShowdown { get; set; }
        public long WonMoneyAtShowdownSample { get; set; }
        public decimal WonMoneyWhenSawFlop { get; set; }
        public long WonMoneyWhenSawFlopSample { get; set; }

        // Names usable as {S name} in composite expressions.
        public static List<string> GetCompiledStatTypes()
        {
            return new List<string> { "VPIP", "PFR", "PVRatio", "3Bet", "Steal", "AF", "Agg%", "WTSD", "WSD", "WWSF", "WinRate", "Hands" };
        }

        public decimal GetCompiledStat(string name)
        {
            switch (name)
            {
                case "VPIP": return Vpip;
                case "PFR": return BetRaisePre;
                case "PVRatio": return Vpip == 0 ? 0 : BetRaisePre / Vpip;
                case "3Bet": return ThreeBetPre;
                case "Steal": return Steal;
                case "AF": return AggressionFactor;
                case "Agg%": return AggressionPercent;
                case "WTSD": return ShowedDown;
                case "WSD": return WonMoneyAtShowdown;
                case "WWSF": return WonMoneyWhenSawFlop;
                case "WinRate": return WinRate;
                case "Hands": return TotalHands;
                default: throw new ArgumentException("Unknown stat " + name);
            }
        }
    }

    // Rates from the host tracker's compiled counters (the columns of compiledplayerresults, in that order).
    public class Hm2StatsHelper
    {
        public int hands, vpiphands, pfrhands, thbhands, sthands, wtsdhand, showdown, wmsd, wofsawsd, wasawsd, wmsf, fbb, raisepfr, fbbowns, fbbto, fbbtc,
            f2b2, f2b2c, f3b2, f3b2o, f3b2c, f4b2, f4b2o, f5b2c, f5b2f, cbetpf, cbetpfo, cbetpfc, cbetpfwob, cbetfto, cbetfta, chbto, chbte, tchbo, tchbc,
            bxch, btlo, btlc, dclh, dclhbc, fbet, fbetwcall, faraaise, facall, tbet, tbetwcall, taraaise, tacall, rbet, rbetwcall, raraaise, racall,
            sbet, sbetwcall, saraaise, sacall, vpipchances, stealchances, netwon, sawflop, totalpostflopstreetsseen, stat62, stat63, stat64, stat65, stat66,
            stat67, stat68, stat69, stat70, stat71, stat72;
        public int couldthreebet { get { return fbb; } }
        public int totalcalls { get { return facall + tacall + racall; } }
        public int sawshowdown { get { return wtsdhand; } }

        public void SetCompiledStats(params int[] v)
        {
            var f = typeof(Hm2StatsHelper).GetFields();
            for (int i = 0; i < f.Length && i < v.Length; i++) f[i].SetValue(this, v[i]);
        }

        static double Pct(int a, int b) { return b == 0 ? 0 : a * 100.0 / b; }

        public int TotalHands() { return hands; }
        public double VPIP_PCT() { return Pct(vpiphands, hands); }
        public double PFR_PCT() { return Pct(pfrhands, hands); }
        // Net won in cents of a big blind per hand, times 200 (the caller divides by 200 for big blinds per 100).
        public double WinRate() { return hands == 0 ? 0 : netwon * 200.0 / hands; }
        public double ThreeBet_PCT() { return (double)(thbhands * 100m / couldthreebet); }
        public double AggressionFactor() { return totalcalls == 0 ? 0 : (fbet + faraaise + tbet + taraaise + rbet + raraaise) / (double)totalcalls; }
        public double AggressionFreq_PCT() { return (double)((fbet + faraaise + tbet + taraaise + rbet + raraaise) * 100m / totalpostflopstreetsseen); }
        public double WTSD_PCT() { return Pct(wtsdhand, sawflop); }
        public double WDSD_PCT() { return (double)(wmsd * 100m / sawshowdown); }
        public double WDSawFlop_PCT() { return Pct(wmsf, sawflop); }
    }
}
