/*
 * Holds one parsed poker hand and supplies the line parser the rest of the program shares.
 * FillFromHands sends every line through ParseHandLine, which builds seat entries, attaches dealt
 * or shown cards, records street headers and collects per-street action lines. It then reads id,
 * stakes, time, table, pot and rake from the cleaned text with regular expressions. BoardOf and
 * StreetName read the street list that ParseHandLine builds. Static helpers export hand lists to a
 * chosen file, draw strips of card images, and sort hand lists with the nested comparers.
 */
using NordeVio.Shared.Enums;
using Hands;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using CardImages;
using HandHistoryFormatting;
using SettingsWindows;

namespace HandHistories
{
  [Serializable]
  internal class HandHistory
  {
    public bool HasShowdown;
    public string TableName;
    public List<string> Comments;
    public string HandId;
    public DateTime PlayedAt;
    public double Pot;
    public string Stakes;
    public bool IsRealMoney;
    public double Rake;
    /// <summary>
    /// Stored privately and reached only through GetPokerSystem and SetPokerSystem.
    /// </summary>
    private PokerSystemTypes pokerSystem;
    public string Notes;

    [MethodImpl(MethodImplOptions.NoInlining)]
    [SpecialName]
    public PokerSystemTypes GetPokerSystem() => this.pokerSystem;

    [MethodImpl(MethodImplOptions.NoInlining)]
    [SpecialName]
    public void SetPokerSystem(PokerSystemTypes value)
    {
      this.pokerSystem = value;
    }

    /// <summary>
    /// Reads one hand's text lines (seats, cards, streets, summary) into this hand, entries and
    /// Comments; Notes keeps the text.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal void FillFromHands(ref List<Entry> entries, ref List<string> lines)
    {
      // comments, streets and index start fresh on each call, but entries is only appended to, so
      // a caller's existing entries are kept.
      List<string> comments = new List<string>();
      List<string> streets = new List<string>();
      int index = 0;
      foreach (string line in lines)
        HandHistory.ParseHandLine(line, ref entries, ref comments, ref streets, ref index);
      this.Comments = comments;
      // Notes keeps every line with carriage returns removed and edges trimmed, joined with "\n".
      this.Notes = string.Join("\n", lines.ConvertAll<string>(new Converter<string, string>(HandHistory.CleanText)));
      // Captures the digits after "Hand #", the text in the first parentheses after the colon, and
      // a "yyyy/MM/dd H:mm:ss" time. For example, "Hand #123: Hold'em ($0.01/$0.02)" gives HandId
      // "123" and Stakes "$0.01/$0.02".
      Match match = Regex.Match(this.Notes, "Hand #(\\d+):[^(]*\\(([^)]*)\\)\\D*(\\d{4}/\\d\\d/\\d\\d \\d+:\\d\\d:\\d\\d)");
      if (match.Success)
      {
        this.HandId = match.Groups[1].Value;
        this.Stakes = match.Groups[2].Value;
        // The pattern checks only digit counts, so a value such as month 13 still matches and then
        // makes ParseExact throw.
        this.PlayedAt = DateTime.ParseExact(match.Groups[3].Value, "yyyy/MM/dd H:mm:ss", CultureInfo.InvariantCulture);
      }
      // Only stakes containing "$" count as real money; missing stakes count as play money.
      this.IsRealMoney = this.Stakes != null && this.Stakes.Contains("$");
      // When there is no "Table '...'" text, the failed match yields an empty group, so TableName
      // becomes "" rather than null.
      this.TableName = Regex.Match(this.Notes, "Table '([^']*)'").Groups[1].Value;
      // Rake is optional. With "Total pot $1,234.50 | Rake $2", Pot is 1234.5 and Rake is 2;
      // without a rake part, Amount("") gives 0.
      match = Regex.Match(this.Notes, "Total pot \\$?([\\d.,]+)(?:.*?Rake \\$?([\\d.,]+))?");
      this.Pot = HandHistory.Amount(match.Groups[1].Value);
      this.Rake = HandHistory.Amount(match.Groups[2].Value);
      // A showdown counts only when a street header read exactly "SHOW DOWN" after its asterisks
      // were stripped.
      this.HasShowdown = streets.Contains("SHOW DOWN");
    }

    /// <summary>
    /// Seat lines before the first street give entries, "Dealt to"/"shows" lines their cards,
    /// "*** X ***" lines a street (index counts them) and the action lines of a street a comment
    /// "STREET: line".
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void ParseHandLine(
      string line,
      ref List<Entry> entries,
      ref List<string> comments,
      ref List<string> streets,
      ref int index)
    {
      line = HandHistory.CleanText(line);
      if (line.StartsWith("***"))
      {
        // "*** FLOP *** [2c 7d 9h]" is stored as "FLOP [2c 7d 9h]", keeping any board cards after
        // the name.
        streets.Add(line.Replace("*** ", "").Replace(" ***", "").Trim('*', ' '));
        // index becomes the 1-based number of the current street, so streets[index - 1] is the
        // street the following lines belong to.
        index = streets.Count;
        return;
      }
      Match match = Regex.Match(line, "^Seat (\\d+): (.+?) \\(\\$?([\\d.,]+) in chips");
      // Seat lines count only before the first street header; later seat lines, as in the summary,
      // are not added again. For example, "Seat 3: Bob ($1.50 in chips)" gives seat 3, name "Bob"
      // and stack 1.5.
      if (match.Success && index == 0)
      {
        entries.Add(new Entry() { Seat = int.Parse(match.Groups[1].Value), Name = match.Groups[2].Value, Stack = HandHistory.Amount(match.Groups[3].Value) });
        return;
      }
      // Matches "Dealt to Bob [Ah Kd]" or "Bob: shows [Ah Kd]". Only one of the two name groups is
      // filled, so joining them gives the name.
      match = Regex.Match(line, "^(?:Dealt to (.+?)|(.+?): shows) \\[([^\\]]+)\\]");
      if (match.Success)
      {
        string name = match.Groups[1].Value + match.Groups[2].Value;
        Entry entry = entries.Find(item => item.Name == name);
        // Cards go only to a player already seated; a later "shows" line overwrites earlier cards,
        // and "Ah Kd" is stored as "AhKd".
        if (entry != null)
          entry.Cards = match.Groups[3].Value.Replace(" ", "");
      }
      // Card lines fall through to here as well, so inside a street they are also kept as
      // comments. Lines before the first street, blank lines and SUMMARY lines are dropped.
      if (index > 0 && line.Length > 0 && !streets[index - 1].StartsWith("SUMMARY"))
        comments.Add(HandHistory.StreetName(streets[index - 1]) + ": " + line);
    }

    /// <summary>
    /// Drops any board part; for example, "FLOP [2c 7d 9h]" becomes "FLOP".
    /// </summary>
    internal static string StreetName(string street) => street.Split('[')[0].Trim();

    /// <summary>
    /// The board cards of the last street that shows any, e.g. "2c7d9hJs3c".
    /// </summary>
    internal static string BoardOf(List<string> streets)
    {
      string str = "";
      foreach (string street in streets)
      {
        // A later street with cards replaces an earlier one. "RIVER [2c 7d 9h Js] [3c]" is cut
        // from its first "[" and split on brackets and spaces, giving "2c7d9hJs3c". The result is
        // "" when no street shows cards.
        if (!street.StartsWith("SUMMARY") && street.Contains("["))
          str = string.Concat(street.Substring(street.IndexOf('[')).Split('[', ']', ' '));
      }
      return str;
    }

    private static double Amount(string text)
    {
      // Commas are removed as thousands separators and parsing ignores the machine's culture. Text
      // that cannot be parsed, including "", gives 0.
      double.TryParse(text.Replace(",", ""), NumberStyles.Float, CultureInfo.InvariantCulture, out double result);
      return result;
    }

    /// <summary>
    /// Null becomes "", so callers can use the result without a null check.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string CleanText(string text) => (text ?? "").Replace("\r", "").Trim();

    /// <summary>
    /// Asks for a file and writes the hands to it, as RTF with card images for *.rtf, else as text.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void ExportHands(List<HandHistory> HHs)
    {
      SaveDialogForm saveDialogForm = new SaveDialogForm();
      saveDialogForm.ShowDialog();
      // Nothing is written unless the dialog reports a save.
      if (!saveDialogForm.isSaved)
        return;
      // The ".rtf" check ignores case; any other extension gets the plain-text export.
      File.WriteAllText(saveDialogForm.savedPath, saveDialogForm.savedPath.EndsWith(".rtf", StringComparison.OrdinalIgnoreCase) ? HandHistoryExporter.ExportAllHandsRtf(HHs) : HandHistoryExporter.ExportAllHands(HHs));
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static Image CreateCardImage(string[] cards)
    {
      // Each card takes 30 pixels of a 21-pixel-high strip, so three cards give 90×21. An empty
      // array still gives a 1-pixel-wide bitmap, which a Bitmap needs.
      Bitmap bitmap = new Bitmap(Math.Max(1, cards.Length * 30), 21);
      using (Graphics graphics = Graphics.FromImage(bitmap))
      {
        for (int index = 0; index < cards.Length; ++index)
          graphics.DrawImage(CardImage.LoadCardImage(cards[index]), index * 30, 0);
      }
      return bitmap;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SortHandHistories(
      List<HandHistory> handHistoriesForSort,
      HandHistorySortingTypes sortingType,
      SortingDirections direction)
    {
      // HandDate sorts by time played, AbsUsd by absolute pot, and any other type by hand id. Each
      // sort is ascending and then reversed for Descending. List.Sort is not stable, so hands that
      // compare equal may change order.
      handHistoriesForSort.Sort(sortingType == HandHistorySortingTypes.HandDate ? (IComparer<HandHistory>) new HandHistory.HandHistoryOrderComparer() : (sortingType == HandHistorySortingTypes.AbsUsd ? (IComparer<HandHistory>) new HandHistory.HandHistoryTypeComparer() : (IComparer<HandHistory>) new HandHistory.HandHistoryDefaultComparer()));
      if (direction != SortingDirections.Descending)
        return;
      handHistoriesForSort.Reverse();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public HandHistory()
    {
    }

    private class HandHistoryDefaultComparer : IComparer<HandHistory>
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      public int Compare(HandHistory x, HandHistory y) => string.CompareOrdinal((x.HandId ?? "").PadLeft(20), (y.HandId ?? "").PadLeft(20));

      [MethodImpl(MethodImplOptions.NoInlining)]
      public HandHistoryDefaultComparer()
      {
      }
    }

    private class HandHistoryOrderComparer : IComparer<HandHistory>
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      public int Compare(HandHistory x, HandHistory y) => x.PlayedAt.CompareTo(y.PlayedAt);

      [MethodImpl(MethodImplOptions.NoInlining)]
      public HandHistoryOrderComparer()
      {
      }
    }

    private class HandHistoryDirectionComparer : IComparer<HandHistory>
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      public int Compare(HandHistory x, HandHistory y) => 0;

      [MethodImpl(MethodImplOptions.NoInlining)]
      public HandHistoryDirectionComparer()
      {
      }
    }

    private class HandHistoryTypeComparer : IComparer<HandHistory>
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      public int Compare(HandHistory x, HandHistory y) => Math.Abs(x.Pot).CompareTo(Math.Abs(y.Pot));

      [MethodImpl(MethodImplOptions.NoInlining)]
      public HandHistoryTypeComparer()
      {
      }
    }
  }
}
