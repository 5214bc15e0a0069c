/*
 * Holds one player's equity result and a process-wide, lock-guarded cache of result arrays keyed
 * by string. ToShares turns an array into one {win, tie, average} triple per player.
 */
using System.Collections;
using System.Collections.Generic;

namespace EquityModel
{
	internal class EquityStatistics
	{
		public EquityStatistics()
		{
		}

		/// <summary>
		/// Gives null when the key was never stored, since a Hashtable indexer returns null for a
		/// missing key.
		/// </summary>
		internal static EquityStatistics[] Find(string key)
		{
			lock (EquityStatistics.cache)
			{
				return (EquityStatistics[])EquityStatistics.cache[key];
			}
		}

		internal static void Store(string key, EquityStatistics[] statistics)
		{
			lock (EquityStatistics.cache)
			{
				EquityStatistics.cache[key] = statistics;
			}
		}

		/// <summary>
		/// LossShare and Count are left out of each triple.
		/// </summary>
		internal static List<double[]> ToShares(EquityStatistics[] statistics)
		{
			List<double[]> shares = new List<double[]>();
			foreach (EquityStatistics item in statistics)
			{
				shares.Add(new double[] { item.WinShare, item.TieShare, item.AverageShare });
			}
			return shares;
		}

		static EquityStatistics()
		{
			EquityStatistics.cache = new Hashtable();
		}

		internal double WinShare;

		internal double TieShare;

		internal double LossShare;

		internal double AverageShare;

		internal int Count;

		private static Hashtable cache;
	}
}
