/*
 * Plain holder for one marker's range bounds, winrate, drawing point and circle radius; the
 * constructor copies each argument straight into its public field with no checks.
 */
using System.Drawing;

namespace CalleDor._5.Step_2
{
    class IdealRangeMarker
    {
        public double MinRange;
        public double MaxRange;
        public double Winrate;
        public Point ValueLocation;
        public double CircleRadius;
        public IdealRangeMarker(double minRange, double maxRange, double winrate, Point valueLocation, double circleRadius)
        {
            MinRange = minRange;
            MaxRange = maxRange;
            Winrate = winrate;
            ValueLocation = valueLocation;
            CircleRadius = circleRadius;
        }
    }
}
