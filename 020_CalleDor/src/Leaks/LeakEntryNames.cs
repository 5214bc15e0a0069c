using System.Collections.Generic;
using System.Xml;
using CalleDor._5;
using CalleDor._5.Step_1.Simple;

// Leaks.LeakEntry is the renamed copy of CalleDor._5.Step7Infos; these are its names for Step7Infos' helpers and records.
namespace Targets
{
    internal class PlayerProfile : Stake { }
}

namespace Models
{
    internal class RangeItem : Step1SimpleViewLeak
    {
        internal RangeItem() : base(CalleDor._.GlobalClass.Registered) { }
        internal void SetStat(string name) => LeakName = name;
        internal List<string> GroupNames => AdviceNBs;
        internal int Priority { set => SampleSize = value; }
        internal double CurrentOffset { set => BB100 = value; }
        internal double PreviousOffset { set => OldBB100 = value; }
        internal string StatName { set => AdviceModuleLink = value; }
        internal int StatId { set => Tag = value; }
        internal int Kind { set => StepNo = value; }
    }
}

namespace Storage
{
    internal static class SettingsStore
    {
        internal static XmlDocument LoadDocument() => StepInfo.GetStep1Config();
        internal static void SaveDocument(XmlDocument document) => StepInfo.SaveStep1Config(document);
        internal static void ResetDocument() => StepInfo.CreateDefaultSettings();
        internal static void EnsureProfile(Stake stake) => StepInfo.CheckStakeConfig(stake);
        internal static XmlElement GetProfileElement(XmlDocument document, Stake stake) => StepInfo.GetStakeConfig(document, stake);
    }
}

namespace Leaks
{
    internal static class TextResolver
    {
        internal static string DefaultKey => ConfigReader.MyKey;
        internal static string ReadText(string path, string key) => ConfigReader.DecryptFile(path, key);
    }
}
