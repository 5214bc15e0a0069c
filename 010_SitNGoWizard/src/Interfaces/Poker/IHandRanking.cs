/*
 * Contract for a keyed, ordered list of hands that converts between hand strings, grid cells,
 * ranks and range fractions. The GetWinRate overloads take a winner index plus include and exclude
 * rank bounds for up to three ranges, some with a specific hand. A V2 equity table can be
 * generated by a Begin call, stopped with CancelGenerate, saved to a file or writer, and loaded
 * from a reader.
 */
using System.ComponentModel;

using System.IO;
using SitNGoWizard.Utilities;

namespace SitNGoWizard.Interfaces.Poker
{
	public interface IHandRanking
		: INotifyPropertyChanged
	{
		string Key { get; }
		string[] Hands { get; }

		/// <summary>
		/// Rank and range are two views of one ordering. ToHandRank maps a hand or a fraction to a
		/// rank, and ToHandRange maps a rank back to a fraction.
		/// </summary>
		int ToHandRank( string hand );
		int ToHandRank( double range );
		double ToHandRange( int rank );
		string ToHandString( double range );
		string ToHandString( int row, int column );

		double GetHoldRange( string missingCards, int includeRank );
		double ComputeHoldRange( string missingCards, double handRange );
		bool TryGetPlayerEquities( SitNGoWizard.Utilities.HandEvaluator.PlayerEquities playerEquities );
		double GetWinRate( int winnerIndex, string hand, int includeHandRank1 );
		double GetWinRate( int winnerIndex, string hand, int includeHandRank1, int excludeHandRank1 );
		double GetWinRate( int winnerIndex, string hand, int includeHandRank1, int excludeHandRank1, int includeHandRank2 );
		double GetWinRate( int winnerIndex, string hand, int includeHandRank1, int excludeHandRank1, int includeHandRank2, int excludeHandRank2 );
		double GetWinRate( int winnerIndex, int includeHandRank1, int excludeHandRank1, int includeHandRank2 );
		double GetWinRate( int winnerIndex, int includeHandRank1, int excludeHandRank1, int includeHandRank2, int excludeHandRank2 );
		double GetWinRate( int winnerIndex, int includeHandRank1, int excludeHandRank1, int includeHandRank2, int excludeHandRank2, int includeHandRank3 );
		double GetWinRate( int winnerIndex, int includeHandRank1, int excludeHandRank1, int includeHandRank2, int excludeHandRank2, int includeHandRank3, int excludeHandRank3 );

		void BeginGenerateV2Equities();
		void CancelGenerate();
		void SaveV2Equities( string fileName );
		void SaveV2Equities( BinaryWriter writer );
		void LoadV2Equities( BinaryReader reader );

		string ToString( double range );
	}
}
