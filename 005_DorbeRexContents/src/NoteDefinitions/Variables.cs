/*
 * Shows a topmost window whose text box is filled with wrapped text from the string returned by
 * DuAxZFPX2h, and starts a process, named by another such string, when the image is clicked.
 */
namespace DorbeRex.Contents.NoteDefinitions
{
    /// <summary>
    /// Interaction logic for Variables.xaml
    /// </summary>
    public partial class Variables : System.Windows.Window, System.Windows.Markup.IComponentConnector
    {

        public Variables()
        {
            InitializeComponent();
            this.txtVariables.Text = QCY5xNaMqrpfoXjU8k.gRQUhpwMj0c1iCBwN7.DuAxZFPX2h(51952);
            this.txtVariables.TextWrapping = System.Windows.TextWrapping.Wrap;
            this.Topmost = true;
        }

		private void Image_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
		{
			// Exceptions from creating or starting the process are caught and dropped, so a click
			// that fails changes nothing.
			try {
				System.Diagnostics.Process process = new System.Diagnostics.Process();
				process.StartInfo.FileName = QCY5xNaMqrpfoXjU8k.gRQUhpwMj0c1iCBwN7.DuAxZFPX2h(54508);
				process.Start();
			} 
			catch {
			}
		}
	}
}
