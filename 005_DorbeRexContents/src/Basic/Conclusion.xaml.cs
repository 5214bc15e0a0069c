/*
 * Code-behind for a WPF user control whose five hyperlink click handlers each open a fixed web
 * page through Process.Start. Any exception from the launch is caught and ignored, so a failed
 * launch leaves the control unchanged.
 */
using System.Windows;
using System.Windows.Controls;
using System.Diagnostics;

namespace DorbeRex.Contents.Basic
{
	/// <summary>
	/// Conclusion.xaml の相互作用ロジック
	/// </summary>
	public partial class Conclusion : UserControl
	{
		public Conclusion( )
		{
			InitializeComponent( );
		}

		/// <summary>
		/// Every handler here follows one pattern: the address is a local literal, so changing a
		/// target means editing the string inside its own handler.
		/// </summary>
		private void hlDigest_Click( object sender, RoutedEventArgs e )
		{
			string url = "http://www.help-guide.example/win/help/handdigest.html";
			try
			{
				Process.Start( url );
			}
			catch
			{
			}
		}

		private void hlMalkovich_Click( object sender, RoutedEventArgs e )
		{
			string url = "http://www.help-guide.example/win/help/aboutmalkovich.html";
			try
			{
				Process.Start( url );
			}
			catch
			{
			}
		}

		private void hlColumn_Click( object sender, RoutedEventArgs e )
		{
			string url = "https://www.help-guide.example/article/column-200/";
			try
			{
				Process.Start( url );
			}
			catch
			{
			}
		}

		private void hlAnalysis_Click( object sender, RoutedEventArgs e )
		{
			string url = "https://www.help-guide.example/article/analysis-200/";
			try
			{
				Process.Start( url );
			}
			catch
			{
			}
		}

		private void hlPremium_Click( object sender, RoutedEventArgs e )
		{
			string url = "https://www.help-guide.example/article/premium-200/";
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
