/*
 * Shows text held by the main window in a read-only, dark rich text box filling the form. The
 * constructor builds the controls inline, adds only the text box to the form and leaves the chart
 * null. When the form loads, the box is cleared, switched to a monospaced 9-point font without
 * word wrap, then filled.
 */
using System.Drawing;
using System.Windows.Forms;
using JaldaVio;
using JaldaVio.Properties;
using Ui.Charts;
using System.Runtime.CompilerServices;

namespace TextEditor
{
	internal class TextEditorForm : FrmDPI
	{
		
		private System.ComponentModel.IContainer components;

		
		private ComboChartControl chart;

		
		private Button actionButton;

		
		private RichTextBox contentTextBox;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public TextEditorForm()
		{
			this.components = null;
			this.actionButton = new Button();
			this.contentTextBox = new RichTextBox();
			base.SuspendLayout();
			this.chart = null;
			this.actionButton.BackgroundImageLayout = ImageLayout.None;
			this.actionButton.FlatAppearance.BorderSize = 0;
			this.actionButton.Location = new System.Drawing.Point(0, 0);
			this.actionButton.Name = "button2";
			this.actionButton.Size = new System.Drawing.Size(49, 32);
			this.contentTextBox.BackColor = System.Drawing.Color.FromArgb(0, 41, 70);
			this.contentTextBox.BorderStyle = BorderStyle.None;
			this.contentTextBox.Dock = DockStyle.Fill;
			this.contentTextBox.ForeColor = System.Drawing.Color.White;
			this.contentTextBox.Location = new System.Drawing.Point(0, 0);
			this.contentTextBox.Name = "richTextBox1";
			this.contentTextBox.ReadOnly = true;
			this.contentTextBox.Size = new System.Drawing.Size(280, 201);
			this.contentTextBox.SelectionChanged += (sender, args) => this.OnSelectionChanged();
			this.BackColor = System.Drawing.Color.FromArgb(0, 41, 70);
			this.BackgroundImageLayout = ImageLayout.None;
			base.ClientSize = new System.Drawing.Size(280, 201);
            this.Font = new System.Drawing.Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			base.Name = "Frm";
			this.Text = "Frm";
			base.ResumeLayout(false);
			this.Controls.Add(this.contentTextBox);
			// These later assignments replace the earlier Text and ClientSize values, so the form
			// opens at 640 by 480.
			this.Text = "Hand history";
			this.ClientSize = new System.Drawing.Size(640, 480);
			// Loading on Load rather than in the constructor means the box shows what the main
			// window holds when the form is first shown.
			this.Load += (sender, args) => this.RefreshContent();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void PrepareTextBox(RichTextBox textBox)
		{
			// The font is set before the text is assigned, so the whole content uses it; with
			// wrapping off, long lines stay on one row.
			textBox.Font = new System.Drawing.Font(FontFamily.GenericMonospace, 9f);
			textBox.WordWrap = false;
		}

		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ResetTextBox(RichTextBox textBox)
		{
			textBox.Clear();
		}

		/// <summary>
		/// Shows the hand history text the main window has read.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void RefreshContent()
		{
			this.ResetTextBox(this.contentTextBox);
			this.PrepareTextBox(this.contentTextBox);
			// A null FrmMain.Instance or a null HandHistoryText leaves the box empty instead of
			// throwing.
			this.contentTextBox.Text = FrmMain.Instance?.HandHistoryText ?? "";
		}

		
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnSelectionChanged()
		{
		}
	}
}
