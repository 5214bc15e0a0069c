using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using CalleDor._;
using CalleDor._5;
using CalleDor._5.Step_2;
using DevComponents.DotNetBar;

namespace GradeReports
{
    // The grade report is the renamed copy of CalleDor._5.UCStep3Advanced; this part holds its lost fields and controls.
    internal partial class BreachReportPanel
    {
        internal static BreachReportPanel Instance;
        internal static DataType2 qnTR6UEeri = new DataType2();
        internal static DataType ClassOptionsDialog = new DataType(true);
        internal static string[] Categories = UCStep3Advanced.positions;
        internal static List<string> TrustedDomains => UCStep3Advanced.StatsToShowOnTrial;
        internal LeakHistory History = new LeakHistory();
        System.ComponentModel.IContainer components = null;
        bool isBusy, isDemo, expandedMode;
        string reportTitle;
        ConfigSection selectedStation;
        StatPreview selectedPreview;
        ComboBox modeComboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Bounds = new Rectangle(8, 8, 160, 21) };
        Panel itemsPanel = new Panel { AutoScroll = true, Bounds = new Rectangle(8, 36, 560, 420) }, detailsPanel = new Panel { Bounds = new Rectangle(580, 250, 300, 110) }, resultGroup = new Panel { Bounds = new Rectangle(580, 8, 300, 240) };
        Label captionLabel = L(), resultsPanel = L(), promptLabel = L(), countCaption = L(), scoreCaption = L(), headerLabel = L(), accuracyLabel = L(),
            correctCountLabel = L(), incorrectCountLabel = L(), thirdInfoLabel = L(), averageLabel = L(), percentLabel = L(), scoreLabel = L(), totalPointsLabel = L();
        PanelEx primaryPanel = new PanelEx { Bounds = new Rectangle(40, 140, 238, 30) }, secondaryPanel = new PanelEx { Bounds = new Rectangle(40, 180, 238, 30) };
        PictureBox gradeImage = new PictureBox { Size = new Size(60, 60) };
        ListBox itemList = new ListBox { Dock = DockStyle.Fill };

        static Label L() => new Label { AutoSize = true };

        public BreachReportPanel()
        {
            Instance = this;
            Size = new Size(900, 480);
            var info = new FlowLayoutPanel { Bounds = new Rectangle(580, 370, 300, 100) };
            info.Controls.AddRange(new Control[] { correctCountLabel, incorrectCountLabel, thirdInfoLabel, averageLabel, gradeImage, percentLabel, scoreLabel, totalPointsLabel, accuracyLabel });
            resultGroup.Controls.AddRange(new Control[] { headerLabel, captionLabel, primaryPanel, secondaryPanel, resultsPanel, promptLabel, countCaption, scoreCaption });
            detailsPanel.Controls.Add(itemList);
            var buttons = new FlowLayoutPanel { Bounds = new Rectangle(180, 4, 390, 30) };
            foreach (var b in new[] { ("Import", (EventHandler)OnRefreshRequested), ("Settings", OnSettingsClicked), ("Next", OnProceedClicked) })
            {
                var btn = new Button { Text = b.Item1, AutoSize = true };
                btn.Click += b.Item2;
                buttons.Controls.Add(btn);
            }
            Controls.AddRange(new Control[] { modeComboBox, buttons, itemsPanel, resultGroup, detailsPanel, info });
            modeComboBox.SelectedIndexChanged += OnPeriodChanged;
            itemList.DoubleClick += OnStationSelected;
            primaryPanel.Click += OnPreviewPanelClicked;
            secondaryPanel.Click += OnPreviewPanelClicked;
        }

        // Lists the previews of one seat top to bottom (UCStep3Advanced.AddAllStatPreviews).
        void VTamvdRv9D(List<StatPreview> previews)
        {
            itemsPanel.Controls.Clear();
            int y = 0;
            foreach (StatPreview sp in previews)
            {
                sp.RefreshLabels();
                sp.Location = new Point(0, y);
                sp.Width = itemsPanel.Width - 17;
                sp.MouseClick += tPgmbmNnjV;
                itemsPanel.Controls.Add(sp);
                y += sp.Height - 1;
            }
        }

        // Selects a preview and shows its advice; unregistered previews cannot be selected.
        void tPgmbmNnjV(object sender, MouseEventArgs e)
        {
            StatPreview sp = sender as StatPreview;
            if (sp.NotRegistered) return;
            selectedPreview?.StatDeselected();
            (selectedPreview = sp).StatSelected();
            ShowStation(sp.ConfigSection);
        }

        // Sample-size accuracy, as UCStep3Advanced.CreateAccuracyChart reckons it.
        void FommKydsNR(int h)
        {
            double a = h >= 300000 ? 100 : h >= 200000 ? 80 + 20 * (h - 100000) / 200000d : h >= 150000 ? 70 + 10 * (h - 50000) / 150000d
                : h >= 100000 ? 60 + 10 * (h - 50000) / 100000d : h >= 50000 ? 50 + 10 * (h - 50000) / 50000d : 50 * h / 50000d;
            accuracyLabel.Text = Math.Round(Math.Max(0, Math.Min(100, a))) + "%";
        }

        void ResetGraphPane(ConfigSection station) { }
    }

    static class ChartUpdater { internal static void I26qRYMR0l(List<List<StatPreview>> l) => UCStep3.instance?.FillSimpleData(l); }
    static class LabelFormatter { internal static void oq600loWuv(string text, float size, Label label) => GeneralFuncs.FitTextOnLabel(text, size, label); }
    static class StatusNotifier { internal static void RbE86UcasN() => frmNoDataToShow.ShowNoData(); }
    static class BusyIndicator { internal static void yisw416F5x() => GlobalizationHelper.Switch(); internal static void OroweqNB3J() => GlobalizationHelper.Reset(); }
    static class UsageTracker { internal static void nwjyl0wops(bool all, int step) => UCStep1New.Instance?.RefreshStepGrid(all, step); }
    static class NavigationHelper { internal static void yJoEbMxE0E(int step) => Mainf.instance.RunStep(step, false); }
}

namespace CalleDor._5
{
    partial class ConfigSection
    {
        internal bool Cj0K8VjIMl { get => Is6Max; set => Is6Max = value; }
        internal double lXh1tERl2I => ScrHigh1; internal double ebf1dCbPA9 => ScrHigh2; internal double pP0136xGgu => ScrLow1; internal double Vei1H45p4E => ScrLow2;
        internal double aGN1gfa2sI => OptHigh1; internal double acZ1JBaqn3 => OptHigh2; internal double CH21rGgQld => OptLow1; internal double Y1t1Wb4VFe => OptLow2;
        internal double h3S1E4NHxM => Multi1H; internal double wuT1q2i3Qi => Multi2H; internal double icl19aKXFW => Multi1L; internal double jvW1QJbsKr => Multi2L;
        internal double S81KYI5dDK { get => Score; set => Score = value; }
        internal double Di1Kk1dYdp { get => LISScore; set => LISScore = value; }
        internal double Ej4KMOeTYO { get => CurrentValue; set => CurrentValue = value; }
        internal bool k09K1vdsfi { get => IsLeak; set => IsLeak = value; }
        internal bool qIaKKmCwHH { get => IsPotentialLeak; set => IsPotentialLeak = value; }
        internal bool FcHKfkg17o { get => ShowingAdviceHigh; set => ShowingAdviceHigh = value; }
        internal bool SloKLd2f4j { get => ShowingAdviceLow; set => ShowingAdviceLow = value; }
        internal string fFCKv3M6h2 { get => CurrentAdviceNB; set => CurrentAdviceNB = value; }
        internal string pVDKOki9jj { get => CurrentAdviceTitleNB; set => CurrentAdviceTitleNB = value; }
        internal string NiqKhLGqyy { get => CurrentAdviceLink; set => CurrentAdviceLink = value; }
        internal string kd0122qWlH => AdviceHighLeakInRangeNB; internal string RG01Zj43SW => AdviceLowLeakInRangeNB;
        internal string SFD1Aw1k5A => AdviceHighNB; internal string RAv1pOyWpB => AdviceLowNB;
        internal string Ta11w4yYm5 => AdviceHighTitleNB; internal string ITA1TBJfG1 => AdviceLowTitleNB;
        internal string yTn1VHUPCF => AdviceHighLink; internal string R561yiT284 => AdviceLowLink;
        internal string wx5K7UR0sC => StatName;
        internal string PI01ovv133() => CurrentAdviceTitle; internal string U4qk48ue78() => AdviceHighTitle; internal string hgI160LH2X() => AdviceLowTitle;
        internal List<int> AO91NIvpoA => FiltersHigh; internal List<int> jAb1UVXQ6n => FiltersLow;
        internal List<double[]> qSI1zdBr83 { get => IdealRanges1; set => IdealRanges1 = value; }
        internal List<double> GKU1Gdc2VR { get => IdealRangesValues1; set => IdealRangesValues1 = value; }
        internal List<double[]> GsqK6l94p9 { get => IdealRanges2; set => IdealRanges2 = value; }
        internal List<double> DMC1uiVNL8 { get => IdealRangesValues2; set => IdealRangesValues2 = value; }
        internal List<double[]> N7RKat2Aul { get => Ranges1H; set => Ranges1H = value; }
        internal List<double> RAy1jWiis6 { get => Ranges1HValues; set => Ranges1HValues = value; }
        internal List<double[]> pjsKR9iFUT { get => Ranges2H; set => Ranges2H = value; }
        internal List<double> qwl1eqWXfi { get => Ranges2HValues; set => Ranges2HValues = value; }
        internal List<double[]> h4jKmgLWVO { get => Ranges1L; set => Ranges1L = value; }
        internal List<double> axu142Tikp { get => Ranges1LValues; set => Ranges1LValues = value; }
        internal List<double[]> mLSKIwnbNU { get => Ranges2L; set => Ranges2L = value; }
        internal List<double> UjT1DDnOAd { get => Ranges2LValues; set => Ranges2LValues = value; }
        internal List<double> aLw1MvGY54() => IdealRangesValues; internal List<double> nQI1kGD7qP() => RangesHValues; internal List<double> KRV1KHpWwI() => RangesLValues;
        internal List<double[]> HEK1fwLYDL() => RangesL; internal List<double[]> lCr1miXJBm() => IdealRanges; internal List<double[]> yyP1IyefaR() => RangesH;
    }

    partial class Stake
    {
        internal static List<Stake> c4dfFPOoe2(bool showAll, DateTime from, DateTime to, string gameType, int limitHands, bool is5Max) => GetAllStakes(showAll, from, to, gameType, limitHands, is5Max);
        internal bool XePfqVXsjV => Is6Max;
    }

    partial class LeakHistoryStakeLevels { internal Stake BG9a1FEnNn => SelectedStake; }

    partial class LeakHistory
    {
        internal DataGridView DtxA6gAIeL => dgLeakHistory;
        internal void ocBVTw8FKr() => SaveHistory();
        internal void neeVpRDF52() => HideShowGraphButton();
        internal void lJnVB7kNRh(bool isVPIP, DataGridView other) => Init(isVPIP, other);
        internal static CultureInfo keWVeShQhd() => HistoryOperationsCulture;
    }

    namespace Step_2 { partial class StatPreview { internal ConfigSection OiaQ9X7w6h => ConfigSection; internal bool Tv5Qq1ct1d { get => NotRegistered; set => NotRegistered = value; } } }
}

namespace CalleDor._
{
    partial class HEMData
    {
        internal static List<HEMData> CEWlt2Xork(bool is6Max, bool is5Max, bool showAll, DateTime from, DateTime to, string gameType, int lastHands, CalleDor._5.Stake stake) => GetDataByPosition(is6Max, is5Max, showAll, from, to, gameType, lastHands, stake);
        internal List<object[]> UoylqWekNe(bool byPosition) => ConvertStatsToArray(byPosition);
        internal int Bf4FqByxqD => totalhands; internal float dPvFQbfsB4 => netamountwon; internal float lnWFAiaSJh => totalbbs;
        internal float kaOPeLpitg { set => CL_bb100 = value; } internal float a5sF9YJGYj { set => Score = value; }
        internal DateTime m62FcMJToZ { get => ImportDate; set => ImportDate = value; }
        internal float XuBPD6KyJh { set => CL_VPIP = value; } internal float fXiPzBVlbd { set => CL_PFR = value; } internal float Vtlt64qXES { set => CL_PFRatio = value; }
        internal float FjrtaSSVSp { set => CL_3Bet = value; } internal float PgitmB0iJ3 { set => CL_3BetCall = value; } internal float KrctRXqcf0 { set => CL_4BetRange = value; }
        internal float DqctI7qyqW { set => CL_Sqz = value; } internal float zwntLDs4pt { set => CL_WTSD = value; } internal float U1NtfvZUGP { set => CL_WSD = value; }
        internal float zIUt7EeqvE { set => CL_WWSF = value; } internal float J4CtMrA72P { set => CL_Agg = value; } internal float rvRtYAXlNd { set => CL_Agg2 = value; }
        internal float y5stkeD53R { set => CL_FlopAgg = value; } internal float sOOt1OSKru { set => CL_TurnAgg = value; } internal float FqKtKEaa7o { set => CL_RiverAgg = value; }
        internal float Skbt8X0rlQ { set => CL_FlopCbet = value; } internal float V8etvlpeta { set => CL_FlopCBetSuccess2 = value; } internal float v5MtOJ5dUe { set => CL_TurnCbet = value; }
        internal float HcGthTnRWO { set => CL_FlopFoldvsCbet = value; } internal float x6ItXFXQS1 { set => CL_FlopvsRaiseFold2 = value; } internal float uCVtoUPKaP { set => CL_StealPct = value; }
        internal float DN3tbDV3sc { set => CL_EarlyUOPFR = value; } internal float FxCtnW2Kjp { set => CL_MiddleUOPFR = value; } internal float sU7txaYMhR { set => CL_CutoffUOPFR = value; }
        internal float Khgt2LBhGc { set => CL_ButtonUOPFR = value; } internal float TkFtZYysLr { set => CL_SBUOPFR = value; } internal float Frqt0yBlrl { set => CL_PreflopPositionalAwareness = value; }
        internal float ggAtiSKGxo { set => CL_RiverCallEfficiency = value; } internal float poFtg7YY0C { set => CL_SBReraiseSteal = value; } internal float z3vtrioRFG { set => CL_BBReraiseSteal = value; }
        internal float jMHtJnSQBM { set => CL_SBfoldtosteal = value; } internal float S5itWsq5PD { set => CL_BBfoldtosteal = value; }
    }

    partial class DataType2
    {
        internal DateTime pIOnmFVrVB => dtFrom; internal DateTime nQ5nRel3Ni => dtTo; internal bool rkJnaqexbl => IsSteakLevel; internal bool GnunL9at7X => ShowAll;
        internal string l1An7ORXhR => GameType; internal int QACnMZRo8B => LastHands; internal bool A76nIj0yjC => Is5Max;
        internal void PbKbeiYa31() => FillFilterFromDefault();
    }

    partial class DataType { internal bool htTkabEPC6 => Is6Max; }
}

namespace App.Snapshots
{
    partial class PreviewItem
    {
        internal bool CmB5S4QLwC { set => IsLeak = value; } internal bool Bbv5FnuewI { set => IsPotentialLeak = value; }
        internal double xxv53eexW1 { set => Score = value; } internal double gao5EeYQrM { get => Value; set => Value = value; }
        internal string LNb5r0Wi1W { get => Name; set => Name = value; } internal bool pNT5PSPDFm { set => IsHigh = value; }
        internal string aVG5JhVH2p { set => AdviceTitleNB = value; } internal string S0X5t9TeZ5 { set => AdviceNB = value; } internal string Yow5WwB9M1 { set => AdviceLink = value; }
    }

    static partial class Cipher
    {
        internal static string[] ugmkQUgChT(bool byPosition, bool all) => ConfigReader.GetConfigFields(byPosition, all);
        internal static System.Collections.Hashtable BEHk9WXO33() => ConfigReader.Step3ConfigSections();
    }

    static partial class PrimaryRules { internal static class SfEgZ25wP4 { internal static LeakHistory NQ6gF2dQnf => UCStep2Advanced.instance.frmLeakHistory; } }
}

namespace Overlays { partial class WaitForm { internal void H1yTJ1RPpx(bool isWin) => SetTitle(isWin); } }

namespace SettingsDialogs
{
    partial class SettingsDialog
    {
        internal SettingsDialog(bool tooltipOn, bool expanded, bool demo) : this(tooltipOn, expanded, null, new List<string>()) { }
        internal bool ru33gaxoPw => ShowBB100;
    }
}
