using System.Collections.Generic;

namespace App.Scene
{
    /// <summary>
    /// Hand combinations of one range, each a card mask made of EquityCalculatorMain.PowersOfTwo entries.
    /// </summary>
    internal class Level
    {
        internal List<long> Hands = new List<long>();
    }
}
