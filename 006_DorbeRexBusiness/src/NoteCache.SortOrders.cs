/*
 * Orders a set of notes by a named sort choice, after making sure a shared prefix-to-rank table is
 * filled from the controller's grouping setting. GlobalController.OrderedPrefixes is state shared
 * by all callers. It is refilled in place before the switch, because every named sort then
 * inner-joins the notes against it. Each named case pairs each note with its matching table entry,
 * applies a chain of six ordering keys, projects back to NoteDetails and copies the result into a
 * new list. Unrecognised sort names skip both the join and the ordering.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using RennoRio.Business;

namespace DorbeRex.Business
{
    public partial class NoteCache
    {
        /// <summary>
        /// The attribute stops the JIT from inlining this method, so it always runs as its own
        /// frame and shows up as itself in stack traces.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<NoteDetails> GetSortedNotes(BlockingCollection<NoteDetails> notes, string sortDescription)
        {
            // The table is rebuilt only when at least one existing entry satisfies HasNoValue and
            // a controller is present. Count visits every entry rather than stopping at the first
            // match. With Controller null, the table is used as it stands.
            if (GlobalController.OrderedPrefixes.Count(HasNoValue) > 0 && Controller != null)
            {
                // Clearing first means groupings no longer listed in the setting do not survive
                // the rebuild.
                GlobalController.OrderedPrefixes.Clear();

                // Ranks follow position in the setting, starting at 0, and are later matched
                // against each note's key during the join.
                var index = 0;

                // Split(';') does not trim, so " x" and "x" become different keys and match
                // different notes.
                foreach (var item in Controller.Settings.Groupings.Split(';'))
                {
                    // index++ runs even when TryAdd fails on a repeated name. The first occurrence
                    // keeps its rank and later ranks leave a gap: "x;y;x;z" gives x=0, y=1, z=3.
                    GlobalController.OrderedPrefixes.TryAdd(item.ToString(), index++);
                }
            }

            // Labels are compared by exact, case-sensitive string equality. A null or unlisted
            // description falls through to default.
            switch (sortDescription)
            {
                // Every named case has the same shape. Join is an inner join, so a note whose key
                // finds no table entry is dropped, and a note appears once for each entry whose
                // key matches.
                case "Descending address":
                    // The List constructor forces the deferred query to run once. Enumerating a
                    // BlockingCollection this way takes a snapshot and does not remove items.
                    // OrderBy is a stable sort, so notes tied on all six keys keep the join's
                    // order, which follows the order of notes.
                    return new List<NoteDetails>(notes.Join(GlobalController.OrderedPrefixes, GetPrefix, GetKey5, PairEntry).OrderBy(ReadCount).ThenByDescending(NotePriorityValue).ThenBy(NegatedDeviationValue2).ThenBy(OpportunityCount).ThenBy(OutputText).ThenBy(VariableScoreValue2).Select(NoteValue));

                // The cases differ only in their selector methods and in where the one descending
                // key sits in the chain. In the first six cases it is the second key.
                case "Oldest used first":
                    return new List<NoteDetails>(notes.Join(GlobalController.OrderedPrefixes, PrefixValue, KeyValue, ForgeEntry).OrderBy(FetchCount).ThenByDescending(NotePriorityTotal).ThenBy(NegatedDeviationTotal).ThenBy(OutputLabel).ThenBy(VariableScoreTotal).ThenBy(OpportunityTotal2).Select(NoteTotal));

                case "Recently used first":
                    return new List<NoteDetails>(notes.Join(GlobalController.OrderedPrefixes, PrefixTotal, KeyTotal, PackEntry).OrderBy(LookupCount).ThenByDescending(NotePrioritySum).ThenBy(OpportunityRaw).ThenBy(OutputValue).ThenBy(VariableScoreRaw).ThenBy(NegatedDeviationRaw).Select(NoteRaw));

                case "Oldest added first":
                    return new List<NoteDetails>(notes.Join(GlobalController.OrderedPrefixes, PrefixRaw, KeyRaw, JoinEntry).OrderBy(GetCount).ThenByDescending(NotePriorityRaw).ThenBy(OpportunitySum).ThenBy(NegatedDeviationSum).ThenBy(OutputSummary).ThenBy(VariableScoreSum).Select(NoteSum));

                case "Recently added first":
                    return new List<NoteDetails>(notes.Join(GlobalController.OrderedPrefixes, PrefixSum, KeySum, MakeNoteEntry).OrderBy(GetOccurrenceCount).ThenByDescending(GetNotePriority).ThenBy(GetOutputText2).ThenBy(GetVariableScore9).ThenBy(GetOpportunities5).ThenBy(GetNegatedDeviation2).Select(GetNote2));

                case "Most visited first":
                    return new List<NoteDetails>(notes.Join(GlobalController.OrderedPrefixes, GetPrefix10, GetKey, MakeNoteEntry2).OrderBy(GetOccurrenceCount2).ThenByDescending(GetNotePriority23).ThenBy(GetOutputText23).ThenBy(GetVariableScore23).ThenBy(GetNegatedDeviation22).ThenBy(GetOpportunities22).Select(GetNote22));

                // From here the descending key moves later in the chain. ThenBy only breaks ties,
                // so a later descending key affects only notes that are equal on every earlier
                // key. For example, two notes equal on the first two keys are ordered by the
                // descending third key.
                case "Least visited first":
                    return new List<NoteDetails>(notes.Join(GlobalController.OrderedPrefixes, GetPrefix22, GetKey2, MakeNoteEntry3).OrderBy(GetOccurrenceCount3).ThenBy(GetNegatedDeviation32).ThenByDescending(GetNotePriority32).ThenBy(GetOutputText32).ThenBy(GetVariableScore3).ThenBy(GetOpportunities3).Select(GetNote3));

                case "Highest preview rank first":
                    return new List<NoteDetails>(notes.Join(GlobalController.OrderedPrefixes, GetPrefix32, GetKey3, MakeNoteEntry4).OrderBy(GetOccurrenceCount4).ThenBy(GetNegatedDeviation4).ThenByDescending(GetNotePriority42).ThenBy(GetOpportunities42).ThenBy(GetOutputText42).ThenBy(GetVariableScore42).Select(GetNote4));

                // Here the descending key is fourth, so it only separates notes equal on the first
                // three ascending keys.
                case "Lowest preview rank first":
                    return new List<NoteDetails>(notes.Join(GlobalController.OrderedPrefixes, GetPrefix42, GetKey4, MakeNoteEntry5).OrderBy(GetOccurrenceCount5).ThenBy(GetNegatedDeviation5).ThenBy(GetOpportunities52).ThenByDescending(GetNotePriority5).ThenBy(GetOutputText5).ThenBy(GetVariableScore5).Select(GetNote5));

                // The descending key comes last, so it only orders notes that tie on all five
                // ascending keys before it.
                case "Ascending address":
                    return new List<NoteDetails>(notes.Join(GlobalController.OrderedPrefixes, GetPrefix5, GetKey52, MakeNoteEntry6).OrderBy(GetOccurrenceCount6).ThenBy(GetNegatedDeviation6).ThenBy(GetOpportunities63).ThenBy(GetOutputText62).ThenBy(GetVariableScore6).ThenByDescending(GetNotePriority6).Select(GetNote6));

                case "Sort order 11":
                    return new List<NoteDetails>(notes.Join(GlobalController.OrderedPrefixes, GetPrefix6, GetKey6, MakeNoteEntry7).OrderBy(GetOccurrenceCount7).ThenBy(GetNegatedDeviation7).ThenBy(GetOutputText7).ThenBy(GetVariableScore72).ThenByDescending(GetNotePriority7).ThenBy(GetOpportunities72).Select(GetNote7));

                case "Sort order 12":
                    return new List<NoteDetails>(notes.Join(GlobalController.OrderedPrefixes, GetPrefix72, GetKey7, MakeNoteEntry8).OrderBy(GetOccurrenceCount8).ThenBy(GetNegatedDeviation8).ThenBy(GetOutputText82).ThenBy(GetVariableScore8).ThenBy(GetOpportunities82).ThenByDescending(GetNotePriority8).Select(GetNote8));

                // Each case from here on references its own separately named key, result and
                // ordering selectors. Changing one case's order means editing only that case's
                // chain.
                case "Sort order 13":
                    return new List<NoteDetails>(notes.Join(GlobalController.OrderedPrefixes, GetPrefix82, GetKey8, MakeNoteEntry9).OrderBy(SelectPairValueFirst).ThenBy(SelectOpportunitiesFirst).ThenByDescending(SelectNotePriorityFirst).ThenBy(SelectOutputFirst).ThenBy(SelectVariableScoreFirst).ThenBy(SelectNegatedDeviationFirst).Select(SelectNoteDetailsFirst));

                case "Sort order 14":
                    return new List<NoteDetails>(notes.Join(GlobalController.OrderedPrefixes, GetPrefixFirst, GetPairKeyFirst, PairNoteWithEntryFirst).OrderBy(SelectPairValueSecond).ThenBy(SelectOpportunitiesSecond).ThenByDescending(SelectNotePrioritySecond).ThenBy(SelectNegatedDeviationSecond).ThenBy(SelectOutputSecond).ThenBy(SelectVariableScoreSecond).Select(SelectNoteDetailsSecond));

                case "Sort order 15":
                    return new List<NoteDetails>(notes.Join(GlobalController.OrderedPrefixes, GetPrefixSecond, GetPairKeySecond, PairNoteWithEntrySecond).OrderBy(SelectPairValueThird).ThenBy(SelectOpportunitiesThird).ThenBy(SelectOutputThird).ThenBy(SelectVariableScoreThird).ThenBy(SelectNegatedDeviationThird).ThenByDescending(SelectNotePriorityThird).Select(SelectNoteDetailsThird));

                case "Sort order 16":
                    return new List<NoteDetails>(notes.Join(GlobalController.OrderedPrefixes, GetPrefixThird, GetPairKeyThird, PairNoteWithEntryThird).OrderBy(SelectPairValueFourth).ThenBy(SelectOpportunitiesFourth).ThenBy(SelectOutputFourth).ThenBy(SelectVariableScoreFourth).ThenByDescending(SelectNotePriorityFourth).ThenBy(SelectNegatedDeviationFourth).Select(SelectNoteDetailsFourth));

                case "Sort order 17":
                    return new List<NoteDetails>(notes.Join(GlobalController.OrderedPrefixes, GetPrefixFourth, GetPairKeyFourth, PairNoteWithEntryFourth).OrderBy(SelectPairValueFifth).ThenBy(SelectOpportunitiesFifth).ThenBy(SelectNegatedDeviationFifth).ThenByDescending(SelectNotePriorityFifth).ThenBy(SelectOutputFifth).ThenBy(SelectVariableScoreFifth).Select(SelectNoteDetailsFifth));

                case "Sort order 18":
                    return new List<NoteDetails>(notes.Join(GlobalController.OrderedPrefixes, GetPrefixFifth, GetPairKeyFifth, PairNoteWithEntryFifth).OrderBy(SelectPairValueSixth).ThenBy(SelectOpportunitiesSixth).ThenBy(SelectNegatedDeviationSixth).ThenBy(SelectOutputSixth).ThenBy(SelectVariableScoreSixth).ThenByDescending(SelectNotePrioritySixth).Select(SelectNoteDetailsSixth));

                case "Sort order 19":
                    return new List<NoteDetails>(notes.Join(GlobalController.OrderedPrefixes, GetPrefixSixth, GetPairKeySixth, PairNoteWithEntrySixth).OrderBy(SelectPairValueSeventh).ThenBy(SelectOutputSeventh).ThenBy(SelectVariableScoreSeventh).ThenBy(SelectOpportunitiesSeventh).ThenByDescending(SelectNotePrioritySeventh).ThenBy(SelectNegatedDeviationSeventh).Select(SelectNoteDetailsSeventh));

                case "Sort order 20":
                    return new List<NoteDetails>(notes.Join(GlobalController.OrderedPrefixes, GetPrefixSeventh, GetPairKeySeventh, PairNoteWithEntrySeventh).OrderBy(SelectPairValueEighth).ThenBy(SelectOutputEighth).ThenBy(SelectVariableScoreEighth).ThenBy(SelectOpportunitiesEighth).ThenBy(SelectNegatedDeviationEighth).ThenByDescending(SelectNotePriorityEighth).Select(SelectNoteDetailsEighth));

                // This case and the next add SelectSecondary and SelectTertiary keys after the
                // descending key, with the same six-key shape as the other cases.
                case "Sort order 21":
                    return new List<NoteDetails>(notes.Join(GlobalController.OrderedPrefixes, GetPrefixEighth, GetPairKeyEighth, PairNoteWithEntryEighth).OrderBy(SelectPairValueNinth).ThenBy(SelectOutputNinth).ThenBy(SelectVariableScoreNinth).ThenByDescending(SelectNotePriorityNinth).ThenBy(SelectSecondaryNinth).ThenBy(SelectTertiaryNinth).Select(SelectNoteDetailsNinth));

                case "Sort order 22":
                    return new List<NoteDetails>(notes.Join(GlobalController.OrderedPrefixes, GetPrefixNinth, GetPairKeyNinth, PairNoteWithEntryNinth).OrderBy(SelectPairValueTenth).ThenBy(SelectOutputTenth).ThenBy(SelectVariableScoreTenth).ThenByDescending(SelectNotePriorityTenth).ThenBy(SelectSecondaryTenth).ThenBy(SelectTertiaryTenth).Select(SelectNoteDetailsTenth));

                case "Sort order 23":
                    return new List<NoteDetails>(notes.Join(GlobalController.OrderedPrefixes, GetPrefixTenth, GetPairKeyTenth, PairNoteWithEntryTenth).OrderBy(SelectPairValueEleventh).ThenBy(SelectOutputEleventh).ThenBy(SelectVariableScoreEleventh).ThenBy(SelectNegatedDeviationEleventh).ThenBy(SelectOpportunitiesEleventh).ThenByDescending(SelectNotePriorityEleventh).Select(SelectNoteDetailsEleventh));

                // The last named case puts the descending key fifth, so only the final ascending
                // key can break ties after it.
                case "Sort order 24":
                    return new List<NoteDetails>(notes.Join(GlobalController.OrderedPrefixes, GetPrefixEleventh, GetPairKeyEleventh, PairNoteWithEntryEleventh).OrderBy(SelectPairValueTwelfth).ThenBy(SelectOutputTwelfth).ThenBy(SelectVariableScoreTwelfth).ThenBy(SelectNegatedDeviationTwelfth).ThenByDescending(SelectNotePriorityTwelfth).ThenBy(SelectOpportunitiesTwelfth).Select(SelectNoteDetailsTwelfth));

                // Unlike every named case, this returns a plain copy in the collection's
                // enumeration order with no join. Notes whose prefix has no table entry are kept
                // here. The table refill above has still happened.
                default:
                    return notes.ToList();
            }
        }
    }
}
