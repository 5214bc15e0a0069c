/*
 * Holds static string-to-bool lookup tables that every caller of the class shares.
 */
using System.Collections.Generic;

namespace ElbeNex.Logic
{
	public partial class Step7Predefaults
	{
		/// <summary>
		/// Readonly fixes each field's reference after type initialization, but entries in these
		/// dictionaries can still be added or changed.
		/// </summary>
		public static readonly Dictionary<string, bool> NonPremiumHolecards;
		public static readonly Dictionary<string, bool> SmallMidPairs;
		public static readonly Dictionary<string, bool> KkQq;
		public static readonly Dictionary<string, bool> PairedHands;
		public static readonly Dictionary<string, bool> WeakUnpairedSsHand;
		public static readonly Dictionary<string, bool> NonAa;
		public static readonly Dictionary<string, bool> ColdCallNonPremium;
		public static readonly Dictionary<string, bool> AAs;
	}
}
