/*
 * Edits two lists of partition ranges held on Definition: player-count (game size) ranges and
 * average-stack ranges. Add and edit open a frmAddEditPartition dialog, then test the entered
 * range against the list's other ranges and keep it only if none overlap. Remove deletes the
 * selected entry. The SelectionChanged handlers enable the edit and remove buttons only while the
 * matching list box has a selection. Every change that is kept raises anyChange, and any exception
 * is caught, shown and logged with the iStep value the handler had reached.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using RennoRio.Business;

namespace DorbeRex.Contents.NoteDefinitions
{
	/// <summary>
	/// Interaction logic for Partitioning.xaml
	/// </summary>
	public partial class Partitioning : UserControl
	{
		#region Properties

		/// <summary>
		/// Must be set before any button is used, because every handler reads PlayerPartitionRanges
		/// or AverageStackPartitionRanges from it. If it is null, the resulting exception lands in
		/// the handler's catch block.
		/// </summary>
		public ReadDescription Definition { get; set; }

		#endregion Properties

		#region Events

		/// <summary>
		/// Raised with this control as sender after an add, edit or remove is kept. It is not
		/// raised when the dialog is cancelled or an overlap is rejected.
		/// </summary>
		public event EventHandler<RoutedEventArgs> anyChange;

		#endregion Events

		#region Construction/Destruction

		public Partitioning()
		{
			this.InitializeComponent();
		}

		#endregion Construction/Destruction

		#region Methods

        #region Game Size Events

		/// <summary>
		/// Adds a game size range only if it overlaps none of the existing player partition ranges.
		/// </summary>
		private void btnAddGameSize_Click(object sender, RoutedEventArgs e)
		{
			// Progress marker shown in the error box and logs, so a failure can be traced to the
			// last step reached.
			int iStep = 0;
			try
			{
				frmAddEditPartition frmAdd = new frmAddEditPartition();
				iStep = 1;

				// Set to true for game size ranges; the average stack handlers set it to false.
				frmAdd.IsPlayerCount = true;
				iStep = 2;

				bool? retVal = frmAdd.ShowDialog();
				// Only an OK result (true) continues; false or null means the dialog was closed
				// without saving, and nothing changes.
				if (retVal == true && retVal.HasValue)
				{
					iStep = 3;

					foreach (PartitionRange r in this.Definition.PlayerPartitionRanges)
					{
						iStep = 4;

						// Bounds are inclusive. With an existing range 5..10, a new range 8..12
						// matches the first test and 1..6 matches the last, so both are rejected.
						// 10..12 is also rejected because the shared endpoint 10 counts. 11..15
						// passes all four tests and is added.
						if ((r.Minimum <= frmAdd.Range.Minimum && r.Maximum >= frmAdd.Range.Minimum) ||
							(r.Maximum <= frmAdd.Range.Maximum && r.Maximum >= frmAdd.Range.Minimum) ||
							(r.Minimum >= frmAdd.Range.Minimum && r.Maximum <= frmAdd.Range.Minimum) ||
							(r.Minimum <= frmAdd.Range.Maximum && r.Minimum >= frmAdd.Range.Minimum))
						{
							iStep = 5;

							MessageBox.Show("Game size partition range overlaps with an existing range.  Partition has NOT been saved", "Parition Not Added", MessageBoxButton.OK, MessageBoxImage.Error);

							iStep = 6;

							return;
						}

						iStep = 8;
					}

					iStep = 9;

                    // Reached only after the loop has checked every existing range without finding
                    // an overlap.
                    this.Definition.PlayerPartitionRanges.Add(frmAdd.Range);
					iStep = 10;

					// Notify the parent dialog that the data has changed
					if (this.anyChange != null)
					{
						this.anyChange(this, new RoutedEventArgs());
					}
					iStep = 11;
				}

				iStep = 12;
			}
			catch (Exception ex)
			{
				// The error box, the error log and the general log all receive the same step
				// number and message.
				MessageBox.Show("Add game size range failure: Step " + iStep + "\n" + ex.Message, "Control Error", MessageBoxButton.OK, MessageBoxImage.Error);
				Logger.WriteError("Add game size range failure [ \"" + iStep + "\"] " + ": " + ex.Message);
				Logger.WriteLog("Add game size range failure [ \"" + iStep + "\"] " + ": " + ex.Message, false);
			}


		}

		/// <summary>
		/// Edits the selected game size range and rejects the edit if it would overlap another
		/// range.
		/// </summary>
		private void btnEditGameSize_Click(object sender, RoutedEventArgs e)
		{
			int iStep = 0;
			try
			{
				PartitionRange origRange = (PartitionRange)this.lbGameSizePartitions.SelectedItem;
				// Copies the current bounds before origRange is handed to the dialog, so they can
				// be written back if the edit is rejected.
				PartitionRange sourceRange = new PartitionRange { Maximum = origRange.Maximum, Minimum = origRange.Minimum };
				frmAddEditPartition frmAdd = new frmAddEditPartition(origRange);
				iStep = 1;

				frmAdd.IsPlayerCount = true;
				iStep = 2;

				bool? retVal = frmAdd.ShowDialog();
				if (retVal == true && retVal.HasValue)
				{
					iStep = 3;
					foreach (PartitionRange r in this.Definition.PlayerPartitionRanges)
					{
						iStep = 4;

						// Skips the range being edited so it is not tested against its own earlier
						// bounds.
						if (r != origRange)
						{
							iStep = 5;

							if ((r.Minimum <= frmAdd.Range.Minimum && r.Maximum >= frmAdd.Range.Minimum) ||
								(r.Maximum <= frmAdd.Range.Maximum && r.Maximum >= frmAdd.Range.Minimum) ||
								(r.Minimum >= frmAdd.Range.Minimum && r.Maximum <= frmAdd.Range.Minimum) ||
								(r.Minimum <= frmAdd.Range.Maximum && r.Minimum >= frmAdd.Range.Minimum))
							{
								iStep = 6;
								// Restore edit to original
								origRange.Maximum = sourceRange.Maximum;
								iStep = 7;
								origRange.Minimum = sourceRange.Minimum;
								iStep = 8;
                                
								MessageBox.Show("Game size partition range overlaps with an existing range.  Partition has NOT been saved", "Parition Not Added", MessageBoxButton.OK, MessageBoxImage.Error);

								iStep = 9;

								return;
							}

							iStep = 11;
						}
					}

					iStep = 12; 

					// No item is added or removed here, so the list box is rebound to show the
					// edited values.
					this.lbGameSizePartitions.ItemsSource = null;
					iStep = 13;
					this.lbGameSizePartitions.ItemsSource = this.Definition.PlayerPartitionRanges;
					iStep = 14;

					this.lbGameSizePartitions.UpdateLayout();
					iStep = 15;
					
					if (this.anyChange != null)
					{
						this.anyChange(this, new RoutedEventArgs());
					}
					iStep = 16;
				}

				// else do nothing but close the dialog
				
			}
			catch (Exception ex)
			{
				MessageBox.Show("Edit game size range failure: Step " + iStep + "\n" + ex.Message, "Control Error", MessageBoxButton.OK, MessageBoxImage.Error);
				Logger.WriteError("Edit game size range failure [ \"" + iStep + "\"] " + ": " + ex.Message);
				Logger.WriteLog("Edit game size range failure [ \"" + iStep + "\"] " + ": " + ex.Message, false);
			}
		}

		/// <summary>
		/// Removes the selected game size range. iStep never advances here, so a failure always
		/// reports step 0.
		/// </summary>
		private void btnRemoveGameSize_Click(object sender, RoutedEventArgs e)
		{
			int iStep = 0;
			try
			{
                this.Definition.PlayerPartitionRanges.Remove((PartitionRange)this.lbGameSizePartitions.SelectedItem);

				// Notify the parent dialog that the data has changed
				if (this.anyChange != null)
				{
					this.anyChange(this, new RoutedEventArgs());
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Remove game size range failure: Step " + iStep + "\n" + ex.Message, "Control Error", MessageBoxButton.OK, MessageBoxImage.Error);
				Logger.WriteError("Remove game size range failure [ \"" + iStep + "\"] " + ": " + ex.Message);
				Logger.WriteLog("Remove game size range failure [ \"" + iStep + "\"] " + ": " + ex.Message, false);
			}
		}

        #endregion Game Size Events

        #region Average Stack Events

		/// <summary>
		/// Adds an average stack range. It uses the same inclusive overlap tests as the game size
		/// add, but against AverageStackPartitionRanges.
		/// </summary>
		private void btnAddAverageStack_Click(object sender, RoutedEventArgs e)
		{
			int iStep = 0;
			try
			{
				frmAddEditPartition frmAdd = new frmAddEditPartition();
				iStep = 1;

				// False selects average stack entry in the dialog, as opposed to player count.
				frmAdd.IsPlayerCount = false;
				iStep = 2;

				bool? retVal = frmAdd.ShowDialog();
				if (retVal == true && retVal.HasValue)
				{
					iStep = 3;

					foreach (PartitionRange r in this.Definition.AverageStackPartitionRanges)
					{
						iStep = 4;

						if ((r.Minimum <= frmAdd.Range.Minimum && r.Maximum >= frmAdd.Range.Minimum) ||
							(r.Maximum <= frmAdd.Range.Maximum && r.Maximum >= frmAdd.Range.Minimum) ||
							(r.Minimum >= frmAdd.Range.Minimum && r.Maximum <= frmAdd.Range.Minimum) ||
							(r.Minimum <= frmAdd.Range.Maximum && r.Minimum >= frmAdd.Range.Minimum))
						{
							iStep = 5;

							MessageBox.Show("Average stack partition range overlaps with an existing range.  Partition has NOT been saved", "Parition Not Added", MessageBoxButton.OK, MessageBoxImage.Error);

							iStep = 6;

							return;
						}

						iStep = 8;
					}

					iStep = 9;

                    this.Definition.AverageStackPartitionRanges.Add(frmAdd.Range);
					iStep = 10;

					// Notify the parent dialog that the data has changed
					if (this.anyChange != null)
					{
						this.anyChange(this, new RoutedEventArgs());
					}
					iStep = 11;
				}

				iStep = 12;
			}
			catch (Exception ex)
			{
				MessageBox.Show("Add average stack range failure: Step " + iStep + "\n" + ex.Message, "Control Error", MessageBoxButton.OK, MessageBoxImage.Error);
				Logger.WriteError("Add average stack range failure [ \"" + iStep + "\"] " + ": " + ex.Message);
				Logger.WriteLog("Add average stack range failure [ \"" + iStep + "\"] " + ": " + ex.Message, false);
			}
		}

		/// <summary>
		/// Edits the selected average stack range. On overlap it restores the copied bounds and
		/// keeps nothing.
		/// </summary>
		private void btnEditAverageStack_Click(object sender, RoutedEventArgs e)
		{
			int iStep = 0;
			try
			{
				// With no selection origRange is null, and reading its bounds on the next line
				// throws. The catch block then reports step 1.
				PartitionRange origRange = (PartitionRange)this.lbAverageStackPartitions.SelectedItem;
				iStep = 1;

				PartitionRange sourceRange = new PartitionRange { Maximum = origRange.Maximum, Minimum = origRange.Minimum };
				iStep = 3;

				frmAddEditPartition frmAdd = new frmAddEditPartition(origRange);
				iStep = 4;

				frmAdd.IsPlayerCount = false;
				iStep = 5;

				bool? retVal = frmAdd.ShowDialog();
				if (retVal == true && retVal.HasValue)
				{
					iStep = 6;
					foreach (PartitionRange r in this.Definition.AverageStackPartitionRanges)
					{
						iStep = 7;

						// Excludes the edited entry itself, so an unchanged range is never
						// reported as overlapping itself.
						if (r != origRange)
						{
							iStep = 8;

							if ((r.Minimum <= frmAdd.Range.Minimum && r.Maximum >= frmAdd.Range.Minimum) ||
								(r.Maximum <= frmAdd.Range.Maximum && r.Maximum >= frmAdd.Range.Minimum) ||
								(r.Minimum >= frmAdd.Range.Minimum && r.Maximum <= frmAdd.Range.Minimum) ||
								(r.Minimum <= frmAdd.Range.Maximum && r.Minimum >= frmAdd.Range.Minimum))
							{
								iStep = 9;
								// Restore edit to original
								origRange.Maximum = sourceRange.Maximum;
								iStep = 10;
								origRange.Minimum = sourceRange.Minimum;
								iStep = 11;

								MessageBox.Show("Average stack partition range overlaps with an existing range.  Partition has NOT been saved",
									"Parition Not Added", MessageBoxButton.OK, MessageBoxImage.Error);
								iStep = 12;

								return;
							}

							iStep = 14;
						}
					}
					iStep = 15;

					// The edited range is the same object already in the list; clearing and
					// re-assigning ItemsSource makes the ListView read its values again.
					this.lbAverageStackPartitions.ItemsSource = null;
					this.lbAverageStackPartitions.ItemsSource = this.Definition.AverageStackPartitionRanges;
					this.lbAverageStackPartitions.UpdateLayout();

					if (this.anyChange != null)
					{
						this.anyChange(this, new RoutedEventArgs());
					}
					iStep = 16;
				}
				iStep = 17;

				// else do nothing but close the dialog
				
			}
			catch (Exception ex)
			{
				MessageBox.Show("Edit average stack range failure: Step " + iStep + "\n" + ex.Message, "Control Error",
					MessageBoxButton.OK, MessageBoxImage.Error);
				Logger.WriteError("Edit average stack range failure [ \"" + iStep + "\"] " + ": " + ex.Message);
				Logger.WriteLog("Edit average stack range failure [ \"" + iStep + "\"] " + ": " + ex.Message, false);
			}
		}

		/// <summary>
		/// Removes the selected average stack range, then notifies the host.
		/// </summary>
		private void btnRemoveAverageStack_Click(object sender, RoutedEventArgs e)
		{
			int iStep = 0;
			try
			{
                this.Definition.AverageStackPartitionRanges.Remove((PartitionRange)this.lbAverageStackPartitions.SelectedItem);

				// Notify the parent dialog that the data has changed
				if (this.anyChange != null)
				{
					this.anyChange(this, new RoutedEventArgs());
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Remove average stack range failure: Step " + iStep + "\n" + ex.Message, "Control Error", MessageBoxButton.OK, MessageBoxImage.Error);
				Logger.WriteError("Remove average stack range failure [ \"" + iStep + "\"] " + ": " + ex.Message);
				Logger.WriteLog("Remove average stack range failure [ \"" + iStep + "\"] " + ": " + ex.Message, false);
			}
		}
        #endregion Average Stack Events

		/// <summary>
		/// Keeps edit and remove usable only while a game size entry is selected, so those handlers
		/// normally have a SelectedItem.
		/// </summary>
		private void lbGameSizePartitions_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			if (this.lbGameSizePartitions.SelectedItem != null)
			{
				this.btnEditGameSize.IsEnabled = true;
				this.btnRemoveGameSize.IsEnabled = true;
			}
			else
			{
				this.btnEditGameSize.IsEnabled = false;
				this.btnRemoveGameSize.IsEnabled = false;
			}
		}

		/// <summary>
		/// Same enabling rule for the average stack buttons, driven by the average stack list's
		/// selection.
		/// </summary>
		private void lbAverageStackPartitions_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			if (this.lbAverageStackPartitions.SelectedItem != null)
			{
				this.btnEditAverageStack.IsEnabled = true;
				this.btnRemoveAverageStack.IsEnabled = true;
			}
			else
			{
				this.btnEditAverageStack.IsEnabled = false;
				this.btnRemoveAverageStack.IsEnabled = false;
			}
		}

		#endregion Methods
	}
}
