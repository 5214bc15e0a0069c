/*
 * Shows four GlobalController timing values as points of a bar series in a docked panel. It fills
 * the chart once when built, then a DispatcherTimer refills it every ten seconds on the UI thread.
 */
using DevExpress.Xpf.Docking;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using RennoRio.Business;

namespace DorbeRex.Contents
{
    public partial class pnlProfiler : DocumentPanel
    {
        DispatcherTimer dt = new DispatcherTimer();

        public pnlProfiler()
        {
            InitializeComponent();

            // Fills the chart at once, because the timer's first tick comes only ten seconds after
            // it is enabled.
            UpdateData();

            // Add the event handler for the timer
            dt.Interval = new TimeSpan(0, 0, 10);
            dt.IsEnabled = true;
            dt.Tick += new EventHandler(UpdateData);
          
        }

        private void UpdateData(object sender, EventArgs e)
        {
            UpdateData();
        }
        private void UpdateData()
        {
           // Clearing first keeps the series at four points after every refresh, instead of adding
           // four more on each tick.
           bar.Points.Clear();
            bar.Points.Add( new DevExpress.Xpf.Charts.SeriesPoint("<10%", GlobalController.TimePullingHands) );
            bar.Points.Add( new DevExpress.Xpf.Charts.SeriesPoint("10%-50%", GlobalController.TimeComputingStats) );
            bar.Points.Add(new DevExpress.Xpf.Charts.SeriesPoint("50%-90%", GlobalController.TimeApplyingDefinitions));
            bar.Points.Add(new DevExpress.Xpf.Charts.SeriesPoint(">90%", GlobalController.TimeWritingNotes));
        
        }
      
    }
}
