/*
 * Shows a single DataGridView on a small fixed-layout form; the constructor builds both through
 * InitializeComponent, and Dispose releases the components container before base disposal.
 */
using Resources2;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace GridPreview
{
    using StringTable = Resources2.StringTable;
	internal class GridPreviewForm : Form
	{
		private IContainer components;
		private DataGridView grid;

		[DebuggerNonUserCode]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool A_0)
		{
			try
			{
				if (A_0 && this.components != null)
				{
					this.components.Dispose();
				}
			}
			finally
			{
				base.Dispose(A_0);
			}
		}

		[DebuggerNonUserCode]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			this.grid = new DataGridView();
			((ISupportInitialize)this.grid).BeginInit();
			base.SuspendLayout();
			this.grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grid.Location = new Point(31, 36);
			this.grid.Name = StringTable.UKeqML7TX(212832);
			this.grid.Size = new Size(240, 150);
			this.grid.TabIndex = 0;
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(284, 264);
			base.Controls.Add(this.grid);
			this.Name = StringTable.UKeqML7TX(212862);
			this.Text = StringTable.UKeqML7TX(212882);
			((ISupportInitialize)this.grid).EndInit();
			base.ResumeLayout(false);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public GridPreviewForm()
		{
			// InitializeComponent does not assign components, so it stays null and Dispose skips
			// it.
			this.components = null;
			this.InitializeComponent();
		}
	}
}
