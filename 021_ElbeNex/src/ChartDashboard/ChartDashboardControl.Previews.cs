/*
 * Drives a dashboard user control that stacks score-gauge previews in a scrolling panel and shows
 * the reading of whichever preview the user clicks. The constructor sets up the lists and, only at
 * runtime, adds grid columns from the settings lines, sizes the chart and attaches tooltips.
 * Clicking a selectable preview gives it the dark theme and every other preview the light theme,
 * collapses the expand panel and refreshes the view from that preview's reading. ChooseData and
 * LoadFromStatConfig collect filter values, from dialogs or from a stored config, and both finish
 * by calling DisplaySession.
 */
using Bootstrapper;
using Guards;
using Dialogs;
using ElbeNex;
using LocaleSettings;
using PokerStats;
using ScoreGauge;
using SettingsStore;
using Activation2;
using GridExport;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Utilities;
using StakeSelector;
using PokerRecords;
using ErrorHandling;
using xnUFey56tuCMmBRVrod;
using Point = System.Drawing.Point;

namespace ChartDashboard
{
    using StringTable = xnUFey56tuCMmBRVrod.StringTable;
    internal partial class ChartDashboardControl : UserControl
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ChartDashboardControl()
        {
            AppInitializer.Initialize();
            components = null;
            // The column name list starts with three fixed entries taken from the string table.
            columnNames = new List<string>(new[]
            {
                StringTable.n6IpLpbJd(531918),
                StringTable.n6IpLpbJd(531934),
                StringTable.n6IpLpbJd(531940)
            });
            isExpanded = false;
            isLoading = false;
            ActiveRecords = new List<ScoreGaugeControl>();
            SmoothedRecords = new List<ScoreGaugeControl>();
            hiddenPreviews = new List<ScoreGaugeControl>();
            GridHost = new RowListForm();
            ShowDetails = true;
            ItemTitle = null;
            isFirstRun = true;
            CurrentItem = null;
            IsAdvanced = false;
            // Fields are set before InitializeComponent runs, and DetailLabel can only be cleared
            // after it, once the designer has created the label.
            InitializeComponent();
            DetailLabel.Text = string.Empty;
            // The whole block is skipped in the designer, so design mode never reads settings,
            // changes the cross-thread check or sets Instance.
            if (DesignModeChecker.IsRuntime(this))
            {
                Control.CheckForIllegalCrossThreadCalls = false;
                var thing2 = SettingsLoader.ReadSettingLines(false, false);
                foreach (string text in thing2)
                {
                    // Each settings line becomes one grid column, and the same string serves as
                    // both the column name and its header text.
                    GridHost.MainGrid.Columns.Add(text, text);
                }

                GaugeChart.Size = GaugeImage.Size;
                // Instance is assigned before UpdateChart(null) and the tooltip setup run.
                Instance = this;
                UpdateChart(null);
                InitializeToolTips();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void SetToolTipsActive(bool e)
        {
            // Switching Active off hides every tooltip on this component but keeps their texts, so
            // turning it back on restores them.
            toolTip.Active = e;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeToolTips()
        {
            // Every tooltip text goes through Formatting.WrapText, while ChartHost and
            // PreviousButton take their text through their own SetTooltipText instead of toolTip.
            toolTip.SetToolTip(helpLink, Formatting.WrapText(StringTable.n6IpLpbJd(531956)));
            toolTip.SetToolTip(filterPanel, Formatting.WrapText(StringTable.n6IpLpbJd(532114)));
            toolTip.SetToolTip(PrimaryPanel, Formatting.WrapText(StringTable.n6IpLpbJd(532210)));
            toolTip.SetToolTip(SecondaryPanel, Formatting.WrapText(StringTable.n6IpLpbJd(532312)));
            toolTip.SetToolTip(legendPanel, Formatting.WrapText(StringTable.n6IpLpbJd(532414)));
            ChartHost.SetTooltipText(Formatting.WrapText(StringTable.n6IpLpbJd(532488)));
            PreviousButton.SetTooltipText(Formatting.WrapText(StringTable.n6IpLpbJd(532834)));
            toolTip.SetToolTip(GaugeImage, Formatting.WrapText(StringTable.n6IpLpbJd(533310)));
            toolTip.SetToolTip(subHeaderLabel, Formatting.WrapText(StringTable.n6IpLpbJd(533626)));
            toolTip.SetToolTip(countLabel, Formatting.WrapText(StringTable.n6IpLpbJd(533790)));
            toolTip.SetToolTip(headerLabel, Formatting.WrapText(StringTable.n6IpLpbJd(534126)));
            toolTip.SetToolTip(expandIcon, Formatting.WrapText(StringTable.n6IpLpbJd(534312)));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnPanelEvent(object e, EventArgs a)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LayoutPreviews(List<ScoreGaugeControl> allStatPreviews)
        {
            // num is the running top offset of the next preview inside ScrollPanel.
            int num = 0;
            foreach (ScoreGaugeControl preview in allStatPreviews)
            {
                preview.RefreshDisplay();
                preview.Location = new Point(0, num);
                // Each preview is as wide as the panel minus 17 pixels.
                preview.Width = ScrollPanel.Width - 17;
                preview.MouseClick += OnPreviewMouseClick;
                preview.MouseEnter += OnPreviewMouseEnter;
                preview.MouseLeave += OnPreviewMouseLeave;
                ScrollPanel.Controls.Add(preview);
                preview.Refresh();
                // Stepping by Height - 1 makes neighbours overlap by one pixel. For example, three
                // previews 40 pixels high sit at y = 0, 39 and 78.
                num += preview.Height - 1;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnPreviewMouseLeave(object e, EventArgs a)
        {
            Cursor = Cursors.Default;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnPreviewMouseEnter(object e, EventArgs a)
        {
            // Once the double negation is removed, this shows the No cursor when the preview is
            // unavailable or its reading trends up, which are the same cases OnPreviewMouseClick
            // ignores.
            if (!(!(e as ScoreGaugeControl).IsUnavailable && !(e as ScoreGaugeControl).Reading.IsTrendUp))
            {
                Cursor = Cursors.No;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnPreviewPaint(object e, PaintEventArgs a)
        {
            PictureBox pictureBox = e as PictureBox;
            Graphics graphics = a.Graphics;
            Pen pen = new Pen(Brushes.Black, 1f);
            // Draws one-pixel black vertical lines at x = 0 and at x equal to the box width, each
            // running the full height.
            graphics.DrawLine(pen, 0, 0, 0, pictureBox.Height);
            graphics.DrawLine(pen, pictureBox.Width, 0, pictureBox.Width, pictureBox.Height);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnPreviewMouseClick(object e, MouseEventArgs a)
        {
            ScoreGaugeControl clicked = e as ScoreGaugeControl;
            // Previews that are unavailable or trending up cannot be selected, so nothing changes
            // for them.
            if (clicked.IsUnavailable || clicked.Reading.IsTrendUp)
            {
                return;
            }
            clicked.ApplyDarkTheme();
            // Every other ScoreGaugeControl in ScrollPanel is switched to the light theme, which
            // leaves the clicked preview as the only dark one.
            foreach (object obj in ScrollPanel.Controls)
            {
                Control control = (Control)obj;
                if (control is ScoreGaugeControl)
                {
                    ScoreGaugeControl other = control as ScoreGaugeControl;
                    if (other != e)
                    {
                        other.ApplyLightTheme();
                    }
                }
            }
            // The layout is collapsed before RefreshView shows the clicked preview's reading.
            SetExpanded(false);
            RefreshView(clicked.Reading);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnExpandClick(object e, EventArgs a)
        {
            SetExpanded(!isExpanded);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetExpanded(bool e)
        {
            // Returning early when the state is unchanged keeps expand and collapse paired, so
            // savedPanelHeight always comes from the matching expand.
            if (isExpanded == e)
            {
                return;
            }
            if (e)
            {
                // On expand, ActionPanel moves up to ContentGroup's location and expandPanel
                // stretches up to start at ActionPanel's bottom, growing by the gap. For example,
                // with Top 300 and Bottom 120, the panel moves to 120 and grows by 180.
                savedPanelHeight = expandPanel.Height;
                expandIcon.Image = ElbeNex.Properties.Resources.LoadBitmap003();
                expandPanel.BringToFront();
                ActionPanel.BringToFront();
                ActionPanel.Location = ContentGroup.Location;
                int num = expandPanel.Top - ActionPanel.Bottom;
                expandPanel.Location = new Point(expandPanel.Location.X, ActionPanel.Bottom);
                expandPanel.Height += num;
            }
            else
            {
                expandIcon.Image = ElbeNex.Properties.Resources.AREQYRedL();
                // num2 is how much the expand added. For example, a height of 380 against a saved
                // 200 gives 180, so the panel shrinks back and its top moves down by 180, which
                // keeps the bottom edge fixed. ActionPanel then sits directly above it.
                int num2 = expandPanel.Height - savedPanelHeight;
                expandPanel.Height -= num2;
                expandPanel.Location = new Point(expandPanel.Location.X, expandPanel.Location.Y + num2);
                ActionPanel.Location = new Point(ActionPanel.Location.X, expandPanel.Top - ActionPanel.Height);
            }
            isExpanded = e;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnLinkMouseEnter(object e, EventArgs a)
        {
            Cursor = Cursors.Hand;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnLinkMouseLeave(object e, EventArgs a)
        {
            Cursor = Cursors.Default;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void ShowGrid()
        {
            // GridHost is one form created in the constructor, so the columns added there are
            // there on every showing, and ShowDialog blocks until the form closes.
            GridHost.ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnShowGridClick(object e, EventArgs a)
        {
            ShowGrid();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void ChooseData()
        {
            // Create a filter for the Edit Choose Data form results.
            bool buttonChipStack = true;
            bool buttonSPR = true;
            DateTime buttonStartDate = SessionManager.StartDate;
            DateTime buttonEndDate = SessionManager.NextCheckDate;
            string buttonStakes = null;
            int buttonMultipleTables = -1;
            // Cancelling the SessionManager dialog leaves everything unchanged. Otherwise its date
            // range, status text, day count and flags replace the defaults above.
            if (SessionManager.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            buttonChipStack = SessionManager.Confirmed;
            buttonStartDate = SessionManager.StartDate;
            buttonEndDate = SessionManager.NextCheckDate;
            buttonSPR = SessionManager.IsRegistered;
            buttonStakes = SessionManager.StatusText;
            buttonMultipleTables = SessionManager.DaysRemaining;
            bool gameType6Max = true;
            bool excludeShowdownHands = SessionManager.IsTrialExpired;
            int gameTypeBuilder = -1;
            string gameTypeDescription = null;
            Stake stake = null;
            // When Confirmed is false, the Preferences dialog only sets the 6-max flag. When it is
            // true, the user picks a stake, whose game type ID, description and 6-max flag are
            // used instead.
            if (!buttonChipStack)
            {
                if (Preferences.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                gameType6Max = Preferences.Confirmed;
            }
            else
            {
                // The wait cursor stays on while Stake.GetAllStakes builds the list for the
                // dialog.
                this.Cursor = Cursors.WaitCursor;
                StakeSelectionDialog dialogChooseStakes = new StakeSelectionDialog(Stake.GetAllStakes(buttonSPR, buttonStartDate, buttonEndDate, buttonStakes, buttonMultipleTables, excludeShowdownHands));
                this.Cursor = Cursors.Default;
                // The dialog is not shown if it is already disposed, and cancelling it ends the
                // method.
                if (dialogChooseStakes.IsDisposed || dialogChooseStakes.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                stake = dialogChooseStakes.SelectedStake;
                // The chosen stake's description gets a prefix from the string table.
                gameTypeDescription = StringTable.n6IpLpbJd(534464) + dialogChooseStakes.SelectedStake.GameTypeDescription;
                gameTypeBuilder = dialogChooseStakes.SelectedStake.GameTypeID;
                gameType6Max = dialogChooseStakes.SelectedStake.Is6Max;
            }
            Application.DoEvents();
            BackgroundWorker backgroundWorker = new BackgroundWorker();
            backgroundWorker.DoWork += ShowProgressWindow;
            // The worker runs ShowProgressWindow with false as its argument, which that method
            // passes to SetTitle.
            backgroundWorker.RunWorkerAsync(false);
            // DisplaySession runs between ApplyLocaleOverrides and RestoreLocale, so the locale
            // override lasts for the whole display. gameTypeBuilder is passed as the text "-1"
            // when no stake was picked.
            CultureHelper.ApplyLocaleOverrides();
            DisplaySession(false, buttonSPR, buttonChipStack, gameType6Max, excludeShowdownHands, buttonStartDate, buttonEndDate, buttonStakes, buttonMultipleTables, gameTypeBuilder.ToString(), gameTypeDescription, stake, null, null, false);
            CultureHelper.RestoreLocale();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowProgressWindow(object e, DoWorkEventArgs a)
        {
            WaitDialog progressWindow = new WaitDialog(false);
            Point point = PointToScreen(Location);
            // The wait dialog is centred on the point given by PointToScreen(Location), and the
            // same position is set again after Show.
            progressWindow.Location = new Point(point.X + (Width / 2) - (progressWindow.Width / 2), point.Y + (Height / 2) - (progressWindow.Height / 2));
            progressWindow.SetTitle((bool)a.Argument);
            progressWindow.Show();
            progressWindow.Location = new Point(point.X + (Width / 2) - (progressWindow.Width / 2), point.Y + (Height / 2) - (progressWindow.Height / 2));
            // Windows messages are pumped until isLoading becomes false, and only then is the wait
            // dialog closed.
            while (isLoading)
            {
                Application.DoEvents();
            }
            progressWindow.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void LoadFromStatConfig()
        {
            try
            {
                bool gameTypeIs6Max = true;
                bool flag = true;
                string gameTypeDescription = null;
                bool flag2 = false;

                // SelectBestConfig fills the 6-max flag, the second flag and the description
                // through ref, and a null result ends the method without displaying anything.
                var list = StatConfig.SelectBestConfig(true, ref gameTypeIs6Max, ref flag, ref gameTypeDescription);
                if (list == null)
                {
                    return;
                }
                // flag2 is true exactly when a description came back, and it goes into the same
                // DisplaySession argument as buttonChipStack does in ChooseData.
                flag2 = (gameTypeDescription != null);
                // If the description contains one string-table marker, it is cut at the index of
                // another string-table marker and trimmed. Otherwise the whole description is
                // used.
                string text = (gameTypeDescription == null) ? null : ((gameTypeDescription.Contains(StringTable.n6IpLpbJd(534470))) ? gameTypeDescription.Substring(0, gameTypeDescription.IndexOf(StringTable.n6IpLpbJd(534476))).Trim() : gameTypeDescription);
                string[] array = SettingsLoader.ReadSettingLines(false, false);
                List<object[]> list2 = new List<object[]>();
                string[] array2 = array;
                for (int i = 0; i < array2.Length; i++)
                {
                    string text2 = array2[i];
                    // When the app is active or the line is a known column name, the first stat
                    // whose HeroCards equals the line adds a row holding its Bet as a float. A
                    // line with no matching stat adds no row. Any other line gets a row with 0.
                    if (AppState.GetIsActive() || ColumnNames.Contains(text2))
                    {
                        foreach (AnalysisRecord record in list.Stats)
                        {
                            if (record.HeroCards.Equals(text2))
                            {
                                list2.Add(new object[]
                                {
                                    text2,
                                    (float)record.Bet
                                });
                                break;
                            }
                        }
                    }
                    else
                    {
                        list2.Add(new object[]
                        {
                            text2,
                            0f
                        });
                    }
                }
                // Both dates are DateTime.Now and the table count is -1. text is passed both as
                // the stakes filter and as the description, and the rows and the config go in
                // alongside with the last flag set to true.
                DisplaySession(false, false, flag2, gameTypeIs6Max, flag, DateTime.Now, DateTime.Now, text, -1, null, text, null, list2, list, true);
            }
            catch (Exception ex)
            {
                // Any exception from loading or displaying is handed to ErrorReporter rather than
                // thrown to the caller.
                ErrorReporter.HandleError(ex);
            }
        }
    }
}
