using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace DateRangeFilter
{
    /// <summary>
    /// The public fields hold the defaults set in the constructors until ComputeRange runs, which
    /// happens on load from the filter, OK or apply-all.
    /// </summary>
    internal class DateFilterForm : Form
    {
        /// <summary>
        /// Set to true only by the apply-all button; the OK handler sets it back to false.
        /// </summary>
        public bool FilterApplied;

        /// <summary>
        /// After ComputeRange this is already shifted by the hour offset, as is RangeEnd.
        /// </summary>
        public DateTime RangeStart;

        public DateTime RangeEnd;

        /// <summary>
        /// When true, ComputeRange returns early and leaves RangeStart, RangeEnd and
        /// FilterDescription untouched.
        /// </summary>
        public bool ShowAllRange;

        public string FilterTitle;

        /// <summary>
        /// -1 means no count limit; it holds a positive count only when the trailing option uses
        /// the count unit in the combo.
        /// </summary>
        public int LastCount;

        public string FilterDescription;

        /// <summary>
        /// Dispose releases this container only when it is non-null.
        /// </summary>
        private IContainer components;

        private RadioButton showAllRadio;

        private RadioButton lastYearRadio;

        private RadioButton thisYearRadio;

        private DevComponents.Editors.DateTimeAdv.DateTimeInput specificMonthInput;

        private RadioButton specificMonthRadio;

        private RadioButton lastMonthRadio;

        private RadioButton thisMonthRadio;

        private RadioButton specificDayRadio;

        private RadioButton yesterdayRadio;

        private RadioButton todayRadio;

        private DevComponents.Editors.DateTimeAdv.DateTimeInput specificDayInput;

        /// <summary>
        /// ComputeRange maps selected indices 0, 1 and 2 to AddHours, AddDays and AddMonths; the
        /// count unit is matched by its text instead.
        /// </summary>
        private ComboBox lastUnitCombo;

        /// <summary>
        /// Range 1 to 999999999, set in InitializeComponent, so the trailing value is never zero or
        /// negative.
        /// </summary>
        private NumericUpDown lastValueUpDown;

        private DevComponents.Editors.DateTimeAdv.DateTimeInput betweenToInput;

        private DevComponents.Editors.DateTimeAdv.DateTimeInput betweenFromInput;

        private RadioButton betweenRadio;

        private DevComponents.Editors.DateTimeAdv.DateTimeInput beforeInput;

        private RadioButton beforeRadio;

        private DevComponents.Editors.DateTimeAdv.DateTimeInput afterInput;

        private RadioButton afterRadio;

        private RadioButton lastRadio;

        private Buttons.StateButton okButton;

        private Buttons.StateButton cancelButton;

        private DevComponents.DotNetBar.Controls.GroupPanel mainPanel;

        private DevComponents.DotNetBar.Controls.GroupPanel lowerGroupPanel;

        private DevComponents.DotNetBar.Controls.GroupPanel upperGroupPanel;

        private Label hoursLabel;

        /// <summary>
        /// Range -20 to 20 hours; the decimal built with int.MinValue in its flags word carries the
        /// sign bit, giving -20.
        /// </summary>
        private NumericUpDown offsetUpDown;

        private Label offsetLabel;

        /// <summary>
        /// Holds the all-hands and rush radios; being a separate container, they form their own
        /// radio group apart from the date radios on mainPanel.
        /// </summary>
        private Panel gameTypePanel;

        private RadioButton allHandsRadio;

        private Label gameTypeLabel;

        private Buttons.StateButton applyAllButton;

        private RadioButton rushRadio;

        /// <summary>
        /// Variant that shows or hides the game-type controls; the designer state is built first so
        /// the lines after InitializeComponent can adjust controls that now exist.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DateFilterForm(bool showGameType, bool allowHands, bool showApplyAll)
        {
            FilterApplied = false;
            // The default range runs from a fixed early date to midnight after today, so every
            // earlier time falls inside.
            RangeStart = new DateTime(1970, 1, 10);
            RangeEnd = DateTime.Today.AddDays(1.0);
            ShowAllRange = true;
            FilterTitle = Resources2.StringTable.Get(291338);
            LastCount = -1;
            FilterDescription = Resources2.StringTable.Get(291360);
            components = null;
            InitializeComponent();
            // Checking show-all makes ComputeRange return early until another date option is
            // chosen.
            showAllRadio.Checked = true;
            gameTypePanel.Visible = showGameType;
            gameTypeLabel.Visible = showGameType;
            if (!allowHands)
            {
                // Index 3 is the fourth combo item, the hands unit. Removing it leaves indices
                // 0..2, which ComputeRange handles by index. LoadFromFilter skips a saved
                // LastIndex that no longer fits the remaining items.
                lastUnitCombo.Items.RemoveAt(3);
            }
            if (!showApplyAll)
            {
                applyAllButton.Hide();
            }
        }

        /// <summary>
        /// Variant that leaves the game-type controls visible as designed and takes a caller title;
        /// title must be non-null because Equals is called on it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DateFilterForm(string title, bool allowHands, bool showApplyAll)
        {
            FilterApplied = false;
            RangeStart = new DateTime(1970, 1, 10);
            RangeEnd = DateTime.Today.AddDays(1.0);
            ShowAllRange = true;
            FilterTitle = Resources2.StringTable.Get(291382);
            LastCount = -1;
            FilterDescription = Resources2.StringTable.Get(291404);
            components = null;
            InitializeComponent();
            showAllRadio.Checked = true;
            if (!allowHands)
            {
                lastUnitCombo.Items.RemoveAt(3);
            }
            if (!showApplyAll)
            {
                applyAllButton.Hide();
            }
            // ComputeRange overwrites FilterTitle in its first step, so this caller value lasts
            // only until a range is computed.
            FilterTitle = title;
            // string.Equals here is an ordinal, case-sensitive comparison against the table
            // string.
            if (title.Equals(Resources2.StringTable.Get(291426)))
            {
                allHandsRadio.Checked = true;
            }
        }

        /// <summary>
        /// Setting each Checked fires its CheckedChanged handler, so the matching inputs become
        /// enabled. lastRadio's handler resets the combo to index 0, so the saved LastIndex must be
        /// applied after the radios, as here. Saved LastValue and OffsetValue must lie within the
        /// up-downs' Minimum and Maximum, or NumericUpDown throws ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void LoadFromFilter()
        {
            allHandsRadio.Checked = CalleDor.@_.DefaultFilter.GtAllHands;
            rushRadio.Checked = CalleDor.@_.DefaultFilter.GtRush;
            showAllRadio.Checked = CalleDor.@_.DefaultFilter.ShowAll;
            thisYearRadio.Checked = CalleDor.@_.DefaultFilter.ThisYear;
            lastYearRadio.Checked = CalleDor.@_.DefaultFilter.LastYear;
            thisMonthRadio.Checked = CalleDor.@_.DefaultFilter.ThisMonth;
            lastMonthRadio.Checked = CalleDor.@_.DefaultFilter.LastMonth;
            todayRadio.Checked = CalleDor.@_.DefaultFilter.Today;
            yesterdayRadio.Checked = CalleDor.@_.DefaultFilter.Yesterday;
            specificDayRadio.Checked = CalleDor.@_.DefaultFilter.SpecificDay;
            specificMonthRadio.Checked = CalleDor.@_.DefaultFilter.SpecificMonth;
            afterRadio.Checked = CalleDor.@_.DefaultFilter.After;
            beforeRadio.Checked = CalleDor.@_.DefaultFilter.Before;
            betweenRadio.Checked = CalleDor.@_.DefaultFilter.Between;
            lastRadio.Checked = CalleDor.@_.DefaultFilter.Last;
            specificMonthInput.Value = CalleDor.@_.DefaultFilter.DTSpecificMonth;
            specificDayInput.Value = CalleDor.@_.DefaultFilter.DTSpecificDay;
            afterInput.Value = CalleDor.@_.DefaultFilter.DTAfter;
            beforeInput.Value = CalleDor.@_.DefaultFilter.DTBefore;
            betweenFromInput.Value = CalleDor.@_.DefaultFilter.DTBetweenFrom;
            betweenToInput.Value = CalleDor.@_.DefaultFilter.DTBetweenTo;
            lastValueUpDown.Value = CalleDor.@_.DefaultFilter.LastValue;
            // A saved -1 also passes this test and clears the combo selection.
            if (CalleDor.@_.DefaultFilter.LastIndex < lastUnitCombo.Items.Count)
            {
                lastUnitCombo.SelectedIndex = CalleDor.@_.DefaultFilter.LastIndex;
            }
            offsetUpDown.Value = CalleDor.@_.DefaultFilter.OffsetValue;
            // Recomputes so the public fields match the loaded state without the user pressing OK.
            ComputeRange();
        }

        /// <summary>
        /// Writes raw control state, not the computed range, so a later LoadFromFilter rebuilds the
        /// range from the current time.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SaveToFilter()
        {
            CalleDor.@_.DefaultFilter.GtAllHands = allHandsRadio.Checked;
            CalleDor.@_.DefaultFilter.GtRush = rushRadio.Checked;
            CalleDor.@_.DefaultFilter.ShowAll = showAllRadio.Checked;
            CalleDor.@_.DefaultFilter.ThisYear = thisYearRadio.Checked;
            CalleDor.@_.DefaultFilter.LastYear = lastYearRadio.Checked;
            CalleDor.@_.DefaultFilter.ThisMonth = thisMonthRadio.Checked;
            CalleDor.@_.DefaultFilter.LastMonth = lastMonthRadio.Checked;
            CalleDor.@_.DefaultFilter.Today = todayRadio.Checked;
            CalleDor.@_.DefaultFilter.Yesterday = yesterdayRadio.Checked;
            CalleDor.@_.DefaultFilter.SpecificDay = specificDayRadio.Checked;
            CalleDor.@_.DefaultFilter.SpecificMonth = specificMonthRadio.Checked;
            CalleDor.@_.DefaultFilter.After = afterRadio.Checked;
            CalleDor.@_.DefaultFilter.Before = beforeRadio.Checked;
            CalleDor.@_.DefaultFilter.Between = betweenRadio.Checked;
            CalleDor.@_.DefaultFilter.Last = lastRadio.Checked;
            CalleDor.@_.DefaultFilter.DTSpecificMonth = specificMonthInput.Value;
            CalleDor.@_.DefaultFilter.DTSpecificDay = specificDayInput.Value;
            CalleDor.@_.DefaultFilter.DTAfter = afterInput.Value;
            CalleDor.@_.DefaultFilter.DTBefore = beforeInput.Value;
            CalleDor.@_.DefaultFilter.DTBetweenFrom = betweenFromInput.Value;
            CalleDor.@_.DefaultFilter.DTBetweenTo = betweenToInput.Value;
            // The up-down keeps no decimal places by default, so the cast to int loses nothing.
            CalleDor.@_.DefaultFilter.LastValue = (int)lastValueUpDown.Value;
            // Stores -1 when no unit is selected.
            CalleDor.@_.DefaultFilter.LastIndex = lastUnitCombo.SelectedIndex;
            CalleDor.@_.DefaultFilter.OffsetValue = (int)offsetUpDown.Value;
        }

        /// <summary>
        /// The handler runs for the radio being checked and for the one being unchecked, so the
        /// input always follows its radio.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SpecificMonthRadio_CheckedChanged(object sender, EventArgs args)
        {
            specificMonthInput.Enabled = specificMonthRadio.Checked;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SpecificDayRadio_CheckedChanged(object sender, EventArgs args)
        {
            specificDayInput.Enabled = specificDayRadio.Checked;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AfterRadio_CheckedChanged(object sender, EventArgs args)
        {
            afterInput.Enabled = afterRadio.Checked;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BeforeRadio_CheckedChanged(object sender, EventArgs args)
        {
            beforeInput.Enabled = beforeRadio.Checked;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BetweenRadio_CheckedChanged(object sender, EventArgs args)
        {
            betweenFromInput.Enabled = betweenRadio.Checked;
            betweenToInput.Enabled = betweenRadio.Checked;
        }

        /// <summary>
        /// The combo resets to index 0 on both check and uncheck, discarding any earlier unit
        /// choice.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LastRadio_CheckedChanged(object sender, EventArgs args)
        {
            lastValueUpDown.Enabled = lastRadio.Checked;
            lastUnitCombo.Enabled = lastRadio.Checked;
            lastUnitCombo.SelectedIndex = 0;
        }

        /// <summary>
        /// The date branches are separate if statements. Because all the date radios share
        /// mainPanel, at most one is checked. If none is checked, RangeStart and RangeEnd keep
        /// their previous values and only the offset below is applied.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ComputeRange()
        {
            FilterTitle = (allHandsRadio.Checked ? Resources2.StringTable.Get(291460) : Resources2.StringTable.Get(291448));
            // Show-all returns before the offset, so RangeStart, RangeEnd and FilterDescription
            // keep whatever earlier values they had; LastCount goes back to -1 (no count limit).
            if (showAllRadio.Checked)
            {
                ShowAllRange = true;
                LastCount = -1;
                return;
            }
            ShowAllRange = false;
            // Now is local time, read once so year, month and day come from the same instant.
            DateTime now = DateTime.Now;
            int year = now.Year;
            int month = now.Month;
            int day = now.Day;
            LastCount = -1;
            if (thisYearRadio.Checked)
            {
                // For the current year this gives midnight of the first day of January, and
                // RangeEnd is the same moment one year later.
                RangeStart = new DateTime(year, 1, 1, 0, 0, 0);
                RangeEnd = RangeStart.AddYears(1);
                FilterDescription = Resources2.StringTable.Get(291482);
            }
            if (lastYearRadio.Checked)
            {
                RangeStart = new DateTime(year - 1, 1, 1, 0, 0, 0);
                RangeEnd = RangeStart.AddYears(1);
                FilterDescription = Resources2.StringTable.Get(291504);
            }
            if (thisMonthRadio.Checked)
            {
                RangeStart = new DateTime(year, month, 1);
                RangeEnd = RangeStart.AddMonths(1);
                FilterDescription = Resources2.StringTable.Get(291526);
            }
            if (lastMonthRadio.Checked)
            {
                // In January, AddMonths(-1) rolls back to the first of December of the previous
                // year, and RangeEnd comes back to the first of January.
                RangeStart = new DateTime(year, month, 1);
                RangeStart = RangeStart.AddMonths(-1);
                RangeEnd = RangeStart.AddMonths(1);
                FilterDescription = Resources2.StringTable.Get(291550);
            }
            if (specificMonthRadio.Checked)
            {
                // Reuses now, year and month for the picked month; its day and time are ignored
                // because the range starts on day 1.
                now = specificMonthInput.Value;
                year = now.Year;
                month = now.Month;
                RangeStart = new DateTime(year, month, 1);
                RangeEnd = RangeStart.AddMonths(1);
                // The month name comes from the current culture, followed by the picked year.
                FilterDescription = Resources2.StringTable.Get(291574) + CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(now.Month) + Resources2.StringTable.Get(291610) + now.Year;
            }
            if (todayRadio.Checked)
            {
                RangeStart = new DateTime(year, month, day, 0, 0, 0);
                RangeEnd = RangeStart.AddDays(1.0);
                FilterDescription = Resources2.StringTable.Get(291616);
            }
            if (yesterdayRadio.Checked)
            {
                RangeStart = new DateTime(year, month, day, 0, 0, 0);
                // AddDays crosses month and year boundaries, so on the first of a month this
                // yields the last day of the previous month.
                RangeStart = RangeStart.AddDays(-1.0);
                RangeEnd = RangeStart.AddDays(1.0);
                FilterDescription = Resources2.StringTable.Get(291630);
            }
            if (specificDayRadio.Checked)
            {
                now = specificDayInput.Value;
                year = now.Year;
                month = now.Month;
                day = now.Day;
                // Rebuilding from year, month and day drops the picked time, so the range covers
                // that whole calendar day.
                RangeStart = new DateTime(year, month, day);
                RangeEnd = RangeStart.AddDays(1.0);
                FilterDescription = Resources2.StringTable.Get(291652) + RangeStart.ToShortDateString();
            }
            if (afterRadio.Checked)
            {
                RangeStart = afterInput.Value;
                // The range ends at the current time rather than at the end of today.
                RangeEnd = DateTime.Now;
                FilterDescription = Resources2.StringTable.Get(291684) + RangeStart;
            }
            if (beforeRadio.Checked)
            {
                // Same fixed early start as the other open-ended ranges, ending at the picked
                // value including its time part.
                RangeStart = new DateTime(1970, 1, 1);
                RangeEnd = beforeInput.Value;
                FilterDescription = Resources2.StringTable.Get(291700) + RangeEnd;
            }
            if (betweenRadio.Checked)
            {
                // Both picked values are used as they are, including their time parts.
                RangeStart = betweenFromInput.Value;
                RangeEnd = betweenToInput.Value;
                FilterDescription = RangeStart + Resources2.StringTable.Get(291718) + RangeEnd;
            }
            if (lastRadio.Checked)
            {
                // The count unit is found by comparing the combo text with a table string, so it
                // works whichever index that item has.
                if (lastUnitCombo.Text.Equals(Resources2.StringTable.Get(291728)))
                {
                    RangeStart = new DateTime(1970, 1, 1);
                    RangeEnd = DateTime.Today.AddDays(1.0);
                    LastCount = Convert.ToInt32(lastValueUpDown.Value);
                    // The last table string is chosen by whether the count equals 1.
                    FilterDescription = Resources2.StringTable.Get(291742) + LastCount + Resources2.StringTable.Get(291756) + ((LastCount == 1) ? Resources2.StringTable.Get(291764) : Resources2.StringTable.Get(291770));
                }
                else
                {
                    RangeEnd = DateTime.Now;
                    // num is a whole number from 1 to 999999999, taken from the up-down.
                    double num = 1.0 * Convert.ToDouble(lastValueUpDown.Value);
                    if (lastUnitCombo.SelectedIndex == 0)
                    {
                        // With value 6 at 14:00, RangeStart is 08:00 of the same day and RangeEnd
                        // is 14:00.
                        RangeStart = RangeEnd.AddHours(0.0 - num);
                        FilterDescription = Resources2.StringTable.Get(291776) + num + Resources2.StringTable.Get(291790) + ((num == 1.0) ? Resources2.StringTable.Get(291799) : Resources2.StringTable.Get(291804));
                    }
                    else if (lastUnitCombo.SelectedIndex == 1)
                    {
                        RangeStart = RangeEnd.AddDays(0.0 - num);
                        FilterDescription = Resources2.StringTable.Get(291810) + num + Resources2.StringTable.Get(291824) + ((num == 1.0) ? Resources2.StringTable.Get(291830) : Resources2.StringTable.Get(291836));
                    }
                    else if (lastUnitCombo.SelectedIndex == 2)
                    {
                        // AddMonths needs an int, so -num is converted; 3 gives a start three
                        // calendar months before now.
                        RangeStart = RangeEnd.AddMonths(Convert.ToInt32(0.0 - num));
                        FilterDescription = Resources2.StringTable.Get(291842) + num + Resources2.StringTable.Get(291856) + ((num == 1.0) ? Resources2.StringTable.Get(291866) : Resources2.StringTable.Get(291872));
                    }
                }
            }
            // Runs for every non-show-all option. With offset -3, a range of 10:00 to 14:00
            // becomes 07:00 to 11:00; with +2 it becomes 12:00 to 16:00.
            int num2 = (int)offsetUpDown.Value;
            TimeSpan span = new TimeSpan(Math.Abs(num2), 0, 0);
            RangeStart = ((num2 < 0) ? RangeStart.Subtract(span) : RangeStart.Add(span));
            RangeEnd = ((num2 < 0) ? RangeEnd.Subtract(span) : RangeEnd.Add(span));
        }

        /// <summary>
        /// okButton carries DialogResult.OK, so the modal dialog closes after this handler; nothing
        /// is saved to the shared filter here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OkButton_Click(object sender, EventArgs args)
        {
            FilterApplied = false;
            ComputeRange();
        }

        /// <summary>
        /// Runs when the form is first shown, so it overwrites every date picker value set before
        /// then, including values from LoadFromFilter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DateFilterForm_Load(object sender, EventArgs args)
        {
            specificMonthInput.Value = DateTime.Now;
            specificDayInput.Value = DateTime.Now;
            beforeInput.Value = DateTime.Now;
            afterInput.Value = DateTime.Now;
            betweenFromInput.Value = DateTime.Now;
            betweenToInput.Value = DateTime.Now;
        }

        /// <summary>
        /// cancelButton also carries DialogResult.Cancel, so a modal caller sees Cancel.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CancelButton_Click(object sender, EventArgs args)
        {
            Close();
        }

        /// <summary>
        /// Order matters: the range is computed, then the controls are saved, and only then is
        /// RefreshAllFilters called, so it sees the new saved state. The button's DialogResult.OK
        /// then closes the dialog.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ApplyAllButton_Click(object sender, EventArgs args)
        {
            FilterApplied = true;
            ComputeRange();
            SaveToFilter();
            CalleDor.@_.DefaultFilter.RefreshAllFilters();
        }

        /// <summary>
        /// Disposes the designer container before the base Form releases its controls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out all controls inside BeginInit/EndInit and Suspend/ResumeLayout pairs
        /// and wires the event handlers. The two group panels sit at x 1000, outside the 360-wide
        /// client area, and the lower one is also hidden.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new LeakBusterLimit.Properties.BlankArt(typeof(DateFilterForm), false);
            lastRadio = new RadioButton();
            lastUnitCombo = new ComboBox();
            lastValueUpDown = new NumericUpDown();
            betweenToInput = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            betweenFromInput = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            betweenRadio = new RadioButton();
            beforeInput = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            beforeRadio = new RadioButton();
            afterInput = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            afterRadio = new RadioButton();
            specificDayInput = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            specificDayRadio = new RadioButton();
            yesterdayRadio = new RadioButton();
            todayRadio = new RadioButton();
            specificMonthInput = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            specificMonthRadio = new RadioButton();
            lastMonthRadio = new RadioButton();
            thisMonthRadio = new RadioButton();
            lastYearRadio = new RadioButton();
            thisYearRadio = new RadioButton();
            showAllRadio = new RadioButton();
            mainPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            applyAllButton = new Buttons.StateButton();
            gameTypePanel = new Panel();
            rushRadio = new RadioButton();
            allHandsRadio = new RadioButton();
            gameTypeLabel = new Label();
            hoursLabel = new Label();
            lowerGroupPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            offsetUpDown = new NumericUpDown();
            cancelButton = new Buttons.StateButton();
            offsetLabel = new Label();
            upperGroupPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            okButton = new Buttons.StateButton();
            ((ISupportInitialize)lastValueUpDown).BeginInit();
            ((ISupportInitialize)betweenToInput).BeginInit();
            ((ISupportInitialize)betweenFromInput).BeginInit();
            ((ISupportInitialize)beforeInput).BeginInit();
            ((ISupportInitialize)afterInput).BeginInit();
            ((ISupportInitialize)specificDayInput).BeginInit();
            ((ISupportInitialize)specificMonthInput).BeginInit();
            mainPanel.SuspendLayout();
            gameTypePanel.SuspendLayout();
            ((ISupportInitialize)offsetUpDown).BeginInit();
            SuspendLayout();
            lastRadio.BackColor = Color.Transparent;
            lastRadio.Location = new Point(13, 349);
            lastRadio.Name = Resources2.StringTable.Get(291878);
            lastRadio.Size = new Size(99, 24);
            lastRadio.TabIndex = 21;
            lastRadio.Text = Resources2.StringTable.Get(291894);
            lastRadio.UseVisualStyleBackColor = false;
            lastRadio.CheckedChanged += LastRadio_CheckedChanged;
            lastUnitCombo.DisplayMember = Resources2.StringTable.Get(291906);
            lastUnitCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            lastUnitCombo.Enabled = false;
            lastUnitCombo.FormattingEnabled = true;
            lastUnitCombo.Items.AddRange(new object[4]
            {
                Resources2.StringTable.Get(291912),
                Resources2.StringTable.Get(291926),
                Resources2.StringTable.Get(291938),
                Resources2.StringTable.Get(291954)
            });
            lastUnitCombo.Location = new Point(223, 351);
            lastUnitCombo.Name = Resources2.StringTable.Get(291968);
            lastUnitCombo.Size = new Size(121, 21);
            lastUnitCombo.TabIndex = 20;
            lastValueUpDown.Enabled = false;
            lastValueUpDown.Location = new Point(160, 351);
            lastValueUpDown.Maximum = new decimal(new int[4]
            {
                999999999,
                0,
                0,
                0
            });
            lastValueUpDown.Minimum = new decimal(new int[4]
            {
                1,
                0,
                0,
                0
            });
            lastValueUpDown.Name = Resources2.StringTable.Get(291984);
            lastValueUpDown.Size = new Size(55, 20);
            lastValueUpDown.TabIndex = 19;
            lastValueUpDown.Value = new decimal(new int[4]
            {
                1,
                0,
                0,
                0
            });
            betweenToInput.BackgroundStyle.Class = Resources2.StringTable.Get(292000);
            betweenToInput.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            betweenToInput.ButtonDropDown.Visible = true;
            betweenToInput.CustomFormat = Resources2.StringTable.Get(292050);
            betweenToInput.Enabled = false;
            betweenToInput.FocusHighlightColor = Color.LightGray;
            betweenToInput.Format = DevComponents.Editors.eDateTimePickerFormat.ShortDate;
            betweenToInput.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Right;
            betweenToInput.Location = new Point(160, 317);
            betweenToInput.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            betweenToInput.MonthCalendar.BackgroundStyle.BackColor = SystemColors.Window;
            betweenToInput.MonthCalendar.BackgroundStyle.Class = "";
            betweenToInput.MonthCalendar.ClearButtonVisible = true;
            betweenToInput.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            betweenToInput.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            betweenToInput.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            betweenToInput.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            betweenToInput.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            betweenToInput.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            betweenToInput.MonthCalendar.CommandsBackgroundStyle.Class = "";
            betweenToInput.MonthCalendar.DisplayMonth = new DateTime(2009, 7, 1, 0, 0, 0, 0);
            betweenToInput.MonthCalendar.MarkedDates = new DateTime[0];
            betweenToInput.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            betweenToInput.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            betweenToInput.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            betweenToInput.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            betweenToInput.MonthCalendar.NavigationBackgroundStyle.Class = "";
            betweenToInput.MonthCalendar.TodayButtonVisible = true;
            betweenToInput.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            betweenToInput.Name = Resources2.StringTable.Get(292096);
            betweenToInput.Size = new Size(184, 20);
            betweenToInput.TabIndex = 17;
            betweenToInput.Value = new DateTime(2009, 2, 12, 0, 0, 0, 0);
            betweenFromInput.BackgroundStyle.Class = Resources2.StringTable.Get(292108);
            betweenFromInput.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            betweenFromInput.ButtonDropDown.Visible = true;
            betweenFromInput.CustomFormat = Resources2.StringTable.Get(292158);
            betweenFromInput.Enabled = false;
            betweenFromInput.Format = DevComponents.Editors.eDateTimePickerFormat.ShortDate;
            betweenFromInput.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Right;
            betweenFromInput.Location = new Point(160, 291);
            betweenFromInput.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            betweenFromInput.MonthCalendar.BackgroundStyle.BackColor = SystemColors.Window;
            betweenFromInput.MonthCalendar.BackgroundStyle.Class = "";
            betweenFromInput.MonthCalendar.ClearButtonVisible = true;
            betweenFromInput.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            betweenFromInput.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            betweenFromInput.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            betweenFromInput.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            betweenFromInput.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            betweenFromInput.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            betweenFromInput.MonthCalendar.CommandsBackgroundStyle.Class = "";
            betweenFromInput.MonthCalendar.DisplayMonth = new DateTime(2009, 7, 1, 0, 0, 0, 0);
            betweenFromInput.MonthCalendar.MarkedDates = new DateTime[0];
            betweenFromInput.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            betweenFromInput.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            betweenFromInput.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            betweenFromInput.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            betweenFromInput.MonthCalendar.NavigationBackgroundStyle.Class = "";
            betweenFromInput.MonthCalendar.TodayButtonVisible = true;
            betweenFromInput.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            betweenFromInput.Name = Resources2.StringTable.Get(292204);
            betweenFromInput.Size = new Size(184, 20);
            betweenFromInput.TabIndex = 16;
            betweenFromInput.Value = new DateTime(2009, 2, 12, 0, 0, 0, 0);
            betweenRadio.BackColor = Color.Transparent;
            betweenRadio.Location = new Point(13, 289);
            betweenRadio.Name = Resources2.StringTable.Get(292220);
            betweenRadio.Size = new Size(99, 24);
            betweenRadio.TabIndex = 15;
            betweenRadio.Text = Resources2.StringTable.Get(292242);
            betweenRadio.UseVisualStyleBackColor = false;
            betweenRadio.CheckedChanged += BetweenRadio_CheckedChanged;
            beforeInput.BackgroundStyle.Class = Resources2.StringTable.Get(292260);
            beforeInput.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            beforeInput.ButtonDropDown.Visible = true;
            beforeInput.CustomFormat = Resources2.StringTable.Get(292310);
            beforeInput.Enabled = false;
            beforeInput.Format = DevComponents.Editors.eDateTimePickerFormat.ShortDate;
            beforeInput.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Right;
            beforeInput.Location = new Point(160, 261);
            beforeInput.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            beforeInput.MonthCalendar.BackgroundStyle.BackColor = SystemColors.Window;
            beforeInput.MonthCalendar.BackgroundStyle.Class = "";
            beforeInput.MonthCalendar.ClearButtonVisible = true;
            beforeInput.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            beforeInput.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            beforeInput.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            beforeInput.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            beforeInput.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            beforeInput.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            beforeInput.MonthCalendar.CommandsBackgroundStyle.Class = "";
            beforeInput.MonthCalendar.DisplayMonth = new DateTime(2009, 7, 1, 0, 0, 0, 0);
            beforeInput.MonthCalendar.MarkedDates = new DateTime[0];
            beforeInput.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            beforeInput.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            beforeInput.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            beforeInput.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            beforeInput.MonthCalendar.NavigationBackgroundStyle.Class = "";
            beforeInput.MonthCalendar.TodayButtonVisible = true;
            beforeInput.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            beforeInput.Name = Resources2.StringTable.Get(292356);
            beforeInput.Size = new Size(184, 20);
            beforeInput.TabIndex = 14;
            beforeInput.Value = new DateTime(2009, 2, 12, 0, 0, 0, 0);
            beforeRadio.BackColor = Color.Transparent;
            beforeRadio.Location = new Point(13, 259);
            beforeRadio.Name = Resources2.StringTable.Get(292376);
            beforeRadio.Size = new Size(99, 24);
            beforeRadio.TabIndex = 13;
            beforeRadio.Text = Resources2.StringTable.Get(292396);
            beforeRadio.UseVisualStyleBackColor = false;
            beforeRadio.CheckedChanged += BeforeRadio_CheckedChanged;
            afterInput.BackgroundStyle.Class = Resources2.StringTable.Get(292412);
            afterInput.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            afterInput.ButtonDropDown.Visible = true;
            afterInput.CustomFormat = Resources2.StringTable.Get(292462);
            afterInput.Enabled = false;
            afterInput.Format = DevComponents.Editors.eDateTimePickerFormat.ShortDate;
            afterInput.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Right;
            afterInput.Location = new Point(160, 231);
            afterInput.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            afterInput.MonthCalendar.BackgroundStyle.BackColor = SystemColors.Window;
            afterInput.MonthCalendar.BackgroundStyle.Class = "";
            afterInput.MonthCalendar.ClearButtonVisible = true;
            afterInput.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            afterInput.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            afterInput.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            afterInput.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            afterInput.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            afterInput.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            afterInput.MonthCalendar.CommandsBackgroundStyle.Class = "";
            afterInput.MonthCalendar.DisplayMonth = new DateTime(2009, 7, 1, 0, 0, 0, 0);
            afterInput.MonthCalendar.MarkedDates = new DateTime[0];
            afterInput.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            afterInput.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            afterInput.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            afterInput.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            afterInput.MonthCalendar.NavigationBackgroundStyle.Class = "";
            afterInput.MonthCalendar.TodayButtonVisible = true;
            afterInput.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            afterInput.Name = Resources2.StringTable.Get(292508);
            afterInput.Size = new Size(184, 20);
            afterInput.TabIndex = 12;
            afterInput.Value = new DateTime(2009, 2, 12, 0, 0, 0, 0);
            afterRadio.BackColor = Color.Transparent;
            afterRadio.Location = new Point(13, 229);
            afterRadio.Name = Resources2.StringTable.Get(292526);
            afterRadio.Size = new Size(99, 24);
            afterRadio.TabIndex = 11;
            afterRadio.Text = Resources2.StringTable.Get(292544);
            afterRadio.UseVisualStyleBackColor = false;
            afterRadio.CheckedChanged += AfterRadio_CheckedChanged;
            specificDayInput.BackgroundStyle.Class = Resources2.StringTable.Get(292558);
            specificDayInput.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            specificDayInput.ButtonDropDown.Visible = true;
            specificDayInput.CustomFormat = Resources2.StringTable.Get(292608);
            specificDayInput.Enabled = false;
            specificDayInput.Format = DevComponents.Editors.eDateTimePickerFormat.ShortDate;
            specificDayInput.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Right;
            specificDayInput.Location = new Point(160, 201);
            specificDayInput.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            specificDayInput.MonthCalendar.BackgroundStyle.BackColor = SystemColors.Window;
            specificDayInput.MonthCalendar.BackgroundStyle.Class = "";
            specificDayInput.MonthCalendar.ClearButtonVisible = true;
            specificDayInput.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            specificDayInput.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            specificDayInput.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            specificDayInput.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            specificDayInput.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            specificDayInput.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            specificDayInput.MonthCalendar.CommandsBackgroundStyle.Class = "";
            specificDayInput.MonthCalendar.DisplayMonth = new DateTime(2009, 7, 1, 0, 0, 0, 0);
            specificDayInput.MonthCalendar.MarkedDates = new DateTime[0];
            specificDayInput.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            specificDayInput.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            specificDayInput.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            specificDayInput.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            specificDayInput.MonthCalendar.NavigationBackgroundStyle.Class = "";
            specificDayInput.MonthCalendar.TodayButtonVisible = true;
            specificDayInput.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            specificDayInput.Name = Resources2.StringTable.Get(292646);
            specificDayInput.Size = new Size(184, 20);
            specificDayInput.TabIndex = 10;
            specificDayInput.Value = new DateTime(2009, 2, 12, 0, 0, 0, 0);
            specificDayRadio.BackColor = Color.Transparent;
            specificDayRadio.Location = new Point(13, 199);
            specificDayRadio.Name = Resources2.StringTable.Get(292676);
            specificDayRadio.Size = new Size(99, 24);
            specificDayRadio.TabIndex = 9;
            specificDayRadio.Text = Resources2.StringTable.Get(292706);
            specificDayRadio.UseVisualStyleBackColor = false;
            specificDayRadio.CheckedChanged += SpecificDayRadio_CheckedChanged;
            yesterdayRadio.BackColor = Color.Transparent;
            yesterdayRadio.Location = new Point(160, 169);
            yesterdayRadio.Name = Resources2.StringTable.Get(292734);
            yesterdayRadio.Size = new Size(99, 24);
            yesterdayRadio.TabIndex = 8;
            yesterdayRadio.Text = Resources2.StringTable.Get(292760);
            yesterdayRadio.UseVisualStyleBackColor = false;
            todayRadio.BackColor = Color.Transparent;
            todayRadio.Location = new Point(13, 169);
            todayRadio.Name = Resources2.StringTable.Get(292782);
            todayRadio.Size = new Size(99, 24);
            todayRadio.TabIndex = 7;
            todayRadio.Text = Resources2.StringTable.Get(292800);
            todayRadio.UseVisualStyleBackColor = false;
            specificMonthInput.BackgroundStyle.Class = Resources2.StringTable.Get(292814);
            specificMonthInput.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            specificMonthInput.ButtonDropDown.Visible = true;
            specificMonthInput.Colors.Highlight = Color.FromArgb(201, 201, 181);
            specificMonthInput.CustomFormat = Resources2.StringTable.Get(292864);
            specificMonthInput.Enabled = false;
            specificMonthInput.Format = DevComponents.Editors.eDateTimePickerFormat.ShortDate;
            specificMonthInput.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Right;
            specificMonthInput.Location = new Point(160, 141);
            specificMonthInput.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            specificMonthInput.MonthCalendar.BackgroundStyle.BackColor = SystemColors.Window;
            specificMonthInput.MonthCalendar.BackgroundStyle.Class = "";
            specificMonthInput.MonthCalendar.ClearButtonVisible = true;
            specificMonthInput.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            specificMonthInput.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            specificMonthInput.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            specificMonthInput.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            specificMonthInput.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            specificMonthInput.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            specificMonthInput.MonthCalendar.CommandsBackgroundStyle.Class = "";
            specificMonthInput.MonthCalendar.DisplayMonth = new DateTime(2009, 7, 1, 0, 0, 0, 0);
            specificMonthInput.MonthCalendar.MarkedDates = new DateTime[0];
            specificMonthInput.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            specificMonthInput.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            specificMonthInput.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            specificMonthInput.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            specificMonthInput.MonthCalendar.NavigationBackgroundStyle.Class = "";
            specificMonthInput.MonthCalendar.TodayButtonVisible = true;
            specificMonthInput.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            specificMonthInput.Name = Resources2.StringTable.Get(292886);
            specificMonthInput.Size = new Size(184, 20);
            specificMonthInput.TabIndex = 6;
            specificMonthInput.Value = new DateTime(2009, 2, 12, 0, 0, 0, 0);
            specificMonthRadio.BackColor = Color.Transparent;
            specificMonthRadio.Location = new Point(13, 139);
            specificMonthRadio.Name = Resources2.StringTable.Get(292920);
            specificMonthRadio.Size = new Size(99, 24);
            specificMonthRadio.TabIndex = 5;
            specificMonthRadio.Text = Resources2.StringTable.Get(292954);
            specificMonthRadio.UseVisualStyleBackColor = false;
            specificMonthRadio.CheckedChanged += SpecificMonthRadio_CheckedChanged;
            lastMonthRadio.BackColor = Color.Transparent;
            lastMonthRadio.Location = new Point(160, 109);
            lastMonthRadio.Name = Resources2.StringTable.Get(292986);
            lastMonthRadio.Size = new Size(99, 24);
            lastMonthRadio.TabIndex = 4;
            lastMonthRadio.Text = Resources2.StringTable.Get(293012);
            lastMonthRadio.UseVisualStyleBackColor = false;
            thisMonthRadio.BackColor = Color.Transparent;
            thisMonthRadio.Location = new Point(13, 109);
            thisMonthRadio.Name = Resources2.StringTable.Get(293036);
            thisMonthRadio.Size = new Size(99, 24);
            thisMonthRadio.TabIndex = 3;
            thisMonthRadio.Text = Resources2.StringTable.Get(293062);
            thisMonthRadio.UseVisualStyleBackColor = false;
            lastYearRadio.BackColor = Color.Transparent;
            lastYearRadio.Location = new Point(160, 79);
            lastYearRadio.Name = Resources2.StringTable.Get(293086);
            lastYearRadio.Size = new Size(99, 24);
            lastYearRadio.TabIndex = 2;
            lastYearRadio.Text = Resources2.StringTable.Get(293110);
            lastYearRadio.UseVisualStyleBackColor = false;
            thisYearRadio.BackColor = Color.Transparent;
            thisYearRadio.Location = new Point(13, 79);
            thisYearRadio.Name = Resources2.StringTable.Get(293132);
            thisYearRadio.Size = new Size(99, 24);
            thisYearRadio.TabIndex = 1;
            thisYearRadio.Text = Resources2.StringTable.Get(293156);
            thisYearRadio.UseVisualStyleBackColor = false;
            showAllRadio.BackColor = Color.Transparent;
            showAllRadio.Location = new Point(13, 49);
            showAllRadio.Name = Resources2.StringTable.Get(293178);
            showAllRadio.Size = new Size(99, 24);
            showAllRadio.TabIndex = 0;
            showAllRadio.Text = Resources2.StringTable.Get(293192);
            showAllRadio.UseVisualStyleBackColor = false;
            mainPanel.Controls.Add(applyAllButton);
            mainPanel.Controls.Add(gameTypePanel);
            mainPanel.Controls.Add(gameTypeLabel);
            mainPanel.Controls.Add(hoursLabel);
            mainPanel.Controls.Add(lowerGroupPanel);
            mainPanel.Controls.Add(offsetUpDown);
            mainPanel.Controls.Add(cancelButton);
            mainPanel.Controls.Add(offsetLabel);
            mainPanel.Controls.Add(upperGroupPanel);
            mainPanel.Controls.Add(okButton);
            mainPanel.Controls.Add(lastRadio);
            mainPanel.Controls.Add(specificDayRadio);
            mainPanel.Controls.Add(showAllRadio);
            mainPanel.Controls.Add(specificDayInput);
            mainPanel.Controls.Add(lastUnitCombo);
            mainPanel.Controls.Add(afterRadio);
            mainPanel.Controls.Add(thisYearRadio);
            mainPanel.Controls.Add(yesterdayRadio);
            mainPanel.Controls.Add(lastValueUpDown);
            mainPanel.Controls.Add(afterInput);
            mainPanel.Controls.Add(lastYearRadio);
            mainPanel.Controls.Add(todayRadio);
            mainPanel.Controls.Add(betweenToInput);
            mainPanel.Controls.Add(beforeRadio);
            mainPanel.Controls.Add(thisMonthRadio);
            mainPanel.Controls.Add(specificMonthInput);
            mainPanel.Controls.Add(betweenFromInput);
            mainPanel.Controls.Add(beforeInput);
            mainPanel.Controls.Add(lastMonthRadio);
            mainPanel.Controls.Add(specificMonthRadio);
            mainPanel.Controls.Add(betweenRadio);
            mainPanel.Dock = DockStyle.Fill;
            mainPanel.Location = new Point(0, 0);
            mainPanel.Name = Resources2.StringTable.Get(293202);
            mainPanel.Size = new Size(360, 459);
            mainPanel.Style.BackColor = SystemColors.ButtonFace;
            mainPanel.Style.BackColor2 = Color.AliceBlue;
            mainPanel.Style.BackColorGradientAngle = 90;
            mainPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            mainPanel.Style.BorderBottomWidth = 1;
            mainPanel.Style.BorderColor = Color.Gray;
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
            applyAllButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            applyAllButton.DialogResult = DialogResult.OK;
            applyAllButton.Font = new Font(Resources2.StringTable.Get(293218), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            applyAllButton.Location = new Point(92, 423);
            applyAllButton.Name = Resources2.StringTable.Get(293262);
            applyAllButton.IsChecked = false;
            applyAllButton.Size = new Size(89, 23);
            applyAllButton.TabIndex = 32;
            applyAllButton.Text = Resources2.StringTable.Get(293286);
            applyAllButton.UseVisualStyleBackColor = true;
            applyAllButton.Click += ApplyAllButton_Click;
            gameTypePanel.BackColor = Color.Transparent;
            gameTypePanel.Controls.Add(rushRadio);
            gameTypePanel.Controls.Add(allHandsRadio);
            gameTypePanel.Location = new Point(79, 12);
            gameTypePanel.Name = Resources2.StringTable.Get(293314);
            gameTypePanel.Size = new Size(276, 40);
            gameTypePanel.TabIndex = 31;
            rushRadio.BackColor = Color.Transparent;
            rushRadio.Location = new Point(81, 5);
            rushRadio.Name = Resources2.StringTable.Get(293340);
            rushRadio.Size = new Size(107, 24);
            rushRadio.TabIndex = 4;
            rushRadio.Text = Resources2.StringTable.Get(293360);
            rushRadio.UseVisualStyleBackColor = false;
            allHandsRadio.BackColor = Color.Transparent;
            allHandsRadio.Checked = true;
            allHandsRadio.Location = new Point(3, 5);
            allHandsRadio.Name = Resources2.StringTable.Get(293384);
            allHandsRadio.Size = new Size(72, 24);
            allHandsRadio.TabIndex = 1;
            allHandsRadio.TabStop = true;
            allHandsRadio.Text = Resources2.StringTable.Get(293412);
            allHandsRadio.UseVisualStyleBackColor = false;
            gameTypeLabel.AutoSize = true;
            gameTypeLabel.BackColor = Color.Transparent;
            gameTypeLabel.Location = new Point(11, 22);
            gameTypeLabel.Name = Resources2.StringTable.Get(293434);
            gameTypeLabel.Size = new Size(65, 13);
            gameTypeLabel.TabIndex = 30;
            gameTypeLabel.Text = Resources2.StringTable.Get(293458);
            hoursLabel.AutoSize = true;
            hoursLabel.BackColor = Color.Transparent;
            hoursLabel.Location = new Point(223, 385);
            hoursLabel.Name = Resources2.StringTable.Get(293482);
            hoursLabel.Size = new Size(35, 13);
            hoursLabel.TabIndex = 29;
            hoursLabel.Text = Resources2.StringTable.Get(293498);
            lowerGroupPanel.BackColor = Color.Transparent;
            lowerGroupPanel.CanvasColor = Color.Transparent;
            lowerGroupPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            lowerGroupPanel.Font = new Font(Resources2.StringTable.Get(293512), 10f, FontStyle.Bold);
            lowerGroupPanel.Location = new Point(1000, 352);
            lowerGroupPanel.Name = Resources2.StringTable.Get(293528);
            lowerGroupPanel.Size = new Size(260, 207);
            lowerGroupPanel.Style.BackColor = SystemColors.ScrollBar;
            lowerGroupPanel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.MenuUnusedSide;
            lowerGroupPanel.Style.BackColorGradientAngle = 90;
            lowerGroupPanel.Style.BorderBottomWidth = 1;
            lowerGroupPanel.Style.BorderColor = Color.DarkSalmon;
            lowerGroupPanel.Style.BorderLeftWidth = 1;
            lowerGroupPanel.Style.BorderRightWidth = 1;
            lowerGroupPanel.Style.BorderTopWidth = 1;
            lowerGroupPanel.Style.Class = "";
            lowerGroupPanel.Style.CornerDiameter = 10;
            lowerGroupPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            lowerGroupPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            lowerGroupPanel.Style.TextColor = Color.DarkRed;
            lowerGroupPanel.Style.TextShadowColor = SystemColors.ActiveBorder;
            lowerGroupPanel.Style.TextShadowOffset = new Point(1, 1);
            lowerGroupPanel.StyleMouseDown.Class = "";
            lowerGroupPanel.StyleMouseOver.Class = "";
            lowerGroupPanel.TabIndex = 17;
            lowerGroupPanel.Visible = false;
            offsetUpDown.Location = new Point(160, 383);
            offsetUpDown.Maximum = new decimal(new int[4]
            {
                20,
                0,
                0,
                0
            });
            offsetUpDown.Minimum = new decimal(new int[4]
            {
                20,
                0,
                0,
                int.MinValue
            });
            offsetUpDown.Name = Resources2.StringTable.Get(293562);
            offsetUpDown.Size = new Size(55, 20);
            offsetUpDown.TabIndex = 28;
            cancelButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.Font = new Font(Resources2.StringTable.Get(293584), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            cancelButton.Location = new Point(268, 423);
            cancelButton.Name = Resources2.StringTable.Get(293628);
            cancelButton.IsChecked = false;
            cancelButton.Size = new Size(76, 23);
            cancelButton.TabIndex = 25;
            cancelButton.Text = Resources2.StringTable.Get(293650);
            cancelButton.UseVisualStyleBackColor = true;
            cancelButton.Click += CancelButton_Click;
            offsetLabel.AutoSize = true;
            offsetLabel.BackColor = Color.Transparent;
            offsetLabel.Location = new Point(29, 385);
            offsetLabel.Name = Resources2.StringTable.Get(293666);
            offsetLabel.Size = new Size(38, 13);
            offsetLabel.TabIndex = 27;
            offsetLabel.Text = Resources2.StringTable.Get(293682);
            upperGroupPanel.BackColor = Color.Transparent;
            upperGroupPanel.CanvasColor = Color.Transparent;
            upperGroupPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            upperGroupPanel.Font = new Font(Resources2.StringTable.Get(293700), 10f, FontStyle.Bold);
            upperGroupPanel.Location = new Point(1000, 56);
            upperGroupPanel.Name = Resources2.StringTable.Get(293716);
            upperGroupPanel.Size = new Size(276, 213);
            upperGroupPanel.Style.BackColor = SystemColors.ScrollBar;
            upperGroupPanel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.MenuUnusedSide;
            upperGroupPanel.Style.BackColorGradientAngle = 90;
            upperGroupPanel.Style.BorderBottomWidth = 1;
            upperGroupPanel.Style.BorderColor = Color.DarkSalmon;
            upperGroupPanel.Style.BorderLeftWidth = 1;
            upperGroupPanel.Style.BorderRightWidth = 1;
            upperGroupPanel.Style.BorderTopWidth = 1;
            upperGroupPanel.Style.Class = "";
            upperGroupPanel.Style.CornerDiameter = 10;
            upperGroupPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            upperGroupPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            upperGroupPanel.Style.TextColor = Color.DarkRed;
            upperGroupPanel.Style.TextShadowColor = SystemColors.ActiveBorder;
            upperGroupPanel.Style.TextShadowOffset = new Point(1, 1);
            upperGroupPanel.StyleMouseDown.Class = "";
            upperGroupPanel.StyleMouseOver.Class = "";
            upperGroupPanel.TabIndex = 18;
            okButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            okButton.DialogResult = DialogResult.OK;
            okButton.Font = new Font(Resources2.StringTable.Get(293746), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            okButton.Location = new Point(13, 423);
            okButton.Name = Resources2.StringTable.Get(293790);
            okButton.IsChecked = false;
            okButton.Size = new Size(73, 23);
            okButton.TabIndex = 24;
            okButton.Text = Resources2.StringTable.Get(293804);
            okButton.UseVisualStyleBackColor = true;
            okButton.Click += OkButton_Click;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(243, 244, 246);
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(360, 459);
            Controls.Add(mainPanel);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            Icon = (Icon)componentResourceManager.GetObject(Resources2.StringTable.Get(293818));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = Resources2.StringTable.Get(293842);
            StartPosition = FormStartPosition.CenterParent;
            Text = Resources2.StringTable.Get(293866);
            Load += DateFilterForm_Load;
            ((ISupportInitialize)lastValueUpDown).EndInit();
            ((ISupportInitialize)betweenToInput).EndInit();
            ((ISupportInitialize)betweenFromInput).EndInit();
            ((ISupportInitialize)beforeInput).EndInit();
            ((ISupportInitialize)afterInput).EndInit();
            ((ISupportInitialize)specificDayInput).EndInit();
            ((ISupportInitialize)specificMonthInput).EndInit();
            mainPanel.ResumeLayout(false);
            mainPanel.PerformLayout();
            gameTypePanel.ResumeLayout(false);
            ((ISupportInitialize)offsetUpDown).EndInit();
            ResumeLayout(false);
        }
    }
}
