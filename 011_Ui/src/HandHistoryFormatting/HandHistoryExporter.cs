/*
 * Renders hand histories as plain text or RTF. ExportAllHands places each hand's Notes, rebuilt by
 * FormatHandWithData, between header, separator and footer lines. FormatHandWithData parses the
 * raw text again with HandHistory.ParseHandLine and fills an AnalysisData with the title, table,
 * board, comments, cards and stacks. It writes seat lines and indented action lines for each
 * street, and can add pre-flop equity from PokerCalculator.LoadStatistics. ExportAllHandsRtf loads
 * that text into a RichTextBox, bolds the street headers and adds PNG card pictures after each
 * card group. FormatSection turns a Report's lists into text.
 */
using HandHistories;
using Hands;
using PokerActions;
using PlayerStatistics;
using Calculations;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ReportModels;
using Reports;

namespace HandHistoryFormatting
{
  internal class HandHistoryExporter
  {
    private static string headerText;
    private static string separatorText;
    private static string footerText;

    /// <summary>
    /// Format slots are {0} name, {1} seat, {2} stack, {3} cards ("" when unknown) and {4} equity
    /// as a percentage.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static string FormatEntry(Entry entry, string format) => string.Format(CultureInfo.InvariantCulture, format, entry.Name, entry.Seat, entry.Stack, entry.Cards ?? "", entry.Equity * 100.0);

    /// <summary>
    /// Format slots are {0} player, {1} street, {2} action and {3} amount.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static string FormatSample(Sample sample, string format) => string.Format(CultureInfo.InvariantCulture, format, sample.Player, sample.Street, sample.Action, sample.Amount);

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static string EscapeText(string text) => null;

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string ExportAllHands(List<HandHistory> allHands)
    {
      // With two hands, the output is header, separator, hand 1, separator, hand 2, separator,
      // footer.
      StringBuilder stringBuilder = new StringBuilder(HandHistoryExporter.headerText + Environment.NewLine);
      foreach (HandHistory allHand in allHands)
      {
        stringBuilder.AppendLine(HandHistoryExporter.separatorText);
        // Equity is always included, so each exported hand starts its own equity calculation.
        // Stored comments are used when present; when Comments is null, the ones parsed from the
        // text are used.
        stringBuilder.AppendLine(HandHistoryExporter.FormatHandWithData(allHand.Notes ?? "", allHand.Comments, true, out AnalysisData _));
      }
      return stringBuilder.AppendLine(HandHistoryExporter.separatorText).AppendLine(HandHistoryExporter.footerText).ToString();
    }

    /// <summary>
    /// The text export laid out in a RichTextBox with the street headers bold; each card group is
    /// followed by its card images (PNG pictures spliced into the RTF).
    /// </summary>
    internal static string ExportAllHandsRtf(List<HandHistory> allHands)
    {
      using (RichTextBox box = new RichTextBox())
      {
        HandHistoryExporter.ClearFormatting(box);
        // The font is set before the text goes in, so the whole export uses the fixed-width font.
        box.Text = HandHistoryExporter.ExportAllHands(allHands);
        HandHistoryExporter.ApplyFormatting(box);
        // RTF does not escape square brackets, so groups such as "[2c 7d 9h]" survive in the RTF.
        // Each one is followed by a picture of its cards, here 90×21 pixels.
        return Regex.Replace(box.Rtf, "\\[((?:[2-9TJQKA][cdhs] ?)+)\\]", match => match.Value + HandHistoryExporter.Picture(HandHistory.CreateCardImage(match.Groups[1].Value.Trim().Split(' '))));
      }
    }

    private static string Picture(Image image)
    {
      using (MemoryStream memoryStream = new MemoryStream())
      {
        image.Save(memoryStream, ImageFormat.Png);
        // The picture size is given in pixels and its display size in twips at 15 per pixel; for
        // example, 90×21 pixels become 1350×315 twips. The PNG bytes are written as unbroken hex.
        return string.Format("{{\\pict\\pngblip\\picw{0}\\pich{1}\\picwgoal{2}\\pichgoal{3} {4}}}", image.Width, image.Height, image.Width * 15, image.Height * 15, BitConverter.ToString(memoryStream.ToArray()).Replace("-", ""));
      }
    }

    /// <summary>
    /// For example, "FLOP" becomes "*** FLOP ***" when the header form is asked for.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string FormatStreet(string street, bool includeHeader) => !includeHeader ? street : "*** " + street + " ***";

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string FormatStreetComments(string street, List<string> streetComments)
    {
      StringBuilder stringBuilder = new StringBuilder();
      // A null list counts as empty. For street "FLOP", the comment "FLOP: Bob bets 2" becomes "
      // Bob bets 2", while comments for other streets are skipped.
      foreach (string str in streetComments ?? new List<string>())
      {
        if (str.StartsWith(street + ": "))
          stringBuilder.AppendLine("  " + str.Substring(street.Length + 2));
      }
      return stringBuilder.ToString();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string FormatHandWithData(
      string hand,
      List<string> streetComments,
      bool includeEquity,
      out AnalysisData equityResultSet)
    {
      List<Entry> entries = new List<Entry>();
      List<string> comments = new List<string>();
      List<string> streets = new List<string>();
      int index = 0;
      // The first line becomes the title. Empty text still gives one empty line, so lines[0]
      // always exists.
      string[] lines = hand.Split('\n');
      foreach (string line in lines)
        HandHistory.ParseHandLine(line, ref entries, ref comments, ref streets, ref index);
      equityResultSet = new AnalysisData()
      {
        Title = HandHistory.CleanText(lines[0]),
        Location = Regex.Match(hand, "Table '([^']*)'").Groups[1].Value,
        Board = HandHistory.BoardOf(streets),
        Comments = streetComments ?? comments,
        CardsByPlayer = new Dictionary<string, string[]>(),
        StackSizes = new Dictionary<string, double>()
      };
      StringBuilder stringBuilder = new StringBuilder(equityResultSet.Title + Environment.NewLine);
      foreach (Entry entry in entries)
      {
        // For example, "Seat 3: Bob (1.5) AhKd", with up to two decimals for the stack.
        stringBuilder.AppendLine(HandHistoryExporter.FormatEntry(entry, "Seat {1}: {0} ({2:0.##}) {3}"));
        equityResultSet.StackSizes[entry.Name] = entry.Stack;
        if (entry.Cards != null)
        {
          // Splits the card string into two-character cards; for example, "AhKd" becomes ["Ah",
          // "Kd"]. The first player with cards becomes Hero, the second Villain, and any others
          // get neither.
          equityResultSet.CardsByPlayer[entry.Name] = Regex.Split(entry.Cards, "(?<=^(?:..)+)(?!$)");
          if (equityResultSet.Hero == null)
            equityResultSet.Hero = entry.Name;
          else if (equityResultSet.Villain == null)
            equityResultSet.Villain = entry.Name;
        }
      }
      foreach (string street in streets)
      {
        // SUMMARY is not written. Each other header keeps its board cards, while its comments are
        // matched by the bare street name.
        if (!street.StartsWith("SUMMARY"))
          stringBuilder.AppendLine(HandHistoryExporter.FormatStreet(street, true)).Append(HandHistoryExporter.FormatStreetComments(HandHistory.StreetName(street), equityResultSet.Comments));
      }
      if (includeEquity)
      {
        // LoadStatistics parses the same text with no name filter, so its values come in the same
        // order as the players with cards. With fewer than two such players it returns an empty
        // array and Result stays "".
        double[] numArray = PokerCalculator.LoadStatistics(hand, "", out List<string> _, out string _);
        List<string> stringList = new List<string>();
        foreach (Entry entry in entries)
        {
          if (entry.Cards != null && stringList.Count < numArray.Length)
            stringList.Add(string.Format(CultureInfo.InvariantCulture, "{0} {1:0.0}%", entry.Name, numArray[stringList.Count] * 100.0));
        }
        equityResultSet.Result = stringList.Count > 0 ? "Pre-flop equity: " + string.Join(", ", stringList.ToArray()) : "";
        stringBuilder.AppendLine(equityResultSet.Result);
      }
      return stringBuilder.ToString();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string FormatSection(Report report, string title)
    {
      StringBuilder stringBuilder = new StringBuilder(title + Environment.NewLine);
      // Each null list on the report is skipped. Titles come first, then entries with cards and
      // equity, then samples, then alerts marked with "! ".
      foreach (string str in report.Titles ?? new List<string>())
        stringBuilder.AppendLine(str);
      foreach (Entry entry in report.Entries ?? new List<Entry>())
        stringBuilder.AppendLine(HandHistoryExporter.FormatEntry(entry, "{0}: {3}  {4:0.00}%"));
      foreach (Sample sample in report.Samples ?? new List<Sample>())
        stringBuilder.AppendLine(HandHistoryExporter.FormatSample(sample, "{1}: {0} {2} {3:0.##}"));
      foreach (Sample sample in report.Alerts ?? new List<Sample>())
        stringBuilder.AppendLine("! " + HandHistoryExporter.FormatSample(sample, "{0} {2}"));
      return stringBuilder.ToString();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool HasStreetComment(string street, List<string> streetComments, string comment) => streetComments.Contains(street + ": " + comment);

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool HasAnyHand(List<HandHistory> allHands, string handId) => allHands.Exists(hand => hand.HandId == handId);

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void ClearFormatting(RichTextBox box)
    {
      box.Clear();
      box.Font = new Font("Courier New", 9f);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void ApplyFormatting(RichTextBox box)
    {
      // Multiline mode anchors on each line, so every line starting with "***" (the street
      // headers) is bolded, keeping the box's font family and size.
      foreach (Match match in Regex.Matches(box.Text, "^\\*\\*\\*.*$", RegexOptions.Multiline))
      {
        box.Select(match.Index, match.Length);
        box.SelectionFont = new Font(box.Font, FontStyle.Bold);
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void InsertImage(RichTextBox box, Image image, int position)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public HandHistoryExporter()
    {
    }

    static HandHistoryExporter()
    {
      HandHistoryExporter.headerText = "Hand history export";
      // The separator is a line of 60 dashes.
      HandHistoryExporter.separatorText = new string('-', 60);
      HandHistoryExporter.footerText = "End of export";
    }
  }
}
