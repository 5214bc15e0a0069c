namespace ThermalResultsChart
{
    // The renamed copy of CalleDor._5.Card that HandResultsChart fills.
    internal class ResultBarItem : CalleDor._5.Card
    {
        internal ResultBarItem(string value) : base(value) { }
        internal int HandCount { get => TotHands; set => TotHands = value; }
        internal double BigBlinds { get => TotalBBs; set => TotalBBs = value; }
    }
}
