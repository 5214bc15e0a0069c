/*
 * Holds one marker: a min-max range with its winrate, plus a screen point and circle radius for
 * drawing it; the public fields are set by the constructor but stay writable afterwards.
 */
using System.Drawing;

namespace CalleDor._5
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
