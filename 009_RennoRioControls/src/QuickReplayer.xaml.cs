/*
 * Builds a read-only summary of one poker hand, as seen by one named player, by appending WPF
 * panels to spMain. A header shows the player's position, the blinds, their hole cards (or card
 * backs) and the number of players dealt. A preflop action column follows. Then, for each of the
 * flop, turn and river, it adds a board column and an action column, but only if that street has a
 * board and the chosen player acted on it. The chosen player's actions are coloured by action type
 * and everyone else's are white. When spMain is loaded, flyout_Loaded sizes the control to match
 * it.
 */
using System;
using System.Linq;
using System.Windows;
using RennoRio.Business;
using System.Windows.Media;
using System.Windows.Controls;
using DevExpress.Xpf.Editors.Validation;
using System.Windows.Media.Animation;

namespace RennoRio.Controls
{
    public partial class QuickReplayer 
    {
        public QuickReplayer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Never clears spMain, so each call appends another full set of panels after any from an
        /// earlier call. The player name is used as the key into hand.PlayersByName.
        /// </summary>
        public void Populate(Hand hand, string player)
        {
            // Any exception ends the build silently, and the panels already added stay in spMain.
            // This includes a failed name lookup or an unparsable colour string.
            try
            {
                TablePlayer tablePlayer = hand.PlayersByName[player];


                StackPanel sp_header = new StackPanel();
                sp_header.Orientation = Orientation.Vertical;
                string blinds = "";
                // Hold_em and Omaha_H_L get the prefix "Tournament : ". Any other game type shows
                // only the blind amounts.
                switch (hand.GameType)
                {
                    case GameTypes.Hold_em:
                        blinds = "Tournament : ";
                        break;
                    case GameTypes.Omaha_H_L:
                        blinds = "Tournament : ";
                        break;
                    default:
                        break;
                }

                // The blinds are joined with "/", giving for example "Tournament : " + small + "/"
                // + big.
                blinds += hand.SmallBlind.ToFriendlyAmount() + "/" + hand.BigBlind.ToFriendlyAmount();
                sp_header.Children.Add(new TextBlock() { Text = tablePlayer.CurrentHand.ExactPosition.ToPrettyString() + " - " + blinds, Foreground = new SolidColorBrush(Colors.White) });
                StackPanel sp_holecards = new StackPanel();
                sp_holecards.Orientation = Orientation.Horizontal;
                // When the player's hole cards are unknown, face-down backs are drawn instead: two
                // cards, or four for Omaha_H_L.
                if (string.IsNullOrEmpty(tablePlayer.MyHoleCards))
                {
                    sp_holecards.Children.Add(new Image() { Source = HoleCardImages.GetCardImage("Card_back"), Height = 50 });
                    sp_holecards.Children.Add(new Image() { Source = HoleCardImages.GetCardImage("Card_back"), Height = 50 });
                    if (tablePlayer.CurrentHand.Hand.GameType == GameTypes.Omaha_H_L)
                    {
                        sp_holecards.Children.Add(new Image() { Source = HoleCardImages.GetCardImage("Card_back"), Height = 50 });
                        sp_holecards.Children.Add(new Image() { Source = HoleCardImages.GetCardImage("Card_back"), Height = 50 });
                    }
                }
                else
                {
                    // Split() with no arguments splits on whitespace, so "Ah Kd" yields two card
                    // images in order.
                    string[] holeCards = tablePlayer.MyHoleCards.Split();
                    foreach (string card in holeCards)
                        sp_holecards.Children.Add(new Image() { Source = HoleCardImages.GetCardImage(card), Height = 50 });
                }

                sp_header.Children.Add(sp_holecards);
                sp_header.Children.Add(new TextBlock() { Text = tablePlayer.CurrentHand.Hand.PlayersDealtCount + " Players", Foreground = new SolidColorBrush(Colors.White) });
                spMain.Children.Add(sp_header);

                //preflop
                StackPanel sp_preflop = new StackPanel();
                sp_preflop.Orientation = Orientation.Vertical;
                sp_preflop.VerticalAlignment = VerticalAlignment.Center;
                sp_preflop.Margin = new Thickness(5);
                foreach (PreflopAction preflopAction in tablePlayer.CurrentHand.Hand.PreflopActionsLog)
                {
                    // Entries with no action are skipped. Actions of type Other appear only when
                    // they belong to the chosen player.
                    if (preflopAction.Action != null)
                    {
                        if (preflopAction.Action.Action == TableActions.Other && preflopAction.PlayerName != player)
                            continue;
                        // The colour string from GetActionColor is parsed by ColorConverter only
                        // for the chosen player's rows. A string it cannot parse throws, which
                        // aborts the rest of Populate.
                        TextBlock tb_action = new TextBlock()
                        {
                            Text = preflopAction.Action.Action.ToChar() + " " + preflopAction.AmountInBlinds.ToFriendlyAmount(),
                            Foreground = preflopAction.PlayerHand.TablePlayer.Name == player ? new SolidColorBrush((Color)ColorConverter.ConvertFromString(preflopAction.Action.Action.GetActionColor())) : new SolidColorBrush(Colors.White)
                        };
                        if (preflopAction.IsAllin)
                        {
                            tb_action.Text += " All in";
                        }
                        sp_preflop.Children.Add(tb_action);
                    }
                }
                // The preflop column is added even when it holds no rows.
                spMain.Children.Add(sp_preflop);

                //flop
                if (!string.IsNullOrEmpty(tablePlayer.CurrentHand.Hand.FlopBoard) && tablePlayer.CurrentHand.FlopActions.Count > 0)
                {
                    StackPanel sp_flop = new StackPanel();
                    sp_flop.Orientation = Orientation.Vertical;
                    // Shows PreflopPotSize, the pot carried into the flop, with "Pot" before it
                    // and "bb" after it.
                    sp_flop.Children.Add(new TextBlock() { Text = "Pot " + tablePlayer.CurrentHand.Hand.PreflopPotSize.ToFriendlyAmount() + "bb", Foreground = new SolidColorBrush(Colors.White) });
                    StackPanel sp_flopBoard = new StackPanel();
                    sp_flopBoard.Orientation = Orientation.Horizontal;
                    string[] flopCards = tablePlayer.CurrentHand.Hand.FlopBoard.Split();
                    foreach (string card in flopCards)
                    {
                        sp_flopBoard.Children.Add(new Image() { Source = HoleCardImages.GetCardImage(card), Height = 50 });
                    }
                    sp_flop.Children.Add(sp_flopBoard);
                    sp_flop.Children.Add(new TextBlock() { Text = tablePlayer.CurrentHand.Hand.PlayersSawFlop + " Players saw the flop", HorizontalAlignment = HorizontalAlignment.Center, Foreground = new SolidColorBrush(Colors.White) });
                    spMain.Children.Add(sp_flop);
                    StackPanel sp_flopActions = new StackPanel();
                    sp_flopActions.Orientation = Orientation.Vertical;
                    sp_flopActions.Margin = new Thickness(5);
                    sp_flopActions.VerticalAlignment = VerticalAlignment.Center;
                    // Unlike the preflop loop, this loop has no null check and no filter on Other.
                    // It lists every entry in the hand's flop log.
                    foreach (PostflopAction flopAction in tablePlayer.CurrentHand.Hand.FlopActionsLog)
                    {
                        TextBlock tb_flopAction = new TextBlock()
                        {
                            Text = flopAction.Action.Action.ToChar() + " " + flopAction.AmountInBlinds.ToFriendlyAmount(),
                            Foreground = flopAction.PlayerHand.TablePlayer.Name == player ? new SolidColorBrush((Color)ColorConverter.ConvertFromString(flopAction.Action.Action.GetActionColor())) : new SolidColorBrush(Colors.White)
                        };
                        if (flopAction.IsAllin)
                        {
                            tb_flopAction.Text += " All in";
                        }
                        sp_flopActions.Children.Add(tb_flopAction);
                    }

                    spMain.Children.Add(sp_flopActions);
                }
                //turn
                if (!string.IsNullOrEmpty(tablePlayer.CurrentHand.Hand.TurnBoard) && tablePlayer.CurrentHand.TurnActions.Count > 0)
                {
                    StackPanel sp_turn = new StackPanel();
                    sp_turn.Orientation = Orientation.Vertical;
                    // The turn header shows FlopPotSize as a bare amount, without the "Pot" label
                    // or "bb" suffix used on the flop.
                    sp_turn.Children.Add(new TextBlock() { Text = tablePlayer.CurrentHand.Hand.FlopPotSize.ToFriendlyAmount(), Foreground = new SolidColorBrush(Colors.White) });
                    StackPanel sp_turnBoard = new StackPanel();
                    sp_turnBoard.Orientation = Orientation.Horizontal;
                    string[] turnblock = tablePlayer.CurrentHand.Hand.TurnBoard.Split();
                    // Only the last whitespace-separated token is drawn. A board string such as
                    // "Ah Kd 7c 2s" shows just 2s, so the earlier cards are not repeated.
                    string turnCard = turnblock.Last();
                    sp_turnBoard.Children.Add(new Image() { Source = HoleCardImages.GetCardImage(turnCard), Height = 50 });
                    sp_turn.Children.Add(sp_turnBoard);
                    // PlayersSawTurn is shown as a bare number with no caption.
                    sp_turn.Children.Add(new TextBlock() { Text = tablePlayer.CurrentHand.Hand.PlayersSawTurn.ToString(), HorizontalAlignment = HorizontalAlignment.Center, Foreground = new SolidColorBrush(Colors.White) });
                    spMain.Children.Add(sp_turn);
                    StackPanel sp_turnActions = new StackPanel();
                    sp_turnActions.Orientation = Orientation.Vertical;
                    sp_turnActions.VerticalAlignment = VerticalAlignment.Center;
                    sp_turnActions.Margin = new Thickness(5);
                    foreach (PostflopAction turnAction in tablePlayer.CurrentHand.Hand.TurnActionsLog)
                    {
                        TextBlock tb_turnAction = new TextBlock()
                        {
                            Text = turnAction.Action.Action.ToChar() + " " + turnAction.AmountInBlinds.ToFriendlyAmount(),
                            Foreground = turnAction.PlayerHand.TablePlayer.Name == player ? new SolidColorBrush((Color)ColorConverter.ConvertFromString(turnAction.Action.Action.GetActionColor())) : new SolidColorBrush(Colors.White)
                        };
                        if (turnAction.IsAllin)
                        {
                            tb_turnAction.Text += " All in";
                        }
                        sp_turnActions.Children.Add(tb_turnAction);
                    }
                    spMain.Children.Add(sp_turnActions);
                }
                //river
                if (!string.IsNullOrEmpty(tablePlayer.CurrentHand.Hand.RiverBoard) && tablePlayer.CurrentHand.RiverActions.Count > 0 )
                {
                    StackPanel sp_river = new StackPanel();
                    sp_river.Orientation = Orientation.Vertical;
                    sp_river.Children.Add(new TextBlock() { Text = tablePlayer.CurrentHand.Hand.TurnPotSize.ToFriendlyAmount(), Foreground = new SolidColorBrush(Colors.White) });
                    StackPanel sp_river1 = new StackPanel();
                    sp_river1.Orientation = Orientation.Horizontal;
                    string[] riverBlock = tablePlayer.CurrentHand.Hand.RiverBoard.Split();
                    // As on the turn, only the last card of the board string is drawn.
                    string riverCard = riverBlock.Last();
                    sp_river1.Children.Add(new Image() { Source = HoleCardImages.GetCardImage(riverCard), Height = 50 });
                    sp_river.Children.Add(sp_river1);
                    sp_river.Children.Add(new TextBlock() { Text = tablePlayer.CurrentHand.Hand.PlayersSawRiver.ToString(), HorizontalAlignment = HorizontalAlignment.Center, Foreground = new SolidColorBrush(Colors.White) });
                    spMain.Children.Add(sp_river);
                    StackPanel sp_riverActions = new StackPanel();
                    sp_riverActions.Orientation = Orientation.Vertical;
                    sp_riverActions.Margin = new Thickness(5);
                    sp_riverActions.VerticalAlignment = VerticalAlignment.Center;
                    foreach (PostflopAction riverAction in tablePlayer.CurrentHand.Hand.RiverActionsLog)
                    {
                        TextBlock tb_riverAction = new TextBlock()
                        {
                            Text = riverAction.Action.Action.ToChar() + " " + riverAction.AmountInBlinds.ToFriendlyAmount(),
                            Foreground = riverAction.PlayerHand.TablePlayer.Name == player ? new SolidColorBrush((Color)ColorConverter.ConvertFromString(riverAction.Action.Action.GetActionColor())) : new SolidColorBrush(Colors.White)
                        };
                        if (riverAction.IsAllin)
                        {
                            tb_riverAction.Text += " All in";
                        }
                        sp_riverActions.Children.Add(tb_riverAction);
                    }
                    spMain.Children.Add(sp_riverActions);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Copies spMain's explicit Height and Width. If spMain has none set, these are NaN, which
        /// leaves this control auto-sized.
        /// </summary>
        private void flyout_Loaded(object sender, RoutedEventArgs e)
        {
            this.Height = spMain.Height;
            this.Width = spMain.Width;

        }
           
    }
}
