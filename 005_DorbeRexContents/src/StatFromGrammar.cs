/*
 * Turns an underscore-separated action code into one ReadDescription whose street action filters
 * are cloned from the model's global preflop and flop sequences. GetReadFromGrammar reads the
 * tokens in street order: an optional leading position pair, a preflop token resolved by
 * textToAction, then up to three tokens for flop, turn and river resolved by
 * textToDecreasingAction, and an optional trailing P or O. Each later street marks the previous
 * street's last recipient action as final. The earliest street parsed receives position
 * restrictions through DetermineInPosition, and the output is the input text, optionally extended
 * with a note chosen by the last street parsed.
 */
using RennoRio.Business;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DorbeRex.Contents
{
    public class StatFromGrammar
    {
        /// <summary>
        /// This will take an event sequence and produce a collection that can be used to generate a count for it.
        /// </summary>
        /// <param name="text">The text of the event sequence.</param>
        public static List<ReadDescription> GetReadFromGrammar(string text)
        {
            ReadDescription read = new ReadDescription();

            // Worked example: "svUTG_f_c_P" gives four tokens. P sets FlopInPosition to true and
            // lowers actionIndexForStat from 3 to 2. The first token gives oop "s" and ip "UTG".
            // Preflop reads "f" (Fold) and the flop reads "c" (Check). The turn and river are
            // skipped because index 3 exceeds 2.
            string[] bits = text.Split('_');

            //which actions have we got to for this player?
            int index = 0;
            // The highest token index that may hold a street action. A trailing P or O lowers it
            // by one, so that token is never parsed as an action; the two checks test the same
            // token, so at most one of them applies.
            int actionIndexForStat = (bits.Length - 1);


            //Was this player the first or last to act on the flop?
            if (bits[bits.Length - 1] == "P")
            {
                read.FlopInPosition = new List<bool>() { true };
                actionIndexForStat -= 1;
            }
            if (bits[bits.Length - 1] == "O")
            {
                read.FlopInPosition = new List<bool>() { false };
                actionIndexForStat -= 1;
            }

            string TextOutput = "";
            string oop = "";
            string ip = "";

            // A first token containing v is a position pair, split into oop (before the v) and ip
            // (after it), and preflop moves to the second token. Without it, bits[0] is the
            // preflop token.
            if (bits[0].Contains("v"))
            {
                var arr = bits[0].Split('v');

                oop = arr[0];
                ip = arr[1];

                index = 1;

            }


            // The preflop token is read without checking actionIndexForStat. An empty token, such
            // as one from a doubled underscore, leaves the preflop list empty. An unknown token
            // makes textToAction return null, so nothing is added.
            if (!string.IsNullOrEmpty(bits[index]))
            {
                var theAction = textToAction(bits[index]);
                if (theAction != null)
                {
                    read.PreflopActionFilters.Add(theAction);

                    // The note is set when the cloned preflop sequence has no recipient action, or
                    // when its last one is not a Fold.
                    if (read.PreflopActionFilters[0].ActionSequence.LastOrDefault(delegate(PlayerActionFilter c) { return c.IsPlayerHadToBeRecipient; }) == null
                        || read.PreflopActionFilters[0].ActionSequence.LastOrDefault(delegate(PlayerActionFilter c) { return c.IsPlayerHadToBeRecipient; }).ActionType != TableActions.Fold)
                    {
                        TextOutput = "Other player folded preflop to preflop aggression.";
                    }


                }
            }



            // Each street below advances index once and is parsed only while index stays within
            // actionIndexForStat, so a shorter code leaves the later street lists empty.
            index++;

            if (index <= actionIndexForStat)
            {
                if (!string.IsNullOrEmpty(bits[index]))
                {
                    var theAction = textToDecreasingAction(bits[index]);
                    if (theAction != null)
                    {
                        read.FlopActionFilters.Add(theAction);

                        {
                            // Reaching the flop marks the preflop sequence's last recipient action
                            // as final. LastOrDefault tolerates a sequence with none, whereas the
                            // turn and river steps use Last, which throws
                            // InvalidOperationException when the earlier street has no recipient
                            // action.
                            if (read.PreflopActionFilters.Count > 0)
                            {
                                var ActionForStat = read.PreflopActionFilters[0].ActionSequence.LastOrDefault(delegate(PlayerActionFilter c) { return c.IsPlayerHadToBeRecipient; });
                                if (ActionForStat != null) ActionForStat.IsFinalAction = true;
                            }




                            // This overwrites any preflop note, so only the latest street parsed
                            // decides TextOutput.
                            if (read.FlopActionFilters[0].ActionSequence.Last(delegate(PlayerActionFilter c) { return c.IsPlayerHadToBeRecipient; }).ActionType != TableActions.Fold)
                            { TextOutput = "Other player didn't fold to flop aggression. Preflop, this player "; }
                            else
                            {
                                TextOutput = "";
                            }
                        }
                    }
                }
            }

            index++;

            if (index <= actionIndexForStat)
            {
                if (!string.IsNullOrEmpty(bits[index]))
                {
                    var theAction = textToDecreasingAction(bits[index]);
                    if (theAction != null)
                    {
                        read.TurnActionFilters.Add(theAction);

                        {
                            // Marks the flop's last recipient action as final once a turn action
                            // exists. The Count check skips this when the flop token was empty or
                            // unknown.
                            if (read.FlopActionFilters.Count > 0)
                                read.FlopActionFilters[0].ActionSequence.Last(delegate(PlayerActionFilter c) { return c.IsPlayerHadToBeRecipient; }).IsFinalAction = true;

                            TextOutput = "";

                            if (read.TurnActionFilters[0].ActionSequence.Last(delegate(PlayerActionFilter c) { return c.IsPlayerHadToBeRecipient; }).ActionType != TableActions.Fold)
                            { TextOutput = "Other player didn't fold to turn aggression. On the flop, this player "; }
                            else
                            {
                                TextOutput = "";
                            }
                        }
                    }
                }
            }
            index++;

            if (index <= actionIndexForStat)
            {
                if (!string.IsNullOrEmpty(bits[index]))
                {
                    var theAction = textToDecreasingAction(bits[index]);
                    if (theAction != null)
                    {
                        read.RiverActionFilters.Add(theAction);
                        {
                            // Same step one street later: the turn's last recipient action becomes
                            // final once a river action exists.
                            if (read.TurnActionFilters.Count > 0)
                                read.TurnActionFilters[0].ActionSequence.Last(delegate(PlayerActionFilter c) { return c.IsPlayerHadToBeRecipient; }).IsFinalAction = true;
                            TextOutput = "";


                            if (read.RiverActionFilters[0].ActionSequence.Last(delegate(PlayerActionFilter c) { return c.IsPlayerHadToBeRecipient; }).ActionType != TableActions.Fold)
                            { TextOutput = "Other player didn't fold to river aggression. On the turn, this player "; }
                            else
                            {
                                TextOutput = "";
                            }
                        }
                    }
                }



            }



            // Positions are attached to the earliest street that produced a filter, in the order
            // preflop, flop, turn, river. If no street did, no positions are set.
            PlayerActionFilterCollection rangeBasedPositions = null;
            if (read.PreflopActionFilters.Count > 0)
            {
                rangeBasedPositions = read.PreflopActionFilters.First();
            }
            else if (read.FlopActionFilters.Count > 0)
            {
                rangeBasedPositions = read.FlopActionFilters.First();
            }
            else if (read.TurnActionFilters.Count > 0)
            {
                rangeBasedPositions = read.TurnActionFilters.First();
            }
            else if (read.RiverActionFilters.Count > 0)
            {
                rangeBasedPositions = read.RiverActionFilters.First();
            }


            if (!string.IsNullOrWhiteSpace(oop) && rangeBasedPositions != null)
            {
                // oop positions go on the last action marked IsPlayerHadToBeRecipient. Last throws
                // if the chosen sequence has no such action.
                var res = rangeBasedPositions.ActionSequence.Last(delegate(PlayerActionFilter c)
                {
                    return c.IsPlayerHadToBeRecipient;
                });

                DetermineInPosition(res, oop);
            }

            if (!string.IsNullOrWhiteSpace(ip) && rangeBasedPositions != null)
            {
                var res = rangeBasedPositions.ActionSequence.LastOrDefault(delegate(PlayerActionFilter c)
                {
                    return c.IsPlayerHadToNOTBeRecipient;
                });

                // When no action is marked IsPlayerHadToNOTBeRecipient, an Any action with that
                // flag is appended to carry the ip positions. Re-querying then returns that new
                // entry, because it is the last one with the flag.
                if (res == null)
                {
                    res = new PlayerActionFilter() { IsPlayerHadToNOTBeRecipient = true, ActionType = TableActions.Any };
                    rangeBasedPositions.ActionSequence.Add(res);
                    res = rangeBasedPositions.ActionSequence.Last(delegate(PlayerActionFilter c) { return c.IsPlayerHadToNOTBeRecipient; });
                }

                DetermineInPosition(res, ip);
            }

            // Name and Output both start as the raw input code.
            read.Output = read.Name = text;

            read.IsShowInNotesPopup = false;

            read.IsShowOpportunities = true;

            // A non-empty note is appended after an underscore and turns on both caddy flags;
            // otherwise those flags keep their defaults.
            if (TextOutput != "")
            {
                read.Output = read.Output + "_" + TextOutput;

                read.UseCaddyScatter = true;
                read.UseCaddySpark = true;
            }


            // The result is a list holding exactly this one read.
            var arr2 = new List<ReadDescription>();
            arr2.Add(read);




            return arr2;
        }

        /// <summary>
        /// Adds ExactPreflopPosition values to c_x.Positions for each marker found by
        /// case-sensitive substring checks, and several checks can match one string. For example,
        /// "UTG+1" also contains "UTG", so it adds both UTG and UTG1, and "UTG+2" adds UTG and
        /// UTG2. Lowercase s adds BB, SB and D, and lowercase e adds CO, LJ and HJ. Uppercase "SB"
        /// does not match the s check; it only reaches the UTG2 branch.
        /// </summary>
        private static void DetermineInPosition(PlayerActionFilter c_x, string InPositions)
        {
            if (InPositions.Contains("s"))
            {
                c_x.Positions.Add(ExactPreflopPosition.BB);
                c_x.Positions.Add(ExactPreflopPosition.SB);
                c_x.Positions.Add(ExactPreflopPosition.D);
            }

            if (InPositions.Contains("e"))
            {
                c_x.Positions.Add(ExactPreflopPosition.CO);
                c_x.Positions.Add(ExactPreflopPosition.LJ);
                c_x.Positions.Add(ExactPreflopPosition.HJ);
            }

            if (InPositions.Contains("UTG"))
            {
                c_x.Positions.Add(ExactPreflopPosition.UTG);
            }

            if (InPositions.Contains("UTG+1"))
            {
                c_x.Positions.Add(ExactPreflopPosition.UTG1);
            }


            if (InPositions.ContainsAny("LATE", "BUT"))
            {
                c_x.Positions.Add(ExactPreflopPosition.MP);
            }

            if (InPositions.ContainsAny("SB", "UTG+2"))
            {
                c_x.Positions.Add(ExactPreflopPosition.UTG2);
            }
        }

        /// <summary>
        /// Maps a preflop token to the Description of an entry in PreflopGlobalSequences and
        /// returns a clone of that entry, cast back to PlayerActionFilterCollection. Unlisted
        /// tokens return null. A listed token with no entry of that description makes First throw
        /// InvalidOperationException.
        /// </summary>
        private static PlayerActionFilterCollection textToAction(string text)
        {
            string searchText = null;

            //these are global sequences, so we need to clone them.
            switch (text)
            {
                case "f":
                    searchText = "Fold";
                    break;

                case "1x":
                    searchText = "Check and call";
                    break;

                case "cbet":
                    searchText = "CBet";
                    break;

                case "cbet_f":
                    searchText = "CBet and fold/WWSF";
                    break;

                case "fr":
                    searchText = "Fold to raise";
                    break;

                case "f_fr":
                    searchText = "Fold to fold and fold to raise";
                    break;

                case "cbet_fr":
                    searchText = "CBet and fold to raise";
                    break;

                case "UCBet":
                    searchText = "Uncontinuation bet in 3-bet pots";
                    break;

                case "all":
                    searchText = "Any";
                    break;

                default:
                    return null;
            }


            return (PlayerActionFilterCollection)GlobalVariables.Model.PreflopGlobalSequences.First(delegate(PlayerActionFilterCollection s)
            {
                return s.Description == searchText;
            }).Clone();
        }

        /// <summary>
        /// Does the same lookup as textToAction, but against FlopGlobalSequences. It is used for
        /// flop, turn and river tokens alike, so all three streets draw from the same set of
        /// sequences.
        /// </summary>
        private static PlayerActionFilterCollection textToDecreasingAction(string text)
        {
            string searchText = null;


            switch (text)
            {
                case "c":
                    searchText = "Check";
                    break;

                case "dc":
                    searchText = "Down bet/Check/Delay C-bet";
                    break;

                // ds returns early. It clones the Double barrel bet sequence and marks its first
                // action IsActionAllin, so that sequence must contain at least one action.
                case "ds":
                    searchText = "Double barrel bet";

                    var allinSequence = (PlayerActionFilterCollection)GlobalVariables.Model.FlopGlobalSequences.First(delegate(PlayerActionFilterCollection s)
                    {
                        return s.Description == searchText;
                    }).Clone();
                    allinSequence.ActionSequence[0].IsActionAllin = true;
                    return allinSequence;

                case "cbet":
                    searchText = "CBet";
                    break;

                case "b":
                    searchText = "Any bet";
                    break;

                case "r":
                    searchText = "Raise";
                    break;

                case "doc":
                    searchText = "Donk or Check (free card)";
                    break;

                case "BC":
                    searchText = "Bet check";
                    break;

                case "CB":
                    searchText = "Check bet";
                    break;

                case "cc":
                    searchText = "Check-check";
                    break;

                case "all":
                    searchText = "Any";
                    break;

                default:
                    return null;
            }


            return (PlayerActionFilterCollection)GlobalVariables.Model.FlopGlobalSequences.First(delegate(PlayerActionFilterCollection s)
            {
                return s.Description == searchText;
            }).Clone();
        }
    }


}
