/*
 * A Windows Forms window that shows either a web browser or an embedded external program window in
 * the same 884×664 area. Both controls fill the form, and the embedded host sits in front of the
 * browser. NavigateTo hides that host so the browser shows again. ShowResults makes the host
 * visible and then embeds a program in it.
 */
#region

using System;

#endregion

namespace BrowserHost
{
    internal class BrowserForm : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private ExternalWindowHost.EmbeddedWindowHost embeddedWindowHost;
        private MelleVo.EnhancedWebBrowser webBrowser;

        /// <summary>
        /// Disposes the designer container only during an explicit dispose and only if it was
        /// created; the base form then disposes its child controls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            var flag = !disposing || components == null;
            if (!flag)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The embedded host is added to Controls first, so it sits on top in z-order and covers
        /// the browser whenever it is visible. It starts hidden. KeyPreview lets the form see key
        /// presses before the focused child control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            var componentResourceManager = new System.ComponentModel.ComponentResourceManager(
                typeof (BrowserForm));
            webBrowser = new MelleVo.EnhancedWebBrowser();
            embeddedWindowHost = new ExternalWindowHost.EmbeddedWindowHost();
            SuspendLayout();
            webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            webBrowser.Location = new System.Drawing.Point(0, 0);
            webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            webBrowser.Name = StringTable.StringTable.Get(120784);
            webBrowser.ProxyServer = null;
            webBrowser.Size = new System.Drawing.Size(884, 664);
            webBrowser.TabIndex = 6;
            embeddedWindowHost.Dock = System.Windows.Forms.DockStyle.Fill;
            embeddedWindowHost.Location = new System.Drawing.Point(0, 0);
            embeddedWindowHost.Name = StringTable.StringTable.Get(120800);
            embeddedWindowHost.Size = new System.Drawing.Size(884, 664);
            embeddedWindowHost.TabIndex = 7;
            embeddedWindowHost.Visible = false;
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(884, 664);
            Controls.Add(embeddedWindowHost);
            Controls.Add(webBrowser);
            Icon = ((System.Drawing.Icon) (componentResourceManager.GetObject(StringTable.StringTable.Get(120830))));
            KeyPreview = true;
            Name = StringTable.StringTable.Get(120854);
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = StringTable.StringTable.Get(120872);
            Load += BrowserForm_Load;
            ResumeLayout(false);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal BrowserForm()
        {
            components = null;
            InitializeComponent();
        }

        /// <summary>
        /// A null url throws at ToLower. Lowering the text first makes the ending check
        /// case-insensitive.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal void NavigateTo(string url)
        {
            embeddedWindowHost.Hide();
            string text;
            // A URL with the matched ending is not opened directly. Its URL-encoded form is placed
            // between two table strings, and the browser opens the resulting address instead.
            var flag = !url.ToLower().EndsWith(StringTable.StringTable.Get(120898));
            if (!flag)
            {
                text = StringTable.StringTable.Get(120910) + System.Web.HttpUtility.UrlEncode(url) +
                       StringTable.StringTable.Get(120982);
                webBrowser.Navigate(text);
            }
            else
            {
                webBrowser.Navigate(url);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void BrowserForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The host is shown before embedding so the external window lands in a visible control
        /// that covers the browser. The call passes path, arguments and option through unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal void ShowResults(string path, string arguments, bool option)
        {
            embeddedWindowHost.Show();
            embeddedWindowHost.EmbedExternalWindow(path, arguments, option);
        }
    }
}
