/*
 * Shows saved rows in a read-only grid, lets the user delete some or all of them, and opens charts
 * built from them. SaveGridToFile rewrites Mainf.LHfile from two grids, MainGrid and one supplied
 * through SetGridSource. It keeps only the lines already in the file that carry a string-table
 * marker but not the current id from AppState. The chart button runs a chain of dialogs that
 * choose between GetExportRows and GetRowsByKey. Each chart row is taken from cells 4, 10, 5 and
 * 2, with duplicates removed by ContainsRow.
 */
using Activation2;
using Charts;
using Dialogs;
using ElbeNex;
using Localization;
using PromptDialogs;
using Selection;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using Utilities;
using Widgets;

namespace GridExport
{
    using StringTable = global::StringTable.StringTable;
	/// <summary>
	/// Grid form whose edits are written back to disk at once, since ClearAllButton_Click and
	/// DeleteSelectedButton_Click each call SaveGridToFile after removing rows.
	/// </summary>
	internal class RowListForm : Form
	{
		/// <summary>
		/// One-shot flag: while true, the next FormClosing is cancelled and the flag is reset.
		/// ChartButton_Click sets it before it does anything else.
		/// </summary>
		private bool cancelNextClose = false;

		/// <summary>
		/// Second grid written by SaveGridToFile; it stays null until SetGridSource is called.
		/// </summary>
		private DataGridView otherGrid;

		/// <summary>
		/// When true, SaveGridToFile writes MainGrid's header and rows first and otherGrid's rows
		/// after them; when false, the order is reversed.
		/// </summary>
		private bool mainGridFirst;

		private IContainer components = null;

		/// <summary>
		/// Public so that callers can fill it; the column indexes 0 to 10 used below refer to the
		/// eleven columns added in InitializeComponent.
		/// </summary>
		public DataGridView MainGrid;

		private HoverButton okButton;

		private HoverButton chartButton;

		private HoverButton deleteSelectedButton;

		private HoverButton clearAllButton;

		private DataGridViewTextBoxColumn column1;

		private DataGridViewTextBoxColumn column2;

		private DataGridViewTextBoxColumn column3;

		private DataGridViewTextBoxColumn column4;

		private DataGridViewTextBoxColumn column5;

		private DataGridViewTextBoxColumn column6;

		private DataGridViewTextBoxColumn column7;

		private DataGridViewTextBoxColumn column8;

		private DataGridViewTextBoxColumn column9;

		private DataGridViewTextBoxColumn column10;

		private DataGridViewTextBoxColumn column11;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RowListForm()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Must run before SaveGridToFile, which reads RowCount and cells from both grids.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetGridSource(bool mainGridFirst, DataGridView otherGrid)
		{
			this.mainGridFirst = mainGridFirst;
			this.otherGrid = otherGrid;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ClearAllButton_Click(object sender, EventArgs e)
		{
			bool flag = MessageBox.Show(StringTable.Get(428966), StringTable.Get(429066), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes;
			if (!flag)
			{
				// Removes index 0 until RowCount reaches 0, then persists the now empty grid, so
				// the file keeps only the preserved lines.
				while (this.MainGrid.RowCount != 0)
				{
					this.MainGrid.Rows.RemoveAt(0);
				}
				this.SaveGridToFile();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void HideChartButton()
		{
			this.chartButton.Hide();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SaveGridToFile()
		{
			// Switches the thread to a US culture while cell values go through ToString, so
			// numbers are written the same way whatever the user's locale; the finally block
			// restores the saved culture.
			CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;
			Thread.CurrentThread.CurrentCulture = Formatting.CreateUsCulture();
			try
			{
				bool flag = this.mainGridFirst;
				DataGridView dataGridView;
				DataGridView dataGridView2;
				if (flag)
				{
					dataGridView = this.MainGrid;
					dataGridView2 = this.otherGrid;
				}
				else
				{
					dataGridView = this.otherGrid;
					dataGridView2 = this.MainGrid;
				}
				List<string> list = new List<string>();
				flag = File.Exists(Mainf.LHfile);
				if (flag)
				{
					StreamReader streamReader = new StreamReader(Mainf.LHfile);
					string text;
					while ((text = streamReader.ReadLine()) != null)
					{
						// A line is kept only when it contains the marker and lacks
						// marker-plus-current-id. Lines without the marker, and this id's own
						// lines, are dropped because the grids rewrite them below.
						flag = !text.Contains(StringTable.Get(429108)) || text.Contains(StringTable.Get(429130) + AppState.GetCurrentPlayerId());
						if (!flag)
						{
							list.Add(text);
						}
					}
					streamReader.Close();
				}
				StreamWriter streamWriter = new StreamWriter(Mainf.LHfile);
				string text2 = "";
				for (int i = 0; i < dataGridView.ColumnCount; i++)
				{
					// The header comes from the first grid only, each header text followed by a
					// separator. The Substring then removes exactly one trailing character.
					text2 += dataGridView.Columns[i].HeaderText.ToString();
					text2 += StringTable.Get(429152);
				}
				text2 = text2.Substring(0, text2.Length - 1);
				streamWriter.WriteLine(text2);
				string text3 = "";
				for (int i = 0; i < dataGridView.RowCount; i++)
				{
					// Each row begins with a prefix built from the current id, with one substring
					// replaced, so the filter above can recognise it on the next save. A null cell
					// leaves an empty field between separators.
					text3 = StringTable.Get(429158) + AppState.GetCurrentPlayerId().Replace(StringTable.Get(429180), StringTable.Get(429186)) + StringTable.Get(429192);
					for (int j = 0; j < dataGridView.ColumnCount; j++)
					{
						flag = dataGridView.Rows[i].Cells[j].Value != null;
						if (flag)
						{
							text3 += dataGridView.Rows[i].Cells[j].Value.ToString();
						}
						text3 += StringTable.Get(429198);
					}
					text3 = text3.Substring(0, text3.Length - 1);
					streamWriter.WriteLine(text3);
				}
				for (int i = 0; i < dataGridView2.RowCount; i++)
				{
					text3 = StringTable.Get(429204) + AppState.GetCurrentPlayerId().Replace(StringTable.Get(429228), StringTable.Get(429234)) + StringTable.Get(429240);
					for (int j = 0; j < dataGridView2.ColumnCount; j++)
					{
						flag = dataGridView2.Rows[i].Cells[j].Value != null;
						if (flag)
						{
							text3 += dataGridView2.Rows[i].Cells[j].Value.ToString();
						}
						text3 += StringTable.Get(429246);
					}
					text3 = text3.Substring(0, text3.Length - 1);
					streamWriter.WriteLine(text3);
				}
				
				// Preserved lines from other ids go after both grids, so the file order is header,
				// first grid, second grid, kept lines.
				foreach (string value in list)
				{
					streamWriter.WriteLine(value);
				}
				streamWriter.Close();
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				Thread.CurrentThread.CurrentCulture = currentCulture;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void RowListForm_Load(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Collects first-column values in grid order. The duplicate check is case-sensitive, and
		/// any value whose lower-case form contains a string-table marker is skipped.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public List<string> GetDistinctKeys()
		{
			List<string> list = new List<string>();
			foreach (DataGridViewRow dataGridViewRow in this.MainGrid.Rows)
			{
				string text = this.GetCellText(dataGridViewRow.Cells[0]);
				bool flag = list.Contains(text) || text.ToLower().Contains(StringTable.Get(429252));
				if (!flag)
				{
					list.Add(text);
				}
			}
			return list;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public List<string[]> GetExportRows(bool e)
		{
			List<string[]> list = new List<string[]>();
			foreach (DataGridViewRow dataGridViewRow in this.MainGrid.Rows)
			{
				// Only rows whose lower-cased first cell contains the marker are used.
				bool flag = this.GetCellText(dataGridViewRow.Cells[0]).ToLower().Contains(StringTable.Get(429266));
				if (flag)
				{
					// Cell 1 picks the rows. With e false, a row is kept only if cell 1 equals the
					// first string; with e true, a row is kept only if cell 1 does not equal the
					// second string.
					flag = (e || !this.GetCellText(dataGridViewRow.Cells[1]).Equals(StringTable.Get(429280))) && (!e || this.GetCellText(dataGridViewRow.Cells[1]).Equals(StringTable.Get(429298)));
					if (!flag)
					{
						string[] array = new string[]
						{
			 				this.GetCellText(dataGridViewRow.Cells[4]),
							this.GetCellText(dataGridViewRow.Cells[10]),
							this.GetCellText(dataGridViewRow.Cells[5]),
							this.GetCellText(dataGridViewRow.Cells[2])
						};
						flag = this.ContainsRow(list, array);
						if (!flag)
						{
							list.Add(array);
						}
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Returns true as soon as any stored array matches e element by element over the stored
		/// array's length. The comparison is ordinal and case-sensitive.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool ContainsRow(List<string[]> data, string[] e)
		{
			foreach (string[] array in data)
			{
				bool flag = true;
				for (int i = 0; i < array.Length; i++)
				{
					if (!array[i].Equals(e[i]))
					{
						flag = false;
						break;
					}
				}
				bool flag3 = !flag;
				if (!flag3)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Compares first cells with e case-insensitively through ToLower, then builds the same
		/// four-cell projection and removes duplicates as GetExportRows does.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public List<string[]> GetRowsByKey(string e)
		{
			List<string[]> list = new List<string[]>();
			foreach (DataGridViewRow dataGridViewRow in this.MainGrid.Rows)
			{
				bool flag = this.GetCellText(dataGridViewRow.Cells[0]).ToLower().Equals(e.ToLower());
				if (flag)
				{
					string[] array = new string[]
					{
						this.GetCellText(dataGridViewRow.Cells[4]),
						this.GetCellText(dataGridViewRow.Cells[10]),
						this.GetCellText(dataGridViewRow.Cells[5]),
						this.GetCellText(dataGridViewRow.Cells[2])
					};
					flag = this.ContainsRow(list, array);
					if (!flag)
					{
						list.Add(array);
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Returns null instead of an empty string when the cell has no value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetCellText(DataGridViewCell e)
		{
			bool flag = e.Value == null;
			string result;
			if (flag)
			{
				result = null;
			}
			else
			{
				result = e.Value.ToString();
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ChartButton_Click(object sender, EventArgs e)
		{
			this.cancelNextClose = true;
			SourceDialog sourceDialog = new SourceDialog();
			bool flag = sourceDialog.ShowDialog() == DialogResult.OK;
			if (flag)
			{
				flag = sourceDialog.UseAllRows;
				if (flag)
				{
					// If the confirmation dialog is confirmed, GetExportRows gets false, and the
					// chart gets a string-table title. If not, it gets true and an empty title.
					ConfirmationForm confirmationForm = new ConfirmationForm(false);
					flag = (confirmationForm.ShowDialog() == DialogResult.OK);
					if (flag)
					{
						List<string[]> list = this.GetExportRows(!confirmationForm.Confirmed);
						flag = (list.Count > 0);
						if (flag)
						{
							// The chart opens modeless before this form is asked to close, so the
							// chart stays open on its own.
							ChartForm chartForm = new ChartForm(list, true, confirmationForm.Confirmed ? StringTable.Get(429316) : "");
							chartForm.Show();
							base.Close();
						}
						else
						{
							this.Focus();
							MessageBox.Show(StringTable.Get(429328), "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						}
					}
				}
				else
				{
					// The per-key path: the user picks one of the distinct first-column values,
					// and only rows with that key are charted, titled with the chosen key.
					List<string> list2 = this.GetDistinctKeys();
					flag = (list2.Count > 0);
					if (flag)
					{
						StakeSelectionDialog stakeSelectionDialog = new StakeSelectionDialog(list2);
						flag = (stakeSelectionDialog.ShowDialog() == DialogResult.OK);
						if (flag)
						{
							List<string[]> data = this.GetRowsByKey(stakeSelectionDialog.SelectedStake);
							ChartForm chartForm2 = new ChartForm(data, false, stakeSelectionDialog.SelectedStake);
							chartForm2.Show();
							base.Close();
						}
					}
					else
					{
						this.Focus();
						MessageBox.Show(StringTable.Get(429364), "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void RowListForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			bool flag = this.cancelNextClose;
			if (flag)
			{
				this.cancelNextClose = false;
				e.Cancel = true;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DeleteSelectedButton_Click(object sender, EventArgs e)
		{
			bool flag = this.MainGrid.SelectedRows.Count == 0;
			if (flag)
			{
				MessageBox.Show(StringTable.Get(429400), "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			else
			{
				// Rows are removed only after a Yes answer, and the file is saved once after all
				// selected rows are gone.
				flag = (MessageBox.Show(StringTable.Get(429444), StringTable.Get(429554), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes);
				if (!flag)
				{
					foreach (DataGridViewRow dataGridViewRow in this.MainGrid.SelectedRows)
					{
						this.MainGrid.Rows.Remove(dataGridViewRow);
					}
					this.SaveGridToFile();
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void MainGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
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

		/// <summary>
		/// The grid is read-only and bars the user from adding or deleting rows, so rows change
		/// only through the two delete buttons. Both the chart and OK buttons carry
		/// DialogResult.OK, and OK has no Click handler.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(RowListForm));
			this.MainGrid = new DataGridView();
			this.clearAllButton = new HoverButton();
			this.deleteSelectedButton = new HoverButton();
			this.chartButton = new HoverButton();
			this.okButton = new HoverButton();
			this.column1 = new DataGridViewTextBoxColumn();
			this.column2 = new DataGridViewTextBoxColumn();
			this.column3 = new DataGridViewTextBoxColumn();
			this.column4 = new DataGridViewTextBoxColumn();
			this.column5 = new DataGridViewTextBoxColumn();
			this.column6 = new DataGridViewTextBoxColumn();
			this.column7 = new DataGridViewTextBoxColumn();
			this.column8 = new DataGridViewTextBoxColumn();
			this.column9 = new DataGridViewTextBoxColumn();
			this.column10 = new DataGridViewTextBoxColumn();
			this.column11 = new DataGridViewTextBoxColumn();
			((ISupportInitialize)this.MainGrid).BeginInit();
			base.SuspendLayout();
			this.MainGrid.AccessibleRole = AccessibleRole.None;
			this.MainGrid.AllowUserToAddRows = false;
			this.MainGrid.AllowUserToDeleteRows = false;
			this.MainGrid.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.MainGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.MainGrid.Columns.AddRange(new DataGridViewColumn[]
			{
				this.column1,
				this.column2,
				this.column3,
				this.column4,
				this.column5,
				this.column6,
				this.column7,
				this.column8,
				this.column9,
				this.column10,
				this.column11
			});
			this.MainGrid.Location = new Point(12, 12);
			this.MainGrid.Name = StringTable.Get(429596);
			this.MainGrid.ReadOnly = true;
			this.MainGrid.Size = new Size(762, 241);
			this.MainGrid.TabIndex = 0;
			this.MainGrid.CellContentClick += this.MainGrid_CellContentClick;
			this.clearAllButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.clearAllButton.Font = new Font(StringTable.Get(429626), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.clearAllButton.Location = new Point(654, 259);
			this.clearAllButton.Name = StringTable.Get(429670);
			this.clearAllButton.IsActivated = false;
			this.clearAllButton.Size = new Size(120, 23);
			this.clearAllButton.TabIndex = 8;
			this.clearAllButton.Text = StringTable.Get(429700);
			this.clearAllButton.UseVisualStyleBackColor = true;
			this.clearAllButton.Click += this.ClearAllButton_Click;
			this.deleteSelectedButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.deleteSelectedButton.Font = new Font(StringTable.Get(429730), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.deleteSelectedButton.Location = new Point(513, 259);
			this.deleteSelectedButton.Name = StringTable.Get(429774);
			this.deleteSelectedButton.IsActivated = false;
			this.deleteSelectedButton.Size = new Size(135, 23);
			this.deleteSelectedButton.TabIndex = 7;
			this.deleteSelectedButton.Text = StringTable.Get(429806);
			this.deleteSelectedButton.UseVisualStyleBackColor = true;
			this.deleteSelectedButton.Click += this.DeleteSelectedButton_Click;
			this.chartButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.chartButton.DialogResult = DialogResult.OK;
			this.chartButton.Font = new Font(StringTable.Get(429854), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.chartButton.Location = new Point(138, 259);
			this.chartButton.Name = StringTable.Get(429898);
			this.chartButton.IsActivated = false;
			this.chartButton.Size = new Size(120, 23);
			this.chartButton.TabIndex = 6;
			this.chartButton.Text = StringTable.Get(429914);
			this.chartButton.UseVisualStyleBackColor = true;
			this.chartButton.Click += this.ChartButton_Click;
			this.okButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.okButton.DialogResult = DialogResult.OK;
			this.okButton.Font = new Font(StringTable.Get(429938), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.okButton.Location = new Point(12, 259);
			this.okButton.Name = StringTable.Get(429982);
			this.okButton.IsActivated = false;
			this.okButton.Size = new Size(120, 23);
			this.okButton.TabIndex = 5;
			this.okButton.Text = StringTable.Get(429994);
			this.okButton.UseVisualStyleBackColor = true;
			this.column1.HeaderText = StringTable.Get(430002);
			this.column1.Name = StringTable.Get(430048);
			this.column1.ReadOnly = true;
			this.column1.Width = 150;
			this.column2.HeaderText = StringTable.Get(430062);
			this.column2.Name = StringTable.Get(430084);
			this.column2.ReadOnly = true;
			this.column3.HeaderText = StringTable.Get(430098);
			this.column3.Name = StringTable.Get(430112);
			this.column3.ReadOnly = true;
			this.column4.HeaderText = StringTable.Get(430128);
			this.column4.Name = StringTable.Get(430134);
			this.column4.ReadOnly = true;
			this.column5.HeaderText = StringTable.Get(430152);
			this.column5.Name = StringTable.Get(430168);
			this.column5.ReadOnly = true;
			dataGridViewCellStyle.Format = StringTable.Get(430184);
			dataGridViewCellStyle.NullValue = null;
			this.column6.DefaultCellStyle = dataGridViewCellStyle;
			this.column6.HeaderText = StringTable.Get(430190);
			this.column6.Name = StringTable.Get(430202);
			this.column6.ReadOnly = true;
			dataGridViewCellStyle2.Format = StringTable.Get(430216);
			dataGridViewCellStyle2.NullValue = null;
			this.column7.DefaultCellStyle = dataGridViewCellStyle2;
			this.column7.HeaderText = StringTable.Get(430222);
			this.column7.Name = StringTable.Get(430234);
			this.column7.ReadOnly = true;
			this.column8.HeaderText = StringTable.Get(430248);
			this.column8.Name = StringTable.Get(430262);
			this.column8.ReadOnly = true;
			this.column9.HeaderText = StringTable.Get(430278);
			this.column9.Name = StringTable.Get(430312);
			this.column9.ReadOnly = true;
			this.column9.Width = 120;
			this.column10.HeaderText = StringTable.Get(430346);
			this.column10.Name = StringTable.Get(430360);
			this.column10.ReadOnly = true;
			this.column11.HeaderText = StringTable.Get(430376);
			this.column11.Name = StringTable.Get(430406);
			this.column11.ReadOnly = true;
			this.column11.Width = 120;
			base.AutoScaleMode = AutoScaleMode.None;
			base.BackColor = Color.FromArgb(243, 244, 246);
			this.ClientSize = new Size(786, 291);
			base.Controls.Add(this.clearAllButton);
			base.Controls.Add(this.deleteSelectedButton);
			base.Controls.Add(this.chartButton);
			base.Controls.Add(this.okButton);
			base.Controls.Add(this.MainGrid);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.Icon = (Icon)componentResourceManager.GetObject(StringTable.Get(430436));
			base.Name = StringTable.Get(430460);
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = StringTable.Get(430486);
			base.Load += this.RowListForm_Load;
			base.FormClosing += this.RowListForm_FormClosing;
			((ISupportInitialize)this.MainGrid).EndInit();
			base.ResumeLayout(false);
		}
	}
}
