/*
 * Pairs a hand bucket with a title string, both fixed at construction because the setters are
 * private.
 */
using PokerHandRecords;

namespace PokerGroups
{
	internal class SessionState
	{
		public HandRecord.HandBucket Context
		{
			get
			{
				return this.context;
			}
			private set
			{
				this.context = value;
			}
		}

		public string Title
		{
			get
			{
				return this.title;
			}
			private set
			{
				this.title = value;
			}
		}

		/// <summary>
		/// Stores both arguments as given, without null or empty checks.
		/// </summary>
		public SessionState(HandRecord.HandBucket context, string title)
		{
			this.Context = context;
			this.Title = title;
		}

		private HandRecord.HandBucket context;

		private string title;
	}
}
