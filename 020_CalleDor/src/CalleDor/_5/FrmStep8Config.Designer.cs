namespace CalleDor._5
{
    partial class FrmStep8Config
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStep8Config));
            this.lbGameTypeTitle = new System.Windows.Forms.Label();
            this.cbMethod = new System.Windows.Forms.ComboBox();
            this.lbFilterTitle = new System.Windows.Forms.Label();
            this.tDate = new System.Windows.Forms.TextBox();
            this.pbDate = new System.Windows.Forms.PictureBox();
            this.btQuery = new global::CalleDor._.LBButton();
            ((System.ComponentModel.ISupportInitialize)(this.pbDate)).BeginInit();
            this.SuspendLayout();
            // 
            // lbGameTypeTitle
            // 
            this.lbGameTypeTitle.AutoSize = true;
            this.lbGameTypeTitle.Location = new System.Drawing.Point(14, 23);
            this.lbGameTypeTitle.Name = "lbGameTypeTitle";
            this.lbGameTypeTitle.Size = new System.Drawing.Size(75, 13);
            this.lbGameTypeTitle.TabIndex = 23;
            this.lbGameTypeTitle.Text = "Game Type:";
            // 
            // cbMethod
            // 
            this.cbMethod.DisplayMember = "0";
            this.cbMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMethod.FormattingEnabled = true;
            this.cbMethod.Items.AddRange(new object[] {
            "6-MAX",
            "Full-Ring",
            "Stake Level"});
            this.cbMethod.Location = new System.Drawing.Point(110, 20);
            this.cbMethod.Name = "cbMethod";
            this.cbMethod.Size = new System.Drawing.Size(107, 21);
            this.cbMethod.TabIndex = 25;
            this.cbMethod.SelectedIndexChanged += new System.EventHandler(this.cbMethod_SelectedIndexChanged);
            // 
            // lbFilterTitle
            // 
            this.lbFilterTitle.AutoSize = true;
            this.lbFilterTitle.Location = new System.Drawing.Point(14, 53);
            this.lbFilterTitle.Name = "lbFilterTitle";
            this.lbFilterTitle.Size = new System.Drawing.Size(39, 13);
            this.lbFilterTitle.TabIndex = 26;
            this.lbFilterTitle.Text = "Filter:";
            // 
            // tDate
            // 
            this.tDate.Enabled = false;
            this.tDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tDate.Location = new System.Drawing.Point(110, 51);
            this.tDate.Name = "tDate";
            this.tDate.Size = new System.Drawing.Size(182, 18);
            this.tDate.TabIndex = 28;
            this.tDate.Text = "All Hands (Filter)";
            // 
            // pbDate
            // 
            this.pbDate.Image = global::CalleDor._5.Properties.Resources.calendar_icon1;
            this.pbDate.Location = new System.Drawing.Point(296, 51);
            this.pbDate.Name = "pbDate";
            this.pbDate.Size = new System.Drawing.Size(13, 17);
            this.pbDate.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbDate.TabIndex = 27;
            this.pbDate.TabStop = false;
            this.pbDate.Click += new System.EventHandler(this.pbDate_Click);
            this.pbDate.MouseEnter += new System.EventHandler(this.pbDate_MouseEnter);
            this.pbDate.MouseLeave += new System.EventHandler(this.pbDate_MouseLeave);
            // 
            // btQuery
            // 
            this.btQuery.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btQuery.Location = new System.Drawing.Point(110, 77);
            this.btQuery.Name = "btQuery";
            this.btQuery.On = false;
            this.btQuery.Size = new System.Drawing.Size(127, 23);
            this.btQuery.TabIndex = 24;
            this.btQuery.Text = "Run Analysis";
            this.btQuery.UseVisualStyleBackColor = true;
            this.btQuery.Click += new System.EventHandler(this.btQuery_Click);
            // 
            // FrmStep8Config
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(335, 110);
            this.Controls.Add(this.tDate);
            this.Controls.Add(this.pbDate);
            this.Controls.Add(this.lbFilterTitle);
            this.Controls.Add(this.cbMethod);
            this.Controls.Add(this.btQuery);
            this.Controls.Add(this.lbGameTypeTitle);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmStep8Config";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Filter";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmStep8Config_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pbDate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbGameTypeTitle;
        private global::CalleDor._.LBButton btQuery;
        private System.Windows.Forms.ComboBox cbMethod;
        private System.Windows.Forms.Label lbFilterTitle;
        private System.Windows.Forms.PictureBox pbDate;
        private System.Windows.Forms.TextBox tDate;
    }
}
