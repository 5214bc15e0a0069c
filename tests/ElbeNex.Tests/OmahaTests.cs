using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using GradeReportUi;
using Mail;
using Xunit;

public class OmahaTests
{
    [Fact] // the grade report grades a stat inside its range by its value bands (10 and 3 give 6.5: a minor leak) and
    // picks the advice for the side of the target it falls on; the screen itself stops where it reads its hidden settings file.
    public void GradeReportGradesStat()
    {
        var s = new SeriesData { WeightA = 25, MaximumBound = 30, SmoothingFactor = 20, PrimaryThreshold = 40, SecondaryThreshold = 20,
            ModelName = "x", CurrencyCode = "below", ReportHeader = "bet less", FooterText = "note",
            AlternateRawValues = { 10, 10, 10 }, NormalizedValues = { 30, 30, 30 }, AlternateNormalizedValues = { 0, 0, 0 },
            SecondaryVectorSeries = { new double[] { 20, 30 }, new double[] { 30, 40 }, new double[] { 40, 50 } },
            AlternateBands = { new double[] { 0, 1 }, new double[] { 1, 2 }, new double[] { 2, 3 } } };
        var view = FormatterServices.GetUninitializedObject(typeof(GradeReportView));
        typeof(GradeReportView).GetMethod("SetBestActionIndicator", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
            .Invoke(view, new object[] { s, false });
        Assert.Equal(new object[] { 10d, 6.5, true, false, "below", "bet less", "note" },
            new object[] { s.WeightB, s.WeightC, s.UseSmoothing, s.UseNormalization, s.SourceUrl, s.ResultLabel, s.StatusMessage });
        // a later run that finds the value outside its range gives the general advice, not the last run's.
        s.SecondaryThreshold = 26; s.ExportPath = "below range";
        typeof(GradeReportView).GetMethod("SetBestActionIndicator", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
            .Invoke(view, new object[] { s, false });
        Assert.Equal(new object[] { true, "below range" }, new object[] { s.UseSmoothing, s.SourceUrl });
        Assert.Throws<ArgumentNullException>(() => new GradeReportView());
    }

    [Fact] // a stat that one run of the grade report flags as a leak is no leak in a later run that grades it well.
    public void LaterRunClearsOldLeak()
    {
        var s = new SeriesData { WeightA = 22, MaximumBound = 30, SmoothingFactor = 20, ModelName = "x",
            AlternateRawValues = { 0, 30, 0 }, NormalizedValues = { 30, 30, 30 }, AlternateNormalizedValues = { 0, 0, 0 },
            SecondaryVectorSeries = { new double[] { 20, 25 }, new double[] { 25, 30 }, new double[] { 30, 40 } },
            AlternateBands = { new double[] { 0, 1 }, new double[] { 1, 2 }, new double[] { 2, 3 } } };
        var grade = typeof(GradeReportView).GetMethod("SetBestActionIndicator", BindingFlags.NonPublic | BindingFlags.Instance);
        var view = FormatterServices.GetUninitializedObject(typeof(GradeReportView));
        grade.Invoke(view, new object[] { s, false });
        Assert.True(s.UseSmoothing);
        s.WeightA = 27;
        grade.Invoke(view, new object[] { s, false });
        Assert.Equal(new object[] { 9.5, false, false }, new object[] { s.WeightC, s.UseSmoothing, s.UseNormalization });
    }

    [Fact] // the grade report's history graph plots the saved value of the stat at index 16.
    public void GradeReportHistoryPlotsStat16()
    {
        var grid = new System.Windows.Forms.DataGridView { AllowUserToAddRows = false };
        for (int i = 0; i < 43; i++) grid.Columns.Add("c" + i, "c" + i);
        var cells = new object[43];
        cells[0] = "t"; cells[1] = "7980"; cells[4] = cells[9] = "1"; cells[5] = new DateTime(2024, 3, 1); cells[27] = "12.5";
        grid.Rows.Add(cells);
        var form = (GridExport.RowListForm)FormatterServices.GetUninitializedObject(typeof(GridExport.RowListForm));
        form.MainGrid = grid;
        var view = (GradeReportView)FormatterServices.GetUninitializedObject(typeof(GradeReportView));
        var graph = new ZedGraph.ZedGraphControl();
        Action<string, object> set = (name, value) => typeof(GradeReportView).GetField(name,
            BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static).SetValue(view, value);
        set("instance", view); set("resultsDialog", form); set("historyGraph", graph); set("currentSelectedOnlineTable", "t"); set("isPercentMode", true);
        typeof(GradeReportView).GetMethod("DrawHistoryGraph", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, new object[] { new SeriesData { SampleCount = 16 } });
        Assert.Equal(12.5, graph.GraphPane.CurveList[0].Points[0].Y);
    }

    [Fact] // the results chart plots the months of a year in order, month 3 before month 10.
    public void ChartPlotsMonthsInOrder()
    {
        var rows = new List<string[]> { new[] { "1", "1", "2012", "10" }, new[] { "2", "2", "2012", "3" } };
        new Charts.ChartForm(rows, true, "Always").Dispose();
        Assert.Equal(new[] { "3", "10" }, rows.Select(r => r[3]));
    }

    [Fact] // a report tab whose text never fits its panel is drawn at the smallest font instead of failing.
    public void ReportTabTextNeverFitting()
    {
        var report = FormatterServices.GetUninitializedObject(typeof(App.Shared.CertificateControl));
        var panel = new DevComponents.DotNetBar.PanelEx { Width = 1, Text = "Fold to a three-bet after raising first in from the button" };
        typeof(App.Shared.CertificateControl).GetMethod("FitTextToPanel", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(report, new object[] { panel });
        Assert.Equal(0.5f, panel.Font.Size);
    }
}
