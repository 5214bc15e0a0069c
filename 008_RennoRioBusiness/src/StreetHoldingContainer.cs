/*
 * Bundles street holdings with decimal-keyed maps of counts, classification lists and hands, plus
 * a score list and summary values, and carries data only.
 */
#region Using directives

using System.Collections.Generic;

#endregion

namespace RennoRio.Business
{
    public class StreetHoldingContainer
    {
        /// <summary>
        /// Every collection starts null, and nothing here creates it.
        /// </summary>
        public List<StreetHolding> StreetHoldings { get; set; }
        public Dictionary<decimal, int> SparkRange { get; set; }
        public Dictionary<decimal, List<HandClassifications>> SparkCorrelation { get; set; }
        public Dictionary<decimal, List<Hand>> SparkHands { get; set; }
        public List<decimal> ScoreList { get; set; }
        public decimal AverageStrength { get; set; }
        public int ImpossibleScenarios { get; set; }
    }
}
