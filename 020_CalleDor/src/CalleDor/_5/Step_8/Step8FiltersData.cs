using System.Collections.Generic;

namespace CalleDor._5.Step_8
{
    // One street filter's result: its hands, money, bb/100 and all-in equity.
    internal class Step8FiltersData
    {
        public string Title = "", AdviceNB = "", VideoUrl = "";
        public double BB100, OldBB100 = double.NaN, TotalAmount, AvgEquity, TotEquity;
        public int CountEquity;
        public List<Hand> AllHands = new List<Hand>();
        public List<string> AllHandsIDs = new List<string>();
    }
}
