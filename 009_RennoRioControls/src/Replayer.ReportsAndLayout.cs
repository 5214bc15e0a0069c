/*
 * Handles right-click report requests on the replayer and builds its whole visual tree in code.
 * Each report handler acts only when MeisterReportRequest has a subscriber. It gets the hero's
 * hand through GetHeroHandForReporting, stops quietly on a null hand, and otherwise raises the
 * event with a fixed report type. The CFR and flop handlers also refuse hands whose last action
 * lacks a usable QuickDescription. InitializeComponent creates and wires every element the other
 * handlers touch, so it must run before them.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RennoRio.Business;

namespace RennoRio.Controls
{
    public partial class Replayer : UserControl
    {
        /// <summary>
        /// Passes the No3bet texture flag and the action that came back as the out value.
        /// </summary>
        private void btnHudReport_RightClick(object sender, RoutedEventArgs e)
        {
            // With no subscriber attached, no hand is looked up and nothing is raised.
            if (MeisterReportRequest != null)
            {
                TablePlayer player;
                TableActions myAction;
                var hand = GetHeroHandForReporting(sender, out player, out myAction);
                if (hand == null) { return; }

                MeisterReportRequest(this, new MeisterReportEventArgs { Hand = hand, Player = player, ReportType = MeisterReports.FrequencyByTexture, Texture = FrequencyByTextureFlags.No3bet, ActualAction = myAction });
            }
        }

        /// <summary>
        /// Same flow as the HUD report, but with the Attacked3betAttemptFromTheBlinds texture flag.
        /// </summary>
        private void btnPokerHudReport_RightClick(object sender, RoutedEventArgs e)
        {
            if (MeisterReportRequest != null)
            {
                TablePlayer player;
                TableActions myAction;
                var hand = GetHeroHandForReporting(sender, out player, out myAction);
                if (hand == null) { return; }

                MeisterReportRequest(this, new MeisterReportEventArgs { Hand = hand, Player = player, ReportType = MeisterReports.FrequencyByTexture, Texture = FrequencyByTextureFlags.Attacked3betAttemptFromTheBlinds, ActualAction = myAction});
            }
        }

        private void btnHandReport_RightClick(object sender, RoutedEventArgs e)
        {
            if (MeisterReportRequest != null)
            {
                TablePlayer player;
                TableActions myAction;
                var hand = GetHeroHandForReporting(sender, out player, out myAction);
                if (hand == null) { return; }

                MeisterReportRequest(this, new MeisterReportEventArgs { Hand = hand, Player = player, ReportType = MeisterReports.HandAnalysis, ActualAction = myAction });
            }
        }

        /// <summary>
        /// Uses the two-argument GetHeroHandForReporting overload, so ActualAction is left unset.
        /// </summary>
        private void btnCfrReport_RightClick(object sender, RoutedEventArgs e)
        {
            // The guard tests MeisterReportRequest, the same event this handler raises.
            if (MeisterReportRequest != null)
            {
                TablePlayer player;
                var hand = GetHeroHandForReporting(sender, out player);
                if (hand == null) { return; }
                // Last() is called directly, so this expects ActionLog to be non-empty. A null
                // QuickDescription or a first element of zero shows the message and raises
                // nothing.
                if (hand.ActionLog.Last().QuickDescription == null || hand.ActionLog.Last().QuickDescription[0] == 0)
                {
                    MessageBox.Show("Showdown reports are not available.  \n\nOnly the hero's hand will be reportable in the event of the historical hand going to a showdown. \n\nPlease note that your current detection method of showdown actions is not sufficient.  /nPlease read the developer notes for Show Index to understand module tweeking requirements to address this issue.", "RennoRio Holdem HandReaders", MessageBoxButton.OK, MessageBoxImage.Hand);
                    return;
                }
                MeisterReportRequest(this, new MeisterReportEventArgs { Hand = hand, Player = player, ReportType = MeisterReports.CFRReport });
            }
        }

        /// <summary>
        /// Same guard and refusal as the CFR handler, but raises FlopReport.
        /// </summary>
        private void btnFlopHistory_RightClick(object sender, RoutedEventArgs e)
        {
            if (MeisterReportRequest != null)
            {
                TablePlayer player;
                var hand = GetHeroHandForReporting(sender, out player);
                if (hand == null) { return; }
                if (hand.ActionLog.Last().QuickDescription == null || hand.ActionLog.Last().QuickDescription[0] == 0)
                {
                    MessageBox.Show("Showdown reports are not available.  \n\nOnly the hero's hand will be reportable in the event of the historical hand going to a showdown. \n\nPlease note that your current detection method of showdown actions is not sufficient.  /nPlease read the developer notes for Show Index to understand module tweeking requirements to address this issue.", "RennoRio Holdem HandReaders", MessageBoxButton.OK, MessageBoxImage.Hand);
                    return;
                }
                MeisterReportRequest(this, new MeisterReportEventArgs { Hand = hand, Player = player, ReportType = MeisterReports.FlopReport });
            }
        }

        private void btnStreetLog_RightClick(object sender, RoutedEventArgs e)
        {
            if (MeisterReportRequest != null)
            {
                TablePlayer player;
                TableActions myAction;
                var hand = GetHeroHandForReporting(sender, out player, out myAction);
                if (hand == null) { return; }

                MeisterReportRequest(this, new MeisterReportEventArgs { Hand = hand, Player = player, ReportType = MeisterReports.StreetReport, ActualAction = myAction });
            }
        }

        /// <summary>
        /// Hides "Copy hand history" when ShowIndex is set or Hand.Text is empty. This handler
        /// never makes the item visible again.
        /// </summary>
        private void mnuConvert_SubmenuOpened(object sender, ContextMenuEventArgs e)
        {
            if (ShowIndex || string.IsNullOrEmpty(Hand.Text))
            {
                mnuCopyHH.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Children of MainGrid share its cells, so add order sets stacking: later elements draw
        /// over earlier ones. The Convert submenu starts collapsed, and Content is assigned only
        /// once the tree is complete.
        /// </summary>
        public void InitializeComponent()
        {
            MainGrid = new Grid();

            var contextMenu = new ContextMenu();
            contextMenu.ContextMenuOpening += mnuConvert_SubmenuOpened;

            mnuCopyHH = new MenuItem { Header = "Copy hand history" };
            mnuCopyHH.Click += mnuCopyHH_Click;
            contextMenu.Items.Add(mnuCopyHH);

            mnuCopyHHStars = new MenuItem { Header = "Copy hand history (PokerStars)" };
            mnuCopyHHStars.Click += mnuCopyHHStars_Click;
            contextMenu.Items.Add(mnuCopyHHStars);

            mnuConvert = new MenuItem { Header = "Convert", Visibility = Visibility.Collapsed };
            contextMenu.Items.Add(mnuConvert);

            mnuCopyVbulletin = new MenuItem { Header = "vBulletin" };
            mnuCopyVbulletin.Click += mnuCopyVbulletin_Click;
            mnuConvert.Items.Add(mnuCopyVbulletin);

            mnuCopyAW = new MenuItem { Header = "RennoRio" };
            mnuCopyAW.Click += mnuCopyAW_Click;
            mnuConvert.Items.Add(mnuCopyAW);

            mnuCopyLP = new MenuItem { Header = "LP" };
            mnuCopyLP.Click += mnuCopyLP_Click;
            mnuConvert.Items.Add(mnuCopyLP);

            MainGrid.ContextMenu = contextMenu;

            var navigation = new StackPanel { Orientation = Orientation.Horizontal, VerticalAlignment = VerticalAlignment.Bottom };
            MainGrid.Children.Add(navigation);

            btnPreviousStreet = AddImage(navigation);
            btnPreviousStreet.MouseUp += Image_MouseUp;
            btnPreviousAction = AddImage(navigation);
            btnPreviousAction.MouseUp += Image_MouseUp_1;
            btnPlay = AddImage(navigation);
            btnPlay.MouseUp += Image_MouseUp_2;
            btnNextAction = AddImage(navigation);
            btnNextAction.MouseUp += Image_MouseUp_3;
            btnNextStreet = AddImage(navigation);
            btnNextStreet.MouseUp += Image_MouseUp_5;

            btnLeft = new Button { Content = "<" };
            btnLeft.Click += btnLeft_Click;
            navigation.Children.Add(btnLeft);
            btnCenter = new Button { Content = "=" };
            btnCenter.Click += btnCenter_Click;
            navigation.Children.Add(btnCenter);
            btnRight = new Button { Content = ">" };
            btnRight.Click += btnRight_Click;
            navigation.Children.Add(btnRight);

            betSize = new Slider { Width = 150 };
            betSize.ValueChanged += betSize_ValueChanged;
            betSize.MouseDown += betSize_MouseDown;
            navigation.Children.Add(betSize);

            txtBetAmount = new TextBox { Width = 80 };
            txtBetAmount.KeyUp += gettexture_Keydown;
            navigation.Children.Add(txtBetAmount);

            pod1 = AddImage(MainGrid);
            pod2 = AddImage(MainGrid);
            pod3 = AddImage(MainGrid);
            pod4 = AddImage(MainGrid);
            pod5 = AddImage(MainGrid);
            pod6 = AddImage(MainGrid);
            pod7 = AddImage(MainGrid);
            pod8 = AddImage(MainGrid);
            pod9 = AddImage(MainGrid);
            pod10 = AddImage(MainGrid);

            grid1 = new Grid();
            MainGrid.Children.Add(grid1);
            name1 = AddTextBlock(grid1);
            special1 = AddTextBlock(grid1);
            stack1 = AddTextBlock(grid1);
            name2 = AddTextBlock(grid1);
            special2 = AddTextBlock(grid1);
            stack2 = AddTextBlock(grid1);
            name3 = AddTextBlock(grid1);
            special3 = AddTextBlock(grid1);
            stack3 = AddTextBlock(grid1);
            name4 = AddTextBlock(grid1);
            special4 = AddTextBlock(grid1);
            stack4 = AddTextBlock(grid1);

            grid5 = new Grid();
            MainGrid.Children.Add(grid5);
            name5 = AddTextBlock(grid5);
            special5 = AddTextBlock(grid5);
            stack5 = AddTextBlock(grid5);
            name6 = AddTextBlock(grid5);
            special6 = AddTextBlock(grid5);
            stack6 = AddTextBlock(grid5);
            name7 = AddTextBlock(grid5);
            special7 = AddTextBlock(grid5);
            stack7 = AddTextBlock(grid5);
            name8 = AddTextBlock(grid5);
            special8 = AddTextBlock(grid5);
            stack8 = AddTextBlock(grid5);
            name9 = AddTextBlock(grid5);
            special9 = AddTextBlock(grid5);
            stack9 = AddTextBlock(grid5);
            name10 = AddTextBlock(grid5);
            special10 = AddTextBlock(grid5);
            stack10 = AddTextBlock(grid5);

            player1card1 = AddCardImage(MainGrid);
            player1card2 = AddCardImage(MainGrid);
            player1card3 = AddCardImage(MainGrid);
            player1card4 = AddCardImage(MainGrid);
            player2card1 = AddCardImage(MainGrid);
            player2card2 = AddCardImage(MainGrid);
            player2card3 = AddCardImage(MainGrid);
            player2card4 = AddCardImage(MainGrid);
            player3card1 = AddCardImage(MainGrid);
            player3card2 = AddCardImage(MainGrid);
            player3card3 = AddCardImage(MainGrid);
            player3card4 = AddCardImage(MainGrid);
            player4card1 = AddCardImage(MainGrid);
            player4card2 = AddCardImage(MainGrid);
            player4card3 = AddCardImage(MainGrid);
            player4card4 = AddCardImage(MainGrid);
            player5card1 = AddCardImage(MainGrid);
            player5card2 = AddCardImage(MainGrid);
            player5card3 = AddCardImage(MainGrid);
            player5card4 = AddCardImage(MainGrid);
            player6card1 = AddCardImage(MainGrid);
            player6card2 = AddCardImage(MainGrid);
            player6card3 = AddCardImage(MainGrid);
            player6card4 = AddCardImage(MainGrid);
            player7card1 = AddCardImage(MainGrid);
            player7card2 = AddCardImage(MainGrid);
            player7card3 = AddCardImage(MainGrid);
            player7card4 = AddCardImage(MainGrid);
            player8card1 = AddCardImage(MainGrid);
            player8card2 = AddCardImage(MainGrid);
            player8card3 = AddCardImage(MainGrid);
            player8card4 = AddCardImage(MainGrid);
            player9card1 = AddCardImage(MainGrid);
            player9card2 = AddCardImage(MainGrid);
            player9card3 = AddCardImage(MainGrid);
            player9card4 = AddCardImage(MainGrid);
            player10card1 = AddCardImage(MainGrid);
            player10card2 = AddCardImage(MainGrid);
            player10card3 = AddCardImage(MainGrid);
            player10card4 = AddCardImage(MainGrid);

            board1 = AddImage(MainGrid);
            board2 = AddImage(MainGrid);
            board3 = AddImage(MainGrid);
            board4 = AddImage(MainGrid);
            board5 = AddImage(MainGrid);

            chips1 = AddImage(MainGrid);
            chips2 = AddImage(MainGrid);
            chips3 = AddImage(MainGrid);
            chips4 = AddImage(MainGrid);
            chips5 = AddImage(MainGrid);
            chips6 = AddImage(MainGrid);
            chips7 = AddImage(MainGrid);
            chips8 = AddImage(MainGrid);
            chips9 = AddImage(MainGrid);
            chips10 = AddImage(MainGrid);

            button1 = AddImage(MainGrid);
            button2 = AddImage(MainGrid);
            button3 = AddImage(MainGrid);
            button4 = AddImage(MainGrid);
            button5 = AddImage(MainGrid);
            button6 = AddImage(MainGrid);
            button7 = AddImage(MainGrid);
            button8 = AddImage(MainGrid);
            button9 = AddImage(MainGrid);
            button10 = AddImage(MainGrid);

            totalpot = AddImage(MainGrid);

            imgRefresh = AddImage(MainGrid);
            imgRefresh.MouseUp += imgRefresh_MouseUp;

            hud8 = AddTextBlock(MainGrid);
            hud9 = AddTextBlock(MainGrid);
            hud10 = AddTextBlock(MainGrid);
            hud1 = AddTextBlock(MainGrid);
            hud2 = AddTextBlock(MainGrid);
            hud3 = AddTextBlock(MainGrid);
            hud4 = AddTextBlock(MainGrid);
            hud5 = AddTextBlock(MainGrid);
            hud6 = AddTextBlock(MainGrid);
            hud7 = AddTextBlock(MainGrid);

            cbHud = new CheckBox();
            cbHud.Checked += cbHud_CheckedChanged;
            cbHud.Unchecked += cbHud_CheckedChanged;
            MainGrid.Children.Add(cbHud);

            lblTest = new Label();
            MainGrid.Children.Add(lblTest);

            txtHandNumber = AddTextBlock(MainGrid);

            lblInstructions = new Label();
            MainGrid.Children.Add(lblInstructions);

            lblMaxHands = new Label();
            MainGrid.Children.Add(lblMaxHands);

            txtMaximumHands = new TextBox();
            MainGrid.Children.Add(txtMaximumHands);

            Content = MainGrid;
        }

        /// <summary>
        /// Appends a new Image to the parent and returns it, so child order follows call order.
        /// </summary>
        private static Image AddImage(Panel parent)
        {
            var image = new Image();
            parent.Children.Add(image);
            return image;
        }

        /// <summary>
        /// Used for all 40 seat card slots (10 players by 4 cards), each wired to cfr_MouseDown.
        /// </summary>
        private Image AddCardImage(Panel parent)
        {
            var image = AddImage(parent);
            image.MouseDown += cfr_MouseDown;
            return image;
        }

        /// <summary>
        /// The TextBlock counterpart of AddImage, used for names, stacks, HUD text and the hand
        /// number.
        /// </summary>
        private static TextBlock AddTextBlock(Panel parent)
        {
            var textBlock = new TextBlock();
            parent.Children.Add(textBlock);
            return textBlock;
        }
    }
}
