/*
 * Code-behind for a WPF user control with one hyperlink handler that opens a fixed web page via
 * Process.Start and ignores any launch exception.
 */
using System.Windows;
using System.Windows.Controls;
using System.Diagnostics;

namespace DorbeRex.Contents.Basic
{
	/// <summary>
	/// FlopAggression.xaml の相互作用ロジック
	/// </summary>
	public partial class FlopAggression : UserControl
	{
		public FlopAggression( )
		{
			InitializeComponent( );
		}

		private void hlCaddySpark_Click( object sender, RoutedEventArgs e )
		{
			string url = "https://www.help-guide.example/article/differencebetweenhudandcaddyspark-200/";
			try
			{
				Process.Start( url );
			}
			catch
			{
			}
		}
	}
}
