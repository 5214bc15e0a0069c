/*
 * Lets the user pick a set of HandClassifications values through checkboxes named "cb" plus a
 * member name, and reads or writes that set as a list. The getter builds the list from the ticked
 * boxes, while the setter clears the boxes and ticks the ones matching the list. Two flags for
 * implicit weakness and strength ride along on their own boxes. The field selectedClassifications
 * keeps the last list assigned, so changing either flag re-applies that stored list rather than
 * the current ticks.
 */
namespace DorbeRex.Contents.NoteDefinitions
{
    using RennoRio.Business;
    using RennoRio.Controls;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;

    public partial class MadeHands : UserControl
    {
        /// <summary>
        /// Raised with this control as sender and a new, empty RoutedEventArgs whenever a checkbox
        /// change reaches YellowCheckbox_Change.
        /// </summary>
        public event EventHandler<RoutedEventArgs> anyChange;

        /// <summary>
        /// Last list given to the SelectedClassifications setter, empty from construction; it is
        /// not updated when the user ticks boxes.
        /// </summary>
        private List<HandClassifications> selectedClassifications;
        private bool isImplicitWeakness;
        private bool isImplicitStrength;

        public List<HandClassifications> SelectedClassifications
        {
            get
            {
                // Reading this also refreshes both implicit flags from their checkboxes, so
                // IsImplicitWeakness and IsImplicitStrength can be stale until this getter runs.
                return GetSelectedClassifications();
            }
            set
            {
                selectedClassifications = value;
                SetSelectedClassifications(value);
            }
        }

        public bool IsImplicitWeakness
        {
            get
            {
                return isImplicitWeakness;
            }
            set
            {
                isImplicitWeakness = value;
                // Re-applies the stored list, so ticks made since the last SelectedClassifications
                // assignment are replaced by that list.
                SetSelectedClassifications(selectedClassifications);
            }
        }

        public bool IsImplicitStrength
        {
            get
            {
                return isImplicitStrength;
            }
            set
            {
                isImplicitStrength = value;
                SetSelectedClassifications(selectedClassifications);
            }
        }
          
        public MadeHands()
        {
            // Starts empty so the flag setters have a non-null list to re-apply even before any
            // list is assigned.
            selectedClassifications = new List<HandClassifications>();
            InitializeComponent();
        }

        /// <summary>
        /// Same steps as SelectAll, run from the select-all button.
        /// </summary>
        private void btnSelectAll_Click(object sender, RoutedEventArgs e)
        {
            foreach (var elm in MainGrid.Children)
            {
                // Exact type comparison, so a control derived from CheckBox is skipped; only
                // direct children of MainGrid are visited.
                if (elm.GetType() == typeof(CheckBox))
                {
                    var checkbox = (CheckBox)elm;
                    if (checkbox.Name.StartsWith("cb"))
                    {
                        checkbox.IsChecked = true;
                    }
                }
            }
            cbNothing.IsChecked = true;
            cbImplicitWeakness.IsChecked = true;
            cbImplicitStrength.IsChecked = true;
        }

        private void btnUnselectAll_Click(object sender, RoutedEventArgs e)
        {
            foreach(var elm in MainGrid.Children)
            {
                if(elm.GetType() == typeof(CheckBox))
                {
                    var checkbox = (CheckBox)elm;
                    if(checkbox.Name.StartsWith("cb"))
                    {
                        checkbox.IsChecked = false;
                    }
                }
            }
            cbNothing.IsChecked = false;
            cbImplicitWeakness.IsChecked = false;
            cbImplicitStrength.IsChecked = false;
        }

        private void YellowCheckbox_Change(object sender, RoutedEventArgs e)
        {
            // Skips raising when nobody subscribed; the original e is not passed on.
            if(anyChange != null)
            {
                this.anyChange(this, new RoutedEventArgs());
            }
        }

        private List<HandClassifications> GetSelectedClassifications()
        {
            List<HandClassifications> selectedTerminologies = new List<HandClassifications>();
                        
            this.isImplicitWeakness = cbImplicitWeakness.IsChecked ?? false;
            this.isImplicitStrength = cbImplicitStrength.IsChecked ?? false;

            foreach (var elm in MainGrid.Children)
            {
                if (elm.GetType() == typeof(CheckBox))
                {
                    var checkbox = (CheckBox)elm;
                    if (checkbox.Name.StartsWith("cb"))
                    {
                        if (checkbox.IsChecked ?? false)
                        {
                            // The name after the "cb" prefix is parsed ignoring case, so a box
                            // named cbFoo yields the member Foo; a name matching no member makes
                            // Enum.Parse throw.
                            selectedTerminologies.Add((HandClassifications)Enum.Parse(typeof(HandClassifications), checkbox.Name.Substring(2), true));
                        }
                    }
                }
            }

            // None comes from cbNothing and is appended after the grid's members, which follow the
            // grid's child order.
            if(cbNothing.IsChecked ?? false)
            {
                selectedTerminologies.Add(HandClassifications.None);
            }

            return selectedTerminologies;
        }

        private void SetSelectedClassifications(List<HandClassifications> values)
        {
            foreach(var elm in MainGrid.Children)
            {
                if(elm.GetType() == typeof(CheckBox))
                {
                    var checkbox = (CheckBox)elm;
                    if(checkbox.Name.StartsWith("cb"))
                    {
                        // Clears every prefixed box first so values not in the list end up
                        // unticked.
                        checkbox.IsChecked = false;
                    }                    
                }
            }
            // values must not be null, as it is queried here and enumerated below; a list holding
            // None ticks cbNothing.
            cbNothing.IsChecked = (values.Where(c => c == HandClassifications.None).Count() > 0);
            // The implicit boxes take the stored flags, not anything in values.
            cbImplicitWeakness.IsChecked = isImplicitWeakness;
            cbImplicitStrength.IsChecked = isImplicitStrength;

            foreach(var classification in values)
            {
                // Members with no box named "cb" plus their name are skipped silently.
                if (UIHelper.FindChild(MainGrid, "cb" + classification.ToString(), typeof(CheckBox)) != null)
                {
                    ((CheckBox)UIHelper.FindChild(MainGrid, "cb" + classification.ToString(), typeof(CheckBox))).IsChecked = true;
                }
            }
        }

        /// <summary>
        /// Unticks every box without touching the stored list or flags, which change only on the
        /// next read of SelectedClassifications.
        /// </summary>
        public void ClearAll()
        {
            foreach(var elm in MainGrid.Children)
            {
                if(elm.GetType() == typeof(CheckBox))
                {
                    var control = (CheckBox)elm;
                    if(control.Name.StartsWith("cb"))
                    {
                        control.IsChecked = false;
                    }
                }
            }
            cbNothing.IsChecked = false;
            cbImplicitWeakness.IsChecked = false;
            cbImplicitStrength.IsChecked = false;
        }

        /// <summary>
        /// Ticks every prefixed box and the three special ones, leaving the stored list unchanged
        /// like ClearAll.
        /// </summary>
        public void SelectAll()
        {
            foreach (var elm in MainGrid.Children)
            {
                if (elm.GetType() == typeof(CheckBox))
                {
                    var checkbox = (CheckBox)elm;
                    if (checkbox.Name.StartsWith("cb"))
                    {
                        checkbox.IsChecked = true;
                    }
                }
            }
            cbNothing.IsChecked = true;
            cbImplicitWeakness.IsChecked = true;
            cbImplicitStrength.IsChecked = true;
        }
    }
}
