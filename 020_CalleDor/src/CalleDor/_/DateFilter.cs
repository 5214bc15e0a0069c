/*
 * Lets the user choose a game type, a time window and an hour offset, and turns that choice into
 * public fields that callers read once the dialog is closed: a start and end time, a game-type
 * string, a 5-Max flag, a hand count and display text. RefreshInfos does this derivation, and both
 * Apply buttons call it before the dialog closes with OK. The static DefaultFilter holds a shared
 * copy of every control's state. FillFilterFromDefault loads controls from it, and
 * SetFilterAsDefault writes them back, which lets Apply To All push one choice to other filters.
 * The CheckedChanged handlers only enable the input that belongs to each radio button.
 */
using System.Windows.Forms;
using System;
using CalleDor._;
using CalleDor._5;
using System.Globalization;
namespace CalleDor._
{
    internal partial class DateFilter : Form
    {
        /// <summary>
        /// Copied from cb5Max only inside RefreshInfos, so it stays false until that method has
        /// run.
        /// </summary>
        internal bool Is5Max;
        /// <summary>
        /// Set to true by Apply To All and to false by Apply, so after the dialog closes the caller
        /// can tell which button was used.
        /// </summary>
        public bool ApplyFilterToAll = false;
        private bool showLastHands = false;
        /// <summary>
        /// This default range holds until RefreshInfos picks a non-All mode, because the All branch
        /// never touches either end. The end value is computed when the form is constructed, not
        /// when it is read.
        /// </summary>
        public DateTime dtrFrom = new DateTime(1970, 1, 10);
        public DateTime dtrTo = DateTime.Today.AddDays(1);
        public bool ShowAll = true;
        public string GameType = "All Hands";
        /// <summary>
        /// -1 means no hand-count limit. RefreshInfos resets it to -1 on every call and sets a
        /// positive count only in the hand-count modes.
        /// </summary>
        public int LastHands = -1;
        public string FilterText = "All Hands";
        /// <summary>
        /// Cleared by FillFilterFromDefault and by the first Load. Once it is false, Load no longer
        /// resets the pickers to the current time.
        /// </summary>
        bool first = true;
        /// <summary>
        /// cbLast starts with four entries, and removing index 3 drops the hand-count unit. Both
        /// RefreshInfos and RefreshLanguage rely on that index, checking either the index or the
        /// item count before treating entry 3 as hands.
        /// </summary>
        public DateFilter(bool showGameType, bool showLastHands, bool showApplyToAll)
        {
            InitializeComponent();
            this.showLastHands = showLastHands;
            // Makes All the starting selection, so a dialog closed straight away with Apply
            // reports ShowAll with the default range.
            rbAll.Checked = true;
            pnlGameType.Visible = showGameType;
            lbGameTypeTitle.Visible = showGameType;
            if (!showGameType)
            {
                cb5Max.Location = new System.Drawing.Point(13, 43);
            }
            if (!showLastHands) cbLast.Items.RemoveAt(3);
            if (!showApplyToAll) btnOkToAll.Hide();
        }

        /// <summary>
        /// Replaces the designer's English texts with labels looked up by number. Several of the
        /// same numbers are reused in RefreshInfos when it builds FilterText, so a label keeps the
        /// same wording in both places.
        /// </summary>
        private void RefreshLanguage()
        {
           
           this.Text=ConfigReader.GetLabelByNb("3307");
            this.rbAll.Text=ConfigReader.GetLabelByNb("3233");
            this.rbThisYear.Text=ConfigReader.GetLabelByNb("3234");
            this.rbLastYear.Text=ConfigReader.GetLabelByNb("3235");
            this.rbThisMonth.Text=ConfigReader.GetLabelByNb("3236");
            this.rbLastMonth.Text=ConfigReader.GetLabelByNb("3237");
            this.rbSpecificMonth.Text=ConfigReader.GetLabelByNb("3238");
            this.rbToday.Text=ConfigReader.GetLabelByNb("3239");
            this.rbYesterday.Text=ConfigReader.GetLabelByNb("3240");
            this.rbSpecificDay.Text=ConfigReader.GetLabelByNb("3241");
            this.rbAfter.Text=ConfigReader.GetLabelByNb("3242");
            this.rbBefore.Text=ConfigReader.GetLabelByNb("3243");
            this.rbBetween.Text=ConfigReader.GetLabelByNb("3244");
            this.rbLast.Text=ConfigReader.GetLabelByNb("3245");
            this.lbOffsetTitle.Text=ConfigReader.GetLabelByNb("3246");
            this.lbHoursTitle.Text=ConfigReader.GetLabelByNb("3247");
            this.btnOk.Text=ConfigReader.GetLabelByNb("3248");
            this.btnOkToAll.Text=ConfigReader.GetLabelByNb("3249");
            this.btnCancel.Text=ConfigReader.GetLabelByNb("3250");
            this.rbGTAllHands.Text=ConfigReader.GetLabelByNb("3251");
            this.lbGameTypeTitle.Text=ConfigReader.GetLabelByNb("3252")+":";
            this.cbLast.Items[0]=ConfigReader.GetLabelByNb("3253");
            this.cbLast.Items[1]=ConfigReader.GetLabelByNb("3254");
            this.cbLast.Items[2]=ConfigReader.GetLabelByNb("3255");
            // The fourth combo entry exists only when the form was built with showLastHands, so it
            // is renamed only if present.
            if (cbLast.Items.Count > 3)
                this.cbLast.Items[3] = GeneralFuncs.CapitalizeFirstLetter(ConfigReader.GetLabelByNb("3208"));
           
        }

        /// <summary>
        /// Unlike the other constructor, this one leaves the game-type panel visible and preselects
        /// the radio button that matches the given string. defaultGameType must not be null, since
        /// Equals is called on it. Any other string leaves the designer's All Hands checked.
        /// GameType keeps the string as given until RefreshInfos recomputes it from the radio
        /// buttons.
        /// </summary>
        public DateFilter(string defaultGameType, bool showLastHands, bool showApplyToAll)
        {
            InitializeComponent();
            this.showLastHands = showLastHands;
            rbAll.Checked = true;
            if (!showLastHands) cbLast.Items.RemoveAt(3);
            if (!showApplyToAll) btnOkToAll.Hide();
            GameType = defaultGameType;
            if (defaultGameType.Equals("All Hands")) rbGTAllHands.Checked = true;
            else if (defaultGameType.Equals("No-Limit")) rbGTNoLimit.Checked = true;
            else if (defaultGameType.Equals("Pot-Limit")) rbGTPotLimit.Checked = true;
        }

        /// <summary>
        /// Setting Checked to true on a radio button unchecks the other radio buttons in the same
        /// container and fires their CheckedChanged handlers, which enable the matching inputs. So
        /// if several stored flags are true, the last one assigned in this order stays selected.
        /// </summary>
        public void FillFilterFromDefault()
        {
            this.rbGTAllHands.Checked = DefaultFilter.GtAllHands;
            this.rbGTNoLimit.Checked = DefaultFilter.GtNoLimit;
            this.rbGTPotLimit.Checked = DefaultFilter.GtPotLimit;
            this.rbGTRush.Checked = DefaultFilter.GtRush;
            this.rbGTZoom.Checked = DefaultFilter.GtZoom;
            this.rbGTCap.Checked = DefaultFilter.GtCap;

            rbAll.Checked = DefaultFilter.ShowAll;
            rbThisYear.Checked = DefaultFilter.ThisYear;
            rbLastYear.Checked = DefaultFilter.LastYear;
            rbThisMonth.Checked = DefaultFilter.ThisMonth;
            rbLastMonth.Checked = DefaultFilter.LastMonth;
            rbToday.Checked = DefaultFilter.Today;
            rbYesterday.Checked = DefaultFilter.Yesterday;
            rbSpecificDay.Checked = DefaultFilter.SpecificDay;
            rbSpecificMonth.Checked = DefaultFilter.SpecificMonth;
            rbAfter.Checked = DefaultFilter.After;
            rbBefore.Checked = DefaultFilter.Before;
            rbBetween.Checked = DefaultFilter.Between;
            rbLast.Checked = DefaultFilter.Last;
            cb5Max.Checked = DefaultFilter.Is5Max;
            dtSepcificMotnh.Value = DefaultFilter.DTSpecificMonth;
            dtSpecificDay.Value = DefaultFilter.DTSpecificDay;
            dtAfter.Value = DefaultFilter.DTAfter;
            dtBefore.Value = DefaultFilter.DTBefore;
            dtFrom.Value = DefaultFilter.DTBetweenFrom;
            dtTo.Value = DefaultFilter.DTBetweenTo;
            spLast.Value = DefaultFilter.LastValue;
            // rbLast's handler resets SelectedIndex to 0, so the stored index must be restored
            // after rbLast.Checked. A stored index of 3 on a form without the hands entry falls
            // back to 0.
            cbLast.SelectedIndex = DefaultFilter.LastIndex < cbLast.Items.Count ? DefaultFilter.LastIndex : 0;
            nudOffset.Value = DefaultFilter.OffsetValue;
            // Cleared before the form is shown, so the first Load keeps the restored dates instead
            // of replacing them with the current time.
            first = false;
            RefreshInfos();
        }

        /// <summary>
        /// The reverse of FillFilterFromDefault. The decimal values of the numeric boxes are cast
        /// to int, which drops any fraction.
        /// </summary>
        public void SetFilterAsDefault()
        {
            DefaultFilter.GtAllHands = this.rbGTAllHands.Checked;
            DefaultFilter.GtNoLimit = this.rbGTNoLimit.Checked;
            DefaultFilter.GtPotLimit = this.rbGTPotLimit.Checked;
            DefaultFilter.GtCap = this.rbGTCap.Checked;
            DefaultFilter.GtRush = this.rbGTRush.Checked;
            DefaultFilter.GtZoom = this.rbGTZoom.Checked;

            DefaultFilter.ShowAll = rbAll.Checked;
            DefaultFilter.ThisYear = rbThisYear.Checked;
            DefaultFilter.LastYear = rbLastYear.Checked;
            DefaultFilter.ThisMonth = rbThisMonth.Checked;
            DefaultFilter.LastMonth = rbLastMonth.Checked;
            DefaultFilter.Today = rbToday.Checked;
            DefaultFilter.Yesterday = rbYesterday.Checked;
            DefaultFilter.SpecificDay = rbSpecificDay.Checked;
            DefaultFilter.SpecificMonth = rbSpecificMonth.Checked;
            DefaultFilter.After = rbAfter.Checked;
            DefaultFilter.Before = rbBefore.Checked;
            DefaultFilter.Between = rbBetween.Checked;
            DefaultFilter.Last = rbLast.Checked;
            DefaultFilter.Is5Max = cb5Max.Checked;
            DefaultFilter.DTSpecificMonth = dtSepcificMotnh.Value;
            DefaultFilter.DTSpecificDay = dtSpecificDay.Value;
            DefaultFilter.DTAfter = dtAfter.Value;
            DefaultFilter.DTBefore = dtBefore.Value;
            DefaultFilter.DTBetweenFrom = dtFrom.Value;
            DefaultFilter.DTBetweenTo = dtTo.Value;
            DefaultFilter.LastValue = (int)spLast.Value;
            DefaultFilter.LastIndex = cbLast.SelectedIndex;
            DefaultFilter.OffsetValue = (int)nudOffset.Value;
        }

        /// <summary>
        /// These handlers run when a radio button is checked and when it is unchecked. That keeps
        /// each date picker usable only while its own option is selected.
        /// </summary>
        private void rbSpecificMonth_CheckedChanged(object sender, EventArgs e)
        {
            dtSepcificMotnh.Enabled = rbSpecificMonth.Checked;
        }

        private void rbSpecificDay_CheckedChanged(object sender, EventArgs e)
        {
            dtSpecificDay.Enabled = rbSpecificDay.Checked;
        }

        private void rbAfter_CheckedChanged(object sender, EventArgs e)
        {
            dtAfter.Enabled = rbAfter.Checked;
        }

        private void rbBefore_CheckedChanged(object sender, EventArgs e)
        {
            dtBefore.Enabled = rbBefore.Checked;
        }

        private void rbBetween_CheckedChanged(object sender, EventArgs e)
        {
            dtFrom.Enabled = rbBetween.Checked;
            dtTo.Enabled = rbBetween.Checked;
        }

        /// <summary>
        /// The unit is reset to the first entry both on checking and on unchecking, so a previously
        /// chosen unit is lost whenever the selection moves away and back.
        /// </summary>
        private void rbLast_CheckedChanged(object sender, EventArgs e)
        {
            spLast.Enabled = rbLast.Checked;
            cbLast.Enabled = rbLast.Checked;
            cbLast.SelectedIndex = 0;
            
        }

        internal void RefreshInfos()
        {
            // Read in order of precedence. If none of the first five game-type buttons is checked,
            // the result falls through to Cap.
            GameType = rbGTAllHands.Checked
                           ? "All Hands"
                           : rbGTNoLimit.Checked
                                 ? "No-Limit"
                                 : rbGTPotLimit.Checked ? "Pot-Limit" : rbGTRush.Checked ? "Rush" : rbGTZoom.Checked ? "Zoom" : "Cap";
            Is5Max = cb5Max.Checked;

            // Leaves dtrFrom and dtrTo unchanged and applies no hour offset. Callers are expected
            // to use ShowAll rather than the range in this case.
            if (rbAll.Checked)
            {
                ShowAll = true;
                LastHands = -1;
                FilterText = GameType.Equals("All Hands") ? ConfigReader.GetLabelByNb("3251") : GameType;
            }
            else
            {
                ShowAll = false;
                // The current time is read once, so every preset below is measured from the same
                // instant.
                DateTime dt = DateTime.Now;
                int year = dt.Year;
                int month = dt.Month;
                int day = dt.Day;
                LastHands = -1;

                // These are independent if blocks, but the radio buttons share one panel, so only
                // the checked one applies. If none matches, the range keeps its previous values.
                if (rbThisYear.Checked)
                {
                    dtrFrom = new DateTime(year, 1, 1, 0, 0, 0);
                    dtrTo = dtrFrom.AddYears(1);
                   
                        FilterText = ConfigReader.GetLabelByNb("3234");
                }

                if (rbLastYear.Checked)
                {
                    dtrFrom = new DateTime(year - 1, 1, 1, 0, 0, 0);
                    dtrTo = dtrFrom.AddYears(1);
                    
                        FilterText = ConfigReader.GetLabelByNb("3235");
                }

                if (rbThisMonth.Checked)
                {
                    dtrFrom = new DateTime(year, month,1);
                    dtrTo = dtrFrom.AddMonths(1);
                    
                        FilterText = ConfigReader.GetLabelByNb("3236");
                }

                // This steps back from the first day of the current month. In January it gives 1
                // December of the previous year to 1 January. AddMonths handles the year change.
                if (rbLastMonth.Checked)
                {
                    dtrFrom = new DateTime(year, month, 1);
                    dtrFrom =  dtrFrom.AddMonths(-1);
                    dtrTo = dtrFrom.AddMonths(1);
                    
                        FilterText =ConfigReader.GetLabelByNb("3237");
                }

                if (rbSpecificMonth.Checked)
                {
                    // Only the picker's year and month are used. Its day and time are ignored, so
                    // the range always covers the whole month.
                    dt = dtSepcificMotnh.Value;
                    year = dt.Year;
                    month = dt.Month;
                    dtrFrom = new DateTime(year, month, 1);
                    dtrTo = dtrFrom.AddMonths(1);
                    FilterText = ConfigReader.GetLabelByNb("3238")+": "
                                 + System.Globalization.DateTimeFormatInfo.CurrentInfo.GetMonthName(
                                     dt.Month) + " " + dt.Year;
                }

                if (rbToday.Checked)
                {
                    dtrFrom = new DateTime(year, month, day, 0, 0, 0);
                    dtrTo = dtrFrom.AddDays(1);
                   
                        FilterText = ConfigReader.GetLabelByNb("3239");
                }

                if (rbYesterday.Checked)
                {
                    dtrFrom = new DateTime(year, month, day, 0, 0, 0);
                    dtrFrom = dtrFrom.AddDays(-1);
                    dtrTo = dtrFrom.AddDays(1);
                    FilterText = ConfigReader.GetLabelByNb("3240");
                }

                if (rbSpecificDay.Checked)
                {
                    dt = dtSpecificDay.Value;
                    year = dt.Year;
                    month = dt.Month;
                    day = dt.Day;
                    dtrFrom = new DateTime(year, month, day);
                    dtrTo = dtrFrom.AddDays(1);
                    
                        FilterText = ConfigReader.GetLabelByNb("3241") + ": " + dtrFrom.ToShortDateString();
                }

                // The end is fixed at the moment of refresh. Later items only fall in range if
                // RefreshInfos is called again.
                if (rbAfter.Checked)
                {
                    dtrFrom = dtAfter.Value;
                    dtrTo = DateTime.Now;
                   
                        FilterText = ConfigReader.GetLabelByNb("3242") + " " +dtrFrom;
                }

                if (rbBefore.Checked)
                {
                    dtrFrom = new DateTime(1970, 1, 1);
                    dtrTo = dtBefore.Value;
                    
                        FilterText = ConfigReader.GetLabelByNb("3243") + " " + dtrTo;
                }

                if (rbBetween.Checked)
                {
                    dtrFrom = dtFrom.Value;
                    dtrTo = dtTo.Value;
                    FilterText = dtrFrom + " - " + dtrTo;
                }

                if (rbLast.Checked)
                {
                    // Index 3 is the hand-count unit only when the form was built with
                    // showLastHands. Without it the list has three entries and index 3 cannot be
                    // selected.
                    if (cbLast.SelectedIndex == 3 && showLastHands)
                    {
                        
                        dtrFrom = new DateTime(1970, 1, 1);
                        dtrTo = DateTime.Today.AddDays(1);
                        LastHands = Convert.ToInt32(spLast.Value);
                        FilterText = ConfigReader.GetLabelByNb("3245")  +" " + LastHands+ " " + ConfigReader.GetLabelByNb("3208");
                    }
                    else
                    {
                        // nbHours holds the count for any unit. For example, 3 with Days gives a
                        // start 72 hours before now. Months are converted to a whole number for
                        // AddMonths. With no unit selected, dtrFrom keeps its previous value.
                        dtrTo = DateTime.Now;
                        double nbHours = 1 * Convert.ToDouble(spLast.Value);
                        if (cbLast.SelectedIndex == 0)
                        {
                            dtrFrom = dtrTo.AddHours(-nbHours);
                            FilterText = ConfigReader.GetLabelByNb("3245")  +" " + nbHours + " " + ConfigReader.GetLabelByNb("3247");
                        }
                        else if (cbLast.SelectedIndex == 1)
                        {
                            dtrFrom = dtrTo.AddDays(-nbHours);
                            FilterText = ConfigReader.GetLabelByNb("3245")+" " + nbHours + " " + ConfigReader.GetLabelByNb("3254");
                        }
                        else if (cbLast.SelectedIndex == 2)
                        {
                            dtrFrom = dtrTo.AddMonths(Convert.ToInt32(-nbHours));
                            FilterText = ConfigReader.GetLabelByNb("3245")+" " + nbHours + " " + ConfigReader.GetLabelByNb("3255");
                        }
                       
                    }
              

                }
                // A separate radio button in the same panel, with its own spinner. It keeps the
                // all-time range and limits the result by hand count alone.
                if (rbHands.Checked)
                {
                    dtrFrom = new DateTime(1970, 1, 1);
                    dtrTo = DateTime.Today.AddDays(1);
                    LastHands = (int)spHands.Value;
                    FilterText = ConfigReader.GetLabelByNb("3245")  +" " + LastHands+ " " + ConfigReader.GetLabelByNb("3208");

                
                }

                // Shifts both ends by a whole number of hours between -20 and 20, and this
                // includes the hand-count modes. For example, an offset of -3 moves a midnight
                // start back to 21:00 on the previous day.
                int offset = (int)nudOffset.Value;
                TimeSpan ts = new TimeSpan(Math.Abs(offset), 0, 0);
                dtrFrom = offset < 0 ? dtrFrom.Subtract(ts) : dtrFrom.Add(ts);
                dtrTo = offset < 0 ? dtrTo.Subtract(ts) : dtrTo.Add(ts);
                
            }
            
        }

        /// <summary>
        /// The button's DialogResult closes the dialog with OK after this handler runs. The fields
        /// must therefore be refreshed here, before the caller reads them.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            
            ApplyFilterToAll = false;
            RefreshInfos();
        }

        private void DateFilter_Load(object sender, EventArgs e)
        {
            // Only the first load seeds the pickers with the current time. Dates set by
            // FillFilterFromDefault before the first load are kept.
            if (first)
            {
                dtSepcificMotnh.Value = DateTime.Now;
                dtSpecificDay.Value = DateTime.Now;
                dtBefore.Value = DateTime.Now;
                dtAfter.Value = DateTime.Now;
                dtFrom.Value = DateTime.Now;
                dtTo.Value = DateTime.Now;
           
            }
            first = false;
        }

        /// <summary>
        /// Does not call RefreshInfos, so the public fields keep the values from the last Apply.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The order matters. The fields are computed first, then stored in DefaultFilter, and only
        /// then are other filters told to reload, so they read the new values.
        /// </summary>
        private void btnOkToAll_Click(object sender, EventArgs e)
        {
          
            ApplyFilterToAll = true;
            RefreshInfos();
            SetFilterAsDefault();
            DefaultFilter.RefreshAllFilters();
        }

        /// <summary>
        /// Labels are reapplied each time the form becomes visible, so the current language texts
        /// appear even on a reused form.
        /// </summary>
        private void DateFilter_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
                RefreshLanguage();
        }

        /// <summary>
        /// Keeps the hand-count spinner usable only while its option is selected.
        /// </summary>
        private void rbHands_CheckedChanged(object sender, EventArgs e)
        {
            this.spHands.Enabled = rbHands.Checked;
        }
    }
}
