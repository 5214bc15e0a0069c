/*
 * Hosts the analysis control in a maximized window and feeds it the player identity. On load it
 * finds a config XML by trying fixed names on drives c: to z:, then a program-files folder, then
 * registry uninstall entries. It then reads the current login name from that file, wires a host
 * built from the same file into ElbeNexModule, and asks the control for player IDs. The Switch
 * button flips hero mode and repeats that path. Closing the form shuts the control down.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using ElbeNex;
using LocaleSettings;
using Npgsql;

namespace App.Launcher
{
    internal class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Player text passed to InitializePlayer; it stays empty if loading fails before it is
        /// assigned.
        /// </summary>
        private string _WPlayerId = "";
        /// <summary>
        /// Starts true to match the initial "True" text of TestLbl.
        /// </summary>
        private bool _WIsHero = true;

        private System.ComponentModel.IContainer components = null;
        private SplitContainer splitContainer1;
        private Label TestLbl;
        private Label heroLbl;
        private Button reverInfo;
        private Mainf myLeakBuster1;
        private Panel outerPanel;
        private Panel innerPanel;
        
        /// <summary>
        /// Returns the first existing path found, or null after showing a message box, so callers
        /// must handle null.
        /// </summary>
        public static string FindConfigPath()
        {
            string _fileNameArch;

            _fileNameArch = "C$" + "ONF" + "IG.X" + "ML";
            char _fchar = 'c';
            string _fileCompletePath = _fchar + ":\\" + _fileNameArch;
            // Tries c:, d: and so on up to z:. Because the test stops once _fchar reaches 'z', z:
            // is the last drive tried.
            while (File.Exists(_fileCompletePath) == false && _fchar < 'z')
            {
                _fchar++;
                _fileCompletePath = _fchar + ":\\" + _fileNameArch;
            }

            if (File.Exists(_fileCompletePath) == false)
            {
                _fileNameArch = "C_ON_FI_G.X_ML";
                _fchar = 'c';
                _fileCompletePath = _fchar + ":\\" + _fileNameArch;
                while (File.Exists(_fileCompletePath) == false && _fchar < 'z')
                {
                    _fchar++;
                    _fileCompletePath = _fchar + ":\\" + _fileNameArch;
                }
            }

            if (File.Exists(_fileCompletePath) == false)
            {
                _fileCompletePath = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + "\\Holdem Manager 2\\CONfIG.XML";
            }

            if (File.Exists(_fileCompletePath) == false)
            {
                _fileCompletePath = null;
                // Only value names ending in the executable name count. For "D:\Apps\X\holdem.exe"
                // the text up to the last backslash, "D:\Apps\X\", is kept and the config name is
                // appended.
                Microsoft.Win32.RegistryKey _regPdKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Uninstall", true);
                string[] _strA = _regPdKey.GetValueNames();
                foreach (string _strS in _strA)
                {
                    if (_strS.ToLower().EndsWith("\\holdem.exe") == true)
                    {
                        _fileCompletePath = _strS.Substring(0, _strS.LastIndexOf("\\") + 1);
                        _fileCompletePath += "CONfIG.XML";
                        if (File.Exists(_fileCompletePath) == true)
                        {
                            // The first candidate that exists wins, and later entries are not
                            // checked.
                            break;
                        }
                        else
                        {
                            _fileCompletePath = null;
                        }
                    }
                }
            }

            if (_fileCompletePath == null)
            {
                MessageBox.Show("Cannot find the CONfIG.XML for Holdem Manager");
            }

            return _fileCompletePath;
        }
        
        /// <summary>
        /// Player config loads while the locale overrides are in force, and the previous locale is
        /// restored afterwards. The control therefore gets InitializePlayer from LoadPlayerConfig
        /// before InitializeLeakBuster and InitHMDB run.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            CultureHelper.ReadLocaleSeparators();
            CultureHelper.ApplyLocaleOverrides();
            LoadPlayerConfig(_WIsHero);
            CultureHelper.RestoreLocale();
            ElbeNex.Logger.LogIsOn = true;
            try
            {
                myLeakBuster1.InitializeLeakBuster();
                myLeakBuster1.InitHMDB();
            }
            catch (Exception _ex1)
            {
            }
        }

        /// <summary>
        /// Writes one line, "(short date:long time)message", to a file beside the executable. When
        /// append is false, the file is overwritten.
        /// </summary>
        static public void AppendLog( string message, bool append)
        {
            try {
                string errLogFullName = Application.ExecutablePath;
                errLogFullName = errLogFullName.Substring(0, errLogFullName.LastIndexOf("\\") + 1 );
                errLogFullName += "plohm_errlog.txt";
                StreamWriter sw = new StreamWriter(errLogFullName, append);
                DateTime currDt = DateTime.Now;
                sw.WriteLine("(" + currDt.ToShortDateString() + ":" + currDt.ToLongTimeString() + ")" + message);
                sw.Close();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Returns the text of the login_name element marked current="true", or null if none is
        /// found or loading fails.
        /// </summary>
        public string LoadPlayerConfig(bool isHero)
        {
            string fileFullName = null;
            String result = null;

            try {
                XmlDocument xmlDoc = new XmlDocument();
                fileFullName = FindConfigPath();

                // Passing false means each call restarts the log with this line.
                AppendLog("GetLogonId fileFullName---" + fileFullName, false);

                xmlDoc.Load(fileFullName);
                // The host's services for this config (the stand-in host when running standalone).
                HoldemManager.StandIn.HM2Host host = HoldemManager.StandIn.HM2Host.FromConfig(fileFullName);
                // One host object fills all three static services, and each call replaces them.
                ElbeNexModule.configurationService = host;
                ElbeNexModule.pokerManager = host;
                ElbeNexModule.reportManager = host;
                XmlNodeList nodeList = xmlDoc.GetElementsByTagName("login_name");

                foreach (XmlElement element in nodeList)
                {
                    String isCurrent = element.GetAttribute("current");

                    // If several elements are marked current, the last one wins.
                    if (isCurrent.Equals("true"))
                    {
                        result = element.InnerText;
                    }
                }
                
                   myLeakBuster1.HEMConfigPathForTester = fileFullName;
                    List<String> playerIDs = myLeakBuster1.GetPlayerIDQuery(result);
                    
                    if (playerIDs.Count == 0)
                    {
                        _WPlayerId = "\nYou are logout of PokerTracker, or your alias name " + result + " is not in your player pool. Please log in PT or correct your alias name.";
                    }
                    else
                    {
                        String playerIdStr = "";
                        foreach (String id in playerIDs)
                        {
                            // For IDs "a" and "b" this builds "'a','b',", and the trailing comma
                            // is then removed to give "'a','b'".
                            playerIdStr = playerIdStr + "'" + id + "'" + ",";
                        }
                        if (playerIdStr.EndsWith(","))
                        {
                            playerIdStr = playerIdStr.Substring(0, playerIdStr.LastIndexOf(","));
                        }
                        
                        _WPlayerId = "\nYour HM player pool contains " + playerIdStr + " as your identities in different poker sites." ;
                    }
                        _WPlayerId = "\n******************************* -- For GUI testing function only.\n" ;
                        _WPlayerId = "TestPlayer";
                
            }catch (Exception ex)
            {
            }
            // Runs outside the try block, so the control is re-initialized even when any step
            // above throws.
            myLeakBuster1.InitializePlayer(_WPlayerId, isHero);

            TestLbl.Text = isHero.ToString();
            return result;
        }

        private void FormClosed_f(object sender, FormClosingEventArgs e)
        {
            try
            {
                myLeakBuster1.CloseLeakBuster();
            }
            catch (Exception _ex)
            {
            }
            
        }

        /// <summary>
        /// Flips the mode and reloads the config, which already re-initializes the player. It then
        /// initializes again with the same values and reloads the database config last.
        /// </summary>
        private void reverInfo_Click(object sender, EventArgs e)
        {
            _WIsHero = !_WIsHero;
            string _ErrMsg = LoadPlayerConfig(_WIsHero);
            TestLbl.Text = _WIsHero.ToString();
            myLeakBuster1.InitializePlayer(_WPlayerId, _WIsHero);
            myLeakBuster1.LoadDatabaseConfig();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The top split panel is fixed and holds the mode label, its value and the Switch button.
        /// The bottom panel scrolls an inner panel 1200 pixels tall that contains the control.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.splitContainer1 = new SplitContainer();
            this.TestLbl = new Label();
            this.heroLbl = new Label();
            this.reverInfo = new Button();
            this.outerPanel = new Panel();
            this.innerPanel = new Panel();
            this.myLeakBuster1 = new Mainf();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.outerPanel.SuspendLayout();
            this.innerPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.FixedPanel = FixedPanel.Panel1;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Panel1.BackColor = SystemColors.ControlLightLight;
            this.splitContainer1.Panel1.Controls.Add(this.TestLbl);
            this.splitContainer1.Panel1.Controls.Add(this.heroLbl);
            this.splitContainer1.Panel1.Controls.Add(this.reverInfo);
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.Controls.Add(this.outerPanel);
            this.splitContainer1.Size = new Size(978, 782);
            this.splitContainer1.TabIndex = 0;
            // 
            // TestLbl
            // 
            this.TestLbl.AutoSize = true;
            this.TestLbl.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.TestLbl.Location = new Point(116, 17);
            this.TestLbl.Name = "TestLbl";
            this.TestLbl.Size = new Size(33, 13);
            this.TestLbl.TabIndex = 2;
            this.TestLbl.Text = "True";
            // 
            // heroLbl
            // 
            this.heroLbl.AutoSize = true;
            this.heroLbl.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.heroLbl.Location = new Point(20, 17);
            this.heroLbl.Name = "heroLbl";
            this.heroLbl.Size = new Size(80, 13);
            this.heroLbl.TabIndex = 1;
            this.heroLbl.Text = "Hero mode:";
            // 
            // reverInfo
            // 
            this.reverInfo.Location = new Point(166, 12);
            this.reverInfo.Name = "reverInfo";
            this.reverInfo.Size = new Size(75, 23);
            this.reverInfo.TabIndex = 0;
            this.reverInfo.Text = "Switch";
            this.reverInfo.UseVisualStyleBackColor = true;
            this.reverInfo.Click += new EventHandler(this.reverInfo_Click);
            // 
            // outerPanel
            // 
            this.outerPanel.AutoScroll = true;
            this.outerPanel.Controls.Add(this.innerPanel);
            this.outerPanel.Dock = DockStyle.Fill;
            this.outerPanel.Location = new Point(0, 0);
            this.outerPanel.Name = "outerPanel";
            this.outerPanel.Size = new Size(978, 728);
            this.outerPanel.TabIndex = 3;
            // 
            // innerPanel
            // 
            this.innerPanel.BackColor = SystemColors.Control;
            this.innerPanel.Controls.Add(this.myLeakBuster1);
            this.innerPanel.Location = new Point(0, 0);
            this.innerPanel.Name = "innerPanel";
            this.innerPanel.Size = new Size(976, 1200);
            this.innerPanel.TabIndex = 3;
            // 
            // myLeakBuster1
            // 
            this.myLeakBuster1.AutoSize = true;
            this.myLeakBuster1.Location = new Point(0, 0);
            this.myLeakBuster1.Name = "myLeakBuster1";
            this.myLeakBuster1.Size = new Size(960, 1200);
            this.myLeakBuster1.TabIndex = 2;
            // 
            // MainForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(978, 782);
            this.Controls.Add(this.splitContainer1);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "MainForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Leak Buster";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.Form1_Load);
            this.FormClosing += new FormClosingEventHandler(this.FormClosed_f);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.outerPanel.ResumeLayout(false);
            this.innerPanel.ResumeLayout(false);
            this.innerPanel.PerformLayout();
            this.ResumeLayout(false);
        }

    }
}
