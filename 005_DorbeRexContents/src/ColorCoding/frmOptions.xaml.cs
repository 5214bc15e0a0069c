/*
 * Options dialog that puts the given site's text into three checkbox labels and reports the user's
 * choice through DialogResult. OK is refused with an error box unless at least one of those three
 * boxes is checked, and Cancel returns false. Checking the client-to-manual box shows a warning.
 */
using System.Linq;
using System.Windows;
using Microsoft.Win32;
using RennoRio.Business;
using System.Windows.Controls;

namespace DorbeRex.Contents.ColorCoding
{
	/// <summary>
	/// Interaction logic for frmOptions.xaml
	/// </summary>
	public partial class frmOptions : Window
	{
		/// CONSTRUCTORS

		public frmOptions(Sites site)
		{
			InitializeComponent();
			this.cbCaddyToClient.Content = "Both new and modified lesson notes from " + site;
			this.cbClientToManual.Content = site + " will select only manual codes";
			this.cbManualToClient.Content = "Both new and modified course codes from " + site;
		}

		private void btnOK_Click(object sender, RoutedEventArgs e)
		{
			// IsChecked is a nullable bool, so comparing it with true counts an indeterminate
			// (null) box as unchecked.
			if (this.cbCaddyToClient.IsChecked != true && this.cbClientToManual.IsChecked != true && this.cbManualToClient.IsChecked != true)
			{
				MessageBox.Show("At least one option must be checked.", "No options selected", MessageBoxButton.OK, MessageBoxImage.Hand);
				return;
			}

			this.DialogResult = true;
			this.Close();
		}

		private void btnCancel_Click(object sender, RoutedEventArgs e)
		{
			this.DialogResult = false;
			this.Close();
		}

		private void cbClientToManual_Checked(object sender, RoutedEventArgs e)
		{
			MessageBox.Show("Client side selection ordinarily means that a client has selected a code that isn't in the manual yet. Then you need to know what the client wants to say and make sure it's in the manual.", "Encoding is checking off what's in the manual.", MessageBoxButton.OK, MessageBoxImage.Warning);
		}

		private void cbCaddyToClient_Checked(object sender, RoutedEventArgs e)
		{
			// Copies this box's checked state into the abridged box's enabled flag, so the
			// abridged option follows the caddy-to-client choice.
			this.cbAbridged.IsEnabled = this.cbCaddyToClient.IsChecked.Value;
		}
	}
}
