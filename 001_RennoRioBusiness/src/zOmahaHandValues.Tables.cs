using System.Linq;
using RennoRio.Business.Calculator;

namespace RennoRio.Business
{
    public partial class zOmahaHandValues
    {
        // The holding made by the best two of the four hole cards with three board cards.
        public static HandClassifications GetClassification(string holeCards, string board)
        {
            var hole = Calculator.Calculator.Parse(holeCards);
            var b = Calculator.Calculator.Parse(board);
            var best = Calculator.Calculator.Pairs(hole).OrderByDescending(p => Calculator.Calculator.EvaluateOmaha(p, b)).First();
            return HandValues.GetHandValue(Calculator.Calculator.ToText(best), board, b.Count < 5);
        }
    }
}
