/*
 * Value struct holding two ints, three bools, six floats and two strings; assigning it copies
 * every field, and the strings are copied as references.
 */
namespace Records
{
    internal struct Record
    {
        public int Depth;
        public bool IsRoot;
        public int ChildCount;
        public bool IsLeaf;
        public bool IsHot;
        public float OffsetX;
        public float OffsetY;
        public float OffsetZ;
        public float Density;
        public float Energy;
        public float Ratio;
        public string Key;
        public string Path;
    }
}
