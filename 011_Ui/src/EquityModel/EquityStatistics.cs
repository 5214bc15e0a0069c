using System.Collections;

namespace EquityModel
{
	internal class EquityStatistics
	{
		public EquityStatistics()
		{
		}

		static EquityStatistics()
		{
			EquityStatistics.cache = new Hashtable();
		}

		internal double WinShare;

		internal double TieShare;

		internal double LossShare;

		internal double AverageShare;

		internal int Count;

		/// <summary>
		/// Static, so one table is shared by every instance and thread.
		/// </summary>
		private static Hashtable cache;
	}
}
