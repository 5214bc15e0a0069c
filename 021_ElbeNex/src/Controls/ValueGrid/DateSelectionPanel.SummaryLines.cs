/*
 * Builds the list of summary text lines for this panel and keeps the grid's cell panels and their
 * tags in step. BuildSummaryLines asks GetNetWonForHandGroup for eleven groups twice: once with
 * its last flag true and once with it false. It then picks message strings from
 * Evaluation.TextResources by the sign of those results and by which radio buttons are checked.
 * GetAmount and GetCount read figures back from the cellTags collection by category and column.
 * ResetPanels clears each tagged PanelEx in gridPanel and the CellTag it carries, so a later fill
 * starts from zero, and ApplyPanelBorder sets a panel's border width from the highlight flag and
 * whether the panel has a tag.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Owner = Cards.ColumnSource;
using System.Runtime.CompilerServices;
namespace Controls.ValueGrid
{
    internal partial class DateSelectionPanel : UserControl
    {
      /// <summary>
      /// Returns a new list of resource strings, added in a fixed group order; the list is empty
      /// when no rule matches. With compare false it looks only at the first set of results,
      /// fetched with the last flag true, and adds a line for a group whose result is negative.
      /// With compare true it pairs a first-set result with its counterpart from the second set and
      /// adds a line when either or both of the pair are negative. Each string comes from
      /// Evaluation.TextResources.GetString with a fixed key chosen by group, case and checked
      /// radio button.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      private List<string> BuildSummaryLines(bool compare)
      {
          // Lines are appended in the order the checks run below, so the caller sees them in group
          // order; a group whose results match no rule adds nothing.
          List<string> lines = new List<string>();
          // Exactly one of the first eleven flags is true in each of these calls, selecting one
          // group; the twelfth argument passes compare straight through and the last is true for
          // this first set.
          double value1 = GetNetWonForHandGroup(true, false, false, false, false, false, false, false, false, false, false, compare, true);
          // Only the position of the true flag moves between these eleven calls, and value1 to
          // value11 follow that position, so valueN always comes from the call with the Nth flag
          // set.
          double value2 = GetNetWonForHandGroup(false, true, false, false, false, false, false, false, false, false, false, compare, true);
          double value3 = GetNetWonForHandGroup(false, false, true, false, false, false, false, false, false, false, false, compare, true);
          double value4 = GetNetWonForHandGroup(false, false, false, true, false, false, false, false, false, false, false, compare, true);
          double value5 = GetNetWonForHandGroup(false, false, false, false, true, false, false, false, false, false, false, compare, true);
          double value6 = GetNetWonForHandGroup(false, false, false, false, false, true, false, false, false, false, false, compare, true);
          double value7 = GetNetWonForHandGroup(false, false, false, false, false, false, true, false, false, false, false, compare, true);
          double value8 = GetNetWonForHandGroup(false, false, false, false, false, false, false, true, false, false, false, compare, true);
          double value9 = GetNetWonForHandGroup(false, false, false, false, false, false, false, false, true, false, false, compare, true);
          double value10 = GetNetWonForHandGroup(false, false, false, false, false, false, false, false, false, true, false, compare, true);
          double value11 = GetNetWonForHandGroup(false, false, false, false, false, false, false, false, false, false, true, compare, true);
          // Second set of results, with the same single-group flags and compare but the last flag
          // false. The non-compare branch never reads these, yet they are fetched on every call,
          // so one call of this method makes 22 calls to GetNetWonForHandGroup.
          double altValue1 = GetNetWonForHandGroup(true, false, false, false, false, false, false, false, false, false, false, compare, false);
          double altValue2 = GetNetWonForHandGroup(false, true, false, false, false, false, false, false, false, false, false, compare, false);
          double altValue3 = GetNetWonForHandGroup(false, false, true, false, false, false, false, false, false, false, false, compare, false);
          double altValue4 = GetNetWonForHandGroup(false, false, false, true, false, false, false, false, false, false, false, compare, false);
          double altValue5 = GetNetWonForHandGroup(false, false, false, false, true, false, false, false, false, false, false, compare, false);
          double altValue6 = GetNetWonForHandGroup(false, false, false, false, false, true, false, false, false, false, false, compare, false);
          double altValue7 = GetNetWonForHandGroup(false, false, false, false, false, false, true, false, false, false, false, compare, false);
          double altValue8 = GetNetWonForHandGroup(false, false, false, false, false, false, false, true, false, false, false, compare, false);
          double altValue9 = GetNetWonForHandGroup(false, false, false, false, false, false, false, false, true, false, false, compare, false);
          double altValue10 = GetNetWonForHandGroup(false, false, false, false, false, false, false, false, false, true, false, compare, false);
          double altValue11 = GetNetWonForHandGroup(false, false, false, false, false, false, false, false, false, false, true, compare, false);
          // Without compare, a group adds a line only when its first result is strictly below
          // zero; a result of exactly 0 adds nothing.
          if (!compare)
          {
              // The six radio buttons are tested in a fixed order, and the first one found checked
              // picks the key. So at most one line is added per group, and if none of the six is
              // checked the group adds nothing even when its result is negative.
              if (value1 < 0d)
              {
                  if (freeAllRadio.Checked)
                  {
                      lines.Add(Evaluation.TextResources.GetString(128192));
                  }
                  else if (freeTopRadio.Checked)
                  {
                      lines.Add(Evaluation.TextResources.GetString(128876));
                  }
                  else if (preflopRadio.Checked)
                  {
                      lines.Add(Evaluation.TextResources.GetString(129568));
                  }
                  else if (flopRadio.Checked)
                  {
                      lines.Add(Evaluation.TextResources.GetString(129992));
                  }
                  else if (radioFiveHanded.Checked)
                  {
                      lines.Add(Evaluation.TextResources.GetString(130418));
                  }
                  else if (radioMode6.Checked)
                  {
                      lines.Add(Evaluation.TextResources.GetString(130946));
                  }
              }
              // Same pattern for the second group with its own six keys. Example: value2 = -12.5
              // with freeAllRadio and freeTopRadio unchecked and preflopRadio checked adds the
              // string for key 132756.
              if (value2 < 0d)
              {
                  if (freeAllRadio.Checked)
                  {
                      lines.Add(Evaluation.TextResources.GetString(131226));
                  }
                  else if (freeTopRadio.Checked)
                  {
                      lines.Add(Evaluation.TextResources.GetString(131986));
                  }
                  else if (preflopRadio.Checked)
                  {
                      lines.Add(Evaluation.TextResources.GetString(132756));
                  }
                  else if (flopRadio.Checked)
                  {
                      lines.Add(Evaluation.TextResources.GetString(133150));
                  }
                  else if (radioFiveHanded.Checked)
                  {
                      lines.Add(Evaluation.TextResources.GetString(133566));
                  }
                  else if (radioMode6.Checked)
                  {
                      lines.Add(Evaluation.TextResources.GetString(134064));
                  }
              }
              // Example for the sign test: value3 = -0.01 counts as negative and adds a line,
              // while value3 = 0 is not below zero and adds none.
              if (value3 < 0d)
              {
                  if (freeAllRadio.Checked)
                  {
                      lines.Add(Evaluation.TextResources.GetString(134578));
                  }
                  else if (freeTopRadio.Checked)
                  {
                      lines.Add(Evaluation.TextResources.GetString(135210));
                  }
                  else if (preflopRadio.Checked)
                  {
                      lines.Add(Evaluation.TextResources.GetString(135828));
                  }
                  else if (flopRadio.Checked)
                  {
                      lines.Add(Evaluation.TextResources.GetString(136224));
                  }
                  else if (radioFiveHanded.Checked)
                  {
                      lines.Add(Evaluation.TextResources.GetString(136642));
                  }
                  else if (radioMode6.Checked)
                  {
                      lines.Add(Evaluation.TextResources.GetString(137104));
                  }
              }
              // Fourth group; the radio order is the same as above, so freeAllRadio still wins
              // over every later button when several are checked.
              if (value4 < 0d)
              {
                  if (freeAllRadio.Checked)
                  {
                      lines.Add(Evaluation.TextResources.GetString(137624));
                  }
                  else if (freeTopRadio.Checked)
                  {
                      lines.Add(Evaluation.TextResources.GetString(137974));
                  }
                  else if (preflopRadio.Checked)
                  {
                      lines.Add(Evaluation.TextResources.GetString(138310));
                  }
                  else if (flopRadio.Checked)
                  {
                      lines.Add(Evaluation.TextResources.GetString(138702));
                  }
                  else if (radioFiveHanded.Checked)
                  {
                      lines.Add(Evaluation.TextResources.GetString(139116));
                  }
                  else if (radioMode6.Checked)
                  {
                      lines.Add(Evaluation.TextResources.GetString(139588));
                  }
              }
              if (value5 < 0d)
              {
                  if (freeAllRadio.Checked)
                  {
                      lines.Add(Evaluation.TextResources.GetString(140108));
                  }
                  else if (freeTopRadio.Checked)
                  {
                      lines.Add(Evaluation.TextResources.GetString(140454));
                  }
                  else if (preflopRadio.Checked)
                  {
                      lines.Add(Evaluation.TextResources.GetString(140778));
                  }
                  else if (flopRadio.Checked)
                  {
                      lines.Add(Evaluation.TextResources.GetString(141168));
                  }
                  else if (radioFiveHanded.Checked)
                  {
                      lines.Add(Evaluation.TextResources.GetString(141580));
                  }
                  else if (radioMode6.Checked)
                  {
                      lines.Add(Evaluation.TextResources.GetString(142048));
                  }
              }
              // Example: with only radioMode6 checked and value6 negative, all five earlier tests
              // fail and the string for key 145734 is added.
              if (value6 < 0d)
              {
                  if (freeAllRadio.Checked)
                  {
                      lines.Add(Evaluation.TextResources.GetString(142566));
                  }
                  else if (freeTopRadio.Checked)
                  {
                      lines.Add(Evaluation.TextResources.GetString(143214));
                  }
                  else if (preflopRadio.Checked)
                  {
                      lines.Add(Evaluation.TextResources.GetString(143974));
                  }
                  else if (flopRadio.Checked)
                  {
                      lines.Add(Evaluation.TextResources.GetString(144458));
                  }
                  else if (radioFiveHanded.Checked)
                  {
                      lines.Add(Evaluation.TextResources.GetString(145080));
                  }
                  else if (radioMode6.Checked)
                  {
                      lines.Add(Evaluation.TextResources.GetString(145734));
                  }
              }
              if (value7 < 0d)
              {
                  if (freeAllRadio.Checked)
                  {
                      lines.Add(Evaluation.TextResources.GetString(146406));
                  }
                  else if (freeTopRadio.Checked)
                  {
                      lines.Add(Evaluation.TextResources.GetString(147196));
                  }
                  else if (preflopRadio.Checked)
                  {
                      lines.Add(Evaluation.TextResources.GetString(147956));
                  }
                  else if (flopRadio.Checked)
                  {
                      lines.Add(Evaluation.TextResources.GetString(148516));
                  }
                  else if (radioFiveHanded.Checked)
                  {
                      lines.Add(Evaluation.TextResources.GetString(149220));
                  }
                  else if (radioMode6.Checked)
                  {
                      lines.Add(Evaluation.TextResources.GetString(149938));
                  }
              }
              if (value8 < 0d)
              {
                  if (freeAllRadio.Checked)
                  {
                      lines.Add(Evaluation.TextResources.GetString(150354));
                  }
                  else if (freeTopRadio.Checked)
                  {
                      lines.Add(Evaluation.TextResources.GetString(151204));
                  }
                  else if (preflopRadio.Checked)
                  {
                      lines.Add(Evaluation.TextResources.GetString(151980));
                  }
                  else if (flopRadio.Checked)
                  {
                      lines.Add(Evaluation.TextResources.GetString(152548));
                  }
                  else if (radioFiveHanded.Checked)
                  {
                      lines.Add(Evaluation.TextResources.GetString(153018));
                  }
                  else if (radioMode6.Checked)
                  {
                      lines.Add(Evaluation.TextResources.GetString(153740));
                  }
              }
              if (value9 < 0d)
              {
                  if (freeAllRadio.Checked)
                  {
                      lines.Add(Evaluation.TextResources.GetString(154160));
                  }
                  else if (freeTopRadio.Checked)
                  {
                      lines.Add(Evaluation.TextResources.GetString(154910));
                  }
                  else if (preflopRadio.Checked)
                  {
                      lines.Add(Evaluation.TextResources.GetString(155656));
                  }
                  else if (flopRadio.Checked)
                  {
                      lines.Add(Evaluation.TextResources.GetString(156172));
                  }
                  else if (radioFiveHanded.Checked)
                  {
                      lines.Add(Evaluation.TextResources.GetString(156736));
                  }
                  else if (radioMode6.Checked)
                  {
                      lines.Add(Evaluation.TextResources.GetString(156940));
                  }
              }
              if (value10 < 0d)
              {
                  if (freeAllRadio.Checked)
                  {
                      lines.Add(Evaluation.TextResources.GetString(157488));
                  }
                  else if (freeTopRadio.Checked)
                  {
                      lines.Add(Evaluation.TextResources.GetString(157934));
                  }
                  else if (preflopRadio.Checked)
                  {
                      lines.Add(Evaluation.TextResources.GetString(158374));
                  }
                  else if (flopRadio.Checked)
                  {
                      lines.Add(Evaluation.TextResources.GetString(158958));
                  }
                  else if (radioFiveHanded.Checked)
                  {
                      lines.Add(Evaluation.TextResources.GetString(159544));
                  }
                  else if (radioMode6.Checked)
                  {
                      lines.Add(Evaluation.TextResources.GetString(160182));
                  }
              }
              // Last group of the non-compare branch; after it, lines holds between zero and
              // eleven entries, at most one per group.
              if (value11 < 0d)
              {
                  if (freeAllRadio.Checked)
                  {
                      lines.Add(Evaluation.TextResources.GetString(160738));
                  }
                  else if (freeTopRadio.Checked)
                  {
                      lines.Add(Evaluation.TextResources.GetString(161554));
                  }
                  else if (preflopRadio.Checked)
                  {
                      lines.Add(Evaluation.TextResources.GetString(162370));
                  }
                  else if (flopRadio.Checked)
                  {
                      lines.Add(Evaluation.TextResources.GetString(162744));
                  }
                  else if (radioFiveHanded.Checked)
                  {
                      lines.Add(Evaluation.TextResources.GetString(163120));
                  }
                  else if (radioMode6.Checked)
                  {
                      lines.Add(Evaluation.TextResources.GetString(163456));
                  }
              }
          }
          else
          {
              // With compare, primaryRadio is tested before potSizeRadio, so if both were checked
              // only the primaryRadio keys are used; if neither is checked this pair adds nothing.
              // Three cases add a line: first result non-negative with second negative, first
              // negative with second non-negative, or both negative. When both are zero or above,
              // nothing is added.
              if (primaryRadio.Checked)
              {
                  // The else-if chain makes the three cases exclusive, so one pair adds at most
                  // one line. Example: value1 = 0 and altValue1 = -3 takes the first case, because
                  // 0 counts as non-negative, and adds key 163928.
                  if (value1 >= 0d && altValue1 < 0d) lines.Add(Evaluation.TextResources.GetString(163928));
                  else if (value1 < 0d && altValue1 >= 0d) lines.Add(Evaluation.TextResources.GetString(164642));
                  else if (value1 < 0d && altValue1 < 0d) lines.Add(Evaluation.TextResources.GetString(165192));
              }
              else if (potSizeRadio.Checked)
              {
                  if (value1 >= 0d && altValue1 < 0d) lines.Add(Evaluation.TextResources.GetString(165812));
                  else if (value1 < 0d && altValue1 >= 0d) lines.Add(Evaluation.TextResources.GetString(166534));
                  else if (value1 < 0d && altValue1 < 0d) lines.Add(Evaluation.TextResources.GetString(167084));
              }
              // Second pair, tested the same three ways on value2 and altValue2 with its own keys
              // for each radio button.
              if (primaryRadio.Checked)
              {
                  if (value2 >= 0d && altValue2 < 0d) lines.Add(Evaluation.TextResources.GetString(167722));
                  else if (value2 < 0d && altValue2 >= 0d) lines.Add(Evaluation.TextResources.GetString(168290));
                  else if (value2 < 0d && altValue2 < 0d) lines.Add(Evaluation.TextResources.GetString(168962));
              }
              else if (potSizeRadio.Checked)
              {
                  if (value2 >= 0d && altValue2 < 0d) lines.Add(Evaluation.TextResources.GetString(169658));
                  else if (value2 < 0d && altValue2 >= 0d) lines.Add(Evaluation.TextResources.GetString(170404));
                  else if (value2 < 0d && altValue2 < 0d) lines.Add(Evaluation.TextResources.GetString(171232));
              }
              if (primaryRadio.Checked)
              {
                  if (value3 >= 0d && altValue3 < 0d) lines.Add(Evaluation.TextResources.GetString(172110));
                  else if (value3 < 0d && altValue3 >= 0d) lines.Add(Evaluation.TextResources.GetString(172988));
                  else if (value3 < 0d && altValue3 < 0d) lines.Add(Evaluation.TextResources.GetString(173400));
              }
              else if (potSizeRadio.Checked)
              {
                  if (value3 >= 0d && altValue3 < 0d) lines.Add(Evaluation.TextResources.GetString(173934));
                  else if (value3 < 0d && altValue3 >= 0d) lines.Add(Evaluation.TextResources.GetString(174460));
                  else if (value3 < 0d && altValue3 < 0d) lines.Add(Evaluation.TextResources.GetString(174990));
              }
              if (primaryRadio.Checked)
              {
                  if (value4 >= 0d && altValue4 < 0d) lines.Add(Evaluation.TextResources.GetString(175824));
                  else if (value4 < 0d && altValue4 >= 0d) lines.Add(Evaluation.TextResources.GetString(176674));
                  else if (value4 < 0d && altValue4 < 0d) lines.Add(Evaluation.TextResources.GetString(177082));
              }
              else if (potSizeRadio.Checked)
              {
                  if (value4 >= 0d && altValue4 < 0d) lines.Add(Evaluation.TextResources.GetString(177612));
                  else if (value4 < 0d && altValue4 >= 0d) lines.Add(Evaluation.TextResources.GetString(178130));
                  else if (value4 < 0d && altValue4 < 0d) lines.Add(Evaluation.TextResources.GetString(178754));
              }
              if (primaryRadio.Checked)
              {
                  if (value5 >= 0d && altValue5 < 0d) lines.Add(Evaluation.TextResources.GetString(179676));
                  else if (value5 < 0d && altValue5 >= 0d) lines.Add(Evaluation.TextResources.GetString(180456));
                  else if (value5 < 0d && altValue5 < 0d) lines.Add(Evaluation.TextResources.GetString(181110));
              }
              else if (potSizeRadio.Checked)
              {
                  if (value5 >= 0d && altValue5 < 0d) lines.Add(Evaluation.TextResources.GetString(181630));
                  else if (value5 < 0d && altValue5 >= 0d) lines.Add(Evaluation.TextResources.GetString(182162));
                  else if (value5 < 0d && altValue5 < 0d) lines.Add(Evaluation.TextResources.GetString(182618));
              }
              if (primaryRadio.Checked)
              {
                  if (value6 >= 0d && altValue6 < 0d) lines.Add(Evaluation.TextResources.GetString(183044));
                  else if (value6 < 0d && altValue6 >= 0d) lines.Add(Evaluation.TextResources.GetString(183562));
                  else if (value6 < 0d && altValue6 < 0d) lines.Add(Evaluation.TextResources.GetString(184152));
              }
              else if (potSizeRadio.Checked)
              {
                  if (value6 >= 0d && altValue6 < 0d) lines.Add(Evaluation.TextResources.GetString(184578));
                  else if (value6 < 0d && altValue6 >= 0d) lines.Add(Evaluation.TextResources.GetString(185204));
                  else if (value6 < 0d && altValue6 < 0d) lines.Add(Evaluation.TextResources.GetString(185772));
              }
              // Example: value7 = -4 and altValue7 = -1 fail the first two tests and match the
              // third, both negative. With primaryRadio checked, this adds key 188104.
              if (primaryRadio.Checked)
              {
                  if (value7 >= 0d && altValue7 < 0d) lines.Add(Evaluation.TextResources.GetString(186246));
                  else if (value7 < 0d && altValue7 >= 0d) lines.Add(Evaluation.TextResources.GetString(187176));
                  else if (value7 < 0d && altValue7 < 0d) lines.Add(Evaluation.TextResources.GetString(188104));
              }
              else if (potSizeRadio.Checked)
              {
                  if (value7 >= 0d && altValue7 < 0d) lines.Add(Evaluation.TextResources.GetString(188980));
                  else if (value7 < 0d && altValue7 >= 0d) lines.Add(Evaluation.TextResources.GetString(189606));
                  else if (value7 < 0d && altValue7 < 0d) lines.Add(Evaluation.TextResources.GetString(190618));
              }
              if (primaryRadio.Checked)
              {
                  if (value8 >= 0d && altValue8 < 0d) lines.Add(Evaluation.TextResources.GetString(191210));
                  else if (value8 < 0d && altValue8 >= 0d) lines.Add(Evaluation.TextResources.GetString(191866));
                  else if (value8 < 0d && altValue8 < 0d) lines.Add(Evaluation.TextResources.GetString(192742));
              }
              else if (potSizeRadio.Checked)
              {
                  if (value8 >= 0d && altValue8 < 0d) lines.Add(Evaluation.TextResources.GetString(193294));
                  else if (value8 < 0d && altValue8 >= 0d) lines.Add(Evaluation.TextResources.GetString(194064));
                  else if (value8 < 0d && altValue8 < 0d) lines.Add(Evaluation.TextResources.GetString(195080));
              }
              if (primaryRadio.Checked)
              {
                  if (value10 >= 0d && altValue10 < 0d) lines.Add(Evaluation.TextResources.GetString(195676));
                  else if (value10 < 0d && altValue10 >= 0d) lines.Add(Evaluation.TextResources.GetString(196278));
                  else if (value10 < 0d && altValue10 < 0d) lines.Add(Evaluation.TextResources.GetString(196868));
              }
              else if (potSizeRadio.Checked)
              {
                  if (value10 >= 0d && altValue10 < 0d) lines.Add(Evaluation.TextResources.GetString(197332));
                  else if (value10 < 0d && altValue10 >= 0d) lines.Add(Evaluation.TextResources.GetString(197942));
                  else if (value10 < 0d && altValue10 < 0d) lines.Add(Evaluation.TextResources.GetString(198540));
              }
              // Final pair of the compare branch; here lines holds at most one entry per pair
              // tested, and possibly none.
              if (primaryRadio.Checked)
              {
                  if (value11 >= 0d && altValue11 < 0d) lines.Add(Evaluation.TextResources.GetString(199176));
                  else if (value11 < 0d && altValue11 >= 0d) lines.Add(Evaluation.TextResources.GetString(200100));
                  else if (value11 < 0d && altValue11 < 0d) lines.Add(Evaluation.TextResources.GetString(200664));
              }
              else if (potSizeRadio.Checked)
              {
                  if (value11 >= 0d && altValue11 < 0d) lines.Add(Evaluation.TextResources.GetString(201284));
                  else if (value11 < 0d && altValue11 >= 0d) lines.Add(Evaluation.TextResources.GetString(202214));
                  else if (value11 < 0d && altValue11 < 0d) lines.Add(Evaluation.TextResources.GetString(202784));
              }
          }

          // A new list is built on each call, so the caller owns the result and can change it
          // without affecting later calls.
          return lines;
      }

      /// <summary>
      /// Linear search over cellTags for the first tag with the given category and a Column equal
      /// to column; string Equals compares ordinally and case-sensitively. If several tags match,
      /// only the first one's Amount is returned. If none match, or cellTags is empty, the result
      /// is 0, the same value as a real zero amount, and a null column matches nothing.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      private double GetAmount(Owner.HandCategory category, string column)
      {
          // Category is tested first, so Column is read only for tags of the right category; a tag
          // of that category with a null Column would throw here.
          foreach (Session.CellTag tag in cellTags) if (tag.Category == category && tag.Column.Equals(column)) return tag.Amount;
          return 0;
      }
      /// <summary>
      /// Same search as GetAmount but returns the tag's Count: the first match wins, and no match
      /// gives 0.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      private int GetCount(Owner.HandCategory category, string column)
      {
          foreach (Session.CellTag tag in cellTags) if (tag.Category == category && tag.Column.Equals(column)) return tag.Count;
          return 0;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      private void ResetPanels()
      {
          int index;
          DevComponents.DotNetBar.PanelEx panel;
          Session.CellTag tag;
          // Walks the direct children of gridPanel only; panels nested inside other child controls
          // are not reached.
          foreach (Control control in gridPanel.Controls)
          {
              // Only PanelEx cells are reset; other control types in the grid keep their state.
              if (!(control is DevComponents.DotNetBar.PanelEx)) continue;
              panel = control as DevComponents.DotNetBar.PanelEx;
              // Panels without a tag are skipped, matching ApplyPanelBorder, which never
              // highlights an untagged panel.
              if (panel.Tag == null) continue;
              // Keeps only the caption's first line and drops anything after the first newline.
              // Example: "Label" + Environment.NewLine + "12" becomes "Label". A caption with no
              // Environment.NewLine is left unchanged.
              if ((index = panel.Text.IndexOf(Environment.NewLine)) != -1) panel.Text = panel.Text.Substring(0, index);
              // The as cast gives null for a tag of another type, and the next line would then
              // throw. So any tagged PanelEx in gridPanel must carry a Session.CellTag.
              tag = panel.Tag as Session.CellTag;
              tag.Amount = 0d;
              tag.OtherAmount = 0d;
              // A new list is assigned rather than the old one cleared, so any code still holding
              // the previous list keeps its entries.
              tag.Hands = new List<ElbeNex.Logic.ExHm2PlayerHand>();
              tag.Detail = null;
              tag.SetSelected(false);

              // Caption color goes back to black here; group colors are handled once, after the
              // loop.
              panel.Style.ForeColor.Color = System.Drawing.Color.Black;
              tag.Percentage = 0;
              tag.Count = 0;
          }

          // Called once after every tag in the loop has been reset, so it sees only zeroed tags.
          RefreshGroupColors();
          // Processes pending window messages so the cleared panels can repaint before the caller
          // goes on. This can also run other queued event handlers of this form before ResetPanels
          // returns.
          Application.DoEvents();
      }

      /// <summary>
      /// Highlighted panels get a border width of 2, others 1.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      private void ApplyPanelBorder(DevComponents.DotNetBar.PanelEx panel, bool highlighted)
      {
          // An untagged panel is never highlighted, whatever the caller passes, so it always ends
          // with width 1.
          if (panel.Tag == null) highlighted = false;
          panel.Style.BorderWidth = highlighted ? 2 : 1;
      }
    }
}
