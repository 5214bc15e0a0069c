using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CardImages;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Hands;

namespace Controls.Seats
{
    internal partial class SeatPanel
    {
        /// <summary>
        /// Raised for a click anywhere on the seat while input is allowed.
        /// </summary>
        internal event MouseEventHandler SeatClicked;

        public SeatPanel()
        {
            this.InitializeComponent();
            this.allowInput = true;
            this.SetHand(null);
        }

        internal Entry Hand => this.currentHand;

        internal string SeatName
        {
            get => this.seatName;
            set { this.seatName = value; this.label1.Text = this.currentHand?.Name ?? value; }
        }

        internal void AllowInput(bool allow)
        {
            this.allowInput = allow;
        }

        /// <summary>
        /// Shows a two-card hand as card images and anything else as range text; null empties the seat.
        /// </summary>
        internal void SetHand(Entry entry)
        {
            this.currentHand = entry;
            this.label1.Text = entry?.Name ?? this.seatName;
            string cards = entry?.Cards;
            bool hand = cards != null && Regex.IsMatch(cards, "^[2-9TJQKA][cdhs][2-9TJQKA][cdhs]$");
            this.pictureBox1.Visible = this.pictureBox2.Visible = hand;
            if (hand)
            {
                this.pictureBox1.Image = CardImage.LoadCardImage(cards.Substring(0, 2));
                this.pictureBox2.Image = CardImage.LoadCardImage(cards.Substring(2));
            }
            this.panelEx3.Text = hand ? "" : cards == null ? "click to set a hand" : cards == "" ? "random" : cards;
            this.toolTip1.SetToolTip(this.panelEx3, cards == null ? "Left click: pick hands. Right click: more." : cards);
            this.SetEquity(null);
        }

        /// <summary>
        /// shares is {win, tie, equity} as returned by the equity run, null to clear.
        /// </summary>
        internal void SetEquity(double[] shares)
        {
            this.progressBarX1.Value = shares == null ? 0 : (int)Math.Round(shares[2] * 1000.0);
            this.label2.Text = shares == null ? "" : string.Format("{0:0.0}%  win {1:0.0}% tie {2:0.0}%", shares[2] * 100.0, shares[0] * 100.0, shares[1] * 100.0);
            if (shares != null && this.currentHand != null)
            {
                this.currentHand.Equity = shares[2];
            }
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelEx1 = new PanelEx();
            this.panelEx2 = new PanelEx();
            this.panelEx3 = new PanelEx();
            this.progressBarX1 = new ProgressBarX();
            this.label1 = new Label();
            this.label2 = new Label();
            this.pictureBox1 = new PictureBox();
            this.pictureBox2 = new PictureBox();
            this.toolTip1 = new ToolTip(this.components);
            this.label1.Dock = DockStyle.Top;
            this.label1.Height = 18;
            this.label1.ForeColor = Color.White;
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            this.label1.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            this.pictureBox1.SetBounds(38, 4, 34, 25);
            this.pictureBox2.SetBounds(76, 4, 34, 25);
            this.pictureBox1.SizeMode = this.pictureBox2.SizeMode = PictureBoxSizeMode.Zoom;
            this.panelEx3.Dock = DockStyle.Fill;
            this.panelEx3.ForeColor = Color.White;
            this.panelEx3.Style.Alignment = StringAlignment.Center;
            this.panelEx3.Style.Trimming = StringTrimming.EllipsisCharacter;
            this.panelEx3.Controls.Add(this.pictureBox1);
            this.panelEx3.Controls.Add(this.pictureBox2);
            this.label2.Dock = DockStyle.Fill;
            this.label2.ForeColor = Color.White;
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            this.label2.Font = new Font("Tahoma", 7f);
            this.panelEx2.Dock = DockStyle.Bottom;
            this.panelEx2.Height = 16;
            this.panelEx2.Controls.Add(this.label2);
            this.progressBarX1.Dock = DockStyle.Bottom;
            this.progressBarX1.Height = 8;
            this.progressBarX1.Maximum = 1000;
            this.panelEx1.Dock = DockStyle.Fill;
            this.panelEx1.Style.BackColor1.Color = Color.FromArgb(0, 41, 70);
            this.panelEx1.Style.BackColor2.Color = Color.FromArgb(22, 37, 55);
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.Style.Border = eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = Color.FromArgb(135, 206, 235);
            this.panelEx1.Controls.Add(this.panelEx3);
            this.panelEx1.Controls.Add(this.label1);
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.Controls.Add(this.progressBarX1);
            this.Controls.Add(this.panelEx1);
            this.Size = new Size(150, 84);
            foreach (Control control in new Control[] { this.panelEx1, this.panelEx3, this.label1, this.label2, this.pictureBox1, this.pictureBox2, this.progressBarX1 })
            {
                control.MouseClick += (sender, e) => { if (this.allowInput) this.SeatClicked?.Invoke(this, e); };
            }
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
