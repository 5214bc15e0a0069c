/*
 * Pairs a NoteDetails with a string-and-int word entry, then reads single values back out of such
 * a pair, each through its own small static method marked NoInlining so the JIT keeps it as a
 * separate call. The pair builders return a new NotePair made from the note and the word. The
 * readers take from a pair its Group value, the note's Definition priority and Output text, its
 * VariableScore, Opportunities and negated absolute Deviation, or the note itself, and from a note
 * or word its Prefix or Key. The methods are static and touch no fields, so they share no state
 * and can be called in any order. Many bodies repeat under different names, so a change to one
 * reading rule must be made in every copy that shares it to keep them alike.
 */
namespace DorbeRex.Business
{
    using System;
	using System.Collections.Generic;
	using System.Runtime.CompilerServices;
	
	using RennoRio.Business;

	public partial class NoteCache
    {
		/// <summary>
		/// Builds a new NotePair, passing the note first and the word second to the NotePair
		/// constructor. KeyValuePair is a struct, so the word's key reference and count arrive here
		/// by value and later changes to the caller's variable do not reach this call.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static NotePair<NoteDetails, KeyValuePair<string, int>> MakeNoteEntry(NoteDetails note, KeyValuePair<string, int> word)
		{
			return new NotePair<NoteDetails, KeyValuePair<string, int>>(note, word);
		}

		/// <summary>
		/// Unlike the other pair readers here, this one reads from Group and never from Note, so it
		/// does not depend on the note's members at all.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static int GetOccurrenceCount(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
		{
			// This is the int Value of the member Group. It is read as-is, so a count of zero or a
			// negative count comes back unchanged.
			return pair.Group.Value;
		}

		/// <summary>
		/// Reaches NotePriority through the note's Definition, so a null Note, or a null Definition
		/// if it is a reference type, stops the call with a NullReferenceException. The decimal
		/// comes back unchanged, and decimal equality ignores trailing zeros, so 1.50 and 1.5
		/// compare equal.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static decimal GetNotePriority(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
		{
			return pair.Note.Definition.NotePriority;
		}

		/// <summary>
		/// The Output string is passed through as stored, with no trimming or case change, so null,
		/// empty or differently cased text comes back exactly as the Definition holds it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string GetOutputText2(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
		{
			return pair.Note.Definition.Output;
		}

		/// <summary>
		/// VariableScore is a long, so a score such as 3000000000, above int.MaxValue, is returned
		/// intact with no narrowing.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static long GetVariableScore9(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
		{
			return pair.Note.VariableScore;
		}

		/// <summary>
		/// Opportunities is returned with no bounds check, so zero or a negative count reaches the
		/// caller as stored.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static int GetOpportunities5(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
		{
			return pair.Note.Opportunities;
		}

		/// <summary>
		/// Negates the absolute Deviation, so the result is never above zero: 5 gives -5, -3 gives
		/// -3 and 0 gives 0. In an ascending order on this key the note farthest from zero comes
		/// first, since -5 sorts ahead of -3. Math.Abs throws OverflowException when Deviation
		/// holds the smallest value of its integer type, because that value has no positive
		/// counterpart of the same type.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static int GetNegatedDeviation2(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
		{
			return -Math.Abs(pair.Note.Deviation);
		}

		/// <summary>
		/// The note taken out here can be handed straight to the prefix readers, which take a
		/// NoteDetails rather than a pair.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static NoteDetails GetNote2(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
		{
			// This returns the same NoteDetails reference held in Note, not a copy, so changes made
			// through it are visible to every pair that shares the note.
			return pair.Note;
		}

		/// <summary>
		/// Reads Prefix from a bare NoteDetails, not from a pair, so it works on a note obtained
		/// through one of the GetNote readers; a null or empty prefix is returned unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string GetPrefix10(NoteDetails note)
		{
			return note.Prefix;
		}

		/// <summary>
		/// Returns the string half of a word entry. KeyValuePair permits a null key, and this
		/// method passes such a key through without a check.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string GetKey(KeyValuePair<string, int> word)
		{
			return word.Key;
		}

		/// <summary>
		/// Builds the pair exactly as MakeNoteEntry does. Nothing is cached, so building the same
		/// note and word twice makes a new NotePair each time rather than reusing an earlier one.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static NotePair<NoteDetails, KeyValuePair<string, int>> MakeNoteEntry2(NoteDetails note, KeyValuePair<string, int> word)
		{
			return new NotePair<NoteDetails, KeyValuePair<string, int>>(note, word);
		}

		/// <summary>
		/// Reads the same member as GetOccurrenceCount, so for one pair both give the same int.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static int GetOccurrenceCount2(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
		{
			return pair.Group.Value;
		}

		/// <summary>
		/// As a decimal, the priority keeps exact base-ten values: 0.1 plus 0.2 is exactly 0.3
		/// here, where double arithmetic would not give exactly 0.3.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static decimal GetNotePriority23(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
		{
			return pair.Note.Definition.NotePriority;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string GetOutputText23(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
		{
			return pair.Note.Definition.Output;
		}

		/// <summary>
		/// Same long read as GetVariableScore9; narrowing this result to int would wrap scores
		/// beyond int.MaxValue.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static long GetVariableScore23(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
		{
			return pair.Note.VariableScore;
		}

		/// <summary>
		/// Deviations of equal size and opposite sign, such as 4 and -4, both map to -4 and so tie
		/// on this key; a further key is needed to tell them apart.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static int GetNegatedDeviation22(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
		{
			return -Math.Abs(pair.Note.Deviation);
		}

		/// <summary>
		/// A null Note makes this read throw rather than return zero, since the pair's note is
		/// dereferenced directly.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static int GetOpportunities22(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
		{
			return pair.Note.Opportunities;
		}

		/// <summary>
		/// Returns the pair's note reference itself, so the result can be passed to GetPrefix22 or
		/// another prefix reader.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static NoteDetails GetNote22(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
		{
			return pair.Note;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string GetPrefix22(NoteDetails note)
		{
			return note.Prefix;
		}

		/// <summary>
		/// Gives the same key as GetKey for the same word entry, since the struct's Key is read
		/// directly.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string GetKey2(KeyValuePair<string, int> word)
		{
			return word.Key;
		}

		/// <summary>
		/// Pairs a note with a word the same way as the other builders, with no check on either
		/// argument, so a null note is stored without complaint.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static NotePair<NoteDetails, KeyValuePair<string, int>> MakeNoteEntry3(NoteDetails note, KeyValuePair<string, int> word)
		{
			return new NotePair<NoteDetails, KeyValuePair<string, int>>(note, word);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static int GetOccurrenceCount3(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
		{
			return pair.Group.Value;
		}

		/// <summary>
		/// Zero Deviation gives 0, the largest value this key can take, so a note with no deviation
		/// sorts last in ascending order and first in descending order.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static int GetNegatedDeviation32(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
		{
			return -Math.Abs(pair.Note.Deviation);
		}

		/// <summary>
		/// Priority comes straight from the Definition with no default, so two notes sharing one
		/// Definition always give equal priorities.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static decimal GetNotePriority32(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
		{
			return pair.Note.Definition.NotePriority;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string GetOutputText32(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
		{
			return pair.Note.Definition.Output;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static long GetVariableScore3(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
		{
			return pair.Note.VariableScore;
		}

		/// <summary>
		/// Same int read as GetOpportunities5; only the method name differs.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static int GetOpportunities3(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
		{
			return pair.Note.Opportunities;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static NoteDetails GetNote3(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
		{
			return pair.Note;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string GetPrefix3(NoteDetails note)
		{
			return note.Prefix;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string GetKey3(KeyValuePair<string, int> word)
		{
			return word.Key;
		}

		/// <summary>
		/// Builds the pair in note-then-word order, matching every other builder, so pairs from any
		/// of them read back the same way.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static NotePair<NoteDetails, KeyValuePair<string, int>> MakeNoteEntry4(NoteDetails note, KeyValuePair<string, int> word)
		{
			return new NotePair<NoteDetails, KeyValuePair<string, int>>(note, word);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static int GetOccurrenceCount4(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
		{
			return pair.Group.Value;
		}

		/// <summary>
		/// With Deviation at -7 this returns -7, and with 2 it returns -2, so ascending order puts
		/// the -7 note first.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static int GetNegatedDeviation4(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
		{
			return -Math.Abs(pair.Note.Deviation);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static decimal GetNotePriority42(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
		{
			return pair.Note.Definition.NotePriority;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static int GetOpportunities42(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
		{
			return pair.Note.Opportunities;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string GetOutputText42(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
		{
			return pair.Note.Definition.Output;
		}

		/// <summary>
		/// Returns the long score; two notes with equal scores tie here and need another key to be
		/// ordered.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static long GetVariableScore42(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
		{
			return pair.Note.VariableScore;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static NoteDetails GetNote4(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
		{
			return pair.Note;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string GetPrefix42(NoteDetails note)
		{
			return note.Prefix;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string GetKey4(KeyValuePair<string, int> word)
		{
			return word.Key;
		}

		/// <summary>
		/// Like the other builders, this one takes the word by value, so the NotePair gets the key
		/// and count as they stood at the time of the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static NotePair<NoteDetails, KeyValuePair<string, int>> MakeNoteEntry5(NoteDetails note, KeyValuePair<string, int> word)
		{
			return new NotePair<NoteDetails, KeyValuePair<string, int>>(note, word);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static int GetOccurrenceCount5(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
		{
			return pair.Group.Value;
		}

		/// <summary>
		/// The sign of Deviation is dropped before negation, so this key ranks notes only by
		/// distance from zero.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static int GetNegatedDeviation5(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
		{
			return -Math.Abs(pair.Note.Deviation);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static int GetOpportunities52(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
		{
			return pair.Note.Opportunities;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static decimal GetNotePriority5(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
		{
			return pair.Note.Definition.NotePriority;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string GetOutputText5(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
		{
			return pair.Note.Definition.Output;
		}

		/// <summary>
		/// Identical read to the other VariableScore readers; each copy must change together to
		/// keep every key consistent.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static long GetVariableScore5(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
		{
			return pair.Note.VariableScore;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static NoteDetails GetNote5(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
		{
			return pair.Note;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string GetPrefix5(NoteDetails note)
		{
			return note.Prefix;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string GetKey52(KeyValuePair<string, int> word)
		{
			return word.Key;
		}

		/// <summary>
		/// Creates a fresh pair from the note and word and returns it; the builder keeps no
		/// reference to it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static NotePair<NoteDetails, KeyValuePair<string, int>> MakeNoteEntry6(NoteDetails note, KeyValuePair<string, int> word)
		{
			return new NotePair<NoteDetails, KeyValuePair<string, int>>(note, word);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static int GetOccurrenceCount6(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
		{
			return pair.Group.Value;
		}

		/// <summary>
		/// With Deviation 1 this gives -1 and with -10 it gives -10, so ascending order lists the
		/// -10 note before the 1 note.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static int GetNegatedDeviation6(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
		{
			return -Math.Abs(pair.Note.Deviation);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static int GetOpportunities63(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
		{
			return pair.Note.Opportunities;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string GetOutputText62(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
		{
			return pair.Note.Definition.Output;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static long GetVariableScore6(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
		{
			return pair.Note.VariableScore;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static decimal GetNotePriority6(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
		{
			return pair.Note.Definition.NotePriority;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static NoteDetails GetNote6(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
		{
			return pair.Note;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string GetPrefix6(NoteDetails note)
		{
			return note.Prefix;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string GetKey6(KeyValuePair<string, int> word)
		{
			return word.Key;
		}

		/// <summary>
		/// Same construction as the other builders: note first, word second, new pair on each call.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static NotePair<NoteDetails, KeyValuePair<string, int>> MakeNoteEntry7(NoteDetails note, KeyValuePair<string, int> word)
		{
			return new NotePair<NoteDetails, KeyValuePair<string, int>>(note, word);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static int GetOccurrenceCount7(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
		{
			return pair.Group.Value;
		}

		/// <summary>
		/// Throws OverflowException through Math.Abs on the smallest value of Deviation's type, as
		/// the other deviation readers do.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static int GetNegatedDeviation7(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
		{
			return -Math.Abs(pair.Note.Deviation);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string GetOutputText7(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
		{
			return pair.Note.Definition.Output;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static long GetVariableScore72(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
		{
			return pair.Note.VariableScore;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static decimal GetNotePriority7(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
		{
			return pair.Note.Definition.NotePriority;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static int GetOpportunities72(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
		{
			return pair.Note.Opportunities;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static NoteDetails GetNote7(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
		{
			return pair.Note;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string GetPrefix72(NoteDetails note)
		{
			return note.Prefix;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string GetKey7(KeyValuePair<string, int> word)
		{
			return word.Key;
		}

		/// <summary>
		/// Builds one more NotePair in the same shape as every earlier builder.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static NotePair<NoteDetails, KeyValuePair<string, int>> MakeNoteEntry8(NoteDetails note, KeyValuePair<string, int> word)
		{
			return new NotePair<NoteDetails, KeyValuePair<string, int>>(note, word);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static int GetOccurrenceCount8(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
		{
			return pair.Group.Value;
		}

		/// <summary>
		/// Result is 0 or negative for every Deviation that does not throw, matching every other
		/// negated-deviation reader.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static int GetNegatedDeviation8(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
		{
			return -Math.Abs(pair.Note.Deviation);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string GetOutputText82(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
		{
			return pair.Note.Definition.Output;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static long GetVariableScore8(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
		{
			return pair.Note.VariableScore;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static int GetOpportunities82(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
		{
			return pair.Note.Opportunities;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static decimal GetNotePriority8(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
		{
			return pair.Note.Definition.NotePriority;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static NoteDetails GetNote8(NotePair<NoteDetails, KeyValuePair<string, int>> pair)
		{
			return pair.Note;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string GetPrefix82(NoteDetails note)
		{
			return note.Prefix;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string GetKey8(KeyValuePair<string, int> word)
		{
			return word.Key;
		}

		/// <summary>
		/// Last builder here; like the others, it makes a new pair from the given note and word
		/// each time it is called.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static NotePair<NoteDetails, KeyValuePair<string, int>> MakeNoteEntry9(NoteDetails note, KeyValuePair<string, int> word)
		{
			return new NotePair<NoteDetails, KeyValuePair<string, int>>(note, word);
		}
	}
}
