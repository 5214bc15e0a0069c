/*
 * Code-behind for a WPF user control whose two hyperlink click handlers each open their own fixed
 * web page with Process.Start.
 */
using System.Windows;
using System.Windows.Controls;
using System.Diagnostics;

namespace DorbeRex.Contents.Basic
{
	/// <summary>
	/// Introduction.xaml の相互作用ロジック
	/// </summary>
	public partial class Introduction : UserControl
	{
		public Introduction( )
		{
			InitializeComponent( );
		}

		private void hlRegular_Click( object sender, RoutedEventArgs e )
		{
			string url = "https://www.help-guide.example/article/regularplayer-200/";
			// The empty catch discards any launch failure, so the click has no visible effect when
			// the page cannot open.
			try
			{
				Process.Start( url );
			}
			catch
			{
			}
		}

		private void hlNight_Click( object sender, RoutedEventArgs e )
		{
			string url = "https://www.help-guide.example/article/nightplayer-200/";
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
