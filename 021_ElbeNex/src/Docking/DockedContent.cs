using System.Drawing;
using System.Windows.Forms;

namespace Docking
{
    // Status view docked in the info panel: a title line over a message.
    internal class DockedContent : UserControl
    {
        private readonly Label titleLabel = new Label { Dock = DockStyle.Top, Height = 40, Font = new Font(FontFamily.GenericSansSerif, 11f, FontStyle.Bold) };
        private readonly Label textLabel = new Label { Dock = DockStyle.Fill };

        public DockedContent()
        {
            Controls.Add(textLabel);
            Controls.Add(titleLabel);
        }

        internal void ShowStatus(string title, string text, bool loading)
        {
            titleLabel.Text = title;
            textLabel.Text = text;
            UseWaitCursor = loading;
            Show();
        }

        internal void ClearStatus() => ShowStatus("", "", false);
        internal void Clear() => ClearStatus();
        internal void Release() => UseWaitCursor = false;
    }
}
