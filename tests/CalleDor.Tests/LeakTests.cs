using System.Linq;
using JalsaTec;
using Xunit;

public partial class CalleDorTests
{
    [Fact] // job 15: the leaks of a stake kept in the retention file, replaced by the next run's
    public void RetentionKeepsTheLastRunsLeaksOfAStake()
    {
        var st = SixMax();
        Leak L(string n) { var l = new Leak { hands = { "12", "7" } }; l.parseLeakNameFromInt(n); l.value = -2.5; l.chanceToOccur = 40; return l; }
        RetentionLogic.fillRetentionTree(st);
        RetentionLogic.persistToRetention(new[] { L("A"), L("B") }.ToList(), true, st);
        RetentionLogic.persistToRetention(new[] { L("B") }.ToList(), true, st);
        Assert.Equal(new[] { "B" }, RetentionLogic.fetchLeakTypesForFile(true, st));
        var doc = RetentionLogic.fetchRetentionFile();
        var game = RetentionLogic.getRetentionElementForFile(doc, st);
        RetentionLogic.loadRetentionFromXml(new[] { L("C") }.ToList(), doc, game);
        var c = RetentionLogic.parseLeaksFromXml(game).Single();
        Assert.Equal(("C", -2.5, 40, "12,7"), (c.getLeakName(), c.value, c.chanceToOccur, string.Join(",", c.hands)));
    }
}
