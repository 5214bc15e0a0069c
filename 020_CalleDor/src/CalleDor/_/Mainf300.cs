/*
 * Builds the startup path and the bottom navigation row of the main user control, and adds a
 * version check, a walk over leaf controls and the lines of an information panel. The constructor
 * sets the shared static references, fixes the thread culture, derives the install folder, then
 * runs InitializeComponent before InitializeButtons, because the buttons are placed against
 * Panel_Left_Buttons from the designer code. The buttons get fixed left offsets and a shared top
 * edge that follows that panel's bottom whenever its size changes. A Load handler shrinks the
 * fonts of leaf controls by the screen DPI, using FindAllControls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Globalization;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using DeployLX.Licensing.v4;
using Microsoft.Win32;
using Busy;
using Components.Design;
using CalleDor.Controls;

namespace CalleDor._ {
    public partial class Mainf : UserControl {

        public static bool IsOlderVersion(string version) {

            string[] digsA       = version.Split('.');
            int[]    digsCurrent = new int[] { 2, 0, 0, 7689 };

            int index = 0;

            // Every path that reaches the fourth part (index 3) returns, so any fifth or later
            // part is never read and the index never goes past the array.
            foreach (string a in digsA) {
                int digA = int.Parse(a);

                if (digA < digsCurrent[index])
                    return (true);

                if (digA > digsCurrent[index] || (digA == digsCurrent[index] && index == 3))
                    return (false);

                index++;
            }

            // Reached only when the string has fewer than four parts and all of them match, so a
            // prefix such as "2.0" counts as older.
            return (true);
        }

        public Mainf() {
            // MainWindow and instance both point at this control before anything in the try block
            // can fail, so other code can find it even if startup throws part-way.
            MainWindow = this;
            Logger.WriteLogFile(StringTable.StringTable.Get(21182) + currentVersion + StringTable.StringTable.Get(21218), false);
            startupTag = StringTable.StringTable.Get(21224);

            try {
                ComponentDesignState.DesignModeEnabled   = !(Process.GetCurrentProcess().ProcessName.Equals("LeakBuster"));
                instance                                 = this;
                LocaleSwitcher.CacheUserLocale();
                LocaleSwitcher.ApplyEnglishCulture();
                // The thread culture is forced to en-GB after the English culture is applied, so
                // parsing and formatting during startup follow one fixed culture whatever the
                // machine locale is.
                CultureInfo                              culture  = new CultureInfo("en-GB");
                Thread.CurrentThread.CurrentCulture = culture;

                // GetDirectoryName gives the folder of the executing assembly. If that path has no
                // directory separator, LastIndexOf returns -1 and the Substring call below throws,
                // which the catch block reports.
                Options.AppEnvironment.InstallPath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
                // Cuts the path back to the parent of the assembly folder, so the install path is
                // one level above the folder holding the executing assembly.
                Options.AppEnvironment.InstallPath = Options.AppEnvironment.InstallPath.Substring(0, Options.AppEnvironment.InstallPath.LastIndexOf(System.IO.Path.DirectorySeparatorChar));

                // Designer controls must exist first, because InitializeButtons reads
                // Panel_Left_Buttons and subscribes to its SizeChanged event.
                InitializeComponent();
                InitializeButtons();

                // When IsRuntimeMode returns true, the constructor stops here, so the panel
                // height, range hands, worker setup, tooltip, locale restore and background start
                // below are all skipped.
                if (ComponentDesignState.IsRuntimeMode(this))
                    return;

                // Holds the panel height from the designer layout, before any resize changes it.
                leftPanelHeight = Panel_Left_Buttons.Height;

                this.DoubleBuffered             = true;

                // The CALCULATE fields start out as the same objects as the current range-hand
                // fields, copied by reference, not by value.
                m_CALCULATE_Hand_RangeHands        = m_HandRangeHands;
                m_CALCULATE_Borderline_RangeHands  = m_BorderlineRangeHands;
                m_CALCULATE_Reasonable_RangeHands  = m_ReasonableRangeHands;

                // Turns off the WinForms cross-thread check for the whole process, so controls
                // touched from background workers do not throw InvalidOperationException.
                Control.CheckForIllegalCrossThreadCalls = false;
                worker.WorkerSupportsCancellation       = true;

                toolTip.SetToolTip(this.datPathLabel, "Click here to change path details");
                // Puts back the user's locale that was cached at the start. The UI culture switch
                // was only needed while the components were built.
                LocaleSwitcher.RestoreUserLocale();
                VersionTracker.SetVersion(currentVersionStr);
                // Starts the background instance worker last, after the version has been recorded.
                instanceWorker.RunWorkerAsync();
            } catch (Exception ex) {

                // Exceptions are reported and not rethrown, so the control is still constructed
                // and may be left only partly set up.
                ErrorReporting.ErrorReporter.Report(ex, "Constructor Multitable");

            }

        }

        /// <summary>
        /// Creates ten HoverLabelButtons at runtime, all 86x45 in bold 8.25 pt, all wired to
        /// OnNavButtonClick, and adds them straight to this control. The Location values set here
        /// are replaced by PositionButtons, which gives the final Left and Top.
        /// </summary>
        private void InitializeButtons() {

            this.stepOneLabel = new HoverLabelButton();
            this.stepTwoLabel = new HoverLabelButton();
            this.stepThreeLabel = new HoverLabelButton();
            this.stepFourLabel = new HoverLabelButton();
            this.stepFiveLabel = new HoverLabelButton();
            this.stepSixLabel = new HoverLabelButton();
            this.summaryLabel = new HoverLabelButton();
            this.stepEightLabel = new HoverLabelButton();
            this.stepNineLabel = new HoverLabelButton();
            this.stepSevenLabel = new HoverLabelButton();

            this.stepOneLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.stepOneLabel.Location = new System.Drawing.Point(187, 750);

            this.stepOneLabel.Name = "btnHistograms";
            this.stepOneLabel.SetToggled(false);
            this.stepOneLabel.Size = new System.Drawing.Size(86, 45);
            this.stepOneLabel.TabIndex = 56;
            this.stepOneLabel.Tag = "Histograms";
            this.stepOneLabel.Text = "Histograms";
            this.stepOneLabel.UseVisualStyleBackColor = true;
            this.stepOneLabel.Click += new System.EventHandler(this.OnNavButtonClick);


            this.stepTwoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.stepTwoLabel.Location = new System.Drawing.Point(273, 750);

            this.stepTwoLabel.Name = "btnShowdown";
            this.stepTwoLabel.SetToggled(false);
            this.stepTwoLabel.Size = new System.Drawing.Size(86, 45);
            this.stepTwoLabel.TabIndex = 57;
            this.stepTwoLabel.Tag = "Showdown";
            this.stepTwoLabel.Text = "Showdown";
            this.stepTwoLabel.UseVisualStyleBackColor = true;
            this.stepTwoLabel.Click += new System.EventHandler(this.OnNavButtonClick);

            //
            // stepThreeLabel
            //
            this.stepThreeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.stepThreeLabel.Location = new System.Drawing.Point(359, 750);

            this.stepThreeLabel.Name = "btGradesAndRemarks";
            this.stepThreeLabel.SetToggled(false);
            this.stepThreeLabel.Size = new System.Drawing.Size(86, 45);
            this.stepThreeLabel.TabIndex = 58;
            this.stepThreeLabel.Tag = "Grades & Remarks";
            this.stepThreeLabel.Text = "Grades & \r\nRemarks";
            this.stepThreeLabel.UseVisualStyleBackColor = true;
            this.stepThreeLabel.Click += new System.EventHandler(this.OnNavButtonClick);

            this.stepFourLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.stepFourLabel.Location = new System.Drawing.Point(445, 750);

            this.stepFourLabel.Name = "btBankroll";
            this.stepFourLabel.SetToggled(false);
            this.stepFourLabel.Size = new System.Drawing.Size(86, 45);
            this.stepFourLabel.TabIndex = 65;
            this.stepFourLabel.Tag = "Bankroll";
            this.stepFourLabel.Text = "Bankroll";
            this.stepFourLabel.UseVisualStyleBackColor = true;
            this.stepFourLabel.Click += new System.EventHandler(this.OnNavButtonClick);

            this.stepFiveLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.stepFiveLabel.Location = new System.Drawing.Point(531, 750);

            this.stepFiveLabel.Name = "btnTiming";
            this.stepFiveLabel.SetToggled(false);
            this.stepFiveLabel.Size = new System.Drawing.Size(86, 45);
            this.stepFiveLabel.TabIndex = 59;
            this.stepFiveLabel.Tag = "Timing";
            this.stepFiveLabel.Text = "Timing";
            this.stepFiveLabel.UseVisualStyleBackColor = true;
            this.stepFiveLabel.Click += new System.EventHandler(this.OnNavButtonClick);

            // The Fun, Test, FacelessMan and Mock buttons are created disabled, so only the first
            // five buttons respond to clicks at first.
            this.stepSixLabel.Enabled = false;
            this.stepSixLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.stepSixLabel.Location = new System.Drawing.Point(617, 750);

            this.stepSixLabel.Name = "btnFun";
            this.stepSixLabel.SetToggled(false);
            this.stepSixLabel.Size = new System.Drawing.Size(86, 45);
            this.stepSixLabel.TabIndex = 60;
            this.stepSixLabel.Tag = "Fun";
            this.stepSixLabel.Text = "Fun";
            this.stepSixLabel.UseVisualStyleBackColor = true;
            this.stepSixLabel.Click += new System.EventHandler(this.OnNavButtonClick);

            this.summaryLabel.Enabled = false;
            this.summaryLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.summaryLabel.Location = new System.Drawing.Point(961, 750);

            this.summaryLabel.Name = "btTest";
            this.summaryLabel.SetToggled(false);
            this.summaryLabel.Size = new System.Drawing.Size(86, 45);
            this.summaryLabel.TabIndex = 64;
            this.summaryLabel.Tag = "Test";
            this.summaryLabel.Text = "Test";
            this.summaryLabel.UseVisualStyleBackColor = true;
            this.summaryLabel.Click += new System.EventHandler(this.OnNavButtonClick);

            this.stepEightLabel.Enabled = false;
            this.stepEightLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.stepEightLabel.Location = new System.Drawing.Point(703, 750);

            this.stepEightLabel.Name = "btnMockViewModel";
            this.stepEightLabel.SetToggled(false);
            this.stepEightLabel.Size = new System.Drawing.Size(86, 45);
            this.stepEightLabel.TabIndex = 61;
            this.stepEightLabel.Tag = "FacelessMan";
            this.stepEightLabel.Text = "FacelessMan";
            this.stepEightLabel.UseVisualStyleBackColor = true;
            this.stepEightLabel.Click += new System.EventHandler(this.OnNavButtonClick);

            this.stepNineLabel.Enabled = false;

            this.stepNineLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.stepNineLabel.Location = new System.Drawing.Point(875, 750);

            this.stepNineLabel.Name = "btnMockModel";
            this.stepNineLabel.SetToggled(false);
            this.stepNineLabel.Size = new System.Drawing.Size(86, 45);
            this.stepNineLabel.TabIndex = 63;
            this.stepNineLabel.Tag = "Mock-Model";
            this.stepNineLabel.Text = "Mock";
            this.stepNineLabel.UseVisualStyleBackColor = true;
            this.stepNineLabel.Click += new System.EventHandler(this.OnNavButtonClick);

            this.stepSevenLabel.Enabled = false;
            this.stepSevenLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.stepSevenLabel.Location = new System.Drawing.Point(789, 750);

            this.stepSevenLabel.Name = "btnMockView";
            this.stepSevenLabel.SetToggled(false);
            this.stepSevenLabel.Size = new System.Drawing.Size(86, 45);
            this.stepSevenLabel.TabIndex = 62;
            this.stepSevenLabel.Tag = "FacelessMan";
            this.stepSevenLabel.Text = "FacelessMan";
            this.stepSevenLabel.UseVisualStyleBackColor = true;
            this.stepSevenLabel.Click += new System.EventHandler(this.OnNavButtonClick);

            // With Anchor set to None, the layout engine does not move the buttons when the
            // control resizes. PositionButtons, driven by the panel's SizeChanged event, places
            // them instead.
            this.stepOneLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.stepTwoLabel.Anchor = System.Windows.Forms.AnchorStyles.None;

            this.stepThreeLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.stepFourLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.stepFiveLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.stepSixLabel.Anchor = System.Windows.Forms.AnchorStyles.None;

            this.stepEightLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.stepSevenLabel.Anchor = System.Windows.Forms.AnchorStyles.None;

            this.stepNineLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.summaryLabel.Anchor = System.Windows.Forms.AnchorStyles.None;

            // Called before the buttons join Controls, so they take their first position against
            // the designer size of Panel_Left_Buttons.
            PositionButtons();

            this.stepOneLabel.Visible = true;
            this.stepTwoLabel.Visible = true;
            this.stepThreeLabel.Visible = true;
            this.stepFourLabel.Visible = true;
            this.stepFiveLabel.Visible = true;
            this.stepSixLabel.Visible = true;
            this.stepEightLabel.Visible = true;
            this.stepSevenLabel.Visible = true;

            this.stepNineLabel.Visible = true;
            this.summaryLabel.Visible = true;

            // The order of adding sets the first z-order only. BringButtonsToFront below sets the
            // final stacking.
            this.Controls.Add(this.stepOneLabel);
            this.Controls.Add(this.summaryLabel);
            this.Controls.Add(this.stepTwoLabel);

            this.Controls.Add(this.stepThreeLabel);
            this.Controls.Add(this.stepFourLabel);
            this.Controls.Add(this.stepFiveLabel);
            this.Controls.Add(this.stepSixLabel);

            this.Controls.Add(this.stepEightLabel);
            this.Controls.Add(this.stepSevenLabel);

            this.Controls.Add(this.stepNineLabel);

            stepSevenLabel.Show();

            stepOneLabel.Show();
            stepTwoLabel.Show();

            stepThreeLabel.Show();
            stepFourLabel.Show();

            stepFiveLabel.Show();
            stepSixLabel.Show();
            stepEightLabel.Show();
            stepSevenLabel.Show();

            stepNineLabel.Show();
            summaryLabel.Show();

            // Raises the buttons above the designer controls, which were already in Controls and
            // would otherwise paint over them.
            BringButtonsToFront();

            // From here on, every resize of the left button panel moves the row to its new bottom
            // edge.
            this.Panel_Left_Buttons.SizeChanged += new System.EventHandler(OnParentSizeChanged);
        }

        void OnParentSizeChanged(object sender, System.EventArgs e) {
            PositionButtons();
        }

        /// <summary>
        /// Sets fixed x offsets that are roughly 93 to 96 px apart for 86 px wide buttons, in the
        /// visual order One, Two, Three, Four, Five, Six, Eight, Seven, Nine, Summary, so Eight
        /// sits left of Seven.
        /// </summary>
        private void PositionButtons() {
            this.SuspendLayout();

            this.stepOneLabel.Left = 9;
            this.stepTwoLabel.Left = 105;

            this.stepThreeLabel.Left = 198;
            this.stepFourLabel.Left = 291;
            this.stepFiveLabel.Left = 385;
            this.stepSixLabel.Left = 478;
            this.stepEightLabel.Left = 572;

            this.stepSevenLabel.Left = 665;

            this.stepNineLabel.Left = 759;

            this.summaryLabel.Left = 852;

            // All ten buttons share one top edge 12 px above the panel's bottom. For example, a
            // panel Bottom of 800 with a 45 px button height gives Top = 800 - 45 - 12 = 743.
            // Height is read from stepOneLabel alone, since every button has the same size.
            this.stepTwoLabel.Top = this.summaryLabel.Top = this.stepFourLabel.Top = this.stepThreeLabel.Top = this.stepOneLabel.Top = this.stepNineLabel.Top = this.stepSevenLabel.Top = this.stepEightLabel.Top = this.stepSixLabel.Top = this.stepFiveLabel.Top = this.Panel_Left_Buttons.Bottom - this.stepOneLabel.Height - 12;
            this.ResumeLayout();
        }

        /// <summary>
        /// Sets only the shared top edge, with the same formula as PositionButtons, and leaves the
        /// Left values as they are.
        /// </summary>
        private void AlignButtonsToBottom(int Panel_Width) {
            this.SuspendLayout();

            this.stepTwoLabel.Top = this.summaryLabel.Top = this.stepFourLabel.Top = this.stepThreeLabel.Top = this.stepOneLabel.Top = this.stepNineLabel.Top = this.stepSevenLabel.Top = this.stepEightLabel.Top = this.stepSixLabel.Top = this.stepFiveLabel.Top = this.Panel_Left_Buttons.Bottom - this.stepOneLabel.Height - 12;
            this.ResumeLayout();
        }

        /// <summary>
        /// Each BringToFront puts its button on top of the ones before it, so stepNineLabel ends up
        /// topmost. This only matters where the buttons overlap.
        /// </summary>
        private void BringButtonsToFront() {

            summaryLabel.BringToFront();
            stepOneLabel.BringToFront();
            this.stepTwoLabel.BringToFront();
            this.stepThreeLabel.BringToFront();
            this.stepFourLabel.BringToFront();
            this.stepFiveLabel.BringToFront();
            this.stepSixLabel.BringToFront();
            this.stepEightLabel.BringToFront();

            this.stepSevenLabel.BringToFront();
            this.stepNineLabel.BringToFront();
        }

        /// <summary>
        /// Returns only leaf controls, found depth-first. A container that has children is not in
        /// the list itself, only its descendants are.
        /// </summary>
        public List<Control> FindAllControls(Control container) {
            List<Control> list = new List<Control>();
            CollectLeafControls(container, list);
            return list;
        }

        private void CollectLeafControls(Control container, IList<Control> ctrlList) {
            // The enumerator is walked by hand and disposed in finally when it implements
            // IDisposable, which is the same cleanup a foreach loop does.
            IEnumerator enum0 = container.Controls.GetEnumerator();
            try {
                while (enum0.MoveNext()) {
                    Control control = (Control)enum0.Current;
                    // A control with no children is a leaf and is added. Any other control is
                    // searched recursively in place of being added.
                    if (control.Controls.Count == 0) {
                        ctrlList.Add(control);
                        continue;
                    }

                    CollectLeafControls(control, ctrlList);
                }
            }
            finally {
                IDisposable disposable = enum0 as IDisposable;
                if (disposable != null)
                    disposable.Dispose();
            }
        }

        /// <summary>
        /// Divides each leaf font size by the ratio of the screen DPI to 96. For example, at 144
        /// DPI the ratio is 1.5, so a 12 pt font becomes 8 pt. At 96 DPI sizes stay the same.
        /// Containers that have children keep their own font.
        /// </summary>
        private void ScaleFontsForDpi() {
            float dpiX = this.CreateGraphics().DpiX;
            foreach (Control control in FindAllControls(this))
                control.Font = new System.Drawing.Font(control.Font.FontFamily, control.Font.SizeInPoints / (dpiX / 96f), control.Font.Style);
        }

        /// <summary>
        /// Returns a fixed ten-entry array in which only indices 6, 7 and 9 hold text, so callers
        /// that index into it depend on these positions.
        /// </summary>
        private string[] BuildInfoLines() {

            // Two translated table strings joined by two newlines, which leaves one blank line
            // between them. The entries at indices 6 and 7 are taken from the table without
            // translation.
            string DetailsMemory = Localization.Localizer.Translate(StringTable.StringTable.Get(22890)) + Environment.NewLine + Environment.NewLine + Localization.Localizer.Translate(StringTable.StringTable.Get(22902));

            string[] infoLines = {
                                          "",
                                          "",
                                          "",
                                          "",
                                          "",
                                          "",
                                          StringTable.StringTable.Get(22156),
                                          StringTable.StringTable.Get(22506),
                                          "",
                                          DetailsMemory
                      };

            return (infoLines);
        }

        /// <summary>
        /// Load handler. It skips scaling when IsRuntimeMode returns true. Otherwise it scales the
        /// fonts once, after the controls exist and a Graphics object can report the DPI.
        /// </summary>
        private void OnLoadScaleFonts(object sender, System.EventArgs e) {
            if (ComponentDesignState.IsRuntimeMode(this))
                return;

            ScaleFontsForDpi();

        }

    }

}
