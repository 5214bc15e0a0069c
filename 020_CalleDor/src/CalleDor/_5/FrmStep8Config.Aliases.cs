using System;
using System.Windows.Forms;

namespace CalleDor._5
{
    // Names PokerStats.Views.StatsPanel (the renamed copy of the step 8 screen) uses for this dialog.
    partial class FrmStep8Config
    {
        internal static CalleDor.@_.DateFilter EditorDialog => frmDateFilter;
        internal ComboBox ModeComboBox => cbMethod;
        internal bool HasSelection => true;
        internal bool IsConfirmed => ShowAllHands;
        internal bool IsFilterAll => Is6Max;
        internal bool IsCancelled => DialogResult != DialogResult.OK;
        internal bool IncludeArchived => Is5Max;
        internal string Description => GameType;
        internal bool IsAllStakes => ShowAll;
        internal DateTime StartDate => dtFrom;
        internal DateTime EndDate => dtTo;
    }
}
