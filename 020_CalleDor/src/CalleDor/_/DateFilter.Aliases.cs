namespace CalleDor._
{
    // Names the renamed screen copies (AllinTendencies) use for this dialog's members.
    internal partial class DateFilter
    {
        internal string akyIiFfsJJ => FilterText;
        internal string N9KIBFE8hV => GameType;
        internal bool QeOIYlR3fN => ShowAll;
        internal bool pY7IMtT53D => Is5Max;
        internal System.DateTime OWkICvAkfF => dtrFrom;
        internal System.DateTime E0pI5yTVLo => dtrTo;
        internal int PWrIlYDZpK => LastHands;
        internal void pBZ6eSL96s() => RefreshInfos();
        internal void LqO6My39dj() => FillFilterFromDefault();
        internal void ShowSplash() => FillFilterFromDefault();
    }
}
