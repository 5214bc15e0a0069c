/*
 * Holds one row of a hand-note report: the hand and its ID, the player, table and note text, the
 * hero's net result, and image slots for up to four hero cards, five board cards and four winner
 * cards, plus a marked flag and note details. Two items count as equal when their hand IDs and
 * note text match, so the same note on the same hand is one entry even if other fields differ.
 * Mirror returns the item itself as a property value.
 */
using RennoRio.Business;
using System.Windows.Media.Imaging;
using System.Runtime.CompilerServices;

namespace DorbeRex.Contents;

public class CaddyReportItem
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public CaddyReportItem()
    {
        // All four hero card slots start as null, and the board and winner slots keep their
        // default null until set.
        HeroCard1 = null;
        HeroCard2 = null;
        HeroCard3 = null;
        HeroCard4 = null;
    }

    public string NoteTime { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

    /// <summary>
    /// HandID is stored apart from Hand; ToString and Equals read Hand.ID, not this value, so the
    /// two can differ without changing comparison or text.
    /// </summary>
    public long HandID { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

    public Hand Hand { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

    public string PlayerName { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

    public string NoteOutput { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

    public string TableName { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

    public decimal HeroNet { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

    public BitmapImage HeroCard1 { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

    public BitmapImage HeroCard2 { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

    public BitmapImage HeroCard3 { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

    public BitmapImage HeroCard4 { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

    public BitmapImage BoardCard1 { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

    public BitmapImage BoardCard2 { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

    public BitmapImage BoardCard3 { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

    public BitmapImage BoardCard4 { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

    public BitmapImage BoardCard5 { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

    public string WinnerName { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

    public BitmapImage WinnerCard1 { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

    public BitmapImage WinnerCard2 { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

    public BitmapImage WinnerCard3 { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

    public BitmapImage WinnerCard4 { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

    public bool IsMarked { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

    public NoteDetails NoteDetails { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

    public CaddyReportItem Mirror => this;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override string ToString()
    {
        // Reads Hand.ID, so Hand must be set before the item is turned into text; the note output
        // follows a fixed separator.
        return Hand.ID + "<unreadable>" + NoteOutput;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override bool Equals(object obj)
    {
        // Any object that is not a CaddyReportItem, including null, compares unequal.
        CaddyReportItem c = obj as CaddyReportItem;
        if (c == null)
        {
            return false;
        }

        // Hand must be set on both items; the hand ID is checked first, then the note text by
        // ordinal string comparison, so two different notes on one hand stay distinct.
        if (Hand.ID != c.Hand.ID)
        {
            return false;
        }

        if (NoteOutput != c.NoteOutput)
        {
            return false;
        }

        return true;
    }
}
