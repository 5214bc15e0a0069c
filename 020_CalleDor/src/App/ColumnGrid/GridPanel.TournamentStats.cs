/*
 * Builds per-hole-card statistics for a grid of labelled buttons and lists single hands in a data
 * grid, as one part of the GridPanel control. LoadTournamentStats fetches filtered hands through
 * HandSummary.FilterLeakingHands, groups them by hole cards, colours each matching button, stores
 * the figures in the button's RecordLookup Tag and saves a warning record for the checked extra
 * radio. ApplyFilters drives those loads once per radio, then returns the buttons and labels to a
 * blank state. Clicking a button fills handGrid through FillHandGrid, and hovering shows the
 * figure a load appended to the button's text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using App.Controls;
using AppHost = CalleDor._;
using Busy;
using HandHistory;
using HoldemManager.Infrastructure.Enums.Services.Poker;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using HoldemManager.Infrastructure.Interfaces.Services.Poker.Filters;
using CalleDor;

namespace App.ColumnGrid
{
  using Assets = CalleDor._5;
  internal partial class GridPanel : UserControl
  {
    /// <summary>
    /// Reads the Weight held on the matching button's Tag, which LoadTournamentStats sets to the
    /// summed net amount won for that group; it is 0 again after ResetButtons.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private double GetWeight(string key)
    {
      // cellTexts must share its order with buttons. A key not found yields 0.
      int index;
      return (index = this.cellTexts.IndexOf(key)) != -1 ? (double) ((Lookup.RecordLookup) this.buttons[index].Tag).Weight : 0.0;
    }

    /// <summary>
    /// Same lookup as GetWeight but returns Rank, which LoadTournamentStats sets to the number of
    /// hands grouped under the button.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private int GetRank(string key)
    {
      int index;
      return (index = this.cellTexts.IndexOf(key)) != -1 ? ((Lookup.RecordLookup) this.buttons[index].Tag).Rank : 0;
    }

    /// <summary>
    /// Undoes per-load decoration by cutting each label's text back to the part before its first
    /// line break, and sets Weight and Rank to 0. Every control in gridPanel must be a
    /// BorderedLabel with a RecordLookup Tag, or the foreach cast or the property set throws.
    /// TotalBigBlinds is not touched here.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ResetButtons()
    {
      foreach (BorderedLabel control in this.gridPanel.Controls)
      {
        int length;
        // Without this cut, each load would append another figure below the previous one.
        if ((length = control.Text.IndexOf(Environment.NewLine)) != -1)
          control.Text = control.Text.Substring(0, length);
        (control.Tag as Lookup.RecordLookup).Weight = 0.0;
        (control.Tag as Lookup.RecordLookup).Rank = 0;
      }
    }

    /// <summary>
    /// Marks the clicked button as the only bordered one and lists its hands. The filter call
    /// passes each extra radio's state twice and true, as the second query in LoadTournamentStats
    /// does, but with the button's lookup.Source where that query passes null.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnButtonMouseClick(object sender, MouseEventArgs e)
    {
      // Paired with RestoreCulture below; filtering and grid filling run under the culture
      // ApplyEnglishCulture sets.
      LocaleSwitcher.ApplyEnglishCulture();
      this.Cursor = Cursors.WaitCursor;
      // Borders are cleared on every button first so only the sender ends up highlighted; Refresh
      // repaints each label at once.
      foreach (BorderedLabel button in this.buttons)
      {
        button.ShowBorder = false;
        button.Refresh();
      }
      (sender as BorderedLabel).ShowBorder = true;
      (sender as BorderedLabel).Refresh();
      // The sender's Tag must be a RecordLookup; its Source is the last filter argument.
      Lookup.RecordLookup lookup = (sender as BorderedLabel).Tag as Lookup.RecordLookup;

      var summaryHands = HandSummary.FilterLeakingHands(
        this.currentStake, 
        this.handTypeAllRadio.Checked, 
        this.handTypeRaiseRadio.Checked, 
        this.handTypeCallRadio.Checked, 
        this.handTypeSqueezeRadio.Checked, 
        this.handTypeThreeBetRadio.Checked, 
        this.handTypeFourBetRadio.Checked, 
        this.handTypeLimpRadio.Checked, 
        this.handTypeBlindRadio.Checked,
         this.extraRadio1.Checked,  this.extraRadio1.Checked, 
         this.extraRadio2.Checked, this.extraRadio2.Checked, this.extraRadio3.Checked, this.extraRadio3.Checked, this.extraRadio4.Checked, this.extraRadio4.Checked,
          this.DateRangeCombo.Text.Equals(StringTable.StringTable.Get(133226)),
           this.filterOptions.IncludeTime, this.filterOptions.Period, this.filterOptions.RangeStart, this.filterOptions.RangeEnd, true, lookup.Source);
      this.FillHandGrid(summaryHands);
      LocaleSwitcher.RestoreCulture();
      this.Cursor = Cursors.Default;
    }

    /// <summary>
    /// Replaces handGrid's rows with one row per hand, holding card images, street actions, money
    /// figures, position and all-in data, with the IHM2PlayerHand kept in the row Tag. On an
    /// exception the loop stops, rows already added remain, the cursor is reset and the error is
    /// reported, not rethrown.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void FillHandGrid(List<HandSummary> allHands)
    {
      this.handGrid.Rows.Clear();

      AppHost.Logger.Log(StringTable.StringTable.Get(133240) + allHands.Count.ToString());
      try
      {
      foreach (HandSummary summaryHand in allHands)
      {
        IHM2PlayerHand hand = summaryHand.PlayerHand;
        // Hole cards are read without a length check, so HoleCardsAsIntArray needs at least two
        // entries; the winning and flop cards below fall back to an empty array unless they have
        // exactly two or three entries.
        Image image2 = HandSummary.CardsImage(new string[2]
        {
          hand.HoleCardsAsIntArray[0].ToString(),
          hand.HoleCardsAsIntArray[1].ToString()
        });
        Image image3 = HandSummary.CardsImage(hand.WinningHoleCards == null || hand.WinningHoleCards.Length != 2 ? new string[0] : new string[2]
        {
          hand.WinningHoleCards[0].ToString(),
          hand.WinningHoleCards[1].ToString()
        });
        Image image4 = HandSummary.CardsImage(hand.FlopCardsAsIntArray == null || hand.FlopCardsAsIntArray.Length != 3 ? new string[0] : new string[3]
        {
          hand.FlopCardsAsIntArray[0].ToString(),
          hand.FlopCardsAsIntArray[1].ToString(),
          hand.FlopCardsAsIntArray[2].ToString()
        });
        // image5 holds the river and image6 the turn; Rows.Add places image6 first so the turn
        // column comes before the river column.
        Image image5 = HandSummary.CardsImage(new string[1]
        {
          hand.RiverCard.ToString()
        });
        Image image6 = HandSummary.CardsImage(new string[1]
        {
          hand.TurnCard.ToString()
        });
        // Maps who faces the preflop action to a display string; any value not listed leaves the
        // cell blank.
        string s1 = "";
        switch (hand.PreflopActionFacingPlayer)
        {
          case PreflopActionFacingPlayerType.PlayerSameAsPreviousRaiserButWantsThirdAction:
            s1 = StringTable.StringTable.Get(133258);
            break;
          case PreflopActionFacingPlayerType.PlayerInTheBigBlindIsFacingTheAction:
            s1 = StringTable.StringTable.Get(133278);
            break;
          case PreflopActionFacingPlayerType.PlayerInTheSmallBlindWantsAction:
            s1 = StringTable.StringTable.Get(133298);
            break;
          case PreflopActionFacingPlayerType.PlayerInTheSmallBlindIsFacingTheAction:
            s1 = StringTable.StringTable.Get(133334);
            break;
          case PreflopActionFacingPlayerType.PlayerInTheBigBlindWantsAction:
            s1 = StringTable.StringTable.Get(133358);
            break;
          case PreflopActionFacingPlayerType.NotApplicable:
            s1 = StringTable.StringTable.Get(133382);
            break;
          default:
            s1 = "";
            break;
        }
        // Only these six positions have a label; any other position value shows blank.
        string s2 = "";
        switch (hand.Position)
        {
          case PositionType.UnderTheGun:
            s2 = StringTable.StringTable.Get(133402);
            break;
          case PositionType.Cutoff:
            s2 = StringTable.StringTable.Get(133410);
            break;
          case PositionType.Hijack:
            s2 = StringTable.StringTable.Get(133420);
            break;
          case PositionType.Dealer:
            s2 = StringTable.StringTable.Get(133428);
            break;
          case PositionType.SmallBlind:
            s2 = StringTable.StringTable.Get(133436);
            break;
          case PositionType.BigBlind:
            s2 = StringTable.StringTable.Get(133444);
            break;
          default:
            s2 = "";
            break;
        }
        // Values must follow the grid's column order. Net won is also shown divided by the big
        // blind, e.g. -4 with a big blind of 2 gives -2; the EV difference turns cents into units
        // rounded to two places, e.g. 1234 gives 12.34; the all-in street is blank for None and
        // equity is blank for -1, otherwise divided by 100.
        int index = this.handGrid.Rows.Add(hand.HandTimestamp, hand.GameTypeDescription, image2, hand.PreflopActionsString, image4, hand.FlopActionsString, image6, hand.TurnActionsString, image5, hand.RiverActionsString, hand.NetAmountWon, hand.NetAmountWon / hand.HandBigBlindSize, Math.Round((double) hand.EVDifferenceInCents / 100.0, 2), s2, s1, hand.preflop_action_string(), hand.StreetWentAllIn == StreetType.None ? "" : hand.StreetWentAllIn.ToString(), hand.EquityPCTWhenAllin == -1 ? "" : (hand.EquityPCTWhenAllin / 100).ToString(), hand.WinningPlayerName, image3, "");
        // Losing rows get light red, all others including break-even light green, the same shades
        // LoadTournamentStats uses on the buttons.
        this.handGrid.Rows[index].DefaultCellStyle.BackColor = hand.NetAmountWon < new Decimal(0) ? Color.FromArgb(247, 143, 143) : Color.FromArgb(170, 215, 189);
        // Only the cell in the column named by that string gets the dark red or dark green text.
        this.handGrid.Rows[index].Cells[StringTable.StringTable.Get(133452)].Style.ForeColor = hand.NetAmountWon < new Decimal(0) ? Color.DarkRed : Color.DarkGreen;
        this.handGrid.Rows[index].Tag = hand;
        this.handGrid.Rows[index].Selected = false;
      }
      }
      catch (Exception ex)
      {
        // The cursor is reset here because OnButtonMouseClick sets the wait cursor before calling.
        this.Cursor = Cursors.Default;
        ErrorReporting.ErrorReporter.Report(ex, StringTable.StringTable.Get(133476));
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnButtonMouseDown(object sender, MouseEventArgs e)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnButtonMouseUp(object sender, MouseEventArgs e)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnLabelMouseLeave(object sender, EventArgs e)
    {
      this.Cursor = Cursors.Default;
    }

    /// <summary>
    /// Shows as a tooltip only the text after the label's first line break, which is the figure
    /// LoadTournamentStats appended; a label with no line break keeps whatever tooltip it had. The
    /// +2 skips the two-character line break, and in big-blind mode a suffix from the string table
    /// is added.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnLabelMouseEnter(object sender, EventArgs e)
    {
      this.Cursor = Cursors.Hand;
      Label label = sender as Label;
      if (!label.Text.Contains(Environment.NewLine))
        return;
      this.hintTooltip.SetToolTip(label, Assets.UCStep1New.ShowInBigBlinds ? label.Text.Substring(label.Text.IndexOf(Environment.NewLine) + 2) + StringTable.StringTable.Get(133506) : label.Text.Substring(label.Text.IndexOf(Environment.NewLine) + 2));
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnLabelClick(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Draws a 2-pixel black frame around the sender panel. Width and height are reduced by the pen
    /// width so the right and bottom edges, drawn centred on the rectangle's line, stay inside the
    /// panel: a 100x50 panel gets a 98x48 rectangle.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnPanelPaint(object sender, PaintEventArgs e)
    {
      Panel panel = sender as Panel;
      Pen pen = new Pen(Brushes.Black, 2f);
      e.Graphics.DrawRectangle(pen, new Rectangle(0, 0, panel.Width - (int) pen.Width, panel.Height - (int) pen.Width));
    }

    /// <summary>
    /// Runs every statistics load for the given filter in sequence, then leaves the buttons blank.
    /// The loads read the radios' Checked state rather than taking it as an argument, which is why
    /// each radio is checked just before its load.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal void ApplyFilters(Assets.Stake stake, bool optionSelected, bool includeTime, string period, DateTime fromDate, DateTime toDate)
    {
      // Each stake radio is checked alone and loaded in turn, so stats are built for one format at
      // a time. Without full access only handTypeRaiseRadio and handTypeCallRadio are processed.
      foreach (RadioButton radioButton in new RadioButton[8]
      {
        this.handTypeRaiseRadio,
        this.handTypeCallRadio,
        this.handTypeSqueezeRadio,
        this.handTypeThreeBetRadio,
        this.handTypeFourBetRadio,
        this.handTypeAllRadio,
        this.handTypeLimpRadio,
        this.handTypeBlindRadio
      })
      {
        if (Options.AppEnvironment.HasFullAccess() || radioButton.Equals((object) this.handTypeRaiseRadio) || radioButton.Equals((object) this.handTypeCallRadio))
        {
          this.ClearStakeChecks();
          radioButton.Checked = true;
          Assets.UCStep1New.Instance.SetStatus(StringTable.StringTable.Get(133524) + radioButton.Text + StringTable.StringTable.Get(133582));
          this.LoadHandStats(true, stake, optionSelected, includeTime, period, fromDate, toDate);
        }
      }
      // ClearStakeChecks runs again here, and LoadTournamentStats calls it once more itself.
      this.ClearStakeChecks();
      foreach (RadioButton radioButton in new RadioButton[4]
      {
        this.extraRadio1,
        this.extraRadio2,
        this.extraRadio3,
        this.extraRadio4
      })
      {
        // Without full access only extraRadio1 is loaded. Each load saves its own warning record.
        if (Options.AppEnvironment.HasFullAccess() || radioButton.Equals((object) this.extraRadio1))
        {
          this.ClearTournamentChecks();
          radioButton.Checked = true;
          Assets.UCStep1New.Instance.SetStatus(StringTable.StringTable.Get(133588) + radioButton.Text + StringTable.StringTable.Get(133646));
          // Each call regroups hands under the currently checked extra radio, so the saved
          // record's code from 9 to 12 follows that radio.
          this.LoadTournamentStats(true, stake, optionSelected, includeTime, period, fromDate, toDate);
        }
      }
      // After all loads, appended figures, Tag values, colours, borders and the two labels are
      // cleared, so the saved warning records are what remains of the tournament loads.
      this.ResetButtons();
      this.ClearStakeChecks();
      this.ClearTournamentChecks();
      foreach (BorderedLabel button in this.buttons)
      {
        button.BackColor = Color.White;
        button.ForeColor = Color.Black;
        button.ShowBorder = false;
        button.Refresh();
      }
      this.summaryLabel.Text = "";
      this.detailLabel.Text = "";
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal void RefreshHands()
    {
      // Reloads with the control's current stake and filter options; the option flag is whether
      // the combo's text equals a string-table entry.
      this.LoadTournamentStats(false, this.currentStake, this.DateRangeCombo.Text.Equals(StringTable.StringTable.Get(133652)), this.filterOptions.IncludeTime, this.filterOptions.Period, this.filterOptions.RangeStart, this.filterOptions.RangeEnd);
      this.IsReady = true;
    }

    /// <summary>
    /// Sets DateRangeCombo to index 0 for a six-max table and 1 otherwise. OnPeriodChanged is
    /// detached during the set so this change made in code does not trigger it, then attached
    /// again.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SyncTableSize()
    {
      this.DateRangeCombo.SelectedIndexChanged -= new EventHandler(this.OnPeriodChanged);
      this.DateRangeCombo.SelectedIndex = Assets.UCStep1New.Instance.Is6Max ? 0 : 1;
      this.DateRangeCombo.SelectedIndexChanged += new EventHandler(this.OnPeriodChanged);
    }

    /// <summary>
    /// Groups hands by hole cards, colours each group's button and saves a warning record for the
    /// checked extra radio. Each Hashtable value is a six-slot array: hand count, net won, an
    /// archive flag, net won in non-archived hands, net won in archived hands and total big blinds
    /// won. Hands are fetched with this.currentStake; the stake argument is used only when saving
    /// the record.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void LoadTournamentStats(bool fromApply, Assets.Stake stake, bool optionSelected, bool includeTime, string period, DateTime fromDate, DateTime toDate)
    {
      LocaleSwitcher.ApplyEnglishCulture();
      this.Cursor = Cursors.WaitCursor;
      this.chartLegendLabel.Hide();
      try
      {
        this.handGrid.Rows.Clear();
        this.ClearStakeChecks();
        this.ResetButtons();
        // Two query results are merged: the first passes false as the second flag of each
        // extra-radio pair and false before the null source, the second passes each extra radio
        // twice and true.
        List<HandSummary> summaryHands = HandSummary.FilterLeakingHands(this.currentStake, this.handTypeAllRadio.Checked, this.handTypeRaiseRadio.Checked, this.handTypeCallRadio.Checked, this.handTypeSqueezeRadio.Checked, this.handTypeThreeBetRadio.Checked, this.handTypeFourBetRadio.Checked, this.handTypeLimpRadio.Checked, this.handTypeBlindRadio.Checked, this.extraRadio1.Checked, false, this.extraRadio2.Checked, false, this.extraRadio3.Checked, false, this.extraRadio4.Checked, false, optionSelected, includeTime, period, fromDate, toDate, false, null);
        summaryHands.AddRange(HandSummary.FilterLeakingHands(this.currentStake, this.handTypeAllRadio.Checked, this.handTypeRaiseRadio.Checked, this.handTypeCallRadio.Checked, this.handTypeSqueezeRadio.Checked, this.handTypeThreeBetRadio.Checked, this.handTypeFourBetRadio.Checked, this.handTypeLimpRadio.Checked, this.handTypeBlindRadio.Checked, this.extraRadio1.Checked, this.extraRadio1.Checked, this.extraRadio2.Checked, this.extraRadio2.Checked, this.extraRadio3.Checked, this.extraRadio3.Checked, this.extraRadio4.Checked, this.extraRadio4.Checked, optionSelected, includeTime, period, fromDate, toDate, true, null));

        foreach (BorderedLabel button in this.buttons)
        {
          button.BackColor = Color.White;
          button.ForeColor = Color.Black;
          button.ShowBorder = false;
          button.Refresh();
        }
        double num1 = 0.0;
        Hashtable hashtable = new Hashtable();
        int num2 = 0;
        foreach (HandSummary summaryHand in summaryHands)
        {
          if (hashtable.ContainsKey(summaryHand.HoleCards))
          {
            double[] numArray1 = hashtable[summaryHand.HoleCards] as double[];
            ++numArray1[0];
            numArray1[1] += (double) summaryHand.NetAmountWon;
            // Archive flag: a non-archived hand sets 1; an archived hand turns 1 into 3, keeps 3,
            // and otherwise sets 2. Order matters: non-archived then archived gives 3, archived
            // then non-archived gives 1.
            if (!summaryHand.IsArchived)
              numArray1[2] = 1.0;
            else if (summaryHand.IsArchived && numArray1[2] == 1.0)
              numArray1[2] = 3.0;
            else if (summaryHand.IsArchived && numArray1[2] != 3.0)
              numArray1[2] = 2.0;
            numArray1[3] += summaryHand.IsArchived ? 0.0 : (double) summaryHand.NetAmountWon;
            numArray1[4] += summaryHand.IsArchived ? (double) summaryHand.NetAmountWon : 0.0;
            numArray1[5] += (double) summaryHand.TotalBigBlindsWon;
            hashtable[summaryHand.HoleCards] = numArray1;
            ++num2;
            num1 += (double) summaryHand.TotalBigBlindsWon;
          }
          else
          {
            // A new group starts with a count of 1 and the hand's net won.
            double[] numArray2 = new double[6]
            {
              1.0,
              (double) summaryHand.NetAmountWon,
              0.0,
              0.0,
              0.0,
              0.0
            };
            // A key is only created for hole cards in cellIds. Hands with any other cards are
            // dropped and do not count towards num1 or num2.
            if (this.cellIds.Contains(summaryHand.HoleCards))
            {
              // A new group's flag is 2 for an archived hand and 1 otherwise.
              numArray2[2] = (double) (summaryHand.IsArchived ? 2 : 1);
              numArray2[3] = summaryHand.IsArchived ? 0.0 : (double) summaryHand.NetAmountWon;
              numArray2[4] = summaryHand.IsArchived ? (double) summaryHand.NetAmountWon : 0.0;
              numArray2[5] = (double) summaryHand.TotalBigBlindsWon;
              num1 += (double) summaryHand.TotalBigBlindsWon;
              hashtable.Add(summaryHand.HoleCards, numArray2);
              ++num2;
            }
          }
        }
        double num3 = 0.0;
        double num4 = 0.0;
        double num5 = 0.0;
        foreach (DictionaryEntry dictionaryEntry in hashtable)
        {
          int index;
          // cellIds and buttons are index-aligned, so a key's position picks its grid cell.
          if ((index = this.cellIds.IndexOf(dictionaryEntry.Key.ToString())) != -1)
          {
            double[] numArray = dictionaryEntry.Value as double[];
            int num6 = (int) numArray[0];
            double num7 = numArray[1];
            double num8 = numArray[2];
            double num9 = numArray[3];
            double num10 = numArray[4];
            double num11 = numArray[5];
            BorderedLabel button = this.buttons[index];
            // Colour rules apply in order: both nets positive gives blue and both negative black,
            // each with white text; only the non-archived net negative gives light red, only the
            // archived net negative dark red; a positive non-archived net with flag 1 gives light
            // green, a positive archived net with flag 2 green. Anything else, e.g. both nets 0,
            // keeps the default light green.
            Color color = Color.FromArgb(170, 215, 189);
            button.ForeColor = Color.Black;
            if (num9 > 0.0 && num10 > 0.0)
            {
              color = Color.Blue;
              button.ForeColor = Color.White;
            }
            else if (num9 < 0.0 && num10 < 0.0)
            {
              color = Color.Black;
              button.ForeColor = Color.White;
            }
            else if (num9 < 0.0)
              color = Color.FromArgb(247, 143, 143);
            else if (num10 < 0.0)
              color = Color.FromArgb(213, 50, 50);
            else if (num9 > 0.0 && num8 == 1.0)
              color = Color.FromArgb(170, 215, 189);
            else if (num10 > 0.0 && num8 == 2.0)
              color = Color.FromArgb(33, 160, 86);
            // Weight, Rank and TotalBigBlinds on the Tag are what GetWeight and GetRank read back.
            button.BackColor = color;
            (button.Tag as Lookup.RecordLookup).Weight = num7;
            (button.Tag as Lookup.RecordLookup).Rank = num6;
            (button.Tag as Lookup.RecordLookup).TotalBigBlinds = num11;
            // Appends the figure that ResetButtons strips and the hover tooltip shows: in
            // big-blind mode big blinds per 100 hands, e.g. 4.5 big blinds over 3 hands gives
            // 150.0, otherwise net won rounded to two places with a format from the string table.
            button.Text = button.Text + Environment.NewLine + (Assets.UCStep1New.ShowInBigBlinds ? string.Concat(Math.Round(100.0 * num11 / (double) num6, 1)) : Math.Round(num7, 2).ToString(StringTable.StringTable.Get(133666)));
            // num3 totals net won over all coloured groups; num4 and num5 total the non-archived
            // and archived nets.
            num3 += num7;
            num4 += numArray[3];
            num5 += numArray[4];
          }
        }
        // Big blinds per 100 over all kept hands, e.g. 12 big blinds over 40 hands gives 30. With
        // no kept hands this is 0/0 in double arithmetic, which gives NaN instead of throwing.
        double bigBlindsPer100 = (double) num1 * 100.0 / (double) num2;
        // Each warning text is stored next to the total net won.
        List<string> strings = this.BuildWarnings(num2, num3, bigBlindsPer100, 0.0, num4, num5);
        List<object[]> objectArrayList = new List<object[]>();
        foreach (string str1 in strings)
          objectArrayList.Add(new object[2]
      {
        num3,
        str1
      });
        // Record code by extra radio, checked in order: 9, 10, 11 or 12; with none checked nothing
        // is saved.
        int num12 = this.extraRadio1.Checked ? 9 : (this.extraRadio2.Checked ? 10 : (this.extraRadio3.Checked ? 11 : (this.extraRadio4.Checked ? 12 : 0)));
        if (num12 != 0)
        {
          AdviceStorage.WarningRecord record = new AdviceStorage.WarningRecord(num12, num3, bigBlindsPer100);
          // Priority holds the number of kept hands.
          record.Priority = num2;
          AdviceStorage.WarningRecord.SaveRecord(record, objectArrayList, optionSelected, stake);
          Assets.UCStep1New.Instance.UpdateStep(false, 6);
        }
      }
      catch (Exception ex)
      {
        // On failure no record is saved; the error is reported and the lines after the catch still
        // restore culture and cursor.
        this.Cursor = Cursors.Default;
        ErrorReporting.ErrorReporter.Report(ex, StringTable.StringTable.Get(133680));
      }
      // Runs whether or not the load failed, since the catch does not rethrow.
      LocaleSwitcher.RestoreCulture();
      this.Cursor = Cursors.Default;
    }
  }
}
