namespace DateRanges
{
    internal partial class DateRangeDialog
    {
        internal string Period => FilterName;
        internal string PlayerName => FilterName;
        internal string Description { get { return Summary; } set { Summary = value; } }
        internal string SelectedValue { get { return Summary; } set { Summary = value; } }
    }
}
