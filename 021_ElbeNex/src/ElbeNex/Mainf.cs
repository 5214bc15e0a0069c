/*
 * Acts as the program's main WinForms surface: the constructor fills text tables, step indices and
 * colours, sets up a licence validation request and background worker, and records the control in
 * the static Instance. It then sets the thread culture, works out the application directory and
 * builds the designer controls. Outside design mode it also points the public panel aliases at
 * their designer controls. Any exception during setup is reported and swallowed, so a control can
 * exist with only part of its state set. IsOlderVersion compares a dotted version against a fixed
 * threshold, InitializePlayer writes player data into AppState, and RunStartupTasks runs two file
 * cleanups in a fixed order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

using DeployLX.Licensing.v4;
using Activation;
using Activation2;
using App.Selection;
using Catalog;
using ConfigDialogs;
using Connections;
using Filters;
using Docking;
using EmbeddedBrowser;
using ErrorHandling;
using FileCleanup;
using Grid;
using Guards;
using HandHistory;
using Controls.ValueGrid;
using LicenseNotices;
using LocaleSettings;
using PositionStatsUi;
using PromptDialogs;
using Prompts;
using ReportViewer;
using Widgets;

namespace ElbeNex
{
    using Strings = global::StringTable.StringTable;
    public partial class Mainf : UserControl
    {
        #region Version Control
        /// <summary>
        /// Shared by every instance; the constructor passes currentVersionStr to the first step
        /// panel, so its value at construction time is the text that panel shows.
        /// </summary>
        public static int currentVersion;
        public static DateTime currentVersionReleaseDate;
        public static string currentVersionStr;
        #endregion

        /// <summary>
        /// Set by the constructor before InitializeComponent, so it refers to the most recently
        /// constructed instance, even if later setup throws.
        /// </summary>
        internal static Mainf Instance;
        /// <summary>
        /// PrimaryConfig, SecondaryConfig and StatisticsView alias the designer controls
        /// DefaultConfig, SecondaryConfigSource and ThemeSettings. They stay null in design mode
        /// because the constructor returns before assigning them.
        /// </summary>
        internal ResultsPanel PrimaryConfig;
        internal PositionStatsView SecondaryConfig;
        internal DateSelectionPanel StatisticsView;
        /// <summary>
        /// Captured from HeaderPanel.Height once InitializeComponent has sized the panel; it is not
        /// refreshed afterwards.
        /// </summary>
        private int HeaderHeight;
        private int LayoutPadding;
        internal List<string> ComboTexts;
        internal static string ConfigValue;
        /// <summary>
        /// These three arrays are filled in the constructor with deliberate empty-string slots, so
        /// a caller indexing them must accept "" as a valid entry.
        /// </summary>
        private string[] StatusTexts;
        private string[] ButtonTexts;
        private string[] HelpTexts;
        public static string LHfile;
        private string LicenseKey;
        private string ActivationCode;
        private string DefaultMessage;
        private List<String> AllowedEntries;
        private SecureLicense LicenseStore;
        private LicenseValidationRequestInfo ValidationRequest;
        private LicenseNoticeForm ActivationClient;
        internal static Control HostControl;
        private bool IsUpdating;
        private BackgroundWorker ValidationWorker;
        public string HEMConfigPathForTester;
        private ConfigForm ConfigReader;
        private ConnectionDetails ConnectionInfo;
        internal static ActivationDialog SharedState;
        internal static ConfirmationForm ServiceLocator;
        private bool IsInitialized;
        /// <summary>
        /// Fixed values assigned once in the constructor (4, 5, 9 to 13, then 18); they are not
        /// consecutive, so they cannot be derived from one another by adding 1.
        /// </summary>
        private int FirstStepIndex;
        private int SecondStepIndex;
        private int ThirdStepIndex;
        private int FourthStepIndex;
        private int FifthStepIndex;
        private int SixthStepIndex;
        private int SeventhStepIndex;
        private int FinalStepIndex;
        private int RetryCount;
        private int ElapsedSeconds;
        private float ProgressRatio;
        private int ProgressPercent;
        /// <summary>
        /// Background tints set in the constructor: pale green, pale yellow and pale red.
        /// </summary>
        private Color SuccessColor;
        private Color WarningColor;
        private Color ErrorColor;
        private static bool IsTrialChecked;
        internal static BrowserForm ActivationService;
        private string[] ErrorCodes;
        private ProductCatalogModel ProductCatalog;
        private int SelectedIndex;
        private ConfirmForm SettingsStore;
        private bool IsLicenseValid;
        private bool IsCancelled;
        private int CurrentStage;
        private string ProductTitle;
        private string CustomerName;
        private string CompanyName;
        private Stake StakeInfo;
        private string StatusMessage;
        private DateRangeForm PlayerModel;

        #region components
        private IContainer Components;
        #endregion

        #region controls
        private DevComponents.DotNetBar.Controls.GroupPanel HeaderPanel;
        private PictureBox LogoPicture;
        private PictureBox BannerPicture;
        private System.Windows.Forms.ContextMenuStrip TrayMenu;
        private ToolStripMenuItem ExitMenuItem;
        private DevComponents.DotNetBar.Controls.GroupPanel LicensePanel;
        private DevComponents.DotNetBar.Controls.GroupPanel ActivationPanel;
        private DevComponents.DotNetBar.Controls.GroupPanel InfoPanel;
        private Label TitleLabel;
        private DevComponents.DotNetBar.ButtonX NextButton;
        private DevComponents.DotNetBar.ButtonX BackButton;
        private DevComponents.DotNetBar.ButtonX SpotButton;
        private BackgroundWorker DownloadWorker;
        private DevComponents.DotNetBar.Controls.GroupPanel ContentPanel;
        private ComboBox ServerComboBox;
        private Label StatusLabel;
        private Glass.GlassButton HelpButton;
        private ResultsPanel DefaultConfig;
        private DataGridView handsGrid;
        private PictureBox CloseIcon;
        private PictureBox RightIcon;
        private PictureBox CornerIcon;
        private PictureBox BottomIcon;
        private PictureBox CheckMark;
        private PictureBox WarningIcon;
        private PictureBox ErrorIcon;
        private PictureBox InfoIcon;
        private HoverButton Slot1;
        private HoverButton Slot2;
        private HoverButton Slot3;
        private HoverButton Slot4;
        private HoverButton Slot5;
        private HoverButton Slot6;
        private HoverButton Slot7;
        private HoverButton Slot8;
        private HoverButton Slot9;
        private HoverButton Slot10;
        private HoverButton Slot11;
        private HoverButton Slot12;
        private HandHistoryView ProgressTracker;
        private HoverButton Slot13;
        private DateSelectionPanel ThemeSettings;
        private Label SubtitleLabel;
        private Label DescriptionLabel;
        private LinkLabel SupportLink;
        private Label VersionLabel;
        private ToolTip HelpTooltip;
        private DateRangePanel ResultModel;
        private HoverButton Slot14;
        private HoverButton Slot15;
        private PositionStatsView SecondaryConfigSource;
        private BackgroundWorker ProgressWorker;
        private UCStep1 StepOnePanel;
        private HoverButton Slot16;
        private UCStep2 StepTwoPanel;
        private StickyGrid ExportService;
        private DataGridViewTextBoxColumn NameColumn;
        private DataGridViewTextBoxColumn ValueColumn;
        private DataGridViewTextBoxColumn DateColumn;
        private SplitContainer MainSplitter;
        private Button RefreshButton;
        private DevComponents.DotNetBar.Controls.GroupPanel FooterPanel;
        private Label CountLabel;
        private Label FilterLabel;
        private ComboBox FilterComboBox;
        private TextBox SearchBox;
        private HoverButton Slot17;
        private Panel LeftPanel;
        private Panel RightPanel;
        private Label HeadingLabel;
        private Label HintLabel;
        private Label ErrorLabel;
        private DockedContent ReportBuilder;
        private DataGridViewTextBoxColumn IdColumn;
        private DataGridViewTextBoxColumn StatusColumn;
        private DataGridViewTextBoxColumn AmountColumn;
        #endregion

        #region DLL Imports

        /// <summary>
        /// Win32 SetParent: makes the window p0 a child of the window p1 and returns the previous
        /// parent handle, or zero on failure.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SetParent")]
        internal static extern IntPtr SetParent(IntPtr p0, IntPtr p1);
        [DllImport("user32.dll", EntryPoint = "SetForegroundWindow")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);
        [DllImport("user32.dll", EntryPoint = "GetForegroundWindow")]
        private static extern IntPtr GetForegroundWindow();
        #endregion

        /// <summary>
        /// Compares version parts left to right against 2.0.0.7318 and returns at the first part
        /// that differs. For example, "1.9" gives true because 1 &lt; 2, "2.1" gives false because
        /// 1 &gt; 0, and "2.0.0.7317" gives true. A null version throws NullReferenceException, and
        /// a part that is not an integer (including an empty string) throws FormatException from
        /// int.Parse.
        /// </summary>
        public static bool IsOlderVersion(string version)
        {
            string[] ts = version.Split(new char[] { '.' });
            // The threshold has four parts. A fifth input part is never reached, because the
            // fourth part always returns one way or the other.
            int[] checkVersion = new int[] { 2, 0, 0, 7318 };
            int idx = 0;
            foreach (string n in ts)
            {
                int x = int.Parse(n);
                if (x < checkVersion[idx]) return true;
                // An exact match on all four parts counts as not older, so "2.0.0.7318" returns
                // false.
                if (x > checkVersion[idx] || (x == checkVersion[idx] && idx == 3)) return false;
                idx++;
            }
            // Reached only when every supplied part equals the threshold but fewer than four were
            // given; "2.0" therefore counts as older.
            return true;
        }



        public Mainf()
        {
            ComboTexts = new System.Collections.Generic.List<string>();
            // Nine entries; index 7 is empty.
            StatusTexts = new string[] { Strings.Get(476348), 
                                        Strings.Get(476454), 
                                        Strings.Get(476460), 
                                        Strings.Get(476566), 
                                        Strings.Get(476672), 
                                        Strings.Get(476778), 
                                        Strings.Get(476884),             
                                        "", 
                                        Strings.Get(476990)
                                       };

            // Ten entries; indices 3 and 8 are empty.
            ButtonTexts = new string[] { Strings.Get(477096), 
                                        Strings.Get(477190), 
                                        Strings.Get(477196), 
                                        "", 
                                        Strings.Get(477292), 
                                        Strings.Get(477388), 
                                        Strings.Get(477484), 
                                        Strings.Get(477580), 
                                        "", 
                                        Strings.Get(477676)
                                       };

            // Ten entries; indices 1, 3 and 8 are empty. The first entry joins two table strings
            // around a trademark sign, and the last joins two with a blank line between them.
            HelpTexts = new string[] { Strings.Get(477782) + '™' + Strings.Get(477848), 
                                        "", 
                                        Strings.Get(478778), 
                                        "", 
                                        Strings.Get(479044), 
                                        Strings.Get(479336), 
                                        Strings.Get(479972), 
                                        Strings.Get(480322), 
                                        "", 
                                        Strings.Get(480706) + 
                                        Environment.NewLine + 
                                        Environment.NewLine + 
                                        Strings.Get(481114)
                                       };
            DefaultMessage =       Strings.Get(481580);
            // Built from three table strings; the list is created per instance, so changes to it
            // affect only this control.
            AllowedEntries = new System.Collections.Generic.List<string>(new string[] { Strings.Get(481702), Strings.Get(481716), Strings.Get(481722) });
            LicenseStore = null;
            ValidationRequest = new DeployLX.Licensing.v4.LicenseValidationRequestInfo();
            ActivationClient = new LicenseNoticeForm();
            IsUpdating = false;
            ValidationWorker = new System.ComponentModel.BackgroundWorker();
            HEMConfigPathForTester = null;
            IsInitialized = false;
            FirstStepIndex = 4;
            SecondStepIndex = 5;
            ThirdStepIndex = 9;
            FourthStepIndex = 10;
            FifthStepIndex = 11;
            SixthStepIndex = 12;
            SeventhStepIndex = 13;
            FinalStepIndex = 18;
            SuccessColor = Color.FromArgb(210, 255, 210);
            WarningColor = Color.FromArgb(255, 255, 232);
            ErrorColor = Color.FromArgb(255, 213, 213);
            ErrorCodes = new string[] { Strings.Get(481738), Strings.Get(481840), Strings.Get(481956), Strings.Get(482074), Strings.Get(482184) };
            ProductCatalog = new ProductCatalogModel();
            SelectedIndex = 0;
            SettingsStore = new ConfirmForm();
            IsLicenseValid = false;
            IsCancelled = false;
            CurrentStage = 1;
            ProductTitle = Strings.Get(482300);
            CustomerName = "";
            CompanyName = "";
            StakeInfo = null;
            StatusMessage = Strings.Get(484176);
            // Created with the flags true, false, true ahead of any form setup, so it exists even
            // if the try block below fails.
            PlayerModel = new DateRangeForm(true, false, true);
            Components = null;
            ConfigValue = Strings.Get(484194);
            try
            {
                // Runtime is true unless the current process name equals a table string, and
                // DesignModeChecker uses the flag when IsDesignMode runs below.
                DesignModeChecker.Runtime = !Process.GetCurrentProcess().ProcessName.Equals(Strings.Get(484208));

                Instance = this;
                // Locale separators are read and overrides applied before the thread culture is
                // replaced. RestoreLocale is then called after all form setup, so the overrides
                // span InitializeComponent.
                CultureHelper.ReadLocaleSeparators();
                CultureHelper.ApplyLocaleOverrides();
                // Passing false for useUserOverride makes the thread use the culture's stock
                // settings and ignore any user customisation in Windows.
                Thread.CurrentThread.CurrentCulture = new CultureInfo(Strings.Get(484224), false);
                AppState.AppDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                // Truncates the assembly folder at the last occurrence of a table string. If that
                // string is absent, LastIndexOf returns -1 and Substring throws
                // ArgumentOutOfRangeException, which the catch below reports, leaving the
                // remaining setup undone.
                AppState.AppDirectory = AppState.AppDirectory.Substring(0, AppState.AppDirectory.LastIndexOf(Strings.Get(484238)));
                InitializeComponent();
                // In the designer, everything after this line is skipped, including the alias
                // assignments and tooltip setup.
                if (DesignModeChecker.IsDesignMode(this)) return;
                HeaderHeight = HeaderPanel.Height;
                this.DoubleBuffered = true;
                PrimaryConfig = DefaultConfig;
                SecondaryConfig = SecondaryConfigSource;
                StatisticsView = ThemeSettings;
                System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
                // Lets ValidationWorker accept CancelAsync; without this flag, CancelAsync throws
                // InvalidOperationException.
                ValidationWorker.WorkerSupportsCancellation = true;
                HelpTooltip.SetToolTip(HelpButton, Strings.Get(484244));

                CultureHelper.RestoreLocale();
                // Runs only at runtime and after InitializeComponent, because StepOnePanel is
                // created there.
                StepOnePanel.SetStatusText(currentVersionStr);
            }
            catch (Exception ex)
            {
                // The exception is reported and not rethrown, so construction still succeeds and
                // callers get an instance whose later fields may be unset.
                ErrorReporter.Report(ex, Strings.Get(484308));
            }
        }

        /// <summary>
        /// Initialize the player of HEM with the specified ID.
        /// </summary>
        /// <param name="PlayerIDQueryString">The PlayerID as a string.</param> 
        /// <param name="IsAnOptimizedPlayer">If is an optimized player.</param> 
        public void InitializePlayer(string PlayerIDQueryString, bool IsAnOptimizedPlayer)
        {
            // The player id is placed between two fixed table strings. A null id becomes an empty
            // string under C# string concatenation, and no check is made on its format.
            AppState.SetStoredValue(Strings.Get(484322) + PlayerIDQueryString + Strings.Get(484328));
            // The optimized-player flag is stored separately from the id, so the two calls can be
            // traced independently in AppState.
            AppState.SetIsLoaded(IsAnOptimizedPlayer);
        }

        private void RunStartupTasks()
        {
            // The primary file is cleaned before the secondary one; nothing catches an exception
            // here, so a failure in the first call skips the second and propagates to the caller.
            ExpiredFileCleaner.CleanupPrimaryFile();
            ExpiredFileCleaner.CleanupSecondaryFile();
        }


    }
}
