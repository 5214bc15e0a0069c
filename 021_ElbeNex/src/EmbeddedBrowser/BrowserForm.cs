/*
 * A window that puts an embedded web browser and a hidden status panel in the same client area,
 * both filling it. Opening a URL hides the panel and navigates the browser. Showing a status makes
 * the panel visible over the browser. Control names and texts come from a string table by numeric
 * id.
 */
namespace EmbeddedBrowser
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Bootstrapper;
    using StringTable;
    using System.Runtime.CompilerServices;

    internal class BrowserForm : Form
    {
        #region *** MEMBER VARIABLES ***

        private IContainer components;
        internal MelleVo.EnhancedWebBrowser Browser;
        private Docking.DockedContent statusView;

        #endregion *** MEMBER VARIABLES ***

        #region *** CONSTRUCTORS ***

        #region InitializeComponent

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof (BrowserForm));
            this.Browser = new MelleVo.EnhancedWebBrowser();
            this.statusView = new Docking.DockedContent();
            this.SuspendLayout();
            // 
            // Browser
            // 
            this.Browser.AllowWebBrowserDrop = false;
            this.Browser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Browser.IsWebBrowserContextMenuEnabled = false;
            this.Browser.Location = new System.Drawing.Point(0, 0);
            this.Browser.MinimumSize = new System.Drawing.Size(20, 20);
            this.Browser.Name = StringTable.GetString(244128);
            this.Browser.ProxyServer = null;
            this.Browser.ScriptErrorsSuppressed = true;
            this.Browser.Size = new System.Drawing.Size(884, 664);
            this.Browser.TabIndex = 6;
            this.Browser.WebBrowserShortcutsEnabled = false;
            // 
            // statusView
            // 
            this.statusView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statusView.Location = new System.Drawing.Point(0, 0);
            this.statusView.Name = StringTable.GetString(244144);
            this.statusView.Size = new System.Drawing.Size(884, 664);
            this.statusView.TabIndex = 7;
            this.statusView.Visible = false;
            // 
            // BrowserForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(884, 664);
            this.Controls.Add(this.statusView);
            this.Controls.Add(this.Browser);
            this.Icon = ((System.Drawing.Icon) (resources.GetObject(StringTable.GetString(244174))));
            this.KeyPreview = true;
            this.Name = StringTable.GetString(244198);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = StringTable.GetString(244216);
            this.Load += new EventHandler(this.BrowserForm_Load);
            this.ResumeLayout(false);
        }
        #endregion

        #region BrowserForm

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal BrowserForm()
        {
            // Runs the application initializer before any control on this form is created.
            AppInitializer.Initialize();
            this.components = null;
            this.InitializeComponent();
        }
        #endregion

        #region ~BrowserForm

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #endregion *** CONSTRUCTORS ***

        #region *** MEMBER METHODS ***

        #region OpenUrl

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void OpenUrl(string url)
        {
            // Hides the status panel so the page being loaded can be seen.
            statusView.Hide();
            string wrappedUrl;
            // The URL is lowercased before the suffix test, so matching ignores case; a null url
            // throws here.
            if (url.ToLower().EndsWith(StringTable.GetString(244012)))
            {
                // The whole URL is URL-encoded and placed between two table strings, so it is
                // passed as a parameter inside a different address.
                wrappedUrl = StringTable.GetString(244024) +
                             System.Web.HttpUtility.UrlEncode(url) +
                             StringTable.GetString(244096);
                Browser.Navigate(wrappedUrl);
            }
            else
            {
                Browser.Navigate(url);
            }
        }
        #endregion

        #region BrowserForm_Load

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BrowserForm_Load(object sender, EventArgs e)
        {
        }
        #endregion

        #region ShowStatus

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void ShowStatus(string title, string text, bool flag)
        {
            // The panel must be made visible first, or the status it receives would stay hidden
            // behind nothing shown.
            statusView.Show();
            statusView.ShowStatus(title, text, flag);
        }
        #endregion

        #region BrowserForm_FormClosed

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BrowserForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            statusView.Release();
        }
        #endregion

        #endregion *** MEMBER METHODS ***
    }
}
