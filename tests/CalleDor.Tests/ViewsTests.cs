using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CalleDor._;
using CalleDor._5;
using Xunit;

public partial class CalleDorTests
{
    [Fact] // the two other step 1 dashboards
    public void OtherDashboardsShowTheClickedStepAndKeepItsNumber()
    {
        Main();
        foreach (var (v, names) in new (Control, string[])[] {
            (new App.Views.DashboardView(), new[] { "Step2Button", "Step3Button", "Step2Panel", "Step3Panel", "StepDetailsButton" }),
            (new StatisticsViewer.MainView(), new[] { "btnLeak1", "btnLeak2", "stepTwoView", "stepThreeView", "pc_WhatWeDo" }) })
        {
            var f = new Form { Width = 1000, Height = 700 };
            f.Controls.Add(v);
            f.Show();
            Call(Get<Control>(v, names[1]), "OnClick", EventArgs.Empty);
            Assert.True(Get<Control>(v, names[3]).Visible && !Get<Control>(v, names[2]).Visible);
            Assert.Equal(3, Get<Control>(v, names[4]).Tag);
            f.Close();
        }
    }

    [Fact] // a default kept in hands, filled into a date filter that has no hands unit
    public void DateFilterWithoutTheHandsUnitTakesADefaultSavedInHands()
    {
        var withHands = new DateFilter(true, true, true);
        Get<RadioButton>(withHands, "rbLast").Checked = true;
        Get<ComboBox>(withHands, "cbLast").SelectedIndex = 3;
        withHands.SetFilterAsDefault();
        try
        {
            var without = new DateFilter(true, false, true);
            without.FillFilterFromDefault();
            Assert.True(Get<RadioButton>(without, "rbLast").Checked);
        }
        finally { new DateFilter(true, true, true).SetFilterAsDefault(); }
    }

    [Fact] // a default date range filled into a new date filter survives its first showing
    public void DateFilterShownAfterFillingKeepsTheDefaultRange()
    {
        var first = new DateFilter(true, false, true);
        Get<RadioButton>(first, "rbBetween").Checked = true;
        Get<DevComponents.Editors.DateTimeAdv.DateTimeInput>(first, "dtFrom").Value = new DateTime(2020, 1, 1);
        Get<DevComponents.Editors.DateTimeAdv.DateTimeInput>(first, "dtTo").Value = new DateTime(2020, 2, 1);
        first.SetFilterAsDefault();
        try
        {
            var second = new DateFilter(true, false, true);
            second.FillFilterFromDefault();
            second.Show();
            second.RefreshInfos();
            second.Close();
            Assert.Equal(new DateTime(2020, 1, 1), second.dtrFrom);
        }
        finally { new DateFilter(true, true, true).SetFilterAsDefault(); }
    }

    [Fact] // a date range dialog without the hands unit restores a range saved in hands
    public void DateRangeDialogWithoutTheHandsUnitRestoresARangeSavedInHands()
    {
        var kept = new DateRanges.DateRangeDialog(true, true, true);
        kept.LoadSettings();
        var withHands = new DateRanges.DateRangeDialog(true, true, true);
        Get<RadioButton>(withHands, "recentRadio").Checked = true;
        Get<ComboBox>(withHands, "recentUnitCombo").SelectedIndex = 3;
        withHands.SaveSettings();
        try
        {
            var without = new DateRanges.DateRangeDialog(true, false, false);
            without.LoadSettings();
            Assert.True(Get<RadioButton>(without, "recentRadio").Checked);
        }
        finally { kept.SaveSettings(); }
    }

    [Fact] // a seat's thermometer totals every losing hand group, as step 4 reads it for its advice
    public void Step4ThermometerTotalsEveryLosingGroup()
    {
        var t = new CalleDor._5Limit.GraphThermometer();
        t.Init("MP", new List<Hand> { new Hand { NetAmountWon = -300, TotalBBs = -6 }, new Hand { NetAmountWon = -100, TotalBBs = -2 }, new Hand { NetAmountWon = 50, TotalBBs = 1 } });
        Assert.Equal(-4, t.GetTotalLoosingAmount(), 3);
        Assert.Equal(-400, t.GetTotalLoosingBB100(), 3);
    }
}
