/*
 * Code-behind for a WPF user control that plays media, swapping which elements are visible when
 * playback opens and ends, and opens a web page from a hyperlink.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using RennoRio.Business;
using RennoRio.Controls;
using System.Diagnostics;

namespace DorbeRex.Contents.Basic
{
	/// <summary>
	/// Movie.xaml の相互作用ロジック
	/// </summary>
	public partial class Movie : UserControl
	{
		public Movie( )
		{
			InitializeComponent( );
		}

		/// <summary>
		/// When playback ends, txtSpam replaces the player and 2 is reported; a reporting exception
		/// is ignored, so the swap still stands.
		/// </summary>
		private void mediaElement1_MediaEnded( object sender, RoutedEventArgs e )
		{
			txtSpam.Visibility = Visibility.Visible;
			mediaElement1.Visibility = Visibility.Collapsed;
			try
			{
				GlobalController.ReportBasicUsage( 2 );
			}
			catch
			{
			}
		}

		private void mediaElement1_MediaOpened( object sender, RoutedEventArgs e )
		{
			lblLoading.Visibility = Visibility.Collapsed;
			try
			{
				GlobalController.ReportBasicUsage( 1 );
			}
			catch
			{
			}
		}

		private void lblPlayHand_RequestNavigate( object sender, RequestNavigateEventArgs e )
		{
			// A failed launch here shows a message box rather than being silently ignored.
			try
			{
				Process.Start( @"https://www.help-guide.example/article/tutorial-200/" );
			}
			catch
			{
				MessageBox.Show( @"It failed to open a web page." );
			}
		}
	}
}
