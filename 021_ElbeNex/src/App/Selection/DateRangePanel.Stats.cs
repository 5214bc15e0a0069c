/*
 * Rebuilds the hand-group statistics shown on the panel's tagged tiles, filtered either by the
 * format radios or by the seat radios, then saves a sizing entry and asks UCStep1 to load step 6.
 * Both refresh paths clear the hands grid and the other radio group, reset the tiles and fetch
 * hands from HandRecord. Each hand is placed on the StatNode whose Name and Street match its hole
 * cards, then per-tile values are computed, coloured and labelled. Stake-combo and seat-radio
 * changes reach these paths through ApplyPendingRefresh or ReloadStats, and the isLoaded flag
 * chooses between a seat reload and RefreshView.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Activation2;
using DevComponents.DotNetBar;
using HandGrouping;
using ElbeNex;
using ElbeNex.HM2;
using ElbeNex.Logic;
using LocaleSettings;
using PokerHandRecords;
using Prompts;
using Guards;
using ActionSizing;
using StakeSelector;
using ErrorHandling;
using xnUFey56tuCMmBRVrod;


namespace App.Selection
{
    using StringTable = xnUFey56tuCMmBRVrod.StringTable;
	internal partial class DateRangePanel : UserControl
	{
		/// <summary>
		/// Does nothing unless a format radio is checked. It fetches hands twice from
		/// GetExtendedHands, with the last argument false and then true, and joins both lists
		/// before bucketing them.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void RefreshFormatStats(bool force, Stake stake, bool stakeOption, bool includeHidden, string period, DateTime start, DateTime end)
		{
			bool noneChecked = true;
			RadioButton[] array = this.FormatRadioButtons;
			for (int j = 0; j < array.Length; j++)
			{
				RadioButton radio = array[j];
				if (radio.Checked)
				{
					noneChecked = false;
					break;
				}
			}
			bool flag = !noneChecked;
			if (flag)
			{
				// Locale overrides bracket the whole refresh, and RestoreLocale sits after the
				// catch, so it also runs after an exception has been reported.
				CultureHelper.ApplyLocaleOverrides();
				this.Cursor = Cursors.WaitCursor;
				this.infoPopup.Hide();
				try
				{
					this.handsGrid.Rows.Clear();
					// Clearing the seat radios keeps the two filter groups exclusive, so a format
					// refresh leaves no seat selected.
					this.ClearSeatRadios();
					this.ResetPanels();
					List<ExHm2PlayerHand> list = HandRecord.GetExtendedHands(this.FormatSevenRadio.Checked, this.FormatEightRadio.Checked, this.FormatNineRadio.Checked, stakeOption, includeHidden, period, start, end, this.currentStake, false);
					list.AddRange(HandRecord.GetExtendedHands(this.FormatSevenRadio.Checked, this.FormatEightRadio.Checked, this.FormatNineRadio.Checked, stakeOption, includeHidden, period, start, end, this.currentStake, true));
					this.DeselectAllPanels();
					// Each hand is checked against the tiles in order and added only to the first
					// tile whose Name equals the hand's singular hole-card name and whose Street
					// equals its bucket. The break stops a hand from counting twice, and hands
					// that match no tile are left out of every total.
					foreach (ExHm2PlayerHand hand in list)
					{
						foreach (PanelEx panel in this.GetTaggedPanels())
						{
							string singularName = OmahaGroupHands.Instance.GetSingularName(hand.Hm2PlayerHand.HoleCardString);
							HandRecord.HandBucket kind = OmahaGroupHands.Instance.GetHandKind(hand.Hm2PlayerHand.HoleCardString);
							StatNode node = panel.Tag as StatNode;
							if (singularName == node.Name && kind == node.Street)
							{
								// Weight sums NetAmountWon, Count sums TotalBbs, and Total counts
								// hands.
								node.Weight += hand.NetAmountWon;
								node.Count += hand.TotalBbs;
								node.Total++;
								node.Hands.Add(hand);
								if (!node.GetExpanded())
								{
									node.SetExpanded(true);
								}
								// Hands with Comp set go to Children[1] and all others to
								// Children[0], so the two children split the parent's totals.
								StatNode child = node.Children[hand.Comp ? 1 : 0];
								child.Weight += hand.NetAmountWon;
								child.Count += hand.TotalBbs;
								child.Total++;
								child.Hands.Add(hand);
								break;
							}
						}
					}
					double totalWeight = 0.0;
					double ownWeight = 0.0;
					double compWeight = 0.0;
					double totalCount = 0.0;
					int totalHands = 0;
					foreach (PanelEx panel in this.GetTaggedPanels())
					{
						StatNode node = panel.Tag as StatNode;
						// Tiles with no hands are skipped, which keeps them out of the sums and
						// avoids dividing by a zero Total.
						if (node.Total > 0)
						{
							totalWeight += node.Weight;
							ownWeight += node.Children[0].Weight;
							compWeight += node.Children[1].Weight;
							totalCount += node.Count;
							totalHands += node.Total;
							// Value is big blinds per 100 hands on this tile; for example, Count
							// 3.5 over Total 7 gives 3.5 × 100 / 7 = 50, shown as 50.
							node.Value = node.Count * 100.0 / (double)node.Total;
							// The value line is appended to the tile's current text, after
							// ResetPanels has run earlier in this refresh.
							panel.Text = string.Concat(new string[]
							{
								panel.Text,
								Environment.NewLine,
								Math.Round(node.Value, 2).ToString(),
								StringTable.n6IpLpbJd(202832)
							});
						}
					}
					this.ColorPanels();
					this.ShowNetResult(totalWeight, true);
					// Each selection string becomes a row that pairs it with the overall net
					// total.
					List<string> series = this.BuildSelections(true);
					List<object[]> rows = new List<object[]>();
					foreach (string text in series)
					{
						rows.Add(new object[]
						{
							totalWeight,
							text
						});
					}
					// Uses the first checked radio in the order seven, eight, nine; with none
					// checked the format is 0 and no sizing is saved.
					int format = this.FormatSevenRadio.Checked ? 7 : (this.FormatEightRadio.Checked ? 8 : (this.FormatNineRadio.Checked ? 9 : 0));
					if (format != 0)
					{
						// For example, totalCount 12 over totalHands 40 gives 12 × 100 / 40 = 30.
						double countRate = (double)totalCount * 100.0 / (double)totalHands;
						SizingEntry sizingEntry = new SizingEntry(format, totalWeight, countRate);
						SizingEntry.SaveSizing(sizingEntry, rows, stakeOption, stake);
						UCStep1.Instance.LoadStep(false, 6);
					}
				}
				catch (Exception ex)
				{
					// The cursor is reset before the error is reported, so the wait cursor is not
					// left showing.
					this.Cursor = Cursors.Default;
					ErrorReporter.Report(ex, StringTable.n6IpLpbJd(202850));
				}
				CultureHelper.RestoreLocale();
				this.Cursor = Cursors.Default;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ReloadStats()
		{
			// Always takes the seat path. stakeOption is true when the combo text equals one fixed
			// string-table entry, and isLoaded is then cleared, so the next ApplyPendingRefresh
			// calls ReloadStats again.
			this.RefreshSeatStats(false, this.currentStake, this.stakeCombo.Text.Equals(StringTable.n6IpLpbJd(202890)), this.filterOptions.IncludeHidden, this.filterOptions.PeriodLabel, this.filterOptions.RangeStart, this.filterOptions.RangeEnd);
			this.isLoaded = false;
		}

		/// <summary>
		/// Mirrors RefreshFormatStats but clears the format radios, calls GetNetHandsByAction once
		/// with the stake argument, and neither fills Children nor expands tiles.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void RefreshSeatStats(bool force, Stake stake, bool stakeOption, bool includeHidden, string period, DateTime start, DateTime end)
		{
			bool noneChecked = true;
			RadioButton[] array = this.SeatRadioButtons;
			for (int j = 0; j < array.Length; j++)
			{
				RadioButton radio = array[j];
				if (radio.Checked)
				{
					noneChecked = false;
					break;
				}
			}
			if (!noneChecked)
			{
				CultureHelper.ApplyLocaleOverrides();
				this.Cursor = Cursors.WaitCursor;
				try
				{
					this.handsGrid.Rows.Clear();
					this.ClearFormatRadios();
					this.ResetPanels();
					List<ExHm2PlayerHand> list = HandRecord.GetNetHandsByAction(this.SeatOneRadio.Checked, this.SeatTwoRadio.Checked, this.SeatThreeRadio.Checked, this.SeatFourRadio.Checked, this.SeatSixRadio.Checked, this.SeatFiveRadio.Checked, stakeOption, includeHidden, period, start, end, stake);
					this.DeselectAllPanels();
					foreach (ExHm2PlayerHand hand in list)
					{
						foreach (PanelEx panel in this.GetTaggedPanels())
						{
							string singularName = OmahaGroupHands.Instance.GetSingularName(hand.Hm2PlayerHand.HoleCardString);
							HandRecord.HandBucket kind = OmahaGroupHands.Instance.GetHandKind(hand.Hm2PlayerHand.HoleCardString);
							StatNode node = panel.Tag as StatNode;
							if (singularName == node.Name && kind == node.Street)
							{
								node.Weight += hand.NetAmountWon;
								node.Count += hand.TotalBbs;
								node.Total++;
								node.Hands.Add(hand);
								break;
							}
						}
					}
					double totalWeight = 0.0;
					double totalCount = 0.0;
					int totalHands = 0;
					foreach (PanelEx panel in this.GetTaggedPanels())
					{
						StatNode node = panel.Tag as StatNode;
						if (node.Total > 0)
						{
							totalWeight += node.Weight;
							totalCount += node.Count;
							totalHands += node.Total;
							node.Value = node.Count * 100.0 / (double)node.Total;
							panel.Text = string.Concat(new string[]
							{
								panel.Text,
								Environment.NewLine,
								Math.Round(node.Value, 2).ToString(),
								StringTable.n6IpLpbJd(202904)
							});
						}
					}
					this.ColorPanels();
					// The second argument is false here and true on the format path.
					this.ShowNetResult(totalWeight, false);
					List<string> series = this.BuildSelections(false);
					List<object[]> rows = new List<object[]>();
					foreach (string text in series)
					{
						rows.Add(new object[]
						{
							totalWeight,
							text
						});
					}
					// Uses the first checked radio from one to five, and 6 when none of those is
					// checked.
					int seat = this.SeatOneRadio.Checked ? 1 : (this.SeatTwoRadio.Checked ? 2 : (this.SeatThreeRadio.Checked ? 3 : (this.SeatFourRadio.Checked ? 4 : (this.SeatFiveRadio.Checked ? 5 : 6))));
					if (seat != 0)
					{
						double countRate = (double)totalCount * 100.0 / (double)totalHands;
						SizingEntry sizingEntry = new SizingEntry(seat, totalWeight, countRate);
						SizingEntry.SaveSizing(sizingEntry, rows, stakeOption, stake);
						UCStep1.Instance.LoadStep(false, 6);
					}
				}
				catch (Exception ex)
				{
					this.Cursor = Cursors.Default;
					ErrorReporter.Report(ex, StringTable.n6IpLpbJd(202922));
				}
				this.Cursor = Cursors.Default;
				CultureHelper.RestoreLocale();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void RefreshPanelLabels()
		{
			// A control that is not a PanelEx makes the cast throw, and a panel with a null Tag is
			// skipped.
			foreach (object obj in this.pnlGraphAttachHolder.Controls)
			{
				PanelEx panelEx = (PanelEx)obj;
				bool flag = panelEx.Tag == null;
				if (!flag)
				{
					StatNode node = panelEx.Tag as StatNode;
					// Only tiles whose text already holds the marker string get a second line. In
					// percentMode it shows Value rounded to one decimal; otherwise it shows Weight
					// rounded to two decimals with a fixed format.
					if (panelEx.Text.Contains(StringTable.n6IpLpbJd(202962)))
					{
						panelEx.Text = node.Label;
						panelEx.Text = panelEx.Text + Environment.NewLine + (UCStep1.percentMode ? (Math.Round(node.Value, 1) + StringTable.n6IpLpbJd(202984)) : Math.Round(node.Weight, 2).ToString(StringTable.n6IpLpbJd(202970)));
					}
					else
					{
						panelEx.Text = node.Label;
					}
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnIdleUpdate(object sender, EventArgs e)
		{
			// Runs only outside the designer. When the panel is visible, a refresh is pending and
			// refresh is not suppressed, it pumps messages once and clears the pending flag.
			bool flag = !DesignModeChecker.IsDesignMode(this);
			if (flag)
			{
				if (this.Visible && this.isIdleRefreshPending && !this.suppressRefresh)
				{
					Application.DoEvents();
					this.isIdleRefreshPending = false;
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnHandRowClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			// Header clicks report row -1 and are ignored.
			bool flag = e.RowIndex == -1;
			if (!flag)
			{
				// The row's Tag holds the hand, and that hand's game number is replayed.
				ExHm2PlayerHand hand = this.handsGrid.Rows[e.RowIndex].Tag as ExHm2PlayerHand;
				AppEnv.Instance.LeakBusterCallback.ReplayHand2(hand.Hm2PlayerHand.GameNumber);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ClearFormatRadios()
		{
			this.FormatSevenRadio.Checked = false;
			this.FormatEightRadio.Checked = false;
			this.FormatNineRadio.Checked = false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ClearSeatRadios()
		{
			this.SeatOneRadio.Checked = false;
			this.SeatTwoRadio.Checked = false;
			this.SeatThreeRadio.Checked = false;
			this.SeatFourRadio.Checked = false;
			this.SeatSixRadio.Checked = false;
			this.SeatFiveRadio.Checked = false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnStakeSelectionChanged(object sender, EventArgs e)
		{
			// Index 2 opens a stake dialog built from the current filter options, and the chosen
			// stake becomes currentStake. Any other index clears currentStake.
			if (this.stakeCombo.SelectedIndex == 2)
			{
				StakeSelectionDialog stakeDialog = new StakeSelectionDialog(Stake.GetAllStakes(this.filterOptions.IsAllTime, this.filterOptions.RangeStart, this.filterOptions.RangeEnd, this.filterOptions.PeriodLabel, this.filterOptions.LastNumber, this.filterOptions.IncludeHidden));
				if (stakeDialog.IsDisposed || stakeDialog.ShowDialog() != DialogResult.OK)
				{
					// On cancel the handler is detached while the old index is restored, so the
					// restore does not re-enter this handler and reopen the dialog.
					this.stakeCombo.SelectedIndexChanged -= this.OnStakeSelectionChanged;
					this.stakeCombo.SelectedIndex = this.lastStakeIndex;
					this.stakeCombo.SelectedIndexChanged += this.OnStakeSelectionChanged;
					return;
				}
				this.currentStake = stakeDialog.SelectedStake;
			}
			else
			{
				this.currentStake = null;
			}
			this.ApplyPendingRefresh();
			// lastStakeIndex is updated only after an accepted change, so a cancelled dialog
			// returns to the last accepted choice.
			this.lastStakeIndex = this.stakeCombo.SelectedIndex;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ApplyPendingRefresh()
		{
			if (!this.isLoaded)
			{
				this.ReloadStats();
			}
			else
			{
				this.RefreshView();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnSeatRadioChanged(object sender, EventArgs e)
		{
			// Work is done only when the sender reports unchecked; a checked sender falls through
			// with no action.
			bool flag = (sender as RadioButton).Checked;
			if (!flag)
			{
				// Without an active AppState, only seats one and two reload. Any other seat shows
				// ConfirmForm instead and leaves the radios as they are.
				bool flag2 = !AppState.GetIsActive() && !sender.Equals(this.SeatOneRadio) && !sender.Equals(this.SeatTwoRadio);
				if (flag2)
				{
					ConfirmForm confirmForm = new ConfirmForm();
					confirmForm.ShowDialog();
				}
				else
				{
					// Clears every seat radio first so only the clicked one ends up checked before
					// the reload.
					this.ClearSeatRadios();
					(sender as RadioButton).Checked = true;
					this.ReloadStats();
				}
			}
		}
	}
}
