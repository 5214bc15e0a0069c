using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RennoRio.Business;

namespace DorbeRex.Contents.NoteDefinitions.Preflop
{
    // The preflop actions other players had to take (or not) before the player's: a list of them, each edited on the right.
    public partial class PreflopPreviousActions : UserControl
    {
        public event EventHandler<RoutedEventArgs> anyChange;

        public List<PreviousPreflopAction> SelectedPreviousActions
        {
            get { return lvPreviousActions.Items.OfType<PreviousPreflopAction>().ToList(); }
            set
            {
                lvPreviousActions.Items.Clear();
                foreach (var a in value ?? new List<PreviousPreflopAction>()) lvPreviousActions.Items.Add(a);
            }
        }

        public PreflopPreviousActions()
        {
            InitializeComponent();
            lbActions.ItemsSource = Enum.GetValues(typeof(RennoRio.Business.PreflopActions));
        }

        PreviousPreflopAction Read(PreviousPreflopAction a)
        {
            a.Description = txtDescription.Text.Trim();
            a.Preflopactions = lbActions.SelectedItems.OfType<RennoRio.Business.PreflopActions>().ToList();
            a.IsVersusHero = cbHero.IsChecked == true;
            a.IsActionHadToNotHappen = cbActionHadToNotHappen.IsChecked == true;
            a.IsPlayerHadToBeRecipient = cbPlayerHadToBeRecipient.IsChecked == true;
            a.IsFoldedToPlayer = cbFoldedToPlayer.IsChecked == true;
            return a;
        }

        void Changed()
        {
            lvPreviousActions.Items.Refresh();
            anyChange?.Invoke(this, new RoutedEventArgs());
        }

        private void lvPreviousActions_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var a = lvPreviousActions.SelectedItem as PreviousPreflopAction;
            if (a == null) return;
            txtDescription.Text = a.Description;
            lbActions.SelectedItems.Clear();
            foreach (var x in a.Preflopactions) lbActions.SelectedItems.Add(x);
            cbHero.IsChecked = a.IsVersusHero;
            cbActionHadToNotHappen.IsChecked = a.IsActionHadToNotHappen;
            cbPlayerHadToBeRecipient.IsChecked = a.IsPlayerHadToBeRecipient;
            cbFoldedToPlayer.IsChecked = a.IsFoldedToPlayer;
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            if (lvPreviousActions.SelectedItem is PreviousPreflopAction a) Read(a);
            else lvPreviousActions.Items.Add(Read(new PreviousPreflopAction()));
            Changed();
        }

        private void btnSaveNew_Click(object sender, RoutedEventArgs e)
        {
            lvPreviousActions.Items.Add(Read(new PreviousPreflopAction()));
            Changed();
        }

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            if (lvPreviousActions.SelectedItem == null) return;
            lvPreviousActions.Items.Remove(lvPreviousActions.SelectedItem);
            Changed();
        }
    }
}
