using System.Collections.Generic;
using System.Linq;
using System.Xml;
using CalleDor._5;
using CalleDor._5.Step_1.Simple;
using LeakRanking;

namespace Storage
{
    // The later copies' name for StepInfo's step file access (Config\LBGuide.HEM), over LeakRanking.Leak in place of Step1SimpleViewLeak.
    internal static class RankingHelper
    {
        internal static XmlDocument LoadDocument() => StepInfo.GetStep1Config();
        internal static void SaveDocument(XmlDocument document) => StepInfo.SaveStep1Config(document);
        internal static void ResetDocument() => StepInfo.CreateDefaultSettings();
        internal static XmlElement FindSelectorElement(XmlDocument document, Stake stake) => StepInfo.GetStakeConfig(document, stake);
        internal static void EnsureSelectorElement(Stake stake) => StepInfo.CheckStakeConfig(stake);
        internal static List<string> LoadAdviceOrder(bool is6Max, Stake stake) => StepInfo.GetAllLeakNamesOrdered(is6Max, stake);
        internal static void SaveRanking(List<Leak> leaks, bool is6Max, Stake stake) => StepInfo.SaveAllLeaksPositions(leaks.Select(ToSimple).ToList(), is6Max, stake);
        internal static List<Leak> ReadLeaks(XmlElement element) => StepInfo.GetSimpleLeaksFromXmlElement(element)
            .Select(s => new Leak(s.LeakName, s.AdviceNBs, s.BB100, s.SampleSize) { Ratio = s.OldBB100, Category = s.StepNo }).ToList();
        internal static void WriteLeaks(List<Leak> leaks, XmlDocument document, XmlElement parent) => StepInfo.SaveStepSimpleViewLeaks(leaks.Select(ToSimple).ToList(), document, parent);
        internal static Leak FindLeak(string label, List<Leak> leaks) => leaks.FirstOrDefault(l => l.GetLabel().Equals(label));
        private static Step1SimpleViewLeak ToSimple(Leak l) => new Step1SimpleViewLeak(l.GetLabel(), l.Advice, l.BaseScore, l.Coverage, true) { OldBB100 = l.Ratio, StepNo = l.Category, NewPosition = l.Rank, OldPosition = l.AdviceIndex };
    }
}
