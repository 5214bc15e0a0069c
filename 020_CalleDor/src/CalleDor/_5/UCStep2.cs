/*
 * Shows one row per configured stat with its value, optimal range, grade image, impact score and
 * leak icon, plus an advice panel for whichever row is selected. Init fills placeholder rows
 * straight from the config sections, and FillStats later replaces them with computed StatPreviews,
 * both in the order given by ConfigReader.GetConfigFields. Each row's Tag holds its StatPreview,
 * and CellEnter, SortCompare and the advice code all read it back. ChangeSelectedStat rebuilds the
 * advice text, filter list and module buttons, and records lastSelectedSP so that a language
 * change or a module switch can redraw the same selection. Import, export, history and module
 * switching are passed on to the embedded advanced control.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Windows.Forms;
using CalleDor.@_;
using CalleDor._5.Step_2;
using CalleDor._5.Properties;
using System.Drawing;
using System.Media;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;

namespace CalleDor._5
{
    internal partial class UCStep2 : UserControl
    {
        /// <summary>
        /// Set by every constructor call, so it refers to the most recently built control.
        /// </summary>
        internal static UCStep2 instance;
        /// <summary>
        /// Selection last shown in the advice panel; ClearAdvice resets it to null, so
        /// RefreshLanguage only redraws a stat that actually has advice.
        /// </summary>
        private StatPreview lastSelectedSP = null;

        public UCStep2()
        {
            InitializeComponent();
            instance = this;
            // In the designer, construction stops after layout so that ConfigReader is never
            // called there.
            if (UCIDE.IsInDesignMode(this)) return;
            InitTooltips();
            pnlSimple.SendToBack();
            // Leaves the advanced view on top of the simple panel at start-up.
            ucStep2Advanced1.BringToFront();
        }

        internal void EnableTooltips(bool enable)
        {
            toolTip.Active = enable;
        }

        internal void RefreshLanguage()
        {
            // Rebuilds the advice panel before the headers so the advice text and module captions
            // follow the new language. The Stat header is not relabelled here.
            if (lastSelectedSP != null) ChangeSelectedStat(lastSelectedSP);
            InitTooltips();
            CValue.HeaderText = ConfigReader.GetLabelByNb("3169");
            CRange.HeaderText = ConfigReader.GetLabelByNb("3170");
            COptimalRangeGrade.HeaderText = ConfigReader.GetLabelByNb("3171");
            CWinrate.HeaderText = ConfigReader.GetLabelByNb("3172");
            CAdvice.HeaderText = ConfigReader.GetLabelByNb("3173");
            lkAdvancedMode.Text = ConfigReader.GetLabelByNb("3179");
            pnlAdvice.Text = ConfigReader.GetLabelByNb("3174");
            pnlFilters.TitleText = ConfigReader.GetLabelByNb("3175");
            btHistory.Text = ConfigReader.GetLabelByNb("3177");
            btImport.Text = ConfigReader.GetLabelByNb("3176");
        }

        private void InitTooltips()
        {
            // The two module-button tooltips are set only while the button is visible with
            // non-empty text; otherwise null clears them. For this reason the method is called
            // again after every change to those buttons.
            toolTip.SetToolTip(lkAdvancedMode, ConfigReader.GetLabelByNb("3180"));
            toolTip.SetToolTip(btHistory, ConfigReader.GetLabelByNb("3181"));
            toolTip.SetToolTip(btFirstAdviceModule, btFirstAdviceModule.Visible && !btFirstAdviceModule.Text.Equals("") ? ConfigReader.GetLabelByNb("3182") : null);
            toolTip.SetToolTip(btSecondAdviceModule, btSecondAdviceModule.Visible && !btSecondAdviceModule.Text.Equals("") ? ConfigReader.GetLabelByNb("3182") : null);
            toolTip.SetToolTip(btImport, ConfigReader.GetLabelByNb("3183"));
            btExport.SetTooltipMsg(GeneralFuncs.SplitForTooltip(ConfigReader.GetLabelByNb("3184")));
            btSwitchExternalModule.SetTooltipMsg(GeneralFuncs.SplitForTooltip(ConfigReader.GetLabelByNb("3185")));
        }

        internal void Init()
        {
            // Each configured field name is looked up in this table, so the list keeps the
            // GetConfigFields order.
            Hashtable cs = ConfigReader.Step2ConfigSections(); //Hashtable <string,ConfigSection>
            List<ConfigSection> configSections = new List<ConfigSection>();
            List<string> configFields = new List<string>(ConfigReader.GetConfigFields(false, false));
            
            foreach (string cf in configFields)
            {
                configSections.Add(cs[cf] as ConfigSection);
            }

            //on construit les StatPreviews
            StatPreview sp;
            int i;

            foreach (ConfigSection section in configSections)
            {
                // Every section is marked 6-max before its StatPreview is built.
                section.Is6Max = true;
                sp = new StatPreview(section);
                // Rows.Add returns the index of the new row, and only the Stat column is filled at
                // this point.
                i = dgSimple.Rows.Add(section.StatName);

                // Unregistered users see only the trial stats in full. Other rows get no range and
                // are flagged NotRegistered, which later clears the advice and moves them apart
                // when sorting.
                if (!UCStep2Advanced.StatsToShowOnTrial.Contains(section.StatName) && !GlobalClass.Registered)
                {
                    // A 1x1 blank bitmap goes into image columns 3 and 5 so they do not fall back
                    // to the column's null-value image.
                    dgSimple.Rows[i].Cells[3].Value = dgSimple.Rows[i].Cells[5].Value = new Bitmap(1, 1);
                    sp.NotRegistered = true;
                }
                else
                {
                    // For example, OptLow 20 and OptHigh 25 give "20 - 25".
                    dgSimple.Rows[i].Cells[2].Value = section.OptLow + " - " + section.OptHigh;
                    dgSimple.Rows[i].Cells[3].Value = dgSimple.Rows[i].Cells[5].Value = new Bitmap(1, 1);
                }

                dgSimple.Rows[i].Tag = sp;
            }

            // Expects at least one configured stat, because row 0 is indexed directly.
            dgSimple.Rows[0].Selected = true;
            ChangeSelectedStat(dgSimple.Rows[0].Tag as StatPreview);
        }

        private Image RemoveTransparency(Image imgSrc)
        {
            Bitmap newBitmap = new Bitmap(imgSrc.Size.Width, imgSrc.Size.Height);
            Graphics g = Graphics.FromImage(newBitmap);
            g.FillRectangle(new SolidBrush(Color.FromKnownColor(KnownColor.ControlLight)), 0, 0, newBitmap.Width, newBitmap.Height);
            g.DrawImage(imgSrc, new Rectangle(0, 0, imgSrc.Size.Width, imgSrc.Size.Height));
            return newBitmap;
        }

        /// <summary>
        /// Scales the image to the given height and keeps its aspect ratio. For a 60x40 image and a
        /// height of 30, the divider is 40/30 ≈ 1.333 and the width becomes (int)(60/1.333) = 45,
        /// giving 45x30. The height must be positive.
        /// </summary>
        public Image Resize(Image img, int newHeight)
        {
            int currW = img.Width;
            int currH = img.Height;

            double heightDivider = currH / (double)newHeight;
    
            int newW = (int)(currW / heightDivider);
            int newH = newHeight;
            System.Drawing.Bitmap newSizedImage = new System.Drawing.Bitmap(newW, newH);

            System.Drawing.Graphics graphhh = System.Drawing.Graphics.FromImage(newSizedImage);
            graphhh.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            graphhh.DrawImage(img, 0, 0, newW, newH);
            graphhh.Dispose();

            return newSizedImage;
        }

        /// <summary>
        /// Only the first preview matching each configured name is kept, and previews whose names
        /// are not configured are dropped.
        /// </summary>
        internal void FillStats(List<StatPreview> allStatsPreviews)
        {
            //on trie les stats selon l'ordre voulu par le client
            List<StatPreview> statsPreviews = new List<StatPreview>();
            string[] statNames = ConfigReader.GetConfigFields(false, false);
            foreach (string statName in statNames)
            {
                foreach (StatPreview sp in allStatsPreviews)
                {
                    if (sp.ConfigSection.StatName.Equals(statName))
                    {
                        statsPreviews.Add(sp);
                        break;
                    }
                }
            }

            dgSimple.Rows.Clear();
            foreach (StatPreview statPreview in statsPreviews)
            {
                ConfigSection cs = statPreview.ConfigSection;
                
                // The grade image is scaled to 30 px to match the row height set below.
                Image scoreImage = StatPreview.GetGradeImageByScore(cs.Score);
                scoreImage = Resize(scoreImage, 30);
                int newRowId = 0;
                // Unregistered rows show only the name, while hidden rows also show "N/A". Both
                // are greyed and given blank images.
                if (statPreview.NotRegistered || statPreview.ConfigSection.ShouldHide)
                {
                    if (statPreview.NotRegistered)
                        newRowId = dgSimple.Rows.Add(cs.StatName);
                    else
                        newRowId = dgSimple.Rows.Add(cs.StatName, "N/A");
                    
                    dgSimple.Rows[newRowId].Cells[3].Value = dgSimple.Rows[newRowId].Cells[5].Value = new Bitmap(1, 1);
                    
                    dgSimple.Rows[newRowId].DefaultCellStyle.BackColor = Color.WhiteSmoke;
                }
                else
                {
                    // The value is rounded to two places, so 12.3456 shows as 12.35. For the leak
                    // icon, IsLeak takes precedence over IsPotentialLeak, and a blank bitmap is
                    // used when neither applies.
                    newRowId = dgSimple.Rows.Add(cs.StatName,
                                        Math.Round(cs.CurrentValue, 2),
                                        cs.OptLow + " - " + cs.OptHigh, 
                                        scoreImage, cs.LISScore,
                                        cs.IsLeak ? Resources.drop : cs.IsPotentialLeak ? Resources.smallDrop : new Bitmap(1, 1));
                    dgSimple.Rows[newRowId].Frozen = false;
                }
                // This Tag link is what CellEnter and SortCompare depend on.
                dgSimple.Rows[newRowId].Tag = statPreview;
                dgSimple.Rows[newRowId].Height = 30;
            }
        }

        private void ClearAdvice(bool notRegistered)
        {
            // Empties the advice text, hides both module buttons and the filter panel, and drops
            // the stored selection.
            lbAdvice.Text = "";
            UCStep2Advanced.SetModuleButtonText(btFirstAdviceModule, "",8,238,304);
            btFirstAdviceModule.Tag = null;
            btFirstAdviceModule.Hide();
            btSecondAdviceModule.Hide();
            lastSelectedSP = null;
            pnlFilters.Hide();
            InitTooltips();
        }

        private void ChangeSelectedStat(StatPreview sp)
        {
            lastSelectedSP = sp;
            // Null, unregistered or hidden stats have no advice to show, so the panel is cleared
            // instead.
            if (sp == null || sp.NotRegistered || sp.ConfigSection.ShouldHide)
            {
                ClearAdvice(!(sp == null));
            }
            else
            {
                ConfigSection cs = sp.ConfigSection;
                lbFilters.Items.Clear();

                foreach (int fh in cs.FiltersHigh)
                {
                    // Filter indices are offset by one into Mainf.Step7Filters, and high-side
                    // filters are listed first.
                    lbFilters.Items.Add(Mainf.Step7Filters[fh + 1]);
                }

                foreach (int fl in cs.FiltersLow)
                {
                    // Indices already added from FiltersHigh are skipped, so no filter appears
                    // twice.
                    if (cs.FiltersHigh.Contains(fl)) continue;
                    lbFilters.Items.Add(Mainf.Step7Filters[fl + 1]);
                }

                // The first button is reset to the single-button position and height before a
                // layout is chosen. The single height comes from btExport and the stacked height
                // from btSecondAdviceModule.
                System.Drawing.Point locSingleAdviceModule = new Point(36,181);
                System.Drawing.Point locUpperAdviceModule = new Point(36,169);
                int singleModuleHeight = btExport.Height;
                int multipleModuleHeight = btSecondAdviceModule.Height;

                lbAdvice.Text = cs.CurrentAdvice;

                btSecondAdviceModule.Hide();
                btFirstAdviceModule.Hide();
                btFirstAdviceModule.Location = locSingleAdviceModule;
                btFirstAdviceModule.Height = singleModuleHeight;
                // Without showAllModules, at most one button appears: the high advice when
                // ShowingAdviceHigh is set, otherwise the low advice. It stays hidden if the
                // chosen title is empty or neither flag is set.
                if (!ucStep2Advanced1.showAllModules)
                {
                    if (cs.ShowingAdviceHigh)
                    {
                        btFirstAdviceModule.Visible = !cs.AdviceHighTitle.Equals("");
                        UCStep2Advanced.SetModuleButtonText(btFirstAdviceModule, cs.AdviceHighTitle,8,238,304);
                        btFirstAdviceModule.Tag = cs.AdviceHighLink;
                    }
                    else if (cs.ShowingAdviceLow)
                    {
                        btFirstAdviceModule.Visible = !cs.AdviceLowTitle.Equals("");
                        UCStep2Advanced.SetModuleButtonText(btFirstAdviceModule, cs.AdviceLowTitle,8,238,304);
                        btFirstAdviceModule.Tag = cs.AdviceLowLink;
                    }
                }
                else
                {
                    // Two stacked buttons are shown only when both titles are non-empty and the
                    // links differ. The first button then moves up to y=169 with the smaller
                    // height. Otherwise a single button is shown, with the high title taking
                    // precedence.
                    if (!cs.AdviceHighTitle.Equals("") && !cs.AdviceLowTitle.Equals("") && !cs.AdviceHighLink.Equals(cs.AdviceLowLink))
                    {
                        btFirstAdviceModule.Show();
                        btSecondAdviceModule.Show();
                        btFirstAdviceModule.Location = locUpperAdviceModule;
                        btFirstAdviceModule.Height = multipleModuleHeight;
                        UCStep2Advanced.SetModuleButtonText(btFirstAdviceModule, cs.AdviceHighTitle,8,238,304);
                        btFirstAdviceModule.Tag = cs.AdviceHighLink;
                        UCStep2Advanced.SetModuleButtonText(btSecondAdviceModule, cs.AdviceLowTitle,8,238,304);
                        btSecondAdviceModule.Tag = cs.AdviceLowLink;
                    }
                    else if (!cs.AdviceHighTitle.Equals(""))
                    {
                        btFirstAdviceModule.Show();
                        UCStep2Advanced.SetModuleButtonText(btFirstAdviceModule, cs.AdviceHighTitle,8,238,304);
                        btFirstAdviceModule.Tag = cs.AdviceHighLink;
                    }
                    else if (!cs.AdviceLowTitle.Equals(""))
                    {
                        btFirstAdviceModule.Show();
                        UCStep2Advanced.SetModuleButtonText(btFirstAdviceModule, cs.AdviceLowTitle,8,238,304);
                        btFirstAdviceModule.Tag = cs.AdviceLowLink;
                    }
                }

                 // The filter panel appears only when at least one filter was listed.
                 pnlFilters.Visible = lbFilters.Items.Count > 0;
                
                // Must run after button visibility and text are settled, because InitTooltips
                // reads both.
                InitTooltips();
                
                RefreshModuleButtonsPositions();
            }
        }

        private void RefreshModuleButtonsPositions()
        {
            // Centres each button horizontally in pnlAdvice at its current width. With a panel
            // width of 314, xCenter is 154, so a 238-wide button lands at x=35.
            int xCenter = pnlAdvice.Width / 2 - 3;

            btFirstAdviceModule.Location = new Point(xCenter - btFirstAdviceModule.Width / 2, btFirstAdviceModule.Location.Y);
            btSecondAdviceModule.Location = new Point(xCenter - btSecondAdviceModule.Width / 2, btSecondAdviceModule.Location.Y);
        }

        #region UI Link, Button, etc..

        private void button1_Click(object sender, EventArgs e)
        {
            pnlSimple.SendToBack();
        }

        private void dgSimple_Scroll(object sender, ScrollEventArgs e)
        {
            // Forces a full repaint of the grid on every scroll.
            dgSimple.Refresh();
        }

        private void dgSimple_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // CellEnter fires for any cell, and the row's Tag alone decides which advice is shown.
            StatPreview sp = dgSimple.Rows[e.RowIndex].Tag as StatPreview;
            ChangeSelectedStat(sp);
        }

        private void btSwitchExternalModule_Click(object sender, EventArgs e)
        {
            ucStep2Advanced1.SwitchExternalModule();
            // ChangeSelectedStat reads ucStep2Advanced1.showAllModules, so the buttons for the
            // same stat are rebuilt after the switch.
            ChangeSelectedStat(lastSelectedSP);
        }

        private void btImport_Click(object sender, EventArgs e)
        {
            // After importing, the first row is reselected and its advice shown. This relies on
            // the grid having rows.
            ucStep2Advanced1.Import();
            dgSimple.Rows[0].Selected = true;
            ChangeSelectedStat(dgSimple.Rows[0].Tag as StatPreview);
        }

        private void btHistory_Click(object sender, EventArgs e)
        {
            ucStep2Advanced1.ShowHistory();
        }

        private void btExport_Click(object sender, EventArgs e)
        {
            ucStep2Advanced1.Export();
        }

        private void btAdviceModule_Click(object sender, EventArgs e)
        {
            // The Tag holds the module link, and a null Tag means the button has no module.
            if ((sender as PanelEx).Tag == null) return;
            string link = (sender as PanelEx).Tag.ToString();
            // When the last import was not 6-max and the caption ends with "hand chart" (compared
            // after lower-casing and trimming), the Tag link is replaced by a fixed link.
            if (!ucStep2Advanced1.lastImported6Max && (sender as PanelEx).Text.ToLower().Trim().EndsWith("hand chart"))
                link = "http://coaching-site.example/poker%20files/Fullring%20starting%20hand%20charts.pdf";
            Mainf.OpenBrowser(link);
        }

        private void lbFilters_DoubleClick(object sender, EventArgs e)
        {
            ListBox lb = sender as ListBox;
            // lbFilters.Text is the selected item's text, which is passed to RunFilter by name.
            if (lb.SelectedIndex >= 0)
                Mainf.instance.RunFilter(lbFilters.Text);
        }

        /// <summary>
        /// Wired to lkAdvancedMode; it sends the simple panel behind the advanced control.
        /// </summary>
        private void lkSimpleMode_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pnlSimple.SendToBack();
        }
        
        public void dgSimple_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            // Only the grade (3) and impact score (4) columns are compared here; all other columns
            // use the grid's default comparison. The grade column compares ConfigSection.Score, so
            // scores 3 and 5 give -1.
            if (e.Column.Index == 3)
            {
                StatPreview sp1 = dgSimple.Rows[e.RowIndex1].Tag as StatPreview;
                StatPreview sp2 = dgSimple.Rows[e.RowIndex2].Tag as StatPreview;
                // A registered row against an unregistered one gets a result flipped by the
                // header's SortGlyphDirection. Because the grid reverses results for a descending
                // sort, registered rows come first either way. Two unregistered rows fall through
                // to the score comparison.
                if(!sp1.NotRegistered && sp2.NotRegistered)
                {
                    e.SortResult = dgSimple.Columns[e.Column.Index].HeaderCell.SortGlyphDirection == SortOrder.Ascending ?  -1 : 1;                    
                }
                else if(!sp2.NotRegistered && sp1.NotRegistered)
                {
                    e.SortResult = dgSimple.Columns[e.Column.Index].HeaderCell.SortGlyphDirection == SortOrder.Ascending ?  1 : -1;
                }
                else if (sp1.ConfigSection.Score > sp2.ConfigSection.Score)
                    e.SortResult = 1;
                else if (sp1.ConfigSection.Score == sp2.ConfigSection.Score)
                    e.SortResult = 0;
                else
                    e.SortResult = -1;

                // Marks the comparison as done, so the grid uses SortResult instead of comparing
                // the cell values (image cells in column 3).
                e.Handled = true;
            }
            else if (e.Column.Index == 4)
            {
                // Uses the same ordering rules as column 3, but compares LISScore.
                StatPreview sp1 = dgSimple.Rows[e.RowIndex1].Tag as StatPreview;
                StatPreview sp2 = dgSimple.Rows[e.RowIndex2].Tag as StatPreview;
                if(!sp1.NotRegistered && sp2.NotRegistered)
                {
                    e.SortResult = dgSimple.Columns[e.Column.Index].HeaderCell.SortGlyphDirection == SortOrder.Ascending ?  -1 : 1;
                }
                else if(!sp2.NotRegistered && sp1.NotRegistered)
                {
                    e.SortResult = dgSimple.Columns[e.Column.Index].HeaderCell.SortGlyphDirection == SortOrder.Ascending ?  1 : -1;
                }                
                else if (sp1.ConfigSection.LISScore > sp2.ConfigSection.LISScore)                
                    e.SortResult = 1;
                else if (sp1.ConfigSection.LISScore == sp2.ConfigSection.LISScore)
                    e.SortResult = 0;
                else
                    e.SortResult = -1;
                
                e.Handled = true;
            }
        }        

        #endregion

    }
}
