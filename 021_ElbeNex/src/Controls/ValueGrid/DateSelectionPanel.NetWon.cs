/*
 * Sums the net winnings of hands shown in a panel's group cells, counting only hands whose hole
 * cards match one of eleven fixed lists of hand combinations. The method builds all eleven lists
 * of HoleCardCombo entries on each call and picks one list from a chain of boolean flags. It then
 * walks every panel from GetGroupPanels and reads the CellTag stored in each panel's Tag. For each
 * hand in that tag, or in one of its two parts when a subset is requested, the shared
 * OmahaGroupHands instance decides whether the hole-card string matches the chosen list, and each
 * matching hand adds its scaled net amount to a running double total. No state is written, so the
 * result depends only on the flags and on the panels' tags at the time of the call.
 */
namespace Controls.ValueGrid
{
    using Cards;
    using DevComponents.DotNetBar;
    using Evaluation;
    using HandGroups;
    using ElbeNex;
    using ElbeNex.Logic;
    using Session;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    internal partial class DateSelectionPanel : UserControl
    {
        /// <summary>
        /// Returns the summed NetAmountWon of matching hands, divided by 100, for the first group
        /// flag that is set. The group flags act as a priority selector rather than a combined
        /// filter, so only one list is used even if several flags are true. useSubset switches from
        /// a tag's full hand list to one of its Parts, and firstSubset picks Parts[0] when true and
        /// Parts[1] when false. firstSubset has no effect while useSubset is false. The NoInlining
        /// attribute keeps the JIT from inlining this method into its callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private double GetNetWonForHandGroup(bool group1, bool group2, bool group3, bool group4, bool group5, bool group6, bool group7, bool group8, bool group9, bool group10,
            bool group11, bool useSubset, bool firstSubset)
        {
            // Each entry pairs a HandCategory tier with a combo text fetched from TextResources by
            // numeric id. The ids are opaque keys, and the text they resolve to is what the
            // matcher compares against. This list, used for group1, holds eleven entries spanning
            // Tier3 through Tier8. Changing an id or a tier here changes which hands count toward
            // the total for group1.
            List<HoleCardCombo> combos1 = new List<HoleCardCombo>
            {
                new HoleCardCombo(ColumnSource.HandCategory.Tier3, TextResources.GetString(203832)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier3, TextResources.GetString(203838)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier4, TextResources.GetString(203844)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier4, TextResources.GetString(203852)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier4, TextResources.GetString(203860)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier4, TextResources.GetString(203868)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier5, TextResources.GetString(203876)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier5, TextResources.GetString(203882)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier6, TextResources.GetString(203888)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier7, TextResources.GetString(203894)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier8, TextResources.GetString(203900))
            };

            // List used for group2: twenty-three entries from Tier3 to Tier8. Most of them fall in
            // Tier3, Tier4 and Tier5, with five, seven and five entries.
            List<HoleCardCombo> combos2 = new List<HoleCardCombo>
            {
                new HoleCardCombo(ColumnSource.HandCategory.Tier3, TextResources.GetString(203906)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier3, TextResources.GetString(203912)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier3, TextResources.GetString(203918)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier3, TextResources.GetString(203924)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier3, TextResources.GetString(203930)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier4, TextResources.GetString(203936)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier4, TextResources.GetString(203944)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier4, TextResources.GetString(203952)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier4, TextResources.GetString(203958)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier4, TextResources.GetString(203966)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier4, TextResources.GetString(203974)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier4, TextResources.GetString(203980)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier5, TextResources.GetString(203986)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier5, TextResources.GetString(203992)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier5, TextResources.GetString(203998)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier5, TextResources.GetString(204004)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier5, TextResources.GetString(204010)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier6, TextResources.GetString(204016)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier6, TextResources.GetString(204022)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier7, TextResources.GetString(204028)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier7, TextResources.GetString(204034)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier8, TextResources.GetString(204040)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier8, TextResources.GetString(204046))
            };

            // List used for group3: nineteen entries across Tier3 to Tier8. It has four Tier3,
            // five Tier4 and four Tier5 entries, followed by two each of Tier6, Tier7 and Tier8.
            List<HoleCardCombo> combos3 = new List<HoleCardCombo>
            {
                new HoleCardCombo(ColumnSource.HandCategory.Tier3, TextResources.GetString(204052)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier3, TextResources.GetString(204058)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier3, TextResources.GetString(204064)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier3, TextResources.GetString(204072)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier4, TextResources.GetString(204080)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier4, TextResources.GetString(204086)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier4, TextResources.GetString(204094)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier4, TextResources.GetString(204102)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier4, TextResources.GetString(204110)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier5, TextResources.GetString(204118)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier5, TextResources.GetString(204124)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier5, TextResources.GetString(204130)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier5, TextResources.GetString(204138)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier6, TextResources.GetString(204146)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier6, TextResources.GetString(204152)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier7, TextResources.GetString(204158)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier7, TextResources.GetString(204164)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier8, TextResources.GetString(204170)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier8, TextResources.GetString(204176))
            };

            // List used for group4: also nineteen entries from Tier3 to Tier8. They are laid out
            // as five Tier3, five Tier4 and three Tier5, then two each for Tier6 to Tier8.
            List<HoleCardCombo> combos4 = new List<HoleCardCombo>
            {
                new HoleCardCombo(ColumnSource.HandCategory.Tier3, TextResources.GetString(204182)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier3, TextResources.GetString(204190)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier3, TextResources.GetString(204200)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier3, TextResources.GetString(204210)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier3, TextResources.GetString(204220)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier4, TextResources.GetString(204230)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier4, TextResources.GetString(204238)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier4, TextResources.GetString(204248)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier4, TextResources.GetString(204258)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier4, TextResources.GetString(204268)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier5, TextResources.GetString(204278)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier5, TextResources.GetString(204286)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier5, TextResources.GetString(204294)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier6, TextResources.GetString(204302)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier6, TextResources.GetString(204308)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier7, TextResources.GetString(204314)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier7, TextResources.GetString(204320)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier8, TextResources.GetString(204326)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier8, TextResources.GetString(204332))
            };

            // List used for group5: thirteen entries that stop at Tier5. Unlike the first four
            // lists, it has no Tier6, Tier7 or Tier8 combos.
            List<HoleCardCombo> combos5 = new List<HoleCardCombo>
            {
                new HoleCardCombo(ColumnSource.HandCategory.Tier3, TextResources.GetString(204338)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier3, TextResources.GetString(204346)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier3, TextResources.GetString(204356)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier3, TextResources.GetString(204366)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier3, TextResources.GetString(204376)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier4, TextResources.GetString(204386)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier4, TextResources.GetString(204394)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier4, TextResources.GetString(204404)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier4, TextResources.GetString(204414)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier4, TextResources.GetString(204424)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier5, TextResources.GetString(204434)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier5, TextResources.GetString(204442)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier5, TextResources.GetString(204450))
            };

            // The lists for group6 through group10 switch to the low tiers. This one, for group6,
            // holds twenty-one entries split into six Tier0, nine Tier1 and six Tier2.
            List<HoleCardCombo> combos6 = new List<HoleCardCombo>
            {
                new HoleCardCombo(ColumnSource.HandCategory.Tier0, TextResources.GetString(204458)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier0, TextResources.GetString(204464)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier0, TextResources.GetString(204470)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier0, TextResources.GetString(204476)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier0, TextResources.GetString(204482)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier0, TextResources.GetString(204490)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier1, TextResources.GetString(204498)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier1, TextResources.GetString(204506)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier1, TextResources.GetString(204514)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier1, TextResources.GetString(204520)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier1, TextResources.GetString(204528)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier1, TextResources.GetString(204536)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier1, TextResources.GetString(204542)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier1, TextResources.GetString(204552)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier1, TextResources.GetString(204562)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier2, TextResources.GetString(204570)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier2, TextResources.GetString(204576)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier2, TextResources.GetString(204582)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier2, TextResources.GetString(204588)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier2, TextResources.GetString(204594)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier2, TextResources.GetString(204602))
            };

            // List for group7: ten entries, with three Tier0, four Tier1 and three Tier2. combos8
            // below has the same tier layout but different resource ids.
            List<HoleCardCombo> combos7 = new List<HoleCardCombo>
            {
                new HoleCardCombo(ColumnSource.HandCategory.Tier0, TextResources.GetString(204610)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier0, TextResources.GetString(204616)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier0, TextResources.GetString(204622)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier1, TextResources.GetString(204630)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier1, TextResources.GetString(204636)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier1, TextResources.GetString(204644)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier1, TextResources.GetString(204652)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier2, TextResources.GetString(204660)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier2, TextResources.GetString(204666)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier2, TextResources.GetString(204672))
            };

            // List for group8, with the same tier shape as combos7 (three, four, three). It is
            // built from its own resource ids, so the two groups can match different hands.
            List<HoleCardCombo> combos8 = new List<HoleCardCombo>
            {
                new HoleCardCombo(ColumnSource.HandCategory.Tier0, TextResources.GetString(204680)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier0, TextResources.GetString(204686)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier0, TextResources.GetString(204692)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier1, TextResources.GetString(204698)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier1, TextResources.GetString(204704)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier1, TextResources.GetString(204712)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier1, TextResources.GetString(204720)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier2, TextResources.GetString(204726)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier2, TextResources.GetString(204732)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier2, TextResources.GetString(204738))
            };

            // List for group9: seven entries, with two Tier0, three Tier1 and two Tier2.
            List<HoleCardCombo> combos9 = new List<HoleCardCombo>
            {
                new HoleCardCombo(ColumnSource.HandCategory.Tier0, TextResources.GetString(204744)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier0, TextResources.GetString(204752)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier1, TextResources.GetString(204760)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier1, TextResources.GetString(204770)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier1, TextResources.GetString(204780)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier2, TextResources.GetString(204788)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier2, TextResources.GetString(204796))
            };

            // List for group10: eight entries, four Tier0 and four Tier1, with no Tier2 combos.
            List<HoleCardCombo> combos10 = new List<HoleCardCombo>
            {
                new HoleCardCombo(ColumnSource.HandCategory.Tier0, TextResources.GetString(204804)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier0, TextResources.GetString(204810)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier0, TextResources.GetString(204816)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier0, TextResources.GetString(204822)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier1, TextResources.GetString(204830)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier1, TextResources.GetString(204838)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier1, TextResources.GetString(204846)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier1, TextResources.GetString(204854))
            };

            // List for group11: twenty-one entries, seven each of Tier6, Tier7 and Tier8. It is
            // the only list made solely of those upper tiers.
            List<HoleCardCombo> combos11 = new List<HoleCardCombo>
            {
                new HoleCardCombo(ColumnSource.HandCategory.Tier6, TextResources.GetString(204864)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier6, TextResources.GetString(204870)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier6, TextResources.GetString(204876)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier6, TextResources.GetString(204882)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier6, TextResources.GetString(204888)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier6, TextResources.GetString(204894)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier6, TextResources.GetString(204900)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier7, TextResources.GetString(204906)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier7, TextResources.GetString(204912)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier7, TextResources.GetString(204918)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier7, TextResources.GetString(204924)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier7, TextResources.GetString(204930)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier7, TextResources.GetString(204936)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier7, TextResources.GetString(204942)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier8, TextResources.GetString(204948)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier8, TextResources.GetString(204954)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier8, TextResources.GetString(204960)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier8, TextResources.GetString(204966)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier8, TextResources.GetString(204972)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier8, TextResources.GetString(204978)),
                new HoleCardCombo(ColumnSource.HandCategory.Tier8, TextResources.GetString(204984))
            };

            // The conditional chain picks the first list whose flag is true, testing group1 to
            // group9 in order and then group11 before group10. For example, group1 and group3 both
            // true selects combos1, and group10 and group11 both true selects combos11. If every
            // flag is false, selectedCombos is null, and that null is what MatchesAny receives
            // below. The ten lists not selected are still built and are dropped when the method
            // returns.
            List<HoleCardCombo> selectedCombos = group1 ? combos1
                : group2 ? combos2
                : group3 ? combos3
                : group4 ? combos4
                : group5 ? combos5
                : group6 ? combos6
                : group7 ? combos7
                : group8 ? combos8
                : group9 ? combos9
                : group11 ? combos11
                : group10 ? combos10
                : null;
            // Running sum held as a double. It stays 0 when no panel has hands or when no hand
            // matches, so a zero result does not tell those cases apart.
            double total = 0d;
            // Every panel returned by GetGroupPanels is visited. Each panel's Tag is read through
            // an as-cast to CellTag, both here and in the next step.
            foreach (PanelEx panel in GetGroupPanels())
            {
                // Panels whose tag holds no hands are skipped. The check is on the full Hands list
                // even when useSubset is set. A panel with hands is therefore still entered and
                // then contributes only what its chosen part holds, which may be nothing.
                if ((panel.Tag as CellTag).Hands.Count > 0)
                {
                    // Reads the same tag again into a local, so the loop below can reach both
                    // Hands and Parts.
                    CellTag tag = panel.Tag as CellTag;
                    // With useSubset, the source is tag.Parts[0] when firstSubset is true and
                    // tag.Parts[1] otherwise, so the second case needs a tag with at least two
                    // parts. Without useSubset, the whole tag.Hands list is walked.
                    foreach (
                        ExHm2PlayerHand hand in useSubset ? tag.Parts[firstSubset ? 0 : 1].Hands : tag.Hands)
                    {
                        // A hand counts only when the shared OmahaGroupHands instance returns true
                        // for its hole-card string against the selected list. Hands that fail this
                        // check add nothing to the total.
                        if (OmahaGroupHands.Instance.MatchesAny(hand.Hm2PlayerHand.HoleCardString, selectedCombos))
                        {
                            // NetAmountWon is divided by 100 as a double, so a hand with
                            // NetAmountWon 250 adds 2.5 and one with -75 subtracts 0.75. Negative
                            // amounts therefore lower the total.
                            total += hand.NetAmountWon / 100d;
                        }
                    }
                }
            }
            // The sum covers all visited panels and matching hands, in the same divided-by-100
            // scale as above. Nothing removes duplicates, so a hand that appears in two panels is
            // counted once per panel.
            return total;
        }
    }
}
