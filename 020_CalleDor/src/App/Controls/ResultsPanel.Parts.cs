using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CalleDor._;
using CalleDor._5;
using CalleDor._5.Step_2;

namespace App.Controls
{
    // The results panel is the renamed copy of step 2's CalleDor._5.UCStep2Advanced; this part holds its lost fields and controls.
    internal partial class ResultsPanel
    {
        bool isBusy, isDetailed, resultsReady;
        string selectedName;
        List<StatPreview> lockedEntries, markedEntries, sortedEntries;
        static LeakHistory gridHost => UCStep2Advanced.instance.frmLeakHistory;
        Panel listPanel = new Panel { AutoScroll = true, BorderStyle = BorderStyle.FixedSingle, Bounds = new Rectangle(8, 36, 560, 420) };
        FlowLayoutPanel headerPane = P(8, 8, 560, 24), summaryPanel = P(580, 8, 300, 60), titlePane = P(580, 72, 300, 110), detailsPanel = P(580, 190, 300, 280);
        Label captionLabel = L("3173"), subtitleLabel = L("3171"), hintLabel = L("3172"), firstCountLabel = L(), secondCountLabel = L(), totalLabel = L(), averageLabel = L(),
            accuracyLabel = L(), valueLabel = L(), elapsedLabel = F(), scoreLabel = F(), adviceLabel = new Label { AutoSize = true, MaximumSize = new Size(290, 0) };
        PictureBox rankPicture = new PictureBox { Size = new Size(60, 60) };
        ListBox filterList = new ListBox { Size = new Size(290, 150) };

        static Label L(string nb = null) => new Label { AutoSize = true, Text = nb == null ? "" : ConfigReader.GetLabelByNb(nb) };
        static Label F() => new Label { Size = new Size(110, 34) };
        static FlowLayoutPanel P(int x, int y, int w, int h) => new FlowLayoutPanel { Bounds = new Rectangle(x, y, w, h), Visible = false };

        public ResultsPanel()
        {
            Size = new Size(900, 480);
            headerPane.Controls.AddRange(new Control[] { captionLabel, subtitleLabel, hintLabel });
            summaryPanel.Controls.AddRange(new Control[] { firstCountLabel, secondCountLabel, totalLabel, averageLabel, accuracyLabel });
            titlePane.Controls.AddRange(new Control[] { rankPicture, valueLabel, elapsedLabel, scoreLabel });
            detailsPanel.Controls.AddRange(new Control[] { filterList, adviceLabel });
            Controls.AddRange(new Control[] { headerPane, listPanel, summaryPanel, titlePane, detailsPanel });
        }

        void ApplyGameType(ConfigSection row, bool isSixMax) => UCStep2Advanced.FillStatScoringInfo(row, isSixMax);
        static List<Step1UserStatInfo> BuildSummary(List<StatPreview> entries) => UCStep2Advanced.GetCurrentStatsInfos(entries);

        // Lists the stats top to bottom (UCStep2Advanced.AddAllStatPreviews).
        void FillList(List<StatPreview> entries)
        {
            int y = 0;
            foreach (StatPreview sp in entries)
            {
                sp.RefreshLabels();
                sp.Location = new Point(0, y);
                sp.Width = listPanel.Width - 17;
                sp.MouseClick += OnEntryClick;
                listPanel.Controls.Add(sp);
                y += sp.Height - 1;
            }
        }

        // Selects a stat and shows its filters and advice; hidden or locked stats ignore clicks (UCStep2Advanced.sp_MouseClick).
        void OnEntryClick(object sender, MouseEventArgs e)
        {
            StatPreview sp = (StatPreview)sender;
            if (sp.NotRegistered || sp.ConfigSection.ShouldHide) return;
            foreach (StatPreview other in listPanel.Controls.OfType<StatPreview>()) if (other != sp) other.StatDeselected();
            sp.StatSelected();
            ConfigSection c = sp.ConfigSection;
            filterList.Items.Clear();
            foreach (int i in c.FiltersHigh.Union(c.FiltersLow)) filterList.Items.Add(Mainf.Step7Filters[i + 1]);
            adviceLabel.Text = c.CurrentAdvice;
        }

        // Sample-size accuracy, as UCStep2Advanced.CreateAccuracyChart reckons it.
        void ShowHandCount(int h)
        {
            double a = h >= 200000 ? 100 : h >= 100000 ? 80 + 20 * (h - 100000) / 100000d : h >= 50000 ? 70 + 10 * (h - 50000) / 50000d : 70 * h / 50000d;
            accuracyLabel.Text = Math.Round(Math.Max(0, Math.Min(100, a))) + "%";
        }

        static class Navigator { internal static void GoBack() => frmNoDataToShow.ShowNoData(); }
        static class RowLookup { internal static Hashtable GetRowTable() => ConfigReader.Step2ConfigSections(); }
        static class GameFlags { internal static bool IsUnlocked() => GlobalClass.Registered; }
        static class TextFitter { internal static void FitText(string text, float size, Label label) => GeneralFuncs.FitTextOnLabel(text, size, label); }
        static class RankingPublisher { internal static void Publish(List<StatPreview> entries) => UCStep2.instance?.FillStats(entries); }
    }
}

namespace CalleDor._
{
    partial class HEMData
    {
        internal static HEMData Load(bool is6Max, bool is5Max, bool showAll, DateTime from, DateTime to, string gameType, int lastHands, CalleDor._5.Stake stake) => GetOverallData(is6Max, is5Max, showAll, from, to, gameType, lastHands, stake);
        internal List<object[]> GetValues(bool byPosition) => ConvertStatsToArray(byPosition);
        internal int HandCount => totalhands; internal float Rate => netamountwon; internal float Amount => CL_bb100;
    }
}

namespace CalleDor._5
{
    partial class Step23Info
    {
        internal int HandCount { get => TotalHands; set => TotalHands = value; } internal int FirstCount { get => NbLeaks; set => NbLeaks = value; }
        internal int SecondCount { get => NbPotentialLeaks; set => NbPotentialLeaks = value; } internal float Rate { get => NetAmountWon; set => NetAmountWon = value; }
        internal double Amount { get => WinRate; set => WinRate = value; } internal double Score { set => TotalScore = value; }
        internal string DateText { set => Date = value; } internal List<Step1UserStatInfo> Entries { set => StatsInfos = value; }
        internal static void Save(Step23Info info, bool step2, bool is6Max, bool is5Max, Stake stake) => SaveStep23Infos(info, step2, is6Max, is5Max, stake);
        internal static void GetLastMarker(ref int interval, ref string lastCheck, bool is6Max, Stake stake) => GetOverCompensationCheckInfo(ref interval, ref lastCheck, is6Max, stake);
        internal static void SaveHistory(List<Step1UserStatInfo> infos, bool is6Max, int totHands, Stake stake) => SaveOverCompensationCheckResults(infos, is6Max, totHands, stake);
    }

    partial class Step1UserStatInfo { internal double PreviousValue { set => OldScore = value; } internal double CurrentValue { set => Score = value; } }

    partial class ConfigSection
    {
        internal double Value { set => CurrentValue = value; } internal double Points { get => LISScore; set => LISScore = value; } internal double Weight => Score;
        internal bool IsLocked { get => IsLeak; set => IsLeak = value; } internal bool IsMarked { get => IsPotentialLeak; set => IsPotentialLeak = value; }
        internal bool IsSkipped { get => ShouldHide; set => ShouldHide = value; }
    }

    partial class LeakHistory { internal DataGridView Grid => dgLeakHistory; internal void RefreshView() => SaveHistory(); }

    namespace Step_2 { partial class StatPreview { internal bool IsHidden { get => NotRegistered; set => NotRegistered = value; } internal ConfigSection Row => ConfigSection; } }
}
