/*
 * Answers questions about a hand key by reading two tables: cardLookup, whose entries hold a
 * hand-kind text at index 0, a group name at index 1 and a note at index 2, and handGroups, keyed
 * by a player-count text joined to the hand key. A key missing from cardLookup yields an empty
 * string or Unknown instead of a value. FormatHandKind and ParseHandKind convert between buckets
 * One to Nine and texts such as "6max", so index 0 must hold that form to map back to a bucket.
 * HasMatchingGroup combines GetHandKind and GetName to test one hand against a list of session
 * groups.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PokerGroups;
using PokerHandRecords;

namespace ElbeNex
{
    public partial class OmahaGroupHands
    {
        static OmahaGroupHands()
        {
            // Runs once, before the type is first used, so the shared instance exists before any
            // lookup.
            instance = new OmahaGroupHands();
        }

        //Main new lookup for hashed values
        //Returns Groupname without its last letter
        internal string GetSingularName(string hh)
        {
            if (!cardLookup.ContainsKey(hh))
                return "";

            string[] values = cardLookup[hh];

            string groupNameBase = values[1];

            // Strips only one trailing "o" or "s", so "AKs" becomes "AK", while a name ending in
            // any other letter is returned unchanged.
            if ((groupNameBase.EndsWith("o")) || (groupNameBase.EndsWith("s")))
            {
                groupNameBase = groupNameBase.Substring(0, groupNameBase.Length - 1);
            }

            return groupNameBase;
        }

        //Main new lookup for hashed values
        //Returns Groupname
        internal string GetName(string hh)
        {
            if (!cardLookup.ContainsKey(hh))
                return "";

            string[] values = cardLookup[hh];

            return values[1];
        }

        //Main new lookup for hashed values
        //Returns group note
        internal string GetGroupNote(string hh)
        {
            if (!cardLookup.ContainsKey(hh))
                return "";

            string[] values = cardLookup[hh];

            return values[2];
        }

        //Main new lookup for hashed values
        //Returns Groupname
        internal string FindGroupKey(HandRecord.HandBucket numOfPlayers, string hh)
        {


            string playerCountAsString = FormatHandKind(numOfPlayers);
                                    
            // Get the Card Combination group list 
            string itemKey = string.Format("{0}:{1}", playerCountAsString, hh);

            if (handGroups.ContainsKey(itemKey))
            {
                // Returns the key of the first entry enumerated and ignores the rest; an empty
                // collection falls through to null.
                foreach (var cardComboList in handGroups[itemKey])
                {
                    return cardComboList.Key;
                }
            }
            return null;

        }

        //Main new lookup for hashed values
        //Returns hand kind
        internal HandRecord.HandBucket GetHandKind(string hh)
        {

            if (!cardLookup.ContainsKey(hh))
                return HandRecord.HandBucket.Unknown;


            string[] values = cardLookup[hh];


            return ParseHandKind(values[0]);

        }

        internal HandRecord.HandBucket ParseHandKind(string text)
        {
            HandRecord.HandBucket[] kinds =
            {
                HandRecord.HandBucket.One,
                HandRecord.HandBucket.Two,
                HandRecord.HandBucket.Three,
                HandRecord.HandBucket.Four,
                HandRecord.HandBucket.Five,
                HandRecord.HandBucket.Six,
                HandRecord.HandBucket.Seven,
                HandRecord.HandBucket.Eight,
                HandRecord.HandBucket.Nine
            };

            foreach (var kind in kinds)
            {
                // Lower-casing both sides makes the match case-insensitive, so "6MAX" still maps
                // to Six.
                if (FormatHandKind(kind).ToLower().Equals(text.ToLower()))
                    return kind;
            }

            return HandRecord.HandBucket.Unknown;
        }

        internal static string FormatHandKind(HandRecord.HandBucket numOfPlayersAsInt)
        {
            switch (numOfPlayersAsInt)
            {
                case HandRecord.HandBucket.One: return "1max";
                case HandRecord.HandBucket.Two: return "2max";
                case HandRecord.HandBucket.Three: return "3max";
                case HandRecord.HandBucket.Four: return "4max";
                case HandRecord.HandBucket.Five: return "5max";
                case HandRecord.HandBucket.Six: return "6max";
                case HandRecord.HandBucket.Seven: return "7max";
                case HandRecord.HandBucket.Eight: return "8max";
                case HandRecord.HandBucket.Nine: return "9max";

                // Unknown and any other value fall here, and ParseHandKind never returns a bucket
                // for this text.
                default: return "";
            }
        }

        // NOTE: only tell if the card combination occurs in one of the input groups
        internal Boolean HasMatchingGroup(string hh, List<SessionState> groupsToCheck)
        {



            HandRecord.HandBucket gameOptions = GetHandKind(hh);

            //GetName
            string groupsName = GetName(hh);

            // Check if the card combination is one of that group
            return (groupsToCheck.Any(x => (groupsName.Contains(x.Title) && x.Context == gameOptions)));

        }
    }
}
