using System.ComponentModel;
using System.Windows.Forms;
using App.ColumnGrid;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using ExternalWindowHost;
using GridControls;
using HandHistoryViews;
using CalleDor._5;
using CalleDor.Controls;
using PokerStatistics;
using PokerStats.Views;
using PreviewPanels;
using Previews.Ui;
using StakeReports;
using Components.Design;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using DateRanges;

namespace CalleDor._
{
	public partial class Mainf
	{
		private IContainer components;
		internal static Mainf instance, MainWindow;
		internal static int currentVersion;
		internal static DateTime currentVersionReleaseDate;
		internal static string currentVersionStr, DefaultText, LHfile, FilterReadError, LastDebugFunction;
		public static string HEMConfigPathForTester;
		internal static string[] stepNames;
		internal static string[] Step7Filters => stepNames;
		internal static PeriodSelection.Forms.PeriodSelectionForm Session;
		internal static ExportOptions.ExportOptionsDialog Tracking;
		internal static BrowserHost.BrowserForm textViewer;
		internal bool IsDetailView;
		private DeployLX.Licensing.v4.SecureLicense license;
		private object licensedComponent => this;
		private object cim => this;
		private DeployLX.Licensing.v4.LicenseValidationRequestInfo validationInfo = new DeployLX.Licensing.v4.LicenseValidationRequestInfo();
		private DeployLX.Licensing.v4.LicenseValidationRequestInfo lvi => validationInfo;
		private string startupState, startupTag, selectedDataType = "None", ACTarea, Hrstarea;
		private bool showSplash, vreJIimWts, nQtJxwVnDn;
		private int leftPanelHeight, titleIndex = 1, lastModeIndex, currentView;
		private object filterDialogResult;
		private Stake currentStake;
		private string[] buttonTargets = new string[3];
		private BackgroundWorker splashWorker = new BackgroundWorker();
		private BackgroundWorker startupWorker => mainWorker;
		private BackgroundWorker worker => mainWorker;
		private SettingsForm settingsDialog;
		private DateRangeDialog configDialog = new DateRangeDialog(true, false, false);
		private SupportMailForm supportMailForm = new SupportMailForm();
		private Form nl3Jpgt2pN => new Ui.Dialogs.AboutDialog();
		private ExportOptions.ExportOptionsDialog MainFormCmd => Tracking;
		private Control Panel_Left_Buttons => contentPanel;
		private Control panel_ABC => playerRegisterPanel;
		private Control btnUpdate => settingsButton;
		private Control panel2 => optionsPanel;
		private Control panelTopGrid => genderPanel;
		private Control tbChanceToCloseActionMarker => getVoteBackButton;
		private Control datPathLabel => notesTextLabel;
		private Label lblInitiatingPlayerName => genMessageLabel;
		private DataGridView dgV_2_HUDs => resultsGrid;
		private UCStep1New gLpJbvERUF => step1Control;
		private Control db => step5Button;
		private List<string> m_HandRangeHands = new List<string>(), m_BorderlineRangeHands = new List<string>(), m_ReasonableRangeHands = new List<string>();
		private List<string> m_CALCULATE_Hand_RangeHands, m_CALCULATE_Borderline_RangeHands, m_CALCULATE_Reasonable_RangeHands;

		[DllImport("user32.dll")]
		private static extern IntPtr GetForegroundWindow();

		internal static int GetScore(float stat, float avg, float lowerBound, string instruction) => GetMultiplierIndex(stat, avg, lowerBound, instruction);
		internal static int RateValue(float stat, float avg, float lowerBound, string instruction) => GetMultiplierIndex(stat, avg, lowerBound, instruction);
		internal static void OpenBrowser(string url) => OpenItem(url);
		private void OpenLink(string url) => System.Diagnostics.Process.Start(url);
		internal string[] GetFiltersTitles() => stepNames;
		internal string[] GetLeakNames() => GetFiltersTitles();
		private UCStep1New VersionTracker => step1Control;
		// The readable step screens that UCStep1's complete analysis and DefaultFilter drive through their instances; the designer
		// places the later copies of those steps, so nothing else creates these, and they work unseen (UCStep2 and UCStep3 hold
		// the advanced steps 2 and 3; step 1's settings reach all four).
		private readonly Control[] readableSteps = CreateReadableSteps();

		private static Control[] CreateReadableSteps()
		{
			UCStep5 step5 = new UCStep5();
			UCStep6 step6 = new UCStep6();
			UCStep9 step9 = new UCStep9();
			step5.Init();
			step6.Init();
			step9.InitGrid();
			return new Control[] { new UCStep2(), new UCStep3(), new _5Limit.UCStep4(), step5, step6, step9 };
		}
		private SummaryChart objUCSummary = new SummaryChart(), handsChart = new SummaryChart(), stakesChart = new SummaryChart(), positionsChart = new SummaryChart();
		internal StakeHistoryPanel ChartView => stakeHistoryPanel;
		internal StatsPanel SessionView => statsPanel;
		internal _5Limit.UCStep4 UCStep4 => _5Limit.UCStep4.instance;
		internal UCStep5 UCStep5 => _5.UCStep5.instance;
		private void NuHGJ03nD() => FreeDBAccessBlock();

		private void OnStep1Load(object sender, EventArgs e)
		{
			step1Control.SetVersion(currentVersionStr);
			step1Control.RefreshRegistrationState();
			step1Control.Init();
			stakeHistoryPanel.ResetActionFilter();
		}

		internal void RunStep(int step, bool silent)
		{
			HoverLabelButton[] buttons = { stepOneLabel, stepTwoLabel, stepThreeLabel, stepFourLabel, stepFiveLabel, stepSixLabel, stepEightLabel, stepSevenLabel, stepNineLabel, summaryLabel };
			foreach (HoverLabelButton b in buttons) b.SetToggled(b == buttons[step - 1]);
			ShowView(step, silent, silent);
		}
		internal void ShowStep(int step, bool silent) => RunStep(step, silent);
		internal void ShowOptions() => CheckForUpdatesManually();
		internal void ShowAdvanced() => OpenMembersArea();
		internal void ApplyLanguage() => RefreshAll();
		internal void RefreshAllLanguages() => RefreshAll();
		internal void FillFilterFromDefault() => configDialog.LoadSettings();
		internal void CheckForUpdatesManually() => CheckVersionAndRelaunch();
		internal void OpenMembersArea() => OpenItem(Options.AppEnvironment.MembersArea + "?hash=" + MembersAreaFuncs.GetHash(GetRegisteredSerial()));

		// Same arguments as UCStep1's call (the renamed copies give the 5-max and show-all flags other names).
		internal void RunStep1CompleteAnalysis_Step7Filters(Stake st, string gameType, bool is6Max, bool is5Max, bool showAll, DateTime from, DateTime to)
			=> RunAllSteps(st, gameType, is6Max, is5Max, showAll, from, to);
		internal void ShowStep7Results(Stake st, string gameType, bool is6Max, bool is5Max, bool showAll, DateTime from, DateTime to)
			=> RunAllSteps(st, gameType, is6Max, is5Max, showAll, from, to);
		private void RunStepsForCollection(bool isExCalled, Stake stake, ComboBox.ObjectCollection items, bool isLag, bool is6Max, bool applied,
			string targetEqCount, bool applyPost, DateTime from, DateTime to)
		{
			for (int i = 1; i < items.Count; i++)
			{
				modeComboBox.SelectedIndex = i;
				FillStatistics(isExCalled, stake, i, isLag, is6Max, applied, targetEqCount, applyPost, from, to);
			}
		}

		internal static string GetFilterVideoUrl(int filter) => "http://videos.example/videos/Step7Filter" + filter + ".flv";
		private BackgroundWorker mainWorker, instanceWorker;
		private Button lockMenuButton;
		private ButtonX step5Button, step3Button, step1Button;
		private CellBadgeGrid detailGrid;
		private ComboBox cbStep7DataType, modeComboBox;
		private ContextMenuStrip gridContextMenu;
		private DataGridView handsGrid, resultsGrid;
		private DataGridViewImageColumn urlColumn;
		private DataGridViewTextBoxColumn handColumn, handSelectedColumn, handTotalColumn, monthLabelColumn, dayCounterColumn, recordCountColumn, gridHandColumn, streetColumn, actionColumn, flagColumn, daysOffsetColumn, sessionIdColumn, sessionIndexColumn, profitColumn, multiwayColumn, openReraise1Column, openReraise2Column, openReraise3Column, openReraise4Column, superReraiseColumn, riverRoundColumn, holeInOneColumn, checkRaiseColumn, checkFoldColumn, threeBetColumn, auxColumn1, auxColumn2, bb100Column, handRecordColumn, auxColumn3, auxColumn4;
		private EmbeddedWindowHost embeddedHost;
		private ExpandablePanel votePanel, losingHandsPanel, winningHandsPanel;
		private Glass.GlassButton returnToStep3Button, returnToStep5Button;
		private GridPanel gridPanel;
		private GroupPanel playerRegisterPanel, step2Panel, step4Panel, optionsPanel, contentPanel, bestSelectPanel, advicePanel, mainShowPanel;
		private HandHistoryPanel handHistoryPanel;
		private HoverLabelButton settingsButton, versionLabel, playerLabel, handLabel, sessionLabel, stakeLabel, dataLabel, statusLabel, bugReportButton, trophyAwardButton, clearButton, getVoteBackButton, stepLinkButton, stepOneLabel, stepTwoLabel, stepThreeLabel, stepFourLabel, stepFiveLabel, stepSixLabel, summaryLabel, stepEightLabel, stepNineLabel, stepSevenLabel;
		private Label columnHeaderLabel, footerLabel, ageGroupHeadLabel, subtitleLabel, titleLabel, notesLabel, notesTextLabel, counterLabel, optionsHeaderLabel, riverGradeLabel, tournamentGradeLabel, limitGradeLabel, gameGradeLabel, riverTitleLabel, tournamentTitleLabel, limitTitleLabel, gameTitleLabel, genMessageLabel;
		private LabelX txAdvice;
		private LinkLabel computerNotWellLink;
		private ListBox voteInfoList, losingList, winningList;
		private Panel genderPanel, leftPanel;
		private PictureBox stageOnePicture, greenShinePicture, folderOpenPicture, step9LockedPicture, step7LockedPicture, step5LockedPicture, step4LockedPicture, step3UnlockedPicture, infoPicture, closePicture;
		private PreviewListControl previewListControl;
		private StakeHistoryPanel stakeHistoryPanel;
		private StakeReportView sessionController;
		private StatPreviewPanel statPreviewPanel;
		private StatsPanel statsPanel;
		private TextBox selectedDataTextBox;
		private ToolStripMenuItem tsmiMaxDBName_VS;
		private ToolTip toolTip;
		private UCStep1New step1Control;
		private UCStep8 step8Control;
	}
}

namespace CalleDor._
{
    // The summary, hands, stakes and positions charts of the main control.
    internal class SummaryChart : ZedGraph.ZedGraphControl
    {
        internal void InitializeChart()
        {
            GraphPane.Title.IsVisible = false;
            GraphPane.Fill.Type = ZedGraph.FillType.Solid;
            GraphPane.Chart.Fill.Color = System.Drawing.Color.FromArgb(247, 248, 250);
            Reset();
        }

        internal void Reset()
        {
            GraphPane.CurveList.Clear();
            AxisChange();
            Invalidate();
        }

        internal void Clear() => Reset();
    }
}
