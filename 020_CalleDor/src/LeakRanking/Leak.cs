/*
 * Leak is one labelled finding with a base score, coverage and category. ScaleScore picks a
 * threshold from Category, and from Subcategory when Category is 7. It stores that threshold and
 * scales the base score by coverage over threshold. GetBand turns the scaled score into a
 * RiskBand. AssignPositions sets advice indexes from a stored order and ranks from list position,
 * then saves the list.
 */
using System;
using System.Collections.Generic;
namespace LeakRanking
{
	internal partial class Leak
	{
		#region public member

		private string label;
		internal int Rank;
		internal int AdviceIndex;
		internal int Category;
		internal int Coverage;
		internal double BaseScore;
		internal double Ratio;
		internal List<string> Advice;
		internal string Note;
		internal string Summary;
		internal object Subcategory;
		internal int Threshold;

		#endregion

		#region get/set methods

		internal string GetLabel() {
			// A null label stays null rather than throwing; otherwise surrounding whitespace is
			// dropped.
			return this.label != null ? this.label.Trim() : null;
		}
		internal void SetLabel(string value) {
			this.label = value;
		}
		internal double GetAdjustedScore() {
			// Each call also rewrites Threshold as a side effect of ScaleScore.
			return (double)ScaleScore(this.BaseScore);
		}

		internal double ScaleScore(double score)
		{
			// Categories not listed below keep 0, so the base score comes back unscaled.
			int threshold = 0;
			switch (this.Category)
			{
			case 4:
				threshold = 50;
				break;
			case 5:
				threshold = 200;
				break;
			case 6:
				threshold = 40;
				break;
			case 7:
				threshold = 100;
				break;
			case 8:
				threshold = 30;
				break;
			}

			if (this.Category == 7)
			{
				// The unboxing cast throws if Subcategory is null or not a boxed int;
				// subcategories not listed keep the category 7 value of 100.
				switch ((int)this.Subcategory)
				{
				case 1:
					threshold = 300;
					break;
				case 2:
					threshold = 500;
					break;
				case 3:
					threshold = 2000;
					break;
				case 4:
					threshold = 300;
					break;
				case 5:
					threshold = 10000;
					break;
				case 6:
					threshold = 5000;
					break;
				case 7:
					threshold = 2500;
					break;
				case 8:
					threshold = 2000;
					break;
				case 9:
					threshold = 500;
					break;
				case 10:
					threshold = 3000;
					break;
				case 11:
					threshold = 600;
					break;
				case 14:
					threshold = 300;
					break;
				case 16:
					threshold = 100;
					break;
				case 18:
					threshold = 1000;
					break;
				case 19:
					threshold = 600;
					break;
				case 21:
					threshold = 2000;
					break;
				case 22:
					threshold = 600;
					break;
				case 23:
					threshold = 600;
					break;
				case 25:
					threshold = 100;
					break;
				case 26:
					threshold = 100;
					break;
				case 27:
					threshold = 100;
					break;
				case 28:
					threshold = 100;
					break;
				case 29:
					threshold = 600;
					break;
				case 31:
					threshold = 1000;
					break;
				case 33:
					threshold = 4000;
					break;
				case 40:
					threshold = 500;
					break;
				case 41:
					threshold = 2000;
					break;
				case 44:
					threshold = 800;
					break;
				case 45:
					threshold = 600;
					break;
				}
			}

			this.Threshold = threshold;

			if (threshold != 0)
			{
				int coverage = this.Coverage;
				// Below 600 the factor is capped at 1: threshold 50, coverage 20, base -500 gives
				// -500*0.4 = -200, while coverage 80 returns -500 unchanged. From 600 up the
				// factor can exceed 1: threshold 600, coverage 900 gives 1.5 times the base.
				if (coverage < threshold || threshold >= 600) return this.BaseScore*((double)coverage/(double)threshold);
			}

			return this.BaseScore;
		}
		#endregion

		internal RiskBand GetBand() {
			// The cast truncates toward zero, so -649.7 becomes -649 and falls in Medium; anything
			// above -10 gives None.
			int score = (int)this.GetAdjustedScore();
			if (!(score > -900)) return RiskBand.Huge;
			else if (score >= -899 && score <= -650) return RiskBand.Big;
			else if (score >= -649 && score <= -400) return RiskBand.Medium;
			else if (score >= -399 && score <= -180) return RiskBand.Small;
			else if (score >= -179 && score <= -10) return RiskBand.Tiny;
			else return RiskBand.None;
		}
		#region ctor / dtor
		internal Leak()
		{
			// -1 marks a leak that has not been ranked or matched to an advice entry yet.
			this.Rank = -1;
			this.AdviceIndex = -1;
			this.Ratio = double.NaN;
			this.Advice = new List<string>();
			this.Threshold = 0;
		}

		internal Leak(string label, List<string> adviceNBs, double baseScore, int coverage)
		{
			this.Rank = -1;
			this.AdviceIndex = -1;
			this.Ratio = double.NaN;
			this.Advice = new List<string>();
			this.Threshold = 0;
			SetLabel(label);
			// The caller's list is kept by reference, replacing the empty list made above.
			this.Advice = adviceNBs;
			this.BaseScore = baseScore;
			this.Coverage = coverage;
		}

		internal Leak(string label, string advice, double baseScore, int coverage)
		{
			this.Rank = -1;
			this.AdviceIndex = -1;
			this.Ratio = double.NaN;
			this.Advice = new List<string>();
			this.Threshold = 0;
			SetLabel(label);
			this.Advice = new List<string>(new string[] { advice });
			this.BaseScore = baseScore;
			this.Coverage = coverage;
		}
		#endregion

		internal static void AssignPositions(List<Leak> orderedLeaks, bool flag, CalleDor._5.Stake selector) {
			List<string> adviceOrder = Storage.RankingHelper.LoadAdviceOrder(flag , selector);
			int i = 0;
			// The first leak whose trimmed label equals an entry takes that entry's index. Leaks
			// matching no entry keep their earlier AdviceIndex. A leak with a null label throws
			// here.
			for (; i < adviceOrder.Count; i ++) {
				foreach (Leak leak in orderedLeaks) {
					if (leak.GetLabel().Equals(adviceOrder[i])) {
						leak.AdviceIndex = i;
						break;
					}
				}
			}

			i = 0;
			// Rank is simply the position in the list as passed in, so the caller's ordering
			// decides it.
			for (; i < orderedLeaks.Count; i ++) {
				orderedLeaks[i].Rank = i;
			}

			Storage.RankingHelper.SaveRanking(
					orderedLeaks,
					flag,
					selector
					);
		}
	}
}
