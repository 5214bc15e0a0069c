/*
 * Two context-menu handlers build a truncated copy of the live hand and raise a range-search event
 * with it, the acting player's name and a result limit read from the maximum-hands box. The menu
 * item's Tag image name gives the player's seat, which is looked up in
 * ShadowTable.PlayersByPosition. The table's ActionLog is then cut at a point chosen for that
 * player and replayed through Hand.FromActionLog. Each handler checks the rebuilt hand's last
 * action and the limit, and shows a message box instead of raising the event if either fails.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Windows.Controls.Primitives;
using RennoRio.Business;
using RennoRio.Business.Tables;
using MessageBox = System.Windows.MessageBox;

namespace RennoRio.Controls
{
    /// <summary>
    /// Interaction logic for Replayer.xaml
    /// </summary>
    public partial class Replayer
    {
        #region Methods

        private void miCallANormalBet_Click(object sender, RoutedEventArgs e)
        {
            // The event is raised only when something subscribes; with no handler attached the
            // click does nothing.
            if (QuickFindRange != null)
            {
                TablePlayer culprit;
                var hand = GetCurrentHand(sender, out culprit);
                // The rebuilt hand must end on an action whose QuickDescription exists and does
                // not start with zero.
                if (hand.ActionLog.Last().QuickDescription == null || hand.ActionLog.Last().QuickDescription[0] == 0)
                {
                    MessageBox.Show("No action specified.", "Invalid Hand", MessageBoxButton.OK, MessageBoxImage.Hand);
                    return;
                }

                // The maximum-hands box must hold a whole number before the search is raised.
                int maximumResults;
                if (!int.TryParse(txtMaximumHands.Text.Trim(), out maximumResults))
                {
                    MessageBox.Show("Maximum hands must be a whole number.", "Invalid Input", MessageBoxButton.OK, MessageBoxImage.Hand);
                    return;
                }
                QuickFindRange(this, new QuickFindRangeEventArgs
                                         {
                                             Hand = hand,
                                             GuiltyName = culprit.Name,
                                             MaximumResults = maximumResults
                                         });
            }
        }

        private void miCallAnOpponentBet_Click(object sender, RoutedEventArgs e)
        {
            if (QuickFindOpponentRange != null)
            {
                TablePlayer culprit;
                var hand = GetCurrentHand(sender, out culprit);
                TableActions action;
                // The hand used from here on comes from GetHandThroughAction, which returns null
                // when the search can't be made, so it is checked before use.
                hand = GetHandThroughAction(sender, out culprit, out action);
                if (hand == null)
                    return;
                if (hand.ActionLog.Last().QuickDescription == null || hand.ActionLog.Last().QuickDescription[0] == 0)
                {
                    MessageBox.Show("No action specified.", "Invalid Hand", MessageBoxButton.OK, MessageBoxImage.Hand);
                    return;
                }

                int maximumResults;
                if (!int.TryParse(txtMaximumHands.Text.Trim(), out maximumResults))
                {
                    MessageBox.Show("Maximum hands must be a whole number.", "Invalid Input", MessageBoxButton.OK, MessageBoxImage.Hand);
                    return;
                }
                QuickFindOpponentRange(this, new QuickFindRangeEventArgs
                                         {
                                             Hand = hand,
                                             GuiltyName = culprit.Name,
                                             MaximumResults = maximumResults
                                         });
            }
        }

        private Hand GetCurrentHand(object sender, out TablePlayer player)
        {
            var menuItem = (MenuItem)sender;
            var name = ((Image)menuItem.Tag).Name;
            // The seat number sits between the first six characters of the image name and the
            // marker text from Constants.GetText. It must parse as an int and be a key in
            // PlayersByPosition.
            var playerId = name.Substring(6, name.IndexOf(Constants.GetText(89)) - 6);
            var culprit = ShadowTable.PlayersByPosition[int.Parse(playerId)];

            // The seated player needs at least one logged action, because Last with a predicate
            // throws when nothing matches.
            var lastAction = ShadowTable.CurrentHand.ActionLog
                .Last(a => a.Player != null && a.Player.Name == culprit.Name);
            var uptoIndex = ShadowTable.CurrentHand.ActionLog.LastIndexOf(lastAction);

            var newActionLog = new List<TableAction>();
            // The loop includes the player's last action, since it runs through uptoIndex
            // inclusively. For example, a last action at index 4 copies entries 0 to 4, which is
            // five actions.
            for (var i = 0; i <= uptoIndex; i++)
            {
                newActionLog.Add(ShadowTable.CurrentHand.ActionLog[i]);
            }

            var replayedHand = Hand.FromActionLog(newActionLog, Hand.Site, Hand.Database, -1, _nameMap);
            // The pot size comes from the live hand as it stands now, not from the truncated log.
            replayedHand.PotSize = ShadowTable.CurrentHand.PotSize;
            player = culprit;
            return replayedHand;
        }

        private Hand GetHandThroughAction(object sender, out TablePlayer player, out TableActions action)
        {
            // If no one is due to act, the method returns null with an Unspecified action, and the
            // caller stops.
            if (ShadowTable.CurrentHand.GetNextPlayerToAct() == null)
            {
                action = TableActions.Unspecified;
                player = null;
                return null;
            }
            var menuItem = (MenuItem) sender;
            var name = ((Image) menuItem.Tag).Name;
            var playerId = name.Substring(6, name.IndexOf(Constants.GetText(105)) - 6);
            var culprit = ShadowTable.PlayersByPosition[int.Parse(playerId)];
            var uptoIndex = 0;
            var lastAction = ShadowTable.CurrentHand.ActionLog
                .Last(a => a.Player != null && a.Player.Name == culprit.Name);
            // When the chosen player is next to act, the whole log is kept. Otherwise the cut
            // falls just before their last action, because the copy loop below uses a strict
            // less-than.
            if (ShadowTable.CurrentHand.GetNextPlayerToAct().Name== culprit.Name)
            {
                lastAction = ShadowTable.CurrentHand.ActionLog.Last();
                uptoIndex = ShadowTable.CurrentHand.ActionLog.Count;
            }
            else
            {
                uptoIndex = ShadowTable.CurrentHand.ActionLog.IndexOf(lastAction);
            }
            action = lastAction.Action;
            player = culprit;
            // For a bet, fold, check or call, the player must be the one next to act. Then the
            // full log is kept, so the search covers the decision still to come. For example, a
            // log of 10 entries copies indexes 0 to 9.
            if (lastAction.Action.In(TableActions.BetPlaced, TableActions.Folded, TableActions.Checked, TableActions.Called))
            {
                if (culprit.Name != ShadowTable.CurrentHand.GetNextPlayerToAct().Name)
                {
                    MessageBox.Show("Hmm, a bit late then to bet for that player!", "Unsupported", MessageBoxButton.OK, MessageBoxImage.Hand);
                    return null;
                }
                uptoIndex = ShadowTable.CurrentHand.ActionLog.Count;
            }

            var newActionLog = new List<TableAction>();
            for (var i = 0; i < uptoIndex; i++)
            {
                newActionLog.Add(ShadowTable.CurrentHand.ActionLog[i]);
            }

            var replayedHand = Hand.FromActionLog(newActionLog, Hand.Site, Hand.Database, -1, _nameMap);
            replayedHand.PotSize = ShadowTable.CurrentHand.PotSize;

            return replayedHand;
        }

	    #endregion
    }
}
