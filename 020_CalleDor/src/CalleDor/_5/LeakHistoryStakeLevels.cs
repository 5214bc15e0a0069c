/*
 * Lets the user pick one stake level, supplied as strings or Stake objects, from a drop-down that
 * preselects the first entry; the OK button stores the choice in public fields for the caller to
 * read after the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CalleDor._5
{
    partial class LeakHistoryStakeLevels : Form
    {
        List<String> stakeLevels;

        public String SelectedStakeLevel = null;
        public Stake SelectedStake = null;
        /// <summary>
        /// Set only by the Stake constructor, so the OK handler knows the selected item is a Stake.
        /// </summary>
        bool isObj = false;
        public LeakHistoryStakeLevels(List<String> stakeLevels)
        {
            this.stakeLevels = stakeLevels;
            InitializeComponent();

            foreach (String stakeL in stakeLevels)
            {
                cbStakeLevels.Items.Add(stakeL);
            }

            if (cbStakeLevels.Items.Count > 0)
                cbStakeLevels.SelectedIndex = 0;
        }

        private void RefreshLanguage()
        {
            this.Text = ConfigReader.GetLabelByNb("3284");
            this.lbStakeLevelTitle.Text = ConfigReader.GetLabelByNb("3283") + ":";
        }

        public LeakHistoryStakeLevels(List<Stake> stakeLevels)
        {
            InitializeComponent();
            isObj = true;
            this.cbStakeLevels.DisplayMember = "NameAndCurrencyAndGameType";
            foreach (Stake stakeL in stakeLevels)
            {
                cbStakeLevels.Items.Add(stakeL);
            }
            if (cbStakeLevels.Items.Count > 0)
                cbStakeLevels.SelectedIndex = 0;
            else
            {
                // With no stakes, a no-data notice appears and the form closes during
                // construction.
                frmNoDataToShow.ShowNoData();
                this.Close();
            }
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            // Filled in both modes; SelectedStake stays null when strings were supplied.
            SelectedStakeLevel = cbStakeLevels.Text;
            if (isObj)
                SelectedStake = cbStakeLevels.SelectedItem as Stake;
        }

        private void LeakHistoryStakeLevels_Load(object sender, EventArgs e)
        {
            RefreshLanguage();
        }
    }
}
