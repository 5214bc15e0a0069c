/*
 * Hosts a WinForms user control whose constructor fills link, message and column text from a
 * resource string table, runs the application initializer and builds the designer layout, then
 * sets thread culture, tooltip and version text. Many fields are static, so the parent control,
 * filter forms, browser form, file path and version number are shared by every instance rather
 * than held per control. IsOlderVersion compares a dotted version string against a fixed four-part
 * threshold, and InitializePlayer writes a player query into the global AppSettings.
 */
#region Using Directives

using Browsing;
using Buttons;
using CellGrid;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DeployLX.Licensing.v4;
using Dialogs.Prompts;
using Dialogs.Settings2;
using Glass;
using HandReview;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using RecordManager;
using RuntimeSettings;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using WindowHosting;
using LeakBusterLimit.Logic;
using PlayerSelection;
using OverlayPanels;
using Options;

#endregion

namespace LeakBusterLimit.UI
{
	public partial class MainfLimit : UserControl
	{
		/// <summary>
		/// Readonly and assigned first in the constructor, so it exists before any designer setup
		/// and is never replaced afterwards.
		/// </summary>
		private readonly HandsStep6Filters step6Filters;

        /// <summary>
        /// Win32 call that makes hWndNewParent the new parent window of hWndChild; it returns the
        /// previous parent handle, or IntPtr.Zero if the call fails.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent);

        [DllImport("user32.dll")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// Returns the handle of the window that currently has keyboard focus at the desktop level,
        /// which can be IntPtr.Zero.
        /// </summary>
        [DllImport("user32.dll")]
		private static extern IntPtr GetForegroundWindow();

		/// <summary>
		/// Static, so one value is shared by all instances of this control.
		/// </summary>
		public static int currentVersion;

		private string LoadedFileName;

		private string[] MovieLinks;

		private string[] StatusMessages;

		public static string LHfile;

		private List<string> columnNames;

		private SecureLicense LicenseInfo;

		/// <summary>
		/// Static, so every instance reads and overwrites the same parent control reference.
		/// </summary>
		public static Control MainParent;

		private BackgroundWorker backgroundWorker = new BackgroundWorker();

		public string HEMConfigPathForTester = null;

		private bool isEnabled = true;

		private OptionsForm optionsDialog;

		private SessionLog sessionTracker;

		internal static DateRangeFilter.DateFilterForm ProcessMonitor;

		internal static RecordFilter.RecordFilterForm ActiveFilter;

		private bool isScanning = false;

		private bool hasLoaded = false;

		private bool autoRefresh = true;

		private bool isCancelled = false;

        private int colFirstValue = 4;

		private int colSecondValue = 5;

		private int colThirdValue = 9;

		private int colFourthValue = 10;

		private int colFifthValue = 11;

		private int colSixthValue = 12;

		private int colSeventhValue = 13;

		private int stageEight = 18;

		private int stageNine;

		private int stageTen;

		private int stageEleven;

		private int stageTwelve;

		/// <summary>
		/// Pale green background colour (RGB 210, 255, 210).
		/// </summary>
		private Color okColor = Color.FromArgb(210, 255, 210);

		/// <summary>
		/// Pale yellow background colour (RGB 255, 255, 232).
		/// </summary>
		private Color warningColor = Color.FromArgb(255, 255, 232);

		/// <summary>
		/// Pale red background colour (RGB 255, 213, 213).
		/// </summary>
		private Color errorColor = Color.FromArgb(255, 213, 213);

		private bool isDataLoaded = false;

		internal static BrowserForm DisplaySettings;

		/// <summary>
		/// A new MainForm is built for each instance as part of field initialization, which runs
		/// before the constructor body.
		/// </summary>
		internal MainForm Session = new MainForm();

		private string title = Resources2.StringTable.GetString(11454);

		private StringFormat stringFormat;

		private ArrayList playerList = new ArrayList();

		private ArrayList historyList = new ArrayList();

		private int retryCount = 0;

        private int currentStep = 0;

        private int pendingCount = 0;

		private bool isPaused = false;

		private bool isSuspended = false;

		private int errorCount = 0;

		/// <summary>
		/// Five header strings, looked up from the resource table once per instance when the field
		/// initializers run.
		/// </summary>
		private string[] columnHeaders = new string[]
		{
			Resources2.StringTable.GetString(11482),
			Resources2.StringTable.GetString(11584),
			Resources2.StringTable.GetString(11700),
			Resources2.StringTable.GetString(11818),
			Resources2.StringTable.GetString(11928)
		};

		private ResultCacheStore resultCache = new ResultCacheStore();

		private int selectedIndex = 0;

		private LimitNotice.LimitNoticeDialog rangeTable = new LimitNotice.LimitNoticeDialog();

		private bool isTableVisible = false;

		private int refreshIntervalSeconds = 1;

		private string dateFormat = Resources2.StringTable.GetString(12044);

		private string CurrentLink = "";

		private string CurrentImageUrl = "";

		private bool isConnected = false;

		private IContainer components = null;

		private GroupPanel summaryPanel;

		private DataGridView ResultsGrid;

		private PictureBox logoPictureBox;

		private PictureBox statusPictureBox;

		private GroupPanel LabelHostPanel;

		private Label playerNameLabel;

		private Label gamesLabel;

		private Label lossesLabel;

		private Label potLabel;

		private Label betLabel;

		private Label positionLabel;

		private Label statusLabel;

		private Label timeLabel;

		private GroupPanel HeaderPanel;

		private PictureBox actionPictureBox;

		private PictureBox infoPictureBox;

		private Label tooltipLabel;

        private ContextMenuStrip gridContextMenu;

        private ToolStripMenuItem copyMenuItem;

        private GroupPanel ContentPanel;

		private GroupPanel resultPanel;

		private GroupPanel historyPanel;

		private Label StatusLabel;

		private ButtonX startButton;

		private ButtonX stopButton;

		private ButtonX exportButton;

		private BackgroundWorker LoadWorker;

		private PictureBox refreshPictureBox;

		private Glass.GlassButton browseButton;

		private GroupPanel StepsPanel;

		private ComboBox profileComboBox;

		private Label WaitLabel;

		private Glass.GlassButton ActionButton;

		private HandReviewPanel Wizard;

		private DataGridView historyGrid;

		private DataGridViewTextBoxColumn playerColumn;

		private DataGridViewTextBoxColumn amountColumn;

		private PictureBox iconPictureBox;

		private PictureBox flagPictureBox;

		private PictureBox avatarPictureBox;

		private GroupBox modeGroupBox;

		private RadioButton allRadio;

		private RadioButton activeRadio;

		private RadioButton closedRadio;

		private PictureBox clockPictureBox;

		private PictureBox chipPictureBox;

		private PictureBox cardPictureBox;

		private PictureBox dealerPictureBox;

		private PictureBox buttonPictureBox;

		private StateButton Step1Button;

		private StateButton Step2Button;

		private StateButton Step3Button;

		private StateButton Step4Button;

		private StateButton Step5Button;

		private StateButton Step7Button;

		private StateButton Step6Button;

		private StateButton Step8Button;

		private StateButton statCell09;

		private StateButton statCell10;

		private StateButton statCell11;

		private StateButton PreviousControl;

		private StateButton NextControl;

		private StateButton LeftSpacerLabel;

		private StateButton RightSpacerLabel;

		private StateButton statCell16;

		private PlayerSelector Loader;

		private StateButton Step9Button;

		private ExpandablePanel detailsPanel;

		private ListBox filterList;

		private OverlayPanel Monitor;

		private Label versionLabel;

		private CheckBox showHiddenCheckBox;

		private Label licenseLabel;
        private LinkLabel websiteLinkLabel;
		private Label copyrightLabel;

		private StateButton statCell18;

		private ToolTip toolTip;

		private BoardView Activity;

		private StateButton ActivateButton;

        private Panel cardsPanel;

        private Label TitleLabel;

        private DataGridViewTextBoxColumn nameColumn;

		private DataGridViewTextBoxColumn stackColumn;

		private DataGridViewTextBoxColumn valueColumn;

		private DataGridViewImageColumn flagColumn;

		private DataGridViewTextBoxColumn positionColumn;

		private DataGridViewTextBoxColumn handColumn;

		private DataGridViewTextBoxColumn winColumn;

		private DataGridViewTextBoxColumn profitColumn;

		private DataGridViewTextBoxColumn scoreColumn;

		private DataGridViewTextBoxColumn pfrColumn;

		private DataGridViewTextBoxColumn aggFactorColumn;

		private DataGridViewTextBoxColumn raiseColumn;

		private DataGridViewTextBoxColumn foldColumn;

		private DataGridViewTextBoxColumn betColumn;

		private DataGridViewTextBoxColumn callColumn;

		private DataGridViewTextBoxColumn checkColumn;

		private DataGridViewTextBoxColumn allInColumn;

		private DataGridViewTextBoxColumn showdownColumn;

		private DataGridViewTextBoxColumn sampleColumn;

		private DataGridViewTextBoxColumn rankColumn;

		private DataGridViewTextBoxColumn notesColumn;

		private DataGridViewTextBoxColumn tagColumn;

		private StateButton ContinueButton;

		private BackgroundWorker InitWorker;

		private ProcessHostControl Player;

		private static Func<IHM2PlayerHand, decimal> handAmountSelector;

		/// <summary>
		/// Returns true when version is below the threshold 2.0.0.7689, reading one dot-separated
		/// part at a time and stopping at the first part that differs. Examples: "1.9" gives true
		/// at the first part; "3.0" gives false; "2.0.0.7689" gives false because the fourth part
		/// is equal; "2.0" gives true because all its parts match and the loop runs out.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool IsOlderVersion(string version)
		{
			// Threshold parts, with the second and third left at zero: {2, 0, 0, 7689}.
			int[] array = new int[4];
			array[0] = 2;
			array[3] = 7689;
			string[] array2 = version.Split(new char[]
			{
				'.'
			});
			// Index of the threshold part being compared, advanced in step with the loop.
			int num = 0;
			string[] array3 = array2;
			for (int i = 0; i < array3.Length; i++)
			{
                string text = array3[i];
				// int.Parse throws FormatException for an empty or non-numeric part, so "2..1" or
				// "" fails rather than returning a result.
				int num2 = int.Parse(text);
				if (num2 < array[num])
				{
					return true;
				}
				// At the fourth part, equal or greater means not older, so the method always
				// returns by then and never reads a fifth part.
				if (num2 > array[num] || (num2 >= array[num] && num == 3))
				{
					return false;
				}
				num++;
			}
			// Reached only when the string has fewer than four parts and each of them equals the
			// threshold, which counts as older.
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public MainfLimit()
		{
            this.step6Filters = new HandsStep6Filters();

			// Nine link strings, with an empty entry at index 7.
			this.MovieLinks = new string[]
			{
				Resources2.StringTable.GetString(6934),
				Resources2.StringTable.GetString(7028),
				Resources2.StringTable.GetString(7034),
				Resources2.StringTable.GetString(7130),
				Resources2.StringTable.GetString(7226),
				Resources2.StringTable.GetString(7322),
				Resources2.StringTable.GetString(7418),
				"",
				Resources2.StringTable.GetString(7514)
			};
			// Also nine entries with an empty string at index 7, so each index matches the same
			// position in MovieLinks.
			this.StatusMessages = new string[]
			{
				Resources2.StringTable.GetString(7620) + '™' + Resources2.StringTable.GetString(7686),
				"??" + Resources2.StringTable.GetString(7715) + "?" + Resources2.StringTable.GetString(7751),
				Resources2.StringTable.GetString(8616),
				Resources2.StringTable.GetString(8882),
				Resources2.StringTable.GetString(9174),
				Resources2.StringTable.GetString(9810),
				Resources2.StringTable.GetString(10160),
				"",
				Resources2.StringTable.GetString(10544) + Environment.NewLine + Environment.NewLine + Resources2.StringTable.GetString(10952)
			};
			this.columnNames = new List<string>(new string[]
			{
				Resources2.StringTable.GetString(11418),
				Resources2.StringTable.GetString(11432),
				Resources2.StringTable.GetString(11438)
			});
			// The initializer is invoked twice in a row before the layout is built.
			Bootstrapper.AppInitializer.Initialize();
			Bootstrapper.AppInitializer.Initialize();
            // Must run before the tooltip and version label are used below, since those fields
            // have no initializer in this class.
            this.InitializeComponent();
			// Switches off the WinForms cross-thread check for every control in the process, so
			// background worker code can touch controls without raising InvalidOperationException.
			Control.CheckForIllegalCrossThreadCalls = false;
            // Changes number and date formatting for the UI thread only, for example which decimal
            // separator parsing and ToString use.
            Thread.CurrentThread.CurrentCulture = new CultureInfo(Resources2.StringTable.GetString(13920));
            toolTip.SetToolTip(this.ActionButton, Resources2.StringTable.GetString(13934));
            versionLabel.Text = Resources2.StringTable.GetString(13998);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void InitializePlayer(string PlayerIDQueryString, bool IsAnOptimizedPlayer)
		{
			// Surrounds the caller's query string with two resource strings and stores the result
			// in static AppSettings, so it applies process-wide rather than to this control.
			AppSettings.ExtraPath = Resources2.StringTable.GetString(14072) + PlayerIDQueryString + Resources2.StringTable.GetString(14078);
			AppSettings.SetOptimizedPlayer(IsAnOptimizedPlayer);
		}
	}
}
