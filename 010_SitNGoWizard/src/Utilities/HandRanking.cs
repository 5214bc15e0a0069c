using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using SitNGoWizard.Holdem;
using SitNGoWizard.Interfaces.Poker;
using SitNGoWizard.Utilities.HandEvaluator;

namespace SitNGoWizard.Utilities
{
	// The 169 starting hands in Sklansky-Chubukov order with their pre-flop equities. A rank is a
	// count of hands from the top of the order, so a range [exclude, include) of ranks is the hands
	// between the two. Hand-against-hand equities are sampled once per pair of hands; three-way
	// equities are sampled per query.
	public class HandRanking : IHandRanking
	{
		public event PropertyChangedEventHandler PropertyChanged;

		private const int N = DeckUtil.UNIQUE_HAND_COUNT;
		private string[] hands;
		private ulong[][] combos;
		private double[] cum;
		private double[,] eq, sumW, sumWE;
		private volatile bool cancel;
		private readonly ConcurrentDictionary<string, double> cache = new ConcurrentDictionary<string, double>();
		private readonly ConcurrentDictionary<string, double[]> shares = new ConcurrentDictionary<string, double[]>();

		public HandRanking(string key, byte[] winRates, byte[] hvrEquities, byte[] rvrEquities, byte[] hvrvrEquities, byte[] rvrvrEquities)
		{
			Key = key;
			if (winRates != null)
				LoadV2Equities(new BinaryReader(new MemoryStream(winRates)));
			else
				SetEquities(DeckUtil.HoleCards, ComputeEquities(DeckUtil.HoleCards, 1000), true);
		}

		public string Key { get; private set; }
		public string[] Hands { get { return hands; } }

		private static ulong[] Combos(string hand)
		{
			List<string> pockets = new List<string>();
			DeckUtil.ExpandHandRange(hand, pockets, true);
			return pockets.Select(Evaluator.Mask).ToArray();
		}

		private static ulong RandomCard(FastRandom random, ulong dead)
		{
			while (true)
			{
				int c = random.Next(52);
				ulong bit = Evaluator.Card(c >> 2, c & 3);
				if ((dead & bit) == 0) return bit;
			}
		}

		private static ulong Board(FastRandom random, ulong dead)
		{
			ulong board = 0;
			for (int i = 0; i < 5; i++) board |= RandomCard(random, dead | board);
			return board;
		}

		// eq[a, b]: share of the pot that hand a wins against hand b (ties halved).
		private double[,] ComputeEquities(string[] order, int samples)
		{
			ulong[][] c = order.Select(Combos).ToArray();
			double[,] result = new double[N, N];
			Parallel.For(0, N, a =>
			{
				result[a, a] = 0.5;
				for (int b = a + 1; b < N && !cancel; b++)
				{
					FastRandom random = new FastRandom(a * N + b);
					double won = 0;
					for (int i = 0; i < samples; i++)
					{
						ulong ca, cb;
						do { ca = c[a][random.Next(c[a].Length)]; cb = c[b][random.Next(c[b].Length)]; } while ((ca & cb) != 0);
						ulong board = Board(random, ca | cb);
						uint va = Evaluator.Evaluate(ca | board), vb = Evaluator.Evaluate(cb | board);
						won += va > vb ? 1 : va == vb ? 0.5 : 0;
					}
					result[a, b] = won / samples;
					result[b, a] = 1 - result[a, b];
				}
			});
			return result;
		}

		private static double Weight(ulong[] a, ulong[] b)
		{
			int n = 0;
			foreach (ulong x in a)
				foreach (ulong y in b)
					if ((x & y) == 0) n++;
			return n;
		}

		// Orders the hands by their Sklansky-Chubukov number when sort is set: the largest stack
		// (in big blinds) at which a small blind all-in with the hand still beats folding against a
		// big blind who sees it and calls whenever calling pays.
		private void SetEquities(string[] order, double[,] equities, bool sort)
		{
			ulong[][] c = order.Select(Combos).ToArray();
			double[,] w = new double[N, N];
			for (int a = 0; a < N; a++)
				for (int b = 0; b < N; b++)
					w[a, b] = Weight(c[a], c[b]);
			int[] index = Enumerable.Range(0, N).ToArray();
			if (sort)
			{
				double[] sc = new double[N], avg = new double[N];
				for (int a = 0; a < N; a++)
				{
					double total = 0;
					for (int b = 0; b < N; b++) { total += w[a, b]; avg[a] += w[a, b] * equities[a, b]; }
					avg[a] /= total;
					Func<double, double> ev = s =>
					{
						double sum = 0;
						for (int b = 0; b < N; b++)
						{
							double q = 1 - equities[a, b];
							sum += w[a, b] * (s * (2 * q - 1) > -1 ? s * (1 - 2 * q) : 1);
						}
						return sum / total;
					};
					double lo = 0.5, hi = 1e6;
					if (ev(hi) >= -0.5) lo = hi;
					for (int i = 0; i < 60 && lo < hi; i++)
					{
						double mid = Math.Sqrt(lo * hi);
						if (ev(mid) >= -0.5) lo = mid; else hi = mid;
					}
					sc[a] = lo;
				}
				index = index.OrderByDescending(a => sc[a]).ThenByDescending(a => avg[a]).ToArray();
			}
			string[] h = index.Select(a => order[a]).ToArray();
			double[,] e = new double[N, N], pw = new double[N + 1, N + 1], pwe = new double[N + 1, N + 1];
			double[] cu = new double[N + 1];
			for (int i = 0; i < N; i++)
			{
				cu[i + 1] = cu[i] + c[index[i]].Length / (double)DeckUtil.TOTAL_HAND_COUNT;
				for (int j = 0; j < N; j++)
				{
					e[i, j] = equities[index[i], index[j]];
					double wij = w[index[i], index[j]];
					pw[i + 1, j + 1] = pw[i, j + 1] + pw[i + 1, j] - pw[i, j] + wij;
					pwe[i + 1, j + 1] = pwe[i, j + 1] + pwe[i + 1, j] - pwe[i, j] + wij * e[i, j];
				}
			}
			combos = index.Select(a => c[a]).ToArray();
			hands = h; eq = e; sumW = pw; sumWE = pwe; cum = cu;
			cache.Clear();
			shares.Clear();
			if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Hands"));
		}

		public int ToHandRank(string hand)
		{
			return Array.IndexOf(hands, DeckUtil.NormalizeHand(hand)) + 1;
		}

		public int ToHandRank(double range)
		{
			int rank = 0;
			while (rank < N && cum[rank] < range - 1e-9) rank++;
			return rank;
		}

		public double ToHandRange(int rank)
		{
			return cum[Math.Max(0, Math.Min(N, rank))];
		}

		public string ToHandString(double range)
		{
			int rank = ToHandRank(range);
			return 0 < rank ? hands[rank - 1] : string.Empty;
		}

		public string ToHandString(int row, int column)
		{
			return DeckUtil.ToHandString(row, column);
		}

		public string ToString(double range)
		{
			return string.Format("{0:0.0}% ({1})", 100 * range, ToHandString(range));
		}

		// Chance that a hand dealt from what is left of the deck is one of the top includeRank hands.
		public double GetHoldRange(string missingCards, int includeRank)
		{
			return cache.GetOrAdd("h" + missingCards + "|" + includeRank, k =>
			{
				ulong dead = Evaluator.Mask(missingCards ?? string.Empty);
				int left = 52 - Evaluator.Count(dead), held = 0;
				for (int i = 0; i < Math.Min(N, includeRank); i++)
					foreach (ulong combo in combos[i])
						if ((combo & dead) == 0) held++;
				return held / (left * (left - 1) / 2.0);
			});
		}

		public double ComputeHoldRange(string missingCards, double handRange)
		{
			return GetHoldRange(missingCards, ToHandRank(handRange));
		}

		private double Sum(double[,] p, int lo1, int hi1, int lo2, int hi2)
		{
			return p[hi1, hi2] - p[lo1, hi2] - p[hi1, lo2] + p[lo1, lo2];
		}

		// Two players, the first holding ranks [lo1, hi1) and the second [lo2, hi2).
		private double HeadsUp(int winnerIndex, int lo1, int hi1, int lo2, int hi2)
		{
			lo1 = Math.Max(0, lo1); lo2 = Math.Max(0, lo2); hi1 = Math.Min(N, hi1); hi2 = Math.Min(N, hi2);
			double w = (lo1 < hi1 && lo2 < hi2) ? Sum(sumW, lo1, hi1, lo2, hi2) : 0;
			double e = 0 < w ? Sum(sumWE, lo1, hi1, lo2, hi2) / w : 0.5;
			return 0 == winnerIndex ? e : 1 - e;
		}

		private int Row(string hand)
		{
			return string.IsNullOrEmpty(hand) ? -1 : ToHandRank(hand) - 1;
		}

		// Three or more players, sampled: bounds holds [lo, hi) for each player; the result is each
		// player's share of the pot.
		private double Sampled(int winnerIndex, int[] bounds)
		{
			string key = string.Join(",", bounds);
			int players = bounds.Length / 2;
			if (Enumerable.Range(0, players).Any(p => bounds[2 * p + 1] <= bounds[2 * p])) return 1.0 / players;
			return shares.GetOrAdd(key, k =>
			{
				const int samples = 2000;
				FastRandom random = new FastRandom(key.GetHashCode());
				double[] won = new double[players];
				ulong[] pockets = new ulong[players];
				uint[] values = new uint[players];
				for (int i = 0; i < samples; i++)
				{
					ulong dead = 0;
					for (int p = 0; p < players; p++)
					{
						int lo = bounds[2 * p], hi = bounds[2 * p + 1];
						for (int tries = 0; ; tries++)
						{
							double u = cum[lo] + random.NextDouble() * (cum[hi] - cum[lo]);
							int r = lo;
							while (r < hi - 1 && cum[r + 1] <= u) r++;
							ulong pocket = combos[r][random.Next(combos[r].Length)];
							if ((pocket & dead) == 0 || 100 < tries) { pockets[p] = pocket; dead |= pocket; break; }
						}
					}
					ulong board = Board(random, dead);
					uint best = 0;
					for (int p = 0; p < players; p++) best = Math.Max(best, values[p] = Evaluator.Evaluate(pockets[p] | board));
					int count = values.Count(v => v == best);
					for (int p = 0; p < players; p++)
						if (values[p] == best) won[p] += 1.0 / count;
				}
				return won.Select(w => w / samples).ToArray();
			})[winnerIndex];
		}

		private double WinRate(int winnerIndex, string hand, params int[] ranks)
		{
			List<int> bounds = new List<int>();
			int row = Row(hand);
			if (0 <= row) bounds.AddRange(new[] { row, row + 1 });
			else if (hand != null) bounds.AddRange(new[] { 0, N });
			for (int i = 0; i < ranks.Length; i += 2) bounds.AddRange(new[] { i + 1 < ranks.Length ? ranks[i + 1] : 0, ranks[i] });
			if (4 == bounds.Count) return HeadsUp(winnerIndex, bounds[0], bounds[1], bounds[2], bounds[3]);
			return Sampled(winnerIndex, bounds.ToArray());
		}

		public double GetWinRate(int winnerIndex, string hand, int includeHandRank1) { return WinRate(winnerIndex, hand, includeHandRank1, 0); }
		public double GetWinRate(int winnerIndex, string hand, int includeHandRank1, int excludeHandRank1) { return WinRate(winnerIndex, hand, includeHandRank1, excludeHandRank1); }
		public double GetWinRate(int winnerIndex, string hand, int includeHandRank1, int excludeHandRank1, int includeHandRank2) { return WinRate(winnerIndex, hand, includeHandRank1, excludeHandRank1, includeHandRank2, 0); }
		public double GetWinRate(int winnerIndex, string hand, int includeHandRank1, int excludeHandRank1, int includeHandRank2, int excludeHandRank2) { return WinRate(winnerIndex, hand, includeHandRank1, excludeHandRank1, includeHandRank2, excludeHandRank2); }
		public double GetWinRate(int winnerIndex, int includeHandRank1, int excludeHandRank1, int includeHandRank2) { return WinRate(winnerIndex, null, includeHandRank1, excludeHandRank1, includeHandRank2, 0); }
		public double GetWinRate(int winnerIndex, int includeHandRank1, int excludeHandRank1, int includeHandRank2, int excludeHandRank2) { return WinRate(winnerIndex, null, includeHandRank1, excludeHandRank1, includeHandRank2, excludeHandRank2); }
		public double GetWinRate(int winnerIndex, int includeHandRank1, int excludeHandRank1, int includeHandRank2, int excludeHandRank2, int includeHandRank3) { return WinRate(winnerIndex, null, includeHandRank1, excludeHandRank1, includeHandRank2, excludeHandRank2, includeHandRank3, 0); }
		public double GetWinRate(int winnerIndex, int includeHandRank1, int excludeHandRank1, int includeHandRank2, int excludeHandRank2, int includeHandRank3, int excludeHandRank3) { return WinRate(winnerIndex, null, includeHandRank1, excludeHandRank1, includeHandRank2, excludeHandRank2, includeHandRank3, excludeHandRank3); }

		// Exact for two players with few pocket pairs (every board through the HandRanks.dat
		// tables), otherwise sampled; percentages of the boards.
		public bool TryGetPlayerEquities(PlayerEquities playerEquities)
		{
			int n = playerEquities.Pockets.Count;
			if (n < 2 || 3 < n) return false;
			string file = Environment.Files.HandRanksFile;
			if (!File.Exists(file)) HandRanksGenerator.Generator.Generate(file);
			TwoPlusTwoEvaluator evaluator = new TwoPlusTwoEvaluator(file);
			List<string>[] pockets = playerEquities.Pockets.Select(list =>
			{
				List<string> expanded = new List<string>();
				foreach (string p in list) DeckUtil.ExpandHandRange(p, expanded, true);
				return expanded;
			}).ToArray();
			long[] wins = new long[n], ties = new long[n == 2 ? 1 : 4], losses = new long[n], sideTies = new long[3];
			long[,] sideWins = new long[3, 3];
			long total = 0;
			if (n == 2 && pockets[0].Count * pockets[1].Count <= 4)
			{
				foreach (string p0 in pockets[0])
					foreach (string p1 in pockets[1])
						if ((Evaluator.Mask(p0) & Evaluator.Mask(p1)) == 0)
							total += evaluator.Evaluate(new[] { p0, p1 }, wins, ties, losses);
			}
			else
			{
				evaluator.CardCounts = new long[53];
				FastRandom random = new FastRandom(1);
				for (int i = 0; i < 100000; i++)
				{
					int[,] cards = new int[n, 2];
					ulong dead = 0;
					bool valid = true;
					for (int p = 0; p < n && valid; p++)
					{
						string pocket = pockets[p][random.Next(pockets[p].Count)];
						ulong mask = Evaluator.Mask(pocket);
						valid = (mask & dead) == 0;
						dead |= mask;
						cards[p, 0] = TwoPlusTwoEvaluator.ToCard(pocket.Substring(0, 2));
						cards[p, 1] = TwoPlusTwoEvaluator.ToCard(pocket.Substring(2, 2));
					}
					if (!valid) continue;
					if (n == 2) evaluator.EvaluateSingle(cards, wins, ties);
					else evaluator.EvaluateSingle(cards, wins, ties, sideWins, sideTies);
					total++;
				}
			}
			if (0 == total) return false;
			playerEquities.TotalHands = total;
			for (int i = 0; i < n; i++) playerEquities.WinPercent[i] = 100.0 * wins[i] / total;
			for (int i = 0; i < ties.Length; i++) playerEquities.TiePercents[i] = 100.0 * ties[i] / total;
			if (n == 3)
				for (int i = 0; i < 3; i++)
				{
					playerEquities.SidePotTiePercents[i] = 100.0 * sideTies[i] / total;
					for (int j = 0; j < 3; j++) playerEquities.SidePotWinPercents[i, j] = 100.0 * sideWins[i, j] / total;
				}
			return true;
		}

		public void BeginGenerateV2Equities()
		{
			cancel = false;
			Task.Run(() =>
			{
				double[,] e = ComputeEquities(DeckUtil.HoleCards, 10000);
				if (!cancel) SetEquities(DeckUtil.HoleCards, e, true);
			});
		}

		public void CancelGenerate()
		{
			cancel = true;
		}

		public void SaveV2Equities(string fileName)
		{
			using (BinaryWriter writer = new BinaryWriter(File.Create(fileName)))
				SaveV2Equities(writer);
		}

		public void SaveV2Equities(BinaryWriter writer)
		{
			writer.Write(N);
			foreach (string hand in hands) writer.Write(hand);
			for (int a = 0; a < N; a++)
				for (int b = 0; b < N; b++) writer.Write((float)eq[a, b]);
		}

		public void LoadV2Equities(BinaryReader reader)
		{
			if (N != reader.ReadInt32()) throw new InvalidDataException("Hand count mismatch.");
			string[] order = new string[N];
			for (int i = 0; i < N; i++) order[i] = reader.ReadString();
			double[,] e = new double[N, N];
			for (int a = 0; a < N; a++)
				for (int b = 0; b < N; b++) e[a, b] = reader.ReadSingle();
			SetEquities(order, e, false);
		}
	}
}
