using SitNGoWizard.Interfaces.Poker;
using System;

namespace SitNGoWizard.Events
{
    /// <summary>
    /// Event argument for HandMatrix asynchronous operations,
    /// Contain the computed equity for the given hand
    /// </summary>
    public class HandEquityComputedEventArgs : EventArgs
    {

        /// <summary>
        /// Gets the hand associated with the computed equity.
        /// </summary>
        /// <value>
        /// The hand.
        /// </value>
        public string Hand { get; private set; }

        /// <summary>
        /// Returns if the computed equity is for the final table or not
        /// </summary>
        public bool IsFinalTable { get; private set; }

        /// <summary>
        /// Gets the computed equity.
        /// </summary>
        /// <value>
        /// The hand equity.
        /// </value>
        public IHandEquity HandEquity { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="HandEquityComputedEventArgs"/> class.
        /// </summary>
        /// <param name="hand">The hand.</param>
        /// <param name="isFinalTable">let's the event consumer know if the information is for the final table or not.</param>
        /// <param name="handEquity">The hand equity.</param>
        internal HandEquityComputedEventArgs(string hand,bool isFinalTable, IHandEquity handEquity)
        {
            // Properties have private setters, so these three values are fixed here and consumers
            // cannot change them. The constructor is internal, so only this assembly raises the
            // event with a new instance. No argument is checked, so a null hand or equity passes
            // through unchanged to every handler.
            this.Hand = hand;
            // The same hand can be computed twice, once for the final table and once for earlier
            // play, so consumers use this flag to tell the two results apart.
            this.IsFinalTable = isFinalTable;
            this.HandEquity = handEquity;
        }
    }
}
