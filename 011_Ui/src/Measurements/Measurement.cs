/*
 * Value struct of float bounds and statistics, a unit string and a validity flag; a default
 * instance holds zeros, null and false.
 */
using System.Windows.Forms;
namespace Measurements
{
    internal struct Measurement
    {
        public float MinX;
        public float MaxX;
        public float MinY;
        public float MaxY;
        public float Median;
        public string Unit;
        public float Mean;
        public float Deviation;
        public float Minimum;
        public float Maximum;
        public bool IsValid;
    }
}
