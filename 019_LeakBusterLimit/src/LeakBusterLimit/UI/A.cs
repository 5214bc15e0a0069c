/*
 * Provides a static initializer for a partial user control, application-wide settings whose file
 * paths are built from the running assembly's folder, and two owner-drawn WinForms controls.
 * PokerGridView paints header cells, and optionally first-column cells, over a stretched bitmap.
 * It either draws the cell value as text or places overlay Label controls that are found again by
 * a column-and-row key. StateButton picks one of several bitmaps from its checked state, hover
 * state and size, and a docked child label passes clicks and hover changes back to the button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using Design;
using Dialogs.Prompts;
using Dialogs.Settings2;
using Resources2;

namespace LeakBusterLimit.UI
{
    public partial class MainfLimit : UserControl
    {
        /// <summary>
        /// Returns the hand's net amount unchanged; a null hand throws NullReferenceException at
        /// the property read.
        /// </summary>
        private static decimal GetNetWon(IHM2PlayerHand hand)
        {
            return hand.NetAmountWon;
        }

        /// <summary>
        /// Runs once, before the type is first used, and assigns static members declared in another
        /// part of this partial class.
        /// </summary>
        static MainfLimit()
        {
            currentVersion = 67;
            ProcessMonitor = new DateRangeFilter.DateFilterForm(true, true, true);
            ActiveFilter = new RecordFilter.RecordFilterForm();
        }
    }
}

namespace RuntimeSettings
{
    using StringTable = Resources2.StringTable;
    internal static partial class AppSettings
    {
        public static bool IsEnabled;
        /// <summary>
        /// These fields and the next few are not assigned in the static constructor, so they start
        /// as null, and the two trailing bools start as false.
        /// </summary>
        public static string ServerAddress;
        public static string ProfileName;
        public static string ReplayFolder;
        public static string SkinName;
        public static string HelpUrl;
        public static string BaseDirectory;
        public static string ConfigFilePath;
        public static string LogFilePath;
        public static string DataFilePath;
        public static string CacheFilePath;
        public static string SecondaryFilePath;
        public static bool IsDebugLogging;
        public static bool IsSoundEnabled;

        /// <summary>
        /// Starts as null; nothing here assigns it.
        /// </summary>
        public static string ExtraPath { get; set; }

        public static bool IsLicensed { get; set; }

        internal static bool IsTrialMode { get; set; }

        internal static bool IsOverlayVisible { get; set; }

        /// <summary>
        /// BaseDirectory must be assigned before the other paths, because each of them is
        /// concatenated from it.
        /// </summary>
        static AppSettings()
        {
            IsEnabled = true;
            IsTrialMode = false;
            IsOverlayVisible = false;
            // GetDirectoryName returns the assembly folder without a trailing separator, so any
            // separator has to come from the appended table string.
            BaseDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + StringTable.UKeqML7TX(32192);
            // These paths are concatenated once, so assigning BaseDirectory later does not change
            // them.
            ConfigFilePath = BaseDirectory + StringTable.UKeqML7TX(32202);
            LogFilePath = BaseDirectory + StringTable.UKeqML7TX(32228);
            DataFilePath = BaseDirectory + StringTable.UKeqML7TX(32260);
            CacheFilePath = BaseDirectory + StringTable.UKeqML7TX(32278);
            SecondaryFilePath = BaseDirectory + StringTable.UKeqML7TX(32296);
            IsLicensed = false;
        }
    }
}

namespace Controls
{
    using StringTable = Resources2.StringTable;
    /// <summary>
    /// Grid that repaints header cells, and optionally first-column cells, itself; every other cell
    /// keeps default painting.
    /// </summary>
    internal class PokerGridView : DataGridViewX
    {
        private IContainer components;
        /// <summary>
        /// When true, header cells and column-0 cells get overlay Label controls instead of text
        /// drawn by GDI.
        /// </summary>
        public bool ShowRowLabels;
        /// <summary>
        /// When false, drawn text is inset 2 pixels from the cell's left edge instead of centered.
        /// </summary>
        public bool CenterValues;
        /// <summary>
        /// Extends the bitmap styling to data cells in column 0.
        /// </summary>
        public bool StyleFirstColumn;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }

        public PokerGridView()
        {
            components = null;
            ShowRowLabels = false;
            CenterValues = false;
            StyleFirstColumn = false;
            InitializeComponent();
            // Double buffering reduces flicker from the per-cell bitmap drawing.
            this.DoubleBuffered = true;
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            // In design mode nothing is painted here, not even by the base class.
            if (!Guards.DesignModeChecker.IsDesignMode(this))
            {
                // Raising the base event first lets CellPainting handlers run before the custom
                // drawing.
                base.OnCellPainting(e);
                Graphics graphics = e.Graphics;
                // Row -1 is the column-header row, including the top-left corner cell; cells that
                // fail this test keep e.Handled false and get default painting.
                if (e.RowIndex == -1 || (StyleFirstColumn && e.RowIndex >= 0 && e.ColumnIndex == 0))
                {
                    graphics.DrawImage(LeakBusterLimit.Properties.Resources.LoadBitmap29(), e.CellBounds.Left, e.CellBounds.Top, e.CellBounds.Width, e.CellBounds.Height);
                    bool useLabels = ShowRowLabels && (e.RowIndex == -1 || e.ColumnIndex == 0);
                    if (e.Value != null && !useLabels)
                    {
                        Font font = new Font(StringTable.UKeqML7TX(32512), 8f, FontStyle.Bold);
                        SizeF textSize = graphics.MeasureString(e.Value.ToString(), font);
                        // Centering example: cell width 80 and text width 30 give x = left + 40 -
                        // 15 = 25; cell height 20 and text height 12 give y = top + 10 - 6 = 4.
                        graphics.DrawString(e.Value.ToString(), font, Brushes.White, new PointF(e.CellBounds.Left + (CenterValues ? e.CellBounds.Width / 2 - textSize.Width / 2f : 2f), e.CellBounds.Top + e.CellBounds.Height / 2 - textSize.Height / 2f));
                    }
                    if (useLabels)
                    {
                        // The key is the column followed by the row, so column 0 of the header row
                        // gives "0-1".
                        string key = e.ColumnIndex.ToString() + e.RowIndex.ToString();
                        System.Windows.Forms.Label mainLabel = null;
                        // Reusing a label found by its tag creates each overlay only once; later
                        // repaints leave that label's text and position unchanged.
                        foreach (Control control in base.Controls)
                        {
                            if (control is System.Windows.Forms.Label && control.Tag != null && control.Tag.Equals(key))
                            {
                                mainLabel = (System.Windows.Forms.Label)control;
                                break;
                            }
                        }
                        if (mainLabel == null)
                        {
                            mainLabel = new System.Windows.Forms.Label();
                            mainLabel.BackColor = Color.Transparent;
                            if (e.Value != null)
                            {
                                if (e.Value.ToString().Contains(Environment.NewLine))
                                {
                                    // Only the text before the first newline goes into the main
                                    // label; the rest goes to the sub-label below.
                                    mainLabel.Text = e.Value.ToString().Substring(0, e.Value.ToString().IndexOf(Environment.NewLine));
                                }
                                else
                                {
                                    mainLabel.Text = e.Value.ToString();
                                }
                            }
                            mainLabel.ForeColor = Color.White;
                            mainLabel.Font = new Font(StringTable.UKeqML7TX(32526), (float)(mainLabel.Text.Contains(StringTable.UKeqML7TX(32540)) ? 7 : 8), FontStyle.Bold);
                            // Header labels fill the cell, while data-cell labels take 4/6 of it,
                            // for example 20 of a 30-pixel-high cell.
                            mainLabel.Size = new Size(e.CellBounds.Width, e.RowIndex == -1 ? e.CellBounds.Height : 4 * e.CellBounds.Height / 6);
                            mainLabel.TextAlign = ContentAlignment.MiddleCenter;
                            mainLabel.Tag = key;
                            if (e.RowIndex != -1)
                            {
                                System.Windows.Forms.Label subLabel = new System.Windows.Forms.Label();
                                subLabel.Font = new Font(StringTable.UKeqML7TX(32550), 6f, FontStyle.Bold);
                                subLabel.Size = new Size(e.CellBounds.Width, e.CellBounds.Height / 3);
                                subLabel.TextAlign = ContentAlignment.MiddleCenter;
                                subLabel.ForeColor = Color.White;
                                subLabel.BackColor = Color.Transparent;
                                if (e.Value != null && e.Value.ToString().Contains(Environment.NewLine))
                                {
                                    // The +2 skips a two-character newline sequence, which matches
                                    // Environment.NewLine on Windows.
                                    subLabel.Text = e.Value.ToString().Substring(e.Value.ToString().IndexOf(Environment.NewLine) + 2);
                                }
                                // The sub-label starts 7/13 of the way down, for example 14 pixels
                                // into a 26-pixel cell.
                                subLabel.Location = new Point(e.CellBounds.Left, e.CellBounds.Top + 7 * e.CellBounds.Height / 13);
                                base.Controls.Add(subLabel);
                            }
                            base.Controls.Add(mainLabel);
                            mainLabel.Location = new Point(e.CellBounds.Left, e.CellBounds.Top);
                        }
                    }
                    // Marking the event handled stops the grid from painting these cells over the
                    // custom drawing.
                    e.Handled = true;
                }
            }
        }
    }
}

namespace Buttons
{
    using StringTable = Resources2.StringTable;
    /// <summary>
    /// Button drawn entirely from bitmaps; a label docked over it receives the mouse events the
    /// button would otherwise get.
    /// </summary>
    internal class StateButton : System.Windows.Forms.Button
    {
        private System.Windows.Forms.Label textLabel;
        /// <summary>
        /// Cleared by SetEnabledAppearance(false), which stops hover highlighting and checking on
        /// click.
        /// </summary>
        public bool Highlightable;
        private bool isChecked;
        private bool isHovered;
        private IContainer components;

        public StateButton()
        {
            Highlightable = true;
            isChecked = false;
            isHovered = false;
            components = null;
            InitializeComponent();
            textLabel = new System.Windows.Forms.Label();
            this.Controls.Add(textLabel);
            textLabel.BackColor = Color.Transparent;
            textLabel.Location = new Point(0, 0);
            // The placeholder text set below is replaced by the button's Text on every paint.
            textLabel.Size = this.Size;
            textLabel.Text = StringTable.UKeqML7TX(32564) + Environment.NewLine + StringTable.UKeqML7TX(32580);
            textLabel.TextAlign = ContentAlignment.MiddleCenter;
            textLabel.Dock = DockStyle.Fill;
            textLabel.MouseEnter += new EventHandler(OnLabelMouseEnter);
            textLabel.MouseLeave += new EventHandler(OnLabelMouseLeave);
            textLabel.MouseClick += new MouseEventHandler(OnLabelMouseClick);
        }

        /// <summary>
        /// Raises the button's Click, then checks the button only when it is highlightable and its
        /// Tag parses as an integer; the parsed value is not used. A click never unchecks, so the
        /// IsChecked setter is the only way to clear the checked state.
        /// </summary>
        private void OnLabelMouseClick(object sender, MouseEventArgs e)
        {
            if (this.Enabled)
            {
                base.OnClick(e);
                int value = 0;
                if (Highlightable && this.Tag != null && int.TryParse(this.Tag.ToString(), out value))
                {
                    IsChecked = true;
                    isHovered = false;
                    this.Refresh();
                }
            }
        }

        /// <summary>
        /// Grays the text and also switches off hover and click-to-check behaviour.
        /// </summary>
        public void SetEnabledAppearance(bool enabled)
        {
            textLabel.ForeColor = enabled ? Color.Black : Color.Gray;
            Highlightable = enabled;
        }

        /// <summary>
        /// The setter repaints on every assignment, even when the value does not change.
        /// </summary>
        public bool IsChecked
        {
            get { return isChecked; }
            set
            {
                isChecked = value;
                this.Refresh();
            }
        }

        private void OnLabelMouseLeave(object sender, EventArgs e)
        {
            if (this.Enabled && Highlightable)
            {
                isHovered = false;
                this.Refresh();
            }
        }

        private void OnLabelMouseEnter(object sender, EventArgs e)
        {
            if (this.Enabled && Highlightable)
            {
                isHovered = true;
                this.Refresh();
            }
        }

        /// <summary>
        /// Checked takes priority over hover, and hover over normal; width thresholds then choose
        /// the image. A 40-wide button gets LoadBitmap12 when hovered, since the hover branch has
        /// no under-50 case, and LoadBitmap07 otherwise.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Bitmap image = IsChecked ? LeakBusterLimit.Properties.Resources.LoadBitmap10() : isHovered ? this.Width >= 260 ? LeakBusterLimit.Properties.Resources.LoadBitmap13() : this.Width <= 20 ? LeakBusterLimit.Properties.Resources.LoadBitmap15() : LeakBusterLimit.Properties.Resources.LoadBitmap12() : this.Width >= 260 ? LeakBusterLimit.Properties.Resources.LoadBitmap06() : this.Width <= 20 ? LeakBusterLimit.Properties.Resources.LoadNarrowButtonBitmap() : this.Width < 50 ? LeakBusterLimit.Properties.Resources.LoadBitmap07() : LeakBusterLimit.Properties.Resources.LoadBitmap05();
            // An exact 52x23 size replaces whatever the width rules picked.
            if (this.Width == 52 && this.Height == 23)
            {
                image = IsChecked ? LeakBusterLimit.Properties.Resources.LoadBitmap11() : isHovered ? LeakBusterLimit.Properties.Resources.LoadBitmap14() : LeakBusterLimit.Properties.Resources.LoadBitmap08();
            }
            e.Graphics.DrawImage(image, 0, 0, this.Width, this.Height);
            if (this.BackgroundImage != null)
            {
                // The background image is centered at half the width and two-thirds the height; a
                // 100x30 button draws it at (25, 5) with size 50x20.
                e.Graphics.DrawImage(this.BackgroundImage, this.Width / 2 - this.Width / 4, this.Height / 2 - this.Height * 2 / 6, this.Width / 2, this.Height * 2 / 3);
            }
            // Copying Text here keeps the label in step with the button text, at the cost of one
            // paint of delay.
            textLabel.Text = this.Text;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
