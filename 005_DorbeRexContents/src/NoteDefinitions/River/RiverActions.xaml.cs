/*
 * Hosts the RiverReactions child control and re-raises its anyChange event as its own, with this
 * control as sender, so listeners subscribe only here.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using RennoRio.Business;

namespace DorbeRex.Contents.NoteDefinitions.River
{
	/// <summary>
	/// Interaction logic for RiverActions.xaml
	/// </summary>
	public partial class RiverActions 
    {
		public RiverActions()
		{
			this.InitializeComponent();
      this.RiverReactions.anyChange += new EventHandler<RoutedEventArgs>(RiverReactions_anyChange);
		}
		public event EventHandler<RoutedEventArgs> anyChange;

		void RiverReactions_anyChange(object sender, RoutedEventArgs e)
		{
			// The null check skips raising when nothing has subscribed.
			if (anyChange != null)
				anyChange(this, new RoutedEventArgs());
		}
  }
}
