/*
 * Rebuilds the hand-range grid of cell labels from filtered hand records. It has a detailed mode
 * and a summary mode, and the radio-button handlers choose between them. Each refresh clears the
 * grid rows and the other mode's filters, then resets every label to white. It then groups hands
 * by hole-card key into a hashtable of double arrays. Each group colours its label, writes its net
 * amount under the label text, and adds to the totals passed to ShowTotals. The isDetailedMode
 * flag decides which refresh OnFilterModeChanged reruns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using App.StringTables;
using Browsing;
using CkX2OuqBTAfh3tUbUNv;
using DataRecords;
using Design;
using HoldemManager.Infrastructure.Interfaces.Services.Poker.Filters;
using lEeZnmGcrTicJwrRUU;
using Resources2;
using RuntimeSettings;
using Widgets;
using ErrorHandling;

namespace CellGrid
{
    using StringTable = Resources2.StringTable;
	internal partial class BoardView : UserControl
	{
		/// <summary>
		/// The position values 5 and 6 are compared as they stand against each hand's Position in
		/// the summary refresh.
		/// </summary>
		private const PositionType FirstTrackedPosition = (PositionType)5;

		private const PositionType SecondTrackedPosition = (PositionType)6;

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void RefreshDetailedView()
		{
			// The wait cursor is restored both in the catch block and after it, so it resets
			// whether or not the refresh throws.
			this.Cursor = Cursors.WaitCursor;
			try
			{
				this.cellGrid.Rows.Clear();
				this.isDetailedMode = true;
				this.ClearPrimaryFilters();
				this.ResetLabelValues();
				// Both queries use the same primary radio states. This first query passes false
				// for the paired second flags and the last argument. The second query passes each
				// facing or hero flag twice and true last, and its results are appended to the
				// same list.
				List<HandRecord> list = HandRecord.FilterHandsByPreflopCriteria(this.pairsFilterRadio.Checked, this.defaultHandsRadio.Checked, this.allHandsRadio.Checked, this.facingCallRadio.Checked, this.facingRaiseRadio.Checked, this.connectorFilterRadio.Checked, this.gapFilterRadio.Checked, this.broadwayFilterRadio.Checked, this.facingAllInRadio.Checked, false, this.heroFoldedRadio.Checked, false, this.heroAllInRadio.Checked, false, this.heroInPotRadio.Checked, false, this.gameTypeCombo.Text.Equals(StringTable.GetString(398568)), this.playerNameCombo.Text, false);
				list.AddRange(HandRecord.FilterHandsByPreflopCriteria(this.pairsFilterRadio.Checked, this.defaultHandsRadio.Checked, this.allHandsRadio.Checked, this.facingCallRadio.Checked, this.facingRaiseRadio.Checked, this.connectorFilterRadio.Checked, this.gapFilterRadio.Checked, this.broadwayFilterRadio.Checked, this.facingAllInRadio.Checked, this.facingAllInRadio.Checked, this.heroFoldedRadio.Checked, this.heroFoldedRadio.Checked, this.heroAllInRadio.Checked, this.heroAllInRadio.Checked, this.heroInPotRadio.Checked, this.heroInPotRadio.Checked, this.gameTypeCombo.Text.Equals(StringTable.GetString(398582)), this.playerNameCombo.Text, true));
				foreach (CellLabel current in this.cellLabels)
				{
					current.BackColor = Color.White;
					current.ForeColor = Color.Black;
					current.IsHighlighted = false;
					current.Refresh();
				}
				Hashtable hashtable = new Hashtable();
				int num2 = 0;
				// Each hash entry is a five-slot array: [0] hand count, [1] net total, [2]
				// visibility code, [3] net from hidden hands, [4] net from visible hands.
				foreach (HandRecord current2 in list)
				{
					// handKeys gives the label index for a hand's hole cards. The hand is added to
					// that label's RecordBatch only when found; -1 means no matching cell.
					int num3 = this.handKeys.IndexOf(current2.GetPlayerHand().HoleCardString);
					if (num3 != -1)
					{
						CellLabel cellLabel = this.cellLabels[num3];
						RecordBatch recordBatch = cellLabel.Tag as RecordBatch;
						recordBatch.Entries.Add(current2);
					}
					if (hashtable.ContainsKey(num3))
					{
						double[] array = hashtable[num3] as double[];
						array[0] += 1.0;
						array[1] += (double)current2.GetPlayerHand().NetAmountWon;
						// Visibility code: a hidden hand sets 1. A visible hand turns 1 into 3,
						// and any other code except 3 into 2. So hidden then visible gives 3, and
						// visible alone gives 2.
						if (!current2.GetIsVisible())
						{
							array[2] = 1.0;
						}
						else
						{
							if (current2.GetIsVisible() && array[2] == 1.0)
							{
								array[2] = 3.0;
							}
							else
							{
								if (current2.GetIsVisible() && array[2] != 3.0)
								{
									array[2] = 2.0;
								}
							}
						}
						array[3] += (current2.GetIsVisible() ? 0.0 : ((double)current2.GetPlayerHand().NetAmountWon));
						array[4] += (current2.GetIsVisible() ? ((double)current2.GetPlayerHand().NetAmountWon) : 0.0);
						hashtable[num3] = array;
						num2++;
					}
					else
					{
						double[] array2 = new double[]
						{
							1.0,
							(double)current2.GetPlayerHand().NetAmountWon,
							0.0,
							0.0,
							0.0
						};
						double[] value = array2;
						// A new key is added and counted only if itemIds holds its string form. A
						// key not added here is checked again by later hands, and is added only if
						// one of them passes this test.
						if (this.itemIds.Contains(num3.ToString()))
						{
							value[2] = (double)(current2.GetIsVisible() ? 2 : 1);
							value[3] = (current2.GetIsVisible() ? 0.0 : ((double)current2.GetPlayerHand().NetAmountWon));
							value[4] = (current2.GetIsVisible() ? ((double)current2.GetPlayerHand().NetAmountWon) : 0.0);
							hashtable.Add(num3, value);
							num2++;
						}
					}
				}
				double num4 = 0.0;
				double num5 = 0.0;
				double num6 = 0.0;
				foreach (DictionaryEntry dictionaryEntry in hashtable)
				{
					// The hashtable is keyed by int, but labels for colouring are looked up
					// through itemIds as strings. Keys missing from itemIds add nothing to the
					// totals.
					int index = this.itemIds.IndexOf(dictionaryEntry.Key.ToString());
					if (index != -1)
					{
						double[] array3 = dictionaryEntry.Value as double[];
						int num7 = (int)array3[0];
						double num8 = array3[1];
						double num9 = array3[2];
						CellLabel cellLabel2 = this.cellLabels[index];
						Color backColor;
						// Code 1 gives pale green or red and code 2 gives strong green or red,
						// with black text for both. Any other code gives blue or black with white
						// text. Green or blue means the net total is above zero.
						if (num9 == 1.0)
						{
							backColor = ((num8 > 0.0) ? Color.FromArgb(170, 215, 189) : Color.FromArgb(247, 143, 143));
						}
						else
						{
							backColor = ((num9 == 2.0) ? ((num8 > 0.0) ? Color.FromArgb(33, 160, 86) : Color.FromArgb(213, 50, 50)) : ((num8 > 0.0) ? Color.Blue : Color.Black));
						}
						cellLabel2.BackColor = backColor;
						cellLabel2.ForeColor = ((num9 == 1.0) ? Color.Black : ((num9 == 2.0) ? Color.Black : Color.White));
						(cellLabel2.Tag as RecordBatch).Weight = num8;
						(cellLabel2.Tag as RecordBatch).Priority = num7;
						// The net amount is appended to the label's current text after a line
						// break. Values above 100 are rounded to whole numbers and others to one
						// decimal: 123.46 shows 123, and 12.34 shows 12.3.
						cellLabel2.Text = cellLabel2.Text + Environment.NewLine + StringTable.GetString(398596) + ((num8 > 100.0) ? Math.Round(num8, 0) : Math.Round(num8, 1)).ToString();
						num4 += num8;
						num5 += array3[3];
						num6 += array3[4];
					}
				}
				// Detailed totals pass the hand count, the net sum and zero, then the hidden-hand
				// sum and the visible-hand sum.
				this.ShowTotals(num2, num4, 0.0, num5, num6);
			}
			catch (Exception ex)
			{
				this.Cursor = Cursors.Default;
				ErrorReporter.HandleError(ex);
			}
			this.Cursor = Cursors.Default;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void RefreshSummaryView()
		{
			this.Cursor = Cursors.WaitCursor;
			try
			{
				this.isDetailedMode = false;
				this.cellGrid.Rows.Clear();
				this.ClearSecondaryFilters();
				this.ResetLabelValues();
				List<HandRecord> list = HandRecord.FilterHandsByPreflopCriteria(this.pairsFilterRadio.Checked, this.defaultHandsRadio.Checked, this.allHandsRadio.Checked, this.facingCallRadio.Checked, this.facingRaiseRadio.Checked, this.connectorFilterRadio.Checked, this.gapFilterRadio.Checked, this.broadwayFilterRadio.Checked, this.facingAllInRadio.Checked, false, this.heroFoldedRadio.Checked, false, this.heroAllInRadio.Checked, false, this.heroInPotRadio.Checked, false, this.gameTypeCombo.Text.Equals(StringTable.GetString(398602)), this.playerNameCombo.Text, false);
				foreach (CellLabel current in this.cellLabels)
				{
					current.BackColor = Color.White;
					current.ForeColor = Color.Black;
					current.IsHighlighted = false;
					current.Refresh();
				}
				// Summary entries have three slots: count, net total, and net won from the two
				// tracked positions.
				Hashtable hashtable = new Hashtable();
				int num2 = 0;
				foreach (HandRecord current2 in list)
				{
					int num3 = this.handKeys.IndexOf(current2.GetPlayerHand().HoleCardString);
					if (num3 != -1)
					{
						CellLabel cellLabel = this.cellLabels[num3];
						RecordBatch recordBatch = cellLabel.Tag as RecordBatch;
						recordBatch.Entries.Add(current2);
					}
					if (hashtable.ContainsKey(num3))
					{
						double[] array = hashtable[num3] as double[];
						array[0] += 1.0;
						array[1] += (double)current2.GetPlayerHand().NetAmountWon;
						hashtable[num3] = array;
						// Only hands at either tracked position add their net amount to slot 2. On
						// a key's first hand, slot 2 is seeded from slot 1 under the same test.
						if (current2.GetPlayerHand().Position == FirstTrackedPosition || current2.GetPlayerHand().Position == SecondTrackedPosition)
						{
							array[2] += (double)current2.GetPlayerHand().NetAmountWon;
						}
						num2++;
					}
					else
					{
						double[] array2 = new double[]
						{
							1.0,
							(double)current2.GetPlayerHand().NetAmountWon,
							0.0
						};
						double[] value = array2;
						// A new entry is added only when handKeys contains the hole-card string.
						// Hands with no matching cell are neither stored nor counted.
						if (this.handKeys.Contains(current2.GetPlayerHand().HoleCardString))
						{
							if (current2.GetPlayerHand().Position == SecondTrackedPosition || current2.GetPlayerHand().Position == FirstTrackedPosition)
							{
								value[2] = value[1];
							}
							hashtable.Add(num3, value);
							num2++;
						}
					}
				}
				double num4 = 0.0;
				double num5 = 0.0;
				foreach (DictionaryEntry dictionaryEntry in hashtable)
				{
					int index = this.itemIds.IndexOf(dictionaryEntry.Key.ToString());
					if (index != -1)
					{
						double[] array3 = dictionaryEntry.Value as double[];
						int num6 = (int)array3[0];
						double num7 = array3[1];
						CellLabel cellLabel2 = this.cellLabels[index];
						cellLabel2.BackColor = ((num7 > 0.0) ? Color.FromArgb(170, 215, 189) : Color.FromArgb(247, 143, 143));
						(cellLabel2.Tag as RecordBatch).Weight = num7;
						(cellLabel2.Tag as RecordBatch).Priority = num6;
						// Math.Abs drops the sign, so the label colour alone marks a loss. For
						// example, -12.34 shows 12.3. Values of 100 or less, including large
						// losses such as -250.55, keep one decimal.
						cellLabel2.Text = cellLabel2.Text + Environment.NewLine + StringTable.GetString(398616) + ((num7 > 100.0) ? Math.Abs(Math.Round(num7, 0)) : Math.Abs(Math.Round(num7, 1))).ToString();
						num4 += num7;
						num5 += array3[2];
					}
				}
				this.loadingOverlay.Visible = false;
				// Summary totals put the tracked-position sum in the third argument and zeros in
				// the last two.
				this.ShowTotals(num2, num4, num5, 0.0, 0.0);
			}
			catch (Exception ex)
			{
				this.Cursor = Cursors.Default;
				ErrorReporter.HandleError(ex);
			}
			this.Cursor = Cursors.Default;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void RefreshIfPending(object e, EventArgs n)
		{
			if (Guards.DesignModeChecker.IsDesignMode(this))
			{
				return;
			}
			// isBuilt marks a pending refresh. It runs only while visible, and clearing the flag
			// afterwards makes later calls do nothing until it is set again.
			if (this.Visible && this.isBuilt)
			{
				// DoEvents lets queued window messages run before the refresh starts.
				Application.DoEvents();
				this.RefreshSummaryView();
				this.isBuilt = false;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnGridCellMouseClick(object e, DataGridViewCellMouseEventArgs n)
		{
			if (n.RowIndex == -1)
			{
				return;
			}
			// Header clicks arrive with row index -1 and are ignored. Other rows carry their
			// HandRecord in Tag, and its game number is passed to ReplayHand2.
			HandRecord handRecord = this.cellGrid.Rows[n.RowIndex].Tag as HandRecord;
			LeakBusterLimit.Hm2EntryPoint.LeakBusterLimitControlWpf.Instance.ReplayHand2(handRecord.GetPlayerHand().GameNumber);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ClearSecondaryFilters()
		{
			this.facingAllInRadio.Checked = false;
			this.heroInPotRadio.Checked = false;
			this.heroAllInRadio.Checked = false;
			this.heroFoldedRadio.Checked = false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ClearPrimaryFilters()
		{
			this.defaultHandsRadio.Checked = false;
			this.gapFilterRadio.Checked = false;
			this.facingRaiseRadio.Checked = false;
			this.broadwayFilterRadio.Checked = false;
			this.pairsFilterRadio.Checked = false;
			this.facingCallRadio.Checked = false;
			this.allHandsRadio.Checked = false;
			this.connectorFilterRadio.Checked = false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnFilterModeChanged(object e, EventArgs n)
		{
			// This reruns whichever view was built last, using the current filter selection.
			if (!this.isDetailedMode)
			{
				this.RefreshSummaryView();
				return;
			}
			this.RefreshDetailedView();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnSummaryRadioChecked(object e, EventArgs n)
		{
			// Unchecking also raises CheckedChanged, so only the newly checked button goes on.
			if (!(e as RadioButton).Checked)
			{
				return;
			}
			// Unless IsTrialMode is set, only the default-hands and all-hands buttons get past
			// this point. Any other button shows the limit notice and leaves the view as it is.
			if (!AppSettings.IsTrialMode && !e.Equals(this.defaultHandsRadio) && !e.Equals(this.allHandsRadio))
			{
				new LimitNotice.LimitNoticeDialog().ShowDialog();
				return;
			}
			(e as RadioButton).CheckedChanged -= OnSummaryRadioChecked;
			// The handler is detached while the group is cleared and the sender re-checked.
			// Otherwise setting Checked to true would raise this handler again and run a second
			// refresh.
			this.ClearPrimaryFilters();
			(e as RadioButton).Checked = true;
			(e as RadioButton).CheckedChanged += OnSummaryRadioChecked;
			this.RefreshSummaryView();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnDetailRadioChecked(object e, EventArgs n)
		{
			if (!(e as RadioButton).Checked)
			{
				return;
			}
			// Outside trial mode, only the facing-all-in button passes. Any other button shows the
			// limit notice.
			if (!AppSettings.IsTrialMode && !e.Equals(this.facingAllInRadio))
			{
				new LimitNotice.LimitNoticeDialog().ShowDialog();
				return;
			}
			(e as RadioButton).CheckedChanged -= OnDetailRadioChecked;
			this.ClearSecondaryFilters();
			(e as RadioButton).Checked = true;
			(e as RadioButton).CheckedChanged += OnDetailRadioChecked;
			// The detailed refresh clears the primary filters again, so only the secondary
			// selection made here stays in effect.
			this.RefreshDetailedView();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnHelpClick(object e, EventArgs n)
		{
			BrowserForm browserForm = new BrowserForm();
			browserForm.Show();
			// The help browser is shown first, and then given two string-table entries and false
			// to load its content.
			browserForm.ShowContent(StringTable.GetString(398622), StringTable.GetString(398718), false);
		}
	}
}
