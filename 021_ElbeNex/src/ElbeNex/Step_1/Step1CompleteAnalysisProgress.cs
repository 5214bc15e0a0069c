/*
 * A progress window for Step 1 analysis, centred over Mainf.Instance. Callers advance it with
 * UpdateProgress once per step and must finish with CloseForm, because FormClosing cancels every
 * other close, including one started by the user.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ElbeNex.Step_1
{
    public partial class Step1CompleteAnalysisProgress : Form
    {
        private bool _runningCompleteAnalysis;
        private int _value = 0;
        private bool _userCameHere = false;

        public Step1CompleteAnalysisProgress(bool runningCompleteAnalysis)
        {
            InitializeComponent();

            Point p = Mainf.Instance.PointToScreen(Mainf.Instance.Location);
            Location = new Point(p.X + Mainf.Instance.Width / 2 - Width / 2,
                p.Y + Mainf.Instance.Height / 2 - Height / 2);

            _runningCompleteAnalysis = runningCompleteAnalysis;
            if (!runningCompleteAnalysis)
            {
                Text = "Analysis in progress...";
                lblMessage.Text = "Executing Step 1: Automatic Leak Analysis";
            }
        }

        internal void UpdateProgress(string message)
        {
            lblInfo.Text = message;
            // The percentage is the number of earlier calls divided by the expected step total.
            // That total is 345 or 28 for a complete analysis, depending on GetIsActive, and 1
            // otherwise. For example, the fifth call with a total of 28 gives round(4*100/28) =
            // 14.
            int val = (int)Math.Round((_value * 100) /
                                                 (double)(_runningCompleteAnalysis
                                                              ? (Activation2.AppState.GetIsActive() ? 345 : 28)
                                                              : 1));
            // Caps the value at 100, since calls beyond the expected total give higher values.
            progressBarAnalysis.Value = val > 100 ? 100 : val;
            lblPercentage.Text = progressBarAnalysis.Value + "%";
            _value++;
        }

        private void Step1CompleteAnalysisProgress_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only CloseForm sets _userCameHere, so every other close attempt is cancelled.
            e.Cancel = !_userCameHere;
        }

        internal void CloseForm()
        {
            _userCameHere = true;
            Close();
        }
    }
}
