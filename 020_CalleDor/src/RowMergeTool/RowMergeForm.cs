using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Globalization;
using System.Threading;
using CalleDor._;
using CalleDor.Controls;
using Bootstrap;
using Options;
using ExportOptions;
using StakePicker;

namespace RowMergeTool
{
    using MasterShowDistribution = CalleDor._5.CulminStakeDialog; using ShowDistributionForm = Graphs.GraphForm;
    internal class RowMergeForm : Form
    {

     // Variables
	  
        bool CloseFROMAddToFoldTable = false;
        DataGridView otherGrid;
        bool isVPIP;
		static CultureInfo appCulture = null;

        private IContainer components;
        public DataGridView mainGrid;
        private HoverLabelButton okButton;
        private HoverLabelButton importButton;
        private HoverLabelButton removeSelectedButton;
        private HoverLabelButton clearAllButton;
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

        /// <summary>
        /// Created lazily and always the invariant culture. It is used to make saved text
        /// independent of the locale.
        /// </summary>
        public static CultureInfo GetAppCulture()
        {
            if (appCulture == null)
                appCulture = CultureInfo.InvariantCulture;
            return appCulture;
        }

        // Constuctor
        public RowMergeForm()
        {
            Helpers2.DoNothing();
        	CloseFROMAddToFoldTable = false;
            this.components = null;

            InitializeComponent();
        }

        // Functions
        public void SetGrids(bool isVPIP, DataGridView dgv)
        {
			this.isVPIP = isVPIP;
        	this.otherGrid = dgv;
        }

        private void clearAllButton_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(@"RemoveAllPlayers", @"Remove", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Remove from the front until the grid is empty. Then persist the change, so the
                // file matches the grid.
                while (mainGrid.RowCount != 0)
                    mainGrid.Rows.RemoveAt(0);
                SaveRowsToFile();
            }
        }

        private void LHForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Distinct column-0 values in first-seen order. The check is case-sensitive, so "Bob" and
        /// "bob" both appear. Values containing "result" in any case are left out.
        /// </summary>
        public List<string> GetDistinctKeys()
        {
            List<string> pp = new List<string>();
            foreach (DataGridViewRow dr in mainGrid.Rows)
            {
                string g = GetCellText(dr.Cells[0]);
                if (pp.Contains(g) || g.ToLower().Contains(@"result"))
                    continue;
                pp.Add(g);
            }
            return pp;
        }

        /// <summary>
        /// Returns one entry per distinct combination of cells 4, 10, 5 and 2, in grid order. Only
        /// rows whose column 1 is exactly "CALL" (rezult false) or "WIN" (rezult true) count. Rows
        /// with "result" anywhere in column 0 are skipped.
        /// </summary>
        public List<string[]> CollectMatchingRows(bool rezult)
        {
            List<string[]> rezList = new List<string[]>();
            foreach (DataGridViewRow dr in mainGrid.Rows)
            {
                if (GetCellText(dr.Cells[0]).ToLower().Contains(@"result")) continue;
                if (!rezult)
                {
                    if (!GetCellText(dr.Cells[1]).Equals(@"CALL")) continue;
                }
                else
                {
                    if (!GetCellText(dr.Cells[1]).Equals(@"WIN")) continue;
                }

                string[] rez = new string[] { 
                                                GetCellText(dr.Cells[4]), 
                                                GetCellText(dr.Cells[10]),
                                                GetCellText(dr.Cells[5]),
                                                GetCellText(dr.Cells[2]) 
                                            };

                if (ContainsRow(rezList, rez)) continue;
                rezList.Add(rez);
            }
            return rezList;
        }

        /// <summary>
        /// A row matches when every position of the stored array equals rez by ordinal,
        /// case-sensitive comparison. An empty list never matches.
        /// </summary>
        public bool ContainsRow(List<string[]> data, string[] rez)
        {
            foreach (string[] strin in data)
            {
                bool isRet = true;
                for (int i = 0; i < strin.Length; i++)
                {
                    if (!strin[i].Equals(rez[i]))
                    {
                        isRet = false;
                        break;
                    }
                }
                if (isRet)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Unlike CollectMatchingRows, this does not filter on column 1. Duplicates are removed the
        /// same way.
        /// </summary>
        public List<string[]> GetRowsForKey(string s)
        {
            List<string[]> rezList = new List<string[]>();
            foreach (DataGridViewRow dr in mainGrid.Rows)
            {
                if (!GetCellText(dr.Cells[0]).ToLower().Equals(s.ToLower())) continue;
                string[] rez = new string[] { 
                                                GetCellText(dr.Cells[4]), 
                                                GetCellText(dr.Cells[10]),
                                                GetCellText(dr.Cells[5]),
                                                GetCellText(dr.Cells[2]) 
                                            };

                if (ContainsRow(rezList, rez)) continue;
                rezList.Add(rez);
            }
            return rezList;
        }

        /// <summary>
        /// Returns null for an empty cell instead of an empty string.
        /// </summary>
        public string GetCellText(DataGridViewCell dr)
        {
            return (dr.Value == null) ? null : dr.Value.ToString();
        }

        void showButton_Click(object sender, EventArgs e)
        {
			// Arm the one-shot cancel in LHForm_FormClosing before any dialog or Close() call.
			CloseFROMAddToFoldTable = true;
            MasterShowDistribution ms = new MasterShowDistribution();
            ShowDistributionForm distributionForm;
            
            if (ms.ShowDialog() == DialogResult.OK)
            {
                if (ms.IsCulmin)
                {

                    ExportOptionsDialog lm = new ExportOptionsDialog(false);
                    if (lm.ShowDialog() == DialogResult.OK)
                    {
                        // The dialog flag is inverted here. When the flag is false, WIN rows are
                        // collected; when it is true, CALL rows are collected and "118" is passed
                        // on.
                        List<string[]> rows = CollectMatchingRows(!lm.Is6Max);
                        if (rows.Count > 0)
                        {
                            distributionForm = new ShowDistributionForm(rows, true, (lm.Is6Max) ? @"118" : @"");
                            distributionForm.Show();
                            Close();
                        }
                        else
                        {
                            Focus();
                            MessageBox.Show(@"A_PlayersNoInThisStreet", @"", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                else
                {

                    List<string> keys = GetDistinctKeys();
                    if (keys.Count > 0)
                    {
                        StakeListDialog keyDialog = new StakeListDialog(keys);
                        if (keyDialog.ShowDialog() == DialogResult.OK)
                        {
                            // The chosen key filters rows case-insensitively in GetRowsForKey.
                            distributionForm = new ShowDistributionForm(GetRowsForKey(keyDialog.SelectedText), false, keyDialog.SelectedText);
                            distributionForm.Show();
                            Close();
                        }
                    }
                    else
                    {
                        Focus();
                        MessageBox.Show(@"A_PlayersNoInThisStreet", @"", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void LHForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancels one close attempt only, and resets the flag so the next close goes through.
            // showButton_Click sets it, so the first close after Show is swallowed, whether it
            // comes from its own Close() or from the button's DialogResult.
            if (CloseFROMAddToFoldTable)
            {
                CloseFROMAddToFoldTable = false;
                e.Cancel = true;
            }
        }

        private void removeSelectedButton_Click(object sender, EventArgs e)
        {
			// Require a selection first, so an empty remove never rewrites the file.
			if (mainGrid.SelectedRows.Count == 0)
            {
                MessageBox.Show(@"A_YouNotSelectPlayer", @"", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (MessageBox.Show(@"RemovePlayersSelected", @"Remove", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                foreach (DataGridViewRow dr in mainGrid.SelectedRows)
                    mainGrid.Rows.Remove(dr);
                // Save only after the removals, so deleted rows are not written back.
                SaveRowsToFile();
            }
        }

        public void HideImportButton()
        {
            importButton.Hide();
        }

		
        public void SaveRowsToFile()
        {
		    // Switch to the invariant culture while writing, so numeric cell values format the
		    // same way whatever the user's locale is. The finally block always restores the
		    // caller's culture, even if file I/O throws.
		    CultureInfo c = Thread.CurrentThread.CurrentCulture;
			Thread.CurrentThread.CurrentCulture = GetAppCulture();
			try{
				// isVPIP decides which grid's rows come first and whose headers form the header
				// line. Both grids' rows are always written.
				DataGridView selectGV, unSelectGV;
            if (isVPIP)
            {
                selectGV = mainGrid;
                unSelectGV = otherGrid;
            }
            else
            {
                selectGV = otherGrid;
                unSelectGV = mainGrid;
            }
            List<string> mgowe = new List<string>();
            if (File.Exists(Mainf.LHfile))
            {
                // Read the old file completely and close it before the StreamWriter below opens
                // the same path, because that writer truncates the file.
                StreamReader ts = new StreamReader(Mainf.LHfile);
                string s;
                while ((s = ts.ReadLine()) != null)
                {
                    // Keep every line without "Name", and any line containing "Name" directly
                    // followed by the current player name. Other lines are dropped, and the current rows are written
                    // in their place.
                    if (!s.Contains(@"Name") || s.Contains(@"Name" + CalleDor._5.LeakBusterModule.PokerManager.CurrentPlayer.PlayerName))
                        mgowe.Add(s);
                }
                ts.Close();
            }

            StreamWriter tw = new StreamWriter(Mainf.LHfile);


            string Find = "";
            for (int i = 0; i < selectGV.ColumnCount; i++)
            {
                Find += selectGV.Columns[i].HeaderText.ToString();
                Find += @",";
            }
            // Remove the trailing comma. With 3 headers A, B and C this gives "A,B,C".
            Find = Find.Substring(0, Find.Length - 1);
            tw.WriteLine(Find);

            string stLine = "";
            for (int i = 0; i < selectGV.RowCount; i++)
            {
                // Each row starts with "Name" plus the current player name with colons removed. Its cells follow,
                // and a null cell becomes an empty field.
                stLine = @"Name" + CalleDor._5.LeakBusterModule.PokerManager.CurrentPlayer.PlayerName.Replace(@":", @"") + @",";
                for (int j = 0; j < selectGV.ColumnCount; j++)
                {
                    if (selectGV.Rows[i].Cells[j].Value != null)
                        stLine += selectGV.Rows[i].Cells[j].Value.ToString();
                    stLine += @",";
                }
                stLine = stLine.Substring(0, stLine.Length - 1);
                tw.WriteLine(stLine);
            }

            for (int i = 0; i < unSelectGV.RowCount; i++)
            {
                stLine = @"Name" + CalleDor._5.LeakBusterModule.PokerManager.CurrentPlayer.PlayerName.Replace(@":", @"") + @",";
                for (int j = 0; j < unSelectGV.ColumnCount; j++)
                {
                    if (unSelectGV.Rows[i].Cells[j].Value != null)
                        stLine += unSelectGV.Rows[i].Cells[j].Value.ToString();
                    stLine += @",";
                }
                stLine = stLine.Substring(0, stLine.Length - 1);
                tw.WriteLine(stLine);
            }
            // Kept lines from the old file go after all current rows.
            foreach (string ss in mgowe)
                tw.WriteLine(ss);

            tw.Close();
			}
			finally{
				Thread.CurrentThread.CurrentCulture = c;
			}
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle column6Style = new DataGridViewCellStyle();
            DataGridViewCellStyle column7Style = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RowMergeForm));
            this.mainGrid = new DataGridView();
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
            this.clearAllButton = new HoverLabelButton();
            this.removeSelectedButton = new HoverLabelButton();
            this.importButton = new HoverLabelButton();
            this.okButton = new HoverLabelButton();
            ((ISupportInitialize)this.mainGrid).BeginInit();
            this.SuspendLayout();
            // 
            // mainGrid
            // 
            this.mainGrid.AccessibleRole = AccessibleRole.None;
            this.mainGrid.AllowUserToAddRows = false;
            this.mainGrid.AllowUserToDeleteRows = false;
            this.mainGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.mainGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.mainGrid.Columns.AddRange(new DataGridViewColumn[] {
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
                this.column11});
            this.mainGrid.Location = new Point(12, 12);
            this.mainGrid.Name = "mainGrid";
            this.mainGrid.ReadOnly = true;
            this.mainGrid.Size = new Size(762, 241);
            this.mainGrid.TabIndex = 0;
            // 
            // column1
            // 
            this.column1.HeaderText = "Column1";
            this.column1.Name = "column1";
            this.column1.ReadOnly = true;
            this.column1.Width = 150;
            // 
            // column2
            // 
            this.column2.HeaderText = "Column2";
            this.column2.Name = "column2";
            this.column2.ReadOnly = true;
            // 
            // column3
            // 
            this.column3.HeaderText = "Column3";
            this.column3.Name = "column3";
            this.column3.ReadOnly = true;
            // 
            // column4
            // 
            this.column4.HeaderText = "Column4";
            this.column4.Name = "column4";
            this.column4.ReadOnly = true;
            // 
            // column5
            // 
            this.column5.HeaderText = "Column5";
            this.column5.Name = "column5";
            this.column5.ReadOnly = true;
            // 
            // column6
            // 
            column6Style.Format = "N2";
            column6Style.NullValue = null;
            this.column6.DefaultCellStyle = column6Style;
            this.column6.HeaderText = "Column6";
            this.column6.Name = "column6";
            this.column6.ReadOnly = true;
            // 
            // column7
            // 
            column7Style.Format = "N2";
            column7Style.NullValue = null;
            this.column7.DefaultCellStyle = column7Style;
            this.column7.HeaderText = "Column7";
            this.column7.Name = "column7";
            this.column7.ReadOnly = true;
            // 
            // column8
            // 
            this.column8.HeaderText = "Column8";
            this.column8.Name = "column8";
            this.column8.ReadOnly = true;
            // 
            // column9
            // 
            this.column9.HeaderText = "Column9";
            this.column9.Name = "column9";
            this.column9.ReadOnly = true;
            this.column9.Width = 120;
            // 
            // column10
            // 
            this.column10.HeaderText = "Column10";
            this.column10.Name = "column10";
            this.column10.ReadOnly = true;
            // 
            // column11
            // 
            this.column11.HeaderText = "Column11";
            this.column11.Name = "column11";
            this.column11.ReadOnly = true;
            this.column11.Width = 120;
            // 
            // clearAllButton
            // 
            this.clearAllButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.clearAllButton.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.clearAllButton.Location = new Point(654, 259);
            this.clearAllButton.Name = "clearAllButton";
            this.clearAllButton.SetToggled(false);
            this.clearAllButton.Size = new Size(120, 23);
            this.clearAllButton.TabIndex = 8;
            this.clearAllButton.Text = "Clear All";
            this.clearAllButton.UseVisualStyleBackColor = true;
            this.clearAllButton.Click += new EventHandler(this.clearAllButton_Click);
            // 
            // removeSelectedButton
            // 
            this.removeSelectedButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.removeSelectedButton.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.removeSelectedButton.Location = new Point(513, 259);
            this.removeSelectedButton.Name = "removeSelectedButton";
            this.removeSelectedButton.SetToggled(false);
            this.removeSelectedButton.Size = new Size(135, 23);
            this.removeSelectedButton.TabIndex = 7;
            this.removeSelectedButton.Text = "Remove Selected";
            this.removeSelectedButton.UseVisualStyleBackColor = true;
            this.removeSelectedButton.Click += new EventHandler(this.removeSelectedButton_Click);
            // 
            // importButton
            // 
            this.importButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.importButton.DialogResult = DialogResult.OK;
            this.importButton.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.importButton.Location = new Point(138, 259);
            this.importButton.Name = "importButton";
            this.importButton.SetToggled(false);
            this.importButton.Size = new Size(120, 23);
            this.importButton.TabIndex = 6;
            this.importButton.Text = "Show";
            this.importButton.UseVisualStyleBackColor = true;
            this.importButton.Click += new EventHandler(this.showButton_Click);
            // 
            // okButton
            // 
            this.okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.okButton.Location = new Point(12, 259);
            this.okButton.Name = "okButton";
            this.okButton.SetToggled(false);
            this.okButton.Size = new Size(120, 23);
            this.okButton.TabIndex = 5;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            // 
            // RowMergeForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(243, 244, 246);
            this.ClientSize = new Size(786, 291);
            this.Controls.Add(this.clearAllButton);
            this.Controls.Add(this.removeSelectedButton);
            this.Controls.Add(this.importButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.mainGrid);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "RowMergeForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Rows";
            this.FormClosing += new FormClosingEventHandler(this.LHForm_FormClosing);
            this.Load += new EventHandler(this.LHForm_Load);
            ((ISupportInitialize)this.mainGrid).EndInit();
            this.ResumeLayout(false);
        }
    }
}
