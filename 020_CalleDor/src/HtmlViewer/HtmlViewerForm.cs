using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace HtmlViewer
{
	internal class HtmlViewerForm : Form
	{
		private IContainer components;

		public WebBrowser Browser;

		protected override void Dispose(bool death_grasp)
		{
			if (death_grasp && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(death_grasp);
		}

		private void InitializeComponent()
		{
			this.Browser = new WebBrowser();
			base.SuspendLayout();
			this.Browser.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.Browser.Location = new System.Drawing.Point(12, 12);
			this.Browser.MinimumSize = new System.Drawing.Size(20, 20);
			this.Browser.Name = StringTable.StringTable.Get(33560);
			this.Browser.Size = new System.Drawing.Size(666, 555);
			this.Browser.TabIndex = 0;
			this.Browser.DocumentCompleted += delegate(object sender, WebBrowserDocumentCompletedEventArgs args)
			{
			};
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.None;
			base.ClientSize = new System.Drawing.Size(690, 579);
			base.Controls.Add(this.Browser);
			base.Name = StringTable.StringTable.Get(33576);
			this.Text = StringTable.StringTable.Get(33600);
			base.Load += delegate(object sender, EventArgs args)
			{
			};
			base.ResumeLayout(false);
		}

		public HtmlViewerForm()
		{
			this.components = null;
			this.InitializeComponent();
		}

		/// <summary>
		/// url must not be null.
		/// </summary>
		public void ShowContent(string url)
		{
			// The suffix match ignores case. A match is wrapped in HTML; anything else is
			// navigated to directly.
			if (url.ToLower().EndsWith(StringTable.StringTable.Get(33638)))
			{
				this.Browser.DocumentText = StringTable.StringTable.Get(33650) + url + StringTable.StringTable.Get(33680);
				// Pumps messages so this returns only once the wrapper page has loaded.
				while (this.Browser.ReadyState != WebBrowserReadyState.Complete)
				{
					global::System.Windows.Forms.Application.DoEvents();
				}
				return;
			}
			this.Browser.Navigate(url);
		}
	}
}
