/*
 * Describes one outcome of a hand: the main and side pot winner indexes, its local and global
 * probability, and the resulting equity, plus validation, dumps and XML export.
 */
using System.Collections.Generic;

namespace SitNGoWizard.Interfaces.Poker
{
	public interface IOutcome
	{
		List<int> WinnerIndexes { get; }
		List<int> SidePotWinnerIndexes { get; }

		double Probability { get; }
		double GlobalProbability { get; }
		double Equity { get; }

		void Validate();
		void Dump( System.IO.TextWriter dw, GameDumpOption dumpOptions, int indentLevel );
		void DumpEquities( System.IO.StreamWriter dw, int indentLevel );

		System.Xml.Linq.XElement ToXElement();
	}
}
