/*
 * Holds one statistic's result for a user: its score and earlier score, leak and training flags,
 * and advice numbers that AdviceTitle and Advice turn into text through ConfigReader.GetLabelByNb
 * on each read.
 */
using System;
using CalleDor;

namespace CalleDor._5
{
    partial class Step1UserStatInfo
    {
        internal String Name;
        internal String AdviceTitleNB;
		internal String AdviceLink;

		internal String AdviceTitle
		{
			get
			{
				return ConfigReader.GetLabelByNb(AdviceTitleNB);
			}
		}

		internal String Advice
		{
			get
			{
				return ConfigReader.GetLabelByNb(AdviceNB);
			}
		}
		internal Boolean Trained;
		internal Boolean IsLeak;
		internal Boolean IsPotentialLeak;
		internal Boolean IsHigh;
		internal String AdviceNB;
        internal Double Score;
        /// <summary>
        /// Starts as NaN rather than 0 until an earlier score is assigned.
        /// </summary>
        internal Double OldScore = double.NaN;
        internal int OverCompensationDiff;
        internal Double Value;
        internal Boolean IsRegistered;
    }
}
