namespace HandHistoryViews
{
    // The opponents query dialog (step 9's) under the names the opponent views use.
    internal class FilterDialog : CalleDor._5.frmOpponentsConfig
    {
        private static FilterDialog instance;
        internal static FilterDialog Instance => instance ?? (instance = new FilterDialog());
        internal static FilterDialog KTD7ciGN2q => Instance;
        internal bool FirstOption => Is6Max;
        internal bool SecondOption => Is5Max;
        internal System.DateTime FromDate => dtFrom1;
        internal System.DateTime ToDate => dtTo1;
        internal int TopCount => NBOpponents;
        internal void Reload() => FillFilterFromDefault();
        internal void ac63ORxQ5d() => Reload();
        internal bool jhq7Qld4F4 => Is6Max; internal bool tsf7Dk1eyA => Is5Max; internal int KAr7aDMq6U => NBOpponents;
        internal System.DateTime IiU7qb8sLR => dtFrom1; internal System.DateTime jSw7vcXfAs => dtTo1;
    }
}
