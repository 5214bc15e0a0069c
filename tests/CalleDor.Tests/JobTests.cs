using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using CalleDor._;
using CalleDor._5;
using Xunit;

public partial class CalleDorTests
{
    static Mainf main;
    static readonly DateTime From = new DateTime(1970, 1, 1), To = DateTime.Today.AddDays(1);

    // The main control as the No-Limit launcher builds it, in a shown window (its first-run settings dialog answered).
    static Mainf Main()
    {
        if (main != null) return main;
        var f = new Form { Width = 1100, Height = 800 };
        f.Controls.Add(main = new Mainf { Dock = DockStyle.Fill });
        Modal(() => { f.Show(); main.InitializeLeakBuster(); Application.DoEvents(); });
        return main;
    }

    // Runs a, answering every modal window of this thread that opens meanwhile (after `choose`, if given, has set its
    // choices); returns their types.
    static List<string> Modal(Action a, DialogResult answer = DialogResult.OK, Action<Form> choose = null)
    {
        var seen = new List<string>();
        var t = new Timer { Interval = 200 };
        t.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !f.InvokeRequired).ToList()) { seen.Add(f.GetType().Name); choose?.Invoke(f); f.DialogResult = answer; } };
        t.Start();
        try { a(); } finally { t.Stop(); }
        return seen;
    }

    // The 6-max stake with its hands, as the stake picker hands it on (the picker's own list stays empty: HandFilter's game names are hidden).
    static Stake SixMax() => new Stake { GameTypeID = 1, Is6Max = true, Currency = "USD", GameTypeDescription = "NL50 6max", AllHands = Host.SelectedPlayerHands.Where(h => h.GameTypeID == 1).ToList() };

    // A step run from step 1's complete analysis, which reports to its progress window.
    static void FromStep1(Action a)
    {
        Main();
        typeof(UCStep1).GetField("step1CA", All).SetValue(UCStep1New.Instance, new CalleDor._5.Step_1.Step1CompleteAnalysisProgress(true));
        Modal(a);
    }

    [Fact]
    public void StepButtonsSwitchPanelsAndGateTheFullVersionSteps()
    {
        var m = Main();
        Assert.Empty(Modal(() => m.RunStep(2, true)));
        Assert.True(Get<Control>(m, "previewListControl").Visible);
        Assert.Empty(Modal(() => m.RunStep(3, true)));
        Assert.True(Get<Control>(m, "statPreviewPanel").Visible && !Get<Control>(m, "previewListControl").Visible);
        Assert.Equal(new[] { "AboutDialog" }, Modal(() => m.RunStep(6, true)));
    }

    [Fact]
    public void LicenceStandInRefusesSoTheEditionRunsUnregistered()
    {
        var m = Main();
        string error = "", mail = "", serial = "";
        Assert.Equal(0, m.RegisterFix(ref error, ref mail, ref serial, true, false));
        Assert.False(GlobalClass.Registered);
        Assert.True(string.IsNullOrEmpty(m.GetRegisteredMail()));
    }

    [Fact]
    public void Step4ThermometersKeepTheLosingOpenRaiseGroupsPerPosition()
    {
        var st = SixMax();
        FromStep1(() => CalleDor._5Limit.UCStep4.instance.RunStep1CompleteAnalysis(st, "All Hands", true, true, false, From, To));
        var mp = Step4Infos.GetStep4Infos("Open Raised", "MP", true, st);
        Assert.NotEmpty(mp.Cards);
        Assert.All(mp.Cards, c => Assert.True(c.Amount < 0));
    }

    [Fact] // step 4's thermometer as HandResultsChart repeats it: the losing groups at the bottom of a seat are summed
    public void ThermometerSumsItsLeadingLosingGroups()
    {
        var chart = new ThermalResultsChart.HandResultsChart();
        chart.LoadHands("BTN", new List<Hand> { new Hand { NetAmountWon = -400, TotalBBs = -8 }, new Hand { NetAmountWon = -200, TotalBBs = -4 }, new Hand { NetAmountWon = 500, TotalBBs = 10 } });
        Assert.Equal(-6, chart.GetLeadingLossAmount(), 3);
        Assert.Equal(-600, chart.GetAverageLeadingPercent(), 3);
    }

    [Fact]
    public void OverallStatsComeFromTheHostDatabase()
    {
        var h = HEMData.GetOverallData(true, false, true, From, To, "All Hands", -1, null);
        var six = Host.SelectedPlayerHands.Where(x => x.GameTypeID == 1).ToList();
        Assert.Equal(six.Count, h.totalhands);
        Assert.Equal(six.Count(x => x.DidVPIP) * 100f / six.Count, h.CL_VPIP, 3);
        // A failed query reaches the caller instead of coming back as an empty DataSet.
        var pc = Activator.CreateInstance(typeof(HEMData).Assembly.GetType("PostgresConnection"));
        Assert.ThrowsAny<Npgsql.NpgsqlException>(() => Call(pc, "GetData", "SELECT * FROM no_such_table"));
        var db = System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(HEMData).Assembly.GetType("PeriodSelection.Data.PostgresDatabase"));
        db.GetType().GetField("Connection").SetValue(db, new Npgsql.NpgsqlConnection(Cs));
        Assert.ThrowsAny<Npgsql.NpgsqlException>(() => Call(db, "FillDataSet", "SELECT * FROM no_such_table"));
        // and leaves the connection closed, so the next query on it runs.
        Assert.Single(((System.Data.DataSet)Call(db, "FillDataSet", "SELECT 1")).Tables[0].Rows);
    }

    [Fact]
    public void PositionalStatsSplitTheHandsBySeat()
    {
        var byPos = HEMData.GetDataByPosition(true, false, true, From, To, "All Hands", -1, null);
        Assert.Equal(6, byPos.Count);
        Assert.Equal(300, byPos.Sum(h => h.totalhands));
    }

    [Fact]
    public void Step5GroupsTheTroubleHandsAndSavesThem()
    {
        var st = SixMax();
        bool ok = false;
        FromStep1(() => ok = UCStep5.instance.ImportData(true, true, st, false, true, false, "All Hands", true, From, To, false, null));
        Assert.True(ok);
        bool all = true, hands = false; DateTime f = From, t = To; string g = null;
        Assert.NotNull(Step5Infos.GetStep5Infos(1, true, st, ref all, ref f, ref t, ref g, ref hands, false));
    }

    [Fact]
    public void Step6HoleCardGridReadsHoleCardIdsAndSavesItsFilters()
    {
        Assert.NotNull(Card.GetHoleCardID("AKs"));
        var st = SixMax();
        FromStep1(() => UCStep6.instance.RunStep1CompleteAnalysis(st, true, false, "All Hands", From, To));
        Assert.NotNull(Step6Infos.GetStep6Infos(1, true, st));
    }

    [Fact] // step 8
    public void Step8SplitsTheHandsByStreetAndSavesThem()
    {
        var st = SixMax();
        FromStep1(() => UCStep8.instance.RunStep1CompleteAnalysis(st, "All Hands", true, true, false, From, To));
        var saved = Step8Infos.GetStep8Infos(true, st, false);
        Assert.Equal(4, saved.Count);
        for (int street = 0; street < 4; street++)
            Assert.Equal(st.AllHands.Count(h => (int)h.MaxStreetSeen == street && h.StreetWentAllInAsInt != street), saved[street][1].AllHandsIDs.Count);
    }

    [Fact]
    public void ConfigFilesDecryptIntoStatSections()
    {
        var sections = ConfigReader.GetAllConfigSections(false);
        Assert.Equal(HEMData.StatNames.Length, sections.Count);
        Assert.Equal(35, ((ConfigSection)sections["VPIP%"]).OptHigh1);
        Assert.Equal(8 * 6, ConfigReader.GetAllConfigSections(true).Count);
    }

    [Fact]
    public void HandStatisticsCountTheHostsHands()
    {
        var six = SixMax().AllHands;
        var stats = new PokerStatistics2.PlayerHandStatistics(six);
        Assert.Equal(six.Count, stats.HandCount());
        Assert.Equal(six.Count(h => h.DidVPIP) / (float)six.Count, stats.VpipRate(), 4);
    }

    [Fact]
    public void StakeFilterKeepsItsHandsInTheDateRangeAndNonProSeesOnlySmallBlinds()
    {
        var st = SixMax();
        DateTime from = DateTime.Now.AddDays(-5);
        var hands = HandFiltering.HandFilter.FilterHands(true, false, false, false, from, DateTime.Now, "All Hands", st, -1, Host.SelectedPlayerHands.ToList());
        Assert.Equal(st.AllHands.Count(h => h.HandTimestamp >= from), hands.Count);
        var fullRing = Host.SelectedPlayerHands.First(h => h.GameTypeID == 2);
        Assert.True(HandProFilter.IsSutisfiedForProOrTrial(fullRing));
        GlobalClass.Registered = true;
        try { Assert.False(HandProFilter.IsSutisfiedForProOrTrial(fullRing)); Assert.True(HandProFilter.IsSutisfiedForProOrTrial(st.AllHands[0])); }
        finally { GlobalClass.Registered = false; }
    }

    [Fact]
    public void DateFilterSettingsPassThroughTheDefaultFilter()
    {
        var first = new DateFilter(true, false, true);
        Get<RadioButton>(first, "rbThisMonth").Checked = true;
        Get<RadioButton>(first, "rbGTNoLimit").Checked = true;
        first.SetFilterAsDefault();
        var second = new DateFilter(true, false, true);
        second.FillFilterFromDefault();
        second.RefreshInfos();
        Assert.Equal(new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1), second.dtrFrom);
        Assert.Equal("No-Limit", second.GameType);
        Assert.False(second.ShowAll);
    }

    [Fact]
    public void LeakPositionsAreSavedAndReadBackAsOldPositions()
    {
        var st = SixMax();
        Func<string, CalleDor._5.Step_1.Simple.Step1SimpleViewLeak> leak = n => new CalleDor._5.Step_1.Simple.Step1SimpleViewLeak(n, "1", -5, 10, true);
        CalleDor._5.Step_1.Simple.Step1SimpleViewLeak.SaveLeaksOldAndCurrentPosition(new[] { leak("A"), leak("B") }.ToList(), true, st);
        var again = new[] { leak("B"), leak("A") }.ToList();
        CalleDor._5.Step_1.Simple.Step1SimpleViewLeak.SaveLeaksOldAndCurrentPosition(again, true, st);
        Assert.Equal(new[] { 1, 0 }, again.Select(l => l.OldPosition));
        Assert.Equal(new[] { "B", "A" }, StepInfo.GetAllLeakNamesOrdered(true, st));
    }

    [Fact]
    public void StepImageIsUploadedToTheMembersSite()
    {
        Main();
        var listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:8917/");
        listener.Start();
        Options.AppEnvironment.MembersArea = "http://127.0.0.1:8917/";
        var got = new List<string>();
        var server = Task.Run(() =>
        {
            for (int i = 0; i < 2; i++)
            {
                var c = listener.GetContext();
                got.Add(c.Request.Url.PathAndQuery + " " + c.Request.ContentLength64);
                var b = Encoding.ASCII.GetBytes(c.Request.Url.AbsolutePath.EndsWith("GetTime.php") ? "12:00" : "ok1.jpg");
                c.Response.OutputStream.Write(b, 0, b.Length);
                c.Response.Close();
            }
        });
        var dialogs = Modal(() => { LBExporter.ExportLBData(4); for (int i = 0; i < 300 && !server.IsCompleted; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); } });
        listener.Stop();
        Assert.Equal("/GetTime.php 0", got[0]);
        Assert.StartsWith("/uploadLBExport.php?trial=", got[1]);
    }

    [Fact]
    public void UpdateListNamesTheNewerDownload()
    {
        string dir = Path.Combine(Path.GetTempPath(), "calledor_update") + "/";
        Directory.CreateDirectory(dir);
        File.WriteAllText(dir + "update.xml", "<u><product name='LB'><update>true</update><file>lb.exe</file><version>" + (Mainf.currentVersion + 1) + "</version></product></u>");
        UpdateFuncs.updateUrl = dir;
        var file = UpdateFuncs.GetFileToDownload("LB");
        Assert.Equal(dir + "lb.exe", file.Url);
        File.WriteAllText(dir + "update.xml", "<u><product name='LB'><update>true</update><file>lb.exe</file><version>" + Mainf.currentVersion + "</version></product></u>");
        Assert.Null(UpdateFuncs.GetFileToDownload("LB"));
    }

    [Fact]
    public void OnlyLaterVersionsCountAsUpdates()
    {
        Assert.True(Mainf.IsOlderVersion("1.9.9.9"));
        Assert.False(Mainf.IsOlderVersion("2.0.0.7689"));
        Assert.False(Mainf.IsOlderVersion("2.1.0.0"));
    }

    [Fact]
    public void DoubleClickedHandIsReplayedInTheHost()
    {
        Main();
        long replayed = 0;
        LeakBusterControl.Replayer = n => replayed = n;
        var hand = new Hand { HM2Hand = Host.SelectedPlayerHands.First() };
        var grid = Get<DataGridView>(CalleDor._5Limit.UCStep4.instance, "dgHands");
        grid.Rows.Clear();
        grid.Rows[grid.Rows.Add()].Tag = hand;
        Call(CalleDor._5Limit.UCStep4.instance, "dgHands_CellDoubleClick", grid, new DataGridViewCellEventArgs(0, 0));
        Assert.Equal(hand.HM2Hand.GameNumber, replayed);
    }

    [Fact] // step 4's button
    public void Step4ButtonAnalysesTheFirstScenario()
    {
        var m = Main();
        Assert.Equal(0, Get<ComboBox>(m.ChartView, "actionFilterCombo").SelectedIndex);
        m.RunStep(1, true);
        Modal(() => m.RunStep(4, false));
    }

    [Fact] // step 3's run asks for its period and options, then stops at the hidden culture name
    public void Step3RunAsksForItsPeriodAndRuns()
    {
        var m = Main();
        var seen = Modal(() => Assert.Throws<System.Globalization.CultureNotFoundException>(() => Call(Get<Control>(m, "statPreviewPanel"), "advancedFiltersButton_Click", null, EventArgs.Empty)));
        var asked = new[] { "PeriodSelectionForm", "ExportOptionsDialog" };
        Assert.Equal(asked, seen.Intersect(asked));
    }

    [Fact] // the settings dialog of step 1
    public void SettingsOkAppliesTheTooltipsToEveryStep()
    {
        Main();
        Modal(() => typeof(UCStep1).GetMethod("btEnableToolTips_Click", All).Invoke(UCStep1New.Instance, new object[] { null, EventArgs.Empty }), choose: f => Get<CheckBox>(f, "cbTooltips").Checked = false);
        Assert.False(UCStep1.ShowTooltips);
        Assert.False(Get<ToolTip>(UCStep2.instance, "toolTip").Active);
        Assert.False(Get<ToolTip>(UCStep3.instance, "toolTip").Active);
    }

    [Fact] // step 1's complete analysis of the full ring hands
    public void CompleteAnalysisOfTheFullRingListsItsLeaksOnStep1()
    {
        Main();
        var fr6 = (CalleDor._5.Step_1.FR6MaxSwitch)typeof(UCStep1).GetField("fR6MaxSwitch1", All).GetValue(UCStep1New.Instance);
        var slider = Get<Timer>(fr6, "tmrSwitchSlider"); // the run turns the 6-max switch, which slides on a timer
        Action settle = () => { for (int i = 0; i < 200 && slider.Enabled; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); } };
        Modal(() => UCStep1New.Instance.RunCompleteAnalysis(), choose: f => { if (f is DataType d) d.Is6Max = false; });
        settle();
        UCStep1New.Instance.RefreshStepGrid(false, 1, false, null); // what the switch does when it comes to rest on full ring
        int rows = Get<Control>(typeof(UCStep1).GetField("ucStep1SimpleView1", All).GetValue(UCStep1New.Instance), "pnlParent").Controls.Count;
        if (!fr6.Is6Max) { fr6.Is6Max = true; settle(); }
        Assert.NotEqual(0, rows);
        Assert.Equal(CalleDor._5.Step_1.Simple.UCStep1SimpleView.GetAllLeaks(false, null).Count, rows);
        // the progress popup was shown on this thread (no window of a second thread) and closed on it, so it is disposed
        Assert.True(((Form)typeof(UCStep1).GetField("step1CA", All).GetValue(UCStep1New.Instance)).IsDisposed);
    }

    [Fact] // the licence check when the main control loads
    public void RefusedLicenceOnLoadLeavesOnlyTheFreeSteps()
    {
        var m = Main();
        Assert.True(Get<CalleDor.Controls.HoverLabelButton>(m, "stepFiveLabel").AllowHover);
        Assert.False(Get<CalleDor.Controls.HoverLabelButton>(m, "stepSixLabel").AllowHover);
    }
}
