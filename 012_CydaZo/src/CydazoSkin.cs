/*
 * Defines the named skin values, numbered implicitly by declaration order.
 */
namespace CydaZo
{
	public enum CydazoSkin
	{
		HeyPoker,
		BestPoker,
		Bet24,
		Betfair,
		Betsafe,
		Betsson,
		bwin,
		CasinoEuro,
		CoralPoker,
		EuroBetPoker,
		EuroPoker,
		EuroSportBet,
		EuroSuperPoker,
		Fonbet,
		GalaPoker,
		GoalWin,
		GuruPlay,
		HollywoodPoker,
		PokerIdol,
		PokerLoco,
		RedKings,
		ScandicBookmakers,
		SmartLivePoker,
		TowerGaming,
		WhiteBet,
		/// <summary>
		/// None has implicit value 25, so default(CydazoSkin) is the first member (0), not None,
		/// and reordering members changes every numeric value.
		/// </summary>
		None,
		WingaIT,
		Winga,
		GDPoker,
		Poker,
	}
}
