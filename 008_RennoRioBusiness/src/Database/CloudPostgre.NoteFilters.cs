/*
 * Static helpers that narrow NoteDetails sequences by game type or size and produce sort keys from
 * deviation, priority and opportunity count.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace RennoRio.Business.Database
{
	public partial class CloudPostgre : AbstractPostgre
	{
		#region Note Details - Filtering

		private static IEnumerable<NoteDetails> FilterByGameType(IEnumerable<NoteDetails> details, GameTypes gt)
		{
			// Deferred filter: the sequence is only evaluated when the caller enumerates it.
			return details.Where(n => n.GameType == gt);
		}

		private static IEnumerable<NoteDetails> FilterByGameSize(IEnumerable<NoteDetails> details, GameSizes gs)
		{
			return details.Where(n => n.GameSize == gs);
		}

		#endregion

		#region Note Details - Ranking Keys

		private static int DeviationRank(NoteDetails n)
		{
			// Negating the absolute value makes an ascending sort put the largest deviation first:
			// deviations -7 and 3 give keys -7 and -3.
			return -Math.Abs(n.Deviation);
		}

		private static decimal PriorityRank(NoteDetails n)
		{
			return n.Definition.NotePriority;
		}

		private static int OpportunityRank(NoteDetails n)
		{
			return n.Opportunities;
		}

		#endregion
	}
}
