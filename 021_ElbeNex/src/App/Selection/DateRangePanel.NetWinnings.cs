/*
 * Sums the net winnings of hands from every panel returned by GetTaggedPanels, counting only hands
 * whose hole cards match one chosen list of SessionState entries. Eleven candidate lists are built
 * fresh on each call. Each entry pairs a HandRecord.HandBucket cast from an integer with a string
 * from StringTable.Get. The first true flag among e, @as, by, @do, @if, @in, @is, on, or, vm and
 * vl picks one list. For each panel whose StatNode tag holds hands, the hands come either from the
 * node itself or, when vn is set, from one of its first two children chosen by vo. Each hand is
 * tested with OmahaGroupHands.Instance.HasMatchingGroup, and the NetAmountWon of every match,
 * divided by 100, is added to the total.
 */
namespace App.Selection
{
    using StringTable = global::StringTable.StringTable;
    using DevComponents.DotNetBar;
    using HandGrouping;
    using ElbeNex;
    using ElbeNex.Logic;
    using PokerGroups;
    using PokerHandRecords;
    using StringTable;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    internal partial class DateRangePanel : UserControl
    {
        /// <summary>
        /// NoInlining keeps the JIT from inlining this method into its callers. Of the thirteen
        /// flags, eleven pick the list, vn picks between node and child hands, and vo picks which
        /// child. vo has no effect unless vn is true. The result is 0 when there are no tagged
        /// panels, no hands, or no matches.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private double SumNetWinnings(bool e, bool @as, bool by, bool @do, bool @if, bool @in, bool @is, bool on, bool or, bool vl, bool vm, bool vn, bool vo)
        {
            // vp has 11 entries using buckets 3 through 8. It is selected when e is true, and e
            // wins over every other flag. All eleven lists are allocated on every call, even
            // though only one is used.
            List<SessionState> vp = new List<SessionState>
            {
                new SessionState((HandRecord.HandBucket) 3, StringTable.Get(0x318fa)),
                new SessionState((HandRecord.HandBucket) 3, StringTable.Get(0x31900)),
                new SessionState((HandRecord.HandBucket) 4, StringTable.Get(0x31906)),
                new SessionState((HandRecord.HandBucket) 4, StringTable.Get(0x3190e)),
                new SessionState((HandRecord.HandBucket) 4, StringTable.Get(0x31916)),
                new SessionState((HandRecord.HandBucket) 4, StringTable.Get(0x3191e)),
                new SessionState((HandRecord.HandBucket) 5, StringTable.Get(0x31926)),
                new SessionState((HandRecord.HandBucket) 5, StringTable.Get(0x3192c)),
                new SessionState((HandRecord.HandBucket) 6, StringTable.Get(0x31932)),
                new SessionState((HandRecord.HandBucket) 7, StringTable.Get(0x31938)),
                new SessionState((HandRecord.HandBucket) 8, StringTable.Get(0x3193e))
            };
            // vq has 23 entries over buckets 3 to 8: five with 3, seven with 4, five with 5, and
            // two each with 6, 7 and 8. It is used when @as is the first true flag.
            List<SessionState> vq = new List<SessionState>
            {
                new SessionState((HandRecord.HandBucket) 3, StringTable.Get(0x31944)),
                new SessionState((HandRecord.HandBucket) 3, StringTable.Get(0x3194a)),
                new SessionState((HandRecord.HandBucket) 3, StringTable.Get(0x31950)),
                new SessionState((HandRecord.HandBucket) 3, StringTable.Get(0x31956)),
                new SessionState((HandRecord.HandBucket) 3, StringTable.Get(0x3195c)),
                new SessionState((HandRecord.HandBucket) 4, StringTable.Get(0x31962)),
                new SessionState((HandRecord.HandBucket) 4, StringTable.Get(0x3196a)),
                new SessionState((HandRecord.HandBucket) 4, StringTable.Get(0x31972)),
                new SessionState((HandRecord.HandBucket) 4, StringTable.Get(0x31978)),
                new SessionState((HandRecord.HandBucket) 4, StringTable.Get(0x31980)),
                new SessionState((HandRecord.HandBucket) 4, StringTable.Get(0x31988)),
                new SessionState((HandRecord.HandBucket) 4, StringTable.Get(0x3198e)),
                new SessionState((HandRecord.HandBucket) 5, StringTable.Get(0x31994)),
                new SessionState((HandRecord.HandBucket) 5, StringTable.Get(0x3199a)),
                new SessionState((HandRecord.HandBucket) 5, StringTable.Get(0x319a0)),
                new SessionState((HandRecord.HandBucket) 5, StringTable.Get(0x319a6)),
                new SessionState((HandRecord.HandBucket) 5, StringTable.Get(0x319ac)),
                new SessionState((HandRecord.HandBucket) 6, StringTable.Get(0x319b2)),
                new SessionState((HandRecord.HandBucket) 6, StringTable.Get(0x319b8)),
                new SessionState((HandRecord.HandBucket) 7, StringTable.Get(0x319be)),
                new SessionState((HandRecord.HandBucket) 7, StringTable.Get(0x319c4)),
                new SessionState((HandRecord.HandBucket) 8, StringTable.Get(0x319ca)),
                new SessionState((HandRecord.HandBucket) 8, StringTable.Get(0x319d0))
            };
            // vr has 19 entries over buckets 3 to 8: four with 3, five with 4, four with 5, and
            // two each with 6, 7 and 8. It is used when by is the first true flag.
            List<SessionState> vr = new List<SessionState>
            {
                new SessionState((HandRecord.HandBucket) 3, StringTable.Get(0x319d6)),
                new SessionState((HandRecord.HandBucket) 3, StringTable.Get(0x319dc)),
                new SessionState((HandRecord.HandBucket) 3, StringTable.Get(0x319e2)),
                new SessionState((HandRecord.HandBucket) 3, StringTable.Get(0x319ea)),
                new SessionState((HandRecord.HandBucket) 4, StringTable.Get(0x319f2)),
                new SessionState((HandRecord.HandBucket) 4, StringTable.Get(0x319f8)),
                new SessionState((HandRecord.HandBucket) 4, StringTable.Get(0x31a00)),
                new SessionState((HandRecord.HandBucket) 4, StringTable.Get(0x31a08)),
                new SessionState((HandRecord.HandBucket) 4, StringTable.Get(0x31a10)),
                new SessionState((HandRecord.HandBucket) 5, StringTable.Get(0x31a18)),
                new SessionState((HandRecord.HandBucket) 5, StringTable.Get(0x31a1e)),
                new SessionState((HandRecord.HandBucket) 5, StringTable.Get(0x31a24)),
                new SessionState((HandRecord.HandBucket) 5, StringTable.Get(0x31a2c)),
                new SessionState((HandRecord.HandBucket) 6, StringTable.Get(0x31a34)),
                new SessionState((HandRecord.HandBucket) 6, StringTable.Get(0x31a3a)),
                new SessionState((HandRecord.HandBucket) 7, StringTable.Get(0x31a40)),
                new SessionState((HandRecord.HandBucket) 7, StringTable.Get(0x31a46)),
                new SessionState((HandRecord.HandBucket) 8, StringTable.Get(0x31a4c)),
                new SessionState((HandRecord.HandBucket) 8, StringTable.Get(0x31a52))
            };
            // vs also has 19 entries, but its counts differ from vr: five with 3, five with 4,
            // three with 5, and two each with 6, 7 and 8. It is used when @do is the first true
            // flag.
            List<SessionState> vs = new List<SessionState>
            {
                new SessionState((HandRecord.HandBucket) 3, StringTable.Get(0x31a58)),
                new SessionState((HandRecord.HandBucket) 3, StringTable.Get(0x31a60)),
                new SessionState((HandRecord.HandBucket) 3, StringTable.Get(0x31a6a)),
                new SessionState((HandRecord.HandBucket) 3, StringTable.Get(0x31a74)),
                new SessionState((HandRecord.HandBucket) 3, StringTable.Get(0x31a7e)),
                new SessionState((HandRecord.HandBucket) 4, StringTable.Get(0x31a88)),
                new SessionState((HandRecord.HandBucket) 4, StringTable.Get(0x31a90)),
                new SessionState((HandRecord.HandBucket) 4, StringTable.Get(0x31a9a)),
                new SessionState((HandRecord.HandBucket) 4, StringTable.Get(0x31aa4)),
                new SessionState((HandRecord.HandBucket) 4, StringTable.Get(0x31aae)),
                new SessionState((HandRecord.HandBucket) 5, StringTable.Get(0x31ab8)),
                new SessionState((HandRecord.HandBucket) 5, StringTable.Get(0x31ac0)),
                new SessionState((HandRecord.HandBucket) 5, StringTable.Get(0x31ac8)),
                new SessionState((HandRecord.HandBucket) 6, StringTable.Get(0x31ad0)),
                new SessionState((HandRecord.HandBucket) 6, StringTable.Get(0x31ad6)),
                new SessionState((HandRecord.HandBucket) 7, StringTable.Get(0x31adc)),
                new SessionState((HandRecord.HandBucket) 7, StringTable.Get(0x31ae2)),
                new SessionState((HandRecord.HandBucket) 8, StringTable.Get(0x31ae8)),
                new SessionState((HandRecord.HandBucket) 8, StringTable.Get(0x31aee))
            };
            // vt has 13 entries and stops at bucket 5: five with 3, five with 4, three with 5. It
            // is the only list from the first five with no bucket 6, 7 or 8 entries. It is used
            // when @if is the first true flag.
            List<SessionState> vt = new List<SessionState>
            {
                new SessionState((HandRecord.HandBucket) 3, StringTable.Get(0x31af4)),
                new SessionState((HandRecord.HandBucket) 3, StringTable.Get(0x31afc)),
                new SessionState((HandRecord.HandBucket) 3, StringTable.Get(0x31b06)),
                new SessionState((HandRecord.HandBucket) 3, StringTable.Get(0x31b10)),
                new SessionState((HandRecord.HandBucket) 3, StringTable.Get(0x31b1a)),
                new SessionState((HandRecord.HandBucket) 4, StringTable.Get(0x31b24)),
                new SessionState((HandRecord.HandBucket) 4, StringTable.Get(0x31b2c)),
                new SessionState((HandRecord.HandBucket) 4, StringTable.Get(0x31b36)),
                new SessionState((HandRecord.HandBucket) 4, StringTable.Get(0x31b40)),
                new SessionState((HandRecord.HandBucket) 4, StringTable.Get(0x31b4a)),
                new SessionState((HandRecord.HandBucket) 5, StringTable.Get(0x31b54)),
                new SessionState((HandRecord.HandBucket) 5, StringTable.Get(0x31b5c)),
                new SessionState((HandRecord.HandBucket) 5, StringTable.Get(0x31b64))
            };
            // vu has 21 entries and, like vv through vy, uses only buckets 0 to 2: six with 0,
            // nine with 1, six with 2. It is used when @in is the first true flag.
            List<SessionState> vu = new List<SessionState>
            {
                new SessionState((HandRecord.HandBucket) 0, StringTable.Get(0x31b6c)),
                new SessionState((HandRecord.HandBucket) 0, StringTable.Get(0x31b72)),
                new SessionState((HandRecord.HandBucket) 0, StringTable.Get(0x31b78)),
                new SessionState((HandRecord.HandBucket) 0, StringTable.Get(0x31b7e)),
                new SessionState((HandRecord.HandBucket) 0, StringTable.Get(0x31b84)),
                new SessionState((HandRecord.HandBucket) 0, StringTable.Get(0x31b8c)),
                new SessionState((HandRecord.HandBucket) 1, StringTable.Get(0x31b94)),
                new SessionState((HandRecord.HandBucket) 1, StringTable.Get(0x31b9c)),
                new SessionState((HandRecord.HandBucket) 1, StringTable.Get(0x31ba4)),
                new SessionState((HandRecord.HandBucket) 1, StringTable.Get(0x31baa)),
                new SessionState((HandRecord.HandBucket) 1, StringTable.Get(0x31bb2)),
                new SessionState((HandRecord.HandBucket) 1, StringTable.Get(0x31bba)),
                new SessionState((HandRecord.HandBucket) 1, StringTable.Get(0x31bc0)),
                new SessionState((HandRecord.HandBucket) 1, StringTable.Get(0x31bca)),
                new SessionState((HandRecord.HandBucket) 1, StringTable.Get(0x31bd4)),
                new SessionState((HandRecord.HandBucket) 2, StringTable.Get(0x31bdc)),
                new SessionState((HandRecord.HandBucket) 2, StringTable.Get(0x31be2)),
                new SessionState((HandRecord.HandBucket) 2, StringTable.Get(0x31be8)),
                new SessionState((HandRecord.HandBucket) 2, StringTable.Get(0x31bee)),
                new SessionState((HandRecord.HandBucket) 2, StringTable.Get(0x31bf4)),
                new SessionState((HandRecord.HandBucket) 2, StringTable.Get(0x31bfc))
            };
            // vv has 10 entries: three with bucket 0, four with 1, three with 2. It is used when
            // @is is the first true flag.
            List<SessionState> vv = new List<SessionState>
            {
                new SessionState((HandRecord.HandBucket) 0, StringTable.Get(0x31c04)),
                new SessionState((HandRecord.HandBucket) 0, StringTable.Get(0x31c0a)),
                new SessionState((HandRecord.HandBucket) 0, StringTable.Get(0x31c10)),
                new SessionState((HandRecord.HandBucket) 1, StringTable.Get(0x31c18)),
                new SessionState((HandRecord.HandBucket) 1, StringTable.Get(0x31c1e)),
                new SessionState((HandRecord.HandBucket) 1, StringTable.Get(0x31c26)),
                new SessionState((HandRecord.HandBucket) 1, StringTable.Get(0x31c2e)),
                new SessionState((HandRecord.HandBucket) 2, StringTable.Get(0x31c36)),
                new SessionState((HandRecord.HandBucket) 2, StringTable.Get(0x31c3c)),
                new SessionState((HandRecord.HandBucket) 2, StringTable.Get(0x31c42))
            };
            // vw has the same bucket layout as vv (3, 4 and 3 entries for buckets 0, 1 and 2) but
            // draws different strings from the table. It is used when on is the first true flag.
            List<SessionState> vw = new List<SessionState>
            {
                new SessionState((HandRecord.HandBucket) 0, StringTable.Get(0x31c4a)),
                new SessionState((HandRecord.HandBucket) 0, StringTable.Get(0x31c50)),
                new SessionState((HandRecord.HandBucket) 0, StringTable.Get(0x31c56)),
                new SessionState((HandRecord.HandBucket) 1, StringTable.Get(0x31c5c)),
                new SessionState((HandRecord.HandBucket) 1, StringTable.Get(0x31c62)),
                new SessionState((HandRecord.HandBucket) 1, StringTable.Get(0x31c6a)),
                new SessionState((HandRecord.HandBucket) 1, StringTable.Get(0x31c72)),
                new SessionState((HandRecord.HandBucket) 2, StringTable.Get(0x31c78)),
                new SessionState((HandRecord.HandBucket) 2, StringTable.Get(0x31c7e)),
                new SessionState((HandRecord.HandBucket) 2, StringTable.Get(0x31c84))
            };
            // vx has 7 entries: two with bucket 0, three with 1, two with 2. It is used when or is
            // the first true flag.
            List<SessionState> vx = new List<SessionState>
            {
                new SessionState((HandRecord.HandBucket) 0, StringTable.Get(0x31c8a)),
                new SessionState((HandRecord.HandBucket) 0, StringTable.Get(0x31c92)),
                new SessionState((HandRecord.HandBucket) 1, StringTable.Get(0x31c9a)),
                new SessionState((HandRecord.HandBucket) 1, StringTable.Get(0x31ca4)),
                new SessionState((HandRecord.HandBucket) 1, StringTable.Get(0x31cae)),
                new SessionState((HandRecord.HandBucket) 2, StringTable.Get(0x31cb6)),
                new SessionState((HandRecord.HandBucket) 2, StringTable.Get(0x31cbe))
            };
            // vy has 8 entries using only buckets 0 and 1, four of each. It is picked by vl, which
            // is checked last. So vl has effect only when all ten other selecting flags are false.
            List<SessionState> vy = new List<SessionState>
            {
                new SessionState((HandRecord.HandBucket) 0, StringTable.Get(0x31cc6)),
                new SessionState((HandRecord.HandBucket) 0, StringTable.Get(0x31ccc)),
                new SessionState((HandRecord.HandBucket) 0, StringTable.Get(0x31cd2)),
                new SessionState((HandRecord.HandBucket) 0, StringTable.Get(0x31cd8)),
                new SessionState((HandRecord.HandBucket) 1, StringTable.Get(0x31ce0)),
                new SessionState((HandRecord.HandBucket) 1, StringTable.Get(0x31ce8)),
                new SessionState((HandRecord.HandBucket) 1, StringTable.Get(0x31cf0)),
                new SessionState((HandRecord.HandBucket) 1, StringTable.Get(0x31cf8))
            };
            // vz has 21 entries, seven each for buckets 6, 7 and 8. It is picked by vm, which is
            // tested before vl even though vl comes first in the parameter list.
            List<SessionState> vz = new List<SessionState>
            {
                new SessionState((HandRecord.HandBucket) 6, StringTable.Get(0x31d02)),
                new SessionState((HandRecord.HandBucket) 6, StringTable.Get(0x31d08)),
                new SessionState((HandRecord.HandBucket) 6, StringTable.Get(0x31d0e)),
                new SessionState((HandRecord.HandBucket) 6, StringTable.Get(0x31d14)),
                new SessionState((HandRecord.HandBucket) 6, StringTable.Get(0x31d1a)),
                new SessionState((HandRecord.HandBucket) 6, StringTable.Get(0x31d20)),
                new SessionState((HandRecord.HandBucket) 6, StringTable.Get(0x31d26)),
                new SessionState((HandRecord.HandBucket) 7, StringTable.Get(0x31d2c)),
                new SessionState((HandRecord.HandBucket) 7, StringTable.Get(0x31d32)),
                new SessionState((HandRecord.HandBucket) 7, StringTable.Get(0x31d38)),
                new SessionState((HandRecord.HandBucket) 7, StringTable.Get(0x31d3e)),
                new SessionState((HandRecord.HandBucket) 7, StringTable.Get(0x31d44)),
                new SessionState((HandRecord.HandBucket) 7, StringTable.Get(0x31d4a)),
                new SessionState((HandRecord.HandBucket) 7, StringTable.Get(0x31d50)),
                new SessionState((HandRecord.HandBucket) 8, StringTable.Get(0x31d56)),
                new SessionState((HandRecord.HandBucket) 8, StringTable.Get(0x31d5c)),
                new SessionState((HandRecord.HandBucket) 8, StringTable.Get(0x31d62)),
                new SessionState((HandRecord.HandBucket) 8, StringTable.Get(0x31d68)),
                new SessionState((HandRecord.HandBucket) 8, StringTable.Get(0x31d6e)),
                new SessionState((HandRecord.HandBucket) 8, StringTable.Get(0x31d74)),
                new SessionState((HandRecord.HandBucket) 8, StringTable.Get(0x31d7a))
            };

            // The chained conditional acts as a priority order. For example, with by and @is both
            // true, by is tested first, so vr is used and vv is ignored. When none of the eleven
            // selecting flags is true, source is null and is passed on as is. What a null list
            // matches is then decided inside HasMatchingGroup.
            var source = e ? vp : @as ? vq : by ? vr : @do ? vs : @if ? vt : @in ? vu : @is ? vv : on ? vw : or ? vx : vm ? vz : vl ? vy : null;
            // Running total in the same units as the division below. It stays 0 if nothing
            // matches.
            double num = 0;
            // The explicit enumerator inside a using block behaves like foreach and disposes the
            // enumerator at the end. A List enumerator throws InvalidOperationException on
            // MoveNext if the list changes during the loop.
            using (List<PanelEx>.Enumerator enumerator = GetTaggedPanels().GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    PanelEx current = enumerator.Current;
                    // The emptiness test always looks at the node's own Hands, even when vn later
                    // switches to a child's list. A panel whose node has no hands of its own is
                    // skipped, whatever its children hold. The Tag is read with as, so it must be
                    // a StatNode for the Count access to succeed.
                    if ((current.Tag as StatNode).Hands.Count > 0)
                    {
                        // The same Tag cast is repeated to get a typed reference for reading Hands
                        // and Children below.
                        StatNode node = current.Tag as StatNode;
                        // With vn false, the node's own hands are scanned. With vn true, vo true
                        // picks Children[0] and vo false picks Children[1], so the node must have
                        // at least two children for the false case. For example, vn true and vo
                        // false sums only the second child's hands.
                        using (List<ExHm2PlayerHand>.Enumerator enumerator2 = (vn ? node.Children[vo ? 0 : 1].Hands : node.Hands).GetEnumerator())
                        {
                            while (enumerator2.MoveNext())
                            {
                                ExHm2PlayerHand current2 = enumerator2.Current;
                                // Only the hand's HoleCardString and the selected list are passed
                                // in. Every other field of the hand has no bearing on whether it
                                // counts.
                                if (OmahaGroupHands.Instance.HasMatchingGroup(current2.Hm2PlayerHand.HoleCardString, source))
                                {
                                    // The d suffix keeps the division in double, so an integral
                                    // amount of 250 adds 2.5 rather than 2. A negative amount of
                                    // -1000 subtracts 10, so losses lower the total.
                                    num += current2.NetAmountWon / 100d;
                                }
                            }
                        }
                    }
                }
            }
            // The total covers matching hands from every tagged panel, summed in panel order and
            // then hand order.
            return num;
        }
    }
}
