using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DeployLX.Licensing.v4;
using Npgsql;
using Guards;
using LocaleSettings;
using Activation2;
using PokerHandRecords;
using App.Shared;
using ChartDashboard;
using PromptDialogs;
using Startup2;
using ErrorHandling;
using SettingsStore;
using Database;
using ConfigDialogs;
using EmbeddedBrowser;
using Dialogs;
namespace ElbeNex
{
	public partial class Mainf : UserControl
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void InitializeLeakBuster()
		{
            RunStartupTasks();
            if (!DesignModeChecker.IsRuntime(this))
            {
                return;
            }
            ConfigValue = "default";
		    try
		    {
                CultureHelper.ReadLocaleSeparators();
                CultureHelper.ApplyLocaleOverrides();
                Logger.Log("Leak Buster " + StepOnePanel.GetBuildLabel() + " " + currentVersion.ToString() + " ", false);
                this.DoubleBuffered = true;
                DefaultConfig.Host = this;
                Control.CheckForIllegalCrossThreadCalls = false;
                this.Slot1.Text = "Smart Strat" + Environment.NewLine + "GUI";
                this.Slot2.Text = "HM2-1000" + Environment.NewLine + "Converter";
                this.Slot3.Text = "Notes for" + Environment.NewLine + "Graphics Tabs";
                this.Slot15.Text = "Hand Analysis" + Environment.NewLine + "MEMO Pad";
                this.Slot4.Text = "Opp." + Environment.NewLine + "Indicators";
                this.Slot5.Text = "Replay" + Environment.NewLine + "Screen";
                this.Slot7.Text = "Multi-Player" + Environment.NewLine + "HandNotes";
                this.Slot6.Text = "Misc" + Environment.NewLine + "Tricks";
                this.Slot8.Text = "Table" + Environment.NewLine + "Pinger";
                this.Slot13.Text = "Preflop" + Environment.NewLine + "Ranges";
                this.TitleLabel.BackColor = Color.Transparent;
                this.Slot1.IsActivated = true;
                int num = 0;
                for (;;)
                {
                    this.HelpTexts[num] = string.Format(this.HelpTexts[num], Environment.NewLine);
                    this.HelpTexts[num] = this.HelpTexts[num].Replace("\0", "");
                    num++;
                    if (num >= 8)
                    {
                        break;
                    }
                }
                this.TitleLabel.Text = this.HelpTexts[0];
                this.StatusLabel.Show();
                this.StatusLabel.Text = "Initializing Leak Buster... \r\n  Please wait...";
                AppState.UseCompression = false;
                AppState.ShowHints = false;
                Application.DoEvents();
                try
                {
                    bool resetCache = false;
                    try
                    {
                        if (File.Exists(AppState.AppDirectory + "\\scripts\\Licenses.dat"))
                        {
                            foreach (object obj in new LicenseFile(AppState.AppDirectory + "\\scripts\\Licenses.dat").Licenses)
                            {
                                if (((SecureLicense)obj).Username != null)
                                {
                                    resetCache = true;
                                    break;
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                    ValidationRequest.AddSearchPath(AppState.AppDirectory + "\\scripts");
                    LicenseStore = SecureLicenseManager.Validate(ActivationClient, ActivationClient.GetType(), resetCache ? ValidationRequest : null);
                    AppState.SetIsActive(!LicenseStore.LicenseId.StartsWith("Trial"));
                    AppState.SetIsRunning(LicenseStore.LicenseId.StartsWith("Trial-Tournament"));
                }
                catch (Exception)
                {
                    DialogResult dialogResult = MessageBox.Show("License Error!\r\nSelect OK to report error.", "Leak Buster Error", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult == DialogResult.Yes)
                    {
                        Process process = Process.Start("http://www.zalralix.example/LB/LB83Omaha_Temp_Show_Debugger.standalone");
                        while (Mainf.GetForegroundWindow() != process.MainWindowHandle)
                        {
                            Mainf.SetForegroundWindow(process.MainWindowHandle);
                        }
                        Process.GetCurrentProcess().Kill();
                    }
                }
                this.StatusLabel.Hide();
                this.StatusLabel.Text = "Processing...";
                Logger.LogMessage(AppState.GetIsActive().ToString() + "," + AppState.GetIsRunning().ToString());
                this.ShowResultLabels();
                this.StatusLabel.Visible = !AppState.GetIsRunning();
                this.Slot14.Visible = AppState.GetIsActive();
                if (AppState.GetIsActive() && !AppState.GetIsRunning())
                {
                    this.StatusLabel.Text = "Downloading DLL file...";
                }
                this.LoadDatabaseConfig();
                HandRecord.LoadCardImages();
                Logger.LogMessage("__bottom InitDBHM3");
                LHfile = AppState.AppDirectory + "\\GameSpecific\\NoLimitHoldem\\LH3 Character Stats.txt";
                CertificateControl.Instance.InitializeGrid();
                ChartDashboardControl.Instance.GridHost.SetGridSource(true, CertificateControl.Instance.GridHolder.MainGrid);
                LoadHandHistory();
                ProgressTracker.InitializeStatsColumns();
                ThemeSettings.RebuildGrid();
                ResultModel.RefreshTable();
                StepTwoPanel.LoadStatRows();
                this.FilterComboBox.SelectedIndexChanged -= this.OnFilterSelectedIndexChanged;
                this.FilterComboBox.SelectedIndex = 0;
                this.FilterComboBox.SelectedIndexChanged += this.OnFilterSelectedIndexChanged;
                StartupChecks.KeyRecords = new ConfirmationForm[]
                {
                    ServiceLocator,
                    CertificateControl.Instance.GetGameTypeDialog()
                };
                if (!this.DownloadWorker.IsBusy)
                {
                    this.DownloadWorker.RunWorkerAsync();
                }
                Logger.LogMessage("_Loading bottom");
                this.RebuildHandList();
                CultureHelper.RestoreLocale();
                Logger.LogMessage("__load_bottom");
                StepOnePanel.CompleteStartup();
                Logger.LogMessage("__load_bottom2");
                this.ProgressWorker.RunWorkerAsync();
                return;
            }
            catch (Exception exception)
            {
                ErrorReporter.LogError(exception, "Problem in OnLoad method");
            }
            this.ProgressWorker.RunWorkerAsync();
        }
		[MethodImpl(MethodImplOptions.NoInlining)]
		public List<Control> FindAllControls(Control container)
		{
			List<Control> list = new List<Control>();
            this.CollectControls(container, list);
			return list;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
        private void CollectControls(Control parent, IList<Control> ctrlList)
        {
			foreach (Control control in parent.Controls)
            {
                if (control.Controls.Count == 0)
                {
                    ctrlList.Add(control);
                }
                else
                {
                    this.CollectControls(control, ctrlList);
                }
            }
        }
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ScaleFontsToDpi()
		{
			float dpiX = base.CreateGraphics().DpiX;
			foreach (Control control in this.FindAllControls(this))
			{
				control.Font = new Font(control.Font.FontFamily, control.Font.SizeInPoints / (dpiX / 96f), control.Font.Style);
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public int RegisterFix(ref string validationError, ref string mail, ref string serial, bool silent, bool resetCache)
		{
			int result;
            try
            {
                if (resetCache)
                {
                    SecureLicenseManager.ResetCache();
                }
                LicenseValidationRequestInfo licenseValidationRequestInfo = null;
                if (silent)
                {
                    licenseValidationRequestInfo = new LicenseValidationRequestInfo();
                    licenseValidationRequestInfo.DontShowForms = true;
                }
                SecureLicense secureLicense = SecureLicenseManager.Validate(ActivationClient, null, licenseValidationRequestInfo);
                try
                {
                    mail = (string)secureLicense.RegistrationInfo["HoldemManagerName"];
                    serial = secureLicense.SerialNumber;
                }
                catch (Exception)
                {
                }
                if (secureLicense.LicenseId.StartsWith("Trial-Tournament"))
                {
                    result = 2;
                }
                else
                {
                    if (secureLicense.LicenseId.StartsWith("Trial"))
                    {
                        result = 1;
                    }
                    else
                    {
                        result = 0;
                    }
                }
            }
            catch (Exception value2)
            {
                validationError = value2.ToString();
                result = 0;
            }
            return result;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
	    internal void ShowResultLabels()
	    {
            this.Slot1.SetInteractive(true);
            this.Slot2.SetInteractive(true);
            this.Slot3.SetInteractive(true);
            this.Slot15.SetInteractive(true);
            this.Slot4.SetInteractive(true);
            this.Slot5.SetInteractive(AppState.GetIsActive());
            this.Slot7.SetInteractive(AppState.GetIsActive());
            this.Slot6.SetInteractive(AppState.GetIsActive());
            this.Slot8.SetInteractive(AppState.GetIsActive());
            this.Slot13.SetInteractive(AppState.GetIsActive());
            this.Slot1.Enabled = true;
            this.Slot2.Enabled = true;
            this.Slot3.Enabled = true;
            this.Slot15.Enabled = true;
            this.Slot4.Enabled = true;
            this.Slot5.Enabled = true;
            this.Slot7.Enabled = true;
            this.Slot6.Enabled = true;
            this.Slot8.Enabled = true;
            this.Slot13.Enabled = true;
	    }
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal bool SetStatusMessage(string customMsg, string debugmsg, int r, int c)
		{
			string imgpath = "";
			if (customMsg != null)
			{
				imgpath = customMsg;
			}
			else
			{
				if (r == 7 && c >= 0)
				{
					if (c == 0)
					{
						imgpath = "! Please Initiate a CRC Error Report";
					}
					else
					{
						imgpath = "! " + c + " mismatched region(s) found in auto function (OCR)";
					}
				}
				else if (r == 8)
				{
					imgpath = "                  Loading";
				}
				else
				{
					imgpath = "     !  Out-of-Date: Auto Function CRC mismatch " + r.ToString() + ", Auto Functions will not be available!\nDownload New Config Update: http://www.zalralix.example/fp/ftt/ACR%20Auto%20Function/2019%20Updates!/New_7.3_Config.rar -> Manual User Install";
				}
			}
			this.CustomerName = debugmsg;
			this.CompanyName = imgpath;
			ReportBuilder.ClearStatus();
			ReportBuilder.ShowStatus(debugmsg, imgpath, false);
			return true;
		}
        [MethodImpl(MethodImplOptions.NoInlining)]
		private string ReadConfigFile()
		{
            string config = AppState.AppDirectory + "\\GameSpecific\\NoLimitHoldem\\testLoggerDBfile.txt";
            bool exists = File.Exists(config);
            if (!exists)
            {
                config = config.Replace("GameSpecific", "GameSpecific - Advanced");
            }
            string result;
            try
            {
                result = SettingsLoader.ExtractBetween(File.ReadAllText(config), "[START]", "[END]", false);
            }
            catch
            {
                result = null;
            }
            return result;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void LoadDatabaseConfig()
		{
			// The host's connection string (from its config) gives the database the stats queries read.
			string connectionString = ElbeNexModule.configurationService?.ConnectionString;
			if (connectionString == null) return;
			NpgsqlConnectionStringBuilder builder = new NpgsqlConnectionStringBuilder(connectionString);
			ConnectionSettings.Host = builder.Host;
			ConnectionSettings.UserName = builder.Username;
			ConnectionSettings.Password = builder.Password;
			ConnectionSettings.Database = builder.Database;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
        private void OnAboutClicked(object sender, EventArgs e)
        {
            this.ConfigReader = new ConfigForm();
            if (this.ConfigReader.ShowDialog() == DialogResult.OK)
            {
                MessageBox.Show(this.ConfigReader.PendingValue());
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowProgressWindow(object sender, DoWorkEventArgs e)
		{
			WaitDialog screenshotBox = new WaitDialog(false);
			Point pt = this.PointToScreen(this.Location);
			screenshotBox.Location = new Point(pt.X + this.Width / 2 - screenshotBox.Width / 2, pt.Y + this.Height / 2 - screenshotBox.Height / 2);
			screenshotBox.startListening((bool)e.Argument);
			screenshotBox.Show();
			screenshotBox.Location = new Point(pt.X + this.Width / 2 - screenshotBox.Width / 2, pt.Y + this.Height / 2 - screenshotBox.Height / 2);
			while (this.IsInitialized)
			{
				Application.DoEvents();
			}
			screenshotBox.Close();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string InitHMDB()
		{
		    return AppState.PlayerTag;
		}
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<string> GetPlayerIDQuery(string playerID)
        {
            this.LoadDatabaseConfig();
            long playerNumber;
            if (!long.TryParse(playerID, NumberStyles.Integer, CultureInfo.InvariantCulture, out playerNumber))
            {
                return new List<string>();
            }
            DatabaseContext2 database = new DatabaseContext2();
            string sql = "SELECT * from player where playerid=" + playerNumber.ToString(CultureInfo.InvariantCulture);
            NpgsqlDataReader nSQLDataReader = database.GetnSQLDataReader(sql);
            List<string> list = new List<string>();
            while (nSQLDataReader.Read())
            {
                list.Add(nSQLDataReader["handid"].ToString());
            }
            nSQLDataReader.Close();
            database.resetCache();
            return list;
        }
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static float ComputeMidpoint(float bbto, float bb, float cost, int thetype, float villainbb, float cutbb, float btnbb)
		{
		    float num = villainbb <= btnbb ? cost : bb;
		    float result;
		    if(thetype >= 9)
		    {
                result = (float)Math.Round((thetype + bbto) / 2f, 1);
            }
		    else
		    {
                result = (float)Math.Round((thetype + num) / 2f, 1);
            }
		    return result;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ComputeRatingScore(float villainpos, float playerpos, float earlierpos, string slider)
        {
            int result = 0;
            bool flag = villainpos <= playerpos & villainpos >= earlierpos;
            int result2;
            if (flag)
            {
                result2 = 10;
            }
            else
            {
                bool flag2 = villainpos > playerpos;
                if (flag2)
                {
                    float num = (float)Convert.ToDouble(slider.Substring(0, slider.IndexOf("x")));
                    float num2 = playerpos;
                    float num3 = 0.01f * num + 1f;
                    int num4 = 0;
                    for (int i = 1; i <= 9; i++)
                    {
                        num4 = i;
                        if (villainpos > num2 & villainpos <= playerpos * Math.Pow(num3, (double)i))
                        {
                            break;
                        }
                        num2 = (float)Math.Pow(num3, (double)i) * playerpos;
                    }
                    bool flag3 = num4 > 9;
                    if (flag3)
                    {
                        result = 1;
                    }
                    else
                    {
                        result = 10 - num4;
                    }
                }
                else
                {
                    bool flag4 = villainpos < earlierpos;
                    if (flag4)
                    {
                        float num = (float)Convert.ToDouble(slider.Substring(slider.IndexOf("_") + 1));
                        float num2 = earlierpos;
                        float num3 = 1f - 0.01f * num;
                        int num4 = 0;
                        for (int i = 1; i <= 9; i++)
                        {
                            num4 = i;
                            if (villainpos < num2 & villainpos >= earlierpos * Math.Pow(num3, (double)i))
                            {
                                break;
                            }
                            num2 = earlierpos * (float)Math.Pow(num3, (double)i);
                        }
                        bool flag5 = num4 > 9;
                        if (flag5)
                        {
                            result = 1;
                        }
                        else
                        {
                            result = 10 - num4;
                        }
                    }
                }
                result2 = result;
            }
            return result2;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
		internal void AppendNote(string note)
		{
			string sha1file = "[128b83c61cb7e782159834372132015d]" + note;
			Mainf.ShowNote(sha1file);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ShowNote(string path)
		{
			Mainf.ShowNoteWindow(path, false);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ShowNoteWindow(string path, bool finishedScreenShot)
		{
			string popUpMsg = "";
			if (path.IndexOf("http") != -1)
			{
                popUpMsg = "Loading Page .. " + path;
				Mainf.ActivationService = new BrowserForm();
				Mainf.ActivationService.Show();
				Mainf.ActivationService.ShowStatus(path, null, true);
			}
			else
			{
				popUpMsg = path;
				if (finishedScreenShot)
				{
					Mainf.ActivationService = new BrowserForm();
					Mainf.ActivationService.ShowStatus(popUpMsg, null, false);
					Mainf.ActivationService.Show();
				}
				else
				{
					Mainf.ActivationService = new BrowserForm();
					Mainf.ActivationService.ShowStatus(popUpMsg, null, false);
					Mainf.ActivationService.Show();
					Mainf.ActivationService.WindowState = FormWindowState.Maximized;
				}
			}
		}
	}
}
