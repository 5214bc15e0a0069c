/*
 * A WPF control for editing Omaha hand filters as a list of groups, each group holding OmahaFilter
 * items. Filters is the model, and its index i always matches row i of lvFilterGroups, which shows
 * "i: " followed by that group's descriptions. Selecting a row refills lvFilters with that group's
 * filters. The add and delete handlers edit the selected group, rewrite its row text and raise
 * anyChange. SetSelectedFilters must run before any handler or getter, because Filters stays null
 * until then.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using RennoRio.Business;

namespace RennoRio.Controls
{
    /// <summary>
    /// Interaction logic for OmahaCards.xaml
    /// </summary>
    public partial class OmahaCards : UserControl
    {
        /// <summary>
        /// Raised only after filters are added to or removed from a group; creating or deleting a
        /// whole group does not raise it.
        /// </summary>
        public event EventHandler<RoutedEventArgs> anyChange;

        /// <summary>
        /// Each outer entry is one group, kept in step with lvFilterGroups by index; it is the
        /// caller's list itself, so edits apply to it in place.
        /// </summary>
        List<List<OmahaFilter>> Filters;

        public OmahaCards()
        {
            InitializeComponent();
        }

        public List<List<OmahaFilter>> SelectedFilters { get { return GetSelectedFilters(); } set { SetSelectedFilters(value); } }

        public List<List<OmahaFilter>> GetSelectedFilters()
        {
            // Indices are gathered from the end backwards, so they are in descending order and
            // each RemoveAt leaves the remaining indices valid; e.g. empty groups at 1 and 3 are
            // removed as 3 then 1.
            List<int> lstDeletes = new List<int>();
            for (int i = Filters.Count - 1; i >= 0; i--)
            {
                if (Filters[i].Count == 0)
                {
                    lstDeletes.Add(i);
                }
            }
            foreach (int i in lstDeletes)
            {
                Filters.RemoveAt(i);
            }
            // Empty groups are dropped from the live list and the same reference is returned, but
            // the rows in lvFilterGroups are not renumbered here.
            return Filters;
        }

        public void SetSelectedFilters(List<List<OmahaFilter>> values)
        {
            Filters = values;
            // On null or empty input the control shows one placeholder row "0: No Filters" backed
            // by a single empty group, so the add handler always has a group at index 0.
            if (Filters == null || Filters.Count == 0)
            {
                lvFilterGroups.Items.Clear();
                lvFilterGroups.Items.Add(lvFilterGroups.Items.Count + ": No Filters");
                btnNewGroup.IsEnabled = false;
                btnDeleteGroup.IsEnabled = false;
                Filters = new List<List<OmahaFilter>>();
                Filters.Add(new List<OmahaFilter>());
                lvFilterGroups.SelectedIndex = 0;
            }
            else
            {
                lvFilterGroups.Items.Clear();

                foreach (List<OmahaFilter> inner in values)
                {
                    // Descriptions are joined with ", " and the trailing separator is cut off; a
                    // group with no filters gets the row text "n: " with nothing after it.
                    string myFilters = "";

                    foreach (OmahaFilter of in inner)
                    {
                        myFilters += of.Description + ", ";
                    }

                    if (myFilters.Length > 0)
                    {
                        myFilters = myFilters.Substring(0, myFilters.Length - 2);
                    }

                    lvFilterGroups.Items.Add(lvFilterGroups.Items.Count + ": " + myFilters);
                }
                // Selecting row 0 raises lvFilterGroups_SelectionChanged, which loads the first
                // group into lvFilters.
                lvFilterGroups.SelectedIndex = 0;

                btnNewGroup.IsEnabled = true;
                btnDeleteGroup.IsEnabled = true;
            }
        }

        private void btnNewGroup_Click(object sender, RoutedEventArgs e)
        {

            lvFilterGroups.Items.Add(lvFilterGroups.Items.Count + ": No Filters");
            lvFilters.Items.Clear();
            // New Group stays disabled until a filter is added to this group, so at most one empty
            // group is created at a time.
            btnNewGroup.IsEnabled = false;
            // Filters.Count is read before the new group is appended, so with one existing group
            // Delete Group stays disabled.
            btnDeleteGroup.IsEnabled = Filters.Count > 1;

            // Selecting the new row raises SelectionChanged before the matching group is appended
            // on the next line, and that handler's catch absorbs the out-of-range read; lvFilters
            // was already cleared above.
            lvFilterGroups.SelectedIndex = lvFilterGroups.Items.Count - 1;
            Filters.Add(new List<OmahaFilter>());
        }

        private void btnDeleteGroup_Click(object sender, RoutedEventArgs e)
        {
            Filters.RemoveAt(lvFilterGroups.SelectedIndex);
            // Rebuilding every row renumbers the remaining groups; removing the last group falls
            // into the placeholder branch.
            SetSelectedFilters(Filters);
        }

        private void lvFilterGroups_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // SelectedIndex is -1 while the rows are cleared during a rebuild, so those events
                // are skipped.
                if (lvFilterGroups.SelectedIndex >= 0)
                {
                    lvFilters.Items.Clear();
                    foreach (OmahaFilter of in Filters[lvFilterGroups.SelectedIndex])
                    {
                        lvFilters.Items.Add(of);
                    }
                }
            }
            catch (Exception)
            { }
        }

        private void btnAddNew_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // With rows present but none selected, the first group is used.
                if (lvFilterGroups.SelectedIndex < 0 && lvFilterGroups.Items.Count > 0)
                {
                    lvFilterGroups.SelectedIndex = 0;
                }
                if (lvFilterGroups.SelectedIndex < 0 || Filters.Count < lvFilterGroups.SelectedIndex)
                {
                    MessageBox.Show("You have no filter group selected.");
                    return;
                }
                if (lvFilterGroups.SelectedIndex < 0)
                {
                    lvFilterGroups.SelectedIndex = 0;
                }
                int index = lvFilterGroups.SelectedIndex;

                AddOmahaFilter addf = new AddOmahaFilter();
                addf.ShowDialog();
                // A null result from the dialog means nothing was chosen, so the group is left
                // unchanged.
                if (addf.SelectedFilters == null)
                {
                    return;
                }

                foreach (OmahaFilter of in addf.SelectedFilters)
                {
                    // Contains keeps a filter out of the group if it is already there, but the
                    // filter is still added to lvFilters.
                    if (!Filters[lvFilterGroups.SelectedIndex].Contains(of))
                    {
                        Filters[lvFilterGroups.SelectedIndex].Add(of);
                    }
                    lvFilters.Items.Add(of);
                }

                string myFilters = "";

                foreach (OmahaFilter of in Filters[lvFilterGroups.SelectedIndex])
                {
                    myFilters += of.Description + ", ";
                }

                if (myFilters.Length > 0)
                {
                    myFilters = myFilters.Substring(0, myFilters.Length - 2);
                }

                // Replacing the row text keeps the saved index as the prefix, and the next line
                // reselects that row so the group stays selected.
                lvFilterGroups.Items[lvFilterGroups.SelectedIndex] = index + ": " + myFilters;
                lvFilterGroups.SelectedIndex = index;

                lvFilters.SelectedIndex = lvFilters.Items.Count - 1;

                // Adding a filter makes the group non-empty, so creating and deleting groups are
                // enabled again.
                btnAddNew.IsEnabled = true;
                btnDelete.IsEnabled = true;
                btnNewGroup.IsEnabled = true;
                btnDeleteGroup.IsEnabled = true;

                if (anyChange != null)
                {
                    anyChange(this, new RoutedEventArgs());
                }
            }
            catch (Exception ex)
            {
                ErrorHandler eh = new ErrorHandler(false, ex, "");
                eh.ShowDialog();
            }
        }

        private void lvFilters_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                if (lvFilters.SelectedItems.Count == 0)
                {
                    btnDelete.IsEnabled = false;
                }
                else
                {
                    btnDelete.IsEnabled = true;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler eh = new ErrorHandler(false, ex, "");
                eh.ShowDialog();
            }
        }

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            try
            {

                // The selected filters are copied first, because lvFilters is cleared and refilled
                // from the model below.
                List<OmahaFilter> toDelete = new List<OmahaFilter>();
                foreach (OmahaFilter of in lvFilters.SelectedItems)
                {
                    toDelete.Add(of);
                }

                foreach (OmahaFilter of in toDelete)
                {
                    // Remove takes out the first entry in the group that is equal to the item.
                    Filters[lvFilterGroups.SelectedIndex].Remove(of);
                }

                lvFilters.Items.Clear();
                foreach (OmahaFilter of in Filters[lvFilterGroups.SelectedIndex])
                {
                    lvFilters.Items.Add(of);
                }

                string myFilters = "";

                foreach (OmahaFilter of in Filters[lvFilterGroups.SelectedIndex])
                {
                    myFilters += of.Description + ", ";
                }

                if (myFilters.Length > 0)
                {
                    myFilters = myFilters.Substring(0, myFilters.Length - 2);
                }
                else
                {
                    // Unlike SetSelectedFilters, a group emptied here gets the "No Filters" text.
                    myFilters = "No Filters";
                }

                int index = lvFilterGroups.SelectedIndex;
                lvFilterGroups.Items[index] = index + ": " + myFilters;
                lvFilterGroups.SelectedIndex = index;

                if (lvFilters.Items.Count == 0)
                {
                    btnDelete.IsEnabled = false;
                }
                // The only remaining group cannot be deleted once it is empty.
                if (myFilters == "No Filters" && lvFilterGroups.Items.Count == 1)
                {
                    btnDeleteGroup.IsEnabled = false;
                }

                if (this.anyChange != null)
                {
                    this.anyChange(this, new RoutedEventArgs());
                }
            }
            catch (Exception ex)
            {
                ErrorHandler eh = new ErrorHandler(false, ex, "");
                eh.ShowDialog();
            }
        }

        private void btnTest_Click(object sender, RoutedEventArgs e)
        {
            // Split() with no arguments splits on whitespace without merging runs, so "As Kd 7h
            // 7c" gives four parts, while a leading space or a double space adds an empty part and
            // fails this check even though Trim is applied later.
            if (txtCards.Text.Split().Length != 4)
            {
                MessageBox.Show("You must enter four cards to test your filter.");
                return;
            }

            string errors = "";
            // Every group is passed to the check, and any error text it returns is appended to the
            // message.
            if (!ReadDescription.IsOmahaCompliant(Filters, txtCards.Text.Trim(), out errors))
            {
                MessageBox.Show("Your hand does not comply with your filter.  " + errors);
            }
            else
            {
                MessageBox.Show("Your hand complies with your filter.");
            }
        }

        private void imgHelp_MouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // The help page is opened by starting a process on a web address, and any failure
                // to launch it is ignored.
                Process pdfPreview = new Process();
                pdfPreview.StartInfo.FileName = "http://help.example/docs/Wiki/Omaha%20Filters.htm";
                pdfPreview.Start();
            }
            catch { }
        }
    }
}
