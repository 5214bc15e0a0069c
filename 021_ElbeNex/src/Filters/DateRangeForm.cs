/*
 * Turns a set of radio buttons, date pickers and number inputs into a time window, published
 * through the public fields RangeStart, RangeEnd, IsAllTime, LastNumber, PeriodLabel,
 * PeriodDescription and IncludeHidden. UpdateRange is the only place those fields are recomputed
 * from the controls: the Apply and Save buttons call it, and so does LoadFromSettings after it
 * restores every control from StartupChecks. SaveToSettings writes the same control states back in
 * mirror order, and StartupChecks.Save persists them. The constructors choose which optional parts
 * are shown. The Load handler seeds the date pickers with the current time unless LoadFromSettings
 * has already cleared firstLoad.
 */
using System;
using System.ComponentModel;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using System.Windows.Forms;
using Widgets;
using Startup2;

namespace Filters
{
    using Strings = global::StringTable.StringTable;
    internal class DateRangeForm : Form
    {
        public DateRangeForm(bool showGameTypes, bool showLastCountOption, bool showSaveButton)
        {
            // These defaults are the result if the dialog closes before UpdateRange ever runs.
            // RangeEnd is tomorrow's midnight, so all of today falls inside the window.
            RangeStart = new DateTime(1970, 1, 10);
            RangeEnd = DateTime.Today.AddDays(1);
            IsAllTime = true;
            PeriodLabel = Strings.Get(211672);
            LastNumber = -1;
            PeriodDescription = Strings.Get(211694);
            firstLoad = true;
            components = null;
            InitializeComponent();
            // Every period radio sits in mainPanel, so checking this one makes all-time the single
            // active choice.
            allTimeRadio.Checked = true;
            gameTypePanel.Visible = showGameTypes;
            gameTypeLabel.Visible = showGameTypes;
            // includeHiddenCheckBox is built inside gameTypePanel. Adding it to mainPanel moves it
            // to the new parent, so it stays visible when the panel is hidden.
            bool flag = showGameTypes;
            if (!flag)
            {
                mainPanel.Controls.Add(includeHiddenCheckBox);
                includeHiddenCheckBox.Location = new System.Drawing.Point(13, 43);
            }
            flag = showLastCountOption;
            if (!flag)
            {
                // Drops the fourth of the four unit items. After this, LoadFromSettings only
                // accepts stored indices 0 to 2.
                lastUnitCombo.Items.RemoveAt(3);
            }
            flag = showSaveButton;
            if (!flag)
            {
                saveButton.Hide();
            }
        }

        /// <summary>
        /// Unlike the other constructor, this one leaves the game-type panel visible. It preselects
        /// a game-type radio by matching periodLabel against three fixed strings.
        /// </summary>
        public DateRangeForm(string periodLabel, bool showLastCountOption, bool showSaveButton)
        {
            RangeStart = new DateTime(1970, 1, 10);
            RangeEnd = DateTime.Today.AddDays(1);
            IsAllTime = true;
            PeriodLabel = Strings.Get(211716);
            LastNumber = -1;
            PeriodDescription = Strings.Get(211738);
            firstLoad = true;
            components = null;
            InitializeComponent();
            allTimeRadio.Checked = true;
            bool flag = showLastCountOption;
            if (!flag)
            {
                lastUnitCombo.Items.RemoveAt(3);
            }
            flag = showSaveButton;
            if (!flag)
            {
                saveButton.Hide();
            }
            // This overwrites the placeholder set above. A null periodLabel throws
            // NullReferenceException on the Equals call below.
            PeriodLabel = periodLabel;
            flag = !periodLabel.Equals(Strings.Get(211760));
            // If none of the three strings match, gameTypeRadio1 stays checked, because
            // InitializeComponent checks it by default.
            if (!flag)
            {
                gameTypeRadio1.Checked = true;
            }
            else
            {
                flag = !periodLabel.Equals(Strings.Get(211782));
                if (!flag)
                {
                    gameTypeRadio2.Checked = true;
                }
                else
                {
                    flag = !periodLabel.Equals(Strings.Get(211802));
                    if (!flag)
                    {
                        gameTypeRadio3.Checked = true;
                    }
                }
            }
        }

        public void LoadFromSettings()
        {
            // Radios in one container exclude each other, so when several stored flags are true,
            // the last one set to true in this sequence ends up checked. If every period flag is
            // false, no period radio is checked. UpdateRange then takes the non-all-time path,
            // matches no branch, and only shifts the previous RangeStart and RangeEnd by the
            // offset.
            gameTypeRadio1.Checked = StartupChecks.IsTrialMode;
            gameTypeRadio2.Checked = StartupChecks.IsAltMode;
            gameTypeRadio3.Checked = StartupChecks.IsDebugBuild;
            gameTypeRadio4.Checked = StartupChecks.IsKeyValid;
            gameTypeRadio6.Checked = StartupChecks.IsFirstRun;
            gameTypeRadio5.Checked = StartupChecks.IsNetworkChecked;
            allTimeRadio.Checked = StartupChecks.IsExpired;
            thisYearRadio.Checked = StartupChecks.IsActivated;
            lastYearRadio.Checked = StartupChecks.IsRenewalDue;
            thisMonthRadio.Checked = StartupChecks.IsThisMonth;
            lastMonthRadio.Checked = StartupChecks.IsUpgradeAvailable;
            todayRadio.Checked = StartupChecks.IsRegistered;
            yesterdayRadio.Checked = StartupChecks.IsLocked;
            dayRadio.Checked = StartupChecks.IsClockChecked;
            monthRadio.Checked = StartupChecks.IsOnline;
            sinceRadio.Checked = StartupChecks.IsSigned;
            untilRadio.Checked = StartupChecks.IsTampered;
            betweenRadio.Checked = StartupChecks.IsReadOnly;
            // Setting lastRadio fires LastRadio_CheckedChanged, which resets the unit combo to
            // index 0. For that reason the combo index is restored further down, after this line.
            lastRadio.Checked = StartupChecks.IsCached;
            includeHiddenCheckBox.Checked = StartupChecks.IsLicensed;
            monthInput.Value = StartupChecks.LastCheckTime;
            dayInput.Value = StartupChecks.ExpiryTime;
            sinceInput.Value = StartupChecks.InstallTime;
            untilInput.Value = StartupChecks.LastSyncTime;
            betweenStartInput.Value = StartupChecks.TrialEndTime;
            betweenEndInput.Value = StartupChecks.GraceEndTime;
            lastCountInput.Value = StartupChecks.LaunchCount;
            // A stored index past the last item, for example 3 after the constructor removed the
            // fourth item, leaves the combo at the index the radio handler just set.
            bool e = StartupChecks.FailedAttempts > lastUnitCombo.Items.Count - 1;
            if (!e)
            {
                lastUnitCombo.SelectedIndex = StartupChecks.FailedAttempts;
            }
            timeOffsetInput.Value = StartupChecks.DaysRemaining;
            // If this runs before the form is first shown, DateRangeForm_Load keeps the six
            // restored date inputs instead of replacing them with the current time.
            firstLoad = false;
            UpdateRange();
        }

        /// <summary>
        /// Only copies control state into StartupChecks; nothing is written to storage until
        /// StartupChecks.Save runs. The decimal inputs are cast to int, which drops any fraction.
        /// </summary>
        public void SaveToSettings()
        {
            StartupChecks.IsTrialMode = gameTypeRadio1.Checked;
            StartupChecks.IsAltMode = gameTypeRadio2.Checked;
            StartupChecks.IsDebugBuild = gameTypeRadio3.Checked;
            StartupChecks.IsNetworkChecked = gameTypeRadio5.Checked;
            StartupChecks.IsKeyValid = gameTypeRadio4.Checked;
            StartupChecks.IsFirstRun = gameTypeRadio6.Checked;
            StartupChecks.IsExpired = allTimeRadio.Checked;
            StartupChecks.IsActivated = thisYearRadio.Checked;
            StartupChecks.IsRenewalDue = lastYearRadio.Checked;
            StartupChecks.IsThisMonth = thisMonthRadio.Checked;
            StartupChecks.IsUpgradeAvailable = lastMonthRadio.Checked;
            StartupChecks.IsRegistered = todayRadio.Checked;
            StartupChecks.IsLocked = yesterdayRadio.Checked;
            StartupChecks.IsClockChecked = dayRadio.Checked;
            StartupChecks.IsOnline = monthRadio.Checked;
            StartupChecks.IsSigned = sinceRadio.Checked;
            StartupChecks.IsTampered = untilRadio.Checked;
            StartupChecks.IsReadOnly = betweenRadio.Checked;
            StartupChecks.IsCached = lastRadio.Checked;
            StartupChecks.IsLicensed = includeHiddenCheckBox.Checked;
            StartupChecks.LastCheckTime = monthInput.Value;
            StartupChecks.ExpiryTime = dayInput.Value;
            StartupChecks.InstallTime = sinceInput.Value;
            StartupChecks.LastSyncTime = untilInput.Value;
            StartupChecks.TrialEndTime = betweenStartInput.Value;
            StartupChecks.GraceEndTime = betweenEndInput.Value;
            StartupChecks.LaunchCount = (int)lastCountInput.Value;
            // This is -1 when the combo has no selection.
            StartupChecks.FailedAttempts = lastUnitCombo.SelectedIndex;
            StartupChecks.DaysRemaining = (int)timeOffsetInput.Value;
        }

        /// <summary>
        /// Each radio handler enables its own inputs only while that radio is checked. It runs on
        /// both check and uncheck.
        /// </summary>
        private void MonthRadio_CheckedChanged(object sender, EventArgs e)
        {
            monthInput.Enabled = monthRadio.Checked;
        }

        private void DayRadio_CheckedChanged(object sender, EventArgs e)
        {
            dayInput.Enabled = dayRadio.Checked;
        }

        private void SinceRadio_CheckedChanged(object sender, EventArgs e)
        {
            sinceInput.Enabled = sinceRadio.Checked;
        }

        private void UntilRadio_CheckedChanged(object sender, EventArgs e)
        {
            untilInput.Enabled = untilRadio.Checked;
        }

        private void BetweenRadio_CheckedChanged(object sender, EventArgs e)
        {
            betweenStartInput.Enabled = betweenRadio.Checked;
            betweenEndInput.Enabled = betweenRadio.Checked;
        }

        private void LastRadio_CheckedChanged(object sender, EventArgs e)
        {
            lastCountInput.Enabled = lastRadio.Checked;
            lastUnitCombo.Enabled = lastRadio.Checked;
            // This reset runs whenever lastRadio changes, including when it is unchecked. Any code
            // that restores the unit selection must run after lastRadio is set.
            lastUnitCombo.SelectedIndex = 0;
        }

        /// <summary>
        /// Recomputes every public result field from the current controls.
        /// </summary>
        private void UpdateRange()
        {
            // Takes the first checked radio in the order 1, 2, 3, 4, 6. gameTypeRadio5, or no
            // checked radio, falls through to the last string.
            PeriodLabel = gameTypeRadio1.Checked ? Strings.Get(211900) : (gameTypeRadio2.Checked ? Strings.Get(211880) : (gameTypeRadio3.Checked ? Strings.Get(211858) : (gameTypeRadio4.Checked ? Strings.Get(211846) : (gameTypeRadio6.Checked ? Strings.Get(211834) : Strings.Get(211824)))));
            IncludeHidden = includeHiddenCheckBox.Checked;
            // The period checks below are separate ifs, not else-ifs. Only one radio is normally
            // checked, so one block runs. With none checked, RangeStart and RangeEnd keep their
            // earlier values.
            bool flag = !allTimeRadio.Checked;
            if (flag)
            {
                IsAllTime = false;
                // Now is read once, so year, month and day all describe the same instant even
                // across midnight.
                DateTime now = DateTime.Now;
                int year = now.Year;
                int month = now.Month;
                int day = now.Day;
                LastNumber = -1;
                flag = !thisYearRadio.Checked;
                if (!flag)
                {
                    // Preset periods end where the next period starts. For this year, the window
                    // runs from January 1 midnight to the following January 1.
                    RangeStart = new DateTime(year, 1, 1, 0, 0, 0);
                    RangeEnd = RangeStart.AddYears(1);
                    PeriodDescription = Strings.Get(211922);
                }
                flag = !lastYearRadio.Checked;
                if (!flag)
                {
                    RangeStart = new DateTime(year - 1, 1, 1, 0, 0, 0);
                    RangeEnd = RangeStart.AddYears(1);
                    PeriodDescription = Strings.Get(211944);
                }
                flag = !thisMonthRadio.Checked;
                if (!flag)
                {
                    RangeStart = new DateTime(year, month, 1);
                    RangeEnd = RangeStart.AddMonths(1);
                    PeriodDescription = Strings.Get(211966);
                }
                flag = !lastMonthRadio.Checked;
                if (!flag)
                {
                    // AddMonths rolls back across the year boundary. In January, the window runs
                    // from December 1 of the previous year to January 1.
                    RangeStart = new DateTime(year, month, 1);
                    RangeStart = RangeStart.AddMonths(-1);
                    RangeEnd = RangeStart.AddMonths(1);
                    PeriodDescription = Strings.Get(211990);
                }
                flag = !monthRadio.Checked;
                if (!flag)
                {
                    // Only the picker's year and month are used. Its day and time of day are
                    // ignored, so the window covers the whole calendar month.
                    DateTime date = monthInput.Value;
                    year = date.Year;
                    month = date.Month;
                    RangeStart = new DateTime(year, month, 1);
                    RangeEnd = RangeStart.AddMonths(1);
                    PeriodDescription = Strings.Get(212014) + System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(date.Month) + Strings.Get(212050) + date.Year;
                }
                flag = !todayRadio.Checked;
                if (!flag)
                {
                    RangeStart = new DateTime(year, month, day, 0, 0, 0);
                    RangeEnd = RangeStart.AddDays(1);
                    PeriodDescription = Strings.Get(212056);
                }
                flag = !yesterdayRadio.Checked;
                if (!flag)
                {
                    // AddDays handles month ends. On March 1, the window runs from the last day of
                    // February to March 1.
                    RangeStart = new DateTime(year, month, day, 0, 0, 0);
                    RangeStart = RangeStart.AddDays(-1);
                    RangeEnd = RangeStart.AddDays(1);
                    PeriodDescription = Strings.Get(212070);
                }
                flag = !dayRadio.Checked;
                if (!flag)
                {
                    DateTime date = dayInput.Value;
                    year = date.Year;
                    month = date.Month;
                    day = date.Day;
                    RangeStart = new DateTime(year, month, day);
                    RangeEnd = RangeStart.AddDays(1);
                    PeriodDescription = Strings.Get(212092) + RangeStart.ToShortDateString();
                }
                flag = !sinceRadio.Checked;
                if (!flag)
                {
                    // Unlike the preset periods, the start keeps the picker's time of day, and the
                    // end is the current moment.
                    RangeStart = sinceInput.Value;
                    RangeEnd = DateTime.Now;
                    PeriodDescription = Strings.Get(212124) + RangeStart;
                }
                flag = !untilRadio.Checked;
                if (!flag)
                {
                    RangeStart = new DateTime(1970, 1, 1);
                    RangeEnd = untilInput.Value;
                    PeriodDescription = Strings.Get(212140) + RangeEnd;
                }
                flag = !betweenRadio.Checked;
                if (!flag)
                {
                    RangeStart = betweenStartInput.Value;
                    RangeEnd = betweenEndInput.Value;
                    PeriodDescription = RangeStart + Strings.Get(212158) + RangeEnd;
                }
                flag = !lastRadio.Checked;
                if (!flag)
                {
                    // When the combo text equals this one item, the number means a count rather
                    // than a span. The range is left wide open, and LastNumber carries the count.
                    // Otherwise the span ends now and reaches back by the unit at index 0, 1 or 2.
                    bool flag2 = !lastUnitCombo.Text.Equals(Strings.Get(212168));
                    if (!flag2)
                    {
                        RangeStart = new DateTime(1970, 1, 1);
                        RangeEnd = DateTime.Today.AddDays(1);
                        LastNumber = Convert.ToInt32(lastCountInput.Value);
                        // The plural suffix is added for every count except 1. A count of 1 gets
                        // the bare unit text.
                        PeriodDescription = Strings.Get(212182) + LastNumber.ToString() + Strings.Get(212196) + ((LastNumber == 1) ? "" : Strings.Get(212210));
                    }
                    else
                    {
                        RangeEnd = DateTime.Now;
                        // lastCountInput is limited to 1 through 999999999. A value of 36 at index
                        // 0 starts the window 36 hours before now. Large day or month counts move
                        // before DateTime.MinValue, and the Add call then throws
                        // ArgumentOutOfRangeException.
                        double num = 1.0 * Convert.ToDouble(lastCountInput.Value);
                        flag2 = !(lastUnitCombo.SelectedIndex == 0);
                        if (flag2)
                        {
                            flag2 = !(lastUnitCombo.SelectedIndex == 1);
                            if (flag2)
                            {
                                // Any other index, such as -1, sets neither RangeStart nor
                                // PeriodDescription, so both keep their earlier values.
                                flag2 = !(lastUnitCombo.SelectedIndex == 2);
                                if (!flag2)
                                {
                                    RangeStart = RangeEnd.AddMonths(Convert.ToInt32(-num));
                                    PeriodDescription = Strings.Get(212282) + num.ToString() + Strings.Get(212296) + ((num == 1.0) ? "" : Strings.Get(212312));
                                }
                            }
                            else
                            {
                                RangeStart = RangeEnd.AddDays(-num);
                                PeriodDescription = Strings.Get(212250) + num.ToString() + Strings.Get(212264) + ((num == 1.0) ? "" : Strings.Get(212276));
                            }
                        }
                        else
                        {
                            RangeStart = RangeEnd.AddHours(-num);
                            PeriodDescription = Strings.Get(212216) + num.ToString() + Strings.Get(212230) + ((num == 1.0) ? "" : Strings.Get(212244));
                        }
                    }
                }
                // Shifts both ends by a whole number of hours, from -20 to 20. With -3 and today
                // chosen, the window runs from 21:00 yesterday to 21:00 today. The all-time branch
                // gets no shift.
                int num2 = (int)timeOffsetInput.Value;
                TimeSpan timeSpan = new TimeSpan(Math.Abs(num2), 0, 0);
                RangeStart = ((num2 < 0) ? RangeStart.Subtract(timeSpan) : RangeStart.Add(timeSpan));
                RangeEnd = ((num2 < 0) ? RangeEnd.Subtract(timeSpan) : RangeEnd.Add(timeSpan));
            }
            else
            {
                IsAllTime = true;
                LastNumber = -1;
                // PeriodLabel was just derived from the game-type radios, so in all-time mode both
                // texts are the same.
                PeriodDescription = PeriodLabel;
                RangeStart = DateTime.MinValue;
                RangeEnd = DateTime.Now;
            }
        }

        /// <summary>
        /// Recomputes the result fields without persisting anything. applyButton has
        /// DialogResult.OK, so a modal dialog closes after this handler runs.
        /// </summary>
        private void ApplyButton_Click(object sender, EventArgs e)
        {
            UpdateRange();
        }

        /// <summary>
        /// Persists the controls as they are now, without calling UpdateRange. The public fields
        /// may therefore still hold values from before the latest edits.
        /// </summary>
        internal void ApplyChanges()
        {
            SaveToSettings();
            StartupChecks.Save();
        }

        private void DateRangeForm_Load(object sender, EventArgs e)
        {
            // The designer sets fixed initial dates, so on a fresh form this replaces all six with
            // the current time. When settings were loaded first, firstLoad is already false and
            // the restored dates stay.
            bool flag = firstLoad;
            if (flag)
            {
                monthInput.Value = DateTime.Now;
                dayInput.Value = DateTime.Now;
                untilInput.Value = DateTime.Now;
                sinceInput.Value = DateTime.Now;
                betweenStartInput.Value = DateTime.Now;
                betweenEndInput.Value = DateTime.Now;
            }
            firstLoad = false;
        }

        /// <summary>
        /// The result fields keep whatever UpdateRange last produced, or the constructor defaults
        /// if it never ran.
        /// </summary>
        private void CancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// UpdateRange must run before the settings are written, so the returned fields and the
        /// stored state match. saveButton also has DialogResult.OK.
        /// </summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            UpdateRange();
            SaveToSettings();
            StartupChecks.Save();
        }

        protected override void Dispose(bool disposing)
        {
            bool flag = !disposing || components == null;
            if (!flag)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and sets their starting state. Every date picker starts disabled
        /// until its radio is checked. includeHiddenCheckBox starts inside gameTypePanel.
        /// gameTypeRadio2 is hidden and shares gameTypeRadio3's position. The two styled group
        /// panels are placed at x = 1000, outside the 411-pixel-wide client area. The NumericUpDown
        /// limits are built from decimal bit arrays: setting the fourth int to int.MinValue sets
        /// the sign bit, which gives timeOffsetInput a minimum of -20.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(DateRangeForm));
            lastRadio = new RadioButton();
            lastUnitCombo = new ComboBox();
            lastCountInput = new NumericUpDown();
            betweenEndInput = new DateTimeInput();
            betweenStartInput = new DateTimeInput();
            betweenRadio = new RadioButton();
            untilInput = new DateTimeInput();
            untilRadio = new RadioButton();
            sinceInput = new DateTimeInput();
            sinceRadio = new RadioButton();
            dayInput = new DateTimeInput();
            dayRadio = new RadioButton();
            yesterdayRadio = new RadioButton();
            todayRadio = new RadioButton();
            monthInput = new DateTimeInput();
            monthRadio = new RadioButton();
            lastMonthRadio = new RadioButton();
            thisMonthRadio = new RadioButton();
            lastYearRadio = new RadioButton();
            thisYearRadio = new RadioButton();
            allTimeRadio = new RadioButton();
            mainPanel = new GroupPanel();
            includeHiddenCheckBox = new CheckBox();
            saveButton = new HoverButton();
            gameTypePanel = new Panel();
            gameTypeRadio6 = new RadioButton();
            gameTypeRadio5 = new RadioButton();
            gameTypeRadio4 = new RadioButton();
            gameTypeRadio3 = new RadioButton();
            gameTypeRadio2 = new RadioButton();
            gameTypeRadio1 = new RadioButton();
            gameTypeLabel = new Label();
            offsetUnitLabel = new Label();
            sparePanel1 = new GroupPanel();
            timeOffsetInput = new NumericUpDown();
            cancelButton = new HoverButton();
            timeOffsetLabel = new Label();
            sparePanel2 = new GroupPanel();
            applyButton = new HoverButton();
            ((ISupportInitialize)lastCountInput).BeginInit();
            ((ISupportInitialize)betweenEndInput).BeginInit();
            ((ISupportInitialize)betweenStartInput).BeginInit();
            ((ISupportInitialize)untilInput).BeginInit();
            ((ISupportInitialize)sinceInput).BeginInit();
            ((ISupportInitialize)dayInput).BeginInit();
            ((ISupportInitialize)monthInput).BeginInit();
            mainPanel.SuspendLayout();
            gameTypePanel.SuspendLayout();
            ((ISupportInitialize)timeOffsetInput).BeginInit();
            SuspendLayout();
            lastRadio.BackColor = System.Drawing.Color.Transparent;
            lastRadio.Location = new System.Drawing.Point(13, 362);
            lastRadio.Name = Strings.Get(212318);
            lastRadio.Size = new System.Drawing.Size(99, 24);
            lastRadio.TabIndex = 21;
            lastRadio.Text = Strings.Get(212334);
            lastRadio.UseVisualStyleBackColor = false;
            lastRadio.CheckedChanged += LastRadio_CheckedChanged;
            lastUnitCombo.DisplayMember = Strings.Get(212346);
            lastUnitCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            lastUnitCombo.Enabled = false;
            lastUnitCombo.FormattingEnabled = true;
            lastUnitCombo.Items.AddRange(new object[]
            {
                Strings.Get(212352),
                Strings.Get(212366),
                Strings.Get(212378),
                Strings.Get(212394)
            });
            lastUnitCombo.Location = new System.Drawing.Point(223, 364);
            lastUnitCombo.Name = Strings.Get(212408);
            lastUnitCombo.Size = new System.Drawing.Size(175, 21);
            lastUnitCombo.TabIndex = 20;
            lastCountInput.Enabled = false;
            lastCountInput.Location = new System.Drawing.Point(160, 364);
            NumericUpDown numericUpDown = lastCountInput;
            int[] array = new int[4];
                array[0] = 999999999;
            numericUpDown.Maximum = new decimal(array);
            NumericUpDown numericUpDown2 = lastCountInput;
            int[] array2 = new int[4];
                array2[0] = 1;
            numericUpDown2.Minimum = new decimal(array2);
            lastCountInput.Name = Strings.Get(212424);
            lastCountInput.Size = new System.Drawing.Size(55, 20);
            lastCountInput.TabIndex = 19;
            NumericUpDown numericUpDown3 = lastCountInput;
            int[] array3 = new int[4];
                array3[0] = 1;
            numericUpDown3.Value = new decimal(array3);
            betweenEndInput.BackgroundStyle.Class = Strings.Get(212440);
            betweenEndInput.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            betweenEndInput.ButtonDropDown.Visible = true;
            betweenEndInput.CustomFormat = Strings.Get(212490);
            betweenEndInput.Enabled = false;
            betweenEndInput.FocusHighlightColor = System.Drawing.Color.LightGray;
            betweenEndInput.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            betweenEndInput.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            betweenEndInput.Location = new System.Drawing.Point(160, 330);
            betweenEndInput.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            betweenEndInput.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            betweenEndInput.MonthCalendar.BackgroundStyle.Class = "";
            betweenEndInput.MonthCalendar.ClearButtonVisible = true;
            betweenEndInput.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            betweenEndInput.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            betweenEndInput.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            betweenEndInput.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            betweenEndInput.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            betweenEndInput.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            betweenEndInput.MonthCalendar.CommandsBackgroundStyle.Class = "";
            betweenEndInput.MonthCalendar.DisplayMonth = new DateTime(2009, 7, 1, 0, 0, 0, 0);
            betweenEndInput.MonthCalendar.FirstDayOfWeek = DayOfWeek.Monday;
            betweenEndInput.MonthCalendar.MarkedDates = new DateTime[0];
            betweenEndInput.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            betweenEndInput.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            betweenEndInput.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            betweenEndInput.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            betweenEndInput.MonthCalendar.NavigationBackgroundStyle.Class = "";
            betweenEndInput.MonthCalendar.TodayButtonVisible = true;
            betweenEndInput.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            betweenEndInput.Name = Strings.Get(212536);
            betweenEndInput.Size = new System.Drawing.Size(238, 20);
            betweenEndInput.TabIndex = 17;
            betweenEndInput.Value = new DateTime(2009, 2, 12, 0, 0, 0, 0);
            betweenStartInput.BackgroundStyle.Class = Strings.Get(212548);
            betweenStartInput.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            betweenStartInput.ButtonDropDown.Visible = true;
            betweenStartInput.CustomFormat = Strings.Get(212598);
            betweenStartInput.Enabled = false;
            betweenStartInput.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            betweenStartInput.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            betweenStartInput.Location = new System.Drawing.Point(160, 304);
            betweenStartInput.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            betweenStartInput.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            betweenStartInput.MonthCalendar.BackgroundStyle.Class = "";
            betweenStartInput.MonthCalendar.ClearButtonVisible = true;
            betweenStartInput.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            betweenStartInput.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            betweenStartInput.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            betweenStartInput.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            betweenStartInput.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            betweenStartInput.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            betweenStartInput.MonthCalendar.CommandsBackgroundStyle.Class = "";
            betweenStartInput.MonthCalendar.DisplayMonth = new DateTime(2009, 7, 1, 0, 0, 0, 0);
            betweenStartInput.MonthCalendar.FirstDayOfWeek = DayOfWeek.Monday;
            betweenStartInput.MonthCalendar.MarkedDates = new DateTime[0];
            betweenStartInput.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            betweenStartInput.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            betweenStartInput.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            betweenStartInput.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            betweenStartInput.MonthCalendar.NavigationBackgroundStyle.Class = "";
            betweenStartInput.MonthCalendar.TodayButtonVisible = true;
            betweenStartInput.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            betweenStartInput.Name = Strings.Get(212644);
            betweenStartInput.Size = new System.Drawing.Size(238, 20);
            betweenStartInput.TabIndex = 16;
            betweenStartInput.Value = new DateTime(2009, 2, 12, 0, 0, 0, 0);
            betweenRadio.BackColor = System.Drawing.Color.Transparent;
            betweenRadio.Location = new System.Drawing.Point(13, 302);
            betweenRadio.Name = Strings.Get(212660);
            betweenRadio.Size = new System.Drawing.Size(99, 24);
            betweenRadio.TabIndex = 15;
            betweenRadio.Text = Strings.Get(212682);
            betweenRadio.UseVisualStyleBackColor = false;
            betweenRadio.CheckedChanged += BetweenRadio_CheckedChanged;
            untilInput.BackgroundStyle.Class = Strings.Get(212700);
            untilInput.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            untilInput.ButtonDropDown.Visible = true;
            untilInput.CustomFormat = Strings.Get(212750);
            untilInput.Enabled = false;
            untilInput.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            untilInput.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            untilInput.Location = new System.Drawing.Point(160, 274);
            untilInput.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            untilInput.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            untilInput.MonthCalendar.BackgroundStyle.Class = "";
            untilInput.MonthCalendar.ClearButtonVisible = true;
            untilInput.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            untilInput.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            untilInput.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            untilInput.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            untilInput.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            untilInput.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            untilInput.MonthCalendar.CommandsBackgroundStyle.Class = "";
            untilInput.MonthCalendar.DisplayMonth = new DateTime(2009, 7, 1, 0, 0, 0, 0);
            untilInput.MonthCalendar.FirstDayOfWeek = DayOfWeek.Monday;
            untilInput.MonthCalendar.MarkedDates = new DateTime[0];
            untilInput.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            untilInput.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            untilInput.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            untilInput.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            untilInput.MonthCalendar.NavigationBackgroundStyle.Class = "";
            untilInput.MonthCalendar.TodayButtonVisible = true;
            untilInput.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            untilInput.Name = Strings.Get(212796);
            untilInput.Size = new System.Drawing.Size(238, 20);
            untilInput.TabIndex = 14;
            untilInput.Value = new DateTime(2009, 2, 12, 0, 0, 0, 0);
            untilRadio.BackColor = System.Drawing.Color.Transparent;
            untilRadio.Location = new System.Drawing.Point(13, 272);
            untilRadio.Name = Strings.Get(212816);
            untilRadio.Size = new System.Drawing.Size(99, 24);
            untilRadio.TabIndex = 13;
            untilRadio.Text = Strings.Get(212836);
            untilRadio.UseVisualStyleBackColor = false;
            untilRadio.CheckedChanged += UntilRadio_CheckedChanged;
            sinceInput.BackgroundStyle.Class = Strings.Get(212852);
            sinceInput.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            sinceInput.ButtonDropDown.Visible = true;
            sinceInput.CustomFormat = Strings.Get(212902);
            sinceInput.Enabled = false;
            sinceInput.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            sinceInput.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            sinceInput.Location = new System.Drawing.Point(160, 244);
            sinceInput.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            sinceInput.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            sinceInput.MonthCalendar.BackgroundStyle.Class = "";
            sinceInput.MonthCalendar.ClearButtonVisible = true;
            sinceInput.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            sinceInput.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            sinceInput.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            sinceInput.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            sinceInput.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            sinceInput.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            sinceInput.MonthCalendar.CommandsBackgroundStyle.Class = "";
            sinceInput.MonthCalendar.DisplayMonth = new DateTime(2009, 7, 1, 0, 0, 0, 0);
            sinceInput.MonthCalendar.FirstDayOfWeek = DayOfWeek.Monday;
            sinceInput.MonthCalendar.MarkedDates = new DateTime[0];
            sinceInput.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            sinceInput.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            sinceInput.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            sinceInput.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            sinceInput.MonthCalendar.NavigationBackgroundStyle.Class = "";
            sinceInput.MonthCalendar.TodayButtonVisible = true;
            sinceInput.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            sinceInput.Name = Strings.Get(212948);
            sinceInput.Size = new System.Drawing.Size(238, 20);
            sinceInput.TabIndex = 12;
            sinceInput.Value = new DateTime(2009, 2, 12, 0, 0, 0, 0);
            sinceRadio.BackColor = System.Drawing.Color.Transparent;
            sinceRadio.Location = new System.Drawing.Point(13, 242);
            sinceRadio.Name = Strings.Get(212966);
            sinceRadio.Size = new System.Drawing.Size(99, 24);
            sinceRadio.TabIndex = 11;
            sinceRadio.Text = Strings.Get(212984);
            sinceRadio.UseVisualStyleBackColor = false;
            sinceRadio.CheckedChanged += SinceRadio_CheckedChanged;
            dayInput.BackgroundStyle.Class = Strings.Get(212998);
            dayInput.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            dayInput.ButtonDropDown.Visible = true;
            dayInput.CustomFormat = Strings.Get(213048);
            dayInput.Enabled = false;
            dayInput.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            dayInput.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            dayInput.Location = new System.Drawing.Point(160, 214);
            dayInput.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            dayInput.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            dayInput.MonthCalendar.BackgroundStyle.Class = "";
            dayInput.MonthCalendar.ClearButtonVisible = true;
            dayInput.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            dayInput.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            dayInput.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            dayInput.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            dayInput.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            dayInput.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            dayInput.MonthCalendar.CommandsBackgroundStyle.Class = "";
            dayInput.MonthCalendar.DisplayMonth = new DateTime(2009, 7, 1, 0, 0, 0, 0);
            dayInput.MonthCalendar.FirstDayOfWeek = DayOfWeek.Monday;
            dayInput.MonthCalendar.MarkedDates = new DateTime[0];
            dayInput.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            dayInput.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            dayInput.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            dayInput.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            dayInput.MonthCalendar.NavigationBackgroundStyle.Class = "";
            dayInput.MonthCalendar.TodayButtonVisible = true;
            dayInput.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            dayInput.Name = Strings.Get(213086);
            dayInput.Size = new System.Drawing.Size(238, 20);
            dayInput.TabIndex = 10;
            dayInput.Value = new DateTime(2009, 2, 12, 0, 0, 0, 0);
            dayRadio.BackColor = System.Drawing.Color.Transparent;
            dayRadio.Location = new System.Drawing.Point(13, 212);
            dayRadio.Name = Strings.Get(213116);
            dayRadio.Size = new System.Drawing.Size(99, 24);
            dayRadio.TabIndex = 9;
            dayRadio.Text = Strings.Get(213146);
            dayRadio.UseVisualStyleBackColor = false;
            dayRadio.CheckedChanged += DayRadio_CheckedChanged;
            yesterdayRadio.BackColor = System.Drawing.Color.Transparent;
            yesterdayRadio.Location = new System.Drawing.Point(160, 182);
            yesterdayRadio.Name = Strings.Get(213174);
            yesterdayRadio.Size = new System.Drawing.Size(99, 24);
            yesterdayRadio.TabIndex = 8;
            yesterdayRadio.Text = Strings.Get(213200);
            yesterdayRadio.UseVisualStyleBackColor = false;
            todayRadio.BackColor = System.Drawing.Color.Transparent;
            todayRadio.Location = new System.Drawing.Point(13, 182);
            todayRadio.Name = Strings.Get(213222);
            todayRadio.Size = new System.Drawing.Size(99, 24);
            todayRadio.TabIndex = 7;
            todayRadio.Text = Strings.Get(213240);
            todayRadio.UseVisualStyleBackColor = false;
            monthInput.BackgroundStyle.Class = Strings.Get(213254);
            monthInput.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            monthInput.ButtonDropDown.Visible = true;
            monthInput.Colors.Highlight = System.Drawing.Color.FromArgb(201, 201, 181);
            monthInput.CustomFormat = Strings.Get(213304);
            monthInput.Enabled = false;
            monthInput.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            monthInput.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            monthInput.Location = new System.Drawing.Point(160, 154);
            monthInput.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            monthInput.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            monthInput.MonthCalendar.BackgroundStyle.Class = "";
            monthInput.MonthCalendar.ClearButtonVisible = true;
            monthInput.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            monthInput.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            monthInput.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            monthInput.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            monthInput.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            monthInput.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            monthInput.MonthCalendar.CommandsBackgroundStyle.Class = "";
            monthInput.MonthCalendar.DisplayMonth = new DateTime(2009, 7, 1, 0, 0, 0, 0);
            monthInput.MonthCalendar.FirstDayOfWeek = DayOfWeek.Monday;
            monthInput.MonthCalendar.MarkedDates = new DateTime[0];
            monthInput.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            monthInput.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            monthInput.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            monthInput.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            monthInput.MonthCalendar.NavigationBackgroundStyle.Class = "";
            monthInput.MonthCalendar.TodayButtonVisible = true;
            monthInput.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            monthInput.Name = Strings.Get(213326);
            monthInput.Size = new System.Drawing.Size(238, 20);
            monthInput.TabIndex = 6;
            monthInput.Value = new DateTime(2009, 2, 12, 0, 0, 0, 0);
            monthRadio.BackColor = System.Drawing.Color.Transparent;
            monthRadio.Location = new System.Drawing.Point(13, 152);
            monthRadio.Name = Strings.Get(213360);
            monthRadio.Size = new System.Drawing.Size(99, 24);
            monthRadio.TabIndex = 5;
            monthRadio.Text = Strings.Get(213394);
            monthRadio.UseVisualStyleBackColor = false;
            monthRadio.CheckedChanged += MonthRadio_CheckedChanged;
            lastMonthRadio.BackColor = System.Drawing.Color.Transparent;
            lastMonthRadio.Location = new System.Drawing.Point(160, 122);
            lastMonthRadio.Name = Strings.Get(213426);
            lastMonthRadio.Size = new System.Drawing.Size(99, 24);
            lastMonthRadio.TabIndex = 4;
            lastMonthRadio.Text = Strings.Get(213452);
            lastMonthRadio.UseVisualStyleBackColor = false;
            thisMonthRadio.BackColor = System.Drawing.Color.Transparent;
            thisMonthRadio.Location = new System.Drawing.Point(13, 122);
            thisMonthRadio.Name = Strings.Get(213476);
            thisMonthRadio.Size = new System.Drawing.Size(99, 24);
            thisMonthRadio.TabIndex = 3;
            thisMonthRadio.Text = Strings.Get(213502);
            thisMonthRadio.UseVisualStyleBackColor = false;
            lastYearRadio.BackColor = System.Drawing.Color.Transparent;
            lastYearRadio.Location = new System.Drawing.Point(160, 92);
            lastYearRadio.Name = Strings.Get(213526);
            lastYearRadio.Size = new System.Drawing.Size(99, 24);
            lastYearRadio.TabIndex = 2;
            lastYearRadio.Text = Strings.Get(213550);
            lastYearRadio.UseVisualStyleBackColor = false;
            thisYearRadio.BackColor = System.Drawing.Color.Transparent;
            thisYearRadio.Location = new System.Drawing.Point(13, 92);
            thisYearRadio.Name = Strings.Get(213572);
            thisYearRadio.Size = new System.Drawing.Size(99, 24);
            thisYearRadio.TabIndex = 1;
            thisYearRadio.Text = Strings.Get(213596);
            thisYearRadio.UseVisualStyleBackColor = false;
            allTimeRadio.BackColor = System.Drawing.Color.Transparent;
            allTimeRadio.Location = new System.Drawing.Point(13, 62);
            allTimeRadio.Name = Strings.Get(213618);
            allTimeRadio.Size = new System.Drawing.Size(99, 24);
            allTimeRadio.TabIndex = 0;
            allTimeRadio.Text = Strings.Get(213632);
            allTimeRadio.UseVisualStyleBackColor = false;
            mainPanel.Controls.Add(saveButton);
            mainPanel.Controls.Add(gameTypePanel);
            mainPanel.Controls.Add(gameTypeLabel);
            mainPanel.Controls.Add(offsetUnitLabel);
            mainPanel.Controls.Add(sparePanel1);
            mainPanel.Controls.Add(timeOffsetInput);
            mainPanel.Controls.Add(cancelButton);
            mainPanel.Controls.Add(timeOffsetLabel);
            mainPanel.Controls.Add(sparePanel2);
            mainPanel.Controls.Add(applyButton);
            mainPanel.Controls.Add(lastRadio);
            mainPanel.Controls.Add(dayRadio);
            mainPanel.Controls.Add(allTimeRadio);
            mainPanel.Controls.Add(dayInput);
            mainPanel.Controls.Add(lastUnitCombo);
            mainPanel.Controls.Add(sinceRadio);
            mainPanel.Controls.Add(thisYearRadio);
            mainPanel.Controls.Add(yesterdayRadio);
            mainPanel.Controls.Add(lastCountInput);
            mainPanel.Controls.Add(sinceInput);
            mainPanel.Controls.Add(lastYearRadio);
            mainPanel.Controls.Add(todayRadio);
            mainPanel.Controls.Add(betweenEndInput);
            mainPanel.Controls.Add(untilRadio);
            mainPanel.Controls.Add(thisMonthRadio);
            mainPanel.Controls.Add(monthInput);
            mainPanel.Controls.Add(betweenStartInput);
            mainPanel.Controls.Add(untilInput);
            mainPanel.Controls.Add(lastMonthRadio);
            mainPanel.Controls.Add(monthRadio);
            mainPanel.Controls.Add(betweenRadio);
            mainPanel.Dock = DockStyle.Fill;
            mainPanel.Location = new System.Drawing.Point(0, 0);
            mainPanel.Name = Strings.Get(213642);
            mainPanel.Size = new System.Drawing.Size(411, 477);
            mainPanel.Style.BackColor = System.Drawing.SystemColors.ButtonFace;
            mainPanel.Style.BackColor2 = System.Drawing.Color.AliceBlue;
            mainPanel.Style.BackColorGradientAngle = 90;
            mainPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            mainPanel.Style.BorderBottomWidth = 1;
            mainPanel.Style.BorderColor = System.Drawing.Color.Gray;
            mainPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            mainPanel.Style.BorderLeftWidth = 1;
            mainPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            mainPanel.Style.BorderRightWidth = 1;
            mainPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            mainPanel.Style.BorderTopWidth = 1;
            mainPanel.Style.Class = "";
            mainPanel.Style.CornerDiameter = 4;
            mainPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            mainPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            mainPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            mainPanel.StyleMouseDown.Class = "";
            mainPanel.StyleMouseOver.Class = "";
            mainPanel.TabIndex = 26;
            includeHiddenCheckBox.AutoSize = true;
            includeHiddenCheckBox.Location = new System.Drawing.Point(3, 35);
            includeHiddenCheckBox.Name = Strings.Get(213658);
            includeHiddenCheckBox.Size = new System.Drawing.Size(55, 17);
            includeHiddenCheckBox.TabIndex = 33;
            includeHiddenCheckBox.Text = Strings.Get(213674);
            includeHiddenCheckBox.UseVisualStyleBackColor = true;
            saveButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            saveButton.DialogResult = DialogResult.OK;
            saveButton.Font = new System.Drawing.Font(Strings.Get(213688), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            saveButton.Location = new System.Drawing.Point(92, 431);
            saveButton.Name = Strings.Get(213732);
            saveButton.IsActivated = false;
            saveButton.Size = new System.Drawing.Size(89, 23);
            saveButton.TabIndex = 32;
            saveButton.Text = Strings.Get(213756);
            saveButton.UseVisualStyleBackColor = true;
            saveButton.Click += SaveButton_Click;
            gameTypePanel.BackColor = System.Drawing.Color.Transparent;
            gameTypePanel.Controls.Add(includeHiddenCheckBox);
            gameTypePanel.Controls.Add(gameTypeRadio6);
            gameTypePanel.Controls.Add(gameTypeRadio5);
            gameTypePanel.Controls.Add(gameTypeRadio4);
            gameTypePanel.Controls.Add(gameTypeRadio3);
            gameTypePanel.Controls.Add(gameTypeRadio2);
            gameTypePanel.Controls.Add(gameTypeRadio1);
            gameTypePanel.Location = new System.Drawing.Point(79, 12);
            gameTypePanel.Name = Strings.Get(213784);
            gameTypePanel.Size = new System.Drawing.Size(319, 58);
            gameTypePanel.TabIndex = 31;
            gameTypeRadio6.BackColor = System.Drawing.Color.Transparent;
            gameTypeRadio6.Location = new System.Drawing.Point(266, 5);
            gameTypeRadio6.Name = Strings.Get(213810);
            gameTypeRadio6.Size = new System.Drawing.Size(59, 24);
            gameTypeRadio6.TabIndex = 6;
            gameTypeRadio6.Text = Strings.Get(213830);
            gameTypeRadio6.UseVisualStyleBackColor = false;
            gameTypeRadio5.BackColor = System.Drawing.Color.Transparent;
            gameTypeRadio5.Location = new System.Drawing.Point(214, 5);
            gameTypeRadio5.Name = Strings.Get(213842);
            gameTypeRadio5.Size = new System.Drawing.Size(51, 24);
            gameTypeRadio5.TabIndex = 5;
            gameTypeRadio5.Text = Strings.Get(213860);
            gameTypeRadio5.UseVisualStyleBackColor = false;
            gameTypeRadio4.BackColor = System.Drawing.Color.Transparent;
            gameTypeRadio4.Location = new System.Drawing.Point(159, 5);
            gameTypeRadio4.Name = Strings.Get(213870);
            gameTypeRadio4.Size = new System.Drawing.Size(72, 24);
            gameTypeRadio4.TabIndex = 4;
            gameTypeRadio4.Text = Strings.Get(213890);
            gameTypeRadio4.UseVisualStyleBackColor = false;
            gameTypeRadio3.BackColor = System.Drawing.Color.Transparent;
            gameTypeRadio3.Location = new System.Drawing.Point(81, 5);
            gameTypeRadio3.Name = Strings.Get(213902);
            gameTypeRadio3.Size = new System.Drawing.Size(72, 24);
            gameTypeRadio3.TabIndex = 3;
            gameTypeRadio3.Text = Strings.Get(213930);
            gameTypeRadio3.UseVisualStyleBackColor = false;
            gameTypeRadio2.BackColor = System.Drawing.Color.Transparent;
            gameTypeRadio2.Location = new System.Drawing.Point(81, 5);
            gameTypeRadio2.Name = Strings.Get(213952);
            gameTypeRadio2.Size = new System.Drawing.Size(72, 24);
            gameTypeRadio2.TabIndex = 2;
            gameTypeRadio2.Text = Strings.Get(213978);
            gameTypeRadio2.UseVisualStyleBackColor = false;
            gameTypeRadio2.Visible = false;
            gameTypeRadio1.BackColor = System.Drawing.Color.Transparent;
            gameTypeRadio1.Checked = true;
            gameTypeRadio1.Location = new System.Drawing.Point(3, 5);
            gameTypeRadio1.Name = Strings.Get(213998);
            gameTypeRadio1.Size = new System.Drawing.Size(72, 24);
            gameTypeRadio1.TabIndex = 1;
            gameTypeRadio1.TabStop = true;
            gameTypeRadio1.Text = Strings.Get(214026);
            gameTypeRadio1.UseVisualStyleBackColor = false;
            gameTypeLabel.AutoSize = true;
            gameTypeLabel.BackColor = System.Drawing.Color.Transparent;
            gameTypeLabel.Location = new System.Drawing.Point(11, 22);
            gameTypeLabel.Name = Strings.Get(214048);
            gameTypeLabel.Size = new System.Drawing.Size(65, 13);
            gameTypeLabel.TabIndex = 30;
            gameTypeLabel.Text = Strings.Get(214072);
            offsetUnitLabel.AutoSize = true;
            offsetUnitLabel.BackColor = System.Drawing.Color.Transparent;
            offsetUnitLabel.Location = new System.Drawing.Point(223, 398);
            offsetUnitLabel.Name = Strings.Get(214096);
            offsetUnitLabel.Size = new System.Drawing.Size(35, 13);
            offsetUnitLabel.TabIndex = 29;
            offsetUnitLabel.Text = Strings.Get(214112);
            sparePanel1.BackColor = System.Drawing.Color.Transparent;
            sparePanel1.CanvasColor = System.Drawing.Color.Transparent;
            sparePanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            sparePanel1.Font = new System.Drawing.Font(Strings.Get(214126), 10f, System.Drawing.FontStyle.Bold);
            sparePanel1.Location = new System.Drawing.Point(1000, 352);
            sparePanel1.Name = Strings.Get(214142);
            sparePanel1.Size = new System.Drawing.Size(260, 207);
            sparePanel1.Style.BackColor = System.Drawing.SystemColors.ScrollBar;
            sparePanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.MenuUnfocusedBorder;
            sparePanel1.Style.BackColorGradientAngle = 90;
            sparePanel1.Style.BorderBottomWidth = 1;
            sparePanel1.Style.BorderColor = System.Drawing.Color.DarkSalmon;
            sparePanel1.Style.BorderLeftWidth = 1;
            sparePanel1.Style.BorderRightWidth = 1;
            sparePanel1.Style.BorderTopWidth = 1;
            sparePanel1.Style.Class = "";
            sparePanel1.Style.CornerDiameter = 10;
            sparePanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            sparePanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            sparePanel1.Style.TextColor = System.Drawing.Color.DarkRed;
            sparePanel1.Style.TextShadowColor = System.Drawing.SystemColors.ActiveBorder;
            sparePanel1.Style.TextShadowOffset = new System.Drawing.Point(1, 1);
            sparePanel1.StyleMouseDown.Class = "";
            sparePanel1.StyleMouseOver.Class = "";
            sparePanel1.TabIndex = 17;
            sparePanel1.Visible = false;
            timeOffsetInput.Location = new System.Drawing.Point(160, 396);
            NumericUpDown numericUpDown4 = timeOffsetInput;
            int[] array4 = new int[4];
            array4[0] = 20;
            numericUpDown4.Maximum = new decimal(array4);
            NumericUpDown numericUpDown5 = timeOffsetInput;
            int[] array5 = new int[4];
            array5[0] = 20;
            array5[3] = int.MinValue;
            numericUpDown5.Minimum = new decimal(array5);
            timeOffsetInput.Name = Strings.Get(214176);
            timeOffsetInput.Size = new System.Drawing.Size(55, 20);
            timeOffsetInput.TabIndex = 28;
            cancelButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.Font = new System.Drawing.Font(Strings.Get(214198), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            cancelButton.Location = new System.Drawing.Point(322, 431);
            cancelButton.Name = Strings.Get(214242);
            cancelButton.IsActivated = false;
            cancelButton.Size = new System.Drawing.Size(76, 23);
            cancelButton.TabIndex = 25;
            cancelButton.Text = Strings.Get(214264);
            cancelButton.UseVisualStyleBackColor = true;
            cancelButton.Click += CancelButton_Click;
            timeOffsetLabel.AutoSize = true;
            timeOffsetLabel.BackColor = System.Drawing.Color.Transparent;
            timeOffsetLabel.Location = new System.Drawing.Point(29, 398);
            timeOffsetLabel.Name = Strings.Get(214280);
            timeOffsetLabel.Size = new System.Drawing.Size(38, 13);
            timeOffsetLabel.TabIndex = 27;
            timeOffsetLabel.Text = Strings.Get(214296);
            sparePanel2.BackColor = System.Drawing.Color.Transparent;
            sparePanel2.CanvasColor = System.Drawing.Color.Transparent;
            sparePanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            sparePanel2.Font = new System.Drawing.Font(Strings.Get(214314), 10f, System.Drawing.FontStyle.Bold);
            sparePanel2.Location = new System.Drawing.Point(1000, 56);
            sparePanel2.Name = Strings.Get(214330);
            sparePanel2.Size = new System.Drawing.Size(276, 213);
            sparePanel2.Style.BackColor = System.Drawing.SystemColors.ScrollBar;
            sparePanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.MenuUnfocusedBorder;
            sparePanel2.Style.BackColorGradientAngle = 90;
            sparePanel2.Style.BorderBottomWidth = 1;
            sparePanel2.Style.BorderColor = System.Drawing.Color.DarkSalmon;
            sparePanel2.Style.BorderLeftWidth = 1;
            sparePanel2.Style.BorderRightWidth = 1;
            sparePanel2.Style.BorderTopWidth = 1;
            sparePanel2.Style.Class = "";
            sparePanel2.Style.CornerDiameter = 10;
            sparePanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            sparePanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            sparePanel2.Style.TextColor = System.Drawing.Color.DarkRed;
            sparePanel2.Style.TextShadowColor = System.Drawing.SystemColors.ActiveBorder;
            sparePanel2.Style.TextShadowOffset = new System.Drawing.Point(1, 1);
            sparePanel2.StyleMouseDown.Class = "";
            sparePanel2.StyleMouseOver.Class = "";
            sparePanel2.TabIndex = 18;
            applyButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            applyButton.DialogResult = DialogResult.OK;
            applyButton.Font = new System.Drawing.Font(Strings.Get(214360), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            applyButton.Location = new System.Drawing.Point(13, 431);
            applyButton.Name = Strings.Get(214404);
            applyButton.IsActivated = false;
            applyButton.Size = new System.Drawing.Size(73, 23);
            applyButton.TabIndex = 24;
            applyButton.Text = Strings.Get(214418);
            applyButton.UseVisualStyleBackColor = true;
            applyButton.Click += ApplyButton_Click;
            AutoScaleMode = AutoScaleMode.None;
            BackColor = System.Drawing.Color.FromArgb(243, 244, 246);
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new System.Drawing.Size(411, 477);
            Controls.Add(mainPanel);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            Icon = (System.Drawing.Icon)componentResourceManager.GetObject(Strings.Get(214432));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = Strings.Get(214456);
            StartPosition = FormStartPosition.CenterParent;
            Text = Strings.Get(214480);
            Load += DateRangeForm_Load;
            ((ISupportInitialize)lastCountInput).EndInit();
            ((ISupportInitialize)betweenEndInput).EndInit();
            ((ISupportInitialize)betweenStartInput).EndInit();
            ((ISupportInitialize)untilInput).EndInit();
            ((ISupportInitialize)sinceInput).EndInit();
            ((ISupportInitialize)dayInput).EndInit();
            ((ISupportInitialize)monthInput).EndInit();
            mainPanel.ResumeLayout(false);
            mainPanel.PerformLayout();
            gameTypePanel.ResumeLayout(false);
            gameTypePanel.PerformLayout();
            ((ISupportInitialize)timeOffsetInput).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// For preset periods this is the inclusive start. RangeEnd is the first instant after the
        /// period.
        /// </summary>
        public DateTime RangeStart;

        public DateTime RangeEnd;

        /// <summary>
        /// Set to true only by the all-time branch of UpdateRange and by the constructor default.
        /// </summary>
        public bool IsAllTime;

        /// <summary>
        /// UpdateRange rewrites this from the game-type radios, replacing any value a constructor
        /// set.
        /// </summary>
        public string PeriodLabel;

        /// <summary>
        /// Holds the count when the count-style unit is chosen, and -1 in every other case.
        /// </summary>
        public int LastNumber;

        public string PeriodDescription;

        /// <summary>
        /// Stays at its default false until UpdateRange copies the checkbox state into it.
        /// </summary>
        internal bool IncludeHidden;

        /// <summary>
        /// Cleared by either LoadFromSettings or the Load handler. Whichever runs first decides
        /// whether the date pickers are reset to now.
        /// </summary>
        private bool firstLoad;

        private IContainer components;

        private RadioButton allTimeRadio;

        private RadioButton lastYearRadio;

        private RadioButton thisYearRadio;

        private DateTimeInput monthInput;

        private RadioButton monthRadio;

        private RadioButton lastMonthRadio;

        private RadioButton thisMonthRadio;

        private RadioButton dayRadio;

        private RadioButton yesterdayRadio;

        private RadioButton todayRadio;

        private DateTimeInput dayInput;

        /// <summary>
        /// Indices 0, 1 and 2 step back in hours, days and months in UpdateRange. The fourth item
        /// is matched by its text.
        /// </summary>
        private ComboBox lastUnitCombo;

        private NumericUpDown lastCountInput;

        private DateTimeInput betweenEndInput;

        private DateTimeInput betweenStartInput;

        private RadioButton betweenRadio;

        private DateTimeInput untilInput;

        private RadioButton untilRadio;

        private DateTimeInput sinceInput;

        private RadioButton sinceRadio;

        private RadioButton lastRadio;

        private HoverButton applyButton;

        private HoverButton cancelButton;

        private GroupPanel mainPanel;

        private GroupPanel sparePanel1;

        private GroupPanel sparePanel2;

        private Label offsetUnitLabel;

        /// <summary>
        /// Hour offset from -20 to 20, added to both ends of every non-all-time window.
        /// </summary>
        private NumericUpDown timeOffsetInput;

        private Label timeOffsetLabel;

        private Panel gameTypePanel;

        private RadioButton gameTypeRadio3;

        private RadioButton gameTypeRadio2;

        private RadioButton gameTypeRadio1;

        private Label gameTypeLabel;

        private HoverButton saveButton;

        private RadioButton gameTypeRadio4;

        private CheckBox includeHiddenCheckBox;

        /// <summary>
        /// Has no branch of its own in the PeriodLabel chain, so choosing it gives the default
        /// label.
        /// </summary>
        private RadioButton gameTypeRadio5;

        private RadioButton gameTypeRadio6;
    }
}
