/*
 * Contracts for opponent models. A model estimates an opponent's include range from player count,
 * position, the opponent's action and effective stack in big blinds, and is loaded from and saved
 * to text. The optimized variant adds payouts, a progress value, change notification, and a
 * generation step that can be cancelled.
 */
using System.IO;
using System.ComponentModel;

using SitNGoWizard.Poker.OpponentModels;

using HoldemManager.Infrastructure;

namespace SitNGoWizard.Interfaces.Poker
{
	public interface IOpponentModel
	{
		string Name { get; set; }
		int[] EffectiveStackBB { get; }
		int MinimumPlayerCount { get; }
		int MaximumPlayerCount { get; }
		IHandRanking HandRanking { get; }

		double EstimateIncludeHandRange( int playerCount, int positionIndex, OpponentAction opponentAction, double effectiveStackBB );

		void Load( string file );
		void Load( TextReader tr );
		void Save( string file );
		void LogProperties( Feature feature );
	}

	public interface IOptimizedOpponentModel : IOpponentModel, INotifyPropertyChanged
	{
		double[] Payouts { get; }
		int OpponentModelGenerationProgress { get; }

		void GenerateOpponentModel();
		void CancelOpponentModelGeneration();
	}
}
