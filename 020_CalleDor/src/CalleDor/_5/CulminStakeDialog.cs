/*
 * Two-button choice dialog: each button sets IsCulmin, true for Cumulative Stats and false for
 * Stake Levels, then closes the form, which reports OK either way.
 */
using System;
using System.Windows.Forms;
using HoldemManager.Infrastructure.Interfaces;
using CalleDor.Dialogs;
using ConfigReader = CalleDor._5.ConfigReader;

namespace CalleDor._5
{
    internal partial class CulminStakeDialog : Form
    {
        public bool IsCulmin;

        public CulminStakeDialog()
        {
            InitializeComponent();
        }

        private void bCulmin_Click(object sender, EventArgs e)
        {
            IsCulmin = true;
            Close();
        }

        private void bStake_Click(object sender, EventArgs e)
        {
            IsCulmin = false;
            Close();
        }
    }
}
