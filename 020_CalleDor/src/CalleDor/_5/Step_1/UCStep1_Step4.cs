/*
 * Shows the cards and a bb/100 or dollar figure for each of six positions under one of four
 * preflop scenarios, along with a pageable list of advice texts. RefreshStep4Infos stores the
 * stake and calls FillScenario with no scenario, so the last saved scenario is reloaded. The
 * scenario arrows step through the list, save the choice and refill the panels. Each refill resets
 * the advice index, and RefreshCurrentAdvice shows one advice at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using DevComponents.DotNetBar;

namespace CalleDor._5.Step_1
{
	class UCStep1_Step4 : UserControl
	{
		PanelEx lbEP;
		PanelEx panelEx5;
		ToolTip toolTip1;
		PanelEx panelEx2;
		PanelEx panelEx3;
		PanelEx panelEx6;
		PanelEx panelEx7;
		PanelEx panelEx8;
		PanelEx panelEx10;
		PanelEx panelEx1;
		PanelEx lbRecommendationsTitle;
		PanelEx lbMP;
		PanelEx lbBTN;
		PanelEx lbCO;
		PanelEx lbBB;
		PanelEx lbSB;
		PanelEx lbScenarioParent;
		PanelEx panelEx16;
		PictureBox pbRightScenario;
		PictureBox pbLeftScenario;
		Label lbScenario;
		/// <summary>
		/// Panel i shows the data for positions[i], so the two arrays must keep the same order.
		/// </summary>
		PanelEx[] allPanels;
		private System.ComponentModel.IContainer components = null;
		private string[] scenarios = { "Open Raised", "Cold Call", "Limped", "Squeeze" };
		private string[] positions = { "SB", "BB", "EP", "MP", "CO", "BTN" };
		private int currentScenarioIndex = 0;
        private PictureBox pbAdviceDown;
        private PictureBox pbAdviceUp;
        private Panel pnlAdviceParent;
        private Label lbAdvice;
        private Stake stake = null;
        private List<string> currentAdvices = new List<string>();
        private int currentAdviceIndex = 0;

        Splitter splitter1;
        Label lbStepTitle;
        Label lbPreflopTitle;

		public UCStep1_Step4()
		{
			this.InitializeComponent();
			this.DoubleBuffered = true;
			// This has to run after InitializeComponent, because the panel fields are null until
			// then.
			allPanels = new PanelEx[] { this.lbSB, this.lbBB, this.lbEP, this.lbMP, this.lbCO, this.lbBTN};
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		internal void RefreshLanguage()
		{
			this.lbStepTitle.Text = ConfigReader.GetLabelByNb("3211") + " 4";
			lbPreflopTitle.Text = ConfigReader.GetLabelByNb("3223");
			lbRecommendationsTitle.Text = ConfigReader.GetLabelByNb("3213");
		}

		internal void RefreshStep4Infos(bool is6Max, Stake stake)
		{
			this.stake = stake;
			FillScenario(null, is6Max, stake);
		}

		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.lbStepTitle = new System.Windows.Forms.Label();
            this.lbPreflopTitle = new System.Windows.Forms.Label();
            this.lbEP = new DevComponents.DotNetBar.PanelEx();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx7 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx8 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx10 = new DevComponents.DotNetBar.PanelEx();
            this.lbRecommendationsTitle = new DevComponents.DotNetBar.PanelEx();
            this.lbMP = new DevComponents.DotNetBar.PanelEx();
            this.lbBTN = new DevComponents.DotNetBar.PanelEx();
            this.lbCO = new DevComponents.DotNetBar.PanelEx();
            this.lbBB = new DevComponents.DotNetBar.PanelEx();
            this.lbSB = new DevComponents.DotNetBar.PanelEx();
            this.lbScenarioParent = new DevComponents.DotNetBar.PanelEx();
            this.pbRightScenario = new System.Windows.Forms.PictureBox();
            this.pbLeftScenario = new System.Windows.Forms.PictureBox();
            this.lbScenario = new System.Windows.Forms.Label();
            this.panelEx16 = new DevComponents.DotNetBar.PanelEx();
            this.pnlAdviceParent = new System.Windows.Forms.Panel();
            this.lbAdvice = new System.Windows.Forms.Label();
            this.pbAdviceDown = new System.Windows.Forms.PictureBox();
            this.pbAdviceUp = new System.Windows.Forms.PictureBox();
            this.panelEx1.SuspendLayout();
            this.lbScenarioParent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRightScenario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLeftScenario)).BeginInit();
            this.panelEx16.SuspendLayout();
            this.pnlAdviceParent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAdviceDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAdviceUp)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.splitter1);
            this.panelEx1.Controls.Add(this.lbStepTitle);
            this.panelEx1.Controls.Add(this.lbPreflopTitle);
            this.panelEx1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Bold);
            this.panelEx1.Location = new System.Drawing.Point(0, 25);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(145, 76);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx1.Style.ForeColor.Color = System.Drawing.Color.DarkRed;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 19;
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.Gray;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(0, 38);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(145, 1);
            this.splitter1.TabIndex = 7;
            this.splitter1.TabStop = false;
            // 
            // lbStepTitle
            // 
            this.lbStepTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbStepTitle.ForeColor = System.Drawing.Color.DarkRed;
            this.lbStepTitle.Location = new System.Drawing.Point(0, 0);
            this.lbStepTitle.Name = "lbStepTitle";
            this.lbStepTitle.Size = new System.Drawing.Size(145, 38);
            this.lbStepTitle.TabIndex = 6;
            this.lbStepTitle.Text = "Step 4";
            this.lbStepTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbPreflopTitle
            // 
            this.lbPreflopTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold);
            this.lbPreflopTitle.ForeColor = System.Drawing.Color.DarkRed;
            this.lbPreflopTitle.Location = new System.Drawing.Point(0, 38);
            this.lbPreflopTitle.Name = "lbPreflopTitle";
            this.lbPreflopTitle.Size = new System.Drawing.Size(145, 38);
            this.lbPreflopTitle.TabIndex = 8;
            this.lbPreflopTitle.Text = "Pre-Flop";
            this.lbPreflopTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbEP
            // 
            this.lbEP.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbEP.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbEP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lbEP.Location = new System.Drawing.Point(144, 25);
            this.lbEP.Name = "lbEP";
            this.lbEP.Size = new System.Drawing.Size(108, 76);
            this.lbEP.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbEP.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbEP.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.lbEP.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbEP.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbEP.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbEP.Style.GradientAngle = 90;
            this.lbEP.TabIndex = 25;
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.panelEx5.Location = new System.Drawing.Point(144, 0);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(108, 26);
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx5.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.panelEx5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx5.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx5.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.TabIndex = 20;
            this.panelEx5.Text = "EP";
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.panelEx2.Location = new System.Drawing.Point(251, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(108, 26);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx2.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx2.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 21;
            this.panelEx2.Text = "MP";
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.panelEx3.Location = new System.Drawing.Point(465, 0);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(108, 26);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx3.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx3.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 23;
            this.panelEx3.Text = "BTN";
            // 
            // panelEx6
            // 
            this.panelEx6.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.panelEx6.Location = new System.Drawing.Point(358, 0);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(108, 26);
            this.panelEx6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx6.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx6.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.panelEx6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx6.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx6.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelEx6.Style.GradientAngle = 90;
            this.panelEx6.TabIndex = 22;
            this.panelEx6.Text = "CO";
            // 
            // panelEx7
            // 
            this.panelEx7.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.panelEx7.Location = new System.Drawing.Point(679, 0);
            this.panelEx7.Name = "panelEx7";
            this.panelEx7.Size = new System.Drawing.Size(108, 26);
            this.panelEx7.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx7.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx7.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.panelEx7.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx7.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx7.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelEx7.Style.GradientAngle = 90;
            this.panelEx7.TabIndex = 25;
            this.panelEx7.Text = "BB";
            // 
            // panelEx8
            // 
            this.panelEx8.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.panelEx8.Location = new System.Drawing.Point(572, 0);
            this.panelEx8.Name = "panelEx8";
            this.panelEx8.Size = new System.Drawing.Size(108, 26);
            this.panelEx8.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx8.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx8.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.panelEx8.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx8.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx8.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelEx8.Style.GradientAngle = 90;
            this.panelEx8.TabIndex = 24;
            this.panelEx8.Text = "SB";
            // 
            // panelEx10
            // 
            this.panelEx10.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx10.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.panelEx10.Location = new System.Drawing.Point(786, 0);
            this.panelEx10.Name = "panelEx10";
            this.panelEx10.Size = new System.Drawing.Size(128, 26);
            this.panelEx10.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx10.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx10.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.panelEx10.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx10.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx10.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelEx10.Style.GradientAngle = 90;
            this.panelEx10.TabIndex = 27;
            // 
            // lbRecommendationsTitle
            // 
            this.lbRecommendationsTitle.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbRecommendationsTitle.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbRecommendationsTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lbRecommendationsTitle.Location = new System.Drawing.Point(0, 100);
            this.lbRecommendationsTitle.Name = "lbRecommendationsTitle";
            this.lbRecommendationsTitle.Size = new System.Drawing.Size(145, 64);
            this.lbRecommendationsTitle.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbRecommendationsTitle.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbRecommendationsTitle.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.lbRecommendationsTitle.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbRecommendationsTitle.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbRecommendationsTitle.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbRecommendationsTitle.Style.GradientAngle = 90;
            this.lbRecommendationsTitle.TabIndex = 28;
            this.lbRecommendationsTitle.Text = "Recommendations";
            // 
            // lbMP
            // 
            this.lbMP.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbMP.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbMP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lbMP.Location = new System.Drawing.Point(251, 25);
            this.lbMP.Name = "lbMP";
            this.lbMP.Size = new System.Drawing.Size(108, 76);
            this.lbMP.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbMP.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbMP.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.lbMP.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbMP.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbMP.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbMP.Style.GradientAngle = 90;
            this.lbMP.TabIndex = 26;
            // 
            // lbBTN
            // 
            this.lbBTN.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbBTN.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbBTN.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lbBTN.Location = new System.Drawing.Point(465, 25);
            this.lbBTN.Name = "lbBTN";
            this.lbBTN.Size = new System.Drawing.Size(108, 76);
            this.lbBTN.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbBTN.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbBTN.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.lbBTN.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbBTN.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbBTN.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbBTN.Style.GradientAngle = 90;
            this.lbBTN.TabIndex = 28;
            // 
            // lbCO
            // 
            this.lbCO.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbCO.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbCO.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lbCO.Location = new System.Drawing.Point(358, 25);
            this.lbCO.Name = "lbCO";
            this.lbCO.Size = new System.Drawing.Size(108, 76);
            this.lbCO.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbCO.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbCO.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.lbCO.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbCO.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbCO.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbCO.Style.GradientAngle = 90;
            this.lbCO.TabIndex = 27;
            // 
            // lbBB
            // 
            this.lbBB.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbBB.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbBB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lbBB.Location = new System.Drawing.Point(679, 25);
            this.lbBB.Name = "lbBB";
            this.lbBB.Size = new System.Drawing.Size(108, 76);
            this.lbBB.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbBB.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbBB.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.lbBB.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbBB.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbBB.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbBB.Style.GradientAngle = 90;
            this.lbBB.TabIndex = 30;
            // 
            // lbSB
            // 
            this.lbSB.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbSB.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbSB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lbSB.Location = new System.Drawing.Point(572, 25);
            this.lbSB.Name = "lbSB";
            this.lbSB.Size = new System.Drawing.Size(108, 76);
            this.lbSB.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbSB.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbSB.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.lbSB.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbSB.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbSB.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbSB.Style.GradientAngle = 90;
            this.lbSB.TabIndex = 29;
            // 
            // lbScenarioParent
            // 
            this.lbScenarioParent.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbScenarioParent.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbScenarioParent.Controls.Add(this.pbRightScenario);
            this.lbScenarioParent.Controls.Add(this.pbLeftScenario);
            this.lbScenarioParent.Controls.Add(this.lbScenario);
            this.lbScenarioParent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lbScenarioParent.Location = new System.Drawing.Point(786, 25);
            this.lbScenarioParent.Name = "lbScenarioParent";
            this.lbScenarioParent.Size = new System.Drawing.Size(128, 76);
            this.lbScenarioParent.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbScenarioParent.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbScenarioParent.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.lbScenarioParent.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbScenarioParent.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbScenarioParent.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbScenarioParent.Style.GradientAngle = 90;
            this.lbScenarioParent.TabIndex = 31;
            // 
            // pbRightScenario
            // 
            this.pbRightScenario.Image = global::CalleDor._5.Properties.Resources.right_arrow1;
            this.pbRightScenario.Location = new System.Drawing.Point(113, 33);
            this.pbRightScenario.Name = "pbRightScenario";
            this.pbRightScenario.Size = new System.Drawing.Size(7, 12);
            this.pbRightScenario.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbRightScenario.TabIndex = 8;
            this.pbRightScenario.TabStop = false;
            this.pbRightScenario.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbArrowScenario_MouseClick);
            this.pbRightScenario.MouseEnter += new System.EventHandler(this.pbArrowScenario_MouseEnter);
            this.pbRightScenario.MouseLeave += new System.EventHandler(this.pbArrowScenario_MouseLeave);
            // 
            // pbLeftScenario
            // 
            this.pbLeftScenario.Image = global::CalleDor._5.Properties.Resources.left_arrow;
            this.pbLeftScenario.Location = new System.Drawing.Point(8, 33);
            this.pbLeftScenario.Name = "pbLeftScenario";
            this.pbLeftScenario.Size = new System.Drawing.Size(7, 12);
            this.pbLeftScenario.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbLeftScenario.TabIndex = 7;
            this.pbLeftScenario.TabStop = false;
            this.pbLeftScenario.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbArrowScenario_MouseClick);
            this.pbLeftScenario.MouseEnter += new System.EventHandler(this.pbArrowScenario_MouseEnter);
            this.pbLeftScenario.MouseLeave += new System.EventHandler(this.pbArrowScenario_MouseLeave);
            // 
            // lbScenario
            // 
            this.lbScenario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbScenario.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.lbScenario.Location = new System.Drawing.Point(0, 0);
            this.lbScenario.Name = "lbScenario";
            this.lbScenario.Size = new System.Drawing.Size(128, 76);
            this.lbScenario.TabIndex = 9;
            this.lbScenario.Text = "Open Raised";
            this.lbScenario.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelEx16
            // 
            this.panelEx16.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx16.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx16.Controls.Add(this.pnlAdviceParent);
            this.panelEx16.Controls.Add(this.pbAdviceDown);
            this.panelEx16.Controls.Add(this.pbAdviceUp);
            this.panelEx16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.panelEx16.Location = new System.Drawing.Point(144, 100);
            this.panelEx16.Name = "panelEx16";
            this.panelEx16.Size = new System.Drawing.Size(770, 64);
            this.panelEx16.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx16.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx16.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.panelEx16.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx16.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx16.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelEx16.Style.GradientAngle = 90;
            this.panelEx16.TabIndex = 26;
            // 
            // pnlAdviceParent
            // 
            this.pnlAdviceParent.AutoScroll = true;
            this.pnlAdviceParent.Controls.Add(this.lbAdvice);
            this.pnlAdviceParent.Location = new System.Drawing.Point(23, 3);
            this.pnlAdviceParent.Name = "pnlAdviceParent";
            this.pnlAdviceParent.Size = new System.Drawing.Size(744, 58);
            this.pnlAdviceParent.TabIndex = 13;
            // 
            // lbAdvice
            // 
            this.lbAdvice.AutoSize = true;
            this.lbAdvice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.lbAdvice.Location = new System.Drawing.Point(0, 0);
            this.lbAdvice.MaximumSize = new System.Drawing.Size(686, 0);
            this.lbAdvice.Name = "lbAdvice";
            this.lbAdvice.Size = new System.Drawing.Size(0, 13);
            this.lbAdvice.TabIndex = 0;
            // 
            // pbAdviceDown
            // 
            this.pbAdviceDown.Image = global::CalleDor._5.Properties.Resources.down_arrow;
            this.pbAdviceDown.Location = new System.Drawing.Point(5, 35);
            this.pbAdviceDown.Name = "pbAdviceDown";
            this.pbAdviceDown.Size = new System.Drawing.Size(12, 7);
            this.pbAdviceDown.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbAdviceDown.TabIndex = 12;
            this.pbAdviceDown.TabStop = false;
            this.pbAdviceDown.Visible = false;
            this.pbAdviceDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbAdviceArrow_MouseClick);
            this.pbAdviceDown.MouseEnter += new System.EventHandler(this.pbAdviceArrow_MouseEnter);
            this.pbAdviceDown.MouseLeave += new System.EventHandler(this.pbAdviceArrow_MouseLeave);
            // 
            // pbAdviceUp
            // 
            this.pbAdviceUp.Image = global::CalleDor._5.Properties.Resources.up_arrow;
            this.pbAdviceUp.Location = new System.Drawing.Point(5, 22);
            this.pbAdviceUp.Name = "pbAdviceUp";
            this.pbAdviceUp.Size = new System.Drawing.Size(12, 7);
            this.pbAdviceUp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbAdviceUp.TabIndex = 11;
            this.pbAdviceUp.TabStop = false;
            this.pbAdviceUp.Visible = false;
            this.pbAdviceUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbAdviceArrow_MouseClick);
            this.pbAdviceUp.MouseEnter += new System.EventHandler(this.pbAdviceArrow_MouseEnter);
            this.pbAdviceUp.MouseLeave += new System.EventHandler(this.pbAdviceArrow_MouseLeave);
            // 
            // UCStep1_Step4
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.panelEx16);
            this.Controls.Add(this.lbScenarioParent);
            this.Controls.Add(this.lbBB);
            this.Controls.Add(this.lbBTN);
            this.Controls.Add(this.lbSB);
            this.Controls.Add(this.lbMP);
            this.Controls.Add(this.lbCO);
            this.Controls.Add(this.panelEx10);
            this.Controls.Add(this.panelEx7);
            this.Controls.Add(this.panelEx3);
            this.Controls.Add(this.panelEx8);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.panelEx6);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.lbRecommendationsTitle);
            this.Controls.Add(this.lbEP);
            this.Controls.Add(this.panelEx5);
            this.Name = "UCStep1_Step4";
            this.Size = new System.Drawing.Size(914, 164);
            this.panelEx1.ResumeLayout(false);
            this.lbScenarioParent.ResumeLayout(false);
            this.lbScenarioParent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRightScenario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLeftScenario)).EndInit();
            this.panelEx16.ResumeLayout(false);
            this.panelEx16.PerformLayout();
            this.pnlAdviceParent.ResumeLayout(false);
            this.pnlAdviceParent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAdviceDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAdviceUp)).EndInit();
            this.ResumeLayout(false);

		}

		#region EVENTS

		private void FillScenario(string scenario, bool is6Max, Stake stake)
		{
			if (scenario == null) scenario = Step4Infos.GetLastStep4Scenario(is6Max, stake);
			// A null scenario keeps the previous index, and an unknown name falls back to 0; for
			// example, "Limped" becomes 2.
			if (scenario != null) this.currentScenarioIndex = scenario.Equals(this.scenarios[0]) ? 0 : scenario.Equals(this.scenarios[1]) ? 1 : scenario.Equals(this.scenarios[2]) ? 2 : scenario.Equals(this.scenarios[3]) ? 3 : 0;
			for (int i = 0; i < this.positions.Length; i++)
			{
				Step4Infos infos = Step4Infos.GetStep4Infos(scenario, positions[i], is6Max, stake);
				allPanels[i].Text = "";
				foreach (Card card in infos.Cards)
				{
					// Each card adds one line, such as the value followed by "12.3 bb/100", or by
					// the amount rounded to two places as "$1.50" when UCStep1.ShowBB100 is false.
					allPanels[i].Text += card.Value + "    " + (UCStep1.ShowBB100 ? Math.Round(card.BB100, 1) + " bb/100" : Math.Round(card.Amount, 2).ToString("$0.00")) + Environment.NewLine;
				}
			}
			// The label id follows the index, and any index other than 0, 1 or 2 uses "3227".
			this.lbScenario.Text = ConfigReader.GetLabelByNb(this.currentScenarioIndex == 0 ? "3224" : this.currentScenarioIndex == 1 ? "3225" : this.currentScenarioIndex == 2 ? "3226" : "3227");
			this.currentAdvices = Step4Infos.GetAdvicesForStep4(scenario, is6Max, stake);
			// The index is reset because the previous one may not exist in the new advice list.
			this.currentAdviceIndex = 0;
			RefreshCurrentAdvice();
		}

		#region SCENARIO

		private void pbArrowScenario_MouseEnter(object sender, EventArgs e)
		{
			this.Cursor = Cursors.Hand;
		}

		private void pbArrowScenario_MouseLeave(object sender, EventArgs e)
		{
			this.Cursor = Cursors.Default;
		}

		private void pbArrowScenario_MouseClick(object sender, MouseEventArgs e)
		{
			// Both directions wrap around: left from 0 goes to 3, and right from 3 goes back to 0.
			if (sender == this.pbLeftScenario) this.currentScenarioIndex = this.currentScenarioIndex == 0 ? this.scenarios.Length - 1 : this.currentScenarioIndex - 1;
			else if (sender == this.pbRightScenario) this.currentScenarioIndex = this.currentScenarioIndex == this.scenarios.Length - 1 ? 0 : this.currentScenarioIndex + 1;
			// The choice is saved before refilling, so a later RefreshStep4Infos call, which
			// passes no scenario, reopens this scenario.
			Step4Infos.SaveLastStep4Scenario(UCStep1.instance.Is6Max, this.scenarios[currentScenarioIndex], this.stake);
			FillScenario(this.scenarios[this.currentScenarioIndex], UCStep1.instance.Is6Max, this.stake);
		}

		#endregion

		#region ADVICE

		private void pbAdviceArrow_MouseEnter(object sender, EventArgs e)
		{
			this.Cursor = Cursors.Hand;
		}

		private void pbAdviceArrow_MouseLeave(object sender, EventArgs e)
		{
			this.Cursor = Cursors.Default;
		}
		
		private void RefreshCurrentAdvice()
		{
			// When there are no advices, the text is cleared and both the panel and the arrows are
			// hidden.
			if (this.currentAdvices.Count == 0)
			{
				this.pbAdviceDown.Visible = false;
				this.pbAdviceUp.Visible = false;
				lbAdvice.Text = "";
				this.pnlAdviceParent.Refresh();
                this.pnlAdviceParent.Hide();
            }
			else
			{
                this.pnlAdviceParent.Show();
				FitAdvice(this.currentAdvices.ElementAt(this.currentAdviceIndex));
				// For example, with 3 advices at index 2, the up arrow shows and the down arrow is
				// hidden.
				this.pbAdviceUp.Visible = this.currentAdviceIndex > 0;
				this.pbAdviceDown.Visible = this.currentAdvices.Count > this.currentAdviceIndex + 1;
			}
		}

		private void pbAdviceArrow_MouseClick(object sender, MouseEventArgs e)
		{
			// The index stays in range only because each arrow is hidden when it would step past
			// either end of the list.
			if (sender == this.pbAdviceDown) currentAdviceIndex++;
			else currentAdviceIndex--;
			RefreshCurrentAdvice();
		}

		private void FitAdvice(string advice)
		{
			this.lbAdvice.Text = advice;

			// The scroll is reset to the top so that a longer advice always starts at its first
			// line.
			this.pnlAdviceParent.VerticalScroll.Value = 0;
			this.pnlAdviceParent.Refresh();
		}

		#endregion

		#endregion
	}
}
