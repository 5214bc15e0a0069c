using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Glass;
using LeakBusterLimit;
using LeakBusterLimit.Properties;
using LeakBusterLimit.UI;
using Browsing;
using Buttons;
using CkX2OuqBTAfh3tUbUNv;
using d;
using Design;
using Dialogs.Prompts;
using Dialogs.Settings2;
using ODKJfvqvdE421o4Dxew;
using PokerStatsReport;
using PromoDialogs;
using RecordManager;
using Resources2;
using RuntimeSettings;
using SJdc3UscNGtSO7ObXd;
using Support;
using YCxt74qhRxYMelcPCc5;
using ConfigLoading;
using DateRangeFilter;
using ErrorHandling;
using RecordFilter;
using Options;
using Loading;

namespace HandReview
{
    using StringTable = Resources2.StringTable;
    /// <summary>
    /// A UserControl with two views of one analysis, switched by the toggle button: the seat view,
    /// with advice boxes per position on tableGroupPanel, and the grid view in handGrid. Most
    /// threshold data lives in control Tags rather than in fields, so the slot layout of those
    /// object arrays is the contract between the methods that build them and the methods that read
    /// them.
    /// </summary>
    internal class HandReviewPanel : UserControl
    {
        /// <summary>
        /// Host supplied by the owner: UpdateDetailPanel uses it to turn filter ids into display
        /// text, and FilterList_DoubleClick uses it to run the chosen filter. It is not assigned
        /// here, so the owner must set it before either of those runs.
        /// </summary>
        public MainfLimit FilterHost;

        /// <summary>
        /// Table type of the last successful load, set at the end of LoadHands. LinkButton_Click
        /// reads it to swap certain link targets when that load was not six-max.
        /// </summary>
        private bool lastWasSixMax;
        /// <summary>
        /// One advice box per position, in the order of the configured position list.
        /// BuildSeatBoxes(false) indexes it by position number, so that order must be kept.
        /// </summary>
        private List<RichTextBox> seatTextBoxes;

        private bool firstLoad;
        /// <summary>
        /// Left edge of the grid's first column and top of the first data row, used by
        /// HandGrid_Paint. A value of -1 means not measured yet; once measured, they are not
        /// recomputed.
        /// </summary>
        private int groupHeaderLeft;
        private int groupHeaderTop;
        /// <summary>
        /// Becomes true the first time HandGrid_Paint runs while the grid holds 24 rows.
        /// </summary>
        private bool gridFullyPainted;

        /// <summary>
        /// Static, so every instance and every GetFilterDialog caller share one filter dialog.
        /// </summary>
        public static RecordFilterForm FilterDialog = new RecordFilterForm();
        /// <summary>
        /// Date-range dialog kept for the life of the control and shown again by each load.
        /// </summary>
        private DateFilterForm settingsForm;
        private bool hasLoadedHands;
        /// <summary>
        /// True while LoadHands runs. LoadWorker_DoWork keeps its loading form open until this
        /// turns false, so every exit path of LoadHands clears it.
        /// </summary>
        private bool isLoading;
        /// <summary>
        /// Selects which threshold set every SelectNodeAttribute lookup reads. LoadHands recomputes
        /// it on each load from the share of large-stake hands.
        /// </summary>
        private bool useLargeStakes;
        /// <summary>
        /// Summary window created by OpenStatsWindow. FillGridStats inserts a row into its grid and
        /// StatsButton_Click shows it, so it must be created before a load or a click on the stats
        /// button.
        /// </summary>
        public MainForm StatsWindow;
        /// <summary>
        /// Toggled by BothRangesButton_Click. While it is on, UpdateDetailPanel shows the links of
        /// both the high and the low advice for an in-range cell.
        /// </summary>
        private bool showBothRanges;
        /// <summary>
        /// Table type chosen in LoadButton_Click. UpdateDetailPanel uses it to pick the six-max or
        /// the full-ring slots of a cell's threshold array.
        /// </summary>
        private bool lastSixMax;
        /// <summary>
        /// True while the seat view is shown instead of the grid. UpdateDetailPanel returns at once
        /// while it is true.
        /// </summary>
        private bool seatViewShown;
        /// <summary>
        /// Number of stat columns already printed in the current print run.
        /// PrintDocument_BeginPrint resets it, and each PrintDocument_PrintPage advances it and
        /// uses it to decide whether another page follows.
        /// </summary>
        private int printColumnIndex;

        private IContainer components = null;
        private PictureBox cellIconSecondary;
        private PictureBox cellIconPrimary;
        private PictureBox headerBackgroundPicture;
        private PictureBox seatPicture;
        private SplitContainer mainSplitContainer;
        private GroupPanel tableGroupPanel;
        private PictureBox logoPicture;
        private GroupPanel lowerSidePanel;
        private GroupPanel upperSidePanel;
        private Panel seatsPanel;
        private DataGridView handGrid;
        private DataGridViewTextBoxColumn positionColumn;
        private StateButton toggleViewButton;
        private StateButton statsButton;
        private StateButton loadButton;
        private GroupPanel detailPanel;
        private ExpandablePanel filterExpandPanel;
        private ListBox filterListBox;
        private StateButton primaryLinkButton;
        private StateButton secondaryLinkButton;
        public LabelX InfoLabel;
        private Label detailNoteLabel;
        private PictureBox detailIconSmall;
        private PictureBox detailIconLarge;
        private Glass.GlassButton bothRangesButton;
        private GroupPanel summaryPanel;
        private Label averageScoreLabel;
        private Label scoreValueLabel;
        private Label warningCountLabel;
        private Label leakCountLabel;
        private Label averageCaptionLabel;
        private Label scoreCaptionLabel;
        private Label warningCaptionLabel;
        private Label leakCaptionLabel;
        private GroupPanel overlayPanel;
        private System.Windows.Forms.ToolTip toolTip;
        private Panel infoScrollPanel;
        private PictureBox printPicture;

        /// <summary>
        /// Sets the state fields before InitializeComponent, then fills the grid and the seat boxes
        /// from the configuration. Failures during that fill are caught so the control still opens:
        /// an exception whose text contains one string table entry is dropped, and any other goes
        /// to ErrorReporter. Because seatViewShown starts true and the grid is hidden in the
        /// designer layout, the control opens on the seat view.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public HandReviewPanel()
        {
            lastWasSixMax = true;
            seatTextBoxes = new List<RichTextBox>();

            firstLoad = true;
            groupHeaderLeft = -1;
            groupHeaderTop = -1;
            gridFullyPainted = false;

            settingsForm = new DateFilterForm(true, true, true);

            hasLoadedHands = false;

            isLoading = false;
            useLargeStakes = true;

            showBothRanges = false;

            lastSixMax = false;

            seatViewShown = true;

            printColumnIndex = 0;

            InitializeComponent();

            // The tool tip component exists only after InitializeComponent, so this call has to
            // follow it.
            toolTip.SetToolTip(bothRangesButton, StringTable.UKeqML7TX(628));

            // Shrinks the layout on short screens before any content is built into it.
            AdjustSplitter();

            DoubleBuffered = true;
            try
            {
                // A full rebuild (refreshOnly false) creates the columns, four rows per configured
                // position and the threshold Tags that every later fill reads.
                RebuildHandGrid(false);
                tableGroupPanel.BringToFront();
                // With createBoxes true, one picture and one advice box per position are added to
                // seatsPanel. A later call with true would add a second set of boxes to seatsPanel
                // and to seatTextBoxes.
                BuildSeatBoxes(true);
                // While seatViewShown is still true, this returns before touching the detail
                // panel.
                UpdateDetailPanel(0, 0);
                // Makes the grid just tall enough for its rows: the bottom of the cell in row 23,
                // the last row when six positions give 24 rows, plus the header height, less 14
                // pixels. With fewer rows the call throws and control passes to the catch below.
                handGrid.Size = new Size(handGrid.Width, handGrid.GetCellDisplayRectangle(1, 23, true).Bottom + handGrid.ColumnHeadersHeight - 14);
            }
            catch (Exception e)
            {
                // An exception whose text contains this string table entry is dropped silently,
                // and every other one is reported.
                bool ignore = e.ToString().Contains(StringTable.UKeqML7TX(692));
                if (!ignore)
                    ErrorReporter.HandleError(e);
            }
            // Set after the try, so it takes effect even when the fill above failed.
            detailPanel.IsShadowEnabled = false;
        }

        /// <summary>
        /// Fits the split to the height of the whole virtual desktop. Under 800 pixels, the top
        /// pane gets 427 pixels and seatsPanel loses 58 pixels of height; otherwise the top pane
        /// gets 485. The seatsPanel change is relative, so each call on a short screen takes off
        /// another 58 pixels.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AdjustSplitter()
        {
            if (SystemInformation.VirtualScreen.Size.Height < 800)
            {
                this.mainSplitContainer.SplitterDistance = 427;
                this.seatsPanel.Size = new Size(this.seatsPanel.Width,
                this.seatsPanel.Height-58);
            }
            else
            {
                this.mainSplitContainer.SplitterDistance = 485;
            }
        }
        /// <summary>
        /// For every position, and for every stat from the fourth name on, reads the ideal, warning
        /// and score thresholds and the high and low advice. It stores them as a list of object
        /// arrays in that position's advice box Tag, where FillSeatBoxes reads them back. With
        /// createBoxes true it also creates the seat picture, name label and advice box for each
        /// position, stacked 70 pixels apart. With false it only replaces the Tags of boxes created
        /// earlier, which LoadHands does after the large-stakes choice changes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void BuildSeatBoxes(bool createBoxes)
        {
            DataGridViewCellStyle boldStyle = new DataGridViewCellStyle();
            boldStyle.Font = new Font(handGrid.ColumnHeadersDefaultCellStyle.Font, FontStyle.Bold);

            // The configuration is decrypted and parsed again on every call, so each rebuild reads
            // the file as it is at that moment.
            string configXml = ConfigCrypto.DecryptFile(AppSettings.LogFilePath,
                ConfigCrypto.EncryptionKey);
            System.Xml.XmlDocument config = new System.Xml.XmlDocument();
            // A null XmlResolver keeps LoadXml from resolving external references in the decrypted
            // text.
            config.XmlResolver = null;
            config.LoadXml(configXml);
            // Comma-separated lists. The position order sets the order of the seat boxes and of
            // the grid groups, and the stat order sets the order of the grid columns and of each
            // ranges list.
            string[] positions = ConfigCrypto.SelectAttribute(config, StringTable.UKeqML7TX(772), 
                StringTable.UKeqML7TX(790)).Split(',');
            string[] statNames = ConfigCrypto.SelectAttribute(config, StringTable.UKeqML7TX(812), 
                StringTable.UKeqML7TX(830)).Split(',');
            // Top-left corner of the first seat picture; boxTop grows by 70 for each seat created.
            int boxLeft = 10;
            int boxTop = 50;

            // create the seat boxes
            for (int positionIndex = 0; positionIndex < positions.Length; ++positionIndex)
            {
                List<object[]> ranges = new List<object[]>();
                string positionName = positions[positionIndex];
                // Stats start at index 3, the same offset RebuildHandGrid uses for columns. So
                // ranges[k] describes grid column k + 1 and pairs with value index k + 2 in
                // FillSeatBoxes.
                for (int statIndex = 3; statIndex < statNames.Length; ++statIndex)
                {
                    string statName = statNames[statIndex];
                    // Configuration node key: the stat name, a string table separator, then the
                    // position name. RebuildHandGrid builds its key with the same pattern.
                    string key = statName + StringTable.UKeqML7TX(846) + positions[positionIndex];

                    string sixMaxIdealMax = ConfigCrypto.SelectNodeAttribute(config, key, StringTable.UKeqML7TX(856), useLargeStakes);
                    string sixMaxIdealMin = ConfigCrypto.SelectNodeAttribute(config, key, StringTable.UKeqML7TX(878), useLargeStakes);
                    string fullIdealMax = ConfigCrypto.SelectNodeAttribute(config, key, StringTable.UKeqML7TX(898), useLargeStakes);
                    string fullIdealMin = ConfigCrypto.SelectNodeAttribute(config, key, StringTable.UKeqML7TX(920), useLargeStakes);
                    string sixMaxWarnMax = ConfigCrypto.SelectNodeAttribute(config, key, StringTable.UKeqML7TX(940), useLargeStakes);
                    // A missing warning bound falls back to the ideal bound, which collapses the
                    // warning band. With an ideal range of 15 to 25 and no warning attributes,
                    // warn max and warn min are also 25 and 15. FillGridStats then marks anything
                    // outside 15 to 25 as a leak and never as a warning.
                    if (sixMaxWarnMax == "")
                    {
                        sixMaxWarnMax = sixMaxIdealMax;
                    }
                    string sixMaxWarnMin = ConfigCrypto.SelectNodeAttribute(config, key, StringTable.UKeqML7TX(962), useLargeStakes);
                    if (sixMaxWarnMin == "")
                    {
                        sixMaxWarnMin = sixMaxIdealMin;
                    }
                    string fullWarnMax = ConfigCrypto.SelectNodeAttribute(config, key, StringTable.UKeqML7TX(982), useLargeStakes);
                    if (fullWarnMax == "")
                    {
                        fullWarnMax = fullIdealMax;
                    }
                    string fullWarnMin = ConfigCrypto.SelectNodeAttribute(config, key, StringTable.UKeqML7TX(1004), useLargeStakes);
                    if (fullWarnMin == "")
                    {
                        fullWarnMin = fullIdealMin;
                    }
                    // Score inputs A and B for each table type, later passed to MainfLimit.score
                    // together with the score range.
                    string sixMaxScoreA = ConfigCrypto.SelectNodeAttribute(config, key, StringTable.UKeqML7TX(1024), useLargeStakes);
                    string sixMaxScoreB = ConfigCrypto.SelectNodeAttribute(config, key, StringTable.UKeqML7TX(1046), useLargeStakes);
                    string fullScoreA = ConfigCrypto.SelectNodeAttribute(config, key, StringTable.UKeqML7TX(1066), useLargeStakes);
                    string fullScoreB = ConfigCrypto.SelectNodeAttribute(config, key, StringTable.UKeqML7TX(1088), useLargeStakes);
                    // The score range is two attributes joined into one string by a string table
                    // separator; it is stored as text and split only by its readers.
                    string sixMaxScoreRange = ConfigCrypto.SelectNodeAttribute(config, key, StringTable.UKeqML7TX(1108), useLargeStakes) +
                        StringTable.UKeqML7TX(1126) +
                        ConfigCrypto.SelectNodeAttribute(config, key, StringTable.UKeqML7TX(1132), useLargeStakes);
                    string fullScoreRange = ConfigCrypto.SelectNodeAttribute(config, key, StringTable.UKeqML7TX(1150), useLargeStakes) +
                        StringTable.UKeqML7TX(1168) +
                        ConfigCrypto.SelectNodeAttribute(config, key, StringTable.UKeqML7TX(1174), useLargeStakes);
                    // High-side and low-side advice text, link caption and link target for this
                    // stat at this position; any of them may be empty.
                    string highAdvice = ConfigCrypto.SelectNodeAttribute(config, key,
                        StringTable.UKeqML7TX(1192), useLargeStakes);
                    string highLinkText = ConfigCrypto.SelectNodeAttribute(config, key,
                        StringTable.UKeqML7TX(1218), useLargeStakes);
                    string highLinkUrl = ConfigCrypto.SelectNodeAttribute(config, key,
                        StringTable.UKeqML7TX(1256), useLargeStakes);
                    string lowAdvice = ConfigCrypto.SelectNodeAttribute(config, key,
                        StringTable.UKeqML7TX(1292), useLargeStakes);
                    string lowLinkText = ConfigCrypto.SelectNodeAttribute(config, key,
                        StringTable.UKeqML7TX(1316), useLargeStakes);
                    string lowLinkUrl = ConfigCrypto.SelectNodeAttribute(config, key,
                        StringTable.UKeqML7TX(1352), useLargeStakes);

                    // Each group is [advice, link caption, link target], and FillSeatBoxes and
                    // UpdateDetailPanel read it by those indexes.
                    string[] highAdviceGroup = new string[] { highAdvice, highLinkText, highLinkUrl };
                    string[] lowAdviceGroup = new string[] { lowAdvice, lowLinkText, lowLinkUrl };

                    // Slot layout shared with the grid Tags. Slot 0 is the stat name. Slots 4 to 7
                    // hold six-max ideal max and min, then full-ring ideal max and min. Slots 9 to
                    // 13 hold six-max warn max, warn min, score A, score B and score range, and 14
                    // to 18 hold the same for full ring. Slot 20 is the high advice group and 21
                    // the low. Readers use fixed indexes 4 to 18, so inserting a slot before 19
                    // shifts every reader.
                    object[] range = new object[] {
                        statName, StringTable.UKeqML7TX(1386), "",
                        null,
                        sixMaxIdealMax,
                        sixMaxIdealMin,
                        fullIdealMax,
                        fullIdealMin,
                        StringTable.UKeqML7TX(1392),
                        sixMaxWarnMax,
                        sixMaxWarnMin,
                        sixMaxScoreA,
                        sixMaxScoreB,
                        sixMaxScoreRange,
                        fullWarnMax,
                        fullWarnMin,
                        fullScoreA,
                        fullScoreB,
                        fullScoreRange,
                        "",
                        highAdviceGroup,
                        lowAdviceGroup
                    };
                    ranges.Add(range);
                }

                if (createBoxes)
                {
                    // AutoSize gives the picture the size of its image, and the advice box beside
                    // it copies that height.
                    PictureBox seatImage = new PictureBox();
                    seatImage.SizeMode = PictureBoxSizeMode.AutoSize;
                    seatsPanel.Controls.Add(seatImage);
                    seatImage.Location = new Point(boxLeft, boxTop);
                    // Shows the hidden seatPicture's image instead of loading a new one.
                    seatImage.Image = seatPicture.Image;
                    seatImage.BackColor = Color.Transparent;

                    RichTextBox adviceBox = new RichTextBox();
                    adviceBox.Size = new Size(500, seatImage.Height);
                    adviceBox.ReadOnly = true;
                    adviceBox.BackColor = Color.White;
                    seatsPanel.Controls.Add(adviceBox);
                    // Placed 20 pixels to the right of its seat picture, with the same top.
                    adviceBox.Location = new Point(seatImage.Location.X + seatImage.Width + 20, seatImage.Location.Y);
                    // The ranges list travels with the box; FillSeatBoxes finds it here.
                    adviceBox.Tag = ranges;

                    seatTextBoxes.Add(adviceBox);

                    // seatsPanel is widened to end one pixel past the box, and the logo is centred
                    // in the space left over. With tableGroupPanel 933 wide, seatsPanel 600 wide
                    // and a logo 278 wide, the logo's left is 600 + (933 - 600) / 2 - 139 = 627.
                    seatsPanel.Width = adviceBox.Right + 1;
                    logoPicture.Left = seatsPanel.Width + (tableGroupPanel.Width - seatsPanel.Width) / 2 - logoPicture.Width / 2;

                    Image image = headerBackgroundPicture.Image.Clone() as Image;
                    image = seatImage.Image;
                    Graphics graphics = Graphics.FromImage(image);
                    StringFormat format = new StringFormat();
                    format.Alignment = StringAlignment.Center;
                    format.LineAlignment = StringAlignment.Center;
                    format.Trimming = StringTrimming.EllipsisCharacter;
                    Label nameLabel = new Label();
                    nameLabel.AutoSize = false;
                    nameLabel.TextAlign = ContentAlignment.MiddleCenter;

                    // create a more user-friendly position name
                    positionName = positionName.Substring(0, 1).ToUpper() + positionName.Substring(1);
                    // After the first letter is upper-cased ("abc" becomes "Abc"), a name
                    // containing a given string table entry is rebuilt in three parts. The parts
                    // are the text before one located entry, the two characters starting at
                    // another, upper-cased, and the rest after a third entry plus two characters.
                    if (positionName.IndexOf(StringTable.UKeqML7TX(1398)) != -1)
                    {
                        positionName = positionName.Substring(0, positionName.IndexOf(StringTable.UKeqML7TX(1404))) +
                            positionName.Substring(positionName.IndexOf(StringTable.UKeqML7TX(1410)), 2).ToUpper() + 
                            positionName.Substring(positionName.IndexOf(StringTable.UKeqML7TX(1416)) + 2);
                    }
                    nameLabel.Text = positionName;

                    // The label sits inside the seat picture at (12, 8) and is 50 by 30 pixels, so
                    // the position name appears on the seat image.
                    seatImage.Controls.Add(nameLabel);
                    nameLabel.Location = new Point(12, 8);
                    nameLabel.Size = new Size(50, 30);
                    // 7-point bold in the load button's font family.
                    Font labelFont = new Font(loadButton.Font.FontFamily, 7, FontStyle.Bold);
                    nameLabel.Font = new Font(labelFont, FontStyle.Bold);

                    // The next seat starts 70 pixels lower.
                    boxTop += 70;
                }
                else
                {
                    // Reload path. It expects boxes to have been created earlier for every
                    // position, in the same order; with more positions than boxes, this index
                    // throws.
                    seatTextBoxes[positionIndex].Tag = ranges;
                }
            }
        }
        /// <summary>
        /// Creates the summary window that FillGridStats appends to. It configures the window from
        /// the host session's records grid, then replaces the grid's columns with 20 fixed ones
        /// taken from the string table. When a load returns six rows, FillGridStats fills 20
        /// values: description, table type, six hand counts, six results, date, time, leaks,
        /// warnings, score and average. Calling this again creates a new window, so rows added to
        /// the previous one are no longer in StatsWindow.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OpenStatsWindow(MainfLimit host)
        {
            StatsWindow = new MainForm();
            StatsWindow.HideExportButton();

            StatsWindow.ConfigureGrids(false, host.Session.RecordsGrid);
            // Clears the columns ConfigureGrids set up, so the fixed set below is the only one.
            StatsWindow.RecordsGrid.Columns.Clear();
            StatsWindow.RecordsGrid.Columns.Add(StringTable.UKeqML7TX(1422), StringTable.UKeqML7TX(1430));
            StatsWindow.RecordsGrid.Columns.Add(StringTable.UKeqML7TX(1476), StringTable.UKeqML7TX(1484));
            StatsWindow.RecordsGrid.Columns.Add(StringTable.UKeqML7TX(1506), StringTable.UKeqML7TX(1514));
            StatsWindow.RecordsGrid.Columns.Add(StringTable.UKeqML7TX(1536), StringTable.UKeqML7TX(1544));
            StatsWindow.RecordsGrid.Columns.Add(StringTable.UKeqML7TX(1566), StringTable.UKeqML7TX(1574));
            StatsWindow.RecordsGrid.Columns.Add(StringTable.UKeqML7TX(1596), StringTable.UKeqML7TX(1604));
            StatsWindow.RecordsGrid.Columns.Add(StringTable.UKeqML7TX(1626), StringTable.UKeqML7TX(1634));
            StatsWindow.RecordsGrid.Columns.Add(StringTable.UKeqML7TX(1656), StringTable.UKeqML7TX(1664));
            StatsWindow.RecordsGrid.Columns.Add(StringTable.UKeqML7TX(1686), StringTable.UKeqML7TX(1694));
            StatsWindow.RecordsGrid.Columns.Add(StringTable.UKeqML7TX(1708), StringTable.UKeqML7TX(1718));
            StatsWindow.RecordsGrid.Columns.Add(StringTable.UKeqML7TX(1732), StringTable.UKeqML7TX(1742));
            StatsWindow.RecordsGrid.Columns.Add(StringTable.UKeqML7TX(1756), StringTable.UKeqML7TX(1766));
            StatsWindow.RecordsGrid.Columns.Add(StringTable.UKeqML7TX(1780), StringTable.UKeqML7TX(1790));
            StatsWindow.RecordsGrid.Columns.Add(StringTable.UKeqML7TX(1804), StringTable.UKeqML7TX(1814));
            StatsWindow.RecordsGrid.Columns.Add(StringTable.UKeqML7TX(1828), StringTable.UKeqML7TX(1838));
            StatsWindow.RecordsGrid.Columns.Add(StringTable.UKeqML7TX(1850), StringTable.UKeqML7TX(1860));
            StatsWindow.RecordsGrid.Columns.Add(StringTable.UKeqML7TX(1872), StringTable.UKeqML7TX(1882));
            StatsWindow.RecordsGrid.Columns.Add(StringTable.UKeqML7TX(1896), StringTable.UKeqML7TX(1906));
            StatsWindow.RecordsGrid.Columns.Add(StringTable.UKeqML7TX(1940), StringTable.UKeqML7TX(1950));
            StatsWindow.RecordsGrid.Columns.Add(StringTable.UKeqML7TX(1964), StringTable.UKeqML7TX(1974));
            StatsWindow.RecordsGrid.AutoResizeColumns();
        }
        /// <summary>
        /// Lays out the grid from the configuration and attaches threshold arrays to it. A full
        /// rebuild (refreshOnly false) clears the seat boxes, rows and stat columns, adds one
        /// column per stat from the fourth name on and four rows per position, and writes each
        /// group's range label. A refresh keeps rows, columns and shown values and replaces only
        /// the Tags and background colours, which is what LoadHands needs after the large-stakes
        /// choice changes. Both paths expect the grid to have four rows per position.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RebuildHandGrid(bool refreshOnly)
        {
            string configXml = ConfigCrypto.DecryptFile(AppSettings.LogFilePath,
                ConfigCrypto.EncryptionKey);
            System.Xml.XmlDocument config = new System.Xml.XmlDocument();
            config.XmlResolver = null;
            config.LoadXml(configXml);
            string[] positions = ConfigCrypto.SelectAttribute(config, StringTable.UKeqML7TX(2004),
                StringTable.UKeqML7TX(2022)).Split(',');
            string[] statNames = ConfigCrypto.SelectAttribute(config, StringTable.UKeqML7TX(2044),
                StringTable.UKeqML7TX(2062)).Split(',');

            DataGridView grid = handGrid;

            if (!refreshOnly)
            {
                Logger.Log(StringTable.UKeqML7TX(2078));

                // clear the seat boxes
                foreach (RichTextBox box in seatTextBoxes)
                {
                    box.Text = "";
                }

                grid.Rows.Clear();
                // Keeps column 0, the frozen position column from InitializeComponent, and drops
                // every stat column.
                while (grid.Columns.Count > 1)
                    grid.Columns.RemoveAt(1);

                // One shared bold style becomes the default style of every row, so its font
                // applies to all cells in those rows.
                DataGridViewCellStyle boldStyle = new DataGridViewCellStyle();
                boldStyle.Font = new Font(grid.ColumnHeadersDefaultCellStyle.Font,
                    FontStyle.Bold);
                grid.Columns[0].HeaderCell.Style.Font = new Font(grid.ColumnHeadersDefaultCellStyle.Font,
                    FontStyle.Bold);
                grid.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

                // create the grid columns
                for (int statIndex = 3; statIndex < statNames.Length; ++statIndex)
                {
                    // The column name and the header are both the stat name. Sorting is disabled
                    // because it would reorder rows and break the four-row groups that every
                    // reader relies on.
                    int columnIndex = grid.Columns.Add(statNames[statIndex], statNames[statIndex]);
                    grid.Columns[columnIndex].SortMode = DataGridViewColumnSortMode.NotSortable;
                    grid.Columns[columnIndex].HeaderCell.Style.Font = new Font(grid.ColumnHeadersDefaultCellStyle.Font,
                        FontStyle.Bold);
                    grid.Columns[columnIndex].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }

                // create the grid rows, four per position
                foreach (string position in positions)
                {
                    // Each group has four rows. Row 0 holds the position name and the range label,
                    // row 1 the player's value, row 2 the warning or leak marker and row 3 the
                    // score. Six positions give the 24 rows that the constructor and
                    // HandGrid_Paint expect.
                    int rowIndex = grid.Rows.Add(position);
                    DataGridViewCellStyle nameStyle = new DataGridViewCellStyle();
                    // The name cell's own text is drawn in white; HandGrid_Paint paints the
                    // position name in black over a background image that covers all four rows of
                    // the group.
                    nameStyle.ForeColor = Color.White;
                    grid.Rows[rowIndex].DefaultCellStyle = boldStyle;
                    grid.Rows[rowIndex].Cells[0].Style = nameStyle;

                    for (int extraRow = 0; extraRow < 3; ++extraRow)
                    {
                        int blankIndex = handGrid.Rows.Add("");
                        handGrid.Rows[blankIndex].DefaultCellStyle = boldStyle;
                    }
                }
            }

            // Column 1 is the first stat column. serial numbers every stat and position pair in
            // stat-major order, so with six positions the first position of the third stat gets
            // 12.
            int column = 1;
            int serial = 0;
            for (int statIndex = 3; statIndex < statNames.Length; ++statIndex)
            {
                string statName = statNames[statIndex];
                for (int position = 0; position < positions.Length; position++)
                {
                    string key = statName + StringTable.UKeqML7TX(2114) + positions[position];

                    string sixMaxIdealMax = ConfigCrypto.SelectNodeAttribute(config, key, StringTable.UKeqML7TX(2124), useLargeStakes);
                    string sixMaxIdealMin = ConfigCrypto.SelectNodeAttribute(config, key, StringTable.UKeqML7TX(2146), useLargeStakes);
                    string fullIdealMax = ConfigCrypto.SelectNodeAttribute(config, key, StringTable.UKeqML7TX(2166), useLargeStakes);
                    string fullIdealMin = ConfigCrypto.SelectNodeAttribute(config, key, StringTable.UKeqML7TX(2188), useLargeStakes);
                    string sixMaxWarnMax = ConfigCrypto.SelectNodeAttribute(config, key, StringTable.UKeqML7TX(2208), useLargeStakes);
                    if (sixMaxWarnMax == "")
                    {
                        sixMaxWarnMax = sixMaxIdealMax;
                    }
                    string sixMaxWarnMin = ConfigCrypto.SelectNodeAttribute(config, key, StringTable.UKeqML7TX(2230), useLargeStakes);
                    if (sixMaxWarnMin == "")
                    {
                        sixMaxWarnMin = sixMaxIdealMin;
                    }
                    string fullWarnMax = ConfigCrypto.SelectNodeAttribute(config, key, StringTable.UKeqML7TX(2250), useLargeStakes);
                    if (fullWarnMax == "")
                    {
                        fullWarnMax = fullIdealMax;
                    }
                    string fullWarnMin = ConfigCrypto.SelectNodeAttribute(config, key, StringTable.UKeqML7TX(2272), useLargeStakes);
                    if (fullWarnMin == "")
                    {
                        fullWarnMin = fullIdealMin;
                    }
                    string sixMaxScoreA = ConfigCrypto.SelectNodeAttribute(config, key, StringTable.UKeqML7TX(2292), useLargeStakes);
                    string sixMaxScoreB = ConfigCrypto.SelectNodeAttribute(config, key, StringTable.UKeqML7TX(2314), useLargeStakes);
                    string fullScoreA = ConfigCrypto.SelectNodeAttribute(config, key, StringTable.UKeqML7TX(2334), useLargeStakes);
                    string fullScoreB = ConfigCrypto.SelectNodeAttribute(config, key, StringTable.UKeqML7TX(2356), useLargeStakes);
                    string sixMaxScoreRange = ConfigCrypto.SelectNodeAttribute(config, key, StringTable.UKeqML7TX(2376), useLargeStakes) +
                        StringTable.UKeqML7TX(2394) +
                        ConfigCrypto.SelectNodeAttribute(config, key, StringTable.UKeqML7TX(2400), useLargeStakes);
                    string fullScoreRange = ConfigCrypto.SelectNodeAttribute(config, key, StringTable.UKeqML7TX(2418), useLargeStakes) +
                        StringTable.UKeqML7TX(2436) +
                        ConfigCrypto.SelectNodeAttribute(config, key, StringTable.UKeqML7TX(2442), useLargeStakes);
                    string highAdvice = ConfigCrypto.SelectNodeAttribute(config, key, StringTable.UKeqML7TX(2460), useLargeStakes);
                    string highLinkText = ConfigCrypto.SelectNodeAttribute(config, key, StringTable.UKeqML7TX(2486), useLargeStakes);
                    string highLinkUrl = ConfigCrypto.SelectNodeAttribute(config, key, StringTable.UKeqML7TX(2524), useLargeStakes);
                    string lowAdvice = ConfigCrypto.SelectNodeAttribute(config, key, StringTable.UKeqML7TX(2560), useLargeStakes);
                    string lowLinkText = ConfigCrypto.SelectNodeAttribute(config, key, StringTable.UKeqML7TX(2584), useLargeStakes);
                    string lowLinkUrl = ConfigCrypto.SelectNodeAttribute(config, key, StringTable.UKeqML7TX(2620), useLargeStakes);

                    string[] highAdviceGroup = new string[] { highAdvice, highLinkText, highLinkUrl };
                    string[] lowAdviceGroup = new string[] { lowAdvice, lowLinkText, lowLinkUrl };

                    // Two comma-separated lists of filter ids, which UpdateDetailPanel later turns
                    // into the filter list.
                    string filterIdsA = ConfigCrypto.SelectNodeAttribute(config, key, StringTable.UKeqML7TX(2654), useLargeStakes);
                    string filterIdsB = ConfigCrypto.SelectNodeAttribute(config, key, StringTable.UKeqML7TX(2682), useLargeStakes);
                    // Range label shown in the group's first row: six-max ideal min, a separator,
                    // then six-max ideal max.
                    string cellLabel = sixMaxIdealMin + StringTable.UKeqML7TX(2708) + sixMaxIdealMax;
                    // A one-digit serial gets a string table prefix in front of it.
                    string number = serial.ToString();
                    if (number.Length == 1)
                        number = StringTable.UKeqML7TX(2718) + number;
                    ++serial;

                    // When AppSettings.IsTrialMode is false, only the first two positions keep a
                    // range label; the Tag below is still filled for every position.
                    if (!AppSettings.IsTrialMode && position > 1)
                        cellLabel = "";

                    // On a refresh the label text is left as it is, and FillGridStats rewrites it
                    // for the rows it shows.
                    if (!refreshOnly)
                    {
                        grid.Rows[position * 4].Cells[column].Value = cellLabel;
                    }

                    // Same slot layout as the seat-box arrays, plus slot 2 for the label, 19 for
                    // the serial, and 22 and 23 for the two filter id lists. UpdateDetailPanel
                    // reads 22 and 23 by index and finds the advice groups at Length - 4 and
                    // Length - 3, so the slot count must stay at 24.
                    grid.Rows[position * 4].Cells[column].Tag = new object[] {
                        statName, StringTable.UKeqML7TX(2724), cellLabel, null,
                        sixMaxIdealMax, sixMaxIdealMin, fullIdealMax, fullIdealMin,
                        StringTable.UKeqML7TX(2730),
                        sixMaxWarnMax, sixMaxWarnMin, sixMaxScoreA, sixMaxScoreB, sixMaxScoreRange,
                        fullWarnMax, fullWarnMin, fullScoreA, fullScoreB, fullScoreRange,
                        number, highAdviceGroup, lowAdviceGroup, filterIdsA, filterIdsB
                    };
                    object[] range = grid.Rows[position * 4].Cells[column].Tag as object[];
                    try
                    {
                        double parsed = double.Parse(range[16].ToString());
                        parsed = double.Parse(range[17].ToString());
                        parsed = double.Parse(range[18].ToString().Substring(0, range[18].ToString().IndexOf(StringTable.UKeqML7TX(2736))));
                        parsed = double.Parse(range[18].ToString().Substring(range[18].ToString().IndexOf(StringTable.UKeqML7TX(2742)) + 1));
                        parsed = double.Parse(range[11].ToString());
                        parsed = double.Parse(range[12].ToString());
                        parsed = double.Parse(range[13].ToString().Substring(0, range[13].ToString().IndexOf(StringTable.UKeqML7TX(2748))));
                        parsed = double.Parse(range[13].ToString().Substring(range[13].ToString().IndexOf(StringTable.UKeqML7TX(2754)) + 1));
                    }
                    catch (Exception)
                    {
                    }
                    // Background colours for the range, value, marker and score rows of a group.
                    // FillGridStats later recolours the value row by result, and the marker row
                    // gets the same pink that HandGrid_CellPainting fills behind icons.
                    grid.Rows[position * 4].Cells[column].Style.BackColor = Color.Linen;
                    grid.Rows[position * 4 + 1].Cells[column].Style.BackColor = Color.AliceBlue;
                    grid.Rows[position * 4 + 2].Cells[column].Style.BackColor = Color.FromArgb(255, 244, 244);
                    grid.Rows[position * 4 + 3].Cells[column].Style.BackColor = Color.LemonChiffon;
                }

                ++column;
            }

            if (!refreshOnly)
            {
                // Forces a repaint so HandGrid_Paint redraws the position blocks for the new rows.
                grid.Refresh();
            }
        }
        /// <summary>
        /// Draws over the frozen first column after the grid paints. For each group of four rows it
        /// draws a background image spanning the group, a 3-pixel gray line across the grid at the
        /// group's top, and the position name centred in the block. The top follows scrolling: with
        /// 18-pixel rows, a 40-pixel header, group row 8 and first displayed row 4, the block
        /// starts at 144 + 40 - 72 = 112. An error in one group is caught so the other groups still
        /// draw.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HandGrid_Paint(object sender, PaintEventArgs e)
        {
            if (Guards.DesignModeChecker.IsDesignMode(this))
                return;

            try
            {
                for (int row = 0; row < handGrid.Rows.Count; row += 4)
                {
                    int firstColumnWidth = handGrid.Columns[0].Width;
                    int rowHeight = handGrid.Rows[0].Height;
                    // Measured once, from the first cell and the header height, and then kept in
                    // the fields.
                    if (groupHeaderLeft == -1)
                        groupHeaderLeft = handGrid.GetCellDisplayRectangle(0, 0, true).Left;
                    if (groupHeaderTop == -1)
                        groupHeaderTop = handGrid.ColumnHeadersHeight;
                    try
                    {
                        int top = row * rowHeight + groupHeaderTop - handGrid.FirstDisplayedCell.RowIndex * rowHeight;
                        Rectangle bounds = new Rectangle(groupHeaderLeft, top, firstColumnWidth - 1, 4 * rowHeight);
                        e.Graphics.DrawImage(headerBackgroundPicture.Image, bounds);
                        Pen separatorPen = new Pen(Brushes.Gray, 3);
                        int lastColumn;
                        // Walks back from the last column to the rightmost one whose cell in row 1
                        // has a positive display X, which is a visible column. When no column is
                        // visible, lastColumn ends at -1 and the next call throws into the catch.
                        for (lastColumn = handGrid.Columns.Count - 1; lastColumn >= 0; lastColumn--)
                        {
                            if (handGrid.GetCellDisplayRectangle(lastColumn, 1, true).X > 0)
                                break;
                        }
                        // The line runs 9999 pixels past that column, so it reaches the grid's
                        // right edge whatever the column widths are.
                        e.Graphics.DrawLine(separatorPen, new Point(groupHeaderLeft, top),
                            new Point(groupHeaderLeft + handGrid.GetCellDisplayRectangle(lastColumn, 1, true).X + 9999, top));
                        StringFormat format = new StringFormat();
                        format.Alignment = StringAlignment.Center;
                        format.LineAlignment = StringAlignment.Center;
                        format.Trimming = StringTrimming.EllipsisCharacter;
                        // Takes the name from the group's first cell; a null value throws, and
                        // that group's name is skipped.
                        e.Graphics.DrawString(handGrid.Rows[row].Cells[0].Value.ToString(),
                            new Font(StringTable.UKeqML7TX(2774), 10, FontStyle.Bold), Brushes.Black, bounds, format);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception)
            {
            }

            // The grid counts as fully painted only for the six-position layout of 24 rows.
            if (handGrid.Rows.Count == 24)
                gridFullyPainted = true;
            // Resets the clip of the paint Graphics to a 9999-pixel square after drawing.
            e.Graphics.SetClip(new Rectangle(0, 0, 9999, 9999), CombineMode.Replace);
        }
        /// <summary>
        /// Makes the default column header font bold; header styles set for each column in
        /// RebuildHandGrid are not changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void BoldHeaders()
        {
            handGrid.ColumnHeadersDefaultCellStyle.Font = new Font(handGrid.ColumnHeadersDefaultCellStyle.Font, FontStyle.Bold);
        }
        /// <summary>
        /// Writes advice text into each seat's box from the loaded stats. Rows of allHemData are
        /// matched to boxes in order, and each row's stats from the third value on are compared
        /// with the thresholds in that box's ranges list. A value below warn min or ideal min
        /// appends the low advice. Otherwise a value above warn max or ideal max appends the high
        /// advice, and a value inside both bands adds nothing. With ideal 15 to 25 and warn 10 to
        /// 30, 12 gets the low advice and 27 the high advice.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void FillSeatBoxes(List<PlayerStatsRow>
            allHemData, bool sixMax, bool trialMode)
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(StringTable.UKeqML7TX(2788));

            List<RichTextBox> boxes = new List<RichTextBox>();

            // Collects the advice boxes in seatsPanel's child order, which is the order in which
            // BuildSeatBoxes added them, and clears their text.
            foreach (Control control in seatsPanel.Controls)
            {
                if (control is RichTextBox)
                {
                    boxes.Add(control as RichTextBox);
                    control.Text = "";
                }
            }

            int boxIndex = 0;
            foreach (PlayerStatsRow row in allHemData)
            {
                // When AppSettings.IsTrialMode is false, only the first two rows are written.
                if (!AppSettings.IsTrialMode && boxIndex > 1)
                    break;

                RichTextBox box = boxes[boxIndex++];

                // The loop below skips indexes 0 and 1. Index k from 2 on pairs with ranges[k -
                // 2], which holds configuration stat name k + 1.
                object[] values = new object[] {
                    row.NetResult,
                    row.AverageResultPercent,
                    row.AggressionPercent,
                    row.VpipPercent,
                    row.WinToShowdownRatio,
                    row.SteelPercent,
                    row.ChancePercent,
                    row.TriplePercent,
                    row.FlopSeenPercent,
                    row.FlopWonPercent,
                    row.TurnSeenPercent,
                    row.WinRatePercent,
                    row.WinRatePerHandPercent,
                    row.ReraisePercent,
                    row.ContinuationBetPercent,
                    row.StealAttemptPercent,
                    row.StealWonPercent,
                    row.TurnBetPercent,
                    row.BountyRatio
                };

                // Six-max slots by default; full-ring tables read slots 6, 7 and 14 to 18 instead.
                int idealMaxIndex = 4, idealMinIndex = 5, warnMaxIndex = 9, warnMinIndex = 10, scoreAIndex = 11, scoreBIndex = 12, scoreRangeIndex = 13;
                string tableSize = StringTable.UKeqML7TX(2802);
                if (!sixMax)
                {
                    idealMaxIndex = 6;
                    idealMinIndex = 7;
                    warnMaxIndex = 14;
                    warnMinIndex = 15;
                    scoreAIndex = 16;
                    scoreBIndex = 17;
                    scoreRangeIndex = 18;
                    tableSize = StringTable.UKeqML7TX(2820);
                }
                List<object[]> ranges = box.Tag as List<object[]>;
                for (int i = 0; i < values.Length; i++)
                {
                    if (i < 2)
                        continue;
                    // When AppSettings.IsTrialMode is false, only values 2 to 6, five stats, are
                    // checked.
                    if (!AppSettings.IsTrialMode && i > 6)
                        break;
                    object[] range = ranges[i - 2];
                    float value = (float)System.Convert.ToDouble(values[i].ToString());
                    float scoreA = (float)System.Convert.ToDouble(range[scoreAIndex].ToString());
                    float scoreB = (float)System.Convert.ToDouble(range[scoreBIndex].ToString());
                    string scoreRange = range[scoreRangeIndex].ToString();
                    float idealMax = (float)System.Convert.ToDouble(range[idealMaxIndex].ToString());
                    float idealMin = (float)System.Convert.ToDouble(range[idealMinIndex].ToString());
                    float warnMax = (float)System.Convert.ToDouble(range[warnMaxIndex].ToString());
                    float warnMin = (float)System.Convert.ToDouble(range[warnMinIndex].ToString());
                    // The advice groups sit at the end of the seat-box array, with low last and
                    // high just before it.
                    string[] lowAdviceGroup = range[range.Length - 1] as string[];
                    string[] highAdviceGroup = range[range.Length - 2] as string[];
                    string lowAdvice = lowAdviceGroup[0];
                    string lowLinkText = lowAdviceGroup[1];
                    string lowLinkUrl = lowAdviceGroup[2];
                    string highAdvice = highAdviceGroup[0];
                    string highLinkText = highAdviceGroup[1];
                    string highLinkUrl = highAdviceGroup[2];
                    if (((value > idealMin) && (value < warnMin)) ||
                        (value < warnMin) || (value < idealMin))
                    {
                        if (!lowAdvice.Equals(""))
                            box.Text += lowAdvice + StringTable.UKeqML7TX(2842);
                    }
                    else if (value > warnMax || value > idealMax)
                    {
                        if (!highAdvice.Equals(""))
                            box.Text += highAdvice + StringTable.UKeqML7TX(2854);
                    }
                }
            }
        }
        /// <summary>
        /// Writes each loaded row into its four-row group, one group per row in order, and checks
        /// each stat against the thresholds in the Tag of the group's first row. A value from ideal
        /// min to ideal max is ideal (green). One outside the ideal range but inside the warning
        /// band is a warning (yellow, with a marker), and one outside the warning band is a leak
        /// (red, with another marker). With ideal 15 to 25 and warn 10 to 30, 20 is ideal, 27 a
        /// warning, and 8 and 32 are leaks. Counts and scores include rows whose values are hidden.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void FillGridStats(List<PlayerStatsRow>
            allHemData, bool sixMax, bool trialMode, string gameDescription)
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(StringTable.UKeqML7TX(2866));

            int rowOffset = 0;
            int leakCount = 0;
            int warningCount = 0;
            int scoreSum = 0;
            int scoredCount = 0;
            string tableSize = "";

            float totalHands = 0;
            float totalResult = 0;

            int playerIndex = 0;
            foreach (PlayerStatsRow row in allHemData)
            {
                // Values are shown for every row when trialMode is true, and otherwise only for
                // the first two rows.
                bool showValues = trialMode || (!trialMode && playerIndex < 2);
                playerIndex++;

                totalHands += row.HandCount;
                totalResult += row.NetResult;

                // Rounded to two places; from index 2 on, negative values become 0 before they are
                // checked.
                object[] values = new object[]
                {
                    Math.Round(row.NetResult, 2),
                    Math.Round(row.AverageResultPercent, 2),
                    row.AggressionPercent < 0 ? 0 : Math.Round(row.AggressionPercent, 2),
                    row.VpipPercent < 0 ? 0 : Math.Round(row.VpipPercent, 2),
                    row.WinToShowdownRatio < 0 ? 0 : Math.Round(row.WinToShowdownRatio, 2),
                    row.SteelPercent < 0 ? 0 : Math.Round(row.SteelPercent, 2),
                    row.ChancePercent < 0 ? 0 : Math.Round(row.ChancePercent, 2),
                    row.TriplePercent < 0 ? 0 : Math.Round(row.TriplePercent, 2),
                    row.FlopSeenPercent < 0 ? 0 : Math.Round(row.FlopSeenPercent, 2),
                    row.FlopWonPercent < 0 ? 0 : Math.Round(row.FlopWonPercent, 2),
                    row.TurnSeenPercent < 0 ? 0 : Math.Round(row.TurnSeenPercent, 2),
                    row.WinRatePercent < 0 ? 0 : Math.Round(row.WinRatePercent, 2),
                    row.WinRatePerHandPercent < 0 ? 0 : Math.Round(row.WinRatePerHandPercent, 2),
                    row.ReraisePercent < 0 ? 0 : Math.Round(row.ReraisePercent, 2),
                    row.ContinuationBetPercent < 0 ? 0 : Math.Round(row.ContinuationBetPercent, 2),
                    row.StealAttemptPercent < 0 ? 0 : Math.Round(row.StealAttemptPercent, 2),
                    row.StealWonPercent < 0 ? 0 : Math.Round(row.StealWonPercent, 2),
                    row.TurnBetPercent < 0 ? 0 : Math.Round(row.TurnBetPercent, 2),
                    row.BountyRatio < 0 ? 0 : Math.Round(row.BountyRatio, 2)
                };

                // Same slot choice as FillSeatBoxes: six-max by default, full-ring slots
                // otherwise. tableSize records which one was used, for the StatsWindow row.
                int idealMaxIndex = 4, idealMinIndex = 5, warnMaxIndex = 9, warnMinIndex = 10, scoreAIndex = 11, scoreBIndex = 12, scoreRangeIndex = 13;
                tableSize = StringTable.UKeqML7TX(2880);
                if (!sixMax)
                {
                    idealMaxIndex = 6;
                    idealMinIndex = 7;
                    warnMaxIndex = 14;
                    warnMinIndex = 15;
                    scoreAIndex = 16;
                    scoreBIndex = 17;
                    scoreRangeIndex = 18;
                    tableSize = StringTable.UKeqML7TX(2898);
                }

                for (int i = 0; i < values.Length; i++)
                {
                    if (i < 2)
                        continue;
                    // Value index i maps to grid column i - 1, the column of configuration stat
                    // name i + 1.
                    int column = i - 2;

                    if (showValues)
                        handGrid.Rows[rowOffset + 1].Cells[column + 1].Value = values[i].ToString();

                    // The thresholds come from the group's first row, where RebuildHandGrid stored
                    // them.
                    object[] range = handGrid.Rows[rowOffset].Cells[column + 1].Tag as object[];
                    float value = (float)System.Convert.ToDouble(values[i].ToString());
                    float scoreA = (float)System.Convert.ToDouble(range[scoreAIndex].ToString());
                    float scoreB = (float)System.Convert.ToDouble(range[scoreBIndex].ToString());
                    string scoreRange = range[scoreRangeIndex].ToString();
                    float idealMax = (float)System.Convert.ToDouble(range[idealMaxIndex].ToString());
                    float idealMin = (float)System.Convert.ToDouble(range[idealMinIndex].ToString());
                    float warnMax = (float)System.Convert.ToDouble(range[warnMaxIndex].ToString());
                    float warnMin = (float)System.Convert.ToDouble(range[warnMinIndex].ToString());

                    // MainfLimit.score turns the value into an integer from the two score inputs
                    // and the range text.
                    int score = MainfLimit.score(value, scoreA, scoreB, scoreRange);

                    // A score counts toward the sum and the average only when it is non-zero and
                    // the stat has a non-zero ideal max. A zero ideal max also puts a string table
                    // entry in place of the shown score.
                    if (score != 0)
                    {
                        if (idealMax != 0)
                        {
                            scoreSum += score;
                            ++scoredCount;
                        }
                    }

                    if (showValues)
                        handGrid.Rows[rowOffset + 3].Cells[column + 1].Value = (idealMax != 0) ? score.ToString() : StringTable.UKeqML7TX(2920);

                    // The range label is rebuilt from the slots of the current table type, so
                    // full-ring loads show full-ring ranges instead of the six-max label that
                    // RebuildHandGrid wrote.
                    if (showValues)
                        handGrid.Rows[rowOffset].Cells[column + 1].Value = range[idealMinIndex].ToString()
                        + StringTable.UKeqML7TX(2930)
                        + range[idealMaxIndex].ToString();

                    Color idealColor = Color.FromArgb(210, 255, 210);
                    Color warningColor = Color.FromArgb(255, 255, 232);
                    Color leakColor = Color.FromArgb(255, 213, 213);
                    // Bounds are inclusive: a value equal to ideal max is ideal, and one equal to
                    // warn max is a warning.
                    if ((value <= idealMax) && (value >= idealMin))
                    {
                        if (showValues)
                        {
                            handGrid.Rows[rowOffset + 1].Cells[column + 1].Style.BackColor = idealColor;
                            handGrid.Rows[rowOffset + 2].Cells[column + 1].Value = "";
                        }
                    }
                    else if ((value > idealMax & value <= warnMax) ||
                        (value < idealMin & value >= warnMin))
                    {
                        if (showValues)
                        {
                            handGrid.Rows[rowOffset + 1].Cells[column + 1].Style.BackColor = warningColor;
                            handGrid.Rows[rowOffset + 2].Cells[column + 1].Value = StringTable.UKeqML7TX(2940);
                        }
                        warningCount++;
                    }
                    else if ((value > warnMax) || (value < warnMin))
                    {
                        if (showValues)
                        {
                            handGrid.Rows[rowOffset + 1].Cells[column + 1].Style.BackColor = leakColor;
                            handGrid.Rows[rowOffset + 2].Cells[column + 1].Value = StringTable.UKeqML7TX(2956);
                        }
                        leakCount++;
                    }
                }

                rowOffset += 4;
            }

            // stats
            leakCountLabel.Text = leakCount.ToString();
            warningCountLabel.Text = warningCount.ToString();
            scoreValueLabel.Text = scoreSum.ToString();
            // Float division: scores of 3, -1 and 4 over three counted stats give 2. When no stat
            // was counted this is 0 / 0, which gives NaN rather than an exception.
            float averageScore = (float)scoreSum / (float)scoredCount;
            string averageText = System.Math.Round(averageScore, 2).ToString();
            averageScoreLabel.Text = averageText;

            // 28 slots, filled in order: description, table type, one hand count per row, one
            // result per row, then date, time, leak count, warning count, score and average. Six
            // rows fill 20 slots, matching the 20 columns from OpenStatsWindow. More than ten rows
            // would write past slot 27 and throw IndexOutOfRangeException.
            string[] record = new string[28];
            // A null description is replaced by a string table entry.
            record[0] = gameDescription == null ? StringTable.UKeqML7TX(2972) : gameDescription;
            record[1] = tableSize;
            int recordIndex = 2;
            foreach (PlayerStatsRow row in allHemData)
            {
                record[recordIndex++] = row.HandCount.ToString();
            }
            foreach (PlayerStatsRow row in allHemData)
            {
                // Each result is prefixed with a string table entry.
                record[recordIndex++] = StringTable.UKeqML7TX(3008) + row.NetResult.ToString();
            }
            record[recordIndex++] = string.Format(StringTable.UKeqML7TX(3014), DateTime.Today);
            record[recordIndex++] = string.Format(StringTable.UKeqML7TX(3046), DateTime.Now);
            record[recordIndex++] = leakCount.ToString();
            record[recordIndex++] = warningCount.ToString();
            record[recordIndex++] = scoreSum.ToString();
            record[recordIndex++] = averageText;
            // Inserted at index 0, so the newest analysis is always the first row.
            StatsWindow.RecordsGrid.Rows.Insert(0, record);

            // Called on every load, right after the new row is inserted.
            StatsWindow.ExportRowsToFile();
        }
        /// <summary>
        /// Collects the load settings through dialogs and returns without loading if any of them is
        /// cancelled, then starts the loading-form worker and runs LoadHands on the calling thread.
        /// When no server address is set, the user is asked for a connection first. An empty answer
        /// leaves the settings unchanged, and the load still continues. If the date dialog's
        /// FilterApplied is false, the shared filter dialog sets the table type; otherwise the user
        /// picks a stake from Stake.GetAllStakes, which also supplies the game description and the
        /// table type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadButton_Click(object sender, EventArgs e)
        {
            if (AppSettings.ServerAddress == "")
            {
                string connection = OptionsForm.AskForConnection();
                if (connection != "")
                {
                    OptionsForm.ApplyConnection(connection);
                    MainfLimit.SaveDatabaseConfig();
                }
            }

            // Defaults used when the dialogs do not set them: six-max and the unlimited range.
            bool sixMax = true;
            bool unlimited = true;

            Stake stake = null;

            bool pickStake;
            DateTime startDate;
            DateTime endDate;
            string note;
            int limit;
            if (settingsForm.ShowDialog() == DialogResult.OK)
            {
                pickStake = settingsForm.FilterApplied;
                startDate = settingsForm.RangeStart;
                endDate = settingsForm.RangeEnd;
                unlimited = settingsForm.ShowAllRange;
                note = settingsForm.FilterTitle;
                limit = settingsForm.LastCount;
            }
            else
            {
                return;
            }

            string gameDescription = null;

            if (!pickStake)
            {
                if (FilterDialog.ShowDialog() == DialogResult.OK)
                {
                    sixMax = FilterDialog.IsAllCategories;
                }
                else
                {
                    return;
                }
            }
            else
            {
                // Shows the wait cursor while Stake.GetAllStakes builds the list for the picker.
                Cursor = Cursors.WaitCursor;

                ItemPickerDialog picker = new ItemPickerDialog(Stake.GetAllStakes(unlimited, startDate,
                    endDate, note, limit, false));

                Cursor = Cursors.Default;

                // If the picker is already disposed after construction, nothing is loaded, the
                // same as on cancel.
                if (picker.IsDisposed || picker.ShowDialog() != DialogResult.OK)
                    return;

                stake = picker.SelectedLimitStake;
                gameDescription = picker.SelectedLimitStake.GameTypeDescription;
                sixMax = picker.SelectedLimitStake.Is6Max;
            }

            // The worker only shows and closes the loading form, and its argument gives
            // LoadingForm.SetTitle the table type. LoadHands below loads the hands, and the worker
            // watches isLoading, which LoadHands sets and clears.
            BackgroundWorker worker = new BackgroundWorker();
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(LoadWorker_Completed);
            worker.DoWork += new DoWorkEventHandler(LoadWorker_DoWork);
            worker.RunWorkerAsync(sixMax);
            // Stored before loading, so UpdateDetailPanel reads the matching slots even if the
            // load fails.
            lastSixMax = sixMax;

            LoadHands(unlimited, sixMax, startDate, endDate, note, limit, stake, gameDescription);
        }
        /// <summary>
        /// Attached to RunWorkerCompleted; the loading form is closed inside LoadWorker_DoWork, so
        /// completion needs no handling here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadWorker_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
        }
        /// <summary>
        /// Fetches the stats rows for the chosen settings, decides whether the large-stakes
        /// thresholds apply, and fills the grid and the seat boxes. An empty result shows a notice
        /// and leaves the current display as it is. Large stakes apply when at least half the
        /// hands, by integer division, were large-stake: with 101 hands, 101 / 2 = 50, so 50
        /// large-stake hands are enough. Errors are reported, and isLoading is cleared on every
        /// path so the loading form closes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void LoadHands(bool unlimited, bool sixMax, DateTime startDate, DateTime endDate, string note, int limit, Stake stake, string gameDescription)
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(StringTable.UKeqML7TX(3074));
            isLoading = true;
            try
            {
                List<PlayerStatsRow> hemData = PlayerStatsRow.BuildPlayerStatsList(sixMax, false, unlimited, startDate, endDate,
                    note, limit, stake);

                if (hemData.Count == 0)
                {
                    isLoading = false;
                    Focus();
                    new LimitNotice.LimitNoticeDialog().ShowDialog();
                    return;
                }

                bool previousLargeStakes = useLargeStakes;
                useLargeStakes = false;

                int largeStakeHands = 0;
                int totalHands = 0;
                foreach (PlayerStatsRow row in hemData)
                {
                    largeStakeHands += row.LargeStakeHandCount;
                    totalHands += row.HandCount;
                }

                useLargeStakes = largeStakeHands >= (totalHands / 2);
                bool unchanged = (useLargeStakes == previousLargeStakes);
                if (!unchanged)
                {
                    // When the choice has changed, both fills would otherwise read the old
                    // thresholds. A refresh replaces only the grid Tags and keeps the rows and
                    // values, and false on the seat boxes replaces only their lists.
                    RebuildHandGrid(true);
                    BuildSeatBoxes(false);
                }

                FillGridStats(hemData, sixMax, AppSettings.IsTrialMode, gameDescription);
                FillSeatBoxes(hemData, sixMax, AppSettings.IsTrialMode);

                // Recorded only after both fills succeed.
                lastWasSixMax = sixMax;
                hasLoadedHands = true;
            }
            catch (Exception e)
            {
                isLoading = false;
                ErrorReporter.HandleError(e);
            }

            isLoading = false;
        }
        /// <summary>
        /// Runs as the worker's DoWork handler. It creates a LoadingForm centred on this control,
        /// shows it, then loops on Application.DoEvents until isLoading turns false, and closes the
        /// form. The position is origin + size / 2 - form size / 2: with origin (100, 200), a 933
        /// by 663 control and a 300 by 100 form, the form goes to (416, 481).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            LoadingForm loadingForm = new LoadingForm(false);
            Point origin = PointToScreen(Location);
            loadingForm.Location = new Point(origin.X + Width / 2 - loadingForm.Width / 2, origin.Y + Height / 2 - loadingForm.Height / 2);
            loadingForm.SetTitle((bool)e.Argument);
            loadingForm.Show();
            // Set again after Show, because showing the form can move it.
            loadingForm.Location = new Point(origin.X + Width / 2 - loadingForm.Width / 2, origin.Y + Height / 2 - loadingForm.Height / 2);

            // The loop has no timeout, so the form stays open until LoadHands clears isLoading.
            while (isLoading)
            {
                Application.DoEvents();
            }
            loadingForm.Close();
        }
        /// <summary>
        /// Replaces the text of marker cells with an icon. When a cell's text equals either of two
        /// string table entries, the cell is filled with the marker row's pink, outlined in gray,
        /// and the icon is drawn centred. Setting e.Handled to true stops the grid from drawing the
        /// text over it. Other cells paint normally.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HandGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.Value != null && (e.Value.ToString().Equals(StringTable.UKeqML7TX(3088)) || e.Value.ToString().Equals(StringTable.UKeqML7TX(3104))))
            {
                // One entry selects cellIconPrimary's image, and any other cell that passed the
                // test gets cellIconSecondary's image.
                Image icon = e.Value.ToString().Equals(StringTable.UKeqML7TX(3120)) ? cellIconPrimary.Image : cellIconSecondary.Image;

                Brush background = new SolidBrush(Color.FromArgb(255, 244, 244));
                e.Graphics.FillRectangle(background, e.CellBounds);
                e.Graphics.DrawRectangle(Pens.Gray, new Rectangle(e.CellBounds.X - 1, e.CellBounds.Y - 1, e.CellBounds.Width, e.CellBounds.Height));

                // get the color of a pixel near the top-left of the image
                Color transparentColor = ((Bitmap)icon).GetPixel(1, 1);
                // make transparent this particular shade
                ((Bitmap)icon).MakeTransparent(transparentColor);
                // For this entry the icon keeps its own height and sits 2 pixels below the cell
                // top; otherwise it is stretched to the cell height minus 2, with its width
                // unchanged.
                if (e.Value.ToString().Equals(StringTable.UKeqML7TX(3136)))
                {
                    e.Graphics.DrawImage(icon, new Rectangle(e.CellBounds.Location.X + e.CellBounds.Width / 2 - icon.Width / 2,
                        e.CellBounds.Location.Y + 2, icon.Width, icon.Height));
                }
                else
                {
                    e.Graphics.DrawImage(icon, new Rectangle(e.CellBounds.Location.X + e.CellBounds.Width / 2 - icon.Width / 2,
                        e.CellBounds.Location.Y + 1, icon.Width, e.CellBounds.Height - 2));
                }
                e.Handled = true;
            }
        }
        /// <summary>
        /// Loads an XML file from the base directory without decryption, reads the configured
        /// position list from it, and removes every element of one tag, after the first two, whose
        /// attribute names a position that is not in that list. The position is the attribute text
        /// before a separator. Elements are collected first and removed afterwards, because the
        /// list from GetElementsByTagName is live and removing nodes during the loop would shift
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PrunePositionNodes(object sender, EventArgs e)
        {
            System.Xml.XmlDocument document = new System.Xml.XmlDocument();
            document.XmlResolver = null;
            document.Load(AppSettings.BaseDirectory +
                StringTable.UKeqML7TX(3152));

            string[] positions = ConfigCrypto.SelectAttribute(document, StringTable.UKeqML7TX(3184),
                StringTable.UKeqML7TX(3202)).Split(',');
            // ArrayList.Contains compares with Equals, so only exact, case-sensitive position
            // names count as known.
            System.Collections.ArrayList knownPositions = new System.Collections.ArrayList(positions);
            System.Xml.XmlNodeList nodes = document.GetElementsByTagName(
                StringTable.UKeqML7TX(3218));
            int nodeCount = 0;
            List<XmlNode> nodesToRemove = new List<XmlNode>();
            foreach (XmlNode node in nodes)
            {
                nodeCount++;
                if (nodeCount <= 2)
                {
                    // do not delete the first two nodes
                    continue;
                }

                try
                {
                    string positionName = node.Attributes[StringTable.UKeqML7TX(3236)].Value;
                    // IndexOf returns -1 when the separator is missing, and Substring(0, -1)
                    // throws; the catch then keeps the element.
                    positionName = positionName.Substring(0, positionName.IndexOf(StringTable.UKeqML7TX(3248)));
                    bool known = knownPositions.Contains(positionName);
                    if (!known)
                    {
                        nodesToRemove.Add(node);
                    }
                }
                catch (Exception)
                {
                }
            }

            foreach (XmlNode node in nodesToRemove)
            {
                node.ParentNode.RemoveChild(node);
            }
        }
        /// <summary>
        /// For a stat column, refreshes the detail panel for the clicked cell and then selects all
        /// four cells of its group in that column. The group start is found by stepping down to a
        /// multiple of 4, so row 7 gives 4. A header click has row -1: the loop stops at -4, and
        /// the catch swallows the resulting index error.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HandGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > 0)
                {
                    UpdateDetailPanel(e.RowIndex, e.ColumnIndex);

                    // select entire group
                    int groupRow;
                    for (groupRow = e.RowIndex; groupRow % 4 != 0; groupRow--) ;
                    int row;
                    for (row = groupRow; row < groupRow + 4; row++)
                    {
                        handGrid.Rows[row].Cells[e.ColumnIndex].Selected = true;
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Shows the detail panel for the group of the given cell. It reads the group's threshold
        /// Tag with the slots for lastSixMax, lists the group's filters and resets the panel
        /// layout, then picks one outcome. The panel stays hidden when the score row holds a
        /// particular entry. Locked cells get a fixed message. An out-of-range value shows the high
        /// or low advice with its link, and with showBothRanges on an in-range value shows the
        /// links of both sides. It returns at once while the seat view is shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateDetailPanel(int rowIndex, int columnIndex)
        {
            float scoreA = 0;
            float scoreB = 0;
            float idealMax = 0;
            float idealMin = 0;
            float warnMax = 0;
            float warnMin = 0;

            string lowAdvice = "";
            string lowLinkText = "";
            string lowLinkUrl = "";
            string highAdvice = "";
            string highLinkText = "";
            string highLinkUrl = "";
            string filterIdsA = "";
            string filterIdsB = "";

            if (seatViewShown)
                return;

            // find the first row of the group
            int groupRow;
            // Group start: rows 4 to 7 all read from row 4.
            for (groupRow = rowIndex; groupRow % 4 != 0; groupRow--) ;

            if (!seatViewShown)
            {
                int idealMaxIndex, idealMinIndex, warnMaxIndex, warnMinIndex, scoreAIndex, scoreBIndex;
                if (lastSixMax)
                {
                    idealMaxIndex = 4;
                    idealMinIndex = 5;
                    warnMaxIndex = 9;
                    warnMinIndex = 10;
                    scoreAIndex = 11;
                    scoreBIndex = 12;
                }
                else
                {
                    idealMaxIndex = 6;
                    idealMinIndex = 7;
                    warnMaxIndex = 14;
                    warnMinIndex = 15;
                    scoreAIndex = 16;
                    scoreBIndex = 17;
                }

                // The Tag array written by RebuildHandGrid, with its advice groups at Length - 4
                // and Length - 3 and its filter lists in slots 22 and 23.
                object[] range = handGrid.Rows[groupRow].Cells[columnIndex].Tag as object[];
                scoreA = (float)System.Convert.ToDouble(range[scoreAIndex].ToString());
                scoreB = (float)System.Convert.ToDouble(range[scoreBIndex].ToString());
                idealMax = (float)System.Convert.ToDouble(range[idealMaxIndex].ToString());
                idealMin = (float)System.Convert.ToDouble(range[idealMinIndex].ToString());
                warnMax = (float)System.Convert.ToDouble(range[warnMaxIndex].ToString());
                warnMin = (float)System.Convert.ToDouble(range[warnMinIndex].ToString());
                string[] lowAdviceGroup = range[range.Length - 3] as string[];
                string[] highAdviceGroup = range[range.Length - 4] as string[];
                lowAdvice = lowAdviceGroup[0];
                lowLinkText = lowAdviceGroup[1];
                lowLinkUrl = lowAdviceGroup[2];
                highAdvice = highAdviceGroup[0];
                highLinkText = highAdviceGroup[1];
                highLinkUrl = highAdviceGroup[2];
                filterIdsA = range[22].ToString();
                filterIdsB = range[23].ToString();

                filterListBox.Items.Clear();
                // Each list is comma-separated, and parts that are not integers are skipped, so
                // "3,x,7" adds the text for filters 3 and 7.
                foreach (string part in filterIdsA.Split(','))
                {
                    int filterId;
                    if (!Int32.TryParse(part, out filterId))
                        continue;
                    filterListBox.Items.Add(FilterHost.GetFilterTextFromCombo(filterId));
                }
                foreach (string part in filterIdsB.Split(','))
                {
                    int filterId;
                    if (!Int32.TryParse(part, out filterId))
                        continue;
                    filterListBox.Items.Add(FilterHost.GetFilterTextFromCombo(filterId));
                }
            }

            // Everything is hidden and returned to its default size and place before the chosen
            // branch shows what it needs, so nothing from the previous cell stays on screen.
            detailIconLarge.Hide();
            detailIconSmall.Hide();
            InfoLabel.Hide();
            primaryLinkButton.Hide();
            secondaryLinkButton.Hide();
            detailPanel.Hide();
            detailPanel.Size = new Size(518, 147);
            detailPanel.Location = new Point(13, 3);
            secondaryLinkButton.Location = new Point(51, 25);
            primaryLinkButton.Location = new Point(51, 68);

            // Reads as (not trial and column > 5) or (not trial and groupRow > 4). Since groupRow
            // is a multiple of 4, outside trial mode this locks stat columns 6 and up and every
            // group from the third position on, row 8 and below.
            bool lockedCell = !AppSettings.IsTrialMode &&
                columnIndex > 5 || !AppSettings.IsTrialMode &&
                groupRow > 4;
            // A score row holding this entry ends the method here, with the panel hidden.
            if (handGrid.Rows[groupRow + 3].Cells[columnIndex].Value != null &&
                handGrid.Rows[groupRow + 3].Cells[columnIndex].Value.ToString().Equals(StringTable.UKeqML7TX(3256)))
            {
                return;
            }
            else if (seatViewShown || (lockedCell && (showBothRanges ||
                handGrid.Rows[groupRow + 2].Cells[columnIndex].Value.ToString().Equals(StringTable.UKeqML7TX(3266)) ||
                handGrid.Rows[groupRow + 2].Cells[columnIndex].Value.ToString().Equals(StringTable.UKeqML7TX(3282)))))
            {
                // Locked-cell branch: a fixed message and a fixed link target from the string
                // table, shown when both-ranges mode is on or the marker row holds one of two
                // entries.
                primaryLinkButton.Location = new Point(117, 71);
                detailPanel.Show();
                InfoLabel.Show();
                detailIconLarge.Show();
                filterExpandPanel.Hide();
                primaryLinkButton.Show();
                primaryLinkButton.BringToFront();
                if (!seatViewShown)
                {
                    InfoLabel.Text = StringTable.UKeqML7TX(3298);
                    primaryLinkButton.Tag = StringTable.UKeqML7TX(3548);
                    primaryLinkButton.Text = StringTable.UKeqML7TX(3658);
                }
                else
                {
                    InfoLabel.Text = StringTable.UKeqML7TX(3704);
                    primaryLinkButton.Tag = "";
                    primaryLinkButton.Text = StringTable.UKeqML7TX(3910);
                    if (!AppSettings.IsTrialMode)
                        primaryLinkButton.Hide();
                }
            }
            else
            {
                double value;
                // The value row text is parsed with the thread culture set by the last load. An
                // empty value row sets the value and every bound to 0.
                if (handGrid.Rows[groupRow + 1].Cells[columnIndex].Value != null)
                    value = Double.Parse(handGrid.Rows[groupRow + 1].Cells[columnIndex].Value.ToString());
                else
                {
                    value = warnMax = idealMax = warnMin = idealMin = 0;
                }
                // noData is true when the range row holds a particular entry; such a cell gets no
                // high or low advice.
                bool noData = (handGrid.Rows[groupRow].Cells[columnIndex].Value.ToString().Equals(StringTable.UKeqML7TX(3966)));
                // Same order as FillSeatBoxes: high advice when the value is above either max,
                // otherwise low advice when it is below either min. High advice uses the large
                // icon and low advice the small one.
                if (!noData && (value > warnMax || value > idealMax))
                {
                    primaryLinkButton.Location = new Point(117, 71);
                    detailPanel.Show();
                    InfoLabel.Text = highAdvice;
                    InfoLabel.Show();
                    detailIconLarge.Show();
                    if (!highLinkUrl.Equals(""))
                    {
                        primaryLinkButton.Tag = highLinkUrl;
                        primaryLinkButton.Text = highLinkText;
                        primaryLinkButton.Show();
                        primaryLinkButton.BringToFront();
                    }
                    // The filter panel appears only when the group listed at least one filter.
                    filterExpandPanel.Visible = filterListBox.Items.Count != 0;
                    filterExpandPanel.Refresh();
                    filterListBox.Refresh();
                }
                else if (!noData && (((value > idealMin) && (value < warnMin)) ||
                    (value < warnMin) || (value < idealMin)))
                {
                    primaryLinkButton.Location = new Point(117, 71);
                    detailPanel.Show();
                    InfoLabel.Text = lowAdvice;
                    InfoLabel.Show();
                    if (!lowLinkUrl.Equals(""))
                    {
                        primaryLinkButton.Tag = lowLinkUrl;
                        primaryLinkButton.Text = lowLinkText;
                        primaryLinkButton.Visible = true;
                        primaryLinkButton.BringToFront();
                    }
                    detailIconSmall.Show();
                    filterExpandPanel.Visible = filterListBox.Items.Count != 0;
                    filterExpandPanel.Refresh();
                    filterListBox.Refresh();
                }
                else if (showBothRanges && !lockedCell)
                {
                    // both
                    filterExpandPanel.Hide();
                    // Both-ranges layout: a narrower panel, 374 wide and shifted to x 85. Two
                    // distinct link targets fill both buttons, low on the secondary and high on
                    // the primary. Otherwise, the one side that has both a target and a caption
                    // goes on the secondary button, moved to y 40, with high chosen over low.
                    detailPanel.Size = new Size(374, 147);
                    detailPanel.Location = new Point(85, 3);
                    if (!highLinkUrl.Equals("") && !lowLinkUrl.Equals("") &&
                        !highLinkUrl.Equals(lowLinkUrl))
                    {
                        secondaryLinkButton.Tag = lowLinkUrl;
                        secondaryLinkButton.Text = lowLinkText;
                        secondaryLinkButton.Show();
                        secondaryLinkButton.BringToFront();
                        primaryLinkButton.Tag = highLinkUrl;
                        primaryLinkButton.Text = highLinkText;
                        primaryLinkButton.Show();
                        primaryLinkButton.BringToFront();
                        detailPanel.Show();
                    }
                    else if (!highLinkUrl.Equals("") && !highLinkText.Equals(""))
                    {
                        secondaryLinkButton.Location = new Point(51, 40);
                        secondaryLinkButton.Tag = highLinkUrl;
                        secondaryLinkButton.Text = highLinkText;
                        secondaryLinkButton.Show();
                        detailPanel.Show();
                        secondaryLinkButton.BringToFront();
                    }
                    else if (!lowLinkUrl.Equals("") && !lowLinkText.Equals(""))
                    {
                        secondaryLinkButton.Location = new Point(51, 40);
                        secondaryLinkButton.Tag = lowLinkUrl;
                        secondaryLinkButton.Text = lowLinkText;
                        secondaryLinkButton.Show();
                        detailPanel.Show();
                        secondaryLinkButton.BringToFront();
                    }
                }
                filterExpandPanel.BringToFront();

                // autosize the text label
                System.Drawing.Graphics graphics = InfoLabel.CreateGraphics();
                System.Drawing.SizeF textSize = graphics.MeasureString(InfoLabel.Text, InfoLabel.Font);
                float textWidth = textSize.Width;
                float textHeight = textSize.Height;
                // The label height is the estimated line count times the line height, rounded up,
                // where the line count is text width over label width plus one. With 900 pixels of
                // text in a 409-pixel label at 13 pixels per line, (2.2 + 1) * 13 = 41.6, which
                // rounds up to 42.
                InfoLabel.Height = (int)Math.Ceiling((double)((textWidth / InfoLabel.Width + 1) * textHeight));
            }
        }
        /// <summary>
        /// Returns the static dialog shared by all instances.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public RecordFilterForm GetFilterDialog()
        {
            return FilterDialog;
        }
        /// <summary>
        /// Flips both-ranges mode and updates the tool tip with one of two suffixes. It also sets
        /// the button colour, white when the mode is on and black when it is off, then redraws the
        /// detail panel for the first selected cell unless the seat view is shown. Errors from that
        /// redraw are ignored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BothRangesButton_Click(object sender, EventArgs e)
        {
            showBothRanges = !showBothRanges;
            toolTip.SetToolTip(bothRangesButton, StringTable.UKeqML7TX(3980) +
                (showBothRanges ? StringTable.UKeqML7TX(4048) : StringTable.UKeqML7TX(4040)));
            bothRangesButton.BackColor = showBothRanges ? Color.White : Color.Black;

            try
            {
                if (!(handGrid.SelectedCells.Count <= 0 || seatViewShown))
                    UpdateDetailPanel(handGrid.SelectedCells[0].RowIndex, handGrid.SelectedCells[0].ColumnIndex);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Shows the summary window modally; OpenStatsWindow must have run first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void StatsButton_Click(object sender, EventArgs e)
        {
            StatsWindow.ShowDialog();
        }
        /// <summary>
        /// Handles both link buttons, whose target is the button's Tag. The button caption picks
        /// the action. A caption containing one entry opens the target with Process.Start, a
        /// caption equal to another opens a BrowserForm with fixed content, and any other caption
        /// goes to MainfLimit.OpenBrowser. On that last path, after a load that was not six-max, a
        /// target whose lower-cased, edited form ends with a given suffix is replaced by a fixed
        /// one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LinkButton_Click(object sender, EventArgs e)
        {
            string url = (sender as Button).Tag.ToString();

            if ((sender as Button).Text.Contains(StringTable.UKeqML7TX(4058)))
            {
                Process.Start(url);
            }
            else if ((sender as Button).Text.Equals(StringTable.UKeqML7TX(4076)))
            {
                BrowserForm browser = new BrowserForm();
                browser.Show();
                browser.ShowContent(StringTable.UKeqML7TX(4132),
                    StringTable.UKeqML7TX(4228), false);
            }
            else
            {
                if (!lastWasSixMax && url.ToLower().Replace(StringTable.UKeqML7TX(4324), 
                    StringTable.UKeqML7TX(4334)).EndsWith(StringTable.UKeqML7TX(4340)))
                {
                    url = StringTable.UKeqML7TX(4404);
                }
                MainfLimit.OpenBrowser(url);
            }
        }
        /// <summary>
        /// Switches between the seat view and the grid by flipping the two panels' visibility in
        /// opposite directions. The caption changes depending on whether it currently equals a
        /// string table entry. Entering the seat view calls UpdateDetailPanel, which returns at
        /// once there. Switching to the grid hides the detail panel until a cell is clicked.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ToggleViewButton_Click(object sender, EventArgs e)
        {
            seatViewShown = !seatViewShown;
            toggleViewButton.Text = toggleViewButton.Text.Equals(StringTable.UKeqML7TX(4586)) ? 
                StringTable.UKeqML7TX(4626) : StringTable.UKeqML7TX(4606);
            tableGroupPanel.Visible = !tableGroupPanel.Visible;
            handGrid.Visible = !tableGroupPanel.Visible;
            handGrid.Refresh();
            if (seatViewShown)
            {
                UpdateDetailPanel(0, 0);
            }
            else
            {
                detailPanel.Visible = false;
            }
        }
        /// <summary>
        /// Runs the selected filter by its text. The handler is also attached to the expandable
        /// panel's double click, where the check skips the call when nothing is selected.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FilterList_DoubleClick(object sender, EventArgs e)
        {
            if (filterListBox.SelectedIndex >= 0)
            {
                FilterHost.RunFilter(filterListBox.Text);
            }
        }
        /// <summary>
        /// The overlay is docked over the whole control and was added first, so when it is visible
        /// it sits in front of the other children.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetOverlayVisible(bool visible)
        {
            overlayPanel.Visible = visible;
        }
        /// <summary>
        /// Opens a preview of a landscape document with zero margins, whose pages are drawn by
        /// PrintDocument_PrintPage. BeginPrint resets the column counter, so each preview or print
        /// starts at the first stat column.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ShowPrintPreview()
        {
            PrintPreviewDialog previewDialog = new PrintPreviewDialog();
            PrintDocument document = new PrintDocument();
            document.DefaultPageSettings.Landscape = true;
            document.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
            document.BeginPrint += new PrintEventHandler(PrintDocument_BeginPrint);
            document.PrintPage += new PrintPageEventHandler(PrintDocument_PrintPage);
            document.PrinterSettings.PrintRange = PrintRange.AllPages;
            previewDialog.Document = document;
            previewDialog.ShowDialog();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PrintDocument_BeginPrint(object sender, PrintEventArgs e)
        {
            printColumnIndex = 0;
        }
        /// <summary>
        /// Draws one page: a centred title, then a table of up to nine stat columns starting after
        /// printColumnIndex, with six fixed row headers down the left and every grid row beside
        /// them. A column is as wide as its header plus 40 pixels, but at least 100. HasMorePages
        /// stays true until every stat column has been printed, so 19 stat columns give pages of 9,
        /// 9 and 1 columns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void PrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics graphics = e.Graphics;

            // display centred report title
            Font titleFont = new Font(this.Font.FontFamily, 15, FontStyle.Bold | FontStyle.Underline);
            string title = StringTable.UKeqML7TX(4646);
            SizeF titleSize = graphics.MeasureString(title, titleFont);
            graphics.DrawString(title, titleFont, Brushes.Black, 
                new PointF((float)(e.PageBounds.Width / 2 - titleSize.Width / 2),
                10));

            // printColumnIndex counts stat columns, and grid column 0 is the position column,
            // hence the + 1.
            int firstColumn = printColumnIndex + 1;
            int maxColumns = 9;
            // The stat columns still to print, capped at nine.
            int columnCount = Math.Min(handGrid.Columns.Count - 1 - printColumnIndex, maxColumns);

            // row headers of the printed table
            string[] rowHeaders = new string[] {
                StringTable.UKeqML7TX(4694),
                StringTable.UKeqML7TX(4720),
                StringTable.UKeqML7TX(4742),
                StringTable.UKeqML7TX(4756),
                StringTable.UKeqML7TX(4772),
                StringTable.UKeqML7TX(4788)
            };

            int tableLeft = 10;
            int tableTop = 10;
            int x = tableLeft;
            int y = tableTop;
            int headerWidth = 100;
            // 70 pixels cover one group of four grid rows. Each of the six fixed row headers spans
            // one group, so the headers line up with the grid rows when the grid has six
            // positions.
            int rowHeight = 70;

            Font headerFont = new Font(this.Font, FontStyle.Bold);
            // determine widths
            double[] columnWidths = new double[maxColumns];
            // The first pass only totals the width, so the table can be centred before anything is
            // drawn.
            double tableWidth = headerWidth;
            for (int column = firstColumn; column < (firstColumn + columnCount); ++column)
            {
                string headerText = handGrid.Columns[column].HeaderText;
                SizeF headerSize = graphics.MeasureString(headerText, headerFont);
                float columnWidth = Math.Max(headerSize.Width + 40, headerWidth);
                tableWidth += columnWidth;
            }

            // Centred within the margin bounds: with a page 1100 pixels wide and a table 650 wide,
            // the left edge is 0 + 550 - 325 = 225.
            tableLeft = e.MarginBounds.Left + (int)(e.MarginBounds.Width / 2 - tableWidth / 2);
            x = tableLeft + headerWidth;

            // The column headers start at y 130, below the title.
            tableTop = 130;
            y = tableTop;

            // draw column headers
            for (int column = firstColumn; column < (firstColumn + columnCount); ++column)
            {
                string headerText = handGrid.Columns[column].HeaderText;
                SizeF headerSize = graphics.MeasureString(headerText, headerFont);
                float columnWidth = Math.Max(headerSize.Width + 40, headerWidth);

                graphics.DrawImage(headerBackgroundPicture.Image, x, y, columnWidth, rowHeight);
                graphics.DrawRectangle(Pens.Black, x, y, columnWidth, rowHeight);
                graphics.DrawString(headerText, headerFont, Brushes.Black,
                    x + (columnWidth / 2 - headerSize.Width / 2),
                    y + (rowHeight / 2 - headerSize.Height / 2)
                );

                columnWidths[column - firstColumn] = columnWidth;

                x += (int)columnWidth;
                // Advanced as each column header is drawn, so the next page starts after the last
                // column printed here.
                printColumnIndex++;
            }
            y += rowHeight;

            foreach (string rowHeader in rowHeaders)
            {
                x = tableLeft;
                graphics.DrawImage(headerBackgroundPicture.Image, x, y, headerWidth, rowHeight);
                graphics.DrawRectangle(Pens.Black, x, y, headerWidth, rowHeight);
                SizeF headerSize = graphics.MeasureString(rowHeader, headerFont);
                graphics.DrawString(
                    rowHeader, headerFont, Brushes.Black,
                    x + (headerWidth / 2 - headerSize.Width / 2),
                    y + (rowHeight / 2 - headerSize.Height / 2)
                );
                y += rowHeight;
            }

            // Cells start one header row down, level with the first row header.
            y = tableTop + rowHeight;
            x = tableLeft;

            Font cellFont = new Font(this.Font.FontFamily, 8, FontStyle.Bold);
            for (int row = 0; row < handGrid.Rows.Count; ++row)
            {
                x = tableLeft + headerWidth;

                // Each group of four rows fills 70 pixels: three rows of 17 and a last row of 70 -
                // 51 = 19.
                int cellHeight = rowHeight / 4;
                if (((row + 1) % 4 == 0))
                    cellHeight = rowHeight - 3 * (rowHeight / 4);
                for (int column = firstColumn; column < (firstColumn + columnCount); ++column)
                {
                    string cellText = handGrid.Rows[row].Cells[column].Value == null ? 
                        "" : handGrid.Rows[row].Cells[column].Value.ToString();
                    SizeF textSize = graphics.MeasureString(cellText, cellFont);
                    // The cell fill copies the grid cell's own BackColor, so the ideal, warning
                    // and leak colours carry over to the printed page.
                    Brush cellBrush = new SolidBrush(handGrid.Rows[row].Cells[column].Style.BackColor);
                    int textX = (int)(x + columnWidths[column - firstColumn] / 2 - 
                        textSize.Width / 2);
                    int textY = (int)(y + cellHeight / 2 - textSize.Height / 2);
                    graphics.FillRectangle(cellBrush,
                        x,
                        y,
                        (float)columnWidths[column - firstColumn],
                        cellHeight
                        );
                    graphics.DrawRectangle(
                        Pens.Black,
                        x,
                        y,
                        (float)columnWidths[column - firstColumn],
                        cellHeight
                        );
                    // Marker cells print an icon instead of their text. An icon at least as tall
                    // as the cell is drawn 2 pixels shorter than the cell, so a 19-pixel icon in a
                    // 17-pixel cell is drawn 15 pixels high.
                    if (cellText.Equals(StringTable.UKeqML7TX(4804)) || cellText.Equals(StringTable.UKeqML7TX(4820)))
                    {
                        PictureBox icon = (cellText.Equals(StringTable.UKeqML7TX(4836))) ?
                            cellIconPrimary : cellIconSecondary;
                        int iconHeight = (icon.Height >= cellHeight)
                            ? cellHeight - 2 : icon.Height;
                        int iconX = (int)(x + columnWidths[column - firstColumn] / 2 - icon.Width / 2);
                        int iconY = y + cellHeight / 2 - iconHeight / 2;
                        graphics.DrawImage(icon.Image,
                            iconX,
                            iconY,
                            icon.Width,
                            iconHeight
                        );
                    }
                    else
                    {
                        graphics.DrawString(cellText, cellFont, Brushes.Black, 
                            new PointF(textX, textY));
                    }

                    x += (int)columnWidths[column - firstColumn];
                }
                y += cellHeight;
            }
            // More pages follow until printColumnIndex reaches the number of stat columns,
            // Columns.Count - 1.
            e.HasMorePages = (printColumnIndex == handGrid.Columns.Count - 1) ? false : true;
        }
        /// <summary>
        /// Shows a hand cursor while the pointer is over the print icon; MouseLeave restores the
        /// default cursor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PrintPicture_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PrintPicture_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Clicking the print icon, which sits on the grid, opens the preview.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PrintPicture_Click(object sender, EventArgs e)
        {
            ShowPrintPreview();
        }
        /// <summary>
        /// Disposes the designer container, which holds the tool tip, before the base cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the layout as a horizontal split. The top pane holds the seat view panel and the
        /// grid, which is docked to fill and hidden at start. The bottom pane holds the view
        /// toggle, stats, load and both-ranges buttons, the detail panel and the summary labels.
        /// The hidden PictureBoxes seatPicture, headerBackgroundPicture and both cell icons only
        /// supply images for painting and printing. The overlay panel is added before the split,
        /// which puts it in front when it is made visible.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle headerCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle positionColumnStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new BlankArt(typeof(HandReviewPanel));
            this.mainSplitContainer = new SplitContainer();
            this.tableGroupPanel = new GroupPanel();
            this.lowerSidePanel = new GroupPanel();
            this.upperSidePanel = new GroupPanel();
            this.seatsPanel = new Panel();
            this.handGrid = new DataGridView();
            this.positionColumn = new DataGridViewTextBoxColumn();
            this.toggleViewButton = new StateButton();
            this.statsButton = new StateButton();
            this.loadButton = new StateButton();
            this.detailPanel = new GroupPanel();
            this.infoScrollPanel = new Panel();
            this.InfoLabel = new LabelX();
            this.filterExpandPanel = new ExpandablePanel();
            this.filterListBox = new ListBox();
            this.primaryLinkButton = new StateButton();
            this.secondaryLinkButton = new StateButton();
            this.detailNoteLabel = new Label();
            this.summaryPanel = new GroupPanel();
            this.averageScoreLabel = new Label();
            this.scoreValueLabel = new Label();
            this.warningCountLabel = new Label();
            this.leakCountLabel = new Label();
            this.averageCaptionLabel = new Label();
            this.scoreCaptionLabel = new Label();
            this.warningCaptionLabel = new Label();
            this.leakCaptionLabel = new Label();
            this.overlayPanel = new GroupPanel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.logoPicture = new PictureBox();
            this.printPicture = new PictureBox();
            this.detailIconSmall = new PictureBox();
            this.detailIconLarge = new PictureBox();
            this.bothRangesButton = new GlassButton();
            this.seatPicture = new PictureBox();
            this.headerBackgroundPicture = new PictureBox();
            this.cellIconPrimary = new PictureBox();
            this.cellIconSecondary = new PictureBox();
            this.mainSplitContainer.Panel1.SuspendLayout();
            this.mainSplitContainer.Panel2.SuspendLayout();
            this.mainSplitContainer.SuspendLayout();
            this.tableGroupPanel.SuspendLayout();
            ((ISupportInitialize)(this.handGrid)).BeginInit();
            this.handGrid.SuspendLayout();
            this.detailPanel.SuspendLayout();
            this.infoScrollPanel.SuspendLayout();
            this.filterExpandPanel.SuspendLayout();
            this.summaryPanel.SuspendLayout();
            ((ISupportInitialize)(this.logoPicture)).BeginInit();
            ((ISupportInitialize)(this.printPicture)).BeginInit();
            ((ISupportInitialize)(this.detailIconSmall)).BeginInit();
            ((ISupportInitialize)(this.detailIconLarge)).BeginInit();
            ((ISupportInitialize)(this.seatPicture)).BeginInit();
            ((ISupportInitialize)(this.headerBackgroundPicture)).BeginInit();
            ((ISupportInitialize)(this.cellIconPrimary)).BeginInit();
            ((ISupportInitialize)(this.cellIconSecondary)).BeginInit();
            this.SuspendLayout();
            // 
            // mainSplitContainer
            // 
            this.mainSplitContainer.BackColor = Color.Transparent;
            this.mainSplitContainer.IsSplitterFixed = true;
            this.mainSplitContainer.Location = new Point(0, 0);
            this.mainSplitContainer.Name = StringTable.UKeqML7TX(4852);
            this.mainSplitContainer.Orientation = Orientation.Horizontal;
            this.mainSplitContainer.Panel1.Controls.Add(this.tableGroupPanel);
            this.mainSplitContainer.Panel1.Controls.Add(this.handGrid);
            this.mainSplitContainer.Panel2.Controls.Add(this.toggleViewButton);
            this.mainSplitContainer.Panel2.Controls.Add(this.statsButton);
            this.mainSplitContainer.Panel2.Controls.Add(this.loadButton);
            this.mainSplitContainer.Panel2.Controls.Add(this.detailPanel);
            this.mainSplitContainer.Panel2.Controls.Add(this.bothRangesButton);
            this.mainSplitContainer.Panel2.Controls.Add(this.summaryPanel);
            this.mainSplitContainer.Size = new Size(933, 663);
            this.mainSplitContainer.SplitterDistance = 507;
            this.mainSplitContainer.TabIndex = 26;
            // 
            // tableGroupPanel
            // 
            this.tableGroupPanel.BackColor = Color.Transparent;
            this.tableGroupPanel.Controls.Add(this.logoPicture);
            this.tableGroupPanel.Controls.Add(this.lowerSidePanel);
            this.tableGroupPanel.Controls.Add(this.upperSidePanel);
            this.tableGroupPanel.Controls.Add(this.seatsPanel);
            this.tableGroupPanel.Dock = DockStyle.Fill;
            this.tableGroupPanel.Location = new Point(0, 0);
            this.tableGroupPanel.Name = StringTable.UKeqML7TX(4886);
            this.tableGroupPanel.Size = new Size(933, 507);
            this.tableGroupPanel.Style.BackColor = Color.FromArgb(234, 233, 224);
            this.tableGroupPanel.Style.BackColor2 = Color.Silver;
            this.tableGroupPanel.Style.BackColorGradientAngle = 90;
            this.tableGroupPanel.Style.BackColorGradientType = eGradientType.Radial;
            this.tableGroupPanel.Style.BorderBottomWidth = 1;
            this.tableGroupPanel.Style.BorderColor = Color.Gray;
            this.tableGroupPanel.Style.BorderLeftWidth = 1;
            this.tableGroupPanel.Style.BorderRightWidth = 1;
            this.tableGroupPanel.Style.BorderTopWidth = 1;
            this.tableGroupPanel.Style.Class = "";
            this.tableGroupPanel.Style.CornerDiameter = 4;
            this.tableGroupPanel.Style.CornerType = eCornerType.Rounded;
            this.tableGroupPanel.Style.TextAlignment = eStyleTextAlignment.Center;
            this.tableGroupPanel.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.tableGroupPanel.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.tableGroupPanel.StyleMouseDown.Class = "";
            this.tableGroupPanel.StyleMouseOver.Class = "";
            this.tableGroupPanel.TabIndex = 25;
            // 
            // lowerSidePanel
            // 
            this.lowerSidePanel.BackColor = Color.Transparent;
            this.lowerSidePanel.CanvasColor = Color.Transparent;
            this.lowerSidePanel.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.lowerSidePanel.Font = new Font(StringTable.UKeqML7TX(4908), 10F, FontStyle.Bold);
            this.lowerSidePanel.Location = new Point(1000, 352);
            this.lowerSidePanel.Name = StringTable.UKeqML7TX(4924);
            this.lowerSidePanel.Size = new Size(260, 207);
            this.lowerSidePanel.Style.BackColor = SystemColors.ScrollBar;
            this.lowerSidePanel.Style.BackColor2SchemePart = eColorSchemePart.MenuUnusedSide;
            this.lowerSidePanel.Style.BackColorGradientAngle = 90;
            this.lowerSidePanel.Style.BorderBottomWidth = 1;
            this.lowerSidePanel.Style.BorderColor = Color.DarkSalmon;
            this.lowerSidePanel.Style.BorderLeftWidth = 1;
            this.lowerSidePanel.Style.BorderRightWidth = 1;
            this.lowerSidePanel.Style.BorderTopWidth = 1;
            this.lowerSidePanel.Style.Class = "";
            this.lowerSidePanel.Style.CornerDiameter = 10;
            this.lowerSidePanel.Style.CornerType = eCornerType.Rounded;
            this.lowerSidePanel.Style.TextAlignment = eStyleTextAlignment.Center;
            this.lowerSidePanel.Style.TextColor = Color.DarkRed;
            this.lowerSidePanel.Style.TextShadowColor = SystemColors.ActiveBorder;
            this.lowerSidePanel.Style.TextShadowOffset = new Point(1, 1);
            this.lowerSidePanel.StyleMouseDown.Class = "";
            this.lowerSidePanel.StyleMouseOver.Class = "";
            this.lowerSidePanel.TabIndex = 17;
            this.lowerSidePanel.Visible = false;
            // 
            // upperSidePanel
            // 
            this.upperSidePanel.BackColor = Color.Transparent;
            this.upperSidePanel.CanvasColor = Color.Transparent;
            this.upperSidePanel.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.upperSidePanel.Font = new Font(StringTable.UKeqML7TX(4950), 10F, FontStyle.Bold);
            this.upperSidePanel.Location = new Point(1000, 56);
            this.upperSidePanel.Name = StringTable.UKeqML7TX(4966);
            this.upperSidePanel.Size = new Size(276, 213);
            this.upperSidePanel.Style.BackColor = SystemColors.ScrollBar;
            this.upperSidePanel.Style.BackColor2SchemePart = eColorSchemePart.MenuUnusedSide;
            this.upperSidePanel.Style.BackColorGradientAngle = 90;
            this.upperSidePanel.Style.BorderBottomWidth = 1;
            this.upperSidePanel.Style.BorderColor = Color.DarkSalmon;
            this.upperSidePanel.Style.BorderLeftWidth = 1;
            this.upperSidePanel.Style.BorderRightWidth = 1;
            this.upperSidePanel.Style.BorderTopWidth = 1;
            this.upperSidePanel.Style.Class = "";
            this.upperSidePanel.Style.CornerDiameter = 10;
            this.upperSidePanel.Style.CornerType = eCornerType.Rounded;
            this.upperSidePanel.Style.TextAlignment = eStyleTextAlignment.Center;
            this.upperSidePanel.Style.TextColor = Color.DarkRed;
            this.upperSidePanel.Style.TextShadowColor = SystemColors.ActiveBorder;
            this.upperSidePanel.Style.TextShadowOffset = new Point(1, 1);
            this.upperSidePanel.StyleMouseDown.Class = "";
            this.upperSidePanel.StyleMouseOver.Class = "";
            this.upperSidePanel.TabIndex = 18;
            // 
            // seatsPanel
            // 
            this.seatsPanel.AutoScroll = true;
            this.seatsPanel.BackColor = Color.Transparent;
            this.seatsPanel.Location = new Point(0, 0);
            this.seatsPanel.Name = StringTable.UKeqML7TX(4992);
            this.seatsPanel.Size = new Size(646, 482);
            this.seatsPanel.TabIndex = 20;
            // 
            // handGrid
            // 
            this.handGrid.AllowUserToAddRows = false;
            this.handGrid.AllowUserToDeleteRows = false;
            this.handGrid.AllowUserToResizeRows = false;
            headerCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = SystemColors.Control;
            headerCellStyle.Font = new Font(StringTable.UKeqML7TX(5016), 8F);
            headerCellStyle.ForeColor = SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = SystemColors.HighlightText;
            headerCellStyle.WrapMode = DataGridViewTriState.True;
            this.handGrid.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.handGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.handGrid.Columns.AddRange(new DataGridViewColumn[] {
            this.positionColumn});
            this.handGrid.Controls.Add(this.printPicture);
            defaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font(StringTable.UKeqML7TX(5032), 8F);
            defaultCellStyle.ForeColor = SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.handGrid.DefaultCellStyle = defaultCellStyle;
            this.handGrid.Dock = DockStyle.Fill;
            this.handGrid.Location = new Point(0, 0);
            this.handGrid.Name = StringTable.UKeqML7TX(5048);
            this.handGrid.ReadOnly = true;
            rowHeaderCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderCellStyle.BackColor = SystemColors.Control;
            rowHeaderCellStyle.Font = new Font(StringTable.UKeqML7TX(5064), 8F);
            rowHeaderCellStyle.ForeColor = SystemColors.WindowText;
            rowHeaderCellStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeaderCellStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderCellStyle.WrapMode = DataGridViewTriState.True;
            this.handGrid.RowHeadersDefaultCellStyle = rowHeaderCellStyle;
            this.handGrid.RowHeadersVisible = false;
            this.handGrid.RowHeadersWidth = 20;
            this.handGrid.RowTemplate.Height = 18;
            this.handGrid.ScrollBars = ScrollBars.Horizontal;
            this.handGrid.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.handGrid.Size = new Size(933, 507);
            this.handGrid.TabIndex = 0;
            this.handGrid.Visible = false;
            this.handGrid.CellPainting += new DataGridViewCellPaintingEventHandler(this.HandGrid_CellPainting);
            this.handGrid.CellClick += new DataGridViewCellEventHandler(this.HandGrid_CellClick);
            this.handGrid.Paint += new PaintEventHandler(this.HandGrid_Paint);
            // 
            // positionColumn
            // 
            positionColumnStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            positionColumnStyle.Font = new Font(StringTable.UKeqML7TX(5080), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.positionColumn.DefaultCellStyle = positionColumnStyle;
            this.positionColumn.Frozen = true;
            this.positionColumn.HeaderText = StringTable.UKeqML7TX(5124);
            this.positionColumn.Name = StringTable.UKeqML7TX(5144);
            this.positionColumn.ReadOnly = true;
            // 
            // toggleViewButton
            // 
            this.toggleViewButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.toggleViewButton.Font = new Font(StringTable.UKeqML7TX(5152), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.toggleViewButton.Location = new Point(618, 12);
            this.toggleViewButton.Name = StringTable.UKeqML7TX(5166);
            this.toggleViewButton.IsChecked = false;
            this.toggleViewButton.Size = new Size(20, 137);
            this.toggleViewButton.TabIndex = 27;
            this.toggleViewButton.Text = StringTable.UKeqML7TX(5186);
            this.toggleViewButton.UseVisualStyleBackColor = true;
            this.toggleViewButton.Click += new EventHandler(this.ToggleViewButton_Click);
            // 
            // statsButton
            // 
            this.statsButton.Font = new Font(StringTable.UKeqML7TX(5206), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.statsButton.Location = new Point(819, 118);
            this.statsButton.Name = StringTable.UKeqML7TX(5250);
            this.statsButton.IsChecked = false;
            this.statsButton.Size = new Size(99, 32);
            this.statsButton.TabIndex = 26;
            this.statsButton.Text = StringTable.UKeqML7TX(5274);
            this.statsButton.UseVisualStyleBackColor = true;
            this.statsButton.Click += new EventHandler(this.StatsButton_Click);
            // 
            // loadButton
            // 
            this.loadButton.Font = new Font(StringTable.UKeqML7TX(5302), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.loadButton.Location = new Point(644, 118);
            this.loadButton.Name = StringTable.UKeqML7TX(5346);
            this.loadButton.IsChecked = false;
            this.loadButton.Size = new Size(99, 32);
            this.loadButton.TabIndex = 25;
            this.loadButton.Text = StringTable.UKeqML7TX(5368);
            this.loadButton.UseVisualStyleBackColor = true;
            this.loadButton.Click += new EventHandler(this.LoadButton_Click);
            // 
            // detailPanel
            // 
            this.detailPanel.BackColor = Color.Transparent;
            this.detailPanel.CanvasColor = Color.Transparent;
            this.detailPanel.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.detailPanel.Controls.Add(this.infoScrollPanel);
            this.detailPanel.Controls.Add(this.filterExpandPanel);
            this.detailPanel.Controls.Add(this.primaryLinkButton);
            this.detailPanel.Controls.Add(this.secondaryLinkButton);
            this.detailPanel.Controls.Add(this.detailNoteLabel);
            this.detailPanel.Controls.Add(this.detailIconSmall);
            this.detailPanel.Controls.Add(this.detailIconLarge);
            this.detailPanel.Font = new Font(StringTable.UKeqML7TX(5384), 8F, FontStyle.Bold);
            this.detailPanel.Location = new Point(3, 3);
            this.detailPanel.Name = StringTable.UKeqML7TX(5400);
            this.detailPanel.Size = new Size(518, 147);
            this.detailPanel.Style.BackColor = Color.White;
            this.detailPanel.Style.BackColor2 = Color.FromArgb(245, 246, 248);
            this.detailPanel.Style.BackColorGradientAngle = 180;
            this.detailPanel.Style.BackColorGradientType = eGradientType.Radial;
            this.detailPanel.Style.BorderBottom = eStyleBorderType.Solid;
            this.detailPanel.Style.BorderBottomWidth = 1;
            this.detailPanel.Style.BorderColor = Color.Black;
            this.detailPanel.Style.BorderLeft = eStyleBorderType.Solid;
            this.detailPanel.Style.BorderLeftWidth = 1;
            this.detailPanel.Style.BorderRight = eStyleBorderType.Solid;
            this.detailPanel.Style.BorderRightWidth = 1;
            this.detailPanel.Style.BorderTop = eStyleBorderType.Solid;
            this.detailPanel.Style.BorderTopWidth = 1;
            this.detailPanel.Style.Class = "";
            this.detailPanel.Style.CornerDiameter = 4;
            this.detailPanel.Style.TextAlignment = eStyleTextAlignment.Center;
            this.detailPanel.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.detailPanel.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.detailPanel.Style.TextShadowColor = SystemColors.ActiveBorder;
            this.detailPanel.Style.TextShadowOffset = new Point(1, 1);
            this.detailPanel.StyleMouseDown.Class = "";
            this.detailPanel.StyleMouseOver.Class = "";
            this.detailPanel.TabIndex = 22;
            this.detailPanel.Text = StringTable.UKeqML7TX(5422);
            this.detailPanel.Visible = false;
            // 
            // infoScrollPanel
            // 
            this.infoScrollPanel.AutoScroll = true;
            this.infoScrollPanel.Controls.Add(this.InfoLabel);
            this.infoScrollPanel.Location = new Point(52, 1);
            this.infoScrollPanel.Name = StringTable.UKeqML7TX(5462);
            this.infoScrollPanel.Size = new Size(461, 69);
            this.infoScrollPanel.TabIndex = 29;
            // 
            // InfoLabel
            // 
            this.InfoLabel.BackColor = Color.Transparent;
            this.InfoLabel.BackgroundImageLayout = ImageLayout.Center;
            this.InfoLabel.BackgroundStyle.Class = "";
            this.InfoLabel.Font = new Font(StringTable.UKeqML7TX(5488), 8F, FontStyle.Bold);
            this.InfoLabel.ForeColor = Color.FromArgb(174, 0, 0);
            this.InfoLabel.Location = new Point(3, 7);
            this.InfoLabel.Name = StringTable.UKeqML7TX(5504);
            this.InfoLabel.SingleLineColor = SystemColors.ButtonFace;
            this.InfoLabel.Size = new Size(409, 71);
            this.InfoLabel.TabIndex = 12;
            this.InfoLabel.Text = resources.GetString(StringTable.UKeqML7TX(5524));
            this.InfoLabel.TextLineAlignment = StringAlignment.Near;
            this.InfoLabel.WordWrap = true;
            // 
            // filterExpandPanel
            // 
            this.filterExpandPanel.CanvasColor = SystemColors.Control;
            this.filterExpandPanel.CollapseDirection = eCollapseDirection.BottomToTop;
            this.filterExpandPanel.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.filterExpandPanel.Controls.Add(this.filterListBox);
            this.filterExpandPanel.Expanded = false;
            this.filterExpandPanel.ExpandedBounds = new Rectangle(0, 3, 516, 127);
            this.filterExpandPanel.Font = new Font(StringTable.UKeqML7TX(5554), 8F, FontStyle.Bold);
            this.filterExpandPanel.Location = new Point(0, 112);
            this.filterExpandPanel.Name = StringTable.UKeqML7TX(5570);
            this.filterExpandPanel.Size = new Size(516, 18);
            this.filterExpandPanel.Style.Alignment = StringAlignment.Center;
            this.filterExpandPanel.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.filterExpandPanel.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.filterExpandPanel.Style.BackgroundImage = Resources.LoadBitmap01();
            this.filterExpandPanel.Style.Border = eBorderType.SingleLine;
            this.filterExpandPanel.Style.BorderColor.ColorSchemePart = eColorSchemePart.BarDockedBorder;
            this.filterExpandPanel.Style.ForeColor.ColorSchemePart = eColorSchemePart.ItemText;
            this.filterExpandPanel.Style.GradientAngle = 90;
            this.filterExpandPanel.TabIndex = 28;
            this.filterExpandPanel.TitleHeight = 18;
            this.filterExpandPanel.TitleStyle.Alignment = StringAlignment.Center;
            this.filterExpandPanel.TitleStyle.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.filterExpandPanel.TitleStyle.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.filterExpandPanel.TitleStyle.BackgroundImage = Resources.LoadBitmap06();
            this.filterExpandPanel.TitleStyle.Border = eBorderType.SingleLine;
            this.filterExpandPanel.TitleStyle.BorderColor.Color = Color.Black;
            this.filterExpandPanel.TitleStyle.ForeColor.Color = Color.Black;
            this.filterExpandPanel.TitleStyle.GradientAngle = 90;
            this.filterExpandPanel.TitleText = StringTable.UKeqML7TX(5594);
            this.filterExpandPanel.Visible = false;
            this.filterExpandPanel.DoubleClick += new EventHandler(this.FilterList_DoubleClick);
            // 
            // filterListBox
            // 
            this.filterListBox.Dock = DockStyle.Fill;
            this.filterListBox.Font = new Font(StringTable.UKeqML7TX(5612), 8F, FontStyle.Bold);
            this.filterListBox.FormattingEnabled = true;
            this.filterListBox.Location = new Point(0, 18);
            this.filterListBox.Name = StringTable.UKeqML7TX(5628);
            this.filterListBox.Size = new Size(516, 4);
            this.filterListBox.TabIndex = 1;
            this.filterListBox.DoubleClick += new EventHandler(this.FilterList_DoubleClick);
            // 
            // primaryLinkButton
            // 
            this.primaryLinkButton.Location = new Point(117, 71);
            this.primaryLinkButton.Name = StringTable.UKeqML7TX(5650);
            this.primaryLinkButton.IsChecked = false;
            this.primaryLinkButton.Size = new Size(264, 37);
            this.primaryLinkButton.TabIndex = 18;
            this.primaryLinkButton.UseVisualStyleBackColor = true;
            this.primaryLinkButton.Click += new EventHandler(this.LinkButton_Click);
            // 
            // secondaryLinkButton
            // 
            this.secondaryLinkButton.Location = new Point(117, 24);
            this.secondaryLinkButton.Name = StringTable.UKeqML7TX(5668);
            this.secondaryLinkButton.IsChecked = false;
            this.secondaryLinkButton.Size = new Size(264, 37);
            this.secondaryLinkButton.TabIndex = 17;
            this.secondaryLinkButton.UseVisualStyleBackColor = true;
            this.secondaryLinkButton.Click += new EventHandler(this.LinkButton_Click);
            // 
            // detailNoteLabel
            // 
            this.detailNoteLabel.AutoSize = true;
            this.detailNoteLabel.FlatStyle = FlatStyle.Flat;
            this.detailNoteLabel.Font = new Font(StringTable.UKeqML7TX(5694), 8F);
            this.detailNoteLabel.ForeColor = Color.Crimson;
            this.detailNoteLabel.Location = new Point(57, 18);
            this.detailNoteLabel.Name = StringTable.UKeqML7TX(5710);
            this.detailNoteLabel.Size = new Size(0, 13);
            this.detailNoteLabel.TabIndex = 11;
            // 
            // summaryPanel
            // 
            this.summaryPanel.BackColor = Color.Transparent;
            this.summaryPanel.CanvasColor = SystemColors.Control;
            this.summaryPanel.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.summaryPanel.Controls.Add(this.averageScoreLabel);
            this.summaryPanel.Controls.Add(this.scoreValueLabel);
            this.summaryPanel.Controls.Add(this.warningCountLabel);
            this.summaryPanel.Controls.Add(this.leakCountLabel);
            this.summaryPanel.Controls.Add(this.averageCaptionLabel);
            this.summaryPanel.Controls.Add(this.scoreCaptionLabel);
            this.summaryPanel.Controls.Add(this.warningCaptionLabel);
            this.summaryPanel.Controls.Add(this.leakCaptionLabel);
            this.summaryPanel.Font = new Font(StringTable.UKeqML7TX(5726), 8F, FontStyle.Bold);
            this.summaryPanel.Location = new Point(644, 1);
            this.summaryPanel.Name = StringTable.UKeqML7TX(5742);
            this.summaryPanel.Size = new Size(274, 111);
            this.summaryPanel.Style.BackColor = Color.White;
            this.summaryPanel.Style.BackColor2 = Color.FromArgb(245, 246, 248);
            this.summaryPanel.Style.BackColorGradientAngle = 90;
            this.summaryPanel.Style.BackColorGradientType = eGradientType.Radial;
            this.summaryPanel.Style.BorderBottom = eStyleBorderType.Solid;
            this.summaryPanel.Style.BorderBottomWidth = 1;
            this.summaryPanel.Style.BorderColor = Color.Black;
            this.summaryPanel.Style.BorderLeft = eStyleBorderType.Solid;
            this.summaryPanel.Style.BorderLeftWidth = 1;
            this.summaryPanel.Style.BorderRight = eStyleBorderType.Solid;
            this.summaryPanel.Style.BorderRightWidth = 1;
            this.summaryPanel.Style.BorderTop = eStyleBorderType.Solid;
            this.summaryPanel.Style.BorderTopWidth = 1;
            this.summaryPanel.Style.Class = "";
            this.summaryPanel.Style.CornerDiameter = 10;
            this.summaryPanel.Style.CornerType = eCornerType.Rounded;
            this.summaryPanel.Style.TextAlignment = eStyleTextAlignment.Center;
            this.summaryPanel.Style.TextColor = Color.DarkRed;
            this.summaryPanel.Style.TextShadowColor = SystemColors.ActiveBorder;
            this.summaryPanel.Style.TextShadowOffset = new Point(1, 1);
            this.summaryPanel.StyleMouseDown.Class = "";
            this.summaryPanel.StyleMouseOver.Class = "";
            this.summaryPanel.TabIndex = 21;
            this.summaryPanel.Text = StringTable.UKeqML7TX(5760);
            // 
            // averageScoreLabel
            // 
            this.averageScoreLabel.Font = new Font(StringTable.UKeqML7TX(5804), 8F, FontStyle.Bold);
            this.averageScoreLabel.Location = new Point(179, 68);
            this.averageScoreLabel.Name = StringTable.UKeqML7TX(5820);
            this.averageScoreLabel.Size = new Size(50, 13);
            this.averageScoreLabel.TabIndex = 15;
            this.averageScoreLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // scoreValueLabel
            // 
            this.scoreValueLabel.Font = new Font(StringTable.UKeqML7TX(5852), 8F, FontStyle.Bold);
            this.scoreValueLabel.Location = new Point(179, 47);
            this.scoreValueLabel.Name = StringTable.UKeqML7TX(5868);
            this.scoreValueLabel.Size = new Size(50, 13);
            this.scoreValueLabel.TabIndex = 14;
            this.scoreValueLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // warningCountLabel
            // 
            this.warningCountLabel.Font = new Font(StringTable.UKeqML7TX(5896), 8F, FontStyle.Bold);
            this.warningCountLabel.Location = new Point(179, 26);
            this.warningCountLabel.Name = StringTable.UKeqML7TX(5912);
            this.warningCountLabel.Size = new Size(50, 13);
            this.warningCountLabel.TabIndex = 13;
            this.warningCountLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // leakCountLabel
            // 
            this.leakCountLabel.Font = new Font(StringTable.UKeqML7TX(5936), 8F, FontStyle.Bold);
            this.leakCountLabel.Location = new Point(179, 7);
            this.leakCountLabel.Name = StringTable.UKeqML7TX(5952);
            this.leakCountLabel.Size = new Size(50, 13);
            this.leakCountLabel.TabIndex = 12;
            this.leakCountLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // averageCaptionLabel
            // 
            this.averageCaptionLabel.AutoSize = true;
            this.averageCaptionLabel.Font = new Font(StringTable.UKeqML7TX(5970), 8F, FontStyle.Bold);
            this.averageCaptionLabel.ForeColor = Color.DarkRed;
            this.averageCaptionLabel.Location = new Point(15, 68);
            this.averageCaptionLabel.Name = StringTable.UKeqML7TX(5986);
            this.averageCaptionLabel.Size = new Size(90, 13);
            this.averageCaptionLabel.TabIndex = 11;
            this.averageCaptionLabel.Text = StringTable.UKeqML7TX(6002);
            // 
            // scoreCaptionLabel
            // 
            this.scoreCaptionLabel.AutoSize = true;
            this.scoreCaptionLabel.Font = new Font(StringTable.UKeqML7TX(6032), 8F, FontStyle.Bold);
            this.scoreCaptionLabel.ForeColor = Color.DarkRed;
            this.scoreCaptionLabel.Location = new Point(15, 47);
            this.scoreCaptionLabel.Name = StringTable.UKeqML7TX(6048);
            this.scoreCaptionLabel.Size = new Size(71, 13);
            this.scoreCaptionLabel.TabIndex = 10;
            this.scoreCaptionLabel.Text = StringTable.UKeqML7TX(6064);
            // 
            // warningCaptionLabel
            // 
            this.warningCaptionLabel.AutoSize = true;
            this.warningCaptionLabel.Font = new Font(StringTable.UKeqML7TX(6090), 8F, FontStyle.Bold);
            this.warningCaptionLabel.ForeColor = Color.DarkRed;
            this.warningCaptionLabel.Location = new Point(15, 26);
            this.warningCaptionLabel.Name = StringTable.UKeqML7TX(6106);
            this.warningCaptionLabel.Size = new Size(158, 13);
            this.warningCaptionLabel.TabIndex = 9;
            this.warningCaptionLabel.Text = StringTable.UKeqML7TX(6122);
            // 
            // leakCaptionLabel
            // 
            this.leakCaptionLabel.AutoSize = true;
            this.leakCaptionLabel.Font = new Font(StringTable.UKeqML7TX(6178), 8F, FontStyle.Bold);
            this.leakCaptionLabel.ForeColor = Color.DarkRed;
            this.leakCaptionLabel.Location = new Point(15, 6);
            this.leakCaptionLabel.Name = StringTable.UKeqML7TX(6194);
            this.leakCaptionLabel.Size = new Size(104, 13);
            this.leakCaptionLabel.TabIndex = 8;
            this.leakCaptionLabel.Text = StringTable.UKeqML7TX(6210);
            // 
            // overlayPanel
            // 
            this.overlayPanel.Dock = DockStyle.Fill;
            this.overlayPanel.Location = new Point(0, 0);
            this.overlayPanel.Name = StringTable.UKeqML7TX(6246);
            this.overlayPanel.Size = new Size(933, 663);
            this.overlayPanel.Style.BackColor = Color.FromArgb(234, 233, 224);
            this.overlayPanel.Style.BackColor2 = Color.Silver;
            this.overlayPanel.Style.BackColorGradientAngle = 90;
            this.overlayPanel.Style.BorderBottomWidth = 1;
            this.overlayPanel.Style.BorderColor = Color.Gray;
            this.overlayPanel.Style.BorderLeftWidth = 1;
            this.overlayPanel.Style.BorderRightWidth = 1;
            this.overlayPanel.Style.BorderTopWidth = 1;
            this.overlayPanel.Style.Class = "";
            this.overlayPanel.Style.CornerDiameter = 4;
            this.overlayPanel.Style.TextAlignment = eStyleTextAlignment.Center;
            this.overlayPanel.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.overlayPanel.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.overlayPanel.StyleMouseDown.Class = "";
            this.overlayPanel.StyleMouseOver.Class = "";
            this.overlayPanel.TabIndex = 27;
            this.overlayPanel.Visible = false;
            // 
            // toolTip
            // 
            this.toolTip.AutomaticDelay = 1000;
            this.toolTip.AutoPopDelay = 1000;
            this.toolTip.InitialDelay = 1000;
            this.toolTip.ReshowDelay = 1000;
            // 
            // logoPicture
            // 
            this.logoPicture.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.logoPicture.Image = Resources.LoadBitmap31();
            this.logoPicture.Location = new Point(652, 156);
            this.logoPicture.Name = StringTable.UKeqML7TX(6264);
            this.logoPicture.Size = new Size(278, 213);
            this.logoPicture.SizeMode = PictureBoxSizeMode.StretchImage;
            this.logoPicture.TabIndex = 19;
            this.logoPicture.TabStop = false;
            // 
            // printPicture
            // 
            this.printPicture.BackColor = Color.Transparent;
            this.printPicture.Image = Resources.LoadBitmap36();
            this.printPicture.Location = new Point(75, 10);
            this.printPicture.Name = StringTable.UKeqML7TX(6280);
            this.printPicture.Size = new Size(16, 16);
            this.printPicture.SizeMode = PictureBoxSizeMode.AutoSize;
            this.printPicture.TabIndex = 21;
            this.printPicture.TabStop = false;
            this.toolTip.SetToolTip(this.printPicture, StringTable.UKeqML7TX(6298));
            this.printPicture.MouseLeave += new EventHandler(this.PrintPicture_MouseLeave);
            this.printPicture.Click += new EventHandler(this.PrintPicture_Click);
            this.printPicture.MouseEnter += new EventHandler(this.PrintPicture_MouseEnter);
            // 
            // detailIconSmall
            // 
            this.detailIconSmall.Image = ((Image)(resources.GetObject(StringTable.UKeqML7TX(6322))));
            this.detailIconSmall.Location = new Point(9, 4);
            this.detailIconSmall.Name = StringTable.UKeqML7TX(6366);
            this.detailIconSmall.Size = new Size(36, 36);
            this.detailIconSmall.TabIndex = 10;
            this.detailIconSmall.TabStop = false;
            this.detailIconSmall.Visible = false;
            // 
            // detailIconLarge
            // 
            this.detailIconLarge.Image = ((Image)(resources.GetObject(StringTable.UKeqML7TX(6398))));
            this.detailIconLarge.Location = new Point(3, 3);
            this.detailIconLarge.Name = StringTable.UKeqML7TX(6432);
            this.detailIconLarge.Size = new Size(48, 48);
            this.detailIconLarge.TabIndex = 9;
            this.detailIconLarge.TabStop = false;
            this.detailIconLarge.Visible = false;
            // 
            // bothRangesButton
            // 
            this.bothRangesButton.FadeOnFocus = true;
            this.bothRangesButton.GlowColor = Color.Red;
            this.bothRangesButton.Image = Resources.LoadBitmap38();
            this.bothRangesButton.Location = new Point(759, 118);
            this.bothRangesButton.Name = StringTable.UKeqML7TX(6454);
            this.bothRangesButton.OuterBorderColor = Color.DarkGray;
            this.bothRangesButton.ShineColor = Color.FromArgb(210, 210, 210);
            this.bothRangesButton.Size = new Size(44, 32);
            this.bothRangesButton.TabIndex = 23;
            this.bothRangesButton.Tag = StringTable.UKeqML7TX(6502);
            this.bothRangesButton.Click += new EventHandler(this.BothRangesButton_Click);
            // 
            // seatPicture
            // 
            this.seatPicture.Image = Resources.LoadBitmap04();
            this.seatPicture.Location = new Point(0, 0);
            this.seatPicture.Name = StringTable.UKeqML7TX(6542);
            this.seatPicture.Size = new Size(25, 19);
            this.seatPicture.TabIndex = 24;
            this.seatPicture.TabStop = false;
            this.seatPicture.Visible = false;
            // 
            // headerBackgroundPicture
            // 
            this.headerBackgroundPicture.Image = Resources.LoadBitmap01();
            this.headerBackgroundPicture.Location = new Point(2, 0);
            this.headerBackgroundPicture.Name = StringTable.UKeqML7TX(6558);
            this.headerBackgroundPicture.Size = new Size(25, 19);
            this.headerBackgroundPicture.TabIndex = 19;
            this.headerBackgroundPicture.TabStop = false;
            this.headerBackgroundPicture.Visible = false;
            // 
            // cellIconPrimary
            // 
            this.cellIconPrimary.BackColor = Color.Transparent;
            this.cellIconPrimary.Image = ((Image)(resources.GetObject(StringTable.UKeqML7TX(6574))));
            this.cellIconPrimary.InitialImage = ((Image)(resources.GetObject(StringTable.UKeqML7TX(6614))));
            this.cellIconPrimary.Location = new Point(8, 6);
            this.cellIconPrimary.Name = StringTable.UKeqML7TX(6668);
            this.cellIconPrimary.Size = new Size(11, 13);
            this.cellIconPrimary.SizeMode = PictureBoxSizeMode.AutoSize;
            this.cellIconPrimary.TabIndex = 23;
            this.cellIconPrimary.TabStop = false;
            this.cellIconPrimary.Visible = false;
            // 
            // cellIconSecondary
            // 
            this.cellIconSecondary.BackColor = Color.Transparent;
            this.cellIconSecondary.Image = ((Image)(resources.GetObject(StringTable.UKeqML7TX(6696))));
            this.cellIconSecondary.InitialImage = ((Image)(resources.GetObject(StringTable.UKeqML7TX(6726))));
            this.cellIconSecondary.Location = new Point(3, 3);
            this.cellIconSecondary.Name = StringTable.UKeqML7TX(6770);
            this.cellIconSecondary.Size = new Size(16, 19);
            this.cellIconSecondary.SizeMode = PictureBoxSizeMode.AutoSize;
            this.cellIconSecondary.TabIndex = 22;
            this.cellIconSecondary.TabStop = false;
            this.cellIconSecondary.Visible = false;
            // 
            // HandReviewPanel
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.Controls.Add(this.overlayPanel);
            this.Controls.Add(this.mainSplitContainer);
            this.Controls.Add(this.seatPicture);
            this.Controls.Add(this.headerBackgroundPicture);
            this.Controls.Add(this.cellIconPrimary);
            this.Controls.Add(this.cellIconSecondary);
            this.Name = StringTable.UKeqML7TX(6788);
            this.Size = new Size(933, 663);
            this.mainSplitContainer.Panel1.ResumeLayout(false);
            this.mainSplitContainer.Panel2.ResumeLayout(false);
            this.mainSplitContainer.ResumeLayout(false);
            this.tableGroupPanel.ResumeLayout(false);
            ((ISupportInitialize)(this.handGrid)).EndInit();
            this.handGrid.ResumeLayout(false);
            this.handGrid.PerformLayout();
            this.detailPanel.ResumeLayout(false);
            this.detailPanel.PerformLayout();
            this.infoScrollPanel.ResumeLayout(false);
            this.filterExpandPanel.ResumeLayout(false);
            this.summaryPanel.ResumeLayout(false);
            this.summaryPanel.PerformLayout();
            ((ISupportInitialize)(this.logoPicture)).EndInit();
            ((ISupportInitialize)(this.printPicture)).EndInit();
            ((ISupportInitialize)(this.detailIconSmall)).EndInit();
            ((ISupportInitialize)(this.detailIconLarge)).EndInit();
            ((ISupportInitialize)(this.seatPicture)).EndInit();
            ((ISupportInitialize)(this.headerBackgroundPicture)).EndInit();
            ((ISupportInitialize)(this.cellIconPrimary)).EndInit();
            ((ISupportInitialize)(this.cellIconSecondary)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
