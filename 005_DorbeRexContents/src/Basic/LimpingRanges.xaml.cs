/*
 * Code-behind for a WPF user control with two hyperlink click handlers, each opening a fixed web
 * page through Process.Start.
 */
using System.Windows;
using System.Windows.Controls;
using System.Diagnostics;

namespace DorbeRex.Contents.Basic
{
	/// <summary>
	/// LimpingRanges.xaml の相互作用ロジック
	/// </summary>
	public partial class LimpingRanges : UserControl
	{
		public LimpingRanges( )
		{
			InitializeComponent( );
		}

		private void hlLimping_Click( object sender, RoutedEventArgs e )
		{
			string url = "https://www.help-guide.example/article/differencebetweenraiseandlimping-200/";
			try
			{
				Process.Start( url );
			}
			catch
			{
			}
		}

		/// <summary>
		/// Neither handler uses its sender or event data, and any exception thrown by Process.Start
		/// is caught and ignored.
		/// </summary>
		private void hlTendency_Click( object sender, RoutedEventArgs e )
		{
			string url = "https://www.help-guide.example/article/playertypology-200/";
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
