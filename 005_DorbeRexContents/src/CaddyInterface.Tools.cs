/*
 * Toolbar and menu handlers for a WPF user control. They work through the shared `model` field and
 * the `documentGroup1` tab host. Each handler does one of three things: it builds a `ProcessTask`
 * and passes it to `GlobalVariables.ProcessTasksNow`, it opens a panel as a new tab and selects
 * it, or it confirms a reset and queues work on the thread pool. Most handlers share one error
 * pattern: a `NonFatalException` gets a plain error message box, and any other exception opens an
 * `ErrorHandler` dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Threading;
using System.Windows.Input;
using RennoRio.Business;
using DorbeRex.Business;
using System.Windows;
using System.Windows.Controls;
using RennoRio.Controls;
using DorbeRex.Contents.ColorCoding;

namespace DorbeRex.Contents
{
	public partial class CaddyInterface : UserControl
	{
		#region Mail Functions
		// Process the files of the site with the chosen options
		private void Caddy(object sender, RoutedEventArgs e)
		{
			try
			{
				// The options dialog is built for this site, and its checkboxes supply the task's
				// flags.
				var frmOptions = new frmOptions(Sites.PokerStars);

				// `ShowDialog` returns `bool?`, so a null result counts as a cancel and no task is
				// queued.
				if (frmOptions.ShowDialog() ?? false)
				{
					// Each checkbox's `IsChecked` is also `bool?`. An indeterminate (null) box is
					// read as false.
					var processTask = new ProcessTask(null, ProcessTaskTypes.ProcessFiles, true, Sites.PokerStars)
					                  	{
					                  		IsCaddyToClient = frmOptions.cbCaddyToClient.IsChecked ?? false,
					                  		IsClientToManul = frmOptions.cbClientToManual.IsChecked ?? false,
					                  		IsManualToClient = frmOptions.cbManualToClient.IsChecked ?? false,
					                  		IsAbridged = frmOptions.cbAbridged.IsChecked ?? false
					                  	};

					// The task is wrapped in a one-item list because `ProcessTasksNow` takes a
					// list of tasks.
					GlobalVariables.ProcessTasksNow(model, new List<ProcessTask>{processTask});
				}
			}
			catch (NonFatalException ne)
			{
				MessageBox.Show(ne.Message, "PokerStars", MessageBoxButton.OK, MessageBoxImage.Error);
			}
			catch (Exception error)
			{
				var errorTrapper = new ErrorHandler(false, error, "Mail");
				errorTrapper.ShowDialog();
			}
		}

		// Process the files of the site with the chosen options
		private void Caddy_FullTilt(object sender, RoutedEventArgs e)
		{
			try
			{
				// This handler matches `Caddy` except for the site passed to the dialog and the
				// task, and the message box caption.
				var frmOptions = new frmOptions(Sites.FullTilt);

				if (frmOptions.ShowDialog() ?? false)
				{
					var processTask = new ProcessTask(null, ProcessTaskTypes.ProcessFiles, true, Sites.FullTilt)
					                  	{
					                  		IsCaddyToClient = frmOptions.cbCaddyToClient.IsChecked ?? false,
					                  		IsClientToManul = frmOptions.cbClientToManual.IsChecked ?? false,
					                  		IsManualToClient = frmOptions.cbManualToClient.IsChecked ?? false,
					                  		IsAbridged = frmOptions.cbAbridged.IsChecked ?? false
					                  	};

					GlobalVariables.ProcessTasksNow(model, new List<ProcessTask> { processTask });
				}
			}
			catch (NonFatalException ne)
			{
				MessageBox.Show(ne.Message, "Full Tilt", MessageBoxButton.OK, MessageBoxImage.Error);
			}
			catch (Exception error)
			{
				var errorTrapper = new ErrorHandler(false, error, "Mail");
				errorTrapper.ShowDialog();
			}
		}

		// Process the files of the site with the chosen options
		private void Caddy_CD(object sender, RoutedEventArgs e)
		{
			try
			{
				// This is the same flow as `Caddy`, run for `Sites.CereusNetwork`.
				var frmOptions = new frmOptions(Sites.CereusNetwork);

				if (frmOptions.ShowDialog() ?? false)
				{
					var processTask = new ProcessTask(null, ProcessTaskTypes.ProcessFiles, true, Sites.CereusNetwork)
					                  	{
					                  		IsCaddyToClient = frmOptions.cbCaddyToClient.IsChecked ?? false,
					                  		IsClientToManul = frmOptions.cbClientToManual.IsChecked ?? false,
					                  		IsManualToClient = frmOptions.cbManualToClient.IsChecked ?? false,
					                  		IsAbridged = frmOptions.cbAbridged.IsChecked ?? false
					                  	};

					GlobalVariables.ProcessTasksNow(model, new List<ProcessTask> { processTask });
				}
			}
			catch (NonFatalException ne)
			{
				MessageBox.Show(ne.Message, "CD", MessageBoxButton.OK, MessageBoxImage.Error);
			}
			catch (Exception error)
			{
				var errorTrapper = new ErrorHandler(false, error, "Mail");
				errorTrapper.ShowDialog();
			}
		}

		// Process the files of the site with the chosen options
		private void Caddy_Winning(object sender, RoutedEventArgs e)
		{
			try
			{
				var frmOptions = new frmOptions(Sites.Winning);

				if (frmOptions.ShowDialog() ?? false)
				{
					// Unlike the other three site handlers, `IsAbridged` is not set here, so it
					// keeps whatever value the `ProcessTask` constructor gives it.
					var processTask = new ProcessTask(null, ProcessTaskTypes.ProcessFiles, true, Sites.Winning)
					                  	{
					                  		IsCaddyToClient = frmOptions.cbCaddyToClient.IsChecked ?? false,
					                  		IsClientToManul = frmOptions.cbClientToManual.IsChecked ?? false,
					                  		IsManualToClient = frmOptions.cbManualToClient.IsChecked ?? false
					                  	};

					GlobalVariables.ProcessTasksNow(model, new List<ProcessTask> { processTask });
				}
			}
			catch (NonFatalException ne)
			{
				MessageBox.Show(ne.Message, "Winning", MessageBoxButton.OK, MessageBoxImage.Error);
			}
			catch (Exception error)
			{
				var errorTrapper = new ErrorHandler(false, error, "Mail");
				errorTrapper.ShowDialog();
			}
		}

		#endregion Mail Functions

		#region Active Note Definitions

		// Open a test environment for the active note definitions
		private void tNew_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				// Only definitions whose `IsMonitor` is false are passed in. `ToList` takes the
				// filtered set as it stands when the click happens.
				var ild = new pnlTestEnvironment(model, model.ActiveNoteDefinitions.Where(rd => !rd.IsMonitor).ToList())
				          	{
				          		Caption = "Test Definitions"
				          	};
				documentGroup1.Items.Add(ild);
				// The new tab is the last item in the group, so selecting index `Count - 1` brings
				// it to the front.
				documentGroup1.SelectedTabIndex = documentGroup1.Items.Count - 1;
			}
			catch (NonFatalException ne)
			{
				MessageBox.Show(ne.Message, "Definition Check", MessageBoxButton.OK, MessageBoxImage.Error);
			}
			catch (Exception error)
			{
				var errorTrapper = new ErrorHandler(false, error, "Definition Check");
				errorTrapper.ShowDialog();
			}
		}

		// Seek teh selected ReadDesription
		private void tSeek_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				// With no row selected, the handler returns without any message.
				if (lbActiveNoteDefinitions.View.SelectedRows.Count == 0)
					return;

				// Only the first selected row is used, even when several are selected.
				var rdx = (ReadDescription)lbActiveNoteDefinitions.View.SelectedRows[0];

				// The panel's third argument comes from the selected definition's own
				// `IsShowOpportunities` setting.
				var ild = new pnlSeek(model, rdx, rdx.IsShowOpportunities);
				documentGroup1.Items.Add(ild);
				documentGroup1.SelectedTabIndex = documentGroup1.Items.Count - 1;
			}
			catch (NonFatalException ne)
			{
				MessageBox.Show(ne.Message, "Seek Definition", MessageBoxButton.OK, MessageBoxImage.Error);
			}
			catch (Exception error)
			{
				var errorTrapper = new ErrorHandler(false, error, "Seek Definition");
				errorTrapper.ShowDialog();
			}
		}

		// Analyze selected notes
		private void tAnalyze_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				if (lbActiveNoteDefinitions.View.SelectedRows.Count == 0)
					return;

				var rdx = (ReadDescription)lbActiveNoteDefinitions.View.SelectedRows[0];
				var ila = new pnlDefinitionAnalysis(rdx);
				
				// The panel's constructor can leave `IsCancel` set. In that case the panel is
				// dropped and no tab is added.
				if (ila.IsCancel) return;

				ila.Caption = "Analysis of " + rdx.Name;
				documentGroup1.Items.Add(ila);
				documentGroup1.SelectedTabIndex = documentGroup1.Items.Count - 1;
			}
			catch (NonFatalException ne)
			{
				MessageBox.Show(ne.Message, "Definition Analysis", MessageBoxButton.OK, MessageBoxImage.Error);
			}
			catch (Exception error)
			{
				var errorTrapper = new ErrorHandler(false, error, "Definition Analysis");
				errorTrapper.ShowDialog();
			}
		}

		#endregion

		#region Other 

		// Backup Database
		private void tBackup_Click(object sender, RoutedEventArgs e)
		{
			// The folder browser opens only after the user confirms. Answering No returns before
			// anything is created.
			if (MessageBox.Show("This will back the database up to the default directory." +
			                    Environment.NewLine + "Do you wish to continue?",
			                    GlobalVariables.ApplicationName, MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
				return;

			var fbd = new System.Windows.Forms.FolderBrowserDialog();

			// The task is created before the folder is picked, but it is queued only once a path
			// has been chosen.
			var processTask = new ProcessTask(null, ProcessTaskTypes.Backup, true, Sites.FullTilt);

			// Cancelling the folder browser returns without queueing, so a backup task always
			// carries a `Directory`.
			if (fbd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				processTask.Directory = fbd.SelectedPath;
			else
				return;
			
			GlobalVariables.ProcessTasksNow(model, new List<ProcessTask> { processTask });
		}

		// Open the current definition directory
		private void tDefinitionPath_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				// `Process.Start` on a folder path has the shell open it. The empty catch means a
				// missing or invalid path fails with no message.
				System.Diagnostics.Process.Start(model.DefinitionPath);
			}
			catch
			{
			}
		}

		// Open a LINQ Tester
		private void tLinqTester_Click(object sender, RoutedEventArgs e)
		{
			// `Show` is non-modal, so each click opens another independent terminal window.
			var linqTester = new SQLTerminal(model);
			linqTester.Show();
		}

		#endregion

		#region Color Definitions

		// Test selected color codes for this note defintion
		private void tTestColor_Click(object sender, RoutedEventArgs e)
		{
			// At least one selected row is needed. Otherwise the user is told and no tab opens.
			if (lbActiveColorDefinitions.View.SelectedRows.Count == 0)
			{
				MessageBox.Show("No Color Code Definitions Selected.");
				return;
			}

			var colors = new List<ColorDefinition>();

			// Every selected row is cast to `ColorDefinition` and copied into a new list, so the
			// panel gets its own list rather than the view's selection collection.
			foreach (ColorDefinition cd in lbActiveColorDefinitions.View.SelectedRows)
				colors.Add(cd);

			var uc = new pnlTestColorDefinitions(colors, model);

			documentGroup1.Items.Add(uc);
			documentGroup1.SelectedTabIndex = documentGroup1.Items.Count - 1;
		}

		#endregion

		#region View

		// View All Players
		private void btnViewPlayerNotes_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				// The cursor goes back to `Arrow` on both the reuse path and the create path. The
				// catch blocks do not reset it.
				Cursor = Cursors.Wait;

				// The Player History tab acts as a single instance. If a tab with that caption
				// prefix exists, it is selected instead of opening another.
				if (documentGroup1.Items.Where(bei => bei.Caption.StartsWith("Player History")).Count() > 0)
				{
					// The search starts at index 1, and the first matching tab found is selected
					// before the method returns.
					for (var i = 1; i < documentGroup1.Items.Count; i++)
					{
						if (documentGroup1.Items[i].Caption.StartsWith("Player History"))
						{
							documentGroup1.SelectedTabIndex = i;
							Cursor = Cursors.Arrow;
							return;
						}
					}
				}

				// This point is reached only when the loop found no matching tab. The new tab gets
				// the caption the search looks for, so later clicks will find it.
				var ucvpn = new pnlPlayerNoteHistory { Caption = "Player History" };
				documentGroup1.Items.Add(ucvpn);
				documentGroup1.SelectedTabIndex = documentGroup1.Items.Count - 1;
				Cursor = Cursors.Arrow;
			}
			catch (NonFatalException ne)
			{
				MessageBox.Show(ne.Message, "Player Note History", MessageBoxButton.OK, MessageBoxImage.Error);
			}
			catch (Exception error)
			{
				var errorTrapper = new ErrorHandler(false, error, "Player Note History");
				errorTrapper.ShowDialog();
			}
		}

		// View Settings
		private void btnViewSettings_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				Cursor = Cursors.Wait;

				// This is the same single-instance check as Player History, keyed on captions
				// starting with "Settings".
				if (documentGroup1.Items.Where(bei => bei.Caption.StartsWith("Settings")).Count() > 0)
				{
					for (var i = 1; i < documentGroup1.Items.Count; i++)
					{
						if (documentGroup1.Items[i].Caption.StartsWith("Settings"))
						{
							documentGroup1.SelectedTabIndex = i;
							Cursor = Cursors.Arrow;
							return;
						}
					}
				}

				// The "Settings" caption is what lets the check above find this tab on the next
				// click.
				var ucvs = new DorbeRex.Contents.ProgramSettings.pnlSettings(model) { Caption = "Settings" };
				documentGroup1.Items.Add(ucvs);
				documentGroup1.SelectedTabIndex = documentGroup1.Items.Count - 1;
				Cursor = Cursors.Arrow;
			}
			catch (NonFatalException ne)
			{
				MessageBox.Show(ne.Message, "Show Settings", MessageBoxButton.OK, MessageBoxImage.Error);
			}
			catch (Exception error)
			{
				var errorTrapper = new ErrorHandler(false, error, "Show Settings");
				errorTrapper.ShowDialog();
			}
		}

		#endregion 

		#region ResetDVC, ResetNotes

		// Run the setup wizard and reload the note definitions
		private void SetupWizard_Click(object sender, RoutedEventArgs e)
		{
			var fWizard = new DorbeRex.Contents.SetupWizard.frmWizard(model);
			fWizard.ShowDialog();
			// The databases and definitions reload after the wizard closes however it was
			// dismissed, since the dialog result is not checked.
			try
			{
				// A failure to load the databases is shown in a message box, and the method then
				// goes on to load the note definitions anyway.
				model.LoadDatabases();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Databases", MessageBoxButton.OK, MessageBoxImage.Error);
			}
			// This call sits outside the try block, so any exception it throws leaves this handler
			// unhandled.
			model.LoadNoteDefinitions();
		}

		// Reset and recreate the database
		private void ResetDatabase_Click(object sender, RoutedEventArgs e)
		{
			// Only a Yes answer resets anything. Any other answer leaves the handler without
			// changes.
			if (MessageBox.Show("This will reset ALL Player Notes." + Environment.NewLine + "Do you wish to continue?", "Reset Database", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
			{
				Cursor = Cursors.Wait;
				// The reset runs on a thread-pool thread with `false` as its state, which keeps
				// the UI free. This handler sets the wait cursor but never restores it.
				ThreadPool.QueueUserWorkItem(ResetDatabaseCallback, false);
			}
		}

		// Reset player notes
		private void ResetNotes_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				var r = MessageBox.Show("Are you sure you want to reset your player notes?", "Reset Note Definitions", MessageBoxButton.YesNo, MessageBoxImage.Warning);

				// Only an explicit No returns early. The reset is then queued on the thread pool,
				// passing `false` as the state to `model.ResetNotes`.
				if (r == MessageBoxResult.No)
					return;

				Cursor = Cursors.Wait;
				// The try block covers only the prompt and the queueing. Exceptions thrown inside
				// `ResetNotes` on the worker thread are not caught by these handlers.
				ThreadPool.QueueUserWorkItem(model.ResetNotes, false);
			}
			catch(NonFatalException ne)
			{
				MessageBox.Show(ne.Message, "Reset Notes", MessageBoxButton.OK, MessageBoxImage.Error);
			}
			catch (Exception error)
			{
				var errorTrapper = new ErrorHandler(false, error, "Reset Notes");
				errorTrapper.ShowDialog();
			}
		}

		#endregion 
	}
}
