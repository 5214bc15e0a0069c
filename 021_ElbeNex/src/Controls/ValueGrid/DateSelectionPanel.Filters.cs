/*
 * Event handlers for the panel's grid and filter controls. The filter combo redraws statistics
 * through RefreshFilter, which picks the Holdem or Omaha view from isInitialized, while the filter
 * radios call ShowHoldemStatistics directly. activeIndex keeps the combo's last accepted selection
 * so that a cancelled stake dialog can restore it. Clicking a data row hands that row's game
 * number to the application's replay callback.
 */
using System;
using DevComponents.DotNetBar;
using Guards;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Controls.ValueGrid
{
    internal partial class DateSelectionPanel : UserControl
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RefreshWhenIdle(object e, EventArgs o)
        {
            if (DesignModeChecker.IsDesignMode(this)) return;
            // Pumps messages only for a visible, non-busy panel with a refresh pending, then
            // clears the flag so later idle events do nothing until it is set again.
            if (this.Visible && this.isIdleRefreshPending && !this.isBusy)
            {
                System.Windows.Forms.Application.DoEvents();
                this.isIdleRefreshPending = false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ReplayHandOnCellClick(object e, DataGridViewCellMouseEventArgs o)
        {
            // Row index -1 is the column header row, which has no hand in its Tag.
            if (o.RowIndex == -1) return;

            // Each row's Tag holds the hand shown in that row.
            var t = this.dataGrid.Rows[o.RowIndex].Tag as 
                ElbeNex.Logic.ExHm2PlayerHand;
            ElbeNex.HM2.AppEnv.Instance.LeakBusterCallback.ReplayHand2(t.Hm2PlayerHand.GameNumber);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ClearSortOptions()
        {
            this.primaryRadio.Checked = false;
            this.potSizeRadio.Checked = false;
            this.handCountRadio.Checked = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ClearFilterRadios()
        {
            // Unchecks all six filter radios so the caller can then check exactly one.
            this.freeAllRadio.Checked = false;
            this.freeTopRadio.Checked = false;
            this.preflopRadio.Checked = false;
            this.flopRadio.Checked = false;
            this.radioFiveHanded.Checked = false;
            this.radioMode6.Checked = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnFilterComboChanged(object e, EventArgs o)
        {
            // Only index 2 opens the stake dialog; any other index clears the stake filter.
            if (this.filterCombo.SelectedIndex == 2)
            {
                // The stake list is built from the date picker's current range and options.
                var u = new StakeSelector.StakeSelectionDialog(
                    ElbeNex.Stake.GetAllStakes(
                          datePicker.IsAllTime,
                          datePicker.RangeStart,
                          datePicker.RangeEnd,
                          datePicker.PeriodLabel,
                          datePicker.LastNumber,
                          datePicker.IncludeHidden));
                if (u.IsDisposed || u.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    // The handler is detached while activeIndex is restored, so setting
                    // SelectedIndex does not raise this event again and reopen the dialog.
                    this.filterCombo.SelectedIndexChanged -= new System.EventHandler(this.OnFilterComboChanged);
                    this.filterCombo.SelectedIndex = this.activeIndex;
                    this.filterCombo.SelectedIndexChanged += new System.EventHandler(this.OnFilterComboChanged);
                    return;
                }
                this.currentFilter = u.SelectedStake;
            }
            else this.currentFilter = null;
            this.RefreshFilter();
            // Set only after a change that was not cancelled.
            this.activeIndex = this.filterCombo.SelectedIndex;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RefreshFilter()
        {
            if (!this.isInitialized) this.ShowHoldemStatistics();
            else
                this.ShowOmahaStatistics();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnFilterRadioChecked(object e, EventArgs o)
        {
            if ((e as System.Windows.Forms.RadioButton).Checked) return;

            // Without registration, only the two free radios get through; any other radio shows a
            // confirmation form and leaves the radios unchanged.
            if (!ConnectionSettings.Registered && 
                !e.Equals(this.freeAllRadio) && !e.Equals(this.freeTopRadio))
            {
                var f = new Prompts.ConfirmForm();
                f.ShowDialog();
            }
            else
            {
                this.ClearFilterRadios();
                (e as System.Windows.Forms.RadioButton).Checked = true;
                this.ShowHoldemStatistics();
            }
        }
    }
}
