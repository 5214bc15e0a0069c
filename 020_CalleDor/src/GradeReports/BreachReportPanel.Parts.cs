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
        internal static DataType2 DateFilterDialog = new DataType2();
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

        // Lists the previews of one seat top to bottom (as UCStep3Advanced.AddAllStatPreviews does).
        void AddAllStatPreviews(List<StatPreview> previews)
        {
            itemsPanel.Controls.Clear();
            int y = 0;
            foreach (StatPreview sp in previews)
            {
                sp.RefreshLabels();
                sp.Location = new Point(0, y);
                sp.Width = itemsPanel.Width - 17;
                sp.MouseClick += OnPreviewMouseClick;
                itemsPanel.Controls.Add(sp);
                y += sp.Height - 1;
            }
        }

        // Selects a preview and shows its advice; unregistered previews cannot be selected.
        void OnPreviewMouseClick(object sender, MouseEventArgs e)
        {
            StatPreview sp = sender as StatPreview;
            if (sp.NotRegistered) return;
            selectedPreview?.StatDeselected();
            (selectedPreview = sp).StatSelected();
            ShowStation(sp.ConfigSection);
        }

        // Sample-size accuracy, as UCStep3Advanced.CreateAccuracyChart reckons it.
        void ShowAccuracy(int h)
        {
            double a = h >= 300000 ? 100 : h >= 200000 ? 80 + 20 * (h - 100000) / 200000d : h >= 150000 ? 70 + 10 * (h - 50000) / 150000d
                : h >= 100000 ? 60 + 10 * (h - 50000) / 100000d : h >= 50000 ? 50 + 10 * (h - 50000) / 50000d : 50 * h / 50000d;
            accuracyLabel.Text = Math.Round(Math.Max(0, Math.Min(100, a))) + "%";
        }

        void ResetGraphPane(ConfigSection station) { }
    }
}

namespace CalleDor._5
{
    namespace Step_2 { partial class StatPreview { internal bool Tv5Qq1ct1d { get => NotRegistered; set => NotRegistered = value; } } }
}

namespace SettingsDialogs
{
    partial class SettingsDialog
    {
        internal SettingsDialog(bool tooltipOn, bool expanded, bool demo) : this(tooltipOn, expanded, null, new List<string>()) { }
    }
}
