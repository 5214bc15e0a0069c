using System;
using System.Collections.Generic;
using System.Drawing;
using CalleDor._;
using CalleDor._5;
using CalleDor._5.Step_1;
using CalleDor._5Limit;

// DashboardView's names for the readable step 1 parts (CalleDor._5.UCStep1 and the step controls it drives).
namespace App.Views
{
    class StepButton : WaterDrop
    {
        internal event EventHandler StepClicked { add => DropClick += value; remove => DropClick -= value; }
        internal Point HomeLocation { get => OriginalLocation; set => OriginalLocation = value; }
        internal void SetSelected(bool on) => Selected = on;
        internal bool IsSelected() => Selected;
        internal int GetStep() => StepNumber;
        internal void SetStep(int step) => StepNumber = step;
        internal void SetTooltipsEnabled(bool on) => EnableTooltips(on);
        internal void RefreshTooltip() => InitTooltips();
    }
    class GameTypeToggle : FR6MaxSwitch
    {
        internal event EventHandler ValueChanged { add => SwitchChanged += value; remove => SwitchChanged -= value; }
        internal new bool Is6Max() => base.Is6Max;
        internal void SetIs6Max(bool on) => base.Is6Max = on;
        internal void SetTooltipsEnabled(bool on) => EnableTooltips(on);
    }
    class StatusPanel : LBButton { internal void SetHighlighted(bool on) => On = on; }
    class ProgressForm : Step1CompleteAnalysisProgress
    {
        public ProgressForm(bool complete) : base(complete) { }
        internal void SetMessage(string text) => ReportProgress(text);
    }
    class Step2View : UCStep1_Step2
    {
        internal void LoadData(bool is6Max, Stake stake) => RefreshStep2Infos(is6Max, stake);
        internal void ApplyLanguage() => RefreshLanguage();
        internal void SetTooltipsEnabled(bool on) => EnableTooltips(on);
    }
    class Step3View : UCStep1_Step3
    {
        internal void LoadData(bool is6Max, Stake stake) => RefreshStep3Infos(is6Max, stake);
        internal void ApplyLanguage() => RefreshLanguage();
        internal void SetTooltipsEnabled(bool on) => EnableTooltips(on);
    }
    class Step4View : UCStep1_Step4 { internal void LoadData(bool is6Max, Stake stake) => RefreshStep4Infos(is6Max, stake); internal void ApplyLanguage() => RefreshLanguage(); }
    class Step5View : UCStep1_Step5 { internal void LoadData(bool is6Max, Stake stake) => RefreshStep5Infos(is6Max, stake); internal void ApplyLanguage() => RefreshLanguage(); }
    class Step6View : UCStep1_Step6 { internal void LoadData(bool is6Max, Stake stake) => RefreshStep6Infos(is6Max, stake); internal void ApplyLanguage() => RefreshLanguage(); }
    class Step7View : UCStep1_Step7 { internal void LoadData(bool is6Max, Stake stake) => RefreshStep7Infos(is6Max, stake); internal void ApplyLanguage() => RefreshLanguage(); }
    class Step8View : UCStep1_Step8 { internal void LoadData(bool is6Max, Stake stake) => RefreshStep8Infos(is6Max, stake); internal void ApplyLanguage() => RefreshLanguage(); }

    class SharedState : DataType2
    {
        public SharedState(bool fromStep) : base(fromStep) { }
        internal bool PickStake => IsSteakLevel;
        internal DateTime StartDate => dtFrom;
        internal DateTime EndDate => dtTo;
        internal bool UseDates => ShowAll;
        internal string PlayerName => GameType;
        internal int MinHands => LastHands;
        internal bool IncludeAll => Is5Max;
    }
    class RuntimeOptions : DataType { public RuntimeOptions(bool fromStep) : base(fromStep) { } }
    class StakeSelectionForm : LeakHistoryStakeLevels { public StakeSelectionForm(List<Stake> stakes) : base(stakes) { } }
    class StartupForm : Step1FirstRun
    {
        public StartupForm(bool firstRun) : base(firstRun) { }
        internal bool StartAnalysis => RunCompleteAnalysis;
    }
    class StatRow : OverCompensationCheckResult { public StatRow(Step1UserStatInfo info) : base(info) { } }
    class SessionStats { internal DateTime Date; internal float Average, Actual; }

    static class Step2ResultsPanel
    {
        internal static UCStep2Advanced Instance => UCStep2Advanced.instance;
        internal static List<SessionStats> GetSessionStats(string gameType, bool is6Max, Stake stake)
            => UCStep2Advanced.GetAllHemDataFromLBHistoryByGameType(gameType, is6Max, stake).ConvertAll(h => new SessionStats { Date = h.ImportDate, Average = h.Score, Actual = h.CL_bb100 });
    }
    static class Step3ResultsPanel { internal static UCStep3Advanced Instance => UCStep3Advanced.instance; }
    static class Step4ResultsPanel { internal static UCStep4 Instance => UCStep4.instance; }
    static class Step5ResultsPanel { internal static UCStep5 Instance => UCStep5.instance; }
    static class Step6ResultsPanel { internal static UCStep6 Instance => UCStep6.instance; }
    static class HudPanel { internal static UCStep3 Instance => UCStep3.instance; }
    static class RankingPublisher { internal static void SetTooltipsEnabled(bool on) => UCStep2.instance.EnableTooltips(on); }

    static class DashboardJoins
    {
        extension(UCStep6 s) { internal bool IsRunning { get => s.FromStep1; set => s.FromStep1 = value; } }
        internal static void Start(this UCStep2Advanced s) => s.LoadSavedData();
        internal static void Start(this UCStep3Advanced s) => s.LoadSavedData();
        internal static void Start(this UCStep5 s) => s.LoadSavedData();
        internal static void Start(this UCStep8 s) => s.LoadSavedData();
        internal static void ShowDetails(this UCStep2Advanced s) => s.Import();
        internal static void ShowDetails(this UCStep3Advanced s) => s.Import();
        internal static void SetTooltipsEnabled(this UCStep2Advanced s, bool on) => s.EnableTooltips(on);
        internal static void SetTooltipsEnabled(this UCStep3Advanced s, bool on) => s.EnableTooltips(on);
        internal static void SetTooltipsEnabled(this UCStep3 s, bool on) => s.EnableTooltips(on);
        internal static void Reset(this UCStep4 s) => s.SwitchBB100NetAmount();
        internal static void Reset(this UCStep5 s) => s.SwitchBB100NetAmount();
        internal static void Reset(this UCStep6 s) => s.SwitchBB100NetAmount();
        internal static void ShowResults(this UCStep2Advanced v, bool a, bool b, bool c, bool d, bool e, DateTime f, DateTime t, string g, int n, Stake s, List<object[]> saved, Step23Info i, bool o)
            => v.ImportData(a, b, c, d, e, f, t, g, n, s, saved, i, o);
        internal static void ShowResults(this UCStep3Advanced v, bool a, bool b, bool c, bool d, bool e, DateTime f, DateTime t, string g, int n, Stake s, List<List<object[]>> saved, Step23Info i, bool o)
            => v.ImportData(a, b, c, d, e, f, t, g, n, s, saved, i, o);
        internal static void ShowResults(this UCStep4 s, Stake stake, string gameType, bool showAll, bool is6Max, bool is5Max, DateTime from, DateTime to)
            => s.RunStep1CompleteAnalysis(stake, gameType, showAll, is6Max, is5Max, from, to);
        internal static bool ShowResults(this UCStep5 v, bool a, bool b, Stake s, bool c, bool d, bool e, string g, bool h, DateTime f, DateTime t, bool o, List<Hand> l)
            => v.ImportData(a, b, s, c, d, e, g, h, f, t, o, l);
        internal static void ShowResults(this UCStep6 s, Stake stake, bool is6Max, bool is5Max, string gameType, DateTime from, DateTime to)
            => s.RunStep1CompleteAnalysis(stake, is6Max, is5Max, gameType, from, to);
        internal static void ShowResults(this UCStep8 s, Stake stake, string gameType, bool showAll, bool is6Max, bool is5Max, DateTime from, DateTime to)
            => s.RunStep1CompleteAnalysis(stake, gameType, showAll, is6Max, is5Max, from, to);
    }

    static class RowLookup
    {
        internal static string Translate(string key) => ConfigReader.GetLabelByNb(key);
        internal static CalleDor._5.Translations.Languages GetLanguage() => ConfigReader.CurrentLanguage;
        internal static void SetLanguage(CalleDor._5.Translations.Languages language) => ConfigReader.CurrentLanguage = language;
    }
    static class TextFitter { internal static string Wrap(string text) => GeneralFuncs.SplitForTooltip(text); }
    static class GameFlags { internal static bool IsAdvancedEnabled() => GlobalClass.Registered; }
    static class SubtitleSettings { internal static bool Enabled { set => VideoControl.CaptionOn = value; } }
    static class StakeCatalog { internal static List<string> GetStakeNames() => StepInfo.GetAllStakeLevelsFromConfig(); }
    static class DesignModeHelper { internal static bool IsInDesignMode(System.ComponentModel.IComponent c) => UCIDE.IsInDesignMode(c); }
    static class CultureHelper { internal static System.Globalization.CultureInfo GetDataCulture() => GlobalizationHelper.CultureProvider; }
    static class SessionRecord
    {
        internal static void LoadLimit(ref int limit, ref string text, bool is6Max, Stake stake) => Step23Info.GetOverCompensationCheckInfo(ref limit, ref text, is6Max, stake);
        internal static List<Step1UserStatInfo> GetStatPoints(bool is6Max, Stake stake) => Step23Info.GetOverCompensationCheckResults(is6Max, stake);
        internal static void SaveLimit(int limit) => Step23Info.SaveOverCompensationCheckInfo_Interval(limit);
    }
}
