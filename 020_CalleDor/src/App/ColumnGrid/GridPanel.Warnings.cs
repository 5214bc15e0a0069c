/*
 * Checks the grid's per-row results against rules chosen by the checked hand-type radio button,
 * then shows a result caption and the matching advisory messages in the summary area.
 * BuildWarnings first copies its numeric inputs into panel fields and fills captionLabel and
 * detailLabel. It then runs the one rule branch that matches the checked radio. Each branch adds
 * up values returned by GetRowNetAmount or GetRowHandCount for rows named by StringTable entries,
 * or tests the signs of its own arguments, and adds a StringTable message for each rule that
 * trips. The messages are translated only when they are joined into summaryLabel, and the same
 * list is returned, or an empty one if anything throws.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CalleDor._5;
using System.Runtime.CompilerServices;
using ErrorReporting;
using Options;
using Localization;

namespace App.ColumnGrid
{
    partial class GridPanel : UserControl
    {
        /// <summary>
        /// NoInlining stops the JIT from inlining this method, so it stays a separate frame in
        /// stack traces. The method updates the panel's fields and labels as a side effect, so
        /// calling it also redraws the warning area. It returns the untranslated messages that were
        /// added.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		private List<string> BuildWarnings(int handCount, double netAmount, double percentValue, double upperValue, double stepValue, double ratioValue)
			{
            List<string> warnings;
            string text;
            // result is set in both the try and the catch, so there is a single return point and
            // the caller never receives null.
            List<string> result;
            try
            {
                // The arguments are copied into panel fields with this mapping: handCount to
                // level, percentValue to minValue, upperValue to maxValue, stepValue to step and
                // ratioValue to ratio. These fields hold the values from the latest call.
                // netAmount is not stored.
                level = handCount;
                minValue = percentValue;
                maxValue = upperValue;
                step = stepValue;
                ratio = ratioValue;
                // The static flag UCStep1New.UsePercentMode is read on every call. In percent mode
                // the caption is one translated entry plus an untranslated suffix. Otherwise it is
                // two translated entries, each followed by an untranslated piece.
                captionLabel.Text = (UCStep1New.UsePercentMode ? (Localizer.Translate(StringTable.StringTable.Get(129874)) + StringTable.StringTable.Get(129886)) : (Localizer.Translate(StringTable.StringTable.Get(129838)) + StringTable.StringTable.Get(129850) + Localizer.Translate(StringTable.StringTable.Get(129856)) + StringTable.StringTable.Get(129868)));
                // This runs after the caption text is set, so it uses the caption's current right
                // edge. For example, a caption whose Right is 120 puts the detail label's Left at
                // 125, with its Top unchanged.
                detailLabel.Location = new Point(captionLabel.Right + 5, detailLabel.Top);
                // Percent mode shows percentValue rounded to one decimal with the default
                // ToString. Otherwise netAmount is rounded to two decimals and formatted with a
                // format string from the table. Math.Round rounds halves to even by default, so
                // 2.25 shows as 2.2.
                detailLabel.Text = UCStep1New.UsePercentMode ? Math.Round(percentValue, 1).ToString() : Math.Round(netAmount, 2).ToString(StringTable.StringTable.Get(129906));
                // The colour always follows netAmount, even in percent mode. Only a strictly
                // positive amount is green, so exactly 0 shows in dark red.
                detailLabel.ForeColor = netAmount > 0 ? Color.DarkGreen : Color.DarkRed;
                captionLabel.Show();
                detailLabel.Show();
                // A fresh list is built on every call, so messages from earlier calls never carry
                // over.
                warnings = new List<string>();
                // The raise radio is tested first and every other hand type sits in one else-if
                // chain, so at most one branch runs. If no listed radio is checked, no rule runs
                // and the list stays empty, but the labels are still updated.
                if (handTypeRaiseRadio.Checked)
                {
                    // Each raise rule sums the amounts of a fixed set of named rows and adds its
                    // message when the total is negative. The parentheses only group additions;
                    // they do not change which rows count. This first rule covers fifteen rows.
                    if (GetRowNetAmount(StringTable.StringTable.Get(129920)) + GetRowNetAmount(StringTable.StringTable.Get(129930)) +
                        GetRowNetAmount(StringTable.StringTable.Get(129940)) + GetRowNetAmount(StringTable.StringTable.Get(129950)) +
                        GetRowNetAmount(StringTable.StringTable.Get(129960)) + GetRowNetAmount(StringTable.StringTable.Get(129970)) +
                        GetRowNetAmount(StringTable.StringTable.Get(129980)) + GetRowNetAmount(StringTable.StringTable.Get(129990)) +
                        (GetRowNetAmount(StringTable.StringTable.Get(130000)) + GetRowNetAmount(StringTable.StringTable.Get(130010)) +
                         GetRowNetAmount(StringTable.StringTable.Get(130020)) + GetRowNetAmount(StringTable.StringTable.Get(130030)) +
                         GetRowNetAmount(StringTable.StringTable.Get(130040)) + GetRowNetAmount(StringTable.StringTable.Get(130050)) +
                         GetRowNetAmount(StringTable.StringTable.Get(130060))) < 0)
                    {
                        warnings.Add(StringTable.StringTable.Get(130070));
                    }
                    // This rule needs both sides of the && to hold. The first side is group A
                    // minus group B plus group C, which must be above zero. The second side, three
                    // further groups added together, must be below zero. For example, A=10, B=15
                    // and C=6 give 1 > 0, and a second total of -3 then adds the message. Because
                    // && short-circuits, the second side's rows are not read when the first side
                    // fails.
                    if (GetRowNetAmount(StringTable.StringTable.Get(130082)) + GetRowNetAmount(StringTable.StringTable.Get(130092)) +
                        GetRowNetAmount(StringTable.StringTable.Get(130102)) + GetRowNetAmount(StringTable.StringTable.Get(130112)) +
                        GetRowNetAmount(StringTable.StringTable.Get(130122)) + GetRowNetAmount(StringTable.StringTable.Get(130132)) +
                        GetRowNetAmount(StringTable.StringTable.Get(130142)) + GetRowNetAmount(StringTable.StringTable.Get(130152)) -
                        (GetRowNetAmount(StringTable.StringTable.Get(130162)) + GetRowNetAmount(StringTable.StringTable.Get(130172)) +
                         GetRowNetAmount(StringTable.StringTable.Get(130182)) + GetRowNetAmount(StringTable.StringTable.Get(130192)) +
                         GetRowNetAmount(StringTable.StringTable.Get(130202)) + GetRowNetAmount(StringTable.StringTable.Get(130212)) +
                         GetRowNetAmount(StringTable.StringTable.Get(130222)) + GetRowNetAmount(StringTable.StringTable.Get(130232))) +
                        (GetRowNetAmount(StringTable.StringTable.Get(130242)) + GetRowNetAmount(StringTable.StringTable.Get(130252)) +
                         GetRowNetAmount(StringTable.StringTable.Get(130262)) + GetRowNetAmount(StringTable.StringTable.Get(130272)) +
                         GetRowNetAmount(StringTable.StringTable.Get(130282)) + GetRowNetAmount(StringTable.StringTable.Get(130292)) +
                         GetRowNetAmount(StringTable.StringTable.Get(130302))) > 0 &&
                        GetRowNetAmount(StringTable.StringTable.Get(130312)) + GetRowNetAmount(StringTable.StringTable.Get(130322)) +
                        GetRowNetAmount(StringTable.StringTable.Get(130332)) + GetRowNetAmount(StringTable.StringTable.Get(130342)) +
                        GetRowNetAmount(StringTable.StringTable.Get(130352)) + GetRowNetAmount(StringTable.StringTable.Get(130362)) +
                        GetRowNetAmount(StringTable.StringTable.Get(130372)) + GetRowNetAmount(StringTable.StringTable.Get(130382)) +
                        (GetRowNetAmount(StringTable.StringTable.Get(130392)) + GetRowNetAmount(StringTable.StringTable.Get(130402)) +
                         GetRowNetAmount(StringTable.StringTable.Get(130412)) + GetRowNetAmount(StringTable.StringTable.Get(130422)) +
                         GetRowNetAmount(StringTable.StringTable.Get(130432)) + GetRowNetAmount(StringTable.StringTable.Get(130442)) +
                         GetRowNetAmount(StringTable.StringTable.Get(130452)) + GetRowNetAmount(StringTable.StringTable.Get(130462))) +
                        (GetRowNetAmount(StringTable.StringTable.Get(130472)) + GetRowNetAmount(StringTable.StringTable.Get(130482)) +
                         GetRowNetAmount(StringTable.StringTable.Get(130492)) + GetRowNetAmount(StringTable.StringTable.Get(130502)) +
                         GetRowNetAmount(StringTable.StringTable.Get(130512)) + GetRowNetAmount(StringTable.StringTable.Get(130522)) +
                         GetRowNetAmount(StringTable.StringTable.Get(130532))) < 0)
                    {
                        warnings.Add(StringTable.StringTable.Get(130542));
                    }
                    // Sixteen rows summed; a negative total adds this message, independent of the
                    // rules above.
                    if (GetRowNetAmount(StringTable.StringTable.Get(130554)) + GetRowNetAmount(StringTable.StringTable.Get(130564)) +
                        GetRowNetAmount(StringTable.StringTable.Get(130574)) + GetRowNetAmount(StringTable.StringTable.Get(130584)) +
                        GetRowNetAmount(StringTable.StringTable.Get(130594)) + GetRowNetAmount(StringTable.StringTable.Get(130604)) +
                        GetRowNetAmount(StringTable.StringTable.Get(130614)) + GetRowNetAmount(StringTable.StringTable.Get(130624)) +
                        (GetRowNetAmount(StringTable.StringTable.Get(130634)) + GetRowNetAmount(StringTable.StringTable.Get(130644)) +
                         GetRowNetAmount(StringTable.StringTable.Get(130654)) + GetRowNetAmount(StringTable.StringTable.Get(130664)) +
                         GetRowNetAmount(StringTable.StringTable.Get(130674)) + GetRowNetAmount(StringTable.StringTable.Get(130684)) +
                         GetRowNetAmount(StringTable.StringTable.Get(130694)) + GetRowNetAmount(StringTable.StringTable.Get(130704))) < 0)
                    {
                        warnings.Add(StringTable.StringTable.Get(130714));
                    }
                    // Only two rows take part here, so a loss in either can trip it unless the
                    // other row offsets it.
                    if (GetRowNetAmount(StringTable.StringTable.Get(130726)) + GetRowNetAmount(StringTable.StringTable.Get(130736)) < 0)
                    {
                        warnings.Add(StringTable.StringTable.Get(130746));
                    }
                    // Nine rows summed against zero, the last of the amount-based raise rules.
                    if (GetRowNetAmount(StringTable.StringTable.Get(130758)) + GetRowNetAmount(StringTable.StringTable.Get(130768)) +
                        GetRowNetAmount(StringTable.StringTable.Get(130778)) + GetRowNetAmount(StringTable.StringTable.Get(130788)) +
                        GetRowNetAmount(StringTable.StringTable.Get(130798)) + GetRowNetAmount(StringTable.StringTable.Get(130808)) +
                        GetRowNetAmount(StringTable.StringTable.Get(130818)) + GetRowNetAmount(StringTable.StringTable.Get(130828)) +
                        GetRowNetAmount(StringTable.StringTable.Get(130838)) < 0)
                    {
                        warnings.Add(StringTable.StringTable.Get(130848));
                    }
                    // The sample-size check uses the handCount argument directly, not the grid
                    // rows. 1499 adds the message and 1500 does not. It is the only raise rule
                    // that does not read row amounts.
                    if (handCount < 1500)
                    {
                        warnings.Add(StringTable.StringTable.Get(130860));
                    }
                }
                else
                {
                    // The call branch has four independent rules, so it can add zero to four
                    // messages in the order written.
                    if (handTypeCallRadio.Checked)
                    {
                        // Six rows summed, and the next rule also sums six; the two after that sum
                        // eight rows each. Each rule adds its own message when its total is below
                        // zero.
                        if (GetRowNetAmount(StringTable.StringTable.Get(130872)) + GetRowNetAmount(StringTable.StringTable.Get(130880)) +
                            GetRowNetAmount(StringTable.StringTable.Get(130888)) + GetRowNetAmount(StringTable.StringTable.Get(130896)) +
                            GetRowNetAmount(StringTable.StringTable.Get(130904)) + GetRowNetAmount(StringTable.StringTable.Get(130912)) < 0)
                        {
                            warnings.Add(StringTable.StringTable.Get(130920));
                        }
                        if (GetRowNetAmount(StringTable.StringTable.Get(130932)) + GetRowNetAmount(StringTable.StringTable.Get(130942)) +
                            GetRowNetAmount(StringTable.StringTable.Get(130952)) + GetRowNetAmount(StringTable.StringTable.Get(130962)) +
                            GetRowNetAmount(StringTable.StringTable.Get(130972)) + GetRowNetAmount(StringTable.StringTable.Get(130982)) < 0)
                        {
                            warnings.Add(StringTable.StringTable.Get(130992));
                        }
                        if (GetRowNetAmount(StringTable.StringTable.Get(131004)) + GetRowNetAmount(StringTable.StringTable.Get(131014)) +
                            GetRowNetAmount(StringTable.StringTable.Get(131024)) + GetRowNetAmount(StringTable.StringTable.Get(131034)) +
                            GetRowNetAmount(StringTable.StringTable.Get(131044)) + GetRowNetAmount(StringTable.StringTable.Get(131054)) +
                            GetRowNetAmount(StringTable.StringTable.Get(131064)) + GetRowNetAmount(StringTable.StringTable.Get(131074)) < 0)
                        {
                            warnings.Add(StringTable.StringTable.Get(131084));
                        }
                        if (GetRowNetAmount(StringTable.StringTable.Get(131096)) + GetRowNetAmount(StringTable.StringTable.Get(131106)) +
                            GetRowNetAmount(StringTable.StringTable.Get(131116)) + GetRowNetAmount(StringTable.StringTable.Get(131126)) +
                            GetRowNetAmount(StringTable.StringTable.Get(131136)) + GetRowNetAmount(StringTable.StringTable.Get(131146)) +
                            GetRowNetAmount(StringTable.StringTable.Get(131156)) + GetRowNetAmount(StringTable.StringTable.Get(131166)) < 0)
                        {
                            warnings.Add(StringTable.StringTable.Get(131176));
                        }
                    }
                    else if (handTypeLimpRadio.Checked)
                    {
                        // The limp branch has five independent sums. This first one covers
                        // eighteen rows and is followed by two six-row sums and two eight-row
                        // sums.
                        if (GetRowNetAmount(StringTable.StringTable.Get(131188)) + GetRowNetAmount(StringTable.StringTable.Get(131198)) +
                            GetRowNetAmount(StringTable.StringTable.Get(131208)) + GetRowNetAmount(StringTable.StringTable.Get(131218)) +
                            GetRowNetAmount(StringTable.StringTable.Get(131228)) + GetRowNetAmount(StringTable.StringTable.Get(131238)) +
                            GetRowNetAmount(StringTable.StringTable.Get(131248)) + GetRowNetAmount(StringTable.StringTable.Get(131258)) +
                            GetRowNetAmount(StringTable.StringTable.Get(131268)) + GetRowNetAmount(StringTable.StringTable.Get(131278)) +
                            GetRowNetAmount(StringTable.StringTable.Get(131288)) + GetRowNetAmount(StringTable.StringTable.Get(131298)) +
                            GetRowNetAmount(StringTable.StringTable.Get(131308)) + GetRowNetAmount(StringTable.StringTable.Get(131318)) +
                            GetRowNetAmount(StringTable.StringTable.Get(131328)) + GetRowNetAmount(StringTable.StringTable.Get(131338)) +
                            GetRowNetAmount(StringTable.StringTable.Get(131348)) + GetRowNetAmount(StringTable.StringTable.Get(131358)) < 0)
                        {
                            warnings.Add(StringTable.StringTable.Get(131368));
                        }
                        // The row keys in this rule are spaced differently from the neighbouring
                        // rules, but the logic is the same: a negative sum adds the message.
                        if (GetRowNetAmount(StringTable.StringTable.Get(131380)) + GetRowNetAmount(StringTable.StringTable.Get(131388)) +
                            GetRowNetAmount(StringTable.StringTable.Get(131396)) + GetRowNetAmount(StringTable.StringTable.Get(131404)) +
                            GetRowNetAmount(StringTable.StringTable.Get(131412)) + GetRowNetAmount(StringTable.StringTable.Get(131420)) < 0)
                        {
                            warnings.Add(StringTable.StringTable.Get(131428));
                        }
                        if (GetRowNetAmount(StringTable.StringTable.Get(131440)) + GetRowNetAmount(StringTable.StringTable.Get(131450)) +
                            GetRowNetAmount(StringTable.StringTable.Get(131460)) + GetRowNetAmount(StringTable.StringTable.Get(131470)) +
                            GetRowNetAmount(StringTable.StringTable.Get(131480)) + GetRowNetAmount(StringTable.StringTable.Get(131490)) < 0)
                        {
                            warnings.Add(StringTable.StringTable.Get(131500));
                        }
                        if (GetRowNetAmount(StringTable.StringTable.Get(131512)) + GetRowNetAmount(StringTable.StringTable.Get(131522)) +
                            GetRowNetAmount(StringTable.StringTable.Get(131532)) + GetRowNetAmount(StringTable.StringTable.Get(131542)) +
                            GetRowNetAmount(StringTable.StringTable.Get(131552)) + GetRowNetAmount(StringTable.StringTable.Get(131562)) +
                            GetRowNetAmount(StringTable.StringTable.Get(131572)) + GetRowNetAmount(StringTable.StringTable.Get(131582)) < 0)
                        {
                            warnings.Add(StringTable.StringTable.Get(131592));
                        }
                        if (GetRowNetAmount(StringTable.StringTable.Get(131604)) + GetRowNetAmount(StringTable.StringTable.Get(131614)) +
                            GetRowNetAmount(StringTable.StringTable.Get(131624)) + GetRowNetAmount(StringTable.StringTable.Get(131634)) +
                            GetRowNetAmount(StringTable.StringTable.Get(131644)) + GetRowNetAmount(StringTable.StringTable.Get(131654)) +
                            GetRowNetAmount(StringTable.StringTable.Get(131664)) + GetRowNetAmount(StringTable.StringTable.Get(131674)) < 0)
                        {
                            warnings.Add(StringTable.StringTable.Get(131684));
                        }
                    }
                    else if (handTypeThreeBetRadio.Checked)
                    {
                        // The three-bet branch has three independent sums, of fifteen,
                        // twenty-three and sixteen rows. Each is compared with zero.
                        if (GetRowNetAmount(StringTable.StringTable.Get(131696)) + GetRowNetAmount(StringTable.StringTable.Get(131706)) +
                            GetRowNetAmount(StringTable.StringTable.Get(131716)) + GetRowNetAmount(StringTable.StringTable.Get(131726)) +
                            GetRowNetAmount(StringTable.StringTable.Get(131736)) + GetRowNetAmount(StringTable.StringTable.Get(131746)) +
                            GetRowNetAmount(StringTable.StringTable.Get(131756)) + GetRowNetAmount(StringTable.StringTable.Get(131766)) +
                            GetRowNetAmount(StringTable.StringTable.Get(131776)) + GetRowNetAmount(StringTable.StringTable.Get(131786)) +
                            GetRowNetAmount(StringTable.StringTable.Get(131796)) + GetRowNetAmount(StringTable.StringTable.Get(131806)) +
                            GetRowNetAmount(StringTable.StringTable.Get(131816)) + GetRowNetAmount(StringTable.StringTable.Get(131826)) +
                            GetRowNetAmount(StringTable.StringTable.Get(131836)) < 0)
                        {
                            warnings.Add(StringTable.StringTable.Get(131846));
                        }
                        // This is the widest three-bet sum, with twenty-three rows. A loss in any
                        // of them can push it below zero unless the other rows offset it.
                        if (GetRowNetAmount(StringTable.StringTable.Get(131858)) + GetRowNetAmount(StringTable.StringTable.Get(131868)) +
                            GetRowNetAmount(StringTable.StringTable.Get(131878)) + GetRowNetAmount(StringTable.StringTable.Get(131888)) +
                            GetRowNetAmount(StringTable.StringTable.Get(131898)) + GetRowNetAmount(StringTable.StringTable.Get(131908)) +
                            GetRowNetAmount(StringTable.StringTable.Get(131918)) + GetRowNetAmount(StringTable.StringTable.Get(131928)) +
                            GetRowNetAmount(StringTable.StringTable.Get(131938)) + GetRowNetAmount(StringTable.StringTable.Get(131948)) +
                            GetRowNetAmount(StringTable.StringTable.Get(131958)) + GetRowNetAmount(StringTable.StringTable.Get(131968)) +
                            GetRowNetAmount(StringTable.StringTable.Get(131978)) + GetRowNetAmount(StringTable.StringTable.Get(131988)) +
                            GetRowNetAmount(StringTable.StringTable.Get(131998)) + GetRowNetAmount(StringTable.StringTable.Get(132008)) +
                            GetRowNetAmount(StringTable.StringTable.Get(132018)) + GetRowNetAmount(StringTable.StringTable.Get(132028)) +
                            GetRowNetAmount(StringTable.StringTable.Get(132038)) + GetRowNetAmount(StringTable.StringTable.Get(132048)) +
                            GetRowNetAmount(StringTable.StringTable.Get(132058)) + GetRowNetAmount(StringTable.StringTable.Get(132068)) +
                            GetRowNetAmount(StringTable.StringTable.Get(132078)) < 0)
                        {
                            warnings.Add(StringTable.StringTable.Get(132088));
                        }
                        // Sixteen rows; this is the last three-bet rule, and any combination of
                        // the three messages can appear.
                        if (GetRowNetAmount(StringTable.StringTable.Get(132100)) + GetRowNetAmount(StringTable.StringTable.Get(132110)) +
                            GetRowNetAmount(StringTable.StringTable.Get(132120)) + GetRowNetAmount(StringTable.StringTable.Get(132130)) +
                            GetRowNetAmount(StringTable.StringTable.Get(132140)) + GetRowNetAmount(StringTable.StringTable.Get(132150)) +
                            GetRowNetAmount(StringTable.StringTable.Get(132160)) + GetRowNetAmount(StringTable.StringTable.Get(132170)) +
                            GetRowNetAmount(StringTable.StringTable.Get(132180)) + GetRowNetAmount(StringTable.StringTable.Get(132190)) +
                            GetRowNetAmount(StringTable.StringTable.Get(132200)) + GetRowNetAmount(StringTable.StringTable.Get(132210)) +
                            GetRowNetAmount(StringTable.StringTable.Get(132220)) + GetRowNetAmount(StringTable.StringTable.Get(132230)) +
                            GetRowNetAmount(StringTable.StringTable.Get(132240)) + GetRowNetAmount(StringTable.StringTable.Get(132250)) < 0)
                        {
                            warnings.Add(StringTable.StringTable.Get(132260));
                        }
                    }
                    else if (handTypeFourBetRadio.Checked)
                    {
                        // The four-bet branch checks the sign of netAmount before any row data. A
                        // positive result adds the first message and skips both loss messages. A
                        // netAmount of exactly zero adds none of the three.
                        if (netAmount > 0)
                        {
                            warnings.Add(StringTable.StringTable.Get(132272));
                        }
                        else if (netAmount < 0 &&
                                 GetRowHandCount(StringTable.StringTable.Get(132284)) + GetRowHandCount(StringTable.StringTable.Get(132294)) +
                                 GetRowHandCount(StringTable.StringTable.Get(132304)) + GetRowHandCount(StringTable.StringTable.Get(132314)) +
                                 GetRowHandCount(StringTable.StringTable.Get(132324)) + GetRowHandCount(StringTable.StringTable.Get(132334)) +
                                 GetRowHandCount(StringTable.StringTable.Get(132344)) + GetRowHandCount(StringTable.StringTable.Get(132354)) +
                                 GetRowHandCount(StringTable.StringTable.Get(132364)) + GetRowHandCount(StringTable.StringTable.Get(132374)) +
                                 GetRowHandCount(StringTable.StringTable.Get(132384)) + GetRowHandCount(StringTable.StringTable.Get(132394)) +
                                 GetRowHandCount(StringTable.StringTable.Get(132404)) + GetRowHandCount(StringTable.StringTable.Get(132414)) +
                                 GetRowHandCount(StringTable.StringTable.Get(132424)) + GetRowHandCount(StringTable.StringTable.Get(132434)) +
                                 GetRowHandCount(StringTable.StringTable.Get(132444)) + GetRowHandCount(StringTable.StringTable.Get(132454)) +
                                 GetRowHandCount(StringTable.StringTable.Get(132464)) + GetRowHandCount(StringTable.StringTable.Get(132474)) +
                                 GetRowHandCount(StringTable.StringTable.Get(132484)) + GetRowHandCount(StringTable.StringTable.Get(132494)) +
                                 GetRowHandCount(StringTable.StringTable.Get(132504)) + GetRowHandCount(StringTable.StringTable.Get(132514)) +
                                 GetRowHandCount(StringTable.StringTable.Get(132524)) + GetRowHandCount(StringTable.StringTable.Get(132534)) +
                                 GetRowHandCount(StringTable.StringTable.Get(132544)) <
                                 GetRowHandCount(StringTable.StringTable.Get(132554)) + GetRowHandCount(StringTable.StringTable.Get(132564)) +
                                 GetRowHandCount(StringTable.StringTable.Get(132574)) + GetRowHandCount(StringTable.StringTable.Get(132584)) +
                                 GetRowHandCount(StringTable.StringTable.Get(132594)) + GetRowHandCount(StringTable.StringTable.Get(132604)) +
                                 GetRowHandCount(StringTable.StringTable.Get(132614)) + GetRowHandCount(StringTable.StringTable.Get(132624)) +
                                 GetRowHandCount(StringTable.StringTable.Get(132634)) + GetRowHandCount(StringTable.StringTable.Get(132644)) +
                                 GetRowHandCount(StringTable.StringTable.Get(132654)) + GetRowHandCount(StringTable.StringTable.Get(132664)) +
                                 GetRowHandCount(StringTable.StringTable.Get(132674)))
                        {
                            warnings.Add(StringTable.StringTable.Get(132684));
                        }
                        else if (netAmount < 0)
                        {
                            warnings.Add(StringTable.StringTable.Get(132696));
                        }
                        // Checked apart from the result chain, so a small sample warning can sit
                        // beside any of the three result messages. 49 hands adds it and 50 does
                        // not.
                        if (handCount < 50)
                        {
                            warnings.Add(StringTable.StringTable.Get(132708));
                        }
                    }
                    else if (handTypeAllRadio.Checked)
                    {
                        // The all branch picks one of four messages from the signs of netAmount
                        // and upperValue. If either value is exactly zero, no case matches and
                        // nothing is added. For example, net 3 with upper -2 picks the second
                        // message.
                        if (netAmount < 0 && upperValue < 0)
                        {
                            warnings.Add(StringTable.StringTable.Get(132720));
                        }
                        else if (netAmount > 0 && upperValue < 0)
                        {
                            warnings.Add(StringTable.StringTable.Get(132732));
                        }
                        else if (netAmount > 0 && upperValue > 0)
                        {
                            warnings.Add(StringTable.StringTable.Get(132744));
                        }
                        else if (netAmount < 0 && upperValue > 0)
                        {
                            warnings.Add(StringTable.StringTable.Get(132756));
                        }
                    }
                    else if (handTypeSqueezeRadio.Checked)
                    {
                        // The squeeze branch uses the same four sign cases as the all branch but
                        // adds its own messages. Zero in either value again adds nothing.
                        if (netAmount < 0 && upperValue < 0)
                        {
                            warnings.Add(StringTable.StringTable.Get(132768));
                        }
                        else if (netAmount > 0 && upperValue < 0)
                        {
                            warnings.Add(StringTable.StringTable.Get(132780));
                        }
                        else if (netAmount > 0 && upperValue > 0)
                        {
                            warnings.Add(StringTable.StringTable.Get(132792));
                        }
                        else if (netAmount < 0 && upperValue > 0)
                        {
                            warnings.Add(StringTable.StringTable.Get(132804));
                        }
                    }
                    else if (handTypeBlindRadio.Checked)
                    {
                        // The first case needs a loss that is also below the summed amounts of
                        // nineteen named rows. For example, net -20 against a row total of -12
                        // picks it, while net -5 against the same total falls to the plain loss
                        // message. A net of exactly zero adds nothing.
                        if (netAmount < 0 &&
                            netAmount < GetRowNetAmount(StringTable.StringTable.Get(132816)) + GetRowNetAmount(StringTable.StringTable.Get(132826)) +
                            GetRowNetAmount(StringTable.StringTable.Get(132836)) + GetRowNetAmount(StringTable.StringTable.Get(132846)) +
                            GetRowNetAmount(StringTable.StringTable.Get(132856)) + GetRowNetAmount(StringTable.StringTable.Get(132866)) +
                            GetRowNetAmount(StringTable.StringTable.Get(132876)) + GetRowNetAmount(StringTable.StringTable.Get(132886)) +
                            GetRowNetAmount(StringTable.StringTable.Get(132896)) +
                            (GetRowNetAmount(StringTable.StringTable.Get(132906)) + GetRowNetAmount(StringTable.StringTable.Get(132916)) +
                             GetRowNetAmount(StringTable.StringTable.Get(132926)) + GetRowNetAmount(StringTable.StringTable.Get(132936)) +
                             GetRowNetAmount(StringTable.StringTable.Get(132946)) + GetRowNetAmount(StringTable.StringTable.Get(132956)) +
                             GetRowNetAmount(StringTable.StringTable.Get(132966)) + GetRowNetAmount(StringTable.StringTable.Get(132976)) +
                             GetRowNetAmount(StringTable.StringTable.Get(132986)) + GetRowNetAmount(StringTable.StringTable.Get(132996))))
                        {
                            warnings.Add(StringTable.StringTable.Get(133006));
                        }
                        else if (netAmount > 0)
                        {
                            warnings.Add(StringTable.StringTable.Get(133018));
                        }
                        else if (netAmount < 0)
                        {
                            warnings.Add(StringTable.StringTable.Get(133030));
                        }
                    }
                    else if (extraRadio1.Checked)
                    {
                        // The first pair compares stepValue with ratioValue, but only one of the
                        // pair can apply because of the else-if. The rule after it is independent.
                        // For example, step -1 with ratio -3 adds both the second message (-1 >
                        // -3) and the both-negative one.
                        if (stepValue > 0 && stepValue > ratioValue)
                        {
                            warnings.Add(StringTable.StringTable.Get(133042));
                        }
                        else if (stepValue < 0 && stepValue > ratioValue)
                        {
                            warnings.Add(StringTable.StringTable.Get(133054));
                        }
                        if (stepValue < 0 && ratioValue < 0)
                        {
                            warnings.Add(StringTable.StringTable.Get(133066));
                        }
                    }
                    else if (extraRadio4.Checked)
                    {
                        // Three independent tests; a negative step and a negative ratio can each
                        // add a message. The both-positive test cannot trip together with either
                        // of them. Zero values trip none of the three.
                        if (stepValue < 0)
                        {
                            warnings.Add(StringTable.StringTable.Get(133078));
                        }
                        if (ratioValue < 0)
                        {
                            warnings.Add(StringTable.StringTable.Get(133090));
                        }
                        if (stepValue > 0 && ratioValue > 0)
                        {
                            warnings.Add(StringTable.StringTable.Get(133102));
                        }
                    }
                    else if (extraRadio3.Checked)
                    {
                        // These are the same three tests as the branch above but in a different
                        // order. The both-positive message comes first, which sets its place in
                        // the list and in the display.
                        if (stepValue > 0 && ratioValue > 0)
                        {
                            warnings.Add(StringTable.StringTable.Get(133114));
                        }
                        if (stepValue < 0)
                        {
                            warnings.Add(StringTable.StringTable.Get(133126));
                        }
                        if (ratioValue < 0)
                        {
                            warnings.Add(StringTable.StringTable.Get(133138));
                        }
                    }
                    else if (extraRadio2.Checked)
                    {
                        // Same order and tests as the previous branch, each with its own messages.
                        if (stepValue > 0 && ratioValue > 0)
                        {
                            warnings.Add(StringTable.StringTable.Get(133150));
                        }
                        if (stepValue < 0)
                        {
                            warnings.Add(StringTable.StringTable.Get(133162));
                        }
                        if (ratioValue < 0)
                        {
                            warnings.Add(StringTable.StringTable.Get(133174));
                        }
                    }
                }
                // The summary text always starts with two line breaks, even when there are no
                // warnings. With an empty list, summaryLabel shows only this padding.
                text = Environment.NewLine + Environment.NewLine;
                // The extra spacing applies only when AppEnvironment.NeedsExtraSpacing() is true
                // and the raise radio is checked. That gives five leading line breaks instead of
                // two.
                if (AppEnvironment.NeedsExtraSpacing() && handTypeRaiseRadio.Checked)
                {
                    text = text + Environment.NewLine + Environment.NewLine + Environment.NewLine;
                }
                // Messages are translated one at a time here, in the order they were added. Each
                // is followed by two line breaks, so two warnings give padding, first, blank line,
                // second, blank line.
                foreach (string warning in warnings)
                {
                    text = text + Localizer.Translate(warning) +
                          Environment.NewLine + Environment.NewLine;
                }
                // The whole text is replaced on each call, so only the latest evaluation is shown.
                summaryLabel.Text = text;
                // The scroll position is reset to the top so the new list is seen from its start.
                // Refresh then repaints the panel at once.
                summaryPanel.VerticalScroll.Value = 0;
                summaryPanel.Refresh();
                // The caller gets the same list instance that was just displayed. It holds the
                // untranslated table strings, not the translated text.
                result = warnings;
            }
            catch (Exception ex)
            {
                // An exception from any step, including after the fields or labels were already
                // changed, is reported together with a table message. Those earlier changes are
                // not rolled back.
                ErrorReporter.Report(ex,
                    StringTable.StringTable.Get(133186));
                // An empty list is returned on failure, so callers can iterate the result without
                // a null check.
                result = new List<string>();
            }
            return result;
        }
    }
}
