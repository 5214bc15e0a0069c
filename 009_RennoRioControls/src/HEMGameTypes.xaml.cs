/*
 * Builds a multi-select combo box of 20 fixed game-type entries and converts between its checked
 * entries and a list of HMGameTypes values. Assigning SelectedGameTypes stores the list and
 * rebuilds every entry, checking those whose enum member the list contains. Reading it turns the
 * tags of the checked entries back into enum values, returning an empty list when every entry is
 * checked. Both selection handlers forward to the anyChange event with the control as sender.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using RennoRio.Business;
using i2yG4gNO36md7KDJOb;

namespace RennoRio.Controls
{
    /// <summary>
    /// Interaction logic for HEMGameTypes.xaml
    /// </summary>
    public partial class HEMGameTypes : UserControl
    {
        /// <summary>
        /// Holds the types to pre-check on the next rebuild; it is read only by FillGameTypes,
        /// never by the SelectedGameTypes getter, which reads the combo box instead.
        /// </summary>
        private List<HMGameTypes> gameTypes;

        public HEMGameTypes()
        {
            // Must be assigned before FillGameTypes runs, because every block there calls Contains
            // on this list; starting empty means the control opens with no entry checked.
            gameTypes = new List<HMGameTypes>();
            // Creates cbGameTypes, so it has to come before FillGameTypes, which writes to that
            // control.
            InitializeComponent();
            FillGameTypes();
        }

        /// <summary>
        /// The setter needs a non-null list, as FillGameTypes calls Contains on it directly.
        /// </summary>
        public List<HMGameTypes> SelectedGameTypes
        {
            get
            {
                // Checking every entry yields the same empty list as checking none. With 20 of 20
                // checked the result is empty; with 3 of 20 checked it holds three values.
                if (cbGameTypes.SelectedItems.Count == cbGameTypes.Items.Count)
                {
                    return new List<HMGameTypes>();
                }
                var lst = new List<HMGameTypes>();
                // Each checked item's Tag must render as an integer string; otherwise int.Parse
                // throws and the getter fails.
                foreach (DevExpress.Xpf.Editors.ComboBoxEditItem item in cbGameTypes.SelectedItems)
                {
                    // The parsed integer is cast straight to HMGameTypes, so a tag value with no
                    // matching member still comes back as an unnamed enum value rather than
                    // raising an error.
                    lst.Add((HMGameTypes)int.Parse(item.Tag.ToString()));
                }
                return lst;
            }
            set
            {
                // Only the stored list changes here; the visible selection follows from the
                // rebuild below.
                gameTypes = value;
                // Setting and then reading preserves a choice only when each entry's tag parses to
                // the same member its Contains test checks, since the setter matches by member and
                // the getter by tag.
                FillGameTypes();
            }
        }

        /// <summary>
        /// Raised by both handlers below with a new, empty RoutedEventArgs, so subscribers learn
        /// that something changed but not which entry.
        /// </summary>
        public event EventHandler<RoutedEventArgs> anyChange;

        /// <summary>
        /// Rebuilds the list from scratch on every call, so earlier items and selections are
        /// discarded rather than merged.
        /// </summary>
        private void FillGameTypes()
        {
            // The displayed text is reset before the items are removed, so no text from the old
            // selection remains visible.
            cbGameTypes.Text = "";
            cbGameTypes.Items.Clear();
            // A single variable is reused for all 20 blocks; each block assigns a fresh
            // ComboBoxEditItem before setting content and tag, so no item is shared.
            DevExpress.Xpf.Editors.ComboBoxEditItem item = new DevExpress.Xpf.Editors.ComboBoxEditItem();
            // Display text and tag both come from Bn4HW2uAoq calls with integer arguments; the tag
            // string is the one the getter later parses.
            item.Content = pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(7988);
            item.Tag = pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(8022);
            cbGameTypes.Items.Add(item);
            // Membership in gameTypes decides the initial check state, and a duplicate in the list
            // still checks the entry only once, because Contains merely tests presence.
            if (gameTypes.Contains(HMGameTypes.GeneralTDM))
            {
                // The item is flagged as selected and also added to SelectedItems, so the check
                // shows on the item and is counted by the getter.
                item.IsSelected = true;
                cbGameTypes.SelectedItems.Add(item);
            }
            
            // The remaining blocks repeat the same steps in a fixed order, and that order is the
            // display order of the entries.
            item = new DevExpress.Xpf.Editors.ComboBoxEditItem();
            item.Content = pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(8028);
            item.Tag = pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(8056);
            cbGameTypes.Items.Add(item);
            if (gameTypes.Contains(HMGameTypes.Deathmatch))
            {
                item.IsSelected = true;
                cbGameTypes.SelectedItems.Add(item);
            }
            
            item = new DevExpress.Xpf.Editors.ComboBoxEditItem();
            item.Content = pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(8062);
            item.Tag = pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(8104);
            cbGameTypes.Items.Add(item);
            if (gameTypes.Contains(HMGameTypes.OpenRoundDeathmatch))
            {
                item.IsSelected = true;
                cbGameTypes.SelectedItems.Add(item);
            }
            
            item = new DevExpress.Xpf.Editors.ComboBoxEditItem();
            item.Content = pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(8112);
            item.Tag = pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(8148);
            cbGameTypes.Items.Add(item);
            if (gameTypes.Contains(HMGameTypes.SquadDeathmatch))
            {
                item.IsSelected = true;
                cbGameTypes.SelectedItems.Add(item);
            }
            
            item = new DevExpress.Xpf.Editors.ComboBoxEditItem();
            item.Content = pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(8154);
            item.Tag = pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(8198);
            cbGameTypes.Items.Add(item);
            if (gameTypes.Contains(HMGameTypes.KillConfirmedCTF))
            {
                item.IsSelected = true;
                cbGameTypes.SelectedItems.Add(item);
            }
            
            item = new DevExpress.Xpf.Editors.ComboBoxEditItem();
            item.Content = pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(8206);
            item.Tag = pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(8252);
            cbGameTypes.Items.Add(item);
            if (gameTypes.Contains(HMGameTypes.FastResponseCTF))
            {
                item.IsSelected = true;
                cbGameTypes.SelectedItems.Add(item);
            }
            
            item = new DevExpress.Xpf.Editors.ComboBoxEditItem();
            item.Content = pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(8260);
            item.Tag = pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(8298);
            cbGameTypes.Items.Add(item);
            if (gameTypes.Contains(HMGameTypes.KillConfirmedFastCaptureCTF))
            {
                item.IsSelected = true;
                cbGameTypes.SelectedItems.Add(item);
            }
            
            item = new DevExpress.Xpf.Editors.ComboBoxEditItem();
            item.Content = pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(8306);
            item.Tag = pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(8350);
            cbGameTypes.Items.Add(item);
            if (gameTypes.Contains(HMGameTypes.CTFAttackDefend))
            {
                item.IsSelected = true;
                cbGameTypes.SelectedItems.Add(item);
            }
            
            item = new DevExpress.Xpf.Editors.ComboBoxEditItem();
            item.Content = pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(8356);
            item.Tag = pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(8402);
            cbGameTypes.Items.Add(item);
            if (gameTypes.Contains(HMGameTypes.CTFAttackDefendBomb))
            {
                item.IsSelected = true;
                cbGameTypes.SelectedItems.Add(item);
            }
            
            item = new DevExpress.Xpf.Editors.ComboBoxEditItem();
            item.Content = pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(8408);
            item.Tag = pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(8446);
            cbGameTypes.Items.Add(item);
            if (gameTypes.Contains(HMGameTypes.FieldObjectiveExtraction))
            {
                item.IsSelected = true;
                cbGameTypes.SelectedItems.Add(item);
            }
            
            item = new DevExpress.Xpf.Editors.ComboBoxEditItem();
            item.Content = pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(8452);
            item.Tag = pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(8496);
            cbGameTypes.Items.Add(item);
            if (gameTypes.Contains(HMGameTypes.CrazyCapture))
            {
                item.IsSelected = true;
                cbGameTypes.SelectedItems.Add(item);
            }
            
            item = new DevExpress.Xpf.Editors.ComboBoxEditItem();
            item.Content = pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(8502);
            item.Tag = pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(8538);
            cbGameTypes.Items.Add(item);
            if (gameTypes.Contains(HMGameTypes.BombSquadDMDefuse))
            {
                item.IsSelected = true;
                cbGameTypes.SelectedItems.Add(item);
            }
            
            item = new DevExpress.Xpf.Editors.ComboBoxEditItem();
            item.Content = pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(8544);
            item.Tag = pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(8586);
            cbGameTypes.Items.Add(item);
            if (gameTypes.Contains(HMGameTypes.BombDMDefuse))
            {
                item.IsSelected = true;
                cbGameTypes.SelectedItems.Add(item);
            }
            
            item = new DevExpress.Xpf.Editors.ComboBoxEditItem();
            item.Content = pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(8592);
            item.Tag = pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(8642);
            cbGameTypes.Items.Add(item);
            if (gameTypes.Contains(HMGameTypes.TeamDamageControlledDeathmatch))
            {
                item.IsSelected = true;
                cbGameTypes.SelectedItems.Add(item);
            }
            
            item = new DevExpress.Xpf.Editors.ComboBoxEditItem();
            item.Content = pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(8650);
            item.Tag = pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(8702);
            cbGameTypes.Items.Add(item);
            if (gameTypes.Contains(HMGameTypes.InsuranceDeathmatch))
            {
                item.IsSelected = true;
                cbGameTypes.SelectedItems.Add(item);
            }
            
            item = new DevExpress.Xpf.Editors.ComboBoxEditItem();
            item.Content = pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(8710);
            item.Tag = pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(8754);
            cbGameTypes.Items.Add(item);
            if (gameTypes.Contains(HMGameTypes.DirectCombatDeathmatch))
            {
                item.IsSelected = true;
                cbGameTypes.SelectedItems.Add(item);
            }
            
            item = new DevExpress.Xpf.Editors.ComboBoxEditItem();
            item.Content = pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(8762);
            item.Tag = pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(8816);
            cbGameTypes.Items.Add(item);
            if (gameTypes.Contains(HMGameTypes.ElimConfirmedDeathmatch))
            {
                item.IsSelected = true;
                cbGameTypes.SelectedItems.Add(item);
            }
            
            item = new DevExpress.Xpf.Editors.ComboBoxEditItem();
            item.Content = pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(8824);
            item.Tag = pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(8878);
            cbGameTypes.Items.Add(item);
            if (gameTypes.Contains(HMGameTypes.OffensiveSDCapture))
            {
                item.IsSelected = true;
                cbGameTypes.SelectedItems.Add(item);
            }
            
            item = new DevExpress.Xpf.Editors.ComboBoxEditItem();
            item.Content = pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(8886);
            item.Tag = pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(8940);
            cbGameTypes.Items.Add(item);
            if (gameTypes.Contains(HMGameTypes.HardAssault))
            {
                item.IsSelected = true;
                cbGameTypes.SelectedItems.Add(item);
            }
            
            item = new DevExpress.Xpf.Editors.ComboBoxEditItem();
            item.Content = pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(8948);
            item.Tag = pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(9002);
            cbGameTypes.Items.Add(item);
            // The last of the 20 blocks. After it, Items.Count is 20, which is the total the
            // getter compares against.
            if (gameTypes.Contains(HMGameTypes.TeamBattleSniper))
            {
                item.IsSelected = true;
                cbGameTypes.SelectedItems.Add(item);
            }
        }
        
        /// <summary>
        /// Turns any selection change into anyChange. Whether this handler also runs during the
        /// additions made in FillGameTypes depends on how the handler is attached to cbGameTypes.
        /// </summary>
        private void cbGameTypes_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // With no subscribers the delegate is null, and invoking it would throw.
            if (anyChange != null)
            {
                // The sender is this control, not the inner combo box, so subscribers can read
                // SelectedGameTypes from it.
                anyChange(this, new RoutedEventArgs());
            }
        }

        /// <summary>
        /// Raises anyChange the same way as the handler above, again with the control as sender and
        /// fresh event arguments.
        /// </summary>
        private void cbGameTypes_anyChange(object sender, RoutedEventArgs e)
        {
            if (anyChange != null)
            {
                anyChange(this, new RoutedEventArgs());
            }
        }
    }
}
