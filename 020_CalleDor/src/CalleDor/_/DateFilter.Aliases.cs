namespace CalleDor._
{
    // Names the renamed screen copies (AllinTendencies) use for this dialog's members.
    internal partial class DateFilter
    {
        internal void ShowSplash() => FillFilterFromDefault();
    }
}
