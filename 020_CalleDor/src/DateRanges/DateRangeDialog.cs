/*
 * Lets the user pick a date range, either a named preset filter or a calendar, picker or "last N
 * units" range, and publishes the result through public fields: RangeStart, RangeEnd, FilterName,
 * Summary, CustomAmount, UseFixedLabel and IncludeTime. ComputeRange reads the current control
 * state into those fields and is run by the OK and save buttons and at the end of LoadSettings.
 * LoadSettings and SaveSettings copy every control to and from the shared
 * StartupDiagnostics.RuntimeState object with the same field mapping. The radio CheckedChanged
 * handlers enable only the inputs that belong to the checked option. ApplyTranslations relabels
 * the controls each time the form becomes visible.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using CalleDor.Controls;
using Localization;
using Helpers;

namespace DateRanges
{
    internal partial class DateRangeDialog : Form
    {

        /// <summary>
        /// Set to true by the save button and to false by the OK button, each time just before
        /// ComputeRange runs.
        /// </summary>
        public bool Confirmed = false;
        /// <summary>
        /// Copied from showAddTiltTab by both constructors. ComputeRange honours the fourth unit of
        /// recentUnitCombo only while this is true.
        /// </summary>
        private bool extraOptionEnabled = false;
        /// <summary>
        /// Initial values only. ComputeRange overwrites both ends in every calendar branch except
        /// the custom-count branch, and then shifts them by the hour offset.
        /// </summary>
        public DateTime RangeStart = new System.DateTime(1970, 1, 10);
        public DateTime RangeEnd = DateTime.Today.AddDays(1);
        public bool UseFixedLabel = true;
        public string FilterName = @"gUpB00vSY7YxWKjLZJC.cs[design]:";
        /// <summary>
        /// -1 means the range is time-based. It is non-negative only after the recent branch with
        /// unit index 3 or the custom branch; those inputs have a minimum of 1, so the value is
        /// then at least 1.
        /// </summary>
        public int CustomAmount = -1;
        public string Summary = @"gUpB00vSY7YxWKjLZJC.cs[design]:";
        internal bool IncludeTime;
        /// <summary>
        /// Tells the Load handler whether to seed every date picker with the current time.
        /// LoadSettings clears it first so that restored picker values are not overwritten.
        /// </summary>
        private bool firstLoad = true;
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.RadioButton presetModeRadio;
        private System.Windows.Forms.RadioButton lastYearRadio;
        private System.Windows.Forms.RadioButton thisYearRadio;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput monthPicker;
        private System.Windows.Forms.RadioButton monthRadio;
        private System.Windows.Forms.RadioButton lastMonthRadio;
        private System.Windows.Forms.RadioButton thisMonthRadio;
        private System.Windows.Forms.RadioButton dayRadio;
        private System.Windows.Forms.RadioButton yesterdayRadio;
        private System.Windows.Forms.RadioButton todayRadio;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dayPicker;
        private System.Windows.Forms.ComboBox recentUnitCombo;
        private System.Windows.Forms.NumericUpDown recentAmountInput;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput betweenEndPicker;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput betweenStartPicker;
        private System.Windows.Forms.RadioButton betweenRadio;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput beforePicker;
        private System.Windows.Forms.RadioButton beforeRadio;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput afterPicker;
        private System.Windows.Forms.RadioButton afterRadio;
        private System.Windows.Forms.RadioButton recentRadio;
        private CalleDor.Controls.HoverLabelButton okButton;
        private CalleDor.Controls.HoverLabelButton cancelButton;
        private DevComponents.DotNetBar.Controls.GroupPanel mainPanel;
        private DevComponents.DotNetBar.Controls.GroupPanel hiddenPanel1;
        private DevComponents.DotNetBar.Controls.GroupPanel hiddenPanel2;
        private System.Windows.Forms.Label hourOffsetUnitLabel;
        private System.Windows.Forms.NumericUpDown hourOffsetInput;
        private System.Windows.Forms.Label hourOffsetLabel;
        private System.Windows.Forms.Panel presetPanel;
        private System.Windows.Forms.RadioButton presetRadio3;
        private System.Windows.Forms.RadioButton presetRadio2;
        private System.Windows.Forms.RadioButton presetRadio1;
        private System.Windows.Forms.Label presetLabel;
        private CalleDor.Controls.HoverLabelButton saveButton;
        private System.Windows.Forms.RadioButton presetRadio4;
        private System.Windows.Forms.CheckBox includeTimeCheckBox;
        private System.Windows.Forms.RadioButton presetRadio6;
        private System.Windows.Forms.RadioButton presetRadio5;
        private System.Windows.Forms.NumericUpDown customAmountInput;
        private System.Windows.Forms.Label customUnitLabel;
        private System.Windows.Forms.RadioButton customRadio;


        /// <summary>
        /// Builds the dialog for filter use. The filter flag shows or hides the preset row and its
        /// label. When showAddTiltTab is false the fourth unit entry is removed, so index 3 no
        /// longer exists in the combo. When showMucked is false the save button is hidden.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DateRangeDialog(bool filter, bool showAddTiltTab, bool showMucked)
        {
            this.InitializeComponent();
            this.extraOptionEnabled = showAddTiltTab;
            // Starts in preset mode so that a ComputeRange call before any user input yields a
            // preset filter name rather than a calendar range.
            this.presetModeRadio.Checked = true;
            presetPanel.Visible = filter;
            presetLabel.Visible = filter;
            if (!filter)
            {
                includeTimeCheckBox.Location = new System.Drawing.Point(13, 43);
            }
            if (!showAddTiltTab)
            {
                // Later code that reads index 3 guards against this removal: ApplyTranslations
                // checks the item count, and LoadSettings falls back to index 0.
                recentUnitCombo.Items.RemoveAt(3);
            }
            if (!showMucked)
            {
                saveButton.Hide();
            }
        }

        /// <summary>
        /// Replaces the designer texts with localized ones and is called from the VisibleChanged
        /// handler on every show. The fourth combo entry is relabelled only when it still exists,
        /// because either constructor may have removed it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ApplyTranslations()
        {
            this.Text = Localizer.Translate(@"gUpB00vSY7YxWKjLZJC.cs[design]:");
            presetModeRadio.Text = Localizer.Translate(@"gUpB00vSY7YxWKjLZJC.cs[design]:");
            thisYearRadio.Text = Localizer.Translate(@"gUpB00vSY7YxWKjLZJC.cs[design]:");
            lastYearRadio.Text = Localizer.Translate(@"gUpB00vSY7YxWKjLZJC.cs[design]:");
            thisMonthRadio.Text = Localizer.Translate(@"gUpB00vSY7YxWKjLZJC.cs[design]:");
            lastMonthRadio.Text = Localizer.Translate(@"gUpB00vSY7YxWKjLZJC.cs[design]:");
            monthRadio.Text = Localizer.Translate(@"gUpB00vSY7YxWKjLZJC.cs[design]:");
            todayRadio.Text = Localizer.Translate(@"gUpB00vSY7YxWKjLZJC.cs[design]:");
            yesterdayRadio.Text = Localizer.Translate(@"gUpB00vSY7YxWKjLZJC.cs[design]:");
            dayRadio.Text = Localizer.Translate(@"gUpB00vSY7YxWKjLZJC.cs[design]:");
            afterRadio.Text = Localizer.Translate(@"gUpB00vSY7YxWKjLZJC.cs[design]:");
            beforeRadio.Text = Localizer.Translate(@"gUpB00vSY7YxWKjLZJC.cs[design]:");
            betweenRadio.Text = Localizer.Translate(@"gUpB00vSY7YxWKjLZJC.cs[design]:");
            recentRadio.Text = Localizer.Translate(@"gUpB00vSY7YxWKjLZJC.cs[design]:");
            hourOffsetLabel.Text = Localizer.Translate(@"gUpB00vSY7YxWKjLZJC.cs[design]:");
            hourOffsetUnitLabel.Text = Localizer.Translate(@"gUpB00vSY7YxWKjLZJC.cs[design]:");
            okButton.Text = Localizer.Translate(@"gUpB00vSY7YxWKjLZJC.cs[design]:");
            saveButton.Text = Localizer.Translate(@"gUpB00vSY7YxWKjLZJC.cs[design]:");
            cancelButton.Text = Localizer.Translate(@"gUpB00vSY7YxWKjLZJC.cs[design]:");
            presetRadio1.Text = Localizer.Translate(@"gUpB00vSY7YxWKjLZJC.cs[design]:");
            // The translated label gets a literal English suffix that is not passed through the
            // localizer.
            presetLabel.Text = Localizer.Translate(@"gUpB00vSY7YxWKjLZJC.cs[design]:") + " (Except Tornament)";
            recentUnitCombo.Items[0] = Localizer.Translate(@"gUpB00vSY7YxWKjLZJC.cs[design]:");
            recentUnitCombo.Items[1] = Localizer.Translate(@"gUpB00vSY7YxWKjLZJC.cs[design]:");
            recentUnitCombo.Items[2] = Localizer.Translate(@"gUpB00vSY7YxWKjLZJC.cs[design]:");
            if (recentUnitCombo.Items.Count > 3)
            recentUnitCombo.Items[3] = FormHelpers.Capitalize(Localizer.Translate("@:kj.Items[3]@"));
        }


        /// <summary>
        /// Builds the dialog around an existing filter name, which is stored in FilterName. Three
        /// known names check the matching preset radio. Any other name leaves presetRadio1 checked,
        /// its designer default. A null name throws at the first Equals call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DateRangeDialog(string filterAllName, bool showAddTiltTab, bool showMucked)
        {
            this.InitializeComponent();
            this.extraOptionEnabled = showAddTiltTab;
            presetModeRadio.Checked = true;
            if (!showAddTiltTab)
            {
                recentUnitCombo.Items.RemoveAt(3);
            }
            if (!showMucked)
            {
                saveButton.Hide();
            }
            FilterName = filterAllName;
            if (filterAllName.Equals("FILTER_LAST24h"))
            {
                presetRadio1.Checked = true;
            }
            else if (filterAllName.Equals("FILTER_LAST_MONTH"))
            {
                presetRadio2.Checked = true;
            }
            else if (filterAllName.Equals("FILTER_LAST30day"))
            {
                presetRadio3.Checked = true;
            }
        }


        /// <summary>
        /// Restores the whole control state from RuntimeState and then computes the range so the
        /// public fields match it at once. Assigning Checked raises the CheckedChanged handlers, so
        /// the pickers' enabled state follows the restored radios. NumericUpDown throws
        /// ArgumentOutOfRangeException for a saved count outside 1 to 999999999 or an hour offset
        /// outside -20 to 20.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void LoadSettings()
        {
            // The toggle numbering does not follow the control order: presetRadio5 uses
            // IsToggle07, presetRadio6 uses IsToggle06 and monthRadio uses IsToggle13.
            // SaveSettings uses the same pairs, so any change must be made in both methods.
            presetRadio1.Checked = StartupDiagnostics.RuntimeState.IsToggle02 ;
            presetRadio2.Checked = StartupDiagnostics.RuntimeState.IsToggle03 ;
            presetRadio3.Checked = StartupDiagnostics.RuntimeState.IsToggle04 ;
            presetRadio4.Checked = StartupDiagnostics.RuntimeState.IsToggle05 ;
            presetRadio5.Checked = StartupDiagnostics.RuntimeState.IsToggle07 ;
            presetRadio6.Checked = StartupDiagnostics.RuntimeState.IsToggle06 ;
            presetModeRadio.Checked = StartupDiagnostics.RuntimeState.IsToggle08 ;
            thisYearRadio.Checked = StartupDiagnostics.RuntimeState.IsToggle09;
            lastYearRadio.Checked = StartupDiagnostics.RuntimeState.IsToggle10 ;
            thisMonthRadio.Checked = StartupDiagnostics.RuntimeState.IsToggle11 ;
            lastMonthRadio.Checked = StartupDiagnostics.RuntimeState.IsToggle12 ;
            todayRadio.Checked = StartupDiagnostics.RuntimeState.IsToggle14 ;
            yesterdayRadio.Checked = StartupDiagnostics.RuntimeState.IsToggle15 ;
            dayRadio.Checked = StartupDiagnostics.RuntimeState.IsToggle16 ;
            monthRadio.Checked = StartupDiagnostics.RuntimeState.IsToggle13 ;
            afterRadio.Checked = StartupDiagnostics.RuntimeState.IsToggle17 ;
            beforeRadio.Checked = StartupDiagnostics.RuntimeState.IsToggle18 ;
            betweenRadio.Checked = StartupDiagnostics.RuntimeState.IsToggle19 ;
            recentRadio.Checked = StartupDiagnostics.RuntimeState.IsToggle20 ;
            includeTimeCheckBox.Checked = StartupDiagnostics.RuntimeState.IsToggle01 ;
            // The six pickers each map to one DateTime slot on RuntimeState, mirrored in
            // SaveSettings.
            monthPicker.Value = StartupDiagnostics.RuntimeState.LastRunTime ;
            dayPicker.Value = StartupDiagnostics.RuntimeState.StartTime ;
            afterPicker.Value = StartupDiagnostics.RuntimeState.EndTime ;
            beforePicker.Value = StartupDiagnostics.RuntimeState.LastCheckTime ;
            betweenStartPicker.Value = StartupDiagnostics.RuntimeState.NextCheckTime ;
            betweenEndPicker.Value = StartupDiagnostics.RuntimeState.ExpiryTime ;
            recentAmountInput.Value = (decimal)StartupDiagnostics.RuntimeState.RetryCount ;
            // This must follow recentRadio.Checked. Checking that radio fires
            // recentRadio_CheckedChanged, which resets the index to 0 and would overwrite the
            // saved unit. A saved index of 3 falls back to 0 when the constructor has removed the
            // fourth item.
            recentUnitCombo.SelectedIndex  = StartupDiagnostics.RuntimeState.ItemLimit < recentUnitCombo.Items.Count ? StartupDiagnostics.RuntimeState.ItemLimit : 0 ;
            hourOffsetInput.Value = StartupDiagnostics.RuntimeState.HourOffset;
            // Cleared before the Load event can fire, so that DateRangeDialog_Load keeps the
            // restored picker values instead of replacing them with the current time.
            firstLoad = false;
            ComputeRange();
        }


        /// <summary>
        /// Writes every control back into RuntimeState using the same field pairs as LoadSettings.
        /// It does not touch the public result fields, so saveButton_Click calls ComputeRange
        /// before it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SaveSettings()
        {
            StartupDiagnostics.RuntimeState.IsToggle02 = presetRadio1.Checked ;
            StartupDiagnostics.RuntimeState.IsToggle03 = presetRadio2.Checked ;
            StartupDiagnostics.RuntimeState.IsToggle04 = presetRadio3.Checked ;
	        StartupDiagnostics.RuntimeState.IsToggle06 = presetRadio6.Checked ;
            StartupDiagnostics.RuntimeState.IsToggle05 = presetRadio4.Checked ;
	        StartupDiagnostics.RuntimeState.IsToggle07 = presetRadio5.Checked ;
	        StartupDiagnostics.RuntimeState.IsToggle08 = presetModeRadio.Checked ;
	        StartupDiagnostics.RuntimeState.IsToggle09 = thisYearRadio.Checked ;
	        StartupDiagnostics.RuntimeState.IsToggle10 = lastYearRadio.Checked ;
	        StartupDiagnostics.RuntimeState.IsToggle11 = thisMonthRadio.Checked ;
	        StartupDiagnostics.RuntimeState.IsToggle12 = lastMonthRadio.Checked ;
	        StartupDiagnostics.RuntimeState.IsToggle14 = todayRadio.Checked ;
	        StartupDiagnostics.RuntimeState.IsToggle15 = yesterdayRadio.Checked ;
	        StartupDiagnostics.RuntimeState.IsToggle16 = dayRadio.Checked ;
	        StartupDiagnostics.RuntimeState.IsToggle13 = monthRadio.Checked ;
	        StartupDiagnostics.RuntimeState.IsToggle17 = afterRadio.Checked ;
	        StartupDiagnostics.RuntimeState.IsToggle18 = beforeRadio.Checked ;
	        StartupDiagnostics.RuntimeState.IsToggle19 = betweenRadio.Checked ;
	        StartupDiagnostics.RuntimeState.IsToggle20 = recentRadio.Checked ;
	        StartupDiagnostics.RuntimeState.IsToggle01 = includeTimeCheckBox.Checked ;
	        StartupDiagnostics.RuntimeState.LastRunTime = monthPicker.Value;
	        StartupDiagnostics.RuntimeState.StartTime = dayPicker.Value;
	        StartupDiagnostics.RuntimeState.EndTime = afterPicker.Value;
	        StartupDiagnostics.RuntimeState.LastCheckTime = beforePicker.Value ;
	        StartupDiagnostics.RuntimeState.NextCheckTime = betweenStartPicker.Value;
	        StartupDiagnostics.RuntimeState.ExpiryTime = betweenEndPicker.Value;
	        StartupDiagnostics.RuntimeState.RetryCount = (int)recentAmountInput.Value;
	        // This is -1 if no unit was ever selected. LoadSettings passes -1 through its bound
	        // check, and that clears the selection on the next restore.
	        StartupDiagnostics.RuntimeState.ItemLimit = recentUnitCombo.SelectedIndex ;
            StartupDiagnostics.RuntimeState.HourOffset = (int)hourOffsetInput.Value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void monthRadio_CheckedChanged(object c, EventArgs e)
        {
            // The designer creates every picker and amount input disabled. Each handler below
            // enables only the input belonging to the radio that is now checked.
            monthPicker.Enabled = monthRadio.Checked;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dayRadio_CheckedChanged(object c, EventArgs e)
        {
            dayPicker.Enabled = dayRadio.Checked;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void afterRadio_CheckedChanged(object c, EventArgs e)
        {
            afterPicker.Enabled = afterRadio.Checked;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void beforeRadio_CheckedChanged(object c, EventArgs e)
        {
            beforePicker.Enabled = beforeRadio.Checked;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void betweenRadio_CheckedChanged(object c, EventArgs e)
        {
            // Both ends of the between range follow the same radio.
            betweenStartPicker.Enabled = betweenRadio.Checked;
            betweenEndPicker.Enabled = betweenRadio.Checked;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void recentRadio_CheckedChanged(object c, EventArgs e)
        {
            recentAmountInput.Enabled = recentRadio.Checked;
            recentUnitCombo.Enabled = recentRadio.Checked;
            // CheckedChanged fires when the radio is checked and when it is unchecked, so leaving
            // the recent option also resets the unit to the first entry.
            recentUnitCombo.SelectedIndex = 0;
        }

        /// <summary>
        /// Turns the control state into the public result fields. Preset mode only sets names and
        /// the summary. Otherwise each checked calendar radio sets RangeStart, RangeEnd and
        /// Summary, and both ends are then shifted by the hour offset. The branches are separate
        /// ifs, not else-ifs, so if several radios were checked the last matching branch would win.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void ComputeRange()
        {
            // Takes the first checked preset in order 1 to 5. presetRadio6, or no preset checked,
            // falls through to the final literal. The first three names are the same strings the
            // second constructor recognizes.
            FilterName = presetRadio1.Checked ? "FILTER_LAST24h" :
                          presetRadio2.Checked ? "FILTER_LAST_MONTH" :
                          presetRadio3.Checked ? "FILTER_LAST30day" :
                          presetRadio4.Checked ? @"gUpB00vSY7YxWKjLZJC.cs[design]:" :
                          presetRadio5.Checked ?  @"gUpB00vSY7YxWKjLZJC.cs[design]:" : @"gUpB00vSY7YxWKjLZJC.cs[design]:";
            // Copied in both modes, whatever kind of range is chosen.
            IncludeTime = includeTimeCheckBox.Checked;

            if (presetModeRadio.Checked)
            {
                UseFixedLabel=true;
                CustomAmount = -1;
                // One literal filter name is replaced by translated text for display. Every other
                // name is shown as it stands.
                Summary = FilterName.Equals(@"gUpB00vSY7YxWKjLZJC.cs[design]:") ? Localizer.Translate(@"gUpB00vSY7YxWKjLZJC.cs[design]:") : FilterName;
            }
            else
            {
                UseFixedLabel=false;

                // The current local time is read once here for the this/last year, this/last
                // month, today and yesterday branches. The after and recent branches read the
                // clock again.
                DateTime now = System.DateTime.Now;

                int year = now.Year;
                int month = now.Month;
                int day = now.Day;
                // Reset before the branches so that only the recent unit-3 branch or the custom
                // branch can leave a count behind.
                CustomAmount = -1;

                if (thisYearRadio.Checked)
                {
                    // The year is half-open, from midnight on the first of January up to the same
                    // instant in the next year.
                    RangeStart= new System.DateTime(year,1,1,0,0,0);
                    RangeEnd= RangeStart.AddYears(1);

                    Summary = Localizer.Translate(@"gUpB00vSY7YxWKjLZJC.cs[design]:");
                }
                if (lastYearRadio.Checked)
                {
                    RangeStart= new System.DateTime(year-1,1,1,0,0,0);
                    RangeEnd= RangeStart.AddYears(1);
                    Summary = Localizer.Translate(@"gUpB00vSY7YxWKjLZJC.cs[design]:");
                }
                if (thisMonthRadio.Checked)
                {
                    RangeStart= new System.DateTime(year,month,1);
                    RangeEnd= RangeStart.AddMonths(1);
                    Summary = Localizer.Translate(@"gUpB00vSY7YxWKjLZJC.cs[design]:");
                }
                if (lastMonthRadio.Checked)
                {
                    // Goes back from the first of this month. In month 1 this gives the first of
                    // December of the previous year, and the end is the first of January.
                    RangeStart= new System.DateTime(year,month,1);
                    RangeStart= RangeStart.AddMonths(-1);
                    RangeEnd= RangeStart.AddMonths(1);
                    Summary = Localizer.Translate(@"gUpB00vSY7YxWKjLZJC.cs[design]:");
                }
                if (monthRadio.Checked)
                {
                    // The picker's own year and month replace the clock values. Its day and time
                    // are dropped because the range starts on day 1.
                    now = monthPicker.Value;
                    year = now.Year;
                    month = now.Month;

                    RangeStart= new System.DateTime(year,month,1);
                    RangeEnd= RangeStart.AddMonths(1);
                    // The month name comes from the current culture, so in an English culture
                    // picker month 2 reads "February" followed by the year.
                    Summary = Localizer.Translate(@"gUpB00vSY7YxWKjLZJC.cs[design]:") + " " + System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(now.Month) + " " + now.Year;
                }
                if (todayRadio.Checked)
                {
                    RangeStart= new System.DateTime(year,month,day,0,0,0);
                    RangeEnd= RangeStart.AddDays(1);
                    Summary = Localizer.Translate(@"gUpB00vSY7YxWKjLZJC.cs[design]:");
                }
                if (yesterdayRadio.Checked)
                {
                    // Built from midnight today and moved back one day, so the range runs from
                    // midnight yesterday to midnight today.
                    RangeStart= new System.DateTime(year,month,day,0,0,0);
                    RangeStart= RangeStart.AddDays(-1);
                    RangeEnd= RangeStart.AddDays(1);
                    Summary = Localizer.Translate(@"gUpB00vSY7YxWKjLZJC.cs[design]:");
                }
                if (dayRadio.Checked)
                {
                    now = dayPicker.Value;
                    year = now.Year;
                    month = now.Month;
                    day = now.Day;

                    // The picker's time of day is dropped. A value of 14:30 on some day gives
                    // midnight of that day up to the next midnight.
                    RangeStart= new System.DateTime(year,month,day);
                    RangeEnd= RangeStart.AddDays(1);
                    Summary = Localizer.Translate(@"gUpB00vSY7YxWKjLZJC.cs[design]:") + " " +RangeStart.ToShortDateString();
                }
                if (afterRadio.Checked)
                {
                    RangeStart= afterPicker.Value;
                    // The end is the moment ComputeRange runs, not the end of the day.
                    RangeEnd =  System.DateTime.Now;
                    Summary = (Localizer.Translate("gUpB00vSY7YxWKjLZJC.cs[design]:") + "gUpB00vSY7YxWKjLZJC.cs[design]: "+RangeStart);
                }
                if (beforeRadio.Checked)
                {
                    // The start is a fixed 1970 date, so the range covers everything up to the
                    // picker value.
                    RangeStart= new System.DateTime(1970,1,1);
                    RangeEnd =  beforePicker.Value;
                    Summary = Localizer.Translate("gUpB00vSY7YxWKjLZJC.cs[design]:")+ "gUpB00vSY7YxWKjLZJC.cs[design]: "+RangeEnd;
                }
                if (betweenRadio.Checked)
                {
                    RangeStart= betweenStartPicker.Value;
                    RangeEnd = betweenEndPicker.Value;
                    // Both DateTimes are turned into text with the current culture's default
                    // format.
                    Summary = ( RangeStart +"gUpB00vSY7YxWKjLZJC.cs[design]:" + RangeEnd);
                }

                if (recentRadio.Checked)
                {
                    // Index 3 is honoured only when extraOptionEnabled is true, which both
                    // constructors set from showAddTiltTab. The count then goes into CustomAmount and the
                    // date range is left wide open up to tomorrow's midnight.
                    if (recentUnitCombo.SelectedIndex == 3 && extraOptionEnabled)
                    {
                        RangeStart= new System.DateTime(1970,1,1);
                        RangeEnd =  System.DateTime.Today.AddDays(1);
                        CustomAmount= Convert.ToInt32(recentAmountInput.Value);
                        Summary = Localizer.Translate("gUpB00vSY7YxWKjLZJC.cs[design]:") + " " + CustomAmount + " " + Localizer.Translate("gUpB00vSY7YxWKjLZJC.cs[design]:");
                    }
                    else
                    {
                        RangeEnd =  System.DateTime.Now;
                        // Hours and days accept a fractional span. AddMonths takes only an int, so
                        // the months branch converts the span.
                        double span = 1.0 * Convert.ToDouble(recentAmountInput.Value);

                        if (recentUnitCombo.SelectedIndex == 0)
                        {
                            RangeStart = RangeEnd.AddHours(-span);
                            Summary = Localizer.Translate("gUpB00vSY7YxWKjLZJC.cs[design]:") + " " + span + " " + Localizer.Translate("gUpB00vSY7YxWKjLZJC.cs[design]:");
                        }
                        else if (recentUnitCombo.SelectedIndex == 1)
                        {
                            RangeStart = RangeEnd.AddDays(-span);
                            Summary = Localizer.Translate("gUpB00vSY7YxWKjLZJC.cs[design]:") + " " + span + " " + Localizer.Translate("gUpB00vSY7YxWKjLZJC.cs[design]:");
                        }
                        else  if (recentUnitCombo.SelectedIndex == 2)
                        {
                            // AddMonths clamps the day. If now is the 31st and the span is 1, a
                            // 30-day previous month gives the 30th at the same time of day.
                            RangeStart = RangeEnd.AddMonths(Convert.ToInt32(-span));
                            Summary = Localizer.Translate("gUpB00vSY7YxWKjLZJC.cs[design]:") + " " + span + " " + Localizer.Translate("gUpB00vSY7YxWKjLZJC.cs[design]:");
                        }
                    }
                }
                // Sets only the count and the summary. RangeStart and RangeEnd keep whatever
                // values they held before this call, and the hour offset is still applied to them.
                if (customRadio.Checked)
                {
                    CustomAmount = (int)customAmountInput.Value;
                    Summary = Localizer.Translate("gUpB00vSY7YxWKjLZJC.cs[design]:") + " " + CustomAmount + " " + Localizer.Translate("gUpB00vSY7YxWKjLZJC.cs[design]:");
                }

                // The offset range of -20 to 20 comes from InitializeComponent. The sign picks
                // Subtract or Add of its absolute value, which amounts to adding offset hours:
                // with -3 a today range from midnight to midnight becomes 21:00 the day before to
                // 21:00 today.
                int offset = (int) hourOffsetInput.Value;
                TimeSpan to = new TimeSpan(Math.Abs(offset),0,0);
                RangeStart = ( ( offset < 0 ) ? RangeStart.Subtract(to) : RangeStart.Add(to) );
                RangeEnd = ( ( offset < 0 ) ? RangeEnd.Subtract(to) : RangeEnd.Add(to) );

            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void okButton_Click(object c, EventArgs e)
        {
            // The button's DialogResult is OK, so the modal dialog closes after this handler, with
            // the result fields just computed.
            Confirmed = false;
            ComputeRange();
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DateRangeDialog_Load(object c, EventArgs e)
        {
            // Seeds the pickers with the current time only when LoadSettings has not run first.
            // Otherwise they keep their restored values.
            if (firstLoad)
            {
                monthPicker.Value = System.DateTime.Now;
                dayPicker.Value = System.DateTime.Now;
                beforePicker.Value = System.DateTime.Now;
                afterPicker.Value = System.DateTime.Now;
                betweenStartPicker.Value = System.DateTime.Now;
                betweenEndPicker.Value = System.DateTime.Now;
            }
            firstLoad = false;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cancelButton_Click(object c, EventArgs e)
        {
            // The button's DialogResult is already Cancel, and the result fields are left as they
            // were.
            Close();
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void saveButton_Click(object c, EventArgs e)
        {
            // The save button also has DialogResult OK, so it closes the dialog after computing
            // the range, storing the settings and calling InitializeAll on RuntimeState.
            Confirmed = true;
            ComputeRange();
            SaveSettings();
            StartupDiagnostics.RuntimeState.InitializeAll();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DateRangeDialog_VisibleChanged(object c, EventArgs e)
        {
            // Hiding the form raises this event too. Translation runs only when the form becomes
            // visible.
            if (this.Visible)
            {
                ApplyTranslations();
            }
        }
        #region method customRadio_CheckedChanged
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void customRadio_CheckedChanged(object c, EventArgs e)
        {
            // The custom amount input is enabled only while its radio is checked, like the other
            // inputs.
            customAmountInput.Enabled=customRadio.Checked;
        }
        #endregion method customRadio_CheckedChanged

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Standard WinForms disposal: the designer container is disposed only on an explicit
            // Dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region method InitializeComponent
        /// <summary>
        /// Creates and lays out every control and wires the event handlers. The mode radios placed
        /// directly on mainPanel form one exclusive group, and presetRadio1 to 6 on presetPanel
        /// form a separate one. presetRadio1 starts checked. The pickers and amount inputs start
        /// disabled. The amount inputs allow 1 to 999999999, and the hour offset input allows -20
        /// to 20 (the minimum is a decimal with its sign bit set). The two hidden panels sit at x
        /// 1000, outside the 440-wide client area.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(DateRangeDialog));
            this.recentRadio = new System.Windows.Forms.RadioButton();
            this.recentUnitCombo = new System.Windows.Forms.ComboBox();
            this.recentAmountInput = new System.Windows.Forms.NumericUpDown();
            this.betweenEndPicker = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.betweenStartPicker = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.betweenRadio = new System.Windows.Forms.RadioButton();
            this.beforePicker = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.beforeRadio = new System.Windows.Forms.RadioButton();
            this.afterPicker = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.afterRadio = new System.Windows.Forms.RadioButton();
            this.dayPicker = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dayRadio = new System.Windows.Forms.RadioButton();
            this.yesterdayRadio = new System.Windows.Forms.RadioButton();
            this.todayRadio = new System.Windows.Forms.RadioButton();
            this.monthPicker = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.monthRadio = new System.Windows.Forms.RadioButton();
            this.lastMonthRadio = new System.Windows.Forms.RadioButton();
            this.thisMonthRadio = new System.Windows.Forms.RadioButton();
            this.lastYearRadio = new System.Windows.Forms.RadioButton();
            this.thisYearRadio = new System.Windows.Forms.RadioButton();
            this.presetModeRadio = new System.Windows.Forms.RadioButton();
            this.mainPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.saveButton = new CalleDor.Controls.HoverLabelButton();
            this.presetPanel = new System.Windows.Forms.Panel();
            this.includeTimeCheckBox = new System.Windows.Forms.CheckBox();
            this.presetRadio5 = new System.Windows.Forms.RadioButton();
            this.presetRadio6 = new System.Windows.Forms.RadioButton();
            this.presetRadio4 = new System.Windows.Forms.RadioButton();
            this.presetRadio3 = new System.Windows.Forms.RadioButton();
            this.presetRadio2 = new System.Windows.Forms.RadioButton();
            this.presetRadio1 = new System.Windows.Forms.RadioButton();
            this.presetLabel = new System.Windows.Forms.Label();
            this.hourOffsetUnitLabel = new System.Windows.Forms.Label();
            this.hiddenPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.hourOffsetInput = new System.Windows.Forms.NumericUpDown();
            this.cancelButton = new CalleDor.Controls.HoverLabelButton();
            this.hourOffsetLabel = new System.Windows.Forms.Label();
            this.hiddenPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.okButton = new CalleDor.Controls.HoverLabelButton();
            this.customRadio = new System.Windows.Forms.RadioButton();
            this.customUnitLabel = new System.Windows.Forms.Label();
            this.customAmountInput = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.recentAmountInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.betweenEndPicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.betweenStartPicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beforePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.afterPicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dayPicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.monthPicker)).BeginInit();
            this.mainPanel.SuspendLayout();
            this.presetPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hourOffsetInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customAmountInput)).BeginInit();
            this.SuspendLayout();
            // recentRadio
            this.recentRadio.BackColor = System.Drawing.Color.Transparent;
            this.recentRadio.Location = new System.Drawing.Point(13, 404);
            this.recentRadio.Name = "recentRadio";
            this.recentRadio.Size = new System.Drawing.Size(99, 24);
            this.recentRadio.TabIndex = 21;
            this.recentRadio.Text = "gUpB00vSY7YxWKjLZJC.cs[design]:";
            this.recentRadio.UseVisualStyleBackColor = false;
            this.recentRadio.CheckedChanged += new System.EventHandler(this.recentRadio_CheckedChanged);
            // recentUnitCombo
            this.recentUnitCombo.DisplayMember = "gUpB00vSY7YxWKjLZJC.cs[design]:";
            this.recentUnitCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.recentUnitCombo.Enabled = false;
            this.recentUnitCombo.FormattingEnabled = true;
            this.recentUnitCombo.Items.AddRange(new object[] {
            "gUpB00vSY7YxWKjLZJC.cs[design]:",
            "gUpB00vSY7YxWKjLZJC.cs[design]:",
            "gUpB00vSY7YxWKjLZJC.cs[design]:",
            "@:sMDSHsCYK"});
            this.recentUnitCombo.Location = new System.Drawing.Point(223, 406);
            this.recentUnitCombo.Name = "recentUnitCombo";
            this.recentUnitCombo.Size = new System.Drawing.Size(204, 21);
            this.recentUnitCombo.TabIndex = 20;
            // recentAmountInput
            this.recentAmountInput.Enabled = false;
            this.recentAmountInput.Location = new System.Drawing.Point(160, 406);
            this.recentAmountInput.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.recentAmountInput.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.recentAmountInput.Name = "recentAmountInput";
            this.recentAmountInput.Size = new System.Drawing.Size(55, 20);
            this.recentAmountInput.TabIndex = 19;
            this.recentAmountInput.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // betweenEndPicker
            this.betweenEndPicker.BackgroundStyle.Class = "DateTimeInputBackground";
            this.betweenEndPicker.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.betweenEndPicker.ButtonDropDown.Visible = true;
            this.betweenEndPicker.CustomFormat = "yyyy/MM/dd hh:mm:ss";
            this.betweenEndPicker.Enabled = false;
            this.betweenEndPicker.FocusHighlightColor = System.Drawing.Color.LightGray;
            this.betweenEndPicker.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.betweenEndPicker.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Right;
            this.betweenEndPicker.Location = new System.Drawing.Point(160, 372);
            this.betweenEndPicker.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.betweenEndPicker.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.betweenEndPicker.MonthCalendar.BackgroundStyle.Class = "";
            this.betweenEndPicker.MonthCalendar.ClearButtonVisible = true;
            this.betweenEndPicker.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.betweenEndPicker.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.betweenEndPicker.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.betweenEndPicker.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.betweenEndPicker.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.betweenEndPicker.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.betweenEndPicker.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.betweenEndPicker.MonthCalendar.DisplayMonth = new DateTime(2009, 7, 1, 0, 0, 0, 0);
            this.betweenEndPicker.MonthCalendar.MarkedDates = new DateTime[0];
            this.betweenEndPicker.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.betweenEndPicker.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.betweenEndPicker.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.betweenEndPicker.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.betweenEndPicker.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.betweenEndPicker.MonthCalendar.TodayButtonVisible = true;
            this.betweenEndPicker.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.betweenEndPicker.Name = "betweenEndPicker";
            this.betweenEndPicker.Size = new System.Drawing.Size(267, 20);
            this.betweenEndPicker.TabIndex = 17;
            this.betweenEndPicker.Value = new System.DateTime(2009, 2, 12, 0, 0, 0, 0);
            // betweenStartPicker
            this.betweenStartPicker.BackgroundStyle.Class = "DateTimeInputBackground";
            this.betweenStartPicker.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.betweenStartPicker.ButtonDropDown.Visible = true;
            this.betweenStartPicker.CustomFormat = "yyyy/MM/dd hh:mm:ss";
            this.betweenStartPicker.Enabled = false;
            this.betweenStartPicker.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.betweenStartPicker.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Right;
            this.betweenStartPicker.Location = new System.Drawing.Point(160, 346);
            this.betweenStartPicker.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.betweenStartPicker.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.betweenStartPicker.MonthCalendar.BackgroundStyle.Class = "";
            this.betweenStartPicker.MonthCalendar.ClearButtonVisible = true;
            this.betweenStartPicker.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.betweenStartPicker.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.betweenStartPicker.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.betweenStartPicker.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.betweenStartPicker.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.betweenStartPicker.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.betweenStartPicker.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.betweenStartPicker.MonthCalendar.DisplayMonth = new DateTime(2009, 7, 1, 0, 0, 0, 0);
            this.betweenStartPicker.MonthCalendar.MarkedDates = new DateTime[0];
            this.betweenStartPicker.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.betweenStartPicker.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.betweenStartPicker.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.betweenStartPicker.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.betweenStartPicker.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.betweenStartPicker.MonthCalendar.TodayButtonVisible = true;
            this.betweenStartPicker.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.betweenStartPicker.Name = "betweenStartPicker";
            this.betweenStartPicker.Size = new System.Drawing.Size(267, 20);
            this.betweenStartPicker.TabIndex = 16;
            this.betweenStartPicker.Value = new System.DateTime(2009, 2, 12, 0, 0, 0, 0);
            // betweenRadio
            this.betweenRadio.BackColor = System.Drawing.Color.Transparent;
            this.betweenRadio.Location = new System.Drawing.Point(13, 344);
            this.betweenRadio.Name = "betweenRadio";
            this.betweenRadio.Size = new System.Drawing.Size(99, 24);
            this.betweenRadio.TabIndex = 15;
            this.betweenRadio.Text = "gUpB00vSY7YxWKjLZJC.cs[design]:";
            this.betweenRadio.UseVisualStyleBackColor = false;
            this.betweenRadio.CheckedChanged += new System.EventHandler(this.betweenRadio_CheckedChanged);
            // beforePicker
            this.beforePicker.BackgroundStyle.Class = "DateTimeInputBackground";
            this.beforePicker.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.beforePicker.ButtonDropDown.Visible = true;
            this.beforePicker.CustomFormat = "yyyy/MM/dd hh:mm:ss";
            this.beforePicker.Enabled = false;
            this.beforePicker.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.beforePicker.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Right;
            this.beforePicker.Location = new System.Drawing.Point(160, 316);
            this.beforePicker.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.beforePicker.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.beforePicker.MonthCalendar.BackgroundStyle.Class = "";
            this.beforePicker.MonthCalendar.ClearButtonVisible = true;
            this.beforePicker.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.beforePicker.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.beforePicker.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.beforePicker.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.beforePicker.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.beforePicker.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.beforePicker.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.beforePicker.MonthCalendar.DisplayMonth = new DateTime(2009, 7, 1, 0, 0, 0, 0);
            this.beforePicker.MonthCalendar.MarkedDates = new DateTime[0];
            this.beforePicker.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.beforePicker.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.beforePicker.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.beforePicker.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.beforePicker.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.beforePicker.MonthCalendar.TodayButtonVisible = true;
            this.beforePicker.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.beforePicker.Name = "beforePicker";
            this.beforePicker.Size = new System.Drawing.Size(267, 20);
            this.beforePicker.TabIndex = 14;
            this.beforePicker.Value = new System.DateTime(2009, 2, 12, 0, 0, 0, 0);
            // beforeRadio
            this.beforeRadio.BackColor = System.Drawing.Color.Transparent;
            this.beforeRadio.Location = new System.Drawing.Point(13, 314);
            this.beforeRadio.Name = "beforeRadio";
            this.beforeRadio.Size = new System.Drawing.Size(99, 24);
            this.beforeRadio.TabIndex = 13;
            this.beforeRadio.Text = "gUpB00vSY7YxWKjLZJC.cs[design]:";
            this.beforeRadio.UseVisualStyleBackColor = false;
            this.beforeRadio.CheckedChanged += new System.EventHandler(this.beforeRadio_CheckedChanged);
            // afterPicker
            this.afterPicker.BackgroundStyle.Class = "DateTimeInputBackground";
            this.afterPicker.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.afterPicker.ButtonDropDown.Visible = true;
            this.afterPicker.CustomFormat = "yyyy/MM/dd hh:mm:ss";
            this.afterPicker.Enabled = false;
            this.afterPicker.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.afterPicker.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Right;
            this.afterPicker.Location = new System.Drawing.Point(160, 286);
            this.afterPicker.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.afterPicker.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.afterPicker.MonthCalendar.BackgroundStyle.Class = "";
            this.afterPicker.MonthCalendar.ClearButtonVisible = true;
            this.afterPicker.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.afterPicker.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.afterPicker.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.afterPicker.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.afterPicker.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.afterPicker.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.afterPicker.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.afterPicker.MonthCalendar.DisplayMonth = new DateTime(2009, 7, 1, 0, 0, 0, 0);
            this.afterPicker.MonthCalendar.MarkedDates = new DateTime[0];
            this.afterPicker.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.afterPicker.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.afterPicker.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.afterPicker.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.afterPicker.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.afterPicker.MonthCalendar.TodayButtonVisible = true;
            this.afterPicker.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.afterPicker.Name = "afterPicker";
            this.afterPicker.Size = new System.Drawing.Size(267, 20);
            this.afterPicker.TabIndex = 12;
            this.afterPicker.Value = new System.DateTime(2009, 2, 12, 0, 0, 0, 0);
            // afterRadio
            this.afterRadio.BackColor = System.Drawing.Color.Transparent;
            this.afterRadio.Location = new System.Drawing.Point(13, 284);
            this.afterRadio.Name = "afterRadio";
            this.afterRadio.Size = new System.Drawing.Size(99, 24);
            this.afterRadio.TabIndex = 11;
            this.afterRadio.Text = "gUpB00vSY7YxWKjLZJC.cs[design]:";
            this.afterRadio.UseVisualStyleBackColor = false;
            this.afterRadio.CheckedChanged += new System.EventHandler(this.afterRadio_CheckedChanged);
            // dayPicker
            this.dayPicker.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dayPicker.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dayPicker.ButtonDropDown.Visible = true;
            this.dayPicker.CustomFormat = "yyyy/MM/dd hh:mm:ss";
            this.dayPicker.Enabled = false;
            this.dayPicker.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dayPicker.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Right;
            this.dayPicker.Location = new System.Drawing.Point(160, 256);
            this.dayPicker.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.dayPicker.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dayPicker.MonthCalendar.BackgroundStyle.Class = "";
            this.dayPicker.MonthCalendar.ClearButtonVisible = true;
            this.dayPicker.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dayPicker.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dayPicker.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dayPicker.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dayPicker.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dayPicker.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dayPicker.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dayPicker.MonthCalendar.DisplayMonth = new DateTime(2009, 7, 1, 0, 0, 0, 0);
            this.dayPicker.MonthCalendar.MarkedDates = new DateTime[0];
            this.dayPicker.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.dayPicker.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dayPicker.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dayPicker.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dayPicker.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dayPicker.MonthCalendar.TodayButtonVisible = true;
            this.dayPicker.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.dayPicker.Name = "dayPicker";
            this.dayPicker.Size = new System.Drawing.Size(267, 20);
            this.dayPicker.TabIndex = 10;
            this.dayPicker.Value = new System.DateTime(2009, 2, 12, 0, 0, 0, 0);
            // dayRadio
            this.dayRadio.BackColor = System.Drawing.Color.Transparent;
            this.dayRadio.Location = new System.Drawing.Point(13, 254);
            this.dayRadio.Name = "dayRadio";
            this.dayRadio.Size = new System.Drawing.Size(99, 24);
            this.dayRadio.TabIndex = 9;
            this.dayRadio.Text = "gUpB00vSY7YxWKjLZJC.cs[design]:";
            this.dayRadio.UseVisualStyleBackColor = false;
            this.dayRadio.CheckedChanged += new System.EventHandler(this.dayRadio_CheckedChanged);
            // yesterdayRadio
            this.yesterdayRadio.BackColor = System.Drawing.Color.Transparent;
            this.yesterdayRadio.Location = new System.Drawing.Point(160, 224);
            this.yesterdayRadio.Name = "yesterdayRadio";
            this.yesterdayRadio.Size = new System.Drawing.Size(99, 24);
            this.yesterdayRadio.TabIndex = 8;
            this.yesterdayRadio.Text = "gUpB00vSY7YxWKjLZJC.cs[design]:";
            this.yesterdayRadio.UseVisualStyleBackColor = false;
            // todayRadio
            this.todayRadio.BackColor = System.Drawing.Color.Transparent;
            this.todayRadio.Location = new System.Drawing.Point(13, 224);
            this.todayRadio.Name = "todayRadio";
            this.todayRadio.Size = new System.Drawing.Size(99, 24);
            this.todayRadio.TabIndex = 7;
            this.todayRadio.Text = "gUpB00vSY7YxWKjLZJC.cs[design]:";
            this.todayRadio.UseVisualStyleBackColor = false;
            // monthPicker
            this.monthPicker.BackgroundStyle.Class = "DateTimeInputBackground";
            this.monthPicker.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.monthPicker.ButtonDropDown.Visible = true;
            this.monthPicker.Colors.Highlight = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(181)))));
            this.monthPicker.CustomFormat = "yyyy/MM/dd hh:mm:ss";
            this.monthPicker.Enabled = false;
            this.monthPicker.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.monthPicker.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Right;
            this.monthPicker.Location = new System.Drawing.Point(160, 196);
            this.monthPicker.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.monthPicker.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.monthPicker.MonthCalendar.BackgroundStyle.Class = "";
            this.monthPicker.MonthCalendar.ClearButtonVisible = true;
            this.monthPicker.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.monthPicker.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.monthPicker.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.monthPicker.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.monthPicker.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.monthPicker.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.monthPicker.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.monthPicker.MonthCalendar.DisplayMonth = new DateTime(2009, 7, 1, 0, 0, 0, 0);
            this.monthPicker.MonthCalendar.MarkedDates = new DateTime[0];
            this.monthPicker.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.monthPicker.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.monthPicker.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.monthPicker.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.monthPicker.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.monthPicker.MonthCalendar.TodayButtonVisible = true;
            this.monthPicker.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.monthPicker.Name = "monthPicker";
            this.monthPicker.Size = new System.Drawing.Size(267, 20);
            this.monthPicker.TabIndex = 6;
            this.monthPicker.Value = new System.DateTime(2009, 2, 12, 0, 0, 0, 0);
            // monthRadio
            this.monthRadio.BackColor = System.Drawing.Color.Transparent;
            this.monthRadio.Location = new System.Drawing.Point(13, 194);
            this.monthRadio.Name = "monthRadio";
            this.monthRadio.Size = new System.Drawing.Size(99, 24);
            this.monthRadio.TabIndex = 5;
            this.monthRadio.Text = "gUpB00vSY7YxWKjLZJC.cs[design]:";
            this.monthRadio.UseVisualStyleBackColor = false;
            this.monthRadio.CheckedChanged += new System.EventHandler(this.monthRadio_CheckedChanged);
            // lastMonthRadio
            this.lastMonthRadio.BackColor = System.Drawing.Color.Transparent;
            this.lastMonthRadio.Location = new System.Drawing.Point(160, 164);
            this.lastMonthRadio.Name = "lastMonthRadio";
            this.lastMonthRadio.Size = new System.Drawing.Size(99, 24);
            this.lastMonthRadio.TabIndex = 4;
            this.lastMonthRadio.Text = "gUpB00vSY7YxWKjLZJC.cs[design]:";
            this.lastMonthRadio.UseVisualStyleBackColor = false;
            // thisMonthRadio
            this.thisMonthRadio.BackColor = System.Drawing.Color.Transparent;
            this.thisMonthRadio.Location = new System.Drawing.Point(13, 164);
            this.thisMonthRadio.Name = "thisMonthRadio";
            this.thisMonthRadio.Size = new System.Drawing.Size(99, 24);
            this.thisMonthRadio.TabIndex = 3;
            this.thisMonthRadio.Text = "gUpB00vSY7YxWKjLZJC.cs[design]:";
            this.thisMonthRadio.UseVisualStyleBackColor = false;
            // lastYearRadio
            this.lastYearRadio.BackColor = System.Drawing.Color.Transparent;
            this.lastYearRadio.Location = new System.Drawing.Point(160, 134);
            this.lastYearRadio.Name = "lastYearRadio";
            this.lastYearRadio.Size = new System.Drawing.Size(99, 24);
            this.lastYearRadio.TabIndex = 2;
            this.lastYearRadio.Text = "gUpB00vSY7YxWKjLZJC.cs[design]:";
            this.lastYearRadio.UseVisualStyleBackColor = false;
            // thisYearRadio
            this.thisYearRadio.BackColor = System.Drawing.Color.Transparent;
            this.thisYearRadio.Location = new System.Drawing.Point(13, 134);
            this.thisYearRadio.Name = "thisYearRadio";
            this.thisYearRadio.Size = new System.Drawing.Size(99, 24);
            this.thisYearRadio.TabIndex = 1;
            this.thisYearRadio.Text = "gUpB00vSY7YxWKjLZJC.cs[design]:";
            this.thisYearRadio.UseVisualStyleBackColor = false;
            // presetModeRadio
            this.presetModeRadio.BackColor = System.Drawing.Color.Transparent;
            this.presetModeRadio.Location = new System.Drawing.Point(11, 74);
            this.presetModeRadio.Name = "presetModeRadio";
            this.presetModeRadio.Size = new System.Drawing.Size(99, 24);
            this.presetModeRadio.TabIndex = 0;
            this.presetModeRadio.Text = "gUpB00vSY7YxWKjLZJC.cs[design]:";
            this.presetModeRadio.UseVisualStyleBackColor = false;
            // mainPanel
            this.mainPanel.Controls.Add(this.customAmountInput);
            this.mainPanel.Controls.Add(this.customUnitLabel);
            this.mainPanel.Controls.Add(this.customRadio);
            this.mainPanel.Controls.Add(this.saveButton);
            this.mainPanel.Controls.Add(this.presetPanel);
            this.mainPanel.Controls.Add(this.presetLabel);
            this.mainPanel.Controls.Add(this.hourOffsetUnitLabel);
            this.mainPanel.Controls.Add(this.hiddenPanel1);
            this.mainPanel.Controls.Add(this.hourOffsetInput);
            this.mainPanel.Controls.Add(this.cancelButton);
            this.mainPanel.Controls.Add(this.hourOffsetLabel);
            this.mainPanel.Controls.Add(this.hiddenPanel2);
            this.mainPanel.Controls.Add(this.okButton);
            this.mainPanel.Controls.Add(this.recentRadio);
            this.mainPanel.Controls.Add(this.dayRadio);
            this.mainPanel.Controls.Add(this.presetModeRadio);
            this.mainPanel.Controls.Add(this.dayPicker);
            this.mainPanel.Controls.Add(this.recentUnitCombo);
            this.mainPanel.Controls.Add(this.afterRadio);
            this.mainPanel.Controls.Add(this.thisYearRadio);
            this.mainPanel.Controls.Add(this.yesterdayRadio);
            this.mainPanel.Controls.Add(this.recentAmountInput);
            this.mainPanel.Controls.Add(this.afterPicker);
            this.mainPanel.Controls.Add(this.lastYearRadio);
            this.mainPanel.Controls.Add(this.todayRadio);
            this.mainPanel.Controls.Add(this.betweenEndPicker);
            this.mainPanel.Controls.Add(this.beforeRadio);
            this.mainPanel.Controls.Add(this.thisMonthRadio);
            this.mainPanel.Controls.Add(this.monthPicker);
            this.mainPanel.Controls.Add(this.betweenStartPicker);
            this.mainPanel.Controls.Add(this.beforePicker);
            this.mainPanel.Controls.Add(this.lastMonthRadio);
            this.mainPanel.Controls.Add(this.monthRadio);
            this.mainPanel.Controls.Add(this.betweenRadio);
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(0, 0);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(440, 524);
            this.mainPanel.Style.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.mainPanel.Style.BackColor2 = System.Drawing.Color.AliceBlue;
            this.mainPanel.Style.BackColorGradientAngle = 90;
            this.mainPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.mainPanel.Style.BorderBottomWidth = 1;
            this.mainPanel.Style.BorderColor = System.Drawing.Color.Gray;
            this.mainPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.mainPanel.Style.BorderLeftWidth = 1;
            this.mainPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.mainPanel.Style.BorderRightWidth = 1;
            this.mainPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.mainPanel.Style.BorderTopWidth = 1;
            this.mainPanel.Style.Class = "";
            this.mainPanel.Style.CornerDiameter = 4;
            this.mainPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.mainPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.mainPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.mainPanel.StyleMouseDown.Class = "";
            this.mainPanel.StyleMouseOver.Class = "";
            this.mainPanel.TabIndex = 26;
            // saveButton
            this.saveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.saveButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.saveButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.saveButton.Location = new System.Drawing.Point(92, 478);
            this.saveButton.Name = "saveButton";
            this.saveButton.SetToggled(false);
            this.saveButton.Size = new System.Drawing.Size(123, 23);
            this.saveButton.TabIndex = 32;
            this.saveButton.Text = "gUpB00vSY7YxWKjLZJC.cs[design]:";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // presetPanel
            this.presetPanel.BackColor = System.Drawing.Color.Transparent;
            this.presetPanel.Controls.Add(this.includeTimeCheckBox);
            this.presetPanel.Controls.Add(this.presetRadio5);
            this.presetPanel.Controls.Add(this.presetRadio6);
            this.presetPanel.Controls.Add(this.presetRadio4);
            this.presetPanel.Controls.Add(this.presetRadio3);
            this.presetPanel.Controls.Add(this.presetRadio2);
            this.presetPanel.Controls.Add(this.presetRadio1);
            this.presetPanel.Location = new System.Drawing.Point(92, 12);
            this.presetPanel.Name = "presetPanel";
            this.presetPanel.Size = new System.Drawing.Size(337, 52);
            this.presetPanel.TabIndex = 31;
            // includeTimeCheckBox
            this.includeTimeCheckBox.AutoSize = true;
            this.includeTimeCheckBox.Location = new System.Drawing.Point(3, 30);
            this.includeTimeCheckBox.Name = "includeTimeCheckBox";
            this.includeTimeCheckBox.Size = new System.Drawing.Size(55, 17);
            this.includeTimeCheckBox.TabIndex = 33;
            this.includeTimeCheckBox.Text = "Muck";
            this.includeTimeCheckBox.UseVisualStyleBackColor = true;
            // presetRadio5
            this.presetRadio5.BackColor = System.Drawing.Color.Transparent;
            this.presetRadio5.Location = new System.Drawing.Point(98, 25);
            this.presetRadio5.Name = "presetRadio5";
            this.presetRadio5.Size = new System.Drawing.Size(59, 24);
            this.presetRadio5.TabIndex = 6;
            this.presetRadio5.Text = "gUpB00vSY7YxWKjLZJC.cs[design]:";
            this.presetRadio5.UseVisualStyleBackColor = false;
            // presetRadio6
            this.presetRadio6.BackColor = System.Drawing.Color.Transparent;
            this.presetRadio6.Location = new System.Drawing.Point(290, 5);
            this.presetRadio6.Name = "presetRadio6";
            this.presetRadio6.Size = new System.Drawing.Size(51, 24);
            this.presetRadio6.TabIndex = 5;
            this.presetRadio6.Text = "I/VI";
            this.presetRadio6.UseVisualStyleBackColor = false;
            // presetRadio4
            this.presetRadio4.BackColor = System.Drawing.Color.Transparent;
            this.presetRadio4.Location = new System.Drawing.Point(235, 5);
            this.presetRadio4.Name = "presetRadio4";
            this.presetRadio4.Size = new System.Drawing.Size(72, 24);
            this.presetRadio4.TabIndex = 4;
            this.presetRadio4.Text = "24 Hrs";
            this.presetRadio4.UseVisualStyleBackColor = false;
            // presetRadio3
            this.presetRadio3.BackColor = System.Drawing.Color.Transparent;
            this.presetRadio3.Location = new System.Drawing.Point(166, 5);
            this.presetRadio3.Name = "presetRadio3";
            this.presetRadio3.Size = new System.Drawing.Size(72, 24);
            this.presetRadio3.TabIndex = 3;
            this.presetRadio3.Text = "30 Days";
            this.presetRadio3.UseVisualStyleBackColor = false;
            // presetRadio2
            this.presetRadio2.BackColor = System.Drawing.Color.Transparent;
            this.presetRadio2.Location = new System.Drawing.Point(98, 5);
            this.presetRadio2.Name = "presetRadio2";
            this.presetRadio2.Size = new System.Drawing.Size(72, 24);
            this.presetRadio2.TabIndex = 2;
            this.presetRadio2.Text = "Month";
            this.presetRadio2.UseVisualStyleBackColor = false;
            // presetRadio1
            this.presetRadio1.BackColor = System.Drawing.Color.Transparent;
            this.presetRadio1.Checked = true;
            this.presetRadio1.Location = new System.Drawing.Point(3, 5);
            this.presetRadio1.Name = "presetRadio1";
            this.presetRadio1.Size = new System.Drawing.Size(96, 24);
            this.presetRadio1.TabIndex = 1;
            this.presetRadio1.TabStop = true;
            this.presetRadio1.Text = "Year";
            this.presetRadio1.UseVisualStyleBackColor = false;
            // presetLabel
            this.presetLabel.AutoSize = true;
            this.presetLabel.BackColor = System.Drawing.Color.Transparent;
            this.presetLabel.Location = new System.Drawing.Point(11, 22);
            this.presetLabel.Name = "presetLabel";
            this.presetLabel.Size = new System.Drawing.Size(65, 13);
            this.presetLabel.TabIndex = 30;
            this.presetLabel.Text = "Hands From";
            // hourOffsetUnitLabel
            this.hourOffsetUnitLabel.AutoSize = true;
            this.hourOffsetUnitLabel.BackColor = System.Drawing.Color.Transparent;
            this.hourOffsetUnitLabel.Location = new System.Drawing.Point(223, 440);
            this.hourOffsetUnitLabel.Name = "hourOffsetUnitLabel";
            this.hourOffsetUnitLabel.Size = new System.Drawing.Size(35, 13);
            this.hourOffsetUnitLabel.TabIndex = 29;
            this.hourOffsetUnitLabel.Text = "Others";
            // hiddenPanel1
            this.hiddenPanel1.BackColor = System.Drawing.Color.Transparent;
            this.hiddenPanel1.CanvasColor = System.Drawing.Color.Transparent;
            this.hiddenPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.hiddenPanel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.hiddenPanel1.Location = new System.Drawing.Point(1000, 352);
            this.hiddenPanel1.Name = "hiddenPanel1";
            this.hiddenPanel1.Size = new System.Drawing.Size(260, 207);
            this.hiddenPanel1.Style.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.hiddenPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.MenuUnusedSide;
            this.hiddenPanel1.Style.BackColorGradientAngle = 90;
            this.hiddenPanel1.Style.BorderBottomWidth = 1;
            this.hiddenPanel1.Style.BorderColor = System.Drawing.Color.DarkSalmon;
            this.hiddenPanel1.Style.BorderLeftWidth = 1;
            this.hiddenPanel1.Style.BorderRightWidth = 1;
            this.hiddenPanel1.Style.BorderTopWidth = 1;
            this.hiddenPanel1.Style.Class = "";
            this.hiddenPanel1.Style.CornerDiameter = 10;
            this.hiddenPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.hiddenPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.hiddenPanel1.Style.TextColor = System.Drawing.Color.DarkRed;
            this.hiddenPanel1.Style.TextShadowColor = System.Drawing.SystemColors.ActiveBorder;
            this.hiddenPanel1.Style.TextShadowOffset = new System.Drawing.Point(1, 1);
            this.hiddenPanel1.StyleMouseDown.Class = "";
            this.hiddenPanel1.StyleMouseOver.Class = "";
            this.hiddenPanel1.TabIndex = 17;
            this.hiddenPanel1.Visible = false;
            // hourOffsetInput
            this.hourOffsetInput.Location = new System.Drawing.Point(160, 438);
            this.hourOffsetInput.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.hourOffsetInput.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.hourOffsetInput.Name = "hourOffsetInput";
            this.hourOffsetInput.Size = new System.Drawing.Size(55, 20);
            this.hourOffsetInput.TabIndex = 28;
            // cancelButton
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cancelButton.Location = new System.Drawing.Point(351, 478);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.SetToggled(false);
            this.cancelButton.Size = new System.Drawing.Size(76, 23);
            this.cancelButton.TabIndex = 25;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // hourOffsetLabel
            this.hourOffsetLabel.AutoSize = true;
            this.hourOffsetLabel.BackColor = System.Drawing.Color.Transparent;
            this.hourOffsetLabel.Location = new System.Drawing.Point(29, 440);
            this.hourOffsetLabel.Name = "hourOffsetLabel";
            this.hourOffsetLabel.Size = new System.Drawing.Size(38, 13);
            this.hourOffsetLabel.TabIndex = 27;
            this.hourOffsetLabel.Text = "Hands From Past:";
            // hiddenPanel2
            this.hiddenPanel2.BackColor = System.Drawing.Color.Transparent;
            this.hiddenPanel2.CanvasColor = System.Drawing.Color.Transparent;
            this.hiddenPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.hiddenPanel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.hiddenPanel2.Location = new System.Drawing.Point(1000, 56);
            this.hiddenPanel2.Name = "hiddenPanel2";
            this.hiddenPanel2.Size = new System.Drawing.Size(276, 213);
            this.hiddenPanel2.Style.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.hiddenPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.MenuUnusedSide;
            this.hiddenPanel2.Style.BackColorGradientAngle = 90;
            this.hiddenPanel2.Style.BorderBottomWidth = 1;
            this.hiddenPanel2.Style.BorderColor = System.Drawing.Color.DarkSalmon;
            this.hiddenPanel2.Style.BorderLeftWidth = 1;
            this.hiddenPanel2.Style.BorderRightWidth = 1;
            this.hiddenPanel2.Style.BorderTopWidth = 1;
            this.hiddenPanel2.Style.Class = "";
            this.hiddenPanel2.Style.CornerDiameter = 10;
            this.hiddenPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.hiddenPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.hiddenPanel2.Style.TextColor = System.Drawing.Color.DarkRed;
            this.hiddenPanel2.Style.TextShadowColor = System.Drawing.SystemColors.ActiveBorder;
            this.hiddenPanel2.Style.TextShadowOffset = new System.Drawing.Point(1, 1);
            this.hiddenPanel2.StyleMouseDown.Class = "";
            this.hiddenPanel2.StyleMouseOver.Class = "";
            this.hiddenPanel2.TabIndex = 18;
            // okButton
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.okButton.Location = new System.Drawing.Point(13, 478);
            this.okButton.Name = "okButton";
            this.okButton.SetToggled(false);
            this.okButton.Size = new System.Drawing.Size(73, 23);
            this.okButton.TabIndex = 24;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // customRadio
            this.customRadio.BackColor = System.Drawing.Color.Transparent;
            this.customRadio.Location = new System.Drawing.Point(11, 104);
            this.customRadio.Name = "customRadio";
            this.customRadio.Size = new System.Drawing.Size(99, 24);
            this.customRadio.TabIndex = 33;
            this.customRadio.Text = "Last          hrs/days/months";
            this.customRadio.UseVisualStyleBackColor = false;
            this.customRadio.CheckedChanged += new System.EventHandler(this.customRadio_CheckedChanged);
            // customUnitLabel
            this.customUnitLabel.AutoSize = true;
            this.customUnitLabel.BackColor = System.Drawing.Color.Transparent;
            this.customUnitLabel.Location = new System.Drawing.Point(221, 117);
            this.customUnitLabel.Name = "customUnitLabel";
            this.customUnitLabel.Size = new System.Drawing.Size(38, 13);
            this.customUnitLabel.TabIndex = 34;
            this.customUnitLabel.Text = "hrs/days/months";
            // customAmountInput
            this.customAmountInput.Enabled = false;
            this.customAmountInput.Location = new System.Drawing.Point(160, 110);
            this.customAmountInput.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.customAmountInput.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.customAmountInput.Name = "customAmountInput";
            this.customAmountInput.Size = new System.Drawing.Size(55, 20);
            this.customAmountInput.TabIndex = 35;
            this.customAmountInput.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // DateRangeDialog
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(246)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(440, 524);
            this.Controls.Add(this.mainPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DateRangeDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "gUpB00vSY7YxWKjLZJC.cs[design]:";
            this.Load += new System.EventHandler(this.DateRangeDialog_Load);
            this.VisibleChanged += new System.EventHandler(this.DateRangeDialog_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.recentAmountInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.betweenEndPicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.betweenStartPicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beforePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.afterPicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dayPicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.monthPicker)).EndInit();
            this.mainPanel.ResumeLayout(false);
            this.mainPanel.PerformLayout();
            this.presetPanel.ResumeLayout(false);
            this.presetPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hourOffsetInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customAmountInput)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion method InitializeComponent

    }
}
