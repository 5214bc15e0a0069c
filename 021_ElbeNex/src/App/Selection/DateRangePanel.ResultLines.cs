/*
 * Builds the list of summary sentences that this panel shows about net winnings for each kind of
 * move. BuildSelections asks SumNetWinnings for twenty-two totals. There is one per move kind with
 * true as the last argument and a partner per move kind with false, and each call passes the
 * method's own compare flag through. Without compare, the Seat radio buttons pick a period wording
 * and each first-group total below zero adds a sentence. With compare, FormatSevenRadio or
 * FormatEightRadio picks "Your" or "His" wording, and each sentence depends on the signs of a
 * total and its partner. All radio buttons are read at call time, so the output follows whatever
 * is checked when the method runs.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace App.Selection
{
    internal partial class DateRangePanel : UserControl
    {
        /// <summary>
        /// The attribute keeps the JIT from inlining this method into its callers, so it always
        /// runs in its own stack frame. Each call builds and returns a new list. The list can come
        /// back empty when no total meets a sign condition, or when none of the radio buttons that
        /// a branch tests is checked.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<string> BuildSelections(bool compare)
        {
            // Sentences are appended in a fixed order, from flop bet first to worst turn move
            // last. The returned list follows that order, not the size of the totals.
            List<string> selections = new List<string>();
            // Each call sets exactly one of the first eleven flags, passes compare unchanged as
            // the twelfth argument and true as the thirteenth. The position of the single true
            // flag selects the move kind, in this order: flop bet, flop raise, turn bet, turn
            // raise, river bet, river raise, open raise, all-in, worst flop, worst flop move,
            // worst turn move. Adding or reordering a flag means editing every call here and every
            // sign test below that reads these locals.
            double flopBet = SumNetWinnings(true, false, false, false, false, false, false, false, false, false, false, compare, true);
            double flopRaise = SumNetWinnings(false, true, false, false, false, false, false, false, false, false, false, compare, true);
            double turnBet = SumNetWinnings(false, false, true, false, false, false, false, false, false, false, false, compare, true);
            double turnRaise = SumNetWinnings(false, false, false, true, false, false, false, false, false, false, false, compare, true);
            double riverBet = SumNetWinnings(false, false, false, false, true, false, false, false, false, false, false, compare, true);
            double riverRaise = SumNetWinnings(false, false, false, false, false, true, false, false, false, false, false, compare, true);
            double openRaise = SumNetWinnings(false, false, false, false, false, false, true, false, false, false, false, compare, true);
            double allIn = SumNetWinnings(false, false, false, false, false, false, false, true, false, false, false, compare, true);
            double flopWorst = SumNetWinnings(false, false, false, false, false, false, false, false, true, false, false, compare, true);
            double flopWorstMove = SumNetWinnings(false, false, false, false, false, false, false, false, false, true, false, compare, true);
            double turnWorstMove = SumNetWinnings(false, false, false, false, false, false, false, false, false, false, true, compare, true);
            // These eleven calls repeat the same flag pattern with false as the last argument,
            // giving a partner total for each move kind. The compare branch reads each total
            // together with its partner, for example flopBet with flopBetOther and turnBet with
            // turnBetOther.
            double flopBetOther = SumNetWinnings(true, false, false, false, false, false, false, false, false, false, false, compare, false);
            double flopRaiseOther = SumNetWinnings(false, true, false, false, false, false, false, false, false, false, false, compare, false);
            double turnBetOther = SumNetWinnings(false, false, true, false, false, false, false, false, false, false, false, compare, false);
            double turnRaiseOther = SumNetWinnings(false, false, false, true, false, false, false, false, false, false, false, compare, false);
            double riverBetOther = SumNetWinnings(false, false, false, false, true, false, false, false, false, false, false, compare, false);
            double riverRaiseOther = SumNetWinnings(false, false, false, false, false, true, false, false, false, false, false, compare, false);
            double openRaiseOther = SumNetWinnings(false, false, false, false, false, false, true, false, false, false, false, compare, false);
            double allInOther = SumNetWinnings(false, false, false, false, false, false, false, true, false, false, false, compare, false);
            double flopWorstOther = SumNetWinnings(false, false, false, false, false, false, false, false, true, false, false, compare, false);
            double flopWorstMoveOther = SumNetWinnings(false, false, false, false, false, false, false, false, false, true, false, compare, false);
            double turnWorstMoveOther = SumNetWinnings(false, false, false, false, false, false, false, false, false, false, true, compare, false);
            // The list built in either branch is assigned to result only at the very end.
            List<string> result;
            // Without compare, only the first-group totals decide the output. Each one strictly
            // below zero adds one line. A total of exactly zero adds nothing, and so does NaN,
            // because NaN < 0 is false in C#.
            if (!compare)
            {
                // The period wording comes from the first checked radio in the chain One, Two,
                // Three, Four, Six, Five, so Six is tested before Five. If none of the six is
                // checked, the negative total is passed over with no line. For example, flopBet of
                // -3.5 with SeatThreeRadio checked adds the month sentence.
                if (flopBet < 0)
                {
                    // The else-if chain stops at the first checked radio, so one negative total
                    // adds at most one sentence even if several radios read as checked.
                    if (SeatOneRadio.Checked) { selections.Add("This was your best flop bet on this day."); }
                    else if (SeatTwoRadio.Checked) { selections.Add("This was your best flop bet on this week."); }
                    else if (SeatThreeRadio.Checked) { selections.Add("This was your best flop bet on this month."); }
                    else if (SeatFourRadio.Checked) { selections.Add("This was your best flop bet on this three months."); }
                    else if (SeatSixRadio.Checked) { selections.Add("This was your best flop bet on this six months."); }
                    else if (SeatFiveRadio.Checked) { selections.Add("This was your best flop bet on this year."); }
                }
                // The same six-way period choice applies to the flop raise total. Its text says
                // "raise the pot" for every period, and it is added only when flopRaise is
                // strictly negative.
                if (flopRaise < 0)
                {
                    if (SeatOneRadio.Checked) { selections.Add("This was your best flop raise the pot on this day."); }
                    else if (SeatTwoRadio.Checked) { selections.Add("This was your best flop raise the pot on this week."); }
                    else if (SeatThreeRadio.Checked) { selections.Add("This was your best flop raise the pot on this month."); }
                    else if (SeatFourRadio.Checked) { selections.Add("This was your best flop raise the pot on this three months."); }
                    else if (SeatSixRadio.Checked) { selections.Add("This was your best flop raise the pot on this six months."); }
                    else if (SeatFiveRadio.Checked) { selections.Add("This was your best flop raise the pot on this year."); }
                }
                // The turn bet total uses the same radio order and the same strictly-negative
                // test. Its sentence follows the flop sentences in the list.
                if (turnBet < 0)
                {
                    if (SeatOneRadio.Checked) { selections.Add("This was your best turn bet on this day."); }
                    else if (SeatTwoRadio.Checked) { selections.Add("This was your best turn bet on this week."); }
                    else if (SeatThreeRadio.Checked) { selections.Add("This was your best turn bet on this month."); }
                    else if (SeatFourRadio.Checked) { selections.Add("This was your best turn bet on this three months."); }
                    else if (SeatSixRadio.Checked) { selections.Add("This was your best turn bet on this six months."); }
                    else if (SeatFiveRadio.Checked) { selections.Add("This was your best turn bet on this year."); }
                }
                // The turn raise total is checked independently of turnBet, so both can add a line
                // in the same call.
                if (turnRaise < 0)
                {
                    if (SeatOneRadio.Checked) { selections.Add("This was your best turn raise the pot on this day."); }
                    else if (SeatTwoRadio.Checked) { selections.Add("This was your best turn raise the pot on this week."); }
                    else if (SeatThreeRadio.Checked) { selections.Add("This was your best turn raise the pot on this month."); }
                    else if (SeatFourRadio.Checked) { selections.Add("This was your best turn raise the pot on this three months."); }
                    else if (SeatSixRadio.Checked) { selections.Add("This was your best turn raise the pot on this six months."); }
                    else if (SeatFiveRadio.Checked) { selections.Add("This was your best turn raise the pot on this year."); }
                }
                // The river bet sentence is added under the same rule, with the period taken from
                // the same radio chain.
                if (riverBet < 0)
                {
                    if (SeatOneRadio.Checked) { selections.Add("This was your best river bet on this day."); }
                    else if (SeatTwoRadio.Checked) { selections.Add("This was your best river bet on this week."); }
                    else if (SeatThreeRadio.Checked) { selections.Add("This was your best river bet on this month."); }
                    else if (SeatFourRadio.Checked) { selections.Add("This was your best river bet on this three months."); }
                    else if (SeatSixRadio.Checked) { selections.Add("This was your best river bet on this six months."); }
                    else if (SeatFiveRadio.Checked) { selections.Add("This was your best river bet on this year."); }
                }
                // The river raise total is the last street total in this branch. It adds at most
                // one line, chosen by the first checked Seat radio.
                if (riverRaise < 0)
                {
                    if (SeatOneRadio.Checked) { selections.Add("This was your best river raise the pot on this day."); }
                    else if (SeatTwoRadio.Checked) { selections.Add("This was your best river raise the pot on this week."); }
                    else if (SeatThreeRadio.Checked) { selections.Add("This was your best river raise the pot on this month."); }
                    else if (SeatFourRadio.Checked) { selections.Add("This was your best river raise the pot on this three months."); }
                    else if (SeatSixRadio.Checked) { selections.Add("This was your best river raise the pot on this six months."); }
                    else if (SeatFiveRadio.Checked) { selections.Add("This was your best river raise the pot on this year."); }
                }
                // These lines mention preflop open raise size in bb, but the only test is the sign
                // of openRaise. The size itself never enters this method.
                if (openRaise < 0)
                {
                    if (SeatOneRadio.Checked) { selections.Add("This was your best preflop open raises size in bb on this day."); }
                    else if (SeatTwoRadio.Checked) { selections.Add("This was your best preflop open raises size in bb on this week."); }
                    else if (SeatThreeRadio.Checked) { selections.Add("This was your best preflop open raises size in bb on this month."); }
                    else if (SeatFourRadio.Checked) { selections.Add("This was your best preflop open raises size in bb on this three months."); }
                    else if (SeatSixRadio.Checked) { selections.Add("This was your best preflop open raises size in bb on this six months."); }
                    else if (SeatFiveRadio.Checked) { selections.Add("This was your best preflop open raises size in bb on this year."); }
                }
                // The all-in total follows the same pattern. A value of -0.01 is enough to add its
                // sentence, because the test is strictly less than zero with no threshold.
                if (allIn < 0)
                {
                    if (SeatOneRadio.Checked) { selections.Add("This was your best preflop all-ins on this day."); }
                    else if (SeatTwoRadio.Checked) { selections.Add("This was your best preflop all-ins on this week."); }
                    else if (SeatThreeRadio.Checked) { selections.Add("This was your best preflop all-ins on this month."); }
                    else if (SeatFourRadio.Checked) { selections.Add("This was your best preflop all-ins on this three months."); }
                    else if (SeatSixRadio.Checked) { selections.Add("This was your best preflop all-ins on this six months."); }
                    else if (SeatFiveRadio.Checked) { selections.Add("This was your best preflop all-ins on this year."); }
                }
                // For the three worst-move totals, every period adds the same fixed text. The
                // checked radio only decides whether a line is added at all, not its wording, and
                // with no Seat radio checked nothing is added.
                if (flopWorst < 0)
                {
                    if (SeatOneRadio.Checked) { selections.Add("This was your worst flop"); }
                    else if (SeatTwoRadio.Checked) { selections.Add("This was your worst flop"); }
                    else if (SeatThreeRadio.Checked) { selections.Add("This was your worst flop"); }
                    else if (SeatFourRadio.Checked) { selections.Add("This was your worst flop"); }
                    else if (SeatSixRadio.Checked) { selections.Add("This was your worst flop"); }
                    else if (SeatFiveRadio.Checked) { selections.Add("This was your worst flop"); }
                }
                // This check and the one above add identical text. When flopWorst and
                // flopWorstMove are both negative, the list holds "This was your worst flop"
                // twice, and any caller that counts lines sees two entries.
                if (flopWorstMove < 0)
                {
                    if (SeatOneRadio.Checked) { selections.Add("This was your worst flop"); }
                    else if (SeatTwoRadio.Checked) { selections.Add("This was your worst flop"); }
                    else if (SeatThreeRadio.Checked) { selections.Add("This was your worst flop"); }
                    else if (SeatFourRadio.Checked) { selections.Add("This was your worst flop"); }
                    else if (SeatSixRadio.Checked) { selections.Add("This was your worst flop"); }
                    else if (SeatFiveRadio.Checked) { selections.Add("This was your worst flop"); }
                }
                // The worst turn move adds its own fixed sentence under the same rule. It is the
                // last line the non-compare branch can add.
                if (turnWorstMove < 0)
                {
                    if (SeatOneRadio.Checked) { selections.Add("This was your worst turn"); }
                    else if (SeatTwoRadio.Checked) { selections.Add("This was your worst turn"); }
                    else if (SeatThreeRadio.Checked) { selections.Add("This was your worst turn"); }
                    else if (SeatFourRadio.Checked) { selections.Add("This was your worst turn"); }
                    else if (SeatSixRadio.Checked) { selections.Add("This was your worst turn"); }
                    else if (SeatFiveRadio.Checked) { selections.Add("This was your worst turn"); }
                }
            }
            else
            {
                // With compare, each move kind gets one pair of blocks. FormatSevenRadio gives
                // second-person wording; otherwise FormatEightRadio gives third-person wording; if
                // neither is checked, that move adds nothing. Within a block, three else-if tests
                // cover: own total zero or above with a negative partner, own total negative with
                // a partner zero or above, and both negative. When both are zero or above, no line
                // is added.
                if (FormatSevenRadio.Checked)
                {
                    // Worked example: flopBet 4 with flopBetOther -2 takes this first case.
                    // flopBet -1 with flopBetOther 0 takes the second case, since zero counts as
                    // non-negative. flopBet 0 with flopBetOther 5 matches no case and adds
                    // nothing.
                    if (flopBet >= 0 && flopBetOther < 0)
                    {
                        selections.Add("Your flop bet was your best move.");
                    }
                    else if (flopBet < 0 && flopBetOther >= 0)
                    {
                        selections.Add("Your flop bet is not as important to winning pots as the turn bet.");
                    }
                    else if (flopBet < 0 && flopBetOther < 0)
                    {
                        selections.Add("Your flop bet was not as good a strategy as some other move you might have made.");
                    }
                }
                else if (FormatEightRadio.Checked)
                {
                    // This block repeats the same three sign tests with third-person wording. It
                    // is reached only when FormatSevenRadio is not checked and FormatEightRadio
                    // is.
                    if (flopBet >= 0 && flopBetOther < 0)
                    {
                        selections.Add("His flop bet was your best move.");
                    }
                    else if (flopBet < 0 && flopBetOther >= 0)
                    {
                        selections.Add("His flop bet is not as important to winning pots as the turn bet.");
                    }
                    else if (flopBet < 0 && flopBetOther < 0)
                    {
                        selections.Add("His flop bet was not as good a strategy as some other move he might have made.");
                    }
                }
                // FormatSevenRadio is read again for every move kind instead of once, so each
                // block picks its wording from the radio state at the moment it runs.
                if (FormatSevenRadio.Checked)
                {
                    if (flopRaise >= 0 && flopRaiseOther < 0)
                    {
                        selections.Add("Your flop raise the pot was your best move.");
                    }
                    else if (flopRaise < 0 && flopRaiseOther >= 0)
                    {
                        selections.Add("Your flop raise the pot is not as important to winning pots as the turn raise the pot.");
                    }
                    else if (flopRaise < 0 && flopRaiseOther < 0)
                    {
                        selections.Add("Your flop raise the pot was not as good a strategy as some other move you might have made.");
                    }
                }
                else if (FormatEightRadio.Checked)
                {
                    if (flopRaise >= 0 && flopRaiseOther < 0)
                    {
                        selections.Add("His flop raise the pot was your best move.");
                    }
                    else if (flopRaise < 0 && flopRaiseOther >= 0)
                    {
                        selections.Add("His flop raise the pot is not as important to winning pots as the turn raise the pot.");
                    }
                    else if (flopRaise < 0 && flopRaiseOther < 0)
                    {
                        selections.Add("His flop raise the pot was not as good a strategy as some other move he might have made.");
                    }
                }
                // The turn bet pairs turnBet with turnBetOther, using the same three mutually
                // exclusive sign cases. So at most one turn bet line is added per call.
                if (FormatSevenRadio.Checked)
                {
                    if (turnBet >= 0 && turnBetOther < 0)
                    {
                        selections.Add("Your turn bet was your best move.");
                    }
                    else if (turnBet < 0 && turnBetOther >= 0)
                    {
                        selections.Add("Your turn bet is not as important to winning pots as the river bet.");
                    }
                    else if (turnBet < 0 && turnBetOther < 0)
                    {
                        selections.Add("Your turn bet was not as good a strategy as some other move you might have made.");
                    }
                }
                else if (FormatEightRadio.Checked)
                {
                    if (turnBet >= 0 && turnBetOther < 0)
                    {
                        selections.Add("His turn bet was your best move.");
                    }
                    else if (turnBet < 0 && turnBetOther >= 0)
                    {
                        selections.Add("His turn bet is not as important to winning pots as the river bet.");
                    }
                    else if (turnBet < 0 && turnBetOther < 0)
                    {
                        selections.Add("His turn bet was not as good a strategy as some other move he might have made.");
                    }
                }
                // The turn raise pairs turnRaise with turnRaiseOther. As in every block, a NaN on
                // either side fails all comparisons and adds no line.
                if (FormatSevenRadio.Checked)
                {
                    if (turnRaise >= 0 && turnRaiseOther < 0)
                    {
                        selections.Add("Your turn raise the pot was your best move.");
                    }
                    else if (turnRaise < 0 && turnRaiseOther >= 0)
                    {
                        selections.Add("Your turn raise the pot is not as important to winning pots as the river raise the pot.");
                    }
                    else if (turnRaise < 0 && turnRaiseOther < 0)
                    {
                        selections.Add("Your turn raise the pot was not as good a strategy as some other move you might have made.");
                    }
                }
                else if (FormatEightRadio.Checked)
                {
                    if (turnRaise >= 0 && turnRaiseOther < 0)
                    {
                        selections.Add("His turn raise the pot was your best move.");
                    }
                    else if (turnRaise < 0 && turnRaiseOther >= 0)
                    {
                        selections.Add("His turn raise the pot is not as important to winning pots as the river raise the pot.");
                    }
                    else if (turnRaise < 0 && turnRaiseOther < 0)
                    {
                        selections.Add("His turn raise the pot was not as good a strategy as some other move he might have made.");
                    }
                }
                // The river bet pairs riverBet with riverBetOther. The second case's text points
                // at the flop bet, but the test only looks at these two river totals.
                if (FormatSevenRadio.Checked)
                {
                    if (riverBet >= 0 && riverBetOther < 0)
                    {
                        selections.Add("Your river bet was your best move.");
                    }
                    else if (riverBet < 0 && riverBetOther >= 0)
                    {
                        selections.Add("Your river bet is not as important to winning pots as the flop bet.");
                    }
                    else if (riverBet < 0 && riverBetOther < 0)
                    {
                        selections.Add("Your river bet was not as good a strategy as some other move you might have made.");
                    }
                }
                else if (FormatEightRadio.Checked)
                {
                    if (riverBet >= 0 && riverBetOther < 0)
                    {
                        selections.Add("His river bet was your best move.");
                    }
                    else if (riverBet < 0 && riverBetOther >= 0)
                    {
                        selections.Add("His river bet is not as important to winning pots as the flop bet.");
                    }
                    else if (riverBet < 0 && riverBetOther < 0)
                    {
                        selections.Add("His river bet was not as good a strategy as some other move he might have made.");
                    }
                }
                // The river raise pairs riverRaise with riverRaiseOther under the same sign rules.
                // Its sentences follow the river bet sentences in the list.
                if (FormatSevenRadio.Checked)
                {
                    if (riverRaise >= 0 && riverRaiseOther < 0)
                    {
                        selections.Add("Your river raise the pot was your best move.");
                    }
                    else if (riverRaise < 0 && riverRaiseOther >= 0)
                    {
                        selections.Add("Your river raise the pot is not as important to winning pots as the flop raise the pot.");
                    }
                    else if (riverRaise < 0 && riverRaiseOther < 0)
                    {
                        selections.Add("Your river raise the pot was not as good a strategy as some other move you might have made.");
                    }
                }
                else if (FormatEightRadio.Checked)
                {
                    if (riverRaise >= 0 && riverRaiseOther < 0)
                    {
                        selections.Add("His river raise the pot was your best move.");
                    }
                    else if (riverRaise < 0 && riverRaiseOther >= 0)
                    {
                        selections.Add("His river raise the pot is not as important to winning pots as the flop raise the pot.");
                    }
                    else if (riverRaise < 0 && riverRaiseOther < 0)
                    {
                        selections.Add("His river raise the pot was not as good a strategy as some other move he might have made.");
                    }
                }
                // For open raise under FormatSevenRadio, the second and third cases add identical
                // text. So any negative openRaise gives the same line, whatever the sign of
                // openRaiseOther.
                if (FormatSevenRadio.Checked)
                {
                    if (openRaise >= 0 && openRaiseOther < 0)
                    {
                        selections.Add("Your preflop open raise was your best move.");
                    }
                    else if (openRaise < 0 && openRaiseOther >= 0)
                    {
                        selections.Add("Your preflop open raise was not as good a strategy as some other move you might have made.");
                    }
                    else if (openRaise < 0 && openRaiseOther < 0)
                    {
                        selections.Add("Your preflop open raise was not as good a strategy as some other move you might have made.");
                    }
                }
                else if (FormatEightRadio.Checked)
                {
                    if (openRaise >= 0 && openRaiseOther < 0)
                    {
                        selections.Add("His preflop open raise was your best move.");
                    }
                    else if (openRaise < 0 && openRaiseOther >= 0)
                    {
                        selections.Add("His preflop open raise is not as important to winning pots as the turn raise the pot.");
                    }
                    else if (openRaise < 0 && openRaiseOther < 0)
                    {
                        selections.Add("His preflop open raise was not as good a strategy as some other move he might have made.");
                    }
                }
                // The all-in block has the same shape as open raise. Under FormatSevenRadio, any
                // negative allIn yields one identical sentence, and a non-negative allIn adds a
                // line only when allInOther is negative.
                if (FormatSevenRadio.Checked)
                {
                    if (allIn >= 0 && allInOther < 0)
                    {
                        selections.Add("Your preflop all-in raise was your best move.");
                    }
                    else if (allIn < 0 && allInOther >= 0)
                    {
                        selections.Add("Your preflop all-in raise was not as good a strategy as some other move you might have made.");
                    }
                    else if (allIn < 0 && allInOther < 0)
                    {
                        selections.Add("Your preflop all-in raise was not as good a strategy as some other move you might have made.");
                    }
                }
                else if (FormatEightRadio.Checked)
                {
                    if (allIn >= 0 && allInOther < 0)
                    {
                        selections.Add("His preflop all-in raise was your best move.");
                    }
                    else if (allIn < 0 && allInOther >= 0)
                    {
                        selections.Add("His preflop all-in raise is not as important to winning pots as the turn raise the pot.");
                    }
                    else if (allIn < 0 && allInOther < 0)
                    {
                        selections.Add("His preflop all-in raise was not as good a strategy as some other move he might have made.");
                    }
                }
                // The worst flop move pairs flopWorstMove with flopWorstMoveOther. A non-negative
                // own total with a negative partner gives the "was worse" sentence, and the other
                // two cases follow the usual pattern.
                if (FormatSevenRadio.Checked)
                {
                    if (flopWorstMove >= 0 && flopWorstMoveOther < 0)
                    {
                        selections.Add("Your worst flop move was worse.");
                    }
                    else if (flopWorstMove < 0 && flopWorstMoveOther >= 0)
                    {
                        selections.Add("Your worst flop move is not as important to winning pots as your worst turn move.");
                    }
                    else if (flopWorstMove < 0 && flopWorstMoveOther < 0)
                    {
                        selections.Add("Your worst flop move was not as good a strategy as some other move you might have made.");
                    }
                }
                else if (FormatEightRadio.Checked)
                {
                    // In third-person mode, the same three sign cases on flopWorstMove and
                    // flopWorstMoveOther each choose one fixed sentence. The text depends only on
                    // which case matched.
                    if (flopWorstMove >= 0 && flopWorstMoveOther < 0)
                    {
                        selections.Add("His worst flop move was his best move.");
                    }
                    else if (flopWorstMove < 0 && flopWorstMoveOther >= 0)
                    {
                        selections.Add("His worst flop move is not as important to winning pots as his worst turn move.");
                    }
                    else if (flopWorstMove < 0 && flopWorstMoveOther < 0)
                    {
                        selections.Add("His best flop move was not as bad a strategy as similar turn moves.");
                    }
                }
                // The worst turn move is the final block. It pairs turnWorstMove with
                // turnWorstMoveOther and can add at most one line.
                if (FormatSevenRadio.Checked)
                {
                    if (turnWorstMove >= 0 && turnWorstMoveOther < 0)
                    {
                        selections.Add("Your worst turn move was worse.");
                    }
                    else if (turnWorstMove < 0 && turnWorstMoveOther >= 0)
                    {
                        selections.Add("Your worst turn move is not as important to winning pots as his worst river move.");
                    }
                    else if (turnWorstMove < 0 && turnWorstMoveOther < 0)
                    {
                        selections.Add("Your worst turn move was not as good a strategy as some other move you might have made.");
                    }
                }
                else if (FormatEightRadio.Checked)
                {
                    // This third-person block mirrors the one above, and is reached only when
                    // FormatSevenRadio is unchecked and FormatEightRadio is checked.
                    if (turnWorstMove >= 0 && turnWorstMoveOther < 0)
                    {
                        selections.Add("His worst turn move was your best move.");
                    }
                    else if (turnWorstMove < 0 && turnWorstMoveOther >= 0)
                    {
                        selections.Add("His worst turn move is not as important to winning pots as his worst flop move.");
                    }
                    else if (turnWorstMove < 0 && turnWorstMoveOther < 0)
                    {
                        selections.Add("His best turn move was not as bad a strategy as similar river moves.");
                    }
                }
            }
            // The list goes back to the caller exactly as appended. Nothing sorts, trims or
            // deduplicates it, so the order, any repeated sentence and the empty case all reach
            // the caller unchanged.
            result = selections;
            return result;
        }
    }
}
