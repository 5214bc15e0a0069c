/*
 * Buckets player hands into a grid of tagged group panels and shows per-group poker results. The
 * Populate methods fetch hands for the checked Holdem or Omaha radio. They add each hand's net
 * result, big blinds and count to the first panel whose CellTag matches its group name and
 * category, append a per-100-hands rate to the panel text, recolour the panels and save a summary.
 * ShowGroupHands, a mouse handler, fills dataGrid with the hands of one panel's tag, while
 * SetSelectedFilter runs each allowed radio of both families in turn and then clears the
 * selection. State lives in each panel's CellTag and in currentFilter, activeIndex and
 * isInitialized.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Controls.ValueGrid
{
  internal partial class DateSelectionPanel : global::System.Windows.Forms.UserControl
  {
    /// <summary>
    /// Sets each group panel's background from its tag. Cells without sub-groups are coloured by
    /// their own net result, and cells with sub-groups by how their two sub-tags did. A tag with no
    /// hands gets a pale grey start colour and a white end colour. Otherwise both gradient ends
    /// take the same colour, so the panel is filled flat. Every tagged panel must hold a CellTag,
    /// since the as-cast result is used without a null check.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(
    global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void RefreshGroupColors()
    {
      foreach (global::DevComponents.DotNetBar.PanelEx panelEx in GetGroupPanels())
      {
        global::Session.CellTag cellTag =
          panelEx.Tag as global::Session.CellTag;
        if (!cellTag.HasSubGroups())
        {
          // No hands gives the pale grey. A negative NetWon gives the loss shade and zero or more
          // gives the win shade, the same two shades ShowGroupHands uses for grid rows.
          panelEx.Style.BackColor1.Color = cellTag.Hands.Count == 0 ?
            global::System.Drawing.Color.FromArgb(243, 239, 239) :
            cellTag.NetWon < 0.0 ?
            global::System.Drawing.Color.FromArgb(247, 143, 143) : global::System.Drawing.Color.FromArgb(170, 215, 189);
          global::DevComponents.DotNetBar.ColorEx colorEx = panelEx.Style.BackColor2;
          global::System.Drawing.Color color;
          if (cellTag.Hands.Count != 0)
          {
            color = panelEx.Style.BackColor1.Color;
          }
          else
          {
            color = global::System.Drawing.Color.White;
          }
          colorEx.Color = color;
        }
        else
        {
          // This is the default when none of the branches below applies, for example when neither
          // sub-tag has hands although the cell does.
          global::System.Drawing.Color color2 = global::System.Drawing.Color.FromArgb(170, 215, 189);
          // Sub-tag 0 collects hands with Comp false and sub-tag 1 collects hands with Comp true,
          // as filled in by PopulateOmahaStatistics.
          global::Session.CellTag cellTag2 = cellTag.SubGroups[0];
          global::Session.CellTag cellTag3 = cellTag.SubGroups[1];
          // Both sub-tags winning (non-negative, with hands) gives blue, and both losing gives
          // black. Only these two cases set the text colour to white; the other branches leave
          // ForeColor as it was.
          if (cellTag2.NetWon >= 0.0 && cellTag2.Hands.Count > 0 &&
            cellTag3.NetWon >= 0.0 && cellTag3.Hands.Count > 0)
          {
            color2 = global::System.Drawing.Color.Blue;
            panelEx.Style.ForeColor.Color = global::System.Drawing.Color.White;
          }
          else if (cellTag2.NetWon < 0.0 && cellTag3.NetWon < 0.0 &&
            cellTag2.Hands.Count > 0 && cellTag3.Hands.Count > 0)
          {
            color2 = global::System.Drawing.Color.Black;
            panelEx.Style.ForeColor.Color = global::System.Drawing.Color.White;
          }
          else if (cellTag3.NetWon < 0.0 && cellTag3.Hands.Count > 0)
          {
            color2 = global::System.Drawing.Color.FromArgb(213, 50, 50);
          }
          else if (cellTag3.NetWon >= 0.0 && cellTag3.Hands.Count > 0)
          {
            color2 = global::System.Drawing.Color.FromArgb(33, 160, 86);
          }
          else if (cellTag2.NetWon < 0.0 && cellTag2.Hands.Count > 0)
          {
            color2 = global::System.Drawing.Color.FromArgb(247, 143, 143);
          }
          else if (cellTag2.NetWon >= 0.0 && cellTag2.Hands.Count > 0)
          {
            color2 = global::System.Drawing.Color.FromArgb(170, 215, 189);
          }
          // The cell's own hand count still overrides the sub-group colour: a cell with no hands
          // is pale grey whatever its sub-tags hold.
          panelEx.Style.BackColor1.Color = cellTag.Hands.Count == 0 ?
            global::System.Drawing.Color.FromArgb(243, 239, 239) : color2;
          global::DevComponents.DotNetBar.ColorEx colorEx2 = panelEx.Style.BackColor2;
          global::System.Drawing.Color color3;
          if (cellTag.Hands.Count != 0)
          {
            color3 = panelEx.Style.BackColor1.Color;
          }
          else
          {
            color3 = global::System.Drawing.Color.White;
          }
          colorEx2.Color = color3;
        }
      }
    }

    /// <summary>
    /// Collects the children of gridPanel that carry a Tag and skips untagged panels. Each child is
    /// cast directly to PanelEx, so a child of any other type makes this throw
    /// InvalidCastException.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(
    global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private global::System.Collections.Generic.List<global::DevComponents.DotNetBar.PanelEx>
      GetGroupPanels()
    {
      global::System.Collections.Generic.List<global::DevComponents.DotNetBar.PanelEx> list =
        new global::System.Collections.Generic.List<global::DevComponents.DotNetBar.PanelEx>();
      foreach (object obj in gridPanel.Controls)
      {
        global::DevComponents.DotNetBar.PanelEx panelEx = (global::DevComponents.DotNetBar.PanelEx)obj;
        if (panelEx.Tag != null)
        {
          list.Add(panelEx);
        }
      }
      return list;
    }

    /// <summary>
    /// Removes the selection border from every tagged group panel by calling ApplyPanelBorder with
    /// false.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(
    global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void ClearGroupSelection()
    {
      foreach (global::DevComponents.DotNetBar.PanelEx panelEx in GetGroupPanels())
      {
        ApplyPanelBorder(panelEx, false);
      }
    }

    /// <summary>
    /// Marks the sender panel with the selection border and refills dataGrid with one row per hand
    /// in the sender's CellTag. The progress indicator and wait cursor bracket the work. An
    /// exception stops the loop and is passed to ErrorReporter, but the rows already added stay in
    /// the grid, and the stop and cursor reset after the try block still run.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(
    global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void ShowGroupHands(object obj, global::System.Windows.Forms.MouseEventArgs e)
    {
      global::ProgressIndicator.Start();
      Cursor = global::System.Windows.Forms.Cursors.WaitCursor;
      // Clearing every border first means at most one panel shows the selection border afterwards.
      ClearGroupSelection();
      global::DevComponents.DotNetBar.PanelEx panelEx = obj as global::DevComponents.DotNetBar.PanelEx;
      ApplyPanelBorder(panelEx, true);
      global::Session.CellTag cellTag =
        panelEx.Tag as global::Session.CellTag;
      global::System.Collections.Generic.List<global::ElbeNex.Logic.ExHm2PlayerHand>
        playerHands = cellTag.Hands;
      dataGrid.EnableHeadersVisualStyles = false;
      dataGrid.Rows.Clear();
      try
      {
        // The tag's Hands list is handed to the ordering helper and then iterated directly. No
        // returned value is used, so row order follows whatever order the list has after the call.
        global::ElbeNex.Logic.Hm2PlayerHandsUtils.OrderExHm2PlayerHandsByNetAmoutWon(
          playerHands);
        foreach (global::ElbeNex.Logic.ExHm2PlayerHand exHm2PlayerHand in playerHands)
        {
          global::System.Drawing.Image image;
          string[] holeCards;
          // Only an array of exactly four values becomes card strings. Null or any other length
          // yields an empty array, which is then what GetCardsImage receives. By the same rule,
          // flop cards need exactly three values and winning hole cards exactly four.
          if (exHm2PlayerHand.Hm2PlayerHand.HoleCardsAsIntArray == null ||
            exHm2PlayerHand.Hm2PlayerHand.HoleCardsAsIntArray.Length != 4)
          {
            holeCards = new string[0];
          }
          else
          {
            holeCards = new string[]
            {
              exHm2PlayerHand.Hm2PlayerHand.HoleCardsAsIntArray[0].ToString(),
              exHm2PlayerHand.Hm2PlayerHand.HoleCardsAsIntArray[1].ToString(),
              exHm2PlayerHand.Hm2PlayerHand.HoleCardsAsIntArray[2].ToString(),
              exHm2PlayerHand.Hm2PlayerHand.HoleCardsAsIntArray[3].ToString()
            };
          }
          global::System.Drawing.Image image2;
          string[] flopCards;
          if (exHm2PlayerHand.Hm2PlayerHand.FlopCardsAsIntArray == null ||
            exHm2PlayerHand.Hm2PlayerHand.FlopCardsAsIntArray.Length != 3)
          {
            flopCards = new string[0];
          }
          else
          {
            flopCards = new string[]
            {
              exHm2PlayerHand.Hm2PlayerHand.FlopCardsAsIntArray[0].ToString(),
              exHm2PlayerHand.Hm2PlayerHand.FlopCardsAsIntArray[1].ToString(),
              exHm2PlayerHand.Hm2PlayerHand.FlopCardsAsIntArray[2].ToString()
            };
          }
          image = global::Cards.ColumnSource.GetCardsImage(holeCards);
          string[] winningHoleCards;
          if (exHm2PlayerHand.Hm2PlayerHand.WinningHoleCards == null ||
            exHm2PlayerHand.Hm2PlayerHand.WinningHoleCards.Length != 4)
          {
            winningHoleCards = new string[0];
          }
          else
          {
            winningHoleCards = new string[]
            {
              exHm2PlayerHand.Hm2PlayerHand.WinningHoleCards[0].ToString(),
              exHm2PlayerHand.Hm2PlayerHand.WinningHoleCards[1].ToString(),
              exHm2PlayerHand.Hm2PlayerHand.WinningHoleCards[2].ToString(),
              exHm2PlayerHand.Hm2PlayerHand.WinningHoleCards[3].ToString()
            };
          }
          image2 =
            global::Cards.ColumnSource.GetCardsImage(winningHoleCards);
          global::System.Drawing.Image image3 =
            global::Cards.ColumnSource.GetCardsImage(flopCards);
          // Turn and river cards are always passed as one-element arrays, with no null or length
          // check.
          global::System.Drawing.Image image4 =
            global::Cards.ColumnSource.GetCardsImage(
            new string[]
            {
              exHm2PlayerHand.Hm2PlayerHand.RiverCard.ToString()
            });
          global::System.Drawing.Image image5 =
            global::Cards.ColumnSource.GetCardsImage(
            new string[]
            {
              exHm2PlayerHand.Hm2PlayerHand.TurnCard.ToString()
            });
          // Column order is timestamp, game type, hole-card image, preflop actions, flop image,
          // flop actions, turn image (image5), turn actions, river image (image4), river actions,
          // net won, net in big blinds, EV difference, position type, preflop action faced,
          // Action, all-in street, all-in equity, winner name, winner hole-card image (image2),
          // and winner net times 100. Net in big blinds is NetAmountWon over HandBigBlindSize, so
          // 12 over 2 gives 6. An equity of -1000 becomes an empty cell; any other value is
          // divided by 10, so 655 shows as 65.5.
          int index =
            dataGrid.Rows.Add(new object[]
            {
              exHm2PlayerHand.Hm2PlayerHand.HandTimestamp,
              exHm2PlayerHand.Hm2PlayerHand.GameTypeDescription,
              image,
              exHm2PlayerHand.Hm2PlayerHand.PreflopActionsString,
              image3,
              exHm2PlayerHand.Hm2PlayerHand.FlopActionsString,
              image5,
              exHm2PlayerHand.Hm2PlayerHand.TurnActionsString,
              image4,
              exHm2PlayerHand.Hm2PlayerHand.RiverActionsString,
              exHm2PlayerHand.NetAmountWon,
              (double)(exHm2PlayerHand.Hm2PlayerHand.NetAmountWon /
              exHm2PlayerHand.Hm2PlayerHand.HandBigBlindSize),
              exHm2PlayerHand.Hm2PlayerHand.EVDifference,
              global::ElbeNex.Logic.Hm2PlayerHandHelper.GetPositionType(exHm2PlayerHand.Hm2PlayerHand),
              global::ElbeNex.Logic.Hm2PlayerHandHelper.GetPreflopActionFacingPlayer(exHm2PlayerHand.Hm2PlayerHand),
              exHm2PlayerHand.Action,
              global::ElbeNex.Logic.Hm2PlayerHandHelper.GetStreetWentAllIn(exHm2PlayerHand.Hm2PlayerHand),
              (exHm2PlayerHand.Hm2PlayerHand.EquityPCTWhenAllin == -1000) ?
              null : ((object)(exHm2PlayerHand.Hm2PlayerHand.EquityPCTWhenAllin / 10.0)),
              exHm2PlayerHand.Hm2PlayerHand.WinningPlayerName,
              image2,
              exHm2PlayerHand.Hm2PlayerHand.WinningPlayerNetAmountWon * 100m
            });
          // The whole row takes the loss shade when NetAmountWon is below zero and the win shade
          // otherwise, matching the colours in RefreshGroupColors.
          dataGrid.Rows[
            index].DefaultCellStyle.BackColor = (exHm2PlayerHand.NetAmountWon < 0.0) ?
            global::System.Drawing.Color.FromArgb(247, 143, 143) : global::System.Drawing.Color.FromArgb(170, 215, 189);
          // Cell 13 is the position-type column in the row above, and its text turns dark red or
          // dark green on the same sign test.
          dataGrid.Rows[index].Cells[13].Style.ForeColor =
            ((exHm2PlayerHand.NetAmountWon < 0.0) ? global::System.Drawing.Color.DarkRed :
            global::System.Drawing.Color.DarkGreen);
          // The hand object is kept on the row, and the row is deselected so the grid does not
          // show a newly added row as selected.
          dataGrid.Rows[index].Tag = exHm2PlayerHand;
          dataGrid.Rows[index].Selected = false;
        }
      }
      catch (global::System.Exception ex)
      {
        Cursor = global::System.Windows.Forms.Cursors.Default;
        global::ErrorHandling.ErrorReporter.Report(ex, null);
      }
      global::ProgressIndicator.Stop();
      Cursor = global::System.Windows.Forms.Cursors.Default;
    }

    [global::System.Runtime.CompilerServices.MethodImpl(
    global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void OnGroupMouseDown(
      object obj, global::System.Windows.Forms.MouseEventArgs mouseEventArgs)
    {
    }

    [global::System.Runtime.CompilerServices.MethodImpl(
    global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void OnGroupMouseUp(
      object obj, global::System.Windows.Forms.MouseEventArgs mouseEventArgs)
    {
    }

    /// <summary>
    /// Restores the default cursor that OnGroupMouseEnter replaces with the hand cursor.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(
    global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void OnGroupMouseLeave(object obj, global::System.EventArgs e)
    {
      Cursor = global::System.Windows.Forms.Cursors.Default;
    }

    /// <summary>
    /// Shows the hand cursor and sets the tooltip to the panel text. When the text has line breaks,
    /// as it does after the Populate methods append a rate line, the breaks are removed without a
    /// space, so "AA", a break and "12.5" become "AA12.5".
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(
    global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void OnGroupMouseEnter(object obj, global::System.EventArgs e)
    {
      Cursor = global::System.Windows.Forms.Cursors.Hand;
      global::DevComponents.DotNetBar.PanelEx panelEx = obj as global::DevComponents.DotNetBar.PanelEx;
      if (panelEx.Text.Contains(global::System.Environment.NewLine))
      {
        toolTip.SetToolTip(panelEx, panelEx.Text.Replace(
          global::System.Environment.NewLine, ""));
        return;
      }
      toolTip.SetToolTip(panelEx, panelEx.Text);
    }

    [global::System.Runtime.CompilerServices.MethodImpl(
    global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void OnGroupClick(object obj, global::System.EventArgs e)
    {
    }

    /// <summary>
    /// Draws a 2-pixel black frame inside the sender panel. The rectangle is shrunk by the pen
    /// width so the right and bottom edges stay visible; a 100 by 40 panel gets a 98 by 38
    /// rectangle from the origin. The sender must be a Panel, since the as-cast result is not
    /// checked.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(
    global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void PaintGroupBorder(
      object obj, global::System.Windows.Forms.PaintEventArgs paintEventArgs)
    {
      global::System.Windows.Forms.Panel panel = obj as global::System.Windows.Forms.Panel;
      global::System.Drawing.Pen pen = new global::System.Drawing.Pen(global::System.Drawing.Brushes.Black, 2f);
      paintEventArgs.Graphics.DrawRectangle(pen,
        new global::System.Drawing.Rectangle(0, 0, panel.Width - (int)pen.Width, panel.Height - (int)pen.Width));
    }

    /// <summary>
    /// Writes the given path into the ConnectionSettings log and passes neverClear on to
    /// SetNeverClear; nothing in the panel changes.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(
    global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void LogRegistrationEvent(
      string path, bool neverClear)
    {
      global::ConnectionSettings.
        WriteLog("Path is ne" + "w, Path is " + path + ".");
      global::ConnectionSettings.SetNeverClear(neverClear);
    }

    /// <summary>
    /// Runs the statistics once for each radio the current registration state allows, Holdem family
    /// first and then Omaha. Each pass calls its Populate method with forceRedraw true and reports
    /// the radio text to ProgressTracker. At the end no radio, sort option or group is selected and
    /// both labels are empty.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(
    global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal void SetSelectedFilter(
      global::ElbeNex.Stake selectedPlayer, bool usingGroupBy,
      bool mixedGames, string unregisteredGameType, global::System.DateTime startDate,
      global::System.DateTime endDate)
    {
      // The handler is detached while SelectedIndex is set, so the change does not run
      // OnFilterComboChanged. It is attached again once currentFilter and activeIndex are stored.
      filterCombo.SelectedIndexChanged -=
        new global::System.EventHandler(OnFilterComboChanged);
      // With no player, the index is 0 when usingGroupBy is set and 1 otherwise; any player gives
      // index 2.
      filterCombo.SelectedIndex =
        selectedPlayer == null ? (usingGroupBy ? 0 : 1) : 2;
      currentFilter = selectedPlayer;
      activeIndex = filterCombo.SelectedIndex;
      filterCombo.SelectedIndexChanged +=
        new global::System.EventHandler(OnFilterComboChanged);
      foreach (global::System.Windows.Forms.RadioButton radioButton in holdemRadios)
      {
        // Unregistered use runs only freeAllRadio and freeTopRadio, while registered use runs
        // every Holdem radio. The radio must be checked before the call because
        // PopulateHoldemStatistics returns at once when none of its radios is checked.
        if (global::ConnectionSettings.Registered ||
          radioButton.Equals(freeAllRadio) || radioButton.Equals(freeTopRadio))
        {
          ClearFilterRadios();
          radioButton.Checked = true;
          global::ElbeNex.UCStep1.ProgressTracker.Report(
            "EVCash" + radioButton.Text);
          PopulateHoldemStatistics(true, selectedPlayer, usingGroupBy, mixedGames, unregisteredGameType, startDate, endDate);
        }
      }
      // Radios are cleared between the two families, and the Omaha loop below calls
      // ClearSortOptions before checking each of its radios.
      ClearFilterRadios();
      foreach (global::System.Windows.Forms.RadioButton radioButton2 in omahaRadios)
      {
        // Unregistered use runs only primaryRadio in this family.
        if (global::ConnectionSettings.Registered ||
          radioButton2.Equals(primaryRadio))
        {
          ClearSortOptions();
          radioButton2.Checked = true;
          global::ElbeNex.UCStep1.ProgressTracker.Report(
            "EVTourn" + radioButton2.Text);
          PopulateOmahaStatistics(true, selectedPlayer, usingGroupBy, mixedGames, unregisteredGameType, startDate, endDate);
        }
      }
      // Resets everything the passes above left set, so the panel ends unselected whatever the
      // last pass showed.
      ResetPanels();
      ClearFilterRadios();
      ClearSortOptions();
      ClearGroupSelection();
      hintLabel.Text = "";
      statusLabel.Text = "";
    }

    /// <summary>
    /// Runs the Omaha population without forcing a redraw and then sets isInitialized to true;
    /// ShowHoldemStatistics sets it to false. Arguments are passed in this order: whether the combo
    /// reads "Always Include", then the date picker's hidden flag, period label, range start and
    /// range end.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(
    global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal void ShowOmahaStatistics()
    {
      PopulateOmahaStatistics(false, currentFilter,
        filterCombo.Text.Equals("Always Include"), datePicker.IncludeHidden,
        datePicker.PeriodLabel, datePicker.RangeStart, datePicker.RangeEnd);
      isInitialized = true;
    }

    /// <summary>
    /// Fills the group panels with Omaha hand totals split into two sub-groups, recolours them,
    /// shows the overall net, and saves a summary entry keyed by the checked radio. Nothing
    /// happens, not even the progress indicator, unless an Omaha radio is checked.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(
    global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void PopulateOmahaStatistics(bool forceRedraw,
      global::ElbeNex.Stake selectedPlayer, bool mixedGames,
      bool usingGroupBy, string unregisteredGameType, global::System.DateTime startDate,
      global::System.DateTime endDate)
    {
      bool flag = true;
      foreach (global::System.Windows.Forms.RadioButton radioButton in omahaRadios)
      {
        if (radioButton.Checked)
        {
          flag = false;
          break;
        }
      }
      if (flag)
      {
        return;
      }
      global::ProgressIndicator.Start();
      Cursor = global::System.Windows.Forms.Cursors.WaitCursor;
      badge.Hide();
      try
      {
        dataGrid.Rows.Clear();
        ClearFilterRadios();
        ResetPanels();
        global::System.Collections.Generic.List<global::ElbeNex.Logic.ExHm2PlayerHand>
          list =
          global::Cards.ColumnSource.GetOmahaHands(
            primaryRadio.Checked, potSizeRadio.Checked,
            handCountRadio.Checked, mixedGames, usingGroupBy, unregisteredGameType, startDate, endDate,
            currentFilter, false);
        // Two fetches that differ only in the final flag are concatenated, so the totals below
        // cover both result sets.
        list.AddRange(
          global::Cards.ColumnSource.GetOmahaHands(
            primaryRadio.Checked, potSizeRadio.Checked,
            handCountRadio.Checked, mixedGames, usingGroupBy, unregisteredGameType, startDate, endDate,
            currentFilter, true));
        ClearGroupSelection();
        // Each hand goes to the first panel whose tag matches both its group name and its hand
        // category, and the break stops the search there. A hand that matches no panel is not
        // counted anywhere. Values are added onto the tag's current totals.
        foreach (global::ElbeNex.Logic.ExHm2PlayerHand exHm2PlayerHand in list)
        {
          foreach (global::DevComponents.DotNetBar.PanelEx panelEx in GetGroupPanels())
          {
            string firstCard =
              global::ElbeNex.OmahaGroupHands.Instance.GetGroupName(
                exHm2PlayerHand.Hm2PlayerHand.HoleCardString);
            global::Cards.ColumnSource.HandCategory secondCard =
              global::ElbeNex.OmahaGroupHands.Instance.GetHandCategory(
                exHm2PlayerHand.Hm2PlayerHand.HoleCardString);
            global::Session.CellTag cellTag = panelEx.Tag as global::Session.CellTag;
            if (firstCard == cellTag.GroupName &&
              secondCard == cellTag.Category)
            {
              cellTag.NetWon += exHm2PlayerHand.NetAmountWon;
              cellTag.TotalBigBlinds += exHm2PlayerHand.TotalBbs;
              cellTag.HandCount++;
              cellTag.Hands.Add(exHm2PlayerHand);
              // SubGroups[0] and [1] are indexed right after this, so the tag must hold two
              // sub-tags once SetHasSubGroups(true) has run. Hands with Comp true go to sub-tag 1
              // and all others to sub-tag 0.
              if (!cellTag.HasSubGroups())
              {
                cellTag.SetHasSubGroups(true);
              }
              global::Session.CellTag cellTag2 =
                cellTag.SubGroups[exHm2PlayerHand.Comp ? 1 : 0];
              cellTag2.NetWon += exHm2PlayerHand.NetAmountWon;
              cellTag2.TotalBigBlinds += exHm2PlayerHand.TotalBbs;
              cellTag2.HandCount++;
              cellTag2.Hands.Add(exHm2PlayerHand);
              break;
            }
          }
        }
        // These are sums over the panels that received hands: total net, net of each sub-tag,
        // total big blinds and total hand count.
        double num = 0.0;
        double num2 = 0.0;
        double num3 = 0.0;
        double num4 = 0.0;
        int num5 = 0;
        foreach (global::DevComponents.DotNetBar.PanelEx panelEx2 in GetGroupPanels())
        {
          global::Session.CellTag cellTag3 =
            panelEx2.Tag as global::Session.CellTag;
          if (cellTag3.HandCount > 0)
          {
            num += cellTag3.NetWon;
            num2 += cellTag3.SubGroups[0].NetWon;
            num3 += cellTag3.SubGroups[1].NetWon;
            num4 += cellTag3.TotalBigBlinds;
            num5 += cellTag3.HandCount;
            // The per-panel rate is big blinds per 100 hands, so 30 big blinds over 200 hands
            // gives 15. The rate, rounded to two places, is appended as a new line of the panel
            // text. RestoreGroupTexts finds such panels by the "heldBBs" suffix and rebuilds their
            // text from Caption.
            cellTag3.BigBlindsPer100 = cellTag3.TotalBigBlinds * 100.0 / (double)cellTag3.HandCount;
            panelEx2.Text =
              panelEx2.Text + Environment.
              NewLine + Math.Round(cellTag3.BigBlindsPer100, 2) +
              "% Comp$/2heldBBs";
          }
        }
        // Colouring runs after all totals are in, so RefreshGroupColors sees the final hand lists
        // and sub-tags.
        RefreshGroupColors();
        ShowValue(num, true);
        // Each summary line is paired with the overall net total to build the rows passed to
        // SaveSizing.
        System.Collections.Generic.List<string> startingHandsPlayed = BuildSummaryLines(true);
        global::System.Collections.Generic.List<object[]> hands =
          new global::System.Collections.Generic.List<object[]>();
        foreach (string item in startingHandsPlayed)
        {
          hands.Add(new object[]
          {
            num,
            item
          });
        }
        // The mode code is 7, 8 or 9 depending on which Omaha radio is checked, and 0 when none of
        // the three is, which skips the save.
        int num6 =
          primaryRadio.Checked ? 7 : (potSizeRadio.Checked ? 8 : (handCountRadio.Checked ? 9 : 0));
        if (num6 != 0)
        {
          // The overall rate uses the summed big blinds and hands, so 50 big blinds over 400 hands
          // gives 12.5.
          double num7 = (double)num4 * 100.0 / (double)num5;
          global::ActionSizing.SizingEntry showEVGraphParams =
            new global::ActionSizing.SizingEntry(num6, num, num7);
          global::ActionSizing.SizingEntry.SaveSizing(
            showEVGraphParams, hands, mixedGames, selectedPlayer);
          global::ElbeNex.UCStep1.ProgressTracker.Advance(false, 6);
        }
      }
      catch (global::System.Exception ex)
      {
        Cursor = global::System.Windows.Forms.Cursors.Default;
        global::ErrorHandling.ErrorReporter.Report(ex, null);
      }
      global::ProgressIndicator.Stop();
      Cursor = global::System.Windows.Forms.Cursors.Default;
    }

    /// <summary>
    /// Holdem counterpart of ShowOmahaStatistics, taking the same arguments in the same order; it
    /// leaves isInitialized false.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(
    global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void ShowHoldemStatistics()
    {
      PopulateHoldemStatistics(false, currentFilter,
        filterCombo.Text.Equals("Always Include"), datePicker.IncludeHidden,
        datePicker.PeriodLabel, datePicker.RangeStart, datePicker.RangeEnd);
      isInitialized = false;
    }

    /// <summary>
    /// Uses the same bucketing as PopulateOmahaStatistics, but on one Holdem fetch driven by the
    /// Holdem radios. This path never sets sub-groups. It returns at once unless a Holdem radio is
    /// checked, and it clears the sort options where the Omaha path clears the filter radios.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(
    global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void PopulateHoldemStatistics(bool forceRedraw,
      global::ElbeNex.Stake selectedPlayer, bool mixedGames,
      bool usingGroupBy, string unregisteredGameType, global::System.DateTime startDate,
      global::System.DateTime endDate)
    {
      bool flag = true;
      foreach (global::System.Windows.Forms.RadioButton radioButton in holdemRadios)
      {
        if (radioButton.Checked)
        {
          flag = false;
          break;
        }
      }
      if (flag)
      {
        return;
      }
      global::ProgressIndicator.Start();
      Cursor = global::System.Windows.Forms.Cursors.WaitCursor;
      try
      {
        dataGrid.Rows.Clear();
        ClearSortOptions();
        ResetPanels();
        global::System.Collections.Generic.List<global::ElbeNex.Logic.ExHm2PlayerHand>
          list =
          global::Cards.ColumnSource.GetHoldemHands(
            freeAllRadio.Checked, freeTopRadio.Checked,
            preflopRadio.Checked, flopRadio.Checked, radioFiveHanded.Checked, radioMode6.Checked, mixedGames,
            usingGroupBy,
            unregisteredGameType, startDate, endDate, selectedPlayer);
        ClearGroupSelection();
        foreach (global::ElbeNex.Logic.ExHm2PlayerHand exHm2PlayerHand in list)
        {
          foreach (global::DevComponents.DotNetBar.PanelEx panelEx in GetGroupPanels())
          {
            string firstCard =
              global::ElbeNex.OmahaGroupHands.Instance.GetGroupName(
                exHm2PlayerHand.Hm2PlayerHand.HoleCardString);
            global::Cards.ColumnSource.HandCategory secondCard =
              global::ElbeNex.OmahaGroupHands.Instance.GetHandCategory(
                exHm2PlayerHand.Hm2PlayerHand.HoleCardString);
            global::Session.CellTag cellTag =
              panelEx.Tag as global::Session.CellTag;
            // The double negation reads as a plain match on both GroupName and Category, and the
            // first matching panel takes the hand.
            if (!(firstCard != cellTag.GroupName) &&
              !(secondCard != cellTag.Category))
            {
              cellTag.NetWon += exHm2PlayerHand.NetAmountWon;
              cellTag.TotalBigBlinds += exHm2PlayerHand.TotalBbs;
              cellTag.HandCount++;
              cellTag.Hands.Add(exHm2PlayerHand);
              break;
            }
          }
        }
        double num = 0.0;
        double num2 = 0.0;
        int num3 = 0;
        foreach (global::DevComponents.DotNetBar.PanelEx panelEx2 in GetGroupPanels())
        {
          global::Session.CellTag cellTag2 =
            panelEx2.Tag as global::Session.CellTag;
          if (cellTag2.HandCount > 0)
          {
            num += cellTag2.NetWon;
            num2 += cellTag2.TotalBigBlinds;
            num3 += cellTag2.HandCount;
            // Computes the same per-100-hands rate and appends the same text line as the Omaha
            // path.
            cellTag2.BigBlindsPer100 = cellTag2.TotalBigBlinds * 100.0 / (double)cellTag2.HandCount;
            panelEx2.Text =
              panelEx2.Text + Environment.
              NewLine + Math.Round(cellTag2.BigBlindsPer100, 2) +
              "% Comp$/2heldBBs";
          }
        }
        RefreshGroupColors();
        ShowValue(num, false);
        System.Collections.Generic.List<string> startingHandsPlayed = BuildSummaryLines(false);
        global::System.Collections.Generic.List<object[]> hands =
          new global::System.Collections.Generic.List<object[]>();
        foreach (string item in startingHandsPlayed)
        {
          hands.Add(new object[]
          {
            num,
            item
          });
        }
        // The mode code is 1 to 5 for freeAllRadio, freeTopRadio, preflopRadio, flopRadio and
        // radioMode6, and 6 for anything else, including radioFiveHanded.
        int num4 =
          freeAllRadio.Checked ? 1 : (freeTopRadio.Checked ? 2 : (preflopRadio.Checked ? 3 :
          (flopRadio.Checked ? 4 : (radioMode6.Checked ? 5 : 6))));
        if (num4 != 0)
        {
          // This is the overall big blinds per 100 hands across every panel that received hands,
          // as in the Omaha path.
          double num5 = (double)num2 * 100.0 / (double)num3;
          global::ActionSizing.SizingEntry showEVGraphParams =
            new global::ActionSizing.SizingEntry(num4, num, num5);
          global::ActionSizing.SizingEntry.SaveSizing(
            showEVGraphParams, hands, mixedGames, selectedPlayer);
          global::ElbeNex.UCStep1.ProgressTracker.Advance(false, 6);
        }
      }
      catch (global::System.Exception ex)
      {
        Cursor = global::System.Windows.Forms.Cursors.Default;
        global::ErrorHandling.ErrorReporter.Report(ex, null);
      }
      Cursor = global::System.Windows.Forms.Cursors.Default;
      global::ProgressIndicator.Stop();
    }

    /// <summary>
    /// Rebuilds each tagged panel's text from its Caption, and like GetGroupPanels it requires
    /// every child of gridPanel to be a PanelEx. Panels carrying a rate line (text containing
    /// "heldBBs") get a second line. That line is BigBlindsPer100 rounded to one place plus the
    /// suffix when UCStep1.ShowBigBlindRate is set, or NetWon rounded to two places in the current
    /// culture's currency format otherwise. All other panels get the caption alone.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(
    global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal void RestoreGroupTexts()
    {
      foreach (object obj in gridPanel.Controls)
      {
        global::DevComponents.DotNetBar.PanelEx panelEx = (global::DevComponents.DotNetBar.PanelEx)obj;
        if (panelEx.Tag != null)
        {
          global::Session.CellTag cellTag = panelEx.Tag as global::Session.CellTag;
          if (panelEx.Text.Contains("heldBBs"))
          {
            panelEx.Text = cellTag.Caption;
            // Example: a BigBlindsPer100 of 14.96 rounds to 15 followed by the suffix, and a
            // NetWon of 12.3 is shown as currency with two decimals.
            panelEx.Text =
              panelEx.Text +
              Environment.NewLine + (global::ElbeNex.UCStep1.ShowBigBlindRate ?
              (Math.Round(cellTag.BigBlindsPer100, 1) + "$/2heldBBs") :
              Math.Round(cellTag.NetWon, 2).ToString("C2"));
          }
          else
          {
            panelEx.Text = cellTag.Caption;
          }
        }
      }
    }
  }
}
