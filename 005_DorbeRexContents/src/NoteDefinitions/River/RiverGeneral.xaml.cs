/*
 * Hosts the RiverFilters child control and re-raises its anyChange event as its own, with this
 * control as sender, so listeners subscribe only here.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using RennoRio.Business;

namespace DorbeRex.Contents.NoteDefinitions.River
{
	/// <summary>
	/// Interaction logic for RiverGeneral.xaml
	/// </summary>
	public partial class RiverGeneral
  {
		public RiverGeneral()
		{
			this.InitializeComponent();
      this.RiverFilters.anyChange += new EventHandler<RoutedEventArgs>(RiverFilters_anyChange);
		}

		void RiverFilters_anyChange(object sender, RoutedEventArgs e)
		{
			// Skips raising when there are no subscribers.
			if (anyChange != null)
				anyChange(this, new RoutedEventArgs());
		}
		public event EventHandler<RoutedEventArgs> anyChange;
	}
}
