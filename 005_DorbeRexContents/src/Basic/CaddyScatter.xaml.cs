/*
 * Shows a guide page on the scatter chart; its hyperlink opens the matching web article in the
 * default browser, and launch failures are silently ignored.
 */
using System.Diagnostics;
using System.Windows.Controls;

namespace DorbeRex.Contents.Basic {
    public partial class CaddyScatter : UserControl {
        public CaddyScatter() {
            InitializeComponent();
        }

        private void hlScatter_Click(object sender, System.Windows.RoutedEventArgs e) {
            try {
                Process.Start("https://dorberex.com/wordpress/row-big-blinds-scatter-chart/");
            }
            catch { }
        }
    }
}
