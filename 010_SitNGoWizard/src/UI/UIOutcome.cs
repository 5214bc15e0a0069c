using SitNGoWizard.Interfaces.Poker;
using SitNGoWizard.Interfaces.UI;

namespace SitNGoWizard.UI
{
	public class UIOutcome : IUIOutcome
	{
		public UIOutcome(IOutcome outcome, IGame game)
		{
			MainPotWinners = string.Join(", ", outcome.WinnerIndexes.ConvertAll(i => game.Players[i].Name));
			SidePotWinners = string.Join(", ", outcome.SidePotWinnerIndexes.ConvertAll(i => game.Players[i].Name));
			Probability = (100 * outcome.Probability).ToString("0.0") + "%";
			Equity = outcome.Equity.ToString("0.0000");
		}

		public string MainPotWinners { get; private set; }
		public string SidePotWinners { get; private set; }
		public string Probability { get; private set; }
		public string Equity { get; private set; }
	}
}
