/*
 * Keeps one process-wide registry of hand rankings, created lazily under a shared lock. The
 * registry holds a single ranking built from embedded resource tables. A current key selects which
 * ranking CurrentHandRanking returns.
 */
using System.Collections.Generic;
using SitNGoWizard.Interfaces.Poker;
using SitNGoWizard.Properties;

namespace SitNGoWizard.Utilities {
	public class HandRankingManager {
		public static HandRankingManager Instance {
			get {
				lock (handRankingsLock) {
					if (instance == null) {
						instance = new HandRankingManager();
					}
					return instance as HandRankingManager;
				}
			}
		}
		private static HandRankingManager instance = null;
		private static object handRankingsLock = new object();
		private HandRankingManager() { }
		
		/// <summary>
		/// The dictionary is built on first access, under the same lock that guards Instance.
		/// </summary>
		public Dictionary<string, IHandRanking> HandRankings {
			get {
				lock (handRankingsLock) {
					if (handRankings == null) {
						this.handRankings = new Dictionary<string, IHandRanking>();
						this.handRankings["SklanskyChubukov"] = new HandRanking("SklanskyChubukov", Resources.SklanskyChubukovWinRates, Resources.SklanskyChubukovV2HvREquities, Resources.SklanskyChubukovV2RvREquities, Resources.SklanskyChubukovV2HvRvREquities, Resources.SklanskyChubukovV2RvRvREquities);
					}
					return handRankings;
				}
			}
		}
		private Dictionary<string, IHandRanking> handRankings;
		
		public string CurrentHandRankingKey {
			get {
				return currentHandRankingKey;
			}
			set {
				// A key that is absent from the registry is ignored, so the previous key stays
				// current.
				if (this.HandRankings.ContainsKey(value)) {
					currentHandRankingKey = value;
				}
			}
		}
		private string currentHandRankingKey = "SklanskyChubukov";
		
		/// <summary>
		/// Returns null when the current key is missing, because TryGetValue leaves the out value
		/// at its default.
		/// </summary>
		public IHandRanking CurrentHandRanking {
			get {
				IHandRanking handRanking = null;
				this.HandRankings.TryGetValue(this.CurrentHandRankingKey, out handRanking);

				return handRanking;
			}
		}
	}
}
