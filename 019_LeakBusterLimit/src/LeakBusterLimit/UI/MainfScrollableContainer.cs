/*
 * Hosts a single MainfLimit control inside a scrolling user control. The constructor first passes
 * the entry assembly's version to MainfLimit.IsOlderVersion. When that reports an older version,
 * it shows LimitNoticeDialog, and an OK result ends construction before InitializeComponent runs,
 * so the container stays empty and MainForm stays null. Otherwise, or if the check throws, the
 * designer code builds the child and MainForm exposes it.
 */
using Microsoft.Win32;
using System;
using System.Reflection;
using System.Security.Principal;
using System.Windows.Forms;

namespace LeakBusterLimit.UI
{
    public class MainfScrollableContainer : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private MainfLimit _MainForm;
        /// <summary>
        /// Set only by the constructor after InitializeComponent, so it remains null when
        /// construction returns early.
        /// </summary>
        private MainfLimit mainForm;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this._MainForm = new MainfLimit();
            this.SuspendLayout();
            // 
            // MainForm
            // 
            this._MainForm.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._MainForm.BackColor = System.Drawing.Color.WhiteSmoke;
            this._MainForm.Location = new System.Drawing.Point(0, 0);
            this._MainForm.Margin = new System.Windows.Forms.Padding(0);
            this._MainForm.MaximumSize = new System.Drawing.Size(1200, 700);
            this._MainForm.Name = "MainForm";
            this._MainForm.Size = new System.Drawing.Size(946, 700);
            this._MainForm.TabIndex = 0;
            this._MainForm.Load += new System.EventHandler(this.MainfScrollableContainer_Load);
            // 
            // MainfScrollableContainer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this._MainForm);
            this.Name = "MainfScrollableContainer";
            this.Size = new System.Drawing.Size(966, 966);
            this.ResumeLayout(false);
        }
        #endregion
        public MainfLimit MainForm

        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return mainForm;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private set
            {
                mainForm = value;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public MainfScrollableContainer()
        {
            components = null;
            // Any exception from reading the version or showing the dialog is ignored, so
            // construction falls through to building the normal view.
            try
            {
                string AssemblyVersion = System.Reflection.Assembly.GetEntryAssembly().GetName().Version.ToString();
                var isOldVersion = MainfLimit.IsOlderVersion(AssemblyVersion);
                if (isOldVersion)
                {
                    var frmUpgrade = new LimitNotice.LimitNoticeDialog();
                    var dialogResult = frmUpgrade.ShowDialog();
                    if (dialogResult == DialogResult.OK)
                    {
                        // Returning here skips InitializeComponent and the Controls.Add calls,
                        // leaving the container with no hosted control.
                        return;

                    }
                }
            }
            catch (Exception)
            {
            }
            // AutoScroll is turned on here because the child's maximum width of 1200 exceeds the
            // container's 966, so a wider child is reached by scrolling.
            InitializeComponent();
            MainForm = _MainForm;
            Controls.Add(MainForm);
        }

        /// <summary>
        /// InitializeComponent attaches this to the hosted MainfLimit's Load event, not to this
        /// container's.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void MainfScrollableContainer_Load(object sender, EventArgs e)
        {

        }
    }
}
