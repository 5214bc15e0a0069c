using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using CalleDor._;
using CalleDor._5;
using CalleDor._5.Step_1.Simple;

namespace AllinTendencies
{
    // This screen is the renamed copy of CalleDor._5Limit.UCStep4; these are the names it calls UCStep4's helpers by.
    internal class RangeItem : Step1SimpleViewLeak
    {
        internal RangeItem(string name, string adviceNB, double bb100, int sampleSize) : base(name, adviceNB, bb100, sampleSize, true) { }
    }

    internal class StatSnapshot : Step4Infos
    {
        internal List<ThermalResultsChart.ResultBarItem> TopHands { set { Cards = value.Cast<Card>().ToList(); } }
        internal List<RangeItem> RangeItems { set { SimpleLeaks = value.Cast<Step1SimpleViewLeak>().ToList(); } }
        internal static void SaveSnapshots(List<StatSnapshot> infos, List<object[]> advice, bool is6Max, Stake stake) => SaveStep4Infos(infos.Cast<Step4Infos>().ToList(), advice, is6Max, stake);
    }

    internal static class ControlCheck { internal static bool CanPaint(IComponent c) => UCIDE.IsInRuntimeMode(c); }
    internal static class AppLogger
    {
        internal static bool ShowBigBlinds => UCStep1New.ShowBB100;
    }
}

namespace auL0yfkn8gU3eFM0Zjd
{
    internal static class PTn1WfkaAsbO794Cvab { internal static bool Registered => GlobalClass.Registered; }
}
