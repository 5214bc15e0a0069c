using System;

namespace CalleDor._5
{
    partial class LeakHistoryStakeLevels
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbStakeLevelTitle = new System.Windows.Forms.Label();
            this.cbStakeLevels = new System.Windows.Forms.ComboBox();
            this.lbButton1 = new CalleDor._.LBButton();
            this.SuspendLayout();
            // 
            // lbStakeLevelTitle
            // 
            this.lbStakeLevelTitle.AutoSize = true;
            this.lbStakeLevelTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbStakeLevelTitle.Location = new System.Drawing.Point(12, 19);
            this.lbStakeLevelTitle.Name = "lbStakeLevelTitle";
            this.lbStakeLevelTitle.Size = new System.Drawing.Size(79, 13);
            this.lbStakeLevelTitle.TabIndex = 5;
            this.lbStakeLevelTitle.Text = "Stake Level:";
            // 
            // cbStakeLevels
            // 
            this.cbStakeLevels.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbStakeLevels.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStakeLevels.FormattingEnabled = true;
            this.cbStakeLevels.Location = new System.Drawing.Point(97, 16);
            this.cbStakeLevels.Name = "cbStakeLevels";
            this.cbStakeLevels.Size = new System.Drawing.Size(214, 21);
            this.cbStakeLevels.TabIndex = 6;
            // 
            // lbButton1
            // 
            this.lbButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.lbButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbButton1.Location = new System.Drawing.Point(317, 15);
            this.lbButton1.Name = "lbButton1";
            this.lbButton1.On = false;
            this.lbButton1.Size = new System.Drawing.Size(66, 23);
            this.lbButton1.TabIndex = 8;
            this.lbButton1.Text = "OK";
            this.lbButton1.UseVisualStyleBackColor = true;
            this.lbButton1.Click += new System.EventHandler(this.bOK_Click);
            // 
            // LeakHistoryStakeLevels
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(395, 50);
            this.Controls.Add(this.lbButton1);
            this.Controls.Add(this.cbStakeLevels);
            this.Controls.Add(this.lbStakeLevelTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "LeakHistoryStakeLevels";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Stake Levels";
            this.Load += new System.EventHandler(this.LeakHistoryStakeLevels_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label lbStakeLevelTitle;
        private System.Windows.Forms.ComboBox cbStakeLevels;
        private CalleDor._.LBButton lbButton1;
    }
}
