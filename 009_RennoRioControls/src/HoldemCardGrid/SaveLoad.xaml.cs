/*
 * Lists the hole card ranges saved as files in one folder in a tree grouped by category, and lets
 * the user load, delete, start, save and save-as ranges. Range holds the range being edited and
 * rangesLoaded maps each listed description to its saved copy, so both must be updated together.
 * Selecting a tree item may prompt to save pending edits before LoadRange swaps in the new range.
 * The host hears about this through rangeLoaded and rangeCleared. Save and Save As write the file,
 * and Save As then calls ReloadRanges to rebuild the tree from disk.
 */
using RennoRio.Business;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;



 
namespace RennoRio.Controls.HoldemCardGrid
{
    /// <summary>
    /// Interaction logic for SaveLoad.xaml
    /// </summary>
    public partial class SaveLoad : UserControl
    {
        /// <summary>
        /// Raised by LoadRange with the newly loaded range, before Range is replaced.
        /// </summary>
        public event EventHandler<RangeLoadedEventArgs> rangeLoaded;
        /// <summary>
        /// Raised when New is clicked or when the range being viewed is deleted, just before Range
        /// is reset to an empty HoldemCardRange.
        /// </summary>
        public event EventHandler<EventArgs> rangeCleared;

        /// <summary>
        /// Keyed by Description, which is also each leaf's Header, so tree items map back to their
        /// saved file through this dictionary.
        /// </summary>
        private Dictionary<string, HoldemCardRange> rangesLoaded;
        public HoldemCardRange Range { get; private set; }
        /// <summary>
        /// Only Item_Selected reads this flag in this file, so it blocks loading by selection but
        /// not saving, deleting or New.
        /// </summary>
        public bool IsReadOnly { get; set; }
        /// <summary>
        /// Nothing in this file sets this to true; it is cleared after a load or a successful Save
        /// and is checked before switching away from the current range.
        /// </summary>
        public bool IsChanged { get; set; }

        public SaveLoad()
        {
            InitializeComponent();
            // Range is still null during this first reload, so the null check inside ReloadRanges
            // skips preselecting any item.
            ReloadRanges();
            lblNowViewing.Content = "Nothing to save or load at this time.";
            Range = new HoldemCardRange();
        }


        ///// <summary>
        ///// Reload Ranges
        ///// </summary>
        private void ReloadRanges()
        {
            try
            {
                // Rebuilt from scratch on every reload so deleted or renamed files drop out.
                this.rangesLoaded = new Dictionary<string, HoldemCardRange>();
                Dictionary<string, TreeViewItem> categoryMap = new Dictionary<string, TreeViewItem>();
                foreach (string filename in Directory.GetFiles(GlobalController.SavedHoleCardRangePath))
                {
                    try
                    {
                        // Any file that fails to load, or whose description repeats an earlier one
                        // and makes the Add below throw, is skipped by the empty inner catch,
                        // while the other files still load.
                        HoldemCardRange rng = HoldemCardRange.Load(filename);
                        if (!categoryMap.ContainsKey(rng.Category))
                        {
                            categoryMap.Add(rng.Category, new TreeViewItem
                            {
                                Header = rng.Category,
                                Style = null
                            });
                        }
                        TreeViewItem item = new TreeViewItem
                        {
                            Header = rng.Description,
                            Tag = rng,
                            Foreground = new System.Windows.Media.SolidColorBrush(rng.TextColor),
                            Style = null
                        };
                        this.rangesLoaded.Add(rng.Description, rng);
                        if (Range != null)
                        {
                            // If this sets IsSelected and raises Selected, Item_Selected returns
                            // at once because the header already equals Range.Description.
                            item.IsSelected = rng.Description == Range.Description;
                        }
                        item.Selected += new RoutedEventHandler(Item_Selected);
                        item.FontSize = 10;

                        // Each leaf gets its own Delete menu item whose Tag points back to the
                        // leaf, so the click handler knows which range to delete.
                        ContextMenu menu = new ContextMenu();
                        MenuItem menuItem = new MenuItem
                        {
                            Header = "Delete",
                            Tag = item
                        };
                        menuItem.Click += new RoutedEventHandler(MenuItem_Click);
                        menu.Items.Add(menuItem);
                        item.ContextMenu = menu;


                        categoryMap[rng.Category].Items.Add(item);
                    }
                    catch
                    {
                    }
                }
                // The tree is cleared only after every file has been read, then refilled with
                // category nodes sorted by name and all expanded.
                tvSaved.Items.Clear();
                foreach (var kvp in categoryMap.OrderBy(c => c.Key))
                {
                    kvp.Value.IsExpanded = true;
                    tvSaved.Items.Add(kvp.Value);
                }
            }
            catch
            {
            }
        }
              
        /// <summary>
        /// Handles the Click event of the MenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void MenuItem_Click(object sender, RoutedEventArgs e)
        {
            // The Tag set in ReloadRanges leads from the menu item back to its tree item; the
            // item's Header is the description used as the key in rangesLoaded.
            TreeViewItem selectedItem = (TreeViewItem)((MenuItem)sender).Tag;
            if (MessageBox.Show("Are you sure that you want to delete " + selectedItem.Header, "Confirm Delete",
                MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                string deletedRange = selectedItem.Header.ToString();
                File.Delete(this.rangesLoaded[deletedRange].FileName);
                // Deleting the range currently shown also clears the editor and resets Range, so
                // the view never keeps a range whose file is gone.
                if (deletedRange == Range.Description)
                {
                    if (rangeCleared != null)
                        rangeCleared(this, new EventArgs());
                    lblNowViewing.Content = "Nothing to save or load at this time.";
                    Range = new HoldemCardRange();
                }
                // The tree is rebuilt from disk so the deleted entry disappears.
                ReloadRanges();
            }
        }

        /// <summary>
        /// Handles the Selected event of the Item control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void Item_Selected(object sender, RoutedEventArgs e)
        {
            // Category nodes are also wired to Selected only through leaves, so the sender here is
            // a leaf whose Header is a range description.
            string rangeName = ((TreeViewItem)sender).Header.ToString();           
            // Reselecting the current range does nothing, and so does any selection while
            // read-only.
            if (rangeName == Range.Description || IsReadOnly)
                return;

            // The prompt appears only for edits to a named range; an unnamed new range is replaced
            // without asking.
            if (this.IsChanged && !string.IsNullOrEmpty(Range.Description))
            {
                MessageBoxResult result = MessageBox.Show("Do you want to save " + Range.Description + "?", "Save",
                    MessageBoxButton.YesNoCancel, MessageBoxImage.Question);
                if (result == MessageBoxResult.Cancel)
                {
                    // Cancel keeps the current range and tries to reselect its tree item, starting
                    // in every category.
                    foreach (object category in tvSaved.Items)
                        HighlightCurrentRange(category);
                    return;
                }
                if (result == MessageBoxResult.Yes)
                {
                    Range.Save();                   
                }
            }
            // The file is read again through the stored FileName instead of handing on the object
            // kept in rangesLoaded.
            if(rangesLoaded.ContainsKey(rangeName))
                LoadRange(HoldemCardRange.Load(rangesLoaded[rangeName].FileName));
        }

        /// <summary>
        /// Loads the range.
        /// </summary>
        /// <param name="range">The range.</param>
        public void LoadRange(HoldemCardRange range)
        {
            // With no rangeLoaded subscriber nothing changes: Range, IsChanged and the label all
            // keep their old values.
            if (rangeLoaded != null)
            {
                rangeLoaded(this, new RangeLoadedEventArgs { Ränge = range });
                Range = range;
                IsChanged = false;
                lblNowViewing.Content = range.Description;
            }
        }

        /// <summary>
        /// Highlights the current range.
        /// </summary>
        /// <param name="item">The item.</param>
        private void HighlightCurrentRange(object item)
        {
            // Depth-first search: leaves carry a range in Tag, category nodes have no Tag and are
            // only searched through. For example, with Range.Description "Tight" under category
            // "Opening", the loop at 146 passes the "Opening" node, which recurses into its
            // children until the "Tight" leaf is selected.
            TreeViewItem myItem = (TreeViewItem)item;
            if (myItem.Tag != null)
            {
                if (myItem.Header.ToString() == Range.Description)
                {
                    myItem.IsSelected = true;
                    return;
                }
            }
           
            for (int index = 0; index < myItem.Items.Count; index++)
                HighlightCurrentRange(myItem.Items[index]);
        }

        /// <summary>
        /// Handles the Click event of the btnNew control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            // Same save prompt as switching ranges; Cancel leaves the current range and the view
            // untouched.
            if (!String.IsNullOrEmpty(Range.Description) && IsChanged)
            {
                MessageBoxResult result = MessageBox.Show("Do you want to save " + Range.Description + "?", "Save",
                    MessageBoxButton.YesNoCancel, MessageBoxImage.Question);
                if (result == MessageBoxResult.Cancel)
                {
                    return;
                }
                if (result == MessageBoxResult.Yes)
                {
                    Range.Save();
                }
            }
            if (rangeCleared != null)
            {
                rangeCleared(this, new EventArgs());
            }
            this.lblNowViewing.Content = "Nothing to save or load at this time.";
            Range = new HoldemCardRange();
        }


        /// <summary>
        /// Handles the Click event of the btnSaveAs control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void btnSaveAs_Click(object sender, RoutedEventArgs e)
        {
            // Always opens the dialog, even for a named range, so the range can be saved under a
            // new description, category or color.
            SaveCardRange window = new SaveCardRange();
            if (window.ShowDialog().GetValueOrDefault())
            {
                Range.TextColor = window.colorPickerControlView1.CurrentColor.Color;
                Range.Description = window.txtDescription.Text.Trim();
                Range.Category = window.txtCategory.Text.Trim();
                Range.Save();

                lblNowViewing.Content = Range.Description;
                // The tree is rebuilt so the new or renamed file appears in its category.
                ReloadRanges();
            }
        }



        /// <summary>
        /// Handles the Click event of the btnSave control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // A named range is saved directly under its existing file without opening the dialog.
            if(!string.IsNullOrEmpty(Range.Description))
            {
                Range.Save();
                IsChanged = false;
                return;
            }
            // An unnamed range needs a description, category and color first, taken from the
            // dialog; if the dialog is cancelled nothing is saved and IsChanged stays as it was.
            SaveCardRange window = new SaveCardRange();
            if (window.ShowDialog().GetValueOrDefault())
            {
                Range.TextColor = window.colorPickerControlView1.CurrentColor.Color;
                Range.Category = window.txtCategory.Text.Trim();
                Range.Description = window.txtDescription.Text.Trim();
                Range.Save();

                this.lblNowViewing.Content = Range.Description;
                ReloadRanges();
                IsChanged = false;
            }
        }
    }
}
