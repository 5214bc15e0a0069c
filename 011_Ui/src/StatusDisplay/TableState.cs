/*
 * Shows the counts of a Likelihood in five labels added to a user control; UpdateRiskLevel writes
 * a summary line and three bracketed counts, one per phase.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using JaldaVio.Properties;
using RangeModels;
using System.Runtime.CompilerServices;

namespace StatusDisplay
{
	internal class TableState : UserControl
	{
		
		private IContainer components;

		
		private Label summaryLabel;

		
		private Label captionLabel;

		
		private Label phaseThreeLabel;

		
		private Label phaseTwoLabel;

		
		private Label phaseOneLabel;

		internal event EventHandler Refreshed;

		
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer container, then lets the base release the child labels.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			this.summaryLabel = new Label();
			this.captionLabel = new Label();
			this.phaseThreeLabel = new Label();
			this.phaseTwoLabel = new Label();
			this.phaseOneLabel = new Label();
			base.SuspendLayout();
			base.Controls.Add(this.summaryLabel);
			base.Controls.Add(this.captionLabel);
			base.Controls.Add(this.phaseThreeLabel);
			base.Controls.Add(this.phaseTwoLabel);
			base.Controls.Add(this.phaseOneLabel);
			base.ResumeLayout(false);
		}

		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal TableState()
		{
			this.InitializeComponent();
		}

		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnLoad(object sender, EventArgs args)
		{
		}

		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnLabelClick(object sender, EventArgs args)
		{
		}

		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnLabelMouseDown(object sender, MouseEventArgs args)
		{
		}

		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void UpdateRiskLevel(Likelihood likelihood, int level)
		{
			// The zero test covers only Phase3 and Phase2: with 0, 0 and 5 the summary shows the
			// fixed no-match text while the bracketed labels still read (0), (0) and (5).
			// Otherwise the summary lists Phase3, Phase2 and Phase1 in that order.
			this.summaryLabel.Text = ((likelihood.Phase3 + likelihood.Phase2 == 0m) ? "找不到完全匹配的选片策略" : ("合并" + likelihood.Phase3 + "/拟合" + likelihood.Phase2 + "/组合" + likelihood.Phase1 + "部电影"));
			this.phaseThreeLabel.Text = "(" + likelihood.Phase3 + ")";
			this.phaseTwoLabel.Text = "(" + likelihood.Phase2 + ")";
			this.phaseOneLabel.Text = "(" + likelihood.Phase1 + ")";
		}
	}
}
