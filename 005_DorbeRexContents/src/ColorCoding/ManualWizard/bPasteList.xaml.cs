/*
 * Turns pasted text, one name per line, into Player entries by looking up each trimmed line in the
 * model's databases, STARS first and then FTP, and appends new matches to the SelectedPlayers list
 * that the owner supplies. Each site is searched only when its notes setting in the model is
 * non-empty.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using RennoRio.Business;
using DorbeRex.Business;


namespace DorbeRex.Contents.ColorCoding.ManualWizard
{
    public partial class bPasteList : UserControl
    {
        private CaddyModel m_Model;

        public List<Player> SelectedPlayers { get; set; }
        public CaddyModel Model
        {
            get { return m_Model; }
            set { m_Model = value; }
        }

        public bPasteList()
        {
            InitializeComponent();
            
        }

        public List<Player> UpdateSelectedPlayers()
        {
            // Splitting on '\n' leaves the '\r' of Windows line ends, which the Trim calls below
            // remove; blank lines are still looked up.
            string[] s = txtPlayers.Text.Split('\n');
            
            foreach (string player in s)
            {
                foreach (var db in m_Model.Databases)
                {
                    Sites currentSite;
                    currentSite = Sites.STARS;
                    int playerID = -1;
                    if (!string.IsNullOrEmpty(m_Model.Settings.StarsNotes))
                    {
                        playerID = db.GetPlayerID(player.Trim(), 1, new Sites[] { Sites.STARS });
                    }
                    else
                    {
                        playerID = -1;
                    }
                    

                    if (playerID != -1)
                    {
                        // Duplicates are judged by Id only, so a name already added from another
                        // database or site is not added twice.
                        if (SelectedPlayers.Where(p => p.Id == playerID).Count() == 0)
                        {
                            SelectedPlayers.Add(new Player(db)
                            {
                                Id = playerID,
                                Name = player.Trim(),
                                Site = currentSite
                            });
                        }
                        // Leaving the database loop at the first match means later databases and
                        // the FTP lookup are not tried; for example, a name found on STARS in the
                        // first database stops there, even when its Id was already in the list.
                        break;
                    }

                    // if we are here we didn't find the player on STARS, 
                    //  so check FTP
                    if (!string.IsNullOrEmpty(m_Model.Settings.FtpNotes))
                    {
                        playerID = db.GetPlayerID(player.Trim(), 1, new Sites[] { Sites.FTP });
                    }
                    else
                    {
                        playerID = -1;
                    }
                    
                    // The site is set before the check, so an FTP match is recorded with
                    // Sites.FTP.
                    currentSite = Sites.FTP;
                    if (playerID != -1)
                    {
                        if (SelectedPlayers.Where(p => p.Id == playerID).Count() == 0)
                        {
                            SelectedPlayers.Add(new Player(db)
                            {
                                Id = playerID,
                                Name = player.Trim(),
                                Site = currentSite
                            });
                        }
                        break;
                    }
                    }

                }



            // The list instance that was passed in is returned, now holding any added players.
            return SelectedPlayers;
        }
    }
}
