/*
 * Holds a card value with numeric fields for per-card figures, and looks up a hole-card row ID in
 * PostgreSQL by its card string.
 */
using System;
using Npgsql;

namespace CalleDor._5
{
    class Card
    {
        /// <summary>
        /// Ordered lowest to highest, so index 0 is "2" and index 12 is "A".
        /// </summary>
        public static string[] CardValues = new string[13] { "2", "3", "4", "5", "6", "7", "8", "9", "T", "J", "Q", "K", "A" };
        public string ID;
        public string Value;
        public double Amount;
        public double TotalBBs;
        public int TotHands;
        public double BB100;

        public Card(string value)
        {
            this.Value = value;
        }
        public Card() { }
        public static string GetHoleCardID(string value)
        {
            PostgresConnection pc = new PostgresConnection();
            // Doubling single quotes keeps the value inside the SQL string literal.
            string escaped = value == null ? null : value.Replace("'", "''");
            string query = "SELECT holecard_id FROM HoleCards WHERE holecardstring='" + escaped + "'";
            NpgsqlDataReader dr = pc.f_OlDbReader(query);
            string s = null;
            // Only the first matching row is used; no match leaves s null.
            if (dr.Read())
                s = dr["holecard_id"].ToString();
            dr.Close();
            pc.Close();
            return s;
        }
    }
}
