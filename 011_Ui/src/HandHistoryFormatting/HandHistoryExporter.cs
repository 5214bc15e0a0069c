using HandHistories;
using HQWeMEFrQAbfXXMSPDm;
using PokerActions;
using PlayerStatistics;
using Calculations;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ReportModels;
using Reports;

namespace HandHistoryFormatting
{
  internal class HandHistoryExporter
  {
    /// <summary>
    /// These static fields are shared by every export in the process; changing them alters all
    /// later output.
    /// </summary>
    private static string headerText;
    private static string separatorText;
    private static string footerText;

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static string FormatEntry(Entry entry, string format) => (string) null;

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static string FormatSample(Sample sample, string format) => (string) null;

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static string EscapeText(string text) => (string) null;

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string ExportAllHands(List<HandHistory> allHands) => (string) null;

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string FormatStreet(string street, bool includeHeader) => (string) null;

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string FormatStreetComments(string street, List<string> streetComments) => (string) null;

    /// <summary>
    /// C# requires equityResultSet to be assigned on every path out of the method, including early
    /// returns.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string FormatHandWithData(
      string hand,
      List<string> streetComments,
      bool includeEquity,
      out AnalysisData equityResultSet)
    {
      equityResultSet = null;
      return (string) null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string FormatSection(Report report, string title) => (string) null;

    /// <summary>
    /// Looks up comment for one street in streetComments.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool HasStreetComment(string street, List<string> streetComments, string comment) => true;

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool HasAnyHand(List<HandHistory> allHands, string handId) => true;

    /// <summary>
    /// RichTextBox may only be touched from the thread that created it; call these helpers from the
    /// UI thread.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void ClearFormatting(RichTextBox box)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void ApplyFormatting(RichTextBox box)
    {
    }

    /// <summary>
    /// position is a character index in the box's text.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void InsertImage(RichTextBox box, Image image, int position)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public HandHistoryExporter()
    {
    }
  }
}
