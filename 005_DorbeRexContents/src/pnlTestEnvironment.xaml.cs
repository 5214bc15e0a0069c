/*
 * Runs a pasted hand history through the table engine and shows the result as a tree for checking
 * note definitions. A run picks a table parser from the hand text, feeds it the hand either as a
 * parsed action list or line by line, and finalizes the hand. It then builds one branch for board
 * texture per street and one branch per dealt player, with each read description evaluated against
 * that player's hand. Logging and thread culture are switched on for the run and always restored
 * afterwards. Smaller handlers manage the placeholder text, open a replayer or help page, clear
 * the panel and copy a selected tree header.
 */
namespace DorbeRex.Contents
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media;
    using System.Threading;
    using System.Windows.Shapes;
    using RennoRio;
    using RennoRio.Business;
    using RennoRio.Business.Tables;
    using RennoRio.Controls;
    using DorbeRex.Business;

    #endregion

    /// <summary>
    /// Interaction logic for pnlTestEnvironment.xaml
    /// </summary>
    public partial class pnlTestEnvironment
    {
        #region Private Fields (2) 

        /// <summary>
        /// Shared model; a run reads its Databases for note evaluation and its Settings for the
        /// game-type notice.
        /// </summary>
        private CaddyModel _model;
        /// <summary>
        /// Note definitions passed in by the caller; every one is evaluated against every player
        /// with a current hand on each run.
        /// </summary>
        private List<ReadDescription> _readDescriptions;

        #endregion Private Fields 

        #region Constructors (1) 

        /// <summary>
        /// Keeps the caller's list itself rather than a copy, so later changes the caller makes to
        /// that list show up in later runs.
        /// </summary>
        public pnlTestEnvironment(CaddyModel model, List<ReadDescription> definitions)
        {
            this.InitializeComponent();
            this._readDescriptions = definitions;
            this._model = model;

            // Sets en-US as the culture for the whole calling thread, not just this panel, so
            // other code on the UI thread formats numbers and dates the same way afterwards.
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            // Clears the styles on the panel's own content; the tree nodes built later set Style
            // to null one by one for the same reason.
            RennoRio.Controls.UIHelper.SetAllStylesNull((FrameworkElement)this.Content);
        }

        #endregion Constructors 

        #region Private Methods (8) 

        /// <summary>
        /// Does the whole test run on the UI thread: parse, process, finalize, evaluate notes, then
        /// swap the tree contents. Any exception outside the inner try blocks aborts the run and
        /// leaves the previous tree in place, because the tree is only cleared near the end.
        /// </summary>
        private void btnRun_Click(object sender, RoutedEventArgs e)
        {
            // Added to each player's net amount in the per-note profit text, so with 0 the note
            // profit equals the raw net amount in big blinds.
            decimal adjustAmount = 0;
            // Holds the last non-blank line handed to the line parser, untrimmed, so the error box
            // can show where line-by-line processing stopped; it stays empty for the
            // action-sequence path.
            string lastAction = "";
            // Both values are captured before anything changes so the finally block can put them
            // back even when parsing throws.
            var savedCulture = Thread.CurrentThread.CurrentCulture;
            var isLogging = GlobalController.IsLogging;
            
            // Parsing and all result formatting run under en-GB; the finally block restores the
            // culture saved above, usually the en-US set in the constructor.
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-GB");

            try
            {
                // Logging is forced on for the run, so the flag passed to GetTableFromHandText
                // below is always true here.
                GlobalController.IsLogging = true;
                Logger.WriteLog("\n\n", false);
                Logger.WriteLog("// ============= BEGIN TEST ENVIRONMENT LOG ============== //", false);

                // The factory chooses the concrete table type from the hand text itself, which
                // decides which of the two processing paths below is used.
                MineTable table = MineTable.GetTableFromHandText(txtHand.Text, GlobalController.IsLogging);
                  
                Logger.WriteLog("MineTable = " + table.GetType().ToString(), false);
                // These five table types get the whole text turned into a list of actions that are
                // replayed in order; every other type is fed one line at a time.
                if (table.GetType().In(typeof(PT3iPokerMineTable), typeof(PT3MicroGamingMineTable),
                            typeof(PT3MergeMineTable), typeof(PT3BossMineTable), typeof(PT3EverestTable)))
                {
                    List<TableAction> actions = table.GetActionSequence(txtHand.Text);
                    foreach (TableAction action in actions)
                        table.ProcessAction(action, false, null);
                }
                else
                {
                    // Splitting on newline alone leaves a trailing carriage return on Windows
                    // text, which the Trim before ProcessLine removes; lines that are empty after
                    // trimming are skipped.
                    string[] lines = txtHand.Text.Split('\n');
                    foreach (string textLine in lines)
                    {
                        if (!string.IsNullOrEmpty(textLine.Trim()))
                        {
                            Logger.WriteLog("TestEnvironment Processing Line: " + textLine, false);
                            lastAction = textLine; 
                            table.ProcessLine(textLine.Trim(), false);
                        }
                    }
                }

                Logger.WriteLog("// ============= END TEST ENVIRONMENT LOG ============== //\n\n", false);

                // Finalize Hand
                table.CurrentHand.FinalizeHand();

                // Prevent sql inserts
                table.TableType = TableTypes.None;

                // Builds the hand summary branch: site, hero, player count, then one node per
                // street.
                var root = new TreeViewItem() { Header = "Root", Style = null };

                var handCount = new TreeViewItem() { Header = table.CurrentHand.PlayersDealtCount + " players dealt", Style = null };
                // Used only when the hand has no hero name, so the tree always shows some hero
                // label.
                string heroName = "EnvHero";
                if (!string.IsNullOrEmpty(table.CurrentHand.HeroName))
                    heroName = table.CurrentHand.HeroName;
                var siteName = new TreeViewItem() { Header = "Site: "+table.Site, Style = null };
          
                root.Items.Add(siteName);
                root.Items.Add(new TreeViewItem() { Header ="Hero: "+heroName, Style = null });   
                var playersNode = new TreeViewItem() { Header = "Players", Style = null };
                playersNode.Items.Add(handCount);
                root.Items.Add(playersNode);
                // Each street node is chosen from the count of players who reached that street: 0
                // gives a single placeholder, 1 or 2 gives Heads up, and 3 or more gives
                // Multi-way, for example 4 players on the flop shows Flop (Multi-way).
                if (table.CurrentHand.PlayersSawFlop == 0)
                    root.Items.Add(new TreeViewItem() { Header = "Flop (No players reached flop)", Style = null });
                else
                {
                    var flop = new TreeViewItem() { Header = "Flop", Style = null }; 
                    var flopPlayers = new TreeViewItem() { Header = "Flop (Heads up)", Style = null };
                    if (table.CurrentHand.PlayersSawFlop > 2)
                        flopPlayers.Header = "Flop (Multi-way)";
                    flop.Items.Add(flopPlayers);
                    // A None value from each texture property is replaced with readable text; any
                    // other value is shown through its enum name.
                    var highCardFlop = table.CurrentHand.BoardTexture.flopHighCard.ToString();
                    if (table.CurrentHand.BoardTexture.flopHighCard == HighCard.None)
                        highCardFlop = "No high card on flop";
                    flop.Items.Add(new TreeViewItem() { Header = highCardFlop, Style = null });
                    var flopPairing = new TreeViewItem() { Header = table.CurrentHand.BoardTexture.FlopBoardPairing.ToString(), Style = null };
                    if (table.CurrentHand.BoardTexture.FlopBoardPairing == FlopBoardPairings.None)
                        flopPairing.Header = "No pairing on flop";
                    flop.Items.Add(flopPairing);
                    var flopFlush = new TreeViewItem() { Header = table.CurrentHand.BoardTexture.flopflushDraw.ToString(), Style = null };
                    if (table.CurrentHand.BoardTexture.flopflushDraw == FlushDraws.None)
                        flopFlush.Header = "No flush draw on flop";
                    flop.Items.Add(flopFlush);
                    var flopStraight = new TreeViewItem() { Style = null };
                    // The flop only maps OpenEnded and Gutshot; any other value, including the
                    // one-card and two-card variants the later streets list, is shown as No
                    // Straight Draw here.
                    switch (table.CurrentHand.BoardTexture.DetailFlopStraightDraw)
                    {
                        case StraightDraws.OpenEnded:
                            flopStraight.Header = "Open Ended Straight Draw";
                            break;
                        case StraightDraws.Gutshot:
                            flopStraight.Header = "Gutshot Straight Draw";
                            break;
                        default:
                            flopStraight.Header = "No Straight Draw";
                            break;
                    }
                    flop.Items.Add(flopStraight);
                    root.Items.Add(flop);
                }
                if (table.CurrentHand.PlayersSawTurn == 0)
                    root.Items.Add(new TreeViewItem() { Header = "Turn (No players reached turn)", Style = null });
                else
                {
                    var turn = new TreeViewItem() { Header = "Turn", Style = null }; 
                    var turnPlayers = new TreeViewItem() { Header = "Turn (Heads up)", Style = null };
                    if (table.CurrentHand.PlayersSawTurn > 2)
                        turnPlayers.Header = "Turn (Multi-way)";
                    turn.Items.Add(turnPlayers);
                    var highcardTurn = table.CurrentHand.BoardTexture.turnHighCard.ToString();
                    if (table.CurrentHand.BoardTexture.turnHighCard == HighCard.None)
                        highcardTurn = "No high card on turn";
                    turn.Items.Add(new TreeViewItem() { Header = highcardTurn, Style = null });
                    // Turn and river read the detailed BoardPairings property, while the flop uses
                    // the FlopBoardPairings enum.
                    var turnPairing = new TreeViewItem() { Header = table.CurrentHand.BoardTexture.DetailTurnBoardPairing.ToString(), Style = null };
                    if (table.CurrentHand.BoardTexture.DetailTurnBoardPairing == BoardPairings.None)
                        turnPairing.Header = "No pairing on turn";
                    turn.Items.Add(turnPairing);
                    var turnFlush = new TreeViewItem() { Header = table.CurrentHand.BoardTexture.TurnflushDraw.ToString(), Style = null };
                    if (table.CurrentHand.BoardTexture.TurnflushDraw == FlushDraws.None)
                        turnFlush.Header = "No flush draw on turn";
                    turn.Items.Add(turnFlush);
                    var turnStraight = new TreeViewItem() { Style = null };
                    // On the turn, DoubleGutshot and the one-card and two-card open-ended variants
                    // all show as Open Ended, and Made is reported separately.
                    switch (table.CurrentHand.BoardTexture.DetailTurnStraightDraw)
                    {
                        case StraightDraws.Made:
                            turnStraight.Header = "Made Straight";
                            break;
                        case StraightDraws.OpenEnded:
                        case StraightDraws.OpenEndedOneCard:
                        case StraightDraws.OpenEndedTwoCards:
                        case StraightDraws.DoubleGutshot:
                            turnStraight.Header = "Open Ended Straight Draw";
                            break;
                        case StraightDraws.Gutshot:
                        case StraightDraws.GutshotOneCard:
                        case StraightDraws.GutshotTwoCards:
                            turnStraight.Header = "Gutshot Straight Draw";
                            break;
                        default:
                            turnStraight.Header = "No Straight Draw";
                            break;
                    }
                    turn.Items.Add(turnStraight);
                    root.Items.Add(turn);
                }
                if (table.CurrentHand.PlayersSawRiver == 0)
                    root.Items.Add(new TreeViewItem() { Header = "River (No players reached River)", Style = null });
                else
                {
                    var river = new TreeViewItem() { Header = "River", Style = null }; 
                    var riverPlayers = new TreeViewItem() { Header = "River (Heads up)", Style = null };
                    if (table.CurrentHand.PlayersSawRiver > 2)
                        riverPlayers.Header = "River (Multi-way)";
                    river.Items.Add(riverPlayers);
                    var highcardRiver = table.CurrentHand.BoardTexture.riverHighCard.ToString();
                    if (table.CurrentHand.BoardTexture.riverHighCard == HighCard.None)
                        highcardRiver = "No high card on river";
                    river.Items.Add(new TreeViewItem() { Header = highcardRiver, Style = null });
                    var riverPairing = new TreeViewItem() { Header = table.CurrentHand.BoardTexture.DetailRiverBoardPairing.ToString(), Style = null };
                    if (table.CurrentHand.BoardTexture.DetailRiverBoardPairing == BoardPairings.None)
                        riverPairing.Header = "No pairing on river";
                    river.Items.Add(riverPairing);
                    var riverFlush = new TreeViewItem() { Header = table.CurrentHand.BoardTexture.RiverflushDraw.ToString(), Style = null };
                    if (table.CurrentHand.BoardTexture.RiverflushDraw == FlushDraws.None)
                        riverFlush.Header = "No flush draw on river";
                    river.Items.Add(riverFlush);
                    var riverStraight = new TreeViewItem() { Style = null };
                    // The river adds OnBoard, a straight formed by the board alone, ahead of Made;
                    // the other groupings match the turn.
                    switch (table.CurrentHand.BoardTexture.DetailRiverStraightDraw)
                    {
                        case StraightDraws.OnBoard:
                            riverStraight.Header = "Straight on Board";
                            break;
                        case StraightDraws.Made:
                            riverStraight.Header = "Made Straight";
                            break;
                        case StraightDraws.OpenEnded:
                        case StraightDraws.OpenEndedOneCard:
                        case StraightDraws.OpenEndedTwoCards:
                        case StraightDraws.DoubleGutshot:
                            riverStraight.Header = "Open Ended Straight Draw";
                            break;
                        case StraightDraws.Gutshot:
                        case StraightDraws.GutshotOneCard:
                        case StraightDraws.GutshotTwoCards:
                            riverStraight.Header = "Gutshot Straight Draw";
                            break;
                        default:
                            riverStraight.Header = "No Straight Draw";
                            break;
                    }
                    river.Items.Add(riverStraight);
                    root.Items.Add(river);
                }    
                // One branch per player; players with no current hand (not dealt in) are skipped,
                // so only dealt players are listed.
                var participants = new TreeViewItem() { Header = "Participants", Style = null };
                foreach (TablePlayer player in table.PlayersByName.Values)
                {
                    if (player.CurrentHand == null)
                        continue;

                    var p = new TreeViewItem() { Header = player.Name, Style = null };
                    var notesNode = new TreeViewItem() { Header = "Notes", Style = null };

                    // Becomes true once any note has turned the player green, and from then on a
                    // later orange result no longer recolours the player. For example a green note
                    // followed by an orange one leaves the player green, while orange followed by
                    // green ends green because green is always applied.
                    bool coloredHeader = false;
                    Logger.WriteLog("Player Processing Notes...", false);
                    // Each definition is evaluated in its own try block, so a definition that
                    // throws is left out of the Notes branch without a message and the loop goes
                    // on to the next one.
                    foreach (ReadDescription readDescription in this._readDescriptions)
                    {
                        try
                        {
                            // Labels notes that are written about the opponent or given to a
                            // bystander; when neither flag applies it stays empty and the header
                            // ends in a dash.
                            string vEnemy = "";
                            if (readDescription.IsGiveNoteToEnemy && player.CurrentHand.EnemyPlayer != null)
                                vEnemy = " (Notes on: " + player.CurrentHand.EnemyPlayer.Name;
                            else if (readDescription.IsBystanderNote)
                                vEnemy = " (Note for opponent)";
                            var note = new TreeViewItem() { Header = readDescription.Name + " - " + vEnemy, Style = null };
                            string iSkipNote = "";

                            bool alert = false;
                            string msg = "";

                            // The engine hands back why the note was not met (iSkipNote) and the
                            // message; adjustAmount keeps the value it was declared with.
                            var result = readDescription.GetReadFromHand(player.CurrentHand, GlobalVariables.Model.ColorManager.Definitions, this._model.Databases, true, out iSkipNote,
                                                            out bool isCandidate, out msg, false);

                            // Copies the player's eight implicit strength and weakness flags, two
                            // for each of the four streets, into a snapshot attached to the note
                            // details if the read is detected.
                            var impStatus = new ImplicitStrengthStatutes();
                            impStatus.IsPreflopImplicitStrength = player.CurrentHand.IsPreflopImplicitStrength;
                            impStatus.IsPreflopImplicitWeakness = player.CurrentHand.IsPreflopImplicitWeakness;
                            impStatus.IsFlopImplicitStrength = player.CurrentHand.IsFlopImplicitStrength;
                            impStatus.IsFlopImplicitWeakness = player.CurrentHand.IsFlopImplicitWeakness;
                            impStatus.IsTurnImplicitStrength = player.CurrentHand.IsTurnImplicitStrength;
                            impStatus.IsTurnImplicitWeakness = player.CurrentHand.IsTurnImplicitWeakness;
                            impStatus.IsRiverImplicitStrength = player.CurrentHand.IsRiverImplicitStrength;
                            impStatus.IsRiverImplicitWeakness = player.CurrentHand.IsRiverImplicitWeakness;
                            ImplicitStrengthStatutes isImplicit = impStatus;

                            // A failed read replaces the whole header, dropping the enemy label,
                            // and adds the skip reason when the engine returned one.
                            if (!result && iSkipNote == "")
                                note.Header = readDescription.Name + " - (Requirements not met)";
                            if (!result && iSkipNote != "")
                                note.Header = readDescription.Name + " - (Requirements not met)" + iSkipNote;
                            if (!result && alert != false)
                            {
                                note.Header = note.Header + " (ERROR)";
                                note.Foreground = new SolidColorBrush(Colors.Orange);

                                if (!coloredHeader)
                                    p.Foreground = new SolidColorBrush(Colors.Orange);
                            }
                            else if (result)
                            {
                                // A detected read is wrapped as a single instance out of a single
                                // opportunity, the same shape the wizard and formatter take for
                                // one hand.
                                NoteDetails nd = new NoteDetails();
                                nd.Text = readDescription.Output;
                                nd.Instances = 1;
                                nd.Opportunities = 1;
                                nd.Definition = readDescription;
                                nd.ImplicitStatus = isImplicit;
                                
                                nd.Player = player.Player;
                                // Hole card text of any length other than 5 marks the note as
                                // Badugi; missing hole cards or a length of exactly 5 count as
                                // Hold'em.
                                if (player.MyHoleCards != null && player.MyHoleCards.Length != 5)
                                    nd.GameType = GameTypes.Badugi;
                                else
                                    nd.GameType = GameTypes.Holdem;

                                // Attempt Wizard
                                if (readDescription.IsSNGWizard)
                                {
                                    // The wizard may set Instances to 0 on the note details; with
                                    // Opportunities still 1 that pair is read as a negative
                                    // result.
                                    GlobalVariables.Model.RequestWizard(player.CurrentHand.Hand, new List<NoteDetails>() {nd});
                                    if (nd.Instances == 0 && nd.Opportunities == 1)
                                    {
                                        // Replaces the header without the note name; the Read
                                        // Detected text is still appended below.
                                        note.Header = " (Negative wizard result)";
                                        note.Foreground = new SolidColorBrush(Colors.Orange);

                                        if (!coloredHeader)
                                            p.Foreground = new SolidColorBrush(Colors.Orange);
                                    }
                                }

                                // Variable Results
                                int variableRawResult = 0;
                                // The formatter fills variableRawResult by reference; it is
                                // recorded as a range value only when the note still has at least
                                // one instance, so a negative wizard result adds none.
                                nd.VariableResults = GlobalController.NoteFormatter.GetVariableResults(nd, player.CurrentHand, ref variableRawResult);
                                if (nd.Instances > 0)
                                { 
                                    nd.RangeVariableResults.Add(variableRawResult);
                                }

                                // Green is applied to both the note and the player unless the
                                // wizard returned the negative 0-of-1 result, which keeps the
                                // orange set above.
                                if (!(nd.Instances == 0 && nd.Opportunities == 1))
                                {
                                    note.Foreground = new SolidColorBrush(Colors.Green);
                                    p.Foreground = new SolidColorBrush(Colors.Green);
                                    coloredHeader = true;
                                }

                                // Finalizing comes before ToString so the header shows the
                                // formatted note text.
                                GlobalController.NoteFormatter.FinalizeNote(nd);
                                note.Header = note.Header + " (Read Detected - " + nd.ToString() + ")";
                                
                            }
                            
                            // Appended to every note header, whatever the result. Worked example:
                            // net amount -3.5 with a big blind of 0.5 gives -7, which the negative
                            // section of the format prints as "(7)"; 2.25 over 0.5 prints "4.5",
                            // and zero uses the third section and prints " 0". A zero big blind
                            // throws on the decimal division and that note is dropped by the catch
                            // below.
                            note.Header = note.Header + " (Profit: "
                                + ((player.CurrentHand.Stats.NetAmount + adjustAmount) /player.CurrentHand.Hand.BigBlind).ToString("#,0.##;(#,0.##); #,0.##")+ " bb)";
                         
                            Logger.WriteLog(note.Header.ToString(), false);
                            notesNode.Items.Add(note);         
                        }
                        catch
                        { }
                    }

                    Logger.WriteLog("Player Processing Complete: "+player.Name, false);

                    var gameNode = new TreeViewItem() { Header = "Game Information", Style = null };
                    // Renamed to show the opponent when the hand records one; otherwise it keeps
                    // its generic header.
                    if (player.CurrentHand.EnemyPlayer != null)
                        gameNode.Header = "Enemy: " + player.CurrentHand.EnemyPlayer.Name;
                    p.Items.Add(gameNode);

                    // Same net over big blind value as the note profit but without the adjustment
                    // and in fixed "0.00" form, so -7 shows as "-7.00". This line sits outside the
                    // per-street try blocks, so a zero big blind here sends the whole run to the
                    // outer error handler.
                    var profitNode = new TreeViewItem() { Header = "My Profit: " + ((player.CurrentHand.Stats.NetAmount) / player.CurrentHand.Hand.BigBlind).ToString("0.00") + " BB (No Adjust)" };
                    profitNode.Style = null;
                    p.Items.Add(profitNode);

                    var pNode = new TreeViewItem() { Header = "Preflop", Style = null };
                    var posNode = new TreeViewItem() { Header = player.CurrentHand.ExactPosition.ToString(), Style = null };
                    pNode.Items.Add(posNode);
                    var buttonDist = new TreeViewItem() { Header = "DistanceFromButton: " + player.CurrentHand.DistanceFromButton, Style = null };
                    pNode.Items.Add(buttonDist);
            
                    var hc = new TreeViewItem() { Style = null };
                    // Hole cards of length 5 show the preflop classification when it is not None,
                    // length 11 is parsed into Cards and shortened, and any other length leaves
                    // the header empty.
                    if (String.IsNullOrEmpty(player.MyHoleCards))
                        hc.Header = "HoleCards: unknown";
                    else
                    {
                        if (player.MyHoleCards.Length == 5 && player.CurrentHand.HoleCards != HolecardClassifications.None)
                            hc.Header = player.CurrentHand.HoleCards.ToString();
                        else if (player.MyHoleCards.Length == 11)
                        {
                            var badugi = new Cards(player.MyHoleCards);
                            hc.Header = badugi.ToShortString();
                        }
                    }
                    pNode.Items.Add(hc);

                    var pfActions = new TreeViewItem() { Header = "Actions", Style = null };
                    foreach (PreflopAction action in player.CurrentHand.PreFlopActions)
                    {
                        // SmallBlind is shortened to SmBlind; the ratio details are added only
                        // when the reaction is a bet or raise.
                        var pNoteAction = new TreeViewItem() { Header = action.MyAction.ToString() == "SmallBlind" ? "SmBlind" : action.MyAction.ToString(), Style = null };
                        if (action.MyReaction.In(TableActions.Bet, TableActions.Raise))
                            pNoteAction.Header = pNoteAction.Header + " (ReraiseRatio: " + (action.PotRatio * 100).ToString("##.##") + "%" + " T: " + action.RaiseRatio.ToString("##.##")
                                + ") (In Blinds: " + action.AmountInBlinds.ToString() + ")";
                        pfActions.Items.Add(pNoteAction);
                    }
                    pNode.Items.Add(pfActions);         
                    p.Items.Add(pNode);

                    // Each street section has its own try block, so an exception while reading one
                    // street drops only that street's node and the next street is still attempted.
                    try
                    {
                        //====================
                        // Game Flop
                        //====================
                        var flopNode = new TreeViewItem() { Header = "Flop", Style = null };
                        var classNode = new TreeViewItem() { Header = player.CurrentHand.FlopHandClassification.ToString(), Style = null };
                        flopNode.Items.Add(classNode);

                        // The classification node's header is set again here, so None is shown as
                        // Unknown instead of the enum name.
                        if (player.CurrentHand.FlopHandClassification == HandClassifications.None)
                            classNode.Header = "Hand Strength: Unknown";
                        else
                            classNode.Header = player.CurrentHand.FlopHandClassification.ToString();

                        // Position is taken from the player's first flop action only; a player
                        // with no flop actions gets no position node.
                        if (player.CurrentHand.FlopActions.Count > 0)
                        {
                            if (player.CurrentHand.FlopActions[0].IsInPosition)
                            {
                                var posNodeF = new TreeViewItem() { Header = "In Position", Style = null };
                                flopNode.Items.Add(posNodeF);
                            }
                            else if (player.CurrentHand.FlopActions.Count > 0 && !player.CurrentHand.FlopActions[0].IsInPosition)
                            {
                                var posNodeF = new TreeViewItem() { Header = "Out of Position", Style = null };
                                flopNode.Items.Add(posNodeF);
                            }
                        }

                        // Straight outs are appended only above 3, so 4 outs shows and 3 does not.
                        if (player.CurrentHand.FlopStraightOuts > 3)
                            classNode.Header = classNode.Header + " (Straight Outs =" + player.CurrentHand.FlopStraightOuts;

                        var fboardNode = new TreeViewItem() { Header = "Hand Class", Style = null };

                        // The strength text needs both a flop board and known hole cards;
                        // otherwise the node keeps the Hand Class placeholder.
                        if (!string.IsNullOrEmpty(table.CurrentHand.FlopBoard) && !string.IsNullOrEmpty(player.MyHoleCards))
                            fboardNode.Header = "Board/Hole Cards: " + player.CurrentHand.FlopHandStrength;
                        flopNode.Items.Add(fboardNode);

                        var fActions = new TreeViewItem() { Header = "Actions", Style = null };
                        foreach (PostflopAction action in player.CurrentHand.FlopActions)
                        {
                            var fActionNode = new TreeViewItem() { Header = action.MyAction.ToString() == "SmallBlind" ? "SmBlind" : action.MyAction.ToString(), Style = null };
                            if (action.MyReaction.In(TableActions.Bet, TableActions.Raise))
                                fActionNode.Header = fActionNode.Header + " (ReraiseRatio: " + (action.PotRatio * 100).ToString("##.##") + "%"
                                                                       + " T: " + action.RaiseRatio.ToString("##.##")
                                                                       + ") (In Blinds: " + action.AmountInBlinds.ToString() + ")";
                            fActions.Items.Add(fActionNode);
                        }
                        flopNode.Items.Add(fActions);
                        p.Items.Add(flopNode);
                    }
                    catch
                    { }

                    try
                    {
                        //====================
                        // Game Turn
                        //====================
                        var turnNode = new TreeViewItem() { Header = "Turn", Style = null };
                        var classNodeTurn = new TreeViewItem() { Header = player.CurrentHand.TurnHandDescription.ToString(), Style = null };
                        turnNode.Items.Add(classNodeTurn);

                        // The initial header from the hand description is always overwritten by
                        // one of these two branches.
                        if (player.CurrentHand.TurnHandClassification == HandClassifications.None)
                            classNodeTurn.Header = "Hand Strength: Unknown";
                        else
                            classNodeTurn.Header = player.CurrentHand.TurnHandClassification.ToString();

                        // Same rule as the flop: the first turn action decides In Position or Out
                        // of Position, and no turn actions means no node.
                        if (player.CurrentHand.TurnActions.Count > 0)
                        {
                            if (player.CurrentHand.TurnActions[0].IsInPosition)
                            {
                                var posNodeF = new TreeViewItem() { Header = "In Position", Style = null };
                                turnNode.Items.Add(posNodeF);
                            }
                            else if (player.CurrentHand.TurnActions.Count > 0 && !player.CurrentHand.TurnActions[0].IsInPosition)
                            {
                                var posNodeF = new TreeViewItem() { Header = "Out of Position", Style = null };
                                turnNode.Items.Add(posNodeF);
                            }
                        }

                        if (player.CurrentHand.TurnStraightOuts > 3)
                            classNodeTurn.Header = classNodeTurn.Header + " (Straight Outs =" + player.CurrentHand.TurnStraightOuts;

                        var tboardNode = new TreeViewItem() { Header = "Hand Class", Style = null };

                        // Requires both the turn board and the player's hole cards before showing
                        // strength.
                        if (!string.IsNullOrEmpty(table.CurrentHand.TurnBoard) && !string.IsNullOrEmpty(player.MyHoleCards))
                            tboardNode.Header = "Board/Hole Cards: " + player.CurrentHand.TurnHandStrength;
                        turnNode.Items.Add(tboardNode);

                        var tActions = new TreeViewItem() { Header = "Actions", Style = null };
                        foreach (PostflopAction action in player.CurrentHand.TurnActions)
                        {
                            var tActionNode = new TreeViewItem() { Header = action.MyAction.ToString() == "SmallBlind" ? "SmBlind" : action.MyAction.ToString(), Style = null };
                            if (action.MyReaction.In(TableActions.Bet, TableActions.Raise))
                                tActionNode.Header = tActionNode.Header + " (ReraiseRatio: " + (action.PotRatio * 100).ToString("##.##") + "%"
                                                                       + " T: " + action.RaiseRatio.ToString("##.##")
                                                                       + ") (In Blinds: " + action.AmountInBlinds.ToString() + ")";
                            tActions.Items.Add(tActionNode);
                        }
                        turnNode.Items.Add(tActions);
                        p.Items.Add(turnNode);
                    }
                    catch
                    { }

                    try
                    {
                        //====================
                        // Game River
                        //====================
                        var rvrNode = new TreeViewItem() { Header = "River", Style = null };
                        var classNodeRVR = new TreeViewItem() { Header = player.CurrentHand.RiverHandClassification.ToString(), Style = null };
                        rvrNode.Items.Add(classNodeRVR);

                        // Mirrors the turn handling, with the river classification replacing the
                        // header and None shown as Unknown.
                        if (player.CurrentHand.RiverHandClassification == HandClassifications.None)
                            classNodeRVR.Header = "Hand Strength: Unknown";
                        else
                            classNodeRVR.Header = player.CurrentHand.RiverHandClassification.ToString();

                        // Position comes from the player's first river action; it is omitted when
                        // the player took no river action.
                        if (player.CurrentHand.RiverActions.Count > 0)
                        {
                            if (player.CurrentHand.RiverActions[0].IsInPosition)
                            {
                                var posNodeF = new TreeViewItem() { Header = "In Position", Style = null };
                                rvrNode.Items.Add(posNodeF);
                            }
                            else if (player.CurrentHand.RiverActions.Count > 0 && !player.CurrentHand.RiverActions[0].IsInPosition)
                            {
                                var posNodeF = new TreeViewItem() { Header = "Out of Position", Style = null };
                                rvrNode.Items.Add(posNodeF);
                            }
                        }

                        var hstRVR = new TreeViewItem() { Header = "Hand Class", Style = null };
                        if (!string.IsNullOrEmpty(table.CurrentHand.RiverBoard) && !string.IsNullOrEmpty(player.MyHoleCards))
                            hstRVR.Header = "Board/Hole Cards: " + player.CurrentHand.RiverHandStrength;
                        rvrNode.Items.Add(hstRVR);

                        var sdNode = new TreeViewItem() { Style = null };
                        sdNode.Header = "Showdown";
                        // The stat is compared with 1; any other value, including 0, is reported
                        // as not shown.
                        if (player.CurrentHand.Stats.ShowedDown == 1)
                            sdNode.Header = sdNode.Header + " (Showed Down)";
                        else
                            sdNode.Header = sdNode.Header + " (Did Not Show Hand)";
                        rvrNode.Items.Add(sdNode);

                        var rActions = new TreeViewItem() { Header = "Actions", Style = null };
                        // Only bets and raises get the pot ratio, raise ratio and blinds detail
                        // appended, as on the earlier streets.
                        foreach (PostflopAction action in player.CurrentHand.RiverActions)
                        {
                            var rActionNode = new TreeViewItem() { Header = action.MyAction.ToString() == "SmallBlind" ? "SmBlind" : action.MyAction.ToString(), Style = null };
                            if (action.MyReaction.In(TableActions.Bet, TableActions.Raise))
                                rActionNode.Header = rActionNode.Header + " (ReraiseRatio: " + (action.PotRatio * 100).ToString("##.##") + "%"
                                        + " T: " + action.RaiseRatio.ToString("##.##")
                                        + ") (In Blinds: " + action.AmountInBlinds.ToString() + ")";
                            rActions.Items.Add(rActionNode);
                        }
                        rvrNode.Items.Add(rActions);
                        p.Items.Add(rvrNode);
                    }
                    catch
                    { }
                    
                    // Notes are added after the street branches, so they appear last under each
                    // player.
                    p.Items.Add(notesNode);
                    participants.Items.Add(p);
                }

                // The tree is replaced only at this point, so a run that fails earlier leaves the
                // previous results on screen.
                this.tvResults.Items.Clear();
                this.tvResults.Items.Add(root);
                this.tvResults.Items.Add(participants);


                // Game type notice: the Test Environment only supports Hold'Em notes
                if(_model.Settings.IsShowTestEnvironmentGameTypeMessage)
                {
                    // Modal, so the run does not finish until the user closes it; ticking the box
                    // turns the notice off and saves the setting at once.
                    var tempIgnMsg = new IgnorableMessage("Please note that only Hold\'Em games may be passed to the Test Environment",
                        "With that in mind, please be patient with the results reported. Only Hold\'Em notes are supported in the Test Environment.");
                    tempIgnMsg.ShowDialog();
                    if(tempIgnMsg.cbDoNotShow.IsChecked == true)
                    {
                        _model.Settings.IsShowTestEnvironmentGameTypeMessage = false;
                        _model.Settings.Save();
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs the message and stack trace and flushes them before showing the dialog, so
                // the log is written even if the app is closed from the error box.
                Logger.WriteLog(String.Format("ERROR\nMessage: {0}\nStackTrace: {1}", 
                    ex.Message, ex.StackTrace), false);
                Logger.FlushLogs();
                // lastAction is appended so the user can see the last hand line that was fed to
                // the parser.
                MessageBox.Show(ex.Message + " (This error may be causng other InSeconds to experience problems.  Please restart InSeconds after resolving it.) - " + lastAction, "Test Environment Error");
            }
            finally
            {
                // Runs on success and failure alike; verbose logging is switched off
                // unconditionally, while the logging flag goes back to its value from before the
                // run.
                Thread.CurrentThread.CurrentCulture = savedCulture;
                GlobalController.IsVerboseLogging = false;
                GlobalController.IsLogging = isLogging;
            }
        }

        /// <summary>
        /// Clears the box on a click only when it holds this exact placeholder text.
        /// </summary>
        private void txtTest_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (txtHand.Text == "Paste Your Hand Here")
            {
                txtHand.Text = "";
            }
        }

        /// <summary>
        /// Clears this placeholder when the pointer enters, so moving over an untouched box empties
        /// it ready for pasting.
        /// </summary>
        private void txtTest_MouseEnter(object sender, MouseEventArgs e)
        {
            if (txtHand.Text == "Paste your Hand Here")
            {
                txtHand.Text = "";
            }
        }

        /// <summary>
        /// Restores the placeholder when the pointer leaves an empty box; text the user typed or
        /// pasted is left alone.
        /// </summary>
        private void txtTest_MouseLeave(object sender, MouseEventArgs e)
        {
            if (txtHand.Text == "")
            {
                txtHand.Text = "Paste your Hand Here";
            }
        }

        /// <summary>
        /// Builds a table from the same text without logging and processes the whole history in one
        /// call, then opens a replayer for the finished hand. Show is non-modal, so several
        /// replayers can be open at once, and any failure is shown as a plain message box.
        /// </summary>
        private void btnReplay_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                MineTable table = MineTable.GetTableFromHandText(txtHand.Text, false);

                table.ProcessEntireHandHistory(txtHand.Text);

                PopupReplayer r = new PopupReplayer(table.CurrentHand);
                r.Show();   
            }
            catch (System.Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Starts a process on a web address so the system's default handler opens the help page;
        /// if the launch throws, the click does nothing.
        /// </summary>
        private void imgHelp_MouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                Process help = new Process();
                help.StartInfo.FileName = "http://help.example/node/2365";
                help.Start();
            }
            catch
            { }
        }

        /// <summary>
        /// Empties both the input and the results tree; the placeholder comes back only through the
        /// mouse-leave handler.
        /// </summary>
        private void btnClear_Click(object sender, RoutedEventArgs e)
        {
            this.txtHand.Text = "";
            this.tvResults.Items.Clear();
        }

        /// <summary>
        /// Copies the selected node's header text to the clipboard. With nothing selected the cast
        /// gives null, the header access throws, and the catch makes the command do nothing.
        /// </summary>
        private void mnuCopy_Click(object sender, RoutedEventArgs e)
        {
            try
            { 
                TreeViewItem item = (TreeViewItem)this.tvResults.SelectedItem;
                Clipboard.SetText(item.Header.ToString());                
            }
            catch
            { }
        }

        #endregion Private Methods 
    }
}
