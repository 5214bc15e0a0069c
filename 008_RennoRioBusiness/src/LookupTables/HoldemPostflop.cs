/*
 * Holds two static, thread-safe dictionaries that every instance of this partial class shares.
 */
namespace RennoRio.Business.LookupTables
{
    using System.Collections.Concurrent;
    using System.Xml.Serialization;

    public partial class HoldemPostflop
    {
        private static ConcurrentDictionary<int, int> rankings;
        private static ConcurrentDictionary<string, int> odds;
    }
}
