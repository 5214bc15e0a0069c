/*
 * Holds one leak: its name, advice references, BB100 and sample size. It derives an adjusted BB100
 * that is scaled by how large the sample is relative to a reference hand count chosen by step
 * number, and for step 7 by the int in Tag. That adjusted value is bucketed into a LeakImportance
 * band. A static helper records each leak's previous and current rank and hands the list to
 * StepInfo for storage.
 */
using System;
using System.Collections.Generic;

namespace CalleDor._5.Step_1.Simple
{
    class Step1SimpleViewLeak
    {
        internal enum LeakImportance { Critical = 0, VeryImportant = 1, Important = 2, SomeWhatImportant = 3, NeedsAttention = 4, None=5, AllLeaks=6 };
        /// <summary>
        /// To save the leaks positions coming out of the reordering.
        /// </summary>
        internal int NewPosition = -1;
        /// <summary>
        /// To save the leak old positions coming out of the reordering.
        /// </summary>
        internal int OldPosition = -1;
        /// <summary>
        /// To save the leak old bb/100 coming out of the reordering.
        /// </summary>
        internal double OldBB100 = Double.NaN;
        internal List<string> AdviceNBs = new List<string>();

        /// <summary>
        /// Reference hand count chosen by the last GetAdjustedBB100 call, with 0 meaning no scaling
        /// was applied.
        /// </summary>
        internal int X = 0;
        private string leakName;
        internal string LeakName 
        {
            // Trims on read, so stored untrimmed names still match in
            // SaveLeaksOldAndCurrentPosition; null stays null.
            get { return leakName == null ? leakName : leakName.Trim(); }
            set { leakName = value; }
        }
        internal int StepNo, SampleSize;
        internal double BB100;
        internal double AdjustedBB100 
        {
            get { return GetAdjustedBB100(BB100); }
        }
        internal string AdviceModuleTitleNB, AdviceModuleLink;
        /// <summary>
        /// When StepNo is 7, this must box an int, because GetAdjustedBB100 casts it directly.
        /// </summary>
        internal object Tag;
        internal float ScoreValue;
        public bool Registered;

        internal Step1SimpleViewLeak(bool _reg) { Registered = _reg; }
        internal Step1SimpleViewLeak(string name, List<string> adviceNBs, double bb100, int sampleSize, bool _reg)
        {
            LeakName = name;
            // Stores the caller's list itself, not a copy.
            AdviceNBs = adviceNBs;
            BB100 = bb100; SampleSize = sampleSize;
            Registered = _reg;
        }

        internal Step1SimpleViewLeak(string name, string adviceNB, double bb100, int sampleSize, bool _reg)
        {
            LeakName = name;
            AdviceNBs = new List<string> { adviceNB };
            BB100 = bb100; SampleSize = sampleSize;
            Registered = _reg;
        }

        /// <summary>
        /// Uses the BB100 field. Scaling happens when the sample is below the reference count, or
        /// whenever the reference is 600 or more, which can enlarge the value. Example: step 5,
        /// reference 200, sample 50, BB100 -800 gives -800*50/200 = -200. For step 7 with Tag 5,
        /// the reference is 10000, so a sample of 20000 doubles BB100. Unlisted step-7 tags keep
        /// 100.
        /// </summary>
        internal double GetAdjustedBB100(double bb100)
        {
            int No_of_Hands = 0;

            switch (StepNo)
            {
                case 4: No_of_Hands = 50; break;
                case 5: No_of_Hands = 200; break;
                case 6: No_of_Hands = 40; break;
                case 7: No_of_Hands = 100; break;
                case 8: No_of_Hands = 30; break;
                default: No_of_Hands = 0; break;
            }

            #region case step 7
            if (StepNo == 7)
                switch (((int)Tag))
                {
                    case 1: No_of_Hands = 300; break;
                    case 2: No_of_Hands = 500; break;

                    case 3: No_of_Hands = 2000; break;
                    case 4: No_of_Hands = 300; break;

                    case 5: No_of_Hands = 10000; break;
                    case 6: No_of_Hands = 5000; break;
                    case 7: No_of_Hands = 2500; break;
                    case 8: No_of_Hands = 2000; break;

                    case 9: No_of_Hands = 500; break;
                    case 10: No_of_Hands = 3000; break;
                    case 11: No_of_Hands = 600; break;

                    case 14: No_of_Hands = 300; break;
                    case 16: No_of_Hands = 100; break;
                    case 18: No_of_Hands = 1000; break;
                    case 19: No_of_Hands = 600; break;
                    case 21: No_of_Hands = 2000; break;
                    case 22: No_of_Hands = 600; break;
                    case 23: No_of_Hands = 600; break;
                    case 25: No_of_Hands = 100; break;
                    case 26: No_of_Hands = 100; break;
                    case 27: No_of_Hands = 100; break;
                    case 28: No_of_Hands = 100; break;
                    case 29: No_of_Hands = 600; break;
                    case 31: No_of_Hands = 1000; break;
                    case 33: No_of_Hands = 4000; break;

                    case 40: No_of_Hands = 500; break;
                    case 41: No_of_Hands = 2000; break;
                    case 44: No_of_Hands = 800; break;
                    case 45: No_of_Hands = 600; break;
                    
                }
            #endregion

            X = No_of_Hands;

            if (No_of_Hands != 0)
            {
                int nh = SampleSize;
                if (nh < No_of_Hands || No_of_Hands >= 600)
                return ((double)BB100) * (((double)nh) / ((double)No_of_Hands));
            }
            return BB100;
        }

        internal LeakImportance GetLeakImportance()
        {
            // The cast truncates toward zero, so the integer bands leave no gaps. For example,
            // -180.7 becomes -180 (SomeWhatImportant), -899.5 becomes -899 (VeryImportant), and
            // anything above 0 is None.
            int num = (int)(AdjustedBB100);
            if (num<= -900)
                return LeakImportance.Critical;

            if (num>= -899 && num <=-650)
                return LeakImportance.VeryImportant;

            if (num>= -649 && num <=-400)
                return LeakImportance.Important;

            if (num>= -399 && num <=-180)
                return LeakImportance.SomeWhatImportant;

            if (num>= -179 && num <=0)
                return LeakImportance.NeedsAttention;

            return LeakImportance.None;
        }

        /// <summary>
        /// Every leak needs a non-null name. OldPosition is the index of the first leak whose name
        /// equals an entry in StepInfo's stored order, and leaks absent from that order keep -1.
        /// NewPosition is each leak's index in orderedLeaks.
        /// </summary>
        internal static void SaveLeaksOldAndCurrentPosition(List<Step1SimpleViewLeak> orderedLeaks, bool is6Max, Stake stake)
        {
            List<string> oldLeaks = StepInfo.GetAllLeakNamesOrdered(is6Max, stake);

            for (int x = 0; x < oldLeaks.Count; x++)
            {
                foreach (Step1SimpleViewLeak leak in orderedLeaks)
                {
                    if (leak.LeakName.Equals(oldLeaks[x]))
                    {
                        leak.OldPosition = x;
                        break;
                    }
                }
            }

            for (int x = 0; x < orderedLeaks.Count; x++)
                orderedLeaks[x].NewPosition = x;

            StepInfo.SaveAllLeaksPositions(orderedLeaks, is6Max, stake);
        }
    }
}
