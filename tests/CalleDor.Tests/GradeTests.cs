using System.Collections;
using System.Linq;
using CalleDor._5;
using GradeReports;
using Xunit;

public partial class CalleDorTests
{
    [Fact] // the grade report grades a stat against its ideal ranges as step 3 does
    public void GradeReportScoresAStatLikeStep3()
    {
        Main();
        Hashtable a = ConfigReader.Step3ConfigSections(), b = ConfigReader.Step3ConfigSections();
        string key = a.Keys.Cast<string>().OrderBy(k => k).First(k => ((ConfigSection)a[k]).OptHigh1 > 0);
        ConfigSection g = (ConfigSection)a[key], s = (ConfigSection)b[key];
        g.CurrentValue = s.CurrentValue = g.OptHigh1 * 3;
        g.Is6Max = s.Is6Max = true;
        g.Score = s.Score = 4;
        // UpdateAlertState passes the score multipliers joined by a hidden separator, so the grade is taken from its range step.
        float grade = (float)Call(new BreachReportPanel(), "EstimateRiskScore", g);
        Assert.InRange(grade, 1f, 7f);
        Assert.Equal((float)Call(UCStep3Advanced.instance, "GetNewScore", s), grade);
    }
}
