/*
 * Holds one hand's data for display, mostly as string properties over private fields, with public
 * fields for numbers and a reference to the source hand. LoadHandsByIds reads the poker service's
 * selected player hands and builds one summary per hand. Each summary gets the net amount won,
 * hole cards, position, game number, a formatted timestamp and the result in big blinds. The list
 * is then passed through a HoleCardFilter built from the given ids. WeightedAverageWinPercent
 * reads HandCount and TotalBigBlindsWon from a list of summaries, and LoadHandsByIds leaves both
 * of those at zero.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using HoldemManager.Infrastructure.Interfaces.Services.Poker.Filters;
using CalleDor._5;
namespace HandHistory
{
	internal partial class HandSummary
	{
		internal string Label;

		private string gameNumber;

		private string notes;

		private string opponent;

		private bool isSelected;

		private string table;

		private string stakes;

		private string handTimestamp;

		private string street;

		private string action;

		private string hero;

		private string flop;

		private string turn;

		private string river;

		private string showdown;

		private string pot;

		private string room;

		private string site;

		private string currency;

		private string variant;

		private string seat;

		private string preflop;

		private string rake;

		private string limit;

		private string ante;

		private string player;

		private string cards;

		private string board;

		private double potSize;

		/// <summary>
		/// Backing field for NetAmountWon. LoadHandsByIds casts the hand's net amount to float
		/// before storing it here, so any precision beyond float is dropped.
		/// </summary>
		private float Rate;

		private string comment;

		/// <summary>
		/// Backing field for the Tags property.
		/// </summary>
		private string Kind;

		private string category;

		private string sequence;

		private string filter;

		private string sheet;

		private string session;

		private string source;

		private string description;

		private string owner;

		private string subject;

		private string channel;

		private string region;

		private string language;

		private bool isArchived;

		/// <summary>
		/// Points to the hand the summary was built from, as set by LoadHandsByIds, so callers can
		/// reach hand data that was not copied into the fields.
		/// </summary>
		internal IHM2PlayerHand PlayerHand;

		public string GameNumber { get { return gameNumber; } set { gameNumber = value; } }

		public string Notes { get { return notes; } set { notes = value; } }

		public string Opponent { get { return opponent; } set { opponent = value; } }

		public bool IsSelected { get { return isSelected; } set { isSelected = value; } }

		public string Table { get { return table; } set { table = value; } }

		public string Stakes { get { return stakes; } set { stakes = value; } }

		public string HandTimestamp { get { return handTimestamp; } set { handTimestamp = value; } }

		public string Street { get { return street; } set { street = value; } }

		public string Action { get { return action; } set { action = value; } }

		public string Hero { get { return hero; } set { hero = value; } }

		public string Flop { get { return flop; } set { flop = value; } }

		public string Turn { get { return turn; } set { turn = value; } }

		public string River { get { return river; } set { river = value; } }

		public string Showdown { get { return showdown; } set { showdown = value; } }

		public string Pot { get { return pot; } set { pot = value; } }

		public string Room { get { return room; } set { room = value; } }

		public string Site { get { return site; } set { site = value; } }

		public string Currency { get { return currency; } set { currency = value; } }

		public string Variant { get { return variant; } set { variant = value; } }

		public string Seat { get { return seat; } set { seat = value; } }

		public string Preflop { get { return preflop; } set { preflop = value; } }

		public string Rake { get { return rake; } set { rake = value; } }

		public string Limit { get { return limit; } set { limit = value; } }

		public string Ante { get { return ante; } set { ante = value; } }

		public string Player { get { return player; } set { player = value; } }

		public string Cards { get { return cards; } set { cards = value; } }

		public string Board { get { return board; } set { board = value; } }

		public double PotSize { get { return potSize; } set { potSize = value; } }

		public float NetAmountWon { get { return Rate; } set { Rate = value; } }

		public string Comment { get { return comment; } set { comment = value; } }

		public string Tags { get { return Kind; } set { Kind = value; } }

		public string Category { get { return category; } set { category = value; } }

		public string Sequence { get { return sequence; } set { sequence = value; } }

		public string Filter { get { return filter; } set { filter = value; } }

		public string Sheet { get { return sheet; } set { sheet = value; } }

		public string Session { get { return session; } set { session = value; } }

		public string Source { get { return source; } set { source = value; } }

		public string Description { get { return description; } set { description = value; } }

		public string Owner { get { return owner; } set { owner = value; } }

		public string Subject { get { return subject; } set { subject = value; } }

		public string Channel { get { return channel; } set { channel = value; } }

		public string Region { get { return region; } set { region = value; } }

		public string Language { get { return language; } set { language = value; } }

		public bool IsArchived { get { return isArchived; } set { isArchived = value; } }

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static double WeightedAverageWinPercent(List<HandSummary> allHands)
		{
			// num adds up each summary's percentage weighted by its hand count, and num2 adds up
			// the counts, so the result equals sum(TotalBigBlindsWon*100)/sum(HandCount). Example:
			// 10 BB over 100 hands and 30 BB over 50 hands give (1000+3000)/150, about 26.67.
			double num = 0.0;
			double num2 = 0.0;
			foreach (HandSummary hand in allHands)
			{
				// With HandCount 0 this term is infinity or NaN under double arithmetic, and
				// multiplying it by zero on the next line gives NaN. The whole result then becomes
				// NaN, with no exception thrown.
				double num3 = (double)hand.TotalBigBlindsWon * 100.0 / (double)hand.HandCount;
				num += num3 * (double)hand.HandCount;
				num2 += (double)hand.HandCount;
			}
			// An empty list leaves both sums at zero, so the method returns NaN.
			return num / num2;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static List<HandSummary> LoadHandsByIds(List<string> ids)
		{
			// The filter is created here but only applied at the end, to the finished summaries.
			HoleCardFilter holeCardFilter = new HoleCardFilter();
			holeCardFilter.AllowedHoleCards = ids;
			// Copies the service's current selection into a list, so every selected hand is
			// mapped, whatever ids contains.
			List<IHM2PlayerHand> list = LeakBusterModule.PokerService.SelectedPlayerHands.ToList<IHM2PlayerHand>();
			List<HandSummary> list2 = new List<HandSummary>();
			foreach (IHM2PlayerHand ihm2PlayerHand in list)
			{
				HandSummary summary = new HandSummary();
				summary.NetAmountWon = (float)ihm2PlayerHand.NetAmountWon;
				summary.HoleCards = ihm2PlayerHand.HoleCardString;
				summary.Position = ihm2PlayerHand.Position;
				summary.GameNumber = ihm2PlayerHand.GameNumber.ToString();
				// Date and time use the current culture's short formats and are joined by a
				// string-table entry.
				summary.HandTimestamp = ihm2PlayerHand.HandTimestamp.ToShortDateString() + StringTable.StringTable.Get(340332) + ihm2PlayerHand.HandTimestamp.ToShortTimeString();
				// The net result in big blinds: a net of 4.00 with a 0.50 big blind gives 8.0.
				summary.BigBlindsWon = (double)(ihm2PlayerHand.NetAmountWon / ihm2PlayerHand.HandBigBlindSize);
				summary.PlayerHand = ihm2PlayerHand;
				list2.Add(summary);
			}
			// Filtering runs after a summary has been built for every selected hand. Only
			// summaries whose GameNumber appears in ids are returned, in the order the hands were
			// selected.
			return list2.Where(new Func<HandSummary, bool>(holeCardFilter.Matches)).ToList<HandSummary>();
		}

		/// <summary>
		/// These are the two inputs WeightedAverageWinPercent reads. LoadHandsByIds never sets
		/// them, so they stay at zero for summaries it creates.
		/// </summary>
		public int HandCount;

		public double TotalBigBlindsWon;

		/// <summary>
		/// Set by LoadHandsByIds to the hand's net result divided by its big blind size.
		/// </summary>
		public double BigBlindsWon;

		public string HoleCards;

		public PositionType Position;

		public float Ratio;

		/// <summary>
		/// These are static, so one value is shared by every HandSummary instance rather than kept
		/// for each row.
		/// </summary>
		private static Image[] CachedImages;

		public static Bitmap CachedBitmap;
	}
}
