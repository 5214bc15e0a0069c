/*
 * Lets the user search players by partial name and build a list of chosen players from the
 * results. Assigning Model picks which sites are searched: Stars and FTP are each added when their
 * notes setting is non-empty. Each change to the name box queries every database in
 * Model.Databases and lists the merged, de-duplicated results. The two image handlers move players
 * between the found list and the SelectedPlayers list and then rebuild the selected view. Both
 * Model and SelectedPlayers must be assigned by the host before the user types or clicks, because
 * the handlers read them directly.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;

using System.Linq;

using DorbeRex.Business;

using RennoRio.Business;
using RennoRio.Business.Database;

using RennoRio.Controls;

namespace DorbeRex.Contents.ColorCoding.ManualWizard
{
    /// <summary>
    /// Interaction logic for bPlayerSearch.xaml
    /// </summary>
    public partial class bPlayerSearch : UserControl
    {

        #region Props

        /// <summary>
        /// Sites passed to every database search; it is filled only by the Model setter, so it
        /// stays empty until a model is assigned.
        /// </summary>
        private List<Sites> SearchSites;
        public List<Player> SelectedPlayers { get; set; }

        private CaddyModel _model;
        public CaddyModel Model 
        {
            get
            {
                return _model;
            }
            set
            {
                _model = value;

                // A non-empty StarsNotes value makes Stars one of the searched sites.
                if(!string.IsNullOrEmpty(_model.Settings.StarsNotes))
                {
                    SearchSites.Add(Sites.Stars);
                }

                if(!string.IsNullOrEmpty(_model.Settings.FtpNotes))
                {
                    SearchSites.Add(Sites.FTP);
                }
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// constructor
        /// </summary>
        public bPlayerSearch()
        {
            InitializeComponent();

            SearchSites = new List<Sites>();
        }

        #endregion

        #region Events

        /// <summary>
        /// on any control selected update accordingly
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void imgSelect_MouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                foreach (Player p in lvSelectedPlayers.SelectedItems)
                {
                    // Removal happens on the backing list, not on the view; the view is rebuilt
                    // from that list below.
                    this.SelectedPlayers.Remove(p);
                }

                // Items cannot be changed while ItemsSource is bound, so the binding is dropped
                // before the view is cleared and refilled by hand.
                lvSelectedPlayers.ItemsSource = null;
                lvSelectedPlayers.Items.Clear();
                foreach (Player p in this.SelectedPlayers)
                {
                    lvSelectedPlayers.Items.Add(p);
                }
            }
            catch (NonFatalException ex)
            {
                MessageBox.Show(ex.Message, "Error updating list", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
            catch (Exception ex)
            {
                ErrorHandler dlg = new ErrorHandler(false, ex, "Error updating list");
                dlg.ShowDialog();
            }
        }

        /// <summary>
        /// on any control selected update accordingly
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void imgUnselect_MouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Copies each highlighted found player into SelectedPlayers, so this handler adds
                // players to the selection.
                foreach (Player p in lvFoundPlayers.SelectedItems)
                {
                    // Players are matched by Name and Site rather than by reference, so an equal
                    // player from another query is not added twice.
                    if (this.SelectedPlayers.Where(s => s.Name == p.Name && s.Site == p.Site).Count() == 0)
                    {
                        this.SelectedPlayers.Add(p);
                    }
                }

                lvSelectedPlayers.ItemsSource = null;
                lvSelectedPlayers.Items.Clear();
                foreach (Player p in this.SelectedPlayers)
                {
                    lvSelectedPlayers.Items.Add(p);
                }
            }
            catch (NonFatalException ex)
            {
                MessageBox.Show(ex.Message, "Error updating list", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
            catch (Exception ex)
            {
                ErrorHandler dlg = new ErrorHandler(false, ex, "Error updating list");
                dlg.ShowDialog();
            }

        }

        /// <summary>
        /// when any text has been added
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPlayerName_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                // Strips a " (New)" suffix, for example "Bob (New)" becomes "Bob", and moves the
                // caret to the end so typing continues after the name.
                if(txtPlayerName.Text.Contains("(New)"))
                {
                    txtPlayerName.Text = txtPlayerName.Text.Replace(" (New)", "");
                    txtPlayerName.SelectionStart = txtPlayerName.Text.Length;
                }

                // Blank or whitespace-only input clears the results and skips the database
                // queries.
                if(txtPlayerName.Text.Trim() == "")
                {
                    lvFoundPlayers.Items.Clear();
                    return;
                }

                lblLoading.Content = "...Loading...";
                this.Cursor = Cursors.Wait;



                // create a list of found players
                List<Player> Found = new List<Player>();

                Player temp = new Player(null);
                
                if(lvSelectedPlayers.SelectedItem != null)
                {
                    temp = (Player)lvSelectedPlayers.SelectedItem;
                }
                
                // start searches
                // first a wild card search on all the players and pass for all the current sites being worked on
                foreach (AbstractPostgre db in this.Model.Databases)
                {
                    // The trimmed text is matched against the sites in SearchSites; the results
                    // from each database are merged into one list.
                    List<Player> l = db.GetPlayerByPartialName(txtPlayerName.Text.Trim(), SearchSites);

                    foreach (Player p in l)
                    {
                        // De-duplicates across databases by Name and Site, so the first database
                        // to return a player supplies the entry that is kept.
                        if (Found.Where(s => s.Name == p.Name && s.Site == p.Site).Count() == 0)
                        {
                            Found.Add(p);
                        }
                    }
                }

                // finally clear the current list and add the newly created list
                lvFoundPlayers.Items.Clear();
                foreach (Player p in Found)
                {
                    lvFoundPlayers.Items.Add(p);
                }

                // Clears the loading label and restores the cursor after the found list has been
                // refilled.
                lblLoading.Content = "";
                this.Cursor = Cursors.Arrow;
            }
            catch (NonFatalException ex)
            {
                MessageBox.Show(ex.Message, "Error Searching Players", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
            catch (Exception ex)
            {
                ErrorHandler dlg = new ErrorHandler(false, ex, "Error Searching Players");
                dlg.ShowDialog();
            }
        }

        #endregion
    }
}
