namespace Measurements
{
    // One saved value of a report step: ReportAnalysis.AnalysisStep writes Value and Count/Total, reads back Value and Percent.
    internal class DataPoint
    {
        internal string Name;
        internal double Value, Percent;
        internal int Count, Total;
    }
}
