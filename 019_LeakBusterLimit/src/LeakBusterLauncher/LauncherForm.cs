/*
 * Finds a client executable on disk, loads that path as an XML document, reads its templocation
 * setting, asks the hosted control for matching player IDs and hands it a PlayerID filter string.
 * The form's Load event runs this once with the toggle off, and the reload button reruns it with
 * false. The toggle button flips the stored flag and reapplies the last filter without rereading
 * anything. playerFilter and playerToggle are the state shared between these handlers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;
using System.Timers;
using System.Xml;
using System.Linq;

namespace LeakBusterLauncher
{
    public partial class LauncherForm : Form
    {
        public LauncherForm()
        {
            InitializeComponent();
            playerFilter = "";
            playerToggle = false;
        }
        /// <summary>
        /// Last filter built by LoadPlayerConfig and reused by the toggle button; it stays empty
        /// until the form loads.
        /// </summary>
        private string playerFilter;
        private bool playerToggle;
        /// <summary>
        /// Searches fixed install locations, then falls back to the registry; when nothing is found
        /// it shows a message box and returns null.
        /// </summary>
        public static string FindConfigPath() {
            string exeName = "Logon.exe";
            char drive = 'c';
            string path = string.Concat(drive.ToString(), ":\\Program Files (x86)\\HEM_Client\\", exeName);
            // The first probe is C: under Program Files (x86); each later probe is Program Files
            // on the next drive letter, stopping after Z:.
            while (!File.Exists(path) && drive < 'z') {
                drive++;
                path = string.Concat(drive.ToString(), ":\\Program Files\\HEM_Client\\", exeName);
            }
            
            // Repeats the same drive scan with the second executable name, and exeName keeps that
            // name for the next fallback.
            if (!File.Exists(path)) {
                exeName = "HMLiveClient.exe";
                drive = 'c';
                path = string.Concat(drive.ToString(), ":\\Program Files (x86)\\HEM_Client\\", exeName);
                while (!File.Exists(path) && drive < 'z') {
                    drive++;
                    path = string.Concat(drive.ToString(), ":\\Program Files\\HEM_Client\\", exeName);
                }
            }
            
            if (!File.Exists(path)) {
                // Uses the system Program Files folder with whichever executable name was tried
                // last.
                path = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + "\\HEM_Client\\" + exeName;
            }
            
            if (!File.Exists(path)) {
                path = null;
                RegistryKey muiCache = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\Shell\\MuiCache", true);
                string[] valueNames = muiCache.GetValueNames();
                
                foreach (string valueName in valueNames) {
                    // The match ignores case; the path keeps everything before the last 'HEM' in
                    // the value name, so a value ending '\Client\HEMRibbonGUI.exe' yields
                    // '\Client\HMLiveClient.exe'.
                    if (valueName.ToLower().EndsWith("hemribbongui.exe")) {
                        path = valueName.Substring
                        (0, valueName.LastIndexOf("HEM"));
                        path = path + "HMLiveClient.exe";
                        
                        // The first entry whose derived file exists wins; otherwise path is reset
                        // so that a missing file is not returned.
                        if (File.Exists(path))
                            break;
                        else
                            path = null;
                    }
                }
            }

            if (path == null) {
                MessageBox.Show("HEM client file cannot be found. Please contact PMTHM support!");
            }

            return path;
        }
        /// <summary>
        /// Applies the player filter first, then sets the logger flag and initialises the control's
        /// analysis and database.
        /// </summary>
        private void LauncherForm_Load(object sender, EventArgs e) {
            this.LoadPlayerConfig(playerToggle);
            Support.Logger.HasHMDatabasePath = true;
            mainLimit.InitializeLeakBuster();
            mainLimit.InitHMDB();
        }
        /// <summary>
        /// Returns the templocation text, or null when no Setting element carries that name.
        /// </summary>
        public string LoadPlayerConfig(bool toggle) {
            XmlDocument doc = new XmlDocument();
            String configPath = FindConfigPath();
            Support.Logger.Log("KNhospfDhBwjUn" + configPath, false);
            // FindConfigPath can return null, and Load then throws instead of continuing.
            doc.Load(configPath);
            var host = HoldemManager.StandIn.HM2Host.FromConfig(configPath);
            // The same host is passed for all three arguments, and the new module instance is not
            // kept here.
            new LeakBusterLimit.LeakBusterLimitModule(host, host, host);
            XmlNodeList settings = doc.GetElementsByTagName("Setting");
            String tempLocation = null;
            
            // If several Setting elements match, the text of the last one wins.
            foreach (XmlElement setting in settings) {
                if (setting.GetAttribute("name").Equals("templocation"))
                    tempLocation = setting.InnerText;
            }
            
            mainLimit.HEMConfigPathForTester = configPath;
            List<string> playerIds = mainLimit.GetPlayerIDQuery(tempLocation);

            // When no IDs are found, the filter becomes a not-found message, and that message is
            // still passed to InitializePlayer.
            if (playerIds.Count == 0)
                playerFilter = "Player ID " + tempLocation + ", was not found on the shower database.";
            else {
                string filter = "";

                foreach (string playerId in playerIds)
                    filter = filter + " OR PlayerID= " + playerId + "";
                    
                if (filter.EndsWith(" OR ")) {
                    filter = filter.Substring( 0, filter.LastIndexOf(" OR ") );
                }
                
                playerFilter = "PlayerID= " + filter + ";";
            }

            mainLimit.InitializePlayer(playerFilter,toggle);
            return tempLocation;
        }
        /// <summary>
        /// Only the stored flag changes, and the cached filter is reapplied; the config file is not
        /// reread.
        /// </summary>
        private void ToggleButton_Click(object sender, EventArgs e) {
            playerToggle = !playerToggle;
            mainLimit.InitializePlayer(playerFilter, playerToggle);
        }
        /// <summary>
        /// Rebuilds the filter from disk with the toggle off, while playerToggle keeps its previous
        /// value.
        /// </summary>
        private void ReloadButton_Click(object sender,EventArgs e) {
            this.LoadPlayerConfig(false);
        }
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
