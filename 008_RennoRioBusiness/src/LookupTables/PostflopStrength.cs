using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace RennoRio.Business.LookupTables
{
    // Strength 0-100 of a holding: made hands rise from bottom pair to straight flush, draws sit in the middle and lose
    // their worth street by street.
    public partial class HoldemPostflop
    {
        static HoldemPostflop()
        {
            rankings = new ConcurrentDictionary<int, int>();
            odds = new ConcurrentDictionary<string, int>();
            foreach (HandClassifications hc in Enum.GetValues(typeof(HandClassifications)))
            {
                int i = (int)hc, v;
                if (hc == HandClassifications.None) v = 5;
                else if (hc <= HandClassifications.StraightFlush) v = 30 + (i - 1) * 70 / ((int)HandClassifications.StraightFlush - 1);
                else if (hc <= HandClassifications.StraightAndFlushDraw) v = 30 + (i - (int)HandClassifications.AHighOneOver) * 45 / ((int)HandClassifications.StraightAndFlushDraw - (int)HandClassifications.AHighOneOver);
                else v = 20;
                rankings[i] = v;
            }
        }

        static bool IsDraw(HandClassifications hc) { return hc >= HandClassifications.AHighOneOver && hc <= HandClassifications.StraightAndFlushDraw; }

        public static int GetStrength(HandClassifications hc, BoardTexture texture, ActionStreets street)
        {
            return odds.GetOrAdd(hc + "/" + street, k =>
            {
                int v = rankings[(int)hc];
                if (IsDraw(hc)) v = street == ActionStreets.River ? 5 : street == ActionStreets.Turn ? v * 7 / 10 : v;
                return v;
            });
        }
    }

    public static partial class OmahaPostflop
    {
        // Omaha holdings are worth less for their class; straight outs (from Calculator.GetOmahaStraight) add to a draw.
        public static int GetStrength(HandClassifications hc, BoardTexture texture, ActionStreets street, int straightOuts)
        {
            if (lookupTable == null)
            {
                var t = new Dictionary<int, int>();
                foreach (HandClassifications h in Enum.GetValues(typeof(HandClassifications))) t[(int)h] = HoldemPostflop.GetStrength(h, texture, ActionStreets.Flop) * 8 / 10;
                lookupTable = t;
            }
            int v = lookupTable[(int)hc];
            if (street != ActionStreets.River) v += straightOuts * (street == ActionStreets.Flop ? 2 : 1);
            return Math.Min(100, v);
        }
    }
}
