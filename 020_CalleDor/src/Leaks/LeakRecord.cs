/*
 * Holds one leak entry: name, advice notes, base amount, sample count and category. It scales the
 * base amount by how many samples back it, classifies the scaled amount into a severity band, and
 * keeps list positions in sync with a stored order. ApplyMultiplier picks a sample threshold from
 * the category (and from subCategory for category 7) and stores it in threshold. AdjustedAmount
 * and ClassifySeverity both go through it. AssignPositions first reads stored names to fill
 * savedPosition, then numbers the current order and saves it.
 */
using System.Collections.Generic;
using System;
using System.Runtime.CompilerServices;
using LeakStorage;
using CalleDor._5;
using LeakWarning;
namespace Leaks
{
	internal partial class LeakRecord
	{
		private string name;
		/// <summary>
		/// Index in the current ordering. It is -1 until AssignPositions sets it.
		/// </summary>
		internal int position;
		/// <summary>
		/// Index in the stored name list. It stays -1 when no stored name matches.
		/// </summary>
		internal int savedPosition;
		internal int category;
		internal int count;
		internal double baseAmount;
		internal double score;
		internal List<string> adviceNotes;
		internal string label;
		internal string code;
		internal object subCategory;
		internal int threshold;
		internal float ratio;
		public bool isFlagged;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal string Name()
		{
			// A null name stays null. Other names are trimmed, so the matching in AssignPositions
			// ignores surrounding whitespace.
			return (this.name == null) ? null : this.name.Trim();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void SetName(string value)
		{
			this.name = value;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal double AdjustedAmount()
		{
			return this.ApplyMultiplier(this.baseAmount);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal double ApplyMultiplier(double amount)
		{
			// The result scales this.baseAmount. Categories without a case get threshold 0, which
			// returns baseAmount unchanged.
			int num = 0;
			switch (this.category)
			{
			case 4:
				num = 50;
				break;
			case 5:
				num = 200;
				break;
			case 6:
				num = 40;
				break;
			case 7:
				num = 100;
				break;
			case 8:
				num = 30;
				break;
			default:
				num = 0;
				break;
			}
			// For category 7, subCategory must hold a boxed int, or the cast throws. Unlisted
			// subcategories keep the category threshold of 100.
			if (this.category == 7)
			{
				int gameType = (int)this.subCategory;
				switch (gameType)
				{
				case 1:
					num = 300;
					break;
				case 2:
					num = 500;
					break;
				case 3:
					num = 2000;
					break;
				case 4:
					num = 300;
					break;
				case 5:
					num = 10000;
					break;
				case 6:
					num = 5000;
					break;
				case 7:
					num = 2500;
					break;
				case 8:
					num = 2000;
					break;
				case 9:
					num = 500;
					break;
				case 10:
					num = 3000;
					break;
				case 11:
					num = 600;
					break;
				case 14:
					num = 300;
					break;
				case 16:
					num = 100;
					break;
				case 18:
					num = 1000;
					break;
				case 19:
					num = 600;
					break;
				case 21:
					num = 2000;
					break;
				case 22:
					num = 600;
					break;
				case 23:
					num = 600;
					break;
				case 25:
					num = 100;
					break;
				case 26:
					num = 100;
					break;
				case 27:
					num = 100;
					break;
				case 28:
					num = 100;
					break;
				case 29:
					num = 600;
					break;
				case 31:
					num = 1000;
					break;
				case 33:
					num = 4000;
					break;
				case 40:
					num = 500;
					break;
				case 41:
					num = 2000;
					break;
				case 44:
					num = 800;
					break;
				case 45:
					num = 600;
					break;
				}
			}
			// Every call stores the threshold as a side effect, so threshold changes when
			// AdjustedAmount or ClassifySeverity is called.
			this.threshold = num;
			double result;
			if (num != 0)
			{
				int sampleCount = this.count;
				// Thresholds below 600 cap the scaling: with threshold 50 and count 60, baseAmount
				// is returned whole. Thresholds of 600 or more always scale, so count 1200 with
				// threshold 600 doubles baseAmount. With threshold 200, count 50 and baseAmount
				// -400, the result is -100.
				if (sampleCount >= num && num < 600)
				{
					result = this.baseAmount;
				}
				else
				{
					result = this.baseAmount * ((double)sampleCount / (double)num);
				}
			}
			else
			{
				result = this.baseAmount;
			}
			return result;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal LeakSeverity ClassifySeverity()
		{
			// The cast truncates toward zero, so -179.9 becomes -179 and falls in Minor. The bands
			// are contiguous, and anything above 0 is None.
			int num = (int)this.AdjustedAmount();
			LeakSeverity result;
			if (num <= -900)
			{
				result = LeakSeverity.Critical;
			}
			else if (num >= -899 && num <= -650)
			{
				result = LeakSeverity.Severe;
			}
			else if (num >= -649 && num <= -400)
			{
				result = LeakSeverity.Major;
			}
			else if (num >= -399 && num <= -180)
			{
				result = LeakSeverity.Moderate;
			}
			else if (num >= -179 && num <= 0)
			{
				result = LeakSeverity.Minor;
			}
			else
			{
				result = LeakSeverity.None;
			}
			return result;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal LeakRecord(bool flagged)
		{
			this.position = -1;
			this.savedPosition = -1;
			// The score starts as NaN, which compares unequal to every value, including itself.
			this.score = (0.0 / 0.0);
			this.adviceNotes = new List<string>();
			this.threshold = 0;
			this.isFlagged = flagged;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal LeakRecord(string leakName, List<string> adviceNBs, double amount, int sampleCount, bool flagged)
		{
			this.position = -1;
			this.savedPosition = -1;
			this.score = (0.0 / 0.0);
			this.adviceNotes = new List<string>();
			this.threshold = 0;
			this.SetName(leakName);
			// The caller's list is kept by reference, so later changes to it show here.
			this.adviceNotes = adviceNBs;
			this.baseAmount = amount;
			this.count = sampleCount;
			this.isFlagged = flagged;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal LeakRecord(string leakName, string advice, double amount, int sampleCount, bool flagged)
		{
			this.position = -1;
			this.savedPosition = -1;
			this.score = (0.0 / 0.0);
			this.adviceNotes = new List<string>();
			this.threshold = 0;
			this.SetName(leakName);
			// A single advice string becomes a one-element list, and a null advice gives a list
			// holding one null.
			this.adviceNotes = new List<string>(new string[]
			{
				advice
			});
			this.baseAmount = amount;
			this.count = sampleCount;
			this.isFlagged = flagged;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AssignPositions(List<LeakRecord> orderedLeaks, bool flag, Stake stake)
		{
			// For each stored name in order, only the first record with that name gets its index.
			// Every record's Name() must be non-null, or Equals throws.
			List<string> expected = LeakXmlHelper.LoadStakeNames(flag, stake);
			for (int i = 0; i < expected.Count; i++)
			{
				foreach (LeakRecord current in orderedLeaks)
				{
					if (current.Name().Equals(expected[i]))
					{
						current.savedPosition = i;
						break;
					}
				}
			}
			for (int i = 0; i < orderedLeaks.Count; i++)
			{
				orderedLeaks[i].position = i;
			}
			// Saving happens after savedPosition is read, so savedPosition reflects the order
			// before this save.
			LeakXmlHelper.SaveLeaks(orderedLeaks, flag, stake);
		}
	}
}
