/*
 * Value struct of a frame id, four floats, three flags, a label and a CallStats.stack_depths
 * field; its numeric and flag fields default to zero and false.
 */
using System.Windows.Forms;
namespace SampleRecords
{
    internal struct SampleRecord
    {
        public int FrameId;
        public float Timestamp;
        public float Elapsed;
        public float Weight;
        public float Score;
        public CallStatistics.CallStats.stack_depths StackDepths;
        public bool IsSampled;
        public bool IsTruncated;
        public bool IsInlined;
        public string Label;
    }
}
