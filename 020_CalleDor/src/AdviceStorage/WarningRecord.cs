using System.Collections.Generic;
using CalleDor._5;

namespace AdviceStorage
{
    // Step 6's saved comparison-filter result (Step6Infos), as the decompiled step 6 views name it.
    internal class WarningRecord : Step6Infos
    {
        internal WarningRecord(int filterNo, double totalAmount, double totalBB100) : base(filterNo, totalAmount, totalBB100) { }
        internal int Priority { get { return SampleSize; } set { SampleSize = value; } }
        internal static void SaveRecord(WarningRecord record, List<object[]> advices, bool is6Max, Stake stake) => SaveStep6Infos(record, advices, is6Max, stake);
    }
}
