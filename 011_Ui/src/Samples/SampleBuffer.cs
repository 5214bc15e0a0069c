/*
 * Class holding a float offset, a float gain and a float array left unallocated.
 */
namespace Samples
{
    internal class SampleBuffer
    {
        public float Offset;
        public float Gain;
        public float[] Values;
        public SampleBuffer()
        {
        }
    }
}
