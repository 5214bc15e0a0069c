/*
 * Loads per-category starting-hand results for one table position, shows them in its
 * HandResultsChart columns, and turns repeated losing hands into RangeItem entries whose advice
 * texts fill a scrolling label. ShowRow does the core work: for each category index it queries
 * HandRecord, sorts the hands, loads the chart, stores the list in the chart's Tag, calls
 * SetupPositions to derive items, and saves StatSnapshot records. RefreshStats feeds ShowRow the
 * current dialog, Limits and TimeFilter values, while ReloadAllCategories runs it for every
 * position and leaves the charts empty afterwards. The chart Tag lists are the state that
 * GetFilteredLossHands and GetNegativeResultHands read, so SetupPositions only finds data after
 * ShowRow has tagged a chart. The toggle buttons and chart clicks choose which category
 * SetupPositions describes, a tagged hand label fills the grid with single hands, and
 * RenderReportImage paints the charts into a bitmap.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Gune9GkVTRTFg4TQjPK;
using Jh0lQZspBtJTmMETH3;
using Jo0pPUkyJhlTaqk4Bh7;
using Models;
using Support;
using Targets;
using ThermalResultsChart;
using aw0ZXLnNWw6gnJMUAQ;
using n9bWHDCTw8lFcDnPkg;
using nLZZ4gQWHPXoyJFEdMC;
using p6vyOYhcdoMl8Thh2i;
using sJudZ70TrTf3X9gJFc;
using sNOmJOkQdk2eBRaJqWS;
using SCiLmXkBK4ZRHTiDjx6;
using ueN0ygQ8vlKjVUr0dO8;
using wYMD8ZSajJQ7jExux1;

namespace AllinTendencies
{
    using HandRecord = CalleDor._5.Hand; using PlayerProfile = CalleDor._5.Stake; using HandFilterDialog = CalleDor._.DateFilter; using DateRangeDialog = CalleDor._5.LeakHistoryStakeLevels;
    using FilterToggleButton = CalleDor._.LBButton; using HandGridView = CalleDor._5.LBGrid; using ErrorReporter = ErrorReporting.ErrorReporter;
    /// <summary>
    /// A category index i ties together myAllinHands[i], categoryNames[i] and PositionValues[i].
    /// The TimeFilter selection picks which entry of positionNames is passed on as the position
    /// key.
    /// </summary>
    internal class YourAllinHandsTendencies : UserControl
    {
        /// <summary>
        /// Charts addressed by category index in ShowRow. RenderReportImage draws them left to
        /// right in array order, and ClearAllPanels asks each one to redraw. ShowRow reads entry i
        /// for every i below its loop bound, so the array must be at least that long.
        /// </summary>
        private HandResultsChart[] myAllinHands;
        /// <summary>
        /// Category keys, parallel to myAllinHands. ShowRow passes entry i to LoadHands and to
        /// StatSnapshot.Scenario, and SetupPositions uses it as the player key when it gets a
        /// category index. When Registered is set, its Length is ShowRow's loop bound.
        /// </summary>
        private string[] categoryNames;
        /// <summary>
        /// Second grouping value passed to GetPreflopStartingHandsGroup, read at the same category
        /// index as myAllinHands.
        /// </summary>
        private HoldemManager.Infrastructure.Interfaces.Services.Poker.Filters.PositionType[] PositionValues;
        internal static YourAllinHandsTendencies activeInstance;
        /// <summary>
        /// Position keys indexed by the TimeFilter selection. ReloadAllCategories reads one entry
        /// per TimeFilter item, so this array needs at least as many entries as TimeFilter has
        /// items.
        /// </summary>
        private string[] positionNames;
        /// <summary>
        /// When true, the next non-cache ShowRow turns on one toggle button and clears the flag, so
        /// it acts once. The button is VeryTightOff when category 0 is hidden and tightLightOff
        /// otherwise.
        /// </summary>
        private bool CheckedViaControl;
        /// <summary>
        /// Filter dialog whose GameType, ShowAll, Is5Max, dtrFrom and dtrTo values feed the queries
        /// in RefreshStats, Limits_SelectedIndexChanged and HandLabel_Click. Its FilterText becomes
        /// the DateLimitControl caption.
        /// </summary>
        private HandFilterDialog dateSelectionForm;
        /// <summary>
        /// Set together with LocalTimeEnd by RefreshDateLimitLabel. With ShowAll they span a fixed
        /// early start up to tomorrow; otherwise they take the dialog's dtrFrom and dtrTo.
        /// </summary>
        private DateTime LocalTimeStart;
        private DateTime LocalTimeEnd;
        /// <summary>
        /// Stake passed as the profile by RefreshStats and HandLabel_Click. It is set only when
        /// Limits index 2 is confirmed through the stake dialog, and the other Limits entries reset
        /// it to null.
        /// </summary>
        private PlayerProfile filterProfile;
        /// <summary>
        /// Last Limits index that was applied. Limits_SelectedIndexChanged restores it when the
        /// stake dialog is cancelled.
        /// </summary>
        private int sharedSelectedValue;
        private IContainer components;
        /// <summary>
        /// Lists the single hands behind a clicked label. Each row's Tag keeps its HandRecord so a
        /// double-click can replay it.
        /// </summary>
        private HandGridView dataGridView5;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        /// <summary>
        /// The six chart fields also hold data: ShowRow stores the loaded HandRecord list in their
        /// Tag. The two loss-counting methods pick one of them by player key and fall back to
        /// aggroTagChart.
        /// </summary>
        private HandResultsChart tightLightChart;
        private HandResultsChart veryTightChart;
        private HandResultsChart looseChart;
        private HandResultsChart allHandsChart;
        private HandResultsChart tightChart;
        private HandResultsChart aggroTagChart;
        /// <summary>
        /// Position selector. Its SelectedIndex indexes positionNames and picks the localized
        /// option text, and each change reloads statistics through OnTimeFilterChange.
        /// </summary>
        private ComboBox TimeFilter;
        private Panel panel2;
        /// <summary>
        /// Opens the filter dialog. Its Tag stays null until the dialog is first confirmed;
        /// ApplyLocalizedText uses this to choose between a default caption and the dialog's
        /// FilterText.
        /// </summary>
        private FilterToggleButton DateLimitControl;
        /// <summary>
        /// Stake scope selector. Index 0 is passed as true into ShowRow's overwriteCache slot, and
        /// index 2 opens the stake dialog.
        /// </summary>
        private ComboBox Limits;
        private Label label3;
        private Panel panel3;
        private Label label1;
        /// <summary>
        /// Control_Click keeps these six toggles as a one-of-six choice. SetupPositions checks them
        /// in the order tightLightOff, VeryTightOff, LoosenOff, AllHands, TightOff; the first one
        /// found On decides the player key, and with none of these On it uses its last key.
        /// </summary>
        private FilterToggleButton AllHands;
        private FilterToggleButton AggroTagOff;
        private FilterToggleButton LoosenOff;
        private FilterToggleButton TightOff;
        private FilterToggleButton VeryTightOff;
        private FilterToggleButton tightLightOff;
        private PictureBox pictureBox5;
        private ToolTip toolTip1;
        private DataGridViewTextBoxColumn DateColumn;
        private DataGridViewTextBoxColumn GameNumberCol;
        private DataGridViewTextBoxColumn ProfitCol;

        /// <summary>
        /// Re-applies ConfigReader texts to the panel title, the export tooltip, the stake label,
        /// the date column header and the four TimeFilter items. It then rebuilds the advice text
        /// and the date-limit caption. Runs only when AcCAjrQJndeBKN4sOom.YxPonVDsW69(1220) returns
        /// true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void ApplyLocalizedText()
        {
            if (AcCAjrQJndeBKN4sOom.YxPonVDsW69(1220))
            {
                groupPanel1.Text = CalleDor._5.ConfigReader.GetLabelByNb(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(240060)).ToUpper();
                toolTip1.SetToolTip(pictureBox5, CalleDor._5.ConfigReader.GetLabelByNb(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(240072)));
                label3.Text = CalleDor._5.ConfigReader.GetLabelByNb(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(240084));
                DateColumn.HeaderText = CalleDor._5.ConfigReader.GetLabelByNb(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(240096));
                // The handler is detached while the items are rewritten, so any selection event
                // raised by the replacement does not start a reload through OnTimeFilterChange.
                // The four assignments assume TimeFilter holds at least four items.
                TimeFilter.SelectedIndexChanged -= OnTimeFilterChange;
                TimeFilter.Items[0] = CalleDor._5.ConfigReader.GetLabelByNb(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(240108));
                TimeFilter.Items[1] = CalleDor._5.ConfigReader.GetLabelByNb(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(240120));
                TimeFilter.Items[2] = CalleDor._5.ConfigReader.GetLabelByNb(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(240132));
                TimeFilter.Items[3] = CalleDor._5.ConfigReader.GetLabelByNb(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(240144));
                TimeFilter.SelectedIndexChanged += OnTimeFilterChange;

                // With no selection (-1) there is no position key to index, so the advice text is
                // left as it is. Otherwise it is rebuilt for the active toggle from the charts'
                // current Tag data.
                if (TimeFilter.SelectedIndex != -1)
                    SetupPositions(-1, positionNames[TimeFilter.SelectedIndex]);

                // Tag is still null when the filter dialog was never confirmed, so a default
                // caption is joined from two labels and two literal pieces. Otherwise the dialog
                // refreshes first and its FilterText is shown.
                if (DateLimitControl.Tag == null)
                    DateLimitControl.Text = CalleDor._5.ConfigReader.GetLabelByNb(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(240156)) +
                                            AcCAjrQJndeBKN4sOom.O5FonGHJrR1(240168) + CalleDor._5.ConfigReader.GetLabelByNb(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(240176)) + AcCAjrQJndeBKN4sOom.O5FonGHJrR1(240188);
                else
                {
                    dateSelectionForm.RefreshInfos();
                    DateLimitControl.Text = dateSelectionForm.FilterText;
                }
            }
        }

        /// <summary>
        /// Returns the localized label for a TimeFilter index. Indexes 0, 1 and 2 each have their
        /// own key; every other value, including -1 for no selection and 3, uses the default key.
        /// Used by the report title and the progress messages of ReloadAllCategories.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal string GetLocalizedOption(int i)
        {
            string r;
            switch (i)
            {
                case 0:
                    r = AcCAjrQJndeBKN4sOom.O5FonGHJrR1(240230);
                    break;
                case 1:
                    r = AcCAjrQJndeBKN4sOom.O5FonGHJrR1(240218);
                    break;
                case 2:
                    r = AcCAjrQJndeBKN4sOom.O5FonGHJrR1(240206);
                    break;
                default:
                    r = AcCAjrQJndeBKN4sOom.O5FonGHJrR1(240194);
                    break;
            }

            return CalleDor._5.ConfigReader.GetLabelByNb(r);
        }

        /// <summary>
        /// Paints an 805 by 880 report image in this order: background, title with the selected
        /// position option, an optional mail line, then each chart with its thermometer bar.
        /// Returns null when AcCAjrQJndeBKN4sOom.YxPonVDsW69(1224) returns true; otherwise the
        /// caller receives the bitmap.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal Image RenderReportImage(bool header)
        {
            if (AcCAjrQJndeBKN4sOom.YxPonVDsW69(1224))
            {
                return default(Image);
            }

            var r = new Bitmap(805, 880);
            Image t = r;
            var i = Graphics.FromImage(t);

            var fontRegular = new Font(Font, FontStyle.Regular);
            var fontBold = new Font(Font, FontStyle.Bold);

            var superTitleFont = new Font(Font.FontFamily, 16, FontStyle.Bold);
            var subTitleFont =  new Font(Font.FontFamily, 13, FontStyle.Regular);

            // The background is stretched to the bitmap width but keeps its own resource height.
            // The black fill starts 5 pixels above the bottom edge.
            i.DrawImage(CalleDor._5.Properties.Resources.Step2_Back, 0, 0, t.Width, CalleDor._5.Properties.Resources.Step2_Back.Height);
            i.FillRectangle(Brushes.Black, 0, t.Height - 5, t.Width, t.Height - 5);

            var text =  CalleDor._5.ConfigReader.GetLabelByNb(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(240242))
                        + AcCAjrQJndeBKN4sOom.O5FonGHJrR1(240254)
                        + CalleDor._5.ConfigReader.GetLabelByNb(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(240266))
                        + AcCAjrQJndeBKN4sOom.O5FonGHJrR1(240278)
                        + GetLocalizedOption(TimeFilter.SelectedIndex);

            var fsize = i.MeasureString(text, superTitleFont);
            // Centers the title in the area to the right of a 100-pixel margin. With width 805, x
            // = 100 + 705/2 - w/2 = 452 - w/2 using integer division, so a 200-pixel-wide title
            // starts at 352, 65 pixels from the top.
            i.DrawString(text, superTitleFont, Brushes.White, 100 + (t.Width - 100) / 2 - fsize.Width / 2f, 65f);

            // The second line is drawn only when header is true and GetRegisteredMail returns a
            // non-null string. It is centered the same way at y 89, 24 pixels under the title, in
            // the smaller regular font.
            if (header && CalleDor.@_.Mainf.instance.GetRegisteredMail() != null)
            {
                text = CalleDor.@_.Mainf.instance.GetRegisteredMail();
                fsize = i.MeasureString(text, subTitleFont);
                i.DrawString(text, subTitleFont, Brushes.White, 100 + (t.Width - 100) / 2 - fsize.Width / 2f, 89f);
            }

            // Charts start at (25, 190) and each advances x by its width plus 35. For 96-pixel
            // charts the left edges fall at 25, 156, 287, 418, 549 and 680, so the last one ends
            // at 776, inside the 805-pixel bitmap.
            var x = 25;
            var y = 190;

            var mylist = myAllinHands;

            foreach (var yourAllinHands in mylist)
            {
                ColorBar.ColorBar side = yourAllinHands.GetThermometerBar();

                yourAllinHands.DrawToBitmap(r, new Rectangle(x, y, yourAllinHands.Width, yourAllinHands.Height));

                // The bar's Location is relative to its chart, so it is shifted by the chart's
                // drawing origin. Hidden bars are skipped.
                if (side.Visible)
                {
                    side.DrawToBitmap(r, new Rectangle(x + side.Location.X, y + side.Location.Y, side.Width, side.Height));
                }

                x += yourAllinHands.Width + 35;
            }

            var imageEncoders = ImageCodecInfo.GetImageEncoders();
            ImageCodecInfo jpgEncoder = null;

            foreach (var t1 in imageEncoders)
            {
                if (t1.MimeType == AcCAjrQJndeBKN4sOom.O5FonGHJrR1(240294))
                    jpgEncoder = t1;
            }

            var epar = new EncoderParameters();
            epar.Param[0] = new EncoderParameter(Encoder.Quality, 100L);

            return t;
        }

        /// <summary>
        /// Forces a reload for the first position even when it is already selected. The index moves
        /// to 1 with the handler detached, then to 0 with it attached, so the change to 0 always
        /// raises OnTimeFilterChange.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void ResetSelection()
        {
            TimeFilter.SelectedIndexChanged -= OnTimeFilterChange;
            TimeFilter.SelectedIndex = 1;
            TimeFilter.SelectedIndexChanged += OnTimeFilterChange;
            TimeFilter.SelectedIndex = 0;
        }

        /// <summary>
        /// Recomputes and saves statistics for every position by running ShowRow in cache mode once
        /// per TimeFilter item. Before each run it posts a progress message with that option's
        /// text. Does nothing when AcCAjrQJndeBKN4sOom.YxPonVDsW69(1228) returns true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void ReloadAllCategories(PlayerProfile profile, string aggr, bool eliminateShortTags, bool overwriteCache, bool containsMain, DateTime startDate, DateTime endDate)
        {
            if (AcCAjrQJndeBKN4sOom.YxPonVDsW69(1228))
            {
                return;
            }

            // The loop runs from the last item down, so index 0 is processed last. The number of
            // TimeFilter items, not the length of positionNames, sets how many positions are done.
            for (var i = TimeFilter.Items.Count - 1; i >= 0 ; i--)
            {
                CalleDor._5.UCStep1New.Instance.ReportCompleteAnalysisProgress(CalleDor._5.ConfigReader.GetLabelByNb(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(240318)) + AcCAjrQJndeBKN4sOom.O5FonGHJrR1(240330) + GetLocalizedOption(i) + AcCAjrQJndeBKN4sOom.O5FonGHJrR1(240344));

                // Passing fromCache as true makes ShowRow empty each chart right after its
                // snapshot is built. It also skips the toggle and advice-label refresh, so every
                // chart is left empty after this pass.
                ShowRow(true, profile, aggr, eliminateShortTags, overwriteCache, containsMain, startDate, endDate, positionNames[i]);
            }
        }

        /// <summary>
        /// Reloads the current view from the dialog, Limits and TimeFilter state. Values reach
        /// ShowRow by position: GameType goes to aggr, ShowAll to eliminateShortTags, Limits index
        /// 0 to overwriteCache and Is5Max to containsMain. TimeFilter needs a selection, because
        /// index -1 would be out of range for positionNames.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void RefreshStats()
        {
            ShowRow(false, filterProfile, dateSelectionForm.GameType, dateSelectionForm.ShowAll, Limits.SelectedIndex == 0, dateSelectionForm.Is5Max, dateSelectionForm.dtrFrom, dateSelectionForm.dtrTo, positionNames[TimeFilter.SelectedIndex]);
        }

        /// <summary>
        /// For each category index, loads the grouped starting hands, sorts them, shows and tags
        /// them on the chart, derives RangeItems through SetupPositions and records a StatSnapshot.
        /// After the loop all snapshots are saved in one call. Runs only when
        /// AcCAjrQJndeBKN4sOom.YxPonVDsW69(1232) returns true and the control is in runtime mode.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowRow(bool fromCache, PlayerProfile profile, string aggr, bool eliminateShortTags, bool overwriteCache, bool containsMain, DateTime startDate, DateTime endDate, string position)
        {
            if (AcCAjrQJndeBKN4sOom.YxPonVDsW69(1232))
            {
                try
                {
                    if (!CalleDor._5.UCIDE.IsInRuntimeMode(this))
                        return;

                    // The cursor is reset after the try block, so it is restored both on success
                    // and after a reported exception. The runtime-mode return leaves before the
                    // cursor is changed, so that path needs no reset.
                    Cursor = Cursors.WaitCursor;

                    // When containsMain is true, category 0 is not loaded, so its toggle button is
                    // hidden as well.
                    tightLightOff.Visible = !containsMain;

                    var registerList = new List<StatSnapshot>();
                    // If auL0yfkn8gU3eFM0Zjd.PTn1WfkaAsbO794Cvab.Registered is false, only
                    // categories 0 and 1 are processed; otherwise every entry of categoryNames is.
                    var terminateCount = !auL0yfkn8gU3eFM0Zjd.PTn1WfkaAsbO794Cvab.Registered
                        ? 2
                        : categoryNames.Length;

                    var cacheResults = new List<object[]>();
                    for (var i = 0; i < terminateCount; i++)
                    {
                        // Category 0 is skipped when containsMain is true, and no snapshot or
                        // cache row is added for it. A normal reload hides its chart; cache mode
                        // leaves the chart's visibility as it was.
                        if (i == 0 && containsMain)
                        {
                            if (!fromCache)
                                myAllinHands[i].Hide();
                            continue;
                        }

                        myAllinHands[i].Show();

                        // The caller's filters are combined with the position key and this
                        // category's PositionValues entry. The result is re-sorted, and
                        // GetFilteredLossHands later scans this sorted order from its start.
                        var allHands = HandRecord.GetPreflopStartingHandsGroup(profile, aggr,
                            eliminateShortTags, overwriteCache, containsMain,
                            startDate, endDate, position, PositionValues[i]);

                        allHands = HandRecord.SortHandsByBB100OrNetAmountWon(allHands);

                        myAllinHands[i].LoadHands(categoryNames[i], allHands);
                        // The Tag must be set before SetupPositions runs, because SetupPositions
                        // reaches the hands only through the chart's Tag.
                        myAllinHands[i].Tag = allHands;

                        // Passing i makes SetupPositions use categoryNames[i] as the player key
                        // and leave label1 untouched, though it still resets the panel's scroll
                        // position.
                        var filteredallhands = SetupPositions(i, position);

                        // One snapshot is added per processed category even when no item was
                        // derived. The top five hands come from the chart after LoadHands.
                        var r = new StatSnapshot();

                        r.Position = position;
                        r.Scenario = categoryNames[i];
                        r.TopHands = myAllinHands[i].GetTopHands(5);
                        r.RangeItems = filteredallhands;

                        registerList.Add(r);

                        if (filteredallhands.Count > 0)
                        {
                            // Adds one cache row per listed item. Its first value comes from the
                            // chart: average leading percent when ShowBB100 is set, otherwise
                            // leading loss amount. Its second value is the item's first text, or
                            // an empty string when it has none.
                            foreach (var fil in filteredallhands)
                                cacheResults.Add(new object[]
                                {
                                    CalleDor._5.UCStep1New.ShowBB100
                                        ? myAllinHands[i].GetAverageLeadingPercent()
                                        : myAllinHands[i].GetLeadingLossAmount(),
                                    fil.AdviceNBs.Count > 0 ? fil.AdviceNBs[0] : string.Empty
                                });
                        }

                        // In cache mode the chart is emptied again right after its data was used.
                        // Later label, toggle or loss lookups then see an empty list until a
                        // normal reload fills it.
                        if (fromCache)
                        {
                            myAllinHands[i].Tag = new List<HandRecord>();
                            myAllinHands[i].LoadHands(categoryNames[i], new List<HandRecord>());
                        }

                        // Lets pending window messages, such as repaints and the progress text,
                        // run between categories.
                        Application.DoEvents();
                    }

                    // Only a normal reload touches the toggles. It then rebuilds the advice label
                    // for the active toggle and the current TimeFilter position.
                    if (!fromCache)
                    {
                        if (CheckedViaControl)
                        {
                            if (containsMain)
                            {
                                VeryTightOff.On = true;
                            }
                            else
                            {
                                tightLightOff.On = true;
                            }

                            CheckedViaControl = false;
                        }

                        SetupPositions(-1, positionNames[TimeFilter.SelectedIndex]);
                    }

                    // Snapshots and cache rows are saved together along with overwriteCache and
                    // the profile, and then the step grid is refreshed. An exception anywhere in
                    // the loop skips both steps and is passed to ErrorReporter with a fixed
                    // message key.
                    StatSnapshot.SaveSnapshots(registerList, cacheResults, overwriteCache, profile);
                    CalleDor._5.UCStep1New.Instance.RefreshStepGrid(false, 4);
                }
                catch (Exception exception)
                {
                    ErrorReporter.Report(exception, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(240350));
                }

                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Event handler that reloads statistics with the current filters through RefreshStats.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnStatsOptionChanged(object sender, EventArgs e)
        {
            RefreshStats();
        }

        /// <summary>
        /// Runs on every TimeFilter selection change. ApplyLocalizedText and ResetSelection detach
        /// it while they change the items or the index.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnTimeFilterChange(object sender, EventArgs e)
        {
            RefreshStats();
        }

        /// <summary>
        /// Shows the filter dialog. Only an OK result marks DateLimitControl.Tag, updates the
        /// caption and date fields and reloads, so cancelling leaves everything unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OpenNewFiltering(object sender, EventArgs e)
        {
            if (dateSelectionForm.ShowDialog() == DialogResult.OK)
            {
                DateLimitControl.Tag = 1;
                RefreshDateLimitLabel();
                RefreshStats();
            }
        }

        /// <summary>
        /// Resets the dialog to its defaults and updates the caption and date fields without
        /// reloading statistics. The next RefreshStats uses the new values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void ApplyFilterChange()
        {
            dateSelectionForm.FillFilterFromDefault();
            RefreshDateLimitLabel();
        }

        /// <summary>
        /// Copies the dialog's range into LocalTimeStart and LocalTimeEnd, sets the caption, and
        /// picks a smaller font for longer text. Under 30 characters gives 7 pt, 30 to 39 gives 6.5
        /// pt, and 40 or more gives 6 pt, so a 35-character caption gets 6.5 pt. Runs only when
        /// AcCAjrQJndeBKN4sOom.YxPonVDsW69(1236) returns true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RefreshDateLimitLabel()
        {
            if (AcCAjrQJndeBKN4sOom.YxPonVDsW69(1236))
            {
                if (dateSelectionForm.ShowAll)
                {
                    LocalTimeStart = new DateTime(1970, 1, 10);
                    // With ShowAll the range runs from a fixed start in January 1970 to midnight
                    // at the start of tomorrow, so hands played today are included.
                    LocalTimeEnd = DateTime.Today.AddDays(1);
                    DateLimitControl.Text = dateSelectionForm.FilterText;
                }
                else
                {
                    LocalTimeStart = dateSelectionForm.dtrFrom;
                    LocalTimeEnd = dateSelectionForm.dtrTo;
                    DateLimitControl.Text = dateSelectionForm.FilterText;
                }

                var len = DateLimitControl.Text.Length;

                DateLimitControl.Font = new Font(DateLimitControl.Font.FontFamily, len < 30 ? 7f : (len < 40 ? 6.5F : 6F), FontStyle.Bold);

                Application.DoEvents();
            }
        }

        /// <summary>
        /// Counts losing hands among the first i entries of the chart chosen by player, keeping
        /// only hands whose HoleCardsString equals an entry of the comma-separated list s. The
        /// matches are returned through listLosses. Returns 0 and leaves listLosses untouched when
        /// AcCAjrQJndeBKN4sOom.YxPonVDsW69(1240) returns true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int GetFilteredLossHands(ref List<HandRecord> listLosses, string player, int i, string s)
        {
            if (AcCAjrQJndeBKN4sOom.YxPonVDsW69(1240))
            {
                return 0;
            }

            // The list is replaced on every call, so the caller's previous contents are dropped. A
            // call with no matches leaves an empty list and returns 0.
            listLosses = new List<HandRecord>();
            // Entries are trimmed after splitting, so "x, y" yields x and y. List.Contains then
            // compares ordinally and case-sensitively, so a hand matches only an exact entry.
            var seats = new List<string>(s.Split(','));
            for (var j = 0; j < seats.Count; j++)
            {
                seats[j] = seats[j].Trim();
            }

            // Any player key that matches none of the five compared strings selects aggroTagChart.
            var chart = player.Equals(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(240386)) ? tightLightChart : player.Equals(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(240394)) ? veryTightChart : player.Equals(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(240402)) ? looseChart : player.Equals(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(240410)) ? allHandsChart : player.Equals(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(240420)) ? tightChart : aggroTagChart;
            // A chart whose Tag is not a HandRecord list, such as one never loaded, yields 0 and
            // an empty list.
            var hands = chart.Tag as List<HandRecord>;
            if (hands == null)
                return 0;

            var resres = 0;
            // Only the first i hands are examined, in the list's existing order (all callers pass
            // 8). A hand counts when its HoleCardsString value is one of the listed entries and its net
            // amount is below zero.
            for (var k = 0; k < Math.Min(hands.Count, i); k++)
            {
                var r = hands[k];
                if (seats.Contains(r.HoleCardsString) && r.NetAmountWon < 0f)
                {
                    resres++;
                    listLosses.Add(r);
                }
            }

            return resres;
        }

        /// <summary>
        /// Collects every hand of the chosen chart with negative TotalBBs, wherever it sits in the
        /// list, and returns the count. The chart is chosen the same way as in
        /// GetFilteredLossHands, with aggroTagChart as the fallback.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int GetNegativeResultHands(ref List<HandRecord> filtered, string player)
        {
            filtered = new List<HandRecord>();

            var chart = player.Equals(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(240428)) ? tightLightChart : player.Equals(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(240436)) ? veryTightChart : player.Equals(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(240444)) ? looseChart : player.Equals(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(240452)) ? allHandsChart : player.Equals(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(240462)) ? tightChart : aggroTagChart;
            var hands = chart.Tag as List<HandRecord>;
            if (hands == null)
                return 0;

            var resres = 0;
            foreach (var r in hands)
                if (r.TotalBBs < 0d)
                {
                    filtered.Add(r);
                    resres++;
                }
            return resres;
        }

        /// <summary>
        /// Index 2 asks for a stake through a dialog listing all stakes that match the current
        /// filter dialog values. Indexes 0 and 1 clear filterProfile. Nothing happens when
        /// AcCAjrQJndeBKN4sOom.YxPonVDsW69(1244) returns true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Limits_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (AcCAjrQJndeBKN4sOom.YxPonVDsW69(1244))
            {
                return;
            }

            if (Limits.SelectedIndex == 2)
            {
                var dialog = new DateRangeDialog(PlayerProfile.GetAllStakes(dateSelectionForm.ShowAll,
                    dateSelectionForm.dtrFrom, dateSelectionForm.dtrTo, dateSelectionForm.GameType,
                    dateSelectionForm.LastHands, dateSelectionForm.Is5Max));
                // If the dialog was disposed during construction or is not confirmed, the previous
                // index is restored with the handler detached. The restore therefore neither
                // reopens the dialog nor triggers a reload.
                if (dialog.IsDisposed || dialog.ShowDialog() != DialogResult.OK)
                {
                    Limits.SelectedIndexChanged -= Limits_SelectedIndexChanged;
                    Limits.SelectedIndex = sharedSelectedValue;
                    Limits.SelectedIndexChanged += Limits_SelectedIndexChanged;
                    return;
                }
                // The stake picked in the dialog becomes filterProfile for the reload that
                // follows.
                filterProfile = dialog.SelectedStake;
            }
            else
            {
                filterProfile = null;
            }

            RefreshStats();

            // Stored after the reload, so a later cancelled stake dialog returns to this index.
            sharedSelectedValue = Limits.SelectedIndex;
        }

        /// <summary>
        /// Sums TotalHands over the list; an empty list gives 0. The sum is an int in the default
        /// unchecked context.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int CountAllHandWon(List<HandRecord> allHands)
        {
            var nr = 0;
            foreach (var r in allHands)
                nr += r.TotalHands;
            return nr;
        }

        /// <summary>
        /// Builds the RangeItem list for one player key and position. With SharedSelectedIndex -1
        /// the key comes from the active toggle and the advice label is rewritten; with a category
        /// index the key is categoryNames[index] and the label is left alone. A pattern becomes an
        /// item only when GetFilteredLossHands finds at least 2 matching losses among the chart's
        /// first 8 hands.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<RangeItem> SetupPositions(int SharedSelectedIndex, string position)
        {
            string player;
            // If more than one toggle is On, the earliest in this chain wins.
            if (SharedSelectedIndex == -1)
                player = tightLightOff.On ? AcCAjrQJndeBKN4sOom.O5FonGHJrR1(240512) : VeryTightOff.On ? AcCAjrQJndeBKN4sOom.O5FonGHJrR1(240504) : LoosenOff.On ? AcCAjrQJndeBKN4sOom.O5FonGHJrR1(240496) : AllHands.On ? AcCAjrQJndeBKN4sOom.O5FonGHJrR1(240486) : TightOff.On ? AcCAjrQJndeBKN4sOom.O5FonGHJrR1(240478) : AcCAjrQJndeBKN4sOom.O5FonGHJrR1(240470);
            else
                player = categoryNames[SharedSelectedIndex];

            // The scroll position is reset on every call, including the per-category calls from
            // ShowRow.
            panel2.VerticalScroll.Value = 0;

            var listHands = new List<HandRecord>();
            var list = new List<RangeItem>();

            // Only four position keys have pattern blocks. Any other position adds no items, so
            // only the advice-text handling at the end runs.
            if (position.Equals(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(240520)))
            {
                // Within one position, each block checks the player key on its own and passes its
                // own comma-separated list per pattern. A hand listed in several patterns can
                // therefore count toward each of them.
                if (player.Equals(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(240546)))
                {
                    // A pattern is listed only when at least 2 of the first 8 hands are matching
                    // losses. Its item carries the result of CalculateBB100ForHands and the summed TotalHands
                    // of those losses.
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(240554)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(240684), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(240764), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(240776)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(240808), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(240860), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(240872)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(240922), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(240998), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(241010)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(241076), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(241132), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(241144)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(241196), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(241272), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                }
                else if (player.Equals(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(241284)))
                {
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(241292)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(241422), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(241498), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(241510)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(241542), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(241594), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(241606)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(241656), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(241732), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(241744)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(241810), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(241866), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(241878)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(241930), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(242006), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                }
                // The blocks that call GetNegativeResultHands first still build their items from
                // the listHands that the next GetFilteredLossHands call fills.
                if (player.Equals(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(242018)))
                {
                    GetNegativeResultHands(ref listHands, player);
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(242026)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(242158), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(242234), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(242246)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(242278), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(242330), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(242342)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(242394), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(242470), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(242482)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(242548), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(242604), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(242616)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(242668), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(242744), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                }
                if (player.Equals(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(242756)))
                {
                    GetNegativeResultHands(ref listHands, player);
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(242766)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(242898), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(242976), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(242988)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(243020), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(243074), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(243086)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(243138), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(243216), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(243228)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(243294), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(243352), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(243364)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(243416), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(243494), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                }
                if (player.Equals(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(243506)))
                {
                    GetNegativeResultHands(ref listHands, player);
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(243514)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(243646), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(243722), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(243734)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(243766), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(243818), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(243830)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(243882), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(243958), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(243970)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(244036), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(244092), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(244104)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(244156), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(244232), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                }
            }
            else if (position.Equals(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(244244)))
            {
                // The second position key uses the same scheme. The player keys compared here are
                // separate literals from those in the first position's blocks.
                if (player.Equals(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(244266)))
                {
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(244274)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(244406), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(244478), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(244490)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(244522), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(244570), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(244582)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(244632), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(244704), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(244716)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(244782), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(244834), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(244846)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(244898), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(244970), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                }
                // At this position this key checks four patterns rather than five.
                if (player.Equals(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(244982)))
                {
                    GetNegativeResultHands(ref listHands, player);
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(244990)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(245122), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(245194), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(245206)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(245274), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(245346), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(245358)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(245424), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(245476), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(245488)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(245540), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(245612), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                }
                // This key also checks four patterns at this position.
                if (player.Equals(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(245624)))
                {
                    GetNegativeResultHands(ref listHands, player);
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(245634)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(245766), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(245840), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(245852)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(245904), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(245978), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(245990)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(246056), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(246110), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(246122)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(246174), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(246248), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                }
                if (player.Equals(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(246260)))
                {
                    GetNegativeResultHands(ref listHands, player);
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(246268)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(246400), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(246472), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(246484)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(246516), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(246564), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(246576)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(246628), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(246700), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(246712)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(246844), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(246916), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(246928)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(246980), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(247052), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                }
                if (player.Equals(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(247064)))
                {
                    GetNegativeResultHands(ref listHands, player);
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(247072)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(247204), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(247276), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(247288)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(247320), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(247368), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(247380)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(247432), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(247504), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(247516)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(247648), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(247720), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(247732)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(247784), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(247856), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                }
            }
            else if (position.Equals(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(247868)))
            {
                // The third position key follows the same scheme, with five patterns for each of
                // its first five keys.
                if (player.Equals(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(247884)))
                {
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(247892)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(248024), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(248090), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(248102)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(248134), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(248176), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(248188)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(248240), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(248306), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(248318)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(248384), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(248430), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(248442)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(248494), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(248560), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                }
                if (player.Equals(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(248572)))
                {
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(248580)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(248712), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(248778), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(248790)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(248822), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(248864), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(248876)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(248928), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(248994), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(249006)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(249072), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(249118), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(249130)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(249182), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(249248), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                }
                if (player.Equals(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(249260)))
                {
                    GetNegativeResultHands(ref listHands, player);
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(249268)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(249400), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(249466), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(249478)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(249510), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(249552), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(249564)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(249616), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(249682), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(249694)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(249760), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(249806), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(249818)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(249870), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(249936), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                }
                if (player.Equals(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(249948)))
                {
                    GetNegativeResultHands(ref listHands, player);
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(249958)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(250090), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(250158), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(250170)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(250202), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(250246), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(250258)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(250310), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(250378), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(250390)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(250456), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(250504), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(250516)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(250568), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(250636), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                }
                // This key checks only three patterns at this position.
                if (player.Equals(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(250648)))
                {
                    GetNegativeResultHands(ref listHands, player);
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(250656)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(250788), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(250854), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(250866)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(250932), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(250998), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(251010)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(251062), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(251128), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                }
            }
            else if (position.Equals(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(251140)))
            {
                // The fourth position key has five patterns for each of its five keys.
                if (player.Equals(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(251158)))
                {
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(251166)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(251298), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(251326), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(251338)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(251370), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(251414), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(251426)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(251478), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(251546), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(251558)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(251624), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(251672), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(251684)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(251736), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(251804), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                }
                if (player.Equals(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(251816)))
                {
                    GetNegativeResultHands(ref listHands, player);
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(251824)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(251956), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(252024), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(252036)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(252068), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(252112), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(252124)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(252176), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(252246), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(252258)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(252324), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(252372), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(252384)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(252436), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(252504), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                }
                if (player.Equals(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(252516)))
                {
                    GetNegativeResultHands(ref listHands, player);
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(252526)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(252658), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(252728), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(252740)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(252772), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(252818), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(252830)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(252882), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(252952), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(252964)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(253030), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(253080), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(253092)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(253144), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(253214), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                }
                if (player.Equals(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(253226)))
                {
                    GetNegativeResultHands(ref listHands, player);
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(253234)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(253366), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(253434), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(253446)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(253478), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(253522), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(253534)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(253586), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(253654), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(253666)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(253732), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(253780), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(253792)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(253844), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(253912), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                }
                if (player.Equals(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(253924)))
                {
                    GetNegativeResultHands(ref listHands, player);
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(253932)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(254064), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(254132), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(254144)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(254176), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(254220), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(254232)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(254284), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(254352), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(254364)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(254430), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(254478), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                    if (GetFilteredLossHands(ref listHands, player, 8, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(254490)) >= 2)
                        list.Add(new RangeItem(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(254542), AcCAjrQJndeBKN4sOom.O5FonGHJrR1(254610), HandRecord.CalculateBB100ForHands(listHands), CountAllHandWon(listHands)));
                }
            }

            // The advice text starts empty. If Registered is false and the key is neither of the
            // two compared strings, one fixed label is shown instead of the item texts.
            var justShow = "";
            if (!auL0yfkn8gU3eFM0Zjd.PTn1WfkaAsbO794Cvab.Registered && !player.Equals(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(254622)) && !player.Equals(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(254630)))
            {
                justShow = CalleDor._5.ConfigReader.GetLabelByNb(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(254638));
            }
            else
                foreach (var r in list)
                {
                    // Each item with at least one advice key adds the label for its first key,
                    // followed by two newlines that leave an empty line before the next entry.
                    // Items without advice keys add nothing.
                    if (r.AdviceNBs.Count > 0)
                        justShow = justShow + CalleDor._5.ConfigReader.GetLabelByNb(r.AdviceNBs[0]) + Environment.NewLine + Environment.NewLine;
                }

            // Only the toggle-driven call writes the label, resets the scroll and repaints the
            // panel. Per-category calls from ShowRow just receive the list.
            if (SharedSelectedIndex == -1)
            {
                label1.Text = justShow;
                panel2.VerticalScroll.Value = 0;
                panel2.Refresh();
            }

            // Under the same Registered and key condition the items are withheld and an empty list
            // is returned. ShowRow then adds no cache rows for that category, and its snapshot
            // carries no items.
            if (!auL0yfkn8gU3eFM0Zjd.PTn1WfkaAsbO794Cvab.Registered && !player.Equals(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(254650)) && !player.Equals(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(254658)))
                return new List<RangeItem>();

            return list;
        }

        /// <summary>
        /// Makes the clicked toggle the only one On; clicking the button that is already On does
        /// nothing. The advice label is then rebuilt for the current TimeFilter position between
        /// the GlobalizationHelper.Switch and Reset calls. Runs only when
        /// AcCAjrQJndeBKN4sOom.YxPonVDsW69(1248) returns true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Control_Click(object sender, EventArgs e)
        {
            if (AcCAjrQJndeBKN4sOom.YxPonVDsW69(1248))
            {
                // The sender is expected to be a toggle button. Chart_Click passes the matching
                // button, so the cast holds for chart clicks too.
                if ((sender as FilterToggleButton).On)
                    return;

                tightLightOff.On = sender.Equals(tightLightOff);
                VeryTightOff.On = sender.Equals(VeryTightOff);
                LoosenOff.On = sender.Equals(LoosenOff);
                AllHands.On = sender.Equals(AllHands);
                TightOff.On = sender.Equals(TightOff);
                AggroTagOff.On = sender.Equals(AggroTagOff);

                CalleDor._5.GlobalizationHelper.Switch();
                SetupPositions(-1, positionNames[TimeFilter.SelectedIndex]);
                CalleDor._5.GlobalizationHelper.Reset();
            }
        }

        /// <summary>
        /// Routes a chart click to Control_Click with the toggle of the same category, so clicking
        /// a chart selects it just as its button would. Other senders are ignored, and so is every
        /// click when AcCAjrQJndeBKN4sOom.YxPonVDsW69(1252) returns true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Chart_Click(object sender, EventArgs e)
        {
            if (AcCAjrQJndeBKN4sOom.YxPonVDsW69(1252)) return;

            if (sender.Equals(tightLightChart))
                Control_Click(tightLightOff, e);
            else if (sender.Equals(veryTightChart))
                Control_Click(VeryTightOff, e);
            else if (sender.Equals(looseChart))
                Control_Click(LoosenOff, e);
            else if (sender.Equals(allHandsChart))
                Control_Click(AllHands, e);
            else if (sender.Equals(tightChart))
                Control_Click(TightOff, e);
            else if (sender.Equals(aggroTagChart))
                Control_Click(AggroTagOff, e);
        }

        /// <summary>
        /// For a label whose Tag holds a HandRecord, lists the individual hands behind that group
        /// in the grid, one row per hand. Labels with a null Tag are ignored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HandLabel_Click(object sender, EventArgs e)
        {
            if (AcCAjrQJndeBKN4sOom.YxPonVDsW69(1256))
            {
                var label = sender as Label;
                if (label.Tag != null)
                {
                    // The group's FromPosition and HoleCardsString are what narrow the query down
                    // to that one group.
                    var row = label.Tag as HandRecord;

                    // The query uses the same filters as RefreshStats, plus the position key for
                    // TimeFilter's index and two values from the clicked hand.
                    var originalHands = HandRecord.GetPreflopStartingHandsUnGroup(filterProfile, dateSelectionForm.GameType, dateSelectionForm.ShowAll, Limits.SelectedIndex == 0, dateSelectionForm.Is5Max, dateSelectionForm.dtrFrom, dateSelectionForm.dtrTo, positionNames[TimeFilter.SelectedIndex], row.FromPosition, row.HoleCardsString);

                    // Rows are cleared first, so the grid shows only the hands of the latest
                    // click.
                    dataGridView5.Rows.Clear();

                    foreach (var r in originalHands)
                    {
                        // NetAmountWon is divided by 100 and rounded to two places: 1234 gives
                        // 12.34, and -250 gives -2.5.
                        var netamountwon = Math.Round((double)(r.NetAmountWon / 100f), 2);

                        // The cells are the timestamp, BBS rounded to two places (shown in
                        // GameNumberCol), and the converted amount. The row Tag keeps the record
                        // for replay.
                        var i = dataGridView5.Rows.Add(r.HandTimeStamp, Math.Round(r.BBS, 2), netamountwon);
                        dataGridView5.Rows[i].Tag = r;
                        // Rows with a rounded amount below zero are tinted red; all others,
                        // including zero, are tinted green. Every row is 30 pixels high.
                        dataGridView5.Rows[i].DefaultCellStyle.BackColor = (netamountwon < 0)
                            ? Color.FromArgb(247, 143, 143)
                            : Color.FromArgb(170, 215, 189);
                        dataGridView5.Rows[i].Height = 30;
                    }

                    // Clears the first row's selection so the freshly filled grid shows no
                    // highlighted row.
                    if (dataGridView5.Rows.Count > 0)
                        dataGridView5.Rows[0].Selected = false;
                }
            }
        }

        /// <summary>
        /// Asks every chart in myAllinHands to redraw. Their Tag data is not touched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void ClearAllPanels()
        {
            foreach (var chart in myAllinHands)
            {
                chart.RequestRedraw();
            }
        }

        /// <summary>
        /// Double-clicking a cell replays that row's hand by its game number. Clicks on the header
        /// row (index -1) are ignored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dataGridView5_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1) return;
            var tag = dataGridView5.Rows[e.RowIndex].Tag as HandRecord;
            CalleDor._5.LeakBusterControl.Instance.ReplayHand2(tag.HM2Hand.GameNumber);
        }

        /// <summary>
        /// Shows a hand cursor while the pointer is over the export icon; MouseLeave restores the
        /// default.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void pictureBox5_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void pictureBox5_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Clicking the export icon calls LBExporter.ExportLBData with the argument 4.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void pictureBox5_Click(object sender, EventArgs e)
        {
            CalleDor._5.LBExporter.ExportLBData(4);
        }

        /// <summary>
        /// Disposes the designer container, which owns the tooltip, only on an explicit Dispose,
        /// then lets the base class release the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: six 96 by 654 charts from left to right at x 10, 124, 238, 352, 466
        /// and 580 (tightLight, veryTight, loose, allHands, tight, aggroTag), with the toggles in
        /// the same order at x 4 to 178. On the right sit the four-item TimeFilter and the advice
        /// panel, then the three-item Limits box with the date button, then the hand grid. All
        /// charts share Chart_Click, and all toggles share Control_Click.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            if (AcCAjrQJndeBKN4sOom.YxPonVDsW69(1260))
            {
                return;
            }

            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.AllHands = new FilterToggleButton();
            this.AggroTagOff = new FilterToggleButton();
            this.LoosenOff = new FilterToggleButton();
            this.TightOff = new FilterToggleButton();
            this.VeryTightOff = new FilterToggleButton();
            this.tightLightOff = new FilterToggleButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.TimeFilter = new System.Windows.Forms.ComboBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.DateLimitControl = new FilterToggleButton();
            this.Limits = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.allHandsChart = new HandResultsChart();
            this.tightChart = new HandResultsChart();
            this.aggroTagChart = new HandResultsChart();
            this.looseChart = new HandResultsChart();
            this.veryTightChart = new HandResultsChart();
            this.tightLightChart = new HandResultsChart();
            this.dataGridView5 = new HandGridView();
            this.DateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GameNumberCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProfitCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView5)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.pictureBox5);
            this.groupPanel1.Controls.Add(this.AllHands);
            this.groupPanel1.Controls.Add(this.AggroTagOff);
            this.groupPanel1.Controls.Add(this.LoosenOff);
            this.groupPanel1.Controls.Add(this.TightOff);
            this.groupPanel1.Controls.Add(this.VeryTightOff);
            this.groupPanel1.Controls.Add(this.tightLightOff);
            this.groupPanel1.Controls.Add(this.panel2);
            this.groupPanel1.Controls.Add(this.TimeFilter);
            this.groupPanel1.Font = new System.Drawing.Font(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(254666), 8F, System.Drawing.FontStyle.Bold);
            this.groupPanel1.Location = new System.Drawing.Point(689, 9);
            this.groupPanel1.Name = AcCAjrQJndeBKN4sOom.O5FonGHJrR1(254682);
            this.groupPanel1.Size = new System.Drawing.Size(227, 337);
            this.groupPanel1.Style.BackColor = System.Drawing.Color.White;
            this.groupPanel1.Style.BackColor2 = System.Drawing.Color.FromArgb(245, 246, 248);
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Radial;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColor = System.Drawing.Color.Black;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.Class = "";
            this.groupPanel1.Style.CornerDiameter = 10;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColor = System.Drawing.Color.DarkRed;
            this.groupPanel1.Style.TextShadowColor = System.Drawing.SystemColors.ActiveBorder;
            this.groupPanel1.Style.TextShadowOffset = new System.Drawing.Point(1, 1);
            this.groupPanel1.StyleMouseDown.Class = "";
            this.groupPanel1.StyleMouseOver.Class = "";
            this.groupPanel1.TabIndex = 45;
            this.groupPanel1.Text = AcCAjrQJndeBKN4sOom.O5FonGHJrR1(254708);
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = CalleDor._5.Properties.Resources.export_small;
            this.pictureBox5.Location = new System.Drawing.Point(190, 13);
            this.pictureBox5.Name = AcCAjrQJndeBKN4sOom.O5FonGHJrR1(254752);
            this.pictureBox5.Size = new System.Drawing.Size(17, 18);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox5.TabIndex = 52;
            this.pictureBox5.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox5, AcCAjrQJndeBKN4sOom.O5FonGHJrR1(254772));
            this.pictureBox5.Click += new System.EventHandler(this.pictureBox5_Click);
            this.pictureBox5.MouseEnter += new System.EventHandler(this.pictureBox5_MouseEnter);
            this.pictureBox5.MouseLeave += new System.EventHandler(this.pictureBox5_MouseLeave);
            // 
            // AllHands
            // 
            this.AllHands.Location = new System.Drawing.Point(109, 290);
            this.AllHands.Name = AcCAjrQJndeBKN4sOom.O5FonGHJrR1(254832);
            this.AllHands.On = false;
            this.AllHands.Size = new System.Drawing.Size(29, 20);
            this.AllHands.TabIndex = 49;
            this.AllHands.Text = AcCAjrQJndeBKN4sOom.O5FonGHJrR1(254846);
            this.AllHands.UseVisualStyleBackColor = true;
            this.AllHands.Click += new System.EventHandler(this.Control_Click);
            // 
            // AggroTagOff
            // 
            this.AggroTagOff.Location = new System.Drawing.Point(178, 290);
            this.AggroTagOff.Name = AcCAjrQJndeBKN4sOom.O5FonGHJrR1(254856);
            this.AggroTagOff.On = false;
            this.AggroTagOff.Size = new System.Drawing.Size(29, 20);
            this.AggroTagOff.TabIndex = 51;
            this.AggroTagOff.Text = AcCAjrQJndeBKN4sOom.O5FonGHJrR1(254868);
            this.AggroTagOff.UseVisualStyleBackColor = true;
            this.AggroTagOff.Click += new System.EventHandler(this.Control_Click);
            // 
            // LoosenOff
            // 
            this.LoosenOff.Location = new System.Drawing.Point(74, 290);
            this.LoosenOff.Name = AcCAjrQJndeBKN4sOom.O5FonGHJrR1(254876);
            this.LoosenOff.On = false;
            this.LoosenOff.Size = new System.Drawing.Size(29, 20);
            this.LoosenOff.TabIndex = 48;
            this.LoosenOff.Text = AcCAjrQJndeBKN4sOom.O5FonGHJrR1(254888);
            this.LoosenOff.UseVisualStyleBackColor = true;
            this.LoosenOff.Click += new System.EventHandler(this.Control_Click);
            // 
            // TightOff
            // 
            this.TightOff.Location = new System.Drawing.Point(143, 290);
            this.TightOff.Name = AcCAjrQJndeBKN4sOom.O5FonGHJrR1(254896);
            this.TightOff.On = false;
            this.TightOff.Size = new System.Drawing.Size(29, 20);
            this.TightOff.TabIndex = 50;
            this.TightOff.Text = AcCAjrQJndeBKN4sOom.O5FonGHJrR1(254908);
            this.TightOff.UseVisualStyleBackColor = true;
            this.TightOff.Click += new System.EventHandler(this.Control_Click);
            // 
            // VeryTightOff
            // 
            this.VeryTightOff.Location = new System.Drawing.Point(39, 290);
            this.VeryTightOff.Name = AcCAjrQJndeBKN4sOom.O5FonGHJrR1(254916);
            this.VeryTightOff.On = false;
            this.VeryTightOff.Size = new System.Drawing.Size(29, 20);
            this.VeryTightOff.TabIndex = 47;
            this.VeryTightOff.Text = AcCAjrQJndeBKN4sOom.O5FonGHJrR1(254928);
            this.VeryTightOff.UseVisualStyleBackColor = true;
            this.VeryTightOff.Click += new System.EventHandler(this.Control_Click);
            // 
            // tightLightOff
            // 
            this.tightLightOff.Location = new System.Drawing.Point(4, 290);
            this.tightLightOff.Name = AcCAjrQJndeBKN4sOom.O5FonGHJrR1(254936);
            this.tightLightOff.On = false;
            this.tightLightOff.Size = new System.Drawing.Size(29, 20);
            this.tightLightOff.TabIndex = 46;
            this.tightLightOff.Text = AcCAjrQJndeBKN4sOom.O5FonGHJrR1(254948);
            this.tightLightOff.UseVisualStyleBackColor = true;
            this.tightLightOff.Click += new System.EventHandler(this.Control_Click);
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new System.Drawing.Point(3, 40);
            this.panel2.Name = AcCAjrQJndeBKN4sOom.O5FonGHJrR1(254956);
            this.panel2.Size = new System.Drawing.Size(205, 244);
            this.panel2.TabIndex = 45;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.MaximumSize = new System.Drawing.Size(184, 0);
            this.label1.Name = AcCAjrQJndeBKN4sOom.O5FonGHJrR1(254978);
            this.label1.Size = new System.Drawing.Size(0, 13);
            this.label1.TabIndex = 5;
            // 
            // TimeFilter
            // 
            this.TimeFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TimeFilter.FormattingEnabled = true;
            this.TimeFilter.Items.AddRange(new object[] {
            AcCAjrQJndeBKN4sOom.O5FonGHJrR1(254998),
            AcCAjrQJndeBKN4sOom.O5FonGHJrR1(255024),
            AcCAjrQJndeBKN4sOom.O5FonGHJrR1(255046),
            AcCAjrQJndeBKN4sOom.O5FonGHJrR1(255062)});
            this.TimeFilter.Location = new System.Drawing.Point(3, 12);
            this.TimeFilter.Name = AcCAjrQJndeBKN4sOom.O5FonGHJrR1(255080);
            this.TimeFilter.Size = new System.Drawing.Size(184, 21);
            this.TimeFilter.TabIndex = 0;
            this.TimeFilter.SelectedIndexChanged += new System.EventHandler(this.OnTimeFilterChange);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.DateLimitControl);
            this.panel3.Controls.Add(this.Limits);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Font = new System.Drawing.Font(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(255104), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel3.Location = new System.Drawing.Point(689, 361);
            this.panel3.Name = AcCAjrQJndeBKN4sOom.O5FonGHJrR1(255148);
            this.panel3.Size = new System.Drawing.Size(227, 67);
            this.panel3.TabIndex = 58;
            // 
            // DateLimitControl
            // 
            this.DateLimitControl.Font = new System.Drawing.Font(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(255174), 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateLimitControl.Location = new System.Drawing.Point(11, 38);
            this.DateLimitControl.Name = AcCAjrQJndeBKN4sOom.O5FonGHJrR1(255218);
            this.DateLimitControl.On = false;
            this.DateLimitControl.Size = new System.Drawing.Size(204, 22);
            this.DateLimitControl.TabIndex = 57;
            this.DateLimitControl.Text = AcCAjrQJndeBKN4sOom.O5FonGHJrR1(255236);
            this.DateLimitControl.UseVisualStyleBackColor = true;
            this.DateLimitControl.Click += new System.EventHandler(this.OpenNewFiltering);
            // 
            // Limits
            // 
            this.Limits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Limits.FormattingEnabled = true;
            this.Limits.Items.AddRange(new object[] {
            AcCAjrQJndeBKN4sOom.O5FonGHJrR1(255276),
            AcCAjrQJndeBKN4sOom.O5FonGHJrR1(255290),
            AcCAjrQJndeBKN4sOom.O5FonGHJrR1(255312)});
            this.Limits.Location = new System.Drawing.Point(92, 7);
            this.Limits.Name = AcCAjrQJndeBKN4sOom.O5FonGHJrR1(255344);
            this.Limits.Size = new System.Drawing.Size(121, 21);
            this.Limits.TabIndex = 2;
            this.Limits.SelectedIndexChanged += new System.EventHandler(this.Limits_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 11);
            this.label3.Name = AcCAjrQJndeBKN4sOom.O5FonGHJrR1(255368);
            this.label3.Size = new System.Drawing.Size(70, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = AcCAjrQJndeBKN4sOom.O5FonGHJrR1(255404);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 1000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            // 
            // allHandsChart
            // 
            this.allHandsChart.Location = new System.Drawing.Point(352, 2);
            this.allHandsChart.Name = AcCAjrQJndeBKN4sOom.O5FonGHJrR1(255428);
            this.allHandsChart.Size = new System.Drawing.Size(96, 654);
            this.allHandsChart.TabIndex = 57;
            this.allHandsChart.Click += new System.EventHandler(this.Chart_Click);
            // 
            // tightChart
            // 
            this.tightChart.Location = new System.Drawing.Point(466, 2);
            this.tightChart.Name = AcCAjrQJndeBKN4sOom.O5FonGHJrR1(255470);
            this.tightChart.Size = new System.Drawing.Size(96, 654);
            this.tightChart.TabIndex = 56;
            this.tightChart.Click += new System.EventHandler(this.Chart_Click);
            // 
            // aggroTagChart
            // 
            this.aggroTagChart.Location = new System.Drawing.Point(580, 2);
            this.aggroTagChart.Name = AcCAjrQJndeBKN4sOom.O5FonGHJrR1(255510);
            this.aggroTagChart.Size = new System.Drawing.Size(96, 654);
            this.aggroTagChart.TabIndex = 55;
            this.aggroTagChart.Click += new System.EventHandler(this.Chart_Click);
            // 
            // looseChart
            // 
            this.looseChart.Location = new System.Drawing.Point(238, 2);
            this.looseChart.Name = AcCAjrQJndeBKN4sOom.O5FonGHJrR1(255550);
            this.looseChart.Size = new System.Drawing.Size(96, 654);
            this.looseChart.TabIndex = 54;
            this.looseChart.Click += new System.EventHandler(this.Chart_Click);
            // 
            // veryTightChart
            // 
            this.veryTightChart.Location = new System.Drawing.Point(124, 2);
            this.veryTightChart.Name = AcCAjrQJndeBKN4sOom.O5FonGHJrR1(255590);
            this.veryTightChart.Size = new System.Drawing.Size(96, 654);
            this.veryTightChart.TabIndex = 53;
            this.veryTightChart.Click += new System.EventHandler(this.Chart_Click);
            // 
            // tightLightChart
            // 
            this.tightLightChart.Location = new System.Drawing.Point(10, 2);
            this.tightLightChart.Name = AcCAjrQJndeBKN4sOom.O5FonGHJrR1(255630);
            this.tightLightChart.Size = new System.Drawing.Size(96, 654);
            this.tightLightChart.TabIndex = 52;
            this.tightLightChart.Click += new System.EventHandler(this.Chart_Click);
            // 
            // dataGridView5
            // 
            this.dataGridView5.AllowUserToAddRows = false;
            this.dataGridView5.AllowUserToDeleteRows = false;
            this.dataGridView5.AllowUserToResizeColumns = false;
            this.dataGridView5.AllowUserToResizeRows = false;
            this.dataGridView5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dataGridView5.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView5.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dataGridView5.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView5.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DateColumn,
            this.GameNumberCol,
            this.ProfitCol});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(255670), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView5.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView5.GridColor = System.Drawing.Color.FromArgb(169, 181, 205);
            this.dataGridView5.Location = new System.Drawing.Point(689, 448);
            this.dataGridView5.Name = AcCAjrQJndeBKN4sOom.O5FonGHJrR1(255714);
            this.dataGridView5.ReadOnly = true;
            this.dataGridView5.RowHeadersVisible = false;
            this.dataGridView5.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView5.ShowCellToolTips = false;
            this.dataGridView5.Size = new System.Drawing.Size(227, 208);
            this.dataGridView5.TabIndex = 1;
            this.dataGridView5.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView5_CellDoubleClick);
            // 
            // DateColumn
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(255732), 8F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DateColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.DateColumn.HeaderText = AcCAjrQJndeBKN4sOom.O5FonGHJrR1(255746);
            this.DateColumn.Name = AcCAjrQJndeBKN4sOom.O5FonGHJrR1(255758);
            this.DateColumn.ReadOnly = true;
            this.DateColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // GameNumberCol
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Font = new System.Drawing.Font(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(255776), 8F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GameNumberCol.DefaultCellStyle = dataGridViewCellStyle3;
            this.GameNumberCol.HeaderText = AcCAjrQJndeBKN4sOom.O5FonGHJrR1(255790);
            this.GameNumberCol.Name = AcCAjrQJndeBKN4sOom.O5FonGHJrR1(255800);
            this.GameNumberCol.ReadOnly = true;
            this.GameNumberCol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ProfitCol
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font(AcCAjrQJndeBKN4sOom.O5FonGHJrR1(255818), 8F, System.Drawing.FontStyle.Bold);
            this.ProfitCol.DefaultCellStyle = dataGridViewCellStyle4;
            this.ProfitCol.HeaderText = AcCAjrQJndeBKN4sOom.O5FonGHJrR1(255832);
            this.ProfitCol.Name = AcCAjrQJndeBKN4sOom.O5FonGHJrR1(255838);
            this.ProfitCol.ReadOnly = true;
            // 
            // YourAllinHandsTendencies
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.allHandsChart);
            this.Controls.Add(this.tightChart);
            this.Controls.Add(this.aggroTagChart);
            this.Controls.Add(this.looseChart);
            this.Controls.Add(this.veryTightChart);
            this.Controls.Add(this.tightLightChart);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.dataGridView5);
            this.Name = AcCAjrQJndeBKN4sOom.O5FonGHJrR1(255856);
            this.Size = new System.Drawing.Size(933, 663);
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView5)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
