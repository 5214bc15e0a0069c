/*
 * Provides small static helpers for NoteCache that combine a NoteDetails with a string-keyed
 * integer entry into one NotePair, test whether its definition is flagged for the notes popup, and
 * read single values from the pair or its parts. No helper reads or writes shared state, so they
 * can be called in any order. The same set recurs in eight groups that mostly differ only in their
 * names and in the order they are declared. Helpers with the same body return the same value for
 * the same input, so a call to one group's helper can be swapped for another's.
 */
namespace DorbeRex.Business
{
   using RennoRio.Business;
   using System;
   using System.Collections.Generic;

   public partial class NoteCache
   {
      /// <summary>
      /// Wraps both arguments in one NotePair so a single value carries them, and the helpers below
      /// read the details back through pair.Note. The entry is a KeyValuePair struct, so the pair
      /// holds its own copy of the key and count.
      /// </summary>
      private static NotePair<NoteDetails, KeyValuePair<string, int>> CreateNoteCandidate(NoteDetails details, KeyValuePair<string, int> entry)
      {
         return new NotePair<NoteDetails, KeyValuePair<string, int>>(details, entry);
      }

      /// <summary>
      /// Returns the definition's popup flag unchanged, so a filter using this predicate keeps a
      /// pair exactly when that flag is true.
      /// </summary>
      private static bool ShouldShowInNotesPopup(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
      {
         return pair.Note.Definition.IsShowInNotesPopup;
      }

      /// <summary>
      /// Reads the text from the note's definition rather than from the note itself, going through
      /// two property reads.
      /// </summary>
      private static string GetOutputText9(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
      {
         return pair.Note.Definition.Output;
      }

      /// <summary>
      /// VariableScore is a long, so as a key it compares without narrowing; a score of 5000000000
      /// still ranks above 2147483647.
      /// </summary>
      private static long GetVariableScore2(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
      {
         return pair.Note.VariableScore;
      }

      /// <summary>
      /// Returns the note's opportunity count as a plain int with no adjustment.
      /// </summary>
      private static int GetOpportunities6(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
      {
         return pair.Note.Opportunities;
      }

      /// <summary>
      /// Negates the magnitude so that larger deviations give smaller keys: a Deviation of -7 and
      /// one of 3 give -7 and -3, so an ascending order puts -7 first. Math.Abs throws
      /// OverflowException when Deviation is int.MinValue, because that magnitude has no int form.
      /// </summary>
      private static int GetNegatedAbsoluteDeviation(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
      {
         return -Math.Abs(pair.Note.Deviation);
      }

      /// <summary>
      /// Projects the pair back to the details alone, so anything built from this result no longer
      /// carries the entry's key or count.
      /// </summary>
      private static NoteDetails GetNoteDetails(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
      {
         return pair.Note;
      }

      /// <summary>
      /// Takes a NoteDetails rather than a pair, so it can be applied to what GetNoteDetails
      /// returns.
      /// </summary>
      private static string GetPrefix9(NoteDetails details)
      {
         return details.Prefix;
      }

      /// <summary>
      /// Works on the bare entry before it is paired and returns only the string key, discarding
      /// the int value.
      /// </summary>
      private static string GetEntryKey(KeyValuePair<string, int> entry)
      {
         return entry.Key;
      }

      /// <summary>
      /// Builds the same NotePair as CreateNoteCandidate, with the details first and the entry
      /// second.
      /// </summary>
      private static NotePair<NoteDetails, KeyValuePair<string, int>> CreateNoteCandidate2(NoteDetails details, KeyValuePair<string, int> entry)
      {
         return new NotePair<NoteDetails, KeyValuePair<string, int>>(details, entry);
      }

      private static bool ShouldShowInNotesPopup2(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
      {
         return pair.Note.Definition.IsShowInNotesPopup;
      }

      /// <summary>
      /// NotePriority is a decimal, so priorities such as 1.5 and 1.25 compare exactly, without
      /// binary rounding.
      /// </summary>
      private static decimal GetNotePriority22(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
      {
         return pair.Note.Definition.NotePriority;
      }

      private static string GetOutputText22(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
      {
         return pair.Note.Definition.Output;
      }

      private static long GetVariableScore22(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
      {
         return pair.Note.VariableScore;
      }

      private static int GetOpportunities2(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
      {
         return pair.Note.Opportunities;
      }

      /// <summary>
      /// Same key as GetNegatedAbsoluteDeviation: a Deviation of 0 gives 0, which is the largest
      /// key any deviation can give.
      /// </summary>
      private static int GetNegatedAbsoluteDeviation2(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
      {
         return -Math.Abs(pair.Note.Deviation);
      }

      /// <summary>
      /// Once the pair is reduced to its details, identical details coming from different entries
      /// can no longer be told apart by their key.
      /// </summary>
      private static NoteDetails GetNoteDetails2(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
      {
         return pair.Note;
      }

      private static string GetPrefix2(NoteDetails details)
      {
         return details.Prefix;
      }

      private static string GetEntryKey2(KeyValuePair<string, int> entry)
      {
         return entry.Key;
      }

      /// <summary>
      /// Argument order matters here: the details must come first and the entry second to match the
      /// NotePair type parameters.
      /// </summary>
      private static NotePair<NoteDetails, KeyValuePair<string, int>> CreateNoteCandidate3(NoteDetails details, KeyValuePair<string, int> entry)
      {
         return new NotePair<NoteDetails, KeyValuePair<string, int>>(details, entry);
      }

      private static bool ShouldShowInNotesPopup3(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
      {
         return pair.Note.Definition.IsShowInNotesPopup;
      }

      /// <summary>
      /// With equal magnitudes, a Deviation of 4 and one of -4 both give -4, so this key alone does
      /// not separate them.
      /// </summary>
      private static int GetNegatedAbsoluteDeviation3(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
      {
         return -Math.Abs(pair.Note.Deviation);
      }

      /// <summary>
      /// A decimal key keeps the priority's full scale, so 2.0 and 2 compare as equal.
      /// </summary>
      private static decimal GetNotePriority3(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
      {
         return pair.Note.Definition.NotePriority;
      }

      private static string GetOutputText3(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
      {
         return pair.Note.Definition.Output;
      }

      private static long GetVariableScore32(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
      {
         return pair.Note.VariableScore;
      }

      private static int GetOpportunities32(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
      {
         return pair.Note.Opportunities;
      }

      private static NoteDetails GetNoteDetails3(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
      {
         return pair.Note;
      }

      /// <summary>
      /// Reads from the KeyValuePair copy it is given, so nothing it does can touch the source
      /// collection.
      /// </summary>
      private static string GetEntryKey3(KeyValuePair<string, int> entry)
      {
         return entry.Key;
      }

      private static NotePair<NoteDetails, KeyValuePair<string, int>> CreateNoteCandidate4(NoteDetails details, KeyValuePair<string, int> entry)
      {
         return new NotePair<NoteDetails, KeyValuePair<string, int>>(details, entry);
      }

      private static bool ShouldShowInNotesPopup4(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
      {
         return pair.Note.Definition.IsShowInNotesPopup;
      }

      /// <summary>
      /// A Deviation of 12 gives -12 and one of -5 gives -5, so an ascending order places the 12
      /// ahead of the -5.
      /// </summary>
      private static int GetNegatedAbsoluteDeviation4(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
      {
         return -Math.Abs(pair.Note.Deviation);
      }

      private static decimal GetNotePriority4(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
      {
         return pair.Note.Definition.NotePriority;
      }

      /// <summary>
      /// Opportunities is read from the note itself, not from its definition, so notes that share a
      /// definition can still differ on this value.
      /// </summary>
      private static int GetOpportunities4(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
      {
         return pair.Note.Opportunities;
      }

      private static string GetOutputText4(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
      {
         return pair.Note.Definition.Output;
      }

      /// <summary>
      /// Widens nothing and rounds nothing; the long is passed through exactly as stored.
      /// </summary>
      private static long GetVariableScore43(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
      {
         return pair.Note.VariableScore;
      }

      private static NoteDetails GetNoteDetails4(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
      {
         return pair.Note;
      }

      /// <summary>
      /// Returns whatever the details hold as Prefix, passing a null straight through to the
      /// caller.
      /// </summary>
      private static string GetPrefix4(NoteDetails details)
      {
         return details.Prefix;
      }

      private static string GetEntryKey4(KeyValuePair<string, int> entry)
      {
         return entry.Key;
      }

      private static NotePair<NoteDetails, KeyValuePair<string, int>> CreateNoteCandidate5(NoteDetails details, KeyValuePair<string, int> entry)
      {
         return new NotePair<NoteDetails, KeyValuePair<string, int>>(details, entry);
      }

      private static bool ShouldShowInNotesPopup5(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
      {
         return pair.Note.Definition.IsShowInNotesPopup;
      }

      /// <summary>
      /// Here too Math.Abs overflows on int.MinValue; every other int yields a value from 0 down to
      /// -2147483647.
      /// </summary>
      private static int GetNegatedAbsoluteDeviation5(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
      {
         return -Math.Abs(pair.Note.Deviation);
      }

      private static int GetOpportunities53(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
      {
         return pair.Note.Opportunities;
      }

      private static decimal GetNotePriority52(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
      {
         // Goes through Definition as the popup flag and output text do, so every note sharing one
         // definition gets the same priority.
         return pair.Note.Definition.NotePriority;
      }

      private static string GetOutputText52(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
      {
         return pair.Note.Definition.Output;
      }

      private static long GetVariableScore52(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
      {
         return pair.Note.VariableScore;
      }

      private static NoteDetails GetNoteDetails5(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
      {
         return pair.Note;
      }

      private static string GetPrefix52(NoteDetails details)
      {
         return details.Prefix;
      }

      private static string GetEntryKey5(KeyValuePair<string, int> entry)
      {
         return entry.Key;
      }

      /// <summary>
      /// Each call creates a new pair, and pairs made from the same details and entry carry the
      /// same values.
      /// </summary>
      private static NotePair<NoteDetails, KeyValuePair<string, int>> CreateNoteCandidate6(NoteDetails details, KeyValuePair<string, int> entry)
      {
         return new NotePair<NoteDetails, KeyValuePair<string, int>>(details, entry);
      }

      private static bool ShouldShowInNotesPopup6(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
      {
         return pair.Note.Definition.IsShowInNotesPopup;
      }

      /// <summary>
      /// A Deviation of -1 gives -1, just below the 0 that an exact match gives, so under an
      /// ascending order near misses come last just before exact ones.
      /// </summary>
      private static int GetNegatedAbsoluteDeviation6(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
      {
         return -Math.Abs(pair.Note.Deviation);
      }

      private static int GetOpportunities62(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
      {
         return pair.Note.Opportunities;
      }

      private static string GetOutputText6(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
      {
         return pair.Note.Definition.Output;
      }

      private static long GetVariableScore62(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
      {
         return pair.Note.VariableScore;
      }

      private static decimal GetNotePriority62(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
      {
         // Declared after the output and score selectors in this group, but it reads the same
         // decimal as the other priority helpers.
         return pair.Note.Definition.NotePriority;
      }

      private static NoteDetails GetNoteDetails6(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
      {
         return pair.Note;
      }

      private static string GetPrefix62(NoteDetails details)
      {
         return details.Prefix;
      }

      private static string GetEntryKey6(KeyValuePair<string, int> entry)
      {
         return entry.Key;
      }

      /// <summary>
      /// Same construction as the other candidate builders; the resulting pair is what the seven
      /// pair-based readers in this group take.
      /// </summary>
      private static NotePair<NoteDetails, KeyValuePair<string, int>> CreateNoteCandidate7(NoteDetails details, KeyValuePair<string, int> entry)
      {
         return new NotePair<NoteDetails, KeyValuePair<string, int>>(details, entry);
      }

      private static bool ShouldShowInNotesPopup7(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
      {
         return pair.Note.Definition.IsShowInNotesPopup;
      }

      /// <summary>
      /// A Deviation of 9 and one of -2 give -9 and -2; in ascending order the 9 comes first.
      /// </summary>
      private static int GetNegatedAbsoluteDeviation7(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
      {
         return -Math.Abs(pair.Note.Deviation);
      }

      private static string GetOutputText72(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
      {
         return pair.Note.Definition.Output;
      }

      private static long GetVariableScore7(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
      {
         return pair.Note.VariableScore;
      }

      private static decimal GetNotePriority72(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
      {
         return pair.Note.Definition.NotePriority;
      }

      private static int GetOpportunities7(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
      {
         return pair.Note.Opportunities;
      }

      private static NoteDetails GetNoteDetails7(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
      {
         return pair.Note;
      }

      /// <summary>
      /// Works on the details produced by GetNoteDetails7, not on the pair, like the other prefix
      /// readers.
      /// </summary>
      private static string GetPrefix7(NoteDetails details)
      {
         return details.Prefix;
      }

      private static string GetEntryKey7(KeyValuePair<string, int> entry)
      {
         return entry.Key;
      }

      private static NotePair<NoteDetails, KeyValuePair<string, int>> CreateNoteCandidate8(NoteDetails details, KeyValuePair<string, int> entry)
      {
         return new NotePair<NoteDetails, KeyValuePair<string, int>>(details, entry);
      }

      /// <summary>
      /// Passes the flag through unchanged, so the answer depends only on the definition and never
      /// on the paired entry.
      /// </summary>
      private static bool ShouldShowInNotesPopup8(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
      {
         return pair.Note.Definition.IsShowInNotesPopup;
      }

      private static int GetNegatedAbsoluteDeviation8(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
      {
         // A Deviation of 3 gives -3 and one of -8 gives -8, so an ascending order places the -8
         // first.
         return -Math.Abs(pair.Note.Deviation);
      }

      private static string GetOutputText8(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
      {
         return pair.Note.Definition.Output;
      }

      private static long GetVariableScore82(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
      {
         return pair.Note.VariableScore;
      }

      private static int GetOpportunities8(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
      {
         return pair.Note.Opportunities;
      }

      /// <summary>
      /// Last reader declared in this group; like the other priority helpers, it returns the
      /// definition's decimal as it is.
      /// </summary>
      private static decimal GetNotePriority82(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
      {
         return pair.Note.Definition.NotePriority;
      }

      private static NoteDetails GetNoteDetails8(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
      {
         return pair.Note;
      }

      private static string GetPrefix8(NoteDetails details)
      {
         return details.Prefix;
      }

      /// <summary>
      /// Like every entry-key reader, it returns only the string key and leaves the int value out
      /// of the result.
      /// </summary>
      private static string GetEntryKey8(KeyValuePair<string, int> entry)
      {
         return entry.Key;
      }
   }
}
