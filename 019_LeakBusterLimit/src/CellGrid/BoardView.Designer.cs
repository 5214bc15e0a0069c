using LeakBusterLIMITHM2.Properties;

namespace CellGrid
{
    internal partial class BoardView : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel cellPanel;
        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.SplitContainer mainSplit;
        private System.Windows.Forms.Splitter divider;
        private System.Windows.Forms.SplitContainer detailSplit;
        private System.Windows.Forms.Panel leftPanel;
        private System.Windows.Forms.Panel rightPanel;
        private DevComponents.DotNetBar.Controls.GroupPanel optionsGroup;
        private System.Windows.Forms.RadioButton pairsFilterRadio;
        private System.Windows.Forms.RadioButton allHandsRadio;
        private System.Windows.Forms.RadioButton defaultHandsRadio;
        private Controls.PokerGridView cellGrid;
        private System.Windows.Forms.RadioButton broadwayFilterRadio;
        private System.Windows.Forms.RadioButton gapFilterRadio;
        private System.Windows.Forms.RadioButton connectorFilterRadio;
        private System.Windows.Forms.RadioButton facingRaiseRadio;
        private System.Windows.Forms.RadioButton facingCallRadio;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton facingAllInRadio;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RadioButton heroInPotRadio;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton heroAllInRadio;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RadioButton heroFoldedRadio;
        private System.Windows.Forms.Panel filterPanel;
        private System.Windows.Forms.ComboBox playerNameCombo;
        private System.Windows.Forms.ComboBox gameTypeCombo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ToolTip labelToolTip;
        private System.Windows.Forms.Panel footerPanel;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.DataGridViewTextBoxColumn textColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn textColumn2;
        private System.Windows.Forms.DataGridViewImageColumn imageColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn textColumn3;
        private System.Windows.Forms.DataGridViewImageColumn imageColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn textColumn4;
        private System.Windows.Forms.DataGridViewImageColumn imageColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn textColumn5;
        private System.Windows.Forms.DataGridViewImageColumn imageColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn textColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn textColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn textColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn textColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn textColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn textColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn textColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn textColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn textColumn14;
        private System.Windows.Forms.DataGridViewTextBoxColumn textColumn15;
        private System.Windows.Forms.DataGridViewImageColumn imageColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn textColumn16;
        private Buttons.StateButton loadingOverlay;

        private System.Collections.Generic.List<DataRecords.RecordBatch> gridItems;
        private System.Collections.Generic.List<string> itemIds;
        private System.Collections.Generic.List<string> handKeys;
        private System.Collections.Generic.List<Widgets.CellLabel> cellLabels;
        private System.Collections.Generic.List<App.StringTables.HandRecord> pendingCells;
        private int selectionCount;
        private bool isDetailedMode;
        private bool isBuilt;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="e">true if managed resources should be disposed; otherwise, false.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool e) {
            if (e && components != null) {
                components.Dispose();
            }
            
            base.Dispose(e);
        }
    }
}
