/*
 * Plain data holder for one hand state: cards, game variant, fold, all-in, preflop, blind and
 * winner flags, pot, stack, position, bet and text fields.
 */
namespace PokerRecords
{
	internal class AnalysisRecord
	{
		internal string HeroCards;

		internal string BoardCards;

		internal string GameVariant;

		internal bool IsFolded;

		internal bool IsAllIn;

		internal bool IsPreflop;

		internal bool IsBlind;

		internal double Pot;

		internal double Stack;

		internal int Position;

		internal double Bet;

		internal bool IsWinner;

		internal string Description, Message, StatusText, QkhAmsinm;
	}
}
