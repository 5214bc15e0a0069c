/*
 * Computes tournament prize equity for up to ten seats from chip stacks, and uses it to value
 * pushing all-in or calling a push with a given starting hand. Each public entry point sets
 * playerCount and builds per-seat stack copies from the caller's table, with stacks minus bets and
 * the bets pooled into a pot. For called outcomes those copies pass through MatchBets and
 * ResolveShowdown, then into CalculateIcm, whose recursive AccumulateFinishes shares the class's
 * ten-slot scratch arrays. Range averages come from the static HandIndex, ComboRank and HandEquity
 * tables, and results go back into columns of the same table.
 */
using RennoRio;

namespace RennoRio.Business {
    internal partial class IcmCalculator {
        /// <summary>
        /// Seat count from the last public push or call method. CalculateIcm reads it only to
        /// decide whether unpaid equity is handed to a zero-equity seat. CalculateEquities does not
        /// set it, so it keeps the earlier value.
        /// </summary>
        private int playerCount;
        /// <summary>
        /// Per-seat chips for the current CalculateIcm run. Slots beyond the count passed in stay
        /// zero, and AccumulateFinishes skips zero-stack seats.
        /// </summary>
        private double[] stacks;
        /// <summary>
        /// Number of paid places, at which AccumulateFinishes stops descending. CalculateIcm
        /// replaces the constructor's value of 3 on every run.
        /// </summary>
        private int payoutCount;
        /// <summary>
        /// Prize for each place, copied from the caller's prizes. It has ten slots, so a prizeCount
        /// above 10 throws IndexOutOfRangeException during the copy.
        /// </summary>
        private double[] payouts;
        /// <summary>
        /// Sum of all stacks in the run, used as the chip pool when choosing first place.
        /// </summary>
        private double totalChips;
        /// <summary>
        /// Accumulated prize equity per seat, zeroed at the start of each CalculateIcm run.
        /// </summary>
        private double[] equities;
        /// <summary>
        /// Seat assigned to each place along the current recursion path. Entries deeper than the
        /// current place are left over from sibling branches and are not read.
        /// </summary>
        private int[] finishOrder;
        /// <summary>
        /// Probability of the current path up to each place, so the next place multiplies onto
        /// placeProbabilities[place - 1].
        /// </summary>
        private double[] placeProbabilities;
        /// <summary>
        /// Column indexes. The first three address the two-row showdown arrays, and the rest
        /// address per-seat rows of the table argument shared by the public methods.
        /// </summary>
        private static readonly short ShowdownRank, ShowdownStack, ShowdownResult, StackColumn, BetColumn, RangeColumn, CallChanceColumn, CallProbabilityColumn, WinChanceColumn, WinEquityColumn, LoseEquityColumn, EquityColumn;
        /// <summary>
        /// HandIndex maps a rank pair to a hand number, and the order of the two ranks separates
        /// same-group from mixed cards. ComboRank gives each card pair a threshold that is compared
        /// with a seat's RangeColumn value.
        /// </summary>
        private static readonly short[,] HandIndex, ComboRank;
        /// <summary>
        /// Pairs that GetRankedHand reads, stepping over rows of {0, 0}.
        /// </summary>
        public readonly int[,] RankedHands;
        /// <summary>
        /// Indexed [hero hand, villain hand]. Averaged over a range, it gives a win chance, and it
        /// is read only after EnsureEquities has been called for the hero hand.
        /// </summary>
        private static readonly double[,] HandEquity;
        /// <summary>
        /// Enumerates finishing orders depth first. Placing player at place has the previous path's
        /// chance times the player's share of the chips not yet placed, and payouts[place] times
        /// that chance is added to the player's equity. Every seat 0..9 is then tried for the next
        /// place, and seats already on the path return early. Example with stacks 60/40 and payouts
        /// 50/30: seat 0 first adds 0.6*50=30, seat 1 second adds 0.6*30=18, seat 1 first adds 20,
        /// seat 0 second adds 12, so the totals are 42 and 38.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void AccumulateFinishes(int place, int player) {
            // A depth past the paid places ends the path.
            if (place >= payoutCount) {
                return;
            }
            // A zero-stack seat gets no probability, and its branch ends here.
            if (stacks[player] == 0d) {
                return;
            }
            // A zero prize ends the path, so the places below it are not visited.
            if (payouts[place] == 0d) {
                return;
            }
            int index;
            double remaining = totalChips;
            index = 0;
            // Walks the places already on the path, both to reject a repeat of player and to
            // remove their chips from the pool.
            for (; index < place; index++) {
                if (finishOrder[index] == player) {
                    return;
                }
                remaining -= stacks[finishOrder[index]];
            }
            finishOrder[place] = player;
            // At place 0 the prefix chance is 1, so this reduces to stacks[player] / totalChips.
            placeProbabilities[place] = (place == 0 ? 1d : placeProbabilities[place - 1]) * stacks[player] / remaining;
            equities[player] += payouts[place] * placeProbabilities[place];
            index = 0;
            // The loop covers all ten slots, not only the seat count. Empty slots have zero stacks
            // and return at the check above.
            for (; index < 10; index++) {
                AccumulateFinishes(place + 1, index);
            }
        }
        /// <summary>
        /// Runs the finishing-order recursion for count seats and copies their equities into
        /// result. Payouts, stacks and scratch are reset first, so a run does not see values from
        /// the previous one. Afterwards, when playerCount is no more than prizeCount, any gap
        /// between the first playerCount prizes and the summed equities goes to the first seat with
        /// zero equity. Example with playerCount 3, prizes 50/30/20 and stacks 60/40/0: the
        /// recursion gives 42 and 38, so seat 2 receives 100 - 80 = 20.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CalculateIcm(double[] chipStacks, double[] result, int count, double[] prizes, int prizeCount) {
            int index = 0;
            // Only prizeCount entries are copied. Older values past them are never read, because
            // AccumulateFinishes stops at payoutCount.
            for (index = 0; index < prizeCount; index++) {
                payouts[index] = prizes[index];
            }
            payoutCount = prizeCount;
            totalChips = 0d;
            // Clears all ten slots, not only count, so seats beyond count start at zero chips.
            for (index = 0; index < 10; index++) {
                stacks[index] = 0d;
                equities[index] = 0d;
                finishOrder[index] = 0;
                placeProbabilities[index] = 0d;
            }
            for (index = 0; index < count; index++) {
                stacks[index] = chipStacks[index];
                totalChips += stacks[index];
            }
            // Each seat is tried as first place, and the recursion fills in every later place.
            for (index = 0; index < count; index++) {
                AccumulateFinishes(0, index);
            }
            for (index = 0; index < count; index++) {
                result[index] = equities[index];
            }
            // The correction depends on the playerCount field, not on count.
            if (playerCount <= prizeCount) {
                double prizeTotal = 0d;
                double equityTotal = 0d;
                for (index = 0; index < playerCount; index++) {
                    prizeTotal += prizes[index];
                    equityTotal += result[index];
                }
                if (equityTotal < prizeTotal) {
                    for (index = 0; index < playerCount; index++) {
                        if (result[index] == 0d) {
                            result[index] = prizeTotal - equityTotal;
                            // Only the first zero-equity seat receives the gap, and the method
                            // returns right after.
                            return;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Settles a two-player all-in on rows laid out as {rank, stack, result}, where stack is
        /// chips behind and pot is chips already committed. Equal ranks split the pot, and each
        /// player keeps its stack. Otherwise the higher rank wins the pot plus up to its own stack
        /// from the loser. A bigger stack takes everything, and a smaller or equal one only
        /// doubles. Example: winner 30, loser 50 and pot 10 give results 70 and 20.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ResolveShowdown(double[,] showdown, double pot) {
            if (showdown[0, (int)ShowdownRank] == showdown[1, (int)ShowdownRank]) {
                showdown[0, (int)ShowdownResult] = showdown[0, (int)ShowdownStack] + pot / 2d;
                showdown[1, (int)ShowdownResult] = showdown[1, (int)ShowdownStack] + pot / 2d;
                return;
            }
            if (showdown[0, (int)ShowdownRank] > showdown[1, (int)ShowdownRank]) {
                // The comparison is strict, but with equal stacks the else branch still leaves the
                // loser at zero.
                if (showdown[0, (int)ShowdownStack] > showdown[1, (int)ShowdownStack]) {
                    showdown[0, (int)ShowdownResult] = showdown[0, (int)ShowdownStack] + showdown[1, (int)ShowdownStack] + pot;
                    showdown[1, (int)ShowdownResult] = 0d;
                } else {
                    showdown[0, (int)ShowdownResult] = showdown[0, (int)ShowdownStack] + showdown[0, (int)ShowdownStack] + pot;
                    showdown[1, (int)ShowdownResult] = showdown[1, (int)ShowdownStack] - showdown[0, (int)ShowdownStack];
                }
            } else {
                if (showdown[1, (int)ShowdownStack] > showdown[0, (int)ShowdownStack]) {
                    showdown[1, (int)ShowdownResult] = showdown[1, (int)ShowdownStack] + showdown[0, (int)ShowdownStack] + pot;
                    showdown[0, (int)ShowdownResult] = 0d;
                } else {
                    showdown[1, (int)ShowdownResult] = showdown[1, (int)ShowdownStack] + showdown[1, (int)ShowdownStack] + pot;
                    showdown[0, (int)ShowdownResult] = showdown[0, (int)ShowdownStack] - showdown[1, (int)ShowdownStack];
                }
            }
        }
        /// <summary>
        /// Works out how often one caller calls and how the hero hand does against that calling
        /// range. Each two-card combo that avoids the hero cards and whose ComboRank is within the
        /// caller's RangeColumn counts toward the range and adds HandEquity[hero, villain] to the
        /// average. The call chance is that count over 1326 minus the combos touching a hero card,
        /// which is 101 for two distinct cards, leaving 1225. CallProbability scales the call
        /// chance by 1 - priorCallChance, the chance that no earlier seat called.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CalculateCallChance(int[] cards, int caller, double[,] table, double priorCallChance) {
            int combos = 0, blocked = 0, heroHand = 0, villainHand = 0;
            double equityTotal = 0d;
            // Cards run 0..51, with card / 13 as the suit group and card % 13 as the rank.
            // Same-group hands index HandIndex[higher rank, lower rank], and all others, pairs
            // included, index [lower, higher]. HandToCards produces pairs that map back through
            // this.
            if (cards[0] / 13 == cards[1] / 13) {
                if (cards[0] > cards[1]) {
                    heroHand = HandIndex[cards[0] % 13, cards[1] % 13];
                } else {
                    heroHand = HandIndex[cards[1] % 13, cards[0] % 13];
                }
            } else if (cards[0] % 13 > cards[1] % 13) {
                heroHand = HandIndex[cards[1] % 13, cards[0] % 13];
            } else {
                heroHand = HandIndex[cards[0] % 13, cards[1] % 13];
            }
            // Called before the HandEquity row for heroHand is read below.
            EnsureEquities(heroHand);
            for (int first = 0; first < 51; first++) {
                for (int second = first + 1; second < 52; second++) {
                    // A seat's RangeColumn acts as a cutoff, so combos whose ComboRank is at or
                    // under it are in range.
                    if (table[caller, (int)RangeColumn] >= ComboRank[first, second] && cards[0] != first && cards[0] != second && cards[1] != first && cards[1] != second) {
                        combos++;
                        // Uses the same rank-order convention as the hero hand above.
                        if (first / 13 == second / 13) {
                            if (first > second) {
                                villainHand = HandIndex[first % 13, second % 13];
                            } else {
                                villainHand = HandIndex[second % 13, first % 13];
                            }
                        } else if (first % 13 > second % 13) {
                            villainHand = HandIndex[second % 13, first % 13];
                        } else {
                            villainHand = HandIndex[first % 13, second % 13];
                        }
                        equityTotal += HandEquity[heroHand, villainHand];
                    }
                    // Counted for every combo that touches a hero card, in range or not, so the
                    // denominator is the set of combos the caller could hold.
                    if (cards[0] == first || cards[0] == second || cards[1] == first || cards[1] == second) {
                        blocked++;
                    }
                }
            }
            // Example: 245 combos in range out of 1225 possible give 0.2.
            table[caller, (int)CallChanceColumn] = combos / (1326d - blocked);
            // Example: priorCallChance 0.2 and CallChance 0.5 give 0.4, and the running total
            // passed to the next seat becomes 0.6.
            table[caller, (int)CallProbabilityColumn] = (1d - priorCallChance) * table[caller, (int)CallChanceColumn];
            // An empty range gives a win chance of 0 instead of dividing by zero.
            table[caller, (int)WinChanceColumn] = combos == 0 ? 0d : equityTotal / combos;
        }
        /// <summary>
        /// Values the outcome where play stops. Every seat's bet is pooled and handed to winner,
        /// each remaining stack is that seat's stack minus its bet, and the CalculateIcm equity for
        /// player is returned. The push paths pass seat 0 as winner, and the call paths pass the
        /// pusher.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private double EquityAfterPotTo(int player, double[,] table, int winner, double[] prizes, int prizeCount) {
            double pot = 0d;
            var chipStacks = new double[10];
            for (int index = 0; index < 10; index++) {
                chipStacks[index] = table[index, (int)StackColumn] - table[index, (int)BetColumn];
                pot += table[index, (int)BetColumn];
            }
            // The winner receives the whole pot, its own bet included.
            chipStacks[winner] += pot;
            var result = new double[10];
            CalculateIcm(chipStacks, result, 10, prizes, prizeCount);
            return result[player];
        }
        /// <summary>
        /// Same pooling as EquityAfterPotTo, but the pot goes to player itself, which is the
        /// outcome when every later seat folds to the push.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private double EquityWhenUncalled(int player, double[,] table, double[] prizes, int prizeCount) {
            double pot = 0d;
            var chipStacks = new double[10];
            for (int index = 0; index < 10; index++) {
                chipStacks[index] = table[index, (int)StackColumn] - table[index, (int)BetColumn];
                pot += table[index, (int)BetColumn];
            }
            chipStacks[player] += pot;
            var result = new double[10];
            CalculateIcm(chipStacks, result, 10, prizes, prizeCount);
            return result[player];
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void MatchBets(int pusher, int caller, double[] chipStacks, double[,] table, ref double pot) {
            double callerStack = chipStacks[caller];
            double callerBet = table[caller, 1];
            double pusherStack = chipStacks[pusher];
            double pusherBet = table[pusher, 1];
            if (callerBet > pusherBet) {
                if (pusherStack > callerBet - pusherBet) {
                    pusherStack -= callerBet - pusherBet;
                    pot = pot + (callerBet - pusherBet);
                    // pusherBet is local, so only the two stacks and the pot leave the method.
                    pusherBet += callerBet - pusherBet;
                } else {
                    double shortfall = callerBet - (pusherBet + pusherStack);
                    pot = pot + pusherStack;
                    pusherStack = 0d;
                    pot = pot - shortfall;
                    callerStack += shortfall;
                }
            } else {
                double excess = pusherBet - callerBet;
                pot = pot - excess;
                pusherStack += excess;
            }
            // Only these two stacks are written back. Other seats keep their values, and their
            // bets stay in the pot.
            chipStacks[pusher] = pusherStack;
            chipStacks[caller] = callerStack;
        }
        /// <summary>
        /// Fills the caller's row with the pusher's equity after winning and after losing a
        /// showdown against that caller. For each outcome it rebuilds stacks and pot from the
        /// table, matches bets, resolves with rank 2 for the winner and 1 for the loser, and runs
        /// CalculateIcm on all ten seats. Results are read back from column 2 of each showdown row.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CalculateShowdownEquities(int pusher, int caller, double[,] table, double[] prizes, int prizeCount) {
            double pot = 0d;
            var chipStacks = new double[10];
            for (int index = 0; index < 10; index++) {
                chipStacks[index] = table[index, (int)StackColumn] - table[index, (int)BetColumn];
                pot += table[index, (int)BetColumn];
            }
            // The pusher is passed first, so its bet is the one that is raised or refunded.
            MatchBets(pusher, caller, chipStacks, table, ref pot);
            var winShowdown = new double[,]{
                {2d, chipStacks[pusher], 0d},
                {1d, chipStacks[caller], 0d}
            };
            ResolveShowdown(winShowdown, pot);
            chipStacks[pusher] = winShowdown[0, 2];
            chipStacks[caller] = winShowdown[1, 2];
            var winResult = new double[10];
            CalculateIcm(chipStacks, winResult, 10, prizes, prizeCount);
            table[caller, (int)WinEquityColumn] = winResult[pusher];
            // Rebuilt from the table because the win outcome already replaced both stacks.
            pot = 0d;
            for (int index = 0; index < 10; index++) {
                chipStacks[index] = table[index, (int)StackColumn] - table[index, (int)BetColumn];
                pot += table[index, (int)BetColumn];
            }
            MatchBets(pusher, caller, chipStacks, table, ref pot);
            var loseShowdown = new double[,]{
                {1d, chipStacks[pusher], 0d},
                {2d, chipStacks[caller], 0d}
            };
            ResolveShowdown(loseShowdown, pot);
            chipStacks[pusher] = loseShowdown[0, 2];
            chipStacks[caller] = loseShowdown[1, 2];
            var loseResult = new double[10];
            CalculateIcm(chipStacks, loseResult, 10, prizes, prizeCount);
            table[caller, (int)LoseEquityColumn] = loseResult[pusher];
        }
        /// <summary>
        /// Returns the pusher's fold equity in result[0], valued as the pot going to seat 0, and
        /// its push equity in result[1]. Seats from pusher - 1 down to 0 each get a call chance
        /// conditioned on no earlier call, plus showdown equities, and add P(calls first) times
        /// their win/lose mix. The leftover no-call chance is valued with the pot going to the
        /// pusher. Example: one caller with probability 0.3, win chance 0.4, equities 0.5/0.1 and
        /// an uncalled value of 0.3 gives 0.3*0.26 + 0.7*0.3 = 0.288.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void CalculatePushEquity(int players, int hand, int pusher, double[,] table, double[] result, double[] prizes, int prizeCount) {
            playerCount = players;
            int[] cards = new int[2];
            // hand is a HandIndex value, and HandToCards gives a card pair for it.
            HandToCards(hand, cards);
            double pushEquity = 0d;
            double foldEquity = EquityAfterPotTo(pusher, table, 0, prizes, prizeCount);
            double uncalledEquity = EquityWhenUncalled(pusher, table, prizes, prizeCount);
            double callChance = 0d;
            for (int caller = pusher - 1; caller >= 0; caller--) {
                // callChance is passed before it is increased for this seat, so this seat's
                // probability depends only on the earlier seats.
                CalculateCallChance(cards, caller, table, callChance);
                CalculateShowdownEquities(pusher, caller, table, prizes, prizeCount);
                callChance += table[caller, (int)CallProbabilityColumn];
                // Reads the three columns that the two calls above just wrote for this caller.
                pushEquity += table[caller, (int)CallProbabilityColumn] * (table[caller, (int)WinChanceColumn] * table[caller, (int)WinEquityColumn] + (1d - table[caller, (int)WinChanceColumn]) * table[caller, (int)LoseEquityColumn]);
            }
            pushEquity += (1d - callChance) * uncalledEquity;
            result[0] = foldEquity;
            result[1] = pushEquity;
        }
        /// <summary>
        /// Same computation as CalculatePushEquity, but it takes the cards directly and returns
        /// push equity minus fold equity, scaled by 100.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public double PushGain(int players, int[] cards, int pusher, double[,] table, double[] prizes, int prizeCount) {
            playerCount = players;
            double pushEquity = 0d;
            double foldEquity = EquityAfterPotTo(pusher, table, 0, prizes, prizeCount);
            double uncalledEquity = EquityWhenUncalled(pusher, table, prizes, prizeCount);
            double callChance = 0d;
            for (int caller = pusher - 1; caller >= 0; caller--) {
                CalculateCallChance(cards, caller, table, callChance);
                CalculateShowdownEquities(pusher, caller, table, prizes, prizeCount);
                callChance += table[caller, (int)CallProbabilityColumn];
                pushEquity += table[caller, (int)CallProbabilityColumn] * (table[caller, (int)WinChanceColumn] * table[caller, (int)WinEquityColumn] + (1d - table[caller, (int)WinChanceColumn]) * table[caller, (int)LoseEquityColumn]);
            }
            pushEquity += (1d - callChance) * uncalledEquity;
            // Example: push 0.288 against fold 0.25 returns 3.8.
            return pushEquity * 100d - foldEquity * 100d;
        }
        /// <summary>
        /// Averages HandEquity of the hero cards against every combo in the pusher's range that
        /// avoids the hero cards. It uses the same hand indexing and range cutoff as
        /// CalculateCallChance. No blocked count is kept because no call frequency is needed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private double WinChance(int[] cards, int pusher, double[,] table) {
            int combos = 0, heroHand = 0, villainHand = 0;
            double equityTotal = 0d;
            if (cards[0] / 13 == cards[1] / 13) {
                if (cards[0] > cards[1]) {
                    heroHand = HandIndex[cards[0] % 13, cards[1] % 13];
                } else {
                    heroHand = HandIndex[cards[1] % 13, cards[0] % 13];
                }
            } else if (cards[0] % 13 > cards[1] % 13) {
                heroHand = HandIndex[cards[1] % 13, cards[0] % 13];
            } else {
                heroHand = HandIndex[cards[0] % 13, cards[1] % 13];
            }
            EnsureEquities(heroHand);
            for (int first = 0; first < 51; first++) {
                for (int second = first + 1; second < 52; second++) {
                    if (table[pusher, (int)RangeColumn] >= ComboRank[first, second] && cards[0] != first && cards[0] != second && cards[1] != first && cards[1] != second) {
                        combos++;
                        if (first / 13 == second / 13) {
                            if (first > second) {
                                villainHand = HandIndex[first % 13, second % 13];
                            } else {
                                villainHand = HandIndex[second % 13, first % 13];
                            }
                        } else if (first % 13 > second % 13) {
                            villainHand = HandIndex[second % 13, first % 13];
                        } else {
                            villainHand = HandIndex[first % 13, second % 13];
                        }
                        equityTotal += HandEquity[heroHand, villainHand];
                    }
                }
            }
            return equityTotal / combos;
        }
        /// <summary>
        /// Caller-side counterpart to CalculatePushEquity. result[0] is the caller's equity when
        /// folding, with the whole pot going to pusher. result[1] is the equity when calling,
        /// mixing the win and lose showdown equities by the win chance against pusher's range. The
        /// caller is passed first to MatchBets and is the first showdown row, so rank 2 in the
        /// first showdown means the caller wins. The win chance and both equities are also written
        /// into the caller's row.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void CalculateCallEquity(int players, int hand, int caller, int pusher, double[,] table, double[] result, double[] prizes, int prizeCount) {
            playerCount = players;
            int[] cards = new int[2];
            HandToCards(hand, cards);
            double pot = 0d;
            var chipStacks = new double[10];
            // Here the pot goes to the pusher, unlike the push paths, which hand it to seat 0.
            double foldEquity = EquityAfterPotTo(caller, table, pusher, prizes, prizeCount);
            for (int index = 0; index < 10; index++) {
                chipStacks[index] = table[index, (int)StackColumn] - table[index, (int)BetColumn];
                pot += table[index, (int)BetColumn];
            }
            MatchBets(caller, pusher, chipStacks, table, ref pot);
            var winShowdown = new double[,]{
                {2d, chipStacks[caller], 0d},
                {1d, chipStacks[pusher], 0d}
            };
            ResolveShowdown(winShowdown, pot);
            chipStacks[caller] = winShowdown[0, 2];
            chipStacks[pusher] = winShowdown[1, 2];
            var winResult = new double[10];
            CalculateIcm(chipStacks, winResult, 10, prizes, prizeCount);
            double winEquity = winResult[caller];
            // Rebuilt because the win outcome replaced both stacks.
            pot = 0d;
            for (int index = 0; index < 10; index++) {
                chipStacks[index] = table[index, (int)StackColumn] - table[index, (int)BetColumn];
                pot += table[index, (int)BetColumn];
            }
            MatchBets(caller, pusher, chipStacks, table, ref pot);
            var loseShowdown = new double[,]{
                {1d, chipStacks[caller], 0d},
                {2d, chipStacks[pusher], 0d}
            };
            ResolveShowdown(loseShowdown, pot);
            chipStacks[caller] = loseShowdown[0, 2];
            chipStacks[pusher] = loseShowdown[1, 2];
            var loseResult = new double[10];
            CalculateIcm(chipStacks, loseResult, 10, prizes, prizeCount);
            double loseEquity = loseResult[caller];
            double winChance = WinChance(cards, pusher, table);
            // Example: win chance 0.45, win equity 0.6 and lose equity 0.1 give 0.325.
            double callEquity = winChance * winEquity + (1d - winChance) * loseEquity;
            result[0] = foldEquity;
            result[1] = callEquity;
            table[caller, (int)WinChanceColumn] = winChance;
            table[caller, (int)WinEquityColumn] = winEquity;
            table[caller, (int)LoseEquityColumn] = loseEquity;
        }
        /// <summary>
        /// Same as CalculateCallEquity for given cards, returning call equity minus fold equity
        /// scaled by 100. It writes the same three columns of the caller's row but fills no result
        /// array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public double CallGain(int players, int[] cards, int caller, int pusher, double[,] table, double[] prizes, int prizeCount) {
            playerCount = players;
            double pot = 0d;
            var chipStacks = new double[10];
            double foldEquity = EquityAfterPotTo(caller, table, pusher, prizes, prizeCount);
            for (int index = 0; index < 10; index++) {
                chipStacks[index] = table[index, (int)StackColumn] - table[index, (int)BetColumn];
                pot += table[index, (int)BetColumn];
            }
            MatchBets(caller, pusher, chipStacks, table, ref pot);
            var winShowdown = new double[,]{
                {2d, chipStacks[caller], 0d},
                {1d, chipStacks[pusher], 0d}
            };
            ResolveShowdown(winShowdown, pot);
            chipStacks[caller] = winShowdown[0, 2];
            chipStacks[pusher] = winShowdown[1, 2];
            var winResult = new double[10];
            CalculateIcm(chipStacks, winResult, 10, prizes, prizeCount);
            double winEquity = winResult[caller];
            pot = 0d;
            for (int index = 0; index < 10; index++) {
                chipStacks[index] = table[index, (int)StackColumn] - table[index, (int)BetColumn];
                pot += table[index, (int)BetColumn];
            }
            MatchBets(caller, pusher, chipStacks, table, ref pot);
            var loseShowdown = new double[,]{
                {1d, chipStacks[caller], 0d},
                {2d, chipStacks[pusher], 0d}
            };
            ResolveShowdown(loseShowdown, pot);
            chipStacks[caller] = loseShowdown[0, 2];
            chipStacks[pusher] = loseShowdown[1, 2];
            var loseResult = new double[10];
            CalculateIcm(chipStacks, loseResult, 10, prizes, prizeCount);
            double loseEquity = loseResult[caller];
            double winChance = WinChance(cards, pusher, table);
            double callEquity = winChance * winEquity + (1d - winChance) * loseEquity;
            table[caller, (int)WinChanceColumn] = winChance;
            table[caller, (int)WinEquityColumn] = winEquity;
            table[caller, (int)LoseEquityColumn] = loseEquity;
            // Example: call 0.325 against fold 0.3 returns 2.5.
            return callEquity * 100d - foldEquity * 100d;
        }
        /// <summary>
        /// Finds hand in HandIndex and writes a card pair that the indexing in CalculateCallChance
        /// maps back to it. When row &gt; column, both cards are in group 0. When column &gt; row,
        /// rank column is placed in group 0 and rank row in group 1. A pair puts its rank in groups
        /// 0 and 1. If hand is not found, cards keeps its contents.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void HandToCards(int hand, int[] cards) {
            for (int row = 0; row < 13; row++) {
                for (int column = 0; column < 13; column++) {
                    if (HandIndex[row, column] == hand) {
                        if (row > column) {
                            cards[0] = row;
                            cards[1] = column;
                        } else if (column > row) {
                            cards[0] = column;
                            cards[1] = row + 13;
                        } else if (row == column) {
                            cards[0] = row;
                            cards[1] = column + 13;
                        }
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Writes each seat's CalculateIcm equity into EquityColumn, using full stacks with bets
        /// not subtracted. playerCount is not set here, so the zero-equity correction uses the
        /// value left by the last push or call method, which is 0 on a new instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void CalculateEquities(int players, double[,] table, double[] prizes, int prizeCount) {
            var chipStacks = new double[10];
            for (int index = 0; index < 10; index++) {
                chipStacks[index] = table[index, (int)StackColumn];
            }
            var result = new double[10];
            CalculateIcm(chipStacks, result, 10, prizes, prizeCount);
            for (int index = 0; index < 10; index++) {
                table[index, (int)EquityColumn] = result[index];
            }
        }
        /// <summary>
        /// Allocates the ten-slot scratch arrays that CalculateIcm works in and fills RankedHands.
        /// payoutCount starts at 3, but every CalculateIcm run replaces it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public IcmCalculator() {
            stacks = new double[10];
            payoutCount = 3;
            payouts = new double[10];
            equities = new double[10];
            finishOrder = new int[10];
            placeProbabilities = new double[10];
            // Row 0 is {0, 0}, which GetRankedHand steps past.
            RankedHands = new int[,]{{0, 0}, {11, 12}, {10, 23}, {9, 22}, {8, 21}, {7, 20}, {6, 19}, {9, 25}, {4, 17}, {7, 12}, {3, 16}, {2, 15}, {5, 12}, {3, 12}, {2, 12}, {1, 14}, {1, 12}, {0, 12}, {3, 25}, {4, 25}, {2, 25}, {9, 10}, {1, 25}, {0, 13}, {8, 24}, {6, 11}, {5, 11}, {4, 11}, {7, 10}, {3, 11}, {2, 11}, {5, 24}, {0, 11}, {4, 24}, {3, 24}, {7, 23}, {8, 22}, {2, 24}, {4, 10}, {1, 24}, {0, 24}, {6, 23}, {2, 10}, {1, 10}, {5, 9}, {0, 10}, {6, 7}, {3, 23}, {7, 21}, {4, 9}, {2, 23}, {2, 9}, {1, 23}, {5, 7}, {1, 9}, {0, 23}, {0, 9}, {6, 20}, {5, 21}, {3, 22}, {3, 8}, {2, 8}, {4, 21}, {5, 20}, {1, 8}, {1, 22}, {0, 8}, {3, 6}, {3, 21}, {0, 22}, {2, 7}, {2, 21}, {3, 4}, {1, 7}, {1, 21}, {4, 18}, {0, 7}, {0, 21}, {3, 19}, {1, 6}, {3, 18}, {0, 6}, {1, 20}, {3, 17}, {1, 3}, {0, 20}, {1, 2}, {0, 5}, {2, 16}, {0, 3}, {0, 4}, {0, 2}, {1, 18}, {1, 16}, {1, 17}, {0, 1}, {0, 16}, {0, 17}, {0, 17}, {0, 15}, {0, 14}};
        }
        /// <summary>
        /// Returns a new two-element copy of the RankedHands row at index, first moving forward
        /// past any {0, 0} rows, so a start of 0 returns row 1. index must fall inside the table,
        /// or the row lookup throws IndexOutOfRangeException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int[] GetRankedHand(int index) {
            int[] hand = new int[2];
            for (; RankedHands[index, 0] == 0 && RankedHands[index, 1] == 0; index++) {
            }
            hand[0] = RankedHands[index, 0];
            hand[1] = RankedHands[index, 1];
            return hand;
        }
    }
}
