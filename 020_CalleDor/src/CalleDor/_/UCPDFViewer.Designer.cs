namespace CalleDor._
{
    partial class UCPDFViewer
    {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.pbImg = new System.Windows.Forms.PictureBox();
            this.pnlNav = new DevComponents.DotNetBar.PanelEx();
            this.lkLastPage = new System.Windows.Forms.LinkLabel();
            this.lkNextPage = new System.Windows.Forms.LinkLabel();
            this.lbPage = new System.Windows.Forms.Label();
            this.lkPreviousPage = new System.Windows.Forms.LinkLabel();
            this.lkFirstPage = new System.Windows.Forms.LinkLabel();
            this.pnlLoading = new DevComponents.DotNetBar.PanelEx();
            ((System.ComponentModel.ISupportInitialize)(this.pbImg)).BeginInit();
            this.pnlNav.SuspendLayout();
            this.SuspendLayout();
            // 
            // pbImg
            // 
            this.pbImg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImg.Location = new System.Drawing.Point(0, 0);
            this.pbImg.Name = "pbImg";
            this.pbImg.Size = new System.Drawing.Size(676, 349);
            this.pbImg.TabIndex = 0;
            this.pbImg.TabStop = false;
            this.pbImg.MouseDown += new System.Windows.Forms.MouseEventHandler(this.imageBox_MouseDown);
            this.pbImg.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseMove);
            this.pbImg.MouseUp += new System.Windows.Forms.MouseEventHandler(this.imageBox_MouseUp);
            // 
            // pnlNav
            // 
            this.pnlNav.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlNav.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlNav.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlNav.Controls.Add(this.lkLastPage);
            this.pnlNav.Controls.Add(this.lkNextPage);
            this.pnlNav.Controls.Add(this.lbPage);
            this.pnlNav.Controls.Add(this.lkPreviousPage);
            this.pnlNav.Controls.Add(this.lkFirstPage);
            this.pnlNav.Location = new System.Drawing.Point(482, 14);
            this.pnlNav.Name = "pnlNav";
            this.pnlNav.Size = new System.Drawing.Size(194, 32);
            this.pnlNav.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlNav.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlNav.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.pnlNav.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pnlNav.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlNav.Style.GradientAngle = 90;
            this.pnlNav.TabIndex = 2;
            // 
            // lkLastPage
            // 
            this.lkLastPage.AutoSize = true;
            this.lkLastPage.LinkColor = System.Drawing.Color.Black;
            this.lkLastPage.Location = new System.Drawing.Point(162, 9);
            this.lkLastPage.Name = "lkLastPage";
            this.lkLastPage.Size = new System.Drawing.Size(19, 13);
            this.lkLastPage.TabIndex = 4;
            this.lkLastPage.TabStop = true;
            this.lkLastPage.Text = ">>";
            this.lkLastPage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkNavPage_LinkClicked);
            // 
            // lkNextPage
            // 
            this.lkNextPage.AutoSize = true;
            this.lkNextPage.LinkColor = System.Drawing.Color.Black;
            this.lkNextPage.Location = new System.Drawing.Point(143, 9);
            this.lkNextPage.Name = "lkNextPage";
            this.lkNextPage.Size = new System.Drawing.Size(13, 13);
            this.lkNextPage.TabIndex = 3;
            this.lkNextPage.TabStop = true;
            this.lkNextPage.Text = ">";
            this.lkNextPage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkNavPage_LinkClicked);
            // 
            // lbPage
            // 
            this.lbPage.Location = new System.Drawing.Point(57, 10);
            this.lbPage.Name = "lbPage";
            this.lbPage.Size = new System.Drawing.Size(80, 13);
            this.lbPage.TabIndex = 2;
            this.lbPage.Text = "Page 1 of 1";
            this.lbPage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lkPreviousPage
            // 
            this.lkPreviousPage.AutoSize = true;
            this.lkPreviousPage.LinkColor = System.Drawing.Color.Black;
            this.lkPreviousPage.Location = new System.Drawing.Point(37, 9);
            this.lkPreviousPage.Name = "lkPreviousPage";
            this.lkPreviousPage.Size = new System.Drawing.Size(13, 13);
            this.lkPreviousPage.TabIndex = 1;
            this.lkPreviousPage.TabStop = true;
            this.lkPreviousPage.Text = "<";
            this.lkPreviousPage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkNavPage_LinkClicked);
            // 
            // lkFirstPage
            // 
            this.lkFirstPage.AutoSize = true;
            this.lkFirstPage.LinkColor = System.Drawing.Color.Black;
            this.lkFirstPage.Location = new System.Drawing.Point(12, 9);
            this.lkFirstPage.Name = "lkFirstPage";
            this.lkFirstPage.Size = new System.Drawing.Size(19, 13);
            this.lkFirstPage.TabIndex = 0;
            this.lkFirstPage.TabStop = true;
            this.lkFirstPage.Text = "<<";
            this.lkFirstPage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkNavPage_LinkClicked);
            // 
            // pnlLoading
            // 
            this.pnlLoading.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlLoading.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlLoading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLoading.Location = new System.Drawing.Point(0, 0);
            this.pnlLoading.Name = "pnlLoading";
            this.pnlLoading.Size = new System.Drawing.Size(676, 349);
            this.pnlLoading.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlLoading.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlLoading.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.pnlLoading.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlLoading.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlLoading.Style.ForeColor.Color = System.Drawing.Color.Gray;
            this.pnlLoading.Style.GradientAngle = 90;
            this.pnlLoading.TabIndex = 3;
            this.pnlLoading.Text = "Loading Document";
            // 
            // UCPDFViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlLoading);
            this.Controls.Add(this.pnlNav);
            this.Controls.Add(this.pbImg);
            this.Name = "UCPDFViewer";
            this.Size = new System.Drawing.Size(676, 349);
            this.Load += new System.EventHandler(this.UCPDFViewer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbImg)).EndInit();
            this.pnlNav.ResumeLayout(false);
            this.pnlNav.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pbImg;
        private DevComponents.DotNetBar.PanelEx pnlNav;
        private System.Windows.Forms.LinkLabel lkLastPage;
        private System.Windows.Forms.LinkLabel lkNextPage;
        private System.Windows.Forms.Label lbPage;
        private System.Windows.Forms.LinkLabel lkPreviousPage;
        private System.Windows.Forms.LinkLabel lkFirstPage;
        private DevComponents.DotNetBar.PanelEx pnlLoading;
    }
}
