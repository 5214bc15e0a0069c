/*
 * A Windows Forms control that shows leak reports one page at a time as a horizontal strip of
 * columns, each a bold title cell above a colored value cell, with a scrollable text box below for
 * each report's description. SetData loads the report groups and returns to page 0. ShowPage then
 * clears the strip, adds one column per report and fills the description list that the arrow
 * buttons step through. The page buttons change pageIndex and rebuild the page, while holding a
 * scroll arrow runs a timer that shifts the strip 80 pixels per tick.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using HandSituations;
using LeakReports2;
using Localization;
using StakeReports;
namespace ResultsViews
{
    internal class PagedResultsView : UserControl
    {
        /// <summary>
        /// One inner list per page, indexed by pageIndex. It is null until SetData runs, and
        /// ShowPage builds no columns while it is null.
        /// </summary>
        List<List<LeakReport>> leakGroups;
        /// <summary>
        /// Set on mouse down so that each timer tick knows which way to shift the strip.
        /// </summary>
        bool scrollingLeft = false;
        /// <summary>
        /// Holds one entry per column of the current page, in column order. ShowDescription shows
        /// the entry at descriptionIndex.
        /// </summary>
        List<string> descriptions = new List<string>();

        int descriptionIndex = 0;
        /// <summary>
        /// UpdatePageButtons hides the arrows at the ends, so clicks keep this between 0 and 3.
        /// </summary>
        int pageIndex = 0;
        private System.ComponentModel.IContainer components = null;
        private PanelEx headerPanel;
        private ToolTip toolTip;
        private PanelEx infoPanel;
        private PanelEx scrollLeftPanel;
        private PictureBox scrollLeftButton;
        private PanelEx descriptionPanel;
        private PanelEx scrollRightPanel;
        private PictureBox scrollRightButton;
        private Panel valuesPanel;
        private Panel valuesViewport;
        private System.Windows.Forms.Timer scrollTimer;
        private PictureBox nextDescriptionButton;
        private PictureBox previousDescriptionButton;
        private Panel descriptionScrollPanel;
        private Label descriptionLabel;
        private Label subtitleLabel;
        private Splitter headerSplitter;
        private Label titleLabel;
        private PanelEx pagePanel;
        private PictureBox nextPageButton;
        private PictureBox previousPageButton;
        private Label pageLabel;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PagedResultsView()
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            // With pageIndex still 0, this hides the previous-page arrow before any data arrives.
            UpdatePageButtons();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void UpdateTexts()
        {
            // Every part is looked up and translated except the appended suffix, which is looked
            // up but added untranslated.
            titleLabel.Text = Localizer.Translate(StringTable.StringTable.Get(88248))
                             + StringTable.StringTable.Get(88260);
            subtitleLabel.Text = Localizer.Translate(StringTable.StringTable.Get(88268));
            infoPanel.Text = Localizer.Translate(StringTable.StringTable.Get(88280));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void AddValueColumn(LeakReport report, ref int left)
        {
            PanelEx titlePanel = CreatePanel();

            var nameLabel = new Label
            {
                AutoSize = true,
                Font = new Font(this.Font, FontStyle.Bold),
                Text = report.Title
            };
            titlePanel.Controls.Add(nameLabel);
            // The title cell is 51 high at y -1 and the value cell starts at y 49, so their
            // borders overlap by one pixel.
            titlePanel.Size = new Size(nameLabel.Width + 2, 51);
            nameLabel.Location = new Point(2, titlePanel.Height / 2 - nameLabel.Height / 2);
            titlePanel.Style.ForeColor.Color = Color.Black;
            titlePanel.Location = new Point(left, -1);
            valuesPanel.Controls.Add(titlePanel);

            var valuePanel = CreatePanel();
            // With resultViewEnabled the cell shows BigBlindsPer100 rounded to 2 decimals;
            // otherwise it shows Score rounded to a whole number with a format string from the
            // table. The color test below uses the same choice: negative is dark red, zero or
            // above is dark green.
            valuePanel.Text = StakeReportView.resultViewEnabled ? Math.Round(report.BigBlindsPer100, 2).ToString() : Math.Round(report.Score).ToString(StringTable.StringTable.Get(88292));
            valuePanel.Style.ForeColor.Color = (StakeReportView.resultViewEnabled ? report.BigBlindsPer100 : report.Score) < 0 ? Color.DarkRed : Color.DarkGreen;
            valuePanel.Size = new Size(titlePanel.Width, 40);
            valuePanel.Location = new Point(left, 49);
            valuesPanel.Controls.Add(valuePanel);

            // Starting the next column one pixel left of this one's right edge shares the border
            // line between them.
            left = valuePanel.Right - 1;
            // ScrollValues compares the strip's right edge with the viewport width, so the width
            // must track the last column.
            valuesPanel.Width = left + 1;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void ClearTrack()
        {
            // Removes and disposes each child from the front until none is left, so the columns
            // from the old page don't stay in the panel.
            while (valuesPanel.Controls.Count > 0)
            {
                var control = valuesPanel.Controls[0];
                valuesPanel.Controls.RemoveAt(0);
                control.Dispose();
            }
            valuesPanel.Location = new Point(0, 0);
            // Emptying the list makes ShowDescription hide the description box and both of its
            // arrows.
            descriptions = new List<string>();
            ShowDescription();
            UpdatePageButtons();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal PanelEx CreatePanel()
        {
            var panel = new PanelEx();
            panel.Style.BackColor1.Color = Color.White;
            panel.Style.BackColor2.Color = Color.Silver;
            panel.Style.Border = eBorderType.SingleLine;
            panel.Style.BorderColor.Color = Color.Black;
            panel.Style.Alignment = StringAlignment.Center;
            panel.Style.Font = new Font(this.Font, FontStyle.Bold);
            return panel;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void SetData(bool option, CalleDor._5.Stake stake)
        {
            // Always restarts at the first page when new data is loaded.
            leakGroups = LeakReportWriter.LoadLeakGroups(option, stake, false);
            pageIndex = 0;
            ShowPage();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowPage()
        {
            ClearTrack();
            // Indexes 0, 1 and 2 each get their own label string; any other index gets the last
            // one.
            pageLabel.Text = pageIndex == 0 ? StringTable.StringTable.Get(88344) :
                pageIndex == 1 ? StringTable.StringTable.Get(88332) :
                pageIndex == 2 ? StringTable.StringTable.Get(88320) : StringTable.StringTable.Get(88306);
            // ClearTrack has already emptied the strip and hidden the description box, so
            // returning leaves an empty page.
            if (leakGroups == null)
            {
                return;
            }
            int left = 0;
            descriptions = new List<string>();
            foreach (var report in leakGroups[pageIndex])
            {
                AddValueColumn(report, ref left);
                descriptions.Add(report.Title + StringTable.StringTable.Get(88362) + Localizer.Translate(report.Description));
            }
            // Resetting this after the rebuild keeps the index inside the new description list.
            descriptionIndex = 0;
            ShowDescription();
            UpdatePageButtons();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Button_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Button_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ScrollValues(bool left)
        {
            // Moves right only while the strip's right edge is past the viewport, and moves left
            // only while the strip starts left of 0. For example, with width 700 and viewport 604,
            // x goes 0, -80, -160 and then stops because 540 is not past 604. Scrolling back
            // returns in 80-pixel steps exactly to 0.
            if ((left || valuesPanel.Right > valuesViewport.Width) && (!left || valuesPanel.Location.X < 0))
            {
                valuesPanel.Location = new Point(valuesPanel.Location.X + (left ? 80 : -80), 0);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ScrollButton_MouseDown(object sender, MouseEventArgs e)
        {
            scrollingLeft = (sender == scrollLeftButton);
            scrollTimer.Start();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ScrollButton_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing either arrow stops the repeating scroll.
            scrollTimer.Stop();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ScrollTimer_Tick(object sender, EventArgs e)
        {
            ScrollValues(scrollingLeft);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DescriptionButton_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DescriptionButton_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowDescription()
        {
            // With no descriptions the box is cleared, refreshed and hidden, and both arrows are
            // hidden.
            if (descriptions.Count == 0)
            {
                nextDescriptionButton.Visible = false;
                previousDescriptionButton.Visible = false;
                descriptionLabel.Text = "";
                descriptionScrollPanel.Refresh();
                descriptionScrollPanel.Hide();
            }
            else
            {
                descriptionScrollPanel.Show();
                SetDescriptionText(descriptions[descriptionIndex]);
                // The arrows show only where a neighbour exists, so clicks can't move the index
                // outside the list.
                previousDescriptionButton.Visible = descriptionIndex > 0;
                nextDescriptionButton.Visible = descriptions.Count > descriptionIndex + 1;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetDescriptionText(string text)
        {
            descriptionLabel.Text = text;
            // New text always starts scrolled to the top.
            descriptionScrollPanel.VerticalScroll.Value = 0;
            descriptionScrollPanel.Refresh();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DescriptionButton_MouseClick(object sender, MouseEventArgs e)
        {
            // Any sender other than the next arrow counts as previous.
            if (sender == nextDescriptionButton)
            {
                descriptionIndex++;
            }
            else
            {
                descriptionIndex--;
            }
            ShowDescription();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PageButton_Click(object sender, EventArgs e)
        {
            // Any sender other than the previous-page button counts as next.
            pageIndex = (sender == previousPageButton) ? pageIndex - 1 : pageIndex + 1;
            ShowPage();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdatePageButtons()
        {
            previousPageButton.Visible = pageIndex > 0;
            nextPageButton.Visible = pageIndex < 3;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // The container owns the tooltip and the scroll timer, so disposing it releases both.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the header and info panels at the left, the page panel next to them, and the
        /// scroll arrows on either side of valuesViewport, which clips the wider valuesPanel; the
        /// description panel sits below. It also connects all the mouse handlers. The scroll timer
        /// gets no interval here, so it ticks at the default rate.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            headerPanel = new PanelEx();
            subtitleLabel = new System.Windows.Forms.Label();
            headerSplitter = new System.Windows.Forms.Splitter();
            titleLabel = new System.Windows.Forms.Label();
            toolTip = new System.Windows.Forms.ToolTip(components);
            infoPanel = new PanelEx();
            scrollLeftPanel = new PanelEx();
            scrollLeftButton = new System.Windows.Forms.PictureBox();
            descriptionPanel = new PanelEx();
            descriptionScrollPanel = new System.Windows.Forms.Panel();
            descriptionLabel = new System.Windows.Forms.Label();
            nextDescriptionButton = new System.Windows.Forms.PictureBox();
            previousDescriptionButton = new System.Windows.Forms.PictureBox();
            scrollRightPanel = new PanelEx();
            scrollRightButton = new System.Windows.Forms.PictureBox();
            valuesPanel = new System.Windows.Forms.Panel();
            valuesViewport = new System.Windows.Forms.Panel();
            scrollTimer = new System.Windows.Forms.Timer(components);
            pagePanel = new PanelEx();
            nextPageButton = new System.Windows.Forms.PictureBox();
            previousPageButton = new System.Windows.Forms.PictureBox();
            pageLabel = new System.Windows.Forms.Label();
            headerPanel.SuspendLayout();
            scrollLeftPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(scrollLeftButton)).BeginInit();
            descriptionPanel.SuspendLayout();
            descriptionScrollPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(nextDescriptionButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(previousDescriptionButton)).BeginInit();
            scrollRightPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(scrollRightButton)).BeginInit();
            valuesViewport.SuspendLayout();
            pagePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(nextPageButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(previousPageButton)).BeginInit();
            this.SuspendLayout();
            // 
            // headerPanel
            // 
            this.headerPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.headerPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.headerPanel.Controls.Add(this.subtitleLabel);
            this.headerPanel.Controls.Add(this.headerSplitter);
            this.headerPanel.Controls.Add(this.titleLabel);
            this.headerPanel.Font = new System.Drawing.Font(StringTable.StringTable.Get(88370), 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerPanel.Location = new System.Drawing.Point(0, 25);
            this.headerPanel.Name = StringTable.StringTable.Get(88414);
            this.headerPanel.Size = new System.Drawing.Size(145, 68);
            this.headerPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.headerPanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.headerPanel.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.headerPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.headerPanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.headerPanel.Style.ForeColor.Color = System.Drawing.Color.DarkRed;
            this.headerPanel.Style.GradientAngle = 90;
            this.headerPanel.TabIndex = 19;
            // 
            // subtitleLabel
            // 
            this.subtitleLabel.Font = new System.Drawing.Font(StringTable.StringTable.Get(88434), 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subtitleLabel.ForeColor = System.Drawing.Color.DarkRed;
            this.subtitleLabel.Location = new System.Drawing.Point(0, 37);
            this.subtitleLabel.Name = StringTable.StringTable.Get(88478);
            this.subtitleLabel.Size = new System.Drawing.Size(145, 23);
            this.subtitleLabel.TabIndex = 8;
            this.subtitleLabel.Text = StringTable.StringTable.Get(88510);
            this.subtitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // headerSplitter
            // 
            this.headerSplitter.BackColor = System.Drawing.Color.Gray;
            this.headerSplitter.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerSplitter.Location = new System.Drawing.Point(0, 28);
            this.headerSplitter.Name = StringTable.StringTable.Get(88538);
            this.headerSplitter.Size = new System.Drawing.Size(145, 1);
            this.headerSplitter.TabIndex = 7;
            this.headerSplitter.TabStop = false;
            // 
            // titleLabel
            // 
            this.titleLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.titleLabel.ForeColor = System.Drawing.Color.DarkRed;
            this.titleLabel.Location = new System.Drawing.Point(0, 0);
            this.titleLabel.Name = StringTable.StringTable.Get(88560);
            this.titleLabel.Size = new System.Drawing.Size(145, 28);
            this.titleLabel.TabIndex = 6;
            this.titleLabel.Text = StringTable.StringTable.Get(88586);
            this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // infoPanel
            // 
            this.infoPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.infoPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.infoPanel.Font = new System.Drawing.Font(StringTable.StringTable.Get(88602), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoPanel.Location = new System.Drawing.Point(0, 92);
            this.infoPanel.Name = StringTable.StringTable.Get(88646);
            this.infoPanel.Size = new System.Drawing.Size(145, 64);
            this.infoPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.infoPanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.infoPanel.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.infoPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.infoPanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.infoPanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.infoPanel.Style.GradientAngle = 90;
            this.infoPanel.TabIndex = 28;
            this.infoPanel.Text = StringTable.StringTable.Get(88694);
            // 
            // scrollLeftPanel
            // 
            this.scrollLeftPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.scrollLeftPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.scrollLeftPanel.Controls.Add(this.scrollLeftButton);
            this.scrollLeftPanel.Font = new System.Drawing.Font(StringTable.StringTable.Get(88728), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.scrollLeftPanel.Location = new System.Drawing.Point(271, 3);
            this.scrollLeftPanel.Name = StringTable.StringTable.Get(88772);
            this.scrollLeftPanel.Size = new System.Drawing.Size(21, 90);
            this.scrollLeftPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.scrollLeftPanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.scrollLeftPanel.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.scrollLeftPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.scrollLeftPanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.scrollLeftPanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.scrollLeftPanel.Style.GradientAngle = 90;
            this.scrollLeftPanel.TabIndex = 25;
            // 
            // scrollLeftButton
            // 
            this.scrollLeftButton.Image = global::CalleDor._5.Properties.Resources.BitmapResource098();
            this.scrollLeftButton.Location = new System.Drawing.Point(7, 51);
            this.scrollLeftButton.Name = StringTable.StringTable.Get(88792);
            this.scrollLeftButton.Size = new System.Drawing.Size(7, 12);
            this.scrollLeftButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrollLeftButton.TabIndex = 5;
            this.scrollLeftButton.TabStop = false;
            this.scrollLeftButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ScrollButton_MouseDown);
            this.scrollLeftButton.MouseEnter += Button_MouseEnter;
            this.scrollLeftButton.MouseLeave += Button_MouseLeave;
            this.scrollLeftButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ScrollButton_MouseUp);
            // 
            // descriptionPanel
            // 
            this.descriptionPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.descriptionPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.descriptionPanel.Controls.Add(this.descriptionScrollPanel);
            this.descriptionPanel.Controls.Add(this.nextDescriptionButton);
            this.descriptionPanel.Controls.Add(this.previousDescriptionButton);
            this.descriptionPanel.Font = new System.Drawing.Font(StringTable.StringTable.Get(88822), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.descriptionPanel.Location = new System.Drawing.Point(144, 92);
            this.descriptionPanel.Name = StringTable.StringTable.Get(88866);
            this.descriptionPanel.Size = new System.Drawing.Size(770, 64);
            this.descriptionPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.descriptionPanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.descriptionPanel.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.descriptionPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.descriptionPanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.descriptionPanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.descriptionPanel.Style.GradientAngle = 90;
            this.descriptionPanel.TabIndex = 31;
            // 
            // descriptionScrollPanel
            // 
            this.descriptionScrollPanel.AutoScroll = true;
            this.descriptionScrollPanel.Controls.Add(this.descriptionLabel);
            this.descriptionScrollPanel.Location = new System.Drawing.Point(23, 2);
            this.descriptionScrollPanel.Name = StringTable.StringTable.Get(88886);
            this.descriptionScrollPanel.Size = new System.Drawing.Size(744, 59);
            this.descriptionScrollPanel.TabIndex = 21;
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.AutoSize = true;
            this.descriptionLabel.Font = new System.Drawing.Font(StringTable.StringTable.Get(88920), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.descriptionLabel.Location = new System.Drawing.Point(0, 0);
            this.descriptionLabel.MaximumSize = new System.Drawing.Size(686, 0);
            this.descriptionLabel.Name = StringTable.StringTable.Get(88964);
            this.descriptionLabel.Size = new System.Drawing.Size(0, 13);
            this.descriptionLabel.TabIndex = 0;
            // 
            // nextDescriptionButton
            // 
            this.nextDescriptionButton.Image = global::CalleDor._5.Properties.Resources.BitmapResource053();
            this.nextDescriptionButton.Location = new System.Drawing.Point(5, 36);
            this.nextDescriptionButton.Name = StringTable.StringTable.Get(88984);
            this.nextDescriptionButton.Size = new System.Drawing.Size(12, 7);
            this.nextDescriptionButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.nextDescriptionButton.TabIndex = 18;
            this.nextDescriptionButton.TabStop = false;
            this.nextDescriptionButton.Visible = false;
            this.nextDescriptionButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.DescriptionButton_MouseClick);
            this.nextDescriptionButton.MouseEnter += DescriptionButton_MouseEnter;
            this.nextDescriptionButton.MouseLeave += DescriptionButton_MouseLeave;
            // 
            // previousDescriptionButton
            // 
            this.previousDescriptionButton.Image = global::CalleDor._5.Properties.Resources.BitmapResource138();
            this.previousDescriptionButton.Location = new System.Drawing.Point(5, 23);
            this.previousDescriptionButton.Name = StringTable.StringTable.Get(89012);
            this.previousDescriptionButton.Size = new System.Drawing.Size(12, 7);
            this.previousDescriptionButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.previousDescriptionButton.TabIndex = 17;
            this.previousDescriptionButton.TabStop = false;
            this.previousDescriptionButton.Visible = false;
            this.previousDescriptionButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.DescriptionButton_MouseClick);
            this.previousDescriptionButton.MouseEnter += DescriptionButton_MouseEnter;
            this.previousDescriptionButton.MouseLeave += DescriptionButton_MouseLeave;
            // 
            // scrollRightPanel
            // 
            this.scrollRightPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.scrollRightPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.scrollRightPanel.Controls.Add(this.scrollRightButton);
            this.scrollRightPanel.Font = new System.Drawing.Font(StringTable.StringTable.Get(89036), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.scrollRightPanel.Location = new System.Drawing.Point(893, 3);
            this.scrollRightPanel.Name = StringTable.StringTable.Get(89080);
            this.scrollRightPanel.Size = new System.Drawing.Size(21, 90);
            this.scrollRightPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.scrollRightPanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.scrollRightPanel.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.scrollRightPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.scrollRightPanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.scrollRightPanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.scrollRightPanel.Style.GradientAngle = 90;
            this.scrollRightPanel.TabIndex = 26;
            // 
            // scrollRightButton
            // 
            this.scrollRightButton.Image = global::CalleDor._5.Properties.Resources.BitmapResource124();
            this.scrollRightButton.Location = new System.Drawing.Point(7, 51);
            this.scrollRightButton.Name = StringTable.StringTable.Get(89100);
            this.scrollRightButton.Size = new System.Drawing.Size(7, 12);
            this.scrollRightButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.scrollRightButton.TabIndex = 5;
            this.scrollRightButton.TabStop = false;
            this.scrollRightButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ScrollButton_MouseDown);
            this.scrollRightButton.MouseEnter += Button_MouseEnter;
            this.scrollRightButton.MouseLeave += Button_MouseLeave;
            this.scrollRightButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ScrollButton_MouseUp);
            // 
            // valuesPanel
            // 
            this.valuesPanel.BackColor = System.Drawing.SystemColors.Control;
            this.valuesPanel.Location = new System.Drawing.Point(0, 0);
            this.valuesPanel.Name = StringTable.StringTable.Get(89132);
            this.valuesPanel.Size = new System.Drawing.Size(8373, 90);
            this.valuesPanel.TabIndex = 32;
            // 
            // valuesViewport
            // 
            this.valuesViewport.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.valuesViewport.Controls.Add(this.valuesPanel);
            this.valuesViewport.Location = new System.Drawing.Point(290, 3);
            this.valuesViewport.Name = StringTable.StringTable.Get(89168);
            this.valuesViewport.Size = new System.Drawing.Size(604, 90);
            this.valuesViewport.TabIndex = 33;
            // 
            // scrollTimer
            // 
            this.scrollTimer.Tick += new System.EventHandler(this.ScrollTimer_Tick);
            // 
            // pagePanel
            // 
            this.pagePanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.pagePanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pagePanel.Controls.Add(this.nextPageButton);
            this.pagePanel.Controls.Add(this.previousPageButton);
            this.pagePanel.Controls.Add(this.pageLabel);
            this.pagePanel.Font = new System.Drawing.Font(StringTable.StringTable.Get(89204), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pagePanel.Location = new System.Drawing.Point(144, 25);
            this.pagePanel.Name = StringTable.StringTable.Get(89248);
            this.pagePanel.Size = new System.Drawing.Size(128, 68);
            this.pagePanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pagePanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pagePanel.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.pagePanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pagePanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pagePanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pagePanel.Style.GradientAngle = 90;
            this.pagePanel.TabIndex = 35;
            // 
            // nextPageButton
            // 
            this.nextPageButton.Image = global::CalleDor._5.Properties.Resources.BitmapResource125();
            this.nextPageButton.Location = new System.Drawing.Point(113, 29);
            this.nextPageButton.Name = StringTable.StringTable.Get(89284);
            this.nextPageButton.Size = new System.Drawing.Size(7, 12);
            this.nextPageButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.nextPageButton.TabIndex = 8;
            this.nextPageButton.TabStop = false;
            this.nextPageButton.Click += new System.EventHandler(this.PageButton_Click);
            this.nextPageButton.MouseEnter += Button_MouseEnter;
            this.nextPageButton.MouseLeave += Button_MouseLeave;
            // 
            // previousPageButton
            // 
            this.previousPageButton.Image = global::CalleDor._5.Properties.Resources.BitmapResource098();
            this.previousPageButton.Location = new System.Drawing.Point(8, 29);
            this.previousPageButton.Name = StringTable.StringTable.Get(89314);
            this.previousPageButton.Size = new System.Drawing.Size(7, 12);
            this.previousPageButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.previousPageButton.TabIndex = 7;
            this.previousPageButton.TabStop = false;
            this.previousPageButton.Click += new System.EventHandler(this.PageButton_Click);
            this.previousPageButton.MouseEnter += Button_MouseEnter;
            this.previousPageButton.MouseLeave += Button_MouseLeave;
            // 
            // pageLabel
            // 
            this.pageLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageLabel.Font = new System.Drawing.Font(StringTable.StringTable.Get(89342), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pageLabel.Location = new System.Drawing.Point(0, 0);
            this.pageLabel.Name = StringTable.StringTable.Get(89386);
            this.pageLabel.Size = new System.Drawing.Size(128, 68);
            this.pageLabel.TabIndex = 9;
            this.pageLabel.Text = StringTable.StringTable.Get(89406);
            this.pageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PagedResultsView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.scrollLeftPanel);
            this.Controls.Add(this.pagePanel);
            this.Controls.Add(this.valuesViewport);
            this.Controls.Add(this.scrollRightPanel);
            this.Controls.Add(this.descriptionPanel);
            this.Controls.Add(this.headerPanel);
            this.Controls.Add(this.infoPanel);
            this.Name = StringTable.StringTable.Get(89424);
            this.Size = new System.Drawing.Size(914, 156);
            this.headerPanel.ResumeLayout(false);
            this.scrollLeftPanel.ResumeLayout(false);
            this.scrollLeftPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scrollLeftButton)).EndInit();
            this.descriptionPanel.ResumeLayout(false);
            this.descriptionPanel.PerformLayout();
            this.descriptionScrollPanel.ResumeLayout(false);
            this.descriptionScrollPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nextDescriptionButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.previousDescriptionButton)).EndInit();
            this.scrollRightPanel.ResumeLayout(false);
            this.scrollRightPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scrollRightButton)).EndInit();
            this.valuesViewport.ResumeLayout(false);
            this.pagePanel.ResumeLayout(false);
            this.pagePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nextPageButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.previousPageButton)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
