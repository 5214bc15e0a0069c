/*
 * Shows the program version in the about window, and shows the licence key line only when the
 * model holds a non-empty key; the OK button closes the window.
 */
using RennoRio.Business;
using System;
using System.Windows;
using System.Windows.Controls;

namespace DorbeRex.Contents {
    public partial class AboutDorbeRex : Window {
        public AboutDorbeRex() {
            InitializeComponent();
            txtVersion.Text = "DorbeRex Version " + GlobalController.DorbeRexVersion.ToString();

            if (!String.IsNullOrEmpty(GlobalVariables.Model.HM2LicenseKey)) {
                txtHm2License.Text = "Hold'Em Manager 2 Licence: " + GlobalVariables.Model.HM2LicenseKey;
            }
        }

        private void btnOk_Click(object sender, RoutedEventArgs e) {
            this.Close();
        }
    }
}
