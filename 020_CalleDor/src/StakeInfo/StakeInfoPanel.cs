/*
 * Shows two stat reports for a stake side by side, with a paged notes area below them. The base
 * side is the report from LoadReport with its first flag true, and the current side is the one
 * with that flag false. LoadStakeData loads both reports. ShowReport fills each side's value cells
 * and difference cells, then rebuilds that side's strip of entry labels, markers and link icons
 * through BuildEntryStrip. Each strip sits in a fixed-width viewport and is slid by ScrollStrip
 * while a scroll arrow is held, driven by scrollTimer and the scrollBase/scrollForward fields.
 * Marker toggles and link clicks are passed on using the ReportItem stored in each created
 * control's Tag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Collections.Generic;
using DevComponents.Editors;
namespace StakeInfo
{
    /// <summary>
    /// Every pair of base/current controls is chosen by an isBase flag in the methods below, so the
    /// base and current sides share one code path.
    /// </summary>
    internal class StakeInfoPanel : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// The fields are reset before InitializeComponent, so the notes list is never null when
        /// ShowNotePage runs. Double buffering is switched on after the child controls exist.
        /// </summary>
        public StakeInfoPanel()
        {
            scrollBase = false;
            scrollForward = false;
            notePages = new System.Collections.Generic.List<string>();
            notePageIndex = 0;
            components = null;
            InitializeComponent();
            this.DoubleBuffered = true;
        }

        /// <summary>
        /// Shared between ScrollArrow_MouseDown and ScrollTimer_Tick: it records which strip the
        /// held arrow belongs to.
        /// </summary>
        private bool scrollBase;
        /// <summary>
        /// True while a right arrow is held, which moves the strip left and reveals later entries.
        /// </summary>
        private bool scrollForward;
        /// <summary>
        /// One string per notes page, and never null. It is empty when neither report loaded.
        /// </summary>
        private System.Collections.Generic.List<string> notePages;
        /// <summary>
        /// Index into notePages of the page on screen. It stays in range only because ShowNotePage
        /// hides whichever page arrow would step past either end.
        /// </summary>
        private int notePageIndex;
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.PanelEx stakeTitlePanel;
        private DevComponents.DotNetBar.PanelEx notesHeaderPanel;
        private DevComponents.DotNetBar.PanelEx baseWinsHeader;
        private DevComponents.DotNetBar.PanelEx baseLossesHeader;
        private DevComponents.DotNetBar.PanelEx baseWinsValue;
        private DevComponents.DotNetBar.PanelEx baseLossesValue;
        private DevComponents.DotNetBar.PanelEx baseBalanceValue;
        private DevComponents.DotNetBar.PanelEx baseBalanceHeader;
        private DevComponents.DotNetBar.PanelEx baseLimitValue;
        private DevComponents.DotNetBar.PanelEx baseLimitHeader;
        private DevComponents.DotNetBar.PanelEx baseStripFrame;
        private DevComponents.DotNetBar.PanelEx notesPanel;
        private DevComponents.DotNetBar.PanelEx currentStripFrame;
        private DevComponents.DotNetBar.PanelEx currentLimitValue;
        private DevComponents.DotNetBar.PanelEx currentBalanceValue;
        private DevComponents.DotNetBar.PanelEx currentLimitHeader;
        private DevComponents.DotNetBar.PanelEx currentLossesValue;
        private DevComponents.DotNetBar.PanelEx currentBalanceHeader;
        private DevComponents.DotNetBar.PanelEx currentWinsValue;
        private DevComponents.DotNetBar.PanelEx currentLossesHeader;
        private DevComponents.DotNetBar.PanelEx currentWinsHeader;
        private DevComponents.DotNetBar.PanelEx baseTitlePanel;
        private DevComponents.DotNetBar.PanelEx currentTitlePanel;
        private DevComponents.DotNetBar.PanelEx baseStrip;
        private System.Windows.Forms.Label baseEntryTemplate;
        private StakeControls.StakeMarkerControl baseMarkerTemplate;
        private System.Windows.Forms.PictureBox baseScrollRight;
        private System.Windows.Forms.PictureBox baseScrollLeft;
        private DevComponents.DotNetBar.PanelEx baseStripViewport;
        private DevComponents.DotNetBar.PanelEx currentStripViewport;
        private DevComponents.DotNetBar.PanelEx currentStrip;
        private StakeControls.StakeMarkerControl currentMarkerTemplate;
        private System.Windows.Forms.Label currentEntryTemplate;
        private System.Windows.Forms.PictureBox currentScrollRight;
        private System.Windows.Forms.PictureBox currentScrollLeft;
        private System.Windows.Forms.PictureBox baseLinkIcon;
        private System.Windows.Forms.PictureBox previousPageArrow;
        private System.Windows.Forms.PictureBox nextPageArrow;
        private DevComponents.DotNetBar.PanelEx legendPanel;
        private DevComponents.DotNetBar.PanelEx balanceDiffValue;
        private DevComponents.DotNetBar.PanelEx balanceDiffHeader;
        private DevComponents.DotNetBar.PanelEx limitDiffValue;
        private DevComponents.DotNetBar.PanelEx limitDiffHeader;
        private System.Windows.Forms.Timer scrollTimer;
        private System.Windows.Forms.Panel notesScrollPanel;
        private System.Windows.Forms.Label notesLabel;
        private System.Windows.Forms.Label stakeValueLabel;
        private System.Windows.Forms.Splitter stakeTitleSplitter;
        private System.Windows.Forms.Label stakeCaptionLabel;
        private System.Windows.Forms.PictureBox configIcon;
        private System.Windows.Forms.ToolTip toolTip;

        /// <summary>
        /// Affects only the shared toolTip. The per-icon ToolTips created in BuildEntryStrip keep
        /// their own Active state.
        /// </summary>
        internal void SetTooltipsActive(bool active)
        {
            toolTip.Active = active;
        }

        private void UpdateConfigTooltip()
        {
            // The translated caption is joined to a second, untranslated table string.
            toolTip.SetToolTip(configIcon, Localization.Localizer.Translate(StringTable.StringTable.Get(152418)) + StringTable.StringTable.Get(152430));
        }

        private void StakeInfoPanel_Load(object sender, System.EventArgs e)
        {
            // LoadStakeData runs here only when IsDesignModeEnabled returns true. LoadStakeData
            // checks the same call again and returns when it is false.
            bool skipLoad = !Components.Design.ComponentDesignState.IsDesignModeEnabled(this);
            if (!skipLoad)
            {
                LoadStakeData(true, null);
            }

            // Built from untranslated table strings. ApplyLabels sets the legend again, this time
            // with both parts translated.
            legendPanel.Text = StringTable.StringTable.Get(152438) + System.Environment.NewLine + System.Environment.NewLine + StringTable.StringTable.Get(152468);
            UpdateConfigTooltip();
        }

        /// <summary>
        /// The base report is shown first because ShowReport needs it to compute the current side's
        /// balance and limit differences. Passing refresh and stake through lets both sides load
        /// the same stake with the same refresh choice.
        /// </summary>
        internal void LoadStakeData(bool refresh, CalleDor._5.Stake stake)
        {
            StatReports.StatReport baseReport, currentReport;
            bool condition = Components.Design.ComponentDesignState.IsDesignModeEnabled(this);
            if (!condition)
            {
                return;
            }

            baseReport = StatReports.StatReport.LoadReport(true, false, refresh, stake, false);
            ShowReport(baseReport, null, true);
            currentReport = StatReports.StatReport.LoadReport(false, false, refresh, stake, false);
            ShowReport(currentReport, baseReport, false);
            // If either report exists, the notes come from the current report, or from the base
            // report when current is null. If neither exists, the notes list is emptied and
            // ShowNotePage hides the area.
            condition = baseReport == null && currentReport == null;
            if (!condition)
            {
                notePages = StatReports.StatReport.RankSymbolsByEntry(currentReport == null ? baseReport : currentReport);
                // The index is reset only when new pages are built. The empty branch does not need
                // a reset, because ShowNotePage never reads the index for an empty list.
                notePageIndex = 0;
            }
            else
            {
                notePages = new System.Collections.Generic.List<string>();
            }

            ShowNotePage();
        }

        /// <summary>
        /// Re-translates every header and caption. Each column header's tooltip repeats its own
        /// text, and the config icon tooltip is refreshed first.
        /// </summary>
        internal void ApplyLabels()
        {
            UpdateConfigTooltip();
            baseWinsHeader.Text = Localization.Localizer.Translate(StringTable.StringTable.Get(152504));
            toolTip.SetToolTip(baseWinsHeader, baseWinsHeader.Text);
            baseLossesHeader.Text = Localization.Localizer.Translate(StringTable.StringTable.Get(152516));
            toolTip.SetToolTip(baseLossesHeader, baseLossesHeader.Text);
            baseBalanceHeader.Text = Localization.Localizer.Translate(StringTable.StringTable.Get(152528));
            toolTip.SetToolTip(baseBalanceHeader, baseBalanceHeader.Text);
            baseLimitHeader.Text = Localization.Localizer.Translate(StringTable.StringTable.Get(152540));
            toolTip.SetToolTip(baseLimitHeader, baseLimitHeader.Text);
            currentWinsHeader.Text = Localization.Localizer.Translate(StringTable.StringTable.Get(152552));
            toolTip.SetToolTip(currentWinsHeader, currentWinsHeader.Text);
            currentLossesHeader.Text = Localization.Localizer.Translate(StringTable.StringTable.Get(152564));
            toolTip.SetToolTip(currentLossesHeader, currentLossesHeader.Text);
            currentBalanceHeader.Text = Localization.Localizer.Translate(StringTable.StringTable.Get(152576));
            toolTip.SetToolTip(currentBalanceHeader, currentBalanceHeader.Text);
            balanceDiffHeader.Text = Localization.Localizer.Translate(StringTable.StringTable.Get(152588)) + StringTable.StringTable.Get(152600);
            toolTip.SetToolTip(balanceDiffHeader, balanceDiffHeader.Text);
            currentLimitHeader.Text = Localization.Localizer.Translate(StringTable.StringTable.Get(152612));
            toolTip.SetToolTip(currentLimitHeader, currentLimitHeader.Text);
            limitDiffHeader.Text = Localization.Localizer.Translate(StringTable.StringTable.Get(152624)) + StringTable.StringTable.Get(152636);
            toolTip.SetToolTip(limitDiffHeader, limitDiffHeader.Text);
            stakeCaptionLabel.Text = Localization.Localizer.Translate(StringTable.StringTable.Get(152648)) + StringTable.StringTable.Get(152660);
            legendPanel.Text = Localization.Localizer.Translate(StringTable.StringTable.Get(152668)) + System.Environment.NewLine + System.Environment.NewLine + Localization.Localizer.Translate(StringTable.StringTable.Get(152680));
            notesHeaderPanel.Text = Localization.Localizer.Translate(StringTable.StringTable.Get(152692));
            stakeValueLabel.Text = Localization.Localizer.Translate(StringTable.StringTable.Get(152704));
        }

        /// <summary>
        /// Rebuilds one strip from scratch. Width is reset to 0 and all children are removed, which
        /// also takes out the hidden templates; their Location and Font fields are still read as
        /// the layout origin and label font. Both strips use the base template's font.
        /// </summary>
        private void BuildEntryStrip(System.Collections.Generic.List<ReportItems.ReportItem> stats, bool isBase)
        {
            System.Windows.Forms.Panel strip = isBase ? baseStrip : currentStrip;
            strip.Width = 0;
            strip.SendToBack();
            strip.Controls.Clear();
            int x = isBase ? baseEntryTemplate.Location.X : currentEntryTemplate.Location.X;
            int y = isBase ? baseEntryTemplate.Location.Y : currentEntryTemplate.Location.Y;
            for (int i = 0; i < stats.Count; i++)
            {
                ReportItems.ReportItem item = stats[i];
                // An item is kept only if it matches the statistics keyword filter and is pinned
                // or hidden. Items that are neither are skipped.
                if (!Dashboard.Views.StatisticsPanel.MatchesKeywords(item.Code))
                {
                    continue;
                }

                if (!item.IsPinned && !item.IsHidden)
                {
                    continue;
                }

                System.Windows.Forms.Label label = new System.Windows.Forms.Label();
                label.Font = baseEntryTemplate.Font;
                label.AutoSize = true;
                label.Text = item.Code;
                label.Location = new System.Drawing.Point(x, y);
                strip.Controls.Add(label);
                StakeControls.StakeMarkerControl marker = new StakeControls.StakeMarkerControl();
                // The marker is centred under the label's auto-sized width, 27 pixels below the
                // label's top. For a 40-pixel label at x = 1, the marker's left edge is 21 minus
                // half the marker's width.
                marker.Location = new System.Drawing.Point(x + label.Width / 2 - marker.Width / 2, y + 27);
                // The item in Tag is what Marker_CheckedChanged reads back; SetChecked runs before
                // the handler is attached.
                marker.Tag = item;
                marker.SetChecked(item.IsActive);
                marker.CheckedChanged += new System.EventHandler(Marker_CheckedChanged);
                strip.Controls.Add(marker);
                // A link icon is added only for a non-empty Key that parses as an absolute URI.
                // Relative or malformed keys get no icon and take no extra width.
                if (item.Key != null && !item.Key.Equals("") && System.Uri.IsWellFormedUriString(item.Key, System.UriKind.Absolute))
                {
                    System.Windows.Forms.PictureBox linkIcon = new System.Windows.Forms.PictureBox();
                    // The image is chosen by testing the lowercased key against two table strings
                    // in order. The first match wins, and the third bitmap is used when neither
                    // matches.
                    linkIcon.Image = item.Key.ToLower().Contains(StringTable.StringTable.Get(152716)) ? CalleDor._5.Properties.Resources.BitmapResource141() : item.Key.ToLower().Contains(StringTable.StringTable.Get(152728)) ? CalleDor._5.Properties.Resources.BitmapResource118() : CalleDor._5.Properties.Resources.BitmapResource015();
                    linkIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
                    linkIcon.Size = new System.Drawing.Size(13, 13);
                    linkIcon.Location = new System.Drawing.Point(x + label.Width + 2, y);
                    if (item.Title() != null)
                    {
                        // Each titled icon gets its own ToolTip that copies the shared delays.
                        // SetTooltipsActive therefore does not switch these off.
                        System.Windows.Forms.ToolTip linkToolTip = new System.Windows.Forms.ToolTip();
                        linkToolTip.AutomaticDelay = toolTip.AutomaticDelay;
                        linkToolTip.AutoPopDelay = toolTip.AutoPopDelay;
                        linkToolTip.SetToolTip(linkIcon, item.Title());
                    }

                    linkIcon.Tag = item;
                    linkIcon.Click += new System.EventHandler(LinkIcon_Click);
                    linkIcon.MouseEnter += new System.EventHandler(LinkIcon_MouseEnter);
                    linkIcon.MouseLeave += new System.EventHandler(LinkIcon_MouseLeave);
                    strip.Controls.Add(linkIcon);
                    // The icon sits 2 pixels right of the label, and x advances by 5 + 13 = 18
                    // before the label width is added.
                    x += 5 + linkIcon.Width;
                }

                // The 20-pixel gap is skipped only after the last list index. For label widths 40
                // and 30 and no links, x goes from 1 to 61 and then to 91, so the strip width
                // becomes 91.
                x += label.Width + (i < stats.Count - 1 ? 20 : 0);
                // Strip width tracks the running x, so UpdateScrollArrows and ScrollStrip see the
                // true content width.
                strip.Width = x;
            }

            UpdateScrollArrows(isBase);
        }

        private void LinkIcon_Click(object sender, System.EventArgs e)
        {
            ReportItems.ReportItem item = (sender as System.Windows.Forms.PictureBox).Tag as ReportItems.ReportItem;
            string link;
            if (item.Key != null)
            {
                link = item.Key;
                // When sixMaxMode is off and the item's trimmed, lowercased title ends with a
                // table string, a fixed table link replaces the item's own key. A null key opens
                // nothing.
                if (!StakeReports.StakeReportView.Instance.sixMaxMode && item.Title() != null && item.Title().ToLower().Trim().EndsWith(StringTable.StringTable.Get(152740)))
                {
                    link = StringTable.StringTable.Get(152764);
                }

                CalleDor.@_.Mainf.OpenItem(link);
            }
        }

        private void LinkIcon_MouseLeave(object sender, System.EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void LinkIcon_MouseEnter(object sender, System.EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Hand;
        }

        private void Marker_CheckedChanged(object sender, System.EventArgs e)
        {
            StakeControls.StakeMarkerControl marker = sender as StakeControls.StakeMarkerControl;
            ReportItems.ReportItem item = marker.Tag as ReportItems.ReportItem;
            // The marker's parent tells which side was toggled: true for the base strip, false for
            // the current strip. The current stake and sixMaxMode come from the shared
            // StakeReportView instance.
            StatReports.StatReport.UpdateEntryValue(item.Code, false, marker.Parent.Equals(baseStrip), StakeReports.StakeReportView.Instance.sixMaxMode, marker.IsChecked(), StakeReports.StakeReportView.Instance.currentStake);
        }

        /// <summary>
        /// Right arrow shows while content extends past the viewport's right edge; left arrow shows
        /// while the strip is shifted left of 0. A strip narrower than its viewport at Left 0 shows
        /// neither.
        /// </summary>
        private void UpdateScrollArrows(bool isBase)
        {
            System.Windows.Forms.PictureBox rightArrow = isBase ? baseScrollRight : currentScrollRight;
            System.Windows.Forms.PictureBox leftArrow = isBase ? baseScrollLeft : currentScrollLeft;
            System.Windows.Forms.Panel strip = isBase ? baseStrip : currentStrip;
            System.Windows.Forms.Panel viewport = isBase ? baseStripViewport : currentStripViewport;
            rightArrow.Visible = strip.Right > viewport.Width;
            leftArrow.Visible = strip.Left < 0;
        }

        /// <summary>
        /// A null report blanks every value cell of that side, leaves its title as the caption
        /// alone, sets its Tag to "" and clears its strip via an empty entry list.
        /// </summary>
        private void ShowReport(StatReports.StatReport report, StatReports.StatReport baseReport, bool isBase)
        {
            bool isCurrent = !isBase;
            if (!isCurrent)
            {
                // The config icon follows the base report only: it is hidden when there is no base
                // report.
                configIcon.Visible = !(report == null);
                baseWinsValue.Text = report == null ? "" : report.Wins.ToString();
                baseLossesValue.Text = report == null ? "" : report.Losses.ToString();
                baseBalanceValue.Text = report == null ? "" : report.Balance.ToString();
                baseLimitValue.Text = report == null ? "" : report.Limit.ToString();
                baseTitlePanel.Text = Localization.Localizer.Translate(StringTable.StringTable.Get(152924)) + (report == null ? "" : StringTable.StringTable.Get(152936) + report.Period);
                // The period is also kept in the title panel's Tag, or "" when there is no report.
                baseTitlePanel.Tag = report == null ? "" : report.Period;
            }
            else
            {
                currentWinsValue.Text = report == null ? "" : report.Wins.ToString();
                currentLossesValue.Text = report == null ? "" : report.Losses.ToString();
                currentBalanceValue.Text = report == null ? "" : report.Balance.ToString();
                currentLimitValue.Text = report == null ? "" : report.Limit.ToString();
                currentTitlePanel.Text = Localization.Localizer.Translate(StringTable.StringTable.Get(152944)) + (report == null ? "" : StringTable.StringTable.Get(152956) + report.Period);
                currentTitlePanel.Tag = report == null ? "" : report.Period;
                limitDiffValue.Text = "";
                balanceDiffValue.Text = "";
                // Differences are filled only when both reports exist; otherwise they stay blank
                // from the two lines above. Example: current balance 150.456 and base 100.2 give
                // 50.256, shown as 50.26.
                isCurrent = baseReport == null || report == null;
                if (!isCurrent)
                {
                    balanceDiffValue.Text = System.Math.Round(report.Balance - baseReport.Balance, 2).ToString();
                    limitDiffValue.Text = System.Math.Round(report.Limit - baseReport.Limit, 2).ToString();
                }
            }

            BuildEntryStrip(report == null ? new System.Collections.Generic.List<ReportItems.ReportItem>() : report.Entries, isBase);
        }

        /// <summary>
        /// Moves a strip 80 pixels per call and clamps it. Going back needs Left &lt; 0, and going
        /// forward needs Right &gt; viewport width. Example with viewport 355 and strip 500:
        /// forward from 0 gives -80, then -160; Right would be 340, so Left is clamped to 355 - 500
        /// = -145.
        /// </summary>
        private void ScrollStrip(bool isBase, bool forward)
        {
            System.Windows.Forms.Panel strip = isBase ? baseStrip : currentStrip;
            System.Windows.Forms.Panel viewport = isBase ? baseStripViewport : currentStripViewport;
            bool canScroll = forward || strip.Location.X < 0;
            if (!canScroll)
            {
                return;
            }

            canScroll = !forward || strip.Right > viewport.Width;
            if (!canScroll)
            {
                return;
            }

            strip.Location = new System.Drawing.Point(strip.Location.X + (forward ? -80 : 80), strip.Location.Y);
            canScroll = strip.Right >= viewport.Width;
            if (!canScroll)
            {
                // Keeps the strip's right edge from coming inside the viewport's right edge.
                strip.Left = viewport.Width - strip.Width;
            }

            // Keeps the left edge at or below 0. Going back from -145 gives -65, and the next step
            // would give 15, so it is clamped to 0.
            canScroll = strip.Left <= 0;
            if (!canScroll)
            {
                strip.Left = 0;
            }

            UpdateScrollArrows(isBase);
        }

        private void ScrollArrow_Click(object sender, System.EventArgs e)
        {
        }

        private void ScrollArrow_MouseEnter(object sender, System.EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Hand;
        }

        private void ScrollArrow_MouseLeave(object sender, System.EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Direction and side are read from which of the four arrows sent the event. They are
        /// stored for the timer, which repeats ScrollStrip at the Timer's default interval until
        /// mouse up.
        /// </summary>
        private void ScrollArrow_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            bool forward = sender.Equals(baseScrollRight) || sender.Equals(currentScrollRight);
            bool isBase = sender.Equals(baseScrollLeft) || sender.Equals(baseScrollRight);
            scrollForward = forward;
            scrollBase = isBase;
            scrollTimer.Start();
        }

        private void ScrollTimer_Tick(object sender, System.EventArgs e)
        {
            ScrollStrip(scrollBase, scrollForward);
        }

        private void ScrollArrow_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            scrollTimer.Stop();
        }

        private void PageArrow_MouseEnter(object sender, System.EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Hand;
        }

        private void PageArrow_MouseLeave(object sender, System.EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// With no pages, both arrows and the scroll panel are hidden and the text is cleared.
        /// Otherwise the current page is shown, previous is visible past page 0, and next is
        /// visible before the last page.
        /// </summary>
        private void ShowNotePage()
        {
            bool empty = notePages.Count == 0;
            if (empty)
            {
                nextPageArrow.Visible = false;
                previousPageArrow.Visible = false;
                notesLabel.Text = "";
                notesScrollPanel.Refresh();
                notesScrollPanel.Hide();
            }
            else
            {
                notesScrollPanel.Show();
                SetNoteText(notePages[notePageIndex]);
                previousPageArrow.Visible = notePageIndex > 0;
                nextPageArrow.Visible = notePages.Count > notePageIndex + 1;
            }
        }

        /// <summary>
        /// The vertical scroll is reset to 0 so each newly shown page starts at its top.
        /// </summary>
        private void SetNoteText(string text)
        {
            notesLabel.Text = text;
            notesScrollPanel.VerticalScroll.Value = 0;
            notesScrollPanel.Refresh();
        }

        private void PageArrow_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Any sender other than nextPageArrow steps back one page. Index bounds rely on
            // ShowNotePage hiding the arrow at each end.
            bool isPrevious = sender != nextPageArrow;
            if (!isPrevious)
            {
                notePageIndex++;
            }
            else
            {
                notePageIndex--;
            }

            ShowNotePage();
        }

        private void ConfigIcon_Click(object sender, System.EventArgs e)
        {
            // Passes false, the shared sixMaxMode and the current stake to WriteStakeConfig.
            LeakStorage.LeakXmlHelper.WriteStakeConfig(false, StakeReports.StakeReportView.Instance.sixMaxMode, StakeReports.StakeReportView.Instance.currentStake);
        }

        private void ConfigIcon_MouseEnter(object sender, System.EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Hand;
        }

        private void ConfigIcon_MouseLeave(object sender, System.EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// scrollTimer and toolTip were created with the components container, so disposing it
        /// releases both.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            bool skip = !disposing || components == null;
            if (!skip)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a fixed 914 by 205 layout. The left column (x 0 to 145) holds the stake title,
        /// legend and notes header. The base block spans x 144 to 529, the current block plus the
        /// two difference columns spans x 529 to 914, and the notes panel runs along the bottom.
        /// Each strip starts holding a hidden entry label and marker, which serve as positioning
        /// templates. Arrow, config and timer events are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.stakeTitlePanel = new DevComponents.DotNetBar.PanelEx();
            this.stakeValueLabel = new System.Windows.Forms.Label();
            this.stakeTitleSplitter = new System.Windows.Forms.Splitter();
            this.stakeCaptionLabel = new System.Windows.Forms.Label();
            this.notesHeaderPanel = new DevComponents.DotNetBar.PanelEx();
            this.baseWinsHeader = new DevComponents.DotNetBar.PanelEx();
            this.baseLossesHeader = new DevComponents.DotNetBar.PanelEx();
            this.baseWinsValue = new DevComponents.DotNetBar.PanelEx();
            this.baseLossesValue = new DevComponents.DotNetBar.PanelEx();
            this.baseBalanceValue = new DevComponents.DotNetBar.PanelEx();
            this.baseBalanceHeader = new DevComponents.DotNetBar.PanelEx();
            this.baseLimitValue = new DevComponents.DotNetBar.PanelEx();
            this.baseLimitHeader = new DevComponents.DotNetBar.PanelEx();
            this.baseStripFrame = new DevComponents.DotNetBar.PanelEx();
            this.baseStripViewport = new DevComponents.DotNetBar.PanelEx();
            this.baseStrip = new DevComponents.DotNetBar.PanelEx();
            this.baseLinkIcon = new System.Windows.Forms.PictureBox();
            this.baseMarkerTemplate = new StakeControls.StakeMarkerControl();
            this.baseEntryTemplate = new System.Windows.Forms.Label();
            this.baseScrollLeft = new System.Windows.Forms.PictureBox();
            this.baseScrollRight = new System.Windows.Forms.PictureBox();
            this.notesPanel = new DevComponents.DotNetBar.PanelEx();
            this.notesScrollPanel = new System.Windows.Forms.Panel();
            this.notesLabel = new System.Windows.Forms.Label();
            this.nextPageArrow = new System.Windows.Forms.PictureBox();
            this.previousPageArrow = new System.Windows.Forms.PictureBox();
            this.currentStripFrame = new DevComponents.DotNetBar.PanelEx();
            this.currentScrollRight = new System.Windows.Forms.PictureBox();
            this.currentScrollLeft = new System.Windows.Forms.PictureBox();
            this.currentStripViewport = new DevComponents.DotNetBar.PanelEx();
            this.currentStrip = new DevComponents.DotNetBar.PanelEx();
            this.currentMarkerTemplate = new StakeControls.StakeMarkerControl();
            this.currentEntryTemplate = new System.Windows.Forms.Label();
            this.currentLimitValue = new DevComponents.DotNetBar.PanelEx();
            this.currentBalanceValue = new DevComponents.DotNetBar.PanelEx();
            this.currentLimitHeader = new DevComponents.DotNetBar.PanelEx();
            this.currentLossesValue = new DevComponents.DotNetBar.PanelEx();
            this.currentBalanceHeader = new DevComponents.DotNetBar.PanelEx();
            this.currentWinsValue = new DevComponents.DotNetBar.PanelEx();
            this.currentLossesHeader = new DevComponents.DotNetBar.PanelEx();
            this.currentWinsHeader = new DevComponents.DotNetBar.PanelEx();
            this.baseTitlePanel = new DevComponents.DotNetBar.PanelEx();
            this.configIcon = new System.Windows.Forms.PictureBox();
            this.currentTitlePanel = new DevComponents.DotNetBar.PanelEx();
            this.legendPanel = new DevComponents.DotNetBar.PanelEx();
            this.balanceDiffValue = new DevComponents.DotNetBar.PanelEx();
            this.balanceDiffHeader = new DevComponents.DotNetBar.PanelEx();
            this.limitDiffValue = new DevComponents.DotNetBar.PanelEx();
            this.limitDiffHeader = new DevComponents.DotNetBar.PanelEx();
            this.scrollTimer = new System.Windows.Forms.Timer(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.stakeTitlePanel.SuspendLayout();
            this.baseStripFrame.SuspendLayout();
            this.baseStripViewport.SuspendLayout();
            this.baseStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.baseLinkIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseScrollLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseScrollRight)).BeginInit();
            this.notesPanel.SuspendLayout();
            this.notesScrollPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nextPageArrow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.previousPageArrow)).BeginInit();
            this.currentStripFrame.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.currentScrollRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentScrollLeft)).BeginInit();
            this.currentStripViewport.SuspendLayout();
            this.currentStrip.SuspendLayout();
            this.baseTitlePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.configIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // stakeTitlePanel
            // 
            this.stakeTitlePanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.stakeTitlePanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.stakeTitlePanel.Controls.Add(this.stakeValueLabel);
            this.stakeTitlePanel.Controls.Add(this.stakeTitleSplitter);
            this.stakeTitlePanel.Controls.Add(this.stakeCaptionLabel);
            this.stakeTitlePanel.Font = new System.Drawing.Font(StringTable.StringTable.Get(152964), 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stakeTitlePanel.Location = new System.Drawing.Point(0, 42);
            this.stakeTitlePanel.Name = StringTable.StringTable.Get(153008);
            this.stakeTitlePanel.Size = new System.Drawing.Size(145, 52);
            this.stakeTitlePanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.stakeTitlePanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.stakeTitlePanel.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.stakeTitlePanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.stakeTitlePanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.stakeTitlePanel.Style.ForeColor.Color = System.Drawing.Color.DarkRed;
            this.stakeTitlePanel.Style.GradientAngle = 90;
            this.stakeTitlePanel.TabIndex = 0;
            // 
            // stakeValueLabel
            // 
            this.stakeValueLabel.Font = new System.Drawing.Font(StringTable.StringTable.Get(153028), 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stakeValueLabel.ForeColor = System.Drawing.Color.DarkRed;
            this.stakeValueLabel.Location = new System.Drawing.Point(0, 28);
            this.stakeValueLabel.Name = StringTable.StringTable.Get(153072);
            this.stakeValueLabel.Size = new System.Drawing.Size(145, 23);
            this.stakeValueLabel.TabIndex = 5;
            this.stakeValueLabel.Text = StringTable.StringTable.Get(153106);
            this.stakeValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // stakeTitleSplitter
            // 
            this.stakeTitleSplitter.BackColor = System.Drawing.Color.Gray;
            this.stakeTitleSplitter.Dock = System.Windows.Forms.DockStyle.Top;
            this.stakeTitleSplitter.Location = new System.Drawing.Point(0, 25);
            this.stakeTitleSplitter.Name = StringTable.StringTable.Get(153126);
            this.stakeTitleSplitter.Size = new System.Drawing.Size(145, 1);
            this.stakeTitleSplitter.TabIndex = 4;
            this.stakeTitleSplitter.TabStop = false;
            // 
            // stakeCaptionLabel
            // 
            this.stakeCaptionLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.stakeCaptionLabel.ForeColor = System.Drawing.Color.DarkRed;
            this.stakeCaptionLabel.Location = new System.Drawing.Point(0, 0);
            this.stakeCaptionLabel.Name = StringTable.StringTable.Get(153148);
            this.stakeCaptionLabel.Size = new System.Drawing.Size(145, 25);
            this.stakeCaptionLabel.TabIndex = 3;
            this.stakeCaptionLabel.Text = StringTable.StringTable.Get(153164);
            this.stakeCaptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // notesHeaderPanel
            // 
            this.notesHeaderPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.notesHeaderPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.notesHeaderPanel.Font = new System.Drawing.Font(StringTable.StringTable.Get(153180), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.notesHeaderPanel.Location = new System.Drawing.Point(0, 150);
            this.notesHeaderPanel.Name = StringTable.StringTable.Get(153224);
            this.notesHeaderPanel.Size = new System.Drawing.Size(145, 55);
            this.notesHeaderPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.notesHeaderPanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.notesHeaderPanel.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.notesHeaderPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.notesHeaderPanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.notesHeaderPanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.notesHeaderPanel.Style.GradientAngle = 90;
            this.notesHeaderPanel.TabIndex = 3;
            this.notesHeaderPanel.Text = StringTable.StringTable.Get(153274);
            // 
            // baseWinsHeader
            // 
            this.baseWinsHeader.CanvasColor = System.Drawing.SystemColors.Control;
            this.baseWinsHeader.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.baseWinsHeader.Font = new System.Drawing.Font(StringTable.StringTable.Get(153308), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.baseWinsHeader.Location = new System.Drawing.Point(144, 42);
            this.baseWinsHeader.Name = StringTable.StringTable.Get(153352);
            this.baseWinsHeader.Size = new System.Drawing.Size(96, 26);
            this.baseWinsHeader.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.baseWinsHeader.Style.BackColor1.Color = System.Drawing.Color.White;
            this.baseWinsHeader.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.baseWinsHeader.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.baseWinsHeader.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.baseWinsHeader.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.baseWinsHeader.Style.GradientAngle = 90;
            this.baseWinsHeader.TabIndex = 1;
            this.baseWinsHeader.Text = StringTable.StringTable.Get(153390);
            // 
            // baseLossesHeader
            // 
            this.baseLossesHeader.CanvasColor = System.Drawing.SystemColors.Control;
            this.baseLossesHeader.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.baseLossesHeader.Font = new System.Drawing.Font(StringTable.StringTable.Get(153404), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.baseLossesHeader.Location = new System.Drawing.Point(239, 42);
            this.baseLossesHeader.Name = StringTable.StringTable.Get(153448);
            this.baseLossesHeader.Size = new System.Drawing.Size(113, 26);
            this.baseLossesHeader.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.baseLossesHeader.Style.BackColor1.Color = System.Drawing.Color.White;
            this.baseLossesHeader.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.baseLossesHeader.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.baseLossesHeader.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.baseLossesHeader.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.baseLossesHeader.Style.GradientAngle = 90;
            this.baseLossesHeader.TabIndex = 2;
            this.baseLossesHeader.Text = StringTable.StringTable.Get(153492);
            // 
            // baseWinsValue
            // 
            this.baseWinsValue.CanvasColor = System.Drawing.SystemColors.Control;
            this.baseWinsValue.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.baseWinsValue.Font = new System.Drawing.Font(StringTable.StringTable.Get(153526), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.baseWinsValue.Location = new System.Drawing.Point(144, 67);
            this.baseWinsValue.Name = StringTable.StringTable.Get(153570);
            this.baseWinsValue.Size = new System.Drawing.Size(96, 27);
            this.baseWinsValue.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.baseWinsValue.Style.BackColor1.Color = System.Drawing.Color.White;
            this.baseWinsValue.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.baseWinsValue.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.baseWinsValue.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.baseWinsValue.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.baseWinsValue.Style.GradientAngle = 90;
            this.baseWinsValue.TabIndex = 2;
            // 
            // baseLossesValue
            // 
            this.baseLossesValue.CanvasColor = System.Drawing.SystemColors.Control;
            this.baseLossesValue.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.baseLossesValue.Font = new System.Drawing.Font(StringTable.StringTable.Get(153598), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.baseLossesValue.Location = new System.Drawing.Point(239, 67);
            this.baseLossesValue.Name = StringTable.StringTable.Get(153642);
            this.baseLossesValue.Size = new System.Drawing.Size(113, 27);
            this.baseLossesValue.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.baseLossesValue.Style.BackColor1.Color = System.Drawing.Color.White;
            this.baseLossesValue.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.baseLossesValue.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.baseLossesValue.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.baseLossesValue.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.baseLossesValue.Style.GradientAngle = 90;
            this.baseLossesValue.TabIndex = 3;
            // 
            // baseBalanceValue
            // 
            this.baseBalanceValue.CanvasColor = System.Drawing.SystemColors.Control;
            this.baseBalanceValue.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.baseBalanceValue.Font = new System.Drawing.Font(StringTable.StringTable.Get(153688), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.baseBalanceValue.Location = new System.Drawing.Point(351, 67);
            this.baseBalanceValue.Name = StringTable.StringTable.Get(153732);
            this.baseBalanceValue.Size = new System.Drawing.Size(91, 27);
            this.baseBalanceValue.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.baseBalanceValue.Style.BackColor1.Color = System.Drawing.Color.White;
            this.baseBalanceValue.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.baseBalanceValue.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.baseBalanceValue.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.baseBalanceValue.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.baseBalanceValue.Style.GradientAngle = 90;
            this.baseBalanceValue.TabIndex = 5;
            // 
            // baseBalanceHeader
            // 
            this.baseBalanceHeader.CanvasColor = System.Drawing.SystemColors.Control;
            this.baseBalanceHeader.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.baseBalanceHeader.Font = new System.Drawing.Font(StringTable.StringTable.Get(153770), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.baseBalanceHeader.Location = new System.Drawing.Point(351, 42);
            this.baseBalanceHeader.Name = StringTable.StringTable.Get(153814);
            this.baseBalanceHeader.Size = new System.Drawing.Size(91, 26);
            this.baseBalanceHeader.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.baseBalanceHeader.Style.BackColor1.Color = System.Drawing.Color.White;
            this.baseBalanceHeader.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.baseBalanceHeader.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.baseBalanceHeader.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.baseBalanceHeader.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.baseBalanceHeader.Style.GradientAngle = 90;
            this.baseBalanceHeader.TabIndex = 4;
            this.baseBalanceHeader.Text = StringTable.StringTable.Get(153858);
            // 
            // baseLimitValue
            // 
            this.baseLimitValue.CanvasColor = System.Drawing.SystemColors.Control;
            this.baseLimitValue.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.baseLimitValue.Font = new System.Drawing.Font(StringTable.StringTable.Get(153884), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.baseLimitValue.Location = new System.Drawing.Point(441, 67);
            this.baseLimitValue.Name = StringTable.StringTable.Get(153928);
            this.baseLimitValue.Size = new System.Drawing.Size(88, 27);
            this.baseLimitValue.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.baseLimitValue.Style.BackColor1.Color = System.Drawing.Color.White;
            this.baseLimitValue.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.baseLimitValue.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.baseLimitValue.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.baseLimitValue.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.baseLimitValue.Style.GradientAngle = 90;
            this.baseLimitValue.TabIndex = 7;
            // 
            // baseLimitHeader
            // 
            this.baseLimitHeader.CanvasColor = System.Drawing.SystemColors.Control;
            this.baseLimitHeader.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.baseLimitHeader.Font = new System.Drawing.Font(StringTable.StringTable.Get(153960), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.baseLimitHeader.Location = new System.Drawing.Point(441, 42);
            this.baseLimitHeader.Name = StringTable.StringTable.Get(154004);
            this.baseLimitHeader.Size = new System.Drawing.Size(88, 26);
            this.baseLimitHeader.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.baseLimitHeader.Style.BackColor1.Color = System.Drawing.Color.White;
            this.baseLimitHeader.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.baseLimitHeader.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.baseLimitHeader.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.baseLimitHeader.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.baseLimitHeader.Style.GradientAngle = 90;
            this.baseLimitHeader.TabIndex = 6;
            this.baseLimitHeader.Text = StringTable.StringTable.Get(154046);
            // 
            // baseStripFrame
            // 
            this.baseStripFrame.CanvasColor = System.Drawing.SystemColors.Control;
            this.baseStripFrame.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.baseStripFrame.Controls.Add(this.baseStripViewport);
            this.baseStripFrame.Controls.Add(this.baseScrollLeft);
            this.baseStripFrame.Controls.Add(this.baseScrollRight);
            this.baseStripFrame.Font = new System.Drawing.Font(StringTable.StringTable.Get(154064), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.baseStripFrame.Location = new System.Drawing.Point(144, 94);
            this.baseStripFrame.Name = StringTable.StringTable.Get(154108);
            this.baseStripFrame.Size = new System.Drawing.Size(385, 57);
            this.baseStripFrame.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.baseStripFrame.Style.BackColor1.Color = System.Drawing.Color.White;
            this.baseStripFrame.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.baseStripFrame.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.baseStripFrame.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.baseStripFrame.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.baseStripFrame.Style.GradientAngle = 90;
            this.baseStripFrame.TabIndex = 2;
            // 
            // baseStripViewport
            // 
            this.baseStripViewport.CanvasColor = System.Drawing.SystemColors.Control;
            this.baseStripViewport.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.baseStripViewport.Controls.Add(this.baseStrip);
            this.baseStripViewport.Font = new System.Drawing.Font(StringTable.StringTable.Get(154130), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.baseStripViewport.Location = new System.Drawing.Point(15, 4);
            this.baseStripViewport.Name = StringTable.StringTable.Get(154174);
            this.baseStripViewport.Size = new System.Drawing.Size(355, 53);
            this.baseStripViewport.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.baseStripViewport.Style.BackColor1.Color = System.Drawing.Color.White;
            this.baseStripViewport.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.baseStripViewport.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.baseStripViewport.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.baseStripViewport.Style.GradientAngle = 90;
            this.baseStripViewport.TabIndex = 4;
            // 
            // baseStrip
            // 
            this.baseStrip.CanvasColor = System.Drawing.SystemColors.Control;
            this.baseStrip.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.baseStrip.Controls.Add(this.baseLinkIcon);
            this.baseStrip.Controls.Add(this.baseMarkerTemplate);
            this.baseStrip.Controls.Add(this.baseEntryTemplate);
            this.baseStrip.Font = new System.Drawing.Font(StringTable.StringTable.Get(154230), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.baseStrip.Location = new System.Drawing.Point(-1, 1);
            this.baseStrip.Name = StringTable.StringTable.Get(154274);
            this.baseStrip.Size = new System.Drawing.Size(355, 52);
            this.baseStrip.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.baseStrip.Style.BackColor1.Color = System.Drawing.Color.White;
            this.baseStrip.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.baseStrip.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.baseStrip.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.baseStrip.Style.GradientAngle = 90;
            this.baseStrip.TabIndex = 3;
            // 
            // baseLinkIcon
            // 
            this.baseLinkIcon.Image = CalleDor._5.Properties.Resources.BitmapResource118();
            this.baseLinkIcon.Location = new System.Drawing.Point(55, 26);
            this.baseLinkIcon.Name = StringTable.StringTable.Get(154318);
            this.baseLinkIcon.Size = new System.Drawing.Size(20, 20);
            this.baseLinkIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.baseLinkIcon.TabIndex = 2;
            this.baseLinkIcon.TabStop = false;
            this.baseLinkIcon.Visible = false;
            // 
            // baseMarkerTemplate
            // 
            this.baseMarkerTemplate.BackColor = System.Drawing.Color.Transparent;
            this.baseMarkerTemplate.SetChecked(false);
            this.baseMarkerTemplate.Location = new System.Drawing.Point(11, 39);
            this.baseMarkerTemplate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.baseMarkerTemplate.Name = StringTable.StringTable.Get(154344);
            this.baseMarkerTemplate.Size = new System.Drawing.Size(13, 13);
            this.baseMarkerTemplate.TabIndex = 1;
            this.baseMarkerTemplate.Visible = false;
            // 
            // baseEntryTemplate
            // 
            this.baseEntryTemplate.AutoSize = true;
            this.baseEntryTemplate.Font = new System.Drawing.Font(StringTable.StringTable.Get(154386), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.baseEntryTemplate.Location = new System.Drawing.Point(1, 6);
            this.baseEntryTemplate.Name = StringTable.StringTable.Get(154430);
            this.baseEntryTemplate.Size = new System.Drawing.Size(37, 15);
            this.baseEntryTemplate.TabIndex = 0;
            this.baseEntryTemplate.Text = StringTable.StringTable.Get(154464);
            this.baseEntryTemplate.Visible = false;
            // 
            // baseScrollLeft
            // 
            this.baseScrollLeft.Image = CalleDor._5.Properties.Resources.BitmapResource098();
            this.baseScrollLeft.Location = new System.Drawing.Point(5, 24);
            this.baseScrollLeft.Name = StringTable.StringTable.Get(154476);
            this.baseScrollLeft.Size = new System.Drawing.Size(7, 12);
            this.baseScrollLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.baseScrollLeft.TabIndex = 4;
            this.baseScrollLeft.TabStop = false;
            this.baseScrollLeft.Visible = false;
            this.baseScrollLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(ScrollArrow_MouseDown);
            this.baseScrollLeft.MouseEnter += new System.EventHandler(ScrollArrow_MouseEnter);
            this.baseScrollLeft.MouseLeave += new System.EventHandler(ScrollArrow_MouseLeave);
            this.baseScrollLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(ScrollArrow_MouseUp);
            // 
            // baseScrollRight
            // 
            this.baseScrollRight.Image = CalleDor._5.Properties.Resources.BitmapResource125();
            this.baseScrollRight.Location = new System.Drawing.Point(373, 24);
            this.baseScrollRight.Name = StringTable.StringTable.Get(154512);
            this.baseScrollRight.Size = new System.Drawing.Size(7, 12);
            this.baseScrollRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.baseScrollRight.TabIndex = 0;
            this.baseScrollRight.TabStop = false;
            this.baseScrollRight.Visible = false;
            this.baseScrollRight.Click += new System.EventHandler(ScrollArrow_Click);
            this.baseScrollRight.MouseDown += new System.Windows.Forms.MouseEventHandler(ScrollArrow_MouseDown);
            this.baseScrollRight.MouseEnter += new System.EventHandler(ScrollArrow_MouseEnter);
            this.baseScrollRight.MouseLeave += new System.EventHandler(ScrollArrow_MouseLeave);
            this.baseScrollRight.MouseUp += new System.Windows.Forms.MouseEventHandler(ScrollArrow_MouseUp);
            // 
            // notesPanel
            // 
            this.notesPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.notesPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.notesPanel.Controls.Add(this.notesScrollPanel);
            this.notesPanel.Controls.Add(this.nextPageArrow);
            this.notesPanel.Controls.Add(this.previousPageArrow);
            this.notesPanel.Font = new System.Drawing.Font(StringTable.StringTable.Get(154550), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.notesPanel.Location = new System.Drawing.Point(144, 150);
            this.notesPanel.Name = StringTable.StringTable.Get(154594);
            this.notesPanel.Size = new System.Drawing.Size(770, 55);
            this.notesPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.notesPanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.notesPanel.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.notesPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.notesPanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.notesPanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.notesPanel.Style.GradientAngle = 90;
            this.notesPanel.TabIndex = 4;
            // 
            // notesScrollPanel
            // 
            this.notesScrollPanel.AutoScroll = true;
            this.notesScrollPanel.Controls.Add(this.notesLabel);
            this.notesScrollPanel.Location = new System.Drawing.Point(23, 3);
            this.notesScrollPanel.Name = StringTable.StringTable.Get(154616);
            this.notesScrollPanel.Size = new System.Drawing.Size(744, 49);
            this.notesScrollPanel.TabIndex = 11;
            // 
            // notesLabel
            // 
            this.notesLabel.AutoSize = true;
            this.notesLabel.Font = new System.Drawing.Font(StringTable.StringTable.Get(154650), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.notesLabel.Location = new System.Drawing.Point(0, 0);
            this.notesLabel.MaximumSize = new System.Drawing.Size(686, 0);
            this.notesLabel.Name = StringTable.StringTable.Get(154694);
            this.notesLabel.Size = new System.Drawing.Size(0, 13);
            this.notesLabel.TabIndex = 0;
            // 
            // nextPageArrow
            // 
            this.nextPageArrow.Image = CalleDor._5.Properties.Resources.BitmapResource053();
            this.nextPageArrow.Location = new System.Drawing.Point(5, 31);
            this.nextPageArrow.Name = StringTable.StringTable.Get(154714);
            this.nextPageArrow.Size = new System.Drawing.Size(12, 7);
            this.nextPageArrow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.nextPageArrow.TabIndex = 9;
            this.nextPageArrow.TabStop = false;
            this.nextPageArrow.Visible = false;
            this.nextPageArrow.MouseClick += new System.Windows.Forms.MouseEventHandler(PageArrow_MouseClick);
            this.nextPageArrow.MouseEnter += new System.EventHandler(PageArrow_MouseEnter);
            this.nextPageArrow.MouseLeave += new System.EventHandler(PageArrow_MouseLeave);
            // 
            // previousPageArrow
            // 
            this.previousPageArrow.Image = CalleDor._5.Properties.Resources.BitmapResource138();
            this.previousPageArrow.Location = new System.Drawing.Point(5, 18);
            this.previousPageArrow.Name = StringTable.StringTable.Get(154742);
            this.previousPageArrow.Size = new System.Drawing.Size(12, 7);
            this.previousPageArrow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.previousPageArrow.TabIndex = 8;
            this.previousPageArrow.TabStop = false;
            this.previousPageArrow.Visible = false;
            this.previousPageArrow.MouseClick += new System.Windows.Forms.MouseEventHandler(PageArrow_MouseClick);
            this.previousPageArrow.MouseEnter += new System.EventHandler(PageArrow_MouseEnter);
            this.previousPageArrow.MouseLeave += new System.EventHandler(PageArrow_MouseLeave);
            // 
            // currentStripFrame
            // 
            this.currentStripFrame.CanvasColor = System.Drawing.SystemColors.Control;
            this.currentStripFrame.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.currentStripFrame.Controls.Add(this.currentScrollRight);
            this.currentStripFrame.Controls.Add(this.currentScrollLeft);
            this.currentStripFrame.Controls.Add(this.currentStripViewport);
            this.currentStripFrame.Font = new System.Drawing.Font(StringTable.StringTable.Get(154766), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.currentStripFrame.Location = new System.Drawing.Point(529, 94);
            this.currentStripFrame.Name = StringTable.StringTable.Get(154810);
            this.currentStripFrame.Size = new System.Drawing.Size(385, 57);
            this.currentStripFrame.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.currentStripFrame.Style.BackColor1.Color = System.Drawing.Color.White;
            this.currentStripFrame.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.currentStripFrame.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.currentStripFrame.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.currentStripFrame.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.currentStripFrame.Style.GradientAngle = 90;
            this.currentStripFrame.TabIndex = 11;
            // 
            // currentScrollRight
            // 
            this.currentScrollRight.Image = CalleDor._5.Properties.Resources.BitmapResource125();
            this.currentScrollRight.Location = new System.Drawing.Point(373, 24);
            this.currentScrollRight.Name = StringTable.StringTable.Get(154832);
            this.currentScrollRight.Size = new System.Drawing.Size(7, 12);
            this.currentScrollRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.currentScrollRight.TabIndex = 7;
            this.currentScrollRight.TabStop = false;
            this.currentScrollRight.Visible = false;
            this.currentScrollRight.Click += new System.EventHandler(ScrollArrow_Click);
            this.currentScrollRight.MouseDown += new System.Windows.Forms.MouseEventHandler(ScrollArrow_MouseDown);
            this.currentScrollRight.MouseEnter += new System.EventHandler(ScrollArrow_MouseEnter);
            this.currentScrollRight.MouseLeave += new System.EventHandler(ScrollArrow_MouseLeave);
            this.currentScrollRight.MouseUp += new System.Windows.Forms.MouseEventHandler(ScrollArrow_MouseUp);
            // 
            // currentScrollLeft
            // 
            this.currentScrollLeft.Image = CalleDor._5.Properties.Resources.BitmapResource098();
            this.currentScrollLeft.Location = new System.Drawing.Point(5, 24);
            this.currentScrollLeft.Name = StringTable.StringTable.Get(154868);
            this.currentScrollLeft.Size = new System.Drawing.Size(7, 12);
            this.currentScrollLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.currentScrollLeft.TabIndex = 6;
            this.currentScrollLeft.TabStop = false;
            this.currentScrollLeft.Visible = false;
            this.currentScrollLeft.Click += new System.EventHandler(ScrollArrow_Click);
            this.currentScrollLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(ScrollArrow_MouseDown);
            this.currentScrollLeft.MouseEnter += new System.EventHandler(ScrollArrow_MouseEnter);
            this.currentScrollLeft.MouseLeave += new System.EventHandler(ScrollArrow_MouseLeave);
            this.currentScrollLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(ScrollArrow_MouseUp);
            // 
            // currentStripViewport
            // 
            this.currentStripViewport.CanvasColor = System.Drawing.SystemColors.Control;
            this.currentStripViewport.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.currentStripViewport.Controls.Add(this.currentStrip);
            this.currentStripViewport.Font = new System.Drawing.Font(StringTable.StringTable.Get(154902), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.currentStripViewport.Location = new System.Drawing.Point(15, 4);
            this.currentStripViewport.Name = StringTable.StringTable.Get(154946);
            this.currentStripViewport.Size = new System.Drawing.Size(355, 53);
            this.currentStripViewport.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.currentStripViewport.Style.BackColor1.Color = System.Drawing.Color.White;
            this.currentStripViewport.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.currentStripViewport.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.currentStripViewport.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.currentStripViewport.Style.GradientAngle = 90;
            this.currentStripViewport.TabIndex = 5;
            // 
            // currentStrip
            // 
            this.currentStrip.CanvasColor = System.Drawing.SystemColors.Control;
            this.currentStrip.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.currentStrip.Controls.Add(this.currentMarkerTemplate);
            this.currentStrip.Controls.Add(this.currentEntryTemplate);
            this.currentStrip.Font = new System.Drawing.Font(StringTable.StringTable.Get(155000), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.currentStrip.Location = new System.Drawing.Point(-2, 1);
            this.currentStrip.Name = StringTable.StringTable.Get(155044);
            this.currentStrip.Size = new System.Drawing.Size(355, 52);
            this.currentStrip.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.currentStrip.Style.BackColor1.Color = System.Drawing.Color.White;
            this.currentStrip.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.currentStrip.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.currentStrip.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.currentStrip.Style.GradientAngle = 90;
            this.currentStrip.TabIndex = 3;
            // 
            // currentMarkerTemplate
            // 
            this.currentMarkerTemplate.BackColor = System.Drawing.Color.Transparent;
            this.currentMarkerTemplate.SetChecked(false);
            this.currentMarkerTemplate.Location = new System.Drawing.Point(11, 39);
            this.currentMarkerTemplate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.currentMarkerTemplate.Name = StringTable.StringTable.Get(155086);
            this.currentMarkerTemplate.Size = new System.Drawing.Size(13, 13);
            this.currentMarkerTemplate.TabIndex = 1;
            this.currentMarkerTemplate.Visible = false;
            // 
            // currentEntryTemplate
            // 
            this.currentEntryTemplate.AutoSize = true;
            this.currentEntryTemplate.Font = new System.Drawing.Font(StringTable.StringTable.Get(155126), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.currentEntryTemplate.Location = new System.Drawing.Point(1, 6);
            this.currentEntryTemplate.Name = StringTable.StringTable.Get(155170);
            this.currentEntryTemplate.Size = new System.Drawing.Size(37, 15);
            this.currentEntryTemplate.TabIndex = 0;
            this.currentEntryTemplate.Text = StringTable.StringTable.Get(155202);
            this.currentEntryTemplate.Visible = false;
            // 
            // currentLimitValue
            // 
            this.currentLimitValue.CanvasColor = System.Drawing.SystemColors.Control;
            this.currentLimitValue.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.currentLimitValue.Font = new System.Drawing.Font(StringTable.StringTable.Get(155214), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.currentLimitValue.Location = new System.Drawing.Point(798, 67);
            this.currentLimitValue.Name = StringTable.StringTable.Get(155258);
            this.currentLimitValue.Size = new System.Drawing.Size(50, 27);
            this.currentLimitValue.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.currentLimitValue.Style.BackColor1.Color = System.Drawing.Color.White;
            this.currentLimitValue.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.currentLimitValue.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.currentLimitValue.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.currentLimitValue.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.currentLimitValue.Style.GradientAngle = 90;
            this.currentLimitValue.TabIndex = 18;
            // 
            // currentBalanceValue
            // 
            this.currentBalanceValue.CanvasColor = System.Drawing.SystemColors.Control;
            this.currentBalanceValue.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.currentBalanceValue.Font = new System.Drawing.Font(StringTable.StringTable.Get(155288), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.currentBalanceValue.Location = new System.Drawing.Point(679, 67);
            this.currentBalanceValue.Name = StringTable.StringTable.Get(155332);
            this.currentBalanceValue.Size = new System.Drawing.Size(64, 27);
            this.currentBalanceValue.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.currentBalanceValue.Style.BackColor1.Color = System.Drawing.Color.White;
            this.currentBalanceValue.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.currentBalanceValue.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.currentBalanceValue.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.currentBalanceValue.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.currentBalanceValue.Style.GradientAngle = 90;
            this.currentBalanceValue.TabIndex = 16;
            // 
            // currentLimitHeader
            // 
            this.currentLimitHeader.CanvasColor = System.Drawing.SystemColors.Control;
            this.currentLimitHeader.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.currentLimitHeader.Font = new System.Drawing.Font(StringTable.StringTable.Get(155368), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.currentLimitHeader.Location = new System.Drawing.Point(798, 42);
            this.currentLimitHeader.Name = StringTable.StringTable.Get(155412);
            this.currentLimitHeader.Size = new System.Drawing.Size(50, 26);
            this.currentLimitHeader.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.currentLimitHeader.Style.BackColor1.Color = System.Drawing.Color.White;
            this.currentLimitHeader.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.currentLimitHeader.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.currentLimitHeader.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.currentLimitHeader.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.currentLimitHeader.Style.GradientAngle = 90;
            this.currentLimitHeader.TabIndex = 17;
            this.currentLimitHeader.Text = StringTable.StringTable.Get(155452);
            // 
            // currentLossesValue
            // 
            this.currentLossesValue.CanvasColor = System.Drawing.SystemColors.Control;
            this.currentLossesValue.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.currentLossesValue.Font = new System.Drawing.Font(StringTable.StringTable.Get(155470), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.currentLossesValue.Location = new System.Drawing.Point(586, 67);
            this.currentLossesValue.Name = StringTable.StringTable.Get(155514);
            this.currentLossesValue.Size = new System.Drawing.Size(94, 27);
            this.currentLossesValue.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.currentLossesValue.Style.BackColor1.Color = System.Drawing.Color.White;
            this.currentLossesValue.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.currentLossesValue.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.currentLossesValue.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.currentLossesValue.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.currentLossesValue.Style.GradientAngle = 90;
            this.currentLossesValue.TabIndex = 12;
            // 
            // currentBalanceHeader
            // 
            this.currentBalanceHeader.CanvasColor = System.Drawing.SystemColors.Control;
            this.currentBalanceHeader.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.currentBalanceHeader.Font = new System.Drawing.Font(StringTable.StringTable.Get(155558), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.currentBalanceHeader.Location = new System.Drawing.Point(679, 42);
            this.currentBalanceHeader.Name = StringTable.StringTable.Get(155602);
            this.currentBalanceHeader.Size = new System.Drawing.Size(64, 26);
            this.currentBalanceHeader.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.currentBalanceHeader.Style.BackColor1.Color = System.Drawing.Color.White;
            this.currentBalanceHeader.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.currentBalanceHeader.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.currentBalanceHeader.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.currentBalanceHeader.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.currentBalanceHeader.Style.GradientAngle = 90;
            this.currentBalanceHeader.TabIndex = 14;
            this.currentBalanceHeader.Text = StringTable.StringTable.Get(155644);
            // 
            // currentWinsValue
            // 
            this.currentWinsValue.CanvasColor = System.Drawing.SystemColors.Control;
            this.currentWinsValue.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.currentWinsValue.Font = new System.Drawing.Font(StringTable.StringTable.Get(155668), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.currentWinsValue.Location = new System.Drawing.Point(529, 67);
            this.currentWinsValue.Name = StringTable.StringTable.Get(155712);
            this.currentWinsValue.Size = new System.Drawing.Size(58, 27);
            this.currentWinsValue.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.currentWinsValue.Style.BackColor1.Color = System.Drawing.Color.White;
            this.currentWinsValue.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.currentWinsValue.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.currentWinsValue.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.currentWinsValue.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.currentWinsValue.Style.GradientAngle = 90;
            this.currentWinsValue.TabIndex = 10;
            // 
            // currentLossesHeader
            // 
            this.currentLossesHeader.CanvasColor = System.Drawing.SystemColors.Control;
            this.currentLossesHeader.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.currentLossesHeader.Font = new System.Drawing.Font(StringTable.StringTable.Get(155738), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.currentLossesHeader.Location = new System.Drawing.Point(586, 42);
            this.currentLossesHeader.Name = StringTable.StringTable.Get(155782);
            this.currentLossesHeader.Size = new System.Drawing.Size(94, 26);
            this.currentLossesHeader.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.currentLossesHeader.Style.BackColor1.Color = System.Drawing.Color.White;
            this.currentLossesHeader.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.currentLossesHeader.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.currentLossesHeader.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.currentLossesHeader.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.currentLossesHeader.Style.GradientAngle = 90;
            this.currentLossesHeader.TabIndex = 9;
            this.currentLossesHeader.Text = StringTable.StringTable.Get(155824);
            // 
            // currentWinsHeader
            // 
            this.currentWinsHeader.CanvasColor = System.Drawing.SystemColors.Control;
            this.currentWinsHeader.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.currentWinsHeader.Font = new System.Drawing.Font(StringTable.StringTable.Get(155858), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.currentWinsHeader.Location = new System.Drawing.Point(529, 42);
            this.currentWinsHeader.Name = StringTable.StringTable.Get(155902);
            this.currentWinsHeader.Size = new System.Drawing.Size(58, 26);
            this.currentWinsHeader.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.currentWinsHeader.Style.BackColor1.Color = System.Drawing.Color.White;
            this.currentWinsHeader.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.currentWinsHeader.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.currentWinsHeader.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.currentWinsHeader.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.currentWinsHeader.Style.GradientAngle = 90;
            this.currentWinsHeader.TabIndex = 8;
            this.currentWinsHeader.Text = StringTable.StringTable.Get(155938);
            // 
            // baseTitlePanel
            // 
            this.baseTitlePanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.baseTitlePanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.baseTitlePanel.Controls.Add(this.configIcon);
            this.baseTitlePanel.Font = new System.Drawing.Font(StringTable.StringTable.Get(155952), 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.baseTitlePanel.Location = new System.Drawing.Point(144, 0);
            this.baseTitlePanel.Name = StringTable.StringTable.Get(155996);
            this.baseTitlePanel.Size = new System.Drawing.Size(385, 43);
            this.baseTitlePanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.baseTitlePanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.baseTitlePanel.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.baseTitlePanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.baseTitlePanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.baseTitlePanel.Style.ForeColor.Color = System.Drawing.Color.DarkRed;
            this.baseTitlePanel.Style.GradientAngle = 90;
            this.baseTitlePanel.TabIndex = 1;
            this.baseTitlePanel.Text = StringTable.StringTable.Get(156028);
            // 
            // configIcon
            // 
            this.configIcon.Image = CalleDor._5.Properties.Resources.BitmapResource051();
            this.configIcon.Location = new System.Drawing.Point(3, 13);
            this.configIcon.Name = StringTable.StringTable.Get(156060);
            this.configIcon.Size = new System.Drawing.Size(20, 20);
            this.configIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.configIcon.TabIndex = 1;
            this.configIcon.TabStop = false;
            this.configIcon.Click += new System.EventHandler(ConfigIcon_Click);
            this.configIcon.MouseEnter += new System.EventHandler(ConfigIcon_MouseEnter);
            this.configIcon.MouseLeave += new System.EventHandler(ConfigIcon_MouseLeave);
            // 
            // currentTitlePanel
            // 
            this.currentTitlePanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.currentTitlePanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.currentTitlePanel.Font = new System.Drawing.Font(StringTable.StringTable.Get(156078), 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.currentTitlePanel.Location = new System.Drawing.Point(529, 0);
            this.currentTitlePanel.Name = StringTable.StringTable.Get(156122);
            this.currentTitlePanel.Size = new System.Drawing.Size(385, 43);
            this.currentTitlePanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.currentTitlePanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.currentTitlePanel.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.currentTitlePanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.currentTitlePanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.currentTitlePanel.Style.ForeColor.Color = System.Drawing.Color.DarkRed;
            this.currentTitlePanel.Style.GradientAngle = 90;
            this.currentTitlePanel.TabIndex = 2;
            this.currentTitlePanel.Text = StringTable.StringTable.Get(156152);
            // 
            // legendPanel
            // 
            this.legendPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.legendPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.legendPanel.Font = new System.Drawing.Font(StringTable.StringTable.Get(156182), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.legendPanel.Location = new System.Drawing.Point(0, 93);
            this.legendPanel.Name = StringTable.StringTable.Get(156226);
            this.legendPanel.Size = new System.Drawing.Size(145, 58);
            this.legendPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.legendPanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.legendPanel.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.legendPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.legendPanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.legendPanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.legendPanel.Style.GradientAngle = 90;
            this.legendPanel.Style.WordWrap = true;
            this.legendPanel.TabIndex = 3;
            this.legendPanel.Text = StringTable.StringTable.Get(156270);
            // 
            // balanceDiffValue
            // 
            this.balanceDiffValue.CanvasColor = System.Drawing.SystemColors.Control;
            this.balanceDiffValue.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.balanceDiffValue.Font = new System.Drawing.Font(StringTable.StringTable.Get(156300), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.balanceDiffValue.Location = new System.Drawing.Point(742, 67);
            this.balanceDiffValue.Name = StringTable.StringTable.Get(156344);
            this.balanceDiffValue.Size = new System.Drawing.Size(57, 27);
            this.balanceDiffValue.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.balanceDiffValue.Style.BackColor1.Color = System.Drawing.Color.White;
            this.balanceDiffValue.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.balanceDiffValue.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.balanceDiffValue.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.balanceDiffValue.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.balanceDiffValue.Style.GradientAngle = 90;
            this.balanceDiffValue.TabIndex = 20;
            // 
            // balanceDiffHeader
            // 
            this.balanceDiffHeader.CanvasColor = System.Drawing.SystemColors.Control;
            this.balanceDiffHeader.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.balanceDiffHeader.Font = new System.Drawing.Font(StringTable.StringTable.Get(156370), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.balanceDiffHeader.Location = new System.Drawing.Point(742, 42);
            this.balanceDiffHeader.Name = StringTable.StringTable.Get(156414);
            this.balanceDiffHeader.Size = new System.Drawing.Size(57, 26);
            this.balanceDiffHeader.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.balanceDiffHeader.Style.BackColor1.Color = System.Drawing.Color.White;
            this.balanceDiffHeader.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.balanceDiffHeader.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.balanceDiffHeader.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.balanceDiffHeader.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.balanceDiffHeader.Style.GradientAngle = 90;
            this.balanceDiffHeader.TabIndex = 19;
            this.balanceDiffHeader.Text = StringTable.StringTable.Get(156458);
            // 
            // limitDiffValue
            // 
            this.limitDiffValue.CanvasColor = System.Drawing.SystemColors.Control;
            this.limitDiffValue.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.limitDiffValue.Font = new System.Drawing.Font(StringTable.StringTable.Get(156480), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.limitDiffValue.Location = new System.Drawing.Point(847, 67);
            this.limitDiffValue.Name = StringTable.StringTable.Get(156524);
            this.limitDiffValue.Size = new System.Drawing.Size(67, 27);
            this.limitDiffValue.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.limitDiffValue.Style.BackColor1.Color = System.Drawing.Color.White;
            this.limitDiffValue.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.limitDiffValue.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.limitDiffValue.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.limitDiffValue.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.limitDiffValue.Style.GradientAngle = 90;
            this.limitDiffValue.TabIndex = 22;
            // 
            // limitDiffHeader
            // 
            this.limitDiffHeader.CanvasColor = System.Drawing.SystemColors.Control;
            this.limitDiffHeader.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.limitDiffHeader.Font = new System.Drawing.Font(StringTable.StringTable.Get(156554), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.limitDiffHeader.Location = new System.Drawing.Point(847, 42);
            this.limitDiffHeader.Name = StringTable.StringTable.Get(156598);
            this.limitDiffHeader.Size = new System.Drawing.Size(67, 26);
            this.limitDiffHeader.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.limitDiffHeader.Style.BackColor1.Color = System.Drawing.Color.White;
            this.limitDiffHeader.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.limitDiffHeader.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.limitDiffHeader.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.limitDiffHeader.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.limitDiffHeader.Style.GradientAngle = 90;
            this.limitDiffHeader.TabIndex = 21;
            this.limitDiffHeader.Text = StringTable.StringTable.Get(156646);
            // 
            // scrollTimer
            // 
            this.scrollTimer.Tick += new System.EventHandler(ScrollTimer_Tick);
            // 
            // StakeInfoPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.limitDiffValue);
            this.Controls.Add(this.limitDiffHeader);
            this.Controls.Add(this.currentLimitHeader);
            this.Controls.Add(this.balanceDiffValue);
            this.Controls.Add(this.balanceDiffHeader);
            this.Controls.Add(this.currentLossesHeader);
            this.Controls.Add(this.legendPanel);
            this.Controls.Add(this.currentTitlePanel);
            this.Controls.Add(this.baseTitlePanel);
            this.Controls.Add(this.notesPanel);
            this.Controls.Add(this.currentLimitValue);
            this.Controls.Add(this.currentBalanceValue);
            this.Controls.Add(this.baseLimitValue);
            this.Controls.Add(this.currentLossesValue);
            this.Controls.Add(this.notesHeaderPanel);
            this.Controls.Add(this.currentBalanceHeader);
            this.Controls.Add(this.baseBalanceValue);
            this.Controls.Add(this.currentWinsValue);
            this.Controls.Add(this.baseLimitHeader);
            this.Controls.Add(this.baseLossesValue);
            this.Controls.Add(this.currentWinsHeader);
            this.Controls.Add(this.baseBalanceHeader);
            this.Controls.Add(this.baseWinsValue);
            this.Controls.Add(this.baseLossesHeader);
            this.Controls.Add(this.baseWinsHeader);
            this.Controls.Add(this.stakeTitlePanel);
            this.Controls.Add(this.baseStripFrame);
            this.Controls.Add(this.currentStripFrame);
            this.Name = StringTable.StringTable.Get(156672);
            this.Size = new System.Drawing.Size(914, 205);
            this.Load += new System.EventHandler(StakeInfoPanel_Load);
            this.stakeTitlePanel.ResumeLayout(false);
            this.baseStripFrame.ResumeLayout(false);
            this.baseStripFrame.PerformLayout();
            this.baseStripViewport.ResumeLayout(false);
            this.baseStrip.ResumeLayout(false);
            this.baseStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.baseLinkIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseScrollLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseScrollRight)).EndInit();
            this.notesPanel.ResumeLayout(false);
            this.notesPanel.PerformLayout();
            this.notesScrollPanel.ResumeLayout(false);
            this.notesScrollPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nextPageArrow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.previousPageArrow)).EndInit();
            this.currentStripFrame.ResumeLayout(false);
            this.currentStripFrame.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.currentScrollRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentScrollLeft)).EndInit();
            this.currentStripViewport.ResumeLayout(false);
            this.currentStrip.ResumeLayout(false);
            this.currentStrip.PerformLayout();
            this.baseTitlePanel.ResumeLayout(false);
            this.baseTitlePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.configIcon)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
