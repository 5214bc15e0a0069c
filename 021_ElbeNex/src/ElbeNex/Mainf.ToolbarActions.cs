/*
 * Handles the control's toolbar and grid events: update checks, a push-confirmation message, hand
 * replay, filter and period selection, panel visibility, load-time setup and disposal. Filter and
 * period handlers store the choice in StakeInfo, StatusMessage and PlayerModel, update the visible
 * labels, and then call UpdateFilterState to apply it. The filter handler also detaches itself
 * while it rolls back a cancelled choice.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using ElbeNex.HM2;
using ElbeNex.Logic;
using PromptDialogs;
using UpdateService;
using Access;
using StakeSelector;

namespace ElbeNex
{
    using StringTable = global::StringTable.StringTable;
	partial class Mainf : UserControl
	{
		#region Verion

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void CheckForUpdates()
		{
			// The wait cursor covers the blocking update check and is reset before any message box
			// appears.
			Cursor = Cursors.WaitCursor;
			bool flag = UpdateHelper.IsUpdateCheckDue(StringTable.n6IpLpbJd(490220), false);
			Cursor = Cursors.Default;

			if (flag)
			{
				if (
					MessageBox.Show("A new version of Leakbuster is available from updates.example.\r\nDo you want to update now?",
									"",
									MessageBoxButtons.YesNo,
									MessageBoxIcon.Question)
					== DialogResult.Yes)	
				{
					// The loop keeps calling SetForegroundWindow until the updater's main window
					// is in front; the current process is then killed at once, so no later code or
					// normal shutdown runs.
					var process = Process.Start("Updater.exe", "currentVersion=" + currentVersion);
					while (GetForegroundWindow() != process.MainWindowHandle)
					{
						SetForegroundWindow(process.MainWindowHandle);
					}
					Process.GetCurrentProcess().Kill();
				}
			}
			else
				MessageBox.Show("Your version of Leakbuster is up to date.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		#endregion

		#region PushToNet

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnPushClick(object sender, EventArgs e)
		{
			var confirmationForm = new ConfirmationForm(false);
			if (confirmationForm.ShowDialog() == DialogResult.OK)
			{
				if (AccessChecker.P2dAhfyr1(confirmationForm.Confirmed))
				{
					// When Confirmed is true, "-upgrade" is inserted twice into the message;
					// otherwise an empty string is inserted. The trailing backslash is trimmed
					// from the current directory, so "C:\Tools\" becomes "C:\Tools".
					var upgrade = confirmationForm.Confirmed ? "-upgrade" : "";
					
					var message =
						StringTable.n6IpLpbJd(490808) + Environment.CurrentDirectory.TrimEnd('\\') +
						StringTable.n6IpLpbJd(491284) + upgrade +
						StringTable.n6IpLpbJd(491304) + upgrade +
						StringTable.n6IpLpbJd(491390);

					MessageBox.Show(message, "MicroTool Push", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				else
				{
					MessageBox.Show("An error occured. Please try again.", "Sorry!", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		#endregion

		#region GridView

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnHandsGridCellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// Row index -1 is the header row, so a double-click on it is ignored. Each data row's
			// Tag holds the hand whose game number is passed to the replay callback.
			if (e.RowIndex != -1)
			{
				var row = ExportService.Rows[e.RowIndex].Tag as IHM2PlayerHand;
				AppEnv.Instance.LeakBusterCallback.ReplayHand2(row.GameNumber);
			}
		}

		#endregion

		#region Player picking and stats

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnForwardNoOperation(object sender, EventArgs e)
		{
			OnNoOperation(sender, e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnParentResize(object sender, EventArgs e)
		{
			// Both this control and its parent take the grandparent's height.
			Height = this.Parent.Parent.Height;
			Parent.Height = this.Parent.Parent.Height;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnFilterSelectedIndexChanged(object sender, EventArgs e)
		{
			// ToLower makes the match on "specific game" case-insensitive.
			if (FilterComboBox.Text.ToLower().Equals("specific game"))
			{
				var stakeSelectionDialog = new StakeSelectionDialog(Stake.GetAllStakes(true, DateTime.MinValue, DateTime.Now, "All Tourneys", -1, false));
				if (!stakeSelectionDialog.IsDisposed && (stakeSelectionDialog.ShowDialog() == DialogResult.OK))
				{
					StakeInfo = stakeSelectionDialog.SelectedStake;
					SearchBox.Text = StakeInfo.NameAndCurrencyAndGameType;
				}
				else
				{
					// The handler is detached while the index is restored, so the assignment does
					// not re-enter this method and reopen the dialog.
					FilterComboBox.SelectedIndexChanged -= this.OnFilterSelectedIndexChanged;
					// A cancelled dialog restores the index from StatusMessage: "All Stakes" gives
					// 0, "All Tourneys" 1, "All Stakes & Tourneys" 2, and anything else 3.
					FilterComboBox.SelectedIndex = this.StatusMessage.Equals("All Stakes") ? 0 : this.StatusMessage.Equals("All Tourneys") ? 1 : this.StatusMessage.Equals("All Stakes & Tourneys") ? 2 : 3;
					FilterComboBox.SelectedIndexChanged += this.OnFilterSelectedIndexChanged;	return;
				}
			}
			else
			{
				this.StakeInfo = null;
				SearchBox.Text = this.FilterComboBox.Text;
			}
			// Indexes 0, 1 and 2 map to the names used in the restore step above; any higher index
			// gives "Specific Stake", which maps back to index 3.
			this.StatusMessage = this.FilterComboBox.SelectedIndex == 0 ? "All Stakes" : (this.FilterComboBox.SelectedIndex == 1 ? "All Tourneys" : (this.FilterComboBox.SelectedIndex == 2 ? "All Stakes & Tourneys" : "Specific Stake"));
			// DoEvents lets pending UI updates run before the filter is applied; nothing is
			// applied while the server combo is at index 0.
			Application.DoEvents();
			if (ServerComboBox.SelectedIndex != 0)
			{
				this.UpdateFilterState();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnPeriodClick(object sender, EventArgs e)
		{
			// The filter is refreshed only when the period dialog returns OK.
			if (this.PlayerModel.ShowDialog() == DialogResult.OK)
			{
				UpdatePeriodLabel();
				this.UpdateFilterState();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void ReloadPeriod()
		{
			// Reloads the period and the label without calling UpdateFilterState.
			this.PlayerModel.LoadFromSettings();
			UpdatePeriodLabel();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdatePeriodLabel()
		{
			if (this.PlayerModel.IsAllTime)
			{
				this.Slot17.Text = this.PlayerModel.PeriodDescription;
			}
			else
			{
				this.Slot17.Text = this.PlayerModel.PeriodDescription;
			}
			int length = this.Slot17.Text.Length;
			// Longer text gets a smaller bold font: 25 characters give 7.0, 35 give 6.5 and 45
			// give 6.0.
			this.Slot17.Font = new System.Drawing.Font(this.Slot17.Font.FontFamily, (float)((length < 30) ? 7.0 : ((length < 40) ? 6.5 : 6.0)), System.Drawing.FontStyle.Bold);
			Application.DoEvents();
		}

		#endregion

		#region Hud buttons

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnHudButtonClick(object sender, System.EventArgs e)
		{
			// The assignments run right to left, so all three controls take handsGrid's current
			// Visible value.
			RightPanel.Visible = handsGrid.Visible = LeftPanel.Visible = handsGrid.Visible;
		}

		#endregion

		#region Players List

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnControlLoad(object sender, System.EventArgs e)
		{
			Hm2DataDumper dumper = new Hm2DataDumper();
			dumper.DumpAllTypesFromInfrastructureAssembly();

			// The control's height is copied from its parent before fonts are scaled to the DPI.
			this.Height = this.Parent.Height;
			ScaleFontsToDpi();
		}

		#endregion

		#region Dispose logic

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			// Components is disposed only when called with disposing true; base.Dispose always
			// runs.
			if (disposing && (Components != null))
			{
				Components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion
	}
}
