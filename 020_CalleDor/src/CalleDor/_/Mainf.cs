/*
 * Sets up and drives a WinForms user control that leads the user through numbered step labels. It
 * checks the license through DeployLX to decide which steps and features are available, and it
 * opens links in browser windows. InitializeLeakBuster is the startup path: it runs presets, sets
 * up labels and grid headers, validates the license, sets the edition flags in AppEnvironment,
 * unlocks steps through FreeDBAccessBlock, loads history and charts, then starts splashWorker and
 * startupWorker. The splash thread keeps its wait form open while the showSplash field is true.
 * CalculateAggressionLevel and GetMultiplierIndex are static computations, GetPlayerIDQuery reads
 * rows from Postgres, and RemoteVariables picks how a URL is opened.
 */
#pragma warning disable 1591

namespace CalleDor._
{
    using System;
    using ErrorReporting;
	using DeployLX.Licensing.v4;
	using Options;
	using StringTable;
	using Localization;
	using Components.Design;
	using Busy;
	using HandHistory;
	using PeriodSelection.Data;
	using Dashboard.Views;
	using App.Forms;
	using App.ColumnGrid;
	using App.Cleanup;
	using PokerStatistics;
	using Overlays;
	using BrowserHost;
	using ConfigEditor;
	using StartupDiagnostics;
	using Npgsql;
	using ExportOptions;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
  using System.Runtime.CompilerServices;
  using CalleDor._5;


	public partial class Mainf : System.Windows.Forms.UserControl
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
		public void InitializePlayer(string PlayerIDQueryString, bool IsAnOptimizedPlayer)
        {


            // The filter is the player ID text placed as-is between two StringTable entries, and
            // it is set before the stats are shown with the optimized flag passed through.
            AppEnvironment.SetPlayerFilter(StringTable.Get(22914) + PlayerIDQueryString + StringTable.Get(22920));

            AppEnvironment.ShowPlayerStats(IsAnOptimizedPlayer);

            return;
        }
//------------------------------------------------------------
        #region presets
        [MethodImpl(MethodImplOptions.NoInlining)]
        void presets()
        {
            // presets runs at the top of InitializeLeakBuster before the design-mode check, so
            // both cleanup calls run even when the rest of initialization is skipped.
            TrialCleanup.RemoveStaleFlags();
            TrialCleanup.RemoveStaleMarkers();
        }
        #endregion

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void InitializeLeakBuster()
		{

			presets();

			// Initialization goes on only when IsDesignModeEnabled returns true for this control;
			// otherwise neither worker is started and startupState is left unchanged.
			if (ComponentDesignState.IsDesignModeEnabled(this) == false)
			{ return; }
			startupState = StringTable.Get(22926);
			try
			{
			// English culture is applied for the setup below and RestoreUserLocale puts the user's
			// locale back near the end; an exception in between goes to the outer catch and skips
			// the restore.
			LocaleSwitcher.CacheUserLocale();
			LocaleSwitcher.ApplyEnglishCulture();
			this.DoubleBuffered = true;
			MainControlRegistry.Current = this;
			// This static switch turns off the cross-thread access check for every control, so the
			// background workers below can touch controls without the InvalidOperationException
			// that check raises.
			Control.CheckForIllegalCrossThreadCalls = false;

			stepLinkButton.Tag = "";
			tbChanceToCloseActionMarker.Tag = "";

            // The panel sits 5 pixels right of and below btnUpdate's top-left corner with the same
            // width; a button at (100, 40) puts it at (105, 45).
            panel_ABC.Top = btnUpdate.Top + 5;
            panel_ABC.Left = btnUpdate.Left + 5;
            panel_ABC.Width = btnUpdate.Width;

            // Each step label gets two StringTable lines joined by a newline.
            stepOneLabel.Text = StringTable.Get(22970) + Environment.NewLine + StringTable.Get(22986);
			stepTwoLabel.Text = StringTable.Get(23004) + Environment.NewLine + StringTable.Get(23020);
			stepThreeLabel.Text = StringTable.Get(23050) + Environment.NewLine + StringTable.Get(23066);

			stepFourLabel.Text = StringTable.Get(23090) + Environment.NewLine + StringTable.Get(23106);
			stepFiveLabel.Text = StringTable.Get(23130) + Environment.NewLine + StringTable.Get(23146);
			stepSixLabel.Text = StringTable.Get(23180) + Environment.NewLine + StringTable.Get(23196);
			stepEightLabel.Text = StringTable.Get(23214) + Environment.NewLine + StringTable.Get(23230);
			stepSevenLabel.Text = StringTable.Get(23252) + Environment.NewLine + StringTable.Get(23268);

			stepNineLabel.Text = StringTable.Get(23300) + Environment.NewLine + StringTable.Get(23316);
			summaryLabel.Text = StringTable.Get(23342) + Environment.NewLine + StringTable.Get(23360);

			// Header text is centered for columns 0 to 3, column 8 and one column looked up by
			// name.
			dgV_2_HUDs.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dgV_2_HUDs.Columns[1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dgV_2_HUDs.Columns[2].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dgV_2_HUDs.Columns[3].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dgV_2_HUDs.Columns[8].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dgV_2_HUDs.Columns[StringTable.Get(23374)].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

			// Only direct children of panel2 are walked, so labels nested inside child containers
			// keep their back color.
			foreach (Control c in panel2.Controls){
			if (c is System.Windows.Forms.Label){((System.Windows.Forms.Label)c).BackColor = Color.Transparent;
			                                  }
										                }

			txAdvice.BackColor = Color.Transparent;
			lblInitiatingPlayerName.BackColor = Color.Transparent;


			stepOneLabel.SetSelected(true);

		    // Each of the first eight entries has its format placeholder filled with a newline,
		    // then a marker string removed. The writes go through BuildInfoLines' result, so they
		    // last only if it returns the same array on each call, and it needs at least eight
		    // entries or the outer catch takes over.
		    for (int i = 0; i < 8; i++)
			BuildInfoLines()[i] = string.Format(BuildInfoLines()[i], Environment.NewLine);

			for (int i = 0; i < 8; i++)
			BuildInfoLines()[i] = BuildInfoLines()[i].Replace(StringTable.Get(23386), "");


			lblInitiatingPlayerName.Text = BuildInfoLines()[0];

			AppEnvironment.NoMoreGitHUD = false;
			AppEnvironment.ShowErrorInStep5 = false;

			// Pending paint and input messages run here so the label changes show before the
			// license check blocks.
			Application.DoEvents();

			try
			{
			// validate_again becomes true only when the license file exists and holds at least one
			// license with a non-null Username; any error reading it is swallowed and leaves it
			// false.
			bool validate_again=false;
				try { if (File.Exists(AppEnvironment.DataFolder + (StringTable.Get(23418)))){
					LicenseFile TEMPL = new LicenseFile(AppEnvironment.DataFolder + StringTable.Get(23460));
					foreach (SecureLicense slic in TEMPL.Licenses){
						if (slic.Username!=null){
												validate_again=true;
												break;
						                         }
					                         }
					                    }
					                }
				catch (Exception exc) {};

				// The search path is always added, but validationInfo is passed to Validate only
				// when validate_again is true; otherwise null asks for default validation.
				validationInfo.AddSearchPath(AppEnvironment.DataFolder + StringTable.Get(23502));
				license = DeployLX.Licensing.v4.SecureLicenseManager.Validate(licensedComponent, licensedComponent.GetType(),
				validate_again == true ? validationInfo : null);

				// Edition flags come from LicenseId prefixes: full unless it starts with one
				// prefix, pro and trial when it starts with two others. If validation throws, the
				// three flags keep whatever values they had.
				AppEnvironment.SetFullVersion(!license.LicenseId.StartsWith(StringTable.Get(23522)));
				AppEnvironment.SetProEdition(license.LicenseId.StartsWith(StringTable.Get(23532)));
				AppEnvironment.SetTrialEdition(license.LicenseId.StartsWith(StringTable.Get(23542)));

				} catch (Exception exc){
				}

				// The click handler is run directly with null sender and args, so it must cope
				// with both being null.
				OnPlaceholderClick(null, null);

				Logger.Log(AppEnvironment.IsFullVersion().ToString() + 
				StringTable.Get(23552) + AppEnvironment.IsExpired().ToString());



				// This comes after the edition flags are set because it reads IsFullVersion to
				// decide which steps are available.
				FreeDBAccessBlock(); 
				VersionTracker.RefreshRegistrationState();

				handLabel.Visible = AppEnvironment.IsFullVersion();
				// Database settings load only for a full edition that has not expired.
				if (AppEnvironment.IsFullVersion()
					&& !AppEnvironment.IsExpired())
				{
				
                       LoadDatabaseConfig();
                        
				}

				HandSummary.Initialize();
				Logger.Log(StringTable.Get(23558));
				LHfile = AppEnvironment.DataFolder + StringTable.Get(23586);

                StatisticsPanel.Instance.ClearDisplay();
				StatsPanel.Instance.Results.SetGrids(true, StatisticsPanel.Instance.Results.mainGrid);
				ReloadHistoryFromFile();

				objUCSummary.InitializeChart();
                handsChart.Reset();
                stakesChart.InitializeChart();
                positionsChart.Clear();
                // The handler is detached while the index is set to 0 so OnDataTypeChanged does
                // not fire during setup. The later Is6Max assignment runs with it attached.
                cbStep7DataType.SelectedIndexChanged -= new System.EventHandler(this.OnDataTypeChanged);
                cbStep7DataType.SelectedIndex = 0;
                cbStep7DataType.SelectedIndexChanged += new System.EventHandler(this.OnDataTypeChanged);

				RuntimeState.Records = new ExportOptionsDialog[] {MainFormCmd, StatisticsPanel.Instance.GetOptions() };
				
				// RunWorkerAsync throws InvalidOperationException on a busy worker, hence the
				// IsBusy guard; false becomes the wait form's title argument.
				if (!splashWorker.IsBusy)
				{
				splashWorker.RunWorkerAsync(false);
				}

				Logger.Log(StringTable.Get(23616));

				BuildStepLayout();

				LocaleSwitcher.RestoreUserLocale();

			VersionTracker.Init();
			VersionTracker.UpdateRegButton();

			// Index 0 for six-max tables, 1 otherwise.
			cbStep7DataType.SelectedIndex = UCStep1New.Instance.Is6Max ? 0 : 1;
			StakeHistoryPanel.Instance.SyncGameType();
			GridPanel.Instance.SyncTableSize();

			} catch (Exception e)
			{
			// Any setup failure is reported here, and startupWorker is still started after it
			// because that call sits outside the try.
			ErrorReporter.Report(e, StringTable.Get(23652));
			}

			startupWorker.RunWorkerAsync();

			return;//OK
		 }
//------------------------------------------------------------
		[MethodImpl(MethodImplOptions.NoInlining)]
		public int RegisterFix(ref string validationError, ref string mail, ref string serial, bool silent, bool resetCache)
		{
		   // Returns 2 or 1 from LicenseId prefixes, checked in that order, and 0 when neither
		   // matches or validation throws; validationError is set only on failure.
		   try
				{
				// Clears the license manager's cache so the next Validate checks again.
				if(resetCache)
				DeployLX.Licensing.v4.SecureLicenseManager.ResetCache();

				LicenseValidationRequestInfo info = null;
				// silent sets DontShowForms so validation opens no forms; otherwise null info
				// keeps default behavior.
				if(silent)
				{
				info = new LicenseValidationRequestInfo();
				info.DontShowForms = true;
				}

				SecureLicense lic = DeployLX.Licensing.v4.SecureLicenseManager.Validate(licensedComponent, null, info);

				// A missing registration key is swallowed here and leaves mail and serial as they
				// were; the license checks below still run.
				try {
				mail = lic.RegistrationInfo[StringTable.Get(23696)];
				serial = lic.SerialNumber;
				} catch (Exception e) { };

				if (lic.LicenseId.StartsWith(StringTable.Get(23710))) 
				{return 2;
				}

				if (lic.LicenseId.StartsWith(StringTable.Get(23720))) 
				{return 1;
				}

				} catch (Exception e) { validationError = e.ToString(); }
				return 0;
		}
		//------------------------------------------------------------
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void FreeDBAccessBlock()
		{


				// Steps one to five are always available and the other five only in the full
				// version. All ten are enabled either way, so availability, not Enabled, carries
				// the edition gate.
				stepOneLabel.SetAvailable(true);
				stepTwoLabel.SetAvailable(true);
				stepThreeLabel.SetAvailable(true);
				stepFourLabel.SetAvailable(true);
				stepFiveLabel.SetAvailable(true);

				stepSixLabel.SetAvailable(AppEnvironment.IsFullVersion());
				stepEightLabel.SetAvailable(AppEnvironment.IsFullVersion());
				stepSevenLabel.SetAvailable(AppEnvironment.IsFullVersion());
				stepNineLabel.SetAvailable(AppEnvironment.IsFullVersion());
				summaryLabel.SetAvailable(AppEnvironment.IsFullVersion());

				stepOneLabel.Enabled = true;
				stepTwoLabel.Enabled = true;
				stepThreeLabel.Enabled = true;
				stepFourLabel.Enabled = true;
				stepFiveLabel.Enabled = true;

				stepSixLabel.Enabled = true;
				stepEightLabel.Enabled = true;
				stepSevenLabel.Enabled = true;
				stepNineLabel.Enabled = true;
				summaryLabel.Enabled = true;

				return;//OK
		}//ok
		//------------------------------------------------------------
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal bool SaveLog(string HtmlDesc, string HandHistory, int Style, int StatIndex)
		{
			// HtmlDesc wins when given. Otherwise Style 7 with StatIndex 0 uses a fixed text,
			// Style 7 with a positive index embeds the index, and any other case, including a
			// negative index, embeds Style; Style 3 yields a text holding 3.
			string headerDesc = "";

			if(HtmlDesc != null)
			{
			headerDesc = HtmlDesc;
			}
			else
			{
					if ((Style == 7) && (StatIndex >= 0))
					{
						if(StatIndex == 0)
						{
						headerDesc = StringTable.Get(23730);
						}
						else
						{
						headerDesc = StringTable.Get(23826) + StatIndex + StringTable.Get(23918);
						}
					} else
					headerDesc = StringTable.Get(23930) + Style + StringTable.Get(24016);
			}

			// Header and history are kept in fields and shown on separate lines; the method always
			// returns true.
			ACTarea = HandHistory;
			Hrstarea = headerDesc;
			txAdvice.Text = headerDesc + Environment.NewLine + HandHistory;
			return true;
		}
		//------------------------------------------------------------
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal List<string> GetParticipantsFromDB() {
		
			// Names come from modeComboBox, skipping item 0, so zero or one item gives an empty
			// list.
			List<string> playersInTheTable = new List<string>();

			for (int i = 1; i < modeComboBox.Items.Count; i++){ 
			playersInTheTable.Add(modeComboBox.Items[i].ToString());}

			return playersInTheTable;
		}
		//------------------------------------------------------------
		[MethodImpl(MethodImplOptions.NoInlining)]
		private string GetMyHMsettings()//ok
		{
		// When the settings file is missing, one substring of the path is swapped to try a second
		// file. Any exception, such as that file also missing, returns null.
		try{
			 string path = 
			 AppEnvironment.DataFolder + StringTable.Get(24028);


			if (!File.Exists(path)) path = path.Replace
			(StringTable.Get(24088), 
			 StringTable.Get(24106));

			string settings = File.ReadAllText(path);

			return Localizer.ExtractBetween(settings, StringTable.Get(24124), StringTable.Get(24192), false);   
		}
			catch { return null;}
			 
		}
//------------------------------------------------------------
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnSettingsClick(object sender, EventArgs e)
		{
		  // The dialog's state text is shown only when it closes with OK.
		  settingsDialog = new SettingsForm();
		  if (settingsDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
          {System.Windows.Forms.MessageBox.Show(settingsDialog.StateText());
          }
		}
		//------------------------------------------------------------
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void splashWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs args)//ok
		{
			// Runs on the worker thread; the wait form is centered over the control, so an 800x600
			// control and 200x100 form give an offset of (300, 250).
			WaitForm ss = new WaitForm(false);
			Point middle = PointToScreen(this.Location);
			ss.Location = new System.Drawing.Point(middle.X + this.Width / 2 - ss.Width / 2, middle.Y + this.Height / 2 - ss.Height / 2);
			ss.SetTitle((bool)args.Argument);
			ss.Show();
			ss.Location = new System.Drawing.Point(middle.X + this.Width / 2 - ss.Width / 2, middle.Y + this.Height / 2 - ss.Height / 2);
			// The loop pumps messages so the form paints, and spins until other code clears
			// showSplash; only then does the form close.
			while (showSplash){System.Windows.Forms.Application.DoEvents();}
			ss.Close();
		}
		//------------------------------------------------------------
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string InitHMDB()
		{
			// Returns the connection string from AppEnvironment unchanged.
			string returnStr = "";
			returnStr = AppEnvironment.ConnectionString;
			return returnStr;
		}
		//------------------------------------------------------------
		//------------------------------------------------------------
		[MethodImpl(MethodImplOptions.NoInlining)]
		public List<string> GetPlayerIDQuery(string playerID)
		{
            LoadDatabaseConfig();
			PostgresDatabase loc = new PostgresDatabase();
			// playerID is appended directly to the query text; each row adds one named column's
			// value as a string.
			string queryString = StringTable.Get(24216) + playerID;

			NpgsqlDataReader ndr = loc.OpenReader(queryString);

			List<string> playersInTheTable = new List<string>();
			while (ndr.Read())
			{playersInTheTable.Add(ndr[StringTable.Get(24322)].ToString());}
			// The reader is closed before the connection.
			ndr.Close();
			loc.CloseConnection();
			return playersInTheTable;
		}
		//------------------------------------------------------------
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void LoadDatabaseConfig()
		{
		}
		//------------------------------------------------------------
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static float CalculateAggressionLevel(float myFoldedToCBet, float villainFoldedToCBet, float prevStreetAggLevel, int currentStreetActionCount, 
			float currentStreetAggLevel, float oAggLevel, float oFoldedToCBetLevel)
		{float adjAggrLevel = currentStreetAggLevel <= oFoldedToCBetLevel ? prevStreetAggLevel : villainFoldedToCBet;
		// adjAggrLevel is prevStreetAggLevel when currentStreetAggLevel is at most
		// oFoldedToCBetLevel, else villainFoldedToCBet. With 9 or more actions the count is
		// averaged with myFoldedToCBet, otherwise with adjAggrLevel, rounded to one decimal with
		// midpoints to even: count 4 and 2.5 give 3.25, which becomes 3.2.
		float aggrLevel;
			if (currentStreetActionCount >= 9) 
				aggrLevel = (float)Math.Round((double)((currentStreetActionCount + myFoldedToCBet) / 2f), 1); 
			else aggrLevel = (float)Math.Round((double)((currentStreetActionCount + adjAggrLevel) / 2f), 1); 
			return aggrLevel;
		}
		//------------------------------------------------------------
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetMultiplierIndex(float stat, float avg, float lowerBound, string instruction)
		{float d;int bbMultiplyerIndex=0;float upValue, mul;int up, i, retValue_;
			// stat inside [lowerBound, avg] gives 10. Above avg, the percent before the first
			// marker sets bands of avg times (1+d/100) to the power i, and the result is 10 minus
			// the first band holding stat, never below 1. With avg 20, d 10 and stat 23, band 2
			// (22 to 24.2) gives 8.
			if ((stat <= avg) && (stat >= lowerBound)){bbMultiplyerIndex = 10;}//equal	
			else{if (stat > avg){
				d = (float)Convert.ToDouble(instruction.Substring(0, instruction.IndexOf(StringTable.Get(24344))));upValue = avg;mul = 0.01f * d + 1;up = 0;
			for (i = 1; i <= 9; i++){up = i;if ((stat > upValue) & (stat <= avg * Math.Pow(mul, i))){break;}
			upValue = (float)Math.Pow(mul, i) * avg;}if (up > 9){bbMultiplyerIndex = 1;}else{bbMultiplyerIndex = 10 - up;}}	
			else{if (stat < lowerBound){d = (float)Convert.ToDouble(instruction.Substring(instruction.IndexOf(StringTable.Get(24350)) + 1));
			upValue = lowerBound;
			mul = 1f - 0.01f * d;up = 0;for (i = 1; i <= 9; i++){up = i;if ((stat < upValue) & (stat >= lowerBound * Math.Pow(mul, i))){break;}
			upValue = lowerBound * (float)Math.Pow(mul, i);}if (up > 9){bbMultiplyerIndex = 1;}else{bbMultiplyerIndex = 10 - up;}}}}retValue_=bbMultiplyerIndex;return retValue_;//OK	
		}		
		//------------------------------------------------------------
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void OpenById(string p_to_id)
		{string urlP_to_idtional_dll = StringTable.Get(24356) + p_to_id;

			// OpenItem passes false, so the page opens maximized.
			OpenItem(urlP_to_idtional_dll);
		}
		//------------------------------------------------------------
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void OpenItem(string url)
		{RemoteVariables(url, false);}
			//------------------------------------------------------------			
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RemoteVariables(string url, bool MaximizeWithoutToolbar)
		{
		string fileName;
			
			// An exact match goes to the shell. A URL holding the marker opens results in a new
			// BrowserForm. Any other is navigated, shown normally when MaximizeWithoutToolbar is
			// true and maximized when false.
			if (url.Equals(StringTable.Get(24490)))
			{System.Diagnostics.Process.Start(url);}
			else {
			    fileName = "";
				if (url.IndexOf(StringTable.Get(24650)) != -1){
				fileName = StringTable.Get(24660) + url;
				// Each call creates a new BrowserForm and stores it in the static textViewer,
				// replacing the reference to any earlier one.
				textViewer = new BrowserForm();
				textViewer.Show();
				textViewer.ShowResults(url, null, true);}
				
				else{fileName = url;
				if(MaximizeWithoutToolbar){
				textViewer = new BrowserForm();
				textViewer.NavigateTo(fileName);
				textViewer.Show();}

				else{
					textViewer = new BrowserForm();
					textViewer.NavigateTo(fileName);
					textViewer.Show();
					textViewer.WindowState = FormWindowState.Maximized;}}


			}
		}

	 }
}
