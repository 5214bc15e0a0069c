/*
 * Holds a gauge marker's scale, offset, angle, origin point and opacity as public mutable fields,
 * each set by the constructor from its matching argument.
 */
namespace Gauges
{
    internal class DataMarker
    {
        public double Scale;

        public double Offset;

        public double Angle;

        public System.Drawing.Point Origin;

        public double Opacity;

        public DataMarker(double scale, double offset, double angle, System.Drawing.Point origin, double opacity) : base()
        {
            this.Scale = scale;
            this.Offset = offset;
            this.Angle = angle;
            this.Origin = origin;
            this.Opacity = opacity;
        }
    }
}
