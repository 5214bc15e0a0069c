using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App.Launcher;
using DevComponents.DotNetBar;
using ElbeNex;
using ElbeNex.HM2;
using ElbeNex.Logic;
using HandGrouping;
using HoldemManager.Infrastructure.Enums.Services.Poker;
using HoldemManager.Infrastructure.Interfaces.Services.Configuration;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using HoldemManager.StandIn;
using Microsoft.Practices.Unity;
using Npgsql;
using PokerHandRecords;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ElbeNexTests
{
    internal const string Cs = "Host=127.0.0.1;Port=5432;Username=postgres;Password=postgres;Database=elbenex_tests";
    static readonly HM2Host Host;
    static readonly Stake Plo = new Stake { GameTypeID = 5, Currency = "USD", Is6Max = true };
    const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

    public class TestHost : HM2Host { public TestHost() : base(Cs, "Hero") { } }

    // Hero's PLO hands: 2-3-4 rainbow flop won 12.50, 7-8-9 monotone flop lost 4, A-2-3 monotone flop won 1.50.
    static ElbeNexTests()
    {
        HM2Host.CreateDatabase(Cs);
        using (var c = new NpgsqlConnection(Cs))
        {
            c.Open();
            new NpgsqlCommand(@"insert into players(playername) values ('Hero'),('Villain');
insert into gametypes(description,pokergame,pokergametype,smallblind,bigblind,tablesize) values ('PLO 6max',2,5,50,100,6);
insert into holecards(holecardstring) values ('AsAdKhQc'),('9h8h7c6c');
insert into pokerhands(gamenumber,gametype_id,handtimestamp,numberofplayers,boardcards) values
 (1001,1,'2024-03-01',6,'{1,15,29,43,11}'),(1002,1,'2024-03-02',6,'{6,7,8,22,50}'),(1003,1,'2024-03-03',6,'{13,14,15}');
insert into playerhandscashkeycolumns(pokerhand_id,player_id,gametype_id,handtimestamp,numberofplayers,holecard_id,cards,positiontype_id,preflopaction_id,firstpreflopactiontype_id,netamountwon,didvpip,didpfr,maxstreetseen,preflopactions)
 values (1,1,1,'2024-03-01',6,1,'{0,26,12,37}',5,3,3,1250,true,true,3,'R'),(2,1,1,'2024-03-02',6,2,'{21,20,45,44}',4,0,2,-400,true,false,2,'C'),
 (3,1,1,'2024-03-03',6,1,'{0,26,12,37}',2,0,1,150,false,false,1,'F'),(1,2,1,'2024-03-01',6,2,'{21,20,45,44}',1,0,2,-1250,true,false,3,'C');
insert into playervsplayer(pokerhand_id,player_id,villain_id,amount) values (1,1,2,1250);", c).ExecuteNonQuery();
        }
        var container = new UnityContainer();
        container.RegisterType<IConfigurationService, TestHost>(new ContainerControlledLifetimeManager());
        container.RegisterType<IPokerManager, TestHost>(new ContainerControlledLifetimeManager());
        container.RegisterType<IReportManager, TestHost>(new ContainerControlledLifetimeManager());
        new ElbeNexModule(container);
        Host = (HM2Host)ElbeNexModule.pokerManager;
    }

    static object Call(object o, string name, params object[] args)
    {
        try { return o.GetType().GetMethod(name, All).Invoke(o, args); }
        catch (TargetInvocationException e) { throw e.InnerException; }
    }
    static T Get<T>(object o, string name) => (T)o.GetType().GetField(name, All).GetValue(o);
    static List<IHM2PlayerHand> Hands => Host.SelectedPlayerHands.ToList();

    [Fact] // the module takes the host's services from the container it is handed and keeps the container for the view.
    public void ModuleTakesHostServices()
    {
        Assert.Equal("Hero", ElbeNexModule.pokerManager.CurrentPlayer.PlayerName);
        Assert.Equal(Cs, ElbeNexModule.configurationService.ConnectionString);
        Assert.NotNull(AppEnv.Instance.Container);
    }

    [Fact] // the launcher finds the host's config (registry Uninstall entry), hands the host to the module and its database to the
    // stats queries; Mainf stops at its hidden culture name.
    public void LauncherLoadsHostConfig()
    {
        string dir = Path.Combine(Path.GetTempPath(), "elbenex_cfg");
        Directory.CreateDirectory(dir);
        string config = "<HM><Setting name='ConnectionString'>" + Cs + "</Setting><login_name current='true'>Hero</login_name></HM>";
        File.WriteAllText(Path.Combine(dir, "CONfIG.XML"), config);
        File.WriteAllText(dir + "/\\CONfIG.XML", config);
        var uninstall = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Uninstall");
        // The host's own entries (hm2-setup.sh) step aside while the launcher looks, so it finds this test's config.
        var others = uninstall.GetValueNames().ToDictionary(n => n, n => uninstall.GetValue(n));
        foreach (string name in others.Keys) uninstall.DeleteValue(name);
        uninstall.SetValue(dir + "/\\holdem.exe", "");
        var form = new MainForm();
        string player = form.LoadPlayerConfig(true);
        uninstall.DeleteValue(dir + "/\\holdem.exe");
        foreach (var other in others) uninstall.SetValue(other.Key, other.Value);
        Assert.Equal("Hero", player);
        Assert.Equal("Hero", ElbeNexModule.pokerManager.CurrentPlayer.PlayerName);
        Assert.Null(Get<object>(Mainf.Instance, "HeaderPanel"));
        Mainf.Instance.LoadDatabaseConfig();
        Assert.Equal("elbenex_tests", ConnectionSettings.Database);
        var db = new Database.DatabaseContext2();
        var reader = db.ExecuteReader("select count(*) from players");
        Assert.True(reader.Read() && (long)reader[0] == 2);
        db.Close();
    }

    [Fact] // the licence stand-in refuses, so the code's unlicensed path runs: no licence type, no serial, registration page not opened.
    public void LicenceRefusedRunsUnlicensedPath()
    {
        var main = Mainf.Instance ?? new Mainf();
        string error = null, mail = null, serial = null;
        Assert.Equal(0, main.RegisterFix(ref error, ref mail, ref serial, true, true));
        Assert.Contains("LicenseException", error);
        Assert.Null(main.GetRegisteredSerial());
        main.ShowRegistrationDetails();
        Assert.False(Activation2.AppState.GetIsActive());
    }

    [Fact] // run-all goes through steps 2 to 7 one after the other; a step that fails (hidden strings) is logged and the next runs.
    public void StepOneRunsEveryStep()
    {
        var step1 = new UCStep1();
        step1.RunAllSteps(new StakeSelector.StakeSelectionForm(), Plo, "x", DateTime.MinValue, DateTime.MaxValue);
        Assert.Equal("Step 7", Get<Label>(step1, "statusLabel").Text);
        step1.LoadStep(false, 4);
        Assert.Equal(4, Get<ElbeNex.Step_1.WaterDrop[]>(step1, "drops").Single(d => d.Selected).StepNumber);
    }

    [Fact] // the gauge rating of a stat: 10 inside its range, falling by the slider's step outside it.
    public void GaugeRatingRule()
    {
        Assert.Equal(10, Mainf.ComputeRatingScore(25, 30, 20, "10x_10"));
        Assert.Equal(9, Mainf.ComputeRatingScore(32, 30, 20, "10x_10"));
        Assert.Equal(8, Mainf.ComputeRatingScore(17, 30, 20, "10x_10"));
        Assert.Equal(1, Mainf.ComputeRatingScore(300, 30, 20, "10x_10"));
    }

    [Fact] // the range bar of a position summarises its leading losing hand groups.
    public void RangeBarSummarisesLosingGroups()
    {
        var bar = new PokerRangeViewer.RangeBarPanel();
        var groups = new List<StatNode> { Node("A", -8, -4, 10), Node("B", -2, -1, 5), Node("C", 6, 3, 5) };
        bar.LoadRanges("BTN", groups);
        var top = bar.GetTopHandSummaries(5);
        Assert.Equal(new[] { -8.0, -2.0 }, top.Select(t => t.Amount));
        Assert.Equal(-2, bar.GetLastEquity());
        Assert.Equal(-250, bar.GetAverageWeightPercent());
    }

    [Fact] // a repaint without new ranges keeps one bar colour per group.
    public void RangeBarRepaintKeepsColours()
    {
        var bar = new PokerRangeViewer.RangeBarPanel();
        bar.LoadRanges("BTN", new List<StatNode> { Node("A", -8, -4, 10), Node("C", 6, 3, 5) });
        using (var g = System.Drawing.Graphics.FromImage(new System.Drawing.Bitmap(1, 1)))
        {
            Call(bar, "DrawBar", g);
            Call(bar, "DrawBar", g);
        }
        Assert.Equal(2, bar.GetRightBar().ColorList.Count);
    }

    [Fact] // a seat's advice counts the losing hand groups its last load keeps in the seat panel.
    public void SeatAdviceCountsLosingGroups()
    {
        var view = System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(PositionStatsUi.PositionStatsView));
        var panel = new PokerRangeViewer.RangeBarPanel { Tag = new List<StatNode> { Node("A", -8, -4, 10), Node("B", -2, -1, 5), Node("C", 6, 3, 5) } };
        view.GetType().GetField("utgPanel", All).SetValue(view, panel);
        Assert.Equal(2, Call(view, "CountLosingHands", "19278", 8, "A, B, C"));
        Assert.Equal(2, Call(view, "CountNegativeWinRates", "19320"));
    }

    static StatNode Node(string name, double weight, double count, int total) =>
        new StatNode(name, HandRecord.HandBucket.Six, "") { Weight = weight, Count = count, Total = total };

    [Fact] // a hand group tile lists its hands; a double-click replays the hand in the host.
    public void HandGroupListsAndReplaysHands()
    {
        var panel = new App.Selection.DateRangePanel();
        var node = new StatNode("A", HandRecord.HandBucket.Six, "") { Hands = Hands.Select(h => new ExHm2PlayerHand(h) { NetAmountWon = (double)h.NetAmountWon }).ToList() };
        Call(panel, "OnPanelClick", new PanelEx { Tag = node }, null);
        var grid = Get<DataGridView>(panel, "handsGrid");
        Assert.Equal(3, grid.Rows.Count);
        Call(panel, "OnHandRowClick", grid, new DataGridViewCellMouseEventArgs(0, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
        Assert.Equal(1002, AppEnv.Instance.LastReplayed);
    }

    [Fact] // the hand filters of screen 7 pick the stake's hands by board texture, losers first.
    public void BoardFiltersPickHands()
    {
        var filters = new Step7DataFiltering();
        Func<int, long[]> pick = i => filters.FilterPlayerHands(i, true, false, false, DateTime.MinValue, DateTime.MaxValue, "", Plo).Select(h => h.GameNumber).ToArray();
        Assert.Equal(new long[] { 1001 }, pick(26));
        Assert.Equal(new long[] { 1002, 1003 }, pick(25));
        Assert.Empty(pick(3));
    }

    [Fact] // Rules behind the board filters: suits on the board, straights three board cards allow, high flops.
    public void BoardTextureRules()
    {
        var byGame = Hands.ToDictionary(h => h.GameNumber);
        Assert.Equal(1, Hm2PlayerHandHelper.FlushCards(byGame[1001], 1));
        Assert.Equal(2, Hm2PlayerHandHelper.FlushCards(byGame[1001], 3));
        Assert.Equal(3, Hm2PlayerHandHelper.FlushCards(byGame[1003], 1));
        Assert.Equal(2, Hm2PlayerHandHelper.GetNumberOfStraightsPossible(byGame[1001], 1));
        Assert.Equal(3, Hm2PlayerHandHelper.GetNumberOfStraightsPossible(byGame[1002], 1));
        Assert.Equal(0, Hm2PlayerHandHelper.FlopHighCardValue(byGame[1002]));
        Assert.Equal(14, Hm2PlayerHandHelper.FlopHighCardValue(byGame[1003]));
        Assert.Equal(0, Hm2PlayerHandHelper.FlushCards(byGame[1003], 2));
        Assert.Equal("BTN", Hm2PlayerHandHelper.GetPositionType(byGame[1001]));
    }

    static IHM2PlayerHand Facing(PreflopActionFacingPlayerType facing) =>
        new HM2PlayerHand(new Dictionary<string, object> { ["preflopaction_id"] = (int)facing }, new List<HM2Seat>(), null);

    [Fact] // the sixth preflop situation, a 4-bet, gets its own index 5.
    public void PreflopFacingIndexOfFourBet() =>
        Assert.Equal(5, PokerStats2.PlayerStats.GetPreflopFacingIndex(Facing(PreflopActionFacingPlayerType.FourBet)));

    [Fact] // an opener in the big blind, the sixth position, gets its own column 5.
    public void FacingPlayerIndexOfBigBlind() =>
        Assert.Equal(5, new Step7DataFiltering().GetFacingPlayerIndex(Facing(PreflopActionFacingPlayerType.Bigblind)));

    [Fact] // a failing query reaches the caller instead of coming back as an empty data set.
    public void QueryErrorReachesCaller()
    {
        ConnectionSettings.Password = "postgres";
        ConnectionSettings.Database = "elbenex_tests";
        Assert.Throws<PostgresException>(() => new Database.DatabaseContext2().QueryDataSet("select * from no_such_table"));
    }

    [Fact] // stats of the selected hands: hand count, net, bb/100, VPIP and PFR shares; the stake filter keeps its window exclusive.
    public void StatsForSelectedHands()
    {
        var hands = HandFiltering.HandSelector.SelectHands(true, false, false, false, new DateTime(2024, 3, 1), new DateTime(2024, 3, 4), "", Plo, 0, Hands).ToList();
        Assert.Equal(new long[] { 1002, 1003 }, hands.Select(h => h.GameNumber));
        var stats = new StatsForHandsCalculation(Hands);
        Assert.Equal(3, stats.GetTotalHands());
        Assert.Equal(10f, stats.GetNetAmountWon());
        Assert.Equal(333.33f, stats.GetBigBlindsPer100(), 2);
        Assert.Equal(2 / 3f, stats.GetVpipPart(), 3);
        Assert.Equal(1 / 3f, stats.GetPfrPart(), 3);
    }

    [Fact] // the period dialog turns the stored choice "this month" (on the first run's other defaults) into its date range.
    public void PeriodDialogThisMonth()
    {
        Startup2.StartupChecks.IsThisMonth = true;
        Startup2.StartupChecks.IsExpired = false;
        var form = new Filters.DateRangeForm(true, false, true);
        form.LoadFromSettings();
        Assert.False(form.IsAllTime);
        Assert.Equal(new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1), form.RangeStart);
        Assert.Equal(form.RangeStart.AddMonths(1), form.RangeEnd);
    }

    [Fact] // dates restored from the settings stay in the period dialog when it is first shown.
    public void PeriodDialogKeepsRestoredDates()
    {
        Startup2.StartupChecks.InstallTime = new DateTime(2024, 3, 2);
        var form = new Filters.DateRangeForm(true, false, true);
        form.LoadFromSettings();
        Call(form, "DateRangeForm_Load", form, EventArgs.Empty);
        Assert.Equal(new DateTime(2024, 3, 2), Get<DateTimePicker>(form, "sinceInput").Value);
    }

    [Fact] // the settings files are DES-encrypted with the settings key and read back by it (the key and file names are hidden).
    public void SettingsFileRoundTrip()
    {
        string file = Path.GetTempFileName();
        SettingsStore.SettingsLoader.EncryptionKey = "k3yk3yk3";
        SettingsStore.SettingsLoader.EncryptToFile(file, "<a>[START]x[END]</a>");
        Assert.NotEqual("<a>[START]x[END]</a>", File.ReadAllText(file));
        string text = SettingsStore.SettingsLoader.DecryptFile(file, "k3yk3yk3");
        Assert.Equal("x", SettingsStore.SettingsLoader.ExtractBetween(text, "[START]", "[END]", false));
        Assert.Null(SettingsStore.SettingsLoader.DecryptFile(file + ".none", "k3yk3yk3"));
    }

    [Fact] // the saved rows are written to the stats file with a header line, one line per row of both grids.
    public void SavedRowsExport()
    {
        Mainf.LHfile = Path.GetTempFileName();
        var list = new GridExport.RowListForm();
        var other = new DataGridView { AllowUserToAddRows = false };
        list.MainGrid.AllowUserToAddRows = false;
        other.Columns.Add("a", "A");
        other.Rows.Add("7");
        list.SetGridSource(false, other);
        list.MainGrid.Rows.Add(new object[list.MainGrid.ColumnCount]);
        list.SaveGridToFile();
        string[] lines = File.ReadAllLines(Mainf.LHfile);
        Assert.Equal(3, lines.Length);
        Assert.Contains("7", lines[1]);
    }

    [Fact] // an update is offered when the manifest at the update address holds a newer version for the key.
    public void UpdateCheckReadsManifest()
    {
        string dir = Path.Combine(Path.GetTempPath(), "elbenex_updates");
        Directory.CreateDirectory(Path.Combine(dir, "0"));
        File.WriteAllText(Path.Combine(dir, "0", "UpdateService.xml"),
            "<Items><Item key='omaha'><On>true</On><Name>setup.exe</Name><Version>5</Version></Item><Item key='old'><On>true</On><Name>a</Name><Version>0</Version></Item></Items>");
        UpdateService.UpdateHelper.BaseUrl = new Uri(dir + "/").AbsoluteUri;
        Assert.True(UpdateService.UpdateHelper.IsUpdateCheckDue("omaha", false));
        Assert.EndsWith("setup.exe", UpdateService.UpdateHelper.FindManifestEntry("omaha").Path);
        Assert.False(UpdateService.UpdateHelper.IsUpdateCheckDue("old", false));
    }

    [Fact] // the launcher's error log starts anew and then appends time-stamped lines.
    public void LauncherLogAppends()
    {
        MainForm.AppendLog("first", false);
        MainForm.AppendLog("second", true);
        string[] lines = File.ReadAllLines("plohm_errlog.txt");
        Assert.Equal(2, lines.Length);
        Assert.EndsWith(")second", lines[1]);
    }

    static DataGridViewCellMouseEventArgs Row(int row) => new DataGridViewCellMouseEventArgs(0, row, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
    static List<ExHm2PlayerHand> ExHands => Hands.Select(h => new ExHm2PlayerHand(h) { NetAmountWon = (double)h.NetAmountWon }).ToList();

    [Fact] // a hand statistics tile lists its hands (losers first); a double-click replays the hand in the host.
    public void HandStatisticsTileListsHands()
    {
        var panel = new Controls.ValueGrid.DateSelectionPanel();
        var tag = new Session.CellTag("A", Cards.ColumnSource.HandCategory.Tier5, "A") { Hands = ExHands };
        Call(panel, "ShowGroupHands", new PanelEx { Tag = tag }, null);
        var grid = Get<DataGridView>(panel, "dataGrid");
        Assert.Equal(3, grid.Rows.Count);
        Call(panel, "ReplayHandOnCellClick", grid, Row(0));
        Assert.Equal(1002, AppEnv.Instance.LastReplayed);
    }

    [Fact] // selecting an opponent lists the hands played against him; the row's replay tag is set after a hidden column name, so it stays empty.
    public void OpponentHandsListed()
    {
        var view = new HandHistory.HandHistoryView();
        var stats = Get<DataGridView>(view, "dataGridViewPlayerStats");
        stats.Rows[stats.Rows.Add()].Tag = new OpponentStatistics.OpponentRecord { Hands = Hands.Take(1).ToList() };
        stats.Rows[0].Selected = true;
        var hands = Get<DataGridView>(view, "dataGridView1");
        Assert.Equal(new DateTime(2024, 3, 1), hands.Rows[0].Cells[0].Value);
        Assert.Null(hands.Rows[0].Tag);
    }

    [Fact] // the opponent's hands show the EV difference, stored in cents, in dollars.
    public void OpponentHandsShowEvInDollars()
    {
        var loaded = new System.Collections.Concurrent.BlockingCollection<IHM2PlayerHand>();
        using (var c = new NpgsqlConnection(Cs))
        {
            c.Open();
            new NpgsqlCommand("update playerhandscashkeycolumns set evdifference = 250 where pokerhand_id = 1 and player_id = 1", c).ExecuteNonQuery();
            try { Host.GetPlayerHands(Host.CurrentPlayer, null, loaded); }
            finally { new NpgsqlCommand("update playerhandscashkeycolumns set evdifference = 0 where pokerhand_id = 1 and player_id = 1", c).ExecuteNonQuery(); }
        }
        var view = new HandHistory.HandHistoryView();
        var stats = Get<DataGridView>(view, "dataGridViewPlayerStats");
        stats.Rows[stats.Rows.Add()].Tag = new OpponentStatistics.OpponentRecord { Hands = loaded.Where(h => h.GameNumber == 1001).ToList() };
        stats.Rows[0].Selected = true;
        Assert.Equal(2.5, Convert.ToDouble(Get<DataGridView>(view, "dataGridView1").Rows[0].Cells[12].Value));
    }

    [Fact] // a note opens in the embedded browser window, in its status view.
    public void NoteOpensInBrowserWindow()
    {
        Mainf.ShowNoteWindow("Medium Ranges", false);
        Assert.True(Get<Control>(Mainf.ActivationService, "statusView").Visible);
        Mainf.ActivationService.Close();
    }

    [Fact] // the stat gauges and the results report stop where they read their settings file, whose name is hidden.
    public void GaugeScreensStopAtHiddenSettingsFile()
    {
        Assert.Throws<ArgumentNullException>(() => SettingsStore.SettingsLoader.ReadSettingLines(false, false));
        Assert.Throws<ArgumentNullException>(() => new App.Shared.CertificateControl());
    }

    [Fact] // the screens nothing opens are built.
    public void UnopenedScreensBuild()
    {
        new StakeViewer.StakeSummaryPanel().Dispose();
        new StakeViews.StakeSummaryPanel().Dispose();
        new Dashboard.StatsPanel().Dispose();
        new InfoDialogs.AboutForm().Dispose();
        new HandRangeChart.HandRangeBarControl().Dispose();
        new PriceDisplay.PriceChangeView(new PokerRecords.AnalysisRecord()).Dispose();
    }
}
