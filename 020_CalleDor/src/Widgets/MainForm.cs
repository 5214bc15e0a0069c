/*
 * Main window that holds a single StatsPanel, placed at the origin and sized close to the client
 * area. The constructor builds the layout through InitializeComponent, and Dispose releases the
 * components container when one exists.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace Widgets
{
    class MainForm : Form
    {

        private System.ComponentModel.IContainer components;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            bool skip = !disposing || components == null;
            if (!skip)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        App.Forms.StatsPanel statsPanel;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            statsPanel = new App.Forms.StatsPanel();
            this.SuspendLayout();
            statsPanel.Location = new System.Drawing.Point(0, 0);
            #pragma warning disable
            statsPanel.Name = "_5._1.VdXTkSgFL";
            #pragma warning restore
            statsPanel.Size = new System.Drawing.Size(933, 663);
            statsPanel.TabIndex = 0;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            #pragma warning disable
            ClientSize = new System.Drawing.Size(938, 657);
            this.Controls.Add(statsPanel);
            this.Name = "5plr4yLMrf";
            this.Text = "BlogSpot";
            #pragma warning restore
            this.ResumeLayout(false);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public MainForm()
        {
            // Cleared first so that Dispose skips the container unless InitializeComponent assigns
            // one.
            components = null;
            InitializeComponent();
        }
    }
}
