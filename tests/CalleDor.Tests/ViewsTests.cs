using System;
using System.Windows.Forms;
using Xunit;

public partial class CalleDorTests
{
    [Fact] // job 22: the two other step 1 dashboards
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
}
