/*
 * Code-behind for a WPF user control that only loads its XAML-defined content.
 */
using System.Windows;
using System.Windows.Controls;

namespace DorbeRex.Contents.Basic
{
	/// <summary>
	/// SpecialStats.xaml の相互作用ロジック
	/// </summary>
	public partial class SpecialStats : UserControl
	{
		public SpecialStats( )
		{
			InitializeComponent( );
		}
	}
}
