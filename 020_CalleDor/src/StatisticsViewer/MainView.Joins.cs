using System;
using System.Collections.Generic;
using System.Drawing;
using CalleDor._;
using CalleDor._5;
using CalleDor._5.Step_1;
using CalleDor._5.Step_1.Simple;
using CalleDor._5Limit;

// MainView's (obfuscated) names for the readable step 1 parts (CalleDor._5.UCStep1 and the step controls it drives).
namespace StatisticsViewer
{
    class StepButton : WaterDrop
    {
        internal event EventHandler f039o4Pdwm { add => DropClick += value; remove => DropClick -= value; }
        internal Point w2w9apaNQO { get => OriginalLocation; set => OriginalLocation = value; }
        internal void VDY94bQ3cc(bool on) => Selected = on;
        internal bool gVr931h47L() => Selected;
        internal int BtJ9wx9peX() => StepNumber;
        internal void PyC9A9Pcqk(int step) => StepNumber = step;
        internal void kFT9W2et5Y(bool on) => EnableTooltips(on);
        internal void pNI9V9cyTb() => InitTooltips();
    }
    class GameTypeSelector : FR6MaxSwitch
    {
        internal event EventHandler k3Iej2lxMu { add => SwitchChanged += value; remove => SwitchChanged -= value; }
        internal bool YYmeabJbJ0() => Is6Max;
        internal void zjaeQDsWET(bool on) => Is6Max = on;
        internal void MNbePs49OK(bool on) => EnableTooltips(on);
    }
    class RadioOption : LBButton { }
    class Y4piBBCUN9EGMvRIJOB : Step1CompleteAnalysisProgress
    {
        public Y4piBBCUN9EGMvRIJOB(bool complete) : base(complete) { }
        internal void J7h5VyRhY3(string text) => ReportProgress(text);
    }
    class StepTwoView : UCStep1_Step2 { internal void SpXbsEyfME(bool is6Max, Stake s) => RefreshStep2Infos(is6Max, s); internal void fkubXKhv5R() => RefreshLanguage(); internal void KL3b3B4GGM(bool on) => EnableTooltips(on); }
    class StepThreeView : UCStep1_Step3 { internal void jA9VsBVFaW(bool is6Max, Stake s) => RefreshStep3Infos(is6Max, s); internal void C2bV33LvH0() => RefreshLanguage(); internal void BnxVOooGRu(bool on) => EnableTooltips(on); }
    class StepFourView : UCStep1_Step4 { internal void pETsFUC0i(bool is6Max, Stake s) => RefreshStep4Infos(is6Max, s); internal void R1OANI595() => RefreshLanguage(); }
    class StepFiveView : UCStep1_Step5 { internal void WPJ5nPFRNL(bool is6Max, Stake s) => RefreshStep5Infos(is6Max, s); internal void Mxs5BkLDS3() => RefreshLanguage(); }
    class StepSixView : UCStep1_Step6 { internal void nXD7ly1iam(bool is6Max, Stake s) => RefreshStep6Infos(is6Max, s); internal void HtP7SolIGy() => RefreshLanguage(); }
    class StepSevenView : UCStep1_Step7 { internal void vOlS1Yb1pw(bool is6Max, Stake s) => RefreshStep7Infos(is6Max, s); internal void x2vSHLqsEb() => RefreshLanguage(); }
    class StepEightView : UCStep1_Step8 { internal void V9MLC51AiR(bool is6Max, Stake s) => RefreshStep8Infos(is6Max, s); internal void rnnLh1Tt39() => RefreshLanguage(); }

    class DateRangeDialog : DataType2
    {
        public DateRangeDialog(bool fromStep) : base(fromStep) { }
        internal bool YflPrVVEDU => IsSteakLevel;
        internal DateTime N4KPgJhcWa => dtFrom;
        internal DateTime BQvPN4muoF => dtTo;
        internal bool lDNPVXtwgs => ShowAll;
        internal string syWPyfZ6JC => GameType;
        internal int B5MPbNLnX6 => LastHands;
        internal bool Pv8PWDltbr => Is5Max;
    }
    class SimpleFilterDialog : DataType { public SimpleFilterDialog(bool fromStep) : base(fromStep) { } internal bool Oy5wrMaEJc => Is6Max; }
    class GameSelectionDialog : LeakHistoryStakeLevels { public GameSelectionDialog(List<Stake> stakes) : base(stakes) { } internal Stake elDrADuULy => SelectedStake; }
    class StartupDialog : Step1FirstRun { public StartupDialog(bool firstRun) : base(firstRun) { } internal bool kYZwF1GQUV => RunCompleteAnalysis; }
    class SettingsDialog : SettingsDialogs.SettingsDialog
    {
        public SettingsDialog(bool tooltipOn, bool showBB100, string stake, List<string> stakes) : base(tooltipOn, showBB100, stake, stakes) { }
        internal bool WeB4k3IwV0 => ShowBB100;
        internal bool fhq4tk82yw => TooltipOn;
        internal Translations.Languages rIf4lhO2JV => SelectedLanguage;
        internal string D0y4mgFfo9 => SelectedStakeName;
    }
    class ItemPanel : OverCompensationCheckResult { public ItemPanel(Step1UserStatInfo info) : base(info) { } }
    class DailyStat { internal DateTime q7qctZhGUm; internal float xcBcCi6wt5, yOfj806FMC; }

    static class ReportHub
    {
        internal static UCStep2Advanced BhZJLkfhrb => UCStep2Advanced.instance;
        internal static List<DailyStat> Ii5Rbv6pDR(string gameType, bool is6Max, Stake stake)
            => UCStep2Advanced.GetAllHemDataFromLBHistoryByGameType(gameType, is6Max, stake).ConvertAll(h => new DailyStat { q7qctZhGUm = h.ImportDate, xcBcCi6wt5 = h.Score, yOfj806FMC = h.CL_bb100 });
    }
    static class ServiceLocator { internal static UCStep3Advanced ImportService => UCStep3Advanced.instance; }
    static class SessionRunnerHub { internal static UCStep4 SessionRunner => UCStep4.instance; }
    static class ServiceHub { internal static UCStep5 AnalysisService => UCStep5.instance; }
    static class ProcessingHub { internal static UCStep6 ProcessingService => UCStep6.instance; }
    static class ToolbarHub { internal static UCStep2 ToolbarService => UCStep2.instance; }
    static class ThemeHub { internal static UCStep3 ThemeService => UCStep3.instance; }
    static class SubtitleSettings { internal static bool nYIs0ZRoHe { set => VideoControl.CaptionOn = value; } }
    static class CultureProvider { internal static System.Globalization.CultureInfo dQEEzB7Cym() => GlobalizationHelper.CultureProvider; }
    static class DesignModeChecker { internal static bool hZ3sHGkMiW(System.ComponentModel.IComponent c) => UCIDE.IsInDesignMode(c); }
    static class TextFormatter { internal static string spcKRhxJAp(string text) => GeneralFuncs.SplitForTooltip(text); }
    static class SampleRepository
    {
        internal static void mZY9B1gYDO(ref int limit, ref string text, bool is6Max, Stake stake) => Step23Info.GetOverCompensationCheckInfo(ref limit, ref text, is6Max, stake);
        internal static List<Step1UserStatInfo> uy097pb5V2(bool is6Max, Stake stake) => Step23Info.GetOverCompensationCheckResults(is6Max, stake);
        internal static void pjy9n1vJef(int limit) => Step23Info.SaveOverCompensationCheckInfo_Interval(limit);
    }

    static class MainViewJoins
    {
        extension(Stake s) { internal bool PWduBOUXyg => s.Is6Max; }
        extension(Stake) { internal static List<Stake> P3bucNxoLi(bool showAll, DateTime from, DateTime to, string gameType, int hands, bool is5Max) => Stake.GetAllStakes(showAll, from, to, gameType, hands, is5Max); }
        extension(Storage.RankingHelper) { internal static List<string> stITIYwcnP() => StepInfo.GetAllStakeLevelsFromConfig(); }
        extension(UCStep6 s) { internal bool pkY24dTCn5 { get => s.FromStep1; set => s.FromStep1 = value; } }
        internal static void ypQUB51r1O(this UCStep1SimpleView v, bool is6Max, Stake stake) => v.RefreshData(is6Max, stake);
        internal static void yFvajFsoul(this Mainf m) => m.RefreshAllLanguages();
        internal static void YelaQgsoTA(this Mainf m) => m.CheckForUpdatesManually();
        internal static void UejaYNqn8F(this Mainf m) => m.OpenMembersArea();
        internal static void QubRWQj1Rg(this UCStep2Advanced s) => s.LoadSavedData();
        internal static void kToRgB5GSm(this UCStep2Advanced s) => s.Import();
        internal static void CQFY9BMOs1(this UCStep2Advanced s, bool on) => s.EnableTooltips(on);
        internal static void VDLRVtgVan(this UCStep2Advanced v, bool a, bool b, bool c, bool d, bool e, DateTime f, DateTime t, string g, int n, Stake s, List<object[]> saved, Step23Info i, bool o)
            => v.ImportData(a, b, c, d, e, f, t, g, n, s, saved, i, o);
        internal static void UkLgQkJKVW(this UCStep3Advanced s) => s.LoadSavedData();
        internal static void jlfgJGMXwq(this UCStep3Advanced s) => s.Import();
        internal static void P8jgwqRstn(this UCStep3Advanced s, bool on) => s.EnableTooltips(on);
        internal static void iZKgDZP3tF(this UCStep3Advanced v, bool a, bool b, bool c, bool d, bool e, DateTime f, DateTime t, string g, int n, Stake s, List<List<object[]>> saved, Step23Info i, bool o)
            => v.ImportData(a, b, c, d, e, f, t, g, n, s, saved, i, o);
        internal static void kjvCxQCtNb(this UCStep4 s, Stake stake, string gameType, bool showAll, bool is6Max, bool is5Max, DateTime from, DateTime to) => s.RunStep1CompleteAnalysis(stake, gameType, showAll, is6Max, is5Max, from, to);
        internal static void ahpCdbyURd(this UCStep4 s) => s.SwitchBB100NetAmount();
        internal static void VtCF6eTQDm(this UCStep5 s) => s.LoadSavedData();
        internal static void TEfF5jqKnU(this UCStep5 s) => s.SwitchBB100NetAmount();
        internal static bool dTdFLuffAl(this UCStep5 v, bool a, bool b, Stake s, bool c, bool d, bool e, string g, bool h, DateTime f, DateTime t, bool o, List<Hand> l)
            => v.ImportData(a, b, s, c, d, e, g, h, f, t, o, l);
        internal static void IKvhnUyHL8(this UCStep6 s, Stake stake, bool is6Max, bool is5Max, string gameType, DateTime from, DateTime to) => s.RunStep1CompleteAnalysis(stake, is6Max, is5Max, gameType, from, to);
        internal static void L0sh0XNrRU(this UCStep6 s) => s.SwitchBB100NetAmount();
        internal static void CUgdbxULYu(this UCStep8 s) => s.LoadSavedData();
        internal static void iq7dOLeW08(this UCStep8 s, Stake stake, string gameType, bool showAll, bool is6Max, bool is5Max, DateTime from, DateTime to) => s.RunStep1CompleteAnalysis(stake, gameType, showAll, is6Max, is5Max, from, to);
        internal static void IGRP4xPpOR(this UCStep2 s, bool on) => s.EnableTooltips(on);
        internal static void NNsBxa68Gp(this UCStep3 s, bool on) => s.EnableTooltips(on);
    }
}
