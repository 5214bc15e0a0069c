/*
 * Shows one column per entry of Mainf.Instance.ComboTexts with its HandRange value for a hand and
 * stake, sorted in ascending order, inside a strip that scrolls sideways, and pages through a list
 * of description texts. CreateResult drives everything. It builds the panels once through
 * CreateUI, fills and resizes them, reloads the descriptions and then chains the columns left to
 * right. Holding a scroll arrow runs a timer that shifts the strip 80 pixels per tick until the
 * button is released. UCStep1.ShowPercentage decides whether Score or Frequency is sorted, shown
 * and coloured.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using RangeAnalysis;

namespace ElbeNex.Step_1
{
    public partial class UCStep1_Step7 : UserControl
    {
        public UCStep1_Step7()
        {
            components = null;
            PanelsArray = new List<PanelEx[]>();
            pbScrollMove = false;
            Strings = new List<string>();
            ResultCollectionCouner = 0;
            InitializeComponent();
            DoubleBuffered = true;
        }

        /// <summary>
        /// One pair per combo text: index 0 is the label panel at y 0 and index 1 is the value
        /// panel at y 50, in the same order as ComboTexts.
        /// </summary>
        List<PanelEx[]> PanelsArray;

        internal void CreateResult(bool hand, Stake stake)
        {
            // The panels are built only on the first call. Later calls reuse them, so PanelsArray
            // needs at least as many pairs as ComboTexts has entries for the fill loop to stay in
            // range.
            if (PanelsArray.Count == 0)
                CreateUI();
            List<String> labels = new List<string>(Mainf.Instance.ComboTexts);
            List<HandRange> results = new List<HandRange>();
            int tempCounter=1;
            while (tempCounter <= labels.Count)
            {
                // FindRange takes 1-based positions, so results[k-1] belongs to labels[k-1].
                HandRange result = HandRange.FindRange(tempCounter, hand, stake);
                results.Add(result);
                tempCounter++;
            }

             tempCounter = 0;

            // Selection sort into ascending Frequency or Score, with null results moved behind all
            // non-null ones; labels are swapped along with results so each pair stays matched.
            // Example: 3, null, 1 becomes 1, null, 3 after the first pass and 1, 3, null after the
            // second.
            while (tempCounter < results.Count - 1)
            {
                int j = tempCounter;
                for (int i = tempCounter + 1; i < results.Count; i++)
                {
                    if (results[i] != null && results[j] == null)
                        j = i;
                    else if ((results[i] != null && results[j] != null) &&
                        ((!UCStep1.ShowPercentage
                        && results[i].Frequency < results[j].Frequency)
                     || (UCStep1.ShowPercentage
                        && results[i].Score < results[j].Score)))
                        j = i;
                }

                if (j != tempCounter)
                {
                    HandRange temp = results[j];
                    results[j] = results[tempCounter];
                    results[tempCounter] = temp;

                    string temps = labels[j];
                    labels[j] = labels[tempCounter];
                    labels[tempCounter] = temps;
                }
                tempCounter++;
            }

            tempCounter = 1;
            while (tempCounter <= labels.Count)
            {
                PanelEx panel = PanelsArray[tempCounter - 1][0];
                PanelEx panel2 = PanelsArray[tempCounter - 1][1];
                panel.Text = labels[tempCounter - 1];
                // Score is rounded to two places and given a percent sign. Frequency is rounded to
                // two places and then formatted with three decimals, so 1.236 shows as "1.240". A
                // null result leaves the value panel blank.
                panel2.Text = results[tempCounter - 1] != null ? (UCStep1.ShowPercentage ? Math.Round(results[tempCounter - 1].Score, 2) + "%" : Math.Round(results[tempCounter - 1].Frequency, 2).ToString("N3")) : "";
                // Zero counts as non-positive and is shown in dark red. For a null result the
                // colour from the previous call stays.
                if (results[tempCounter - 1] != null)
                    panel2.Style.ForeColor.Color = (UCStep1.ShowPercentage ? results[tempCounter - 1].Score : results[tempCounter - 1].Frequency) > 0 ? Color.DarkGreen : Color.DarkRed;
                panel.Width = GetPanelExWidthByString(panel.Text, panel);
                panel2.Width = panel.Width;

                tempCounter++;
            }
            // The description list is reloaded and paging restarts at its first entry.
            Strings = HandRange.LoadRanges(hand, stake);
            ResultCollectionCouner = 0;
            LoadResultDescriptionPanel();
             tempCounter = 1;
            // The widths changed above, so each column is moved to start at the right edge of the
            // previous label panel. Column 0 keeps its position.
            while (tempCounter < PanelsArray.Count)
            {
                PanelEx extra1 = PanelsArray[tempCounter - 1][0];
                PanelEx panelex2 = PanelsArray[tempCounter][0];
                PanelEx panel3 = PanelsArray[tempCounter][1];
                panelex2.Location = new Point(extra1.Right, panelex2.Location.Y);
                panel3.Location = new Point(extra1.Right, panel3.Location.Y);

                tempCounter++;
            }
        }

        /// <summary>
        /// Returns the measured text width in the panel's font, but never less than 200.
        /// </summary>
        int GetPanelExWidthByString(string text, PanelEx panel)
        {
            Graphics graphics = panel.CreateGraphics();
            int another = 200;
            SizeF size = graphics.MeasureString(text, panel.Font);
            int num = size.Width < another ? another : (int)size.Width;
            return num;
        }

        PanelEx GetPanelExWithName(string logTypeName)
        {
            foreach (Control control in PanelGraphics.Controls)
            {
                if (control is PanelEx && control.Name.Equals(logTypeName))
                {
                    return (control as PanelEx);
                }
            }

            return null;
        }

        /// <summary>
        /// Colours, border and font are copied from panelGrid, which keeps supplying the look even
        /// after CreateUI removes it from the strip. The width is the text width plus 4.
        /// </summary>
        PanelEx CreateNewPanelEx(string text, string panelName)
        {
            PanelEx panel = new PanelEx();
            panel.Style.ForeColor.Color = panelGrid.Style.ForeColor.Color;
            panel.Name = panelName;
            panel.Style.Alignment = System.Drawing.StringAlignment.Center;
            panel.Style.BackColor1.Color = panelGrid.Style.BackColor1.Color;
            panel.Style.BackColor2.Color = panelGrid.Style.BackColor2.Color;
            panel.Style.BorderColor.Color = panelGrid.Style.BorderColor.Color;
            panel.Style.Border = panelGrid.Style.Border;
            panel.Font = panelGrid.Font;
            Graphics p = panel.CreateGraphics();
            SizeF stringSize = p.MeasureString(text, panel.Font);

            panel.Size = new Size((int)stringSize.Width + 4, panelGrid.Height);
            panel.Style.GradientAngle = 90;
            panel.Text = text;
            return panel;
        }

        internal void CreateUI()
        {
            // Removes the designer panels panelGrid and panelEx8 from the strip. PanelsArray is
            // not cleared here.
            PanelGraphics.Controls.Clear();
             int numWidth = 0;
            int i = 0;

             int j = 1;
            while (j <= Mainf.Instance.ComboTexts.Count)
            {
                PanelEx panel = CreateNewPanelEx(Mainf.Instance.ComboTexts[j - 1], "PanelPosition" + j.ToString());
                panel.Location = new Point(i, 0);
                PanelGraphics.Controls.Add(panel);
                PanelEx panelterritory = CreateNewPanelEx(
                    "", "PanelResult" + j.ToString());
                panelterritory.Location = new Point(i, 50);
                panelterritory.Width = panel.Width;
                // The height is changed from panelGrid's height to 40 so the value row fits below
                // the label row.
                panelterritory.Height = 40;
                PanelGraphics.Controls.Add(panelterritory);
                PanelsArray.Add(new PanelEx[]
                {
                    panel,
                    panelterritory
                });
                numWidth += panel.Width;
                i += panel.Width + 1;

                j++;
            }
            // The strip width is the sum of the widths plus one pixel per column. Widths 50 and 60
            // give x positions 0 and 51 and a strip width of 112.
            PanelGraphics.Width = numWidth + Mainf.Instance.ComboTexts.Count;
        }

         private void mouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }
         private void mouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// With second true the strip moves right, but only while its X is negative. With second
        /// false it moves left, but only while its right edge lies beyond the width of
        /// scrollablePanelex. Example: starting at X -160, two ticks with second true reach 0, and
        /// after that the strip no longer moves.
        /// </summary>
        void CheckAndResult(bool second)
        {
            bool bln = second || PanelGraphics.Right > scrollablePanelex.Width;
            if (!bln)
            {
                return;
            }

            bln = !second || PanelGraphics.Location.X < 0;
            if (bln)
            {
                PanelGraphics.Location = new Point(PanelGraphics.Location.X + ((second ? 80 : -80)), 0);
            }
        }

        /// <summary>
        /// True while the left arrow is held and false for the right arrow; each timer tick reads
        /// it.
        /// </summary>
        bool pbScrollMove;
         private void pbScrollDown(object sender, MouseEventArgs e)
        {
            pbScrollMove = sender == pbScrollLeft;
            // The timer keeps calling CheckAndResult until mouse up stops it.
            timerScroll.Start();
        }
         private void pbScrollUp(object sender, MouseEventArgs e)
        {
            timerScroll.Stop();
        }

         private void timerScroll_Tick(object sender, EventArgs e)
        {
            CheckAndResult(pbScrollMove);
        }

         private void pbLeft_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }
         private void pbLeft_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Strings holds the texts from HandRange.LoadRanges, and ResultCollectionCouner is the
        /// index of the text being shown.
        /// </summary>
        List<string> Strings;
        int ResultCollectionCouner;
         /// <summary>
         /// An empty list hides the pager. Otherwise pbResultRight appears only when an earlier
         /// entry exists and pbResultLeft only when a later one does, which keeps the index within
         /// 0..Count-1.
         /// </summary>
         void LoadResultDescriptionPanel()
        {
            if (Strings.Count == 0)
            {
                pbResultLeft.Visible = false;
                pbResultRight.Visible = false;
                lResultDescription.Text = "";
                panelEx7.Refresh();
                panelEx7.Hide();
            }
            else
            {
                panelEx7.Show();
                SetResultDescription(Strings[ResultCollectionCouner]);
                pbResultRight.Visible = ResultCollectionCouner > 0;
                pbResultLeft.Visible = Strings.Count > ResultCollectionCouner + 1;
                
            }
        }

        void SetResultDescription(string text)
        {
            lResultDescription.Text = text;
            // Each new text starts scrolled to the top.
            panelEx7.VerticalScroll.Value = 0;
            panelEx7.Refresh();
        }

        /// <summary>
        /// pbResultLeft moves to the next entry and pbResultRight moves back to the previous one.
        /// </summary>
        private void pbResult_Click(object sender, MouseEventArgs e)
        {
            if (sender == pbResultLeft)
                ResultCollectionCouner++;
            else
                ResultCollectionCouner--;
            LoadResultDescriptionPanel();
        }
    }
}
