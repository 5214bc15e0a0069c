using System.Windows.Forms;

namespace Browsing
{
    // The edition's browser window: a web browser, or a helper program's window embedded in its place.
    internal class BrowserForm : Form
    {
        internal readonly MelleVo.EnhancedWebBrowser Browser = new MelleVo.EnhancedWebBrowser { Dock = DockStyle.Fill };
        private readonly WindowHosting.ProcessHostControl host = new WindowHosting.ProcessHostControl { Dock = DockStyle.Fill, Visible = false };

        internal BrowserForm()
        {
            Width = 800;
            Height = 600;
            Controls.Add(host);
            Controls.Add(Browser);
        }

        internal void ShowContent(string path, string arguments, bool option)
        {
            host.Show();
            host.BringToFront();
            host.LaunchAndEmbed(path, arguments, option);
        }
    }
}
