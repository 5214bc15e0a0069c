using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using LibCC;
using Npgsql;
using Optimus;
using Xunit;

public class OptimusTests
{
    static readonly string Folder = Path.Combine(Path.GetTempPath(), "optimus_tests");
    static string logged;

    static OptimusTests()
    {
        Environment.SetEnvironmentVariable("PGHOST", "127.0.0.1");
        Environment.SetEnvironmentVariable("PGPASSWORD", "postgres");
        Sql("postgres", "drop database if exists optimus_tests_hem1 with (force)", "create database optimus_tests_hem1",
            "drop database if exists optimus_tests_hem2 with (force)", "create database optimus_tests_hem2");
        Sql("optimus_tests_hem1", @"create table postflopactions(streetactiontype_id int); create table handhistories(pokerhand_id int);
            create table players(player_id int, playername text, site_id int, cashhands int);
            create table gametypes(gametype_id int, bigblind int, istourney boolean);
            create table playerhandscashkeycolumns(pokerhand_id int, player_id int, gametype_id int, handtimestamp timestamp, netamountwon int);
            insert into players values (1, 'alice', 2, 3), (2, 'bob', 0, 0); insert into gametypes values (1, 10, false), (2, 10, true);
            insert into handhistories values (1), (2), (3), (4);
            insert into playerhandscashkeycolumns values (1, 1, 1, '2010-03-05 10:00', 50), (2, 1, 1, '2010-03-05 10:01', -20),
                (3, 1, 1, '2010-03-05 12:00', -30), (4, 1, 2, '2010-03-05 12:01', 999)");
        Sql("optimus_tests_hem2", @"create table error_hands(pokersite_id int); create table settings(key text, value text);
            create table players(player_id int, playername text, pokersite_id int, cashhands int);
            create table gametypes(gametype_id int, bigblindincents int, istourney boolean);
            insert into players values (7, 'carol', 2, 5); insert into gametypes values (3, 100, false);
            insert into settings values ('DatabaseParentFolder', '" + Folder + "')");
        var dir = Directory.CreateDirectory(Path.Combine(Folder, "optimus_tests_hem2", "Players", "2", "carol")).FullName;
        File.WriteAllLines(Path.Combine(dir, "20100305"), new[] { "2010,3,5,14,0,0,0,0,0,3,0,0,0,0,0,0,0,0,0,0,0,200", "bad line", "2010,3,5,14,5,0,0,0,0,3,0,0,0,0,0,0,0,0,0,0,0,300" });
        File.WriteAllLines(Path.Combine(dir, "20100201"), new[] { "2010,2,1,14,0,0,0,0,0,3,0,0,0,0,0,0,0,0,0,0,0,900" });
    }

    static void Sql(string db, params string[] sql)
    {
        using (var c = new NpgsqlConnection("Host=127.0.0.1;Username=postgres;Password=postgres;Pooling=false;Database=" + db))
        {
            c.Open();
            foreach (var s in sql) new NpgsqlCommand(s, c).ExecuteNonQuery();
        }
    }

    static string Conn(string db) => $"<DatabaseConnection server='127.0.0.1' port='5432' username='postgres' password='postgres' database='{db}' />";

    static List<XmlElement> Run(params string[] commands)
    {
        var log = new StringWriter();
        Log.Writer = log;
        using (var w = new Worker())
            foreach (var c in commands) w.EnqueueCommand(c);
        logged = log.ToString();
        return logged.Split('\n').Where(l => l.Contains("<TB ")).Select(l => { var d = new XmlDocument(); d.LoadXml(l.Substring(l.IndexOf("<TB "))); return d.DocumentElement; }).ToList();
    }

    [Fact]
    public void GetAllDatabasesListsTheTrackerDatabasesWithTheirFormat()
    {
        var r = Run("<TB Command='2' Cookie='5' />").Single();
        Assert.Equal("1002", r.GetAttribute("Command"));
        Assert.Equal("5", r.GetAttribute("Cookie"));
        var dbs = r.SelectNodes("array/DatabaseConnection").Cast<XmlElement>().ToDictionary(e => e.GetAttribute("database"), e => e.GetAttribute("format"));
        Assert.Equal("2", dbs["optimus_tests_hem1"]);
        Assert.Equal("3", dbs["optimus_tests_hem2"]);
        Assert.False(dbs.ContainsKey("postgres"));
        Assert.Contains("listener window was not found", logged);
    }

    [Fact]
    public void TestDatabaseConnectionRepliesEmptyOnSuccessAndTheErrorOtherwise()
    {
        var r = Run($"<TB Command='3' Cookie='1'>{Conn("optimus_tests_hem1")}</TB>", $"<TB Command='3' Cookie='2'>{Conn("optimus_tests_none")}</TB>");
        Assert.Equal("", r[0].GetAttribute("ErrorTextToShowUser"));
        Assert.Contains("optimus_tests_none", r[1].GetAttribute("ErrorTextToShowUser"));
    }

    [Fact]
    public void GetAllUsersListsPlayersWithCashHandsInBothFormats()
    {
        var r = Run($"<TB Command='4' Cookie='1'>{Conn("optimus_tests_hem1")}</TB>", $"<TB Command='4' Cookie='2'>{Conn("optimus_tests_hem2")}</TB>", $"<TB Command='4' Cookie='3'>{Conn("postgres")}</TB>");
        Assert.Equal(new[] { "alice/2/1", "carol/2/7", "Not an HEM database" }, r.Select(e => e.SelectSingleNode("array/OptimusUser") is XmlElement u
            ? $"{u.GetAttribute("name")}/{u.GetAttribute("pokerClient")}/{u.GetAttribute("userID")}" : e.GetAttribute("ErrorTextToShowUser")));
    }

    [Theory]
    [InlineData(4, "singleRecommendation", "2")]
    [InlineData(3, "singleRecommendation", "300")]
    [InlineData(2, "stopLoss", "2", "stopWin", "3")]
    public void GenerateReportRecommendsFromTheHandsOfAllSources(int type, params string[] expected)
    {
        var user = "<array><OptimusUser name='{0}' pokerClient='2' userID='{1}' /></array>";
        var r = (XmlElement)Run($@"<TB Command='5' Cookie='9'><ReportParams StartDate='2010-03-01' EndDate='2010-04-01' ReportType='{type}'><array>
            <HandHistoryDataSource>{Conn("optimus_tests_hem1")}{string.Format(user, "alice", 1)}</HandHistoryDataSource>
            <HandHistoryDataSource>{Conn("optimus_tests_hem2")}{string.Format(user, "carol", 7)}</HandHistoryDataSource></array></ReportParams></TB>").Single().FirstChild;
        Assert.Equal("5", r.GetAttribute("handsAnalyzed"));
        Assert.Equal("3", r.GetAttribute("sessionsAnalyzed"));
        Assert.Equal("alice(PokerStars), carol(PokerStars)", r.GetAttribute("userListString"));
        Assert.Equal("2010-03-05T14:05:00", r.GetAttribute("latestHand"));
        for (int i = 0; i < expected.Length; i += 2) Assert.Equal(expected[i + 1], r.GetAttribute(expected[i]));
    }

    [Fact]
    public void MalformedCommandIsLoggedAndTheNextStillRuns()
    {
        var r = Run("<TB Command=", $"<TB Command='3' Cookie='4'>{Conn("optimus_tests_hem1")}</TB>");
        Assert.Contains("WorkerThreadProc processing incoming XML: System.Xml.XmlException", logged);
        Assert.Equal("4", r.Single().GetAttribute("Cookie"));
    }

    [Fact]
    public void TerminateClosesTheFormAndTheWorkerStops()
    {
        var w = new Worker();
        var t = new Thread(() =>
        {
            var f = new HEM1App.Form1();
            w.form1 = f;
            f.Shown += (s, e) => w.EnqueueCommand("<TB Command='1' Cookie='1' />");
            Application.Run(f);
            w.Dispose();
        }) { IsBackground = true };
        t.SetApartmentState(ApartmentState.STA);
        t.Start();
        Assert.True(t.Join(30000));
    }
}
