/*
 * Shows a guide page about badges; its hyperlink opens the related web article, and any failure to
 * launch it is ignored.
 */
using System.Windows.Controls;

namespace DorbeRex.Contents.Basic {
    public partial class Badges : UserControl {
        public Badges() {
            InitializeComponent();
        }

        private void hlBadges_Click(object sender, System.Windows.RoutedEventArgs e) {
            try {
                System.Diagnostics.Process.Start("http://www.dorberex.com/articles/badges");
            }
            catch { }
        }
    }
}
