/*
 * Holds a list of hands with a classification, average strength, selection flag and probability,
 * and exposes counts derived from that list.
 */
#region Using directives

using System.Collections.Generic;

#endregion

namespace RennoRio.Business
{
    public class StreetHolding
    {
        public HandClassifications HandClassification { get; set; }
        public decimal AverageStrength { get; set; }
        public List<Hand> Hands { get; set; }

        public bool IsSelected { get; set; }

        /// <summary>
        /// Reads Hands directly, so Hands must be assigned first.
        /// </summary>
        public int Count { get { return Hands.Count; } }
        /// <summary>
        /// The cast truncates toward zero, so 7.9 gives 7.
        /// </summary>
        public int IntAverageStrength { get { return (int) AverageStrength; } }

        public int Probability { get; set; }
        public string Occurrences { get { return Hands.Count.ToString(); } }
    }
}
