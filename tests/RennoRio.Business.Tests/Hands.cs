using System.Linq;
using RennoRio.Business;
using RennoRio.Business.Tables;

namespace RennoRio.Business.Tests
{
    static class Hands
    {
        // Hero raises, Villain calls from the big blind, checks the flop, calls the turn bet and folds the river.
        public const string Stars = @"PokerStars Hand #1001:  Hold'em No Limit ($0.50/$1.00 USD) - 2012/03/04 20:15:00 ET
Table 'Alpha' 6-max Seat #1 is the button
Seat 1: Hero ($100 in chips)
Seat 2: Small ($100 in chips)
Seat 3: Villain ($80 in chips)
Seat 4: Limper ($100 in chips)
Small: posts small blind $0.50
Villain: posts big blind $1
*** HOLE CARDS ***
Dealt to Hero [Ah Kh]
Limper: folds
Hero: raises $2 to $3
Small: folds
Villain: calls $2
*** FLOP *** [Kd 7h 2c]
Villain: checks
Hero: bets $4.50
Villain: calls $4.50
*** TURN *** [Kd 7h 2c] [9h]
Villain: checks
Hero: bets $10
Villain: calls $10
*** RIVER *** [Kd 7h 2c 9h] [3s]
Villain: bets $20
Hero: raises $40 to $60 and is all-in
Villain: folds
Uncalled bet ($40) returned to Hero
Hero collected $75 from pot
*** SUMMARY ***
Total pot $75 | Rake $0";

        public static Hand Play(string text)
        {
            var table = MineTable.GetTableFromHandText(text, false);
            foreach (var line in text.Split('\n').Where(l => l.Trim() != "")) table.ProcessLine(line.Trim(), false);
            table.CurrentHand.FinalizeHand();
            return table.CurrentHand;
        }
    }
}
