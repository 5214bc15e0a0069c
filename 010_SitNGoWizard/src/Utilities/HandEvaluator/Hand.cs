using SitNGoWizard.Holdem;

namespace SitNGoWizard.Utilities.HandEvaluator
{
	public class Hand
	{
		public Hand(string pocket, string board)
		{
			HandValue = Evaluator.Evaluate(Evaluator.Mask(pocket + board));
		}

		public uint HandValue { get; private set; }
	}
}
