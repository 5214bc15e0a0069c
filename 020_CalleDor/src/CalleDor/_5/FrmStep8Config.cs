/*
 * Shows a filter dialog with a game-type combo box (6-MAX, Full-Ring, Stake Level) and a date
 * filter edited through a DateFilter dialog. That DateFilter is static, so every instance shares
 * it and its settings. RefreshFilterText copies the filter state into the public fields and the
 * read-only text box. Choosing Stake Level opens a stake picker, and cancelling that picker puts
 * the previous choice back. btQuery sets the result flags and closes with OK.
 */
using System;
using System.Windows.Forms;
using Npgsql;
using CalleDor.@_;

namespace CalleDor._5
{
    partial class FrmStep8Config : Form
    {
        /// <summary>
        /// Because this is static, a filter set in one instance is still in place the next time the
        /// form is created.
        /// </summary>
        internal static CalleDor.@_.DateFilter frmDateFilter = new CalleDor.@_.DateFilter(@"All Hands", false, true);
        public DateTime dtFrom = new DateTime(1970, 1, 1);
        public DateTime dtTo = DateTime.Today.AddDays(1);
        public bool ShowAll = true;
        public string GameType = "All Hands";
        public bool Is6Max;
        public bool Is5Max;
        private int lastSelectedMethodIndex = 0;
        internal Stake SelectedStake = null;
        public bool ShowAllHands;

        public FrmStep8Config()
        {
            InitializeComponent();
            // Setting the index raises cbMethod_SelectedIndexChanged, which for index 0 clears
            // SelectedStake and stores 0 as the last index.
            cbMethod.SelectedIndex = 0;
            RefreshFilterText();
            // tDate.Tag is still null here, so RefreshLanguage replaces the text RefreshFilterText
            // just wrote with the default caption. The fields that RefreshFilterText set stay as
            // they are.
            RefreshLanguage();
        }

        private void RefreshLanguage()
        {
            Text = ConfigReader.GetLabelByNb("3281");
            lbGameTypeTitle.Text = ConfigReader.GetLabelByNb("3252") + ":";
            lbFilterTitle.Text = ConfigReader.GetLabelByNb("3281") + ":";
            btQuery.Text = ConfigReader.GetLabelByNb("3308");
            if (tDate.Tag == null) tDate.Text = ConfigReader.GetLabelByNb("3251") + " (" + ConfigReader.GetLabelByNb("3281") + ")"; else
            {
                frmDateFilter.RefreshInfos();
                tDate.Text = frmDateFilter.FilterText;
            }
        }

        private void btnAllHands_Click(object sender, EventArgs e) {
            ShowAll = true;
        }

        private void pbDate_Click(object sender, EventArgs e) {
            if (frmDateFilter.ShowDialog() == DialogResult.OK) {
                tDate.Tag = 1;
                RefreshFilterText();
            }
        }

        internal void FillFilterFromDefault() {
            frmDateFilter.FillFilterFromDefault();
            RefreshFilterText();
        }

        private void RefreshFilterText() {
            // When ShowAll is set, dtFrom and dtTo keep their earlier values.
            if (frmDateFilter.ShowAll) {
                ShowAll = true;
                tDate.Text = frmDateFilter.FilterText;
            } else {
                ShowAll = false;
                dtFrom = frmDateFilter.dtrFrom;
                dtTo = frmDateFilter.dtrTo;
                tDate.Text = frmDateFilter.FilterText;
            }
            GameType = frmDateFilter.GameType;
            Is5Max = frmDateFilter.Is5Max;
        }

        private void btQuery_Click(object sender, EventArgs e) {
            // Only index 0 (6-MAX) sets both flags to true. Full-Ring (1) and Stake Level (2)
            // leave both false.
            ShowAllHands = cbMethod.SelectedIndex == 0;
            Is6Max = cbMethod.SelectedIndex == 0;
            DialogResult = DialogResult.OK;
        }

        private void pbDate_MouseEnter(object sender, EventArgs e) {
            Cursor = Cursors.Hand;
        }

        private void pbDate_MouseLeave(object sender, EventArgs e) {
            Cursor = Cursors.Default;
        }


        private void cbMethod_SelectedIndexChanged(object sender, EventArgs e) {
            if (cbMethod.SelectedIndex == 2) {
                // The stake list is built from the current shared filter, so changing the filter
                // afterwards does not update a stake that was already picked.
                LeakHistoryStakeLevels frmSt = new LeakHistoryStakeLevels(Stake.GetAllStakes(frmDateFilter.ShowAll, frmDateFilter.dtrFrom, frmDateFilter.dtrTo, frmDateFilter.GameType, frmDateFilter.LastHands, Is5Max));
                // A picker that disposed itself is treated the same as a cancel. Setting
                // SelectedIndex back raises this handler again with the earlier index.
                if (frmSt.IsDisposed || frmSt.ShowDialog() != DialogResult.OK) {
                    cbMethod.SelectedIndex = lastSelectedMethodIndex;
                    return;
                }
                SelectedStake = frmSt.SelectedStake;
            } else SelectedStake = null;
            // The index is stored only once the selection has been accepted, and that stored index
            // is the one a later cancel returns to.
            lastSelectedMethodIndex = cbMethod.SelectedIndex;
        }

        private void FrmStep8Config_FormClosing(object sender, FormClosingEventArgs e) {

        }

    }
}
