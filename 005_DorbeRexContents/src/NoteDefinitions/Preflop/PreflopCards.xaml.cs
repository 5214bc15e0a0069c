/*
 * Wraps a hole-card grid named cards as a WPF control, exposing its selection as a list of
 * classifications and re-raising the grid's change notifications as anyChange.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using RennoRio.Controls.HoldemCardGrid;
using RennoRio.Business;

namespace DorbeRex.Contents.NoteDefinitions.Preflop {
	/// <summary>
	/// Interaction logic for PreflopCards.xaml
	/// </summary>
	public partial class PreflopCards : UserControl {
		public event EventHandler<RoutedEventArgs> anyChange;

//-----------------------------------------------------------------------
		public List<HolecardClassifications> SelectedCards {
			get { return cards.SelectedCards.Keys.ToList(); }
			set {
				SerializableDictionary<HolecardClassifications, Int32> v = new SerializableDictionary<HolecardClassifications, Int32>();
				foreach(HolecardClassifications h in value) {
					// Every classification is stored with a count of 1; the getter returns only
					// the keys, so counts never round-trip.
					v.Add(h, 1);
				}
				cards.SelectedCards = v; 
			}
		}

//-----------------------------------------------------------------------
		public PreflopCards() {
			InitializeComponent();
		}

		private void cards_anyChange(object sender, EventArgs e) {
			if(anyChange != null) {
				// The sender becomes this control, and the grid's original event args are not
				// passed on.
				anyChange(this, new RoutedEventArgs());
			}
		}
	}
}
