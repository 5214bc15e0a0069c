using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using App.StringTables;
using CellGrid;
using DateRangeFilter;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using HoldemManager.StandIn;
using LeakBusterLimit;
using LeakBusterLimit.Logic;
using LeakBusterLimit.UI;
using Npgsql;
using RuntimeSettings;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class LimitTests
{
    const string Cs = "Host=127.0.0.1;Port=5432;Username=postgres;Password=postgres;Database=leakbusterlimit_tests";
    static readonly HM2Host Host;
    const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

    // Hero: a 6-max Limit 3-bet with AhKh won, a 6-max fold, a 9-handed Limit 3-bet with QsQd, a No-Limit hand.
    static LimitTests()
    {
        HM2Host.CreateDatabase(Cs);
        using (var c = new NpgsqlConnection(Cs))
        {
            c.Open();
            new NpgsqlCommand(@"insert into players(playername) values ('Hero'),('Villain');
insert into gametypes(description,pokergametype,smallblind,bigblind,tablesize) values ('LHE 6max',4,200,400,6),('LHE 9max',4,200,400,9),('NL',0,100,200,6);
insert into holecards(holecardstring) values ('AhKh'),('7c2d'),('QsQd'),('JhTh');
insert into pokerhands(gamenumber,gametype_id,handtimestamp,numberofplayers) values (1001,1,'2024-01-05',6),(1002,1,'2024-01-06',6),(1003,2,'2024-02-01',9),(1004,3,'2024-02-02',6);
insert into playerhandscashkeycolumns(pokerhand_id,player_id,gametype_id,handtimestamp,numberofplayers,holecard_id,positiontype_id,preflopaction_id,firstpreflopactiontype_id,firstraiserposition,netamountwon,didvpip,didpfr,maxstreetseen,preflopactions,turnmadehand_id)
values (1,1,1,'2024-01-05',6,1,5,3,3,4,1200,true,true,3,'R',21),(2,1,1,'2024-01-06',6,2,1,5,1,2,-800,false,false,0,'F',-1),
(3,1,2,'2024-02-01',9,3,4,3,3,3,600,true,true,4,'R',20),(4,1,3,'2024-02-02',6,4,2,0,3,-1,-200,true,true,0,'R',-1);", c).ExecuteNonQuery();
        }
        Host = new HM2Host(Cs, "Hero");
        new LeakBusterLimitModule(Host, Host, Host);
        Options.OptionsForm.ApplyConnection(Cs);
    }

    static T F<T>(object o, string name) => (T)o.GetType().GetField(name, All).GetValue(o);
    static object Call(object o, string name, params object[] args)
    {
        try { return o.GetType().GetMethod(name, All).Invoke(o, args); }
        catch (TargetInvocationException e) { throw e.InnerException; }
    }
    static List<IHM2PlayerHand> Hands => Host.SelectedPlayerHands.ToList();

    // The control as far as its constructor gets: it stops at the hidden culture name after building its controls.
    static MainfLimit Limit()
    {
        var m = (MainfLimit)FormatterServices.GetUninitializedObject(typeof(MainfLimit));
        Assert.IsType<CultureNotFoundException>(Assert.Throws<TargetInvocationException>(() => typeof(MainfLimit).GetConstructor(Type.EmptyTypes).Invoke(m, null)).InnerException);
        return m;
    }

    [Fact]
    public void Start_StopsAtTheHiddenCultureName() => Assert.Throws<CultureNotFoundException>(() => new LeakBusterLauncher.LauncherForm());

    [Fact]
    public void StepButtons_ShowTheirPage_VideoStepsStopAtTheHiddenPlayer()
    {
        var m = Limit();
        Call(m, "OnStepButtonClick", F<Control>(m, "Step8Button"), EventArgs.Empty);
        Assert.True(F<Control>(m, "Activity").Visible && F<Control>(m, "summaryPanel").Visible && !F<Control>(m, "ContentPanel").Visible);
        Assert.True(F<Buttons.StateButton>(m, "Step8Button").IsChecked);
        Assert.Throws<Win32Exception>(() => Call(m, "OnStepButtonClick", F<Control>(m, "Step1Button"), EventArgs.Empty));
        Assert.Throws<Win32Exception>(() => m.InitializeLeakBuster());
    }

    [Fact]
    public void Score_TenInRange_ZeroForNaN_BandsNeedTheHiddenSeparator()
    {
        Assert.Equal(10, MainfLimit.score(15, 20, 10, ""));
        Assert.Equal(0, MainfLimit.score(float.NaN, 20, 10, ""));
        Assert.Throws<ArgumentOutOfRangeException>(() => MainfLimit.score(25, 20, 10, "10-20"));
    }

    [Fact]
    public void ScoreRow_ColoursIdealAndWarningValues()
    {
        var m = Limit();
        var grid = F<DataGridView>(m, "ResultsGrid");
        typeof(MainfLimit).GetField("isDataLoaded", All).SetValue(m, true);
        foreach (var v in new[] { "0", "25", "33" })
            grid.Rows.Add("stat", v, "", null, "30", "20", "", "", "", "40", "10", "35", "15", "");
        Call(m, "ScoreRow", grid, new DataGridViewCellEventArgs(1, 1));
        Call(m, "ScoreRow", grid, new DataGridViewCellEventArgs(1, 2));
        Assert.Equal(Color.FromArgb(210, 255, 210), grid.Rows[1].Cells[1].Style.BackColor);
        Assert.Equal("10", grid.Rows[1].Cells[8].Value);
        Assert.Equal(Color.FromArgb(255, 255, 232), grid.Rows[2].Cells[1].Style.BackColor);
    }

    [Fact]
    public void HandReview_LoadStopsAtTheHiddenCultureName() =>
        Assert.Throws<CultureNotFoundException>(() => new HandReview.HandReviewPanel().LoadHands(true, true, DateTime.MinValue, DateTime.Now, "LimitHoldem", 0, null, null));

    [Fact]
    public void Board_ListsTheCellsHands_AndReplaysOneInTheHost()
    {
        var board = new BoardView();
        board.BuildGrid();
        Call(board, "RefreshSummaryView");
        Assert.Equal("0", F<Label>(board, "label15").Text);
        Call(board, "OnCellMouseClick", F<List<Widgets.CellLabel>>(board, "cellLabels")[0], null);
        var grid = F<DataGridView>(board, "cellGrid");
        Assert.Equal(1, grid.Rows.Count);
        long replayed = 0;
        LeakBusterLimit.Hm2EntryPoint.LeakBusterLimitControlWpf.Replayer = n => replayed = n;
        Call(board, "OnGridCellMouseClick", grid, new DataGridViewCellMouseEventArgs(0, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
        Assert.Equal(1003, replayed);
    }

    [Fact]
    public void Step6_Filter2KeepsRiverHandsWithTheTurnHand_LostFiltersSaySo()
    {
        var filters = new HandsStep6Filters();
        Assert.Empty(filters.GetFilteredHands(2, false, true));
        var kept = (List<IHM2PlayerHand>)Call(filters, "FilterByMadeHandTypes", (object)Hands.ToArray());
        Assert.Equal(new long[] { 1001 }, kept.Select(h => h.GameNumber));
        Assert.Throws<NotSupportedException>(() => filters.GetFilteredHands(9, false, true));
    }

    [Fact]
    public void HandRecords_WinRateByHoleCards_QueriesStopAtHiddenSql()
    {
        double rate = 0;
        Assert.Single(HandRecord.ComputeBigBlindWinRate("AhKh", null, ref rate, false, true, "LimitHoldem", true, DateTime.MinValue, DateTime.Now));
        Assert.Equal(300, rate);
        Assert.Equal(new[] { "QsQd" }, HandRecord.FilterHandsByPreflopCriteria(false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, "LimitHoldem", true).Select(r => r.GetPlayerHand().HoleCardString));
        Assert.Equal("42601", Assert.Throws<PostgresException>(() => { double t = 0; HandRecord.QueryByDateRange("", "Flop", ref t, true, false, "", true, DateTime.MinValue, DateTime.Now); }).SqlState);
    }

    [Fact]
    public void DateFilter_ComputesTheRange_ApplyAllRefreshesTheOtherDialogs()
    {
        var form = new DateFilterForm(true, true, true);
        F<RadioButton>(form, "thisMonthRadio").Checked = true;
        Call(form, "OkButton_Click", null, EventArgs.Empty);
        var first = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
        Assert.True(!form.ShowAllRange && form.RangeStart == first && form.RangeEnd == first.AddMonths(1));
        Call(form, "ApplyAllButton_Click", null, EventArgs.Empty);
        Assert.True(CalleDor._.DefaultFilter.ThisMonth);
        Assert.Equal(first, HandReview.HandReviewPanel.FilterDialog.StartDate);
        Assert.Equal(first, MainfLimit.ProcessMonitor.RangeStart);
    }

    [Fact]
    public void DateFilter_ApplyAllWithLastHands_RefreshesTheDialogsWithoutTheHandsUnit()
    {
        var form = new DateFilterForm(true, true, true);
        F<RadioButton>(form, "lastRadio").Checked = true;
        F<ComboBox>(form, "lastUnitCombo").SelectedIndex = 3;
        Call(form, "ApplyAllButton_Click", null, EventArgs.Empty);
        Assert.Equal(3, F<ComboBox>(MainfLimit.ProcessMonitor, "lastUnitCombo").SelectedIndex);
    }

    [Fact]
    public void DatabaseConfig_ReadFromTheHostConfig_SavedToTheRegistry_PlayerLookupStopsAtHiddenSql()
    {
        var m = Limit();
        m.HEMConfigPathForTester = Path.GetTempFileName();
        File.WriteAllText(m.HEMConfigPathForTester, "<x><!-- |DB|\n|HOST|127.0.0.1\n|DATABASE|leakbusterlimit_tests\n|USER|postgres\n|PASSWORD|postgres\n<> --></x>");
        m.LoadDatabaseConfig();
        Assert.Equal(new[] { "127.0.0.1", "leakbusterlimit_tests", "postgres", "postgres" }, new[] { AppSettings.ProfileName, AppSettings.ServerAddress, AppSettings.ReplayFolder, AppSettings.SkinName });
        MainfLimit.SaveDatabaseConfig();
        Assert.Equal("leakbusterlimit_tests", Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\HM2\\Setting").GetValue("DATABASENAME"));
        Assert.Equal("42601", Assert.Throws<PostgresException>(() => m.GetPlayerIDQuery("Hero")).SqlState);
    }

    [Fact]
    public void HandStatistics_AndTheTrialGate()
    {
        Assert.Equal(75, PokerStatistics.HandStatistics.VpipPercentage(Hands));
        Assert.Equal(75, PokerStatistics.HandStatistics.PfrPercentage(Hands));
        Assert.Equal(100, PokerStatistics.HandStatistics.ThreeBetPercentage(Hands));
        Assert.Equal(-1, HandHistoryParsing.ActionCodeMapper.ClassifyStreetAction(Hands[0], 0));
        AppSettings.IsTrialMode = true;
        PokerStatsReport.PlayerStatsRow.BuildNumber = 4;
        Assert.False(HandProFilter.IsSutisfiedForProOrTrial(Hands[0]));
        PokerStatsReport.PlayerStatsRow.BuildNumber = 5;
        Assert.True(HandProFilter.IsSutisfiedForProOrTrial(Hands[0]));
        AppSettings.IsTrialMode = false;
    }

    [Fact]
    public void PlayerStats_StopAtTheHiddenReportName() =>
        Assert.Throws<ArgumentException>(() => PokerStatsReport.PlayerStatsRow.BuildPlayerStatsList(true, false, true, DateTime.MinValue, DateTime.Now, "LimitHoldem", 0, null));

    [Fact]
    public void Notice_VersionCheck_Opponents_RemoteHash()
    {
        var notice = new LimitNotice.LimitNoticeDialog();
        F<CheckBox>(notice, "agreeCheckBox").Checked = true;
        Assert.True(F<Control>(notice, "continueButton").Enabled);
        Assert.True(MainfLimit.IsOlderVersion("2.0.0.7688") && MainfLimit.IsOlderVersion("2"));
        Assert.False(MainfLimit.IsOlderVersion("2.0.0.7689") || MainfLimit.IsOlderVersion("2.1"));
        Assert.Empty(CalleDor.Statistics.OpponentStats.Collect(5, true, false, DateTime.MinValue, DateTime.Now));
        Assert.ThrowsAny<Exception>(() => ReverseHashing.RemoteHashFetcher.FetchHash("x"));
    }

    [Fact]
    public void Licence_IsRefused()
    {
        string error = "", mail = "", serial = "";
        Assert.Equal(0, Limit().RegisterFix(ref error, ref mail, ref serial, true, true));
        Assert.Contains("No valid license", error);
    }
}
