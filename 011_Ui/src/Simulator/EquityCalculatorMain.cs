/*
 * Computes each player's win, tie and equity shares for poker hand ranges on a given board.
 * CalculateEquity first checks the EquityStatistics cache. On a miss it takes a type-wide lock, so
 * one calculation runs at a time, and parses the board, dead cards and ranges into 64-bit card
 * masks. It then either enumerates every remaining board (when all hands are fixed and the deal
 * count is small) or samples random deals. Run starts background worker threads that tally into
 * thread-static arrays and merge into the shared results under a lock, raising PartialResult after
 * each merge. Finish turns the totals into shares, and StopCalculation sets a static flag that
 * every loop checks.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using App.Scene;
using EquityModel;
using SessionModels;
using Settings;

namespace Simulator
{
	public class EquityCalculatorMain
	{
		/// <summary>
		/// Reads current and the handlers into locals once, so a calculation ending on another
		/// thread cannot null them between the check and the use. Shares are computed under the
		/// results lock for a consistent snapshot; the handlers run outside it, on the worker
		/// thread that merged.
		/// </summary>
		private static void RaisePartialResult()
		{
			EquityCalculatorMain calculator = EquityCalculatorMain.current;
			EventHandler handler = EquityCalculatorMain.PartialResult;
			if (calculator != null && handler != null)
			{
				List<double[]> shares;
				lock (calculator.results)
				{
					shares = calculator.Shares();
				}
				handler(shares, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Only sets the flag: workers stop at their next loop check, and the stopped result is
		/// returned but not cached. CalculateEquity clears the flag when it starts, so a stop
		/// requested before a call has no effect on that call.
		/// </summary>
		public static void StopCalculation()
		{
			EquityCalculatorMain.stopAll = true;
		}

		/// <summary>
		/// Polls every 10 ms until the running calculation's workers have finished and its finally
		/// block has run.
		/// </summary>
		public static void StopCalculationWait()
		{
			EquityCalculatorMain.stopAll = true;
			while (EquityCalculatorMain.isCalculating)
			{
				Thread.Sleep(10);
			}
		}

		/// <summary>
		/// One range per player ("AhKd", "QQ,AKs,AKo", "" for any two cards); sBoard holds the board
		/// and, after '|', dead cards. Gives {win, tie, equity} shares per player, or null when the
		/// cards leave no possible deal.
		/// </summary>
		public static List<double[]> CalculateEquity(string ID, List<string> ranges, string sBoard)
		{
			CalculatorOptions options = CalculatorOptions.Instance;
			// The key covers ID, ranges, board and the two options that change the outcome, e.g.
			// "A|AhKd;QQ|2c7d9h|100000False". Thread count is not part of it.
			string key = ID + "|" + string.Join(";", ranges) + "|" + sBoard + "|" + options.iterationCount + options.useFastMode;
			EquityStatistics[] cached = EquityStatistics.Find(key);
			if (cached != null)
			{
				return EquityStatistics.ToShares(cached);
			}
			// A cached result is returned without taking the lock. A miss locks on the type, so
			// only one calculator is current at a time.
			lock (typeof(EquityCalculatorMain))
			{
				EquityCalculatorMain calculator = new EquityCalculatorMain();
				// Text after '|' is dead cards. The board and dead masks must be set before
				// ParseRange, which filters combinations against them.
				string[] parts = (sBoard ?? "").Split('|');
				calculator.boardText = parts[0];
				calculator.boardMask = calculator.ParseMask(parts[0], out calculator.boardCardCount);
				calculator.deadCards = parts.Length > 1 ? calculator.ParseMask(parts[1], out int dead) : 0L;
				calculator.playerCount = ranges.Count;
				calculator.results = new List<SessionStats>();
				long mask = 0L;
				int count = 0;
				for (int i = 0; i < ranges.Count; i++)
				{
					calculator.results.Add(null);
					// A null range counts as empty, which means any two cards. A range with
					// nothing left, or a fixed hand that clashes with an earlier one, ends the
					// call with null.
					if (calculator.ParseRange(ranges[i] ?? "", ref mask, ref count, i, calculator.boardText) == 0)
					{
						return null;
					}
				}
				// Counts the ways to complete the board from unused cards, C(remaining, 5 − board
				// cards). Multiplying before dividing keeps each step whole: a flop plus two fixed
				// hands gives remaining 45, then 45, then 990.
				int remaining = 52 - Bits(calculator.boardMask | calculator.deadCards | mask);
				long boards = 1L;
				for (int k = 0; k < 5 - calculator.boardCardCount; k++)
				{
					boards = boards * (remaining - k) / (k + 1);
				}
				// Enumerates only when every player has one fixed hand, fast mode is off, and
				// boards × players is at most 8,000,000. The fixed hands' cards then join
				// deadCards so the board enumeration skips them.
				calculator.isExhaustive = count == ranges.Count && !options.useFastMode && boards * ranges.Count <= 8000000L;
				if (calculator.isExhaustive)
				{
					calculator.deadCards |= mask;
				}
				// Zero or negative options fall back to 100000 iterations and to the processor
				// count.
				calculator.iterationCount = options.iterationCount > 0 ? options.iterationCount : 100000;
				calculator.threadCount = options.maxThreads > 0 ? options.maxThreads : Math.Max(1, Environment.ProcessorCount);
				EquityCalculatorMain.stopAll = false;
				EquityCalculatorMain.isCalculating = true;
				EquityCalculatorMain.current = calculator;
				// The finally block clears current and isCalculating even if Run throws, so
				// StopCalculationWait does not keep polling.
				try
				{
					calculator.Run();
				}
				finally
				{
					EquityCalculatorMain.current = null;
					EquityCalculatorMain.isCalculating = false;
				}
				// Results of a stopped run are returned but not cached, so a later call recomputes
				// them.
				EquityStatistics[] statistics = calculator.Finish();
				if (!calculator.stopRequested)
				{
					EquityStatistics.Store(key, statistics);
				}
				return EquityStatistics.ToShares(statistics);
			}
		}

		/// <summary>
		/// Fills results[index] with the range's combinations; mask and count gather the cards and
		/// number of players holding one fixed hand. Gives the number of combinations left once the
		/// board and dead cards are taken out, or 0 when two fixed hands share a card.
		/// </summary>
		private int ParseRange(string range, ref long mask, ref int count, int index, string board)
		{
			SessionStats stats = new SessionStats(range) { OpeningState = new Level(), ClosingState = new Level() };
			this.results[index] = stats;
			// Tokens split on commas, spaces and semicolons. An empty or "random" range becomes
			// all 91 two-rank classes such as "AK" and "22", which ParseHand expands to 1326
			// starting hands (13 × 6 + 78 × 16).
			List<string> tokens = new List<string>(range.Split(new char[] { ',', ' ', ';' }, StringSplitOptions.RemoveEmptyEntries));
			if (tokens.Count == 0 || range.Trim().ToLowerInvariant() == "random")
			{
				tokens.Clear();
				for (int high = 0; high < 13; high++)
				{
					for (int low = 0; low <= high; low++)
					{
						tokens.Add("23456789TJQKA"[high].ToString() + "23456789TJQKA"[low]);
					}
				}
			}
			foreach (string token in tokens)
			{
				this.ParseHand(token, ref stats.OpeningState, ref stats.ClosingState);
			}
			// A range is a fixed hand when it yields exactly one combination before board
			// filtering. mask gathers those cards, so a later fixed hand sharing one of them gives
			// 0.
			if (stats.OpeningState.Hands.Count == 1)
			{
				long hand = stats.OpeningState.Hands[0];
				if ((hand & mask) != 0L)
				{
					return 0;
				}
				mask |= hand;
				count++;
			}
			// This is the count after board and dead cards are removed; 0 makes CalculateEquity
			// give null.
			return stats.ClosingState.Hands.Count;
		}

		private void Run()
		{
			this.isRunning = true;
			this.Reset();
			// A full board with fixed hands leaves a single deal to score, so one worker does it.
			if (this.isExhaustive && this.boardCardCount == 5)
			{
				this.threadCount = 1;
			}
			for (int worker = 0; worker < this.threadCount; worker++)
			{
				// A fresh copy each pass, because the lambda would otherwise capture the shared
				// loop variable and could read a later value. Iterations are split evenly, with
				// the remainder going to the first workers: 100000 over 3 gives 33334, 33333,
				// 33333.
				int number = worker;
				long iterations = this.iterationCount / this.threadCount + (worker < this.iterationCount % this.threadCount ? 1 : 0);
				new Thread(() => this.RunWorker(number, iterations)) { IsBackground = true }.Start();
			}
			this.WaitForWorkers();
			this.isRunning = false;
		}

		/// <summary>
		/// Thread-static arrays start null on each new thread, so they are built here before any
		/// Simulate, Enumerate or Score call. Each thread's Random takes its own seed from a new
		/// Guid.
		/// </summary>
		private void RunWorker(int worker, long iterations)
		{
			EquityCalculatorMain.local = new SessionStats[this.playerCount];
			EquityCalculatorMain.values = new int[this.playerCount];
			EquityCalculatorMain.hands = new long[this.playerCount];
			EquityCalculatorMain.random = new Random(Guid.NewGuid().GetHashCode());
			// hands[i] starts as the player's first combination, which is the fixed hand in
			// exhaustive mode; Simulate overwrites it on every deal.
			for (int i = 0; i < this.playerCount; i++)
			{
				EquityCalculatorMain.local[i] = new SessionStats("");
				EquityCalculatorMain.hands[i] = this.results[i].ClosingState.Hands[0];
			}
			try
			{
				if (this.isExhaustive && this.boardCardCount == 5)
				{
					this.Enumerate(this.boardMask, this.deadCards, 53, 0);
					this.Merge();
				}
				else if (this.isExhaustive)
				{
					// Workers share out the first extra board card by stride: with 2 threads,
					// worker 0 takes cards 1, 3, 5 … and worker 1 takes cards 2, 4, 6 …. Enumerate
					// then adds only higher cards, so each board is counted once.
					for (int card = 1 + worker; card <= 52 && !EquityCalculatorMain.stopAll; card += this.threadCount)
					{
						if ((EquityCalculatorMain.PowersOfTwo[card] & (this.boardMask | this.deadCards)) == 0L)
						{
							this.Enumerate(this.boardMask | EquityCalculatorMain.PowersOfTwo[card], this.deadCards, card + 1, 4 - this.boardCardCount);
							this.Merge();
						}
					}
				}
				else
				{
					// Merging after each batch of at most 5000 deals raises one partial result per
					// batch.
					while (iterations > 0L && !EquityCalculatorMain.stopAll)
					{
						long batch = Math.Min(iterations, 5000L);
						this.Simulate(batch);
						this.Merge();
						iterations -= batch;
					}
				}
			}
			finally
			{
				// Counted in finally, so WaitForWorkers also returns when a worker throws.
				lock (this.results)
				{
					this.finishedWorkers++;
				}
			}
		}

		/// <summary>
		/// Adds this thread's tallies into the shared totals under the results lock, then raises a
		/// partial result outside the lock.
		/// </summary>
		private void Merge()
		{
			lock (this.results)
			{
				for (int i = 0; i < this.playerCount; i++)
				{
					SessionStats stats = EquityCalculatorMain.local[i];
					this.AddResult(i, stats, stats.HandsPlayed, (float)stats.ProfitLoss);
				}
			}
			EquityCalculatorMain.RaisePartialResult();
		}

		/// <summary>
		/// Polls the finished-worker count under the same lock every 2 ms. stopRequested records
		/// whether the run ended through StopCalculation.
		/// </summary>
		private void WaitForWorkers()
		{
			this.isWaiting = true;
			while (true)
			{
				lock (this.results)
				{
					if (this.finishedWorkers >= this.threadCount)
					{
						break;
					}
				}
				Thread.Sleep(2);
			}
			this.isWaiting = false;
			this.stopRequested = EquityCalculatorMain.stopAll;
		}

		/// <summary>
		/// Deals the remaining depth board cards from index start on, in every way, and scores each
		/// finished board for the fixed hands.
		/// </summary>
		private void Enumerate(long board, long dead, int start, int depth)
		{
			if (depth == 0)
			{
				this.Score(board);
				return;
			}
			for (int card = start; card <= 52 && !EquityCalculatorMain.stopAll; card++)
			{
				long bit = EquityCalculatorMain.PowersOfTwo[card];
				if ((bit & (board | dead)) == 0L)
				{
					this.Enumerate(board | bit, dead, card + 1, depth - 1);
				}
			}
		}

		/// <summary>
		/// Draws a hand for each player from its range, redrawing the deal when two hands share a
		/// card, then completes the board at random.
		/// </summary>
		private void Simulate(long iterations)
		{
			// If every one of 1000 redraws clashes, the deal is skipped and adds nothing to the
			// tally.
			for (long n = 0L; n < iterations && !EquityCalculatorMain.stopAll; n++)
			{
				long used = 0L;
				bool ok = false;
				for (int tries = 0; !ok && tries < 1000; tries++)
				{
					// Each try starts again from the board and dead cards, so cards drawn in a
					// failed try do not linger.
					used = this.boardMask | this.deadCards;
					ok = true;
					for (int i = 0; i < this.playerCount; i++)
					{
						List<long> range = this.results[i].ClosingState.Hands;
						long hand = range[EquityCalculatorMain.random.Next(range.Count)];
						ok &= (hand & used) == 0L;
						used |= hand;
						EquityCalculatorMain.hands[i] = hand;
					}
				}
				if (!ok)
				{
					continue;
				}
				long board = this.boardMask;
				for (int k = this.boardCardCount; k < 5; k++)
				{
					long bit;
					do
					{
						// Next(1, 53) gives a card index from 1 to 52; it is redrawn while that
						// card is already used.
						bit = EquityCalculatorMain.PowersOfTwo[EquityCalculatorMain.random.Next(1, 53)];
					}
					while ((bit & used) != 0L);
					used |= bit;
					board |= bit;
				}
				this.Score(board);
			}
		}

		/// <summary>
		/// best starts at -1, below any Evaluate value, so the first player sets it. A sole best
		/// counts as a win and a shared best as a tie, and equity gets 1/winners: a three-way tie
		/// adds 1/3 to each player.
		/// </summary>
		private void Score(long board)
		{
			int best = -1;
			int winners = 0;
			for (int i = 0; i < this.playerCount; i++)
			{
				int value = EquityCalculatorMain.values[i] = Evaluate(board | EquityCalculatorMain.hands[i]);
				int order = this.Compare(value, best);
				if (order > 0)
				{
					best = value;
					winners = 1;
				}
				else if (order == 0)
				{
					winners++;
				}
			}
			for (int i = 0; i < this.playerCount; i++)
			{
				SessionStats stats = EquityCalculatorMain.local[i];
				stats.HandsPlayed++;
				if (EquityCalculatorMain.values[i] == best)
				{
					if (winners == 1)
					{
						stats.WinRate += 1.0;
					}
					else
					{
						stats.AverageBet += 1.0;
					}
					stats.ProfitLoss += 1.0 / winners;
				}
			}
		}

		/// <summary>
		/// Clears totals and counters before the workers start.
		/// </summary>
		private void Reset()
		{
			foreach (SessionStats stats in this.results)
			{
				stats.Reset();
			}
			this.finishedWorkers = 0;
			this.progress = 0.0;
			this.stopRequested = false;
		}

		/// <summary>
		/// Adds a worker's tally for player index (count deals, weight equity points) to the shared
		/// results and clears the tally.
		/// </summary>
		private void AddResult(int index, SessionStats stats, long count, float weight)
		{
			SessionStats total = this.results[index];
			total.HandsPlayed += (int)count;
			total.WinRate += stats.WinRate;
			total.AverageBet += stats.AverageBet;
			total.ProfitLoss += weight;
			stats.Reset();
			this.resultCount++;
		}

		/// <summary>
		/// Divides totals by the deal count, taken as at least 1. For example, 600 wins and 100
		/// ties in 1000 deals give win 0.6, tie 0.1 and loss 0.3; with no deals every share is 0
		/// and loss is 1.
		/// </summary>
		private EquityStatistics[] Finish()
		{
			EquityStatistics[] statistics = new EquityStatistics[this.playerCount];
			for (int i = 0; i < this.playerCount; i++)
			{
				SessionStats stats = this.results[i];
				double deals = Math.Max(1, stats.HandsPlayed);
				statistics[i] = new EquityStatistics
				{
					WinShare = stats.WinRate / deals,
					TieShare = stats.AverageBet / deals,
					LossShare = 1.0 - (stats.WinRate + stats.AverageBet) / deals,
					AverageShare = stats.ProfitLoss / deals,
					Count = stats.HandsPlayed
				};
			}
			return statistics;
		}

		private List<double[]> Shares()
		{
			return EquityStatistics.ToShares(this.Finish());
		}

		private int Compare(int first, int second)
		{
			return first.CompareTo(second);
		}

		internal int CompareHands(long first, long second)
		{
			return this.Compare(Evaluate(first), Evaluate(second));
		}

		/// <summary>
		/// Strength of the best five of up to seven cards: the category (0 high card .. 8 straight
		/// flush) above the rank bits that break ties, so a larger value is a better hand.
		/// </summary>
		internal static int Evaluate(long cards)
		{
			// Each suit is a 13-bit rank set at shift 0, 16, 32 or 48, with bit 12 the ace. quads,
			// three and two hold the ranks present in all four suits, in at least three, and in at
			// least two. With at most seven cards a flush cannot coexist with quads or a full
			// house, so checking it first gives the same result.
			int c = (int)cards & 8191, d = (int)(cards >> 16) & 8191, h = (int)(cards >> 32) & 8191, s = (int)(cards >> 48) & 8191;
			int all = c | d | h | s;
			int flush = Bits(c) >= 5 ? c : Bits(d) >= 5 ? d : Bits(h) >= 5 ? h : Bits(s) >= 5 ? s : 0;
			if (flush != 0)
			{
				int straightFlush = Straight(flush);
				// The category sits at bit 26 and above, over the rank data (main ranks shifted by
				// 13, kickers below them), so any higher category beats any lower one.
				return straightFlush != 0 ? 8 << 26 | straightFlush : 5 << 26 | Top(flush, 5);
			}
			int quads = c & d & h & s;
			int three = (c & d & (h | s)) | (h & s & (c | d));
			int two = (c & d) | (h & s) | ((c | d) & (h | s));
			if (quads != 0)
			{
				return 7 << 26 | quads << 13 | Top(all & ~quads, 1);
			}
			int trips = Top(three, 1);
			// A second set of trips serves as the pair of a full house, because two also holds
			// trip ranks.
			if (trips != 0 && (two & ~trips) != 0)
			{
				return 6 << 26 | trips << 13 | Top(two & ~trips, 1);
			}
			int straight = Straight(all);
			if (straight != 0)
			{
				return 4 << 26 | straight;
			}
			if (trips != 0)
			{
				return 3 << 26 | trips << 13 | Top(all & ~trips, 2);
			}
			// No trips remain at this point, so two holds only pair ranks; Top keeps the highest
			// two of three pairs.
			if (Bits(two) >= 2)
			{
				int pairs = Top(two, 2);
				return 2 << 26 | pairs << 13 | Top(all & ~pairs, 1);
			}
			if (two != 0)
			{
				return 1 << 26 | two << 13 | Top(all & ~two, 3);
			}
			return Top(all, 5);
		}

		/// <summary>
		/// Copies the ace (bit 12) into bit 0 below the deuce so that A-2-3-4-5 is found. The
		/// result is the top card's bit in the shifted set: the wheel gives 1 &lt;&lt; 4 and
		/// broadway 1 &lt;&lt; 13, so straights compare by height.
		/// </summary>
		private static int Straight(int ranks)
		{
			int shifted = ranks << 1 | (ranks >> 12 & 1);
			for (int high = 13; high >= 4; high--)
			{
				if ((shifted >> (high - 4) & 31) == 31)
				{
					return 1 << high;
				}
			}
			return 0;
		}

		/// <summary>
		/// Keeps the count highest set bits, e.g. Top(0b1011, 2) = 0b1010.
		/// </summary>
		private static int Top(int ranks, int count)
		{
			int result = 0;
			for (int rank = 12; rank >= 0 && count > 0; rank--)
			{
				if ((ranks >> rank & 1) != 0)
				{
					result |= 1 << rank;
					count--;
				}
			}
			return result;
		}

		/// <summary>
		/// Clears the lowest set bit on each pass, so it loops once per card.
		/// </summary>
		private static int Bits(long mask)
		{
			int count = 0;
			for (; mask != 0L; mask &= mask - 1L)
			{
				count++;
			}
			return count;
		}

		/// <summary>
		/// Uses a fresh instance because ParseMask is an instance method; the card count is
		/// dropped.
		/// </summary>
		internal static long CardMask(string cards)
		{
			return new EquityCalculatorMain().ParseMask(cards, out int count);
		}

		/// <summary>
		/// Reads up to five cards per pass until none are found, so any number of cards can be
		/// read. Unread slots are 0, and PowersOfTwo[0] is 0, so they add nothing. Reading stops at
		/// the first text that is not a card.
		/// </summary>
		private long ParseMask(string text, out int count)
		{
			long mask = 0L;
			count = 0;
			int first = 0, second = 0, third = 0, fourth = 0, fifth = 0, found;
			while ((found = this.ParseCards(ref text, ref first, ref second, ref third, ref fourth, ref fifth)) > 0)
			{
				mask |= EquityCalculatorMain.PowersOfTwo[first] | EquityCalculatorMain.PowersOfTwo[second] | EquityCalculatorMain.PowersOfTwo[third] | EquityCalculatorMain.PowersOfTwo[fourth] | EquityCalculatorMain.PowersOfTwo[fifth];
				count += found;
			}
			return mask;
		}

		private void RemoveCard(ref string cards, int index)
		{
			cards = cards.Remove(index, 2);
		}

		private int CountMatches(string text, string value)
		{
			return 0;
		}

		private void AppendCards(ref string cards, string value)
		{
		}

		/// <summary>
		/// Adds the combinations of one hand ("AhKd") or hand class ("QQ", "AKs", "AKo", "AK") to
		/// first, and those that miss the board and dead cards to second; gives how many went to second.
		/// </summary>
		private int ParseHand(string text, ref Level first, ref Level second)
		{
			// Two different cards make a single combination. Otherwise a two- or three-character
			// class is expanded over suit pairs: a pair gives 6 (suit2 > suit1), "AKs" 4, "AKo"
			// 12, "AK" 16, and "QQs" none.
			int card1 = 0, card2 = 0, card3 = 0, card4 = 0, card5 = 0;
			string cards = text;
			int before = first.Hands.Count, kept = 0;
			if (this.ParseCards(ref cards, ref card1, ref card2, ref card3, ref card4, ref card5) == 2 && card1 != card2)
			{
				this.SetHand(first, card1, card2, 0, 0, 0);
			}
			else if (text.Length == 2 || text.Length == 3)
			{
				int rank1 = this.RankIndex(text[0]), rank2 = this.RankIndex(text[1]);
				char kind = text.Length == 3 ? char.ToLowerInvariant(text[2]) : ' ';
				for (int suit1 = 0; suit1 < 4 && rank1 >= 0 && rank2 >= 0 && (rank1 != rank2 || kind == ' '); suit1++)
				{
					for (int suit2 = 0; suit2 < 4; suit2++)
					{
						if (!(rank1 == rank2 ? suit2 <= suit1 : (kind == 's' && suit1 != suit2) || (kind == 'o' && suit1 == suit2)))
						{
							// The card index is suit × 13 + rank + 1 with suits c, d, h, s and
							// ranks 2 to A; for example, Ah = 2 × 13 + 12 + 1 = 39.
							this.SetHand(first, suit1 * 13 + rank1 + 1, suit2 * 13 + rank2 + 1, 0, 0, 0);
						}
					}
				}
			}
			for (int i = before; i < first.Hands.Count; i++)
			{
				if ((first.Hands[i] & (this.boardMask | this.deadCards)) == 0L)
				{
					second.Hands.Add(first.Hands[i]);
					kept++;
				}
			}
			return kept;
		}

		/// <summary>
		/// Reads up to five cards ("Ah", "Td" …, spaces or commas between them are skipped) from the
		/// start of text, removes them from it and gives how many were read; unread slots are 0.
		/// </summary>
		private int ParseCards(ref string text, ref int first, ref int second, ref int third, ref int fourth, ref int fifth)
		{
			int[] cards = new int[5];
			int count = 0;
			text = text.TrimStart(' ', ',');
			while (count < 5 && text.Length >= 2 && this.RankIndex(text[0]) >= 0 && this.SuitIndex(text[1]) >= 0)
			{
				cards[count++] = this.SuitIndex(text[1]) * 13 + this.RankIndex(text[0]) + 1;
				this.RemoveCard(ref text, 0);
				text = text.TrimStart(' ', ',');
			}
			first = cards[0];
			second = cards[1];
			third = cards[2];
			fourth = cards[3];
			fifth = cards[4];
			return count;
		}

		/// <summary>
		/// Case-insensitive; gives -1 for a character that is not a rank.
		/// </summary>
		private int RankIndex(char rank)
		{
			return "23456789TJQKA".IndexOf(char.ToUpperInvariant(rank));
		}

		private int SuitIndex(char suit)
		{
			return "cdhs".IndexOf(char.ToLowerInvariant(suit));
		}

		/// <summary>
		/// ORs the card bits into one mask; 0 arguments add nothing because PowersOfTwo[0] is 0.
		/// </summary>
		private void SetHand(Level hand, int first, int second, int third, int fourth, int fifth)
		{
			hand.Hands.Add(EquityCalculatorMain.PowersOfTwo[first] | EquityCalculatorMain.PowersOfTwo[second] | EquityCalculatorMain.PowersOfTwo[third] | EquityCalculatorMain.PowersOfTwo[fourth] | EquityCalculatorMain.PowersOfTwo[fifth]);
		}

		public EquityCalculatorMain()
		{
		}

		static EquityCalculatorMain()
		{
			EquityCalculatorMain.PowersOfTwo = new long[] { 0L, 1L, 2L, 4L, 8L, 16L, 32L, 64L, 128L, 256L, 512L, 1024L, 2048L, 4096L, 65536L, 131072L, 262144L, 524288L, 1048576L, 2097152L, 4194304L, 8388608L, 16777216L, 33554432L, 67108864L, 134217728L, 268435456L, 4294967296L, 8589934592L, 17179869184L, 34359738368L, 68719476736L, 137438953472L, 274877906944L, 549755813888L, 1099511627776L, 2199023255552L, 4398046511104L, 8796093022208L, 17592186044416L, 281474976710656L, 562949953421312L, 1125899906842624L, 2251799813685248L, 4503599627370496L, 9007199254740992L, 18014398509481984L, 36028797018963968L, 72057594037927936L, 144115188075855872L, 288230376151711744L, 576460752303423488L, 1152921504606846976L };
			EquityCalculatorMain.stopAll = false;
			EquityCalculatorMain.isCalculating = false;
		}

		/// <summary>
		/// Indexed by card number 1 to 52; entry 0 is 0 so an empty slot adds no bit.
		/// </summary>
		internal static long[] PowersOfTwo;

		private bool isRunning;

		private string boardText;

		private int playerCount;

		private int threadCount;

		private double progress;

		/// <summary>
		/// In exhaustive mode deadCards also holds the fixed hands' cards.
		/// </summary>
		private long deadCards;

		private long boardMask;

		private bool isExhaustive;

		private int boardCardCount;

		private bool stopRequested;

		/// <summary>
		/// Read and written only under the results lock.
		/// </summary>
		private int finishedWorkers;

		/// <summary>
		/// Per-player totals; the list is also the lock object for merging and for counting
		/// finished workers.
		/// </summary>
		private List<SessionStats> results;

		private int resultCount;

		private bool isWaiting;

		private int iterationCount;

		/// <summary>
		/// Static event: every instance shares the same handlers, and a handler stays referenced
		/// until it is removed. The sender is the list of {win, tie, equity} shares so far.
		/// </summary>
		public static event EventHandler PartialResult;

		/// <summary>
		/// Checked by every worker loop, set by the Stop methods and cleared at the start of each
		/// calculation.
		/// </summary>
		private static bool stopAll;

		private static bool isCalculating;

		/// <summary>
		/// The running calculation, read by RaisePartialResult; null between calculations.
		/// </summary>
		private static EquityCalculatorMain current;

		/// <summary>
		/// Per-thread tallies and scratch arrays: local counts a worker's deals until Merge, hands
		/// holds the current deal's hands, and values holds their strengths.
		/// </summary>
		[ThreadStatic]
		private static SessionStats[] local;

		[ThreadStatic]
		private static int[] values;

		[ThreadStatic]
		private static long[] hands;

		[ThreadStatic]
		private static Random random;
	}
}
