using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using RangeModels;

namespace Forms.HandRange
{
    internal partial class HandRangePicker
    {
        /// <summary>
        /// The 169 hand classes of the chart: pairs on the diagonal, suited above it, offsuit below.
        /// </summary>
        private readonly List<HandRange2> chart = new List<HandRange2>();

        public HandRangePicker()
        {
            this.HandsInRange = new List<string>();
            this.InitializeComponent();
            this.Load += (sender, e) => this.chart.ForEach(item => this.Mark(item, this.HandsInRange.Contains(item.HandCode)));
        }

        private void Mark(HandRange2 item, bool selected)
        {
            item.IsSelected = selected;
            PanelEx cell = (PanelEx)this.panel3.Controls[this.chart.IndexOf(item)];
            cell.Style.BackColor1.Color = cell.Style.BackColor2.Color = selected ? Color.FromArgb(230, 160, 30) : item.HandCode.Length == 2 ? Color.FromArgb(0, 90, 140) : Color.FromArgb(0, 61, 100);
            cell.Invalidate();
        }

        private void OkClick(object sender, EventArgs e)
        {
            this.HandsInRange = HandRange2.ToHandNames(HandRange2.FilterRange(this.chart)) ?? new List<string>();
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new Panel { Dock = DockStyle.Top, Height = 30, BackColor = Color.FromArgb(0, 41, 70) };
            this.label1 = new Label { Text = "Opponent's hand range", Location = new Point(8, 6), AutoSize = true, ForeColor = Color.FromArgb(135, 206, 235), Font = new Font("Tahoma", 10f, FontStyle.Bold) };
            this.pictureBox1 = new PictureBox { Dock = DockStyle.Right, Width = 30, Image = HandRange2.CreateTextImage("X"), SizeMode = PictureBoxSizeMode.CenterImage, Cursor = Cursors.Hand };
            this.pictureBox1.Click += (sender, e) => this.DialogResult = DialogResult.Cancel;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.pictureBox1);
            foreach (Control control in new Control[] { this.panel1, this.label1 })
            {
                control.MouseDown += (sender, e) => { this.isDragging = e.Button == MouseButtons.Left; this.lastMousePosition = e.Location; };
                control.MouseMove += (sender, e) => { if (this.isDragging) this.Location = new Point(this.Location.X + e.X - this.lastMousePosition.X, this.Location.Y + e.Y - this.lastMousePosition.Y); };
                control.MouseUp += (sender, e) => this.isDragging = false;
            }
            this.splitter1 = new Splitter { Dock = DockStyle.Top, Height = 2, Enabled = false, BackColor = Color.FromArgb(135, 206, 235) };
            this.panel2 = new Panel { Dock = DockStyle.Fill };
            this.splitContainer1 = new SplitContainer { Size = new Size(478, 348), Dock = DockStyle.Fill, Orientation = Orientation.Horizontal, SplitterDistance = 320, FixedPanel = FixedPanel.Panel2, IsSplitterFixed = true };
            this.panel3 = new Panel { Dock = DockStyle.Fill, BackColor = Color.FromArgb(22, 37, 55) };
            const string ranks = "AKQJT98765432";
            for (int row = 0; row < 13; row++)
            {
                for (int column = 0; column < 13; column++)
                {
                    string code = row == column ? ranks.Substring(row, 1) + ranks[row] : row < column ? ranks.Substring(row, 1) + ranks[column] + "s" : ranks.Substring(column, 1) + ranks[row] + "o";
                    HandRange2 item = new HandRange2(code, false);
                    PanelEx cell = new PanelEx { Text = code, Location = new Point(4 + column * 36, 4 + row * 24), Size = new Size(35, 23), ForeColor = Color.White, Cursor = Cursors.Hand, Font = new Font("Tahoma", 7f) };
                    cell.Style.Alignment = StringAlignment.Center;
                    cell.Click += (sender, e) => this.Mark(item, !item.IsSelected);
                    this.chart.Add(item);
                    this.panel3.Controls.Add(cell);
                    this.Mark(item, false);
                }
            }
            this.panelEx1 = new PanelEx { Text = "OK", Dock = DockStyle.Right, Width = 90, ForeColor = Color.White, Cursor = Cursors.Hand };
            this.panelEx2 = new PanelEx { Text = "Clear", Dock = DockStyle.Left, Width = 90, ForeColor = Color.White, Cursor = Cursors.Hand };
            foreach (PanelEx button in new[] { this.panelEx1, this.panelEx2 })
            {
                button.Style.BackColor1.Color = button.Style.BackColor2.Color = Color.FromArgb(0, 61, 100);
                button.Style.Alignment = StringAlignment.Center;
                this.splitContainer1.Panel2.Controls.Add(button);
            }
            this.panelEx1.Click += this.OkClick;
            this.panelEx2.Click += (sender, e) => this.chart.ForEach(item => this.Mark(item, false));
            this.splitContainer1.Panel1.Controls.Add(this.panel3);
            this.splitContainer1.Panel2.BackColor = Color.FromArgb(22, 37, 55);
            this.panel2.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(478, 380);
            this.Text = "Hand range";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
