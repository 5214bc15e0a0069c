/*
 * Stores one placement as public, mutable fields (scale, rotation, opacity, an integer-coordinate
 * origin and a weight), which the constructor sets together without checking any values.
 */
using System.Drawing;
using System.Xml.Serialization;
using System.Resources;

namespace Layout
{
    class Placement
    {
        public double Scale, Rotation, Opacity;
        public Point Origin;
        public double Weight;

        /// <summary>
        /// The runtime never inlines this constructor into its callers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Placement(double scale, double rotation, double opacity, Point origin, double weight)
        {
            Scale = scale;
            Rotation = rotation;
            Opacity = opacity;
            Origin = origin;
            Weight = weight;
        }
    }
}
