using System.Drawing;
using System.Windows.Forms;

namespace CalleDor._5.Step_1
{
    public class Step1CompleteAnalysisProgress : Form
    {
        private readonly Label lbProgress = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };

        public Step1CompleteAnalysisProgress(bool completeAnalysis)
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(420, 110);
            Controls.Add(lbProgress);
        }

        internal void ReportProgress(string msg)
        {
            lbProgress.Text = msg;
            lbProgress.Refresh();
        }
    }
}
