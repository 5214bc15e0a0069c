using NordeVio.Shared.Enums;
using HQWeMEFrQAbfXXMSPDm;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace HandHistories
{
  /// <summary>
  /// Binary serialization stores fields by name, private ones too, so renaming or retyping a field
  /// breaks reading hands saved earlier.
  /// </summary>
  [Serializable]
  internal class HandHistory
  {
    public bool HasShowdown;
    public string TableName;
    /// <summary>
    /// Null unless something assigns it; the shown constructor sets no fields.
    /// </summary>
    public List<string> Comments;
    public string HandId;
    public DateTime PlayedAt;
    public double Pot;
    public string Stakes;
    public bool IsRealMoney;
    public double Rake;
    private PokerSystemTypes pokerSystem;
    public string Notes;

    /// <summary>
    /// Getter and setter for pokerSystem, marked SpecialName so they act as a property's accessor
    /// pair.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [SpecialName]
    public PokerSystemTypes GetPokerSystem() => this.pokerSystem;

    [MethodImpl(MethodImplOptions.NoInlining)]
    [SpecialName]
    public void SetPokerSystem(PokerSystemTypes value)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal void FillFromHands(ref List<Entry> entries, ref List<string> lines)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void ParseHandLine(
      string line,
      ref List<Entry> entries,
      ref List<string> comments,
      ref List<string> streets,
      ref int index)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string CleanText(string text) => (string) null;

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void ExportHands(List<HandHistory> HHs)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static Image CreateCardImage(string[] cards) => (Image) null;

    /// <summary>
    /// Reorders the list passed in, since nothing is returned; the four comparers below set the key
    /// and direction.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SortHandHistories(
      List<HandHistory> handHistoriesForSort,
      HandHistorySortingTypes sortingType,
      SortingDirections direction)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public HandHistory()
    {
    }

    /// <summary>
    /// Like the other comparers, Compare must return a negative, zero or positive result
    /// consistently for any pair. List&lt;T&gt;.Sort is unstable, so hands that compare equal may
    /// swap places.
    /// </summary>
    private class HandHistoryDefaultComparer : IComparer<HandHistory>
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      public int Compare(HandHistory x, HandHistory y) => 0;

      [MethodImpl(MethodImplOptions.NoInlining)]
      public HandHistoryDefaultComparer()
      {
      }
    }

    private class HandHistoryOrderComparer : IComparer<HandHistory>
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      public int Compare(HandHistory x, HandHistory y) => 0;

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
      public int Compare(HandHistory x, HandHistory y) => 0;

      [MethodImpl(MethodImplOptions.NoInlining)]
      public HandHistoryTypeComparer()
      {
      }
    }
  }
}
