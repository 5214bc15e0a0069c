/*
 * Drives the interactive side of the hand replayer: it sets up the bet buttons and slider for the
 * seat to act, applies or replays the chosen action, prompts for board cards, edits the board,
 * toggles the HUD and raises copy, export and report requests. UpdateBetControls stores a
 * TableAction in each button's Tag, and the click handlers read it back. A click either steps
 * forward along the recorded _actions list, when the next recorded step is the same action, or
 * sends the action to ShadowTable through ProcessPlayerAction. ProcessPlayerAction reloads the
 * hand, advances ActionIndex and sets _actionEnteredByHand, which later decides whether
 * UpdateBetControls asks for the next street. Most handlers catch exceptions and pass them to the
 * error event, if one is attached; the copy and export handlers drop them silently.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using RennoRio.Business;
using RennoRio.Business.Database;
using RennoRio.Business.Tables;

namespace RennoRio.Controls
{
    /// <summary>
    /// Interaction logic for Replayer.xaml
    /// </summary>
    public partial class Replayer
    {
        /// <summary>
        /// Highlights the seat whose turn it is and sets up the bet buttons and slider once per
        /// decision, guarded by _betControlsReady. When no listed player is to act, it instead prompts for
        /// the next board street, one street per call.
        /// </summary>
        void UpdateBetControls()
        {
            // There is nothing to set up without a live shadow hand, and play-only mode shows no
            // betting controls.
            if (ShadowTable == null ||
                ShadowTable.CurrentHand == null ||
                IsPlayOnly)
                return;

            bool exists = false;
            // Every listed player's seat image is reset on each call, so at most the seat returned
            // by GetNextPlayerToAct keeps the highlighted image.
            foreach (var player in Hand.PlayersByName.Values)
            {
                if (ShadowTable == null)
                    break;

                // Seat controls are found by name, "plyr" followed by the seat number, so seat 3
                // uses the Image named plyr3 and the TextBlocks plyrRemainder3 and plyrMistakes3.
                var img = (Image)UIHelper.FindChild(MainGrid,
                    "plyr" + player.SeatNumber.ToString(),
                    typeof(Image));

                // The plain seat image is shown when nobody is to act, when it is another player's
                // turn, or when _isAutoPlaying is set.
                if (ShadowTable.CurrentHand.GetNextPlayerToAct() == null ||
                    ShadowTable.CurrentHand.GetNextPlayerToAct().Name != player.Name ||
                    _isAutoPlaying)
                {
                    img.Source = new BitmapImage(
                        new Uri("/RennoRio.Controls;component/Images/TablePlayer.png", UriKind.Relative));
                    continue;
                }

                // Marks that a decision is pending, which makes the method return before
                // SetControlStatus and the board-card prompts.
                exists = true;

                img.Source = new BitmapImage(
                    new Uri("/RennoRio.Controls;component/Images/TablePlayer_Turn.png", UriKind.Relative));

                var txtRemainder = (TextBlock)UIHelper.FindChild(MainGrid,
                    "plyrRemainder" + player.SeatNumber.ToString(),
                    typeof(TextBlock));

                // The acting player's remaining stack is read from the Tag of its remainder
                // TextBlock, which must hold a boxed decimal or the cast throws.
                var remainder = (decimal)txtRemainder.Tag;

                // A last bet of zero means the player may check or open the betting, so no Call
                // button is shown.
                if (ShadowTable.CurrentHand.LastBetAmount == 0)
                {
                    btnLeft.Content = "Check";
                    btnLeft.Tag = new TableAction(TableActions.Check, player.Name, "");
                    btnLeft.Visibility = Visibility.Visible;
                    btnCenter.Visibility = Visibility.Collapsed;

                    // While _betControlsReady stays set, later calls only refresh the seat image
                    // and the left button, leaving the slider and the right button as the user
                    // last adjusted them.
                    if (!_betControlsReady)
                    {
                        // The opening bet defaults to the big blind, capped at the stack: with a
                        // big blind of 2 and a remainder of 1.5, the slider runs from 1.5 to 1.5
                        // and the button reads "Bet: 1.50" in the current culture's currency
                        // format.
                        var bBlindAmount = ShadowTable.CurrentHand.BigBlind;
                        if (bBlindAmount > remainder)
                            bBlindAmount = remainder;

                        betSize.Minimum = (double) bBlindAmount;
                        betSize.Maximum = (double)remainder;
                        betSize.Value = betSize.Minimum;
                        txtBetAmount.Text = bBlindAmount.ToString("C");

                        btnRight.Visibility = Visibility.Visible;

                        btnRight.Content = "Bet: " + bBlindAmount.ToString("C");

                        // The bet amount travels as a string in the action's Data, and
                        // PlayerBetAmountChanged keeps the ClickBetFold kind when the slider
                        // moves.
                        btnRight.Tag = new TableAction(TableActions.ClickBetFold, player.Name, bBlindAmount.ToString());

                        txtBetAmount.Visibility =
                           betSize.Visibility = Visibility.Visible;
                        _betControlsReady = true;
                    }
                }
                else
                {
                    if (!_betControlsReady)
                    {
                        // This is the amount still needed to match the last bet: with
                        // LastBetAmount 10 and 4 already put in this round, contribution is 6.
                        var contribution = ShadowTable.CurrentHand.LastBetAmount -
                                           ShadowTable.CurrentHand.PlayersByName[player.Name].CurrentHand.
                                               CurrentContribution;

                        // if the remainder makes it less than double that, go all in (e.g. if can call but not bet 2x, they're all in)

                        var raiseAmount = ShadowTable.CurrentHand.LastBetAmount * 2;

                        // The raise and the call are both capped at the stack, so a short stack
                        // can end with equal call and raise amounts.
                        if (raiseAmount > remainder)
                            raiseAmount = remainder;

                        if (contribution > remainder)
                            contribution = remainder;

                        betSize.Minimum = (double) raiseAmount;
                        betSize.Maximum = (double) remainder;
                        betSize.Value = betSize.Minimum;
                        txtBetAmount.Text = raiseAmount.ToString("C");

                        // The Call and the center button only appear when there is something left
                        // to match; otherwise the left button is relabelled Fold.
                        if (contribution > 0)
                        {
                            btnLeft.Content = "Call";
                            btnLeft.Tag = new TableAction(TableActions.Call, player.Name, "");
                            btnLeft.Visibility = Visibility.Visible;
                            btnCenter.Visibility = Visibility.Visible;
                            btnCenter.Content = "Call All-In: " + contribution.ToString("C");
                            btnCenter.Tag = new TableAction(TableActions.ClickCall, player.Name, contribution.ToString());
                        }
                        else
                        {
                            btnCenter.Visibility = Visibility.Collapsed;
                            btnLeft.Content = "Fold";
                            btnLeft.Tag = new TableAction(TableActions.Check, player.Name, "");
                            btnLeft.Visibility = Visibility.Visible;
                        }

                        btnRight.Content = "Raise: " + raiseAmount.ToString("C");
                        btnRight.Tag = new TableAction(TableActions.ClickRaise,
                                                       player.Name,
                                                       raiseAmount.ToString());

                        // When calling already uses the whole raise amount, raising is impossible:
                        // with a remainder of 8 and a last bet of 10, contribution and raise are
                        // both 8, so the raise controls are hidden. With a remainder of 50, the
                        // raise is 20, the call is 6, and the slider runs from 20 to 50.
                        if (contribution >= raiseAmount)
                        {
                            btnRight.Visibility = Visibility.Collapsed;
                            betSize.Visibility =
                                txtBetAmount.Visibility = Visibility.Collapsed;
                        }
                        else
                        {
                            btnRight.Visibility = Visibility.Visible;
                            betSize.Visibility =
                                txtBetAmount.Visibility = Visibility.Visible;
                        }

                        _betControlsReady = true;
                    }
                }
            }

            if (exists)
                return;

            // Control status is refreshed only when no listed player is to act.
            SetControlStatus();

            // Board cards are prompted for only after a player action has been processed here,
            // since ProcessPlayerAction sets _actionEnteredByHand and RetrieveHandsClicked clears it. They
            // are also skipped when exactly one player is human.
            if (!_actionEnteredByHand ||
                Hand.PlayersByName.Count(k => k.Value.IsHuman) == 1)
                return;

            // A hidden first board image means no flop yet, so three cards are requested. The flop
            // is sent to ShadowTable before WriteResult, while the turn and river are written
            // before they are processed.
            if (board1.Visibility == Visibility.Hidden)
            {
                var e = new CardSelection("Select Board Cards", 3, "");
                e.ShowDialog();
                Hand.BoardCards = e.Cards;

                // The recorded step holds empty Data, and the chosen cards go only to ShadowTable
                // and Hand.BoardCards.
                _actions.Add(new TableAction(TableActions.DealFlop, "", ""));

                ShadowTable.ProcessAction(new TableAction(TableActions.DealFlop, "", e.Cards),
                                          false,
                                          null);

                WriteResult(e.Cards);
                return;
            }

            if (board4.Visibility == Visibility.Hidden)
            {
                // The dialog starts from the existing board plus a trailing space and asks for
                // four cards in total, so the flop is kept and a turn card is added.
                var e = new CardSelection(Hand.BoardCards + " ", 4, "");

                e.ShowDialog();
                Hand.BoardCards = e.Cards;

                _actions.Add(new TableAction(TableActions.DealTurn, "", ""));
                WriteResultTurn(e.Cards);

                ShadowTable.ProcessAction(new TableAction(TableActions.DealTurn, "", e.Cards),
                                          false,
                                          null);

                return;
            }

            if (board5.Visibility == Visibility.Hidden)
            {
                var e = new CardSelection(Hand.BoardCards + " ", 5, "");

                e.ShowDialog();
                Hand.BoardCards = e.Cards;

                _actions.Add(new TableAction(TableActions.DealRiver, "", ""));
                WriteResultRiver(e.Cards);

                ShadowTable.ProcessAction(new TableAction(TableActions.DealRiver, "", e.Cards),
                                          false,
                                          null);
            }
        }

        void PlayerBetAmountChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            // Runs whenever the slider value changes, and reads the new amount from the slider
            // rather than from the event arguments.
            var change = (decimal)betSize.Value;
            var action = (TableAction)btnRight.Tag;
            if (action == null)
                return;

            decimal chg;
            // The text box is rewritten as currency whenever its text does not parse as a plain
            // decimal or disagrees with the slider, keeping both in step.
            if (!Decimal.TryParse(txtBetAmount.Text, out chg) ||
                chg != (decimal)betSize.Value)
            {
                txtBetAmount.Text = change.ToString("C");
            }

            // Any action kind other than ClickBetFold is turned into ClickRaise, with the new
            // amount as its Data.
            if (action.Action == TableActions.ClickBetFold)
            {
                btnRight.Tag = new TableAction(TableActions.ClickBetFold, action.PlayerName, change.ToString());
                btnRight.Content = "Bet: " + change.ToString("C");
            }
            else
            {
                btnRight.Content = "Raise: " + change.ToString("C");
                btnRight.Tag = new TableAction(TableActions.ClickRaise, action.PlayerName, change.ToString());
            }
        }

        void FocusOnBetSizing(object sender, MouseButtonEventArgs e)
        {
        }

        void BetSizingEntered(object sender, KeyEventArgs e)
        {
            // TryParse overwrites the slider value that was just read, so unparsable text leaves
            // everything unchanged.
            var newAmount = (decimal)betSize.Value;
            if (!Decimal.TryParse(txtBetAmount.Text, out newAmount))
                return;

            // Typed amounts outside the slider's current range are ignored instead of being
            // clamped.
            if (newAmount < (decimal) betSize.Minimum ||
                newAmount > (decimal) betSize.Maximum)
                return;

            betSize.Value = (double) newAmount;
        }

        void LeftAction(object sender,
                        RoutedEventArgs e)
        {
            try
            {
                // _actionButtonClicked is set before either path, so it stays set whether the
                // click replays a recorded step or applies a new action.
                _isBulkReplaying = _actionButtonClicked = true;

                // The left button compares only the action kind with the next recorded step, since
                // check, call and fold carry no amount; a match just advances the replay.
                if (_actions.Count > ActionIndex + 1 &&
                    _actions[ActionIndex + 1].Action == ((TableAction)btnLeft.Tag).Action)
                {
                    icNext_MouseLeftButtonDown(null, null);
                    return;
                }

                // _isBulkReplaying is reset only on this path. After a recorded-step match or an
                // exception it stays true.
                ProcessPlayerAction((TableAction)btnLeft.Tag);
                _isBulkReplaying = false;
            }
            catch(Exception ex)
            {
                if (error != null)
                    error(this, new ReplayerErrorEventArgs(Hand, ex, "Error Processing Player Action"));
            }
        }

        void CallAction(object sender,
                        RoutedEventArgs e)
        {
            try
            {
                _isBulkReplaying = _actionButtonClicked = true;

                // The call button must match both the kind and the amount in Data, so calling a
                // different amount than recorded becomes a new action.
                if (_actions.Count > ActionIndex + 1 &&
                    _actions[ActionIndex + 1].Action == ((TableAction)btnCenter.Tag).Action &&
                    _actions[ActionIndex + 1].Data == ((TableAction)btnCenter.Tag).Data)
                {
                    icNext_MouseLeftButtonDown(null, null);
                    return;
                }

                ProcessPlayerAction((TableAction)btnCenter.Tag);
                _isBulkReplaying = false;
            }
            catch (Exception ex)
            {
                if (error != null)
                    error(this, new ReplayerErrorEventArgs(Hand, ex, "Error Processing Player Action"));
            }
        }

        void RightAction(object sender,
                         RoutedEventArgs e)
        {
            try
            {
                _isBulkReplaying = _actionButtonClicked = true;

                // Bets and raises likewise replay only when kind and amount both equal the next
                // recorded step.
                if (_actions.Count > ActionIndex + 1 &&
                    _actions[ActionIndex + 1].Action == ((TableAction)btnRight.Tag).Action &&
                    _actions[ActionIndex + 1].Data == ((TableAction)btnRight.Tag).Data)
                {
                    icNext_MouseLeftButtonDown(null, null);
                    return;
                }

                ProcessPlayerAction((TableAction)btnRight.Tag);
                _isBulkReplaying = false;
            }
            catch (Exception ex)
            {
                if (error != null)
                    error(this, new ReplayerErrorEventArgs(Hand, ex, "Error Processing Player Action"));
            }
        }

        void ProcessPlayerAction(TableAction action)
        {
            // The shadow table applies the action first; its action log length then marks how far
            // the replay must advance.
            ShadowTable.ProcessAction(action, false, null);
            var count = ShadowTable.CurrentHand.ActionLog.Count;

            // The visible table is rebuilt from the shadow hand before the recorded steps are
            // replayed onto it.
            LoadHand(ShadowTable.CurrentHand, false);

            // Recorded steps are replayed from the current ActionIndex up to the new log length,
            // stopping early if _actions runs out: with ActionIndex 3 and a log count of 5, steps
            // 3 and 4 are played.
            for (var i = ActionIndex; i < count; i++)
            {
                if (_actions.Count <= i)
                    break;
                PlayTableAction(_actions[i], i);
            }

            // ActionIndex jumps to the log length even when fewer recorded steps existed to
            // replay.
            ActionIndex = count;

            _actionEnteredByHand = true;
        }

        void RetrieveHandsClicked(object sender,
                                  MouseButtonEventArgs e)
        {
            try
            {
                // Clearing this flag stops UpdateBetControls from prompting for board cards until
                // a player action is processed again.
                _actionEnteredByHand = false;

                // Non-numeric text makes int.Parse throw; the exception is reported through the
                // error event, and no refresh is raised.
                var sample = int.Parse(txtMaximumHands.Text.Trim());
                if (refreshRequested != null)
                    refreshRequested(this, new ReplayerRefreshEventArgs { MaximumSample = sample });
            }
            catch (Exception ex)
            {
                if (error != null)
                    error(this, new ReplayerErrorEventArgs(Hand, ex, "Error Retreiving Hand"));
            }
        }

        void QuickActionsClicked(object sender,
                                 MouseButtonEventArgs e)
        {
            try
            {
            }
            catch(Exception ex)
            {
                if (error != null)
                    error(this, new ReplayerErrorEventArgs(Hand, ex, "Error Processing Quick Action"));
            }
        }

        void EditHoleClicked(object sender,
                             MouseButtonEventArgs e)
        {
            try
            {
                if (IsPlayOnly)
                    return;

                var plyrF1 = (Image)UIHelper.FindChild(MainGrid, "plyrF1", typeof(Image));
                var plyrF2 = (Image)UIHelper.FindChild(MainGrid, "plyrF2", typeof(Image));
                var plyrF3 = (Image)UIHelper.FindChild(MainGrid, "plyrF3", typeof(Image));
                var plyrT = (Image)UIHelper.FindChild(MainGrid, "plyrT", typeof(Image));
                var plyrR = (Image)UIHelper.FindChild(MainGrid, "plyrR", typeof(Image));

                // The dialog is pre-filled with the three flop cards, plus the turn and river only
                // when their images are visible.
                var defaultCards = plyrF1.Tag + " " + plyrF2.Tag + " " + plyrF3.Tag;

                if (plyrT.Visibility == Visibility.Visible)
                    defaultCards += " " + plyrT.Tag;

                if (plyrR.Visibility == Visibility.Visible)
                    defaultCards += " " + plyrR.Tag;

                defaultCards = defaultCards.Trim();

                // The dialog asks for the same number of cards it shows, so a board with a turn
                // asks for four.
                var cs = new CardSelection(defaultCards,
                                           defaultCards.Split().Length, "");
                cs.ShowDialog();

                // An empty selection is treated as a cancel and changes nothing.
                if (cs.Cards == "")
                    return;

                // Split with no arguments splits on whitespace, so each entry is one card code
                // used both as a Tag and as a card image file name.
                var boardCards = cs.Cards.Split();
                var oldBoard = Hand.BoardCards.Split();

                plyrF1.Tag = boardCards[0];
                oldBoard[0] = boardCards[0];

                plyrF2.Tag = boardCards[1];
                oldBoard[1] = boardCards[1];

                plyrF3.Tag = boardCards[2];
                oldBoard[2] = boardCards[2];

                plyrF1.Source = new BitmapImage(new Uri("/RennoRio.Controls;component/Images/Cards/" + boardCards[0] + ".png", UriKind.Relative));
                plyrF2.Source = new BitmapImage(new Uri("/RennoRio.Controls;component/Images/Cards/" + boardCards[1] + ".png", UriKind.Relative));
                plyrF3.Source = new BitmapImage(new Uri("/RennoRio.Controls;component/Images/Cards/" + boardCards[2] + ".png", UriKind.Relative));

                if (boardCards.Length > 3)
                {
                    plyrT.Tag = boardCards[3];
                    plyrT.Source = new BitmapImage(new Uri("/RennoRio.Controls;component/Images/Cards/" + boardCards[3] + ".png", UriKind.Relative));
                    oldBoard[3] = boardCards[3];
                }

                if (boardCards.Length > 4)
                {
                    plyrR.Tag = boardCards[4];
                    plyrR.Source = new BitmapImage(new Uri("/RennoRio.Controls;component/Images/Cards/" + boardCards[4] + ".png", UriKind.Relative));
                    oldBoard[4] = boardCards[4];
                }

                // The new board is the selected cards followed by any older board cards beyond
                // them: with an old board of "Ah Kd 2c 7s 9h" and three selected cards "Qh Js 9d",
                // the result is "Qh Js 9d 7s 9h".
                var oldBoardString = "";
                foreach (var card in boardCards)
                    oldBoardString += card + " ";

                for (var i = boardCards.Length; i < Hand.BoardCards.Split().Length; i++)
                    oldBoardString += Hand.BoardCards.Split()[i] + " ";

                Hand.BoardCards = oldBoardString.Trim();
                // Listeners receive the full rebuilt board string.
                if (boardCardsChanged != null)
                    boardCardsChanged(this, new HoleCardsEventArgs(Hand.BoardCards));
            }
            catch(Exception ex)
            {
                if (error != null)
                    error(this, new ReplayerErrorEventArgs(Hand, ex, "Error Editing Board Cards"));
            }
        }

        void HudCheckChanged(object sender,
                             RoutedEventArgs e)
        {
            try
            {
                var visible = Visibility.Hidden;
                // The HUD defaults to hidden, and DisplayNotes runs only when the box is checked.
                _isHudShown = false;

                if (cbHud.IsChecked == true)
                {
                    visible = Visibility.Visible;
                    _isHudShown = true;

                    DisplayNotes();
                }

                // The choice is stored globally, so it reaches beyond this replayer instance.
                GlobalController.IsShowHUDReplayer = _isHudShown;

                // Only the mistakes text of each listed player's seat is toggled.
                foreach (var player in Hand.PlayersByName.Values)
                {
                    var txtMistakes = (TextBlock)UIHelper.FindChild(MainGrid,
                                                                    "plyrMistakes" + player.SeatNumber,
                                                                    typeof(TextBlock));
                    txtMistakes.Visibility = visible;
                }
            }
            catch(Exception ex)
            {
                if (error != null)
                    error(this, new ReplayerErrorEventArgs(Hand, ex, "Error Changing HUD Check"));
            }
        }

        void BtnCopyToClipboard(object sender,
                                RoutedEventArgs e)
        {
            try
            {
                // The hand is rebuilt from a quick print of its own action log before its Text is
                // copied, so the clipboard gets the regenerated text. Failures are swallowed and
                // nothing is copied.
                var log = Hand.ActionLog.QuickPrint();
                Hand.FromActionLog(log, Hand.Site, Hand.Database, -1);
                Clipboard.SetText(Hand.Text);
            }
            catch
            {
            }
        }

        void BtnCopyToPokerStars(object sender,
                                 RoutedEventArgs e)
        {
            try
            {
                // Copies the hand converted by ToPokerStarsHand; any failure is silently ignored.
                Clipboard.SetText(Hand.ToPokerStarsHand());
            }
            catch
            {
            }
        }

        void BtnExportTipServer(object sender,
                                RoutedEventArgs e)
        {
            try
            {
                // Each export button passes both the loaded hand and the shadow table's current
                // hand, differing only in the ExportTypes value, and swallows any exception.
                GlobalController.RequestExport(Hand, ShadowTable.CurrentHand, ExportTypes.TwoPlusTwo);
            }
            catch
            {
            }
        }

        void BtnExportOmaticPro(object sender,
                                RoutedEventArgs e)
        {
            try
            {
                GlobalController.RequestExport(Hand, ShadowTable.CurrentHand, ExportTypes.RennorioForums);
            }
            catch
            {
            }
        }

        void BtnExportPio(object sender,
                          RoutedEventArgs e)
        {
            try
            {
                GlobalController.RequestExport(Hand, ShadowTable.CurrentHand, ExportTypes.LiquidPoker);
            }
            catch
            {
            }
        }

        void AppendActionReplay(object sender, RoutedEventArgs e)
        {
            // Without a subscriber, no hand lookup is done at all.
            if (reportRequested == null)
                return;

            TablePlayer player;
            TableActions actualAction;
            // GetHandThroughAction works out the hand, the player and the action actually taken
            // from the clicked sender; a null hand means no report is raised.
            var hand = GetHandThroughAction(sender, out player, out actualAction);
            if (hand == null)
                return;

            reportRequested(this, new MeisterReportEventArgs
            {
                Hand = hand,
                Player = player,
                ReportType = MeisterReports.ActionReplay,
                ActualAction = actualAction
            });
        }

        void AppendFrequencyByTextureFlop(object sender, RoutedEventArgs e)
        {
            if (reportRequested == null)
                return;

            TablePlayer player;
            TableActions actualAction;
            var hand = GetHandThroughAction(sender, out player, out actualAction);
            if (hand == null)
                return;

            // The three texture report handlers differ only in the street flag, and each asks for
            // a FrequencyByTexture report.
            reportRequested(this, new MeisterReportEventArgs
            {
                Hand = hand,
                Player = player,
                ReportType = MeisterReports.FrequencyByTexture,
                Texture = FrequencyByTextureFlags.Flop,
                ActualAction = actualAction
            });
        }

        void AppendFrequencyByTextureTurn(object sender, RoutedEventArgs e)
        {
            if (reportRequested == null)
                return;

            TablePlayer player;
            TableActions actualAction;
            var hand = GetHandThroughAction(sender, out player, out actualAction);
            if (hand == null)
                return;

            reportRequested(this, new MeisterReportEventArgs
            {
                Hand = hand,
                Player = player,
                ReportType = MeisterReports.FrequencyByTexture,
                Texture = FrequencyByTextureFlags.Turn,
                ActualAction = actualAction
            });
        }

        void AppendFrequencyByTextureRiver(object sender, RoutedEventArgs e)
        {
            if (reportRequested == null)
                return;

            TablePlayer player;
            TableActions actualAction;
            var hand = GetHandThroughAction(sender, out player, out actualAction);
            if (hand == null)
                return;

            reportRequested(this, new MeisterReportEventArgs
            {
                Hand = hand,
                Player = player,
                ReportType = MeisterReports.FrequencyByTexture,
                Texture = FrequencyByTextureFlags.River,
                ActualAction = actualAction
            });
        }
    }
}
