/*
 * Asks whether an existing file should be overwritten and stores the answer in Result as "Yes",
 * "No" or "All" before closing, so a caller reads Result once the window has closed.
 */
namespace DorbeRex.Contents
{
	/// <summary>
	/// Interaction logic for OverwriteFile.xaml
	/// </summary>
	public partial class OverwriteFile : System.Windows.Window, System.Windows.Markup.IComponentConnector
	{
		/// <summary>
		/// Stays null if the window closes without any button being pressed, unless a caller has
		/// set Result.
		/// </summary>
		private string sel;
		public string Result
		{
			get {
				return sel;
			}
			set {
				sel = value;
			}
		}

		public OverwriteFile()
		{
            InitializeComponent();
		}
		public OverwriteFile(string fileName)
		{
            InitializeComponent();
			this.txtDescription.Text = "File: \"" + fileName + "\" already exists." +System.Environment.NewLine+ "Would you like to overwrite it?";
		}

		private void btnYesToAll_Click(object sender, System.Windows.RoutedEventArgs e)
		{
			this.Result = "All";
			this.Close();
		}

		private void btnNo_Click(object sender, System.Windows.RoutedEventArgs e)
		{
			this.Result = "No";
			this.Close();
		}

		private void btnYes_Click(object sender, System.Windows.RoutedEventArgs e)
		{
			this.Result = "Yes";
			this.Close();
		}


	}
}
