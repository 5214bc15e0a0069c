using System.Collections.Generic;
using RennoRio.Business;

namespace RennoRio.Controls.BoardFilters
{
    /// <summary>The flop filter groups together; an empty list means no filter on that group.</summary>
    public class FlopFilterSet
    {
        public FlopFilterSet(List<HighCard> highCards, List<BoardPairings> boardPairings, List<FlushDraws> flushDraws, List<StraightDraws> straightDraws)
        {
            HighCards = highCards;
            BoardPairings = boardPairings;
            FlushDraws = flushDraws;
            StraightDraws = straightDraws;
        }

        public List<HighCard> HighCards { get; set; }
        public List<BoardPairings> BoardPairings { get; set; }
        public List<FlushDraws> FlushDraws { get; set; }
        public List<StraightDraws> StraightDraws { get; set; }
    }
}
