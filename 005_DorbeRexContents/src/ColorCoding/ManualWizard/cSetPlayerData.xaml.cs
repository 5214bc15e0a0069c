/*
 * Lets the user edit a note and pick a colour label for a set of players, then writes them back to
 * the notes file named by the settings. Setting Model queues a background load of the file's
 * colour labels into cbStars, and all UI changes are marshalled to the dispatcher.
 * PopulateSelected mirrors SelectedPlayers into the list view and passes a lone player to
 * LoadNote. PersistSelectedData copies the list back, then updates or creates a note for each
 * Stars-site player and saves the file. The pstars field carries the notes loaded by LoadNote into
 * PersistSelectedData, so that same object is edited and saved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using DorbeRex.Business.Synchronization;
using DorbeRex.Business.Collections;
using RennoRio.Business;
using DorbeRex.Business;
using System.Windows.Controls;
using System.Windows.Documents;
using RennoRio.Controls;
using System.Threading;

using System.Windows.Media;
using RennoRio.Business;

namespace DorbeRex.Contents.ColorCoding.ManualWizard
{
    /// <summary>
    /// Interaction logic for cSetPlayerData.xaml
    /// </summary>
    public partial class cSetPlayerData : UserControl
    {
        //Stars
        PokerStarsNotes pstars;
        FullTiltNotes fulltiltnotes;
        /// <summary>
        /// Colour entries built from the file's labels and bound as cbStars' ItemsSource; its
        /// SelectedIndex is what gets stored in a note's label and parsed back from it.
        /// </summary>
        List<ColorHolder> starsColors = new List<ColorHolder>();

        public List<Player> SelectedPlayers { get; set; }
        CaddyModel model;
        public CaddyModel Model
        {
            get
            {
                return model;
            }
            set
            {
                model = value;
                // Each assignment queues LoadPokerStars on a pool thread, so the colours arrive
                // after the setter returns; the loader reads its path from GlobalVariables.Model,
                // not from this value.
                ThreadPool.QueueUserWorkItem(new WaitCallback(LoadPokerStars));
            }
        }

        public cSetPlayerData()
        {
            InitializeComponent();
        }


        #region EVENTS/DELEGATES
        private void btnRemoveSelected_Click( object sender, RoutedEventArgs e)
        {
            // Removes from the backing SelectedPlayers list, not from the collection being
            // enumerated, then rebuilds the view from that list.
            foreach (Player player in lvSelectedPlayers.SelectedItems)
            {
                SelectedPlayers.Remove(player);
            }

            PopulateSelected();
        }
        #endregion

        #region FUNCTIONS
        /// <summary>
        /// Populates the show list from the selection list
        /// </summary>
        public void PopulateSelected()
        {
            try
            {
                lvSelectedPlayers.Items.Clear();

                foreach (Player tarPlayer in SelectedPlayers)
                    lvSelectedPlayers.Items.Add(tarPlayer);
                // An empty list also takes the else branch, so zero players shows the disabled
                // placeholder text too.
                if (SelectedPlayers.Count == 1)
                    LoadNote(SelectedPlayers[0]);
                else
                {
                    txtNotes.IsEnabled = false;
                    txtNotes.FontStyle = FontStyles.Italic;
                    txtNotes.Text = "(Multiple players selected)";
                }
            }
            catch (NonFatalException ex)
            {
                // NonFatalException messages get a plain message box; any other exception opens
                // the ErrorHandler dialog.
                MessageBox.Show(ex.Message, "Populate List", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
            catch (Exception ex)
            {
                var subform = new ErrorHandler(false, ex, "A serious error has occured, if this problem persists please contact support.");
                subform.ShowDialog();
            }
        }

        private void LoadPokerStars(object sender)
        {
            // With no notes path set, the label, combo box and lblStarsLoading are hidden and no
            // colours are loaded.
            if (String.IsNullOrEmpty(GlobalVariables.Model.Settings.StarsNotes))
            {
                this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(() =>
                {
                    lblStars.Visibility = System.Windows.Visibility.Collapsed;
                    cbStars.Visibility = System.Windows.Visibility.Collapsed;
                    lblStarsLoading.Visibility = System.Windows.Visibility.Collapsed;
                }));
                return;
            }
            PokerStarsNotes _psn;
            try
            {
                // Any load failure is swallowed and handled the same way as a missing path.
                _psn = PokerStarsNotes.LoadFile(GlobalVariables.Model.Settings.StarsNotes);
            }
            catch (Exception)
            {
                this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(() =>
                {
                    lblStars.Visibility = System.Windows.Visibility.Collapsed;
                    cbStars.Visibility = System.Windows.Visibility.Collapsed;
                    lblStarsLoading.Visibility = System.Windows.Visibility.Collapsed;
                }));
                return;
            }
            // The converter is captured by the dispatcher callback, which does all list and
            // control work on the UI thread.
            BrushConverter bc = new System.Windows.Media.BrushConverter();
            this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(() =>
            {
                foreach (var label in _psn.labels)
                {
                    // Each label becomes one ColorHolder; hexSwap reorders its colour and '#' is
                    // prefixed to make a brush string.
                    starsColors.Add(new ColorHolder
                    {
                        Color = (Brush)bc.ConvertFrom("#" + hexSwap(_psn, label.index.ToString()))
                    });
                }
                cbStars.Items.Clear();
                cbStars.ItemsSource = starsColors;
                lblStars.Visibility = System.Windows.Visibility.Visible;
                cbStars.Visibility = System.Windows.Visibility.Visible;
                lblStarsLoading.Visibility = System.Windows.Visibility.Collapsed;
            }));

        }

        /// <summary>
        /// Takes the first label with a matching index, left-pads its colour to six characters and
        /// reverses the three two-character pairs, e.g. "1234" becomes "001234" and then "341200";
        /// First throws if no label matches.
        /// </summary>
        private string hexSwap(PokerStarsNotes psn, string index)
        {
            string c = psn.labels.First(l => l.index == index).color.PadLeft(6, '0');
            return c.Substring(4) + c.Substring(2, 2) + c.Substring(0, 2);
        }

        private void LoadNote(Player TarPlayer)
        {
            try
            {
                txtNotes.IsEnabled = true;
                txtNotes.FontStyle = FontStyles.Normal;
                // Only the Stars site is handled; for any other site the box is enabled, but the
                // text and colour keep their previous values.
                switch (TarPlayer.Site)
                {
                    case Sites.PokerStars:
                        lblCydaZo.Visibility = System.Windows.Visibility.Collapsed;
                        cbCydaZo.Visibility = System.Windows.Visibility.Collapsed;
                        // The file is reloaded on every single-player selection and kept in pstars
                        // for PersistSelectedData.
                        pstars = PokerStarsNotes.LoadFile(model.Settings.StarsNotes);
                        // Names match case-insensitively and the first match wins; with no match,
                        // the text is cleared and the colour reset to index 0.
                        if (pstars.znotes.Where(n => n.player.ToLower() == TarPlayer.Name.ToLower()).Count() > 0)
                        {
                            PokerStarsNotes.note note = pstars.znotes.Where(n => n.player.ToLower() == TarPlayer.Name.ToLower()).First();
                            txtNotes.Text = note.Note;
                            // A "Clear" label resets the colour selection to the first entry; any
                            // other label is read as a numeric index into the colour list.
                            if (note.label != "Clear")
                                cbStars.SelectedIndex = int.Parse(note.label);
                            else
                                cbStars.SelectedIndex = 0;
                        }
                        else
                            {
                                txtNotes.Text = "";
                                cbStars.SelectedIndex = 0; ;

                            }
                        break;

                }

            }
            catch (NonFatalException ex)
            {
                MessageBox.Show(ex.Message, "Load Note", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
            catch (Exception ex)
            {
                var subform = new ErrorHandler(false, ex, "A serious error has occured, if this problem persists please contact support.");
                subform.ShowDialog();
            }
        }

        public void PersistSelectedData()
        {
            // SelectedPlayers is rebuilt from the list view, so removals made there are what get
            // persisted.
            SelectedPlayers.Clear();

            foreach (Player tarPlayer in lvSelectedPlayers.Items)
                SelectedPlayers.Add(tarPlayer);
            var sustained = SelectedPlayers.Where(p => p.Site == Sites.PokerStars);
            if (sustained.Count() > 0)
            {
                // Reuses the notes loaded by LoadNote when present; otherwise it loads the file
                // here.
                if (pstars == null)
                    pstars = PokerStarsNotes.LoadFile(model.Settings.StarsNotes);
                foreach (var player in sustained)
                {
                    if (pstars.znotes.Where(n => n.player.ToLower() == player.Name.ToLower()).Count() > 0)
                    {
                        PokerStarsNotes.note note = pstars.znotes.Where(n => n.player.ToLower() == player.Name.ToLower()).First();
                        // Every Stars player gets the same combo index as its label, but text is
                        // only written when exactly one player is listed, so a multi-player save
                        // changes colours and keeps existing texts.
                        note.label = cbStars.SelectedIndex.ToString();
                        if (lvSelectedPlayers.Items.Count == 1)
                            note.Note = txtNotes.Text;
                    }
                    else
                    {
                        string Newnote = "";
                        if (lvSelectedPlayers.Items.Count == 1)
                            Newnote = txtNotes.Text;

                        PokerStarsNotes.note lnote = new PokerStarsNotes.note
                        {
                            label = cbStars.SelectedIndex.ToString(),
                            Note = Newnote,
                            player = player.Name,
                            update = "true"

                        };
                        pstars.znotes.Add(lnote);
                    }
                }
                // The file is written once after all notes are updated; with no Stars players,
                // nothing is loaded or saved.
                pstars.SaveFile(model.Settings.StarsNotes, false);
            }
        }
        #endregion
    }
}
