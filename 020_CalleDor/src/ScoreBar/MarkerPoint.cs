using System.Drawing;

namespace ScoreBar
{
    // GradeBarControl's name for StatPreview's range marker (CalleDor._5.Step_2.IdealRangeMarker).
    internal class MarkerPoint : CalleDor._5.Step_2.IdealRangeMarker
    {
        internal MarkerPoint(double low, double high, double value, Point center, double radius) : base(low, high, value, center, radius) { }
        internal Point Center => ValueLocation;
        internal double Radius => CircleRadius;
        internal double Low => MinRange;
        internal double High => MaxRange;
        internal double Value => Winrate;
    }
}
