namespace HandHistoryViews
{
    // The opponents query dialog (step 9's) under the names the opponent views use.
    internal class FilterDialog : CalleDor._5.frmOpponentsConfig
    {
        private static FilterDialog instance;
        internal static FilterDialog Instance => instance ?? (instance = new FilterDialog());
        internal bool FirstOption => Is6Max;
        internal bool SecondOption => Is5Max;
        internal System.DateTime FromDate => dtFrom1;
        internal System.DateTime ToDate => dtTo1;
        internal int TopCount => NBOpponents;
        internal void Reload() => FillFilterFromDefault();
    }
}
