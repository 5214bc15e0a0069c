/*
 * Replays a hand's recorded action list onto the table control, one action at a time from a timer
 * tick or in bulk up to a target point. Every action goes through PlayTableAction, which first
 * feeds it to ShadowTable and then updates seat chip stacks, hole cards or board images before
 * raising actionAdvanced and redrawing seat borders. State is shared through ActionIndex, the
 * decimal bet stored in each seat's stackPlayer image Tag, and each player's SimulationInvestment,
 * from which UpdatePlayerBets derives the remaining stack text. Statistics for each seat go to the
 * tbInformation text blocks through a tab-separated "seat\ttext" line format.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RennoRio.Business;
using System.Windows.Media.Imaging;
using System.ComponentModel;
using System.Windows.Threading;
using RennoRio.Business.Tables;

namespace RennoRio.Controls
{
    /// <summary>
    /// Interaction logic for Replayer.xaml
    /// </summary>
    public partial class Replayer : UserControl
    {
        /// <summary>
        /// Raises sampleRequested with fresh args, then forwards whatever MaximumHands value the
        /// subscribers left in those args as MaximumSample to refreshRequested, if anyone listens.
        /// </summary>
        private void GetMaximumSampleHandle(object sender, RoutedEventArgs e)
        {
            MaximumSampleEventArgs args = new MaximumSampleEventArgs();
            sampleRequested(this, args);

            if (refreshRequested != null)
            {
                refreshRequested(this, new ReplayerRefreshEventArgs() { MaximumSample = args.MaximumHands });
            }
        }

        private void ClearTableEx()
        {
            // Hides all ten information blocks first, so seats whose player has no stats stay
            // hidden after the refill below.
            for (int i = 1; i <= 10; i++)
            {
                var tbInformation = (TextBlock)UIHelper.FindChild(MainGrid, "tbInformation" + (i), typeof(TextBlock));
                tbInformation.Visibility = Visibility.Hidden;
            }

            foreach (TablePlayer player in Hand.PlayersByName.Values)
            {
                FillPlayerEx(player, this.Hand);
            }
        }

        public void Kill()
        {
            if (timer != null)
                timer.Stop();
        }

        /// <summary>
        /// Builds a tab-separated line whose first field is the seat number and second the VPIP
        /// sample size; only those two fields reach the screen, and the later fields are split off
        /// and dropped.
        /// </summary>
        private void FillPlayerEx(TablePlayer player, Hand map)
        {
            string line = "";
            var playerStat = player.Stats;
            if (playerStat == null)
            {
                line = player.SeatNumber + "\tNone";
                // Returning here leaves the seat's information block as it was, hidden when called
                // from ClearTableEx.
                return;
            }
            else
            {
                // Example: seat 3 with VpipSample 42 and Vpip 27.6 gives "3\t42\t28%\t..." and
                // tbInformation3 shows "42".
                line = player.SeatNumber +
                    "\t" + playerStat.VpipSample + "\t" + 
                    Math.Round(playerStat.Vpip, 0) + "%" +
                    
                    "\t" + Math.Round(playerStat.BetRaisePre) +
                    "\t" + Math.Round(playerStat.AggressionPercent, 0);
                if (player.Player.ColorDefinition != null)
                    line += "\t" + player.Player.ColorDefinition.Description;
            }

            string sLine = line.ToString();
            string[] temp = sLine.Split('\t');
            // The seat number selects which tbInformationN block receives the text.
            int index = int.Parse(temp[0]);
            var tbInformation = (TextBlock)UIHelper.FindChild(MainGrid, "tbInformation" + index, typeof(TextBlock));
            tbInformation.Text = temp[1];
            tbInformation.Visibility = Visibility.Visible; 
        }

        /// <summary>
        /// Has the signature of a BackgroundWorker ProgressChanged handler and expects UserState to
        /// be a "seat\ttext" string in the same format FillPlayerEx builds.
        /// </summary>
        private void FillTableEx(object test, ProgressChangedEventArgs e)
        {
            string sLine = e.UserState.ToString();
            string[] temp = sLine.Split('\t');
            int index = int.Parse(temp[0]);
            var tbInformation = (TextBlock)UIHelper.FindChild(MainGrid, "tbInformation" + index, typeof(TextBlock));
            tbInformation.Text = temp[1];
            tbInformation.Visibility = Visibility.Visible;
        }

        public void PlayHandToEnd()
        {
            // _isBulkReplaying stays true for the whole bulk replay, so the SetX methods skip clearing
            // bet text. UpdatePlayerBets then writes every seat once at the end.
            timer.Stop();
            _isBulkReplaying = true;

            // The loop starts at ActionIndex + 1, so the action at ActionIndex counts as already
            // shown; example: ActionIndex 4 with 10 actions replays 5 to 9 and leaves ActionIndex
            // at 9.
            ResetTable();

            for (int i = ActionIndex + 1; i < _actions.Count; i++)
            {
                PlayTableAction(_actions[i], i);

                ActionIndex = i;
            }

            timer.Start();
            _isBulkReplaying = false;

            UpdatePlayerBets();
        }

        /// <summary>
        /// Unlike PlayHandToEnd, replay starts at ActionIndex itself, and index counts only checks,
        /// blinds, calls and the three board streets; folds, raises and other kinds are played but
        /// do not advance the count.
        /// </summary>
        public void PlayHandToIndex(int index)
        {
            timer.Stop();
            _isBulkReplaying = true;

            ResetTable();

            int actionCounter = ActionIndex;
            int handCounter = 0;
            // Example: from ActionIndex 0 with actions SB, BB, Fold and index 2, SB and BB are
            // played, the loop stops with actionCounter 2, and ActionIndex becomes 1, the last
            // action played.
            while (handCounter < index)
            {
                PlayTableAction(_actions[actionCounter], actionCounter);

                if (_actions[actionCounter].Action.In(TableActions.Check, TableActions.SB, TableActions.Call, TableActions.BB, TableActions.Flop, TableActions.Turn, TableActions.River))
                    handCounter++;

                actionCounter++;
            }

            ActionIndex = actionCounter - 1;

            timer.Start();
            _isBulkReplaying = false;

            UpdatePlayerBets();
        }

        public void ForceAlphaPlayer(string alphaName)
        {
            Alpha = Hand.PlayersByName[alphaName];
        }

        /// <summary>
        /// Unlike ForceAlphaPlayer, an unknown name does not fail but falls back to the player the
        /// hand says acts next.
        /// </summary>
        public void ForceOmegaPlayer(string omegaName)
        {
            if (Hand.PlayersByName.ContainsKey(omegaName))
                Omega = Hand.PlayersByName[omegaName];
            else
                Omega = Hand.GetNextPlayerToAct();
        }

        /// <summary>
        /// Timer handler that drives auto-play; while _isAutoPlaying is set it advances through the
        /// action list, otherwise it hands over to StopPlayback.
        /// </summary>
        private void t_Tick(object sender, EventArgs e)
        {
            // Any exception thrown by a step of the tick is caught and discarded, so the remaining
            // steps of that tick are skipped.
            try
            {
                if (Hand == null || _actions == null)
                {
                    return;
                }
                // Bets are refreshed while actions remain, or at the end of the list when
                // _actionEnteredByHand is set.
                if (ActionIndex < _actions.Count - 1 || _actionEnteredByHand)
                    UpdatePlayerBets();

                if (this._isAutoPlaying)
                {
                    // When ActionIndex + 1 exceeds the count, the play button image is reset and
                    // _isAutoPlaying is cleared, so the next tick goes to StopPlayback.
                    if (ActionIndex + 1 <= this._actions.Count)
                    {
                        // The post-increment plays the action at ActionIndex and leaves
                        // ActionIndex one past it; example: ActionIndex 3 plays action 3 and
                        // becomes 4. PlayTableAction returns true for every action kind it
                        // handles, so the loop stops after the first of those, while any other
                        // kind is played through in the same tick.
                        while (ActionIndex + 1 <= this._actions.Count)
                        {
                            int index = ActionIndex++;
                            if (PlayTableAction(_actions[index], index))
                            {
                                break;
                            }
                        }
                    }
                    else
                    {
                        btnPlay.Source = new BitmapImage(new Uri("/RennoRio.Controls;component/Images/_PLAY.png", UriKind.Relative));
                        _isAutoPlaying = false;
                    }
                    ResetTable();
                }
                else
                {
                    StopPlayback();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads the seat's current bet from its stack image Tag, treating a missing Tag as zero,
        /// and redraws the chip image for that amount; the Tag must hold a boxed decimal, which
        /// every setter in this file stores.
        /// </summary>
        private void DrawBettingStack(TablePlayer player)
        {
            var image = (Image)UIHelper.FindChild(MainGrid, "stackPlayer" + player.SeatNumber, typeof(Image));

            decimal betAmount = 0.00M;
            if (image.Tag != null)
            {
                betAmount = (decimal)image.Tag;
            }

            var chipStack = GetChipsFromBet(betAmount);

            image.Source = BitmapToImageSource(chipStack);
        }

        /// <summary>
        /// Each seat shows its BigBlinds count times the hand's big blind, less what it has put in
        /// during replay; example: 50 × 0.10 with 0.30 invested shows "4.70", and the same decimal
        /// goes to the Tag.
        /// </summary>
        private void UpdatePlayerBets()
        {
            foreach (var playerName in Hand.PlayersByName.Values)
            {
                var tbBetName = (TextBlock)UIHelper.FindChild(MainGrid, "tbPlayerBet" + playerName.SeatNumber, typeof(TextBlock));
                tbBetName.Text = (playerName.CurrentHand.BigBlinds * playerName.CurrentHand.Hand.BigBlind - playerName.SimulationInvestment).ToString("F2");
                tbBetName.Tag = playerName.CurrentHand.BigBlinds * playerName.CurrentHand.Hand.BigBlind - playerName.SimulationInvestment;
            }
        }

        /// <summary>
        /// Returns true for every action kind listed in the switch and false for any other, which
        /// is what lets t_Tick play unlisted kinds without pausing.
        /// </summary>
        private bool PlayTableAction(TableAction action, int index)
        {
            // The shadow table takes the action before any UI change, so the acting-border check
            // below already sees the state after this action.
            ShadowTable.ProcessAction(action, false, null);
                    
            bool result = false;
            switch (action.Action)
            {
                case TableActions.Fold:
                    SetFold(Hand.PlayersByName[action.PlayerName]);
                    result = true;
                    break;

                case TableActions.Check:
                    SetCheck(Hand.PlayersByName[action.PlayerName]);
                    result = true;
                    break;
                case TableActions.Raise:
                    // Amounts come from action.Data via decimal.Parse, so a non-numeric Data
                    // string throws here.
                    SetRaise(Hand.PlayersByName[action.PlayerName], decimal.Parse(action.Data));
                    result = true;
                    break;
                case TableActions.Call:
                    SetCall(Hand.PlayersByName[action.PlayerName], decimal.Parse(action.Data));
                    result = true;
                    break;
                case TableActions.BB:
                    SetBigBlind(Hand.PlayersByName[action.PlayerName], decimal.Parse(action.Data));
                    result = true;
                    break;
                case TableActions.SB:
                    SetSmallBlind(Hand.PlayersByName[action.PlayerName], decimal.Parse(action.Data));
                    result = true;
                    break;
                case TableActions.Flop:
                    // The board string is split on whitespace; if cards are two characters
                    // separated by single spaces, 8, 11 and 14 characters hold three, four and
                    // five cards.
                    WriteResult(Hand.BoardCards.Substring(0, 8));
                    result = true;
                    break;

                case TableActions.Turn:
                    WriteResultTurn(Hand.BoardCards.Substring(0, 11));
                    result = true;
                    break;
                case TableActions.River:
                    WriteResultRiver(Hand.BoardCards.Substring(0, 14));
                    result = true;
                    break;
                // Hole cards and payout both lead into the showdown display.
                case TableActions.HoleCards:
                case TableActions.Payout:
                    ShowdownPhase();
                    result = true;
                    break;
            }

            // Shows the action position as "index/count", e.g. "5/12".
            lblTest.Content = index + @"/" + _actions.Count;

            if (actionAdvanced != null)
                actionAdvanced(this, new EventArgs());

            // Cleared after every action, whatever its kind.
            _betControlsReady = false;

            if (IsPlayOnly)
            {
                foreach (TablePlayer player in Hand.PlayersByName.Values)
                {
                    var imgBorder = (Image)UIHelper.FindChild(MainGrid, "seatBorder" + player.SeatNumber, typeof(Image));

                    // The acting border appears only on the seat the shadow table says acts next,
                    // and never while _isAutoPlaying is set.
                    if (ShadowTable.CurrentHand.GetNextPlayerToAct() == null || ShadowTable.CurrentHand.GetNextPlayerToAct().Name != player.Name || _isAutoPlaying)
                    {
                        imgBorder.Source = new BitmapImage(new Uri("/RennoRio.Controls;component/Images/seat_border_none.png", UriKind.Relative));
                    }
                    else
                    {
						imgBorder.Source = new BitmapImage(new Uri("/RennoRio.Controls;component/Images/seat_border_acting.png", UriKind.Relative));
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Stores the given amount as the seat's bet and redraws, replacing any bet already on the
        /// Tag rather than adding to it.
        /// </summary>
        private void DrawBettingStackWithData(TablePlayer player, decimal investedAmount)
        {
            var image = (Image)UIHelper.FindChild(MainGrid, "stackPlayer" + player.SeatNumber, typeof(Image));
            image.Tag = investedAmount;
            DrawBettingStack(player);   
        }

        /// <summary>
        /// Besides clearing the bet text, hides all four hole-card images of the seat.
        /// </summary>
        private void SetFold(TablePlayer player)
        {
            if (!_isBulkReplaying)
            {
                var tbPlayerBet = (TextBlock)UIHelper.FindChild(MainGrid, "tbPlayerBet" + player.SeatNumber, typeof(TextBlock));
                tbPlayerBet.Text = "";
            }

            var imgPlayerCard1 = (Image)UIHelper.FindChild(MainGrid, "imgPlayerCard" + player.SeatNumber + "_1", typeof(Image));
            var imgPlayerCard2 = (Image)UIHelper.FindChild(MainGrid, "imgPlayerCard" + player.SeatNumber + "_2", typeof(Image));
            var imgPlayerCard3 = (Image)UIHelper.FindChild(MainGrid, "imgPlayerCard" + player.SeatNumber + "_3", typeof(Image));
            var imgPlayerCard4 = (Image)UIHelper.FindChild(MainGrid, "imgPlayerCard" + player.SeatNumber + "_4", typeof(Image));

            imgPlayerCard1.Visibility = Visibility.Hidden;
            imgPlayerCard2.Visibility = Visibility.Hidden;
            imgPlayerCard3.Visibility = Visibility.Hidden;
            imgPlayerCard4.Visibility = Visibility.Hidden;
        }

        private void SetCheck(TablePlayer player)
        {
            if (!_isBulkReplaying)
            {
                var tbPlayerBet = (TextBlock)UIHelper.FindChild(MainGrid, "tbPlayerBet" + player.SeatNumber, typeof(TextBlock));
                tbPlayerBet.Text = "";
            }
        }

        /// <summary>
        /// The blind is added to any bet already on the Tag, so a seat that already has chips out
        /// ends with the sum, and the same amount is added to SimulationInvestment.
        /// </summary>
        private void SetBigBlind(TablePlayer player, decimal amount)
        {
            if (!_isBulkReplaying)
            {
                var tbPlayerBet = (TextBlock)UIHelper.FindChild(MainGrid, "tbPlayerBet" + player.SeatNumber, typeof(TextBlock));
                tbPlayerBet.Text = "";
            }

            var image = (Image)UIHelper.FindChild(MainGrid, "stackPlayer" + player.SeatNumber, typeof(Image));

            decimal betAmount = 0.00M;
            if (image.Tag != null)
            {
                betAmount = (decimal)image.Tag;
            }

            betAmount += amount;
            image.Tag = betAmount;

            player.SimulationInvestment += amount;
            DrawBettingStack(player);
        }

        private void SetCall(TablePlayer player, decimal amount)
        {
            if (!_isBulkReplaying)
            {
                var tbPlayerBet = (TextBlock)UIHelper.FindChild(MainGrid, "tbPlayerBet" + player.SeatNumber, typeof(TextBlock));
                tbPlayerBet.Text = "";
            }

            var image = (Image)UIHelper.FindChild(MainGrid, "stackPlayer" + player.SeatNumber, typeof(Image));

            decimal oldBettingValue = 0.00M;
            if (image.Tag != null)
            {
                oldBettingValue = (decimal)image.Tag;
            }

            // The call amount is what the seat puts in now, so it is added to any bet already on
            // the seat's Tag, as a blind is.
            image.Tag = oldBettingValue + amount;

            player.SimulationInvestment += amount;

            DrawBettingStack(player);
        }

        /// <summary>
        /// Treats amount as the seat's total bet, not the increment: the Tag is replaced and
        /// SimulationInvestment grows only by the difference.
        /// </summary>
        private void SetRaise(TablePlayer player, decimal amount)
        {
            if (!_isBulkReplaying)
            {
                var tbPlayerBet = (TextBlock)UIHelper.FindChild(MainGrid, "tbPlayerBet" + player.SeatNumber, typeof(TextBlock));
                tbPlayerBet.Text = "";
            }

            var image = (Image)UIHelper.FindChild(MainGrid, "stackPlayer" + player.SeatNumber, typeof(Image));

            decimal oldBettingValue = 0.00M;
            if (image.Tag != null)
            {
                oldBettingValue = (decimal)image.Tag;
            }

            // Example: a seat with 0.20 on the Tag raising to 0.60 ends with Tag 0.60 and 0.40
            // more SimulationInvestment; a negative amount is raised to zero first.
            if (amount < 0)
                amount = 0;

            image.Tag = amount;

            player.SimulationInvestment += amount - oldBettingValue;

            DrawBettingStack(player);
        }

        /// <summary>
        /// Unlike SetBigBlind, the small blind replaces the Tag value instead of adding to it,
        /// while SimulationInvestment still grows by the full amount.
        /// </summary>
        private void SetSmallBlind(TablePlayer player, decimal amount)
        {
            if (!_isBulkReplaying)
            {
                var tbPlayerBet = (TextBlock)UIHelper.FindChild(MainGrid, "tbPlayerBet" + player.SeatNumber, typeof(TextBlock));
                tbPlayerBet.Text = "";
            }

            var image = (Image)UIHelper.FindChild(MainGrid, "stackPlayer" + player.SeatNumber, typeof(Image));

            decimal sb = amount;
            image.Tag = sb;
            
            player.SimulationInvestment += sb;
            DrawBettingStack(player);
        }

        /// <summary>
        /// Shows the first three board cards on the flop1 to flop3 images, loading each from the
        /// embedded card bitmaps and keeping the card code in the image's Tag.
        /// </summary>
        private void WriteResult(string flop)
        {
            var flop1 = (Image)UIHelper.FindChild(MainGrid, "flop1", typeof(Image));
            var flop2 = (Image)UIHelper.FindChild(MainGrid, "flop2", typeof(Image));
            var flop3 = (Image)UIHelper.FindChild(MainGrid, "flop3", typeof(Image));

            // An empty separator array makes Split break on whitespace.
            string[] cards = flop.Split(new char[0]);

            flop1.Source = new BitmapImage(new Uri("/RennoRio.Controls;component/Images/Cards/Cards/" + cards[0] + "_u.bmp", UriKind.Relative));
            flop1.Visibility = Visibility.Visible;
            flop1.Tag = cards[0];

            flop2.Source = new BitmapImage(new Uri("/RennoRio.Controls;component/Images/Cards/Cards/" + cards[1] + "_u.bmp", UriKind.Relative));
            flop2.Visibility = Visibility.Visible;
            flop2.Tag = cards[1];

            flop3.Source = new BitmapImage(new Uri("/RennoRio.Controls;component/Images/Cards/Cards/" + cards[2] + "_u.bmp", UriKind.Relative));
            flop3.Visibility = Visibility.Visible;
            flop3.Tag = cards[2];

            // Runs after all three flop images are set.
            StreetPhase();
        }

        /// <summary>
        /// Fills a separate set of four images, turn1 to turn4, so the three flop cards are drawn
        /// again alongside the turn card rather than reusing the flop images.
        /// </summary>
        private void WriteResultTurn(string flop)
        {
            var turn1 = (Image)UIHelper.FindChild(MainGrid, "turn1", typeof(Image));
            var turn2 = (Image)UIHelper.FindChild(MainGrid, "turn2", typeof(Image));
            var turn3 = (Image)UIHelper.FindChild(MainGrid, "turn3", typeof(Image));
            var turn4 = (Image)UIHelper.FindChild(MainGrid, "turn4", typeof(Image));

            string[] cards = flop.Split(new char[0]);

            turn1.Source = new BitmapImage(new Uri("/RennoRio.Controls;component/Images/Cards/Cards/" + cards[0] + "_u.bmp", UriKind.Relative));
            turn1.Visibility = Visibility.Visible;
            turn1.Tag = cards[0];

            turn2.Source = new BitmapImage(new Uri("/RennoRio.Controls;component/Images/Cards/Cards/" + cards[1] + "_u.bmp", UriKind.Relative));
            turn2.Visibility = Visibility.Visible;
            turn2.Tag = cards[1];

            turn3.Source = new BitmapImage(new Uri("/RennoRio.Controls;component/Images/Cards/Cards/" + cards[2] + "_u.bmp", UriKind.Relative));
            turn3.Visibility = Visibility.Visible;
            turn3.Tag = cards[2];

            turn4.Source = new BitmapImage(new Uri("/RennoRio.Controls;component/Images/Cards/Cards/" + cards[3] + "_u.bmp", UriKind.Relative));
            turn4.Visibility = Visibility.Visible;
            turn4.Tag = cards[3];

            // Runs after all four images are set, as after the flop.
            StreetPhase();
        }
    }
}
