/*
 * A WPF dialog that lists a fixed catalogue of filters, lets the user select one or more of them
 * and, for some filter kinds, pick a single value from a combo box. Changing the selection in the
 * list decides, from the FilterType of the current SelectedItem, whether the label and combo are
 * shown and which choices the combo holds. Add gathers every selected filter into SelectedFilters,
 * stamping the combo value onto each one while the label is visible, and then closes the window.
 * Cancel, or closing the window in any other way, leaves SelectedFilters null, so a caller should
 * read it after the window closes and treat null as no selection.
 */
namespace RennoRio.Controls
{
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;
    using RennoRio.Business;

    /// <summary>
    /// Interaction logic for AddOmahaFilter.xaml.
    /// </summary>
    public partial class AddOmahaFilter : Window
    {
        #region constructors
        /// <summary>
        /// Initializes a new instance of the AddOmahaFilter class.
        /// </summary>
        public AddOmahaFilter()
        {
            InitializeComponent();

            // The FilterType strings here must match the literals tested in
            // lvFilters_SelectionChanged ("Range", "Percent", "String", "Condition", "Status") for
            // a value choice to appear. These object instances are the same ones later put into
            // SelectedFilters, so any Value written to them in Button_Click_Add stays on the
            // catalogue entry.
            this.lvFilters.ItemsSource = new List<OmahaFilter>()
            {
                new OmahaFilter()
                {
                    TypeDescription = "A",
                    Description = "Financial ratios",
                    FilterType = "Range"
                },

                new OmahaFilter()
                {
                    TypeDescription = "B",
                    Description = "Sales Growth (over 1 year) in percent",
                    FilterType = "Percent"
                },

                new OmahaFilter()
                {
                    TypeDescription = "C",
                    Description = "PS2 Price in U$",
                    FilterType = "Range"
                },

                new OmahaFilter()
                {
                    TypeDescription = "D",
                    Description = "PS2 markup in percent (OM% - MarkUp%)",
                    FilterType = "Range"
                },

                new OmahaFilter()
                {
                    TypeDescription = "E",
                    Description = "Probability of default",
                    FilterType = "Range"
                },

                new OmahaFilter()
                {
                    TypeDescription = "F",
                    Description = "Stock",
                    FilterType = "String"
                },

                new OmahaFilter()
                {
                    TypeDescription = "G",
                    Description = "PS2 technical price in STC formular",
                    FilterType = "String"
                },

                new OmahaFilter()
                {
                    TypeDescription = "H",
                    Description = "Impact in PS2",
                    FilterType = "String"
                },

                new OmahaFilter()
                {
                    TypeDescription = "I",
                    Description = "Warranty Policy (in months)",
                    FilterType = "String"
                },

                new OmahaFilter()
                {
                    TypeDescription = "J",
                    Description = "Condition",
                    FilterType = "Condition"
                },

                new OmahaFilter()
                {
                    TypeDescription = "K",
                    Description = "Product Description",
                    FilterType = "Condition"
                },

                new OmahaFilter()
                {
                    TypeDescription = "L",
                    Description = "Product Section",
                    FilterType = "Condition"
                },

                new OmahaFilter()
                {
                    TypeDescription = "M",
                    Description = "Product Category",
                    FilterType = "Status"
                },

                new OmahaFilter()
                {
                    TypeDescription = "N",
                    Description = "Product Segment",
                    FilterType = "Status"
                },

                new OmahaFilter()
                {
                    TypeDescription = "O",
                    Description = "Product Class",
                    FilterType = "Status"
                },

                new OmahaFilter()
                {
                    TypeDescription = "P",
                    Description = "Product Workflow",
                    FilterType = "Status"
                }
            };
        }
        #endregion

        #region initialize component (event handlers)
        /// <summary>
        /// Gets the filters selected by the user.
        /// </summary>
        public List<OmahaFilter> SelectedFilters { get; private set; }

        /// <summary>
        /// The Cancel button has been clicked.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event arguments.</param>
        private void Button_Click_Close(object sender, RoutedEventArgs e)
        {
            // Set to null explicitly so the caller can tell a cancel apart from an Add.
            this.SelectedFilters = null;
            Close();
        }

        /// <summary>
        /// The Add button has been clicked.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event arguments.</param>
        private void Button_Click_Add(object sender, RoutedEventArgs e)
        {
            // A new list is built on every Add, so a caller's earlier list is not changed.
            this.SelectedFilters = new List<OmahaFilter>();

            // Every selected item is added, not only the primary one, and they all get the one
            // combo value. For example, if "B" is the SelectedItem and "A" is also selected, both
            // filters get a Value such as "-50".
            foreach (var selectedItem in this.lvFilters.SelectedItems)
            {
                var filter = (OmahaFilter)selectedItem;

                // The visibility is compared as text, so Hidden and Collapsed both skip this step,
                // and filters added that way keep whatever Value they already had.
                if (this.lblInfo.Visibility.ToString() == "Visible")
                {
                    // The combo is filled with plain strings, so this is one of those texts, such
                    // as "Mint".
                    filter.Value = this.cbValue.SelectedValue.ToString();
                }

                this.SelectedFilters.Add(filter);
            }

            Close();
        }

        /// <summary>
        /// The omaha filter to be added has changed.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event arguments.</param>
        private void lvFilters_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // With nothing selected the label and combo are Collapsed and take no layout space,
            // while the other branches use Hidden, which keeps their space. Add is disabled here.
            if (this.lvFilters.SelectedItems.Count == 0)
            {
                this.lblInfo.Visibility = Visibility.Collapsed;
                this.cbValue.Visibility = Visibility.Collapsed;
                btnAdd.IsEnabled = false;
                return;
            }

            // Only SelectedItem, a single item even under multi-selection, decides what the value
            // area shows.
            var filter = (OmahaFilter)this.lvFilters.SelectedItem;

            // If FilterType matches none of these literals, the label and combo keep the state
            // left by the previous selection, and Add is still enabled below.
            if (filter.FilterType.ToString() == "Range")
            {
                this.lblInfo.Visibility = Visibility.Hidden;
                this.cbValue.Visibility = Visibility.Hidden;
            }
            else if (filter.FilterType.ToString() == "Percent")
            {
                // Gives, for example, "Sales Growth (over 1 year) in percent between -50% and
                // 50%:".
                this.lblInfo.Content =
                    filter.Description + " between -50% and 50%:";

                // The combo is reused for every filter kind, so its earlier choices are cleared
                // before the new ones are added.
                this.cbValue.Items.Clear();
                // Fourteen choices follow, from "-50" to "20" in steps of 5, with no "0".
                this.cbValue.Items.Add("-50");
                this.cbValue.Items.Add("-45");
                this.cbValue.Items.Add("-40");
                this.cbValue.Items.Add("-35");
                this.cbValue.Items.Add("-30");
                this.cbValue.Items.Add("-25");
                this.cbValue.Items.Add("-20");
                this.cbValue.Items.Add("-15");
                this.cbValue.Items.Add("-10");
                this.cbValue.Items.Add("-5");
                this.cbValue.Items.Add("5");
                this.cbValue.Items.Add("10");
                this.cbValue.Items.Add("15");
                this.cbValue.Items.Add("20");

                // The first choice is preselected, so "-50" is the value Add uses if the user
                // changes nothing.
                this.cbValue.SelectedIndex = 0;
                this.lblInfo.Visibility = Visibility.Visible;
                this.cbValue.Visibility = Visibility.Visible;
            }
            else if (filter.FilterType.ToString() == "String")
            {
                this.lblInfo.Visibility = Visibility.Hidden;
                this.cbValue.Visibility = Visibility.Hidden;
            }
            else if (filter.FilterType.ToString() == "Condition")
            {
                // The same four condition choices are offered for every filter of type Condition,
                // whatever its Description.
                this.lblInfo.Content = "Condition in list:";
                this.cbValue.Items.Clear();
                this.cbValue.Items.Add("New");
                this.cbValue.Items.Add("New/Mint");
                this.cbValue.Items.Add("Mint");
                this.cbValue.Items.Add("Mint/Used");

                this.cbValue.SelectedIndex = 0;
                this.lblInfo.Visibility = Visibility.Visible;
                this.cbValue.Visibility = Visibility.Visible;
            }
            else if (filter.FilterType.ToString() == "Status")
            {
                // Gives, for example, "Select Product Category in list:". Every Status filter gets
                // the same four choices.
                this.lblInfo.Content =
                    "Select " + filter.Description + " in list:";

                this.cbValue.Items.Clear();
                this.cbValue.Items.Add("ServeOffer");
                this.cbValue.Items.Add("Terminate");
                this.cbValue.Items.Add("Not Serviced");
                this.cbValue.Items.Add("Serviced");

                this.cbValue.SelectedIndex = 0;
                this.lblInfo.Visibility = Visibility.Visible;
                this.cbValue.Visibility = Visibility.Visible;
            }

            // Reached for any non-empty selection, including Range and String filters and types
            // that match no branch.
            btnAdd.IsEnabled = true;
        }
        #endregion
    }
}
