/*
 * Sorts a list of notes for display according to a sort-option label. For every recognised label,
 * the method inner-joins each note to GlobalController.OrderedPrefixes on its noteTypePrefix. The
 * priority value taken from that table is always the primary sort key, and notes whose prefix has
 * no entry are dropped. Notes with a non-empty ownerInstitutionID are then kept only when that
 * priority is below 500. The rest are ordered by the label's own sequence of tie-breakers over
 * subtype group priority, group priority, isPublic, eventDateTime and noteId. Unknown labels and
 * empty input return the caller's list unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;

namespace RennoRio.Business.Database
{
    public partial class CloudPostgre : AbstractPostgre
    {
        /// <summary>
        /// NoInlining tells the JIT to keep this method as its own call frame rather than copying
        /// its body into callers. It has no effect on the sorting result.
        /// </summary>
        [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<NoteDetails> GetSortedNotes(List<NoteDetails> notes, string sortDescription)
        {
            // An empty list is returned as the same instance, not a copy, so a caller that later
            // adds to the result adds to its own input. A null list throws here, because Count is
            // read first.
            if (notes.Count == 0) return notes;

            // Labels are matched as exact, case-sensitive strings, and a null or misspelt label
            // falls to default. Each recognised case builds the same pipeline, and only the ThenBy
            // chain differs. Join pairs a note with every matching prefix entry, so a duplicated
            // key would yield the note twice. Where keeps priority < 500 only for notes with an
            // owner ID, and a null ID counts as non-empty. For example, a note with
            // ownerInstitutionID "A" whose prefix maps to 600 is removed, while the same note with
            // "" stays.
            switch(sortDescription)
            {
                // The subtype priority is sorted descending and the group priority ascending. So
                // two notes of one type with subtype priorities 5 and 2 come out 5 then 2,
                // whatever their dates. isPublic splits notes only once both group keys tie, and
                // dates run oldest first within each isPublic block.
                case "Last Update (Oldest First)":
                    return new List<NoteDetails>(notes.Join(GlobalController.OrderedPrefixes, l => l.noteTypePrefix, r => r.Key, (l, r) => new { Note = l, NoteTypePriority = r }).Where(r => (r.Note.ownerInstitutionID != "" ? r.NoteTypePriority.Value < 500 : true)).OrderBy(e => e.NoteTypePriority.Value).ThenByDescending(e => e.Note.progressNoteSubTypeGroupPriority).ThenBy(e => e.Note.progressNoteGroupPriority).ThenBy(e => e.Note.isPublic).ThenBy(e => e.Note.eventDateTime).ThenBy(e => e.Note.noteId).Select(e => e.Note));

                // Same keys as the case above, but eventDateTime and noteId come before isPublic
                // here, so public and non-public notes interleave by date. This case sorts dates
                // descending, newest first.
                case "Last Update (Newest First)":
                    // noteId sits between the date and isPublic, so isPublic only decides order
                    // between notes that share both eventDateTime and noteId.
                    return new List<NoteDetails>(notes.Join(GlobalController.OrderedPrefixes, l => l.noteTypePrefix, r => r.Key, (l, r) => new { Note = l, NoteTypePriority = r }).Where(r => (r.Note.ownerInstitutionID != "" ? r.NoteTypePriority.Value < 500 : true)).OrderBy(e => e.NoteTypePriority.Value).ThenByDescending(e => e.Note.progressNoteSubTypeGroupPriority).ThenBy(e => e.Note.progressNoteGroupPriority).ThenByDescending(e => e.Note.eventDateTime).ThenBy(e => e.Note.noteId).ThenBy(e => e.Note.isPublic).Select(e => e.Note));

                // Unlike the Last Update cases, isPublic comes straight after the subtype
                // priority. Group priority no longer separates notes and only breaks ties left
                // after eventDateTime and noteId.
                case "Entry Date (Oldest/First)":
                    return new List<NoteDetails>(notes.Join(GlobalController.OrderedPrefixes, l => l.noteTypePrefix, r => r.Key, (l, r) => new { Note = l, NoteTypePriority = r }).Where(r => (r.Note.ownerInstitutionID != "" ? r.NoteTypePriority.Value < 500 : true)).OrderBy(e => e.NoteTypePriority.Value).ThenByDescending(e => e.Note.progressNoteSubTypeGroupPriority).ThenBy(e => e.Note.isPublic).ThenBy(e => e.Note.eventDateTime).ThenBy(e => e.Note.noteId).ThenBy(e => e.Note.progressNoteGroupPriority).Select(e => e.Note));

                // The descending date follows isPublic and progressNoteGroupPriority, so
                // newest-first applies inside each group block rather than across the whole note
                // type.
                case "Entry Date (Newest/First)":
                    return new List<NoteDetails>(notes.Join(GlobalController.OrderedPrefixes, l => l.noteTypePrefix, r => r.Key, (l, r) => new { Note = l, NoteTypePriority = r }).Where(r => (r.Note.ownerInstitutionID != "" ? r.NoteTypePriority.Value < 500 : true)).OrderBy(e => e.NoteTypePriority.Value).ThenByDescending(e => e.Note.progressNoteSubTypeGroupPriority).ThenBy(e => e.Note.isPublic).ThenBy(e => e.Note.progressNoteGroupPriority).ThenByDescending(e => e.Note.eventDateTime).ThenBy(e => e.Note.noteId).Select(e => e.Note));

                // After the subtype priority, dates run oldest first. progressNoteGroupPriority
                // and isPublic follow noteId, so they only order notes whose date and id both
                // match.
                case "Note Favourites":
                    return new List<NoteDetails>(notes.Join(GlobalController.OrderedPrefixes, l => l.noteTypePrefix, r => r.Key, (l, r) => new { Note = l, NoteTypePriority = r }).Where(r => (r.Note.ownerInstitutionID != "" ? r.NoteTypePriority.Value < 500 : true)).OrderBy(e => e.NoteTypePriority.Value).ThenByDescending(e => e.Note.progressNoteSubTypeGroupPriority).ThenBy(e => e.Note.eventDateTime).ThenBy(e => e.Note.noteId).ThenBy(e => e.Note.progressNoteGroupPriority).ThenBy(e => e.Note.isPublic).Select(e => e.Note));

                // Same leading keys as the case above, with the last two tie-breakers swapped.
                // This changes order only among notes equal on every earlier key, including
                // noteId.
                case "Note Type":
                    return new List<NoteDetails>(notes.Join(GlobalController.OrderedPrefixes, l => l.noteTypePrefix, r => r.Key, (l, r) => new { Note = l, NoteTypePriority = r }).Where(r => (r.Note.ownerInstitutionID != "" ? r.NoteTypePriority.Value < 500 : true)).OrderBy(e => e.NoteTypePriority.Value).ThenByDescending(e => e.Note.progressNoteSubTypeGroupPriority).ThenBy(e => e.Note.eventDateTime).ThenBy(e => e.Note.noteId).ThenBy(e => e.Note.isPublic).ThenBy(e => e.Note.progressNoteGroupPriority).Select(e => e.Note));

                // From here the group priority precedes the subtype priority. Within a type, notes
                // are first gathered by lowest progressNoteGroupPriority, then by highest subtype
                // priority, then by ascending date.
                case "Alerts":
                    return new List<NoteDetails>(notes.Join(GlobalController.OrderedPrefixes, l => l.noteTypePrefix, r => r.Key, (l, r) => new { Note = l, NoteTypePriority = r }).Where(r => (r.Note.ownerInstitutionID != "" ? r.NoteTypePriority.Value < 500 : true)).OrderBy(e => e.NoteTypePriority.Value).ThenBy(e => e.Note.progressNoteGroupPriority).ThenByDescending(e => e.Note.progressNoteSubTypeGroupPriority).ThenBy(e => e.Note.eventDateTime).ThenBy(e => e.Note.noteId).ThenBy(e => e.Note.isPublic).Select(e => e.Note));

                // As in Alerts, but isPublic comes before the date, so each group and subtype
                // block splits by isPublic before being dated.
                case "Reminders":
                    return new List<NoteDetails>(notes.Join(GlobalController.OrderedPrefixes, l => l.noteTypePrefix, r => r.Key, (l, r) => new { Note = l, NoteTypePriority = r }).Where(r => (r.Note.ownerInstitutionID != "" ? r.NoteTypePriority.Value < 500 : true)).OrderBy(e => e.NoteTypePriority.Value).ThenBy(e => e.Note.progressNoteGroupPriority).ThenByDescending(e => e.Note.progressNoteSubTypeGroupPriority).ThenBy(e => e.Note.isPublic).ThenBy(e => e.Note.eventDateTime).ThenBy(e => e.Note.noteId).Select(e => e.Note));

                // isPublic is lifted above the subtype priority, so public status separates notes
                // inside a group before the subtype priority is consulted.
                case "Follow-Ups":
                    return new List<NoteDetails>(notes.Join(GlobalController.OrderedPrefixes, l => l.noteTypePrefix, r => r.Key, (l, r) => new { Note = l, NoteTypePriority = r }).Where(r => (r.Note.ownerInstitutionID != "" ? r.NoteTypePriority.Value < 500 : true)).OrderBy(e => e.NoteTypePriority.Value).ThenBy(e => e.Note.progressNoteGroupPriority).ThenBy(e => e.Note.isPublic).ThenByDescending(e => e.Note.progressNoteSubTypeGroupPriority).ThenBy(e => e.Note.eventDateTime).ThenBy(e => e.Note.noteId).Select(e => e.Note));

                // The subtype priority moves to the end, after noteId, so it only orders notes
                // that tie on group, isPublic, date and id.
                case "Facilitation (Points)":
                    return new List<NoteDetails>(notes.Join(GlobalController.OrderedPrefixes, l => l.noteTypePrefix, r => r.Key, (l, r) => new { Note = l, NoteTypePriority = r }).Where(r => (r.Note.ownerInstitutionID != "" ? r.NoteTypePriority.Value < 500 : true)).OrderBy(e => e.NoteTypePriority.Value).ThenBy(e => e.Note.progressNoteGroupPriority).ThenBy(e => e.Note.isPublic).ThenBy(e => e.Note.eventDateTime).ThenBy(e => e.Note.noteId).ThenByDescending(e => e.Note.progressNoteSubTypeGroupPriority).Select(e => e.Note));

                // After the group priority, dates ascend directly, and the subtype priority and
                // isPublic trail noteId.
                case "Character":
                    return new List<NoteDetails>(notes.Join(GlobalController.OrderedPrefixes, l => l.noteTypePrefix, r => r.Key, (l, r) => new { Note = l, NoteTypePriority = r }).Where(r => (r.Note.ownerInstitutionID != "" ? r.NoteTypePriority.Value < 500 : true)).OrderBy(e => e.NoteTypePriority.Value).ThenBy(e => e.Note.progressNoteGroupPriority).ThenBy(e => e.Note.eventDateTime).ThenBy(e => e.Note.noteId).ThenByDescending(e => e.Note.progressNoteSubTypeGroupPriority).ThenBy(e => e.Note.isPublic).Select(e => e.Note));

                // Differs from Character only in the order of the two keys after noteId.
                case "Criminogenic Needs":
                    return new List<NoteDetails>(notes.Join(GlobalController.OrderedPrefixes, l => l.noteTypePrefix, r => r.Key, (l, r) => new { Note = l, NoteTypePriority = r }).Where(r => (r.Note.ownerInstitutionID != "" ? r.NoteTypePriority.Value < 500 : true)).OrderBy(e => e.NoteTypePriority.Value).ThenBy(e => e.Note.progressNoteGroupPriority).ThenBy(e => e.Note.eventDateTime).ThenBy(e => e.Note.noteId).ThenBy(e => e.Note.isPublic).ThenByDescending(e => e.Note.progressNoteSubTypeGroupPriority).Select(e => e.Note));

                // isPublic becomes the first key after type priority, ahead of both group keys,
                // and the group priority comes last.
                case "Criminogenic Needs by Plan":
                    return new List<NoteDetails>(notes.Join(GlobalController.OrderedPrefixes, l => l.noteTypePrefix, r => r.Key, (l, r) => new { Note = l, NoteTypePriority = r }).Where(r => (r.Note.ownerInstitutionID != "" ? r.NoteTypePriority.Value < 500 : true)).OrderBy(e => e.NoteTypePriority.Value).ThenBy(e => e.Note.isPublic).ThenByDescending(e => e.Note.progressNoteSubTypeGroupPriority).ThenBy(e => e.Note.eventDateTime).ThenBy(e => e.Note.noteId).ThenBy(e => e.Note.progressNoteGroupPriority).Select(e => e.Note));

                // After isPublic, the subtype and group keys both precede the date, giving one
                // dated block per group within each public status.
                case "Accommodation":
                    return new List<NoteDetails>(notes.Join(GlobalController.OrderedPrefixes, l => l.noteTypePrefix, r => r.Key, (l, r) => new { Note = l, NoteTypePriority = r }).Where(r => (r.Note.ownerInstitutionID != "" ? r.NoteTypePriority.Value < 500 : true)).OrderBy(e => e.NoteTypePriority.Value).ThenBy(e => e.Note.isPublic).ThenByDescending(e => e.Note.progressNoteSubTypeGroupPriority).ThenBy(e => e.Note.progressNoteGroupPriority).ThenBy(e => e.Note.eventDateTime).ThenBy(e => e.Note.noteId).Select(e => e.Note));

                // Date and noteId follow isPublic directly, so both group keys only settle the
                // remaining ties.
                case "Barriers":
                    return new List<NoteDetails>(notes.Join(GlobalController.OrderedPrefixes, l => l.noteTypePrefix, r => r.Key, (l, r) => new { Note = l, NoteTypePriority = r }).Where(r => (r.Note.ownerInstitutionID != "" ? r.NoteTypePriority.Value < 500 : true)).OrderBy(e => e.NoteTypePriority.Value).ThenBy(e => e.Note.isPublic).ThenBy(e => e.Note.eventDateTime).ThenBy(e => e.Note.noteId).ThenBy(e => e.Note.progressNoteGroupPriority).ThenByDescending(e => e.Note.progressNoteSubTypeGroupPriority).Select(e => e.Note));

                // Same as Barriers, except the subtype priority comes before the group priority in
                // the trailing keys.
                case "Drugs/Alcohol":
                    return new List<NoteDetails>(notes.Join(GlobalController.OrderedPrefixes, l => l.noteTypePrefix, r => r.Key, (l, r) => new { Note = l, NoteTypePriority = r }).Where(r => (r.Note.ownerInstitutionID != "" ? r.NoteTypePriority.Value < 500 : true)).OrderBy(e => e.NoteTypePriority.Value).ThenBy(e => e.Note.isPublic).ThenBy(e => e.Note.eventDateTime).ThenBy(e => e.Note.noteId).ThenByDescending(e => e.Note.progressNoteSubTypeGroupPriority).ThenBy(e => e.Note.progressNoteGroupPriority).Select(e => e.Note));

                // Group priority precedes the subtype priority here, the reverse of Accommodation.
                case "Education/Employment":
                    return new List<NoteDetails>(notes.Join(GlobalController.OrderedPrefixes, l => l.noteTypePrefix, r => r.Key, (l, r) => new { Note = l, NoteTypePriority = r }).Where(r => (r.Note.ownerInstitutionID != "" ? r.NoteTypePriority.Value < 500 : true)).OrderBy(e => e.NoteTypePriority.Value).ThenBy(e => e.Note.isPublic).ThenBy(e => e.Note.progressNoteGroupPriority).ThenByDescending(e => e.Note.progressNoteSubTypeGroupPriority).ThenBy(e => e.Note.eventDateTime).ThenBy(e => e.Note.noteId).Select(e => e.Note));

                // Group priority comes next, then date, and the subtype priority is only a final
                // tie-breaker after noteId.
                case "Family/Support":
                    return new List<NoteDetails>(notes.Join(GlobalController.OrderedPrefixes, l => l.noteTypePrefix, r => r.Key, (l, r) => new { Note = l, NoteTypePriority = r }).Where(r => (r.Note.ownerInstitutionID != "" ? r.NoteTypePriority.Value < 500 : true)).OrderBy(e => e.NoteTypePriority.Value).ThenBy(e => e.Note.isPublic).ThenBy(e => e.Note.progressNoteGroupPriority).ThenBy(e => e.Note.eventDateTime).ThenBy(e => e.Note.noteId).ThenByDescending(e => e.Note.progressNoteSubTypeGroupPriority).Select(e => e.Note));

                // From here ascending eventDateTime is the first key after type priority. Within a
                // type, notes read in date order, and every later key only separates notes with
                // the same date and noteId.
                case "Finance":
                    return new List<NoteDetails>(notes.Join(GlobalController.OrderedPrefixes, l => l.noteTypePrefix, r => r.Key, (l, r) => new { Note = l, NoteTypePriority = r }).Where(r => (r.Note.ownerInstitutionID != "" ? r.NoteTypePriority.Value < 500 : true)).OrderBy(e => e.NoteTypePriority.Value).ThenBy(e => e.Note.eventDateTime).ThenBy(e => e.Note.noteId).ThenBy(e => e.Note.progressNoteGroupPriority).ThenByDescending(e => e.Note.progressNoteSubTypeGroupPriority).ThenBy(e => e.Note.isPublic).Select(e => e.Note));

                // Same as Finance, but isPublic comes before the subtype priority at the tail.
                case "Leisure":
                    return new List<NoteDetails>(notes.Join(GlobalController.OrderedPrefixes, l => l.noteTypePrefix, r => r.Key, (l, r) => new { Note = l, NoteTypePriority = r }).Where(r => (r.Note.ownerInstitutionID != "" ? r.NoteTypePriority.Value < 500 : true)).OrderBy(e => e.NoteTypePriority.Value).ThenBy(e => e.Note.eventDateTime).ThenBy(e => e.Note.noteId).ThenBy(e => e.Note.progressNoteGroupPriority).ThenBy(e => e.Note.isPublic).ThenByDescending(e => e.Note.progressNoteSubTypeGroupPriority).Select(e => e.Note));

                // The descending subtype priority is the first key after noteId.
                case "Mood/Attitude":
                    return new List<NoteDetails>(notes.Join(GlobalController.OrderedPrefixes, l => l.noteTypePrefix, r => r.Key, (l, r) => new { Note = l, NoteTypePriority = r }).Where(r => (r.Note.ownerInstitutionID != "" ? r.NoteTypePriority.Value < 500 : true)).OrderBy(e => e.NoteTypePriority.Value).ThenBy(e => e.Note.eventDateTime).ThenBy(e => e.Note.noteId).ThenByDescending(e => e.Note.progressNoteSubTypeGroupPriority).ThenBy(e => e.Note.progressNoteGroupPriority).ThenBy(e => e.Note.isPublic).Select(e => e.Note));

                // Same as Mood/Attitude, with isPublic and group priority swapped at the tail.
                case "Motivation":
                    return new List<NoteDetails>(notes.Join(GlobalController.OrderedPrefixes, l => l.noteTypePrefix, r => r.Key, (l, r) => new { Note = l, NoteTypePriority = r }).Where(r => (r.Note.ownerInstitutionID != "" ? r.NoteTypePriority.Value < 500 : true)).OrderBy(e => e.NoteTypePriority.Value).ThenBy(e => e.Note.eventDateTime).ThenBy(e => e.Note.noteId).ThenByDescending(e => e.Note.progressNoteSubTypeGroupPriority).ThenBy(e => e.Note.isPublic).ThenBy(e => e.Note.progressNoteGroupPriority).Select(e => e.Note));

                // isPublic leads the keys after noteId, and the subtype priority comes last.
                case "Treatment":
                    return new List<NoteDetails>(notes.Join(GlobalController.OrderedPrefixes, l => l.noteTypePrefix, r => r.Key, (l, r) => new { Note = l, NoteTypePriority = r }).Where(r => (r.Note.ownerInstitutionID != "" ? r.NoteTypePriority.Value < 500 : true)).OrderBy(e => e.NoteTypePriority.Value).ThenBy(e => e.Note.eventDateTime).ThenBy(e => e.Note.noteId).ThenBy(e => e.Note.isPublic).ThenBy(e => e.Note.progressNoteGroupPriority).ThenByDescending(e => e.Note.progressNoteSubTypeGroupPriority).Select(e => e.Note));

                // Same as Treatment, with the subtype and group priorities swapped at the tail.
                case "Healthcare":
                    return new List<NoteDetails>(notes.Join(GlobalController.OrderedPrefixes, l => l.noteTypePrefix, r => r.Key, (l, r) => new { Note = l, NoteTypePriority = r }).Where(r => (r.Note.ownerInstitutionID != "" ? r.NoteTypePriority.Value < 500 : true)).OrderBy(e => e.NoteTypePriority.Value).ThenBy(e => e.Note.eventDateTime).ThenBy(e => e.Note.noteId).ThenBy(e => e.Note.isPublic).ThenByDescending(e => e.Note.progressNoteSubTypeGroupPriority).ThenBy(e => e.Note.progressNoteGroupPriority).Select(e => e.Note));

                // An unrecognised label returns the input list itself, unfiltered. Unlike every
                // named case, it keeps notes whose prefix is missing from OrderedPrefixes and
                // owned notes with priority 500 or more.
                default:
                    return notes;
            }
        }
    }
}
