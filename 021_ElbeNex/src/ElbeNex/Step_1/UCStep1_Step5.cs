/*
 * A Windows Forms control that shows a grid of six rank columns by five action rows, with a pager
 * for advice messages below it. UpdateEquityDisplay fills each column from
 * StepFiveInfo.LoadStepFive, then replaces the message list from StepFiveInfo.LoadAdvices and
 * shows the first entry. The messages list and messageIndex are shared state: ShowCurrentMessage
 * renders the entry at messageIndex and sets which arrow is visible, and clicks on the arrows move
 * the index. The constructor must build rankPanels only after InitializeComponent has created the
 * cell panels.
 */
#pragma warning disable
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using PokerAnalysis;

namespace ElbeNex.Step_1
{
   public class UCStep1_Step5 : UserControl
   {
      /// <summary>
      /// Key = rank column (1..6)
      /// Value = array of the five panels showing the action values of that column
      /// </summary>
      private Hashtable rankPanels = new Hashtable();

      /// <summary>
      /// List of message for current selected category/subcategory
      /// </summary>
      private List<String> messages = new List<String>();

      /// <summary>
      /// The current message list index being viewed
      /// </summary>
      private int messageIndex = 0;

      /// <summary>
      /// InitializeComponent must run first, because the arrays below capture the panel fields.
      /// Captured earlier, they would hold nulls, and every later write to a cell would throw
      /// inside UpdateEquityDisplay's try block.
      /// </summary>
      public UCStep1_Step5()
      {
         InitializeComponent();

         this.DoubleBuffered = true;

         // Keys are the integers 1 to 6, matching the loop counter in UpdateEquityDisplay. Each
         // array lists Action1 to Action5, which by their Y locations (25 to 97) run top to bottom
         // within one column.
         rankPanels.Add(1, new PanelEx[] { pnlRank1Action1, pnlRank1Action2, pnlRank1Action3, pnlRank1Action4, pnlRank1Action5 });
         rankPanels.Add(2, new PanelEx[] { pnlRank2Action1, pnlRank2Action2, pnlRank2Action3, pnlRank2Action4, pnlRank2Action5 });
         rankPanels.Add(3, new PanelEx[] { pnlRank3Action1, pnlRank3Action2, pnlRank3Action3, pnlRank3Action4, pnlRank3Action5 });
         rankPanels.Add(4, new PanelEx[] { pnlRank4Action1, pnlRank4Action2, pnlRank4Action3, pnlRank4Action4, pnlRank4Action5 });
         rankPanels.Add(5, new PanelEx[] { pnlRank5Action1, pnlRank5Action2, pnlRank5Action3, pnlRank5Action4, pnlRank5Action5 });
         rankPanels.Add(6, new PanelEx[] { pnlRank6Action1, pnlRank6Action2, pnlRank6Action3, pnlRank6Action4, pnlRank6Action5 });
      }
      /// <summary>
      /// Fills every column i from 1 to 6 independently, passing success and stake through to the
      /// loader. It then reloads the advice messages, so one call refreshes both the grid and the
      /// message area.
      /// </summary>
      internal void UpdateEquityDisplay(bool success, Stake stake)
      {
         for (Int32 i = 1; i <= 6; i++)
         {
            // The try is per column, so an exception in one column skips only that column's
            // remaining cells and the loop still reaches the other columns. Cells already cleared
            // or written stay as they are.
            try
            {
               PanelEx[] panels = rankPanels[i] as PanelEx[];

               // Clearing first means a column whose load returns null or fails shows blanks
               // rather than values left over from an earlier call.
               foreach (PanelEx panel in panels)
               {
                  panel.Text = "";
               }

               // These locals exist only to satisfy the ref parameters; this method never reads
               // them after the call.
               Boolean sufficientData = true;

               Boolean can_afford = true;

               DateTime smallest_date = DateTime.Now;
               DateTime largest_date = DateTime.Now;

               String info = null;

               StepFiveInfo res = StepFiveInfo.LoadStepFive(
                  i,
                  success,
                  stake,
                  ref sufficientData,
                  ref smallest_date,
                  ref largest_date,
                  ref info,
                  ref can_afford,
                  false);

               // A null result leaves this column blank and moves on to the next rank.
               if (res == null)
                  continue;

               // The same two locals are reused for all five cells: conf_success carries
               // ActionNValue and conf_fail carries ActionNPercent.
               Double conf_success = res.Action1Value;
               Double conf_fail = res.Action1Percent;
               // When the static flag UCStep1.percentMode is set, each cell shows the
               // ActionNPercent value rounded to one decimal with a literal "%" appended.
               // Otherwise it shows ActionNValue formatted with "P", which multiplies by 100, so
               // 0.1234 rounds to 0.12 and displays as about "12.00 %". The colour follows
               // whichever value is shown: above zero is dark green, while zero or below is dark
               // red.
               Double conf_to_show = UCStep1.percentMode ? conf_fail : conf_success;

               panels[0].Text = (UCStep1.percentMode ? Math.Round(conf_fail, 1).ToString() + "%" : Math.Round(conf_success, 2).ToString("P"));
               panels[0].Style.ForeColor.Color = (conf_to_show > 0 ? Color.DarkGreen : Color.DarkRed);

               // panels[k] takes the values of Action(k+1), so panel index 1 gets Action2, and so
               // on through index 4 and Action5.
               conf_success = res.Action2Value;
               conf_fail = res.Action2Percent;
               conf_to_show = UCStep1.percentMode ? conf_fail : conf_success;

               panels[1].Text = (UCStep1.percentMode ? Math.Round(conf_fail, 1).ToString() + "%" : Math.Round(conf_success, 2).ToString("P"));
               panels[1].Style.ForeColor.Color = (conf_to_show > 0 ? Color.DarkGreen : Color.DarkRed);

               conf_success = res.Action3Value;
               conf_fail = res.Action3Percent;
               conf_to_show = UCStep1.percentMode ? conf_fail : conf_success;

               panels[2].Text = (UCStep1.percentMode ? Math.Round(conf_fail, 1).ToString() + "%" : Math.Round(conf_success, 2).ToString("P"));
               panels[2].Style.ForeColor.Color = (conf_to_show > 0 ? Color.DarkGreen : Color.DarkRed);

               conf_success = res.Action4Value;
               conf_fail = res.Action4Percent;
               conf_to_show = UCStep1.percentMode ? conf_fail : conf_success;

               panels[3].Text = (UCStep1.percentMode ? Math.Round(conf_fail, 1).ToString() + "%" : Math.Round(conf_success, 2).ToString("P"));
               panels[3].Style.ForeColor.Color = (conf_to_show > 0 ? Color.DarkGreen : Color.DarkRed);

               conf_success = res.Action5Value;
               conf_fail = res.Action5Percent;
               conf_to_show = UCStep1.percentMode ? conf_fail : conf_success;

               panels[4].Text = (UCStep1.percentMode ? Math.Round(conf_fail, 1).ToString() + "%" : Math.Round(conf_success, 2).ToString("P"));
               panels[4].Style.ForeColor.Color = (conf_to_show > 0 ? Color.DarkGreen : Color.DarkRed);
            }
            catch (Exception) { }
         }

         // message display code
         this.messages = StepFiveInfo.LoadAdvices(success, stake);

         // Resetting to 0 keeps the index inside the new list, which may be shorter than the
         // previous one, and starts paging from the first advice.
         this.messageIndex = 0;
         this.ShowCurrentMessage();
      }

      /// <summary>
      /// The cursor is set on the whole control. It shows the hand while the pointer is over either
      /// arrow and reverts on leave.
      /// </summary>
      private void OnArrowMouseEnter(object sender, EventArgs e)
      {
         this.Cursor = Cursors.Hand;
      }

      private void OnArrowMouseLeave(object sender, EventArgs e)
      {
         this.Cursor = Cursors.Default;
      }
      /// <summary>
      /// With an empty list, both arrows and the scroll panel are hidden and the label is cleared.
      /// Otherwise the up arrow shows only when earlier messages exist, and the down arrow only
      /// when later ones exist. For 3 messages: at index 0 only down shows, at index 1 both show,
      /// and at index 2 only up shows. Because of this, clicks can never move the index outside 0
      /// to Count-1.
      /// </summary>
      private void ShowCurrentMessage()
      {
         if (this.messages.Count == 0)
         {
            this.pbDown.Visible = false;
            this.pbUp.Visible = false;

            this.lbMsg.Text = "";

            this.pnlMsgScroll.Refresh();
            this.pnlMsgScroll.Hide();
         }
         else
         {
            this.pnlMsgScroll.Show();

            this.DisplayMessage(this.messages[this.messageIndex]);

            this.pbUp.Visible = this.messageIndex > 0;
            this.pbDown.Visible = this.messages.Count > (this.messageIndex + 1);
         }
      }

      /// <summary>
      /// lbMsg auto-sizes with a maximum width of 686, so long text wraps and grows downward inside
      /// the auto-scrolling panel. Resetting VerticalScroll to 0 makes each new message start at
      /// its top rather than at the previous scroll offset.
      /// </summary>
      private void DisplayMessage(String text)
      {
         this.lbMsg.Text = text;

         this.pnlMsgScroll.VerticalScroll.Value = 0;
         this.pnlMsgScroll.Refresh();
      }

      /// <summary>
      /// Both arrows share this handler. A click on pbDown goes forward, and any other sender goes
      /// back. No bounds check is made here; it relies on ShowCurrentMessage hiding the arrow at
      /// either end.
      /// </summary>
      private void OnArrowMouseClick(object sender, MouseEventArgs e)
      {
         if (sender == this.pbDown)
         {
            this.messageIndex++;
         }
         else
         {
            this.messageIndex--;
         }

         this.ShowCurrentMessage();
      }

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         // Disposing components also disposes the toolTip, which was created in that container.
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Component Designer generated code

      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         this.pnlTitle = new DevComponents.DotNetBar.PanelEx();
         this.splitterTitle = new System.Windows.Forms.Splitter();
         this.lbRealitySimulatorTitle = new System.Windows.Forms.Label();
         this.lbRealitySimulator = new System.Windows.Forms.Label();
         this.pnlRow1Header = new DevComponents.DotNetBar.PanelEx();
         this.toolTip = new System.Windows.Forms.ToolTip(this.components);
         this.pnlMsgTitle = new DevComponents.DotNetBar.PanelEx();
         this.pnlMsg = new DevComponents.DotNetBar.PanelEx();
         this.pnlMsgScroll = new System.Windows.Forms.Panel();
         this.lbMsg = new System.Windows.Forms.Label();
         this.pbDown = new System.Windows.Forms.PictureBox();
         this.pbUp = new System.Windows.Forms.PictureBox();
         this.pnlRow2Header = new DevComponents.DotNetBar.PanelEx();
         this.pnlRow3Header = new DevComponents.DotNetBar.PanelEx();
         this.pnlRow4Header = new DevComponents.DotNetBar.PanelEx();
         this.pnlRow5Header = new DevComponents.DotNetBar.PanelEx();
         this.pnlRank1Action5 = new DevComponents.DotNetBar.PanelEx();
         this.pnlRank1Action4 = new DevComponents.DotNetBar.PanelEx();
         this.pnlRank1Action3 = new DevComponents.DotNetBar.PanelEx();
         this.pnlRank1Action2 = new DevComponents.DotNetBar.PanelEx();
         this.pnlRank1Action1 = new DevComponents.DotNetBar.PanelEx();
         this.pnlColumn1Header = new DevComponents.DotNetBar.PanelEx();
         this.lbStackSize = new System.Windows.Forms.Label();
         this.lbGameFormat = new System.Windows.Forms.Label();
         this.pnlRank2Action5 = new DevComponents.DotNetBar.PanelEx();
         this.pnlRank2Action4 = new DevComponents.DotNetBar.PanelEx();
         this.pnlRank2Action3 = new DevComponents.DotNetBar.PanelEx();
         this.pnlRank2Action2 = new DevComponents.DotNetBar.PanelEx();
         this.pnlRank2Action1 = new DevComponents.DotNetBar.PanelEx();
         this.pnlRank3Action5 = new DevComponents.DotNetBar.PanelEx();
         this.pnlRank3Action4 = new DevComponents.DotNetBar.PanelEx();
         this.pnlRank3Action3 = new DevComponents.DotNetBar.PanelEx();
         this.pnlRank3Action2 = new DevComponents.DotNetBar.PanelEx();
         this.pnlRank3Action1 = new DevComponents.DotNetBar.PanelEx();
         this.pnlRank4Action5 = new DevComponents.DotNetBar.PanelEx();
         this.pnlRank4Action1 = new DevComponents.DotNetBar.PanelEx();
         this.pnlRank4Action4 = new DevComponents.DotNetBar.PanelEx();
         this.pnlRank4Action2 = new DevComponents.DotNetBar.PanelEx();
         this.pnlRank4Action3 = new DevComponents.DotNetBar.PanelEx();
         this.pnlColumn2Header = new DevComponents.DotNetBar.PanelEx();
         this.lbEffStackSize = new System.Windows.Forms.Label();
         this.lbBBs = new System.Windows.Forms.Label();
         this.pnlColumn3Header = new DevComponents.DotNetBar.PanelEx();
         this.lbFCost = new System.Windows.Forms.Label();
         this.lbFCostInBBs = new System.Windows.Forms.Label();
         this.pnlColumn4Header = new DevComponents.DotNetBar.PanelEx();
         this.lbCCost = new System.Windows.Forms.Label();
         this.lbCCostInBBs = new System.Windows.Forms.Label();
         this.pnlColumn5Header = new DevComponents.DotNetBar.PanelEx();
         this.lbRCost = new System.Windows.Forms.Label();
         this.lbRCostInBBs = new System.Windows.Forms.Label();
         this.pnlColumn6Header = new DevComponents.DotNetBar.PanelEx();
         this.lbPotOddsTime = new System.Windows.Forms.Label();
         this.lbPotOdds = new System.Windows.Forms.Label();
         this.pnlRank5Action5 = new DevComponents.DotNetBar.PanelEx();
         this.pnlRank5Action1 = new DevComponents.DotNetBar.PanelEx();
         this.pnlRank5Action3 = new DevComponents.DotNetBar.PanelEx();
         this.pnlRank5Action4 = new DevComponents.DotNetBar.PanelEx();
         this.pnlRank5Action2 = new DevComponents.DotNetBar.PanelEx();
         this.pnlRank6Action5 = new DevComponents.DotNetBar.PanelEx();
         this.pnlRank6Action1 = new DevComponents.DotNetBar.PanelEx();
         this.pnlRank6Action3 = new DevComponents.DotNetBar.PanelEx();
         this.pnlRank6Action4 = new DevComponents.DotNetBar.PanelEx();
         this.pnlRank6Action2 = new DevComponents.DotNetBar.PanelEx();
         this.pnlTitle.SuspendLayout();
         this.pnlMsg.SuspendLayout();
         this.pnlMsgScroll.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.pbDown)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.pbUp)).BeginInit();
         this.pnlColumn1Header.SuspendLayout();
         this.pnlColumn2Header.SuspendLayout();
         this.pnlColumn3Header.SuspendLayout();
         this.pnlColumn4Header.SuspendLayout();
         this.pnlColumn5Header.SuspendLayout();
         this.pnlColumn6Header.SuspendLayout();
         this.SuspendLayout();
         // 
         // pnlTitle
         // 
         this.pnlTitle.CanvasColor = System.Drawing.SystemColors.Control;
         this.pnlTitle.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
         this.pnlTitle.Controls.Add(this.splitterTitle);
         this.pnlTitle.Controls.Add(this.lbRealitySimulatorTitle);
         this.pnlTitle.Controls.Add(this.lbRealitySimulator);
         this.pnlTitle.Font = new System.Drawing.Font("Times New Roman", 10.5F, System.Drawing.FontStyle.Bold);
         this.pnlTitle.Location = new System.Drawing.Point(0, 25);
         this.pnlTitle.Name = "RPqOpgw";
         this.pnlTitle.Size = new System.Drawing.Size(145, 91);
         this.pnlTitle.Style.Alignment = System.Drawing.StringAlignment.Center;
         this.pnlTitle.Style.BackColor1.Color = System.Drawing.Color.White;
         this.pnlTitle.Style.BackColor2.Color = System.Drawing.Color.Silver;
         this.pnlTitle.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
         this.pnlTitle.Style.BorderColor.Color = System.Drawing.Color.Black;
         this.pnlTitle.Style.ForeColor.Color = System.Drawing.Color.DarkRed;
         this.pnlTitle.Style.GradientAngle = 90;
         this.pnlTitle.TabIndex = 19;
         // 
         // splitterTitle
         // 
         this.splitterTitle.BackColor = System.Drawing.Color.Gray;
         this.splitterTitle.Dock = System.Windows.Forms.DockStyle.Top;
         this.splitterTitle.Location = new System.Drawing.Point(0, 45);
         this.splitterTitle.Name = "Splitter1";
         this.splitterTitle.Size = new System.Drawing.Size(145, 1);
         this.splitterTitle.TabIndex = 7;
         this.splitterTitle.TabStop = false;
         // 
         // lbRealitySimulatorTitle
         // 
         this.lbRealitySimulatorTitle.Dock = System.Windows.Forms.DockStyle.Top;
         this.lbRealitySimulatorTitle.ForeColor = System.Drawing.Color.DarkRed;
         this.lbRealitySimulatorTitle.Location = new System.Drawing.Point(0, 0);
         this.lbRealitySimulatorTitle.Name = "lbRealitySimulatorTitle";
         this.lbRealitySimulatorTitle.Size = new System.Drawing.Size(145, 45);
         this.lbRealitySimulatorTitle.TabIndex = 6;
         this.lbRealitySimulatorTitle.Text = "Probabilistic and Knowledge";
         this.lbRealitySimulatorTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // lbRealitySimulator
         // 
         this.lbRealitySimulator.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold);
         this.lbRealitySimulator.ForeColor = System.Drawing.Color.DarkRed;
         this.lbRealitySimulator.Location = new System.Drawing.Point(0, 48);
         this.lbRealitySimulator.Name = "lbRealitySimulator";
         this.lbRealitySimulator.Size = new System.Drawing.Size(145, 39);
         this.lbRealitySimulator.TabIndex = 8;
         this.lbRealitySimulator.Text = "Decision Influences";
         this.lbRealitySimulator.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // pnlRow1Header
         // 
         this.pnlRow1Header.CanvasColor = System.Drawing.SystemColors.Control;
         this.pnlRow1Header.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
         this.pnlRow1Header.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
         this.pnlRow1Header.Location = new System.Drawing.Point(144, 25);
         this.pnlRow1Header.Name = "pExEpYpP";
         this.pnlRow1Header.Size = new System.Drawing.Size(83, 19);
         this.pnlRow1Header.Style.Alignment = System.Drawing.StringAlignment.Center;
         this.pnlRow1Header.Style.BackColor1.Color = System.Drawing.Color.White;
         this.pnlRow1Header.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
         this.pnlRow1Header.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
         this.pnlRow1Header.Style.BorderColor.Color = System.Drawing.Color.Black;
         this.pnlRow1Header.Style.ForeColor.Color = System.Drawing.Color.DarkRed;
         this.pnlRow1Header.Style.GradientAngle = 90;
         this.pnlRow1Header.TabIndex = 25;
         this.pnlRow1Header.Text = "2 7 P (Pockets)";
         // 
         // pnlMsgTitle
         // 
         this.pnlMsgTitle.CanvasColor = System.Drawing.SystemColors.Control;
         this.pnlMsgTitle.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
         this.pnlMsgTitle.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
         this.pnlMsgTitle.Location = new System.Drawing.Point(0, 115);
         this.pnlMsgTitle.Name = "GJCRPuqbz";
         this.pnlMsgTitle.Size = new System.Drawing.Size(145, 55);
         this.pnlMsgTitle.Style.Alignment = System.Drawing.StringAlignment.Center;
         this.pnlMsgTitle.Style.BackColor1.Color = System.Drawing.Color.White;
         this.pnlMsgTitle.Style.BackColor2.Color = System.Drawing.Color.Silver;
         this.pnlMsgTitle.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
         this.pnlMsgTitle.Style.BorderColor.Color = System.Drawing.Color.Black;
         this.pnlMsgTitle.Style.ForeColor.Color = System.Drawing.Color.Black;
         this.pnlMsgTitle.Style.GradientAngle = 90;
         this.pnlMsgTitle.TabIndex = 28;
         this.pnlMsgTitle.Text = "Msg";
         // 
         // pnlMsg
         // 
         this.pnlMsg.CanvasColor = System.Drawing.SystemColors.Control;
         this.pnlMsg.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
         this.pnlMsg.Controls.Add(this.pnlMsgScroll);
         this.pnlMsg.Controls.Add(this.pbDown);
         this.pnlMsg.Controls.Add(this.pbUp);
         this.pnlMsg.Font = new System.Drawing.Font("Times New Roman", 9F);
         this.pnlMsg.Location = new System.Drawing.Point(144, 115);
         this.pnlMsg.Name = "f8Yuie";
         this.pnlMsg.Size = new System.Drawing.Size(770, 55);
         this.pnlMsg.Style.Alignment = System.Drawing.StringAlignment.Center;
         this.pnlMsg.Style.BackColor1.Color = System.Drawing.Color.White;
         this.pnlMsg.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
         this.pnlMsg.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
         this.pnlMsg.Style.BorderColor.Color = System.Drawing.Color.Black;
         this.pnlMsg.Style.ForeColor.Color = System.Drawing.Color.Black;
         this.pnlMsg.Style.GradientAngle = 90;
         this.pnlMsg.TabIndex = 26;
         // 
         // pnlMsgScroll
         // 
         this.pnlMsgScroll.AutoScroll = true;
         this.pnlMsgScroll.Controls.Add(this.lbMsg);
         this.pnlMsgScroll.Location = new System.Drawing.Point(23, 2);
         this.pnlMsgScroll.Name = "HYxPgaFH";
         this.pnlMsgScroll.Size = new System.Drawing.Size(744, 49);
         this.pnlMsgScroll.TabIndex = 19;
         // 
         // lbMsg
         // 
         this.lbMsg.AutoSize = true;
         this.lbMsg.Font = new System.Drawing.Font("Times New Roman", 8F);
         this.lbMsg.Location = new System.Drawing.Point(0, 0);
         this.lbMsg.MaximumSize = new System.Drawing.Size(686, 0);
         this.lbMsg.Name = "lbMsg";
         this.lbMsg.Size = new System.Drawing.Size(0, 13);
         this.lbMsg.TabIndex = 0;
         // 
         // pbDown
         // 
         this.pbDown.Image = global::ElbeNex.Properties.Resources.LoadBitmap036();
         this.pbDown.Location = new System.Drawing.Point(5, 31);
         this.pbDown.Name = "pbDown";
         this.pbDown.Size = new System.Drawing.Size(12, 7);
         this.pbDown.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
         this.pbDown.TabIndex = 18;
         this.pbDown.TabStop = false;
         this.pbDown.Visible = false;
         this.pbDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OnArrowMouseClick);
         this.pbDown.MouseEnter += new System.EventHandler(this.OnArrowMouseEnter);
         this.pbDown.MouseLeave += new System.EventHandler(this.OnArrowMouseLeave);
         // 
         // pbUp
         // 
         this.pbUp.Image = global::ElbeNex.Properties.Resources.LoadBitmap104();
         this.pbUp.Location = new System.Drawing.Point(5, 18);
         this.pbUp.Name = "pbUp";
         this.pbUp.Size = new System.Drawing.Size(12, 7);
         this.pbUp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
         this.pbUp.TabIndex = 17;
         this.pbUp.TabStop = false;
         this.pbUp.Visible = false;
         this.pbUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OnArrowMouseClick);
         this.pbUp.MouseEnter += new System.EventHandler(this.OnArrowMouseEnter);
         this.pbUp.MouseLeave += new System.EventHandler(this.OnArrowMouseLeave);
         // 
         // pnlRow2Header
         // 
         this.pnlRow2Header.CanvasColor = System.Drawing.SystemColors.Control;
         this.pnlRow2Header.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
         this.pnlRow2Header.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
         this.pnlRow2Header.Location = new System.Drawing.Point(144, 43);
         this.pnlRow2Header.Name = "GuufsVrUB";
         this.pnlRow2Header.Size = new System.Drawing.Size(83, 19);
         this.pnlRow2Header.Style.Alignment = System.Drawing.StringAlignment.Center;
         this.pnlRow2Header.Style.BackColor1.Color = System.Drawing.Color.White;
         this.pnlRow2Header.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
         this.pnlRow2Header.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
         this.pnlRow2Header.Style.BorderColor.Color = System.Drawing.Color.Black;
         this.pnlRow2Header.Style.ForeColor.Color = System.Drawing.Color.DarkRed;
         this.pnlRow2Header.Style.GradientAngle = 90;
         this.pnlRow2Header.TabIndex = 26;
         this.pnlRow2Header.Text = "Weak Kicker";
         // 
         // pnlRow3Header
         // 
         this.pnlRow3Header.CanvasColor = System.Drawing.SystemColors.Control;
         this.pnlRow3Header.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
         this.pnlRow3Header.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
         this.pnlRow3Header.Location = new System.Drawing.Point(144, 61);
         this.pnlRow3Header.Name = "uO0Odab13";
         this.pnlRow3Header.Size = new System.Drawing.Size(83, 19);
         this.pnlRow3Header.Style.Alignment = System.Drawing.StringAlignment.Center;
         this.pnlRow3Header.Style.BackColor1.Color = System.Drawing.Color.White;
         this.pnlRow3Header.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
         this.pnlRow3Header.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
         this.pnlRow3Header.Style.BorderColor.Color = System.Drawing.Color.Black;
         this.pnlRow3Header.Style.ForeColor.Color = System.Drawing.Color.DarkRed;
         this.pnlRow3Header.Style.GradientAngle = 90;
         this.pnlRow3Header.TabIndex = 27;
         this.pnlRow3Header.Text = "3 7 S (Bounded)";
         // 
         // pnlRow4Header
         // 
         this.pnlRow4Header.CanvasColor = System.Drawing.SystemColors.Control;
         this.pnlRow4Header.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
         this.pnlRow4Header.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
         this.pnlRow4Header.Location = new System.Drawing.Point(144, 79);
         this.pnlRow4Header.Name = "J8VPZ3czK";
         this.pnlRow4Header.Size = new System.Drawing.Size(83, 19);
         this.pnlRow4Header.Style.Alignment = System.Drawing.StringAlignment.Center;
         this.pnlRow4Header.Style.BackColor1.Color = System.Drawing.Color.White;
         this.pnlRow4Header.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
         this.pnlRow4Header.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
         this.pnlRow4Header.Style.BorderColor.Color = System.Drawing.Color.Black;
         this.pnlRow4Header.Style.ForeColor.Color = System.Drawing.Color.DarkRed;
         this.pnlRow4Header.Style.GradientAngle = 90;
         this.pnlRow4Header.TabIndex = 28;
         this.pnlRow4Header.Text = "Pair on Board";
         // 
         // pnlRow5Header
         // 
         this.pnlRow5Header.CanvasColor = System.Drawing.SystemColors.Control;
         this.pnlRow5Header.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
         this.pnlRow5Header.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
         this.pnlRow5Header.Location = new System.Drawing.Point(144, 97);
         this.pnlRow5Header.Name = "pnlRow5Header";
         this.pnlRow5Header.Size = new System.Drawing.Size(83, 19);
         this.pnlRow5Header.Style.Alignment = System.Drawing.StringAlignment.Center;
         this.pnlRow5Header.Style.BackColor1.Color = System.Drawing.Color.White;
         this.pnlRow5Header.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
         this.pnlRow5Header.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
         this.pnlRow5Header.Style.BorderColor.Color = System.Drawing.Color.Black;
         this.pnlRow5Header.Style.ForeColor.Color = System.Drawing.Color.DarkRed;
         this.pnlRow5Header.Style.GradientAngle = 90;
         this.pnlRow5Header.TabIndex = 29;
         this.pnlRow5Header.Text = "Action 5";
         // 
         // pnlRank1Action5
         // 
         this.pnlRank1Action5.CanvasColor = System.Drawing.SystemColors.Control;
         this.pnlRank1Action5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
         this.pnlRank1Action5.Font = new System.Drawing.Font("Times New Roman", 9F);
         this.pnlRank1Action5.Location = new System.Drawing.Point(226, 97);
         this.pnlRank1Action5.Name = "pnlRank1Action5";
         this.pnlRank1Action5.Size = new System.Drawing.Size(114, 19);
         this.pnlRank1Action5.Style.Alignment = System.Drawing.StringAlignment.Center;
         this.pnlRank1Action5.Style.BackColor1.Color = System.Drawing.Color.White;
         this.pnlRank1Action5.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
         this.pnlRank1Action5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
         this.pnlRank1Action5.Style.BorderColor.Color = System.Drawing.Color.Black;
         this.pnlRank1Action5.Style.ForeColor.Color = System.Drawing.Color.Black;
         this.pnlRank1Action5.Style.GradientAngle = 90;
         this.pnlRank1Action5.TabIndex = 34;
         // 
         // pnlRank1Action4
         // 
         this.pnlRank1Action4.CanvasColor = System.Drawing.SystemColors.Control;
         this.pnlRank1Action4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
         this.pnlRank1Action4.Font = new System.Drawing.Font("Times New Roman", 9F);
         this.pnlRank1Action4.Location = new System.Drawing.Point(226, 79);
         this.pnlRank1Action4.Name = "pnlRank1Action4";
         this.pnlRank1Action4.Size = new System.Drawing.Size(114, 19);
         this.pnlRank1Action4.Style.Alignment = System.Drawing.StringAlignment.Center;
         this.pnlRank1Action4.Style.BackColor1.Color = System.Drawing.Color.White;
         this.pnlRank1Action4.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
         this.pnlRank1Action4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
         this.pnlRank1Action4.Style.BorderColor.Color = System.Drawing.Color.Black;
         this.pnlRank1Action4.Style.ForeColor.Color = System.Drawing.Color.Black;
         this.pnlRank1Action4.Style.GradientAngle = 90;
         this.pnlRank1Action4.TabIndex = 33;
         // 
         // pnlRank1Action3
         // 
         this.pnlRank1Action3.CanvasColor = System.Drawing.SystemColors.Control;
         this.pnlRank1Action3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
         this.pnlRank1Action3.Font = new System.Drawing.Font("Times New Roman", 9F);
         this.pnlRank1Action3.Location = new System.Drawing.Point(226, 61);
         this.pnlRank1Action3.Name = "pnlRank1Action3";
         this.pnlRank1Action3.Size = new System.Drawing.Size(114, 19);
         this.pnlRank1Action3.Style.Alignment = System.Drawing.StringAlignment.Center;
         this.pnlRank1Action3.Style.BackColor1.Color = System.Drawing.Color.White;
         this.pnlRank1Action3.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
         this.pnlRank1Action3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
         this.pnlRank1Action3.Style.BorderColor.Color = System.Drawing.Color.Black;
         this.pnlRank1Action3.Style.ForeColor.Color = System.Drawing.Color.Black;
         this.pnlRank1Action3.Style.GradientAngle = 90;
         this.pnlRank1Action3.TabIndex = 32;
         // 
         // pnlRank1Action2
         // 
         this.pnlRank1Action2.CanvasColor = System.Drawing.SystemColors.Control;
         this.pnlRank1Action2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
         this.pnlRank1Action2.Font = new System.Drawing.Font("Times New Roman", 9F);
         this.pnlRank1Action2.Location = new System.Drawing.Point(226, 43);
         this.pnlRank1Action2.Name = "pnlRank1Action2";
         this.pnlRank1Action2.Size = new System.Drawing.Size(114, 19);
         this.pnlRank1Action2.Style.Alignment = System.Drawing.StringAlignment.Center;
         this.pnlRank1Action2.Style.BackColor1.Color = System.Drawing.Color.White;
         this.pnlRank1Action2.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
         this.pnlRank1Action2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
         this.pnlRank1Action2.Style.BorderColor.Color = System.Drawing.Color.Black;
         this.pnlRank1Action2.Style.ForeColor.Color = System.Drawing.Color.Black;
         this.pnlRank1Action2.Style.GradientAngle = 90;
         this.pnlRank1Action2.TabIndex = 31;
         // 
         // pnlRank1Action1
         // 
         this.pnlRank1Action1.CanvasColor = System.Drawing.SystemColors.Control;
         this.pnlRank1Action1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
         this.pnlRank1Action1.Font = new System.Drawing.Font("Times New Roman", 9F);
         this.pnlRank1Action1.Location = new System.Drawing.Point(226, 25);
         this.pnlRank1Action1.Name = "pnlRank1Action1";
         this.pnlRank1Action1.Size = new System.Drawing.Size(114, 19);
         this.pnlRank1Action1.Style.Alignment = System.Drawing.StringAlignment.Center;
         this.pnlRank1Action1.Style.BackColor1.Color = System.Drawing.Color.White;
         this.pnlRank1Action1.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
         this.pnlRank1Action1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
         this.pnlRank1Action1.Style.BorderColor.Color = System.Drawing.Color.Black;
         this.pnlRank1Action1.Style.ForeColor.Color = System.Drawing.Color.Black;
         this.pnlRank1Action1.Style.GradientAngle = 90;
         this.pnlRank1Action1.TabIndex = 30;
         // 
         // pnlColumn1Header
         // 
         this.pnlColumn1Header.CanvasColor = System.Drawing.SystemColors.Control;
         this.pnlColumn1Header.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
         this.pnlColumn1Header.Controls.Add(this.lbStackSize);
         this.pnlColumn1Header.Controls.Add(this.lbGameFormat);
         this.pnlColumn1Header.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
         this.pnlColumn1Header.Location = new System.Drawing.Point(226, 0);
         this.pnlColumn1Header.Name = "M1i4HplACi";
         this.pnlColumn1Header.Size = new System.Drawing.Size(114, 26);
         this.pnlColumn1Header.Style.Alignment = System.Drawing.StringAlignment.Center;
         this.pnlColumn1Header.Style.BackColor1.Color = System.Drawing.Color.White;
         this.pnlColumn1Header.Style.BackColor2.Color = System.Drawing.Color.Silver;
         this.pnlColumn1Header.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
         this.pnlColumn1Header.Style.BorderColor.Color = System.Drawing.Color.Black;
         this.pnlColumn1Header.Style.ForeColor.Color = System.Drawing.Color.Black;
         this.pnlColumn1Header.Style.GradientAngle = 90;
         this.pnlColumn1Header.TabIndex = 25;
         // 
         // lbStackSize
         // 
         this.lbStackSize.Font = new System.Drawing.Font("Times New Roman", 8F, System.Drawing.FontStyle.Bold);
         this.lbStackSize.Location = new System.Drawing.Point(0, 0);
         this.lbStackSize.Name = "lbStackSize";
         this.lbStackSize.Size = new System.Drawing.Size(114, 13);
         this.lbStackSize.TabIndex = 0;
         this.lbStackSize.Text = "STACK SIZE";
         this.lbStackSize.TextAlign = System.Drawing.ContentAlignment.TopCenter;
         // 
         // lbGameFormat
         // 
         this.lbGameFormat.Font = new System.Drawing.Font("Times New Roman", 6.5F, System.Drawing.FontStyle.Bold);
         this.lbGameFormat.ForeColor = System.Drawing.Color.DarkRed;
         this.lbGameFormat.Location = new System.Drawing.Point(0, 11);
         this.lbGameFormat.Name = "lbGameFormat";
         this.lbGameFormat.Size = new System.Drawing.Size(114, 15);
         this.lbGameFormat.TabIndex = 1;
         this.lbGameFormat.Text = "NL HOLD\'EM";
         this.lbGameFormat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // pnlRank2Action5
         // 
         this.pnlRank2Action5.CanvasColor = System.Drawing.SystemColors.Control;
         this.pnlRank2Action5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
         this.pnlRank2Action5.Font = new System.Drawing.Font("Times New Roman", 9F);
         this.pnlRank2Action5.Location = new System.Drawing.Point(339, 97);
         this.pnlRank2Action5.Name = "pnlRank2Action5";
         this.pnlRank2Action5.Size = new System.Drawing.Size(114, 19);
         this.pnlRank2Action5.Style.Alignment = System.Drawing.StringAlignment.Center;
         this.pnlRank2Action5.Style.BackColor1.Color = System.Drawing.Color.White;
         this.pnlRank2Action5.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
         this.pnlRank2Action5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
         this.pnlRank2Action5.Style.BorderColor.Color = System.Drawing.Color.Black;
         this.pnlRank2Action5.Style.ForeColor.Color = System.Drawing.Color.Black;
         this.pnlRank2Action5.Style.GradientAngle = 90;
         this.pnlRank2Action5.TabIndex = 39;
         // 
         // pnlRank2Action4
         // 
         this.pnlRank2Action4.CanvasColor = System.Drawing.SystemColors.Control;
         this.pnlRank2Action4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
         this.pnlRank2Action4.Font = new System.Drawing.Font("Times New Roman", 9F);
         this.pnlRank2Action4.Location = new System.Drawing.Point(339, 79);
         this.pnlRank2Action4.Name = "pnlRank2Action4";
         this.pnlRank2Action4.Size = new System.Drawing.Size(114, 19);
         this.pnlRank2Action4.Style.Alignment = System.Drawing.StringAlignment.Center;
         this.pnlRank2Action4.Style.BackColor1.Color = System.Drawing.Color.White;
         this.pnlRank2Action4.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
         this.pnlRank2Action4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
         this.pnlRank2Action4.Style.BorderColor.Color = System.Drawing.Color.Black;
         this.pnlRank2Action4.Style.ForeColor.Color = System.Drawing.Color.Black;
         this.pnlRank2Action4.Style.GradientAngle = 90;
         this.pnlRank2Action4.TabIndex = 38;
         // 
         // pnlRank2Action3
         // 
         this.pnlRank2Action3.CanvasColor = System.Drawing.SystemColors.Control;
         this.pnlRank2Action3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
         this.pnlRank2Action3.Font = new System.Drawing.Font("Times New Roman", 9F);
         this.pnlRank2Action3.Location = new System.Drawing.Point(339, 61);
         this.pnlRank2Action3.Name = "pnlRank2Action3";
         this.pnlRank2Action3.Size = new System.Drawing.Size(114, 19);
         this.pnlRank2Action3.Style.Alignment = System.Drawing.StringAlignment.Center;
         this.pnlRank2Action3.Style.BackColor1.Color = System.Drawing.Color.White;
         this.pnlRank2Action3.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
         this.pnlRank2Action3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
         this.pnlRank2Action3.Style.BorderColor.Color = System.Drawing.Color.Black;
         this.pnlRank2Action3.Style.ForeColor.Color = System.Drawing.Color.Black;
         this.pnlRank2Action3.Style.GradientAngle = 90;
         this.pnlRank2Action3.TabIndex = 37;
         // 
         // pnlRank2Action2
         // 
         this.pnlRank2Action2.CanvasColor = System.Drawing.SystemColors.Control;
         this.pnlRank2Action2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
         this.pnlRank2Action2.Font = new System.Drawing.Font("Times New Roman", 9F);
         this.pnlRank2Action2.Location = new System.Drawing.Point(339, 43);
         this.pnlRank2Action2.Name = "pnlRank2Action2";
         this.pnlRank2Action2.Size = new System.Drawing.Size(114, 19);
         this.pnlRank2Action2.Style.Alignment = System.Drawing.StringAlignment.Center;
         this.pnlRank2Action2.Style.BackColor1.Color = System.Drawing.Color.White;
         this.pnlRank2Action2.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
         this.pnlRank2Action2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
         this.pnlRank2Action2.Style.BorderColor.Color = System.Drawing.Color.Black;
         this.pnlRank2Action2.Style.ForeColor.Color = System.Drawing.Color.Black;
         this.pnlRank2Action2.Style.GradientAngle = 90;
         this.pnlRank2Action2.TabIndex = 36;
         // 
         // pnlRank2Action1
         // 
         this.pnlRank2Action1.CanvasColor = System.Drawing.SystemColors.Control;
         this.pnlRank2Action1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
         this.pnlRank2Action1.Font = new System.Drawing.Font("Times New Roman", 9F);
         this.pnlRank2Action1.Location = new System.Drawing.Point(339, 25);
         this.pnlRank2Action1.Name = "pnlRank2Action1";
         this.pnlRank2Action1.Size = new System.Drawing.Size(114, 19);
         this.pnlRank2Action1.Style.Alignment = System.Drawing.StringAlignment.Center;
         this.pnlRank2Action1.Style.BackColor1.Color = System.Drawing.Color.White;
         this.pnlRank2Action1.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
         this.pnlRank2Action1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
         this.pnlRank2Action1.Style.BorderColor.Color = System.Drawing.Color.Black;
         this.pnlRank2Action1.Style.ForeColor.Color = System.Drawing.Color.Black;
         this.pnlRank2Action1.Style.GradientAngle = 90;
         this.pnlRank2Action1.TabIndex = 35;
         // 
         // pnlRank3Action5
         // 
         this.pnlRank3Action5.CanvasColor = System.Drawing.SystemColors.Control;
         this.pnlRank3Action5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
         this.pnlRank3Action5.Font = new System.Drawing.Font("Times New Roman", 9F);
         this.pnlRank3Action5.Location = new System.Drawing.Point(452, 97);
         this.pnlRank3Action5.Name = "pnlRank3Action5";
         this.pnlRank3Action5.Size = new System.Drawing.Size(114, 19);
         this.pnlRank3Action5.Style.Alignment = System.Drawing.StringAlignment.Center;
         this.pnlRank3Action5.Style.BackColor1.Color = System.Drawing.Color.White;
         this.pnlRank3Action5.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
         this.pnlRank3Action5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
         this.pnlRank3Action5.Style.BorderColor.Color = System.Drawing.Color.Black;
         this.pnlRank3Action5.Style.ForeColor.Color = System.Drawing.Color.Black;
         this.pnlRank3Action5.Style.GradientAngle = 90;
         this.pnlRank3Action5.TabIndex = 44;
         // 
         // pnlRank3Action4
         // 
         this.pnlRank3Action4.CanvasColor = System.Drawing.SystemColors.Control;
         this.pnlRank3Action4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
         this.pnlRank3Action4.Font = new System.Drawing.Font("Times New Roman", 9F);
         this.pnlRank3Action4.Location = new System.Drawing.Point(452, 79);
         this.pnlRank3Action4.Name = "pnlRank3Action4";
         this.pnlRank3Action4.Size = new System.Drawing.Size(114, 19);
         this.pnlRank3Action4.Style.Alignment = System.Drawing.StringAlignment.Center;
         this.pnlRank3Action4.Style.BackColor1.Color = System.Drawing.Color.White;
         this.pnlRank3Action4.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
         this.pnlRank3Action4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
         this.pnlRank3Action4.Style.BorderColor.Color = System.Drawing.Color.Black;
         this.pnlRank3Action4.Style.ForeColor.Color = System.Drawing.Color.Black;
         this.pnlRank3Action4.Style.GradientAngle = 90;
         this.pnlRank3Action4.TabIndex = 43;
         // 
         // pnlRank3Action3
         // 
         this.pnlRank3Action3.CanvasColor = System.Drawing.SystemColors.Control;
         this.pnlRank3Action3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
         this.pnlRank3Action3.Font = new System.Drawing.Font("Times New Roman", 9F);
         this.pnlRank3Action3.Location = new System.Drawing.Point(452, 61);
         this.pnlRank3Action3.Name = "pnlRank3Action3";
         this.pnlRank3Action3.Size = new System.Drawing.Size(114, 19);
         this.pnlRank3Action3.Style.Alignment = System.Drawing.StringAlignment.Center;
         this.pnlRank3Action3.Style.BackColor1.Color = System.Drawing.Color.White;
         this.pnlRank3Action3.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
         this.pnlRank3Action3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
         this.pnlRank3Action3.Style.BorderColor.Color = System.Drawing.Color.Black;
         this.pnlRank3Action3.Style.ForeColor.Color = System.Drawing.Color.Black;
         this.pnlRank3Action3.Style.GradientAngle = 90;
         this.pnlRank3Action3.TabIndex = 42;
         // 
         // pnlRank3Action2
         // 
         this.pnlRank3Action2.CanvasColor = System.Drawing.SystemColors.Control;
         this.pnlRank3Action2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
         this.pnlRank3Action2.Font = new System.Drawing.Font("Times New Roman", 9F);
         this.pnlRank3Action2.Location = new System.Drawing.Point(452, 43);
         this.pnlRank3Action2.Name = "pnlRank3Action2";
         this.pnlRank3Action2.Size = new System.Drawing.Size(114, 19);
         this.pnlRank3Action2.Style.Alignment = System.Drawing.StringAlignment.Center;
         this.pnlRank3Action2.Style.BackColor1.Color = System.Drawing.Color.White;
         this.pnlRank3Action2.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
         this.pnlRank3Action2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
         this.pnlRank3Action2.Style.BorderColor.Color = System.Drawing.Color.Black;
         this.pnlRank3Action2.Style.ForeColor.Color = System.Drawing.Color.Black;
         this.pnlRank3Action2.Style.GradientAngle = 90;
         this.pnlRank3Action2.TabIndex = 41;
         // 
         // pnlRank3Action1
         // 
         this.pnlRank3Action1.CanvasColor = System.Drawing.SystemColors.Control;
         this.pnlRank3Action1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
         this.pnlRank3Action1.Font = new System.Drawing.Font("Times New Roman", 9F);
         this.pnlRank3Action1.Location = new System.Drawing.Point(452, 25);
         this.pnlRank3Action1.Name = "pnlRank3Action1";
         this.pnlRank3Action1.Size = new System.Drawing.Size(114, 19);
         this.pnlRank3Action1.Style.Alignment = System.Drawing.StringAlignment.Center;
         this.pnlRank3Action1.Style.BackColor1.Color = System.Drawing.Color.White;
         this.pnlRank3Action1.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
         this.pnlRank3Action1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
         this.pnlRank3Action1.Style.BorderColor.Color = System.Drawing.Color.Black;
         this.pnlRank3Action1.Style.ForeColor.Color = System.Drawing.Color.Black;
         this.pnlRank3Action1.Style.GradientAngle = 90;
         this.pnlRank3Action1.TabIndex = 40;
         // 
         // pnlRank4Action5
         // 
         this.pnlRank4Action5.CanvasColor = System.Drawing.SystemColors.Control;
         this.pnlRank4Action5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
         this.pnlRank4Action5.Font = new System.Drawing.Font("Times New Roman", 9F);
         this.pnlRank4Action5.Location = new System.Drawing.Point(565, 97);
         this.pnlRank4Action5.Name = "pnlRank4Action5";
         this.pnlRank4Action5.Size = new System.Drawing.Size(114, 19);
         this.pnlRank4Action5.Style.Alignment = System.Drawing.StringAlignment.Center;
         this.pnlRank4Action5.Style.BackColor1.Color = System.Drawing.Color.White;
         this.pnlRank4Action5.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
         this.pnlRank4Action5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
         this.pnlRank4Action5.Style.BorderColor.Color = System.Drawing.Color.Black;
         this.pnlRank4Action5.Style.ForeColor.Color = System.Drawing.Color.Black;
         this.pnlRank4Action5.Style.GradientAngle = 90;
         this.pnlRank4Action5.TabIndex = 49;
         // 
         // pnlRank4Action1
         // 
         this.pnlRank4Action1.CanvasColor = System.Drawing.SystemColors.Control;
         this.pnlRank4Action1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
         this.pnlRank4Action1.Font = new System.Drawing.Font("Times New Roman", 9F);
         this.pnlRank4Action1.Location = new System.Drawing.Point(565, 25);
         this.pnlRank4Action1.Name = "pnlRank4Action1";
         this.pnlRank4Action1.Size = new System.Drawing.Size(114, 19);
         this.pnlRank4Action1.Style.Alignment = System.Drawing.StringAlignment.Center;
         this.pnlRank4Action1.Style.BackColor1.Color = System.Drawing.Color.White;
         this.pnlRank4Action1.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
         this.pnlRank4Action1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
         this.pnlRank4Action1.Style.BorderColor.Color = System.Drawing.Color.Black;
         this.pnlRank4Action1.Style.ForeColor.Color = System.Drawing.Color.Black;
         this.pnlRank4Action1.Style.GradientAngle = 90;
         this.pnlRank4Action1.TabIndex = 45;
         // 
         // pnlRank4Action4
         // 
         this.pnlRank4Action4.CanvasColor = System.Drawing.SystemColors.Control;
         this.pnlRank4Action4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
         this.pnlRank4Action4.Font = new System.Drawing.Font("Times New Roman", 9F);
         this.pnlRank4Action4.Location = new System.Drawing.Point(565, 79);
         this.pnlRank4Action4.Name = "pnlRank4Action4";
         this.pnlRank4Action4.Size = new System.Drawing.Size(114, 19);
         this.pnlRank4Action4.Style.Alignment = System.Drawing.StringAlignment.Center;
         this.pnlRank4Action4.Style.BackColor1.Color = System.Drawing.Color.White;
         this.pnlRank4Action4.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
         this.pnlRank4Action4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
         this.pnlRank4Action4.Style.BorderColor.Color = System.Drawing.Color.Black;
         this.pnlRank4Action4.Style.ForeColor.Color = System.Drawing.Color.Black;
         this.pnlRank4Action4.Style.GradientAngle = 90;
         this.pnlRank4Action4.TabIndex = 48;
         // 
         // pnlRank4Action2
         // 
         this.pnlRank4Action2.CanvasColor = System.Drawing.SystemColors.Control;
         this.pnlRank4Action2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
         this.pnlRank4Action2.Font = new System.Drawing.Font("Times New Roman", 9F);
         this.pnlRank4Action2.Location = new System.Drawing.Point(565, 43);
         this.pnlRank4Action2.Name = "pnlRank4Action2";
         this.pnlRank4Action2.Size = new System.Drawing.Size(114, 19);
         this.pnlRank4Action2.Style.Alignment = System.Drawing.StringAlignment.Center;
         this.pnlRank4Action2.Style.BackColor1.Color = System.Drawing.Color.White;
         this.pnlRank4Action2.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
         this.pnlRank4Action2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
         this.pnlRank4Action2.Style.BorderColor.Color = System.Drawing.Color.Black;
         this.pnlRank4Action2.Style.ForeColor.Color = System.Drawing.Color.Black;
         this.pnlRank4Action2.Style.GradientAngle = 90;
         this.pnlRank4Action2.TabIndex = 46;
         // 
         // pnlRank4Action3
         // 
         this.pnlRank4Action3.CanvasColor = System.Drawing.SystemColors.Control;
         this.pnlRank4Action3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
         this.pnlRank4Action3.Font = new System.Drawing.Font("Times New Roman", 9F);
         this.pnlRank4Action3.Location = new System.Drawing.Point(565, 61);
         this.pnlRank4Action3.Name = "pnlRank4Action3";
         this.pnlRank4Action3.Size = new System.Drawing.Size(114, 19);
         this.pnlRank4Action3.Style.Alignment = System.Drawing.StringAlignment.Center;
         this.pnlRank4Action3.Style.BackColor1.Color = System.Drawing.Color.White;
         this.pnlRank4Action3.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
         this.pnlRank4Action3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
         this.pnlRank4Action3.Style.BorderColor.Color = System.Drawing.Color.Black;
         this.pnlRank4Action3.Style.ForeColor.Color = System.Drawing.Color.Black;
         this.pnlRank4Action3.Style.GradientAngle = 90;
         this.pnlRank4Action3.TabIndex = 47;
         // 
         // pnlColumn2Header
         // 
         this.pnlColumn2Header.CanvasColor = System.Drawing.SystemColors.Control;
         this.pnlColumn2Header.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
         this.pnlColumn2Header.Controls.Add(this.lbEffStackSize);
         this.pnlColumn2Header.Controls.Add(this.lbBBs);
         this.pnlColumn2Header.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
         this.pnlColumn2Header.Location = new System.Drawing.Point(339, 0);
         this.pnlColumn2Header.Name = "rSzTRbqNkr";
         this.pnlColumn2Header.Size = new System.Drawing.Size(114, 26);
         this.pnlColumn2Header.Style.Alignment = System.Drawing.StringAlignment.Center;
         this.pnlColumn2Header.Style.BackColor1.Color = System.Drawing.Color.White;
         this.pnlColumn2Header.Style.BackColor2.Color = System.Drawing.Color.Silver;
         this.pnlColumn2Header.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
         this.pnlColumn2Header.Style.BorderColor.Color = System.Drawing.Color.Black;
         this.pnlColumn2Header.Style.ForeColor.Color = System.Drawing.Color.Black;
         this.pnlColumn2Header.Style.GradientAngle = 90;
         this.pnlColumn2Header.TabIndex = 26;
         // 
         // lbEffStackSize
         // 
         this.lbEffStackSize.Font = new System.Drawing.Font("Times New Roman", 8F, System.Drawing.FontStyle.Bold);
         this.lbEffStackSize.Location = new System.Drawing.Point(0, 0);
         this.lbEffStackSize.Name = "lbEffStackSize";
         this.lbEffStackSize.Size = new System.Drawing.Size(114, 13);
         this.lbEffStackSize.TabIndex = 0;
         this.lbEffStackSize.Text = "EFF STACK SIZE";
         this.lbEffStackSize.TextAlign = System.Drawing.ContentAlignment.TopCenter;
         // 
         // lbBBs
         // 
         this.lbBBs.Font = new System.Drawing.Font("Times New Roman", 6.5F, System.Drawing.FontStyle.Bold);
         this.lbBBs.ForeColor = System.Drawing.Color.DarkRed;
         this.lbBBs.Location = new System.Drawing.Point(0, 11);
         this.lbBBs.Name = "lbBBs";
         this.lbBBs.Size = new System.Drawing.Size(114, 15);
         this.lbBBs.TabIndex = 1;
         this.lbBBs.Text = "100BBs";
         this.lbBBs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // pnlColumn3Header
         // 
         this.pnlColumn3Header.CanvasColor = System.Drawing.SystemColors.Control;
         this.pnlColumn3Header.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
         this.pnlColumn3Header.Controls.Add(this.lbFCost);
         this.pnlColumn3Header.Controls.Add(this.lbFCostInBBs);
         this.pnlColumn3Header.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
         this.pnlColumn3Header.Location = new System.Drawing.Point(452, 0);
         this.pnlColumn3Header.Name = "Ooqf7";
         this.pnlColumn3Header.Size = new System.Drawing.Size(114, 26);
         this.pnlColumn3Header.Style.Alignment = System.Drawing.StringAlignment.Center;
         this.pnlColumn3Header.Style.BackColor1.Color = System.Drawing.Color.White;
         this.pnlColumn3Header.Style.BackColor2.Color = System.Drawing.Color.Silver;
         this.pnlColumn3Header.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
         this.pnlColumn3Header.Style.BorderColor.Color = System.Drawing.Color.Black;
         this.pnlColumn3Header.Style.ForeColor.Color = System.Drawing.Color.Black;
         this.pnlColumn3Header.Style.GradientAngle = 90;
         this.pnlColumn3Header.TabIndex = 50;
         // 
         // lbFCost
         // 
         this.lbFCost.Font = new System.Drawing.Font("Times New Roman", 8F, System.Drawing.FontStyle.Bold);
         this.lbFCost.Location = new System.Drawing.Point(0, 0);
         this.lbFCost.Name = "lbFCost";
         this.lbFCost.Size = new System.Drawing.Size(114, 13);
         this.lbFCost.TabIndex = 0;
         this.lbFCost.Text = "FOLD COST";
         this.lbFCost.TextAlign = System.Drawing.ContentAlignment.TopCenter;
         // 
         // lbFCostInBBs
         // 
         this.lbFCostInBBs.Font = new System.Drawing.Font("Times New Roman", 6.5F, System.Drawing.FontStyle.Bold);
         this.lbFCostInBBs.ForeColor = System.Drawing.Color.DarkRed;
         this.lbFCostInBBs.Location = new System.Drawing.Point(0, 11);
         this.lbFCostInBBs.Name = "lbFCostInBBs";
         this.lbFCostInBBs.Size = new System.Drawing.Size(114, 15);
         this.lbFCostInBBs.TabIndex = 1;
         this.lbFCostInBBs.Text = "8.2BBs";
         this.lbFCostInBBs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // pnlColumn4Header
         // 
         this.pnlColumn4Header.CanvasColor = System.Drawing.SystemColors.Control;
         this.pnlColumn4Header.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
         this.pnlColumn4Header.Controls.Add(this.lbCCost);
         this.pnlColumn4Header.Controls.Add(this.lbCCostInBBs);
         this.pnlColumn4Header.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
         this.pnlColumn4Header.Location = new System.Drawing.Point(565, 0);
         this.pnlColumn4Header.Name = "ft5X9EXF3";
         this.pnlColumn4Header.Size = new System.Drawing.Size(114, 26);
         this.pnlColumn4Header.Style.Alignment = System.Drawing.StringAlignment.Center;
         this.pnlColumn4Header.Style.BackColor1.Color = System.Drawing.Color.White;
         this.pnlColumn4Header.Style.BackColor2.Color = System.Drawing.Color.Silver;
         this.pnlColumn4Header.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
         this.pnlColumn4Header.Style.BorderColor.Color = System.Drawing.Color.Black;
         this.pnlColumn4Header.Style.ForeColor.Color = System.Drawing.Color.Black;
         this.pnlColumn4Header.Style.GradientAngle = 90;
         this.pnlColumn4Header.TabIndex = 51;
         // 
         // lbCCost
         // 
         this.lbCCost.Font = new System.Drawing.Font("Times New Roman", 8F, System.Drawing.FontStyle.Bold);
         this.lbCCost.Location = new System.Drawing.Point(0, 0);
         this.lbCCost.Name = "lbCCost";
         this.lbCCost.Size = new System.Drawing.Size(114, 13);
         this.lbCCost.TabIndex = 0;
         this.lbCCost.Text = "CALL COST";
         this.lbCCost.TextAlign = System.Drawing.ContentAlignment.TopCenter;
         // 
         // lbCCostInBBs
         // 
         this.lbCCostInBBs.Font = new System.Drawing.Font("Times New Roman", 6.5F, System.Drawing.FontStyle.Bold);
         this.lbCCostInBBs.ForeColor = System.Drawing.Color.DarkRed;
         this.lbCCostInBBs.Location = new System.Drawing.Point(0, 11);
         this.lbCCostInBBs.Name = "lbCCostInBBs";
         this.lbCCostInBBs.Size = new System.Drawing.Size(114, 15);
         this.lbCCostInBBs.TabIndex = 1;
         this.lbCCostInBBs.Text = "8.2BBs";
         this.lbCCostInBBs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // pnlColumn5Header
         // 
         this.pnlColumn5Header.CanvasColor = System.Drawing.SystemColors.Control;
         this.pnlColumn5Header.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
         this.pnlColumn5Header.Controls.Add(this.lbRCost);
         this.pnlColumn5Header.Controls.Add(this.lbRCostInBBs);
         this.pnlColumn5Header.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
         this.pnlColumn5Header.Location = new System.Drawing.Point(678, 0);
         this.pnlColumn5Header.Name = "rIw0u8btS9";
         this.pnlColumn5Header.Size = new System.Drawing.Size(114, 26);
         this.pnlColumn5Header.Style.Alignment = System.Drawing.StringAlignment.Center;
         this.pnlColumn5Header.Style.BackColor1.Color = System.Drawing.Color.White;
         this.pnlColumn5Header.Style.BackColor2.Color = System.Drawing.Color.Silver;
         this.pnlColumn5Header.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
         this.pnlColumn5Header.Style.BorderColor.Color = System.Drawing.Color.Black;
         this.pnlColumn5Header.Style.ForeColor.Color = System.Drawing.Color.Black;
         this.pnlColumn5Header.Style.GradientAngle = 90;
         this.pnlColumn5Header.TabIndex = 52;
         // 
         // lbRCost
         // 
         this.lbRCost.Font = new System.Drawing.Font("Times New Roman", 8F, System.Drawing.FontStyle.Bold);
         this.lbRCost.Location = new System.Drawing.Point(0, 0);
         this.lbRCost.Name = "lbRCost";
         this.lbRCost.Size = new System.Drawing.Size(114, 13);
         this.lbRCost.TabIndex = 0;
         this.lbRCost.Text = "RAISE COST";
         this.lbRCost.TextAlign = System.Drawing.ContentAlignment.TopCenter;
         // 
         // lbRCostInBBs
         // 
         this.lbRCostInBBs.Font = new System.Drawing.Font("Times New Roman", 6.5F, System.Drawing.FontStyle.Bold);
         this.lbRCostInBBs.ForeColor = System.Drawing.Color.DarkRed;
         this.lbRCostInBBs.Location = new System.Drawing.Point(0, 11);
         this.lbRCostInBBs.Name = "lbRCostInBBs";
         this.lbRCostInBBs.Size = new System.Drawing.Size(114, 15);
         this.lbRCostInBBs.TabIndex = 1;
         this.lbRCostInBBs.Text = "8.2BBs";
         this.lbRCostInBBs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // pnlColumn6Header
         // 
         this.pnlColumn6Header.CanvasColor = System.Drawing.SystemColors.Control;
         this.pnlColumn6Header.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
         this.pnlColumn6Header.Controls.Add(this.lbPotOddsTime);
         this.pnlColumn6Header.Controls.Add(this.lbPotOdds);
         this.pnlColumn6Header.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
         this.pnlColumn6Header.Location = new System.Drawing.Point(791, 0);
         this.pnlColumn6Header.Name = "BNLbvnF1PB";
         this.pnlColumn6Header.Size = new System.Drawing.Size(123, 26);
         this.pnlColumn6Header.Style.Alignment = System.Drawing.StringAlignment.Center;
         this.pnlColumn6Header.Style.BackColor1.Color = System.Drawing.Color.White;
         this.pnlColumn6Header.Style.BackColor2.Color = System.Drawing.Color.Silver;
         this.pnlColumn6Header.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
         this.pnlColumn6Header.Style.BorderColor.Color = System.Drawing.Color.Black;
         this.pnlColumn6Header.Style.ForeColor.Color = System.Drawing.Color.Black;
         this.pnlColumn6Header.Style.GradientAngle = 90;
         this.pnlColumn6Header.TabIndex = 53;
         // 
         // lbPotOddsTime
         // 
         this.lbPotOddsTime.Font = new System.Drawing.Font("Times New Roman", 8F, System.Drawing.FontStyle.Bold);
         this.lbPotOddsTime.Location = new System.Drawing.Point(0, 0);
         this.lbPotOddsTime.Name = "lbPotOddsTime";
         this.lbPotOddsTime.Size = new System.Drawing.Size(120, 13);
         this.lbPotOddsTime.TabIndex = 0;
         this.lbPotOddsTime.Text = "FOLD/CALL/RAISE";
         this.lbPotOddsTime.TextAlign = System.Drawing.ContentAlignment.TopCenter;
         // 
         // lbPotOdds
         // 
         this.lbPotOdds.Font = new System.Drawing.Font("Times New Roman", 6.5F, System.Drawing.FontStyle.Bold);
         this.lbPotOdds.ForeColor = System.Drawing.Color.DarkRed;
         this.lbPotOdds.Location = new System.Drawing.Point(0, 11);
         this.lbPotOdds.Name = "lbPotOdds";
         this.lbPotOdds.Size = new System.Drawing.Size(120, 15);
         this.lbPotOdds.TabIndex = 1;
         this.lbPotOdds.Text = "8.2|8.2|8.2";
         this.lbPotOdds.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // pnlRank5Action5
         // 
         this.pnlRank5Action5.CanvasColor = System.Drawing.SystemColors.Control;
         this.pnlRank5Action5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
         this.pnlRank5Action5.Font = new System.Drawing.Font("Times New Roman", 9F);
         this.pnlRank5Action5.Location = new System.Drawing.Point(678, 97);
         this.pnlRank5Action5.Name = "pnlRank5Action5";
         this.pnlRank5Action5.Size = new System.Drawing.Size(114, 19);
         this.pnlRank5Action5.Style.Alignment = System.Drawing.StringAlignment.Center;
         this.pnlRank5Action5.Style.BackColor1.Color = System.Drawing.Color.White;
         this.pnlRank5Action5.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
         this.pnlRank5Action5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
         this.pnlRank5Action5.Style.BorderColor.Color = System.Drawing.Color.Black;
         this.pnlRank5Action5.Style.ForeColor.Color = System.Drawing.Color.Black;
         this.pnlRank5Action5.Style.GradientAngle = 90;
         this.pnlRank5Action5.TabIndex = 58;
         // 
         // pnlRank5Action1
         // 
         this.pnlRank5Action1.CanvasColor = System.Drawing.SystemColors.Control;
         this.pnlRank5Action1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
         this.pnlRank5Action1.Font = new System.Drawing.Font("Times New Roman", 9F);
         this.pnlRank5Action1.Location = new System.Drawing.Point(678, 25);
         this.pnlRank5Action1.Name = "pnlRank5Action1";
         this.pnlRank5Action1.Size = new System.Drawing.Size(114, 19);
         this.pnlRank5Action1.Style.Alignment = System.Drawing.StringAlignment.Center;
         this.pnlRank5Action1.Style.BackColor1.Color = System.Drawing.Color.White;
         this.pnlRank5Action1.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
         this.pnlRank5Action1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
         this.pnlRank5Action1.Style.BorderColor.Color = System.Drawing.Color.Black;
         this.pnlRank5Action1.Style.ForeColor.Color = System.Drawing.Color.Black;
         this.pnlRank5Action1.Style.GradientAngle = 90;
         this.pnlRank5Action1.TabIndex = 54;
         // 
         // pnlRank5Action3
         // 
         this.pnlRank5Action3.CanvasColor = System.Drawing.SystemColors.Control;
         this.pnlRank5Action3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
         this.pnlRank5Action3.Font = new System.Drawing.Font("Times New Roman", 9F);
         this.pnlRank5Action3.Location = new System.Drawing.Point(678, 61);
         this.pnlRank5Action3.Name = "EEHEdoHzM";
         this.pnlRank5Action3.Size = new System.Drawing.Size(114, 19);
         this.pnlRank5Action3.Style.Alignment = System.Drawing.StringAlignment.Center;
         this.pnlRank5Action3.Style.BackColor1.Color = System.Drawing.Color.White;
         this.pnlRank5Action3.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
         this.pnlRank5Action3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
         this.pnlRank5Action3.Style.BorderColor.Color = System.Drawing.Color.Black;
         this.pnlRank5Action3.Style.ForeColor.Color = System.Drawing.Color.Black;
         this.pnlRank5Action3.Style.GradientAngle = 90;
         this.pnlRank5Action3.TabIndex = 56;
         // 
         // pnlRank5Action4
         // 
         this.pnlRank5Action4.CanvasColor = System.Drawing.SystemColors.Control;
         this.pnlRank5Action4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
         this.pnlRank5Action4.Font = new System.Drawing.Font("Times New Roman", 9F);
         this.pnlRank5Action4.Location = new System.Drawing.Point(678, 79);
         this.pnlRank5Action4.Name = "NsXIN0Am76";
         this.pnlRank5Action4.Size = new System.Drawing.Size(114, 19);
         this.pnlRank5Action4.Style.Alignment = System.Drawing.StringAlignment.Center;
         this.pnlRank5Action4.Style.BackColor1.Color = System.Drawing.Color.White;
         this.pnlRank5Action4.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
         this.pnlRank5Action4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
         this.pnlRank5Action4.Style.BorderColor.Color = System.Drawing.Color.Black;
         this.pnlRank5Action4.Style.ForeColor.Color = System.Drawing.Color.Black;
         this.pnlRank5Action4.Style.GradientAngle = 90;
         this.pnlRank5Action4.TabIndex = 57;
         // 
         // pnlRank5Action2
         // 
         this.pnlRank5Action2.CanvasColor = System.Drawing.SystemColors.Control;
         this.pnlRank5Action2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
         this.pnlRank5Action2.Font = new System.Drawing.Font("Times New Roman", 9F);
         this.pnlRank5Action2.Location = new System.Drawing.Point(678, 43);
         this.pnlRank5Action2.Name = "Kq6yfhW2y";
         this.pnlRank5Action2.Size = new System.Drawing.Size(114, 19);
         this.pnlRank5Action2.Style.Alignment = System.Drawing.StringAlignment.Center;
         this.pnlRank5Action2.Style.BackColor1.Color = System.Drawing.Color.White;
         this.pnlRank5Action2.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
         this.pnlRank5Action2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
         this.pnlRank5Action2.Style.BorderColor.Color = System.Drawing.Color.Black;
         this.pnlRank5Action2.Style.ForeColor.Color = System.Drawing.Color.Black;
         this.pnlRank5Action2.Style.GradientAngle = 90;
         this.pnlRank5Action2.TabIndex = 55;
         // 
         // pnlRank6Action5
         // 
         this.pnlRank6Action5.CanvasColor = System.Drawing.SystemColors.Control;
         this.pnlRank6Action5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
         this.pnlRank6Action5.Font = new System.Drawing.Font("Times New Roman", 9F);
         this.pnlRank6Action5.Location = new System.Drawing.Point(791, 97);
         this.pnlRank6Action5.Name = "HF3BzPRaJ6";
         this.pnlRank6Action5.Size = new System.Drawing.Size(123, 19);
         this.pnlRank6Action5.Style.Alignment = System.Drawing.StringAlignment.Center;
         this.pnlRank6Action5.Style.BackColor1.Color = System.Drawing.Color.White;
         this.pnlRank6Action5.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
         this.pnlRank6Action5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
         this.pnlRank6Action5.Style.BorderColor.Color = System.Drawing.Color.Black;
         this.pnlRank6Action5.Style.ForeColor.Color = System.Drawing.Color.Black;
         this.pnlRank6Action5.Style.GradientAngle = 90;
         this.pnlRank6Action5.TabIndex = 63;
         // 
         // pnlRank6Action1
         // 
         this.pnlRank6Action1.CanvasColor = System.Drawing.SystemColors.Control;
         this.pnlRank6Action1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
         this.pnlRank6Action1.Font = new System.Drawing.Font("Times New Roman", 9F);
         this.pnlRank6Action1.Location = new System.Drawing.Point(791, 25);
         this.pnlRank6Action1.Name = "lYtKCSeZJF";
         this.pnlRank6Action1.Size = new System.Drawing.Size(123, 19);
         this.pnlRank6Action1.Style.Alignment = System.Drawing.StringAlignment.Center;
         this.pnlRank6Action1.Style.BackColor1.Color = System.Drawing.Color.White;
         this.pnlRank6Action1.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
         this.pnlRank6Action1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
         this.pnlRank6Action1.Style.BorderColor.Color = System.Drawing.Color.Black;
         this.pnlRank6Action1.Style.ForeColor.Color = System.Drawing.Color.Black;
         this.pnlRank6Action1.Style.GradientAngle = 90;
         this.pnlRank6Action1.TabIndex = 59;
         // 
         // pnlRank6Action3
         // 
         this.pnlRank6Action3.CanvasColor = System.Drawing.SystemColors.Control;
         this.pnlRank6Action3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
         this.pnlRank6Action3.Font = new System.Drawing.Font("Times New Roman", 9F);
         this.pnlRank6Action3.Location = new System.Drawing.Point(791, 61);
         this.pnlRank6Action3.Name = "lrODCMCUUY";
         this.pnlRank6Action3.Size = new System.Drawing.Size(123, 19);
         this.pnlRank6Action3.Style.Alignment = System.Drawing.StringAlignment.Center;
         this.pnlRank6Action3.Style.BackColor1.Color = System.Drawing.Color.White;
         this.pnlRank6Action3.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
         this.pnlRank6Action3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
         this.pnlRank6Action3.Style.BorderColor.Color = System.Drawing.Color.Black;
         this.pnlRank6Action3.Style.ForeColor.Color = System.Drawing.Color.Black;
         this.pnlRank6Action3.Style.GradientAngle = 90;
         this.pnlRank6Action3.TabIndex = 61;
         // 
         // pnlRank6Action4
         // 
         this.pnlRank6Action4.CanvasColor = System.Drawing.SystemColors.Control;
         this.pnlRank6Action4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
         this.pnlRank6Action4.Font = new System.Drawing.Font("Times New Roman", 9F);
         this.pnlRank6Action4.Location = new System.Drawing.Point(791, 79);
         this.pnlRank6Action4.Name = "ebRukNuUYG";
         this.pnlRank6Action4.Size = new System.Drawing.Size(123, 19);
         this.pnlRank6Action4.Style.Alignment = System.Drawing.StringAlignment.Center;
         this.pnlRank6Action4.Style.BackColor1.Color = System.Drawing.Color.White;
         this.pnlRank6Action4.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
         this.pnlRank6Action4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
         this.pnlRank6Action4.Style.BorderColor.Color = System.Drawing.Color.Black;
         this.pnlRank6Action4.Style.ForeColor.Color = System.Drawing.Color.Black;
         this.pnlRank6Action4.Style.GradientAngle = 90;
         this.pnlRank6Action4.TabIndex = 62;
         // 
         // pnlRank6Action2
         // 
         this.pnlRank6Action2.CanvasColor = System.Drawing.SystemColors.Control;
         this.pnlRank6Action2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
         this.pnlRank6Action2.Font = new System.Drawing.Font("Times New Roman", 9F);
         this.pnlRank6Action2.Location = new System.Drawing.Point(791, 43);
         this.pnlRank6Action2.Name = "pnlRank6Action2";
         this.pnlRank6Action2.Size = new System.Drawing.Size(123, 19);
         this.pnlRank6Action2.Style.Alignment = System.Drawing.StringAlignment.Center;
         this.pnlRank6Action2.Style.BackColor1.Color = System.Drawing.Color.White;
         this.pnlRank6Action2.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
         this.pnlRank6Action2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
         this.pnlRank6Action2.Style.BorderColor.Color = System.Drawing.Color.Black;
         this.pnlRank6Action2.Style.ForeColor.Color = System.Drawing.Color.Black;
         this.pnlRank6Action2.Style.GradientAngle = 90;
         this.pnlRank6Action2.TabIndex = 60;
         // 
         // UCStep1_Step5
         // 
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
         this.BackColor = System.Drawing.SystemColors.Control;
         this.Controls.Add(this.pnlRank6Action5);
         this.Controls.Add(this.pnlRank6Action1);
         this.Controls.Add(this.pnlRank6Action3);
         this.Controls.Add(this.pnlRank6Action4);
         this.Controls.Add(this.pnlRank6Action2);
         this.Controls.Add(this.pnlRank5Action5);
         this.Controls.Add(this.pnlColumn6Header);
         this.Controls.Add(this.pnlColumn5Header);
         this.Controls.Add(this.pnlRank5Action1);
         this.Controls.Add(this.pnlRank5Action3);
         this.Controls.Add(this.pnlColumn4Header);
         this.Controls.Add(this.pnlColumn3Header);
         this.Controls.Add(this.pnlRank5Action4);
         this.Controls.Add(this.pnlColumn2Header);
         this.Controls.Add(this.pnlRank5Action2);
         this.Controls.Add(this.pnlRank4Action5);
         this.Controls.Add(this.pnlRank3Action5);
         this.Controls.Add(this.pnlRank4Action1);
         this.Controls.Add(this.pnlRank4Action3);
         this.Controls.Add(this.pnlRank2Action5);
         this.Controls.Add(this.pnlRank4Action4);
         this.Controls.Add(this.pnlRank3Action1);
         this.Controls.Add(this.pnlRank4Action2);
         this.Controls.Add(this.pnlRank3Action4);
         this.Controls.Add(this.pnlRank3Action2);
         this.Controls.Add(this.pnlRank2Action4);
         this.Controls.Add(this.pnlRank3Action3);
         this.Controls.Add(this.pnlRank2Action3);
         this.Controls.Add(this.pnlRank2Action2);
         this.Controls.Add(this.pnlColumn1Header);
         this.Controls.Add(this.pnlRank2Action1);
         this.Controls.Add(this.pnlRank1Action5);
         this.Controls.Add(this.pnlRank1Action4);
         this.Controls.Add(this.pnlRow5Header);
         this.Controls.Add(this.pnlRank1Action3);
         this.Controls.Add(this.pnlRow4Header);
         this.Controls.Add(this.pnlRank1Action2);
         this.Controls.Add(this.pnlRow3Header);
         this.Controls.Add(this.pnlRank1Action1);
         this.Controls.Add(this.pnlRow2Header);
         this.Controls.Add(this.pnlMsg);
         this.Controls.Add(this.pnlTitle);
         this.Controls.Add(this.pnlMsgTitle);
         this.Controls.Add(this.pnlRow1Header);
         this.Name = "doyq9Od0h";
         this.Size = new System.Drawing.Size(914, 170);
         this.pnlTitle.ResumeLayout(false);
         this.pnlMsg.ResumeLayout(false);
         this.pnlMsg.PerformLayout();
         this.pnlMsgScroll.ResumeLayout(false);
         this.pnlMsgScroll.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.pbDown)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.pbUp)).EndInit();
         this.pnlColumn1Header.ResumeLayout(false);
         this.pnlColumn2Header.ResumeLayout(false);
         this.pnlColumn3Header.ResumeLayout(false);
         this.pnlColumn4Header.ResumeLayout(false);
         this.pnlColumn5Header.ResumeLayout(false);
         this.pnlColumn6Header.ResumeLayout(false);
         this.ResumeLayout(false);
      }
      #endregion


      #region Designer fields
      DevComponents.DotNetBar.PanelEx pnlTitle;
      DevComponents.DotNetBar.PanelEx pnlRow1Header;
      System.Windows.Forms.ToolTip toolTip;
      DevComponents.DotNetBar.PanelEx pnlMsgTitle;
      DevComponents.DotNetBar.PanelEx pnlMsg;
      DevComponents.DotNetBar.PanelEx pnlRow2Header;
      DevComponents.DotNetBar.PanelEx pnlRow3Header;
      DevComponents.DotNetBar.PanelEx pnlRow4Header;
      DevComponents.DotNetBar.PanelEx pnlRow5Header;
      /// <summary>
      /// These thirty panels are the grid cells referenced through rankPanels. Rank N is a column,
      /// with X positions stepping by 113 from 226, and Action M is a row.
      /// </summary>
      DevComponents.DotNetBar.PanelEx pnlRank1Action1, pnlRank1Action2, pnlRank1Action3, pnlRank1Action4, pnlRank1Action5;
      DevComponents.DotNetBar.PanelEx pnlRank2Action1, pnlRank2Action2, pnlRank2Action3, pnlRank2Action4, pnlRank2Action5;
      DevComponents.DotNetBar.PanelEx pnlRank3Action1, pnlRank3Action2, pnlRank3Action3, pnlRank3Action4, pnlRank3Action5;
      DevComponents.DotNetBar.PanelEx pnlRank4Action1, pnlRank4Action2, pnlRank4Action3, pnlRank4Action4, pnlRank4Action5;
      DevComponents.DotNetBar.PanelEx pnlRank5Action1, pnlRank5Action2, pnlRank5Action3, pnlRank5Action4, pnlRank5Action5;
      DevComponents.DotNetBar.PanelEx pnlRank6Action1, pnlRank6Action2, pnlRank6Action3, pnlRank6Action4, pnlRank6Action5;
      DevComponents.DotNetBar.PanelEx pnlColumn1Header;
      DevComponents.DotNetBar.PanelEx pnlColumn2Header;
      DevComponents.DotNetBar.PanelEx pnlColumn3Header;
      DevComponents.DotNetBar.PanelEx pnlColumn4Header;
      DevComponents.DotNetBar.PanelEx pnlColumn5Header;
      DevComponents.DotNetBar.PanelEx pnlColumn6Header;

      System.Windows.Forms.Panel pnlMsgScroll;

      /// <summary>
      /// Both arrows are wired to the same click, enter and leave handlers, and they start hidden
      /// until ShowCurrentMessage runs.
      /// </summary>
      PictureBox pbDown, pbUp;
      Label lbMsg;
      Label lbRealitySimulator;
      Splitter splitterTitle;
      Label lbRealitySimulatorTitle;
      Label lbGameFormat;
      Label lbStackSize;
      Label lbEffStackSize;
      Label lbBBs;
      Label lbFCost;
      Label lbFCostInBBs;
      Label lbCCost;
      Label lbCCostInBBs;
      Label lbRCost;
      Label lbRCostInBBs;
      Label lbPotOddsTime;
      Label lbPotOdds;

      #endregion
   }
}
