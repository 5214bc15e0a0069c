/*
 * Shows how a player's postflop hands split across MiniHandClassifications as a DevExpress pie
 * chart, with one slice per classification sized by its weight or hand count and coloured from a
 * fixed map. Each constructor fills the range dictionary and then calls InitializeComponent and
 * BindRangeChart. The range is either taken as given, summed from HandClassifications weights, or
 * counted from a NoteDetails result sequence. The colour map must be built first, because
 * BindRangeChart looks up every key in it. Unless classic classification is used, the NoteDetails
 * path also tallies mapped words for ten value and draw classifications and writes them below the
 * chart as coloured text through AppendRangeText.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Input;
using DevExpress.Xpf.Charts;
using RennoRio.Business;

namespace RennoRio.Controls
{
    /// <summary>
    /// Interaction logic for PostflopRangeChart.xaml
    /// </summary>
    public partial class PostflopRangeChart : UserControl
    {
        /// <summary>
        /// Colour for each classification, used for both pie slices and summary text. It is filled
        /// by InitialiseColourMap before any binding.
        /// </summary>
        private Dictionary<MiniHandClassifications, Color> _charttopiccoloffoff;
        /// <summary>
        /// Chart data: weight or hand count per classification. BindRangeChart draws one slice per
        /// key, so every key needs an entry in the colour map.
        /// </summary>
        private Dictionary<MiniHandClassifications, Decimal> range;

        /// <summary>
        /// Keeps the caller's dictionary object itself rather than a copy, so later changes the
        /// caller makes to it also change this.range.
        /// </summary>
        public PostflopRangeChart(Dictionary<MiniHandClassifications, Decimal> range)
        {
            // The colour map must exist before BindRangeChart runs, and InitializeComponent must
            // first create the chart elements that BindRangeChart uses.
            InitialiseColourMap();
            this.range = range;
            InitializeComponent();
            BindRangeChart();
        }
        public PostflopRangeChart(Dictionary<HandClassifications, Decimal> range, Boolean isUseClassic)
        {
            InitialiseColourMap();
            this.range = new Dictionary<MiniHandClassifications, Decimal>();
            // Folds many HandClassifications into fewer mini classifications, summing the weights
            // of all hands that map to the same key. For example, weights 0.25 and 0.5 mapping to
            // one key give 0.75.
            foreach (var r in range)
            {
                var key = MiniHandClassifications.Unknown;
                if (isUseClassic)
                {
                    key = r.Key.GetClassicMiniHandClassification();
                }
                else
                {
                    key = r.Key.GetMiniHandClassification();
                }
                if (!this.range.ContainsKey(key))
                {
                    this.range.Add(key, 0);
                }
                this.range[key] += r.Value;
            }

            InitializeComponent();
            BindRangeChart();
        }
        /// <summary>
        /// Entries are added with Add, so a duplicate key would throw. Several classifications
        /// share one colour, e.g. MonsterValueBet and RegularValueBetTopPairWeak, so their slices
        /// cannot be told apart by colour.
        /// </summary>
        private void InitialiseColourMap()
        {
            _charttopiccoloffoff = new Dictionary<MiniHandClassifications, Color>();
            _charttopiccoloffoff.Add(MiniHandClassifications.MonsterValueBet, Color.FromRgb(0, 255, 0));
            _charttopiccoloffoff.Add(MiniHandClassifications.RegularValueBetTopPairWeak, Color.FromRgb(0, 255, 0));
            _charttopiccoloffoff.Add(MiniHandClassifications.RegularValueBetOverPair, Color.FromRgb(0, 255, 0));
            _charttopiccoloffoff.Add(MiniHandClassifications.NutBackdoorFlushDrawWithOpenEndedStraightDraw, Color.FromRgb(0, 255, 0));
            _charttopiccoloffoff.Add(MiniHandClassifications.RegularValueBetTopPairGood, Color.FromRgb(255, 130, 0));
            _charttopiccoloffoff.Add(MiniHandClassifications.ThinValueBetTopPairWeak, Color.FromRgb(255, 130, 0));
            _charttopiccoloffoff.Add(MiniHandClassifications.ValueAceHighFlushDraw, Color.FromRgb(255, 130, 0));
            _charttopiccoloffoff.Add(MiniHandClassifications.SemiBluffFlushDraw, Color.FromRgb(255, 130, 0));
            _charttopiccoloffoff.Add(MiniHandClassifications.AggressiveValueBetOverPair, Color.FromRgb(255, 255, 20));
            _charttopiccoloffoff.Add(MiniHandClassifications.ThinValueBetTopPairGood, Color.FromRgb(0, 255, 0));
            _charttopiccoloffoff.Add(MiniHandClassifications.MiscellaneousStrongHand, Color.FromRgb(0, 255, 0));
            _charttopiccoloffoff.Add(MiniHandClassifications.Unknown, Color.FromRgb(20, 255, 20));
            _charttopiccoloffoff.Add(MiniHandClassifications.ThirdPairBadKicker, Color.FromRgb(255, 255, 0));
            _charttopiccoloffoff.Add(MiniHandClassifications.FourthPairTopKicker, Color.FromRgb(255, 255, 10));
            _charttopiccoloffoff.Add(MiniHandClassifications.FourthPairWeakerKicker, Color.FromRgb(255, 255, 20));
            _charttopiccoloffoff.Add(MiniHandClassifications.FourthPairBadKicker, Color.FromRgb(255, 130, 0));
            _charttopiccoloffoff.Add(MiniHandClassifications.FifthPairTopKicker, Color.FromRgb(255, 130, 20));
            _charttopiccoloffoff.Add(MiniHandClassifications.FifthPairWeakerKicker, Color.FromRgb(255, 130, 30));
            _charttopiccoloffoff.Add(MiniHandClassifications.FifthPairBadKicker, Color.FromRgb(255, 130, 40));
            _charttopiccoloffoff.Add(MiniHandClassifications.Trips, Color.FromRgb(255, 0, 0));
            _charttopiccoloffoff.Add(MiniHandClassifications.UnderPair, Color.FromRgb(255, 5, 5));
            _charttopiccoloffoff.Add(MiniHandClassifications.SecondPairWeakerKicker, Color.FromRgb(255, 10, 10));
            _charttopiccoloffoff.Add(MiniHandClassifications.SecondPairBadKicker, Color.FromRgb(255, 15, 15));
            _charttopiccoloffoff.Add(MiniHandClassifications.ThirdPairSupplanted, Color.FromRgb(255, 20, 20));
            _charttopiccoloffoff.Add(MiniHandClassifications.SecondPairSupplanted, Color.FromRgb(255, 25, 25));
            _charttopiccoloffoff.Add(MiniHandClassifications.TopPairSupplanted, Color.FromRgb(255, 30, 30));
            _charttopiccoloffoff.Add(MiniHandClassifications.ThirdTwoPair, Color.FromRgb(255, 35, 35));
            _charttopiccoloffoff.Add(MiniHandClassifications.SecondTwoPair, Color.FromRgb(255, 40, 40));
            _charttopiccoloffoff.Add(MiniHandClassifications.NutFlushDraw, Color.FromRgb(255, 0, 255));
            _charttopiccoloffoff.Add(MiniHandClassifications.FlushDraw, Color.FromRgb(255, 10, 255));
            _charttopiccoloffoff.Add(MiniHandClassifications.OpenEndedStraightDraw, Color.FromRgb(20, 20, 255));
            _charttopiccoloffoff.Add(MiniHandClassifications.NutBackdoorFlushDrawWithGutShotStraightDraw, Color.FromRgb(30, 30, 255));
        }
        /// <summary>
        /// Counts hands from nd.RangeVariableResults, optionally limited to the most recent ones.
        /// Unless in classic mode, it also builds per-classification word tallies for the summary
        /// text.
        /// </summary>
        public PostflopRangeChart(NoteDetails nd, Boolean isUseClassic)
        {
            InitialiseColourMap();

            // Word tallies, one per classification handled in the switch below, each mapping a
            // word to its number of hands.
            var regularValueBetTopPairGood = new Dictionary<String, Int32>();
            var regularValueBetTopPairWeak = new Dictionary<String, Int32>();
            var thinValueTopPairGoodForThinValue = new Dictionary<String, Int32>();
            var thinValueTopPairWeak = new Dictionary<String, Int32>();
            var regularValueBetOverPair = new Dictionary<String, Int32>();
            var aggressiveValueBetOverPairAndBetterBecauseNutsMayBeBeatenBad = new Dictionary<String, Int32>();
            var monsterValueBetTripsQuads = new Dictionary<String, Int32>();
            var valueBetDrawingFlushAceHigh = new Dictionary<String, Int32>();
            var semiBluffDrawingFlushAceHigh = new Dictionary<String, Int32>();
            var valueBluffDrawingFlushAceHigh = new Dictionary<String, Int32>();
            range = new Dictionary<MiniHandClassifications, Decimal>();

            // Sets the hand window. A per-definition UseLastHandsCount overrides the global one,
            // and zero or less means every result is used.
            var count = 0;
            if (GlobalController.UseLastHandsCount > 0)
            {
                count = GlobalController.UseLastHandsCount;
            }
            if (nd.Definition.UseLastHandsCount > 0)
            {
                count = nd.Definition.UseLastHandsCount;
            }
            // Turns the window size into the number of leading results to skip. With 100 results
            // and a window of 30, count becomes 70. With 20 results and a window of 30 it becomes
            // -10, and Skip then skips nothing.
            if (count > 0)
            {
                count = nd.RangeVariableResults.Count - count;
            }

            // index tracks each result's absolute position in RangeVariableResults so it lines up
            // with nd.SparkSequence. With count 70 it starts at 69 and the first result gets 70;
            // with count 0 or -10 the first result gets 0.
            var index = Math.Max(count, 0) - 1;
            foreach (var i in nd.RangeVariableResults.Skip(count))
            {
                // Incremented before the try, so blank entries and entries that throw still
                // advance it and keep the alignment.
                index++;
                try
                {
                    var cat = (HandClassifications)i;
                    if (cat == HandClassifications.Blank)
                        continue;

                    var mhc = cat.GetMiniHandClassification();
                    if (isUseClassic)
                    {
                        mhc = cat.GetClassicMiniHandClassification();
                    }

                    // A weak top pair is promoted to good top pair when the spark value at the
                    // same position is 85 or more. The Count check skips promotion when the spark
                    // sequence is shorter than the results.
                    if (mhc == MiniHandClassifications.RegularValueBetTopPairWeak && nd.SparkSequence.Count > index && nd.SparkSequence[index] >= 85)
                    {
                        mhc = MiniHandClassifications.RegularValueBetTopPairGood;
                    }

                    if (!range.ContainsKey(mhc))
                    {
                        range.Add(mhc, 0);
                    }
                    // The chart counts every non-blank hand, whether or not it also reaches a word
                    // tally below.
                    range[mhc]++;

                    // The word lookup happens after the chart count, so if it throws, the hand
                    // stays in the pie but is left out of the summary text. The empty catch
                    // swallows that failure and any other for the entry.
                    if (!isUseClassic)
                    {
											var word = GlobalController.WordMappings.Words[cat.ToString()];
										
											// Only these ten classifications get word tallies; any
											// other classification appears only in the chart.
											switch (mhc)
											{
												case MiniHandClassifications.MonsterValueBet:
														if (!monsterValueBetTripsQuads.ContainsKey(word))
														{
															monsterValueBetTripsQuads.Add(word, 0);
														}
														monsterValueBetTripsQuads[word]++;
														break;
												case MiniHandClassifications.AggressiveValueBetOverPair:
														if (!aggressiveValueBetOverPairAndBetterBecauseNutsMayBeBeatenBad.ContainsKey(word))
														{
															aggressiveValueBetOverPairAndBetterBecauseNutsMayBeBeatenBad.Add(word, 0);
														}
														aggressiveValueBetOverPairAndBetterBecauseNutsMayBeBeatenBad[word]++;
														break;
												case MiniHandClassifications.RegularValueBetTopPairGood:
														if (!regularValueBetTopPairGood.ContainsKey(word))
														{
															regularValueBetTopPairGood.Add(word, 0);
														}
														regularValueBetTopPairGood[word]++;
														break;
												case MiniHandClassifications.RegularValueBetTopPairWeak:
														if (!regularValueBetTopPairWeak.ContainsKey(word))
														{
															regularValueBetTopPairWeak.Add(word, 0);
														}
														regularValueBetTopPairWeak[word]++;
														break;
												case MiniHandClassifications.RegularValueBetOverPair:
														if (!regularValueBetOverPair.ContainsKey(word))
														{
															regularValueBetOverPair.Add(word, 0);
														}
														regularValueBetOverPair[word]++;
														break;
												case MiniHandClassifications.ThinValueBetTopPairGood:
														if (!thinValueTopPairGoodForThinValue.ContainsKey(word))
														{
															thinValueTopPairGoodForThinValue.Add(word, 0);
														}
														thinValueTopPairGoodForThinValue[word]++;
														break;
												case MiniHandClassifications.ThinValueBetTopPairWeak:
														if (!thinValueTopPairWeak.ContainsKey(word))
														{
															thinValueTopPairWeak.Add(word, 0);
														}
														thinValueTopPairWeak[word]++;
														break;
												case MiniHandClassifications.ValueAceHighFlushDraw:
														if (!valueBetDrawingFlushAceHigh.ContainsKey(word))
														{
															valueBetDrawingFlushAceHigh.Add(word, 0);
														}
														valueBetDrawingFlushAceHigh[word]++;
														break;
												case MiniHandClassifications.SemiBluffFlushDraw:
														if (!semiBluffDrawingFlushAceHigh.ContainsKey(word))
														{
															semiBluffDrawingFlushAceHigh.Add(word, 0);
														}
														semiBluffDrawingFlushAceHigh[word]++;
														break;
												case MiniHandClassifications.NutBackdoorFlushDrawWithOpenEndedStraightDraw:
														if (!valueBluffDrawingFlushAceHigh.ContainsKey(word))
														{
															valueBluffDrawingFlushAceHigh.Add(word, 0);
														}
														valueBluffDrawingFlushAceHigh[word]++;
														break;
											}
                    }
                }
                catch { }
            }

            // With no counted hands, the control collapses to zero size.
            if (range == null || range.Count == 0)
            {
                Height = Width = 0d;
            }

            // The named XAML elements, such as pieSeries, lblRange and rdSummary, exist only after
            // this call, so it must come before binding and before the summary text is written.
            InitializeComponent();
            BindRangeChart();

						// Classic mode builds no word tallies, so its summary row is collapsed to
						// zero height.
						if (isUseClassic)
						{
							rdSummary.Height = new GridLength(0d);
						}

            try {
                // Groups are written in this fixed order, each appended at the end of lblRange in
                // its classification's colour. Empty tallies add nothing, and any failure while
                // writing is swallowed by the catch.
                if (!isUseClassic) {
                    AppendRangeText(semiBluffDrawingFlushAceHigh, _charttopiccoloffoff[MiniHandClassifications.SemiBluffFlushDraw]);
                    AppendRangeText(regularValueBetTopPairGood, _charttopiccoloffoff[MiniHandClassifications.RegularValueBetTopPairGood]);
                    AppendRangeText(valueBetDrawingFlushAceHigh, _charttopiccoloffoff[MiniHandClassifications.ValueAceHighFlushDraw]);
                    AppendRangeText(thinValueTopPairWeak, _charttopiccoloffoff[MiniHandClassifications.ThinValueBetTopPairWeak]);
                    AppendRangeText(regularValueBetTopPairWeak, _charttopiccoloffoff[MiniHandClassifications.RegularValueBetTopPairWeak]);
                    AppendRangeText(regularValueBetOverPair, _charttopiccoloffoff[MiniHandClassifications.RegularValueBetOverPair]);
                    AppendRangeText(aggressiveValueBetOverPairAndBetterBecauseNutsMayBeBeatenBad, _charttopiccoloffoff[MiniHandClassifications.AggressiveValueBetOverPair]);
                    AppendRangeText(monsterValueBetTripsQuads, _charttopiccoloffoff[MiniHandClassifications.MonsterValueBet]);
                    AppendRangeText(valueBluffDrawingFlushAceHigh, _charttopiccoloffoff[MiniHandClassifications.NutBackdoorFlushDrawWithOpenEndedStraightDraw]);
                    AppendRangeText(thinValueTopPairGoodForThinValue, _charttopiccoloffoff[MiniHandClassifications.ThinValueBetTopPairGood]);
                }
            }
            catch { }
        }
        /// <summary>
        /// Appends one group as words sorted by descending count, with a ×n suffix only when a word
        /// occurs more than once, ended by a slash. For example, {x:3, y:1} gives "x ×3, y / ".
        /// </summary>
        private void AppendRangeText(Dictionary<String, Int32> items, Color a)
        {
            // Returning early also keeps the trailing-separator removal below from running on an
            // empty builder.
            if (items == null || items.Count == 0)
            {
                return;
            }
            var range = new StringBuilder();
            foreach (var i in items.OrderByDescending(i => i.Value))
            {
                range.Append(i.Key);
                if (i.Value > 1)
                {
                    range.Append(" ×" + i.Value);
                }
                range.Append(", ");
            }
            // Drops the comma and space left after the last word.
            range.Remove(range.Length - 2, 2);
            range.Append(" / ");

            // An empty range at the end of the document. Setting its Text inserts the group there,
            // and the foreground colour is then applied to just that inserted text.
            var textRange = new System.Windows.Documents.TextRange(lblRange.Document.ContentEnd, lblRange.Document.ContentEnd);
            textRange.Text = range.ToString();
            textRange.ApplyPropertyValue(System.Windows.Documents.TextElement.ForegroundProperty, new SolidColorBrush(a));
        }

        /// <summary>
        /// Rebuilds the pie from range: clears old points, hides slice labels, then adds one point
        /// per classification, largest first.
        /// </summary>
        private void BindRangeChart()
        {
            var palette = new CustomPalette();

            pieSeries.Points.Clear();
            pieSeries.Label = new SeriesLabel();
            pieSeries.Label.Visible = false;

            if (range == null)
                return;

            // Palette colours are added in the same order as the points, so each point matches its
            // colour by position.
            foreach (var s in range.OrderByDescending(k => k.Value))
            {
                var item = new SeriesPoint();
                palette.Colors.Add(_charttopiccoloffoff[s.Key]);
                // The point's argument is the classification name, and its value is converted from
                // decimal to double.
                pieSeries.Points.Add(new SeriesPoint(s.Key.ToString(), (double)s.Value));
            }
            player1FlopChart.Palette = palette;
            // Invoking an empty action at Render priority waits until the dispatcher reaches that
            // priority. Pending work at Render priority or higher, such as drawing the new points,
            // is therefore processed before this returns.
            pieSeries.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Render, new Action(() => { }));
        }
    }
}
