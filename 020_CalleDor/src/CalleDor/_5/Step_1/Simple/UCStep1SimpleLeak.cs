/*
 * Shows one leak as a row: the constructor fills the advice text, title, count, a rank-change
 * arrow and an optional module icon from a Step1SimpleViewLeak, which it keeps for the click
 * handlers. On Load the starting height is recorded, and the expand arrow is shown only if the
 * advice text reaches the advice panel's bottom. Clicking that arrow grows the control by the
 * overflow or restores the recorded height, then raises ExpandedCollapsed with null sender and
 * args. When the leak is not registered, the title is replaced and a register link covers the
 * advice panel while the module icon is hidden.
 */
using System;
using CalleDor._;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CalleDor._5.Step_7.Diagnostics;
using CalleDor._5.Step_4.Config;
using CalleDor._5.Step_1.Data.Desc;
using CalleDor._5.Step_1.RightClick;

namespace CalleDor._5.Step_1.Simple {
    internal partial class UCStep1SimpleLeak : UserControl {
        /// <summary>
        /// Handlers are kept in the ck field, which btExpandCollapse_Click invokes after every
        /// toggle.
        /// </summary>
        internal event EventHandler ExpandedCollapsed {
            add { this.ck = (EventHandler)Delegate.Combine(this.ck, value); }
            remove { this.ck = (EventHandler)Delegate.Remove(this.ck, value); }
        }

        private IContainer components = null;
        private bool expanded = false;
        
        
        public UCStep1SimpleLeak() {
            InitializeComponent();
        }

        public UCStep1SimpleLeak(int nbAdvice, Step1SimpleViewLeak leak) {
            InitializeComponent();

            this.leak = leak;
            
            // Labels are deduplicated by text, so two advice numbers mapping to the same label
            // show it once; each kept label is followed by a blank line.
            List<string> advices = new List<string>();
            string adviceText = "";
            foreach (string advice in leak.AdviceNBs) {
                string label = ConfigReader.GetLabelByNb(advice);
                if (advices.Contains(label)) {
                    continue;
                }
                adviceText += label + Environment.NewLine + Environment.NewLine;
                advices.Add(label);
            }
            if (adviceText.EndsWith(Environment.NewLine + Environment.NewLine))
                adviceText = adviceText.Substring(0, adviceText.Length - 2);
            lbStep.Text = ConfigReader.GetLabelByNb("3211") + " " + leak.StepNo.ToString();
            // Right-aligns the step badge 1 pixel inside the advice panel, after its text and so
            // its AutoSize width are set.
            lbStep.Location = new Point(pnlAdvice.Width - lbStep.Width - 1, lbStep.Top);
            lbAdvice.Text = adviceText;
            lbTitle.Text = leak.LeakName;
            lbLeakNb.Text = nbAdvice.ToString();

            this.toolTip1.SetToolTip(this.lbTitle, leak.LeakName);

            // -1 marks an unknown position. Example: Old 5, New 2 gives a red up arrow and "+3";
            // Old 2, New 5 gives a green down arrow and "-3", the minus coming from the negative
            // difference.
            if (leak.OldPosition != -1 && leak.NewPosition != -1 && leak.OldPosition != leak.NewPosition) {
                this.pbDiff.Visible = this.lbDiff.Visible = true;
                this.pbDiff.Image = leak.NewPosition < leak.OldPosition ? Properties.Resources.arrow_red_up : Properties.Resources.arrow_green_down;
                this.lbDiff.ForeColor = leak.NewPosition < leak.OldPosition ? Color.Red : Color.Green;
                this.lbDiff.Text = (leak.NewPosition < leak.OldPosition ? "+" : "") + (leak.OldPosition - leak.NewPosition).ToString();
            }

            if (leak.AdviceModuleLink != null && !leak.AdviceModuleLink.Trim().Equals("")) {
                this.pbModule.Visible = true;
                // A link ending in .flv, in any case, gets the video icon; any other non-blank
                // link gets the PDF icon.
                this.pbModule.Image = leak.AdviceModuleLink.ToLower().EndsWith(".flv") ? Properties.Resources.video8 : Properties.Resources.pdf_icon;
            }

            toolTip1.SetToolTip(pbModule, ConfigReader.GetLabelByNb(leak.AdviceModuleTitleNB));

            if (!leak.Registered) {
                lbTitle.Text = "LEAK";
                
                llbRegister.Visible = true;
                llbRegister.Show();
                llbRegister.BringToFront();
                pbModule.Visible = false;

            }
            
        }



        private void pbModule_Click(object sender, EventArgs e) {
            Mainf.OpenBrowser(leak.AdviceModuleLink);
        }

        private void pbModule_MouseEnter(object sender, EventArgs e) {
            this.Cursor = Cursors.Hand;
        }

        private void pbModule_MouseLeave(object sender, EventArgs e) {
            this.Cursor = Cursors.Default;
        }


        private void btExpandCollapse_Click(object sender, EventArgs e) {
            if(!expanded) {
                // Grows by how far the advice label's bottom overshoots the panel; the panel's
                // bottom anchor lets it stretch with the control.
                int widthDiff = lbAdvice.Bottom - pnlAdvice.Height;
                this.Height += widthDiff;
            } else
                this.Height = origH;

            expanded = !expanded;
            this.pbExpandCollapse.Image = expanded ? Properties.Resources.red_collapse : Properties.Resources.red_expand;
            // Keeps the arrow in the panel's bottom-right corner after the resize.
            this.pbExpandCollapse.Location = new Point(pnlAdvice.Width - pbExpandCollapse.Width - (expanded ? 4 : 2), pnlAdvice.Height - pbExpandCollapse.Height - 2);

            if (ck != null)
                ck(null, null);
        }



        private int origH;
        private void UCStep1SimpleLeak_Load(object sender, EventArgs e) {
            // Captured before any expansion, so collapsing can restore it.
            origH = this.Height;
            this.pbExpandCollapse.Visible = lbAdvice.Bottom >= pnlAdvice.Height;
        }

        private void lbTitle_DoubleClick(object sender, EventArgs e) {
        }

        private void llbRegister_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            System.Diagnostics.Process.Start("http://www.vendor.example/buy/4/leak-buster-no-limit");
        }

        private EventHandler ck;
        private Step1SimpleViewLeak leak;
    }
}
