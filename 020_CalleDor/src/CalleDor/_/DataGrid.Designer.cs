namespace CalleDor._
{
    partial class DataGrid
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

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

        /// <summary>
        /// creates the form
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataGrid));
            this.button1 = new DevComponents.DotNetBar.ButtonX();
            this.button2 = new DevComponents.DotNetBar.ButtonX();
            this.dgDataGrid = new System.Windows.Forms.DataGridView();
            this.CGame = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Csize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Chands = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cBB100 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CVPIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cPFR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cPFRatio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c3Bet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c3BetCall = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c4BetRange = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSqz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cWTSD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cWSD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WWSF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAgg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAgg2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFlopAgg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cTurnAgg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cRiverAgg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFlopCbet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFlopCBetSuccess = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cTurnCbet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFlopFoldvsCbet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFlopvsRaiseFold = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cStealPct = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cEarlyUOPFR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cMiddleUOPFR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCutoffUOPFR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cButtonUOPFR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSBUOPFR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cPreflopPositionalAwareness = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cRiverCallEfficiency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSBReraiseSteal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cBBReraiseSteal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSBfoldtosteal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cBBFoldtoSteal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.button1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button1.Location = new System.Drawing.Point(12, 262);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "OK";
            // 
            // button2
            // 
            this.button2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.button2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(646, 262);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 1;
            this.button2.Text = "Cancel";
            // 
            // dgDataGrid
            // 
            this.dgDataGrid.AllowUserToAddRows = false;
            this.dgDataGrid.AllowUserToDeleteRows = false;
            this.dgDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CGame,
            this.Csize,
            this.Chands,
            this.cAmount,
            this.cBB100,
            this.CVPIP,
            this.cPFR,
            this.cPFRatio,
            this.c3Bet,
            this.c3BetCall,
            this.c4BetRange,
            this.cSqz,
            this.cWTSD,
            this.cWSD,
            this.WWSF,
            this.cAgg,
            this.cAgg2,
            this.cFlopAgg,
            this.cTurnAgg,
            this.cRiverAgg,
            this.cFlopCbet,
            this.cFlopCBetSuccess,
            this.cTurnCbet,
            this.cFlopFoldvsCbet,
            this.cFlopvsRaiseFold,
            this.cStealPct,
            this.cEarlyUOPFR,
            this.cMiddleUOPFR,
            this.cCutoffUOPFR,
            this.cButtonUOPFR,
            this.cSBUOPFR,
            this.cPreflopPositionalAwareness,
            this.cRiverCallEfficiency,
            this.cSBReraiseSteal,
            this.cBBReraiseSteal,
            this.cSBfoldtosteal,
            this.cBBFoldtoSteal});
            this.dgDataGrid.Location = new System.Drawing.Point(12, 12);
            this.dgDataGrid.MultiSelect = false;
            this.dgDataGrid.Name = "dgDataGrid";
            this.dgDataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgDataGrid.Size = new System.Drawing.Size(709, 244);
            this.dgDataGrid.TabIndex = 2;
            // 
            // CGame
            // 
            this.CGame.HeaderText = "Game Type Description";
            this.CGame.Name = "CGame";
            this.CGame.Width = 150;
            // 
            // Csize
            // 
            this.Csize.HeaderText = "Size";
            this.Csize.Name = "Csize";
            // 
            // Chands
            // 
            this.Chands.HeaderText = "Hands";
            this.Chands.Name = "Chands";
            // 
            // cAmount
            // 
            this.cAmount.HeaderText = "$";
            this.cAmount.Name = "cAmount";
            // 
            // cBB100
            // 
            this.cBB100.HeaderText = "BB/100";
            this.cBB100.Name = "cBB100";
            // 
            // CVPIP
            // 
            this.CVPIP.HeaderText = "VPIP%";
            this.CVPIP.Name = "CVPIP";
            // 
            // cPFR
            // 
            this.cPFR.HeaderText = "PFR%";
            this.cPFR.Name = "cPFR";
            // 
            // cPFRatio
            // 
            this.cPFRatio.HeaderText = "PF Ratio";
            this.cPFRatio.Name = "cPFRatio";
            // 
            // c3Bet
            // 
            this.c3Bet.HeaderText = "3Bet%";
            this.c3Bet.Name = "c3Bet";
            // 
            // c3BetCall
            // 
            this.c3BetCall.HeaderText = "vs 3Bet Call%";
            this.c3BetCall.Name = "c3BetCall";
            // 
            // c4BetRange
            // 
            this.c4BetRange.HeaderText = "4Bet Range";
            this.c4BetRange.Name = "c4BetRange";
            // 
            // cSqz
            // 
            this.cSqz.HeaderText = "Sqz%";
            this.cSqz.Name = "cSqz";
            // 
            // cWTSD
            // 
            this.cWTSD.HeaderText = "WTSD%";
            this.cWTSD.Name = "cWTSD";
            // 
            // cWSD
            // 
            this.cWSD.HeaderText = "W$SD%";
            this.cWSD.Name = "cWSD";
            // 
            // WWSF
            // 
            this.WWSF.HeaderText = "W$WSF";
            this.WWSF.Name = "WWSF";
            // 
            // cAgg
            // 
            this.cAgg.HeaderText = "Agg";
            this.cAgg.Name = "cAgg";
            // 
            // cAgg2
            // 
            this.cAgg2.HeaderText = "Agg%";
            this.cAgg2.Name = "cAgg2";
            // 
            // cFlopAgg
            // 
            this.cFlopAgg.HeaderText = "Flop Agg%";
            this.cFlopAgg.Name = "cFlopAgg";
            // 
            // cTurnAgg
            // 
            this.cTurnAgg.HeaderText = "Turn Agg%";
            this.cTurnAgg.Name = "cTurnAgg";
            // 
            // cRiverAgg
            // 
            this.cRiverAgg.HeaderText = "River Agg%";
            this.cRiverAgg.Name = "cRiverAgg";
            // 
            // cFlopCbet
            // 
            this.cFlopCbet.HeaderText = "Flop Cbet%";
            this.cFlopCbet.Name = "cFlopCbet";
            // 
            // cFlopCBetSuccess
            // 
            this.cFlopCBetSuccess.HeaderText = "Flop CBet% Success";
            this.cFlopCBetSuccess.Name = "cFlopCBetSuccess";
            this.cFlopCBetSuccess.Width = 150;
            // 
            // cTurnCbet
            // 
            this.cTurnCbet.HeaderText = "Turn C-bet %";
            this.cTurnCbet.Name = "cTurnCbet";
            // 
            // cFlopFoldvsCbet
            // 
            this.cFlopFoldvsCbet.HeaderText = "Flop Fold vs Cbet";
            this.cFlopFoldvsCbet.Name = "cFlopFoldvsCbet";
            this.cFlopFoldvsCbet.Width = 150;
            // 
            // cFlopvsRaiseFold
            // 
            this.cFlopvsRaiseFold.HeaderText = "Flop vs Raise Fold%";
            this.cFlopvsRaiseFold.Name = "cFlopvsRaiseFold";
            this.cFlopvsRaiseFold.Width = 150;
            // 
            // cStealPct
            // 
            this.cStealPct.HeaderText = "Steal Pct";
            this.cStealPct.Name = "cStealPct";
            // 
            // cEarlyUOPFR
            // 
            this.cEarlyUOPFR.HeaderText = "Early UO PFR";
            this.cEarlyUOPFR.Name = "cEarlyUOPFR";
            this.cEarlyUOPFR.Width = 120;
            // 
            // cMiddleUOPFR
            // 
            this.cMiddleUOPFR.HeaderText = "Middle UO PFR";
            this.cMiddleUOPFR.Name = "cMiddleUOPFR";
            this.cMiddleUOPFR.Width = 150;
            // 
            // cCutoffUOPFR
            // 
            this.cCutoffUOPFR.HeaderText = "Cutoff UO PFR";
            this.cCutoffUOPFR.Name = "cCutoffUOPFR";
            this.cCutoffUOPFR.Width = 150;
            // 
            // cButtonUOPFR
            // 
            this.cButtonUOPFR.HeaderText = "Button UO PFR";
            this.cButtonUOPFR.Name = "cButtonUOPFR";
            this.cButtonUOPFR.Width = 150;
            // 
            // cSBUOPFR
            // 
            this.cSBUOPFR.HeaderText = "SB UO PFR";
            this.cSBUOPFR.Name = "cSBUOPFR";
            // 
            // cPreflopPositionalAwareness
            // 
            this.cPreflopPositionalAwareness.HeaderText = "Preflop Positional Awareness";
            this.cPreflopPositionalAwareness.Name = "cPreflopPositionalAwareness";
            this.cPreflopPositionalAwareness.Width = 180;
            // 
            // cRiverCallEfficiency
            // 
            this.cRiverCallEfficiency.HeaderText = "River Call Efficiency";
            this.cRiverCallEfficiency.Name = "cRiverCallEfficiency";
            this.cRiverCallEfficiency.Width = 150;
            // 
            // cSBReraiseSteal
            // 
            this.cSBReraiseSteal.HeaderText = "SB Reraise Steal";
            this.cSBReraiseSteal.Name = "cSBReraiseSteal";
            this.cSBReraiseSteal.Width = 150;
            // 
            // cBBReraiseSteal
            // 
            this.cBBReraiseSteal.HeaderText = "BB Reraise Steal";
            this.cBBReraiseSteal.Name = "cBBReraiseSteal";
            this.cBBReraiseSteal.Width = 150;
            // 
            // cSBfoldtosteal
            // 
            this.cSBfoldtosteal.HeaderText = "SB fold to steal";
            this.cSBfoldtosteal.Name = "cSBfoldtosteal";
            this.cSBfoldtosteal.Width = 150;
            // 
            // cBBFoldtoSteal
            // 
            this.cBBFoldtoSteal.HeaderText = "BB Fold to Steal";
            this.cBBFoldtoSteal.Name = "cBBFoldtoSteal";
            this.cBBFoldtoSteal.Width = 150;
            // 
            // DataGrid
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(733, 297);
            this.Controls.Add(this.dgDataGrid);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DataGrid";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DataGrid";
            ((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.ButtonX button1;
        private DevComponents.DotNetBar.ButtonX button2;
        public System.Windows.Forms.DataGridView dgDataGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn CGame;
        private System.Windows.Forms.DataGridViewTextBoxColumn Csize;
        private System.Windows.Forms.DataGridViewTextBoxColumn Chands;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn cBB100;
        private System.Windows.Forms.DataGridViewTextBoxColumn CVPIP;
        private System.Windows.Forms.DataGridViewTextBoxColumn cPFR;
        private System.Windows.Forms.DataGridViewTextBoxColumn cPFRatio;
        private System.Windows.Forms.DataGridViewTextBoxColumn c3Bet;
        private System.Windows.Forms.DataGridViewTextBoxColumn c3BetCall;
        private System.Windows.Forms.DataGridViewTextBoxColumn c4BetRange;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSqz;
        private System.Windows.Forms.DataGridViewTextBoxColumn cWTSD;
        private System.Windows.Forms.DataGridViewTextBoxColumn cWSD;
        private System.Windows.Forms.DataGridViewTextBoxColumn WWSF;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAgg;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAgg2;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFlopAgg;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTurnAgg;
        private System.Windows.Forms.DataGridViewTextBoxColumn cRiverAgg;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFlopCbet;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFlopCBetSuccess;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTurnCbet;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFlopFoldvsCbet;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFlopvsRaiseFold;
        private System.Windows.Forms.DataGridViewTextBoxColumn cStealPct;
        private System.Windows.Forms.DataGridViewTextBoxColumn cEarlyUOPFR;
        private System.Windows.Forms.DataGridViewTextBoxColumn cMiddleUOPFR;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCutoffUOPFR;
        private System.Windows.Forms.DataGridViewTextBoxColumn cButtonUOPFR;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSBUOPFR;
        private System.Windows.Forms.DataGridViewTextBoxColumn cPreflopPositionalAwareness;
        private System.Windows.Forms.DataGridViewTextBoxColumn cRiverCallEfficiency;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSBReraiseSteal;
        private System.Windows.Forms.DataGridViewTextBoxColumn cBBReraiseSteal;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSBfoldtosteal;
        private System.Windows.Forms.DataGridViewTextBoxColumn cBBFoldtoSteal;
    }
}
