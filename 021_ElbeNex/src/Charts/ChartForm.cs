/*
 * Shows a ZedGraph line chart of monthly rows, each a string array holding two numbers, a year and
 * a month. The constructor sorts the rows with SortRows, turns each row into a text X label and
 * two Y values, adds one curve per value series and rescales the axes. Parsing and pane setup run
 * between CultureHelper.ApplyLocaleOverrides and RestoreLocale.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LocaleSettings;
using ZedGraph;

namespace Charts
{
    internal class ChartForm : Form
    {
        private IContainer components = null;
        private ZedGraphControl zedGraphControl1;

        /// <summary>
        /// Each row needs at least four elements, or reading its year or month throws. SortRows
        /// reorders the list passed in.
        /// </summary>
        public ChartForm(List<string[]> allData, bool isWinning, string dateTo)
        {
            CultureHelper.ApplyLocaleOverrides();
            InitializeComponent();

            string title;

            if (isWinning)
            {
                if (dateTo.Equals("Always"))
                    title = "Graph of your yearly winnings";
                else
                    title = "Graph of your winnings";
            }
            else
                title = "Your monthly Winnings vs Losses" + dateTo;

            allData = this.SortRows(allData);

            GraphPane myPane = this.zedGraphControl1.GraphPane;
            myPane.Title.Text = title;

            myPane.Title.FontSpec.Size = 13;  //graph title size;

            myPane.XAxis.Title.Text = "Date (Year/Month/Day)";
            myPane.XAxis.Title.FontSpec.Size = 12;


            // On a text axis, points are placed by index, so the Nth label lines up with the Nth
            // value of each curve. Both curves come from the same loop, so they stay aligned.
            myPane.XAxis.Type = AxisType.Text; //sets custom lables



            myPane.Legend.Position = LegendPos.BottomFlushLeft;
            myPane.YAxis.Title.Text = "";

            List<string> labels = new List<string>();
            List<double> pnl = new List<double>();
            List<double> estimatedWinLoss = new List<double>();

            foreach (var data in allData)
            {
                string googleId = data[0];
                string PnL = data[1];
                string year = data[2];
                string month = data[3];

                labels.Add(year + "/" + month + "/01");

                // double.Parse follows the current culture, so this must run before RestoreLocale.
                // A non-numeric value throws. Column 0 feeds the blue "$$$" curve and column 1 the
                // red "Win/Loss" curve.
                pnl.Add(double.Parse(googleId));
                estimatedWinLoss.Add(double.Parse(PnL));

            }

            myPane.XAxis.MajorTic.IsBetweenLabels = false;

            myPane.XAxis.Scale.FontSpec.Size = 10;
            myPane.YAxis.Scale.FontSpec.Size = 10;

            myPane.XAxis.Scale.TextLabels = labels.ToArray();
            myPane.AddCurve("$$$", null, pnl.ToArray(), Color.Blue);
            myPane.AddCurve("Win/Loss", null, estimatedWinLoss.ToArray(), Color.Red);

            myPane.XAxis.Scale.MinGrace = 2000;

            // Makes ZedGraph recompute the axis ranges from the curves just added.
            this.zedGraphControl1.AxisChange();

            CultureHelper.RestoreLocale();
        }

        /// <summary>
        /// Selection sort by "year/month" compared ordinally. Months are zero-padded to two digits
        /// first, so "10" sorts after "9".
        /// </summary>
        public List<string[]> SortRows(List<string[]> allData)
        {
            // With zero or one row the loop is skipped. Each pass swaps the smallest remaining key
            // into place, and the strict comparison keeps the earliest row on ties. The swaps can
            // still reorder rows that share a year and month. A null month pads to "00". The same
            // list instance is returned.
            for (int i = 0; i < allData.Count - 1; i++)
            {
                int index = i;

                for (int y = i + 1; y < allData.Count; y++)
                {
                    if (String.CompareOrdinal(allData[y][2] + "/" + (allData[y][3] ?? "").PadLeft(2, '0') + "/" + "01",
                        allData[index][2] + "/" + (allData[index][3] ?? "").PadLeft(2, '0') + "/" + "01") < 0)
                    {
                        index = y;
                    }
                }

                string[] temp = allData[i];
                allData[i] = allData[index];
                allData[index] = temp;
            }

            return allData;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ChartForm));
            this.zedGraphControl1 = new ZedGraphControl();
            this.SuspendLayout();
            this.zedGraphControl1.Dock = DockStyle.Fill;
            this.zedGraphControl1.Location = new Point(0, 0);
            this.zedGraphControl1.Name = "zedGraphControl1";
            this.zedGraphControl1.ScrollGrace = 0D;
            this.zedGraphControl1.ScrollMaxX = 0D;
            this.zedGraphControl1.ScrollMaxY = 0D;
            this.zedGraphControl1.ScrollMaxY2 = 0D;
            this.zedGraphControl1.ScrollMinX = 0D;
            this.zedGraphControl1.ScrollMinY = 0D;
            this.zedGraphControl1.ScrollMinY2 = 0D;
            this.zedGraphControl1.Size = new Size(978, 599);
            this.zedGraphControl1.TabIndex = 0;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(978, 599);
            this.Controls.Add(this.zedGraphControl1);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "ChartForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Graph";
            this.ResumeLayout(false);
        }
    }
}
