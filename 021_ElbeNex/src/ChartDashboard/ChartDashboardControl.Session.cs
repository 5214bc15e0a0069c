/*
 * Builds the dashboard's stat view for one session, either from a saved snapshot or by parsing a
 * fresh report. DisplaySession gets one name/value pair per stat, wraps each in a
 * ScoreGaugeControl configured from the settings table, and splits the gauges into groups that are
 * sorted and laid out. It then fills the summary labels and the trend icon. For a fresh report it
 * also inserts a history row, saves a StatConfig and, through LoadPreviousStats, may store
 * old-versus-new values when progress tracking is on. SelectTrendIcon maps a summed weight onto
 * one of thirteen bitmaps, and isLoading marks when a report parse is running.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using Mail;
using PokerRecords;
using PokerStats;
using PokerStats2;
using ScoreGauge;
using Activation2;
using SettingsStore;
using ErrorHandling;
using Navigation;
using Utilities;
using ElbeNex;

namespace ChartDashboard
{
    internal partial class ChartDashboardControl : UserControl
    {
        /// <summary>
        /// Fills the whole view for one session. With useSaved and a non-null savedStatsArray it
        /// reuses the stored rows and totals; otherwise it parses a report. Any exception,
        /// including a rethrown load failure, goes to ErrorReporter, and isLoading ends false on
        /// every path.
        /// </summary>
        [MethodImpl( MethodImplOptions.NoInlining )]
        internal void DisplaySession ( bool keepView, bool trackProgress, bool useStakeTitle, bool isSixMax, bool isAlternateGame, DateTime fromDate, DateTime toDate, string filter, int maxHands, string reportName, string stakeTitle, Stake stake, List<object[]> savedStatsArray, StatConfig savedConfig, bool useSaved )
        {
            List<object[]>   statRows = new List<object[]>();
            try
            {
                int     hands = 0;
                float   winnings = 0f, vpip = 0f;
                
                // The saved path reads StatConfig fields that the save block below writes: Rounds
                // holds hands, Weight holds winnings and Limit holds vpip.
                if ( useSaved && savedStatsArray != null )
                {
                    statRows.AddRange ( savedStatsArray );
                    hands = savedConfig.Rounds;
                    winnings = (float) savedConfig.Weight;
                    vpip = (float) savedConfig.Limit;
                }
                else
                {
                    ElbeNex.Logger.LogMessage ( StringTable.StringTable.Get( 534482 ) );
                    // Changes the culture of the current thread, so later ToString calls on this
                    // thread format numbers and dates with it.
                    Thread.CurrentThread.CurrentCulture = new CultureInfo( StringTable.StringTable.Get( 534510 ) );
                    // Set only on the parse path; every exit (load error, null stats, normal end)
                    // sets it back to false.
                    isLoading = true;
                    PlayerStats   stats = null;
                    try
                    {
                        // Builds a single diagnostic line from all parse inputs; a null filter or
                        // stake gets fixed text instead of a ToString call.
                        string   logLine = "";
                        logLine = logLine + isSixMax.ToString() + StringTable.StringTable.Get( 534524 );
                        logLine = logLine + isAlternateGame.ToString() + StringTable.StringTable.Get( 534530 );
                        logLine = logLine + trackProgress.ToString() + StringTable.StringTable.Get( 534536 );
                        logLine = logLine + fromDate.ToString() + StringTable.StringTable.Get( 534542 );
                        logLine = logLine + toDate.ToString() + StringTable.StringTable.Get( 534548 );
                        if ( filter != null )
                            logLine = logLine + filter.ToString() + StringTable.StringTable.Get( 534554 );
                        else
                            logLine += StringTable.StringTable.Get( 534560 );
                        logLine = logLine + maxHands.ToString() + StringTable.StringTable.Get( 534574 );
                        if ( stake != null )
                            logLine = logLine + stake.ToString() + StringTable.StringTable.Get( 534580 );
                        else
                            logLine += StringTable.StringTable.Get( 534586 );
                        ElbeNex.Logger.LogMessage ( StringTable.StringTable.Get( 534600 ) + logLine );
                        stats = PlayerStats.ParseStatsFromReport( isSixMax, isAlternateGame, trackProgress, fromDate, toDate, filter, maxHands, stake );
                    }
                    catch ( Exception loadError )
                    {
                        ElbeNex.Logger.LogMessage ( StringTable.StringTable.Get( 534648 ) );
                        isLoading = false;
                        // Hands the failure to the outer catch, which reports it; isLoading was
                        // already cleared.
                        throw loadError;
                    }
                    if ( stats == null )
                    {
                        isLoading = false;
                        ElbeNex.Logger.LogMessage ( StringTable.StringTable.Get( 534704 ) );
                        Focus();
                        if ( !keepView )
                            ViewReset.Reset();
                        // Returning from inside the try skips the closing log line and flag reset,
                        // so both are done above first.
                        return;
                    }
                    hands = stats.Hands;
                    // Runs before this method builds its own pairs; it may save a comparison with
                    // an earlier period when trackProgress is set.
                    LoadPreviousStats ( stats, trackProgress, isSixMax, isAlternateGame, filter, reportName, stake );
                    statRows = stats.BuildStatPairs ( false );
                    winnings = stats.Winnings;
                    vpip = stats.VpipPercent;
                }
                UpdateGauge ( hands );
                ScrollPanel.BorderStyle = BorderStyle.None;
                PreviousButton.Visible = PrimaryPanel.Visible = ChartHost.Visible = true;
                ShowDetails = isSixMax;
                ItemTitle = useStakeTitle ? stakeTitle : StringTable.StringTable.Get( 534738 );
                headerLabel.Visible = subHeaderLabel.Visible = countLabel.Visible = true;
                PreviousButton.Show();
                ChartHost.Show();
                DetailsPanel.Show();
                // Removes gauges from any earlier session before the new ones are laid out.
                ScrollPanel.Controls.Clear();
                Hashtable   settings = SettingsLoader.GetSettings();
                int     normalizedCount = 0, smoothedCount = 0, weightedCount = 0;
                double   totalWeight = 0;
                List<ScoreGaugeControl>   gauges = new List<ScoreGaugeControl>();
                // Each row is a stat key plus a float value; the key looks up the SeriesData in
                // the settings table, and the totals count normalized, smoothed and weighted
                // series.
                for (int i = 0; i < statRows.Count; i++ )
                {
                    string   key = statRows[i][0].ToString();
                    SeriesData   series = settings[key] as SeriesData;
                    // Negative values are clamped, so -2.5 is stored as 0.
                    series.WeightA = (float) statRows[i][1] < 0f ? 0 : (float) statRows[i][1];
                    ApplyStakeState ( series, isSixMax );
                    // A series keeps its settings only if it is not the excluded key in the
                    // alternate game and has a nonzero threshold or baseline. Otherwise its weight
                    // and both flags are cleared and IsTrendUp marks it for the last group.
                    if ( ( !isAlternateGame || !key.Equals ( StringTable.StringTable.Get( 534774 ) ) ) && ( series.SelectThreshold() != 0 || series.SelectBaseline() != 0 ) )
                    { }
                    else
                    {
                        series.WeightC = 0;
                        series.UseNormalization = series.UseSmoothing = false;
                        series.IsTrendUp = true;
                    }
                    ScoreGaugeControl   gauge = new ScoreGaugeControl( series );
                    // Marks a gauge unavailable when its key is not in ColumnNames and the app
                    // state is not active.
                    gauge.IsUnavailable = !ColumnNames.Contains ( key ) && !AppState.GetIsActive();
                    gauges.Add ( gauge );
                    if ( series.WeightC != 0 )
                    {
                        totalWeight += series.WeightC;
                        weightedCount++;
                    }
                    // Normalization takes precedence, so a series with both flags counts only as
                    // normalized.
                    if ( series.UseNormalization )
                        normalizedCount++;
                    else if ( series.UseSmoothing )
                        smoothedCount++;
                }
                ActiveRecords = new List<ScoreGaugeControl>();
                SmoothedRecords = new List<ScoreGaugeControl>();
                List<ScoreGaugeControl>   otherRecords = new List<ScoreGaugeControl>();
                List<ScoreGaugeControl>   unavailableRecords = new List<ScoreGaugeControl>();
                // Unavailable or trend-up gauges go last and are never sorted; the others go to
                // normalized, smoothed or remaining groups in that priority.
                foreach ( ScoreGaugeControl gauge in gauges )
                {
                    if ( gauge.IsUnavailable || gauge.Reading.IsTrendUp )
                        unavailableRecords.Add ( gauge );
                    else if ( gauge.Reading.UseNormalization )
                        ActiveRecords.Add ( gauge );
                    else if ( gauge.Reading.UseSmoothing )
                        SmoothedRecords.Add ( gauge );
                    else
                        otherRecords.Add ( gauge );
                }
                // Each group gets two selection-sort passes. The first orders it ascending by
                // WeightC.
                List<ScoreGaugeControl>[]   groups = new List<ScoreGaugeControl>[] { ActiveRecords, SmoothedRecords, otherRecords };
                foreach ( List<ScoreGaugeControl> group in groups )
                {
                    for ( int i = 0; i < group.Count - 1; i++ )
                    {
                        int best = i;
                        for ( int j = i + 1; j < group.Count; j++ )
                        {
                            if ( group[j].Reading.WeightC < group[best].Reading.WeightC )
                                best = j;
                        }
                        if ( i != best )
                        {
                            ScoreGaugeControl   swap = group[best];
                            group[best] = group[i];
                            group[i] = swap;
                        }
                    }
                    // The second pass swaps only between equal WeightC values, so the first
                    // ordering holds and ties are sorted descending by WeightB. For example,
                    // WeightC [1,1,2] with WeightB [3,5,4] becomes WeightB [5,3,4].
                    for ( int i = 0; i < group.Count - 1; i++ )
                    {
                        int best = i;
                        for ( int j = i + 1; j < group.Count; j++ )
                        {
                            if ( group[j].Reading.WeightC == group[best].Reading.WeightC && group[j].Reading.WeightB > group[best].Reading.WeightB )
                                best = j;
                        }
                        if ( i != best )
                        {
                            ScoreGaugeControl   swap = group[best];
                            group[best] = group[i];
                            group[i] = swap;
                        }
                    }
                }
                // The final display order is normalized, smoothed, remaining, then unavailable;
                // the grid refresh, the saved config and the initial selection all use this list.
                hiddenPreviews = new List<ScoreGaugeControl>();
                hiddenPreviews.AddRange ( ActiveRecords );
                hiddenPreviews.AddRange ( SmoothedRecords );
                hiddenPreviews.AddRange ( otherRecords );
                hiddenPreviews.AddRange ( unavailableRecords );
                LayoutPreviews ( hiddenPreviews );
                ShowDetails = isSixMax;
                isFirstRun = true;
                // For a saved session the counts and total weight come from the snapshot;
                // weightedCount is still the one recounted above.
                if ( useSaved )
                {
                    normalizedCount = savedConfig.Seats;
                    smoothedCount = savedConfig.Players;
                    totalWeight = savedConfig.BuyIn;
                }
                NameValueLabel.Text = normalizedCount.ToString();
                DateValueLabel.Text = smoothedCount.ToString();
                AmountValueLabel.Text = ( (int) Math.Round ( totalWeight ) ).ToString();
                // Mean weight per weighted series, for example a total of 300 over 4 series gives
                // 75.
                float   average = (float) totalWeight / weightedCount;
                string   averageText = Math.Round ( average, 2 ).ToString();
                StatusValueLabel.Text = averageText;
                trendPictureBox.Image = SelectTrendIcon ( vpip, totalWeight, isAlternateGame );
                ThirdColumnLabel.Text = Math.Round ( vpip, 2 ).ToString();
                Formatting.FitLabelText ( winnings.ToString(), 21, SecondColumnLabel );
                Formatting.FitLabelText ( hands.ToString(), 21, TitleColumnLabel );
                ElbeNex.UCStep2.Instance.RefreshGridRows ( hiddenPreviews );
                
                // Only a freshly parsed session is recorded; replaying a saved one adds no row and
                // no config.
                if ( !useSaved )
                {
                    ElbeNex.Logger.LogMessage ( StringTable.StringTable.Get( 534802 ) );
                    string   tableSize = isSixMax ? StringTable.StringTable.Get( 534862 ) : StringTable.StringTable.Get( 534840 );
                    string   gameType = useStakeTitle ? stake.GameTypeDescription : StringTable.StringTable.Get( 534880 );
                    // Row columns are game type, table size, hands, winnings, vpip, today's date,
                    // current time, the two counts, total weight, average, then one value per stat
                    // in statRows order.
                    List<object>   row = new List<object>();
                    row.Add ( gameType );
                    row.Add ( tableSize );
                    row.Add ( hands );
                    row.Add ( winnings.ToString().Replace ( StringTable.StringTable.Get( 534916 ), StringTable.StringTable.Get( 534922 ) ) );
                    row.Add ( vpip.ToString().Replace ( StringTable.StringTable.Get( 534928 ), StringTable.StringTable.Get( 534934 ) ) );
                    row.Add ( System.DateTime.Today.ToString ( Formatting.CreateUsCulture() ) );
                    row.Add ( System.DateTime.Now.ToString ( Formatting.CreateUsCulture() ) );
                    row.Add ( normalizedCount );
                    row.Add ( smoothedCount );
                    row.Add ( totalWeight );
                    row.Add ( averageText );
                    for ( int i = 0; i < statRows.Count; i++ )
                    {
                        // Restricted stats get an empty cell under the same rule that marks their
                        // gauges unavailable.
                        if ( !AppState.GetIsActive() && !ColumnNames.Contains ( statRows[i][0].ToString() ) )
                            row.Add ( "" );
                        else
                            row.Add ( Math.Round ( (float) statRows[i][1], 2 ).ToString().Replace ( StringTable.StringTable.Get( 534940 ), StringTable.StringTable.Get( 534946 ) ) );
                    }
                    // The newest session is inserted at the top of the grid before the grid is
                    // written to file.
                    GridHost.MainGrid.Rows.Insert ( 0, row.ToArray() );
                    GridHost.SaveGridToFile();
                    // These are the fields the saved path reads back: BuyIn for total weight,
                    // Seats and Players for the two counts, Limit, Weight and Rounds for vpip,
                    // winnings and hands.
                    StatConfig   config = new StatConfig();
                    config.BuyIn = Math.Round ( totalWeight, 2 );
                    config.Title = Formatting.GetTimestamp();
                    config.Seats = normalizedCount;
                    config.Limit = Math.Round ( vpip, 2 );
                    config.Players = smoothedCount;
                    config.Weight = winnings;
                    config.Rounds = hands;
                    config.Stats = ConvertPreviews ( hiddenPreviews );
                    ElbeNex.Logger.LogMessage ( StringTable.StringTable.Get( 534952 ) );
                    StatConfig.SaveConfig ( config, true, isSixMax, isAlternateGame, stake );
                    ElbeNex.UCStep1.Instance.LoadStep ( false, 2 );
                }
                // Selects the first gauge in display order by calling the click handler directly.
                OnPreviewMouseClick ( hiddenPreviews[0], null );
            }
            catch ( Exception ex )
            {
                ErrorReporter.Report ( ex, StringTable.StringTable.Get( 534988 ) );
            }
            ElbeNex.Logger.LogMessage ( StringTable.StringTable.Get( 535012 ) );
            isLoading = false;
        }

        /// <summary>
        /// Picks one of thirteen bitmaps from total, in steps of 10 above a base of 152 for the
        /// alternate game and 160 otherwise.
        /// </summary>
        [MethodImpl( MethodImplOptions.NoInlining )]
        static internal Image SelectTrendIcon ( double trend, double total, bool isAlternateGame )
        {
            List<Image>   icons = new List<Image>( new Image[] { ElbeNex.Properties.Resources.LoadBitmap049(), ElbeNex.Properties.Resources.LoadBitmap050(), ElbeNex.Properties.Resources.LoadBitmap048(), ElbeNex.Properties.Resources.LoadBitmap052(), ElbeNex.Properties.Resources.LoadBitmap053(), ElbeNex.Properties.Resources.LoadBitmap051(), ElbeNex.Properties.Resources.LoadBitmap055(), ElbeNex.Properties.Resources.LoadBitmap056(), ElbeNex.Properties.Resources.LoadBitmap054(), ElbeNex.Properties.Resources.LoadBitmap058(), ElbeNex.Properties.Resources.LoadBitmap059(), ElbeNex.Properties.Resources.LoadBitmap057(), ElbeNex.Properties.Resources.LoadBitmap060() } );
            int   threshold = isAlternateGame ? 152 : 160;
            int   index = 12;
            if ( total <= threshold )
                index = 12;
            // Totals below base+10 get index 11, each further band of 10 lowers the index by one,
            // and base+110 or more gets index 0. For example, with base 160 a total of 185 falls
            // below 190 and gets index 9.
            if ( total < threshold + 10 )
                index = 11;
            else if ( total < threshold + 20 )
                index = 10;
            else if ( total < threshold + 30 )
                index = 9;
            else if ( total < threshold + 40 )
                index = 8;
            else if ( total < threshold + 50 )
                index = 7;
            else if ( total < threshold + 60 )
                index = 6;
            else if ( total < threshold + 70 )
                index = 5;
            else if ( total < threshold + 80 )
                index = 4;
            else if ( total < threshold + 90 )
                index = 3;
            else if ( total < threshold + 100 )
                index = 2;
            else if ( total < threshold + 110 )
                index = 1;
            else
                index = 0;
            Image   icon;
            // A negative trend moves to the next bitmap in the list; the last index is never moved
            // past.
            if ( trend < 0 && index < icons.Count - 1 )
            { icon = icons[index + 1]; }
            else
            { icon = icons[index]; }
            return icon;
        }

        /// <summary>
        /// Runs only when trackProgress is set. It decides from the stored status whether enough
        /// new hands have been played, then saves old and new values for each stat.
        /// </summary>
        [MethodImpl( MethodImplOptions.NoInlining )]
        void LoadPreviousStats ( PlayerStats current, bool trackProgress, bool isSixMax, bool isAlternateGame, string filter, string reportName, Stake stake )
        {
            if ( trackProgress )
            {
                // Default minimum number of new hands; ReadStatus may replace it and supply the
                // status text.
                int   threshold = 10000;
                string   status = null;
                StatConfig.ReadStatus ( ref threshold, ref status, isSixMax, stake );
                DateTime   since = DateTime.MinValue;
                if ( status != null && status.Contains ( StringTable.StringTable.Get( 535040 ) ) )
                {
                    int   savedHands = 0;
                    // The hand count is the text after the first marker position plus one; if it
                    // does not parse, the date stays at its minimum and the whole history is
                    // compared.
                    if ( int.TryParse ( status.Substring ( status.IndexOf ( StringTable.StringTable.Get( 535046 ) ) + 1 ), out savedHands ) )
                    {
                        // Too few new hands since the stored count ends the method with nothing
                        // saved; for example, with a threshold of 10000, 30000 current against
                        // 25000 saved gives 5000 and returns.
                        if ( current.Hands - savedHands < threshold )
                            return;
                        // The text before the marker holds the start date of the comparison
                        // period.
                        since = Formatting.ParseDate ( status.Substring ( 0, status.IndexOf ( StringTable.StringTable.Get( 535052 ) ) ) );
                    }
                }
                DateTime   from = since;
                DateTime   to = System.DateTime.Now;
                // A non-null stake decides the table size here, and -1 is passed as the hand
                // limit.
                PlayerStats   previous = PlayerStats.ParseStatsFromReport ( stake == null ? isSixMax : stake.Is6Max, isAlternateGame, trackProgress, from, to, StringTable.StringTable.Get( 535058 ), -1, stake );
                if ( previous == null )
                { return; }
                List<object[]>   previousRows = previous.BuildStatPairs ( false );
                List<object[]>   currentRows = current.BuildStatPairs ( false );
                List<AnalysisRecord>   records = new List<AnalysisRecord>();
                // Pairs the two lists by index, taking the name from the current rows, the old
                // value from previous and the new one from current, so both lists must hold stats
                // in the same order.
                for ( int i = 0; i < previousRows.Count; i++ )
                {
                    AnalysisRecord   record = new AnalysisRecord();
                    record.HeroCards = currentRows[i][0].ToString();
                    record.Stack = (float) previousRows[i][1];
                    record.Pot = (float) currentRows[i][1];
                    records.Add ( record );
                }
                // Saved with the current hand count, which gives later runs their baseline for the
                // threshold check.
                StatConfig.SaveStats ( records, isSixMax, current.Hands, stake );
            }
        }
    }
}
