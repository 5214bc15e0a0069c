/*
 * Switches the control between numbered views 1 to 10 and also handles bucket statistics, the
 * license check at load, and support, help, website and registration actions. A navigation label
 * click in OnNavButtonClick becomes a view number for ShowView. ShowView hides every panel, shows
 * the one for that view, and for view 7 resets modeComboBox and may run OnStepSelectionChanged.
 * The methods share currentView, lastModeIndex and the license field.
 * Options.AppEnvironment.F9XwIJnus() gates step selection, views above 5, filtering and the
 * registration details. Wherever code sets modeComboBox.SelectedIndex itself, it first detaches
 * OnStepSelectionChanged so the handler does not run again.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using CalleDor.Controls;


namespace CalleDor._
{
    using Strings = StringTable.StringTable;
	public partial class Mainf : UserControl
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void ShowBucketStats(bool isZoom, _5.Stake st, ComboBox.ObjectCollection cbPlayers, 
		                bool isAllDates, bool isCashGame, bool isTourn, string siteName, bool isCurrentUser, DateTime dtStart, DateTime dtEnd)
		{
		    // handsGrid.Tag must hold a list of label arrays, each with at least two labels,
		    // because every pass of the loop below rewrites entries 0 and 1.
		    var lst = handsGrid.Tag as List<Label[]>;
            Logger.Log(Strings.Get(25620));
            // The bucket count is the number of combo items minus one, since combo index 0 is not
            // a step.
            List<BlockingCollection<IHM2PlayerHand>> buckets = PokerHandRules.PlayerStats.SplitHandsIntoBuckets(modeComboBox.Items.Count - 1, isAllDates, isCashGame, isCurrentUser, dtStart, dtEnd, siteName, st);
		    var loopCount = 1;
		    foreach (var bucket in buckets)
		    {
	            // The status suffix repeats in a cycle of three: loopCount 1 gives string 25768, 2
	            // gives 25760, 3 gives 25750, and 4 starts again at 25768.
	            _5.UCStep1New.Instance.ShowStatus(Strings.Get(25682) + (loopCount % 3 == 1 ? Strings.Get(25768) : (loopCount % 3 == 2 ? Strings.Get(25760) : (loopCount % 3 == 0 ? Strings.Get(25750) : ""))));
		        // Empty buckets skip the statistics and the save, but the labels below are still
		        // reset and loopCount still advances, so bucket numbering stays aligned with the
		        // list position.
		        if (bucket.Count > 0)
		        {
		            var stat = new PokerStatistics2.PlayerHandStatistics(bucket);
		            float handCount = stat.HandCount();
		            float avgWon = stat.AverageNetAmountWon();
		            float bbWinRate = stat.BigBlindWinRatePercent();
		            // The rate methods are multiplied by 100 to turn them into percentages; the
		            // hand count, average and big blind rate are used as returned.
		            float vpip = stat.VpipRate() * 100;
		            float pfr = stat.PfrRate() * 100;
		            float threeBet = stat.ThreeBetRate() * 100;
		            float flopWin = stat.FlopWinRate() * 100;
		            float postflopAggression = stat.PostflopAggressionRate() * 100;

		            // The culture is switched before the record is built and saved, so the save
		            // runs under that culture.
		            Busy.LocaleSwitcher.ApplyEnglishCulture();
		            var genInfo = new HandInfo(loopCount, avgWon, bbWinRate, postflopAggression, flopWin, new List<PokerHandRules.PlayerStats>());
		            // The float hand count is cast to int for Priority, which drops any fraction.
		            genInfo.Priority = (int)handCount;
		            HandInfo.SaveHand(genInfo, isAllDates, st);

		            _5.UCStep1New.Instance.RefreshStepGrid(false, 7);
		        }

		        foreach (var handType in lst)
		        {
		            handType[0].Text = Strings.Get(25876);
		            handType[1].Text = Strings.Get(25882);
		            handType[1].ForeColor = System.Drawing.Color.Black;
		        }
		        detailGrid.Hide();
		        handsGrid.Refresh();
		        loopCount++;
		    }
		}

        private void OnStepSelectionChanged(object sender, EventArgs e)
        {
            // When the flag is false, the selection is put back to the last accepted index and a
            // dialog is shown instead of the step.
            if (!Options.AppEnvironment.F9XwIJnus())
            {
                // The handler is detached while SelectedIndex is reset, so the reset does not
                // raise this handler again.
                modeComboBox.SelectedIndexChanged -= OnStepSelectionChanged;
                // lastModeIndex holds the last accepted index, which is restored here and updated in
                // the else branch.
                modeComboBox.SelectedIndex = lastModeIndex;
                modeComboBox.SelectedIndexChanged += OnStepSelectionChanged;
                var dialog = new Ui.Dialogs.AboutDialog();
                dialog.ShowDialog();
            }
            else
            {
                handsGrid.Refresh();
                lastModeIndex = modeComboBox.SelectedIndex;
                // A non-zero index shows and refreshes the hands grid and logs the formatted step
                // name; index 0 hides both grids.
                if (modeComboBox.SelectedIndex != 0)
                {
                    handsGrid.Show();
                    RefreshStepView();
                    var stepName = FormatStepName(modeComboBox.SelectedIndex);
                    SaveLog(null, stepName, 7, modeComboBox.SelectedIndex);
                }
                else
                {
                    // Index 0 uses entry 6 of BuildInfoLines(), which is the same entry ShowView uses
                    // for view 7 (view - 1).
                    SaveLog(null, BuildInfoLines()[6], 7, modeComboBox.SelectedIndex);
                    handsGrid.Hide();
                    detailGrid.Hide();
                }
            }
        }

        internal static string FormatStepName(int stepIndex)
        {
            // The step number is placed between two table strings, so index 3 gives string 25908,
            // then "3", then string 25998.
            return Strings.Get(25908) + stepIndex + Strings.Get(25998);
        }

        private void OnContactSupportClick(object sender, EventArgs e)
        {
            if (supportMailForm.ShowDialog() == DialogResult.OK)
            {
                var p = new Process();
                string mailFormat = Strings.Get(26088);
                // These five values fill the placeholders of format string 26088; three of them
                // append the name, mail and message typed into supportMailForm.
                object[] array = { Strings.Get(26190), Strings.Get(26244), Strings.Get(26316) + supportMailForm.nameTextBox.Text, Strings.Get(26334) + supportMailForm.mailTextBox.Text, Strings.Get(26352) + supportMailForm.messageTextBox.Text };
                string target = string.Format(mailFormat, array);
                p.StartInfo.FileName = target;
				// UseShellExecute lets the operating system choose what opens the formatted
				// target.
				p.StartInfo.UseShellExecute = true;
				p.Start();
			}
		}

        private void CheckLicenseOnLoad(object sender, EventArgs e)
        {
			try
			{
                var hasRegisteredUser = false;

                // A license file counts as registered if any license in it has a non-null
                // Username; only then is lvi passed to validation and to the registration form.
                if (File.Exists(Options.AppEnvironment.tgoD56ZE4 + Strings.Get(26374)))
                {
                    var myLicenseFile = new DeployLX.Licensing.v4.LicenseFile(Options.AppEnvironment.tgoD56ZE4 + Strings.Get(26416));
                    foreach (DeployLX.Licensing.v4.SecureLicense lic in myLicenseFile.Licenses)
                    {
                        if (lic.Username != null)
                        {
                            hasRegisteredUser = true;
                            break;
                        }
                    }
                }

				try
				{
					// Validation runs first only if no license is held yet. After the registration
					// form closes, validation runs again so license reflects anything entered in
					// the form.
					if (license == null)
						license = DeployLX.Licensing.v4.SecureLicenseManager.Validate(cim, cim.GetType(), hasRegisteredUser ? lvi : null);

                    license.ShowRegistrationForm(cim, cim.GetType(), hasRegisteredUser ? lvi : null);
                    license = DeployLX.Licensing.v4.SecureLicenseManager.Validate(cim, cim.GetType(), hasRegisteredUser ? lvi : null);
                    // Both flags are set from the LicenseId prefix: the first is set when the id
                    // does not start with string 26458, the second when it starts with string
                    // 26468.
                    Options.AppEnvironment.cKtFy7S77(!license.LicenseId.StartsWith(Strings.Get(26458)));
                    Options.AppEnvironment.HaRl48mov(license.LicenseId.StartsWith(Strings.Get(26468)));
				}
				catch (Exception)
				{
				}

				// The inner catch swallows validation failures, so these two refresh calls still
				// run. The outer catch swallows file errors and any error from these calls.
				NuHGJ03nD();
				gLpJbvERUF.RefreshRegistrationState();
			}
			catch (Exception)
			{
			}
        }


        private void ShowView(int view, bool afterChange, bool arguRefresh)
		{
			// CancelAsync only asks the worker to stop; ShowView goes on without waiting for it.
			if (mainWorker.IsBusy)
				mainWorker.CancelAsync();

            // Views above 5 need F9XwIJnus to be true. Otherwise only a dialog is shown and the
            // shown panels and currentView stay unchanged.
            if (view > 5 && !Options.AppEnvironment.F9XwIJnus())
            {
                nl3Jpgt2pN.ShowDialog();
            }
            else
            {
                // Choosing the current view again does not rebuild the layout. View 5 reloads its
                // hands, view 9 reopens its filter dialog, and any other view does nothing.
                if (view == currentView)
                {
                    if (view == 5)
                    {
                        gridPanel.RefreshHands();
                    }
                    else if (view == 9)
                    {
                        handHistoryPanel.ShowFilterDialog();
                    }
                }
                else
                {
                    toolTip.Hide(this);
                    // Layout is suspended while every panel is hidden and the target one shown.
                    // The matching ResumeLayout calls come after the view 7 setup.
                    SuspendLayout();
                    statPreviewPanel.SuspendLayout();
                    SetPanelsVisible(false);
                    statPreviewPanel.Hide();
                    previewListControl.Hide();
                    gLpJbvERUF.Hide();
                    gridPanel.Hide();
                    handHistoryPanel.Hide();
                    statsPanel.Hide();
                    step8Control.Hide();
                    stakeHistoryPanel.Hide();
                    sessionController.Hide();
                    // advicePanel stays visible only for views outside 1 to 6, 8 and 9, so for
                    // view 7, view 10 or any other number.
                    advicePanel.Visible = !(view == 1 || view == 2 || view == 3 || view == 4 || view == 5 || view == 6 || view == 8 || view == 9);
                    stakeLabel.Visible = view != 7;
                    dataLabel.Visible = view != 7;
                    statusLabel.Visible = view != 7;
					if (view == 1)
					{
						// IsDetailView decides which of the two controls view 1 shows.
						if (IsDetailView)
						{
							gLpJbvERUF.BringToFront();
							gLpJbvERUF.Show();
						}
						else
						{
							sessionController.BringToFront();
							sessionController.Show();
						}
					}

                    SetPanelsVisible(false);
                    if (view == 3)
                    {
                        statPreviewPanel.BringToFront();
                        statPreviewPanel.Show();
                    }
                    else
                    {
                        statPreviewPanel.Hide();
                    }
                    if (view == 2)
                    {
                        previewListControl.BringToFront();
                        previewListControl.Show();
                    }
                    else
                    {
                        previewListControl.Hide();
                    }
                    if (view == 9)
                    {
                        handHistoryPanel.BringToFront();
                        handHistoryPanel.Show();
                    }
                    else
                    {
                        handHistoryPanel.Hide();
                    }

                    if (view == 5)
                    {
                        gridPanel.BringToFront();
                        gridPanel.Show();
                        // The grid reloads only when neither vreJIimWts nor afterChange is set.
                        // DoEvents first lets the grid paint before the reload starts.
                        if (!(vreJIimWts || afterChange))
                        {
                            Application.DoEvents();
                            gridPanel.RefreshHands();
                        }
                    }
                    else
                    {
                        gridPanel.Hide();
                    }
                    if (view == 6)
                    {
                        statsPanel.BringToFront();
                        statsPanel.Show();
                    }
                    else
                    {
                        statsPanel.Hide();
                    }

                    if (view == 8)
                    {
                        step8Control.BringToFront();
                        step8Control.Show();
                    }
                    else
                    {
                        step8Control.Hide();
                    }

                    if (view == 4)
                    {
                        stakeHistoryPanel.BringToFront();
                        stakeHistoryPanel.Show();
                        Application.DoEvents();
                        // Like view 5, the analysis refresh is skipped when nQtJxwVnDn or
                        // afterChange is set. Here DoEvents runs whether or not the refresh runs.
                        if (!(nQtJxwVnDn || afterChange))
                        {
                            stakeHistoryPanel.RefreshAnalysis();
                        }
                    }
                    else
                    {
                        stakeHistoryPanel.Hide();
                    }
                    sessionLabel.Visible = view == 10;
                    playerLabel.Visible = Options.AppEnvironment.F9XwIJnus() && view == 10;
                    handLabel.Visible = view == 1 && Options.AppEnvironment.F9XwIJnus();
                    modeComboBox.Visible = view == 7;
                    step4Panel.Hide();
                    detailGrid.Hide();
                    if (view == 7)
                    {
                        // Setting SelectedIndex to 0 raises the step handler only if it is
                        // attached; RunFilter detaches it before navigating here.
                        modeComboBox.SelectedIndex = 0;
                        step4Panel.BringToFront();
                        step4Panel.Show();
                        // With arguRefresh set, a programmatic call does not run the step handler
                        // and does not call SaveLog below.
                        if (!arguRefresh)
                        {
                            OnStepSelectionChanged(modeComboBox, null);
                        }
                    }
                    ResumeLayout(true);
                    statPreviewPanel.ResumeLayout(true);
                    if (view == 7)
                    {
                        if (!arguRefresh)
                        {
                            // BuildInfoLines() is indexed by view - 1, so view must be at least 1.
                            SaveLog(null, BuildInfoLines()[view - 1], 7, modeComboBox.SelectedIndex);
                        }
                    }
                    else
                    {
                        if (!(view == 1 || view == 2 || view == 3 || view == 4 || view == 5 || view == 6 || view == 8 || view == 9))
                        {
                            SaveLog(null, BuildInfoLines()[view - 1], view >= 8 ? view - 1 : view, -1);
                        }
                    }
                    UpdateTitle(view);
                    if (view == 9)
                    {
						Application.DoEvents();
                        // The dialog result is kept in filterDialogResult every time view 9 is
                        // opened from another view.
                        filterDialogResult = handHistoryPanel.ShowFilterDialog();
                    }
                    step1Button.Visible = view == 1;
                    step3Button.Visible = view == 1;
                    db.Visible = view == 1;
                    Application.DoEvents();
                    // currentView changes only after the new view is fully shown, so the same-view
                    // check above still compares against the old view during the switch.
                    currentView = view;
                    BringButtonsToFront();
                    AlignButtonsToBottom(view);
                }
			}
		}

        private void UpdateTitle(int view)
        {
            // Like the SaveLog calls, the title uses BuildInfoLines() at view - 1, so view 4 reads
            // entry 3.
            this.genMessageLabel.Text = BuildInfoLines()[view - 1];
        }

        private void OnOpenWebsiteClick(object sender, EventArgs e)
        {
            Process.Start(Options.AppEnvironment.tgoD56ZE4 + Strings.Get(26478));
        }

        private void OnOpenHelpClick(object sender, EventArgs e)
        {
            try
            {
                Process.Start(Options.AppEnvironment.tgoD56ZE4 + Strings.Get(26562));
            }
            catch
            {
                MessageBox.Show(Strings.Get(26646) + Options.AppEnvironment.tgoD56ZE4 + Strings.Get(26694));
            }
        }

        private void OnShowAboutClick(object sender, EventArgs e)
        {
            var browserForm = new BrowserHost.BrowserForm();
            browserForm.Size = new System.Drawing.Size(680, 640);
            int primaryScreenWidth = Screen.PrimaryScreen.Bounds.Width;
            int primaryScreenHeight = Screen.PrimaryScreen.Bounds.Height;
            // The form is centred on the primary screen. For a 1920 by 1080 screen, the 680 by 640
            // form goes to ((1920 - 680) / 2, (1080 - 640) / 2) = (620, 220).
            int posX = primaryScreenWidth - browserForm.Width;
            int posY = primaryScreenHeight - browserForm.Height;
            browserForm.Location = new System.Drawing.Point(posX / 2, posY / 2);
            // TopMost is set only while the form is shown and filled, then cleared, so it opens in
            // front without staying above other windows.
            browserForm.TopMost = true;
            browserForm.Show();
            browserForm.ShowResults(ACTarea, Hrstarea, false);
            SaveLog(Hrstarea, ACTarea, 0, 0);
            browserForm.TopMost = false;
        }

        private void SetPanelsVisible(bool visible)
        {
            // All eight pictures and buttons are switched together; ShowView calls this with false
            // to hide them on every view change.
            step9LockedPicture.Visible = visible;
            step7LockedPicture.Visible = visible;
            step5LockedPicture.Visible = visible;
            step4LockedPicture.Visible = visible;
            step3UnlockedPicture.Visible = visible;
            infoPicture.Visible = visible;
            closePicture.Visible = visible;
            lockMenuButton.Visible = visible;
        }

        private void OnNoOpClick(object sender, EventArgs e)
        {
        }

        private void OnNavButtonClick(object sender, EventArgs e)
        {
            var button = sender as HoverLabelButton;
            // The view number is the label's position in this array plus one. stepEightLabel is
            // seventh, so it opens view 7, and stepSevenLabel opens view 8.
            var viewIndex = Array.IndexOf(new Control[] { stepOneLabel, stepTwoLabel, stepThreeLabel, stepFourLabel, stepFiveLabel, stepSixLabel, stepEightLabel, stepSevenLabel, stepNineLabel, summaryLabel }, button) + 1;
            // Toggle states and the registration refresh change only for labels that allow hover.
            // The view is shown either way.
            if (button.AllowHover)
            {
                stepOneLabel.SetToggled(button.Equals(stepOneLabel));
                stepTwoLabel.SetToggled(button.Equals(stepTwoLabel));
                stepThreeLabel.SetToggled(button.Equals(stepThreeLabel));
                stepFourLabel.SetToggled(button.Equals(stepFourLabel));

                stepFiveLabel.SetToggled(button.Equals(stepFiveLabel));
                stepSixLabel.SetToggled(button.Equals(stepSixLabel));

                stepEightLabel.SetToggled(button.Equals(stepEightLabel));
                stepSevenLabel.SetToggled(button.Equals(stepSevenLabel));
                stepNineLabel.SetToggled(button.Equals(stepNineLabel));
                summaryLabel.SetToggled(button.Equals(summaryLabel));
				NuHGJ03nD();
                gLpJbvERUF.RefreshRegistrationState();
            }
			// A null EventArgs means a call from code, such as RunFilter. It is passed as
			// arguRefresh, so view 7 skips the step handler and its SaveLog.
			ShowView(viewIndex, false, e == null);
        }

        internal void OnPageChanged(int page, bool refresh)
        {
        }

        private void OnHelpTopicClick(object sender, EventArgs e)
        {
            OpenItem(buttonTargets[2]);
        }

        private void OnOpenTopicClick(object sender, EventArgs e)
        {
            var topic = Strings.Get(26778);
            OpenItem(topic);
        }

        private void OnFilterListSelected(object sender, EventArgs e)
        {
            var listbox = sender as ListBox;
            // Nothing runs when the list has no selection (index -1). Otherwise the selected
            // item's text becomes the filter.
            if (listbox.SelectedIndex >= 0)
            {
                RunFilter(listbox.Text);
            }
        }

        public void RunFilter(string filterTxt)
        {
            if (Options.AppEnvironment.F9XwIJnus())
            {
                // The handler is detached while stepEightLabel opens view 7, so the index reset to
                // 0 there does not run the step handler. The filter text is applied after the
                // handler is attached again.
                modeComboBox.SelectedIndexChanged -= OnStepSelectionChanged;
                OnNavButtonClick(stepEightLabel, null);
                modeComboBox.SelectedIndexChanged += OnStepSelectionChanged;

                modeComboBox.Text = filterTxt;
            }
            else
            {
                var dialog = new Ui.Dialogs.AboutDialog();
                dialog.ShowDialog();
            }
        }

        private void OnRefreshClick(object sender, EventArgs e)
        {
            RefreshStepView();
        }

        private void OnLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(Strings.Get(26924), Strings.Get(26952));
        }

        private void OnRegisterClick(object sender, EventArgs e)
        {
            ShowRegistrationDetails();
        }

        internal void ShowRegistrationDetails()
        {
            if (!Options.AppEnvironment.F9XwIJnus()) return;

            // The licensee and serial are read from license, and the serial's checksum is computed
            // locally. All three are joined with table strings into the address the viewer opens.
            string licensee = ((StringDictionary)license.RegistrationInfo)[Strings.Get(27102)];
            string serial = license.SerialNumber;
            string checksum = RemoteChecksum.ChecksumBuilder.ComputeChecksum(serial);

            // Each call creates a new viewer and replaces the one held in textViewer.
            textViewer = new BrowserHost.BrowserForm();
            textViewer.Size = new System.Drawing.Size(848, 523);
            textViewer.NavigateTo(Strings.Get(27116) + licensee + Strings.Get(27238) + serial + Strings.Get(27258) + checksum);
            textViewer.Show();
        }

        public string GetRegisteredSerial()
        {
            try
            {
                // Returns null when the flag is false, and also when reading the serial throws,
                // for example while license is still null.
                if (Options.AppEnvironment.F9XwIJnus())
                {
                    return license.SerialNumber;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        public string GetRegisteredMail()
        {
            try
            {
                if (Options.AppEnvironment.F9XwIJnus())
                {
                    // The mail is read from RegistrationInfo as a StringDictionary under key
                    // string 27274. Any exception during the read returns null.
                    return ((StringDictionary)license.RegistrationInfo)[Strings.Get(27274)];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
	}
}
