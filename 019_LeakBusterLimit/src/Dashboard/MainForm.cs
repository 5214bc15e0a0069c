/*
 * Builds one dashboard window on a single large panel: a read-only grid of database rows on the
 * left, and on the right a logo, a license details box, a hidden activation-error box and action
 * buttons. InitializeComponent creates and styles every control, and the constructor calls it
 * once. Every event handler it wires is a member of this form. MessageLabel is the only control
 * exposed publicly, so outside code can set the error text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Glass;

namespace Dashboard
{
    using GlassButton = Glass.GlassButton;
    class MainForm : Form
    {
        private IContainer components;
        private GroupPanel mainPanel;
        private GlassButton authorizedButton;
        private GlassButton cancelButton;
        private GlassButton refreshButton;
        private GroupPanel licensePanel;
        private Label actualToLabel;
        private Label actualFromLabel;
        private Label maxUsersLabel;
        private Label licenseNumberLabel;
        private Label expiresCaptionLabel;
        private Label fromCaptionLabel;
        private Label maxUsersCaptionLabel;
        private Label licenseNumberCaptionLabel;
        private PictureBox logoPictureBox;
        private GroupPanel messagePanel;
        private GlassButton recheckButton;
        /// <summary>
        /// Public, unlike the other controls, so code outside the form can change the message text.
        /// Its parent messagePanel starts hidden, so the text shows only once that panel is made
        /// visible.
        /// </summary>
        public LabelX MessageLabel;
        private Label failureReasonLabel;
        private PictureBox failPictureBox;
        private PictureBox messagePictureBox;
        /// <summary>
        /// Only DbName, ServerHost, license, Image and DemoSort of its 22 columns are visible. The
        /// other 17 are hidden but still hold cell values that code can read by column name.
        /// </summary>
        private DataGridView databaseGrid;
        private DataGridViewTextBoxColumn dbNameColumn;
        private DataGridViewTextBoxColumn serverHostColumn;
        private DataGridViewTextBoxColumn licenseColumn;
        private DataGridViewImageColumn imageColumn;
        private DataGridViewTextBoxColumn loginColumn;
        private DataGridViewTextBoxColumn passwordColumn;
        private DataGridViewTextBoxColumn guidColumn;
        private DataGridViewTextBoxColumn guid2Column;
        private DataGridViewTextBoxColumn demoSortColumn;
        private DataGridViewTextBoxColumn resetRequiredColumn;
        private DataGridViewTextBoxColumn gameTypeVizColumn;
        private DataGridViewTextBoxColumn dataPathColumn;
        private DataGridViewTextBoxColumn reviewCommentColumn;
        private DataGridViewTextBoxColumn playerViewParamsColumn;
        private DataGridViewTextBoxColumn feeAndConParamsColumn;
        private DataGridViewTextBoxColumn extLoadParamsColumn;
        private DataGridViewTextBoxColumn dbModeColumn;
        private DataGridViewTextBoxColumn evolveRefVisibilityColumn;
        private DataGridViewTextBoxColumn hudBackColorInfoColumn;
        private DataGridViewTextBoxColumn canViewDbCommentsColumn;
        private DataGridViewTextBoxColumn licenseInfoColumn;
        private DataGridViewTextBoxColumn locRelColumn;
        /// <summary>
        /// expiredPanel and checkFailedPanel sit at x = 1000, past the 879-pixel client width, so
        /// they stay out of view unless moved. checkFailedPanel is left Visible, expiredPanel is
        /// not.
        /// </summary>
        private GroupPanel expiredPanel;
        private GroupPanel checkFailedPanel;
        private GroupPanel notRegisteredPanel;

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and this guard goes
            // straight to base.Dispose, which disposes the child controls.
            bool skip = !disposing || components == null;
            if (!skip) { components.Dispose(); }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended and BeginInit called on the panels, pictures and grid before their
        /// properties are set, then resumed in the same order at the end, so layout runs once
        /// rather than after every change.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
            mainPanel = new GroupPanel();
            authorizedButton = new GlassButton();
            cancelButton = new GlassButton();
            refreshButton = new GlassButton();
            licensePanel = new GroupPanel();
            actualToLabel = new Label();
            actualFromLabel = new Label();
            maxUsersLabel = new Label();
            licenseNumberLabel = new Label();
            expiresCaptionLabel = new Label();
            fromCaptionLabel = new Label();
            maxUsersCaptionLabel = new Label();
            licenseNumberCaptionLabel = new Label();
            logoPictureBox = new PictureBox();
            messagePanel = new GroupPanel();
            recheckButton = new GlassButton();
            MessageLabel = new LabelX();
            failureReasonLabel = new Label();
            failPictureBox = new PictureBox();
            messagePictureBox = new PictureBox();
            databaseGrid = new DataGridView();
            dbNameColumn = new DataGridViewTextBoxColumn();
            serverHostColumn = new DataGridViewTextBoxColumn();
            licenseColumn = new DataGridViewTextBoxColumn();
            imageColumn = new DataGridViewImageColumn();
            loginColumn = new DataGridViewTextBoxColumn();
            passwordColumn = new DataGridViewTextBoxColumn();
            guidColumn = new DataGridViewTextBoxColumn();
            guid2Column = new DataGridViewTextBoxColumn();
            demoSortColumn = new DataGridViewTextBoxColumn();
            resetRequiredColumn = new DataGridViewTextBoxColumn();
            gameTypeVizColumn = new DataGridViewTextBoxColumn();
            dataPathColumn = new DataGridViewTextBoxColumn();
            reviewCommentColumn = new DataGridViewTextBoxColumn();
            playerViewParamsColumn = new DataGridViewTextBoxColumn();
            feeAndConParamsColumn = new DataGridViewTextBoxColumn();
            extLoadParamsColumn = new DataGridViewTextBoxColumn();
            dbModeColumn = new DataGridViewTextBoxColumn();
            evolveRefVisibilityColumn = new DataGridViewTextBoxColumn();
            hudBackColorInfoColumn = new DataGridViewTextBoxColumn();
            canViewDbCommentsColumn = new DataGridViewTextBoxColumn();
            licenseInfoColumn = new DataGridViewTextBoxColumn();
            locRelColumn = new DataGridViewTextBoxColumn();
            expiredPanel = new GroupPanel();
            checkFailedPanel = new GroupPanel();
            notRegisteredPanel = new GroupPanel();

            mainPanel.SuspendLayout();
            licensePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(logoPictureBox)).BeginInit();
            messagePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(failPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(messagePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(databaseGrid)).BeginInit();
            SuspendLayout();

            mainPanel.Controls.Add(authorizedButton);
            mainPanel.Controls.Add(cancelButton);
            mainPanel.Controls.Add(refreshButton);
            mainPanel.Controls.Add(licensePanel);
            mainPanel.Controls.Add(logoPictureBox);
            mainPanel.Controls.Add(messagePanel);
            mainPanel.Controls.Add(databaseGrid);
            mainPanel.Controls.Add(expiredPanel);
            mainPanel.Controls.Add(checkFailedPanel);
            mainPanel.Controls.Add(notRegisteredPanel);
            
            mainPanel.Location = new System.Drawing.Point(0, 0);
            mainPanel.Name = "groupPanel2";
            mainPanel.Size = new System.Drawing.Size(935, 666);
            
            mainPanel.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(241)))), ((int)(((byte)(246)))));
            mainPanel.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(220)))), ((int)(((byte)(231)))));
            mainPanel.Style.BackColorGradientAngle = 90;
            mainPanel.Style.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            mainPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            mainPanel.Style.BorderBottomWidth = 1;
            mainPanel.Style.BorderColor = System.Drawing.Color.Gray;
            mainPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            mainPanel.Style.BorderLeftWidth = 1;
            mainPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            mainPanel.Style.BorderRightWidth = 1;
            mainPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            mainPanel.Style.BorderTopWidth = 1;
            mainPanel.Style.CornerDiameter = 4;
            mainPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            mainPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            mainPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            mainPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            mainPanel.TabIndex = 2;
            
            authorizedButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            authorizedButton.FadeOnFocus = true;
            authorizedButton.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            authorizedButton.ForeColor = System.Drawing.Color.Black;
            authorizedButton.GlowColor = System.Drawing.Color.Red;
            authorizedButton.Location = new System.Drawing.Point(730, 570);
            authorizedButton.Name = "btnOk";
            authorizedButton.OuterBorderColor = System.Drawing.Color.DarkGray;
            authorizedButton.ShineColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            authorizedButton.Size = new System.Drawing.Size(99, 32);
            authorizedButton.TabIndex = 16;
            authorizedButton.Text = "Уполномоченные";
            authorizedButton.Click += new EventHandler(authorizedButton_Click);
            
            cancelButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            cancelButton.FadeOnFocus = true;
            cancelButton.GlowColor = System.Drawing.Color.Red;
            cancelButton.Image = (global::System.Drawing.Image)(resources.GetObject("NIamK6k9J.Image"));
            cancelButton.Location = new System.Drawing.Point(670, 570);
            cancelButton.Name = "btnCancel";
            cancelButton.OuterBorderColor = System.Drawing.Color.DarkGray;
            cancelButton.ShineColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            cancelButton.Size = new System.Drawing.Size(44, 32);
            cancelButton.TabIndex = 15;
            cancelButton.Visible = false;
            cancelButton.Click += new EventHandler(cancelButton_Click);
            
            refreshButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            refreshButton.FadeOnFocus = true;
            refreshButton.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            refreshButton.ForeColor = System.Drawing.Color.Black;
            refreshButton.GlowColor = System.Drawing.Color.Red;
            refreshButton.Location = new System.Drawing.Point(555, 570);
            refreshButton.Name = "groupPanel3";
            refreshButton.OuterBorderColor = System.Drawing.Color.DarkGray;
            refreshButton.ShineColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            refreshButton.Size = new System.Drawing.Size(99, 32);
            refreshButton.TabIndex = 14;
            refreshButton.Text = "Обновить";
            refreshButton.Click += new EventHandler(refreshButton_Click);
            
            licensePanel.BackColor = System.Drawing.Color.Transparent;
            licensePanel.CanvasColor = System.Drawing.SystemColors.Control;
            licensePanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            licensePanel.Controls.Add(actualToLabel);
            licensePanel.Controls.Add(actualFromLabel);
            licensePanel.Controls.Add(maxUsersLabel);
            licensePanel.Controls.Add(licenseNumberLabel);
            licensePanel.Controls.Add(expiresCaptionLabel);
            licensePanel.Controls.Add(fromCaptionLabel);
            licensePanel.Controls.Add(maxUsersCaptionLabel);
            licensePanel.Controls.Add(licenseNumberCaptionLabel);
            licensePanel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            licensePanel.Location = new System.Drawing.Point(555, 225);
            licensePanel.Name = "groupPanel1";
            licensePanel.Size = new System.Drawing.Size(274, 115);
            licensePanel.Style.BackColor = System.Drawing.Color.WhiteSmoke;
            licensePanel.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            licensePanel.Style.BackColorGradientAngle = 90;
            licensePanel.Style.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            licensePanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            licensePanel.Style.BorderBottomWidth = 1;
            licensePanel.Style.BorderColor = System.Drawing.Color.DarkSalmon;
            licensePanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            licensePanel.Style.BorderLeftWidth = 1;
            licensePanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            licensePanel.Style.BorderRightWidth = 1;
            licensePanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            licensePanel.Style.BorderTopWidth = 1;
            licensePanel.Style.CornerDiameter = 10;
            licensePanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            licensePanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            licensePanel.Style.TextColor = System.Drawing.Color.DarkRed;
            licensePanel.Style.TextShadowColor = System.Drawing.SystemColors.ActiveBorder;
            licensePanel.Style.TextShadowOffset = new System.Drawing.Point(1, 1);
            licensePanel.TabIndex = 5;
            licensePanel.Text = "Данные лицензии";
            licensePanel.Click += new EventHandler(licensePanel_Click);
            
            actualToLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            actualToLabel.Location = new System.Drawing.Point(179, 66);
            actualToLabel.Name = "cl_actual_to";
            actualToLabel.Size = new System.Drawing.Size(50, 13);
            actualToLabel.TabIndex = 15;
            actualToLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            actualFromLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            actualFromLabel.Location = new System.Drawing.Point(179, 46);
            actualFromLabel.Name = "cl_actual_from";
            actualFromLabel.Size = new System.Drawing.Size(50, 13);
            actualFromLabel.TabIndex = 14;
            actualFromLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            maxUsersLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            maxUsersLabel.Location = new System.Drawing.Point(179, 26);
            maxUsersLabel.Name = "cl_max_users";
            maxUsersLabel.Size = new System.Drawing.Size(50, 13);
            maxUsersLabel.TabIndex = 13;
            maxUsersLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            licenseNumberLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            licenseNumberLabel.Location = new System.Drawing.Point(179, 6);
            licenseNumberLabel.Name = "cl_no";
            licenseNumberLabel.Size = new System.Drawing.Size(50, 13);
            licenseNumberLabel.TabIndex = 12;
            licenseNumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            expiresCaptionLabel.AutoSize = true;
            expiresCaptionLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            expiresCaptionLabel.ForeColor = System.Drawing.Color.DarkRed;
            expiresCaptionLabel.Location = new System.Drawing.Point(15, 66);
            expiresCaptionLabel.Name = "label4";
            expiresCaptionLabel.Size = new System.Drawing.Size(90, 13);
            expiresCaptionLabel.TabIndex = 11;
            expiresCaptionLabel.Text = "Истекает (Дата):";
            fromCaptionLabel.AutoSize = true;
            fromCaptionLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            fromCaptionLabel.ForeColor = System.Drawing.Color.DarkRed;
            fromCaptionLabel.Location = new System.Drawing.Point(15, 46);
            fromCaptionLabel.Name = "label5";
            fromCaptionLabel.Size = new System.Drawing.Size(71, 13);
            fromCaptionLabel.TabIndex = 10;
            fromCaptionLabel.Text = "С (Дата):";
            maxUsersCaptionLabel.AutoSize = true;
            maxUsersCaptionLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            maxUsersCaptionLabel.ForeColor = System.Drawing.Color.DarkRed;
            maxUsersCaptionLabel.Location = new System.Drawing.Point(15, 26);
            maxUsersCaptionLabel.Name = "cl_label3";
            maxUsersCaptionLabel.Size = new System.Drawing.Size(158, 13);
            maxUsersCaptionLabel.TabIndex = 9;
            maxUsersCaptionLabel.Text = "Макс. подключений:";
            licenseNumberCaptionLabel.AutoSize = true;
            licenseNumberCaptionLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            licenseNumberCaptionLabel.ForeColor = System.Drawing.Color.DarkRed;
            licenseNumberCaptionLabel.Location = new System.Drawing.Point(15, 6);
            licenseNumberCaptionLabel.Name = "cl_label1";
            licenseNumberCaptionLabel.Size = new System.Drawing.Size(104, 13);
            licenseNumberCaptionLabel.TabIndex = 8;
            licenseNumberCaptionLabel.Text = "Лицензия №";
            licenseNumberCaptionLabel.Click += new EventHandler(licenseNumberCaptionLabel_Click);
            
            logoPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            logoPictureBox.Image = (global::System.Drawing.Image)(resources.GetObject("uWDQhD4M0.Image"));
            logoPictureBox.Location = new System.Drawing.Point(567, 6);
            logoPictureBox.Name = "pictureBox1";
            logoPictureBox.Size = new System.Drawing.Size(250, 213);
            logoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            logoPictureBox.TabIndex = 10;
            logoPictureBox.TabStop = false;
            logoPictureBox.Click += new EventHandler(logoPictureBox_Click);
            
            messagePanel.BackColor = System.Drawing.Color.Transparent;
            messagePanel.CanvasColor = System.Drawing.Color.Transparent;
            messagePanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            messagePanel.Controls.Add(recheckButton);
            messagePanel.Controls.Add(MessageLabel);
            messagePanel.Controls.Add(failureReasonLabel);
            messagePanel.Controls.Add(failPictureBox);
            messagePanel.Controls.Add(messagePictureBox);
            messagePanel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            messagePanel.Location = new System.Drawing.Point(555, 350);
            messagePanel.Name = "groupPanel2";
            messagePanel.Size = new System.Drawing.Size(274, 210);
            messagePanel.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(220)))), ((int)(((byte)(231)))));
            messagePanel.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(241)))), ((int)(((byte)(246)))));
            messagePanel.Style.BackColorGradientAngle = 180;
            messagePanel.Style.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            messagePanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            messagePanel.Style.BorderBottomWidth = 1;
            messagePanel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemSeparator;
            messagePanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            messagePanel.Style.BorderLeftWidth = 1;
            messagePanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            messagePanel.Style.BorderRightWidth = 1;
            messagePanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            messagePanel.Style.BorderTopWidth = 1;
            messagePanel.Style.CornerDiameter = 4;
            messagePanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            messagePanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            messagePanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            messagePanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            messagePanel.Style.TextShadowColor = System.Drawing.SystemColors.ActiveBorder;
            messagePanel.Style.TextShadowOffset = new System.Drawing.Point(1, 1);
            messagePanel.TabIndex = 8;
            messagePanel.Text = "Ошибка активации";
            messagePanel.Visible = false;
            
            recheckButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            recheckButton.FadeOnFocus = true;
            recheckButton.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            recheckButton.ForeColor = System.Drawing.Color.Black;
            recheckButton.GlowColor = System.Drawing.Color.Red;
            recheckButton.Location = new System.Drawing.Point(2, 152);
            recheckButton.Name = "btn_recheck_proxy";
            recheckButton.OuterBorderColor = System.Drawing.Color.DarkGray;
            recheckButton.ShineColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            recheckButton.Size = new System.Drawing.Size(264, 32);
            recheckButton.TabIndex = 15;
            
            MessageLabel.BackColor = System.Drawing.Color.Transparent;
            MessageLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            MessageLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            MessageLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            MessageLabel.Location = new System.Drawing.Point(54, 4);
            MessageLabel.Name = "message_text";
            MessageLabel.SingleLineColor = System.Drawing.SystemColors.ButtonFace;
            MessageLabel.Size = new System.Drawing.Size(204, 142);
            MessageLabel.TabIndex = 12;
            MessageLabel.Text = "Ваша лицензия не вступила в силу...";
            MessageLabel.TextLineAlignment = System.Drawing.StringAlignment.Near;
            MessageLabel.WordWrap = true;
            MessageLabel.Click += new System.EventHandler(MessageLabel_Click);
            
            failureReasonLabel.AutoSize = true;
            failureReasonLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            failureReasonLabel.Font = new System.Drawing.Font("Geneva", 8F);
            failureReasonLabel.ForeColor = System.Drawing.Color.Crimson;
            failureReasonLabel.Location = new System.Drawing.Point(57, 18);
            failureReasonLabel.Name = "messageLbFailureReason";
            failureReasonLabel.Size = new System.Drawing.Size(0, 13);
            failureReasonLabel.TabIndex = 11;
            
            failPictureBox.Image = (global::System.Drawing.Image)(resources.GetObject("fn.Image"));
            failPictureBox.Location = new System.Drawing.Point(9, 4);
            failPictureBox.Name = "messagePicFail";
            failPictureBox.Size = new System.Drawing.Size(36, 36);
            failPictureBox.TabIndex = 10;
            failPictureBox.TabStop = false;
            failPictureBox.Visible = false;
            
            messagePictureBox.Image = (global::System.Drawing.Image)(resources.GetObject("vgITCAv63.Image"));
            messagePictureBox.Location = new System.Drawing.Point(3, 3);
            messagePictureBox.Name = "messagePic";
            messagePictureBox.Size = new System.Drawing.Size(48, 48);
            messagePictureBox.TabIndex = 9;
            messagePictureBox.TabStop = false;
            messagePictureBox.Visible = false;
            databaseGrid.AllowUserToAddRows = false;
            databaseGrid.AllowUserToDeleteRows = false;

            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            databaseGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            databaseGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            databaseGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            dbNameColumn,
            serverHostColumn,
            licenseColumn,
            imageColumn,
            loginColumn,
            passwordColumn,
            guidColumn,
            guid2Column,
            demoSortColumn,
            resetRequiredColumn,
            gameTypeVizColumn,
            dataPathColumn,
            reviewCommentColumn,
            playerViewParamsColumn,
            feeAndConParamsColumn,
            extLoadParamsColumn,
            dbModeColumn,
            evolveRefVisibilityColumn,
            hudBackColorInfoColumn,
            canViewDbCommentsColumn,
            licenseInfoColumn,
            locRelColumn});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            databaseGrid.DefaultCellStyle = dataGridViewCellStyle2;
            databaseGrid.Location = new System.Drawing.Point(18, 0);
            databaseGrid.Name = "schedule";
            databaseGrid.ReadOnly = true;

            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;

            databaseGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            databaseGrid.RowHeadersWidth = 20;
            databaseGrid.RowTemplate.Height = 18;
            databaseGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            databaseGrid.Size = new System.Drawing.Size(474, 600);
            databaseGrid.TabIndex = 0;
            databaseGrid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(databaseGrid_CellContentClick);
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.LavenderBlush;
            dbNameColumn.DefaultCellStyle = dataGridViewCellStyle4;
            dbNameColumn.HeaderText = "БД";
            dbNameColumn.Name = "DbName";
            dbNameColumn.ReadOnly = true;
            dbNameColumn.Width = 140;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.AliceBlue;
            serverHostColumn.DefaultCellStyle = dataGridViewCellStyle5;
            serverHostColumn.HeaderText = "Сервер";
            serverHostColumn.Name = "ServerHost";
            serverHostColumn.ReadOnly = true;
            serverHostColumn.Width = 80;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.Linen;
            licenseColumn.DefaultCellStyle = dataGridViewCellStyle6;
            licenseColumn.HeaderText = "Лицензия";
            licenseColumn.Name = "license";
            licenseColumn.ReadOnly = true;
            licenseColumn.Width = 80;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            dataGridViewCellStyle7.NullValue = ((object)(resources.GetObject("dataGridViewCellStyle7.NullValue")));
            imageColumn.DefaultCellStyle = dataGridViewCellStyle7;
            imageColumn.HeaderText = "";
            imageColumn.Name = "Image";
            imageColumn.ReadOnly = true;
            imageColumn.Width = 50;
            loginColumn.HeaderText = "Login";
            loginColumn.Name = "Login";
            loginColumn.ReadOnly = true;
            loginColumn.Visible = false;
            passwordColumn.HeaderText = "PW";
            passwordColumn.Name = "PW";
            passwordColumn.ReadOnly = true;
            passwordColumn.Visible = false;
            guidColumn.HeaderText = "Guid";
            guidColumn.Name = "Guid";
            guidColumn.ReadOnly = true;
            guidColumn.Visible = false;
            guid2Column.HeaderText = "Guid2";
            guid2Column.Name = "Guid2";
            guid2Column.ReadOnly = true;
            guid2Column.Visible = false;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.LemonChiffon;
            demoSortColumn.DefaultCellStyle = dataGridViewCellStyle8;
            demoSortColumn.HeaderText = "Демо";
            demoSortColumn.Name = "DemoSort";
            demoSortColumn.ReadOnly = true;
            demoSortColumn.Width = 80;
            resetRequiredColumn.HeaderText = "ResetRequired";
            resetRequiredColumn.Name = "ResetRequired";
            resetRequiredColumn.ReadOnly = true;
            resetRequiredColumn.Visible = false;
            gameTypeVizColumn.HeaderText = "Визуал";
            gameTypeVizColumn.Name = "GameTypeViz";
            gameTypeVizColumn.ReadOnly = true;
            gameTypeVizColumn.Visible = false;
            dataPathColumn.HeaderText = "DataPath";
            dataPathColumn.Name = "DataPath";
            dataPathColumn.ReadOnly = true;
            dataPathColumn.Visible = false;
            reviewCommentColumn.HeaderText = "Комментарий";
            reviewCommentColumn.Name = "ReviewComment";
            reviewCommentColumn.ReadOnly = true;
            reviewCommentColumn.Visible = false;
            playerViewParamsColumn.HeaderText = "ПараметрыАссистента";
            playerViewParamsColumn.Name = "PlayerViewParams";
            playerViewParamsColumn.ReadOnly = true;
            playerViewParamsColumn.Visible = false;
            feeAndConParamsColumn.HeaderText = "КомиссияИНастройкиССайта";
            feeAndConParamsColumn.Name = "FeeAndConParams";
            feeAndConParamsColumn.ReadOnly = true;
            feeAndConParamsColumn.Visible = false;
            extLoadParamsColumn.HeaderText = "НастройкиЗагрузкиHM2";
            extLoadParamsColumn.Name = "ExtLoadParams";
            extLoadParamsColumn.ReadOnly = true;
            extLoadParamsColumn.Visible = false;
            dbModeColumn.HeaderText = "РежимРаботы";
            dbModeColumn.Name = "DbMode";
            dbModeColumn.ReadOnly = true;
            dbModeColumn.Visible = false;
            evolveRefVisibilityColumn.HeaderText = "ВидимостьСсылкиEvolve";
            evolveRefVisibilityColumn.Name = "EvolveRefVisibility";
            evolveRefVisibilityColumn.ReadOnly = true;
            evolveRefVisibilityColumn.Visible = false;
            hudBackColorInfoColumn.HeaderText = "ЦветФонаHUD";
            hudBackColorInfoColumn.Name = "HudBackColorInfo";
            hudBackColorInfoColumn.ReadOnly = true;
            hudBackColorInfoColumn.Visible = false;
            canViewDbCommentsColumn.HeaderText = "ДоступЗаметок";
            canViewDbCommentsColumn.Name = "CanViewDbComments";
            canViewDbCommentsColumn.ReadOnly = true;
            canViewDbCommentsColumn.Visible = false;
            licenseInfoColumn.HeaderText = "LicenzeInfo";
            licenseInfoColumn.Name = "LicenzeInfo";
            licenseInfoColumn.ReadOnly = true;
            licenseInfoColumn.Visible = false;
            locRelColumn.HeaderText = "LocRel";
            locRelColumn.Name = "LocRel";
            locRelColumn.ReadOnly = true;
            locRelColumn.Visible = false;
            expiredPanel.BackColor = System.Drawing.Color.Transparent;
            expiredPanel.CanvasColor = System.Drawing.Color.Transparent;
            expiredPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            expiredPanel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            expiredPanel.Location = new System.Drawing.Point(1000, 352);
            expiredPanel.Name = "groupPanel1";
            expiredPanel.Size = new System.Drawing.Size(260, 207);
            expiredPanel.Style.BackColor = System.Drawing.SystemColors.ScrollBar;
            expiredPanel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            expiredPanel.Style.BackColorGradientAngle = 90;
            expiredPanel.Style.BorderBottomWidth = 1;
            expiredPanel.Style.BorderColor = System.Drawing.Color.DarkSalmon;
            expiredPanel.Style.BorderLeftWidth = 1;
            expiredPanel.Style.BorderRightWidth = 1;
            expiredPanel.Style.BorderTopWidth = 1;
            expiredPanel.Style.CornerDiameter = 10;
            expiredPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            expiredPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            expiredPanel.Style.TextColor = System.Drawing.Color.DarkRed;
            expiredPanel.Style.TextShadowColor = System.Drawing.SystemColors.ActiveBorder;
            expiredPanel.Style.TextShadowOffset = new System.Drawing.Point(1, 1);
            expiredPanel.TabIndex = 17;
            expiredPanel.Visible = false;
            checkFailedPanel.BackColor = System.Drawing.Color.Transparent;
            checkFailedPanel.CanvasColor = System.Drawing.Color.Transparent;
            checkFailedPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            checkFailedPanel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            checkFailedPanel.Location = new System.Drawing.Point(1000, 56);
            checkFailedPanel.Name = "groupPanel2";
            checkFailedPanel.Size = new System.Drawing.Size(276, 213);
            checkFailedPanel.Style.BackColor = System.Drawing.SystemColors.ScrollBar;
            checkFailedPanel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            checkFailedPanel.Style.BackColorGradientAngle = 90;
            checkFailedPanel.Style.BorderBottomWidth = 1;
            checkFailedPanel.Style.BorderColor = System.Drawing.Color.DarkSalmon;
            checkFailedPanel.Style.BorderLeftWidth = 1;
            checkFailedPanel.Style.BorderRightWidth = 1;
            checkFailedPanel.Style.BorderTopWidth = 1;
            checkFailedPanel.Style.CornerDiameter = 10;
            checkFailedPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            checkFailedPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            checkFailedPanel.Style.TextColor = System.Drawing.Color.DarkRed;
            checkFailedPanel.Style.TextShadowColor = System.Drawing.SystemColors.ActiveBorder;
            checkFailedPanel.Style.TextShadowOffset = new System.Drawing.Point(1, 1);
            checkFailedPanel.TabIndex = 18;
            notRegisteredPanel.BackColor = System.Drawing.Color.Transparent;
            notRegisteredPanel.CanvasColor = System.Drawing.Color.Transparent;
            notRegisteredPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            notRegisteredPanel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            notRegisteredPanel.Location = new System.Drawing.Point(560, 230);
            notRegisteredPanel.Name = "groupPanelANotRegistered";
            notRegisteredPanel.Size = new System.Drawing.Size(274, 115);
            notRegisteredPanel.Style.BackColor = System.Drawing.SystemColors.ScrollBar;
            notRegisteredPanel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            notRegisteredPanel.Style.BackColorGradientAngle = 90;
            notRegisteredPanel.Style.BorderBottomWidth = 1;
            notRegisteredPanel.Style.BorderColor = System.Drawing.Color.DarkSalmon;
            notRegisteredPanel.Style.BorderLeftWidth = 1;
            notRegisteredPanel.Style.BorderRightWidth = 1;
            notRegisteredPanel.Style.BorderTopWidth = 1;
            notRegisteredPanel.Style.CornerDiameter = 10;
            notRegisteredPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            notRegisteredPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            notRegisteredPanel.Style.TextColor = System.Drawing.Color.DarkRed;
            notRegisteredPanel.Style.TextShadowColor = System.Drawing.SystemColors.ActiveBorder;
            notRegisteredPanel.Style.TextShadowOffset = new System.Drawing.Point(1, 1);
            notRegisteredPanel.TabIndex = 13;
            notRegisteredPanel.Click += new System.EventHandler(notRegisteredPanel_Click);
            
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(879, 664);

            Controls.Add(mainPanel);

            Name = "LeakBusterLIMITHM2";
            Text = "BetterLB über alles";
            Load += new System.EventHandler(MainForm_Load);
            
            mainPanel.ResumeLayout(false);
            licensePanel.ResumeLayout(false);
            licensePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(logoPictureBox)).EndInit();
            messagePanel.ResumeLayout(false);
            messagePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(failPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(messagePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(databaseGrid)).EndInit();
            ResumeLayout(false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MainForm()
        {
            this.components = null;

            // Every control field is null until this call returns, so no member may touch a
            // control before it.
            InitializeComponent();
        }

        /// <summary>
        /// Wired to Load inside InitializeComponent, so it runs once, just before the form is first
        /// shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MainForm_Load(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void licenseNumberCaptionLabel_Click(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void authorizedButton_Click(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cancelButton_Click(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void refreshButton_Click(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void logoPictureBox_Click(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void licensePanel_Click(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void databaseGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void notRegisteredPanel_Click(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MessageLabel_Click(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void otherButton_Click(object sender, EventArgs e)
        {
        }
    }
}
