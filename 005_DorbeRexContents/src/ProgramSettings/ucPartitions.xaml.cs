/*
 * Lets the user maintain a list of partition ranges, each a Minimum–Maximum span with an ID, shown
 * in the lbGameSizePartitions list box. The constructor copies the global ranges into a private
 * ObservableCollection. The add, edit and remove handlers all work on that copy. Add and edit
 * reject a range that overlaps another, and each handler raises anyChange after a successful
 * change. Nothing reaches GlobalController or the settings model until Save is called, and Save
 * refuses to write unless every value from 2 to 10 falls inside some range. Failures in the button
 * handlers are shown in a message box and logged together with the last step number reached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Animation;
using DorbeRex.Contents.NoteDefinitions;
using RennoRio.Business;

namespace DorbeRex.Contents.ProgramSettings
{
    /// <summary>
    /// Interaktionslogik für ucPartitions.xaml
    /// </summary>
    public partial class ucPartitions : UserControl
    {
        /// <summary>
        /// Raised after a successful add, edit or remove; it carries a new, empty RoutedEventArgs
        /// and no details of what changed.
        /// </summary>
        public event EventHandler<RoutedEventArgs> anyChange;

        /// <summary>
        /// Working copy bound to the list box; changes stay here until Save copies it into both
        /// global lists.
        /// </summary>
        System.Collections.ObjectModel.ObservableCollection<PartitionRange> iconicPartitions;
        public ucPartitions()
        {
            InitializeComponent();
            // Items are copied by value, so an edit dialog that changes a range does not change
            // the object the global list holds.
            iconicPartitions = new System.Collections.ObjectModel.ObservableCollection<PartitionRange>();
            foreach (PartitionRange item in GlobalController.GlobalPartitions)
            {
                iconicPartitions.Add(new PartitionRange() { ID = item.ID, Minimum = item.Minimum, Maximum = item.Maximum, DisplayMinimum = item.DisplayMinimum, DisplayMaximum = item.DisplayMaximum });
            }
            // Detaching and reattaching the source makes the list box rebuild its rows; the edit
            // and remove handlers use the same three steps to refresh the view.
            lbGameSizePartitions.ItemsSource = null;
            lbGameSizePartitions.ItemsSource = iconicPartitions;
            lbGameSizePartitions.UpdateLayout();
        }

        private void lbGameSizePartitions_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Edit and Remove are enabled only while a row is selected, because both handlers act
            // on SelectedItem.
            if (lbGameSizePartitions.SelectedItem != null)
            {
                btnEditGameSize.IsEnabled = true;
                btnRemoveGameSize.IsEnabled = true;
            }
            else
            {
                btnEditGameSize.IsEnabled = false;
                btnRemoveGameSize.IsEnabled = false;
            }
        }

        private void btnAddGameSize_Click(object sender, RoutedEventArgs e)
        {
            // pos records the last step reached; the catch block puts it into the message box and
            // both log entries so a failure can be located.
            int pos = 0;
            try
            {
                frmAddEditPartition foo = new frmAddEditPartition();
                pos = 1;
                // force player definition
                foo.IsPlayerCount = true;
                pos = 2;

                // Only a confirmed dialog changes anything; cancelling or closing it leaves the
                // list untouched.
                if (foo.ShowDialog() == true)
                {
                    pos = 3;
                    // make sure that the rest doesn't overlap
                    foreach (PartitionRange item in iconicPartitions)
                    {
                        // The new range is rejected if any of the four conditions holds against an
                        // existing item, and touching bounds count as overlap: with 2–4 present,
                        // 4–6 is rejected by the first condition, while 5–6 passes all four.
                        pos = 4;
                        // four cases need to be covered
                        if (item.Minimum <= foo.Range.Minimum && item.Maximum >= foo.Range.Minimum
                            || item.Maximum <= foo.Range.Maximum && item.Maximum >= foo.Range.Minimum
                            || item.Minimum >= foo.Range.Minimum && item.Maximum <= foo.Range.Minimum
                            || item.Minimum >= foo.Range.Minimum && item.Minimum <= foo.Range.Maximum)
                        {
                            pos = 6;
                            MessageBox.Show("A Partition Range with overlapping values is not permitted!", "Illegal Range!", MessageBoxButton.OK, MessageBoxImage.Hand);
                            // Returning here discards the dialog's range, so the list is unchanged
                            // and anyChange is not raised.
                            return;
                        }
                        pos = 7;
                    }
                    pos = 8;
                    // The first range gets ID 1000; later ones get the highest current ID plus
                    // one, so existing IDs 1000 and 1003 give 1004.
                    foo.Range.ID = 1000;
                    pos = 9;

                    if (iconicPartitions.Count > 0)
                    {
                        foo.Range.ID = (short)(iconicPartitions.Max(p => p.ID) + 1);
                    }
                    pos = 10;
                    // The dialog's Range object itself is stored, not a copy of it.
                    iconicPartitions.Add(foo.Range);
                    if (anyChange != null) anyChange(this, new RoutedEventArgs());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Position: " + pos + " - Adding a new Game Size Partition failed!\r\n\r\nProgram Message: " + ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                Logger.WriteError("Position: " + pos + " - Adding a new Game Size Partition failed!\r\n\r\nProgram Message: " + ex.Message);
                Logger.WriteLog("Position: " + pos + " - Adding a new Game Size Partition failed!\r\n\r\nProgram Message: " + ex.Message, false);
            }
        }

        private void btnEditGameSize_Click(object sender, RoutedEventArgs e)
        {
            int pos = 0;
            try
            {
                PartitionRange range = (PartitionRange)lbGameSizePartitions.SelectedItem;
                pos = 1;
                // Only the bounds are kept in temp, because on an overlap only Minimum and Maximum
                // are written back to the selected item.
                PartitionRange temp = new PartitionRange() { Maximum = range.Maximum, Minimum = range.Minimum };
                pos = 3;

                // The dialog is given the selected item itself, so the restore in the overlap
                // branch undoes any change it made to that object's bounds.
                frmAddEditPartition foo = new frmAddEditPartition(range);
                pos = 4;
                // force player definition
                foo.IsPlayerCount = true;
                pos = 5;
                if (foo.ShowDialog() == true)
                {
                    pos = 6;
                    // make sure that the rest doesn't overlap
                    foreach (PartitionRange item in iconicPartitions)
                    {
                        pos = 7;
                        // Skips the item being edited so its new bounds are not compared with
                        // themselves.
                        if (!(item == range))
                        {
                            pos = 8;
                            if (item.Minimum <= foo.Range.Minimum && item.Maximum >= foo.Range.Minimum
                                || item.Maximum <= foo.Range.Maximum && item.Maximum >= foo.Range.Minimum
                                || item.Minimum >= foo.Range.Minimum && item.Maximum <= foo.Range.Minimum
                                || item.Minimum >= foo.Range.Minimum && item.Minimum <= foo.Range.Maximum)
                            {
                                pos = 9;
                                range.Maximum = temp.Maximum;
                                pos = 10;
                                range.Minimum = temp.Minimum;
                                pos = 11;
                                MessageBox.Show("A Partition Range with overlapping values is not permitted!", "Illegal Range!", MessageBoxButton.OK, MessageBoxImage.Hand);
                                pos = 12;
                                return;
                            }
                            pos = 14;
                        }
                    }
                    pos = 15;
                    // The edited item is still in the collection, so the collection raises no
                    // change; rebinding makes the list show the new bounds.
                    lbGameSizePartitions.ItemsSource = null;
                    pos = 16;
                    lbGameSizePartitions.ItemsSource = iconicPartitions;
                    pos = 17;
                    lbGameSizePartitions.UpdateLayout();
                    pos = 18;
                    if (anyChange != null) anyChange(this, new RoutedEventArgs());
                    pos = 19;
                }
                pos = 20;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Position: " + pos + " - Editing a Game Size Partition failed!\r\n\r\nProgram Message: " + ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                Logger.WriteError("Position: " + pos + " - Editing a Game Size Partition failed!\r\n\r\nProgram Message: " + ex.Message);
                Logger.WriteLog("Position: " + pos + " - Editing a Game Size Partition failed!\r\n\r\nProgram Message: " + ex.Message, false);
            }
        }

        private void btnRemoveGameSize_Click(object sender, RoutedEventArgs e)
        {
            int pos = 0;
            try
            {
                // Removing from the ObservableCollection already updates the bound list; removing
                // an item that is not in the collection just returns false.
                iconicPartitions.Remove((PartitionRange)lbGameSizePartitions.SelectedItem);
                pos = 1;
                // Here anyChange is raised before the view is refreshed, whereas the edit handler
                // raises it afterwards.
                if (anyChange != null) anyChange(this, new RoutedEventArgs());
                pos = 2;
                lbGameSizePartitions.ItemsSource = null;
                pos = 3;
                lbGameSizePartitions.ItemsSource = iconicPartitions;
                pos = 4;
                lbGameSizePartitions.UpdateLayout();
                pos = 5;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Position: " + pos + " - Removing a Game Size Partition failed!\r\n\r\nProgram Message: " + ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                Logger.WriteError("Position: " + pos + " - Removing a Game Size Partition failed!\r\n\r\nProgram Message: " + ex.Message);
                Logger.WriteLog("Position: " + pos + " - Removing a Game Size Partition failed!\r\n\r\nProgram Message: " + ex.Message, false);
            }
        }

        /// <summary>
        /// Checks that the ranges cover every value from 2 to 10. If any value is uncovered it
        /// throws NonFatalException, and neither global list is written.
        /// </summary>
        public void Save()
        {
            // check for completeness
            List<int> missing = new List<int>();
            for (int i = 2; i <= 10; i++)
            {
                missing.Add(i);
            }

            foreach (PartitionRange item in iconicPartitions)
            {
                // Each covered value is struck from missing: with ranges 2–4 and 6–10 only 5
                // remains, so the message names 5. Values outside 2–10 match nothing and are
                // ignored.
                for (int i = item.Minimum; i <= item.Maximum; i++)
                {
                    missing.Remove(i);
                }
            }

            if (missing.Count > 0)
            {
                throw new NonFatalException("One or more definitions do not have a partition - \"" + missing.ToCommaString() + "\"");
            }

            // Each ToList call builds its own List, so the settings model and GlobalController
            // hold separate lists that share the same PartitionRange objects.
            GlobalVariables.Model.Settings.GlobalPartitions = iconicPartitions.ToList();
            GlobalController.GlobalPartitions = iconicPartitions.ToList();
        }
    }
}
