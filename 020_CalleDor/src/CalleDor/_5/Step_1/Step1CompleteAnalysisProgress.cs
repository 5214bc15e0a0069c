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

        // The step 1 control shows this window on the UI thread; the screens that repeat it show it from a thread of their own:
        // there the text is handed to the window's thread (Mono does not pass cross-thread calls on, as Windows does).
        internal void ReportProgress(string msg)
        {
            if (InvokeRequired) { BeginInvoke((System.Action)(() => lbProgress.Text = msg)); return; }
            lbProgress.Text = msg;
        }
    }
}
