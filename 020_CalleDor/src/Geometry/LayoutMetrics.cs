/*
 * A plain holder for two coordinates, a width, an origin point and an angle, set by the
 * constructor and left as public, mutable fields.
 */
#region

using System.Drawing;

#endregion

namespace Geometry
{
    internal class LayoutMetrics
    {
        public double X;
        public double Y;
        public double Width;
        public Point Origin;
        public double Angle;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public LayoutMetrics(double x, double y, double width, Point origin, double angle)
        {
            X = x;
            Y = y;
            Width = width;
            Origin = origin;
            Angle = angle;
        }
    }
}
