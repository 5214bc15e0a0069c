/*
 * Turns rows from a PostgreSQL query into HandSummary objects, then derives display fields from
 * their raw values. LoadHands builds the SQL text from lookup-table fragments, the player name, a
 * date range and a limit choice. It reads each row through FromReader, closes the reader and
 * connection, and then passes the whole list to ProcessHands. FromReader stores each column as a
 * string, and ProcessHands reads those strings to fill Player, Filter, Ante, Board, Cards,
 * Sequence, Limit, PotSize, Region, Subject and Channel.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Npgsql;
using Options;
using PeriodSelection.Data;

namespace HandHistory {
    internal partial class HandSummary {
        #region Loading

        /// <summary>
        /// Maps the current row of an open reader to a new HandSummary; the reader must already be
        /// positioned on a row by Read. Columns are looked up by name, and a database NULL becomes
        /// an empty string through DBNull's ToString.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static HandSummary FromReader(NpgsqlDataReader reader) {
            HandSummary hand = new HandSummary();
            // This column is read outside any try block, so a missing column throws out of
            // FromReader and stops the load.
            hand.GameNumber = reader[StringTable.StringTable.Get(340338)].ToString();
            // These optional columns may be absent from the result set; on any failure the
            // property is simply left unchanged.
            try {
                hand.Notes = reader[StringTable.StringTable.Get(340366)].ToString();
            } catch {
            }
            try {
                hand.Opponent = reader[StringTable.StringTable.Get(340388)].ToString();
            } catch {
            }
            try {
                hand.Alias = reader[StringTable.StringTable.Get(340412)].ToString();
            } catch {
            }

            try {
                hand.Category = reader[StringTable.StringTable.Get(340436)].ToString();
            } catch {
            }

            hand.Variant = reader[StringTable.StringTable.Get(340460)].ToString();
            hand.Stakes = reader[StringTable.StringTable.Get(340516)].ToString();
            hand.HandTimestamp = reader[StringTable.StringTable.Get(340550)].ToString();
            hand.Street = reader[StringTable.StringTable.Get(340580)].ToString();
            hand.Action = reader[StringTable.StringTable.Get(340622)].ToString();
            hand.Hero = reader[StringTable.StringTable.Get(340644)].ToString();
            hand.Flop = reader[StringTable.StringTable.Get(340672)].ToString();
            hand.Turn = reader[StringTable.StringTable.Get(340700)].ToString();
            hand.River = reader[StringTable.StringTable.Get(340728)].ToString();
            hand.Showdown = reader[StringTable.StringTable.Get(340756)].ToString();
            hand.Pot = reader[StringTable.StringTable.Get(340784)].ToString();
            hand.Room = reader[StringTable.StringTable.Get(340812)].ToString();
            hand.Site = reader[StringTable.StringTable.Get(340840)].ToString();
            hand.Currency = reader[StringTable.StringTable.Get(340866)].ToString();
            hand.Seat = reader[StringTable.StringTable.Get(340894)].ToString();
            hand.Preflop = reader[StringTable.StringTable.Get(340944)].ToString();
            hand.Rake = reader[StringTable.StringTable.Get(340994)].ToString();
            // float.Parse follows the current culture and throws on an empty string, so a NULL in
            // this column aborts the row.
            hand.NetAmountWon = float.Parse(reader[StringTable.StringTable.Get(341046)].ToString());
            hand.Comment = reader[StringTable.StringTable.Get(341074)].ToString();
            hand.Tags = reader[StringTable.StringTable.Get(341094)].ToString();
            hand.Label = reader[StringTable.StringTable.Get(341128)].ToString();
            hand.Sheet = reader[StringTable.StringTable.Get(341164)].ToString();
            hand.Session = reader[StringTable.StringTable.Get(341180)].ToString();
            hand.Source = reader[StringTable.StringTable.Get(341198)].ToString();
            hand.Description = reader[StringTable.StringTable.Get(341228)].ToString();
            hand.Owner = reader[StringTable.StringTable.Get(341250)].ToString();

            // IsSelected compares the part of Owner before the first separator with Opponent,
            // ignoring case; for example an Owner of "abc" followed by the separator and an
            // Opponent of "ABC" gives true. A missing separator makes IndexOf return -1, so
            // Substring throws, and a null Opponent also throws; both are caught and leave
            // IsSelected unchanged.
            try {
                hand.IsSelected = hand.Owner.Substring(0, hand.Owner.IndexOf(StringTable.StringTable.Get(341288))).ToLower().Equals(hand.Opponent.ToLower());
            } catch {
            }

            return hand;
        }

        /// <summary>
        /// Runs one query for a player over a date range and returns the processed hands. It opens
        /// and closes its own database connection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<HandSummary> LoadHands(string player, bool useFilter, bool strictFilter, DateTime from, DateTime to) {
            PostgresDatabase db = new PostgresDatabase();

            // Both dates are formatted with the patterns from the lookup table and placed between
            // fixed fragments, giving a range clause.
            var dateFilter = StringTable.StringTable.Get(341294) + string.Format(StringTable.StringTable.Get(341384), from) + StringTable.StringTable.Get(341434) + string.Format(StringTable.StringTable.Get(341528), to) + StringTable.StringTable.Get(341578);
            // The nested conditional selects one of three fragments: useFilter false picks the
            // last, useFilter true with strictFilter picks the first, and useFilter true without
            // strictFilter picks the middle one.
            var limitFilter = useFilter ? strictFilter ? StringTable.StringTable.Get(341926) : StringTable.StringTable.Get(341832) : StringTable.StringTable.Get(341736);

            // Apostrophes in the player name are doubled so it stays inside a single-quoted SQL
            // literal, and a null player becomes an empty name. The database name appears twice,
            // the second time lowercased with a substitution. An extra fragment is added only for
            // a trial that is not licensed.
            var query = StringTable.StringTable.Get(344376) + AppEnvironment.GetDatabaseName() + StringTable.StringTable.Get(346248) + AppEnvironment.GetDatabaseName().ToLower().Replace(StringTable.StringTable.Get(346262), StringTable.StringTable.Get(346272)) + StringTable.StringTable.Get(346284) + (player ?? "").Replace("'", "''") + StringTable.StringTable.Get(346330) + (AppEnvironment.IsTrial() && !AppEnvironment.IsLicensed() ? StringTable.StringTable.Get(346574) : "") + StringTable.StringTable.Get(346614) + limitFilter + StringTable.StringTable.Get(346622) + dateFilter + StringTable.StringTable.Get(346628);
            // Every occurrence of this fragment is stripped from the finished query text.
            query = query.Replace(StringTable.StringTable.Get(346690), "");

            var hands = new List<HandSummary>();
            var reader = db.OpenReader(query);
            while (reader.Read()) {
                hands.Add(FromReader(reader));
            }
            // The reader is closed before the connection. ProcessHands runs after both are closed
            // because it works only on the loaded objects.
            reader.Close();
            db.CloseConnection();
            ProcessHands(hands);

            return hands;
        }

        #endregion
        #region Processing

        /// <summary>
        /// Fills derived fields on each hand in place. It expects Showdown, Currency and Site to be
        /// non-null, because Trim is called on them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ProcessHands(List<HandSummary> allHands) {
            foreach (HandSummary hand in allHands) {
                // Normalize results start off the derived fields; the checks and code tables below
                // may replace them.
                hand.Player = Normalize(hand.Seat);
                hand.Filter = Normalize(hand.Category);
                hand.Ante = Normalize(hand.Variant);
                hand.Board = Normalize(hand.Rake);
                hand.Cards = Normalize(hand.Preflop);

                // Because && binds tighter than ||, the default is applied only when Player is
                // null or blank and Showdown does not equal the marker. The same pattern repeats
                // for Board with Currency and for Cards with Site.
                bool hasValue = hand.Player != null && !hand.Player.Trim().Equals("") || hand.Showdown.Trim().Equals(StringTable.StringTable.Get(346704));
                if (!hasValue) {
                    hand.Player = StringTable.StringTable.Get(346710);
                }
                hasValue = hand.Board != null && !hand.Board.Trim().Equals("") || hand.Currency.Trim().Equals(StringTable.StringTable.Get(346722));
                if (!hasValue) {
                    hand.Board = StringTable.StringTable.Get(346728);
                }
                hasValue = hand.Cards != null && !hand.Cards.Trim().Equals("") || hand.Site.Trim().Equals(StringTable.StringTable.Get(346740));
                if (!hasValue) {
                    hand.Cards = StringTable.StringTable.Get(346746);
                }

                // Tags is matched exactly and case-sensitively against six codes; if none matches,
                // Sequence stays unchanged.
                string code = hand.Tags;
                if (code != null) {
                    if (code == StringTable.StringTable.Get(346758)) {
                        hand.Sequence = StringTable.StringTable.Get(346794);
                    } else if (code == StringTable.StringTable.Get(346764)) {
                        hand.Sequence = StringTable.StringTable.Get(346802);
                    } else if (code == StringTable.StringTable.Get(346770)) {
                        hand.Sequence = StringTable.StringTable.Get(346812);
                    } else if (code == StringTable.StringTable.Get(346776)) {
                        hand.Sequence = StringTable.StringTable.Get(346820);
                    } else if (code == StringTable.StringTable.Get(346782)) {
                        hand.Sequence = StringTable.StringTable.Get(346828);
                    } else if (code == StringTable.StringTable.Get(346788)) {
                        hand.Sequence = StringTable.StringTable.Get(346838);
                    }
                }

                // A matching Category code overrides the Filter value that Normalize set above.
                code = hand.Category;
                if (code != null) {
                    if (code == StringTable.StringTable.Get(346846)) {
                        hand.Filter = StringTable.StringTable.Get(346882);
                    } else if (code == StringTable.StringTable.Get(346852)) {
                        hand.Filter = StringTable.StringTable.Get(346902);
                    } else if (code == StringTable.StringTable.Get(346858)) {
                        hand.Filter = StringTable.StringTable.Get(346922);
                    } else if (code == StringTable.StringTable.Get(346864)) {
                        hand.Filter = StringTable.StringTable.Get(346948);
                    } else if (code == StringTable.StringTable.Get(346870)) {
                        hand.Filter = StringTable.StringTable.Get(346968);
                    } else if (code == StringTable.StringTable.Get(346876)) {
                        hand.Filter = StringTable.StringTable.Get(347008);
                    }
                }

                // Only two Session codes set Limit; any other value leaves it unchanged.
                code = hand.Session;
                if (code != null) {
                    if (code == StringTable.StringTable.Get(347034)) {
                        hand.Limit = StringTable.StringTable.Get(347060);
                    } else if (code == StringTable.StringTable.Get(347046)) {
                        hand.Limit = StringTable.StringTable.Get(347070);
                    }
                }

                // Source is parsed with the current culture. If parsing fails, PotSize stays
                // unchanged; otherwise, for example, Source "1250" with NetAmountWon 250 gives
                // (1250 - 250) / 100 = 10.
                double pot;
                hasValue = double.TryParse(hand.Source, out pot);
                if (hasValue) {
                    hand.PotSize = (pot - hand.NetAmountWon) / 100;
                }

                // Owner is cut into Region, Subject and Channel by walking past successive
                // markers. If the first marker is absent, IndexOf returns -1 and parsing starts at
                // index 3. The outer catch covers a null or too-short Owner.
                try {
                    var text = hand.Owner;
                    text = text.Substring(text.IndexOf(StringTable.StringTable.Get(347082)) + 4);
                    try {
                        // A marker missing later throws here, keeping whichever of Region and
                        // Subject were already set.
                        hand.Region = text.Substring(0, text.IndexOf(StringTable.StringTable.Get(347094)));
                        text = text.Substring(text.IndexOf(StringTable.StringTable.Get(347104)) + 3);
                        hand.Subject = text.Substring(0, text.IndexOf(StringTable.StringTable.Get(347114)));
                        text = text.Substring(text.IndexOf(StringTable.StringTable.Get(347124)) + 3);
                        hand.Channel = text.Substring(0, text.IndexOf(StringTable.StringTable.Get(347134)));
                    } catch {
                    }
                } catch (Exception) {
                }
            }
        }

        #endregion
    }
}
