using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using DorbeRex.Business;

namespace DorbeRex.Contents
{
    // Runs the model's note taker over the new hands again and again while the button reads "Stop".
    public partial class ucNoteProcess : UserControl
    {
        CaddyModel model;
        readonly DispatcherTimer timer = new DispatcherTimer { Interval = TimeSpan.FromSeconds(1) };
        DateTime nextRun;

        public ucNoteProcess()
        {
            InitializeComponent();
            timer.Tick += timer_Tick;
        }

        public void Initialize(CaddyModel model, bool startImmediate)
        {
            this.model = model;
            if (startImmediate) btnStartStop_Click(this, null);
        }

        public void btnStartStop_Click(object sender, RoutedEventArgs e)
        {
            if (btnStartStop.Content.ToString() == "Stop")
            {
                model.NoteTaker.Stop();
                btnStartStop.Content = "Start";
                timer.Stop();
                return;
            }
            btnStartStop.Content = "Stop";
            Run();
            timer.Start();
        }

        void Run()
        {
            model.NoteTaker.Definitions = model.ActiveNoteDefinitions.ToList();
            model.NoteTaker.Start();
            nextRun = DateTime.MaxValue;
        }

        void timer_Tick(object sender, EventArgs e)
        {
            var taker = model.NoteTaker;
            pbProgress.Value = taker.PercentComplete;
            lblStatus.Content = taker.LongStatus;
            if (taker.PercentComplete < 100) return;
            if (nextRun == DateTime.MaxValue)
            {
                nextRun = DateTime.Now.AddSeconds(30);
                GlobalVariables.MainPage.lbActiveNoteDefinitions.RefreshData();
            }
            else if (DateTime.Now >= nextRun) Run();
        }
    }
}
