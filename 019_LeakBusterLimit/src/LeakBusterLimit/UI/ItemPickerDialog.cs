using System.Collections.Generic;

namespace LeakBusterLimit.UI
{
    // 021's one-stake picker (with no stakes it shows the about form and closes), under the names this part calls.
    internal class ItemPickerDialog : StakeSelector.StakeSelectionDialog
    {
        internal Stake SelectedLimitStake => (Stake)SelectedStake;

        internal ItemPickerDialog(List<Stake> stakes) : base(stakes.ConvertAll(s => (ElbeNex.Stake)s)) { }
    }
}
