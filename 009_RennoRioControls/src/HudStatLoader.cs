/*
 * Builds a one-line stats text for a seated player on a background thread and returns it through
 * the ProgressChanged event instead of a result. The constructor stores the player and hand, turns
 * on progress reporting and cancellation, and wires OnDoWork. Callers start the worker with
 * RunWorkerAsync and read the text from the event's UserState.
 */
using System;
using System.ComponentModel;
using System.Threading;
using i2yG4gNO36md7KDJOb;
using RennoRio.Business;

namespace RennoRio.Controls
{
    public class HudStatLoader : BackgroundWorker
    {
        private readonly TablePlayer tablePlayer;

        private readonly Hand hand;

        // Constructors
        public HudStatLoader(TablePlayer tp, Hand hand)
        {
            this.tablePlayer = tp;
            this.hand = hand;
            // Must be true, or the ReportProgress call in OnDoWork throws.
            this.WorkerReportsProgress = true;
            this.WorkerSupportsCancellation = true;
            this.DoWork += OnDoWork;
        }

        // Methods
        private void OnDoWork(object sender, DoWorkEventArgs e)
        {
            // Saved so the finally block can put the worker thread's culture back, because pool
            // threads are reused.
            var currentCulture = Thread.CurrentThread.CurrentCulture;
            try
            {
                // A fixed culture is set so the rounded numbers format the same way on every
                // machine.
                Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(15174));
                var statsText = "";
                var playerStats = this.tablePlayer.Stats;
                // When there are no stats, only the seat number and a fixed suffix are reported.
                if (playerStats == null)
                {
                    statsText = this.tablePlayer.SeatNumber + pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(15188);
                }
                else
                {
                    // Math.Round uses banker's rounding, so a Vpip of 22.5 shows as 22 and 23.5
                    // shows as 24.
                    statsText = this.tablePlayer.SeatNumber + pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(15222) + playerStats.VpipSample + pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(15232) +
                                Math.Round(playerStats.Vpip, 0) + pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(15242) + Math.Round(playerStats.BetRaisePre) + pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(15252) +
                                Math.Round(playerStats.AggressionPercent, 0);

                    // The color description is appended only when a color definition exists.
                    if (this.tablePlayer.Player.ColorDefinition != null)
                    {
                        statsText = statsText + pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(15268) + this.tablePlayer.Player.ColorDefinition.Description;
                    }
                }

                // Progress 100 carries the text as UserState, and no Result is set.
                ReportProgress(100, statsText);
            }
            catch
            {
                // ignored
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = currentCulture;
            }
        }
    }
}
