/*
 * Builds the wizard-style main control and loads its settings. InitializeLeakBuster is the single
 * startup path, and it runs in a set order. First it handles culture, logging, layout and the step
 * captions. Then it shows the first step's movie, validates the license and sets the trial and
 * overlay flags from it. It then reads the database settings, builds the grids and filters, and
 * starts the background workers. RefreshStepButtonsState and LoadMovie are helpers that can be
 * called again later. LoadDatabaseConfig and SaveDatabaseConfig move the same four settings
 * between the settings text file and the registry.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using App.StringTables;
using DeployLX.Licensing.v4;
using Dialogs.Prompts;
using Microsoft.Win32;
using RecordManager;
using RuntimeSettings;
using Support;
using ConfigLoading;
using ErrorHandling;


namespace LeakBusterLimit.UI
{
    public partial class MainfLimit : UserControl
    {
        /// <summary>
        /// Runs the whole startup sequence once, on the UI thread. Later steps read flags and data
        /// that earlier steps set, so keep the order when adding code.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitializeLeakBuster()
        {
            // Sets only the current thread's culture, so dates and numbers that this thread
            // formats or parses use en-GB rules.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
            // The logger must be ready before anything below calls Logger.TextToLog.
            Logger.Initialize(@"hm2database.sqlite", true);
            this.DoubleBuffered = true;
            Wizard.FilterHost = this;
            // Turns off the WinForms check that throws when a control is used from a thread other
            // than the one that created it.
            CheckForIllegalCrossThreadCalls = false;
            int screenHeight = SystemInformation.VirtualScreen.Size.Height;
            {
                RightSpacerLabel.Tag = "";
                LeftSpacerLabel.Tag = "";

                ActionButton.Top = PreviousControl.Top;
                // Centres the action button in the gap between the previous and next controls at
                // two thirds of its width. For example, a 300-pixel gap gives a width of 200 and a
                // left edge 50 pixels past PreviousControl.Right.
                ActionButton.Width = (NextControl.Left - PreviousControl.Right) * 4 / 6;
                ActionButton.Left = PreviousControl.Right + (NextControl.Left - PreviousControl.Right) / 6;
            }
            {
                ContentPanel.Top = 60;

                StepsPanel.Top = HeaderPanel.Top + 5;
                StepsPanel.Left = HeaderPanel.Left + 5;
                StepsPanel.Width = HeaderPanel.Width;
            }
            Step1Button.Text = "Step 0" + Environment.NewLine + "READ FIRST";
            Step2Button.Text = "Step 1" + Environment.NewLine + "SETUP";
            Step3Button.Text = "Step 2" + Environment.NewLine + "IMPORT";
            Step4Button.Text = "Step 3" + Environment.NewLine + "EXPORT";
            Step5Button.Text = "Step 4" + Environment.NewLine + "TAKE ACTION";
            Step6Button.Text = "Step 5" + Environment.NewLine + "REVIEW";
            Step7Button.Text = "Step 6" + Environment.NewLine + "BIG SHEET";
            Step8Button.Text = "Step 7" + Environment.NewLine + "VIEWER\r\nSAVED REPORTS";
            Step9Button.Text = "Step 8" + Environment.NewLine + "SITES";

            // Only columns 0 to 3 and 8 get centred headers, so the grid must have at least nine
            // columns or the indexer throws.
            ResultsGrid.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            ResultsGrid.Columns[1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            ResultsGrid.Columns[2].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            ResultsGrid.Columns[3].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            ResultsGrid.Columns[8].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            foreach (Control control in LabelHostPanel.Controls)
            {
                if (control is Label)
                {
                    ((Label)control).BackColor = Color.Transparent;
                }
            }
            TitleLabel.BackColor = Color.Transparent;
            StatusLabel.BackColor = Color.Transparent;

            // Shows the movie for the first step; a false result opens the setup dialog near the
            // end of this method.
            bool loaded = LoadMovie(null, MovieLinks[0], 1, 0);
            Step1Button.IsChecked = true;
            // Only the first eight messages are processed. Each one has its {0} placeholders
            // replaced by a newline, and then each doubled CRLF pair is removed. On Windows,
            // "A{0}{0}B" becomes "A\r\n\r\nB" and then "AB".
            for (int i = 0; i < 8; i++)
            {
                StatusMessages[i] = string.Format(StatusMessages[i], Environment.NewLine);
                StatusMessages[i] = StatusMessages[i].Replace("\r\n\r\n", "");
            }
            StatusLabel.Text = StatusMessages[0];

            WaitLabel.Show();
            WaitLabel.Text = "Step 10";
            AppSettings.IsDebugLogging = false;
            AppSettings.IsSoundEnabled = false;
            // Makes sure the settings key exists, opening it writable or creating it.
            RegistryKey localKey = Registry.CurrentUser.OpenSubKey("Software\\HM2\\Setting", true);
            if (localKey == null)
            {
                localKey = Registry.CurrentUser.CreateSubKey("Software\\HM2\\Setting");
            }
           // Processes queued window messages so the wait label is drawn before license validation
           // blocks the thread.
           Application.DoEvents();
            try
            {
               LicenseInfo = SecureLicenseManager.Validate(this, null, null);
               // Both flags come from prefixes of the license id. If Validate throws, neither
               // assignment runs and the flags keep their earlier values.
               AppSettings.IsTrialMode = !LicenseInfo.LicenseId.StartsWith("013");
               AppSettings.IsOverlayVisible = LicenseInfo.LicenseId.StartsWith("113");
            }
            catch (Exception)
            {
                // When the user answers Yes, the purchase page is opened and focused, and then
                // this process is killed. When the user answers No, startup goes on.
                if (MessageBox.Show("The license could not be validated.\r\nI would like to submit the new license key.", "LeakBuster Pro", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Process process = Process.Start("http://www.shop.example/features/hmleakbuster-pro");
                    while (GetForegroundWindow() != process.MainWindowHandle)
                    {
                        SetForegroundWindow(process.MainWindowHandle);
                    }
                    Process.GetCurrentProcess().Kill();
                }
            }
            WaitLabel.Hide();
            WaitLabel.Text = "Step 2";
            Wizard.UpdateDetailPanel(0, 0);

            // Logs the two flags as text, for example "True,False".
            string s = AppSettings.IsTrialMode.ToString() + "," + AppSettings.IsOverlayVisible.ToString();
            Logger.TextToLog(s);

            // Button appearance depends on IsTrialMode, so this call must come after the license
            // block.
            RefreshStepButtonsState();
            Wizard.RebuildHandGrid(false);

            WaitLabel.Visible = !AppSettings.IsOverlayVisible;
            ActivateButton.Visible = AppSettings.IsTrialMode;
            ContinueButton.Visible = true;
            // Replaces the wait label text only when the trial flag is set and the overlay flag is
            // not.
            if (AppSettings.IsTrialMode && !AppSettings.IsOverlayVisible)
            {
                WaitLabel.Text = "This version of LB Pro doesn't provide this features";
            }
            LoadDatabaseConfig();
            HandRecord.Initialize();

            Loader.StructTypeBooleanSetting();
            Monitor.UpdateTextBoxValueIfProfitLeak();
            Activity.BuildGrid();

            Logger.TextToLog("Updating Hero Info started.");
            LHfile = AppSettings.BaseDirectory + "\\LeakHistory.txt";
            Session = new MainForm();
            Wizard.OpenStatsWindow(this);
            Session.ConfigureGrids(true, Wizard.StatsWindow.RecordsGrid);
            RefreshGrid();
            RecordFilter.RecordFilterForm[] arrFilter = new RecordFilter.RecordFilterForm[2];
            arrFilter[0] = ActiveFilter;
            arrFilter[1] = Wizard.GetFilterDialog();
            CalleDor._.DefaultFilter.CachedFilters = arrFilter;
            // LoadedFileName keeps only the file name, so it is "LeakHistory.txt" whatever the
            // base directory is.
            FileInfo LHfileInfo = new FileInfo(LHfile);
            LoadedFileName = LHfileInfo.Name.ToString();
            LHfilePath();
            // RunWorkerAsync throws if the worker is already busy, so it is only started when
            // idle.
            if (!LoadWorker.IsBusy)
            {
                LoadWorker.RunWorkerAsync();
            }
            // RunWorkerAsync returns at once, so this line is logged while the worker may still be
            // running.
            Logger.TextToLog("Updating Hero Info is over.");
            InitStep6Grid();
            if (!loaded)
            {
                SetupDialog setupDialog = new SetupDialog();
                setupDialog.ShowDialog();
            }
            Bootstrapper.AppInitializer.Initialize();
            InitWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Steps 1 to 4 always look enabled, and steps 5 to 9 look enabled only when IsTrialMode is
        /// true. All nine buttons stay clickable, so this changes how they look, not whether they
        /// can be pressed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RefreshStepButtonsState()
        {
            Step1Button.SetEnabledAppearance(true);
            Step2Button.SetEnabledAppearance(true);
            Step3Button.SetEnabledAppearance(true);
            Step4Button.SetEnabledAppearance(true);
            Step5Button.SetEnabledAppearance(AppSettings.IsTrialMode);
            Step6Button.SetEnabledAppearance(AppSettings.IsTrialMode);
            Step7Button.SetEnabledAppearance(AppSettings.IsTrialMode);
            Step8Button.SetEnabledAppearance(AppSettings.IsTrialMode);
            Step9Button.SetEnabledAppearance(AppSettings.IsTrialMode);
            Step1Button.Enabled = true;
            Step2Button.Enabled = true;
            Step3Button.Enabled = true;
            Step4Button.Enabled = true;
            Step5Button.Enabled = true;
            Step6Button.Enabled = true;
            Step7Button.Enabled = true;
            Step8Button.Enabled = true;
            Step9Button.Enabled = true;
        }

        /// <summary>
        /// Chooses a page address and hands it, together with the link, to the embedded player,
        /// replacing any process the player already hosts. An explicit imgUrl wins. If none is
        /// given, step 6 uses a fixed page when filterNo is 0 and a per-filter path otherwise. Any
        /// other step builds a page name from stepNo. Every path shown returns true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool LoadMovie(string imgUrl, string link, int stepNo, int filterNo)
        {
            Logger.TextToLog("MainDialog_ShowConfigFile Function is started.");
            string tmp = "";
            if (imgUrl != null)
            {
                tmp = imgUrl;
            }
            else if (stepNo == 6)
            {
                if (filterNo == 0)
                {
                    tmp = "http://media.example/videos/stats/preflop-and-postflop-stats-%28all-players%29-leak-1.htm";
                }
                else
                {
                    tmp = "http://www.demos.example/WebSites/Demo7_3/m_leaks_sites/" + filterNo + "/";
                }
            }
            else
            {
                tmp = "http://media.example/videos/LB17s6/s" + stepNo.ToString() + ".html";
            }
            // Stores the link and page so other code can tell what is being shown.
            CurrentLink = link;
            CurrentImageUrl = tmp;
            Player.KillHostedProcess();
            Player.LaunchAndEmbed(link, tmp, false);
            Logger.TextToLog("MainDialog_ShowConfigFile Function is over.");
            return true;
        }

        /// <summary>
        /// Writes the four connection settings and the script location under the settings key,
        /// creating the key if needed. The registry names pair with settings as LoadDatabaseConfig
        /// reads them: HOST with ProfileName, DATABASENAME with ServerAddress, LOGINID with
        /// ReplayFolder, and PASSWORD with SkinName.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SaveDatabaseConfig()
        {
            RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\HM2\\Setting", true);
            if (key == null)
            {
                key = Registry.CurrentUser.CreateSubKey("Software\\HM2\\Setting");
            }

            key.SetValue("HOST", AppSettings.ProfileName);
            key.SetValue("DATABASENAME", AppSettings.ServerAddress);
            key.SetValue("LOGINID", AppSettings.ReplayFolder);
            key.SetValue("PASSWORD", AppSettings.SkinName);
            key.SetValue("scriptLocation", AppSettings.HelpUrl);
        }

        /// <summary>
        /// Returns the quoted api key value from the script file in the base directory. Any
        /// exception, such as a missing file, gives null instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string ReadConfigText()
        {
            try
            {
                string str = File.ReadAllText(AppSettings.BaseDirectory + "\\FlopTurnRiver.js");
                return ConfigCrypto.ExtractBetween(str, "var FTRSCRIPT_apikey = '", "'", false);
            }
            catch
            {
            }
            return null;
        }

        /// <summary>
        /// Reads the settings text and cuts each value out by its marker. The DB section runs from
        /// "|DB|" up to "&lt;&gt;", and each field within it ends at the next newline or "\n|". The
        /// script location is taken from the whole text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void LoadDatabaseConfig()
        {
            Logger.TextToLog("MainDialog_LoadInformation Function is started.");
            string sSettingText;
            try
            {
                // When HEMConfigPathForTester is set, its file is used in place of Setting.txt.
                if (HEMConfigPathForTester == null)
                {
                    sSettingText = File.ReadAllText(AppSettings.BaseDirectory + "\\Setting.txt");
                }
                else
                {
                    sSettingText = File.ReadAllText(HEMConfigPathForTester);
                }
                string sDBInfo = ConfigCrypto.ExtractBetween(sSettingText, "|DB|", "<>", false);
                AppSettings.ServerAddress = ConfigCrypto.ExtractBetween(sDBInfo, "\n|DATABASE|", "\n|", false);
                AppSettings.ReplayFolder = ConfigCrypto.ExtractBetween(sDBInfo, "\n|USER|", "\n", false);
                AppSettings.ProfileName = ConfigCrypto.ExtractBetween(sDBInfo, "|HOST|", "\n|", false);
                AppSettings.SkinName = ConfigCrypto.ExtractBetween(sDBInfo, "\n|PASSWORD|", string.Empty, false);
                AppSettings.HelpUrl = ConfigCrypto.ExtractBetween(sSettingText, "|scriptLocation|", "<>", false);
            }
            catch (Exception e)
            {
                // On failure, the error is reported and any settings not yet assigned keep their
                // previous values. The log line below still runs.
                ErrorReporter.HandleError(e);
            }

            // The password is written as asterisks so that the stored value never reaches the log.
            Logger.TextToLog("Host =" + AppSettings.ServerAddress + "\nDATABASENAME=" + AppSettings.ProfileName + "\nLOGINID=" + AppSettings.ReplayFolder + "\nPASSWORD=" + "****" + "\nScriptloader=" + AppSettings.HelpUrl);
        }
    }
}
