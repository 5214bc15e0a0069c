/*
 * Two small data holders: HandMarkEventArgs carries a game number and a site ID as event data, and
 * TableHolder pairs a table name with a session description. Neither has logic beyond property
 * storage, and every property starts at its default until set.
 */
using System.Runtime.CompilerServices;

namespace DorbeRex.Contents;

public class HandMarkEventArgs : System.EventArgs
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public HandMarkEventArgs()
    {
    }

    public long GameNumber { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

    public int SiteID { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
}

public class TableHolder
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public TableHolder()
    {
    }

    public string TableName { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

    public string SessionDescription { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
}
