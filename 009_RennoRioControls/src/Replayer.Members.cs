using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using RennoRio.Business;
using Image = System.Windows.Controls.Image;

namespace RennoRio.Controls
{
    /// <summary>
    /// The replayer's fields, element fields and helpers that its other pieces call. Names the
    /// obfuscated pieces use for a declared member point at that member.
    /// </summary>
    public partial class Replayer : System.Windows.Markup.IComponentConnector
    {
        internal Grid MainGrid, grid1, grid5;
        internal MenuItem mnuCopyHH, mnuCopyHHStars, mnuConvert, mnuCopyVbulletin, mnuCopyAW, mnuCopyLP;
        internal Image btnPreviousStreet, btnPreviousAction, btnPlay, btnNextAction, btnNextStreet, totalpot, imgRefresh,
            pod1, pod2, pod3, pod4, pod5, pod6, pod7, pod8, pod9, pod10, board1, board2, board3, board4, board5,
            chips1, chips2, chips3, chips4, chips5, chips6, chips7, chips8, chips9, chips10,
            button1, button2, button3, button4, button5, button6, button7, button8, button9, button10,
            player1card1, player1card2, player1card3, player1card4, player2card1, player2card2, player2card3, player2card4,
            player3card1, player3card2, player3card3, player3card4, player4card1, player4card2, player4card3, player4card4,
            player5card1, player5card2, player5card3, player5card4, player6card1, player6card2, player6card3, player6card4,
            player7card1, player7card2, player7card3, player7card4, player8card1, player8card2, player8card3, player8card4,
            player9card1, player9card2, player9card3, player9card4, player10card1, player10card2, player10card3, player10card4;
        internal TextBlock txtHandNumber, name1, name2, name3, name4, name5, name6, name7, name8, name9, name10,
            special1, special2, special3, special4, special5, special6, special7, special8, special9, special10,
            stack1, stack2, stack3, stack4, stack5, stack6, stack7, stack8, stack9, stack10,
            hud1, hud2, hud3, hud4, hud5, hud6, hud7, hud8, hud9, hud10;
        internal Button btnLeft, btnCenter, btnRight;
        internal Slider betSize;
        internal TextBox txtBetAmount, txtMaximumHands;
        internal CheckBox cbHud;
        internal Label lblTest, lblInstructions, lblMaxHands;

        /// <summary>Set while the replay plays by itself.</summary>
        bool _isAutoPlaying;
        /// <summary>Set while actions are replayed in bulk, so per-action text is not redrawn.</summary>
        bool _isBulkReplaying;
        /// <summary>Set once the bet controls are laid out for the current decision.</summary>
        bool _betControlsReady;
        /// <summary>Set once a player action was entered by hand, so the board is asked for next.</summary>
        bool _actionEnteredByHand;
        bool _actionButtonClicked, _isHudShown;
        Hand _heroHand;
        Dictionary<string, int> _dhash;
        Dictionary<string, string> _nameMap;
        int _eventCounter;

        public bool ShowIndex { get; set; }
        public bool AutoUpdateNotes { get; set; } = true;
        public event EventHandler<MeisterReportEventArgs> ShowdownReportRequest;

        List<TableAction> _sortedActionLog { get { return _actions; } set { _actions = value; } }
        EventHandler<QuickFindRangeEventArgs> QuickFindRange { get { return quickRangeRequested; } }
        EventHandler<QuickFindRangeEventArgs> QuickFindOpponentRange { get { return quickReactionRequested; } }
        EventHandler<MaximumSampleEventArgs> MaximizedHandsEvent { get { return sampleRequested; } }
        EventHandler<MeisterReportEventArgs> MeisterReportRequest { get { return reportRequested; } }

        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) { }

        private sealed partial class ActionOffMatcher
        {
            public TableAction action;
        }

        static readonly string[] seatImages = { "imgPName{0}", "imgBurnedCard{0}", "imgPlayerCard{0}_1", "imgPlayerCard{0}_2", "imgPlayerCard{0}_3",
            "imgPlayerCard{0}_4", "imgSeat{0}", "plyr{0}", "seatBorder{0}", "stackPlayer{0}" };
        static readonly string[] seatTexts = { "textWonSeat{0}", "plyrRemainder{0}", "plyrMistakes{0}" };
        static readonly string[] boardImages = { "imgFlop1", "imgFlop2", "imgFlop3", "imgTurn", "imgRiver", "flop1", "flop2", "flop3",
            "turn1", "turn2", "turn3", "turn4", "river1", "river2", "river3", "river4", "river5", "plyrF1", "plyrF2", "plyrF3", "plyrT", "plyrR" };

        /// <summary>
        /// The code finds the table's elements by name. The built elements take the names they stand for
        /// (seat name, stack and bet, hole cards, pots, chips, dealer buttons, HUD lines, board cards); the
        /// further names get elements of their own, one panel per seat and one for the board.
        /// </summary>
        void resetBoard()
        {
            for (int i = 1; i <= 10; i++)
            {
                foreach (var pair in new[] { "name:lblSeat", "stack:lblAmt", "special:tbPlayerBet", "pod:imgPot", "button:imgDealer", "chips:imgSeat", "hud:tbInformation" })
                    ((FrameworkElement)Field(pair.Split(':')[0] + i)).Name = pair.Split(':')[1] + i + (pair.StartsWith("chips") ? "_pokerchip" : "");
                for (int k = 1; k <= 4; k++) ((Image)Field("player" + i + "card" + k)).Name = "imgHoleCard" + i + "_" + k;
                var panel = new StackPanel { Visibility = Visibility.Collapsed };
                foreach (var n in seatImages) panel.Children.Add(new Image { Name = string.Format(n, i) });
                foreach (var n in seatTexts) panel.Children.Add(new TextBlock { Name = string.Format(n, i), Tag = 0m });
                MainGrid.Children.Add(panel);
            }
            for (int i = 1; i <= 5; i++) ((Image)Field("board" + i)).Name = "imgBoard" + i;
            var boardPanel = new StackPanel { Orientation = Orientation.Horizontal, VerticalAlignment = VerticalAlignment.Center, HorizontalAlignment = HorizontalAlignment.Center };
            foreach (var n in boardImages) boardPanel.Children.Add(new Image { Name = n, Width = 30, Visibility = Visibility.Hidden });
            MainGrid.Children.Add(boardPanel);
            totalpot.Tag = 0m;
        }

        object Field(string name)
        {
            return typeof(Replayer).GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(this);
        }

        T Find<T>(string name) where T : DependencyObject
        {
            return (T)UIHelper.FindChild(MainGrid, name, typeof(T));
        }

        void timer_Tick(object sender, EventArgs e) { t_Tick(sender, e); }
        void ProcessAction(TableAction action, int index) { PlayTableAction(action, index); }
        Hand GetHeroHandForReporting(object sender, out TablePlayer player, out TableActions action) { return GetHandThroughAction(sender, out player, out action); }
        Hand GetHeroHandForReporting(object sender, out TablePlayer player) { return GetCurrentHand(sender, out player); }
        void DisplayNotes() { ClearTableEx(); }
        Bitmap GetChipsFromBet(decimal amount)
        {
            if (_deck[0] == null) CreateChipImageCache();
            return ConvertChipStackToBitmap(amount);
        }
        ImageSource BitmapToImageSource(Bitmap bitmap) { return ConvertBitmapToBitmapImage(bitmap); }

        /// <summary>
        /// Outside automatic play, the next decision is offered on the bet controls; each seat's remaining
        /// stack is what the bet controls allow.
        /// </summary>
        void ContinueReplay(object sender, EventArgs e)
        {
            if (_isAutoPlaying || Hand == null) return;
            UpdatePlayerBets();
            foreach (var player in Hand.PlayersByName.Values)
                Find<TextBlock>("plyrRemainder" + player.SeatNumber).Tag = Find<TextBlock>("tbPlayerBet" + player.SeatNumber).Tag;
            UpdateBetControls();
        }

        /// <summary>Redraws every seat's bet and the controls for the next decision.</summary>
        void ResetTable()
        {
            foreach (var player in Hand.PlayersByName.Values) DrawBettingStack(player);
            ContinueReplay(null, null);
        }

        void StopPlayback()
        {
            _isAutoPlaying = false;
            btnPlay.Source = new BitmapImage(new Uri("pack://application:,,,/RennoRio.Controls;component/HandReplayer/Images/Play.png"));
        }

        /// <summary>A new street: every seat's bet is moved onto its chip pile and swept into the pot.</summary>
        void StreetPhase()
        {
            foreach (var player in Hand.PlayersByName.Values)
            {
                var bet = Find<Image>("stackPlayer" + player.SeatNumber);
                var pile = Find<Image>("imgSeat" + player.SeatNumber + "_pokerchip");
                pile.Tag = (pile.Tag as decimal? ?? 0m) + (bet.Tag as decimal? ?? 0m);
                bet.Tag = 0m;
                bet.Source = null;
            }
            if (_deck[0] == null) CreateChipImageCache();
            checkBoardChips();
        }

        void ShowdownPhase()
        {
            StreetPhase();
            RevealCards();
            SetPlayerChips();
        }

        void WriteResultRiver(string board)
        {
            string[] cards = board.Split(new char[0]);
            for (int i = 0; i < cards.Length && i < 5; i++)
            {
                var image = Find<Image>("river" + (i + 1));
                image.Source = new BitmapImage(new Uri("/RennoRio.Controls;component/Images/Cards/Cards/" + cards[i] + "_u.bmp", UriKind.Relative));
                image.Visibility = Visibility.Visible;
                image.Tag = cards[i];
            }
            StreetPhase();
        }

        /// <summary>Shows the hole cards of every seat whose cards are known.</summary>
        void RevealCards()
        {
            foreach (var player in Hand.PlayersByName.Values.Where(p => !string.IsNullOrEmpty(p.MyHoleCards)))
            {
                string[] cards = player.MyHoleCards.Trim().Split();
                for (int k = 0; k < cards.Length && k < 4; k++)
                {
                    var image = Find<Image>("imgHoleCard" + player.SeatNumber + "_" + (cards.Length == 2 ? k + 2 : k + 1));
                    image.Source = new BitmapImage(new Uri("/Images/cards/" + cards[k] + ".png", UriKind.Relative));
                    image.Visibility = Visibility.Visible;
                }
            }
        }

        /// <summary>Draws each seated player's name onto the seat's name image.</summary>
        void ShowPlayerNames()
        {
            foreach (var player in Hand.PlayersByName.Values)
            {
                var text = new FormattedText(player.Name, System.Globalization.CultureInfo.CurrentCulture, FlowDirection.LeftToRight, new Typeface("Arial"), 11, System.Windows.Media.Brushes.White);
                Find<Image>("imgPName" + player.SeatNumber).Source = new DrawingImage(new GeometryDrawing(System.Windows.Media.Brushes.White, null, text.BuildGeometry(new System.Windows.Point())));
            }
        }

        /// <summary>Adds the amount to the chips shown in front of the player's seat.</summary>
        void AddToPot(TablePlayer player, decimal amount)
        {
            var pot = Find<Image>("imgPot" + player.SeatNumber);
            pot.Tag = (pot.Tag as decimal? ?? 0m) + amount;
            pot.Source = BitmapToImageSource(GetChipsFromBet((decimal)pot.Tag));
        }

        /// <summary>Takes the keyboard focus once a hand is loaded.</summary>
        void NavigateHandsOnCurrentActiveWindow()
        {
            Focusable = true;
            Focus();
        }

        /// <summary>Replays the hand from its start up to the action before the current one.</summary>
        void StepBack()
        {
            int target = ActionIndex - 1;
            _isBulkReplaying = true;
            LoadHand(Hand, false);
            for (int i = ActionIndex + 1; i <= target && i < _actions.Count; i++)
            {
                PlayTableAction(_actions[i], i);
                ActionIndex = i;
            }
            _isBulkReplaying = false;
            ContinueReplay(null, null);
        }

        void Image_MouseUp(object sender, MouseButtonEventArgs e) { icBack_MouseLeftButtonDown(sender, e); }
        void Image_MouseUp_1(object sender, MouseButtonEventArgs e) { StepBack(); }
        void Image_MouseUp_2(object sender, MouseButtonEventArgs e) { icPlay_MouseLeftButtonDown(sender, e); }
        void Image_MouseUp_3(object sender, MouseButtonEventArgs e) { icNext_MouseLeftButtonDown(sender, e); }
        void Image_MouseUp_5(object sender, MouseButtonEventArgs e) { icNextCheckpoint_MouseLeftButtonDown(sender, e); }
        void btnLeft_Click(object sender, RoutedEventArgs e) { LeftAction(sender, e); }
        void btnCenter_Click(object sender, RoutedEventArgs e) { CallAction(sender, e); }
        void btnRight_Click(object sender, RoutedEventArgs e) { RightAction(sender, e); }
        void betSize_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e) { PlayerBetAmountChanged(sender, e); }
        void betSize_MouseDown(object sender, MouseButtonEventArgs e) { FocusOnBetSizing(sender, e); }
        void gettexture_Keydown(object sender, KeyEventArgs e) { BetSizingEntered(sender, e); }
        void imgRefresh_MouseUp(object sender, MouseButtonEventArgs e) { RetrieveHandsClicked(sender, e); }
        void cbHud_CheckedChanged(object sender, RoutedEventArgs e) { HudCheckChanged(sender, e); }
        void cfr_MouseDown(object sender, MouseButtonEventArgs e) { EditHoleClicked(sender, e); }
        void mnuCopyHH_Click(object sender, RoutedEventArgs e) { BtnCopyToClipboard(sender, e); }
        void mnuCopyHHStars_Click(object sender, RoutedEventArgs e) { BtnCopyToPokerStars(sender, e); }
        void mnuCopyVbulletin_Click(object sender, RoutedEventArgs e) { BtnExportTipServer(sender, e); }
        void mnuCopyAW_Click(object sender, RoutedEventArgs e) { BtnExportOmaticPro(sender, e); }
        void mnuCopyLP_Click(object sender, RoutedEventArgs e) { BtnExportPio(sender, e); }

        void mnu3_slider_Click(object sender, RoutedEventArgs e)
        {
            betSize.Visibility = txtBetAmount.Visibility = Visibility.Visible;
        }

        /// <summary>Switches the clicked seat's name and stack between bold and normal type.</summary>
        void mnu3_Font_Click(object sender, RoutedEventArgs e)
        {
            var name = ((Image)((MenuItem)sender).Tag).Name;
            var seat = name.Substring("imgHoleCard".Length, name.IndexOf('_') - "imgHoleCard".Length);
            foreach (var text in new[] { Find<TextBlock>("lblSeat" + seat), Find<TextBlock>("lblAmt" + seat) })
                text.FontWeight = text.FontWeight == FontWeights.Bold ? FontWeights.Normal : FontWeights.Bold;
        }

        void mnu3_1a_Click(object sender, RoutedEventArgs e) { miCallANormalBet_Click(sender, e); }
        void mnu3_1b_Click(object sender, RoutedEventArgs e) { AppendActionReplay(sender, e); }
        void mnu3_1c_Click(object sender, RoutedEventArgs e) { miCallAnOpponentBet_Click(sender, e); }
        void mnu3_1_1_Click(object sender, RoutedEventArgs e) { btnStreetLog_RightClick(sender, e); }
        void mnu3_1_2_Click(object sender, RoutedEventArgs e) { btnHandReport_RightClick(sender, e); }
        void mnu3_1_3_Click(object sender, RoutedEventArgs e) { AppendFrequencyByTextureFlop(sender, e); }
        void mnu3_1_4_Click(object sender, RoutedEventArgs e) { AppendFrequencyByTextureTurn(sender, e); }
        void mnu3_1_5_Click(object sender, RoutedEventArgs e) { AppendFrequencyByTextureRiver(sender, e); }
        void mnu3_2_1_Click(object sender, RoutedEventArgs e) { btnHudReport_RightClick(sender, e); }
        void mnu3_2_2_Click(object sender, RoutedEventArgs e) { btnPokerHudReport_RightClick(sender, e); }
        void mnu3_1e_Click(object sender, RoutedEventArgs e) { btnCfrReport_RightClick(sender, e); }
    }

    public enum MeisterReports { ActionReplay, FrequencyByTexture, HandAnalysis, CFRReport, FlopReport, StreetReport }

    [Flags]
    public enum FrequencyByTextureFlags { None = 0, Flop = 1, Turn = 2, River = 4, No3bet = 8, Attacked3betAttemptFromTheBlinds = 16 }

    /// <summary>Asks the host for a report on a hand as the player saw it.</summary>
    public class MeisterReportEventArgs : EventArgs
    {
        public Hand Hand { get; set; }
        public TablePlayer Player { get; set; }
        public MeisterReports ReportType { get; set; }
        public FrequencyByTextureFlags Texture { get; set; }
        public TableActions ActualAction { get; set; }
    }
}
