/*
 * Builds one row showing a report item's code beside the difference between its Score and Ratio.
 * The difference is rounded to two decimals and coloured by its sign.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ReportItems;

namespace Ui.Indicators
{
    internal class DeltaIndicator : UserControl
    {
        private IContainer components;
        private Label codeLabel;
        private Label deltaLabel;
        private Splitter bottomSplitter;

        public DeltaIndicator(ReportItem c)
        {
            
            InitializeComponent();
            ShowItem(c);
        }

        private void ShowItem(ReportItem c)
        {
            this.codeLabel.Text = c.Code;
            var e = c.Score - c.Ratio;
            // Zero or a positive difference gets a prefix entry; a negative number already carries
            // its minus sign. Example: Score 3.456 and Ratio 1.2 give 2.256, shown as prefix,
            // entry 11410, then 2.26.
            this.deltaLabel.Text = (e >= 0 ? StringTable.StringTable.Get(11404) : "") + StringTable.StringTable.Get(11410) + Math.Round(e, 2);
            // Black only occurs if neither comparison holds, which for a floating-point difference
            // means NaN.
            this.deltaLabel.ForeColor = e >= 0 ? Color.DarkGreen : e < 0 ? Color.DarkRed : Color.Black;
        }

        private void OnCodeLabelClick(object c, EventArgs e)
        {
            
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.codeLabel = new Label();
            this.deltaLabel = new Label();
            this.bottomSplitter = new Splitter();
            this.SuspendLayout();
            // 
            // codeLabel
            // 
            this.codeLabel.BackColor = Color.Transparent;
            this.codeLabel.Font = new Font(StringTable.StringTable.Get(11416), 7f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.codeLabel.Location = new Point(0, 0);
            this.codeLabel.Name = StringTable.StringTable.Get(11460);
            this.codeLabel.Size = new Size(123, 22);
            this.codeLabel.TabIndex = 0;
            this.codeLabel.Text = StringTable.StringTable.Get(11484);
            this.codeLabel.TextAlign = ContentAlignment.MiddleCenter;
            this.codeLabel.Click += new EventHandler(this.OnCodeLabelClick);
            // 
            // deltaLabel
            // 
            this.deltaLabel.BackColor = Color.Transparent;
            this.deltaLabel.Font = new Font(StringTable.StringTable.Get(11498), 7f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.deltaLabel.ForeColor = Color.DarkRed;
            this.deltaLabel.Location = new Point(125, 0);
            this.deltaLabel.Name = StringTable.StringTable.Get(11542);
            this.deltaLabel.Size = new Size(50, 22);
            this.deltaLabel.TabIndex = 1;
            this.deltaLabel.Text = StringTable.StringTable.Get(11556);
            this.deltaLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // bottomSplitter
            // 
            this.bottomSplitter.Dock = DockStyle.Bottom;
            this.bottomSplitter.Location = new Point(0, 20);
            this.bottomSplitter.Name = StringTable.StringTable.Get(11568);
            this.bottomSplitter.Size = new Size(197, 2);
            this.bottomSplitter.TabIndex = 2;
            this.bottomSplitter.TabStop = false;
            // 
            // DeltaIndicator
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Transparent;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.Controls.Add(this.bottomSplitter);
            this.Controls.Add(this.deltaLabel);
            this.Controls.Add(this.codeLabel);
            this.Name = StringTable.StringTable.Get(11590);
            this.Size = new Size(197, 22);
            this.ResumeLayout(false);
        }
    }
}
