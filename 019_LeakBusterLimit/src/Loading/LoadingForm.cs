using System.Windows.Forms;

namespace Loading
{
    // The small window shown while hands load: a running progress bar, closed by its caller.
    internal class LoadingForm : Form
    {
        private readonly ProgressBar progress = new ProgressBar { Dock = DockStyle.Fill, Style = ProgressBarStyle.Marquee };

        internal LoadingForm(bool showInTaskbar)
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = showInTaskbar;
            Width = 240;
            Height = 24;
            Controls.Add(progress);
        }

        // Busy shows the running bar, otherwise a full one.
        internal void SetMode(bool busy)
        {
            progress.Style = busy ? ProgressBarStyle.Marquee : ProgressBarStyle.Continuous;
            progress.Value = busy ? 0 : 100;
        }

        internal void pFw53K8oX(bool busy) => SetMode(busy);
    }
}
