using System.Drawing;
using System.Windows.Forms;
using CalleDor._5;

namespace CalleDor._
{
    // Asks for the table size the analysis runs on: 6-max or full ring.
    internal partial class DataType : Form
    {
        public bool Is6Max = true;

        public DataType(bool fromStep)
        {
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(300, 50);
            Button six = new Button { Text = "6-MAX", DialogResult = DialogResult.OK, Location = new Point(12, 12), Width = 130 };
            Button fr = new Button { Text = "Full-Ring", DialogResult = DialogResult.OK, Location = new Point(158, 12), Width = 130 };
            six.Click += (s, e) => Is6Max = true;
            fr.Click += (s, e) => Is6Max = false;
            Controls.AddRange(new Control[] { six, fr });
        }
    }

    // Plays a lesson video full size in its own window.
    internal class Browser : Form
    {
        private readonly VideoControl video = new VideoControl { Dock = DockStyle.Fill };

        public Browser()
        {
            Size = new Size(800, 600);
            Controls.Add(video);
            FormClosed += (s, e) => video.Stop();
        }

        internal void PlayInFullScreen(string videoUrl, string imageUrl, bool autoStart)
        {
            WindowState = FormWindowState.Maximized;
            video.PlaySource(videoUrl, imageUrl, autoStart);
        }
    }
}
