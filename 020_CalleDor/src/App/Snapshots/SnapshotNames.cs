using System.Collections.Generic;
using System.Xml;
using CalleDor._5;
using CalleDor._5.Step_1.Simple;

namespace App.Snapshots
{
    // ProfileSnapshot is the renamed copy of CalleDor._5.Step23Info; these are its names for Step23Info's helpers and records.
    internal partial class PreviewItem : Step1UserStatInfo
    {
        internal string NameLower { get => Name; set => Name = value; }
        internal double Stat { get => Score; set => Score = value; }
        internal double BaselineStat { get => OldScore; set => OldScore = value; }
        internal double NumHands { get => Value; set => Value = value; }
        internal bool isCheckRaise { get => IsLeak; set => IsLeak = value; }
        internal bool isCheckCall { get => IsPotentialLeak; set => IsPotentialLeak = value; }
        internal bool isPotRelated { get => Trained; set => Trained = value; }
        internal bool isRaiseFirstInRange { get => IsHigh; set => IsHigh = value; }
        internal string pplDesc { get => AdviceLink; set => AdviceLink = value; }
        internal string pplHtml { get => AdviceTitleNB; set => AdviceTitleNB = value; }
        internal string pplTypeName { get => AdviceNB; set => AdviceNB = value; }
    }

    internal class ItemRecord : Step1SimpleViewLeak
    {
        internal ItemRecord() : base(true) { }
        internal List<string> pplTypeNames => AdviceNBs;
        internal string pplDesc { get => AdviceModuleLink; set => AdviceModuleLink = value; }
        internal string pplHtml { get => AdviceModuleTitleNB; set => AdviceModuleTitleNB = value; }
        internal double rawEv { get => BB100; set => BB100 = value; }
        internal double adjustedEv { get => OldBB100; set => OldBB100 = value; }
        internal int pplValue { get => StepNo; set => StepNo = value; }
        internal void VerifyOption(string name) => LeakName = name;
        internal string GetTypeNames() => string.Join(",", AdviceNBs);
    }

    internal static class FileStore
    {
        internal static XmlDocument Load() => StepInfo.GetStep1Config();
        internal static void Save(XmlDocument document) => StepInfo.SaveStep1Config(document);
        internal static void Reset() => StepInfo.CreateDefaultSettings();
        internal static void Open(Stake stake) => StepInfo.CheckStakeConfig(stake);
        internal static XmlElement GetElement(XmlDocument document, Stake stake) => StepInfo.GetStakeConfig(document, stake);
        internal static XmlElement FindChildElement(XmlDocument document, XmlElement parent, string name) => StepInfo.CheckIfElementExists(document, parent, name);
        internal static List<string> ListNames() => StepInfo.GetAllStakeLevelsFromConfig();
    }

    internal static partial class Cipher
    {
        internal static string DefaultKey => ConfigReader.MyKey;
        internal static string DecryptFile(string path, string key) => ConfigReader.DecryptFile(path, key);
        internal static string DecryptText(string nb) => ConfigReader.GetLabelByNb(nb);
    }

    internal static class LicenseState
    {
        internal static string DataFolder => CalleDor._.GlobalClass.AppPath;
        internal static bool Registered => CalleDor._.GlobalClass.Registered;
    }

    internal static partial class PrimaryRules { internal static bool IsAllowed(string name) => UCStep2Advanced.StatNameIsRegistered(name); }
}
