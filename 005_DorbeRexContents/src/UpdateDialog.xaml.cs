/*
 * A modal yes/no dialog whose two buttons set DialogResult to true or false and then close the
 * window, so the caller of ShowDialog reads the answer from its return value. A hyperlink in the
 * window opens a fixed support forum page.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;

namespace DorbeRex.Contents
{
    /// <summary>
    /// Interaction logic for UpdateDialog.xaml
    /// </summary>
    public partial class UpdateDialog : Window
    {
        public UpdateDialog()
        {
            this.InitializeComponent();
        }

        private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            try
            {
                // Passing a URL to Process.Start opens it in the default browser; if that start
                // throws, a message box is shown instead.
                System.Diagnostics.Process.Start("https://www.support-forum.example/Miscellaneous/Forum/viewtopic.php?f=8&t=1040");
            }
            catch
            {
                MessageBox.Show("Times not legally compatible - please contact support");
            }
        }

        private void btnYes_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
            base.Close();
        }

        private void btnNo_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
            base.Close();
        }
    }
}
