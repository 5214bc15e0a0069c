/*
 * Lets the user pick a CSV file, looks up each row's first-column name in every database of the
 * model, and adds the matches to the SelectedPlayers list shown in one list view. Each name is
 * looked up on STARS and then on FTP, and a site is searched only when that site's notes setting
 * in the model is non-empty. Model must be set before any import or arrow click, because its
 * setter creates the removed-players list that the two arrow handlers move players into and out
 * of. SelectedPlayers is never created here, so the owner must supply it before import.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using RennoRio.Business;
using RennoRio.Controls;
using Microsoft.Win32;
using DorbeRex.Business;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Input;

namespace DorbeRex.Contents.ColorCoding.ManualWizard
{
    public partial class bCSV : UserControl
    {
        private CaddyModel m_Model;
        
        /// <summary>
        /// Supplied by the owner; an import appends to it and keeps any earlier entries.
        /// </summary>
        public List<Player> SelectedPlayers { get; set; }
        /// <summary>
        /// Holds players the user moved out of the selection; it is rebuilt empty whenever Model is
        /// assigned.
        /// </summary>
        private List<Player> RemovedPlayers { get; set; }
        
        public CaddyModel Model
        {
            get { return m_Model; }
            set
            {
                // Replacing the model also discards earlier removals, because the list below is
                // created again.
                m_Model = value;
                // hook our lists up
                RemovedPlayers = new List<Player>();

                lvRemovedPlayers.ItemsSource = RemovedPlayers;
            }
        }
            
        public bCSV()
        {
            InitializeComponent();
        }


        // just browse and put the selected file into the text box
        private void btnBrowse_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog d = new OpenFileDialog();
            d.Filter = "CSV Files (*.csv)|*.csv";
            if (d.ShowDialog() == true)
            {
                txtFileName.Text = d.FileName;
            }
        }


        private void btnImport_Click(object sender, RoutedEventArgs e)
        {
            // go looking for all the players
            try
            {
                // The path is trimmed before reading; any read failure falls into the catch blocks
                // below, and the generic one also shows the file's text.
                var dt = Com.StellmanGreene.CSVReader.CSVReader.ReadCSVFile(txtFileName.Text.Trim(), true);
                
                // make the lists visible
                spSelected.Visibility = Visibility.Visible;
                spRemoved.Visibility = Visibility.Visible;
                ControlGrid.Visibility = Visibility.Visible;

                // Each row is matched by its first column only, and every database in the model is
                // searched, so one name can yield several players.
                foreach (DataRow row in dt.Rows)
                {
                    foreach (var db in Model.Databases)
                    {
                        Sites currentSite;
                        int playerID = -1;
                        currentSite = Sites.STARS;
                        if (!String.IsNullOrEmpty(Model.Settings.StarsNotes))
                        {
                            // A result of -1 means no match; with empty STARS notes the lookup is
                            // skipped and playerID stays -1.
                            playerID = db.GetPlayerID(row[0].ToString(), 1, new Sites[] { Sites.STARS });
                        }
                        
                        if (playerID != -1)
                        {
                            // Duplicates are judged by Id alone across all sites and databases;
                            // for example, if STARS gives Id 5 and FTP later also gives Id 5, only
                            // the STARS entry is kept.
                            if (SelectedPlayers.Where(p => p.Id == playerID).Count() == 0)
                            {
                                SelectedPlayers.Add(new Player(db)
                                {
                                    Id = playerID,
                                    Name = row[0].ToString(),
                                    Site = currentSite
                                });
                            }
                        }

                        // now check FTP
                        if (!String.IsNullOrEmpty(Model.Settings.FtpNotes))
                        {
                            playerID = db.GetPlayerID(row[0].ToString(), 1, new Sites[] { Sites.FTP });
                        }
                        else
                        {
                            // The reset stops a STARS hit from above being added again as an FTP
                            // player when FTP lookups are off.
                            playerID = -1;
                        }

                        currentSite = Sites.FTP;
                        if (playerID != -1)
                        {
                            if (SelectedPlayers.Where(p => p.Id == playerID).Count() == 0)
                            {
                                SelectedPlayers.Add(new Player(db)
                                {
                                    Id = playerID,
                                    Name = row[0].ToString(),
                                    Site = currentSite
                                });
                            }
                        }


                    }

                }

                // The list instance is unchanged and sends no change notices, so the source is
                // cleared and reassigned to make the view read it again; Items must also be
                // emptied, since the arrow handlers fill Items directly and WPF refuses an
                // ItemsSource while Items holds entries.
                lvSelectedPlayers.ItemsSource = null;
                lvSelectedPlayers.Items.Clear();
                lvSelectedPlayers.ItemsSource = SelectedPlayers;
                // The count covers the whole list, so players present before this import are
                // included.
                MessageBox.Show(SelectedPlayers.Count + " player(s) imported");
            }
            catch (NonFatalException ex)
            {
                MessageBox.Show(ex.Message, "Nonfatal Exception", 
                    MessageBoxButton.OK,  MessageBoxImage.Error);
            }
            catch (Exception ex)
            {
                string fileDetails = "";
                try
                {
                    // The file text is attached to the error report; if it cannot be read, the
                    // empty string stays and the dialog still opens.
                    fileDetails = System.IO.File.ReadAllText(txtFileName.Text.Trim());
                }
                catch { }
                ErrorHandler errDialog = new ErrorHandler(false, ex, 
                    "A generic error has occurred trying to show you player contents." +
                    System.Environment.NewLine + System.Environment.NewLine + fileDetails);
                errDialog.ShowDialog();
            }
        }

        /// <summary>
        /// Moves the players highlighted in the selected view to the removed list, then refills
        /// both views item by item, which leaves them unbound until the next import binds the
        /// selected view again.
        /// </summary>
        private void imgUnselect_MouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                foreach (Player p in lvSelectedPlayers.SelectedItems)
                {
                    SelectedPlayers.Remove(p);
                    RemovedPlayers.Add(p);
                }
                
                lvSelectedPlayers.ItemsSource = null;
                lvRemovedPlayers.ItemsSource = null;

                lvSelectedPlayers.Items.Clear();
                lvRemovedPlayers.Items.Clear();
                
                foreach (Player p in SelectedPlayers)
                {
                    lvSelectedPlayers.Items.Add(p);
                }

                foreach (Player p in RemovedPlayers)
                {
                    lvRemovedPlayers.Items.Add(p);
                }
            }
            catch (NonFatalException ex)
            {
                MessageBox.Show(ex.Message, "Nonfatal Exception",
                    MessageBoxButton.OK, MessageBoxImage.Error);
            }
            catch (Exception ex)
            {
                ErrorHandler errDialog = new ErrorHandler(false, ex,
                    "A generic error has occurred trying to show you player contents.");
                errDialog.ShowDialog();
            }
        }

        /// <summary>
        /// Mirrors the unselect handler: highlighted removed players go back to the end of
        /// SelectedPlayers, with no duplicate check.
        /// </summary>
        private void imgSelect_MouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                foreach (Player p in lvRemovedPlayers.SelectedItems)
                {
                    RemovedPlayers.Remove(p);
                    SelectedPlayers.Add(p);
                }
                
                lvSelectedPlayers.ItemsSource = null;
                lvRemovedPlayers.ItemsSource = null;

                lvSelectedPlayers.Items.Clear();
                lvRemovedPlayers.Items.Clear();
                
                foreach (Player p in SelectedPlayers)
                {
                    lvSelectedPlayers.Items.Add(p);
                }

                foreach (Player p in RemovedPlayers)
                {
                    lvRemovedPlayers.Items.Add(p);
                }
            }
            catch (NonFatalException ex)
            {
                MessageBox.Show(ex.Message, "Nonfatal Exception",
                    MessageBoxButton.OK, MessageBoxImage.Error);
            }
            catch (Exception ex)
            {
                ErrorHandler errDialog = new ErrorHandler(false, ex,
                    "A generic error has occurred trying to show you player contents.");
                errDialog.ShowDialog();
            }
        }
    }
}
