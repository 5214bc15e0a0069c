using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace OddsPanels {
    internal partial class StakeOddsPanel : UserControl {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.headerPanel2 = new DevComponents.DotNetBar.PanelEx();
            this.subtitleLabel = new System.Windows.Forms.Label();
            this.resizeSplitter = new System.Windows.Forms.Splitter();
            this.titleLabel = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.headerPanel = new DevComponents.DotNetBar.PanelEx();
            this.scrollBackPanel = new DevComponents.DotNetBar.PanelEx();
            this.scrollBackPicture = new System.Windows.Forms.PictureBox();
            this.topPanel = new DevComponents.DotNetBar.PanelEx();
            this.bottomPanel = new DevComponents.DotNetBar.PanelEx();
            this.sidebarPanel = new DevComponents.DotNetBar.PanelEx();
            this.messagePanel = new System.Windows.Forms.Panel();
            this.messageLabel = new System.Windows.Forms.Label();
            this.nextPagePicture = new System.Windows.Forms.PictureBox();
            this.previousPagePicture = new System.Windows.Forms.PictureBox();
            this.toolbarPanel = new DevComponents.DotNetBar.PanelEx();
            this.iconPictureBox = new System.Windows.Forms.PictureBox();
            this.stripPanel = new System.Windows.Forms.Panel();
            this.cellPanel95 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel89 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel96 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel91 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel97 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel92 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel98 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel93 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel99 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel90 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel100 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel94 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel101 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel102 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel79 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel19 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel80 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel81 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel20 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel82 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel21 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel83 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel22 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel84 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel23 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel85 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel24 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel86 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel25 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel87 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel26 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel88 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel27 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel28 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel29 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel30 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel31 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel32 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel33 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel34 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel35 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel36 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel37 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel38 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel39 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel40 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel41 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel42 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel43 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel44 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel45 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel46 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel47 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel48 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel49 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel50 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel51 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel52 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel53 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel54 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel55 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel56 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel57 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel58 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel59 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel60 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel61 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel62 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel63 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel64 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel65 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel66 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel67 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel68 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel69 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel70 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel71 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel72 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel73 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel74 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel75 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel76 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel77 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel78 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel01 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel02 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel03 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel04 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel05 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel06 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel07 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel08 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel09 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel10 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel11 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel12 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel13 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel14 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel15 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel16 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel17 = new DevComponents.DotNetBar.PanelEx();
            this.cellPanel18 = new DevComponents.DotNetBar.PanelEx();
            this.viewportPanel = new System.Windows.Forms.Panel();
            this.scrollTimer = new System.Windows.Forms.Timer(this.components);
            this.headerPanel2.SuspendLayout();
            this.scrollBackPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scrollBackPicture)).BeginInit();
            this.sidebarPanel.SuspendLayout();
            this.messagePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nextPagePicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.previousPagePicture)).BeginInit();
            this.toolbarPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox)).BeginInit();
            this.stripPanel.SuspendLayout();
            this.viewportPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // headerPanel2
            // 
            this.headerPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.headerPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.headerPanel2.Controls.Add(this.subtitleLabel);
            this.headerPanel2.Controls.Add(this.resizeSplitter);
            this.headerPanel2.Controls.Add(this.titleLabel);
            this.headerPanel2.Font = new System.Drawing.Font(StringTable.StringTable.GetString(73708), 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerPanel2.Location = new System.Drawing.Point(0, 25);
            this.headerPanel2.Name = StringTable.StringTable.GetString(73752);
            this.headerPanel2.Size = new System.Drawing.Size(145, 68);
            this.headerPanel2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.headerPanel2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.headerPanel2.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.headerPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.headerPanel2.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.headerPanel2.Style.ForeColor.Color = System.Drawing.Color.DarkRed;
            this.headerPanel2.Style.GradientAngle = 90;
            this.headerPanel2.TabIndex = 19;
            // 
            // subtitleLabel
            // 
            this.subtitleLabel.Font = new System.Drawing.Font(StringTable.StringTable.GetString(73772), 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subtitleLabel.ForeColor = System.Drawing.Color.DarkRed;
            this.subtitleLabel.Location = new System.Drawing.Point(0, 37);
            this.subtitleLabel.Name = StringTable.StringTable.GetString(73816);
            this.subtitleLabel.Size = new System.Drawing.Size(145, 23);
            this.subtitleLabel.TabIndex = 8;
            this.subtitleLabel.Text = StringTable.StringTable.GetString(73848);
            this.subtitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // resizeSplitter
            // 
            this.resizeSplitter.BackColor = System.Drawing.Color.Gray;
            this.resizeSplitter.Dock = System.Windows.Forms.DockStyle.Top;
            this.resizeSplitter.Location = new System.Drawing.Point(0, 28);
            this.resizeSplitter.Name = StringTable.StringTable.GetString(73866);
            this.resizeSplitter.Size = new System.Drawing.Size(145, 1);
            this.resizeSplitter.TabIndex = 7;
            this.resizeSplitter.TabStop = false;
            // 
            // titleLabel
            // 
            this.titleLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.titleLabel.ForeColor = System.Drawing.Color.DarkRed;
            this.titleLabel.Location = new System.Drawing.Point(0, 0);
            this.titleLabel.Name = StringTable.StringTable.GetString(73888);
            this.titleLabel.Size = new System.Drawing.Size(145, 28);
            this.titleLabel.TabIndex = 6;
            this.titleLabel.Text = StringTable.StringTable.GetString(73914);
            this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // headerPanel
            // 
            this.headerPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.headerPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.headerPanel.Font = new System.Drawing.Font(StringTable.StringTable.GetString(73930), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerPanel.Location = new System.Drawing.Point(0, 92);
            this.headerPanel.Name = StringTable.StringTable.GetString(73974);
            this.headerPanel.Size = new System.Drawing.Size(145, 64);
            this.headerPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.headerPanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.headerPanel.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.headerPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.headerPanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.headerPanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.headerPanel.Style.GradientAngle = 90;
            this.headerPanel.TabIndex = 28;
            this.headerPanel.Text = StringTable.StringTable.GetString(74022);
            // 
            // scrollBackPanel
            // 
            this.scrollBackPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.scrollBackPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.scrollBackPanel.Controls.Add(this.scrollBackPicture);
            this.scrollBackPanel.Font = new System.Drawing.Font(StringTable.StringTable.GetString(74056), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.scrollBackPanel.Location = new System.Drawing.Point(144, 3);
            this.scrollBackPanel.Name = StringTable.StringTable.GetString(74100);
            this.scrollBackPanel.Size = new System.Drawing.Size(21, 90);
            this.scrollBackPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.scrollBackPanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.scrollBackPanel.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.scrollBackPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.scrollBackPanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.scrollBackPanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.scrollBackPanel.Style.GradientAngle = 90;
            this.scrollBackPanel.TabIndex = 25;
            // 
            // scrollBackPicture
            // 
            this.scrollBackPicture.Image = global::Assets.Properties.Resources.BitmapResource098();
            this.scrollBackPicture.Location = new System.Drawing.Point(7, 44);
            this.scrollBackPicture.Name = StringTable.StringTable.GetString(74120);
            this.scrollBackPicture.Size = new System.Drawing.Size(7, 12);
            this.scrollBackPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrollBackPicture.TabIndex = 5;
            this.scrollBackPicture.TabStop = false;
            this.scrollBackPicture.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnArrowMouseDown);
            this.scrollBackPicture.MouseEnter += new System.EventHandler(this.OnPointerEnter);
            this.scrollBackPicture.MouseLeave += new System.EventHandler(this.OnPointerLeave);
            this.scrollBackPicture.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnArrowMouseUp);
            // 
            // topPanel
            // 
            this.topPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.topPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.topPanel.Font = new System.Drawing.Font(StringTable.StringTable.GetString(74150), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.topPanel.Location = new System.Drawing.Point(0, 0);
            this.topPanel.Name = StringTable.StringTable.GetString(74194);
            this.topPanel.Size = new System.Drawing.Size(162, 51);
            this.topPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.topPanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.topPanel.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.topPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.topPanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.topPanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.topPanel.Style.GradientAngle = 90;
            this.topPanel.TabIndex = 29;
            // 
            // bottomPanel
            // 
            this.bottomPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.bottomPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bottomPanel.Font = new System.Drawing.Font(StringTable.StringTable.GetString(74218), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bottomPanel.Location = new System.Drawing.Point(0, 50);
            this.bottomPanel.Name = StringTable.StringTable.GetString(74262);
            this.bottomPanel.Size = new System.Drawing.Size(162, 40);
            this.bottomPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.bottomPanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.bottomPanel.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.bottomPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.bottomPanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.bottomPanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.bottomPanel.Style.GradientAngle = 90;
            this.bottomPanel.TabIndex = 30;
            // 
            // sidebarPanel
            // 
            this.sidebarPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.sidebarPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.sidebarPanel.Controls.Add(this.messagePanel);
            this.sidebarPanel.Controls.Add(this.nextPagePicture);
            this.sidebarPanel.Controls.Add(this.previousPagePicture);
            this.sidebarPanel.Font = new System.Drawing.Font(StringTable.StringTable.GetString(74284), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sidebarPanel.Location = new System.Drawing.Point(144, 92);
            this.sidebarPanel.Name = StringTable.StringTable.GetString(74328);
            this.sidebarPanel.Size = new System.Drawing.Size(770, 64);
            this.sidebarPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.sidebarPanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.sidebarPanel.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.sidebarPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.sidebarPanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.sidebarPanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.sidebarPanel.Style.GradientAngle = 90;
            this.sidebarPanel.TabIndex = 31;
            // 
            // messagePanel
            // 
            this.messagePanel.AutoScroll = true;
            this.messagePanel.Controls.Add(this.messageLabel);
            this.messagePanel.Location = new System.Drawing.Point(23, 2);
            this.messagePanel.Name = StringTable.StringTable.GetString(74348);
            this.messagePanel.Size = new System.Drawing.Size(744, 59);
            this.messagePanel.TabIndex = 21;
            // 
            // messageLabel
            // 
            this.messageLabel.AutoSize = true;
            this.messageLabel.Font = new System.Drawing.Font(StringTable.StringTable.GetString(74382), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.messageLabel.Location = new System.Drawing.Point(0, 0);
            this.messageLabel.MaximumSize = new System.Drawing.Size(686, 0);
            this.messageLabel.Name = StringTable.StringTable.GetString(74426);
            this.messageLabel.Size = new System.Drawing.Size(0, 13);
            this.messageLabel.TabIndex = 0;
            // 
            // nextPagePicture
            // 
            this.nextPagePicture.Image = global::Assets.Properties.Resources.BitmapResource053();
            this.nextPagePicture.Location = new System.Drawing.Point(5, 36);
            this.nextPagePicture.Name = StringTable.StringTable.GetString(74446);
            this.nextPagePicture.Size = new System.Drawing.Size(12, 7);
            this.nextPagePicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.nextPagePicture.TabIndex = 18;
            this.nextPagePicture.TabStop = false;
            this.nextPagePicture.Visible = false;
            this.nextPagePicture.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OnPageArrowClick);
            this.nextPagePicture.MouseEnter += new System.EventHandler(this.OnButtonEnter);
            this.nextPagePicture.MouseLeave += new System.EventHandler(this.OnButtonLeave);
            // 
            // previousPagePicture
            // 
            this.previousPagePicture.Image = global::Assets.Properties.Resources.BitmapResource138();
            this.previousPagePicture.Location = new System.Drawing.Point(5, 23);
            this.previousPagePicture.Name = StringTable.StringTable.GetString(74474);
            this.previousPagePicture.Size = new System.Drawing.Size(12, 7);
            this.previousPagePicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.previousPagePicture.TabIndex = 17;
            this.previousPagePicture.TabStop = false;
            this.previousPagePicture.Visible = false;
            this.previousPagePicture.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OnPageArrowClick);
            this.previousPagePicture.MouseEnter += new System.EventHandler(this.OnButtonEnter);
            this.previousPagePicture.MouseLeave += new System.EventHandler(this.OnButtonLeave);
            // 
            // toolbarPanel
            // 
            this.toolbarPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.toolbarPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.toolbarPanel.Controls.Add(this.iconPictureBox);
            this.toolbarPanel.Font = new System.Drawing.Font(StringTable.StringTable.GetString(74498), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolbarPanel.Location = new System.Drawing.Point(893, 3);
            this.toolbarPanel.Name = StringTable.StringTable.GetString(74542);
            this.toolbarPanel.Size = new System.Drawing.Size(21, 90);
            this.toolbarPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.toolbarPanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.toolbarPanel.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.toolbarPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.toolbarPanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.toolbarPanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.toolbarPanel.Style.GradientAngle = 90;
            this.toolbarPanel.TabIndex = 26;
            // 
            // iconPictureBox
            // 
            this.iconPictureBox.Image = global::Assets.Properties.Resources.BitmapResource124();
            this.iconPictureBox.Location = new System.Drawing.Point(7, 44);
            this.iconPictureBox.Name = StringTable.StringTable.GetString(74562);
            this.iconPictureBox.Size = new System.Drawing.Size(7, 12);
            this.iconPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.iconPictureBox.TabIndex = 5;
            this.iconPictureBox.TabStop = false;
            this.iconPictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnArrowMouseDown);
            this.iconPictureBox.MouseEnter += new System.EventHandler(this.OnPointerEnter);
            this.iconPictureBox.MouseLeave += new System.EventHandler(this.OnPointerLeave);
            this.iconPictureBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnArrowMouseUp);
            // 
            // stripPanel
            // 
            this.stripPanel.BackColor = System.Drawing.SystemColors.Control;
            this.stripPanel.Controls.Add(this.cellPanel95);
            this.stripPanel.Controls.Add(this.cellPanel89);
            this.stripPanel.Controls.Add(this.cellPanel96);
            this.stripPanel.Controls.Add(this.cellPanel91);
            this.stripPanel.Controls.Add(this.cellPanel97);
            this.stripPanel.Controls.Add(this.cellPanel92);
            this.stripPanel.Controls.Add(this.cellPanel98);
            this.stripPanel.Controls.Add(this.cellPanel93);
            this.stripPanel.Controls.Add(this.cellPanel99);
            this.stripPanel.Controls.Add(this.cellPanel90);
            this.stripPanel.Controls.Add(this.cellPanel100);
            this.stripPanel.Controls.Add(this.cellPanel94);
            this.stripPanel.Controls.Add(this.cellPanel101);
            this.stripPanel.Controls.Add(this.cellPanel102);
            this.stripPanel.Controls.Add(this.cellPanel79);
            this.stripPanel.Controls.Add(this.cellPanel19);
            this.stripPanel.Controls.Add(this.cellPanel80);
            this.stripPanel.Controls.Add(this.cellPanel81);
            this.stripPanel.Controls.Add(this.cellPanel20);
            this.stripPanel.Controls.Add(this.cellPanel82);
            this.stripPanel.Controls.Add(this.cellPanel21);
            this.stripPanel.Controls.Add(this.cellPanel83);
            this.stripPanel.Controls.Add(this.cellPanel22);
            this.stripPanel.Controls.Add(this.cellPanel84);
            this.stripPanel.Controls.Add(this.cellPanel23);
            this.stripPanel.Controls.Add(this.cellPanel85);
            this.stripPanel.Controls.Add(this.cellPanel24);
            this.stripPanel.Controls.Add(this.cellPanel86);
            this.stripPanel.Controls.Add(this.cellPanel25);
            this.stripPanel.Controls.Add(this.cellPanel87);
            this.stripPanel.Controls.Add(this.cellPanel26);
            this.stripPanel.Controls.Add(this.cellPanel88);
            this.stripPanel.Controls.Add(this.cellPanel27);
            this.stripPanel.Controls.Add(this.cellPanel28);
            this.stripPanel.Controls.Add(this.cellPanel29);
            this.stripPanel.Controls.Add(this.cellPanel30);
            this.stripPanel.Controls.Add(this.cellPanel31);
            this.stripPanel.Controls.Add(this.cellPanel32);
            this.stripPanel.Controls.Add(this.cellPanel33);
            this.stripPanel.Controls.Add(this.cellPanel34);
            this.stripPanel.Controls.Add(this.cellPanel35);
            this.stripPanel.Controls.Add(this.cellPanel36);
            this.stripPanel.Controls.Add(this.cellPanel37);
            this.stripPanel.Controls.Add(this.cellPanel38);
            this.stripPanel.Controls.Add(this.cellPanel39);
            this.stripPanel.Controls.Add(this.cellPanel40);
            this.stripPanel.Controls.Add(this.cellPanel41);
            this.stripPanel.Controls.Add(this.cellPanel42);
            this.stripPanel.Controls.Add(this.cellPanel43);
            this.stripPanel.Controls.Add(this.cellPanel44);
            this.stripPanel.Controls.Add(this.cellPanel45);
            this.stripPanel.Controls.Add(this.cellPanel46);
            this.stripPanel.Controls.Add(this.cellPanel47);
            this.stripPanel.Controls.Add(this.cellPanel48);
            this.stripPanel.Controls.Add(this.cellPanel49);
            this.stripPanel.Controls.Add(this.cellPanel50);
            this.stripPanel.Controls.Add(this.cellPanel51);
            this.stripPanel.Controls.Add(this.cellPanel52);
            this.stripPanel.Controls.Add(this.cellPanel53);
            this.stripPanel.Controls.Add(this.cellPanel54);
            this.stripPanel.Controls.Add(this.cellPanel55);
            this.stripPanel.Controls.Add(this.cellPanel56);
            this.stripPanel.Controls.Add(this.cellPanel57);
            this.stripPanel.Controls.Add(this.cellPanel58);
            this.stripPanel.Controls.Add(this.cellPanel59);
            this.stripPanel.Controls.Add(this.cellPanel60);
            this.stripPanel.Controls.Add(this.cellPanel61);
            this.stripPanel.Controls.Add(this.cellPanel62);
            this.stripPanel.Controls.Add(this.cellPanel63);
            this.stripPanel.Controls.Add(this.cellPanel64);
            this.stripPanel.Controls.Add(this.cellPanel65);
            this.stripPanel.Controls.Add(this.cellPanel66);
            this.stripPanel.Controls.Add(this.cellPanel67);
            this.stripPanel.Controls.Add(this.cellPanel68);
            this.stripPanel.Controls.Add(this.cellPanel69);
            this.stripPanel.Controls.Add(this.cellPanel70);
            this.stripPanel.Controls.Add(this.cellPanel71);
            this.stripPanel.Controls.Add(this.cellPanel72);
            this.stripPanel.Controls.Add(this.cellPanel73);
            this.stripPanel.Controls.Add(this.cellPanel74);
            this.stripPanel.Controls.Add(this.cellPanel75);
            this.stripPanel.Controls.Add(this.cellPanel76);
            this.stripPanel.Controls.Add(this.cellPanel77);
            this.stripPanel.Controls.Add(this.cellPanel78);
            this.stripPanel.Controls.Add(this.cellPanel01);
            this.stripPanel.Controls.Add(this.cellPanel02);
            this.stripPanel.Controls.Add(this.cellPanel03);
            this.stripPanel.Controls.Add(this.cellPanel04);
            this.stripPanel.Controls.Add(this.cellPanel05);
            this.stripPanel.Controls.Add(this.cellPanel06);
            this.stripPanel.Controls.Add(this.cellPanel07);
            this.stripPanel.Controls.Add(this.cellPanel08);
            this.stripPanel.Controls.Add(this.cellPanel09);
            this.stripPanel.Controls.Add(this.cellPanel10);
            this.stripPanel.Controls.Add(this.cellPanel11);
            this.stripPanel.Controls.Add(this.cellPanel12);
            this.stripPanel.Controls.Add(this.cellPanel13);
            this.stripPanel.Controls.Add(this.topPanel);
            this.stripPanel.Controls.Add(this.cellPanel14);
            this.stripPanel.Controls.Add(this.cellPanel15);
            this.stripPanel.Controls.Add(this.cellPanel16);
            this.stripPanel.Controls.Add(this.cellPanel17);
            this.stripPanel.Controls.Add(this.cellPanel18);
            this.stripPanel.Controls.Add(this.bottomPanel);
            this.stripPanel.Location = new System.Drawing.Point(0, 0);
            this.stripPanel.Name = StringTable.StringTable.GetString(74594);
            this.stripPanel.Size = new System.Drawing.Size(8373, 90);
            this.stripPanel.TabIndex = 32;
            // 
            // cellPanel95
            // 
            this.cellPanel95.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel95.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel95.Font = new System.Drawing.Font(StringTable.StringTable.GetString(74630), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel95.Location = new System.Drawing.Point(8211, 50);
            this.cellPanel95.Name = StringTable.StringTable.GetString(74674);
            this.cellPanel95.Size = new System.Drawing.Size(162, 40);
            this.cellPanel95.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel95.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel95.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel95.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel95.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel95.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel95.Style.GradientAngle = 90;
            this.cellPanel95.TabIndex = 131;
            // 
            // cellPanel89
            // 
            this.cellPanel89.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel89.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel89.Font = new System.Drawing.Font(StringTable.StringTable.GetString(74698), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel89.Location = new System.Drawing.Point(7567, 50);
            this.cellPanel89.Name = StringTable.StringTable.GetString(74742);
            this.cellPanel89.Size = new System.Drawing.Size(162, 40);
            this.cellPanel89.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel89.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel89.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel89.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel89.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel89.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel89.Style.GradientAngle = 90;
            this.cellPanel89.TabIndex = 123;
            // 
            // cellPanel96
            // 
            this.cellPanel96.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel96.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel96.Font = new System.Drawing.Font(StringTable.StringTable.GetString(74766), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel96.Location = new System.Drawing.Point(8211, 0);
            this.cellPanel96.Name = StringTable.StringTable.GetString(74810);
            this.cellPanel96.Size = new System.Drawing.Size(162, 51);
            this.cellPanel96.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel96.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel96.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel96.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel96.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel96.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel96.Style.GradientAngle = 90;
            this.cellPanel96.TabIndex = 130;
            // 
            // cellPanel91
            // 
            this.cellPanel91.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel91.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel91.Font = new System.Drawing.Font(StringTable.StringTable.GetString(74836), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel91.Location = new System.Drawing.Point(7567, 0);
            this.cellPanel91.Name = StringTable.StringTable.GetString(74880);
            this.cellPanel91.Size = new System.Drawing.Size(162, 51);
            this.cellPanel91.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel91.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel91.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel91.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel91.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel91.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel91.Style.GradientAngle = 90;
            this.cellPanel91.TabIndex = 122;
            // 
            // cellPanel97
            // 
            this.cellPanel97.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel97.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel97.Font = new System.Drawing.Font(StringTable.StringTable.GetString(74906), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel97.Location = new System.Drawing.Point(8050, 0);
            this.cellPanel97.Name = StringTable.StringTable.GetString(74950);
            this.cellPanel97.Size = new System.Drawing.Size(162, 51);
            this.cellPanel97.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel97.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel97.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel97.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel97.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel97.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel97.Style.GradientAngle = 90;
            this.cellPanel97.TabIndex = 128;
            // 
            // cellPanel92
            // 
            this.cellPanel92.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel92.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel92.Font = new System.Drawing.Font(StringTable.StringTable.GetString(74976), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel92.Location = new System.Drawing.Point(7406, 0);
            this.cellPanel92.Name = StringTable.StringTable.GetString(75020);
            this.cellPanel92.Size = new System.Drawing.Size(162, 51);
            this.cellPanel92.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel92.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel92.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel92.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel92.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel92.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel92.Style.GradientAngle = 90;
            this.cellPanel92.TabIndex = 120;
            // 
            // cellPanel98
            // 
            this.cellPanel98.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel98.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel98.Font = new System.Drawing.Font(StringTable.StringTable.GetString(75046), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel98.Location = new System.Drawing.Point(8050, 50);
            this.cellPanel98.Name = StringTable.StringTable.GetString(75090);
            this.cellPanel98.Size = new System.Drawing.Size(162, 40);
            this.cellPanel98.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel98.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel98.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel98.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel98.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel98.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel98.Style.GradientAngle = 90;
            this.cellPanel98.TabIndex = 129;
            // 
            // cellPanel93
            // 
            this.cellPanel93.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel93.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel93.Font = new System.Drawing.Font(StringTable.StringTable.GetString(75114), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel93.Location = new System.Drawing.Point(7406, 50);
            this.cellPanel93.Name = StringTable.StringTable.GetString(75158);
            this.cellPanel93.Size = new System.Drawing.Size(162, 40);
            this.cellPanel93.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel93.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel93.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel93.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel93.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel93.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel93.Style.GradientAngle = 90;
            this.cellPanel93.TabIndex = 121;
            // 
            // cellPanel99
            // 
            this.cellPanel99.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel99.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel99.Font = new System.Drawing.Font(StringTable.StringTable.GetString(75182), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel99.Location = new System.Drawing.Point(7889, 0);
            this.cellPanel99.Name = StringTable.StringTable.GetString(75226);
            this.cellPanel99.Size = new System.Drawing.Size(162, 51);
            this.cellPanel99.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel99.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel99.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel99.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel99.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel99.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel99.Style.GradientAngle = 90;
            this.cellPanel99.TabIndex = 126;
            // 
            // cellPanel90
            // 
            this.cellPanel90.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel90.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel90.Font = new System.Drawing.Font(StringTable.StringTable.GetString(75252), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel90.Location = new System.Drawing.Point(7245, 0);
            this.cellPanel90.Name = StringTable.StringTable.GetString(75296);
            this.cellPanel90.Size = new System.Drawing.Size(162, 51);
            this.cellPanel90.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel90.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel90.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel90.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel90.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel90.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel90.Style.GradientAngle = 90;
            this.cellPanel90.TabIndex = 118;
            // 
            // cellPanel100
            // 
            this.cellPanel100.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel100.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel100.Font = new System.Drawing.Font(StringTable.StringTable.GetString(75322), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel100.Location = new System.Drawing.Point(7889, 50);
            this.cellPanel100.Name = StringTable.StringTable.GetString(75366);
            this.cellPanel100.Size = new System.Drawing.Size(162, 40);
            this.cellPanel100.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel100.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel100.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel100.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel100.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel100.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel100.Style.GradientAngle = 90;
            this.cellPanel100.TabIndex = 127;
            // 
            // cellPanel94
            // 
            this.cellPanel94.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel94.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel94.Font = new System.Drawing.Font(StringTable.StringTable.GetString(75390), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel94.Location = new System.Drawing.Point(7245, 50);
            this.cellPanel94.Name = StringTable.StringTable.GetString(75434);
            this.cellPanel94.Size = new System.Drawing.Size(162, 40);
            this.cellPanel94.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel94.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel94.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel94.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel94.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel94.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel94.Style.GradientAngle = 90;
            this.cellPanel94.TabIndex = 119;
            // 
            // cellPanel101
            // 
            this.cellPanel101.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel101.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel101.Font = new System.Drawing.Font(StringTable.StringTable.GetString(75458), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel101.Location = new System.Drawing.Point(7728, 50);
            this.cellPanel101.Name = StringTable.StringTable.GetString(75502);
            this.cellPanel101.Size = new System.Drawing.Size(162, 40);
            this.cellPanel101.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel101.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel101.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel101.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel101.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel101.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel101.Style.GradientAngle = 90;
            this.cellPanel101.TabIndex = 125;
            // 
            // cellPanel102
            // 
            this.cellPanel102.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel102.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel102.Font = new System.Drawing.Font(StringTable.StringTable.GetString(75526), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel102.Location = new System.Drawing.Point(7728, 0);
            this.cellPanel102.Name = StringTable.StringTable.GetString(75570);
            this.cellPanel102.Size = new System.Drawing.Size(162, 51);
            this.cellPanel102.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel102.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel102.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel102.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel102.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel102.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel102.Style.GradientAngle = 90;
            this.cellPanel102.TabIndex = 124;
            // 
            // cellPanel79
            // 
            this.cellPanel79.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel79.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel79.Font = new System.Drawing.Font(StringTable.StringTable.GetString(75596), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel79.Location = new System.Drawing.Point(7084, 50);
            this.cellPanel79.Name = StringTable.StringTable.GetString(75640);
            this.cellPanel79.Size = new System.Drawing.Size(162, 40);
            this.cellPanel79.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel79.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel79.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel79.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel79.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel79.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel79.Style.GradientAngle = 90;
            this.cellPanel79.TabIndex = 117;
            // 
            // cellPanel19
            // 
            this.cellPanel19.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel19.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel19.Font = new System.Drawing.Font(StringTable.StringTable.GetString(75664), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel19.Location = new System.Drawing.Point(6279, 50);
            this.cellPanel19.Name = StringTable.StringTable.GetString(75708);
            this.cellPanel19.Size = new System.Drawing.Size(162, 40);
            this.cellPanel19.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel19.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel19.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel19.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel19.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel19.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel19.Style.GradientAngle = 90;
            this.cellPanel19.TabIndex = 107;
            // 
            // cellPanel80
            // 
            this.cellPanel80.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel80.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel80.Font = new System.Drawing.Font(StringTable.StringTable.GetString(75732), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel80.Location = new System.Drawing.Point(7084, 0);
            this.cellPanel80.Name = StringTable.StringTable.GetString(75776);
            this.cellPanel80.Size = new System.Drawing.Size(162, 51);
            this.cellPanel80.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel80.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel80.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel80.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel80.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel80.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel80.Style.GradientAngle = 90;
            this.cellPanel80.TabIndex = 116;
            // 
            // cellPanel81
            // 
            this.cellPanel81.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel81.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel81.Font = new System.Drawing.Font(StringTable.StringTable.GetString(75802), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel81.Location = new System.Drawing.Point(6440, 0);
            this.cellPanel81.Name = StringTable.StringTable.GetString(75846);
            this.cellPanel81.Size = new System.Drawing.Size(162, 51);
            this.cellPanel81.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel81.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel81.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel81.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel81.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel81.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel81.Style.GradientAngle = 90;
            this.cellPanel81.TabIndex = 108;
            // 
            // cellPanel20
            // 
            this.cellPanel20.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel20.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel20.Font = new System.Drawing.Font(StringTable.StringTable.GetString(75872), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel20.Location = new System.Drawing.Point(6279, 0);
            this.cellPanel20.Name = StringTable.StringTable.GetString(75916);
            this.cellPanel20.Size = new System.Drawing.Size(162, 51);
            this.cellPanel20.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel20.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel20.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel20.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel20.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel20.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel20.Style.GradientAngle = 90;
            this.cellPanel20.TabIndex = 106;
            // 
            // cellPanel82
            // 
            this.cellPanel82.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel82.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel82.Font = new System.Drawing.Font(StringTable.StringTable.GetString(75942), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel82.Location = new System.Drawing.Point(6601, 50);
            this.cellPanel82.Name = StringTable.StringTable.GetString(75986);
            this.cellPanel82.Size = new System.Drawing.Size(162, 40);
            this.cellPanel82.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel82.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel82.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel82.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel82.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel82.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel82.Style.GradientAngle = 90;
            this.cellPanel82.TabIndex = 111;
            // 
            // cellPanel21
            // 
            this.cellPanel21.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel21.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel21.Font = new System.Drawing.Font(StringTable.StringTable.GetString(76010), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel21.Location = new System.Drawing.Point(6118, 50);
            this.cellPanel21.Name = StringTable.StringTable.GetString(76054);
            this.cellPanel21.Size = new System.Drawing.Size(162, 40);
            this.cellPanel21.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel21.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel21.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel21.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel21.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel21.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel21.Style.GradientAngle = 90;
            this.cellPanel21.TabIndex = 105;
            // 
            // cellPanel83
            // 
            this.cellPanel83.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel83.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel83.Font = new System.Drawing.Font(StringTable.StringTable.GetString(76078), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel83.Location = new System.Drawing.Point(6762, 0);
            this.cellPanel83.Name = StringTable.StringTable.GetString(76122);
            this.cellPanel83.Size = new System.Drawing.Size(162, 51);
            this.cellPanel83.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel83.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel83.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel83.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel83.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel83.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel83.Style.GradientAngle = 90;
            this.cellPanel83.TabIndex = 112;
            // 
            // cellPanel22
            // 
            this.cellPanel22.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel22.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel22.Font = new System.Drawing.Font(StringTable.StringTable.GetString(76148), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel22.Location = new System.Drawing.Point(6118, 0);
            this.cellPanel22.Name = StringTable.StringTable.GetString(76192);
            this.cellPanel22.Size = new System.Drawing.Size(162, 51);
            this.cellPanel22.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel22.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel22.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel22.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel22.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel22.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel22.Style.GradientAngle = 90;
            this.cellPanel22.TabIndex = 104;
            // 
            // cellPanel84
            // 
            this.cellPanel84.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel84.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel84.Font = new System.Drawing.Font(StringTable.StringTable.GetString(76218), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel84.Location = new System.Drawing.Point(6762, 50);
            this.cellPanel84.Name = StringTable.StringTable.GetString(76262);
            this.cellPanel84.Size = new System.Drawing.Size(162, 40);
            this.cellPanel84.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel84.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel84.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel84.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel84.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel84.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel84.Style.GradientAngle = 90;
            this.cellPanel84.TabIndex = 113;
            // 
            // cellPanel23
            // 
            this.cellPanel23.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel23.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel23.Font = new System.Drawing.Font(StringTable.StringTable.GetString(76286), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel23.Location = new System.Drawing.Point(5957, 0);
            this.cellPanel23.Name = StringTable.StringTable.GetString(76330);
            this.cellPanel23.Size = new System.Drawing.Size(162, 51);
            this.cellPanel23.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel23.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel23.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel23.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel23.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel23.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel23.Style.GradientAngle = 90;
            this.cellPanel23.TabIndex = 102;
            // 
            // cellPanel85
            // 
            this.cellPanel85.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel85.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel85.Font = new System.Drawing.Font(StringTable.StringTable.GetString(76356), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel85.Location = new System.Drawing.Point(6601, 0);
            this.cellPanel85.Name = StringTable.StringTable.GetString(76400);
            this.cellPanel85.Size = new System.Drawing.Size(162, 51);
            this.cellPanel85.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel85.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel85.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel85.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel85.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel85.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel85.Style.GradientAngle = 90;
            this.cellPanel85.TabIndex = 110;
            // 
            // cellPanel24
            // 
            this.cellPanel24.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel24.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel24.Font = new System.Drawing.Font(StringTable.StringTable.GetString(76426), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel24.Location = new System.Drawing.Point(5313, 0);
            this.cellPanel24.Name = StringTable.StringTable.GetString(76470);
            this.cellPanel24.Size = new System.Drawing.Size(162, 51);
            this.cellPanel24.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel24.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel24.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel24.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel24.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel24.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel24.Style.GradientAngle = 90;
            this.cellPanel24.TabIndex = 94;
            // 
            // cellPanel86
            // 
            this.cellPanel86.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel86.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel86.Font = new System.Drawing.Font(StringTable.StringTable.GetString(76496), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel86.Location = new System.Drawing.Point(6923, 50);
            this.cellPanel86.Name = StringTable.StringTable.GetString(76540);
            this.cellPanel86.Size = new System.Drawing.Size(162, 40);
            this.cellPanel86.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel86.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel86.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel86.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel86.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel86.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel86.Style.GradientAngle = 90;
            this.cellPanel86.TabIndex = 115;
            // 
            // cellPanel25
            // 
            this.cellPanel25.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel25.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel25.Font = new System.Drawing.Font(StringTable.StringTable.GetString(76564), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel25.Location = new System.Drawing.Point(5796, 50);
            this.cellPanel25.Name = StringTable.StringTable.GetString(76608);
            this.cellPanel25.Size = new System.Drawing.Size(162, 40);
            this.cellPanel25.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel25.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel25.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel25.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel25.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel25.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel25.Style.GradientAngle = 90;
            this.cellPanel25.TabIndex = 101;
            // 
            // cellPanel87
            // 
            this.cellPanel87.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel87.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel87.Font = new System.Drawing.Font(StringTable.StringTable.GetString(76632), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel87.Location = new System.Drawing.Point(6923, 0);
            this.cellPanel87.Name = StringTable.StringTable.GetString(76676);
            this.cellPanel87.Size = new System.Drawing.Size(162, 51);
            this.cellPanel87.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel87.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel87.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel87.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel87.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel87.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel87.Style.GradientAngle = 90;
            this.cellPanel87.TabIndex = 114;
            // 
            // cellPanel26
            // 
            this.cellPanel26.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel26.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel26.Font = new System.Drawing.Font(StringTable.StringTable.GetString(76702), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel26.Location = new System.Drawing.Point(4991, 0);
            this.cellPanel26.Name = StringTable.StringTable.GetString(76746);
            this.cellPanel26.Size = new System.Drawing.Size(162, 51);
            this.cellPanel26.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel26.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel26.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel26.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel26.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel26.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel26.Style.GradientAngle = 90;
            this.cellPanel26.TabIndex = 90;
            // 
            // cellPanel88
            // 
            this.cellPanel88.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel88.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel88.Font = new System.Drawing.Font(StringTable.StringTable.GetString(76772), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel88.Location = new System.Drawing.Point(6440, 50);
            this.cellPanel88.Name = StringTable.StringTable.GetString(76816);
            this.cellPanel88.Size = new System.Drawing.Size(162, 40);
            this.cellPanel88.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel88.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel88.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel88.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel88.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel88.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel88.Style.GradientAngle = 90;
            this.cellPanel88.TabIndex = 109;
            // 
            // cellPanel27
            // 
            this.cellPanel27.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel27.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel27.Font = new System.Drawing.Font(StringTable.StringTable.GetString(76840), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel27.Location = new System.Drawing.Point(5635, 0);
            this.cellPanel27.Name = StringTable.StringTable.GetString(76884);
            this.cellPanel27.Size = new System.Drawing.Size(162, 51);
            this.cellPanel27.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel27.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel27.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel27.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel27.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel27.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel27.Style.GradientAngle = 90;
            this.cellPanel27.TabIndex = 98;
            // 
            // cellPanel28
            // 
            this.cellPanel28.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel28.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel28.Font = new System.Drawing.Font(StringTable.StringTable.GetString(76910), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel28.Location = new System.Drawing.Point(5152, 0);
            this.cellPanel28.Name = StringTable.StringTable.GetString(76954);
            this.cellPanel28.Size = new System.Drawing.Size(162, 51);
            this.cellPanel28.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel28.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel28.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel28.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel28.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel28.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel28.Style.GradientAngle = 90;
            this.cellPanel28.TabIndex = 92;
            // 
            // cellPanel29
            // 
            this.cellPanel29.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel29.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel29.Font = new System.Drawing.Font(StringTable.StringTable.GetString(76980), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel29.Location = new System.Drawing.Point(5474, 50);
            this.cellPanel29.Name = StringTable.StringTable.GetString(77024);
            this.cellPanel29.Size = new System.Drawing.Size(162, 40);
            this.cellPanel29.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel29.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel29.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel29.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel29.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel29.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel29.Style.GradientAngle = 90;
            this.cellPanel29.TabIndex = 97;
            // 
            // cellPanel30
            // 
            this.cellPanel30.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel30.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel30.Font = new System.Drawing.Font(StringTable.StringTable.GetString(77048), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel30.Location = new System.Drawing.Point(5313, 50);
            this.cellPanel30.Name = StringTable.StringTable.GetString(77092);
            this.cellPanel30.Size = new System.Drawing.Size(162, 40);
            this.cellPanel30.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel30.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel30.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel30.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel30.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel30.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel30.Style.GradientAngle = 90;
            this.cellPanel30.TabIndex = 95;
            // 
            // cellPanel31
            // 
            this.cellPanel31.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel31.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel31.Font = new System.Drawing.Font(StringTable.StringTable.GetString(77116), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel31.Location = new System.Drawing.Point(5796, 0);
            this.cellPanel31.Name = StringTable.StringTable.GetString(77160);
            this.cellPanel31.Size = new System.Drawing.Size(162, 51);
            this.cellPanel31.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel31.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel31.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel31.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel31.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel31.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel31.Style.GradientAngle = 90;
            this.cellPanel31.TabIndex = 100;
            // 
            // cellPanel32
            // 
            this.cellPanel32.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel32.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel32.Font = new System.Drawing.Font(StringTable.StringTable.GetString(77186), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel32.Location = new System.Drawing.Point(4830, 0);
            this.cellPanel32.Name = StringTable.StringTable.GetString(77230);
            this.cellPanel32.Size = new System.Drawing.Size(162, 51);
            this.cellPanel32.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel32.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel32.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel32.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel32.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel32.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel32.Style.GradientAngle = 90;
            this.cellPanel32.TabIndex = 88;
            // 
            // cellPanel33
            // 
            this.cellPanel33.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel33.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel33.Font = new System.Drawing.Font(StringTable.StringTable.GetString(77256), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel33.Location = new System.Drawing.Point(5635, 50);
            this.cellPanel33.Name = StringTable.StringTable.GetString(77300);
            this.cellPanel33.Size = new System.Drawing.Size(162, 40);
            this.cellPanel33.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel33.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel33.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel33.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel33.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel33.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel33.Style.GradientAngle = 90;
            this.cellPanel33.TabIndex = 99;
            // 
            // cellPanel34
            // 
            this.cellPanel34.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel34.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel34.Font = new System.Drawing.Font(StringTable.StringTable.GetString(77324), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel34.Location = new System.Drawing.Point(5152, 50);
            this.cellPanel34.Name = StringTable.StringTable.GetString(77368);
            this.cellPanel34.Size = new System.Drawing.Size(162, 40);
            this.cellPanel34.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel34.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel34.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel34.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel34.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel34.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel34.Style.GradientAngle = 90;
            this.cellPanel34.TabIndex = 93;
            // 
            // cellPanel35
            // 
            this.cellPanel35.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel35.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel35.Font = new System.Drawing.Font(StringTable.StringTable.GetString(77392), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel35.Location = new System.Drawing.Point(5957, 50);
            this.cellPanel35.Name = StringTable.StringTable.GetString(77436);
            this.cellPanel35.Size = new System.Drawing.Size(162, 40);
            this.cellPanel35.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel35.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel35.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel35.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel35.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel35.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel35.Style.GradientAngle = 90;
            this.cellPanel35.TabIndex = 103;
            // 
            // cellPanel36
            // 
            this.cellPanel36.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel36.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel36.Font = new System.Drawing.Font(StringTable.StringTable.GetString(77460), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel36.Location = new System.Drawing.Point(4991, 50);
            this.cellPanel36.Name = StringTable.StringTable.GetString(77504);
            this.cellPanel36.Size = new System.Drawing.Size(162, 40);
            this.cellPanel36.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel36.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel36.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel36.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel36.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel36.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel36.Style.GradientAngle = 90;
            this.cellPanel36.TabIndex = 91;
            // 
            // cellPanel37
            // 
            this.cellPanel37.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel37.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel37.Font = new System.Drawing.Font(StringTable.StringTable.GetString(77528), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel37.Location = new System.Drawing.Point(5474, 0);
            this.cellPanel37.Name = StringTable.StringTable.GetString(77572);
            this.cellPanel37.Size = new System.Drawing.Size(162, 51);
            this.cellPanel37.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel37.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel37.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel37.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel37.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel37.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel37.Style.GradientAngle = 90;
            this.cellPanel37.TabIndex = 96;
            // 
            // cellPanel38
            // 
            this.cellPanel38.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel38.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel38.Font = new System.Drawing.Font(StringTable.StringTable.GetString(77598), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel38.Location = new System.Drawing.Point(4830, 50);
            this.cellPanel38.Name = StringTable.StringTable.GetString(77642);
            this.cellPanel38.Size = new System.Drawing.Size(162, 40);
            this.cellPanel38.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel38.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel38.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel38.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel38.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel38.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel38.Style.GradientAngle = 90;
            this.cellPanel38.TabIndex = 89;
            // 
            // cellPanel39
            // 
            this.cellPanel39.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel39.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel39.Font = new System.Drawing.Font(StringTable.StringTable.GetString(77666), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel39.Location = new System.Drawing.Point(4669, 50);
            this.cellPanel39.Name = StringTable.StringTable.GetString(77710);
            this.cellPanel39.Size = new System.Drawing.Size(162, 40);
            this.cellPanel39.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel39.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel39.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel39.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel39.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel39.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel39.Style.GradientAngle = 90;
            this.cellPanel39.TabIndex = 87;
            // 
            // cellPanel40
            // 
            this.cellPanel40.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel40.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel40.Font = new System.Drawing.Font(StringTable.StringTable.GetString(77734), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel40.Location = new System.Drawing.Point(4669, 0);
            this.cellPanel40.Name = StringTable.StringTable.GetString(77778);
            this.cellPanel40.Size = new System.Drawing.Size(162, 51);
            this.cellPanel40.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel40.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel40.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel40.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel40.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel40.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel40.Style.GradientAngle = 90;
            this.cellPanel40.TabIndex = 86;
            // 
            // cellPanel41
            // 
            this.cellPanel41.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel41.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel41.Font = new System.Drawing.Font(StringTable.StringTable.GetString(77804), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel41.Location = new System.Drawing.Point(4508, 50);
            this.cellPanel41.Name = StringTable.StringTable.GetString(77848);
            this.cellPanel41.Size = new System.Drawing.Size(162, 40);
            this.cellPanel41.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel41.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel41.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel41.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel41.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel41.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel41.Style.GradientAngle = 90;
            this.cellPanel41.TabIndex = 85;
            // 
            // cellPanel42
            // 
            this.cellPanel42.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel42.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel42.Font = new System.Drawing.Font(StringTable.StringTable.GetString(77872), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel42.Location = new System.Drawing.Point(4508, 0);
            this.cellPanel42.Name = StringTable.StringTable.GetString(77916);
            this.cellPanel42.Size = new System.Drawing.Size(162, 51);
            this.cellPanel42.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel42.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel42.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel42.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel42.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel42.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel42.Style.GradientAngle = 90;
            this.cellPanel42.TabIndex = 83;
            // 
            // cellPanel43
            // 
            this.cellPanel43.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel43.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel43.Font = new System.Drawing.Font(StringTable.StringTable.GetString(77942), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel43.Location = new System.Drawing.Point(4347, 0);
            this.cellPanel43.Name = StringTable.StringTable.GetString(77986);
            this.cellPanel43.Size = new System.Drawing.Size(162, 51);
            this.cellPanel43.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel43.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel43.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel43.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel43.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel43.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel43.Style.GradientAngle = 90;
            this.cellPanel43.TabIndex = 82;
            // 
            // cellPanel44
            // 
            this.cellPanel44.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel44.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel44.Font = new System.Drawing.Font(StringTable.StringTable.GetString(78012), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel44.Location = new System.Drawing.Point(3703, 0);
            this.cellPanel44.Name = StringTable.StringTable.GetString(78056);
            this.cellPanel44.Size = new System.Drawing.Size(162, 51);
            this.cellPanel44.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel44.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel44.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel44.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel44.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel44.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel44.Style.GradientAngle = 90;
            this.cellPanel44.TabIndex = 74;
            // 
            // cellPanel45
            // 
            this.cellPanel45.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel45.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel45.Font = new System.Drawing.Font(StringTable.StringTable.GetString(78082), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel45.Location = new System.Drawing.Point(4186, 50);
            this.cellPanel45.Name = StringTable.StringTable.GetString(78126);
            this.cellPanel45.Size = new System.Drawing.Size(162, 40);
            this.cellPanel45.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel45.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel45.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel45.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel45.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel45.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel45.Style.GradientAngle = 90;
            this.cellPanel45.TabIndex = 81;
            // 
            // cellPanel46
            // 
            this.cellPanel46.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel46.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel46.Font = new System.Drawing.Font(StringTable.StringTable.GetString(78150), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel46.Location = new System.Drawing.Point(3381, 0);
            this.cellPanel46.Name = StringTable.StringTable.GetString(78194);
            this.cellPanel46.Size = new System.Drawing.Size(162, 51);
            this.cellPanel46.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel46.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel46.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel46.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel46.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel46.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel46.Style.GradientAngle = 90;
            this.cellPanel46.TabIndex = 70;
            // 
            // cellPanel47
            // 
            this.cellPanel47.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel47.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel47.Font = new System.Drawing.Font(StringTable.StringTable.GetString(78220), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel47.Location = new System.Drawing.Point(4025, 0);
            this.cellPanel47.Name = StringTable.StringTable.GetString(78264);
            this.cellPanel47.Size = new System.Drawing.Size(162, 51);
            this.cellPanel47.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel47.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel47.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel47.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel47.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel47.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel47.Style.GradientAngle = 90;
            this.cellPanel47.TabIndex = 78;
            // 
            // cellPanel48
            // 
            this.cellPanel48.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel48.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel48.Font = new System.Drawing.Font(StringTable.StringTable.GetString(78290), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel48.Location = new System.Drawing.Point(3542, 0);
            this.cellPanel48.Name = StringTable.StringTable.GetString(78334);
            this.cellPanel48.Size = new System.Drawing.Size(162, 51);
            this.cellPanel48.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel48.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel48.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel48.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel48.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel48.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel48.Style.GradientAngle = 90;
            this.cellPanel48.TabIndex = 72;
            // 
            // cellPanel49
            // 
            this.cellPanel49.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel49.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel49.Font = new System.Drawing.Font(StringTable.StringTable.GetString(78360), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel49.Location = new System.Drawing.Point(3864, 50);
            this.cellPanel49.Name = StringTable.StringTable.GetString(78404);
            this.cellPanel49.Size = new System.Drawing.Size(162, 40);
            this.cellPanel49.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel49.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel49.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel49.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel49.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel49.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel49.Style.GradientAngle = 90;
            this.cellPanel49.TabIndex = 77;
            // 
            // cellPanel50
            // 
            this.cellPanel50.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel50.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel50.Font = new System.Drawing.Font(StringTable.StringTable.GetString(78428), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel50.Location = new System.Drawing.Point(3703, 50);
            this.cellPanel50.Name = StringTable.StringTable.GetString(78472);
            this.cellPanel50.Size = new System.Drawing.Size(162, 40);
            this.cellPanel50.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel50.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel50.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel50.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel50.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel50.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel50.Style.GradientAngle = 90;
            this.cellPanel50.TabIndex = 75;
            // 
            // cellPanel51
            // 
            this.cellPanel51.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel51.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel51.Font = new System.Drawing.Font(StringTable.StringTable.GetString(78496), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel51.Location = new System.Drawing.Point(4186, 0);
            this.cellPanel51.Name = StringTable.StringTable.GetString(78540);
            this.cellPanel51.Size = new System.Drawing.Size(162, 51);
            this.cellPanel51.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel51.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel51.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel51.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel51.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel51.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel51.Style.GradientAngle = 90;
            this.cellPanel51.TabIndex = 80;
            // 
            // cellPanel52
            // 
            this.cellPanel52.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel52.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel52.Font = new System.Drawing.Font(StringTable.StringTable.GetString(78566), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel52.Location = new System.Drawing.Point(3220, 0);
            this.cellPanel52.Name = StringTable.StringTable.GetString(78610);
            this.cellPanel52.Size = new System.Drawing.Size(162, 51);
            this.cellPanel52.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel52.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel52.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel52.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel52.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel52.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel52.Style.GradientAngle = 90;
            this.cellPanel52.TabIndex = 68;
            // 
            // cellPanel53
            // 
            this.cellPanel53.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel53.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel53.Font = new System.Drawing.Font(StringTable.StringTable.GetString(78636), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel53.Location = new System.Drawing.Point(4025, 50);
            this.cellPanel53.Name = StringTable.StringTable.GetString(78680);
            this.cellPanel53.Size = new System.Drawing.Size(162, 40);
            this.cellPanel53.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel53.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel53.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel53.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel53.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel53.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel53.Style.GradientAngle = 90;
            this.cellPanel53.TabIndex = 79;
            // 
            // cellPanel54
            // 
            this.cellPanel54.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel54.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel54.Font = new System.Drawing.Font(StringTable.StringTable.GetString(78704), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel54.Location = new System.Drawing.Point(3542, 50);
            this.cellPanel54.Name = StringTable.StringTable.GetString(78748);
            this.cellPanel54.Size = new System.Drawing.Size(162, 40);
            this.cellPanel54.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel54.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel54.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel54.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel54.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel54.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel54.Style.GradientAngle = 90;
            this.cellPanel54.TabIndex = 73;
            // 
            // cellPanel55
            // 
            this.cellPanel55.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel55.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel55.Font = new System.Drawing.Font(StringTable.StringTable.GetString(78772), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel55.Location = new System.Drawing.Point(4347, 50);
            this.cellPanel55.Name = StringTable.StringTable.GetString(78816);
            this.cellPanel55.Size = new System.Drawing.Size(162, 40);
            this.cellPanel55.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel55.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel55.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel55.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel55.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel55.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel55.Style.GradientAngle = 90;
            this.cellPanel55.TabIndex = 84;
            // 
            // cellPanel56
            // 
            this.cellPanel56.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel56.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel56.Font = new System.Drawing.Font(StringTable.StringTable.GetString(78840), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel56.Location = new System.Drawing.Point(3381, 50);
            this.cellPanel56.Name = StringTable.StringTable.GetString(78884);
            this.cellPanel56.Size = new System.Drawing.Size(162, 40);
            this.cellPanel56.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel56.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel56.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel56.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel56.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel56.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel56.Style.GradientAngle = 90;
            this.cellPanel56.TabIndex = 71;
            // 
            // cellPanel57
            // 
            this.cellPanel57.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel57.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel57.Font = new System.Drawing.Font(StringTable.StringTable.GetString(78908), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel57.Location = new System.Drawing.Point(3864, 0);
            this.cellPanel57.Name = StringTable.StringTable.GetString(78952);
            this.cellPanel57.Size = new System.Drawing.Size(162, 51);
            this.cellPanel57.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel57.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel57.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel57.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel57.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel57.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel57.Style.GradientAngle = 90;
            this.cellPanel57.TabIndex = 76;
            // 
            // cellPanel58
            // 
            this.cellPanel58.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel58.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel58.Font = new System.Drawing.Font(StringTable.StringTable.GetString(78978), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel58.Location = new System.Drawing.Point(3220, 50);
            this.cellPanel58.Name = StringTable.StringTable.GetString(79022);
            this.cellPanel58.Size = new System.Drawing.Size(162, 40);
            this.cellPanel58.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel58.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel58.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel58.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel58.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel58.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel58.Style.GradientAngle = 90;
            this.cellPanel58.TabIndex = 69;
            // 
            // cellPanel59
            // 
            this.cellPanel59.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel59.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel59.Font = new System.Drawing.Font(StringTable.StringTable.GetString(79046), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel59.Location = new System.Drawing.Point(3059, 50);
            this.cellPanel59.Name = StringTable.StringTable.GetString(79090);
            this.cellPanel59.Size = new System.Drawing.Size(162, 40);
            this.cellPanel59.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel59.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel59.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel59.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel59.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel59.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel59.Style.GradientAngle = 90;
            this.cellPanel59.TabIndex = 67;
            // 
            // cellPanel60
            // 
            this.cellPanel60.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel60.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel60.Font = new System.Drawing.Font(StringTable.StringTable.GetString(79114), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel60.Location = new System.Drawing.Point(3059, 0);
            this.cellPanel60.Name = StringTable.StringTable.GetString(79158);
            this.cellPanel60.Size = new System.Drawing.Size(162, 51);
            this.cellPanel60.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel60.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel60.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel60.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel60.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel60.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel60.Style.GradientAngle = 90;
            this.cellPanel60.TabIndex = 66;
            // 
            // cellPanel61
            // 
            this.cellPanel61.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel61.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel61.Font = new System.Drawing.Font(StringTable.StringTable.GetString(79184), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel61.Location = new System.Drawing.Point(2898, 50);
            this.cellPanel61.Name = StringTable.StringTable.GetString(79228);
            this.cellPanel61.Size = new System.Drawing.Size(162, 40);
            this.cellPanel61.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel61.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel61.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel61.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel61.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel61.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel61.Style.GradientAngle = 90;
            this.cellPanel61.TabIndex = 65;
            // 
            // cellPanel62
            // 
            this.cellPanel62.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel62.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel62.Font = new System.Drawing.Font(StringTable.StringTable.GetString(79252), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel62.Location = new System.Drawing.Point(2898, 0);
            this.cellPanel62.Name = StringTable.StringTable.GetString(79296);
            this.cellPanel62.Size = new System.Drawing.Size(162, 51);
            this.cellPanel62.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel62.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel62.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel62.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel62.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel62.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel62.Style.GradientAngle = 90;
            this.cellPanel62.TabIndex = 64;
            // 
            // cellPanel63
            // 
            this.cellPanel63.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel63.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel63.Font = new System.Drawing.Font(StringTable.StringTable.GetString(79322), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel63.Location = new System.Drawing.Point(2737, 0);
            this.cellPanel63.Name = StringTable.StringTable.GetString(79366);
            this.cellPanel63.Size = new System.Drawing.Size(162, 51);
            this.cellPanel63.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel63.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel63.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel63.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel63.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel63.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel63.Style.GradientAngle = 90;
            this.cellPanel63.TabIndex = 62;
            // 
            // cellPanel64
            // 
            this.cellPanel64.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel64.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel64.Font = new System.Drawing.Font(StringTable.StringTable.GetString(79392), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel64.Location = new System.Drawing.Point(2093, 0);
            this.cellPanel64.Name = StringTable.StringTable.GetString(79436);
            this.cellPanel64.Size = new System.Drawing.Size(162, 51);
            this.cellPanel64.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel64.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel64.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel64.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel64.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel64.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel64.Style.GradientAngle = 90;
            this.cellPanel64.TabIndex = 54;
            // 
            // cellPanel65
            // 
            this.cellPanel65.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel65.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel65.Font = new System.Drawing.Font(StringTable.StringTable.GetString(79462), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel65.Location = new System.Drawing.Point(2576, 50);
            this.cellPanel65.Name = StringTable.StringTable.GetString(79506);
            this.cellPanel65.Size = new System.Drawing.Size(162, 40);
            this.cellPanel65.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel65.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel65.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel65.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel65.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel65.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel65.Style.GradientAngle = 90;
            this.cellPanel65.TabIndex = 61;
            // 
            // cellPanel66
            // 
            this.cellPanel66.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel66.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel66.Font = new System.Drawing.Font(StringTable.StringTable.GetString(79530), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel66.Location = new System.Drawing.Point(1771, 0);
            this.cellPanel66.Name = StringTable.StringTable.GetString(79574);
            this.cellPanel66.Size = new System.Drawing.Size(162, 51);
            this.cellPanel66.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel66.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel66.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel66.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel66.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel66.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel66.Style.GradientAngle = 90;
            this.cellPanel66.TabIndex = 50;
            // 
            // cellPanel67
            // 
            this.cellPanel67.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel67.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel67.Font = new System.Drawing.Font(StringTable.StringTable.GetString(79600), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel67.Location = new System.Drawing.Point(2415, 0);
            this.cellPanel67.Name = StringTable.StringTable.GetString(79644);
            this.cellPanel67.Size = new System.Drawing.Size(162, 51);
            this.cellPanel67.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel67.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel67.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel67.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel67.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel67.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel67.Style.GradientAngle = 90;
            this.cellPanel67.TabIndex = 58;
            // 
            // cellPanel68
            // 
            this.cellPanel68.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel68.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel68.Font = new System.Drawing.Font(StringTable.StringTable.GetString(79670), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel68.Location = new System.Drawing.Point(1932, 0);
            this.cellPanel68.Name = StringTable.StringTable.GetString(79714);
            this.cellPanel68.Size = new System.Drawing.Size(162, 51);
            this.cellPanel68.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel68.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel68.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel68.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel68.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel68.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel68.Style.GradientAngle = 90;
            this.cellPanel68.TabIndex = 52;
            // 
            // cellPanel69
            // 
            this.cellPanel69.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel69.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel69.Font = new System.Drawing.Font(StringTable.StringTable.GetString(79740), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel69.Location = new System.Drawing.Point(2254, 50);
            this.cellPanel69.Name = StringTable.StringTable.GetString(79784);
            this.cellPanel69.Size = new System.Drawing.Size(162, 40);
            this.cellPanel69.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel69.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel69.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel69.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel69.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel69.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel69.Style.GradientAngle = 90;
            this.cellPanel69.TabIndex = 57;
            // 
            // cellPanel70
            // 
            this.cellPanel70.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel70.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel70.Font = new System.Drawing.Font(StringTable.StringTable.GetString(79808), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel70.Location = new System.Drawing.Point(2093, 50);
            this.cellPanel70.Name = StringTable.StringTable.GetString(79852);
            this.cellPanel70.Size = new System.Drawing.Size(162, 40);
            this.cellPanel70.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel70.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel70.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel70.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel70.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel70.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel70.Style.GradientAngle = 90;
            this.cellPanel70.TabIndex = 55;
            // 
            // cellPanel71
            // 
            this.cellPanel71.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel71.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel71.Font = new System.Drawing.Font(StringTable.StringTable.GetString(79876), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel71.Location = new System.Drawing.Point(2576, 0);
            this.cellPanel71.Name = StringTable.StringTable.GetString(79920);
            this.cellPanel71.Size = new System.Drawing.Size(162, 51);
            this.cellPanel71.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel71.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel71.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel71.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel71.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel71.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel71.Style.GradientAngle = 90;
            this.cellPanel71.TabIndex = 60;
            // 
            // cellPanel72
            // 
            this.cellPanel72.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel72.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel72.Font = new System.Drawing.Font(StringTable.StringTable.GetString(79946), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel72.Location = new System.Drawing.Point(1610, 0);
            this.cellPanel72.Name = StringTable.StringTable.GetString(79990);
            this.cellPanel72.Size = new System.Drawing.Size(162, 51);
            this.cellPanel72.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel72.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel72.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel72.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel72.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel72.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel72.Style.GradientAngle = 90;
            this.cellPanel72.TabIndex = 48;
            // 
            // cellPanel73
            // 
            this.cellPanel73.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel73.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel73.Font = new System.Drawing.Font(StringTable.StringTable.GetString(80016), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel73.Location = new System.Drawing.Point(2415, 50);
            this.cellPanel73.Name = StringTable.StringTable.GetString(80060);
            this.cellPanel73.Size = new System.Drawing.Size(162, 40);
            this.cellPanel73.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel73.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel73.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel73.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel73.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel73.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel73.Style.GradientAngle = 90;
            this.cellPanel73.TabIndex = 59;
            // 
            // cellPanel74
            // 
            this.cellPanel74.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel74.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel74.Font = new System.Drawing.Font(StringTable.StringTable.GetString(80084), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel74.Location = new System.Drawing.Point(1932, 50);
            this.cellPanel74.Name = StringTable.StringTable.GetString(80128);
            this.cellPanel74.Size = new System.Drawing.Size(162, 40);
            this.cellPanel74.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel74.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel74.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel74.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel74.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel74.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel74.Style.GradientAngle = 90;
            this.cellPanel74.TabIndex = 53;
            // 
            // cellPanel75
            // 
            this.cellPanel75.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel75.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel75.Font = new System.Drawing.Font(StringTable.StringTable.GetString(80152), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel75.Location = new System.Drawing.Point(2737, 50);
            this.cellPanel75.Name = StringTable.StringTable.GetString(80196);
            this.cellPanel75.Size = new System.Drawing.Size(162, 40);
            this.cellPanel75.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel75.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel75.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel75.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel75.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel75.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel75.Style.GradientAngle = 90;
            this.cellPanel75.TabIndex = 63;
            // 
            // cellPanel76
            // 
            this.cellPanel76.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel76.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel76.Font = new System.Drawing.Font(StringTable.StringTable.GetString(80220), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel76.Location = new System.Drawing.Point(1771, 50);
            this.cellPanel76.Name = StringTable.StringTable.GetString(80264);
            this.cellPanel76.Size = new System.Drawing.Size(162, 40);
            this.cellPanel76.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel76.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel76.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel76.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel76.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel76.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel76.Style.GradientAngle = 90;
            this.cellPanel76.TabIndex = 51;
            // 
            // cellPanel77
            // 
            this.cellPanel77.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel77.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel77.Font = new System.Drawing.Font(StringTable.StringTable.GetString(80288), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel77.Location = new System.Drawing.Point(2254, 0);
            this.cellPanel77.Name = StringTable.StringTable.GetString(80332);
            this.cellPanel77.Size = new System.Drawing.Size(162, 51);
            this.cellPanel77.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel77.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel77.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel77.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel77.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel77.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel77.Style.GradientAngle = 90;
            this.cellPanel77.TabIndex = 56;
            // 
            // cellPanel78
            // 
            this.cellPanel78.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel78.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel78.Font = new System.Drawing.Font(StringTable.StringTable.GetString(80358), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel78.Location = new System.Drawing.Point(1610, 50);
            this.cellPanel78.Name = StringTable.StringTable.GetString(80402);
            this.cellPanel78.Size = new System.Drawing.Size(162, 40);
            this.cellPanel78.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel78.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel78.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel78.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel78.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel78.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel78.Style.GradientAngle = 90;
            this.cellPanel78.TabIndex = 49;
            // 
            // cellPanel01
            // 
            this.cellPanel01.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel01.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel01.Font = new System.Drawing.Font(StringTable.StringTable.GetString(80426), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel01.Location = new System.Drawing.Point(1449, 50);
            this.cellPanel01.Name = StringTable.StringTable.GetString(80470);
            this.cellPanel01.Size = new System.Drawing.Size(162, 40);
            this.cellPanel01.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel01.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel01.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel01.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel01.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel01.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel01.Style.GradientAngle = 90;
            this.cellPanel01.TabIndex = 47;
            // 
            // cellPanel02
            // 
            this.cellPanel02.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel02.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel02.Font = new System.Drawing.Font(StringTable.StringTable.GetString(80494), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel02.Location = new System.Drawing.Point(1449, 0);
            this.cellPanel02.Name = StringTable.StringTable.GetString(80538);
            this.cellPanel02.Size = new System.Drawing.Size(162, 51);
            this.cellPanel02.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel02.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel02.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel02.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel02.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel02.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel02.Style.GradientAngle = 90;
            this.cellPanel02.TabIndex = 46;
            // 
            // cellPanel03
            // 
            this.cellPanel03.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel03.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel03.Font = new System.Drawing.Font(StringTable.StringTable.GetString(80564), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel03.Location = new System.Drawing.Point(1288, 50);
            this.cellPanel03.Name = StringTable.StringTable.GetString(80608);
            this.cellPanel03.Size = new System.Drawing.Size(162, 40);
            this.cellPanel03.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel03.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel03.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel03.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel03.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel03.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel03.Style.GradientAngle = 90;
            this.cellPanel03.TabIndex = 45;
            // 
            // cellPanel04
            // 
            this.cellPanel04.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel04.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel04.Font = new System.Drawing.Font(StringTable.StringTable.GetString(80630), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel04.Location = new System.Drawing.Point(1288, 0);
            this.cellPanel04.Name = StringTable.StringTable.GetString(80674);
            this.cellPanel04.Size = new System.Drawing.Size(162, 51);
            this.cellPanel04.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel04.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel04.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel04.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel04.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel04.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel04.Style.GradientAngle = 90;
            this.cellPanel04.TabIndex = 44;
            // 
            // cellPanel05
            // 
            this.cellPanel05.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel05.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel05.Font = new System.Drawing.Font(StringTable.StringTable.GetString(80698), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel05.Location = new System.Drawing.Point(1127, 0);
            this.cellPanel05.Name = StringTable.StringTable.GetString(80742);
            this.cellPanel05.Size = new System.Drawing.Size(162, 51);
            this.cellPanel05.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel05.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel05.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel05.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel05.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel05.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel05.Style.GradientAngle = 90;
            this.cellPanel05.TabIndex = 43;
            // 
            // cellPanel06
            // 
            this.cellPanel06.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel06.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel06.Font = new System.Drawing.Font(StringTable.StringTable.GetString(80766), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel06.Location = new System.Drawing.Point(483, 0);
            this.cellPanel06.Name = StringTable.StringTable.GetString(80810);
            this.cellPanel06.Size = new System.Drawing.Size(162, 51);
            this.cellPanel06.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel06.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel06.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel06.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel06.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel06.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel06.Style.GradientAngle = 90;
            this.cellPanel06.TabIndex = 35;
            // 
            // cellPanel07
            // 
            this.cellPanel07.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel07.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel07.Font = new System.Drawing.Font(StringTable.StringTable.GetString(80834), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel07.Location = new System.Drawing.Point(966, 50);
            this.cellPanel07.Name = StringTable.StringTable.GetString(80878);
            this.cellPanel07.Size = new System.Drawing.Size(162, 40);
            this.cellPanel07.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel07.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel07.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel07.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel07.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel07.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel07.Style.GradientAngle = 90;
            this.cellPanel07.TabIndex = 42;
            // 
            // cellPanel08
            // 
            this.cellPanel08.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel08.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel08.Font = new System.Drawing.Font(StringTable.StringTable.GetString(80900), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel08.Location = new System.Drawing.Point(161, 0);
            this.cellPanel08.Name = StringTable.StringTable.GetString(80944);
            this.cellPanel08.Size = new System.Drawing.Size(162, 51);
            this.cellPanel08.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel08.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel08.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel08.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel08.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel08.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel08.Style.GradientAngle = 90;
            this.cellPanel08.TabIndex = 31;
            // 
            // cellPanel09
            // 
            this.cellPanel09.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel09.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel09.Font = new System.Drawing.Font(StringTable.StringTable.GetString(80968), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel09.Location = new System.Drawing.Point(805, 0);
            this.cellPanel09.Name = StringTable.StringTable.GetString(81012);
            this.cellPanel09.Size = new System.Drawing.Size(162, 51);
            this.cellPanel09.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel09.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel09.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel09.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel09.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel09.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel09.Style.GradientAngle = 90;
            this.cellPanel09.TabIndex = 39;
            // 
            // cellPanel10
            // 
            this.cellPanel10.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel10.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel10.Font = new System.Drawing.Font(StringTable.StringTable.GetString(81036), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel10.Location = new System.Drawing.Point(322, 0);
            this.cellPanel10.Name = StringTable.StringTable.GetString(81080);
            this.cellPanel10.Size = new System.Drawing.Size(162, 51);
            this.cellPanel10.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel10.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel10.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel10.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel10.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel10.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel10.Style.GradientAngle = 90;
            this.cellPanel10.TabIndex = 33;
            // 
            // cellPanel11
            // 
            this.cellPanel11.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel11.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel11.Font = new System.Drawing.Font(StringTable.StringTable.GetString(81104), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel11.Location = new System.Drawing.Point(644, 50);
            this.cellPanel11.Name = StringTable.StringTable.GetString(81148);
            this.cellPanel11.Size = new System.Drawing.Size(162, 40);
            this.cellPanel11.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel11.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel11.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel11.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel11.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel11.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel11.Style.GradientAngle = 90;
            this.cellPanel11.TabIndex = 38;
            // 
            // cellPanel12
            // 
            this.cellPanel12.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel12.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel12.Font = new System.Drawing.Font(StringTable.StringTable.GetString(81170), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel12.Location = new System.Drawing.Point(483, 50);
            this.cellPanel12.Name = StringTable.StringTable.GetString(81214);
            this.cellPanel12.Size = new System.Drawing.Size(162, 40);
            this.cellPanel12.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel12.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel12.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel12.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel12.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel12.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel12.Style.GradientAngle = 90;
            this.cellPanel12.TabIndex = 36;
            // 
            // cellPanel13
            // 
            this.cellPanel13.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel13.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel13.Font = new System.Drawing.Font(StringTable.StringTable.GetString(81236), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel13.Location = new System.Drawing.Point(966, 0);
            this.cellPanel13.Name = StringTable.StringTable.GetString(81280);
            this.cellPanel13.Size = new System.Drawing.Size(162, 51);
            this.cellPanel13.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel13.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel13.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel13.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel13.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel13.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel13.Style.GradientAngle = 90;
            this.cellPanel13.TabIndex = 41;
            // 
            // cellPanel14
            // 
            this.cellPanel14.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel14.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel14.Font = new System.Drawing.Font(StringTable.StringTable.GetString(81304), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel14.Location = new System.Drawing.Point(805, 50);
            this.cellPanel14.Name = StringTable.StringTable.GetString(81348);
            this.cellPanel14.Size = new System.Drawing.Size(162, 40);
            this.cellPanel14.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel14.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel14.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel14.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel14.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel14.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel14.Style.GradientAngle = 90;
            this.cellPanel14.TabIndex = 40;
            // 
            // cellPanel15
            // 
            this.cellPanel15.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel15.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel15.Font = new System.Drawing.Font(StringTable.StringTable.GetString(81370), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel15.Location = new System.Drawing.Point(322, 50);
            this.cellPanel15.Name = StringTable.StringTable.GetString(81414);
            this.cellPanel15.Size = new System.Drawing.Size(162, 40);
            this.cellPanel15.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel15.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel15.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel15.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel15.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel15.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel15.Style.GradientAngle = 90;
            this.cellPanel15.TabIndex = 34;
            // 
            // cellPanel16
            // 
            this.cellPanel16.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel16.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel16.Font = new System.Drawing.Font(StringTable.StringTable.GetString(81436), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel16.Location = new System.Drawing.Point(1127, 50);
            this.cellPanel16.Name = StringTable.StringTable.GetString(81480);
            this.cellPanel16.Size = new System.Drawing.Size(162, 40);
            this.cellPanel16.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel16.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel16.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel16.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel16.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel16.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel16.Style.GradientAngle = 90;
            this.cellPanel16.TabIndex = 44;
            // 
            // cellPanel17
            // 
            this.cellPanel17.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel17.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel17.Font = new System.Drawing.Font(StringTable.StringTable.GetString(81502), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel17.Location = new System.Drawing.Point(161, 50);
            this.cellPanel17.Name = StringTable.StringTable.GetString(81546);
            this.cellPanel17.Size = new System.Drawing.Size(162, 40);
            this.cellPanel17.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel17.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel17.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel17.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel17.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel17.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel17.Style.GradientAngle = 90;
            this.cellPanel17.TabIndex = 32;
            // 
            // cellPanel18
            // 
            this.cellPanel18.CanvasColor = System.Drawing.SystemColors.Control;
            this.cellPanel18.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cellPanel18.Font = new System.Drawing.Font(StringTable.StringTable.GetString(81568), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellPanel18.Location = new System.Drawing.Point(644, 0);
            this.cellPanel18.Name = StringTable.StringTable.GetString(81612);
            this.cellPanel18.Size = new System.Drawing.Size(162, 51);
            this.cellPanel18.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cellPanel18.Style.BackColor1.Color = System.Drawing.Color.White;
            this.cellPanel18.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.cellPanel18.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cellPanel18.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.cellPanel18.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cellPanel18.Style.GradientAngle = 90;
            this.cellPanel18.TabIndex = 37;
            // 
            // viewportPanel
            // 
            this.viewportPanel.Controls.Add(this.stripPanel);
            this.viewportPanel.Location = new System.Drawing.Point(164, 3);
            this.viewportPanel.Name = StringTable.StringTable.GetString(81636);
            this.viewportPanel.Size = new System.Drawing.Size(730, 90);
            this.viewportPanel.TabIndex = 33;
            // 
            // scrollTimer
            // 
            this.scrollTimer.Tick += new System.EventHandler(this.OnScrollTick);
            // 
            // StakeOddsPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.viewportPanel);
            this.Controls.Add(this.toolbarPanel);
            this.Controls.Add(this.sidebarPanel);
            this.Controls.Add(this.scrollBackPanel);
            this.Controls.Add(this.headerPanel2);
            this.Controls.Add(this.headerPanel);
            this.Name = StringTable.StringTable.GetString(81672);
            this.Size = new System.Drawing.Size(914, 156);
            this.headerPanel2.ResumeLayout(false);
            this.scrollBackPanel.ResumeLayout(false);
            this.scrollBackPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scrollBackPicture)).EndInit();
            this.sidebarPanel.ResumeLayout(false);
            this.sidebarPanel.PerformLayout();
            this.messagePanel.ResumeLayout(false);
            this.messagePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nextPagePicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.previousPagePicture)).EndInit();
            this.toolbarPanel.ResumeLayout(false);
            this.toolbarPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox)).EndInit();
            this.stripPanel.ResumeLayout(false);
            this.viewportPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
