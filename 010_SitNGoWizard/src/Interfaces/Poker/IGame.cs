using System;
using SitNGoWizard.Events;

using SitNGoWizard.Collections;

using HoldemManager.Infrastructure;

namespace SitNGoWizard.Interfaces.Poker
{
	/// <summary>
	/// Flags combine; several mark the origin or state of a saved game rather than analysis
	/// options.
	/// </summary>
	[Flags]
	public enum GameFlags
	{
		None = 0x00000000,
		/// <summary>
		/// If set, will compute hand ranges
		/// </summary>
		ComputeHandRange = 0x00000001,
		/// <summary>
		/// If set, will terminate analysis after the final range has been computed
		/// </summary>
		QuickAnalysis = 0x00000002,
		/// <summary>
		/// If set, will attempt to simulate future games down to first push/fold of each player
		/// </summary>
		SimulateFutureGames = 0x00000004,
		/// <summary>
		/// If set, will create visual tree view
		/// </summary>
		GraphicGameView = 0x00000008,
		/// <summary>
		/// If set, game was created using the Custom game view
		/// </summary>
		CustomGame = 0x00000010,
		/// <summary>
		/// If set, game was created using the Quiz game view
		/// </summary>
		QuizGame = 0x00000020,
		/// <summary>
		/// If set, game was saved after it was found to be invalid (probability sum greater than one)
		/// </summary>
		Invalid = 0x00000040,
		/// <summary>
		/// If set, saved game was saved after antes posted, otherwise saved after blinds posted
		/// </summary>
		StackAfterPosting = 0x00000080,
		/// <summary>
		/// If set, the game did not parse to a valid game and can only be used for reviewing the hand
		/// </summary>
		ReviewOnly = 0x00000100,
		Sw3Import = 0x00000200,
	}

	/// <summary>
	/// Buckets overlap: the first four are upper bounds from zero and the next four are bands, so a
	/// stack can match more than one value. Any disables the filter.
	/// </summary>
	public enum HeroEffectiveStackType
	{
		Any = -1,
		LessThanFourBigBlinds = 0x00000000,
		LessThanEightBigBlinds = 0x00000001,
		LessThanTwelveBigBlinds = 0x00000002,
		LessThanTwentyBigBlinds = 0x00000003,
		FourToEightBigBlinds = 0x00000004,
		EightToTwelveBigBlinds = 0x00000005,
		TwelveToTwentyBigBlinds = 0x00000006,
		MoreThanTwentyBigBlinds = 0x00000007,
	}

	/// <summary>
	/// Values are distinct bits yet the enum lacks the Flags attribute, so combined values print as
	/// numbers.
	/// </summary>
	public enum GameWarningFlags
	{
		None = 0x00000000,
		EffectiveStackTooBig = 0x00000001,
		SignificantBranchesPruned = 0x00000002,
		TooManyActiveOpponents = 0x00000004,
	}

	public enum GameError
	{
		None,
		HeroStackTooSmall,
		NoActiveOpponents,
		HeroNodePruned,
		SignificantBranchesPruned,
		TooManyActiveOpponents,
	}

	[Flags]
	public enum ComputeHandEquitiesFlags
	{
		None = 0x00000000,
		IsFinalTable = 0x00000001,
		ClearAllFirst = 0x00000002,
		ComputeAllHandEquities = 0x00000004,
		ReportProgress = 0x00000008,
	}

	public enum EquityModelTypes
	{
		ICM,
		Chip,
		Roberts,
	}

	public enum GenerateUserStates
	{
		Idle,
		Running,
		Cancelled,
	}

	/// <summary>
	/// TreeNodeSummary is zero, so it is always implied and cannot be tested with a bit mask.
	/// </summary>
	public enum GameDumpOption
	{
		TreeNodeSummary = 0x00000000,
		TreeNodeDetails = 0x00000001,
		OutcomeSummary = 0x00000002,
		OutcomeDetails = 0x00000004,
		All = TreeNodeDetails | OutcomeSummary | OutcomeDetails
	}

	/// <summary>
	/// Classifies a hand by its push-minus-fold equity: Tweener sits between clear push and clear
	/// fold.
	/// </summary>
	public enum Diffs
	{
		Unknown,
		Push,
		Tweener,
		Fold,
	}

	public enum HandSources
	{
		Unknown,
		Tournaments,
		Custom,
		Quiz,
		Report,
		Clipboard,
	}

	public delegate void HandEquitiesComputedDelegate( IGame source, HandEquitiesComputedEventArgs args );
}
