using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CalleDor._;
using CalleDor._5;
using DevComponents.DotNetBar;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using Npgsql;
using Xunit;

public partial class CalleDorTests
{
    [Fact] // the opponents the hero lost most to, with their stats from the host report and the shared hands
    public void Step9ListsTheBiggestLosersWithTheirReportStatsAndSharedHands()
    {
        // The host report step 9 reads by column: money, hands, bb, then 32 rates (here the hand flags in order).
        using (var c = new NpgsqlConnection(Cs)) { c.Open(); var q = new NpgsqlCommand("INSERT INTO reports VALUES ('Cumulative Stats', @d) ON CONFLICT DO NOTHING", c); q.Parameters.AddWithValue("d", "Sum(NetAmountWon);Count;Avg(NetBigBlindsWon)" + string.Concat(typeof(IHM2PlayerHand).GetProperties().Where(p => p.PropertyType == typeof(bool)).Take(32).Select(p => ";Pct(" + p.Name + ")"))); q.ExecuteNonQuery(); }
        Main();
        var s9 = UCStep9.instance;
        // the wait form is shown and closed on this thread while the grid fills (on a second UI thread, Mono's X11/GDI+ broke the grids)
        var waits = new List<Form>();
        Get<DataGridView>(s9, "dgOpponents").RowsAdded += (s, e) => waits.AddRange(Application.OpenForms.OfType<DataLoading>().Where(f => !f.InvokeRequired));
        Assert.Equal(new[] { "frmOpponentsConfig" }, Modal(() => s9.FillData()));
        Assert.True(waits.Count > 0 && waits.All(f => f.IsDisposed));
        var rows = Get<DataGridView>(s9, "dgOpponents").Rows.Cast<DataGridViewRow>().ToList();
        var opps = rows.Select(r => (Opponent)r.Tag).ToList();
        Assert.Equal(3, opps.Count);
        Assert.Equal(opps.Select(o => o.Amount).OrderBy(a => a), opps.Select(o => o.Amount));
        Assert.All(opps, o => Assert.Equal(100, o.HemData.totalhands));
        Assert.Equal(80.0, rows[0].Cells[6].Value); // the second rate: flop seen
        rows[0].Selected = true;
        Assert.Equal(opps[0].AllHands.Count, Get<DataGridView>(s9, "dgHands").Rows.Count);
    }

    [Fact] // nothing in the program calls the detectors; run on the hero's hands, the over-3-bet one finds no such spot
    public void SituationDetectorReportsNoLeakWithoutItsSpots()
        => Assert.Null(HandSituations.LeakReport.SelectBestCandidate2(SixMax(), true, false, false, "All Hands", false, From, To, -1));

    [Fact] // step 1's step-7 overview titles each of its 52 filters once
    public void Step7OverviewTitlesAllFiftyTwoFilters()
    {
        Main();
        var v = new CalleDor._5.Step_1.UCStep1_Step7();
        v.RefreshStep7Infos(true, SixMax());
        Assert.Equal(Mainf.stepNames.OrderBy(t => t), Get<List<PanelEx[]>>(v, "allPanels").Select(p => p[0].Text).OrderBy(t => t));
    }
}
