/*
 * Handles screen switching and licensing for the main user control. Menu buttons, SelectView and
 * RunFilter turn a choice into a stage number. ShowScreen hides every panel, shows the one for
 * that stage and records it in CurrentStage. CheckLicenseOnLoad validates the license and stores
 * the active and running flags in Activation2.AppState, and ShowScreen, RunFilter,
 * ShowRegistrationDetails and the two getters read those flags to gate features. The remaining
 * handlers open URLs or local files through the shell, paint grid status icons and check for an
 * update from a background worker.
 */
namespace ElbeNex {
    using StringTable = global::StringTable.StringTable;
	using System;
	using System.IO;
	using System.Windows.Forms;
	using System.Collections.Generic;
	
	public partial class Mainf : UserControl {
		/// <summary>
		/// Only when the catalog dialog closes with OK does this build a URL from the dialog's
		/// date, time and name boxes and open it through the shell.
		/// </summary>
		private void SendSupportEmail(object e, EventArgs @as) {
			if (ProductCatalog.ShowDialog() == DialogResult.OK) {
				string by = "<Event date=\"" + ProductCatalog.DateBox.Text + "\"";
				char @do = '\n';
				char @if = '\r';
				string[] on = new string[] {
					by,
					" time=\"",
					ProductCatalog.TimeBox.Text,
					@do.ToString(),
					@if.ToString(),
					"\""
				};
				by = string.Concat(on);
				by = by + " name=\"" + ProductCatalog.NameBox.Text;
				System.Diagnostics.Process or = new System.Diagnostics.Process();
				// Five slots joined by hyphens, filled in order from the five vm entries, so an
				// entry's position decides where it lands in the launched string.
				string vl = "{0}-{1}-{2}-{3}-{4}";
				object[] vm = new object[] {
					"http://www.elbenex.com/hustlertv/forum/tagger/?date=",
					"varDate",
					StringTable.n6IpLpbJd(488044) + ProductCatalog.DateBox.Text,
					StringTable.n6IpLpbJd(488062) + ProductCatalog.TimeBox.Text,
					StringTable.n6IpLpbJd(488080) + ProductCatalog.NameBox.Text
				};
				string vn = string.Format(vl, vm);
				or.StartInfo.FileName = vn;
				// Shell execution lets the system open the string with its default handler instead
				// of running it as an executable path.
				or.StartInfo.UseShellExecute = true;
				or.Start();
			}
		}

		private void CheckLicenseOnLoad(object e, EventArgs @as) {
			try {
				// Becomes true only if the license file holds a license with a non-null Username,
				// and that flag alone decides whether ValidationRequest or null reaches each
				// validation call below.
				bool by = false;
				if (File.Exists(Activation2.AppState.AppDirectory + "xxyyzz^%aa\\licen1se.dat")) {
					DeployLX.Licensing.v4.LicenseFile @do = new DeployLX.Licensing.v4.LicenseFile(Activation2.AppState.AppDirectory + "xxyyzz^%aa\\licen1se.dat");
					// The collection is enumerated through the non-generic interface, so each item
					// is cast, and a failed cast drops into the outer catch and ends the method
					// silently.
					System.Collections.IEnumerator or = ((System.Collections.IEnumerable)@do.Licenses).GetEnumerator();
					try {
						while (or.MoveNext()) {
							DeployLX.Licensing.v4.SecureLicense vl = (DeployLX.Licensing.v4.SecureLicense)or.Current;
							if (vl.Username != null) {
								by = true;
								break;
							}
						}
					} finally {
						// Disposes the enumerator as foreach would, and this runs even after the
						// break.
						System.IDisposable vm = or as System.IDisposable;
						if (vm != null) {
							vm.Dispose();
						}
					}
				}
				try {
					// Validates first only when no license is cached, so ShowRegistrationForm
					// always has an instance to be called on.
					if (LicenseStore == null) {
						LicenseStore = DeployLX.Licensing.v4.SecureLicenseManager.Validate(ActivationClient, ActivationClient.GetType(), by ? ValidationRequest : null);
					}
					LicenseStore.ShowRegistrationForm(ActivationClient, ActivationClient.GetType(), by ? ValidationRequest : null);
					// Validates again after the form so LicenseStore reflects whatever was entered
					// there.
					LicenseStore = DeployLX.Licensing.v4.SecureLicenseManager.Validate(ActivationClient, ActivationClient.GetType(), by ? ValidationRequest : null);
					// Active means the license id lacks the "#noid#" prefix, and running means it
					// starts with "{LXEMO}".
					Activation2.AppState.SetIsActive(!LicenseStore.LicenseId.StartsWith("#noid#"));
					Activation2.AppState.SetIsRunning(LicenseStore.LicenseId.StartsWith("{LXEMO}"));
				} catch (Exception) {
					// Any exception from validation or the form ends up here. Yes opens the site
					// and ends the process, and No falls through with the flags unchanged.
					if (MessageBox.Show("The software license entered is the fendenia.net demo.\nWould you like to buy the official full version?", "ZalvoTra Omaha Mini-Maxed Licensing", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
						System.Diagnostics.Process or = System.Diagnostics.Process.Start("http://www.elbenex.com");
						// Keeps calling SetForegroundWindow until the launched process's main
						// window is in front, and only then terminates this process.
						while (GetForegroundWindow() != or.MainWindowHandle) {
							SetForegroundWindow(or.MainWindowHandle);
						}
						System.Diagnostics.Process.GetCurrentProcess().Kill();
					}
				}
				// The label hides while running. Active but not running gets string-table text,
				// running clears the text, and any other case leaves it as it was.
				StatusLabel.Visible = !Activation2.AppState.GetIsRunning();
				if (Activation2.AppState.GetIsActive() & !Activation2.AppState.GetIsRunning()) {
					StatusLabel.Text = StringTable.n6IpLpbJd(488728);
				} else {
					if (Activation2.AppState.GetIsRunning()) {
						StatusLabel.Text = "";
					}
				}
				ShowResultLabels();
				StepOnePanel.lwcbOj4r6();
			} catch (Exception) {
			}
		}

		private void ShowScreen(int e, bool @as, bool by) {
			if (ValidationWorker.IsBusy) {
				// CancelAsync only requests cancellation, so the worker stops when it next checks.
				ValidationWorker.CancelAsync();
			}
			// Stages above 5 need the active flag. Otherwise the settings dialog appears and
			// CurrentStage stays unchanged.
			if (e > 5 && !Activation2.AppState.GetIsActive()) {
				SettingsStore.ShowDialog();
			} else {
				// Choosing the current stage again does no layout and only refreshes stage 5 or 9.
				if (e == CurrentStage) {
					if (e == 5) {
						ThemeSettings.ShowOmahaStatistics();
					} else {
						if (e == 9) {
							ProgressTracker.ApplyFilterAndLoad();
						}
					}
				} else {
					ActivationPanel.Visible = false;
					ReportBuilder.ClearStatus();
					// Layout is suspended across the hide/show sequence so the swap is laid out
					// once at ResumeLayout.
					this.SuspendLayout();
					DefaultConfig.SuspendLayout();
					DefaultConfig.Hide();
					StepTwoPanel.Hide();
					StepOnePanel.Hide();
					ThemeSettings.Hide();
					ProgressTracker.Hide();
					ResultModel.Hide();
					// Visible only for stages outside 1–6 and 9, e.g. 7, 8 or 10.
					LicensePanel.Visible = e != 1 && e != 2 && e != 3 && e != 4 && e != 5 && e != 6 && e != 9;
					ActivationPanel.Visible = e == 8 || e == 10;
					Slot11.Visible = e != 7;
					Slot10.Visible = e != 7;
					Slot9.Visible = e != 7;
					if (e == 1) {
						StepOnePanel.Show();
					}
					if (e == 3) {
						DefaultConfig.BringToFront();
						DefaultConfig.Show();
					} else {
						DefaultConfig.Hide();
					}
					if (e == 2) {
						StepTwoPanel.BringToFront();
						StepTwoPanel.Show();
						StepTwoPanel.Visible = true;
					} else {
						StepTwoPanel.Hide();
					}
					if (e == 9) {
						ProgressTracker.BringToFront();
						ProgressTracker.Show();
					} else {
						ProgressTracker.Hide();
					}
					if (e == 5) {
						ThemeSettings.BringToFront();
						ThemeSettings.Show();
						// DoEvents lets the newly shown panel paint before the statistics load,
						// which happens only when the license is not valid and @as is false.
						if (!IsLicenseValid && !@as) {
							Application.DoEvents();
							ThemeSettings.ShowOmahaStatistics();
						}
					} else {
						ThemeSettings.Hide();
					}
					if (e == 6) {
						ResultModel.BringToFront();
						ResultModel.Show();
					} else {
						ResultModel.Hide();
					}
					if (e == 4) {
						SecondaryConfigSource.BringToFront();
						SecondaryConfigSource.Show();
						Application.DoEvents();
						if (!IsCancelled && !@as) {
							SecondaryConfigSource.RefreshStats();
						}
					} else {
						SecondaryConfigSource.Hide();
					}
					Slot12.Visible = e == 10;
					Slot14.Visible = (e == 1 && Activation2.AppState.GetIsActive());
					ServerComboBox.Visible = e == 7;
					FooterPanel.Hide();
					ExportService.Hide();
					if (e == 7) {
						// SelectedIndexChanged fires only on a real change, so the handler is
						// called directly unless by is true.
						ServerComboBox.SelectedIndex = 0;
						FooterPanel.BringToFront();
						FooterPanel.Show();
						if (!by) {
							OnSelectionChanged(ServerComboBox, null);
						}
					}
					this.ResumeLayout(true);
					DefaultConfig.ResumeLayout(true);
					if (e == 7) {
						if (!by) {
							// ButtonTexts and HelpTexts are indexed by e-1, so stage 7 reads index
							// 6, and the arrays must cover the highest stage used.
							SetStatusMessage(null, ButtonTexts[e - 1], 7, ServerComboBox.SelectedIndex);
						}
						TitleLabel.Text = HelpTexts[e - 1];
					} else {
						if (e != 1 && e != 2 && e != 3 && e != 4 && e != 5 && e != 6 && e != 9) {
							// Stages 8 and above shift down by one (8 gives 7, 10 gives 9), so 7
							// and 8 both pass 7 but with different combo indexes.
							SetStatusMessage(null, ButtonTexts[e - 1], (e >= 8) ? e - 1 : e, -1);
							TitleLabel.Text = HelpTexts[e - 1];
						}
					}
					if (e == 9) {
						Application.DoEvents();
						// The loader's result is kept in IsUpdating.
						IsUpdating = ProgressTracker.ApplyFilterAndLoad();
					}
					VersionLabel.Visible = e == 1;
					DescriptionLabel.Visible = e == 1;
					SupportLink.Visible = e == 1;
					Application.DoEvents();
					// Set only after a full switch, so a repeated call for the same stage takes
					// the refresh-only branch above.
					CurrentStage = e;
				}
			}
		}

		private void OpenWebsite(object e, EventArgs @as) {
			// Opens a file under the application directory with its associated program, and has no
			// catch, unlike OpenHelpFile.
			System.Diagnostics.Process.Start(Activation2.AppState.AppDirectory + "{LXEMO}xxyyzz^%aa\\support.pdf");
		}

		private void OpenHelpFile(object e, EventArgs @as) {
			try {
				System.Diagnostics.Process.Start(Activation2.AppState.AppDirectory + "{LXEMO}xxyyzz^%aa\\ranges.xps");
			} catch {
				// Any failure to start the document shows a message that points to an archive path
				// under the application directory.
				MessageBox.Show("Please ensure that you have a PDF viewer installed on your computer to view this file!\nTry running Adobe's Acrobat Reader from: " + Activation2.AppState.AppDirectory + "{LXEMO}gerrg44/XPSV.zip");
			}
		}

		private void OnWorkerDoWork(object e, System.ComponentModel.DoWorkEventArgs @as) {
		}

		/// <summary>
		/// TopMost is set while showing so the window opens above others, then cleared so it can
		/// fall behind later.
		/// </summary>
		private void ShowCenteredDialog(object e, EventArgs @as) {
			EmbeddedBrowser.BrowserForm by = new EmbeddedBrowser.BrowserForm();
			by.Size = new System.Drawing.Size(680, 640);
			// Centers on the primary screen. For 1920×1080, (1920−680)/2 = 620 and (1080−640)/2 =
			// 220.
			int @do = Screen.PrimaryScreen.Bounds.Width;
			int @if = Screen.PrimaryScreen.Bounds.Height;
			int @in = @do - by.Width;
			int @is = @if - by.Height;
			by.Location = new System.Drawing.Point(@in / 2, @is / 2);
			by.TopMost = true;
			by.Show();
			by.ShowStatus(CustomerName, CompanyName, false);
			SetStatusMessage(CompanyName, CustomerName, 0, 0);
			by.TopMost = false;
		}

		/// <summary>
		/// Every cell with a column index of 0 or more, header row included, is painted as an image
		/// and Handled is set, so default text is not drawn.
		/// </summary>
		private void PaintStatusCell(object e, DataGridViewCellPaintingEventArgs @as) {
			try {
				if (@as.ColumnIndex >= 0) {
					System.Drawing.Image by = CloseIcon.Image;
					try {
						float @do = 0.0f;
						List<Label[]> @if = handsGrid.Tag as List<Label[]>;
						// Only column 1, rows 1 and 2 vary. A positive number in the row's first
						// label gives the right icon, zero or less gives the corner icon, and
						// unparsable text keeps the close icon.
						if (@as.ColumnIndex == 1 && (@as.RowIndex == 1 || @as.RowIndex == 2) && float.TryParse(@if[@as.RowIndex][0].Text, out @do)) {
							if (@do > 0.0f) {
								by = RightIcon.Image;
							} else {
								by = CornerIcon.Image;
							}
						}
					} catch (Exception) {
					}
					@as.Graphics.DrawImage(by, new System.Drawing.Rectangle(@as.CellBounds.Location.X, @as.CellBounds.Y, @as.CellBounds.Width, @as.CellBounds.Height));
					@as.Handled = true;
				}
			} catch (Exception vs) {
				Logger.LogMessage("SceneForm exception:" + vs.ToString());
			}
		}

		private void OnNoOperation(object e, EventArgs @as) {
		}

		private void OnMenuItemClick(object e, EventArgs @as) {
			Widgets.HoverButton by = e as Widgets.HoverButton;
			// The button's Tag must hold a number, which becomes the stage, and Convert.ToInt16
			// throws otherwise.
			int @do = Convert.ToInt16(by.Tag.ToString());
			// For an interactive button, exactly the clicked slot stays activated and the others
			// are cleared.
			if (by.isInteractive) {
				Slot1.IsActivated = by.Equals(Slot1);
				Slot2.IsActivated = by.Equals(Slot2);
				Slot3.IsActivated = by.Equals(Slot3);
				Slot15.IsActivated = by.Equals(Slot15);
				Slot4.IsActivated = by.Equals(Slot4);
				Slot5.IsActivated = by.Equals(Slot5);
				Slot7.IsActivated = by.Equals(Slot7);
				Slot6.IsActivated = by.Equals(Slot6);
				Slot8.IsActivated = by.Equals(Slot8);
				Slot13.IsActivated = by.Equals(Slot13);
				ShowResultLabels();
			}
			bool on = false;
			int @or;
			// Null EventArgs marks a call from code, as RunFilter makes, which sets by to true so
			// stage 7 skips the selection handler and status message.
			if (@as != null) {
				@or = 0;
			} else {
				@or = 1;
			}
			ShowScreen(@do, on, @or != 0);
		}

		internal void SelectView(int e, bool @as) {
			// Maps 1–9 to slot buttons (4→Slot15, 5→Slot4, 6→Slot5, 7→Slot7, 8→Slot6, 9→Slot8),
			// and any other value falls to Slot13. The stage itself comes from that button's Tag.
			Widgets.HoverButton by = (e != 1) ? ((e != 2) ? ((e != 3) ? ((e != 4) ? ((e != 5) ? ((e != 6) ? ((e != 7) ? ((e != 8) ? ((e != 9) ? Slot13 : Slot8) : Slot6) : Slot7) : Slot5) : Slot4) : Slot15) : Slot3) : Slot2) : Slot1;
			int @do = Convert.ToInt16(by.Tag.ToString());
			if (by.isInteractive) {
				Slot1.IsActivated = by.Equals(Slot1);
				Slot2.IsActivated = by.Equals(Slot2);
				Slot3.IsActivated = by.Equals(Slot3);
				Slot15.IsActivated = by.Equals(Slot15);
				Slot4.IsActivated = by.Equals(Slot4);
				Slot5.IsActivated = by.Equals(Slot5);
				Slot7.IsActivated = by.Equals(Slot7);
				Slot6.IsActivated = by.Equals(Slot6);
				Slot8.IsActivated = by.Equals(Slot8);
				Slot13.IsActivated = by.Equals(Slot13);
				ShowResultLabels();
			}
			ShowScreen(@do, @as, false);
		}

		private void OnOpenDefaultDocument(object e, EventArgs @as) {
			ShowNote(ErrorCodes[2]);
		}

		private void OnOpenFixedDocument(object e, EventArgs @as) {
			string by = "Medium Ranges";
			ShowNote(by);
		}

		private void OnFilterSelectionChanged(object e, EventArgs @as) {
			System.Windows.Forms.ListBox by = e as System.Windows.Forms.ListBox;
			// An index of −1 means nothing is selected, so the filter is skipped.
			if (by.SelectedIndex >= 0) {
				RunFilter(by.Text);
			}
		}

		public void RunFilter(string filterTxt) {
			if (Activation2.AppState.GetIsActive()) {
				// The handler is detached so resetting the combo to index 0 during the switch
				// raises nothing. It is reattached before Text is set, so the filter text triggers
				// it.
				ServerComboBox.SelectedIndexChanged -= new EventHandler(OnSelectionChanged);
				OnMenuItemClick(Slot7, null);
				ServerComboBox.SelectedIndexChanged += new EventHandler(OnSelectionChanged);
				ServerComboBox.Text = filterTxt;
			} else {
				// When not active, a modal prompt appears and the screen stays as it is.
				Prompts.ConfirmForm by = new Prompts.ConfirmForm();
				by.ShowDialog();
			}
		}

		private void OnRefreshClick(object e, EventArgs @as) {
			UpdateFilterState();
		}

		private void OnWebsiteLinkClicked(object e, System.Windows.Forms.LinkLabelLinkClickedEventArgs @as) {
			System.Diagnostics.Process.Start("http://www.elbenex.com", "htskyvjrnmpnbreh");
		}

		private void OnRegisterClick(object e, EventArgs @as) {
			ShowRegistrationDetails();
		}

		internal void ShowRegistrationDetails() {
			if (!Activation2.AppState.GetIsActive()) {
				return;
			}
			// Username, serial and the hash fetched for that serial are concatenated into the
			// registration URL.
			string @do = ((System.Collections.Specialized.StringDictionary)LicenseStore.RegistrationInfo)["username"];
			string @if = LicenseStore.SerialNumber;
			string @in = ReverseHashing.RemoteHashFetcher.FetchHash(@if);
			// Each call creates a new form and replaces the ActivationService reference.
			ActivationService = new EmbeddedBrowser.BrowserForm();
			ActivationService.Size = new System.Drawing.Size(848, 523);
			MelleVo.EnhancedWebBrowser @is = ActivationService.Browser;
			string[] on = new string[] {
				"http://www.elbenex.com/register_user.php?name=",
				@do,
				"&l=",
				@if,
				"&serialNo=",
				@in,
				"&embedFrame=1"
			};
			((System.Windows.Forms.WebBrowser)@is).Navigate(string.Concat(on));
			ActivationService.Show();
		}

		/// <summary>
		/// Returns the serial only when active, and null when inactive or on any exception.
		/// </summary>
		public string GetRegisteredSerial() {
			string @as;
			try {
				if (Activation2.AppState.GetIsActive()) {
					@as = LicenseStore.SerialNumber;
					return @as;
				}
			} catch (Exception) {
			}
			@as = null;
			return @as;
		}

		public string GetRegisteredMail() {
			string @as;
			try {
				if (Activation2.AppState.GetIsActive()) {
					// Reads the "email" entry, with the same null fallback as the serial getter.
					@as = ((System.Collections.Specialized.StringDictionary)LicenseStore.RegistrationInfo)["email"];
					return @as;
				}
			} catch (Exception) {
			}
			@as = null;
			return @as;
		}

		/// <summary>
		/// Runs as a worker DoWork handler. Yes launches the download with the current version as
		/// an argument, waits for its window and ends this process, while No just returns.
		/// </summary>
		private void CheckForUpdate(object e, System.ComponentModel.DoWorkEventArgs @as) {
			if (UpdateService.UpdateHelper.IsUpdateCheckDue("http://www.elbenex.com/updates/zalvotra_update.exe", true)) {
				if (MessageBox.Show("A new version of Hustler TV is available for download!\nWould you like to download now?", "Hustler TV Update Notification", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
					System.Diagnostics.Process @do = System.Diagnostics.Process.Start("http://www.elbenex.com/updates/zalvotra_update.exe", "?icrnt=" + currentVersion.ToString());
					while (GetForegroundWindow() != @do.MainWindowHandle) {
						SetForegroundWindow(@do.MainWindowHandle);
					}
					System.Diagnostics.Process.GetCurrentProcess().Kill();
				}
			}
		}
	}
}
