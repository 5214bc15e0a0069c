/*
 * Code-behind for a user control in the manual wizard; the constructor only loads its XAML-defined
 * content.
 */
using System.Windows;
using System.Windows.Controls;

namespace DorbeRex.Contents.ColorCoding.ManualWizard
{
	/// <summary>
	/// Interaction logic for aSelectSources.xaml
	/// </summary>
	public partial class aSelectSources : System.Windows.Controls.UserControl
	{
		public aSelectSources()
		{
			this.InitializeComponent();
		}
	}
}
