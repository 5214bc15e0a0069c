/*
 * Orders notes for display according to the priority setting held in caddyModel. Each named
 * priority builds a new list by inner-joining the notes with GlobalController.OrderedPrefixes on
 * name. Notes whose Name matches no key are dropped, and a name matching several keys appears once
 * per match. Pinned priorities also drop notes whose Pin equals decimal.MinValue. An unrecognised
 * setting returns every note in the collection's own enumeration order.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Documents;
using System.Windows.Media.TextFormatting;
using System.Security.Policy;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using RennoRio.Business;

namespace DorbeRex.Business
{
	public partial class NoteCache
	{
        /// <summary>
        /// Order according to priority order list
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        List<NoteDetails> SortNotesByPriority(BlockingCollection<NoteDetails> notes)
        {
            // The setting is turned into a string so it can be matched against the string
            // constants on SelectTableWindow.
            switch (caddyModel.Settings.PriorityList.ToString<string>())
            {
                case SelectTableWindow.PriorityOnPinnedName:
                    // Pin descending decides first; ties fall to Name ascending, then to the most
                    // recently accessed, then to the most recently modified.
                    return new List<NoteDetails>(
                        from n in notes
                        join p in GlobalController.OrderedPrefixes
                            on n.Name equals p.Key
                        where n.Pin > decimal.MinValue
                        orderby n.Pin descending,
                            n.Name,
                            n.Access descending,
                            n.Modified descending
                        select n
                    );

                // Access is compared before Name here, so among equal Pin values the most
                // recently accessed note comes first.
                case SelectTableWindow.PriorityOnPinnedAccess:
                    return new List<NoteDetails>(
                        from n in notes
						join p in GlobalController.OrderedPrefixes
							on n.Name equals p.Key
						where n.Pin > decimal.MinValue
                        orderby n.Pin descending,
                            n.Access descending,
                            n.Name,
                            n.Modified descending
                        select n
                    );

                case SelectTableWindow.PriorityOnPinnedModified:
                    // Among notes with the same Pin, the latest Modified wins before Name is
                    // looked at; two notes pinned at 2, "b" modified later than "a", come out "b"
                    // then "a".
                    return new List<NoteDetails>(
                        from n in notes
						join p in GlobalController.OrderedPrefixes
							on n.Name equals p.Key
						where n.Pin > decimal.MinValue
                        orderby n.Pin descending,
                            n.Modified descending,
                            n.Name,
                            n.Access descending
                        select n
                    );

                case SelectTableWindow.PriorityOnAccess:
                    // There is no Pin filter here, so unpinned notes are kept; Access decides
                    // first, with Name and then Modified breaking ties.
                    return new List<NoteDetails>(
                        from n in notes
						join p in GlobalController.OrderedPrefixes
							on n.Name equals p.Key
						orderby n.Access descending,
                            n.Name,
                            n.Modified descending
                        select n
                    );
                
                case SelectTableWindow.PriorityOnModified:
                    // Modified decides first, so the latest edit leads; Name and then Access only
                    // separate notes modified at the same moment.
                    return new List<NoteDetails>(
                        from n in notes
						join p in GlobalController.OrderedPrefixes
							on n.Name equals p.Key
						orderby n.Modified descending,
                            n.Name,
                            n.Access descending
                        select n
                    );
                
                case SelectTableWindow.PriorityOnUse:
                    // The most-used notes come first; Access plays no part in this ordering.
                    return new List<NoteDetails>(
                        from n in notes
						join p in GlobalController.OrderedPrefixes
							on n.Name equals p.Key
						orderby n.Use descending,
                            n.Name,
                            n.Modified descending
						select n
                    );

                case SelectTableWindow.PriorityOnPinned:
                    // The filter and keys match the PriorityOnPinnedName case, so both settings
                    // produce the same order.
                    return new List<NoteDetails>(
                        from n in notes
                        join p in GlobalController.OrderedPrefixes
                            on n.Name equals p.Key
                        where n.Pin > decimal.MinValue
                        orderby n.Pin descending,
                            n.Name,
                            n.Access descending,
                            n.Modified descending
                        select n
                    );

                // No join or filter runs here, so notes without a matching prefix key stay in the
                // list.
                default:
                    return new List<NoteDetails>(notes);
            }
        }
    }
}
