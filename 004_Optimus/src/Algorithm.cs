using System;
using System.Collections.Generic;
using System.Linq;

namespace Optimus {
    /// Finds where to stop a session: each candidate limit is replayed over the sessions played and the one
    /// that would have won the most big blinds is recommended (the smallest on a tie); null when there are no hands.
    public static class Algorithm {
        private class Run {
            public double[] won;    // big blinds won so far, after each hand
            public double[] seconds; // seconds since the session's first hand
        }

        private static List<Run> Runs( HandHistoryDatabase db ) {
            return db.GetSessions( Constants.timeBetweenSessions ).Select( s => {
                double sum = 0;
                return new Run {
                    won = s.Select( h => sum += (double)h.amountWon / h.bigBlind ).ToArray(),
                    seconds = s.Select( h => (h.whenPlayed - s[0].whenPlayed).TotalSeconds ).ToArray(),
                };
            } ).ToList();
        }

        private static T? Best<T>( IEnumerable<T> candidates, Func<T, double> total ) where T : struct {
            return candidates.Select( c => (T?)c ).OrderByDescending( c => total( c.Value ) ).FirstOrDefault();
        }

        /// Number of hands after which to stop.
        public static int? Analyze_StopHandsPlayed( HandHistoryDatabase db ) {
            List<Run> runs = Runs( db );
            return Best( Enumerable.Range( 1, runs.Select( r => r.won.Length ).DefaultIfEmpty().Max() ),
                n => runs.Sum( r => r.won[Math.Min( n, r.won.Length ) - 1] ) );
        }

        /// Seconds after the first hand at which to stop.
        public static int? Analyze_StopSecondsPlayed( HandHistoryDatabase db ) {
            List<Run> runs = Runs( db );
            return (int?)Best( runs.SelectMany( r => r.seconds ).Distinct().OrderBy( t => t ),
                t => runs.Sum( r => r.won[r.seconds.Count( s => s <= t ) - 1] ) );
        }

        /// Big blinds lost or won at which to stop; infinity means no limit.
        public static (double stopLoss, double stopWin)? Analyze_StopLossWin( HandHistoryDatabase db ) {
            List<Run> runs = Runs( db );
            if( runs.Count == 0 ) {
                return null;
            }
            double[] limits = runs.SelectMany( r => r.won ).Select( w => Math.Ceiling( Math.Abs( w ) ) ).Where( w => w > 0 )
                .Distinct().OrderBy( w => w ).Concat( new[] { double.PositiveInfinity } ).ToArray();
            return Best( limits.SelectMany( loss => limits.Select( win => (loss, win) ) ),
                l => runs.Sum( r => r.won.Where( w => w <= -l.loss || w >= l.win ).DefaultIfEmpty( r.won.Last() ).First() ) );
        }
    }
}
