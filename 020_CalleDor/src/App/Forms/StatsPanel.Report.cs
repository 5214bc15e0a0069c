/*
 * Draws a fixed-width 850-pixel report bitmap from the readings of the gauges in SelectedItems and
 * PendingItems. It lays down a banner with a title and optional registered mail, a boxed profit
 * panel filled from the panel's current label texts, and a summary table. The table has a title
 * bar, a column header row, three optional total rows, then one row per reading. The rest of the
 * file wires a dismiss click to LoadStatistics, a link click to SendToBack, a controller refresh
 * to ConfigStore, and standard component disposal.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using Gauges;
using Measurements;

namespace App.Forms
{
    internal partial class StatsPanel : UserControl
    {
        internal Image RenderReport(bool showHandLogs, bool showMail)
        {
            // One table row is budgeted per gauge in either list, and showHandLogs adds the three
            // total rows drawn further down.
            int NumberOfHands = (SelectedItems.Count + PendingItems.Count);

            if (showHandLogs)
            {
                NumberOfHands += 3;
            }

            // The two extra rows cover the table title bar and the column header, and the table
            // height never drops below 145, the height of the profit box. For example, 2 selected,
            // 1 pending and showHandLogs gives 6 rows: (6+2)*23 = 184, plus 205 makes 389. An
            // empty report without logs gets 145+205 = 350.
            Bitmap tgt = new Bitmap(850, (Math.Max((NumberOfHands + 2) * 23, 145) + 205));

            Image surface = tgt;
            Graphics Graph = Graphics.FromImage(surface);

            System.Drawing.Font boldFont = new Font(this.Font, FontStyle.Bold);
            System.Drawing.Font titleFont = new Font(this.Font.FontFamily, 16, FontStyle.Bold);
            System.Drawing.Font mailFont = new Font(this.Font.FontFamily, 13, FontStyle.Regular);

            // The banner image is stretched to the full bitmap width but keeps its own height.
            Graph.DrawImage(Assets.Properties.Resources.HandImage(), 0, 0, tgt.Width, Assets.Properties.Resources.HandImage().Height);
            Graph.DrawString("Duplicate Hand Analyzer", titleFont, Brushes.White, 320f, 65f);
            // The mail line appears only when the caller asks for it and a registered mail exists.
            if (showMail && CalleDor._.Mainf.instance.GetRegisteredMail() != null)
            {
                Graph.DrawString(CalleDor._.Mainf.instance.GetRegisteredMail(), mailFont, Brushes.White, 350, 89f);
            }

            // Readings are gathered selected-first, then pending, which sets the order of the
            // table rows.
            List<ChartQuery> AllLogs = new List<ChartQuery>();
            foreach (LevelGauge l in SelectedItems)
                AllLogs.Add(l.Reading);
            foreach (LevelGauge l in PendingItems)
                AllLogs.Add(l.Reading);

            // Only the part of the rectangle that lies inside the bitmap is painted, leaving a
            // 5-pixel black strip along the bottom edge.
            Graph.FillRectangle(Brushes.Black, 0, tgt.Height - 5, tgt.Width, tgt.Height - 5);

            int XProfit = 545;
            int YProfit = 190;

            // The profit box is 250x145 at (545,190). Its 200-pixel black caption tab sits 25
            // pixels in from each side and straddles the top edge by 10 pixels.
            Graph.FillRectangle(Brushes.White, new Rectangle(XProfit, YProfit, 250, 145));
            Graph.DrawRectangle(Pens.Black, new Rectangle(XProfit, YProfit, 250, 145));

            Graph.FillRectangle(Brushes.Black, new Rectangle(XProfit + 25, YProfit - 10, 200, 20));
            Graph.DrawRectangle(Pens.Black, new Rectangle(XProfit + 25, YProfit - 10, 200, 20));

            Graph.DrawString("Profit", boldFont, Brushes.White, new PointF(XProfit + 70, YProfit - 6));

            // The four rows sit 25 pixels apart from YProfit+35. Names are at +20 and values at
            // +195, copied from the panel's label controls, so those labels must already hold
            // current figures when this runs.
            Graph.DrawString("Won", boldFont, new SolidBrush(Color.FromArgb(139, 0, 0)), new PointF(XProfit + 20, YProfit + 35));
            Graph.DrawString(firstCountLabel.Text, boldFont, Brushes.Black, new PointF(XProfit + 195, YProfit + 35));

            Graph.DrawString("Lost", boldFont, new SolidBrush(Color.FromArgb(139, 0, 0)), new PointF(XProfit + 20, YProfit + 60));
            Graph.DrawString(labelAverage.Text, boldFont, Brushes.Black, new PointF(XProfit + 195, YProfit + 60));

            Graph.DrawString(StringTable.StringTable.Get(139542), boldFont, new SolidBrush(Color.FromArgb(139, 0, 0)), new PointF(XProfit + 20, YProfit + 85));
            Graph.DrawString(labelPushes.Text, boldFont, Brushes.Black, new PointF(XProfit + 195, YProfit + 85));

            Graph.DrawString("Profit", boldFont, new SolidBrush(Color.FromArgb(139, 0, 0)), new PointF(XProfit + 20, YProfit + 110));
            Graph.DrawString(averageLabel.Text, boldFont, Brushes.Black, new PointF(XProfit + 195, YProfit + 110));

            // CARDS_PER_ROW is the running x cursor for table cells, and startx is what it resets
            // to at the start of each row.
            int startx = 60;
            int CARDS_PER_ROW = 60;

            int starty = YProfit;

            // Each cell is its column width plus 10 pixels of padding, so the five columns span
            // 380+50 = 430 pixels, matching the title bar width.
            int[] colw = { 160, 50, 70, 50, 50 };
            int c = 0;

            SizeF w = Graph.MeasureString("Duplicate Hand Summaries", boldFont);
            Graph.FillRectangle(Brushes.Black, CARDS_PER_ROW - 5, starty - 5, 430, 23);
            Graph.DrawRectangle(Pens.Black, CARDS_PER_ROW - 5, starty - 5, 430, 23);
            // The title is centred in the 430-wide bar that starts at x = 55: 55 + 215 minus half
            // the text width.
            Graph.DrawString("Duplicate Hand Summaries", boldFont, Brushes.White, CARDS_PER_ROW - 5 + 215 - w.Width / 2, starty);
            Graph.DrawLine(new Pen(Color.FromArgb(205, 32, 38)), CARDS_PER_ROW - 5, starty + 17, CARDS_PER_ROW - 5 + 430, starty + 17);
            starty += 23;

            string[] SummaryLabels = new string[] { "Hand ID", "Date", "Opponent(s)", "Limit", "Profit" };

            foreach (string s in SummaryLabels)
            {
                string str = s.Trim();
                SizeF SF = Graph.MeasureString(str, boldFont);
                // Header cells are sized from the measured text height rather than the fixed 23
                // used by the other rows.
                Graph.FillRectangle(Brushes.Black, CARDS_PER_ROW - 5, starty - 5, colw[c] + 10, SF.Height + 10);
                Graph.DrawRectangle(Pens.Black, CARDS_PER_ROW - 5, starty - 5, colw[c] + 10, SF.Height + 10);

                Graph.DrawString(str, boldFont, Brushes.White, CARDS_PER_ROW - 5 + (colw[c] + 10) / 2 - SF.Width / 2, starty);

                CARDS_PER_ROW += colw[c] + 10;

                c++;
            }

            starty += 23;

            if (showHandLogs)
            {
                for (int i = 0; i < 3; ++i)
                {
                    // Each total row restarts at the left margin and fills all five cells in a
                    // light shade. Only the first two cells carry text: a looked-up caption, then
                    // the text of labelWins, labelLosses or labelVoids for rows 0, 1 and 2.
                    CARDS_PER_ROW = startx;

                    string s = "";

                    switch (i)
                    {
                        case 0: s = StringTable.StringTable.Get(139772); break;
                        case 1: s = StringTable.StringTable.Get(139766); break;
                        case 2: s = StringTable.StringTable.Get(139750); break;
                    }

                    SizeF SF = Graph.MeasureString(s, boldFont);
                    Color c2 = Color.WhiteSmoke;
                    Graph.FillRectangle(new SolidBrush(c2), CARDS_PER_ROW - 5, starty - 5, colw[0] + 10, 23);
                    Graph.DrawRectangle(Pens.Black, CARDS_PER_ROW - 5, starty - 5, colw[0] + 10, 23);
                    Graph.DrawString(s, boldFont, Brushes.Black, new PointF(CARDS_PER_ROW + (colw[0] / 2 - SF.Width / 2), starty));

                    CARDS_PER_ROW += colw[0] + 10;

                    string str = (i == 0 ? labelWins : (i == 1 ? labelLosses : labelVoids)).Text;

                    SF = Graph.MeasureString(str, boldFont);
                    Graph.FillRectangle(new SolidBrush(c2), CARDS_PER_ROW - 5, starty - 5, colw[1] + 10, 23);
                    Graph.DrawRectangle(Pens.Black, CARDS_PER_ROW - 5, starty - 5, colw[1] + 10, 23);
                    Graph.DrawString(str, boldFont, Brushes.Black, new PointF(CARDS_PER_ROW + (colw[1] / 2 - SF.Width / 2), starty));
                    CARDS_PER_ROW += colw[1] + 10;
                    Graph.FillRectangle(new SolidBrush(c2), CARDS_PER_ROW - 5, starty - 5, colw[2] + 10, 23);
                    Graph.DrawRectangle(Pens.Black, CARDS_PER_ROW - 5, starty - 5, colw[2] + 10, 23);
                    CARDS_PER_ROW += colw[2] + 10;
                    Graph.FillRectangle(new SolidBrush(c2), CARDS_PER_ROW - 5, starty - 5, colw[3] + 10, 23);
                    Graph.DrawRectangle(Pens.Black, CARDS_PER_ROW - 5, starty - 5, colw[3] + 10, 23);
                    CARDS_PER_ROW += colw[3] + 10;
                    Graph.FillRectangle(new SolidBrush(c2), CARDS_PER_ROW - 5, starty - 5, colw[4] + 10, 23);
                    Graph.DrawRectangle(Pens.Black, CARDS_PER_ROW - 5, starty - 5, colw[4] + 10, 23);
                    starty += 23;
                }
            }

            foreach (ChartQuery summary in AllLogs)
            {
                // c and j advance together, both naming the current column. c indexes the widths
                // and j picks the cell content.
                CARDS_PER_ROW = startx;

                c = 0;
                int j = 0;
                foreach (string s in SummaryLabels)
                {
                    // The hero pair shown comes from cards 1 and 2 when UsingHoldingCards is set,
                    // otherwise from cards 3 and 4, joined by " - ".
                    string txt = summary.UsingHoldingCards ? summary.HeroHoldingCard1 + " - " + summary.HeroHoldingCard2 : summary.HeroHoldingCard3 + " - " + summary.HeroHoldingCard4;

                    // The columns show the hand id, Amount rounded to two places (3.14159 becomes
                    // "3.14"), the card pair, nothing for column 3, and Profit.
                    string cellText = j == 0 ? summary.HandId : (j == 1 ? Math.Round(summary.Amount, 2).ToString() : (j == 2 ? txt : (j == 4 ? summary.Profit.ToString() : "")));
                    SizeF size = Graph.MeasureString(cellText, boldFont);

                    Color c2 = Color.White;
                    Graph.FillRectangle(new SolidBrush(c2), CARDS_PER_ROW - 5, starty - 5, colw[c] + 10, 23);
                    Graph.DrawRectangle(Pens.Black, CARDS_PER_ROW - 5, starty - 5, colw[c] + 10, 23);

                    // Column 3 gets an icon instead of text, chosen by whether the hand was won.
                    if (j != 3)
                        Graph.DrawString(cellText, boldFont, Brushes.Black, new PointF(CARDS_PER_ROW + (colw[c] / 2 - size.Width / 2), starty));
                    else
                    {
                        Image limg = summary.Won ?
                            Assets.Properties.Resources.BitmapResource054() : Assets.Properties.Resources.BitmapResource128();

                        int maxSize = 13;
                        int minSize = 13;

                        if (summary.Won)
                        {
                            maxSize = 16;
                            minSize = 15;
                        }

                        // The icon is centred horizontally in the column and vertically about
                        // starty+6, the middle of the 23-pixel cell that starts at starty-5. A won
                        // icon is 16x15, so integer halves of 8 and 7 offset it; otherwise it is
                        // 13x13, with halves of 6.
                        Graph.DrawImage(limg, CARDS_PER_ROW + (colw[c] / 2 - maxSize / 2), starty - 5 + 11 - minSize / 2, maxSize, minSize);
                    }

                    CARDS_PER_ROW += colw[c++] + 10;

                    j++;
                }
                starty += 23;
            }

            ImageCodecInfo[] info = ImageCodecInfo.GetImageEncoders();
            ImageCodecInfo myImageCodecInfo = null;

            // When several encoders share the looked-up MIME type, the last one found is the one
            // kept.
            foreach (ImageCodecInfo ici in info)
            {
                if (ici.MimeType == StringTable.StringTable.Get(139806))
                {
                    myImageCodecInfo = ici;
                }
            }
            EncoderParameters myEncoderParameters = new EncoderParameters();
            myEncoderParameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 100L);

            // The same bitmap that Graph drew into is returned; the caller receives it as an
            // Image.
            return surface;
        }

        void HandleDismissClick(object o, EventArgs e)
        {
            // Dismissing rebuilds the panel's statistics by reloading them rather than just hiding
            // the view.
            LoadStatistics();
        }

        void HandleLinkLabelClicked(object o, LinkLabelLinkClickedEventArgs e)
        {
            // Clicking the link moves this control behind its siblings in the parent's z-order.
            SendToBack();
        }

        internal void RefreshController()
        {
            ConfigStore.LoadFromPicker();
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose and only if it was
            // created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
