/*
 * Draws a poker hand replay inside a WPF user control and handles its navigation buttons. Chip
 * graphics are built with System.Drawing: CreateChipImageCache slices a sprite sheet into _deck,
 * ConvertChipStackToBitmap stacks those pieces for an amount, and ConvertBitmapToBitmapImage turns
 * the result into a WPF image source. CreateChipImageCache must fill _deck before any chip stack
 * is drawn. The navigation handlers share ActionIndex, _actions, timer and _isBulkReplaying: each
 * stops the timer and hides the bet controls, replays actions through ProcessAction (often after
 * LoadHand), then calls ContinueReplay unless IsPlayOnly and restarts the timer. Errors in the
 * handlers go to the error event when it has subscribers.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using RennoRio.Business;
using System.Windows.Threading;
using Image = System.Windows.Controls.Image;

namespace RennoRio.Controls
{
    public partial class Replayer : UserControl
    {
        #region Methods
        #region Core

        /// <summary>
        /// Sets community cards to grid.
        /// </summary>
        /// <param name="value">Community Cards</param>
        private void SetBoardCards(string value)
        {
            var flop1 = (Image)UIHelper.FindChild(MainGrid, "imgFlop1", typeof(Image));
            var flop2 = (Image)UIHelper.FindChild(MainGrid, "imgFlop2", typeof(Image));
            var flop3 = (Image)UIHelper.FindChild(MainGrid, "imgFlop3", typeof(Image));
            var turn = (Image)UIHelper.FindChild(MainGrid, "imgTurn", typeof(Image));
            var river = (Image)UIHelper.FindChild(MainGrid, "imgRiver", typeof(Image));
            // Split() with no arguments splits on whitespace, so the string must hold at least
            // five card names such as "Ah Kd 7c 2s Td"; fewer throws on the missing index. Each
            // name becomes the image file name, and the card is also kept in the image's Tag.
            string[] cards = value.Split();

            flop1.Source = new BitmapImage(new Uri("pack://application:,,,/RennoRio.Controls;component/HandReplayer/Images/Normal/" + cards[0] + ".png"));
            flop1.Visibility = System.Windows.Visibility.Visible;
            flop1.Tag = cards[0];

            flop2.Source = new BitmapImage(new Uri("pack://application:,,,/RennoRio.Controls;component/HandReplayer/Images/Normal/" + cards[1] + ".png"));
            flop2.Visibility = System.Windows.Visibility.Visible;
            flop2.Tag = cards[1];

            flop3.Source = new BitmapImage(new Uri("pack://application:,,,/RennoRio.Controls;component/HandReplayer/Images/Normal/" + cards[2] + ".png"));
            flop3.Visibility = System.Windows.Visibility.Visible;
            flop3.Tag = cards[2];

            turn.Source = new BitmapImage(new Uri("pack://application:,,,/RennoRio.Controls;component/HandReplayer/Images/Normal/" + cards[3] + ".png"));
            turn.Visibility = System.Windows.Visibility.Visible;
            turn.Tag = cards[3];

            river.Source = new BitmapImage(new Uri("pack://application:,,,/RennoRio.Controls;component/HandReplayer/Images/Normal/" + cards[4] + ".png"));
            river.Visibility = System.Windows.Visibility.Visible;
            river.Tag = cards[4];

            // Reaching the flop collects the seat bets into the pot.
            checkBoardChips();
        }

        /// <summary>
        ///  Collects all board bets and adds them to the total pot.
        /// </summary>
        private void checkBoardChips()
        {
            try
            {
                // Tag must hold a boxed decimal; any other type throws here and the catch below
                // leaves the pot as it was.
                decimal v_TotalPot = (decimal)totalpot.Tag;
                for (int i = 1; i <= 10; i++)
                {
                    var image = (Image)UIHelper.FindChild(MainGrid, "imgSeat" + i + "_pokerchip", typeof(Image));
                    // A null Tag adds nothing. A non-null Tag is unboxed as decimal, which is why
                    // it is reset to 0M and not to the int 0.
                    if (image.Tag != null)
                        v_TotalPot += (decimal)image.Tag;
                    image.Source = null;
                    // Zeroing the Tag after adding it stops a later call from counting the same
                    // bet twice.
                    image.Tag = 0M;
                }

                // Example: a pot of 3.00 plus seat bets of 1.50 and 2.00 gives 6.50, drawn as one
                // chip stack whose running total is also saved in Tag.
                Bitmap bitmapTotalPot = ConvertChipStackToBitmap(v_TotalPot);
                totalpot.Source = ConvertBitmapToBitmapImage(bitmapTotalPot);
                totalpot.Tag = v_TotalPot;
            }
            catch
            { }
        }

        /// <summary>
        /// Creates Poker Chip bitmaps.
        /// </summary>
        private void CreateChipImageCache()
        {
            var chip_Full = new BitmapImage(new Uri("pack://application:,,,/RennoRio.Controls;component/HandReplayer/Images/pokerchips.png"));
            Bitmap bitmap = ConvertBitmapSourceToBitmap(chip_Full);
            for (int i = 0; i < 5; i++)
            {
                for (int j = 0; j < 3; j++)
                {
                    // The sheet is a grid of 5 columns by 3 rows; each cell is one fifth of the
                    // width and one third of the height, rounded by Convert.ToInt16. A 120×60
                    // sheet gives 24×20 cells, and the cell at column 2, row 1 starts at (48, 20).
                    Bitmap bmpImage = GetChipImage(bitmap, new Rectangle(new Point(i * Convert.ToInt16(bitmap.PhysicalDimension.Width / 5.0),
                            j * Convert.ToInt16(bitmap.PhysicalDimension.Height / 3.0)),
                            new Size(Convert.ToInt16(bitmap.PhysicalDimension.Width / 5.0), Convert.ToInt16(bitmap.PhysicalDimension.Height / 3.0))));
                    // Row-major storage: the top row fills 0–4, the next row 5–9, the last row
                    // 10–14. ConvertChipStackToBitmap draws _deck[i] for chipBetValues[i], so the
                    // sheet order must match those 15 values.
                    _deck[j * 5 + i] = bmpImage;
                }
            }
        }

        /// <summary>
        /// Gets the specified <see cref="Rectangle"/> of a chip <see cref="Bitmap"/>.
        /// </summary>
        /// <param name="p_BitmapPokerChips"></param>
        /// <param name="p_Size"></param>
        /// <returns></returns>
        private Bitmap GetChipImage(Bitmap p_BitmapPokerChips, Rectangle p_Size)
        {
            // Copies only the given source rectangle, placed at (0,0) in a new bitmap of the same
            // size; the caller owns the returned bitmap.
            var bitmap = new Bitmap(p_Size.Width, p_Size.Height);
            Graphics graphics = Graphics.FromImage(bitmap);
            graphics.DrawImage(p_BitmapPokerChips, new Rectangle(new Point(0, 0), p_Size.Size), p_Size.X, p_Size.Y, p_Size.Width, p_Size.Height, GraphicsUnit.Pixel, new ImageAttributes());
            graphics.Dispose();
            return bitmap;
        }

        /// <summary>
        /// Creates a stack of poker chips representing a dollar amount.
        /// </summary>
        /// <param name="p_Amount"></param>
        /// <returns></returns>
        private Bitmap ConvertChipStackToBitmap(decimal p_Amount)
        {
            Graphics graphics;
            var font = new Font("Arial", 11, System.Drawing.FontStyle.Regular);
            // A 240-pixel-wide canvas holds ten 24-pixel chip columns; it is cropped further down.
            var bitmappokerchip = new Bitmap(240, 55, PixelFormat.Format24bppRgb);
            decimal[] chipBetValues = { .01M, .05M, .25M, 1M, 5M, 25M, 100M, 500M, 1000, 5000, 25000, 100000, 500000, 1000000, 5000000 };
            int[] p_Chips_Check = new int[15];
            decimal p_Amount_L = p_Amount;

            // Above 1000 the cents are dropped before counting chips; the label below still prints
            // the full amount.
            if (p_Amount > 1000)
                p_Amount_L = (int)p_Amount;

            // Greedy breakdown from the largest chip down: each value takes as many whole chips as
            // fit, and the remainder moves on. Example: 37.30 gives one 25, two 5, two 1, one .25
            // and one .05.
            for (int i = 14; i >= 0; i--)
            {
                if (chipBetValues[i] <= p_Amount_L)
                {
                    p_Chips_Check[i] = Convert.ToInt16(Math.Truncate(p_Amount_L / chipBetValues[i]));
                    // The remainder subtracts exactly the value of the chips just counted, so
                    // after the .01 step nothing below one cent is left.
                    p_Amount_L = p_Amount_L - Convert.ToInt16(Math.Truncate(p_Amount_L / chipBetValues[i])) * chipBetValues[i];
                }
            }

            // chipcount numbers only the values actually used, so used columns sit side by side
            // from the left, lowest value first.
            int chipcount = 0;
            for (int i = 0; i < 15; i++)
            {
                if (p_Chips_Check[i] > 0)
                {
                    chipcount++;
                    for (int j = 0; j < p_Chips_Check[i]; j++)
                    {
                        graphics = Graphics.FromImage(bitmappokerchip);
                        // Chips of one value stack upward 4 pixels apiece from y = 14: three chips
                        // land at 14, 10 and 6. From the fifth chip on, the top is above the
                        // canvas and is clipped.
                        graphics.DrawImage(_deck[i], (chipcount - 1) * 24, 12 - j * 4 + 2, 24, 19);
                        graphics.Dispose();
                    }
                }
            }

            graphics = Graphics.FromImage(bitmappokerchip);
            // The currency text is drawn twice, dark gray one pixel lower right and white on top,
            // to give it a shadow; "c" uses the current culture's currency format.
            graphics.DrawString(p_Amount.ToString("c"), font, new SolidBrush(Color.DarkGray), 1, 38);
            graphics.DrawString(p_Amount.ToString("c"), font, new SolidBrush(Color.White), 0, 37);
            graphics.Dispose();

            // Width is 24 pixels per used value but at least 72, so the label has room. Example:
            // five values give 120, and one value or a zero amount gives 72.
            int width = chipcount * 24;
            if (width < 72) width = 72;
            Bitmap bitmap = bitmappokerchip.Clone(new Rectangle(0, 0, width, 55), PixelFormat.Format24bppRgb);
            // Every pure black pixel becomes transparent, including any chip or text pixel of
            // exactly that color.
            bitmap.MakeTransparent(Color.Black);

            return bitmap;
        }

        /// <summary>
        /// Converts a BitmapSource to a Bitmap.
        /// </summary>
        /// <param name="p_BitmapSource">BitmapSource to convert from.</param>
        /// <returns>Bitmap.</returns>
        private Bitmap ConvertBitmapSourceToBitmap(BitmapSource p_BitmapSource)
        {
            // The bitmap matches the source's pixel size, premultiplied 32-bit ARGB.
            var bitmap = new Bitmap(p_BitmapSource.PixelWidth, p_BitmapSource.PixelHeight, PixelFormat.Format32bppPArgb);
            BitmapData data = bitmap.LockBits(new Rectangle(System.Drawing.Point.Empty, bitmap.Size), ImageLockMode.WriteOnly, PixelFormat.Format32bppPArgb);
            // Int32Rect.Empty copies the whole source straight into the locked bitmap memory. The
            // buffer size height×stride comes from the Bitmap's 32-bit rows, and the pixels keep
            // the source's own format.
            p_BitmapSource.CopyPixels(System.Windows.Int32Rect.Empty, data.Scan0, data.Height * data.Stride, data.Stride);
            bitmap.UnlockBits(data);

            return bitmap;
        }

        /// <summary>
        /// Converts a Bitmap to a BitmapImage.
        /// </summary>
        /// <param name="p_Bitmap"></param>
        /// <returns></returns>
        private BitmapImage ConvertBitmapToBitmapImage(Bitmap p_Bitmap)
        {
            var memoryStream = new MemoryStream();
            // The bitmap is encoded as PNG, so the transparency set by MakeTransparent survives
            // into the WPF image.
            p_Bitmap.Save(memoryStream, ImageFormat.Png);
            var bitmapImage = new BitmapImage();
            bitmapImage.BeginInit();
            // The BitmapImage reads from this stream, which is not closed here.
            bitmapImage.StreamSource = memoryStream;
            bitmapImage.EndInit();

            return bitmapImage;
        }

        /// <summary>
        /// Shows player chip bets based on their action.
        /// </summary>
        private void SetPlayerChips()
        {
            // Seats are numbered 1 to 10 to match the imgSeatN_pokerchip image names; seats with
            // no player keep whatever image they had.
            for (byte i = 1; i <= 10; i++)
            {
                var image = (Image)UIHelper.FindChild(MainGrid, "imgSeat" + i + "_pokerchip", typeof(Image));
                if (Hand.PlayersBySeat.ContainsKey(i))
                {
                    TablePlayer player = Hand.PlayersBySeat[i];
                    // Only players with positive winnings get a chip stack. The image Tag is not
                    // set, so checkBoardChips will not add winnings to the pot.
                    if (player.CurrentHand.Stats.AmountWon > 0)
                    {
                        Bitmap bitmap = ConvertChipStackToBitmap(player.CurrentHand.Stats.AmountWon);
                        image.Source = ConvertBitmapToBitmapImage(bitmap);

                        // In bulk replays the "winner!" text is skipped.
                        if (!_isBulkReplaying)
                        {
                            var textblockwon = (TextBlock)UIHelper.FindChild(MainGrid, "textWonSeat" + player.SeatNumber, typeof(TextBlock));
                            textblockwon.Text = "winner!";
                        }
                    }
                    else
                    {
                        image.Source = null;
                    }
                }
            }
            // The pot image is cleared once the winnings sit at the seats; totalpot.Tag keeps its
            // value.
            totalpot.Source = null;
        }

        #endregion

        #region GUI

        #region Events
        /// <summary>
        /// Starts the replay of a hand.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void icPlay_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // The same button toggles between playing and pausing.
                _isAutoPlaying = !_isAutoPlaying;

                timer.Stop();

                SetControlStatus();

                foreach (TablePlayer v_Player in Hand.PlayersByName.Values)
                {
                    var image = (Image)UIHelper.FindChild(MainGrid, "imgPName" + v_Player.SeatNumber, typeof(Image));
                    // Name images are reset to a transparent picture in both modes; pausing puts
                    // the names back through ShowPlayerNames.
                    image.Source = new BitmapImage(new Uri("pack://application:,,,/RennoRio.Controls;component/HandReplayer/Images/Transparent.png"));
                };

                if (_isAutoPlaying)
                {
                    btnPlay.Source = new BitmapImage(new Uri("pack://application:,,,/RennoRio.Controls;component/HandReplayer/Images/Pause.png"));
                    SetControlStatus();
                    // Starting playback right away shows the first step without waiting for a
                    // timer tick.
                    ContinueReplay(null, null);
                }
                else
                {
                    ShowPlayerNames();
                    btnPlay.Source = new BitmapImage(new Uri("pack://application:,,,/RennoRio.Controls;component/HandReplayer/Images/Play.png"));
                }

                timer.Start();
            }
            catch (Exception ex)
            {
                if (error != null)
                    error(this, new ReplayerErrorEventArgs(Hand, ex, "Error playing"));
            }
        }

        /// <summary>
        /// Steps forward one player action.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void icNext_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                timer.Stop();

                // At the last action nothing is processed, but the timer is still restarted.
                if (ActionIndex + 1 < _actions.Count)
                {
                    SetControlStatus();

                    // actionindex keeps the index first stepped to and is passed to ProcessAction,
                    // even if the loop below moves ActionIndex further.
                    int actionindex = ++ActionIndex;

                    TableAction v_Action = _actions[actionindex];
                    // Actions outside this list are skipped by moving ActionIndex forward. If the
                    // end of the list comes first, the last action is processed whatever its type.
                    // Example: from index 4, with 5 not listed and 6 a Call, ActionIndex ends at
                    // 6.
                    while(!(new[]{TableActions.BoardCard, TableActions.Bet, TableActions.Check, TableActions.Fold, TableActions.Call, TableActions.Raise, TableActions.FlyinRegularBlind, TableActions.FlyinSmallBlind, TableActions.FlyinBigBlind, TableActions.Shows, TableActions.Mucks}.Contains(v_Action.Action)))
                    {
                        if (ActionIndex + 1 == _actions.Count) break;
                        v_Action = _actions[++ActionIndex];
                    };

                    ProcessAction(v_Action, actionindex);

                    if (ActionIndex+1 < _actions.Count)
                    {
                        // In play-only mode a blind that comes straight after is processed in the
                        // same step.
                        if (new[]{TableActions.FlyinRegularBlind, TableActions.FlyinSmallBlind, TableActions.FlyinBigBlind}.Contains(_actions[ActionIndex + 1].Action) && IsPlayOnly)
                        {
                            v_Action = _actions[++ActionIndex];
                            ProcessAction(v_Action, actionindex);
                        }
                    }

                }

                if (!IsPlayOnly)
                    ContinueReplay(null, null);

                timer.Start();
            }
            catch (Exception ex)
            {
                if (error != null)
                    error(this, new ReplayerErrorEventArgs(Hand, ex, "Error stepping forward one action"));
            }
        }

        /// <summary>
        /// Reloads the hand up to the current action and reveals cards.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void icForward_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Jumping ahead is not allowed before index _eventCounter.
                if (ActionIndex < _eventCounter)
                    return;

                timer.Stop();
                _isBulkReplaying = true;

                SetControlStatus();

                // v_EndIndex is the current position. LoadHand resets the table, and the actions
                // are replayed from the index it leaves up to but not including v_EndIndex.
                int v_EndIndex = ActionIndex;

                if (_actions.Count > 0)
                {
                    // When the list ends on a blind, the end moves back two actions. Example:
                    // ActionIndex 20 becomes 18.
                    if (new[]{TableActions.FlyinRegularBlind, TableActions.FlyinSmallBlind, TableActions.FlyinBigBlind}.Contains(_actions.Last().Action))
                    {
                        v_EndIndex -= 2;
                    }
                }

                LoadHand(Hand, false);
                // The replay loop stops at the end of the list even if v_EndIndex is past it.
                for (int i = ActionIndex + 1; i < v_EndIndex; i++)
                {
                    if (i >= _actions.Count)
                        break;
                    ProcessAction(_actions[i], i);
                }
                _betControlsReady = false;
                // ActionIndex is left one before the end, or two before it when the end lay beyond
                // the list. Example: v_EndIndex 18 with 25 actions gives 17.
                if (v_EndIndex < _actions.Count)
                {
                    ActionIndex = v_EndIndex - 1;
                }
                else
                {
                    ActionIndex = v_EndIndex - 2;
                }

                if (!IsPlayOnly)
                    ContinueReplay(null, null);

                timer.Start();
                _isBulkReplaying = false;
                RevealCards();
            }
            catch (Exception ex)
            {
                if (error != null)
                    error(this, new ReplayerErrorEventArgs(Hand, ex, "Error fastforwarding actions"));
            }
        }

        /// <summary>
        /// Steps back to the last CheckPoint.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void icBack_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                timer.Stop();
                _isBulkReplaying = true;

                SetControlStatus();

                bool loop = true;
                // The search goes backward for the nearest blind action, or for the index just
                // before _eventCounter. It stops at the first match.
                for (int i = ActionIndex - 1; i >= 0 && loop; i--)
                {
                    // Example: from ActionIndex 12, with a blind at 7 and _eventCounter 3, the
                    // search runs 11 down to 7 and stops there. With no match nothing is reloaded,
                    // but the rest of the handler still runs.
                    if (new[]{TableActions.FlyinRegularBlind, TableActions.FlyinSmallBlind, TableActions.FlyinBigBlind}.Contains(_actions[i].Action) || i == _eventCounter - 1)
                    {
                        int v_EndIndex = i;

                        LoadHand(Hand, false);
                        // Unlike icForward, this replay includes the target action itself.
                        for (int j = ActionIndex + 1; j <= v_EndIndex; j++)
                        {
                            ProcessAction(_actions[j], j);
                        }

                        // When an action was entered by hand, the index stays one before the
                        // target and the bet controls are reset, so that action can be entered
                        // again.
                        if (_actionEnteredByHand)
                        {
                            ActionIndex = v_EndIndex - 1;
                            _betControlsReady = false;
                        }
                        else
                        {
                            ActionIndex = v_EndIndex;
                        }

                        loop = false;
                    }
                }

                if (!IsPlayOnly)
                    ContinueReplay(null, null);

                timer.Start();
                _isBulkReplaying = false;
                RevealCards();
            }
            catch (Exception ex)
            {
                if (error != null)
                    error(this, new ReplayerErrorEventArgs(Hand, ex, "Error moving back to last checkpoint"));
            }
        }

        /// <summary>
        /// Steps forward to the next CheckPoint.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void icNextCheckpoint_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                timer.Stop();
                _isBulkReplaying = true;

                SetControlStatus();

                for (int i = ActionIndex + 1; i < _actions.Count; i++)
                {
                    ProcessAction(_actions[i], i);
                    // ActionIndex follows each processed action, so it still points at the last
                    // one done if a later call throws.
                    ActionIndex = i;

                    // The break comes after processing, so the blind itself is applied. With no
                    // blind ahead the loop runs to the end of the list.
                    if (new[]{TableActions.FlyinRegularBlind, TableActions.FlyinSmallBlind, TableActions.FlyinBigBlind}.Contains(_actions[i].Action))
                        break;
                }

                if (!IsPlayOnly)
                    ContinueReplay(null, null);

                timer.Start();
                _isBulkReplaying = false;
                RevealCards();
            }
            catch (Exception ex)
            {
                if (error != null)
                    error(this, new ReplayerErrorEventArgs(Hand, ex, "Error moving forward to next checkpoint"));
            }
        }

        #endregion

        #region Control

        /// <summary>
        /// Hides the three action buttons, the bet size control and the amount box; Hidden keeps
        /// their layout space. Each navigation handler calls this first, so betting input is not
        /// shown while actions are replayed.
        /// </summary>
        private void SetControlStatus()
        {
            btnRight.Visibility = System.Windows.Visibility.Hidden;
            btnCenter.Visibility = System.Windows.Visibility.Hidden;
            btnLeft.Visibility = System.Windows.Visibility.Hidden;
            betSize.Visibility = System.Windows.Visibility.Hidden;
            txtBetAmount.Visibility = System.Windows.Visibility.Hidden;
            }

#endregion

#endregion


        #endregion
    }
}
