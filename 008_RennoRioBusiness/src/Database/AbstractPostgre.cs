/*
 * Converts one database row of a player's poker counters into a PlayerStats object, in two ways.
 * ReadHm2PlayerStats passes raw counters to Hm2StatsHelper and copies its computed percentages.
 * ReadAggregatedPlayerStats computes the ratios itself from summed long columns, guarding most
 * divisions against zero. Both methods then map the size, game type and tournament columns onto
 * the same PlayerStats fields.
 */
using System;
using System.Runtime.CompilerServices;
using System.Data;
using System.Windows;
using RennoRio;
using Npgsql;
using NpgsqlTypes;
using System.Management;

namespace RennoRio.Business.Database
{
    public abstract partial class AbstractPostgre : ICloneable
    {
    	/// <summary>
    	/// The helper works out each rate, so this method only converts columns and copies results.
    	/// It returns null when the size column is DBNull, even though all stats have already been
    	/// filled in by then.
    	/// </summary>
    	[MethodImpl(MethodImplOptions.NoInlining)] private PlayerStats ReadHm2PlayerStats(DataRow row)
		{
			Hm2StatsHelper helper = new Hm2StatsHelper();
			// Each column is read through ToString and int.Parse, so a DBNull or non-numeric value
			// throws FormatException, which nothing here catches. The arguments are positional, so
			// their order must match SetCompiledStats exactly.
			helper.SetCompiledStats(int.Parse(row["hands"].ToString()), int.Parse(row["vpiphands"].ToString()), int.Parse(row["pfrhands"].ToString()), int.Parse(row["thbhands"].ToString()), int.Parse(row["sthands"].ToString()), int.Parse(row["wtsdhand"].ToString()), int.Parse(row["showdown"].ToString()), int.Parse(row["wmsd"].ToString()), int.Parse(row["wofsawsd"].ToString()), int.Parse(row["wasawsd"].ToString()), int.Parse(row["wmsf"].ToString()), int.Parse(row["fbb"].ToString()), int.Parse(row["raisepfr"].ToString()), int.Parse(row["fbbowns"].ToString()), int.Parse(row["fbbto"].ToString()), int.Parse(row["fbbtc"].ToString()), int.Parse(row["f2b2"].ToString()), int.Parse(row["f2b2c"].ToString()), int.Parse(row["f3b2"].ToString()), int.Parse(row["f3b2o"].ToString()), int.Parse(row["f3b2c"].ToString()), int.Parse(row["f4b2"].ToString()), int.Parse(row["f4b2o"].ToString()), int.Parse(row["f5b2c"].ToString()), int.Parse(row["f5b2f"].ToString()), int.Parse(row["cbetpf"].ToString()), int.Parse(row["cbetpfo"].ToString()), int.Parse(row["cbetpfc"].ToString()), int.Parse(row["cbetpfwob"].ToString()), int.Parse(row["cbetfto"].ToString()), int.Parse(row["cbetfta"].ToString()), int.Parse(row["chbto"].ToString()), int.Parse(row["chbte"].ToString()), int.Parse(row["tchbo"].ToString()), int.Parse(row["tchbc"].ToString()), int.Parse(row["bxch"].ToString()), int.Parse(row["btlo"].ToString()), int.Parse(row["btlc"].ToString()), int.Parse(row["dclh"].ToString()), int.Parse(row["dclhbc"].ToString()), int.Parse(row["fbet"].ToString()), int.Parse(row["fbetwcall"].ToString()), int.Parse(row["faraaise"].ToString()), int.Parse(row["facall"].ToString()), int.Parse(row["tbet"].ToString()), int.Parse(row["tbetwcall"].ToString()), int.Parse(row["taraaise"].ToString()), int.Parse(row["tacall"].ToString()), int.Parse(row["rbet"].ToString()), int.Parse(row["rbetwcall"].ToString()), int.Parse(row["raraaise"].ToString()), int.Parse(row["racall"].ToString()), int.Parse(row["sbet"].ToString()), int.Parse(row["sbetwcall"].ToString()), int.Parse(row["saraaise"].ToString()), int.Parse(row["sacall"].ToString()), int.Parse(row["vpiphands"].ToString()), int.Parse(row["sthands"].ToString()), int.Parse(row["stat59"].ToString()), int.Parse(row["stat60"].ToString()), int.Parse(row["stat61"].ToString()), int.Parse(row["stat62"].ToString()), int.Parse(row["stat63"].ToString()), int.Parse(row["stat64"].ToString()), int.Parse(row["stat65"].ToString()), int.Parse(row["stat66"].ToString()), int.Parse(row["stat67"].ToString()), int.Parse(row["stat68"].ToString()), int.Parse(row["stat69"].ToString()), int.Parse(row["stat70"].ToString()), int.Parse(row["stat71"].ToString()), int.Parse(row["stat72"].ToString()));
			PlayerStats stats = new PlayerStats();
			stats.PlayerID = (int) row["player_id"];
			stats.TotalHands = helper.TotalHands();
			stats.Vpip = (decimal) helper.VPIP_PCT();
			stats.VpipSample = helper.TotalHands();
			stats.BetRaisePre = (decimal) helper.PFR_PCT();
			stats.BetRaisePreSample = helper.TotalHands();
			// The helper's win rate is scaled down by 200 before it is stored.
			stats.WinRate = (decimal) helper.WinRate() / 200;
			// If the helper throws here, for instance on a zero denominator, ThreeBetPre keeps its
			// default value and processing goes on.
			try
			{
				stats.ThreeBetPre = (decimal) helper.ThreeBet_PCT();
			}
			catch
			{
				;
			}
			stats.ThreeBetPreSample = helper.couldthreebet;
			stats.AggressionFactor = (decimal) helper.AggressionFactor();
			stats.AggressionFactorSample = helper.totalcalls;
			// This is set to zero first so that a failed computation in the try block below leaves
			// a defined value.
			stats.AggressionPercent = 0;
			try
			{
				stats.AggressionPercent = (decimal) helper.AggressionFreq_PCT();
			}
			catch
			{
				;
			}
			stats.AggressionPercentSample = helper.totalpostflopstreetsseen;
			stats.ShowedDown = (decimal) helper.WTSD_PCT();
			stats.ShowedDownSample = helper.sawflop;
			try
			{
				stats.WonMoneyAtShowdown = (decimal) helper.WDSD_PCT();
			}
			catch
			{
				;
			}
			stats.WonMoneyAtShowdownSample = helper.sawshowdown;
			stats.WonMoneyWhenSawFlop = (decimal) helper.WDSawFlop_PCT();
			stats.WonMoneyWhenSawFlopSample = helper.sawflop;
			stats.ShowedDownSample = helper.sawshowdown;
			// A null size ends the method with null, so callers must check for null before using
			// the result.
			if (row["size"] == DBNull.Value)
			{
				return null;
			}
			// A size string outside these three cases leaves GameSize at its default.
			switch ((string) row["size"])
			{
				case "Full": stats.GameSize = GameSizes.Full; break;
				case "9mx9m": stats.GameSize = GameSizes.Medium; break;
				case "6mx6m": stats.GameSize = GameSizes.Short; break;
			}
			// The column holds a boxed short, and unboxing has to use that exact type before
			// widening. Casting straight to int would throw InvalidCastException.
			if (((int)(short)row["gametypeid"]).In(new[] { 3, 4, 5, 9, 10, 11, 13, 14, 15, 16, 17, 18, 19, 25, 26, 29 })) // omaha
			{
				stats.GameType = GameTypes.Omaha;
			}
			else
			{
				stats.GameType = GameTypes.Holdem;
			}

			// IsTournament is only ever set to true, so any value other than 1 leaves it at its
			// default.
			if ((int)row["istournament"] == 1)
			{
				stats.IsTournament = true;
			}
			return stats;
		}
		
		/// <summary>
		/// All count columns arrive as boxed long values, and each rate is a ratio times 100 worked
		/// out directly from them.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] private PlayerStats ReadAggregatedPlayerStats(DataRow row)
		{
			PlayerStats stats = new PlayerStats();
			stats.PlayerID = (int) row["player_id"];
			stats.TotalHands = (int) ((long) row["Hands"]);
			// With zero hands, the method returns early with only PlayerID and TotalHands set,
			// which avoids the divisions below.
			if ((long) row["Hands"] == 0)
			{
				return stats;
			}
			// Example: VPIP 30 with sthands 150 gives 30/150*100 = 20. Only the Hands check
			// protects this from sthands being zero.
			stats.Vpip = (decimal) ((long) row["VPIP"]) / (decimal) ((long) row["sthands"]) * 100;
			stats.VpipSample = (long) row["vpiphands"];
			stats.BetRaisePre = (decimal) ((long) row["PFR"]) / (decimal) ((long) row["sthands"]) * 100;
			stats.BetRaisePreSample = (long) row["pfrhands"];
			// The win is taken per 50 hands and then divided by 100. Example: Win 500 over 1000
			// hands gives 500/20 = 25, then 0.25.
			stats.WinRate = (decimal) ((long) row["Win"]) / (stats.TotalHands / 50M);
			stats.WinRate /= 100;
			if ((long) row["TBetChance"] == 0)
			{
				stats.ThreeBetPre = 0;
			}
			else
			{
				stats.ThreeBetPre = (decimal) ((long) row["TBet"]) / (decimal) ((long) row["ThreeBetPFR"]) * 100;
			}
			stats.ThreeBetPreSample = (long) row["ThreeBetPFR"];
			if ((long) row["StChance"] == 0)
			{
				stats.Steal = 0;
			}
			else
			{
				stats.Steal = (decimal) ((long) row["St"]) / (decimal) ((long) row["StChance"]) * 100;
			}
			stats.StealSample = (long) row["sthands"];
			// When there are no passive actions, 1000 stands in for an unbounded factor if any
			// aggressive actions occurred. Otherwise the factor is 0.
			if ((long) row["Call"] + (long) row["Check"] + (long) row["Bet"] == 0)
			{
				if ((long) row["N"] + (long) row["C"] + (long) row["R"] > 0)
				{
					stats.AggressionFactor = 1000;
				}
				else
				{
					stats.AggressionFactor = 0;
				}
			}
			else
			{
				// Example: N+C+R = 12 and Call+Check+Bet = 8 give a factor of 1.5.
				stats.AggressionFactor = (decimal) ((long) row["N"] + (long) row["C"] + (long) row["R"]) / (decimal) ((long) row["Call"] + (long) row["Check"] + (long) row["Bet"]);
			}
			stats.AggressionFactorSample = (long) row["NHB"] + (long) row["NHX"] + (long) row["NHC"] + (long) row["NHBC"] + (long) row["NHCB"] + (long) row["NHXC"];
			if ((long) row["Call"] + (long) row["Check"] + (long) row["Fold"] == 0)
			{
				stats.AggressionPercent = 0;
			}
			else
			{
				// Example: 12 aggressive actions against Call+Check+Fold = 48 give 25.
				stats.AggressionPercent = (decimal) ((long) row["N"] + (long) row["C"] + (long) row["R"]) / (decimal) ((long) row["Call"] + (long) row["Check"] + (long) row["Fold"]) * 100;
			}
			stats.AggressionPercentSample = (long) row["N"] + (long) row["C"] + (long) row["R"];
			if ((long) row["Chance"] == 0)
			{
				stats.ShowedDown = 0;
			}
			else
			{
				stats.ShowedDown = (decimal) ((long) row["SD"]) / (decimal) ((long) row["Chance"]) * 100;
			}
			stats.ShowedDownSample = (long) row["wtsdhand"];
			if ((long) row["SD"] == 0)
			{
				stats.WonMoneyAtShowdown = 0;
			}
			else
			{
				stats.WonMoneyAtShowdown = (decimal) ((long) row["Win"]) / (decimal) ((long) row["SD"]) * 100;
			}
			stats.WonMoneyAtShowdownSample = (long) row["showdown"];
			if ((long) row["Chance"] == 0)
			{
				stats.WonMoneyWhenSawFlop = 0;
			}
			else
			{
				stats.WonMoneyWhenSawFlop = (decimal) ((long) row["Win"]) / (decimal) ((long) row["Chance"]) * 100;
			}
			stats.WonMoneyWhenSawFlopSample = (long) row["Chance"];
			// Unlike the helper path, a DBNull size here throws on the string cast instead of
			// returning null.
			switch ((string) row["size"])
			{
				case "Full": stats.GameSize = GameSizes.Full; break;
				case "9mx9m": stats.GameSize = GameSizes.Medium; break;
				case "6mx6m": stats.GameSize = GameSizes.Short; break;
			}
			// GameTypeId is unboxed as a short, and only the values 1 and 2 set GameType. Any
			// other value leaves it at its default.
			switch ((short) row["GameTypeId"])
			{
				case 1: stats.GameType = GameTypes.Holdem; break;
				case 2: stats.GameType = GameTypes.Omaha; break;
			}
			if ((int) row["IsTournament"] == 1)
			{
				stats.IsTournament = true;
			}
			return stats;
		}
    }
}
