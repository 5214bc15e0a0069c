/*
 * Turns user choices on a date panel into the stored start and end dates and the statistics shown.
 * A radio change may be blocked by a confirmation prompt. Dates chosen in the picker dialog or
 * reloaded from settings both go through ApplyDates, which sets the range, resizes the button
 * label and refreshes the filter.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Controls.ValueGrid
{
    #pragma warning disable CA1416
    internal partial class DateSelectionPanel : UserControl
    {
        private void OnRadioChecked(object who, EventArgs _)
        {
            // Returns at once when the sender is already checked, so only a switch to another
            // option goes on.
            if ((who as RadioButton).Checked) return;

            // Without registration only primaryRadio may be chosen; any other radio opens the
            // confirmation dialog and is not checked.
            if (!ConnectionSettings.Registered && !who.Equals(primaryRadio))
            {
                Prompts.ConfirmForm rh = new Prompts.ConfirmForm();
                rh.ShowDialog();
            }
            else
            {
                // Sort options are cleared before the new radio is checked and the statistics are
                // redrawn.
                ClearSortOptions();

                (who as RadioButton).Checked = true;

                ShowOmahaStatistics();
            }
        }

        private void OnPickDateClick(object sender, EventArgs e)
        {
            if (datePicker.ShowDialog() == DialogResult.OK)
            {
                ApplyDates();
            }
        }

        /// <summary>
        /// Reloads the picker from saved settings first, so ApplyDates reads the stored range
        /// rather than the last dialog state.
        /// </summary>
        internal void RefreshDates()
        {
            datePicker.LoadFromSettings();
            ApplyDates();
        }

        void ApplyDates()
        {
            if (datePicker.IsAllTime)
            {
                // For all time the range runs from 1970-01-10 to the start of tomorrow, so the
                // whole of today falls before the end date.
                startDate = new DateTime(1970, 1, 10);
                endDate = DateTime.Today.AddDays(1);
                dateButton.Text = datePicker.PeriodDescription;
            }
            else
            {
                startDate = datePicker.RangeStart;
                endDate = datePicker.RangeEnd;
                dateButton.Text = datePicker.PeriodDescription;
            }

            int len = dateButton.Text.Length;
            // Shrinks the bold font as the label grows: a 25-character text gets 7 pt, 35
            // characters 6.5 pt and 45 characters 6 pt.
            dateButton.Font = new System.Drawing.Font(dateButton.Font.FontFamily, (len < 30 ? 7.0F : len < 40 ? 6.5F : 6f), System.Drawing.FontStyle.Bold);

            RefreshFilter();
        }

        private void OnReportClick(object s, EventArgs e)
        {
            EmbeddedBrowser.BrowserForm HUD = new EmbeddedBrowser.BrowserForm();
            // The browser form is shown before the page is opened in it.
            HUD.Show();
            
            HUD.OpenUrl("https://reports.example/huds");
        }

        private void OnNoOpClick(object s, EventArgs e) {
        }

    }
    #pragma warning restore CA1416
}
