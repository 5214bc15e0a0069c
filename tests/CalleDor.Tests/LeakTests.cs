using System;
using System.Collections.Generic;
using System.Linq;
using CalleDor._5;
using JalsaTec;
using Xunit;

public partial class CalleDorTests
{
    [Fact] // the leaks of a stake kept in the retention file, replaced by the next run's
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

    [Fact] // step 5 reads back the bb/100 it saved last, not the previous one
    public void Step5ReadsBackTheLatestSavedBB100()
    {
        var st = SixMax();
        foreach (double bb in new[] { 1.5, 2.5 })
            Step5Infos.SaveStep5Infos(Enumerable.Range(1, 4).Select(g => new Step5Infos(g) { BB100 = bb }).ToList(), new List<Hand>(), Enumerable.Range(1, 4).Select(g => new List<string>()).ToList(), true, st, true, From, To, "All Hands", false);
        bool all = true, hands = false; DateTime f = From, t = To; string gt = null;
        Assert.Equal(2.5, Step5Infos.GetStep5Infos(1, true, st, ref all, ref f, ref t, ref gt, ref hands, false).BB100);
    }

    [Fact] // step 6 keeps a filter's previous bb/100 when it is saved again
    public void Step6KeepsAFiltersPreviousBB100()
    {
        var st = SixMax();
        double first = DateTime.Now.Ticks % 1000 / 100.0; // the settings file outlives the run
        foreach (double bb in new[] { first, 20.5 })
            Step6Infos.SaveStep6Infos(new Step6Infos(1, 10, bb), new List<object[]>(), true, st);
        var leak = Step6Infos.GetStep6SimpleLeaks(true, st).Single(l => l.LeakName == UCStep6.GetFilterNameByNB(1));
        Assert.Equal((20.5, first), (leak.BB100, leak.OldBB100));
    }

    [Fact] // step 6 replaces a filter's advice when it is saved again
    public void Step6ReplacesAFiltersAdviceWhenSavedAgain()
    {
        var st = SixMax();
        for (int run = 0; run < 2; run++)
            Step6Infos.SaveStep6Infos(new Step6Infos(2, -10, -5), new List<object[]> { new object[] { -10.0, "3215" } }, true, st);
        Assert.Equal(new[] { "3215" }, Step6Infos.GetStep6SimpleLeaks(true, st).Single(l => l.LeakName == UCStep6.GetFilterNameByNB(2)).AdviceNBs);
    }
}
