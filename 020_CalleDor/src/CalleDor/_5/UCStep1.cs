/*
 * A user control for the first step page with two layouts: a simple view, which the constructor,
 * the first visibility change, resizes and complete analysis all return to, and a detail layout
 * where drop buttons show one of seven step sections, or all of them stacked. Init applies the
 * saved application settings to static flags, the language and the table-size switch, then may
 * start a complete analysis. That analysis collects a date range and stake through dialogs and
 * drives the main form through steps 2 to 8, reporting to a progress popup held in step1CA. The
 * control also fills an over-compensation list and a score graph.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CalleDor.@_;
using System.Threading;
using ZedGraph;
using CalleDor._5.Step_1;
using System.Drawing.Imaging;
using CalleDor._5.Step_1.Simple;
using Npgsql;

namespace CalleDor._5
{
    internal partial class UCStep1 : UserControl
    {
        /// <summary>
        /// Static handle to this control, set by the constructor so other views can reach it; the
        /// last constructed instance wins.
        /// </summary>
        internal static UCStep1 instance;
        /// <summary>
        /// Static display flags; Init and the settings dialog overwrite these defaults.
        /// </summary>
        internal static bool ShowBB100 = true;
        internal static bool ShowTooltips = true;
        /// <summary>
        /// Designer locations of the seven step sections, in step order 2 to 8; the detail layout
        /// restores them by index 0 to 6.
        /// </summary>
        private List<Point> originalGridPositions = new List<Point>();
        public bool Is6Max = true;
        /// <summary>
        /// Null means the "Overall" view; RefreshAll builds a Stake only for a named stake level.
        /// </summary>
        public Stake Stake = null;
        private bool showAllSteps = false;
        /// <summary>
        /// Stake names for the settings dialog, always with "Overall" first; RunCompleteAnalysis
        /// takes index 0 as the overall entry.
        /// </summary>
        internal List<String> allStakeNames = new List<string>(new string[] { "Overall" });
        internal string SelectedStakeName = "Overall";
        /// <summary>
        /// Set just before the progress popup opens, so the catch block closes the popup only if it
        /// exists.
        /// </summary>
        private bool runningCompleteAnalysis = false;
        /// <summary>
        /// Toggled only by btSimpleAdvanced_Click; ShowSimpleView does not change it, so Resize
        /// keeps re-showing the simple view until the user toggles.
        /// </summary>
        private bool showingSimpleView = true;

        /// <summary>
        /// Declares the Win32 SetParent function, which moves a child window handle under a new
        /// parent window.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", SetLastError = false)]
        internal static extern IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent);
        public UCStep1()
        {
            InitializeComponent();
            // In the designer only the layout is built; the runtime wiring and graph styling below
            // are skipped.
            if (UCIDE.IsInDesignMode(this)) return;
            // Prefixes a blank line to the message, as RefreshLanguage does when it rewrites it.
            lbCompMsg.Text = Environment.NewLine + lbCompMsg.Text;
            zg1.GraphPane.Fill.Type = FillType.Solid;
            zg1.GraphPane.Chart.Fill.Type = FillType.Solid;
            zg1.GraphPane.Fill.Color = Color.FromArgb(247, 248, 250);
            zg1.GraphPane.Chart.Fill.Color = Color.FromArgb(247, 248, 250);
            zg1.GraphPane.Border.IsVisible = false;
            // Publishes this instance before the handlers and tooltips below need it.
            UCStep1.instance = this;
            DoubleBuffered = true;
            // All drops and the "Show All" label share one handler; the sender tells
            // wdStep_DropClick which section to show.
            wdStep2.DropClick += new EventHandler(wdStep_DropClick);
            wdStep3.DropClick += new EventHandler(wdStep_DropClick);
            wdStep4.DropClick += new EventHandler(wdStep_DropClick);
            wdStep5.DropClick += new EventHandler(wdStep_DropClick);
            wdStep6.DropClick += new EventHandler(wdStep_DropClick);
            wdStep7.DropClick += new EventHandler(wdStep_DropClick);
            wdStep8.DropClick += new EventHandler(wdStep_DropClick);
            wdShowAllSteps.Click += new EventHandler(wdStep_DropClick);
            fR6MaxSwitch1.SwitchChanged += new EventHandler(fR6MaxSwitch1_SwitchChanged);

            // The order must match the index use in wdStep_DropClick: 0 is step 2 and 6 is step 8.
            originalGridPositions.Add(ucStep1_Step21.Location);
            originalGridPositions.Add(ucStep1_Step31.Location);
            originalGridPositions.Add(ucStep1_Step41.Location);
            originalGridPositions.Add(ucStep1_Step51.Location);
            originalGridPositions.Add(ucStep1_Step61.Location);
            originalGridPositions.Add(ucStep1_Step71.Location);
            originalGridPositions.Add(ucStep1_Step81.Location);

            wdStep2.OriginalLocation = wdStep2.Location;
            wdStep3.OriginalLocation = wdStep3.Location;
            wdStep4.OriginalLocation = wdStep4.Location;
            wdStep5.OriginalLocation = wdStep5.Location;
            wdStep6.OriginalLocation = wdStep6.Location;
            wdStep7.OriginalLocation = wdStep7.Location;
            wdStep8.OriginalLocation = wdStep8.Location;
            // Tooltips first, then the simple view, so the control starts collapsed with no drop
            // selected.
            InitTooltips();
            ShowSimpleView();
        }

        /// <summary>
        /// Forwards to the step 2, 3, 5 and 8 views only when the startup setting asks for it;
        /// those singletons must exist by then.
        /// </summary>
        internal void LoadSavedData()
        {
            if (LBSettings.ShouldShowAnalysisOnStartup())
            {
                UCStep2Advanced.instance.LoadSavedData();
                UCStep3Advanced.instance.LoadSavedData();
                UCStep5.instance.LoadSavedData();
                UCStep8.instance.LoadSavedData();
            }
        }

        /// <summary>
        /// Simulates a click on the "Show All" label to stack every section.
        /// </summary>
        private void ShowAllStepSections()
        {
            wdStep_DropClick(wdShowAllSteps, null);
        }

        /// <summary>
        /// Runs both ways: a non-null sender pushes this switch's value to UCStep1New and this
        /// control, redraws the simple view and saves GameType6Max in the app settings; a null
        /// sender copies UCStep1New's value into the switch without saving.
        /// </summary>
        public void fR6MaxSwitch1_SwitchChanged(object sender, EventArgs e)
        {
            if (sender != null)
            {
                UCStep1New.Instance.Is6Max = this.fR6MaxSwitch1.Is6Max;
                this.Is6Max = this.fR6MaxSwitch1.Is6Max;
                RefreshStepGrid(false, 1, UCStep1New.Instance.Is6Max, UCStep1New.Instance.Stake);
                LBSettings s = null;
                s = LBSettings.LoadAppSettings();
                // LoadAppSettings can return null, as Init also allows; then the choice is not
                // saved.
                if (s != null)
                {
                    s.GameType6Max = Is6Max;
                    s.SaveAppSettings();
                }
            }
            else
            {
                this.fR6MaxSwitch1.Is6Max = UCStep1New.Instance.Is6Max;
            }
        }

        /// <summary>
        /// Rebuilds Stake from SelectedStakeName: "Overall" leaves it null, any other name builds a
        /// new Stake, with a wait cursor while it runs.
        /// </summary>
        internal void RefreshAll()
        {
            Cursor = Cursors.WaitCursor;
            Stake = null;
            if (!SelectedStakeName.Equals("Overall"))
            {
                Stake = new Stake(SelectedStakeName);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Switches the detail layout to one step section or to all of them. A click on the drop
        /// already selected, or on "Show All" while everything is already stacked, does nothing.
        /// Otherwise it updates the selection marks, hides the simple view and lays the sections
        /// out before showing the chosen ones.
        /// </summary>
        private void wdStep_DropClick(object sender, EventArgs e)
        {
            if (sender is WaterDrop && (sender as WaterDrop).Selected) return;
            if (sender.Equals(wdShowAllSteps) && showAllSteps) return;
            showAllSteps = (sender.Equals(wdShowAllSteps));
            DeselectOtherSteps(sender);
            ucStep1SimpleView1.Hide();
            btRunStep.Visible = !showAllSteps;
            if (showAllSteps)
            {
                // A splitter distance equal to the full height collapses the lower results area,
                // which Panel2MinSize 0 allows.
                splitContainer1.SplitterDistance = splitContainer1.Height;
                int dx = 0;
                ucStep1_Step21.Width = 914;
                ucStep1_Step31.Width = 914;
                ucStep1_Step41.Width = 914;
                ucStep1_Step51.Width = 914;
                ucStep1_Step61.Width = 914;
                ucStep1_Step71.Width = 914;
                ucStep1_Step81.Width = 914;
                // AutoScroll is switched off around a repaint of the panel and then back on,
                // before the sections are moved.
                splitContainer1.Panel1.AutoScroll = false;
                splitContainer1.Panel1.Refresh();
                splitContainer1.Panel1.AutoScroll = true;
                // Stacks the sections with 20 px gaps. With the designer heights: step 2 stays at
                // y 5, step 3 goes to 5+205+20=230, step 4 to 455, step 5 to 639, step 6 to 838,
                // step 7 to 1014 and step 8 to 1190.
                int y = ucStep1_Step21.Location.Y + ucStep1_Step21.Height + 20;
                ucStep1_Step21.Location = new Point(dx, ucStep1_Step21.Location.Y);
                ucStep1_Step31.Location = new Point(dx, y);
                y += ucStep1_Step31.Height + 20;
                ucStep1_Step41.Location = new Point(dx, y);
                y += ucStep1_Step41.Height + 20;
                ucStep1_Step51.Location = new Point(dx, y);
                y += ucStep1_Step51.Height + 20;
                ucStep1_Step61.Location = new Point(dx, y);
                y += ucStep1_Step61.Height + 20;
                ucStep1_Step71.Location = new Point(dx, y);
                y += ucStep1_Step71.Height + 20;
                ucStep1_Step81.Location = new Point(dx, y);
                y += ucStep1_Step71.Height + 20;
            }
            else
            {
                // One-section layout: the designer splitter distance reopens the results area, and
                // the sections go back to their saved spots.
                splitContainer1.SplitterDistance = 322;
                // Leaves 84 px below the splitter for the forum and members buttons; the
                // SplitterDistance setter throws if the result falls outside the panel's allowed
                // range.
                pnlRes.SplitterDistance = pnlRes.Height - 84;
                ucStep1_Step21.Location = originalGridPositions[0];
                ucStep1_Step31.Location = originalGridPositions[1];
                ucStep1_Step41.Location = originalGridPositions[2];
                ucStep1_Step51.Location = originalGridPositions[3];
                ucStep1_Step61.Location = originalGridPositions[4];
                ucStep1_Step71.Location = originalGridPositions[5];
                ucStep1_Step81.Location = originalGridPositions[6];
            }
            // Visibility comes last, after the layout has been set, and the tooltips are rebuilt
            // because the selected step changed.
            ShowHideSteps(sender);
            InitTooltips();
        }

        /// <summary>
        /// Marks only the sender as selected; a null sender clears every drop and resets the "Show
        /// All" label to white.
        /// </summary>
        private void DeselectOtherSteps(object sender)
        {
            wdStep2.Selected = (sender != null && (sender.Equals(wdStep2)));
            wdStep3.Selected = (sender != null && (sender.Equals(wdStep3)));
            wdStep4.Selected = (sender != null && (sender.Equals(wdStep4)));
            wdStep5.Selected = (sender != null && (sender.Equals(wdStep5)));
            wdStep6.Selected = (sender != null && (sender.Equals(wdStep6)));
            wdStep7.Selected = (sender != null && (sender.Equals(wdStep7)));
            wdStep8.Selected = (sender != null && (sender.Equals(wdStep8)));
            wdShowAllSteps.ForeColor = ((sender != null && sender.Equals(wdShowAllSteps))) ? Color.Yellow : Color.White;
        }

        /// <summary>
        /// A drop sender shows the run button, labelled with label 3219 and the step number, which
        /// is also stored in Tag. A null sender hides the button. The "Show All" sender leaves it
        /// alone, since wdStep_DropClick has already hidden it.
        /// </summary>
        private void ShowHideSteps(object sender)
        {
            if (sender != wdShowAllSteps && sender != null)
            {
                btRunStep.Show();
                // Any other sender must be a WaterDrop for the StepNumber reads to work.
                btRunStep.Text = Translations.ConfigReader.GetLabelByNb("3219") + " " + (sender as WaterDrop).StepNumber.ToString();
                // Tag carries the step number to btRunStep_Click and RefreshLanguage.
                btRunStep.Tag = (sender as WaterDrop).StepNumber;
            }
            else if (sender == null)
            {
                btRunStep.Hide();
            }
            // Each section is visible for its own drop or for "Show All"; a null sender hides all
            // seven.
            ucStep1_Step21.Visible = (sender != null && (sender.Equals(wdStep2) || sender.Equals(wdShowAllSteps)));
            ucStep1_Step31.Visible = (sender != null && (sender.Equals(wdStep3) || sender.Equals(wdShowAllSteps)));
            ucStep1_Step41.Visible = (sender != null && (sender.Equals(wdStep4) || sender.Equals(wdShowAllSteps)));
            ucStep1_Step51.Visible = (sender != null && (sender.Equals(wdStep5) || sender.Equals(wdShowAllSteps)));
            ucStep1_Step61.Visible = (sender != null && (sender.Equals(wdStep6) || sender.Equals(wdShowAllSteps)));
            ucStep1_Step71.Visible = (sender != null && (sender.Equals(wdStep7) || sender.Equals(wdShowAllSteps)));
            ucStep1_Step81.Visible = (sender != null && (sender.Equals(wdStep8) || sender.Equals(wdShowAllSteps)));
        }

        internal void SetVersion(String sVersion)
        {
            lbVersion.Text = sVersion;
        }

        private void lbShowAllSteps_MouseEnter(object sender, EventArgs e)
        {
            wdShowAllSteps.ForeColor = Color.Yellow;
            Cursor = Cursors.Hand;
        }

        private void lbShowAllSteps_MouseLeave(object sender, EventArgs e)
        {
            // Keeps the yellow highlight while "Show All" is the active choice.
            if (!showAllSteps) wdShowAllSteps.ForeColor = Color.White;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Startup sequence. It applies the saved settings; if none exist, it asks for defaults in
        /// a modal dialog. Then it sets the language, refreshes every view's labels, loads saved
        /// data, shows the simple view and runs the first-run check, which may start a complete
        /// analysis.
        /// </summary>
        internal void Init()
        {
            Logger.Log("UCStep 1 Start init");
            btMembersArea.Visible = GlobalClass.Registered;
            if (GlobalClass.Registered) btMembersArea.Show();
            Logger.Log("UCStep 1 Loading App Settings");
            LBSettings LBSettings = LBSettings.LoadAppSettings();
            if (LBSettings == null)
            {
                FrmDefaultSettings frmSettings = new FrmDefaultSettings();
                frmSettings.ShowDialog();
                LBSettings = frmSettings.CurrentSettings;
            }
            ShowBB100 = LBSettings.ResultViewBB100;
            VideoControl.CaptionOn = LBSettings.SubtitlesOn;
            // The language must be set before RefreshAllLanguages, which is called a few lines
            // below.
            Translations.ConfigReader.CurrentLanguage = LBSettings.Language;
            // Sets both the switch and the field so they agree.
            fR6MaxSwitch1.Is6Max = LBSettings.GameType6Max;
            Is6Max = LBSettings.GameType6Max;
            ShowTooltips = LBSettings.ShowTooltips;
            Mainf.instance.RefreshAllLanguages();
            Logger.Log("UCStep 1 LoadSavedData");
            LoadSavedData();
            Logger.Log("UCStep 1 ShowSimpleView");
            ShowSimpleView();
            Logger.Log("UCStep 1 CheckFirstRun");
            CheckFirstRun(false);
            Logger.Log("UCStep 1 End init");
        }

        /// <summary>
        /// Opens the settings key, creating it if missing. Returns true unless Step1FirstRun exists
        /// and reads as "1"; SaveFirstRun stores the integer 1, whose string form is "1".
        /// </summary>
        private bool IsFirstRun()
        {
            Microsoft.Win32.RegistryKey key;
            key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\NordeVio\\LeakBuster 2.5", true);
            if (key == null)
            {
                key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\NordeVio\\LeakBuster 2.5");
            }
            return (key.GetValue("Step1FirstRun") == null || !key.GetValue("Step1FirstRun").ToString().Equals("1"));
        }

        /// <summary>
        /// Marks the first run as done under the same key that IsFirstRun reads.
        /// </summary>
        private void SaveFirstRun()
        {
            Microsoft.Win32.RegistryKey key;
            key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\NordeVio\\LeakBuster 2.5", true);
            if (key == null)
            {
                key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\NordeVio\\LeakBuster 2.5");
            }
            key.SetValue("Step1FirstRun", 1);
        }

        /// <summary>
        /// Runs the full multi-step analysis on the UI thread. It swaps in the app's culture and
        /// restores the old one in finally, even on the early returns when a dialog is cancelled.
        /// Errors are logged, not rethrown.
        /// </summary>
        internal void RunCompleteAnalysis()
        {
            System.Globalization.CultureInfo previousCultureInfo = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = GlobalizationHelper.CultureProvider;
            try
            {
                DataType2 d = new DataType2(true);
                if (d.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    bool isSteakLevel = true;
                    DateTime dtFrom = d.dtFrom;
                    DateTime dtTo = d.dtTo;
                    bool showAll = true;
                    string gType; int howManyHands = -1;
                    isSteakLevel = d.IsSteakLevel;
                    dtFrom = d.dtFrom; dtTo = d.dtTo;
                    showAll = d.ShowAll;
                    gType = d.GameType;
                    howManyHands = d.LastHands;
                    Stake st = null;
                    bool is6Max = true;
                    bool is5Max = d.Is5Max;
                    string gameTypeId = null;
                    string description = null;
                    // Stake-level runs need a stake picked from the list built for the chosen
                    // range; without one they take the table size from a second dialog. Cancelling
                    // either dialog ends the run before the popup opens.
                    if (isSteakLevel)
                    {
                        Cursor = Cursors.WaitCursor;
                        LeakHistoryStakeLevels g = new LeakHistoryStakeLevels(Stake.GetAllStakes(showAll, dtFrom, dtTo, gType, howManyHands, is5Max));
                        Cursor = Cursors.Default;
                        if (g.IsDisposed || g.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
                        description = "$" + g.SelectedStake.GameTypeDescription;
                        gameTypeId = g.SelectedStake.GameTypeID.ToString();
                        is6Max = g.SelectedStake.Is6Max;
                        st = g.SelectedStake;
                    }
                    else
                    {
                        DataType f = new DataType(false);
                        if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            is6Max = f.Is6Max;
                        }
                        else return;
                    }
                    runningCompleteAnalysis = true;
                    // The progress popup is shown on this thread, without blocking it; the
                    // Application.DoEvents calls between the steps keep it painting (Mono's X11
                    // driver does not bear windows of two threads at once).
                    thCompleteAnalysisPopup(true);
                    // Each stage selects the step on the main form, reports to the popup, then
                    // imports. The DoEvents calls in between let queued messages, such as
                    // repaints, run before the next stage.
                    Mainf.instance.RunStep(2, true);
                    ReportCompleteAnalysisProgress("Importing Data to Step 2.");
                    Application.DoEvents();
                    UCStep2Advanced.instance.ImportData(
                      true, showAll, isSteakLevel, is6Max, is5Max, dtFrom, dtTo, gType, howManyHands, st, null, null, false
                       );
                    Application.DoEvents();
                    Thread.Sleep(1000);
                    Mainf.instance.RunStep(3, true);
                    ReportCompleteAnalysisProgress("Importing Data to Step 3.");
                    Application.DoEvents();
                    UCStep3Advanced.instance.ImportData(true, showAll, isSteakLevel, is6Max, is5Max, dtFrom, dtTo, gType, howManyHands, st, null, null, false);
                    Application.DoEvents();
                    Mainf.instance.RunStep(4, true);
                    ReportCompleteAnalysisProgress("Importing Data to Step 4.");
                    Application.DoEvents();
                    CalleDor._5Limit.UCStep4.instance.RunStep1CompleteAnalysis(st, gType, showAll, is6Max, is5Max, dtFrom, dtTo);
                    Application.DoEvents();
                    Mainf.instance.RunStep(5, true);
                    ReportCompleteAnalysisProgress("Importing Data to Step 5.");
                    Application.DoEvents();
                    UCStep5.instance.ImportData(true, true, st, false, is6Max, is5Max, gType, showAll, dtFrom, dtTo, false, null);
                    Application.DoEvents();
                    // Steps 6 to 8 run only for registered copies. FromStep1 is set only around
                    // the step 6 import.
                    if (GlobalClass.Registered)
                    {
                        UCStep6.instance.FromStep1 = true;
                        Mainf.instance.RunStep(6, true);
                        ReportCompleteAnalysisProgress("Importing Data to Step 6.");
                        Application.DoEvents();
                        UCStep6.instance.RunStep1CompleteAnalysis(st, is6Max, is5Max, gType, dtFrom, dtTo);
                        UCStep6.instance.FromStep1 = false;
                        Application.DoEvents();
                        Mainf.instance.RunStep(7, true);
                        ReportCompleteAnalysisProgress("Importing Data to Step 7.");
                        Application.DoEvents();
                        Mainf.instance.RunStep1CompleteAnalysis_Step7Filters(st, gType, is6Max, is5Max, showAll, dtFrom, dtTo);
                        Application.DoEvents();
                        Mainf.instance.RunStep(8, true);
                        ReportCompleteAnalysisProgress("Importing Data to Step 8.");
                        Application.DoEvents();
                        UCStep8.instance.RunStep1CompleteAnalysis(st, gType, showAll, is6Max, is5Max, dtFrom, dtTo);
                        Application.DoEvents();
                    }
                    // After the run, the selected stake name follows the analysed stake; for
                    // overall runs it goes back to "Overall" and the switch takes the chosen table
                    // size.
                    if (st != null)
                    {
                        SelectedStakeName = st.NameAndCurrencyAndGameType;
                    }
                    else
                    {
                        SelectedStakeName = allStakeNames[0];
                        fR6MaxSwitch1.Is6Max = is6Max;
                    }
                    ShowSimpleView();
                    Thread.Sleep(1000);
                    Application.DoEvents();
                    // Raises ProgressChanged, whose handler below passes "DONE" to the popup.
                    this.bwCompleteAnalysis.ReportProgress(4, "DONE");
                    Application.DoEvents();
                    Mainf.instance.RunStep(1, true);
                    Application.DoEvents();
                    // The flag is cleared before the popup closes, so the catch block will not
                    // close it a second time.
                    runningCompleteAnalysis = false;
                    step1CA.Close();
                    MaximizeLB();
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex.ToString());
                // The popup is closed only if it was opened, which the flag shows.
                if (runningCompleteAnalysis)
                {
                    runningCompleteAnalysis = false;
                    step1CA.Close();
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = previousCultureInfo;
            }
        }

        private void MaximizeLB()
        {
            
        }

        /// <summary>
        /// Records the first run before the dialog opens, so the first-run content is shown once. A
        /// manual request (step1Clicked) never gets it. If the dialog returns OK with
        /// RunCompleteAnalysis set, the analysis starts at once.
        /// </summary>
        internal void CheckFirstRun(bool step1Clicked)
        {
            Step1FirstRun s1Run = new Step1FirstRun(IsFirstRun() && !step1Clicked);
            SaveFirstRun();
            if (s1Run.ShowDialog() == DialogResult.OK)
            {
                if (s1Run.RunCompleteAnalysis)
                {
                    RunCompleteAnalysis();
                }
            }
        }

        internal void RefreshRegistrationState()
        {
            if (GlobalClass.Registered) btMembersArea.Show();
        }

        /// <summary>
        /// Redraws the simple view for the given table size and stake, then rebuilds allStakeNames
        /// from the config with "Overall" first. It needs the simple view to hold a direct child
        /// named pnlParent of type PanelEx.
        /// </summary>
        public void RefreshStepGrid(bool refreshingAll, int step, bool is6max, Stake stake)
        {
            DevComponents.DotNetBar.PanelEx pnlParent = (DevComponents.DotNetBar.PanelEx)ucStep1SimpleView1.Controls["pnlParent"];
            pnlParent.HorizontalScroll.Visible = false;
            pnlParent.HorizontalScroll.Enabled = false;
            ucStep1SimpleView1.RefreshData(is6max, stake);

            allStakeNames = new List<string>();
            allStakeNames.Add("Overall");
            allStakeNames.AddRange(StepInfo.GetAllStakeLevelsFromConfig());
        }

        private void btLBForum_Click(object sender, EventArgs e)
        {
            Mainf.OpenBrowser("http://forum.example/Poker_forum/forum_topics.asp?FID=112");
        }

        /// <summary>
        /// Opens the administration guide PDF from the application folder; any failure shows a
        /// message instead.
        /// </summary>
        private void btLBManual_Click(object sender, EventArgs e)
        {
            //pdf
            try
            {
                System.Diagnostics.Process.Start(GlobalClass.AppPath + "\\Leak Buster V3 Administration Guide.pdf");
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("Sorry, unable to run: " + GlobalClass.AppPath + "\\Leak Buster V3 Administration Guide.pdf");
            }
        }

        private void lkFlash_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("iexplore.exe", "http://www.vendor.example/Files/install_flash_player_10_active_x.exe");
        }

        private void lkCheckForUpdates_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Mainf.instance.CheckForUpdatesManually();
        }

        private void pbManualUpdate_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void pbManualUpdate_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void pbManualUpdate_Click(object sender, EventArgs e)
        {
            Mainf.instance.CheckForUpdatesManually();
        }

        /// <summary>
        /// Loads the stored check interval into the spinner and lists the players found for the
        /// current table size and stake. 10000 is the default before the stored value is read.
        /// </summary>
        internal void RefreshOverCompensationCheck()
        {
            int checkInterval = 10000;
            String defaultValue = "";
            Step23Info.GetOverCompensationCheckInfo(ref checkInterval, ref defaultValue, false, Stake);
            // Setting Value raises ValueChanged when the value differs, which saves the interval
            // again. A value below Minimum (default 0) or above Maximum throws.
            nudCompensationCheckInterval.Value = checkInterval;
            List<Step1UserStatInfo> overCompensators = Step23Info.GetOverCompensationCheckResults(Is6Max, Stake);

            // Clears the old results but keeps one control, which ends as lbCompMsg when it is
            // present. For example, [splitter3, lbCompMsg] drops index 0 and leaves [lbCompMsg].
            while (pnlRes.Panel1.Controls.Count > 1)
            {
                if (pnlRes.Panel1.Controls[0] == lbCompMsg) pnlRes.Panel1.Controls.RemoveAt(1);
                else pnlRes.Panel1.Controls.RemoveAt(0);
            }
            // Result rows are stacked from y 0 by each row's height; with no results the empty
            // message shows instead.
            if (overCompensators.Count > 0)
            {
                lbCompMsg.Hide();
                int dy = 0;
                OverCompensationCheckResult usr;
                foreach (Step1UserStatInfo u in overCompensators)
                {
                    usr = new OverCompensationCheckResult(u);
                    usr.Location = new Point(0, dy);
                    pnlRes.Panel1.Controls.Add(usr);
                    dy += usr.Height;
                }
            }
            else lbCompMsg.Show();
        }

        /// <summary>
        /// Plots score and bb/100 for every stored cumulative import, one point per import labelled
        /// month/day. The text axis places points by index.
        /// </summary>
        private void RefreshGraph(bool is6Max, Stake stake)
        {
            zg1.Show();
            GraphPane mypane = zg1.GraphPane;

            mypane.Title.Text = "";
            List<HEMData> hemDatas = UCStep2Advanced.GetAllHemDataFromLBHistoryByGameType("Cumulative Stats", is6Max, stake);
            mypane.Title.FontSpec.Size = 20;
            mypane.XAxis.Title.Text = "";
            mypane.XAxis.Title.IsVisible = false;
            mypane.XAxis.Title.FontSpec.Size = 12;
            mypane.XAxis.Type = AxisType.Text;
            mypane.Legend.Position = LegendPos.BottomFlushLeft;
            mypane.YAxis.Title.Text = "";
            List<String> dates = new List<string>();
            List<double> scores = new List<double>();
            List<double> bb100 = new List<double>();

            for (int i = 0; i < hemDatas.Count; i++)
            {
                HEMData h = hemDatas[i];
                string date = h.ImportDate.Month.ToString() + "/" + h.ImportDate.Day.ToString();
                dates.Add(date);
                scores.Add((double)h.Score);
                bb100.Add((double)h.CL_bb100);
            }
            mypane.XAxis.MajorTic.IsBetweenLabels = false;
            mypane.XAxis.Scale.FontSpec.Size = 13;
            mypane.YAxis.Scale.FontSpec.Size = 13;
            mypane.XAxis.Scale.FontSpec.IsBold = true;
            mypane.YAxis.Scale.FontSpec.IsBold = true;
            mypane.XAxis.Scale.TextLabels = dates.ToArray();
            mypane.CurveList.Clear();
            // bb/100 is added first and Score second, so CurveList[1] is Score, the curve
            // RefreshLanguage renames.
            LineItem curve2 = mypane.AddCurve("bb/100", null, bb100.ToArray(), Color.Red);
            LineItem curve1 = mypane.AddCurve("Score", null, scores.ToArray(), Color.FromArgb(3, 91, 171));
            curve1.Line.Width = curve2.Line.Width = 2F;
            mypane.XAxis.Scale.MinGrace = (double)2000;
            mypane.Legend.FontSpec.IsBold = true;
            mypane.Legend.FontSpec.Size = 13;
            mypane.Legend.IsVisible = true;
            zg1.AxisChange();
            zg1.Refresh();
        }

        private void btCheckForUpdates_Click(object sender, EventArgs e)
        {
            Mainf.instance.CheckForUpdatesManually();
        }

        private void nudCompensationCheckInterval_ValueChanged(object sender, EventArgs e)
        {
            // Saves every change, including those made by RefreshOverCompensationCheck.
            Step23Info.SaveOverCompensationCheckInfo_Interval((int)nudCompensationCheckInterval.Value);
        }

        private void btImport_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void btImport_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Selects the step stored in Tag on the main form; steps 2 and 3 then start their import
        /// as well. Tag is set by ShowHideSteps when a drop is clicked.
        /// </summary>
        private void btRunStep_Click(object sender, EventArgs e)
        {
            int step = Int32.Parse(btRunStep.Tag.ToString());
            Mainf.instance.RunStep(step, false);
            if (step == 2 || step == 3)
            {
                if (step == 2) UCStep2Advanced.instance.Import();
                else UCStep3Advanced.instance.Import();
            }
        }

        /// <summary>
        /// The popup shared by the launch, the progress reports and the close. The code only
        /// assigns it and never resets it to null, so after the first run the wait loops return at
        /// once.
        /// </summary>
        Step1CompleteAnalysisProgress step1CA;
        /// <summary>
        /// Runs on the UI thread from RunCompleteAnalysis. Assigning step1CA releases the waits
        /// in ReportCompleteAnalysisProgress, and Show returns at once; RunCompleteAnalysis closes
        /// the popup on the same thread when the run ends.
        /// </summary>
        private void thCompleteAnalysisPopup(object completeAnalysis)
        {
            step1CA = new Step1CompleteAnalysisProgress((bool)completeAnalysis);
            step1CA.Show();
        }

        /// <summary>
        /// Shows the popup modally from a boxed bool argument, blocking its thread until the popup
        /// closes.
        /// </summary>
        private void bwCompleteAnalysis_DoWork(object sender, DoWorkEventArgs e)
        {
            step1CA = new Step1CompleteAnalysisProgress((bool)e.Argument);
            step1CA.ShowDialog();
        }

        private void bwCompleteAnalysis_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Spins with the message loop pumping while step1CA is not assigned. RunCompleteAnalysis
        /// assigns it on this same thread before its first report. There is no timeout.
        /// </summary>
        internal void ReportCompleteAnalysisProgress(String msg)
        {
            while (step1CA == null)
            {
                Application.DoEvents();
            }
            step1CA.ReportProgress(msg);
        }
        /// <summary>
        /// Same wait as ReportCompleteAnalysisProgress, then forwards the user state as text, for
        /// example "DONE".
        /// </summary>
        private void bwCompleteAnalysis_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            while (step1CA == null)
            {
                Application.DoEvents();
            }
            step1CA.ReportProgress(e.UserState.ToString());
        }

        private void btMembersArea_Click(object sender, EventArgs e)
        {
            Mainf.instance.OpenMembersArea();
        }
        /// <summary>
        /// Turns tooltips on or off for this control, drops 2 to 7, the switch, the step 2 and 3
        /// views and the first two sections.
        /// </summary>
        internal void EnableTooltips(bool enable)
        {
            toolTip.Active = enable;
            wdStep2.EnableTooltips(enable);
            wdStep3.EnableTooltips(enable);
            wdStep4.EnableTooltips(enable);
            wdStep5.EnableTooltips(enable);
            wdStep6.EnableTooltips(enable);
            wdStep7.EnableTooltips(enable);
            fR6MaxSwitch1.EnableTooltips(enable);
            UCStep2.instance.EnableTooltips(enable);
            UCStep2Advanced.instance.EnableTooltips(enable);
            UCStep3.instance.EnableTooltips(enable);
            UCStep3Advanced.instance.EnableTooltips(enable);
            ucStep1_Step21.EnableTooltips(enable);
            ucStep1_Step31.EnableTooltips(enable);
        }

        /// <summary>
        /// Sets tooltips in the current language. The run-button text takes the first selected drop
        /// among 2 to 7, or 0 when none is selected. For example, with drop 5 selected, label 3198
        /// is formatted with "5".
        /// </summary>
        private void InitTooltips()
        {
            toolTip.SetToolTip(wdShowAllSteps, Translations.ConfigReader.GetLabelByNb("3197"));
            int step = wdStep2.Selected ? 2 : wdStep3.Selected ? 3 : wdStep4.Selected ? 4 : wdStep5.Selected ? 5 : wdStep6.Selected ? 6 : wdStep7.Selected ? 7 : 0;
            toolTip.SetToolTip(btRunStep, GeneralFuncs.SplitForTooltip(String.Format(Translations.ConfigReader.GetLabelByNb("3198"), step.ToString())));
            toolTip.SetToolTip(btMembersArea, Translations.ConfigReader.GetLabelByNb("3199"));
            toolTip.SetToolTip(pbOverCompensationCheckTitle, GeneralFuncs.SplitForTooltip(Translations.ConfigReader.GetLabelByNb("3200")));
            wdStep2.InitTooltips();
            wdStep3.InitTooltips();
            wdStep4.InitTooltips();
            wdStep5.InitTooltips();
            wdStep6.InitTooltips();
            wdStep7.InitTooltips();
            wdStep8.InitTooltips();
        }
        /// <summary>
        /// RefreshAll runs first, then tooltips, the localized title image (the default image for
        /// any other language), section labels and button texts.
        /// </summary>
        internal void RefreshLanguage()
        {
            RefreshAll();
            InitTooltips();
            pbOverCompensationCheckTitle.Image = ConfigReader.CurrentLanguage == Translations.Languages.French ? Properties.Resources.overCompTitleFRA :
                ConfigReader.CurrentLanguage == Translations.Languages.Italian ? Properties.Resources.overCompTitleITA :
                ConfigReader.CurrentLanguage == Translations.Languages.Russian ? Properties.Resources.overCompTitleRSN :
                ConfigReader.CurrentLanguage == Translations.Languages.Spanish ? Properties.Resources.overCompTitleSPN :
                ConfigReader.CurrentLanguage == Translations.Languages.German ? Properties.Resources.overCompTitleGERMAN :
                ConfigReader.CurrentLanguage == Translations.Languages.Dutch ? Properties.Resources.overCompTitleDUTCH : Properties.Resources.overCompTitle1;
            ucStep1_Step21.RefreshLanguage();
            ucStep1_Step31.RefreshLanguage();
            ucStep1_Step41.RefreshLanguage();
            ucStep1_Step51.RefreshLanguage();
            ucStep1_Step61.RefreshLanguage();
            ucStep1_Step71.RefreshLanguage();
            ucStep1_Step81.RefreshLanguage();
            btCompleteAnalysis.Text = ConfigReader.GetLabelByNb("3358");
            btSettings.Text = ConfigReader.GetLabelByNb("3202");
            btCheckForUpdates.Text = ConfigReader.GetLabelByNb("3203");
            btForums.Text = ConfigReader.GetLabelByNb("3204");
            btMembersArea.Text = ConfigReader.GetLabelByNb("3205");
            lbCompMsg.Text = Environment.NewLine + ConfigReader.GetLabelByNb("3206");
            lbCompHeader1.Text = ConfigReader.GetLabelByNb("3207");
            lbCompHeader2.Text = ConfigReader.GetLabelByNb("3208");
            wdShowAllSteps.Text = ConfigReader.GetLabelByNb("3209");
            // The legend is renamed only after RefreshGraph has added both curves.
            if (zg1.GraphPane.CurveList.Count > 1) zg1.GraphPane.CurveList[1].Label.Text = Translations.ConfigReader.GetLabelByNb("3210");
            // The run-button caption is rebuilt only when a step number was stored.
            if (btRunStep.Tag != null) btRunStep.Text = Translations.ConfigReader.GetLabelByNb("3219") + " " + btRunStep.Tag.ToString();
        }

        /// <summary>
        /// Tells the step 4, 5 and 6 views to switch between bb/100 and net amount.
        /// </summary>
        internal void SwitchBB100NetAmount()
        {
            CalleDor._5Limit.UCStep4.instance.SwitchBB100NetAmount();
            UCStep5.instance.SwitchBB100NetAmount();
            UCStep6.instance.SwitchBB100NetAmount();
        }


        /// <summary>
        /// Returns to the simple layout: hides the drop buttons, collapses the lower area, puts the
        /// simple view on top, hides every section and the run button, and clears the drop
        /// selection.
        /// </summary>
        public void ShowSimpleView()
        {
            ShowHideStepsButtons(false);
            splitContainer1.SplitterDistance = splitContainer1.Height;
            ucStep1SimpleView1.Show();
            ucStep1SimpleView1.BringToFront();
            ShowHideSteps(null);
            DeselectOtherSteps(null);
        }

        /// <summary>
        /// Opens the settings dialog and applies its results on OK. Values captured beforehand
        /// decide what changed: a refresh when the bb/100 choice changed, a relabel of every view
        /// when the language changed, and StakeChanged when the stake changed. SwitchBB100NetAmount
        /// runs on every OK.
        /// </summary>
        private void btEnableToolTips_Click(object sender, EventArgs e)
        {
            bool showBB100 = ShowBB100;
            FrmSettings frmSettings = new FrmSettings(ShowTooltips, ShowBB100, SelectedStakeName, allStakeNames);
            Translations.Languages selectedLanguage = ConfigReader.CurrentLanguage;
            string selectedStake = SelectedStakeName;
            if (frmSettings.ShowDialog() == DialogResult.OK)
            {
                ShowBB100 = frmSettings.ShowBB100;
                SwitchBB100NetAmount();
                ShowTooltips = frmSettings.TooltipOn;
                EnableTooltips(ShowTooltips);
                //Refresh all if BB100 changed
                if (ShowBB100  != showBB100) RefreshAll();
                if (selectedLanguage != frmSettings.SelectedLanguage)
                {
                    Translations.ConfigReader.CurrentLanguage = frmSettings.SelectedLanguage;
                    Mainf.instance.RefreshAllLanguages();
                }
                SelectedStakeName = frmSettings.SelectedStakeName;
                if (!selectedStake.Equals(SelectedStakeName)) StakeChanged();
            }
        }

        /// <summary>
        /// The table-size switch appears only for the "Overall" view; then Stake is rebuilt for the
        /// new name.
        /// </summary>
        internal void StakeChanged()
        {
            fR6MaxSwitch1.Visible = SelectedStakeName.Equals("Overall");
            RefreshAll();
        }

        private void btForums_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://forum.example/Poker_Forum/forumdisplay.php/232-Leak-Buster");
        }

        private void ShowHideStepsButtons(bool show)
        {
            pbShowAllSteps.Visible = wdShowAllSteps.Visible = 
            wdStep8.Visible = wdStep7.Visible = wdStep6.Visible = wdStep5.Visible = wdStep4.Visible = wdStep3.Visible = wdStep2.Visible = show;
        }

        /// <summary>
        /// Hands over to UCStep1New in detail mode and hides this control. DoEvents lets the swap
        /// be processed before the long analysis starts on that control.
        /// </summary>
        private void btCompleteAnalysis_Click(object sender, EventArgs e)
        {
            Mainf.instance.IsDetailView = true;
            UCStep1New.Instance.Visible = true;
            UCStep1New.Instance.BringToFront();
            UCStep1New.Instance.Show();
            this.Visible = false;
            this.SendToBack();
            this.Hide();
            Application.DoEvents();
            UCStep1New.Instance.RunCompleteAnalysis();
        }

        /// <summary>
        /// Toggles between the simple view and the detail layout, which opens with step 2 selected,
        /// and shows the drop buttons only in the detail layout.
        /// </summary>
        private void btSimpleAdvanced_Click(object sender, EventArgs e)
        {
            if (!showingSimpleView) ShowSimpleView();
            else
            {
                wdStep_DropClick(wdStep2, null);
            }
            showingSimpleView = !showingSimpleView;
            ShowHideStepsButtons(!showingSimpleView);
        }

        private void UCStep1_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only the first visibility change forces the simple view; later ones keep the current
        /// layout.
        /// </summary>
        private void UCStep1_VisibleChanged(object sender, EventArgs e)
        {
            if (firstVisible) ShowSimpleView();
            firstVisible = false;
        }

        private bool firstVisible = true;
        
        /// <summary>
        /// The simple layout sizes its splitter from the current height, so it is reapplied after
        /// each resize.
        /// </summary>
        private void UCStep1_Resize(object sender, EventArgs e)
        {
            if (showingSimpleView) ShowSimpleView();
        }

        /// <summary>
        /// Switches to UCStep1New in detail mode. Its switch handler is called first, with an
        /// empty-string sender, before it is shown and this control is hidden.
        /// </summary>
        private void btDetailView_Click(object sender, EventArgs e)
        {
            Mainf.instance.IsDetailView = true;
            UCStep1New.Instance.fR6MaxSwitch1_SwitchChanged("", null);
            UCStep1New.Instance.Visible = true;
            UCStep1New.Instance.BringToFront();
            UCStep1New.Instance.Show();
            this.Visible = false;
            this.Hide();
            this.SendToBack();
        }
    }
}
