/*
 * Carries a hand-equity progress report to event handlers: the game, its hands, the percentage
 * done and an optional object the caller supplied.
 */
using System;
using SitNGoWizard.Interfaces.Poker;

namespace SitNGoWizard.Events
{
	public class HandEquitiesComputedEventArgs : EventArgs
	{
		public IGame Source { get; private set; }
		public string[] Hands { get; private set; }
		public int PercentDone { get; private set; }

		public object CallerData { get; private set; }

		/// <summary>
		/// Internal, so only code in this assembly can raise it.
		/// </summary>
		internal HandEquitiesComputedEventArgs (
			IGame source,
			string[] hands,
			int percentDone,
			object callerData = null)
		{
			Source = source;
			Hands = hands;
			PercentDone = percentDone;
			CallerData = callerData;
		}
	}
}
