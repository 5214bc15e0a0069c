using System.Drawing;
using System.Windows.Forms;

namespace Dialogs
{
    // Borderless "please wait" window kept open while a worker loads; the mode shows or hides its progress bar.
    internal class WaitDialog : Form
    {
        private readonly ProgressBar bar = new ProgressBar { Style = ProgressBarStyle.Marquee, Dock = DockStyle.Bottom, Height = 16 };

        public WaitDialog(bool topMost)
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            TopMost = topMost;
            ClientSize = new Size(220, 50);
            Controls.Add(new Label { Text = "Please wait...", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            Controls.Add(bar);
        }

        internal void SetMode(bool showBar) => bar.Visible = showBar;
        internal void startListening(bool showBar) => SetMode(showBar);
        internal void naG5tEGYx(bool showBar) => SetMode(showBar);
        internal void ShowAllInFilter(bool showBar) => SetMode(showBar);
    }
}
