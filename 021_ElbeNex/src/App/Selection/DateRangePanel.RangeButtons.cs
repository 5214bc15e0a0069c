using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Activation2;
using EmbeddedBrowser;
using Prompts;

namespace App.Selection
{
    internal partial class DateRangePanel : UserControl
    {
        /// <summary>
        /// Handles the CheckedChanged event of a format radio button.
        /// </summary>
        /// <param name="e">The object that triggered the event.</param>
        /// <param name="as">The event arguments.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SelectRadioCheckedChanged(object e, EventArgs @as)
        {
            if ((e as RadioButton).Checked)
            {
                return;
            }

            // Without an active licence, only FormatSevenRadio can be chosen; any other format
            // shows the confirm prompt and leaves the radio selection unchanged.
            if (!AppState.GetIsActive() && !e.Equals(FormatSevenRadio))
            {
                var errorForm = new ConfirmForm();
                errorForm.ShowDialog();
            }
            else
            {
                // Clear every format radio before checking the sender, so exactly one format stays
                // checked.
                ClearFormatRadios();
                (e as RadioButton).Checked = true;
                RefreshView();
            }
        }

        /// <summary>
        /// Shows the date range dialog and updates the display when it is confirmed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void EditRangeClick(object e, EventArgs @as)
        {
            // A cancelled dialog leaves the dates and label as they were.
            if (filterOptions.ShowDialog() == DialogResult.OK)
            {
                UpdateDisplay();
            }
        }

        /// <summary>
        /// Reloads the date range from the settings and updates the display.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void RefreshRange()
        {
            // The settings must be loaded before UpdateDisplay, which reads the refreshed
            // filterOptions values.
            filterOptions.LoadFromSettings();
            UpdateDisplay();
        }

        /// <summary>
        /// Updates the dates, the text and the font of the label based on the filter options.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateDisplay()
        {
            if (filterOptions.IsAllTime)
            {
                // All-time uses a fixed early start date instead of a value from filterOptions.
                startDate = new DateTime(1970, 1, 10);
                // The end is tomorrow at midnight, so hands played today fall inside the range.
                endDate = DateTime.Today.AddDays(1);
                rangeLabel.Text = filterOptions.PeriodDescription;
            }
            else
            {
                startDate = filterOptions.RangeStart;
                endDate = filterOptions.RangeEnd;
                rangeLabel.Text = filterOptions.PeriodDescription;
            }
            int size = rangeLabel.Text.Length;
            // Longer descriptions get a smaller bold font, for example 29 characters gives 7pt, 35
            // gives 6.5pt and 40 or more gives 6pt.
            rangeLabel.Font = new Font(rangeLabel.Font.FontFamily, (size < 30) ? 7 : (size < 40) ? 6.5f : 6f, FontStyle.Bold);
            ApplyPendingRefresh();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OpenDetailsClick(object e, EventArgs @as)
        {
            BrowserForm form2 = new BrowserForm();
            form2.Show();
            form2.ShowStatus(StringTable.StringTable.n6IpLpbJd(204160), StringTable.StringTable.n6IpLpbJd(204256), false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void IgnoreClick(object e, EventArgs @as)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool e)
        {
            // Managed components are released only when disposing is true, not when called from a
            // finaliser.
            if (e && components != null)
            {
                components.Dispose();
            }

            base.Dispose(e);
        }
    }
}
