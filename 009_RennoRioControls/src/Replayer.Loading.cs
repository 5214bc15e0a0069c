/*
 * Loads one recorded poker hand into the ten-seat replayer and sets up its shadow table. First it
 * clears every seat's labels, hole-card, burned-card and pot images, and attaches the search
 * context menu to each seat unless the view is play-only. Next it fills the occupied seats from
 * the hand and replays the action log into ShadowTable. The replay stops at the first preflop
 * raise, and pot contributions are summed through AddToPot along the way. After that it prunes
 * players from both tables, trims _sortedActionLog, and sets the HUD, the notes and the hand
 * navigation. The order matters: the seat reset must run before the seats are filled, and the
 * replay must run before the shadow table's players are synced.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using RennoRio.Business;
using RennoRio.Business.Tables;
using DevExpress.Xpf.Charts;

#endregion

namespace RennoRio.Controls
{
    /// <summary>
    ///     Interaction logic for Replayer.xaml
    /// </summary>
    public partial class Replayer
    {
        /// <summary>
        /// NoInlining keeps the JIT from inlining LoadHand into its callers, so the method always
        /// keeps its own stack frame.
        /// </summary>
        [MethodImpl (MethodImplOptions.NoInlining)]
        public void LoadHand(Hand hand, bool isStore = false)
        {
            // A store load, or the first load, keeps a clone in _heroHand. Later loads keep the stored
            // copy, so the action-log check further down reads the stored hand, not the current one.
            if(isStore || _heroHand == null)
                _heroHand = (Hand) hand.Clone();

            // Sets the culture of the whole calling thread, and it stays set after this method
            // returns. The decimal.Parse calls on action data and the "f2" formatting of stacks
            // below rely on it, so amounts must use '.' as the decimal separator.
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            Hand = hand;
            // _dhash maps each player name to that player's distance from the button. It is filled
            // only on the first load and never rebuilt, so later hands keep the first hand's
            // mapping. Dictionary.Add throws on a duplicate name.
            if(_dhash == null)
            {
                _dhash = new Dictionary<string, int>();
                foreach(TablePlayer tp in hand.PlayersByName.Values)
                {
                    _dhash.Add(tp.Name, tp.CurrentHand.DistanceFromButton);
                }
            }

            txtHandNumber.Text = hand.HandNumber.ToString();
            // The shadow table is chosen by the hand's site and then shares the hand's database.
            // ShadowTable is replaced on every load, so state from the previous hand's replay is
            // not carried over.
            ShadowTable = MineTable.GetTableFromSite(hand.Site);
            ShadowTable.Database = hand.Database;
            // The bet slider's large step is one big blind. For example, at a 0.50 big blind each
            // page step moves the bet by 0.50.
            betSize.LargeChange = (double) Hand.BigBlind;
            // Resets all ten seats, occupied or not, so nothing from the previous hand stays
            // visible. Seat controls are found by the name pattern plus the seat number, and the
            // code casts them without checking, so every name from 1 to 10 must exist in MainGrid.
            for(int i = 1; i <= 10; i++)
            {
                var lblName = (TextBlock)UIHelper.FindChild(MainGrid, "lblSeat" + i, typeof (TextBlock));
                lblName.Text = "";
                var lblAmount = (TextBlock)UIHelper.FindChild(MainGrid, "lblAmt" + i, typeof (TextBlock));
                lblAmount.Text = "";
                var imgBurn2 = (Image)UIHelper.FindChild(MainGrid, "imgBurnedCard" + i, typeof (Image));
                imgBurn2.Visibility = Visibility.Hidden;
                var imgHoleCard1 = (Image)UIHelper.FindChild(MainGrid, "imgHoleCard" + i + "_1", typeof (Image));
                var imgHoleCard2 = (Image)UIHelper.FindChild(MainGrid, "imgHoleCard" + i + "_2", typeof (Image));
                var imgHoleCard3 = (Image)UIHelper.FindChild(MainGrid, "imgHoleCard" + i + "_3", typeof (Image));
                var imgHoleCard4 = (Image)UIHelper.FindChild(MainGrid, "imgHoleCard" + i + "_4", typeof (Image));
                imgHoleCard1.Visibility = Visibility.Hidden;
                imgHoleCard2.Visibility = Visibility.Hidden;
                imgHoleCard3.Visibility = Visibility.Hidden;
                imgHoleCard4.Visibility = Visibility.Hidden;
                if(IsPlayOnly)
                {
                    imgHoleCard1.Cursor = Cursors.Arrow;
                    imgHoleCard2.Cursor = Cursors.Arrow;
                    imgHoleCard3.Cursor = Cursors.Arrow;
                    imgHoleCard4.Cursor = Cursors.Arrow;
                }
                else
                {
                    // One menu instance is built per seat and shared by that seat's four hole-card
                    // images, its burned card and both labels. Every item's Tag is the seat's
                    // first hole-card image, so a click handler can tell the seat from the item,
                    // whichever control was right-clicked.
                    var ctx = new ContextMenu();

                    var mnu3_slider = new MenuItem {Header = "BetSizer", Tag = imgHoleCard1};  
                    mnu3_slider.Click += mnu3_slider_Click;
                    ctx.Items.Add(mnu3_slider);

                    var mnu3_Font = new MenuItem{Header = "Change Seat Font", Tag = imgHoleCard1};
                    mnu3_Font.Click += mnu3_Font_Click;
                    ctx.Items.Add(mnu3_Font);

                    // The "Action Log Search" and "More Searches" entries have no Click handlers
                    // of their own and only hold submenus.
                    var mnu3 = new MenuItem {Header = "Action Log Search", Tag = imgHoleCard1};
                    var mnu3_1 = new MenuItem {Header = "Hard Action Search", Tag = imgHoleCard1};
                    mnu3.Items.Add(mnu3_1);
                    ctx.Items.Add(mnu3);

                    var mnu3_1a = new MenuItem
                                      {
                                          Header = "My Hard Action Search",
                                          Tag = imgHoleCard1
                                      };
                    mnu3_1a.Click += mnu3_1a_Click;
                    mnu3_1.Items.Add(mnu3_1a);

                    var mnu3_1b = new MenuItem
                                      {
                                          Header = "My Hard Action+Agg Search",
                                          Tag = imgHoleCard1
                                      };
                    mnu3_1b.Click += mnu3_1b_Click;
                    mnu3_1.Items.Add(mnu3_1b);                    

                    var mnu3_1c = new MenuItem
                                      {
                                          Header = "Soft Action Search",
                                          Tag = imgHoleCard1
                                      };
                    mnu3_1c.Click += mnu3_1c_Click;
                    mnu3_1.Items.Add(mnu3_1c);                    

                    // "My Soft Action Search" has no Click handler either. It is the parent of the
                    // Soft Action+Agg entry and of Search Options 3 to 5.
                    var mnu3_1d = new MenuItem
                                      {
                                          Header = "My Soft Action Search",
                                          Tag = imgHoleCard1
                                      };
                    mnu3_1.Items.Add(mnu3_1d);                    

                    var mnu3_1_1 = new MenuItem
                                       {
                                           Header = "My Soft Action+Agg Search",
                                           Tag = imgHoleCard1
                                       };
                    mnu3_1_1.Click += mnu3_1_1_Click;
                    mnu3_1d.Items.Add(mnu3_1_1);

                    var mnu3_1_2 = new MenuItem
                                       {
                                           Header = "Soft Action+AggSearch",
                                           Tag = imgHoleCard1
                                       };
                    mnu3_1_2.Click += mnu3_1_2_Click;
                    mnu3_1d.Items.Add(mnu3_1_2);                    

                    var mnu3_1_3 = new MenuItem
                                       {
                                           Header = "Search Option 3",
                                           Tag = imgHoleCard1
                                       };
                    mnu3_1_3.Click += mnu3_1_3_Click;
                    mnu3_1d.Items.Add(mnu3_1_3);

                    var mnu3_1_4 = new MenuItem
                                       {
                                           Header = "Search Option 4",
                                           Tag = imgHoleCard1
                                       };
                    mnu3_1_4.Click += mnu3_1_4_Click;
                    mnu3_1d.Items.Add(mnu3_1_4);

                    var mnu3_1_5 = new MenuItem
                                       {
                                           Header = "Search Option 5",
                                           Tag = imgHoleCard1
                                       };
                    mnu3_1_5.Click += mnu3_1_5_Click;
                    mnu3_1d.Items.Add(mnu3_1_5);

                    var mnu3_2 = new MenuItem
                                     {
                                         Header = "More Searches",
                                         Tag = imgHoleCard1
                                     };
                    mnu3.Items.Add(mnu3_2);

                    var mnu3_2_1 = new MenuItem
                                       {
                                           Header = "Search Option 6",
                                           Tag = imgHoleCard1
                                       };
                    mnu3_2_1.Click += mnu3_2_1_Click;
                    mnu3_2.Items.Add(mnu3_2_1);

                    var mnu3_2_2 = new MenuItem
                                       {
                                           Header = "Search Option 7",
                                           Tag = imgHoleCard1
                                       };
                    mnu3_2_2.Click += mnu3_2_2_Click;
                    mnu3_2.Items.Add(mnu3_2_2);

                    var mnu3_1e = new MenuItem
                                      {
                                          Header = "My Hard+Soft Action+Agg Search",
                                          Tag = imgHoleCard1
                                      };
                    mnu3_1e.Click += mnu3_1e_Click;
                    ctx.Items.Add(mnu3_1e);

                    imgHoleCard1.ContextMenu = ctx;
                    imgHoleCard2.ContextMenu = ctx;
                    imgHoleCard3.ContextMenu = ctx;
                    imgHoleCard4.ContextMenu = ctx;
                    imgBurn2.ContextMenu = ctx;
                    lblName.ContextMenu = ctx;
                    lblAmount.ContextMenu = ctx;

                    // The MaximizedHandsEvent handler fills MaximumHands in the args, and that
                    // value becomes the maximum-hands text. The event sits inside the seat loop,
                    // so it is raised once for each seat while the menus are built.
                    if(MaximizedHandsEvent != null)
                    {
                        var args = new MaximumSampleEventArgs();
                        MaximizedHandsEvent(this, args);
                        txtMaximumHands.Text = args.MaximumHands.ToString();
                    }
                }

                // Each seat's pot image and the total pot image lose their picture, and their Tag
                // is reset to decimal zero before the AddToPot calls below add the new amounts.
                var lblPot = (Image) UIHelper.FindChild(MainGrid, "imgPot" + i, typeof (Image));
                lblPot.Source = null;
                lblPot.Tag = 0m;
                totalpot.Source = null;
                totalpot.Tag = 0m;
            }

            IEnumerable<TablePlayer> pls = hand.PlayersByName.Values;
            // If any player is the hero, all four card slots are shown for every seat that acts,
            // except seats holding a two-card hand.
            // Otherwise only the middle two slots are shown.
            bool preFlopCards = pls.Where(pl => pl.IsHero).ToArray().Length > 0;


            // Fills only the seats that hold a player, using the player's SeatNumber, so seats
            // left empty keep the blank state from the reset loop.
            foreach(TablePlayer tp in hand.PlayersByName.Values)
            {
                var lblName = (TextBlock) UIHelper.FindChild(MainGrid, "lblSeat" + tp.SeatNumber, typeof (TextBlock));
                lblName.Text = tp.Name;
                var lblAmount = (TextBlock) UIHelper.FindChild(MainGrid, "lblAmt" + tp.SeatNumber, typeof (TextBlock));
                // The stack is shown in money, found by multiplying big blinds by the big-blind
                // size and formatting to two decimals. For example, 42.5 big blinds at a 0.50
                // blind gives "21.25". The Tag keeps the unrounded decimal.
                lblAmount.Text = (tp.CurrentHand.BigBlinds*hand.BigBlind).ToString("f2");
                lblAmount.Tag = (tp.CurrentHand.BigBlinds*hand.BigBlind);
                var iCards = (Image) UIHelper.FindChild(MainGrid, "imgHoleCard" + tp.SeatNumber + "_1", typeof (Image));
                var iCards2 = (Image) UIHelper.FindChild(MainGrid, "imgHoleCard" + tp.SeatNumber + "_2", typeof (Image));
                var iCards3 = (Image) UIHelper.FindChild(MainGrid, "imgHoleCard" + tp.SeatNumber + "_3", typeof (Image));
                var iCards4 = (Image) UIHelper.FindChild(MainGrid, "imgHoleCard" + tp.SeatNumber + "_4", typeof (Image));
                // Unknown hole cards show card backs in all four slots.
                if(string.IsNullOrEmpty(tp.MyHoleCards))
                {
                    iCards.Source = new BitmapImage(new Uri("/Images/cards/back.png", UriKind.Relative));
                    iCards2.Source = new BitmapImage(new Uri("/Images/cards/back.png", UriKind.Relative));
                    iCards3.Source = new BitmapImage(new Uri("/Images/cards/back.png", UriKind.Relative));
                    iCards4.Source = new BitmapImage(new Uri("/Images/cards/back.png", UriKind.Relative));
                }
                else
                {
                    // Split() with no arguments splits on whitespace. Each of four tokens names a
                    // card image under /Images/cards; for example, a token "Ah" loads "Ah.png". If
                    // an image URI throws, all four slots fall back to card backs.
                    if(tp.MyHoleCards.Trim().Split().Length == 4)
                    {
                        try
                        {
                            iCards.Source = new BitmapImage(new Uri("/Images/cards/" + tp.MyHoleCards.Split()[0] + ".png",
                                                                    UriKind.Relative));
                            iCards2.Source = new BitmapImage(new Uri("/Images/cards/" + tp.MyHoleCards.Split()[1] + ".png",
                                                                     UriKind.Relative));
                            iCards3.Source = new BitmapImage(new Uri("/Images/cards/" + tp.MyHoleCards.Split()[2] + ".png",
                                                                     UriKind.Relative));
                            iCards4.Source = new BitmapImage(new Uri("/Images/cards/" + tp.MyHoleCards.Split()[3] + ".png",
                                                                     UriKind.Relative));
                        }
                        catch
                        {
                            iCards.Source = new BitmapImage(new Uri("/Images/cards/back.png", UriKind.Relative));
                            iCards2.Source = new BitmapImage(new Uri("/Images/cards/back.png", UriKind.Relative));
                            iCards3.Source = new BitmapImage(new Uri("/Images/cards/back.png", UriKind.Relative));
                            iCards4.Source = new BitmapImage(new Uri("/Images/cards/back.png", UriKind.Relative));
                        }
                    }

                    // A two-card hand is drawn only into the middle slots 2 and 3, so slots 1 and
                    // 4 keep whatever source they had. Card counts other than two or four leave
                    // all four sources unchanged.
                    if(tp.MyHoleCards.Trim().Split().Length == 2)
                    {
                        try
                        {
                            iCards2.Source = new BitmapImage(new Uri("/Images/cards/" + tp.MyHoleCards.Split()[0] + ".png",
                                                                     UriKind.Relative));
                            iCards3.Source = new BitmapImage(new Uri("/Images/cards/" + tp.MyHoleCards.Split()[1] + ".png",
                                                                     UriKind.Relative));
                        }
                        catch
                        {
                            iCards.Source = new BitmapImage(new Uri("/Images/cards/back.png", UriKind.Relative));
                            iCards2.Source = new BitmapImage(new Uri("/Images/cards/back.png", UriKind.Relative));
                            iCards3.Source = new BitmapImage(new Uri("/Images/cards/back.png", UriKind.Relative));
                            iCards4.Source = new BitmapImage(new Uri("/Images/cards/back.png", UriKind.Relative));
                        }
                    }
                }

                // A seat's cards are shown if the player acted preflop. Outside play-only mode
                // they are also shown if the stored _heroHand logs any action for that name. If
                // neither is true, the slots stay hidden from the reset loop.
                if(tp.CurrentHand.PreFlopActions.Count > 0 || (!IsPlayOnly && _heroHand.ActionLog.Count(ta => (ta.PlayerName == tp.Name)) > 0))
                {
                    if(preFlopCards && (string.IsNullOrEmpty(tp.MyHoleCards) || tp.MyHoleCards.Trim().Split().Length != 2))
                    {
                        iCards.Visibility = Visibility.Visible;
                        iCards2.Visibility = Visibility.Visible;
                        iCards3.Visibility = Visibility.Visible;
                        iCards4.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        iCards2.Visibility = Visibility.Visible;
                        iCards3.Visibility = Visibility.Visible;
                    }
                }

                var imgSeat = (Image) UIHelper.FindChild(MainGrid, "imgSeat" + tp.SeatNumber, typeof (Image));
                imgSeat.Visibility = Visibility.Visible;
                // Clears the player's simulated investment so each load starts the simulation from
                // zero.
                tp.SimulationInvestment = 0m;
            }

            // All dealer buttons are hidden first, and then only the one at hand.ButtonSeat is
            // shown. That seat must be between 1 and 10, or the lookup finds no image.
            for(int i = 1; i <= 10; i++)
            {
                var iDealer = (Image) UIHelper.FindChild(MainGrid, "imgDealer" + i, typeof (Image));
                iDealer.Visibility = Visibility.Hidden;
            }

            var iButton = (Image) UIHelper.FindChild(MainGrid, "imgDealer" + hand.ButtonSeat, typeof (Image));
            iButton.Visibility = Visibility.Visible;
            // All five board cards start hidden, so none of the previous hand's board shows before
            // the replay reaches a street.
            for(int i = 1; i <= 5; i++)
            {
                var ib = (Image) UIHelper.FindChild(MainGrid, "imgBoard" + i, typeof (Image));
                ib.Visibility = Visibility.Hidden;
                if(IsPlayOnly)
                    ib.Cursor = Cursors.Arrow;
            }

            // et counts the actions fed to ShadowTable. Skipped CardsDealt actions for players not
            // in the hand are not counted.
            int et = 0;
            string PreFlopRaiser = "";
            string PreFlopBetter = "";
            // _sortedActionLog is a copy of the hand's action log, so removing entries from it
            // later does not change hand.ActionLog.
            _sortedActionLog = new List<TableAction>(hand.ActionLog);
            foreach(TableAction act in _sortedActionLog)
            {
                if(!((act.Action == TableActions.CardsDealt) && !hand.PlayersByName.ContainsKey(act.PlayerName)))
                {
                    ShadowTable.ProcessAction(act);
                    // A preflop bet or call adds its own amount plus the player's first Blind
                    // amount, if any. For example, a player who posted a 0.50 blind and then calls
                    // 1.00 adds 1.50 to the pot.
                    if(act.Action.In(TableActions.PreFlopBet, TableActions.PreFlopCall))
                    {
                        decimal amountToAdd = decimal.Parse(act.Data);
                        if(_sortedActionLog.Where(ta => (ta.Action == TableActions.Blind && ta.PlayerName == act.PlayerName)).ToArray().Count() > 0)
                        {
                            amountToAdd += decimal.Parse(_sortedActionLog.Where(ta => (ta.Action == TableActions.Blind && ta.PlayerName == act.PlayerName)).First().Data);
                        }
                        AddToPot(hand.PlayersByName[act.PlayerName], amountToAdd);
                        if(act.Action == TableActions.PreFlopBet)
                        {
                            PreFlopBetter = act.PlayerName;
                        }
                    }

                    // The first preflop raise ends the replay. It adds the raise amount plus the
                    // raiser's first PreFlopBet amount, if any, and records the event count. If
                    // the log has any Street action, the first one is also processed, so the
                    // shadow table moves past preflop.
                    if(act.Action == TableActions.PreFlopRaise)
                    {
                        PreFlopRaiser = act.PlayerName;
                        decimal amountToAdd = decimal.Parse(act.Data);
                        if(_sortedActionLog.Where(ta => (ta.Action == TableActions.PreFlopBet && ta.PlayerName == act.PlayerName)).ToArray().Count() > 0)
                        {
                            amountToAdd += decimal.Parse(_sortedActionLog.Where(ta => (ta.Action == TableActions.PreFlopBet && ta.PlayerName == act.PlayerName)).First().Data);
                        }
                        AddToPot(hand.PlayersByName[act.PlayerName], amountToAdd);
                        et++;
                        _eventCounter = et;
                        if(_sortedActionLog.Where(ta => (ta.Action == TableActions.Street)).ToArray().Count() > 0)
                        {
                            var flop = _sortedActionLog.Where(ta => (ta.Action == TableActions.Street)).First();
                            ShadowTable.ProcessAction(flop);
                        }
                        // Because of this break, the shadow table holds only the actions up to and
                        // including the first raise. If the hand has no raise, the loop runs to
                        // the end and _eventCounter is not set here.
                        break;
                    }
                    else
                    {
                        et++;
                    }

                }
            }

            // Adds the post-flop bets and checks of every player except the preflop bettor and
            // raiser to the pot. Each Data must parse as a decimal, and each player name must be
            // in hand.PlayersByName, or an exception leaves LoadHand.
            foreach(TableAction ta in _sortedActionLog.Where(ta => (ta.Action == TableActions.PostFlopBet || ta.Action == TableActions.PostFlopCheck)))
            {
                if(ta.PlayerName.In(PreFlopBetter, PreFlopRaiser))
                    continue;
                else
                {
                    decimal amountToAdd = decimal.Parse(ta.Data);
                    AddToPot(hand.PlayersByName[ta.PlayerName], amountToAdd);
                }
            }

            // ActionIndex points at the last processed action. For example, if the raise is the
            // fifth counted action, et is 5 and ActionIndex is 4.
            ActionIndex = et - 1;
            ShadowTable.CurrentHand.ButtonSeat = hand.ButtonSeat;
            ShadowTable.CurrentHand.HeroName = hand.HeroName;
            ShadowTable.CurrentHand.HeroCards = hand.HeroCards;
            ShadowTable.IsTournament = hand.Table.IsTournament;

            // Copies hole cards and databases onto the shadow players. Once the hand is past
            // preflop, it also drops players with no preflop actions from both of the shadow's
            // lookups.
            foreach(TablePlayer tp in hand.PlayersByName.Values)
            {
                if(ShadowTable.CurrentHand.PlayersByName.ContainsKey(tp.Name))
                {
                    ShadowTable.CurrentHand.PlayersByName[tp.Name].MyHoleCards = tp.MyHoleCards;
                    ShadowTable.CurrentHand.PlayersByName[tp.Name].Player.Database = tp.Player.Database;


                    if(hand.CurrentStreet != ActionStreets.Preflop && tp.CurrentHand.PreFlopActions.Count == 0)
                    {
                        ShadowTable.CurrentHand.PlayersByName.Remove(tp.Name);
                        ShadowTable.CurrentHand.PlayersBySeat.Remove(tp.SeatNumber);
                    }
                }
            }

            // Shadow players that are not in the hand are collected first and removed afterwards,
            // because removing from a Dictionary while enumerating its Values throws
            // InvalidOperationException.
            var toRemove = new List<TablePlayer>();
            foreach(TablePlayer tp in ShadowTable.CurrentHand.PlayersByName.Values)
            {
                if(!hand.PlayersByName.ContainsKey(tp.Name))
                    toRemove.Add(tp);
            }

            foreach(TablePlayer tp in toRemove)
            {
                ShadowTable.CurrentHand.PlayersByName.Remove(tp.Name);
                ShadowTable.CurrentHand.PlayersBySeat.Remove(tp.SeatNumber);
            }

            Hand.LastBetAmount = 0m;
            Hand.LastBettorName = "";
            // Deletes new-board, goes-to and shows-hand entries from the replay log. The loop runs
            // backwards so that each RemoveAt shifts only entries it has already visited.
            // ActionIndex was set before this trim.
            for(int i = _sortedActionLog.Count - 1; i >= 0; i--)
            {
                if(_sortedActionLog[i].Action.In(TableActions.NewBoard, TableActions.GoesTo, TableActions.ShowsHand))
                {
                    _sortedActionLog.RemoveAt(i);
                }
            }

            // When the hand has board cards, players with an empty action log are removed from the
            // passed-in hand itself and from the shadow table. Seats are looked up by byte keys 1
            // to 10.
            if(!string.IsNullOrEmpty(hand.BoardCards))
            {
                for(byte p = 1; p <= 10; p++)
                {
                    if(hand.PlayersBySeat.ContainsKey(p))
                    {
                        TablePlayer tp = hand.PlayersBySeat[p];
                        if(tp.CurrentHand.ActionLog.Count == 0)
                        {
                            hand.PlayersByName.Remove(tp.Name);
                            hand.PlayersBySeat.Remove(tp.SeatNumber);
                            ShadowTable.CurrentHand.PlayersByName.Remove(tp.Name);
                            ShadowTable.CurrentHand.PlayersBySeat.Remove(tp.SeatNumber);
                        }
                    }
                }
            }

            // The HUD box is checked only when the global setting asks for it and the box is
            // currently unchecked. hudSwitchedOn records that this call checked it.
            bool hudSwitchedOn = false;
            if(GlobalController.IsShowHUDReplayer)
            {
                if(cbHud.IsChecked == false)
                {
                    cbHud.IsChecked = true;
                    hudSwitchedOn = true;
                }
            }
            
            // Notes are shown here only if this call did not just turn the HUD on and auto-update
            // is enabled.
            if(!hudSwitchedOn && AutoUpdateNotes)
            {
                DisplayNotes();
            }

            imgRefresh.Visibility = Visibility.Hidden;
            // Collapsed removes the maximum-hands label and text from the layout, while the
            // refresh icon only becomes invisible and keeps its space.
            lblMaxHands.Visibility = Visibility.Collapsed;
            txtMaximumHands.Visibility = Visibility.Collapsed;
            NavigateHandsOnCurrentActiveWindow();
        }
    }
}
