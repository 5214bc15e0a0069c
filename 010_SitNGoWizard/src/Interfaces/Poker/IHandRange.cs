/*
 * Describes a hand range as include and exclude fractions over a hand ranking, with the derived
 * ranks. It also offers a per-hand inclusion flag by index, custom hand indexes that can be
 * toggled, and a hold-range computation given the cards known to be missing.
 */
using System.Collections.Generic;
using System.ComponentModel;

using SitNGoWizard.Collections;

namespace SitNGoWizard.Interfaces.Poker
{
	public interface IHandRange : INotifyPropertyChanged
	{
		IHandRanking HandRanking { get; }
		double IncludeRange { get; set; }
		double ExcludeRange { get; set; }
		int IncludeRank { get; }
		int ExcludeRank { get; }
		double ActualIncludeRange { get; }
		string ShortDescription { get; }
		List<string> Hands { get; }
		double ComputeHoldRange( string missingCards );

		void Clear();
		bool GetHandIncluded( int handIndex );
		void SetHandIncluded( int handIndex, bool value );
		List<int> CustomHandIndexes { get; }
		bool HasCustomHands { get; }
		void ToggleCustomHandIndex( int handIndex );
	}
}
