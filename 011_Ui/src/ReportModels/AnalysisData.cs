/*
 * Holds one hand's analysis as plain fields. HandHistoryExporter.FormatHandWithData fills the
 * title, table, board, comments, cards and stacks per player, the first two players with cards as
 * Hero and Villain, and the equity text.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace ReportModels
{
  internal class AnalysisData
  {
    internal string[] Categories;
    internal string Title;
    internal string Summary;
    internal string Date;
    internal string Location;
    internal string Notes;
    internal string Hero;
    internal string Villain;
    internal string Board;
    internal string Result;
    internal string[] Tags;
    internal List<string> Comments;
    internal Dictionary<string, string[]> CardsByPlayer;
    internal Dictionary<string, double> StackSizes;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public AnalysisData()
    {
    }
  }
}
