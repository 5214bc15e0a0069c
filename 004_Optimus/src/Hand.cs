using System;
using System.Collections.Generic;

namespace Optimus {
    /// One cash hand played: when, the amount won and the big blind, both in the database's units.
    public class Hand {
        public readonly DateTime whenPlayed;
        public readonly int amountWon, bigBlind;

        public Hand( DateTime whenPlayed, int amountWon, int bigBlind ) {
            this.whenPlayed = whenPlayed; this.amountWon = amountWon; this.bigBlind = bigBlind;
        }
    }

    /// The hands of a report, held in memory.
    public class HandHistoryDatabase : List<Hand> {
        /// Hands in time order, split where more than timeBetweenSessions passes between two hands.
        public List<Session> GetSessions( TimeSpan timeBetweenSessions ) {
            List<Hand> hands = new List<Hand>( this );
            hands.Sort( ( a, b ) => a.whenPlayed.CompareTo( b.whenPlayed ) );
            List<Session> sessions = new List<Session>();
            Session current = null;
            foreach( Hand h in hands ) {
                if( current == null || h.whenPlayed - current[current.Count - 1].whenPlayed > timeBetweenSessions ) {
                    sessions.Add( current = new Session() );
                }
                current.Add( h );
            }
            return sessions;
        }
    }
}
