/*
 * Keeps a set of tiles in pnlGraphAttachHolder, where each tagged PanelEx holds a StatNode whose
 * hands, weight and expansion state decide the tile's colours. Clicking a tile fills handsGrid
 * with one row per hand. ResetPanels clears every node and recolours the tiles through
 * ColorPanels. Selection is shown only by border width, so DeselectAllPanels runs before a new
 * tile is marked. ApplyFilters checks each seat radio and then each format radio in turn, runs a
 * refresh for each one, and then resets the panels, radios and labels.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Activation2;
using DevComponents.DotNetBar;
using ErrorHandling;
using HandGrouping;
using ElbeNex;
using ElbeNex.Logic;
using LocaleSettings;
using PokerHandRecords;
using Strings;

namespace App.Selection
{
    using StringTable = global::StringTable.StringTable;
    internal partial class DateRangePanel : UserControl
    {
        /// <summary>
        /// Finds the first node in hands that matches both street and name and returns its Weight.
        /// It also returns 0 when nothing matches, so a missing node looks the same as a zero
        /// weight.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private double GetNetAmount(HandRecord.HandBucket bucket, string name) { foreach (StatNode node in hands) if (node.Street == bucket && node.Name.Equals(name)) return node.Weight; return 0; }
        /// <summary>
        /// Uses the same search as GetNetAmount but returns Total, again with 0 when no node
        /// matches.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int GetPlayerSeat(HandRecord.HandBucket bucket, string name) { foreach (StatNode node in hands) if (node.Street == bucket && node.Name.Equals(name)) return node.Total; return 0; }
        /// <summary>
        /// Only tagged PanelEx children are reset. Text is cut at the first newline, so "AK\r\n+12"
        /// becomes "AK". Hands gets a new empty list, so ColorPanels can still read Hands.Count.
        /// Children is cleared and the node collapsed, so ColorPanels takes its collapsed branch.
        /// The foreground is set back to black here, because ColorPanels only ever sets it to
        /// white.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ResetPanels() { int newLineIndex; foreach (Control control in pnlGraphAttachHolder.Controls) { if (control is PanelEx) { PanelEx panel = control as PanelEx; if (panel.Tag == null) continue; if ((newLineIndex = panel.Text.IndexOf(Environment.NewLine)) != -1) panel.Text = panel.Text.Substring(0, newLineIndex); StatNode node = panel.Tag as StatNode; node.Weight = 0; node.Value = 0; node.Hands = new List<ExHm2PlayerHand>(); node.Children = null; node.SetExpanded(false); panel.Style.ForeColor.Color = Color.Black; node.Count = 0; node.Total = 0; } } ColorPanels(); Application.DoEvents(); }
        /// <summary>
        /// An untagged panel is never shown as selected. The border is 2 wide when selected and 1
        /// when not.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetPanelSelected(PanelEx panel, bool selected) { if (panel.Tag == null) selected = false; panel.Style.BorderWidth = selected ? 2 : 1; }
        /// <summary>
        /// A collapsed node with no hands gets a light grey to white gradient. Otherwise its fill
        /// is light red for a negative weight or light green for zero or more. An expanded node
        /// reads Children[0] and Children[1], so it needs at least two children. The first matching
        /// case wins: both children have hands and non-negative weight gives blue with white text;
        /// both have hands and negative weight gives black with white text. Otherwise the second
        /// child decides if it has hands, then the first. Example: first child weight -5 with hands
        /// and second child empty gives light red. A node without hands is grey in every case.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ColorPanels() { foreach (PanelEx panel in GetTaggedPanels()) { StatNode node = panel.Tag as StatNode; if (!node.GetExpanded()) { panel.Style.BackColor1.Color = node.Hands.Count == 0 ? Color.FromArgb(243, 239, 239) : node.Weight < 0 ? Color.FromArgb(247, 143, 143) : Color.FromArgb(170, 215, 189); panel.Style.BackColor2.Color = node.Hands.Count == 0 ? Color.White : panel.Style.BackColor1.Color; } else { Color color = Color.FromArgb(170, 215, 189); StatNode first = node.Children[0], second = node.Children[1]; if (first.Weight >= 0 && first.Hands.Count > 0 && second.Weight >= 0 && second.Hands.Count > 0) { color = Color.Blue; panel.Style.ForeColor.Color = Color.White; } else if (first.Weight < 0 && second.Weight < 0 && first.Hands.Count > 0 && second.Hands.Count > 0) { color = Color.Black; panel.Style.ForeColor.Color = Color.White; } else if (second.Weight < 0 && second.Hands.Count > 0) { color = Color.FromArgb(213, 50, 50);
                        } else if (second.Weight >= 0 && second.Hands.Count > 0) { color = Color.FromArgb(33, 160, 86); } else if (first.Weight < 0 && first.Hands.Count > 0) { color = Color.FromArgb(247, 143, 143); } else if (first.Weight >= 0 && first.Hands.Count > 0) { color = Color.FromArgb(170, 215, 189); } panel.Style.BackColor1.Color = node.Hands.Count == 0 ? Color.FromArgb(243, 239, 239) : color; panel.Style.BackColor2.Color = node.Hands.Count == 0 ? Color.White : panel.Style.BackColor1.Color; } } }
        /// <summary>
        /// The foreach casts every child to PanelEx. Unlike ResetPanels, nothing here tests the
        /// type first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<PanelEx> GetTaggedPanels() { List<PanelEx> panels = new List<PanelEx>(); foreach (PanelEx panel in pnlGraphAttachHolder.Controls) if (panel.Tag != null) panels.Add(panel); return panels; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DeselectAllPanels() { foreach (PanelEx panel in GetTaggedPanels()) SetPanelSelected(panel, false); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnPanelClick(object sender, MouseEventArgs e)
        {
            // Locale overrides stay active while the grid is filled. They are restored after the
            // try block on both the normal path and the catch path.
            CultureHelper.ApplyLocaleOverrides();
            this.Cursor = Cursors.WaitCursor; DeselectAllPanels();
            // panelHands is the node's own list, not a copy, and it is passed straight to the
            // ordering call.
            PanelEx panel = sender as PanelEx; SetPanelSelected(panel, true); StatNode node = panel.Tag as StatNode; List<ExHm2PlayerHand> panelHands = node.Hands;
            handsGrid.EnableHeadersVisualStyles = false;
            // Rows are cleared first, so clicking another tile replaces the grid's contents
            // instead of adding to them.
            handsGrid.Rows.Clear();
            try
            {
                Hm2PlayerHandsUtils.OrderExHm2PlayerHandsByNetAmoutWon(panelHands);
                foreach (ExHm2PlayerHand item in panelHands)
                {
                    // Hole cards are rendered only when there are exactly four values. Otherwise
                    // an empty array is passed to RenderHandImage. Flop cards need exactly three
                    // values and winning hole cards need four.
                    string[] tw_holeCards = item.Hm2PlayerHand.HoleCardsAsIntArray == null || item.Hm2PlayerHand.HoleCardsAsIntArray.Length != 4 ? new string[0] : new string[] { item.Hm2PlayerHand.HoleCardsAsIntArray[0].ToString(), item.Hm2PlayerHand.HoleCardsAsIntArray[1].ToString(), item.Hm2PlayerHand.HoleCardsAsIntArray[2].ToString(), item.Hm2PlayerHand.HoleCardsAsIntArray[3].ToString() };
                    string[] tw_flopCards = item.Hm2PlayerHand.FlopCardsAsIntArray == null || item.Hm2PlayerHand.FlopCardsAsIntArray.Length != 3 ? new string[0] : new string[] { item.Hm2PlayerHand.FlopCardsAsIntArray[0].ToString(), item.Hm2PlayerHand.FlopCardsAsIntArray[1].ToString(), item.Hm2PlayerHand.FlopCardsAsIntArray[2].ToString() };
                    Image tw_preFlop = HandRecord.RenderHandImage(tw_holeCards);
                    string[] tw_winningCards = item.Hm2PlayerHand.WinningHoleCards == null || item.Hm2PlayerHand.WinningHoleCards.Length != 4 ? new string[0] : new string[] { item.Hm2PlayerHand.WinningHoleCards[0].ToString(), item.Hm2PlayerHand.WinningHoleCards[1].ToString(), item.Hm2PlayerHand.WinningHoleCards[2].ToString(), item.Hm2PlayerHand.WinningHoleCards[3].ToString() };
                    Image tw_nextCards = HandRecord.RenderHandImage(tw_winningCards);
                    Image tw_flop = HandRecord.RenderHandImage(tw_flopCards);
                    // River and turn are always rendered as single cards. In the row, the turn
                    // image comes before the river image.
                    Image tw_river = HandRecord.RenderHandImage(new string[] { item.Hm2PlayerHand.RiverCard.ToString() });
                    Image tw_turn = HandRecord.RenderHandImage(new string[] { item.Hm2PlayerHand.TurnCard.ToString() });
                    // Column 11 holds net won in big blinds, for example 3.00 / 0.50 = 6. EV is
                    // converted from cents and rounded to two places, so 1234 becomes 12.34. An
                    // equity of -1000 shows as an empty cell; other values are divided by 10, so
                    // 455 becomes 45.5. The winner's net amount is multiplied by 100.
                    int tw_rowNumber = handsGrid.Rows.Add(item.Hm2PlayerHand.HandTimestamp, item.Hm2PlayerHand.GameTypeDescription, tw_preFlop, item.Hm2PlayerHand.PreflopActionsString, tw_flop, item.Hm2PlayerHand.FlopActionsString, tw_turn, item.Hm2PlayerHand.TurnActionsString, tw_river, item.Hm2PlayerHand.RiverActionsString, item.NetAmountWon, (double)(item.Hm2PlayerHand.NetAmountWon / item.Hm2PlayerHand.HandBigBlindSize), Math.Round(item.Hm2PlayerHand.EVDifferenceInCents / 100d, 2), Hm2PlayerHandHelper.GetPositionType(item.Hm2PlayerHand), Hm2PlayerHandHelper.GetPreflopActionFacingPlayer(item.Hm2PlayerHand), item.Action, Hm2PlayerHandHelper.GetStreetWentAllIn(item.Hm2PlayerHand), item.Hm2PlayerHand.EquityPCTWhenAllin == -1000 ? null : (object)(item.Hm2PlayerHand.EquityPCTWhenAllin / 10d), item.Hm2PlayerHand.WinningPlayerName, tw_nextCards, item.Hm2PlayerHand.WinningPlayerNetAmountWon * 100m);
                    // Row colour uses the same light red and light green split as collapsed tiles,
                    // based on the sign of NetAmountWon.
                    handsGrid.Rows[tw_rowNumber].DefaultCellStyle.BackColor = item.NetAmountWon < 0 ? Color.FromArgb(247, 143, 143) : Color.FromArgb(170, 215, 189);
                    // Index 11 is the big-blind column, since indexes start at 0 in the order the
                    // values are added.
                    handsGrid.Rows[tw_rowNumber].Cells[11].Style.ForeColor = item.NetAmountWon < 0 ? Color.DarkRed : Color.DarkGreen;
                    // The row's Tag keeps the source hand so it can be looked up from the grid.
                    handsGrid.Rows[tw_rowNumber].Tag = item;
                    handsGrid.Rows[tw_rowNumber].Selected = false;
                }
            }
            catch (Exception ex)
            {
                // After an exception, hands after the failing one are not added. The rows added so
                // far stay in the grid.
                Cursor = Cursors.Default;
                ErrorReporter.Report(ex, "OnPanelClick");
            }
            CultureHelper.RestoreLocale();
            this.Cursor = Cursors.Default;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnPanelMouseDown(object sender, MouseEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnPanelMouseUp(object sender, MouseEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnPanelMouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnPanelMouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
            // The tooltip shows the panel text on one line, with each newline replaced by a space.
            PanelEx panel = sender as PanelEx; if (panel.Text.Contains(Environment.NewLine)) toolTip.SetToolTip(panel, panel.Text.Replace(Environment.NewLine, " ")); else toolTip.SetToolTip(panel, panel.Text);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnPanelResize(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnPanelPaint(object sender, PaintEventArgs e)
        {
            // Pen width is subtracted from the rectangle size so the 2-pixel border's right and
            // bottom edges stay inside the panel.
            Panel panel = sender as Panel; Pen pen = new Pen(Brushes.Black, 2); e.Graphics.DrawRectangle(pen, new Rectangle(0, 0, (panel.Width - (int)pen.Width), (panel.Height - (int)pen.Width)));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetStatusMessage(string message, bool loaded)
        {
            // Concatenating with "" turns a null message into an empty string.
            AppState.SetStoredValue("" + message + "");
            AppState.SetIsLoaded(loaded);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void ApplyFilters(Stake stake, bool isLowStake, bool includeHidden, string periodLabel, DateTime rangeStart, DateTime rangeEnd)
        {
            // The handler is detached so that setting SelectedIndex does not run
            // OnStakeSelectionChanged. Index 2 means a stake was given, 0 means low stake, and 1
            // covers the rest.
            stakeCombo.SelectedIndexChanged -= this.OnStakeSelectionChanged;
            stakeCombo.SelectedIndex = stake != null ? 2 : isLowStake ? 0 : 1;
            currentStake = stake;
            lastStakeIndex = stakeCombo.SelectedIndex;
            stakeCombo.SelectedIndexChanged += this.OnStakeSelectionChanged;

            foreach (RadioButton item in SeatRadioButtons)
            {
                // When AppState.GetIsActive is false, only SeatOneRadio and SeatTwoRadio are
                // processed.
                if (!AppState.GetIsActive() && !item.Equals(SeatOneRadio) && !item.Equals(SeatTwoRadio)) continue;
                // Each radio is checked on its own before RefreshSeatStats runs for it.
                ClearSeatRadios(); item.Checked = true;
                UCStep1.Instance.ReportStatus("" + item.Text+ "");
                RefreshSeatStats(true, stake, isLowStake, includeHidden, periodLabel, rangeStart, rangeEnd);
            }
            ClearSeatRadios();

            foreach (RadioButton item in FormatRadioButtons)
            {
                // When inactive, only FormatSevenRadio is processed.
                if (!AppState.GetIsActive() && !item.Equals(FormatSevenRadio)) continue;
                ClearFormatRadios(); item.Checked = true;
                UCStep1.Instance.ReportStatus("" + item.Text + "");
                RefreshFormatStats(true, stake, isLowStake, includeHidden, periodLabel, rangeStart, rangeEnd);
            }

            // After all radios have been cycled, the tiles, selections and both labels are
            // cleared.
            ResetPanels(); ClearSeatRadios(); ClearFormatRadios(); DeselectAllPanels(); statusLabel.Text = ""; summaryLabel.Text = "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void RefreshView()
        {
            // The low-stake flag comes from comparing the combo text with a string-table entry.
            // The first argument is false here and true in ApplyFilters.
            RefreshFormatStats(false, currentStake, stakeCombo.Text.Equals(StringTable.GetString(202818)), filterOptions.IncludeHidden, filterOptions.PeriodLabel, filterOptions.RangeStart, filterOptions.RangeEnd);
            isLoaded = true;
        }
    }
}
