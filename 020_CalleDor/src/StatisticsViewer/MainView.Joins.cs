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
    class StepButton : WaterDrop { }
    class GameTypeSelector : FR6MaxSwitch { }
    class RadioOption : LBButton { }
    class AnalysisProgressForm : Step1CompleteAnalysisProgress
    {
        public AnalysisProgressForm(bool complete) : base(complete) { }
    }
    class StepTwoView : UCStep1_Step2 { }
    class StepThreeView : UCStep1_Step3 { }
    class StepFourView : UCStep1_Step4 { }
    class StepFiveView : UCStep1_Step5 { }
    class StepSixView : UCStep1_Step6 { }
    class StepSevenView : UCStep1_Step7 { }
    class StepEightView : UCStep1_Step8 { }

    class DateRangeDialog : DataType2
    {
        public DateRangeDialog(bool fromStep) : base(fromStep) { }
    }
    class SimpleFilterDialog : DataType { public SimpleFilterDialog(bool fromStep) : base(fromStep) { } }
    class GameSelectionDialog : LeakHistoryStakeLevels { public GameSelectionDialog(List<Stake> stakes) : base(stakes) { } }
    class StartupDialog : Step1FirstRun { public StartupDialog(bool firstRun) : base(firstRun) { } }
    class SettingsDialog : SettingsDialogs.SettingsDialog
    {
        public SettingsDialog(bool tooltipOn, bool showBB100, string stake, List<string> stakes) : base(tooltipOn, showBB100, stake, stakes) { }
    }
    class ItemPanel : OverCompensationCheckResult { public ItemPanel(Step1UserStatInfo info) : base(info) { } }
    class DailyStat { internal DateTime ImportDate; internal float Score, BB100; }

    static class ReportHub
    {
        internal static List<DailyStat> GetDailyStats(string gameType, bool is6Max, Stake stake)
            => UCStep2Advanced.GetAllHemDataFromLBHistoryByGameType(gameType, is6Max, stake).ConvertAll(h => new DailyStat { ImportDate = h.ImportDate, Score = h.Score, BB100 = h.CL_bb100 });
    }
    static class ServiceLocator { internal static UCStep3Advanced ImportService => UCStep3Advanced.instance; }
    static class SessionRunnerHub { internal static UCStep4 SessionRunner => UCStep4.instance; }
    static class ServiceHub { internal static UCStep5 AnalysisService => UCStep5.instance; }
    static class ProcessingHub { internal static UCStep6 ProcessingService => UCStep6.instance; }
    static class ToolbarHub { internal static UCStep2 ToolbarService => UCStep2.instance; }
    static class ThemeHub { internal static UCStep3 ThemeService => UCStep3.instance; }
}
