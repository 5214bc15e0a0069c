/*
 * Contract for a seated, comparable player. It covers identity, index and seat, stack, ante and
 * blind, and hole cards. It also exposes the first action, the allowed actions as ActionType flags
 * and the effective stack, plus cache reset, validation that collects exceptions into a list,
 * dumping and XML export.
 */
using System;
using System.Collections.Generic;

using SitNGoWizard.Collections;

namespace SitNGoWizard.Interfaces.Poker
{
	public interface IPlayer
		: IComparable<IPlayer>
	{
		string Name { get; set; }
		int Index { get; set; }
		int Seat { get; set; }
		int Stack { get; set; }
		int Ante { get; set; }
		int Blind { get; }
		string AbbreviatedPlayerPosition { get; }
		int HoleCardsID { get; set; }
		string[] HoleCards { get; set; }
		string NormalizedHoleCardString { get; set; }
		IPlayerAction FirstAction { get; }
		ActionType AllowableActions { get; }
		int EffectiveStack { get; }
		double EffectiveStackInBigBlinds { get; }
		IGame Game { get; }

		void ClearIndex();
		void ResetCaches();
		bool Validate( List<Exception> exceptions );
		void Dump( System.IO.StreamWriter dw );
		System.Xml.Linq.XElement ToXElement();
	}
}
