namespace LeakRanking
{
    internal enum RiskBand { None, Tiny, Small, Medium, Big, Huge }
}
