/*
 * Handles the certificate control's section filter, settings dialog, submit and panel-click
 * events, and renders a certificate image from the control's gauges. The gauge data is read from
 * filterCombo.Tag as a list of groups, one group per section; SelectSection, ValidateAndSubmit,
 * BuildFilteredGroups and RenderCertificate all take it from there. RenderCertificate calls
 * BuildFilteredGroups to keep only gauges that use normalization or smoothing. It sizes a bitmap
 * from the group lengths, then draws a header, a four-row summary box and one table per non-empty
 * group in two alternating columns. The static IsSectionAllowed decides from a section name and
 * the activation state whether a section may be used.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Mail;
using ScoreGauge;
using Navigation;
using ElbeNex;
using DevComponents.DotNetBar.Controls;

namespace App.Shared
{
    internal partial class CertificateControl : UserControl
    {
        /// <summary>
        /// Picks the largest bold font, in 0.5pt steps from 8pt down, at which the panel's current
        /// text fits the panel width, and applies it. For example, text that is too wide at 8pt and
        /// 7.5pt but fits at 7pt ends up drawn at 7pt.
        /// </summary>
        private void FitTextToPanel(DevComponents.DotNetBar.PanelEx panel1)
        {
            string text = panel1.Text;
            float emSize = 8F;
            Font font = new Font(panel1.Font.FontFamily, emSize, FontStyle.Bold);
            // Measurement uses the panel's own Graphics, so widths match how the panel renders the
            // text.
            Graphics g = panel1.CreateGraphics();
            bool fits = false;
            // Shrinks the font 0.5pt at a time from 8pt until the text fits the panel width. The
            // loop stops at 0.5pt, so text that never fits is drawn at that size.
            while (!fits && emSize > 0.5F)
            {
                SizeF size = g.MeasureString(text, font);
                if (size.Width <= panel1.Width) { fits = true; }
                else { emSize -= 0.5F; font = new Font(panel1.Font.FontFamily, emSize, FontStyle.Bold); }
            }

            // The font is set on both the panel and its Style, and the same text is assigned back
            // before the refresh so the panel redraws with the new size.
            panel1.Font = font;
            panel1.Text = text;
            panel1.Style.Font = font;
            panel1.Refresh();
        }

        private void HandleResetClick(object sender, EventArgs e)
        {
            // Reset only recomputes the statistics through RefreshStats; no other state is cleared
            // here.
            RefreshStats();
        }

        private void ApplySelection(SeriesData selection)
        {
        }

        /// <summary>
        /// Opens the settings dialog modally, keeps its mode result, rebinds the current state and
        /// puts the content panel back at the scroll position it had before the dialog.
        /// </summary>
        internal void EditSettings(object sender, EventArgs e)
        {
            // The scroll offset is saved first because rebinding the forecast can rebuild the
            // panel's content and move the scroll position.
            int verticalScrollValue = contentPanel2.VerticalScroll.Value;
            Dialogs.ModuleBrowserForm dialog = new Dialogs.ModuleBrowserForm(true, dialogAccepted, isExpanded);
            dialog.ShowDialog();
            // advancedMode is read back after ShowDialog returns and is passed into the next
            // dialog, so the setting carries over between openings.
            dialogAccepted = dialog.advancedMode;

            if (currentState != null) { BindForecast(currentState); }
            contentPanel2.Refresh();
            // Rebinding can make the content shorter, so the saved offset is clamped to the new
            // maximum; for example, a saved 600 with a new maximum of 450 becomes 450.
            contentPanel2.VerticalScroll.Value = Math.Min(verticalScrollValue, contentPanel2.VerticalScroll.Maximum);
            contentPanel2.Refresh();
            contentPanel2.Invalidate();
            contentPanel2.Update();
        }

        private void OnFilterSelected(object sender, EventArgs e)
        {
            ListBox largo = sender as ListBox;
            // A SelectedIndex of -1 means nothing is selected, so the filter runs only for a real
            // choice, using the list box's current text.
            if (largo.SelectedIndex >= 0) { Mainf.Instance.RunFilter(filterListBox.Text); }
        }

        private void OnPanelClicked(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.PanelEx panelEx = sender as DevComponents.DotNetBar.PanelEx;
            // Panels without a Tag carry no code to show, so clicks on them do nothing.
            if (panelEx.Tag == null) { return; }
            string tripCode = panelEx.Tag.ToString();
            Mainf.ShowNote(tripCode);
        }

        /// <summary>
        /// Submits only when filterCombo.Tag holds at least one non-empty gauge group; otherwise it
        /// shows an error message and returns.
        /// </summary>
        internal void ValidateAndSubmit()
        {

            // The flag ends up true only if the Tag is set and some group has a gauge; a null Tag
            // or all-empty groups leave it false.
            bool tournamentInprogress = true;
            if (filterCombo.Tag != null)
            {
                tournamentInprogress = false;
                List<List<ScoreGaugeControl>> largo = filterCombo.Tag as List<List<ScoreGaugeControl>>;
                for (int i = 0; i < largo.Count; i++)
                {
                    if (largo[i].Count > 0) { tournamentInprogress = true; break; }
                }
            }
            else { tournamentInprogress = false; }

            if (!tournamentInprogress)
            {
                System.Windows.Forms.MessageBox.Show(StringTable.StringTable.n6IpLpbJd(120364), StringTable.StringTable.n6IpLpbJd(120418), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Submission goes through UploadForm in mode 3 once the check passes.
            UploadForm.ShowForMode(3);
            return;
        }

        private void OnSubmitClicked(object sender, EventArgs e)
        {
            ValidateAndSubmit();
        }

        /// <summary>
        /// Shows the gauges of the section chosen in filterCombo and selects the first one, or
        /// clears the results when that section has none.
        /// </summary>
        private void SelectSection(object sender, EventArgs e)
        {
            if (filterCombo.Tag == null) { return; }

            List<List<ScoreGaugeControl>> allGauges = filterCombo.Tag as List<List<ScoreGaugeControl>>;
            // The combo text is compared with five string-table entries to give indexes 0 to 4;
            // any other text falls through to 5, the last group.
            int selectedIndex = filterCombo.Text.Equals(StringTable.StringTable.n6IpLpbJd(120440)) ? 0 :
                            filterCombo.Text.Equals(StringTable.StringTable.n6IpLpbJd(120466)) ? 1 :
                            filterCombo.Text.Equals(StringTable.StringTable.n6IpLpbJd(120488)) ? 2 :
                            filterCombo.Text.Equals(StringTable.StringTable.n6IpLpbJd(120502)) ? 3 :
                            filterCombo.Text.Equals(StringTable.StringTable.n6IpLpbJd(120518)) ? 4 : 5;

            // The index is used only if the group list is long enough, so a shorter list makes the
            // selection change do nothing.
            if (allGauges.Count > selectedIndex)
            {
                List<ScoreGaugeControl> gauges = allGauges[selectedIndex];
                LayoutPreviews(gauges);
                if (gauges.Count > 0)
                {
                    SelectPreview(gauges[0], null);
                }
                else
                {
                    ClearResults();
                }
            }

            return;
        }

        /// <summary>
        /// Builds a new list with the same group structure as filterCombo.Tag, which must already
        /// hold the group list; the gauges added are the same control objects, not copies.
        /// </summary>
        private List<List<ScoreGaugeControl>> BuildFilteredGroups()
        {
            List<List<ScoreGaugeControl>> filteredGauges = new List<List<ScoreGaugeControl>>();

            List<List<ScoreGaugeControl>> theseGauges = (filterCombo.Tag as List<List<ScoreGaugeControl>>);
            foreach (List<ScoreGaugeControl> gaugeGroup in theseGauges)
            {
                filteredGauges.Add(new List<ScoreGaugeControl>());
                foreach (ScoreGaugeControl gauge in gaugeGroup)
                {
                    // Only gauges with normalization or smoothing are kept; any other gauge is
                    // skipped. An empty inner list is still added, so the output keeps one
                    // entry per source group in the same order.
                    if (gauge.Reading.UseNormalization || gauge.Reading.UseSmoothing)
                    {
                        filteredGauges[filteredGauges.Count - 1].Add(gauge);
                    }
                    else
                    {
                        continue;
                    }
                }
            }

            return filteredGauges;
        }

        /// <summary>
        /// Returns true when the app is active; when it is not, only names matching the first two
        /// ColumnHeaders entries whose leading part is in CrxatAn5N are allowed.
        /// </summary>
        internal static bool IsSectionAllowed(string sectionName)
        {
            int sectionIndex = 0;
            // Finds the first header contained in the name, ignoring case; a name that matches no
            // header keeps index 0.
            for (int i = 0; i < ColumnHeaders.Length; i++)
            {
                if (sectionName.ToLower().Contains(ColumnHeaders[i].ToLower()))
                {
                    sectionIndex = i; break;
                }
            }

            // The leading part is the text before the first string-table separator, trimmed. For
            // example, while inactive a name matching header 3 is restricted whatever its prefix,
            // and a name matching header 0 is restricted only if its prefix is not in CrxatAn5N.
            bool restricted = (!Activation2.AppState.GetIsActive() && (sectionIndex > 1 || !CrxatAn5N.Contains(sectionName.Substring(0, sectionName.IndexOf(StringTable.StringTable.n6IpLpbJd(120534))).Trim())));
            return !restricted;
        }

        /// <summary>
        /// Draws the certificate into a new 1080-pixel-wide bitmap and returns it; includeEmail
        /// adds the registered mail under the title.
        /// </summary>
        internal System.Drawing.Image RenderCertificate(bool includeEmail)
        {
            bool leftColumn = true;

            // The group list must hold at least six groups, because indexes 0 to 5 are read
            // directly below.
            List<List<ScoreGaugeControl>> filteredGauges = BuildFilteredGroups();
            int amountOfHitsByThePlayer = 0;
            int largeCoundForAll = 0;
            foreach (List<ScoreGaugeControl> gauges in filteredGauges)
            {
                // Counts the groups that still have gauges after filtering; any count above zero
                // changes the height formula below.
                if (gauges.Count > 0) { amountOfHitsByThePlayer++; }
            }

            // Groups are laid out in pairs side by side, so each pair needs the rows of its longer
            // group. For example, counts 3,1,0,2,4,0 give 3+2+4 = 9 rows.
            largeCoundForAll = Math.Max(filteredGauges[0].Count, filteredGauges[1].Count);
            largeCoundForAll += Math.Max(filteredGauges[2].Count, filteredGauges[3].Count);
            largeCoundForAll += Math.Max(filteredGauges[4].Count, filteredGauges[5].Count);

            int heightText = 0;
            int gameTypeSectionHeight = 100;
            // With 9 rows the height is 11*23 + 100 + 200 = 553; when any group is non-empty it
            // becomes 553 - 100 + 50 = 503, and the bitmap is 903 pixels tall.
            heightText = ((largeCoundForAll + 2) * 23) + gameTypeSectionHeight + 200;
            if (amountOfHitsByThePlayer > 0)
            {
                heightText -= gameTypeSectionHeight; heightText += 50;
            }

            Bitmap bitmap = new Bitmap(1080, 400 + heightText);
            Image image = bitmap;
            Graphics g = Graphics.FromImage(image);
            Font boldFont = new Font(this.Font, FontStyle.Bold);
            Font boldFont2 = new Font(this.Font.FontFamily, 16, FontStyle.Bold);
            Font boldFont3 = new Font(this.Font.FontFamily, 13, FontStyle.Regular);


            // The background bitmap is drawn at the origin at its own size, so any area it does
            // not cover keeps the bitmap's initial pixels.
            g.DrawImage(ElbeNex.Properties.Resources.LoadBitmap093(), 0, 0, ElbeNex.Properties.Resources.LoadBitmap093().Width, ElbeNex.Properties.Resources.LoadBitmap093().Height);

            string str = StringTable.StringTable.n6IpLpbJd(120540);
            // The title is centred horizontally by subtracting half its measured width from 540,
            // the middle of the 1080-pixel image.
            g.DrawString(str, boldFont2, System.Drawing.Brushes.White, (int)Math.Round(540f - (g.MeasureString(str, boldFont2).Width / 2f)), 65);

            if (includeEmail)
            {
                if (Mainf.Instance.GetRegisteredMail() != null)
                {
                    str = Mainf.Instance.GetRegisteredMail();
                    g.DrawString(str, boldFont3, System.Drawing.Brushes.White, (int)Math.Round(540f - (g.MeasureString(str, boldFont3).Width / 2f)), 89);
                }
            }

            // A 250-pixel box starting at 415 is also centred on 540; its 200-pixel black title
            // bar is inset 25 pixels on each side.
            int boxLeft = 415;
            int top = 190;

            g.FillRectangle(System.Drawing.Brushes.White, new Rectangle(boxLeft, top, 250, 145));
            g.DrawRectangle(System.Drawing.Pens.Black, new Rectangle(boxLeft, top, 250, 145));

            //title
            g.FillRectangle(System.Drawing.Brushes.Black, new Rectangle(boxLeft + 25, top - 10, 200, 20));
            g.DrawRectangle(System.Drawing.Pens.Black, new Rectangle(boxLeft + 25, top - 10, 200, 20));
            g.DrawString(StringTable.StringTable.n6IpLpbJd(120576), boldFont, System.Drawing.Brushes.White, new PointF(boxLeft + 70, top - 6));

            // Four label/value rows are drawn 25 pixels apart starting 35 below the box top;
            // labels are dark red and values, taken from the control's labels, start 175 pixels to
            // the right.
            int labelLeft = boxLeft + 20;
            g.DrawString(StringTable.StringTable.n6IpLpbJd(120620), boldFont, new System.Drawing.SolidBrush(Color.FromArgb(139, 0, 0)), new PointF(labelLeft, top + 35));
            g.DrawString(firstCountLabel.Text, boldFont, System.Drawing.Brushes.Black, new PointF(labelLeft + 175, top + 35));
            g.DrawString(StringTable.StringTable.n6IpLpbJd(120656), boldFont, new System.Drawing.SolidBrush(Color.FromArgb(139, 0, 0)), new PointF(labelLeft, top + 60));
            g.DrawString(dateLabel2.Text, boldFont, System.Drawing.Brushes.Black, new PointF(labelLeft + 175, top + 60));
            g.DrawString(StringTable.StringTable.n6IpLpbJd(120712), boldFont, new System.Drawing.SolidBrush(Color.FromArgb(139, 0, 0)), new PointF(labelLeft, top + 85));
            g.DrawString(caseNumberLabel.Text, boldFont, System.Drawing.Brushes.Black, new PointF(labelLeft + 175, top + 85));
            g.DrawString(StringTable.StringTable.n6IpLpbJd(120740), boldFont, new System.Drawing.SolidBrush(Color.FromArgb(139, 0, 0)), new PointF(labelLeft, top + 110));
            g.DrawString(avgPerHandLabel.Text, boldFont, System.Drawing.Brushes.Black, new PointF(labelLeft + 175, top + 110));

            // A white rule 180 pixels below the box top separates the summary from the section
            // tables, which start 45 pixels lower.
            int y = top + 180;
            g.DrawLine(Pens.White, 0, y, image.Width, y);

            int blockLeft = 60;
            int x = 0;
            int sectionTop = y + 45;
            int sectionIndex = 0;
            int leftEnd = 0;

            // leftColumn starts true and flips only for drawn sections, so the first non-empty
            // group goes on the left, the next on the right, and so on.
            bool bThereIsPreviousOne = true;
            foreach (List<ScoreGaugeControl> group in filteredGauges)
            {
                // Empty groups still advance sectionIndex, so each drawn table keeps the
                // ColumnHeaders title of its own group position.
                if (group.Count == 0) { sectionIndex++; continue; }
                int valueleft = 70;
                // The left column starts at x = 70 and the right one at x = 590.
                if (leftColumn == true) { blockLeft = valueleft; }
                else { blockLeft = valueleft + 520; }
                // Only the first section and each right-column section reset y to sectionTop. A
                // later left-column section starts 100 below the bottom of the longer section of
                // the previous pair, so pairs sit side by side and the next pair starts lower.
                if (bThereIsPreviousOne == false && leftColumn == true) { y = Math.Max(y, leftEnd) + gameTypeSectionHeight; }
                else { leftEnd = y; y = sectionTop; }
                bThereIsPreviousOne = false;
                leftColumn = !leftColumn;
                sectionTop = y;
                str = ColumnHeaders[sectionIndex++];

                // The rectangle starts 7 pixels above the bottom edge and runs past it, so the
                // bottom 7 pixel rows are painted black.
                g.FillRectangle(System.Drawing.Brushes.Black, 0, image.Height - 7, image.Width, image.Height - 7);

                x = blockLeft;
                // Each cell takes its column width plus 10 pixels of padding, so a table spans 380
                // + 50 = 430 pixels, the same as sectionWidth.
                int[] columnWidths = new int[] { 160, 50, 70, 50, 50 };

                //title section
                int sectionWidth = columnWidths[0] + columnWidths[1] + columnWidths[2] + columnWidths[3] + columnWidths[4] + 50;
                SizeF szf2 = g.MeasureString(str, boldFont);
                g.FillRectangle(System.Drawing.Brushes.Black, x - 5, y - 5, sectionWidth, szf2.Height + 10);
                g.DrawRectangle(System.Drawing.Pens.Black, x - 5, y - 5, sectionWidth, szf2.Height + 10);
                g.DrawLine(new System.Drawing.Pen(Color.FromArgb(208, 31, 37)), x - 5, (y - 5) + szf2.Height + 10 - 2, (x - 5) + sectionWidth, (y - 5) + szf2.Height + 10 - 2);
                g.DrawString(str, boldFont, System.Drawing.Brushes.White, x - 5 + (sectionWidth / 2) - (szf2.Width / 2), (y));
                y += (int)(szf2.Height + 10);



                x = blockLeft;
                string[] headers = new string[] { StringTable.StringTable.n6IpLpbJd(120772), StringTable.StringTable.n6IpLpbJd(120784), StringTable.StringTable.n6IpLpbJd(120798), StringTable.StringTable.n6IpLpbJd(120812), StringTable.StringTable.n6IpLpbJd(120828) };

                for (int column = 0; column < headers.Length; column++)
                {
                    SizeF szf22 = g.MeasureString(headers[column], boldFont);
                    g.FillRectangle(System.Drawing.Brushes.Black, x - 5, y - 5, columnWidths[column] + 10, szf22.Height + 10);
                    g.DrawRectangle(System.Drawing.Pens.Black, x - 5, y - 5, columnWidths[column] + 10, szf22.Height + 10);
                    g.DrawString(headers[column], boldFont, System.Drawing.Brushes.White, x - 5 + ((columnWidths[column] + 10) / 2) - (szf22.Width / 2), y);
                    x += columnWidths[column] + 10;
                }


                //move down a bit for headers
                y += (int)23;

                foreach (ScoreGaugeControl gauge in group)
                {
                    SeriesData tableWithStats = gauge.Reading;

                    x = blockLeft;
                    int column2 = 0;
                    while (column2 < headers.Length)
                    {
                        // The range text pairs the baselines when UseAlternateSeries is set and
                        // the thresholds otherwise, each joined by its own string-table separator.
                        string text = tableWithStats.UseAlternateSeries ? tableWithStats.PrimaryBaseline + StringTable.StringTable.n6IpLpbJd(120852) + tableWithStats.SecondaryBaseline : tableWithStats.PrimaryThreshold + StringTable.StringTable.n6IpLpbJd(120842) + tableWithStats.SecondaryThreshold;
                        string text2 = "";
                        switch (column2)
                        {
                            // Column 0 shows ModelName up to the first separator, column 1 shows
                            // WeightA rounded to two places (1.2345 gives 1.23), column 2 shows
                            // the range and column 4 shows WeightC; column 3 gets no text.
                            case 0: text2 = tableWithStats.ModelName.Substring(0, tableWithStats.ModelName.IndexOf(StringTable.StringTable.n6IpLpbJd(120862))); break;
                            case 1: double rounded = Math.Round(tableWithStats.WeightA, 2); text2 = rounded.ToString(); break;
                            case 2: text2 = text; break;
                            case 4: text2 = tableWithStats.WeightC.ToString(); break;
                            default: break;
                        }
                        string values = text2;
                        SizeF szf22 = g.MeasureString(values, boldFont);
                        Color cellColor = System.Drawing.Color.White;
                        {
                            g.FillRectangle(new System.Drawing.SolidBrush(cellColor), x - 5, y - 5, columnWidths[column2] + 10, 23);
                            g.DrawRectangle(System.Drawing.Pens.Black, x - 5, y - 5, columnWidths[column2] + 10, 23);
                        }
                        // Column 3 shows an icon instead of text, chosen by UseNormalization.
                        if (column2 != 3)
                        {
                            g.DrawString(values, boldFont, System.Drawing.Brushes.Black, new PointF(x + ((columnWidths[column2] / 2) - szf22.Width / 2), y));
                        }
                        else
                        {
                            Image icon = null;
                            icon = tableWithStats.UseNormalization ? ElbeNex.Properties.Resources.LoadBitmap037() : ElbeNex.Properties.Resources.LoadBitmap091();
                            int iconWidth = 13;
                            int iconHeight = 13;
                            if (tableWithStats.UseNormalization) { iconWidth = 16; iconHeight = 15; }
                            // Icons are centred in the column and around the row's middle at y +
                            // 6; a 13-pixel icon gets its top at y, and a 15-pixel one at y - 1
                            // after integer division.
                            g.DrawImage(icon, x + ((columnWidths[column2] / 2) - (iconWidth / 2)), y - 5 + (11) - (iconHeight / 2), iconWidth, iconHeight);
                        }

                        x += columnWidths[column2] + 10;
                        column2++;
                    }

                    //move below one row
                    y += (int)23;
                }

                //move below one block
                blockLeft = x + 100;
            }

            return image;
        }

    }
}
