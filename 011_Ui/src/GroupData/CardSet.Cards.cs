using System.Collections;
using System.Collections.Generic;

namespace GroupData
{
    internal partial class CardSet
    {
        internal List<ulong> Cards = new List<ulong>();

        public IEnumerator<ulong> GetEnumerator() => Cards.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
