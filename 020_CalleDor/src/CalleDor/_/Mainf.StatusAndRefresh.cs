/*
 * Rebuilds this control's localized texts, runs the update check and handles the export,
 * hand-replay, data-type and settings events. RefreshAll drives a language change: it rewrites
 * this control's labels through RefreshStatusText and then asks `instance` and each panel
 * singleton to reapply their own text. Both update-check paths follow the same sequence: query
 * UpdateFuncs, confirm with the user, start the updater from the startup path, bring its window
 * forward, then kill the current process. versionLabel.Tag records that the configuration dialog
 * has been accepted, which switches the version label from its default text to the dialog's
 * summary.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using CalleDor._5;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;

using Npgsql;

using I4Asu6Jhlw8g5VOQRli;
using Dialogs3 = StakePicker;
using ExportOptions;
using j;


namespace CalleDor._
{
	public partial class Mainf : UserControl
	{
		[MethodImpl( MethodImplOptions.NoInlining )]
		internal void RefreshStatusText ()
		{
			// Each step label is assembled from a translated heading, an untranslated fragment, a
			// line break and further fragments, of which only some pass through the translator.
			stepOneLabel.Text = Localization.Localizer.Translate ( StringTable.StringTable.Get ( 27288 ) ) + StringTable.StringTable.Get ( 27300 ) + Environment.NewLine + StringTable.StringTable.Get ( 27308 ) + Localization.Localizer.Translate ( StringTable.StringTable.Get ( 27314 ) ) + StringTable.StringTable.Get ( 27326 );
			stepTwoLabel.Text = Localization.Localizer.Translate ( StringTable.StringTable.Get ( 27332 ) ) + StringTable.StringTable.Get ( 27344 ) + Environment.NewLine + StringTable.StringTable.Get ( 27352 );
			stepThreeLabel.Text = Localization.Localizer.Translate ( StringTable.StringTable.Get ( 27382 ) ) + StringTable.StringTable.Get ( 27394 ) + Environment.NewLine + StringTable.StringTable.Get ( 27402 ) + Localization.Localizer.Translate ( StringTable.StringTable.Get ( 27408 ) ) + StringTable.StringTable.Get ( 27420 );
			stepFourLabel.Text = Localization.Localizer.Translate ( StringTable.StringTable.Get ( 27426 ) ) + StringTable.StringTable.Get ( 27438 ) + Environment.NewLine + StringTable.StringTable.Get ( 27446 ) + Localization.Localizer.Translate ( StringTable.StringTable.Get ( 27452 ) ) + StringTable.StringTable.Get ( 27464 );
			stepFiveLabel.Text = Localization.Localizer.Translate ( StringTable.StringTable.Get ( 27470 ) ) + StringTable.StringTable.Get ( 27482 ) + Environment.NewLine + StringTable.StringTable.Get ( 27490 ) + Localization.Localizer.Translate ( StringTable.StringTable.Get ( 27496 ) ) + StringTable.StringTable.Get ( 27508 );
			stepSixLabel.Text = Localization.Localizer.Translate ( StringTable.StringTable.Get ( 27514 ) ) + StringTable.StringTable.Get ( 27526 ) + Environment.NewLine + StringTable.StringTable.Get ( 27534 );
			stepEightLabel.Text = Localization.Localizer.Translate ( StringTable.StringTable.Get ( 27552 ) ) + StringTable.StringTable.Get ( 27564 ) + Environment.NewLine + StringTable.StringTable.Get ( 27572 ) + Localization.Localizer.Translate ( StringTable.StringTable.Get ( 27578 ) ) + StringTable.StringTable.Get ( 27590 );
			stepSevenLabel.Text = Localization.Localizer.Translate ( StringTable.StringTable.Get ( 27596 ) ) + StringTable.StringTable.Get ( 27608 ) + Environment.NewLine + StringTable.StringTable.Get ( 27616 ) + Localization.Localizer.Translate ( StringTable.StringTable.Get ( 27622 ) ) + StringTable.StringTable.Get ( 27634 );
			stepNineLabel.Text = Localization.Localizer.Translate ( StringTable.StringTable.Get ( 27640 ) ) + StringTable.StringTable.Get ( 27652 ) + Environment.NewLine + StringTable.StringTable.Get ( 27660 ) + Localization.Localizer.Translate ( StringTable.StringTable.Get ( 27666 ) ) + StringTable.StringTable.Get ( 27678 );
			summaryLabel.Text = Localization.Localizer.Translate ( StringTable.StringTable.Get ( 27684 ) ) + StringTable.StringTable.Get ( 27696 ) + Environment.NewLine + StringTable.StringTable.Get ( 27706 );

			titleLabel.Text = Localization.Localizer.Translate ( StringTable.StringTable.Get ( 27720 ) );
			subtitleLabel.Text = Localization.Localizer.Translate ( StringTable.StringTable.Get ( 27732 ) ) + StringTable.StringTable.Get ( 27744 );
			handColumn.HeaderText = Localization.Localizer.Translate ( StringTable.StringTable.Get ( 27750 ) );
			columnHeaderLabel.Text = Localization.Localizer.Translate ( StringTable.StringTable.Get ( 27762 ) );
			footerLabel.Text = Localization.Localizer.Translate ( StringTable.StringTable.Get ( 27774 ) );
			// The handler is detached while item 0 is replaced, so any selection-change
			// notification raised by the replacement does not reach OnStepSelectionChanged.
			modeComboBox.SelectedIndexChanged -= new EventHandler ( OnStepSelectionChanged );
			modeComboBox.Items [0] = Localization.Localizer.Translate ( StringTable.StringTable.Get ( 27786 ) );
			modeComboBox.SelectedIndexChanged += new EventHandler ( OnStepSelectionChanged );
			// Runs after the fixed texts above, so whatever it applies for the stored titleIndex
			// sits on top of them.
			UpdateTitle ( titleIndex );

			sessionLabel.Text = Localization.Localizer.Translate ( StringTable.StringTable.Get ( 27798 ) );
			playerLabel.Text = Localization.Localizer.Translate ( StringTable.StringTable.Get ( 27810 ) );
			handLabel.Text = Localization.Localizer.Translate ( StringTable.StringTable.Get ( 27822 ) );
			stakeLabel.Text = Localization.Localizer.Translate ( StringTable.StringTable.Get ( 27834 ) );
			dataLabel.Text = Localization.Localizer.Translate ( StringTable.StringTable.Get ( 27846 ) );
			statusLabel.Text = Localization.Localizer.Translate ( StringTable.StringTable.Get ( 27858 ) );

			// In the shown code Tag is set only when the settings dialog is accepted, so null
			// means the default translated text is still wanted.
			if ( versionLabel.Tag == null ) {
				versionLabel.Text = Localization.Localizer.Translate ( StringTable.StringTable.Get ( 27870 ) ) + StringTable.StringTable.Get ( 27882 ) + Localization.Localizer.Translate ( StringTable.StringTable.Get ( 27890 ) ) + StringTable.StringTable.Get ( 27902 );
			} else {
				// Summary is read only after ComputeRange has run, so the label shows the summary
				// computed from the current configuration.
				configDialog.ComputeRange ();
				versionLabel.Text = configDialog.Summary;
			}
		}

		/// <summary>
		/// Has the signature of a BackgroundWorker DoWork handler. Unlike CheckVersionAndRelaunch
		/// it changes no cursor and stays silent when no update is needed.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		private void ActivateRunningInstance ( object c, DoWorkEventArgs e )
		{
			// The same key is passed here and in CheckVersionAndRelaunch, and only the second
			// argument differs: true here, false there.
			if ( UpdateFuncs.ShouldUpdate ( "wW5RL3T5Y", true ) ) {

				if ( MessageBox.Show ( "Your version is obsolete, download the latest version ?", "",
					MessageBoxButtons.YesNo , MessageBoxIcon.Question ) == DialogResult.Yes ) {

					Process MessageR;
					// StartupPath is joined to "Version" with no separator added, so the updater
					// is found only if StartupPath already ends with one.
					MessageR = Process.Start ( Options.AppEnvironment.StartupPath + "Version" , "currentVersion=" + currentVersion );

					// Bring the updater's window to the front once it is ready for input, if it is
					// not already the foreground window.
					MessageR.WaitForInputIdle ();
					// Refresh discards the Process object's cached information, so
					// MainWindowHandle is read now that the window exists rather than from an
					// earlier snapshot.
					MessageR.Refresh ();
					if ( GetForegroundWindow () != MessageR.MainWindowHandle )
						Helpers.FormHelpers.SetForegroundWindow ( MessageR.MainWindowHandle );

					// Kill ends the process at once, so no form-closing events or other shutdown
					// code in this application run.
					Process.GetCurrentProcess ().Kill ();
				}
			}
		}

		[MethodImpl( MethodImplOptions.NoInlining )]
		internal void CheckVersionAndRelaunch ()
		{
			// The wait cursor covers only the check itself and is restored before any message box
			// appears.
			this.Cursor = Cursors.WaitCursor;
			bool a = UpdateFuncs.ShouldUpdate ( "wW5RL3T5Y", false );
			
			this.Cursor = Cursors.Default;

			// Unlike the background path, a negative result is reported to the user as well.
			if ( a ) {
				if ( MessageBox.Show ( "Your version is obsolete, download the latest version ?" , "" ,
					MessageBoxButtons.YesNo , MessageBoxIcon.Question ) == DialogResult.Yes ) {

					Process command =
						Process.Start ( Options.AppEnvironment.StartupPath + "Version" , "currentVersion=" + currentVersion );

					// Blocks the calling thread until the updater's message loop is idle, so its
					// main window handle exists before it is compared with the foreground window.
					command.WaitForInputIdle ();
					command.Refresh ();
					if ( GetForegroundWindow () != command.MainWindowHandle )
						Helpers.FormHelpers.SetForegroundWindow ( command.MainWindowHandle );
					// Same hard exit as in the background path, once the updater has been
					// brought forward.
					Process.GetCurrentProcess ().Kill ();
				}
			} else {
				MessageBox.Show ( Localization.Localizer.Translate ( "Your version is up to date" ) , "" ,
					MessageBoxButtons.OK , MessageBoxIcon.Asterisk );
			}
		}
		/// <summary>
		/// Shows the export options dialog and passes its playSound choice to
		/// StatisticsTables.Export; cancelling does nothing, and a failed export shows an error
		/// instead of the path message.
		/// </summary>
		private void ExportReport ( object sender, EventArgs e )
		{
			ExportOptionsDialog SoundForm = new ExportOptionsDialog ( false );
			if ( SoundForm.ShowDialog () == DialogResult.OK ) {
				if ( StatisticsTables.Export ( SoundForm.playSound ) ) {
					// For example, playSound true puts "start" into both slots of the message, and
					// false puts "end" into both.
					string sWav = SoundForm.playSound ? "start" : "end";
					string messageText =
						StringTable.StringTable.Get ( 29004 ) +
						Environment.CurrentDirectory.TrimEnd ( '\\' ) + StringTable.StringTable.Get ( 29468 ) + sWav +
						StringTable.StringTable.Get ( 29488 ) + sWav + StringTable.StringTable.Get ( 29574 );
					MessageBox.Show ( messageText , "Sound Path" ,
						MessageBoxButtons.OK , MessageBoxIcon.Asterisk );
				} else {
					MessageBox.Show ( "You don't have file for playing this sound. Please reinstall the application !!!" , "Sound does not exists" ,
						MessageBoxButtons.OK , MessageBoxIcon.Stop );
				}
			}
		}

		private void OnHandCellClick ( object sender, DataGridViewCellEventArgs e )
		{
			// Row index -1 is the column header row, which has no hand to replay.
			if ( e.RowIndex == -1 )
				return;
			// Each grid row is expected to carry its IHM2PlayerHand in Tag, and only that hand's
			// GameNumber is sent to the replay.
			IHM2PlayerHand phCurrentHand = detailGrid.Rows [ e.RowIndex ].Tag as IHM2PlayerHand;

			LeakBusterControl.Instance.ReplayHand2 ( phCurrentHand.GameNumber );
		}
		[MethodImpl( MethodImplOptions.NoInlining )]
		private void OnRefreshClick2 ( object sender, EventArgs e )
		{
			OnNoOpClick ( sender, e );
		}
		[MethodImpl( MethodImplOptions.NoInlining )]
		private void OnRefreshRequested ( object sender, EventArgs e )
		{
			RefreshAll ();
		}

		[MethodImpl( MethodImplOptions.NoInlining )]
		internal void RefreshAll ()
		{
			RefreshStatusText ();

			instance.RefreshStatusText ();
			CalleDor._5.UCStep1New.Instance.ApplyLocalizedText ();
			App.Forms.StatsPanel.Instance.ApplyLocalizedText ();
			Dashboard.Views.StatisticsPanel.Instance.ApplyTranslations ();
			PokerStatistics.StakeHistoryPanel.Instance.UpdateLanguage ();
			PokerStats.Views.StatsPanel.instance.LocalizeText ();
			App.ColumnGrid.GridPanel.Instance.RefreshLabels ();
			CalleDor._5.UCStep8.Instance.ApplyLocalizedText ();
			HandHistoryViews.HandHistoryPanel.Instance.ApplyLocalizedText ();
		}
		private void OnDataTypeChanged ( object sender, EventArgs e )
		{
			// The text is lowercased before the comparison, so "Table" matches in any case; that
			// choice opens the stake picker over all stakes from DateTime.MinValue up to now.
			if ( cbStep7DataType.Text.ToLower ().Equals ( "table" ) ) {
				Dialogs3.StakeListDialog tt = new Dialogs3.StakeListDialog ( Stake.GetAllStakes ( true , DateTime.MinValue , DateTime.Now , "" , -1 , false ) );
				// If the picker is disposed or not confirmed, the combo box is set back to the
				// previous choice and the method returns with selectedDataType and currentStake
				// unchanged; the handler is detached so that setting the index does not re-enter
				// this method.
				if ( tt.IsDisposed || tt.ShowDialog () != DialogResult.OK ) {
					cbStep7DataType.SelectedIndexChanged -= new EventHandler ( OnDataTypeChanged );
					// Inverse of the mapping below: "None" gives 0, "NoLimit" 1, "Limit" 2 and any
					// other value, "Mix" included, 3. The two mappings must be changed together.
					cbStep7DataType.SelectedIndex = ( selectedDataType.Equals ( "None" ) ) ? 0 : ( selectedDataType.Equals ( "NoLimit" ) ) ? 1 : ( selectedDataType.Equals ( "Limit" ) ) ? 2 : 3;
					cbStep7DataType.SelectedIndexChanged += new EventHandler ( OnDataTypeChanged );
					return;
				} else {
					currentStake = tt.SelectedStake;
					selectedDataTextBox.Text = currentStake.NameAndCurrencyAndGameType;
				}
			} else {
				currentStake = null;
				selectedDataTextBox.Text = cbStep7DataType.Text;
			}

			// For example, index 2 stores "Limit", and a later cancelled table pick restores index
			// 2 from it.
			selectedDataType = ( cbStep7DataType.SelectedIndex == 0 ) ? "None" : ( cbStep7DataType.SelectedIndex == 1 ) ? "NoLimit" : ( cbStep7DataType.SelectedIndex == 2 ) ? "Limit" : "Mix";
			// Processes pending window messages so the new text-box value is painted before the
			// step-view refresh runs.
			Application.DoEvents ();
			// With mode index 0 selected, the step view is not rebuilt.
			if ( modeComboBox.SelectedIndex != 0 )
				RefreshStepView ();
		}

		[MethodImpl( MethodImplOptions.NoInlining )]
		private void OnSettingsClick2 ( object sender, EventArgs e )
		{
			if ( configDialog.ShowDialog () == DialogResult.OK ) {
				// Setting Tag makes later RefreshStatusText calls show the dialog summary instead
				// of the default text.
				versionLabel.Tag = 1;
				GetObjectStatus ();
				RefreshStepView ();
			}
		}

		[MethodImpl( MethodImplOptions.NoInlining )]
		internal void ReloadConfig ()
		{
			// Tag is not set here, so unless the settings dialog has been accepted earlier, a
			// later RefreshStatusText puts the default text back.
			configDialog.LoadSettings ();
			GetObjectStatus ();
		}

		[MethodImpl( MethodImplOptions.NoInlining )]
		private void GetObjectStatus ()
		{
			if ( !configDialog.UseFixedLabel )
				versionLabel.Text = configDialog.Summary;
			else {
				versionLabel.Text = configDialog.Summary;
			}
			int count = versionLabel.Text.Length;

			// A new bold font is created on each call: under 30 characters gives 7pt, 30 to 39
			// gives 6.5pt and 40 or more gives 6pt; for example, a 35-character summary gets
			// 6.5pt.
			versionLabel.Font = new Font ( versionLabel.Font.FontFamily,
				( count < 30 ) ? 7f : ( count < 40 ) ? 6.5f : 6f, FontStyle.Bold );
			Application.DoEvents ();
		}

		[MethodImpl( MethodImplOptions.NoInlining )]
		private void SyncPanelsVisibility ( object sender, EventArgs e )
		{
			// The chained assignment makes leftPanel and then panelTopGrid follow handsGrid's
			// current visibility.
			panelTopGrid.Visible = leftPanel.Visible = handsGrid.Visible;
		}

		private void OnPlaceholderClick ( object sender, EventArgs e )
		{

		}
		private void OnUnusedClick ( object sender, EventArgs e )
		{

		}
	}

}
