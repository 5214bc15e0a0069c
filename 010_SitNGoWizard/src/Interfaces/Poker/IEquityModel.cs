/*
 * Contract that turns chip stacks into one player's equity, with a cache that can be cleared.
 */
namespace SitNGoWizard.Interfaces.Poker
{
	public interface IEquityModel
	{
		double ComputeEquity( int[] stacks, int playerIndex, double globalProbability );
		void ClearEquityCache();
	}
}
