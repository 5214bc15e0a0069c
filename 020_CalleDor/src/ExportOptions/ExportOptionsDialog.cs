namespace ExportOptions
{
    // The two-way choice dialog (6-max or full ring, start or end sound): DataType under its other name.
    internal class ExportOptionsDialog : CalleDor._.DataType
    {
        public ExportOptionsDialog(bool fromStep) : base(fromStep) { }
        internal bool playSound => Is6Max;
        internal bool IncludeChart => Is6Max;
    }
}
