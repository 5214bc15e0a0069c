/*
 * Shows one analysis record as a small row: the record's card text, then a signed dollar amount
 * coloured by its sign. The labels are filled once, in the constructor.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PriceDisplay
{
	internal class PriceChangeView : UserControl
	{
		private IContainer components;
		private Label nameLabel;
		private Label moneyLabel;
		private Splitter splitter1;

		public PriceChangeView(PokerRecords.AnalysisRecord record)
		{
			InitializeComponent();
			// This call must come after InitializeComponent, because the labels it writes to are
			// created there.
			ShowRecord(record);
		}

		private void ShowRecord(PokerRecords.AnalysisRecord e)
		{
			nameLabel.Text = e.HeroCards;
			// B is Pot minus Stack. For example, Pot 12.5 and Stack 10 shows "+$2.5" in dark
			// green, Pot 8 and Stack 10 shows "$-2" in dark red, and zero shows "+$0" in green.
			// The third branch runs only when B is neither >= 0 nor < 0.
			var B = e.Pot - e.Stack;
			moneyLabel.Text = (B >= 0 ? "+" : B < 0 ? "" : "") + "$" + Math.Round(B, 2);
			moneyLabel.ForeColor = (B >= 0 ? Color.DarkGreen : B < 0 ? Color.DarkRed : Color.Black);
		}

		private void OnNameLabelClick(object sender, EventArgs e)
		{
		}

		#region Component Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			nameLabel = new Label();
			moneyLabel = new Label();
			splitter1 = new Splitter();
			SuspendLayout();
			// 
			// NameLabel
			// 
			nameLabel.BackColor = Color.Transparent;
			nameLabel.Font = new Font("Arial", 7F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
			nameLabel.Location = new Point(0, 0);
			nameLabel.Name = "NameLabel";
			nameLabel.Size = new Size(123, 22);
			nameLabel.TabIndex = 0;
			nameLabel.Text = "Name";
			nameLabel.TextAlign = ContentAlignment.MiddleCenter;
			nameLabel.Click += OnNameLabelClick;
			// 
			// MoneyLabel
			// 
			moneyLabel.BackColor = Color.Transparent;
			moneyLabel.Font = new Font("Arial", 7F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
			moneyLabel.ForeColor = Color.DarkRed;
			moneyLabel.Location = new Point(125, 0);
			moneyLabel.Name = "MoneyLabel";
			moneyLabel.Size = new Size(50, 22);
			moneyLabel.TabIndex = 1;
			moneyLabel.Text = "$0.00";
			moneyLabel.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// splitter1
			// 
			splitter1.Dock = DockStyle.Bottom;
			splitter1.Location = new Point(0, 20);
			splitter1.Name = "splitter1";
			splitter1.Size = new Size(197, 2);
			splitter1.TabIndex = 2;
			splitter1.TabStop = false;
			// 
			// ErrorControl
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.None;
			BackColor = Color.Transparent;
			BackgroundImageLayout = ImageLayout.Stretch;
			Controls.Add(splitter1);
			Controls.Add(moneyLabel);
			Controls.Add(nameLabel);
			Name = "ErrorControl";
			Size = new Size(197, 22);
			ResumeLayout(false);
		}

		#endregion
	}
}
