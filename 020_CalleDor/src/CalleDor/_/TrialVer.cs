/*
 * Trial-version notice dialog. Both buy buttons open the purchase page in a browser and close the
 * dialog with Yes, while the continue buttons close it with OK.
 */
using System.Diagnostics;
using System.Windows.Forms;

namespace CalleDor._
{
    internal partial class TrialVer : Form
    {
        public TrialVer()
        {
            InitializeComponent();
        }

        private void glassButton1_Click(object sender, System.EventArgs e)
        {
            Process.Start("iexplore.exe", "http://www.shop.example/buy/4/Leak+Buster");
        }

        private void glassButton4_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// bBuyNow sits where glassButton1 does but was added to Controls first, so it is drawn on
        /// top and takes the clicks.
        /// </summary>
        private void bBuyNow_Click(object sender, System.EventArgs e)
        {
            Process.Start("iexplore.exe", "http://www.shop.example/buy/4/Leak+Buster");
        }
    }
}
