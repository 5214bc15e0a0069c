using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using SitNGoWizard.Interfaces.Poker;
using SitNGoWizard.Utilities;

namespace SitNGoWizard.Poker.Analysis
{
	// The hands of a ranking between ExcludeRange and IncludeRange (fractions of all 1326
	// pockets), plus hands toggled in one by one.
	public class HandRange : IHandRange
	{
		public event PropertyChangedEventHandler PropertyChanged;
		private double includeRange, excludeRange;
		private readonly List<int> customHandIndexes = new List<int>();

		public HandRange(IHandRanking handRanking, double includeRange)
		{
			HandRanking = handRanking;
			this.includeRange = includeRange;
		}

		public HandRange(IHandRange src)
			: this(src.HandRanking, src.IncludeRange)
		{
			excludeRange = src.ExcludeRange;
			customHandIndexes.AddRange(src.CustomHandIndexes);
		}

		public IHandRanking HandRanking { get; private set; }
		public double IncludeRange { get { return includeRange; } set { includeRange = value; Changed("IncludeRange"); } }
		public double ExcludeRange { get { return excludeRange; } set { excludeRange = value; Changed("ExcludeRange"); } }
		public int IncludeRank { get { return HandRanking.ToHandRank(IncludeRange); } }
		public int ExcludeRank { get { return HandRanking.ToHandRank(ExcludeRange); } }
		public double ActualIncludeRange { get { return HandRanking.ToHandRange(IncludeRank) - HandRanking.ToHandRange(ExcludeRank); } }
		public List<int> CustomHandIndexes { get { return customHandIndexes; } }
		public bool HasCustomHands { get { return 0 < customHandIndexes.Count; } }

		public string ShortDescription
		{
			get
			{
				string text = (100 * IncludeRange).ToString("0.0") + "%";
				if (0 < ExcludeRange) text = (100 * ExcludeRange).ToString("0.0") + "-" + text;
				return HasCustomHands ? text + "*" : text;
			}
		}

		public List<string> Hands
		{
			get { return Enumerable.Range(0, HandRanking.Hands.Length).Where(GetHandIncluded).Select(i => HandRanking.Hands[i]).ToList(); }
		}

		public double ComputeHoldRange(string missingCards)
		{
			return HandRanking.ComputeHoldRange(missingCards, IncludeRange) - HandRanking.ComputeHoldRange(missingCards, ExcludeRange);
		}

		public void Clear()
		{
			includeRange = excludeRange = 0.0;
			customHandIndexes.Clear();
			Changed("IncludeRange");
		}

		public bool GetHandIncluded(int handIndex)
		{
			return (ExcludeRank <= handIndex && handIndex < IncludeRank) || customHandIndexes.Contains(handIndex);
		}

		public void SetHandIncluded(int handIndex, bool value)
		{
			if (value != GetHandIncluded(handIndex)) ToggleCustomHandIndex(handIndex);
		}

		public void ToggleCustomHandIndex(int handIndex)
		{
			if (!customHandIndexes.Remove(handIndex)) customHandIndexes.Add(handIndex);
			Changed("CustomHandIndexes");
		}

		private void Changed(string name)
		{
			if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(name));
		}

		// Share of all pockets whose push beats folding.
		public static double GetPercentage(Dictionary<string, IHandEquity> handEquities, bool isFinalTable)
		{
			return handEquities.Values.Where(e => e.IsFinalTable == isFinalTable && 0.0 < e.Diff)
				.Sum(e => DeckUtil.GetHandCount(e.Hand)) / (double)DeckUtil.TOTAL_HAND_COUNT;
		}

		public static string GetLongDescription(Dictionary<string, IHandEquity> handEquities, bool isFinalTable)
		{
			bool[,] mask = new bool[13, 13];
			foreach (IHandEquity e in handEquities.Values.Where(e => e.IsFinalTable == isFinalTable && 0.0 < e.Diff))
			{
				int row = 0, column = 0;
				DeckUtil.ToRowColumn(e.Hand, ref row, ref column);
				mask[row, column] = true;
			}
			return GetLongDescription(mask, int.MaxValue);
		}

		// Pairs, then suited and offsuit hands per high card, a run down from the top written
		// "X+" (e.g. "77+, A2s+, KTs+, AT+").
		public static string GetLongDescription(bool[,] mask, int maxLength)
		{
			if (mask == null) return string.Empty;
			List<string> parts = new List<string>();
			Describe(parts, 0, 13, i => mask[i, i], i => DeckUtil.ToHandString(i, i), 0);
			for (int high = 0; high < 12; high++)
			{
				int h = high;
				Describe(parts, h + 1, 13, i => mask[h, i], i => DeckUtil.ToHandString(h, i), h + 1);
				Describe(parts, h + 1, 13, i => mask[i, h], i => DeckUtil.ToHandString(i, h), h + 1);
			}
			string text = string.Join(", ", parts);
			return text.Length <= maxLength ? text : text.Substring(0, System.Math.Max(0, maxLength - 3)) + "...";
		}

		private static void Describe(List<string> parts, int from, int to, System.Func<int, bool> included, System.Func<int, string> name, int top)
		{
			int run = from;
			while (run < to && included(run)) run++;
			if (run - 1 > top && from == top) parts.Add(name(run - 1) + "+");
			else run = from;
			for (int i = run; i < to; i++)
				if (included(i)) parts.Add(name(i));
		}
	}
}
