/*
 * Charts two series, bb/100 and score, from rows of strings against a text x axis labelled by date
 * and hand count. The constructor picks a title from its flags, sorts the rows with SortList,
 * parses each row into a label and two values, adds both curves and then rescales the chart. Each
 * row needs at least four entries in this order: bb/100, score, date, hands.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZedGraph;

namespace CalleDor._5
{
    class LeakHistoryGraph : Form
    {
        private ZedGraph.ZedGraphControl zg1;
        private List<String[]> allData;
        private System.ComponentModel.IContainer components = null;

        public LeakHistoryGraph(List<string[]> allData, Boolean isCulmin, String value)
        {
            GlobalizationHelper.Switch();
            InitializeComponent();

            String title;
            // When isCulmin is true, only an exact, case-sensitive "6MAX" gives the 6 MAX title
            // and any other value gives Full Ring; otherwise value is appended as the stake level.
            if (isCulmin)
            {
                if (value.Equals("6MAX"))
                {
                    title = "Cumulative Stats - 6 MAX";
                }
                else
                {
                    title = "Cumulative Stats - Full Ring";
                }
            }
            else
            {
                title = "Stake Levels - " + value;
            }

            //Sort data accoring to date
            allData = SortList(allData);

            GraphPane myPane = zg1.GraphPane;
            // Set the title and axis labels
            myPane.Title.Text = title;
            myPane.Title.FontSpec.Size = 13.0f;
            myPane.XAxis.Title.Text = "Date (Hands)";
            myPane.XAxis.Title.FontSpec.Size = 12;
            // A text axis places points by index, so labels and curve values line up by position.
            myPane.XAxis.Type = AxisType.Text;
            myPane.Legend.Position = LegendPos.TopCenter;
            myPane.YAxis.Title.Text = "";

            List<String> dates = new List<String>();
            List<double> bb100List = new List<double>();
            List<double> pScoreList = new List<double>();

            foreach(String[] array in allData)
            {
                String bb100, pScore, date, hands;
                bb100 = array[0];
                pScore = array[1];
                date = array[2];
                hands = array[3];

                dates.Add(date + " (" + hands + ")");
                bb100List.Add(double.Parse(bb100));
                pScoreList.Add(double.Parse(pScore));
            }
            myPane.XAxis.MajorTic.IsBetweenLabels = false;
            myPane.XAxis.Scale.FontSpec.Size = 10.0f;
            myPane.YAxis.Scale.FontSpec.Size = 10.0f;
            myPane.XAxis.Scale.TextLabels = dates.ToArray();
            // X values are null, so each point's x is its row index, matching the label at that
            // index in dates.
            myPane.AddCurve("bb/100", null, bb100List.ToArray(), Color.Blue);
            myPane.AddCurve("score", null, pScoreList.ToArray(), Color.Red);

            // Calculate the Axis Scale Ranges
            myPane.XAxis.Scale.MinGrace = 2000;

            // Recomputes the axis ranges from the curves, so it must run after they are added.
            zg1.AxisChange();
            GlobalizationHelper.Reset();
        }


        /// <summary>
        /// Selection sort in place on the same "date (hands)" label, compared ordinally by
        /// character, so "10" sorts before "9". The passed list itself is reordered and returned;
        /// lists of zero or one row are unchanged.
        /// </summary>
        public List<String[]> SortList(List<String[]> allData)
        {
            for (int i = 0; i < allData.Count - 1; i++)
            {
                int iMin = i;
                for (int j = i + 1; j < allData.Count; j++)
                {
                    if ((string.CompareOrdinal(allData[j][2] + " (" + allData[j][3] + ")", allData[iMin][2] + " (" + allData[iMin][3] + ")")) < 0)
                    {
                        iMin = j;
                    }
                }
                var tmp = allData[i];
                allData[i] = allData[iMin];
                allData[iMin] = tmp;
            }
            return allData;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LeakHistoryGraph));
            this.zg1 = new ZedGraph.ZedGraphControl();
            this.SuspendLayout();
            // 
            // zg1
            // 
            this.zg1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zg1.Location = new System.Drawing.Point(0, 0);
            this.zg1.Name = "zg1";
            this.zg1.ScrollGrace = 0;
            this.zg1.ScrollMaxX = 0;
            this.zg1.ScrollMaxY = 0;
            this.zg1.ScrollMaxY2 = 0;
            this.zg1.ScrollMinX = 0;
            this.zg1.ScrollMinY = 0;
            this.zg1.ScrollMinY2 = 0;
            this.zg1.Size = new System.Drawing.Size(978, 599);
            this.zg1.TabIndex = 0;
            // 
            // LeakHistoryGraph
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(978, 599);
            this.Controls.Add(this.zg1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "LeakHistoryGraph";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Leak History Graph";
            this.ResumeLayout(false);

        }
    }
}
