/*
 * Event handlers and helpers behind a board of cell labels, where each label's Tag holds a
 * RecordBatch and the list handKeys gives each label's key by position. The summing helpers turn
 * keys into batches and add up batch weights or the amounts of matching records. A click on a cell
 * makes it the only selected label, filters that batch's hands using the radio buttons and combo
 * boxes, and fills cellGrid with one colored row per hand. Hover handlers switch the cursor and
 * show a label's extra lines as a tooltip. LoadSettingsFile copies values found between marker
 * strings in a settings file into RuntimeSettings.AppSettings and then logs them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using App.StringTables;
using DataRecords;
using ErrorHandling;
using ConfigLoading;
using HoldemManager.Infrastructure.Enums.Services.Poker;
using HoldemManager.Infrastructure.Interfaces.Services.Poker.Filters;
using Processing;
using Security;

namespace CellGrid
{
	internal partial class BoardView : UserControl
	{
		/// <summary>
		/// Adds GetAmount for each key, so a key with no cell adds 0 and a repeated key counts
		/// again: keys with weights 1.5 and 2.0 plus one unknown key give 3.5.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private double SumWeights(string[] keys)
		{
			double total = 0.0;
			foreach (string text in keys)
			{
				total += GetAmount(text);
			}
			return total;
		}

		/// <summary>
		/// Keys with no matching cell are skipped, and with every include flag false the result is
		/// 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private double SumFilteredAmounts(string[] keys, bool includeCancelled, bool includeActive, bool includePaid, bool includeDirty, bool highlightedOnly)
		{
			double total = 0.0;
			foreach (string key in keys)
			{
				RecordBatch batch = FindHandInfo(key);
				if (batch == null)
				{
					continue;
				}
				List<HandRecord> entries = batch.Entries;
				using (List<HandRecord>.Enumerator enumerator = entries.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						HandRecord current = enumerator.Current;
						// When highlightedOnly is false, every record goes on to the flag tests.
						if (!highlightedOnly || current.IsHighlighted)
						{
							if (includeCancelled && current.IsCancelled)
							{
								total += current.Amount;
							}
							// A record matching several enabled flags is added only once, for the
							// first flag it matches.
							else if (includeActive && current.IsActive)
							{
								total += current.Amount;
							}
							else if (includePaid && current.IsPaid)
							{
								total += current.Amount;
							}
							else if (includeDirty && current.IsDirty)
							{
								total += current.Amount;
							}
						}
					}
				}
			}
			return total;
		}

		/// <summary>
		/// Relies on handKeys and cellLabels staying aligned by index, so the key at position i
		/// belongs to cellLabels[i]; gives null for an unknown key or a Tag that is not a
		/// RecordBatch.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private RecordBatch FindHandInfo(string key)
		{
			int index = handKeys.IndexOf(key);
			if (index != -1)
			{
				return cellLabels[index].Tag as RecordBatch;
			}
			return null;
		}

		/// <summary>
		/// Returns the batch's Weight rather than any record Amount, and 0 for an unknown key; it
		/// assumes the matching Tag holds a RecordBatch.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private double GetAmount(string key)
		{
			int index = handKeys.IndexOf(key);
			if (index != -1)
			{
				return (cellLabels[index].Tag as RecordBatch).Weight;
			}
			return 0.0;
		}

		/// <summary>
		/// Returns the batch's Priority, or 0 when the key has no cell.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private int GetCount(string key)
		{
			int index = handKeys.IndexOf(key);
			if (index != -1)
			{
				return (cellLabels[index].Tag as RecordBatch).Priority;
			}
			return 0;
		}

		/// <summary>
		/// Keeps only the first line of each label's text and zeroes its batch's Weight and
		/// Priority; every control in cellPanel must be a CellLabel with a RecordBatch Tag for the
		/// casts to hold.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ResetLabelValues()
		{
			foreach (Widgets.CellLabel item in cellPanel.Controls)
			{
				int index = item.Text.IndexOf(Environment.NewLine);
				if (index != -1)
				{
					item.Text = item.Text.Substring(0, index);
				}
				(item.Tag as RecordBatch).Weight = 0.0;
				(item.Tag as RecordBatch).Priority = 0;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnCellMouseClick(object sender, MouseEventArgs args)
		{
			Cursor = Cursors.WaitCursor;
			// Clears the selection on every label before marking the sender, so only one cell
			// stays selected and redrawn.
			foreach (Widgets.CellLabel item in cellLabels)
			{
				item.IsSelected = false;
				item.Refresh();
			}
			(sender as Widgets.CellLabel).IsSelected = true;
			(sender as Widgets.CellLabel).Refresh();
			RecordBatch batch = (sender as Widgets.CellLabel).Tag as RecordBatch;
			// The filter receives each radio button's state, the clicked batch's Source, whether
			// the game type text equals one string-table entry, and the chosen player name.
			List<HandRecord> list = HandRecord.FilterHandsByHoleCardAndCriteria(pairsFilterRadio.Checked, defaultHandsRadio.Checked, allHandsRadio.Checked, facingCallRadio.Checked, facingRaiseRadio.Checked, connectorFilterRadio.Checked, gapFilterRadio.Checked, broadwayFilterRadio.Checked, facingAllInRadio.Checked, heroFoldedRadio.Checked, heroAllInRadio.Checked, heroInPotRadio.Checked, batch.Source, gameTypeCombo.Text.Equals(Resources2.StringTable.GetString(397886)), playerNameCombo.Text);
			HandListProcessor.Process(list);
			cellGrid.EnableHeadersVisualStyles = false;
			// Old rows are removed first so that the grid shows only the clicked cell's hands.
			cellGrid.Rows.Clear();
			try
			{
				Image holeImage = null;
				using (List<HandRecord>.Enumerator enumerator = list.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						HandRecord hand = enumerator.Current;
						string[] holeCards;
						// Hole cards that are null or not exactly two entries become an empty
						// array, and that empty array is what GetCardsImage receives.
						if (hand.GetPlayerHand().HoleCardsAsIntArray == null || hand.GetPlayerHand().HoleCardsAsIntArray.Length != 2)
						{
							holeCards = new string[0];
						}
						else
						{
							string[] cards = new string[2]
							{
								hand.GetPlayerHand().HoleCardsAsIntArray[0].ToString(CultureInfo.InvariantCulture),
								null
							};
							cards[1] = hand.GetPlayerHand().HoleCardsAsIntArray[1].ToString(CultureInfo.InvariantCulture);
							holeCards = cards;
						}
						holeImage = HandRecord.GetCardsImage(holeCards);
						string[] winningCards;
						if (hand.GetPlayerHand().WinningHoleCards == null || hand.GetPlayerHand().WinningHoleCards.Length != 2)
						{
							winningCards = new string[0];
						}
						else
						{
							string[] cards2 = new string[2]
							{
								hand.GetPlayerHand().WinningHoleCards[0].ToString(CultureInfo.InvariantCulture),
								null
							};
							cards2[1] = hand.GetPlayerHand().WinningHoleCards[1].ToString(CultureInfo.InvariantCulture);
							winningCards = cards2;
						}
						Image winningImage = HandRecord.GetCardsImage(winningCards);
						string[] flopCards;
						// The flop needs exactly three cards; any other count gives an empty card
						// list.
						if (hand.GetPlayerHand().FlopCardsAsIntArray == null || hand.GetPlayerHand().FlopCardsAsIntArray.Length != 3)
						{
							flopCards = new string[0];
						}
						else
						{
							string[] cards3 = new string[3]
							{
								hand.GetPlayerHand().FlopCardsAsIntArray[0].ToString(CultureInfo.InvariantCulture),
								null,
								null
							};
							cards3[1] = hand.GetPlayerHand().FlopCardsAsIntArray[1].ToString(CultureInfo.InvariantCulture);
							cards3[2] = hand.GetPlayerHand().FlopCardsAsIntArray[2].ToString(CultureInfo.InvariantCulture);
							flopCards = cards3;
						}
						Image flopImage = HandRecord.GetCardsImage(flopCards);
						// The river and turn cards are converted without any presence check,
						// unlike the hole, winning and flop cards.
						Image riverImage = HandRecord.GetCardsImage(new string[1]
						{
							hand.GetPlayerHand().RiverCard.ToString(CultureInfo.InvariantCulture)
						});
						Image turnImage = HandRecord.GetCardsImage(new string[1]
						{
							hand.GetPlayerHand().TurnCard.ToString(CultureInfo.InvariantCulture)
						});
						// Any facing-action value outside the listed cases leaves the column text
						// empty.
						string facingText = "";
						switch (hand.GetPlayerHand().PreflopActionFacingPlayer)
						{
						case PreflopActionFacingPlayerType.Villain:
							facingText = Resources2.StringTable.GetString(397900);
							break;
						case PreflopActionFacingPlayerType.HeroDidNotActYet:
							facingText = Resources2.StringTable.GetString(397920);
							break;
						case PreflopActionFacingPlayerType.Heroo:
							facingText = Resources2.StringTable.GetString(397940);
							break;
						case PreflopActionFacingPlayerType.Unopened:
							facingText = Resources2.StringTable.GetString(397976);
							break;
						case PreflopActionFacingPlayerType.Raised:
							facingText = Resources2.StringTable.GetString(398000);
							break;
						case PreflopActionFacingPlayerType.Called:
							facingText = Resources2.StringTable.GetString(398024);
							break;
						default:
							facingText = "";
							break;
						}
						// Positions outside the six listed cases leave the position column empty.
						string positionText = "";
						switch (hand.GetPlayerHand().Position)
						{
						case PositionType.BB:
							positionText = Resources2.StringTable.GetString(398044);
							break;
						case PositionType.BTN:
							positionText = Resources2.StringTable.GetString(398052);
							break;
						case PositionType.SB:
							positionText = Resources2.StringTable.GetString(398062);
							break;
						case PositionType.One:
							positionText = Resources2.StringTable.GetString(398070);
							break;
						case PositionType.Two:
							positionText = Resources2.StringTable.GetString(398078);
							break;
						case PositionType.Three:
							positionText = Resources2.StringTable.GetString(398086);
							break;
						default:
							positionText = "";
							break;
						}
						// Column order follows the grid's columns; the big-blind column is net won
						// divided by the big blind (250 over 100 gives 2.5), EV is stored in cents
						// and shown as units rounded to two places (1234 gives 12.34), an all-in
						// street of 0 and an equity of -1 both leave their cells empty.
						int index = cellGrid.Rows.Add(hand.GetPlayerHand().HandTimestamp, hand.GetPlayerHand().GameTypeDescription, holeImage, hand.GetPlayerHand().PreflopActionsString, flopImage, hand.GetPlayerHand().FlopActionsString, turnImage, hand.GetPlayerHand().TurnActionsString, riverImage, hand.GetPlayerHand().RiverActionsString, hand.GetPlayerHand().NetAmountWon, hand.GetPlayerHand().NetAmountWon / hand.GetPlayerHand().HandBigBlindSize, Math.Round(hand.GetPlayerHand().EVDifferenceInCents / 100.0, 2), positionText, facingText, hand.GetPlayerHand().preflop_action_string(), (hand.GetPlayerHand().StreetWentAllIn != 0) ? hand.GetPlayerHand().StreetWentAllIn.ToString() : "", (hand.GetPlayerHand().EquityPCTWhenAllin != -1) ? (hand.GetPlayerHand().EquityPCTWhenAllin / 100).ToString() : "", hand.GetPlayerHand().WinningPlayerName, winningImage, hand.GetPlayerHand().WinningPlayerNetAmountWon);
						// The constructed decimal is zero, so a net result of zero or more gives
						// the green background and a loss gives the red one.
						cellGrid.Rows[index].DefaultCellStyle.BackColor = ((!(hand.GetPlayerHand().NetAmountWon < new decimal(0, 0, 0, false, 0))) ? Color.FromArgb(170, 215, 189) : Color.FromArgb(247, 143, 143));
						// The same zero test colors the text of one named column dark green or
						// dark red.
						cellGrid.Rows[index].Cells[Resources2.StringTable.GetString(398094)].Style.ForeColor = ((!(hand.GetPlayerHand().NetAmountWon < new decimal(0, 0, 0, false, 0))) ? Color.DarkGreen : Color.DarkRed);
						// The row keeps its HandRecord in Tag so that later handlers can get the
						// hand back from a row.
						cellGrid.Rows[index].Tag = hand;
						cellGrid.Rows[index].Selected = false;
					}
				}
			}
			catch (Exception ex)
			{
				// Rows added before the failure stay in the grid; the cursor is restored and the
				// error is handed to ErrorReporter.
				Cursor = Cursors.Default;
				ErrorReporter.HandleError(ex);
			}
			// This runs after a handled error as well, so the wait cursor never stays.
			Cursor = Cursors.Default;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnSeatMouseDown(object sender, MouseEventArgs args)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnSeatMouseUp(object sender, MouseEventArgs args)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnSeatLeave(object sender, EventArgs args)
		{
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Text after the first newline becomes the tooltip, and the +2 skips the two-character
		/// Windows newline; a single-line label keeps any tooltip it was given before.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnSeatEnter(object sender, EventArgs args)
		{
			Cursor = Cursors.Hand;
			Label label = sender as Label;
			if (label.Text.Contains(Environment.NewLine))
			{
				labelToolTip.SetToolTip(label, label.Text.Substring(label.Text.IndexOf(Environment.NewLine) + 2));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnPanelLoad(object sender, EventArgs args)
		{
		}

		/// <summary>
		/// Draws a 2-pixel black frame; taking the pen width off the size keeps the right and
		/// bottom edges inside the panel.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnPanelPaint(object sender, PaintEventArgs args)
		{
			Panel panel = sender as Panel;
			Pen pen = new Pen(Brushes.Black, 2f);
			args.Graphics.DrawRectangle(pen, new Rectangle(0, 0, panel.Width - (int)pen.Width, panel.Height - (int)pen.Width));
		}

		/// <summary>
		/// Stores the message wrapped between two string-table entries in ExtraPath, then passes
		/// the flag on to SetStatusFlag.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void LogStatus(string message, bool flag)
		{
			RuntimeSettings.AppSettings.ExtraPath = Resources2.StringTable.GetString(398118) + message + Resources2.StringTable.GetString(398124);
			RuntimeSettings.AppSettings.SetStatusFlag(flag);
		}

		/// <summary>
		/// A null path means the fixed file name under BaseDirectory is read instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void LoadSettingsFile(string path)
		{
			Support.Logger.Log(Resources2.StringTable.GetString(398130));
			try
			{
				string text = ((path != null) ? File.ReadAllText(path) : File.ReadAllText(RuntimeSettings.AppSettings.BaseDirectory + Resources2.StringTable.GetString(398162)));
				// The server, replay folder and profile values are read from the section between
				// these two markers; the help URL is read from the whole text.
				string text2 = ConfigCrypto.ExtractBetween(text, Resources2.StringTable.GetString(398222), Resources2.StringTable.GetString(398292), false);
				RuntimeSettings.AppSettings.ServerAddress = ConfigCrypto.ExtractBetween(text2, Resources2.StringTable.GetString(398316), Resources2.StringTable.GetString(398334), false);
				RuntimeSettings.AppSettings.ReplayFolder = ConfigCrypto.ExtractBetween(text2, Resources2.StringTable.GetString(398340), Resources2.StringTable.GetString(398352), false);
				RuntimeSettings.AppSettings.ProfileName = ConfigCrypto.ExtractBetween(text2, Resources2.StringTable.GetString(398358), Resources2.StringTable.GetString(398372), false);
				// The skin name uses an empty end marker, unlike the other fields.
				RuntimeSettings.AppSettings.SkinName = ConfigCrypto.ExtractBetween(text2, Resources2.StringTable.GetString(398378), string.Empty, false);
				RuntimeSettings.AppSettings.HelpUrl = ConfigCrypto.ExtractBetween(text, Resources2.StringTable.GetString(398390), Resources2.StringTable.GetString(398458), false);
			}
			catch (Exception ex)
			{
				// A failure partway through leaves the fields not yet read with their earlier
				// values.
				ErrorReporter.HandleError(ex);
			}
			// Logs whatever AppSettings holds, even if reading failed and the fields are stale or
			// unset.
			Support.Logger.Log(Resources2.StringTable.GetString(398482) + RuntimeSettings.AppSettings.ServerAddress + Resources2.StringTable.GetString(398500) + RuntimeSettings.AppSettings.ProfileName + Resources2.StringTable.GetString(398516) + RuntimeSettings.AppSettings.ReplayFolder + Resources2.StringTable.GetString(398530) + RuntimeSettings.AppSettings.SkinName + Resources2.StringTable.GetString(398544) + RuntimeSettings.AppSettings.HelpUrl);
		}
	}
}
