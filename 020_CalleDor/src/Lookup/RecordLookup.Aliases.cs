namespace Lookup
{
internal partial class RecordLookup
{
    public double TotalBigBlinds { get { return Score; } set { Score = value; } }
    public double Count => Score;
}
}
