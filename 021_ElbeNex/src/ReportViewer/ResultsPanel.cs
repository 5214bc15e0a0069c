/*
 * Shows a results screen built around a table picture with six clickable category regions, each
 * with a score gauge and a list of advice strings. UpdateCategoryPreviews refills the per-category
 * advice lists and sets each gauge image from the averaged weights. Mouse movement over the table
 * switches the cursor and may show a hint. A click copies the chosen category's advice into
 * currentAdvice, and ShowAdvice then pages through it with the previous and next arrows. The
 * header buttons and the link pass their work on to the embedded certificate control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace ReportViewer
{
    internal class ResultsPanel : UserControl
    {
        public ElbeNex.Mainf Host;

        /// <summary>
        /// Hit regions in tablePicture coordinates, each 84 by 60.
        /// </summary>
        Rectangle topRightArea = new Rectangle(725, 55, 84, 60);
        Rectangle leftArea = new Rectangle(76, 275, 84, 60);
        Rectangle bottomLeftArea = new Rectangle(307, 398, 84, 60);
        Rectangle bottomRightArea = new Rectangle(542, 397, 84, 60);
        Rectangle rightArea = new Rectangle(751, 280, 84, 60);
        Rectangle topLeftArea = new Rectangle(118, 55, 84, 60);

        /// <summary>
        /// Cleared while the pointer is inside a region, so the hint shows once on entering a
        /// region and not on every move.
        /// </summary>
        bool canShowHint = true;
        /// <summary>
        /// Position in currentAdvice. Only ShowAdvice moves it, and a table click resets it.
        /// </summary>
        int adviceIndex = 0;
        List<string> currentAdvice = new List<string>();

        /// <summary>
        /// One advice list per category, indexed in the same order as categoryAreas.
        /// </summary>
        List<string>[] categoryAdvice = { new List<string>(), new List<string>(), new List<string>(), new List<string>(), new List<string>(), new List<string>(), };

        Rectangle[] categoryAreas;

        IContainer components = null;

        internal static ResultsPanel Instance;

        private PictureBox hiddenIcon4;
        private PictureBox hiddenIcon3;
        private PictureBox hiddenIcon2;
        private PictureBox hiddenIcon1;
        private DevComponents.DotNetBar.Controls.GroupPanel mainPanel;
        private Widgets.HoverButton sideButton;
        private PictureBox tablePicture;
        private PictureBox previousButton;
        private PictureBox nextButton;
        private Label adviceLabel;
        private Label categoryLabel;
        private Label captionLabel;
        private App.Shared.CertificateControl certificateControl;
        private DevComponents.DotNetBar.PanelEx extraButton;
        private PictureBox leftGauge;
        private PictureBox bottomLeftGauge;
        private PictureBox bottomRightGauge;
        private PictureBox rightGauge;
        private PictureBox topRightGauge;
        private PictureBox topLeftGauge;
        private DevComponents.DotNetBar.Controls.GroupPanel headerPanel;
        private DevComponents.DotNetBar.PanelEx middleButton;
        private DevComponents.DotNetBar.PanelEx gridButton;
        private Widgets.HoverButton submitButton;
        private Label descriptionLabel;
        private DevComponents.DotNetBar.PanelEx statsButton;
        private LinkLabel certificateLink;
        private ToolTip toolTip;
        private Widgets.HoverButton settingsButton;

        public ResultsPanel()
        {
            // This order fixes the category index from 0 to 5: top right, right, bottom right,
            // bottom left, left, top left. The gauges array, the titles array and categoryAdvice
            // all follow the same order.
            Rectangle[] areas = { topRightArea, rightArea, bottomRightArea, bottomLeftArea, leftArea, topLeftArea, };

            categoryAreas = areas;

            InitializeComponent();

            // In the designer this returns early, so Instance is never set and the tooltips are
            // never assigned.
            if (!Guards.DesignModeChecker.IsRuntime(this)) return;

            ReadScreenHeight();
            this.DoubleBuffered = true;
            try
            {
                mainPanel.BringToFront();

                PrepareLayout();
            }
            catch (Exception ex)
            {
                // A failure while arranging the panels is caught. The exception is reported unless
                // its text contains the given marker, and construction then carries on.
                ElbeNex.Mainf.ConfigValue = StringTable.StringTable.Get(411832);
                if (!ex.ToString().Contains(StringTable.StringTable.Get(411850)))
                {
                    ErrorHandling.ErrorReporter.Report(ex, StringTable.StringTable.Get(411930));
                }
            }

            // Set even when the layout step above threw.
            Instance = this;

            Initialize();

        }

        /// <summary>
        /// Turning the ToolTip component off stops every tip it manages, including the table hint.
        /// </summary>
        internal void SetHintsActive(bool active)
        {
            toolTip.Active = active;
        }

        private void Initialize()
        {
            toolTip.SetToolTip(certificateLink, StringTable.StringTable.Get(411948));
            toolTip.SetToolTip(extraButton, StringTable.StringTable.Get(412066));
            toolTip.SetToolTip(middleButton, StringTable.StringTable.Get(412162));
            toolTip.SetToolTip(statsButton, StringTable.StringTable.Get(412264));

            settingsButton.SetTooltipText(Utilities.Formatting.WrapText(StringTable.StringTable.Get(412338)));
            submitButton.SetTooltipText(Utilities.Formatting.WrapText(StringTable.StringTable.Get(412814)));
        }

        public void ReadScreenHeight()
        {
            int screenHeight = SystemInformation.VirtualScreen.Size.Height;
        }

        public void PrepareLayout()
        {
        }

        public void UpdateCategoryPreviews(List<List<ScoreGauge.ScoreGaugeControl>> allStatPreviews)
        {
            // Replaces all six lists on each call. currentAdvice keeps its own copy until the next
            // table click.
            categoryAdvice = new List<string>[] { new List<string>(), new List<string>(), new List<string>(), new List<string>(), new List<string>(), new List<string>(), };

            PictureBox[] gauges = { topRightGauge, rightGauge, bottomRightGauge, bottomLeftGauge, leftGauge, topLeftGauge };

            // Expects allStatPreviews to hold at least six lists, in category order.
            for (int i = 0; i < 6; i++)
            {
                double scoreSum = 0.0;

                foreach (ScoreGauge.ScoreGaugeControl preview in allStatPreviews[i])
                {
                    // A hidden reading adds neither weight nor advice, but it still counts in the
                    // divisor below. For example, weights 2 and 4 plus one hidden reading give 6 /
                    // 3 = 2.
                    if (preview.Reading.IsHidden) continue;

                    scoreSum += preview.Reading.WeightC;

                    // An unavailable reading still adds its weight but contributes no advice.
                    if (preview.IsUnavailable) continue;

                    string advice = preview.Reading.ResultLabel;

                    if (advice == null || advice.Equals("")) continue;

                    categoryAdvice[i].Add(advice);
                }

                // An empty list hides its gauge, which also avoids dividing by zero. When the app
                // state is inactive, only categories 0 and 1 show a gauge.
                if (allStatPreviews[i].Count > 0 && (Activation2.AppState.GetIsActive() || i < 2))
                {
                    gauges[i].Show();
                    gauges[i].Image = ScoreGauge.ScoreGaugeControl.GetScoreImage(scoreSum / allStatPreviews[i].Count);
                }
                else
                {
                    gauges[i].Hide();
                }
            }
        }

        /// <summary>
        /// certificateControl is docked to fill mainPanel, so bringing it to the front covers the
        /// table.
        /// </summary>
        private void OnSideButtonClick(object sender, EventArgs e)
        {
            certificateControl.BringToFront();
            certificateControl.Show();
        }

        private void OnTableMouseMove(object sender, MouseEventArgs e)
        {
            // Bounds are inclusive on both ends, so each region is 85 pixels wide and 61 high.
            bool insideArea = false;
            Point location = e.Location;

            foreach (Rectangle area in categoryAreas)
            {
                if (location.X >= area.Location.X && location.X <= area.Location.X + area.Width && location.Y >= area.Location.Y && location.Y <= area.Location.Y + area.Height)
                {
                    insideArea = true;

                    // The hint appears only in advanced mode, for 1000 ms.
                    if (ElbeNex.UCStep1.advancedMode && canShowHint)
                    {
                        toolTip.Show(StringTable.StringTable.Get(413470), tablePicture, 1000);
                    }

                    break;
                }
            }

            canShowHint = !insideArea;

            if (!insideArea)
            {
                toolTip.Hide(tablePicture);
            }

            Cursor = insideArea ? Cursors.Hand : Cursors.Default;
        }

        /// <summary>
        /// The first region that contains the click wins. A click outside every region changes
        /// nothing.
        /// </summary>
        private void OnTableMouseClick(object sender, MouseEventArgs e)
        {
            int category = -1;

            Point location = e.Location;

            for (int i = 0; i < categoryAreas.Length; i++)
            {
                Rectangle area = categoryAreas[i];
                if (location.X >= area.Location.X && location.X <= area.Location.X + area.Width && location.Y >= area.Location.Y && location.Y <= area.Location.Y + area.Height)
                {
                    category = i;
                    break;
                }
            }

            // Titles must follow the categoryAreas order.
            string[] titles = { StringTable.StringTable.Get(413628), StringTable.StringTable.Get(413654), StringTable.StringTable.Get(413676), StringTable.StringTable.Get(413708), StringTable.StringTable.Get(413742), StringTable.StringTable.Get(413760) };

            if (category != -1)
            {
                categoryLabel.Text = titles[category];

                // The table image changes depending on whether the category has any advice.
                if (categoryAdvice[category].Count > 0) tablePicture.Image = ElbeNex.Properties.Resources.LoadBitmap099();
                else tablePicture.Image = ElbeNex.Properties.Resources.LoadBitmap098();

                // Copies the list, so a later UpdateCategoryPreviews call does not change the
                // advice being paged.
                currentAdvice = new List<string>();
                currentAdvice.AddRange(categoryAdvice[category]);
                adviceIndex = 0;
                ShowAdvice(true, true);
            }
        }

        /// <summary>
        /// With first set, shows item 0 and relies on the caller having reset adviceIndex.
        /// Otherwise it steps the index by one in the given direction.
        /// </summary>
        private void ShowAdvice(bool first, bool forward)
        {
            adviceLabel.Show();

            List<string> advice = currentAdvice;

            // No advice: both arrows hide and the label is blanked.
            if (currentAdvice.Count == 0)
            {
                previousButton.Hide();
                nextButton.Hide();
                adviceLabel.Text = "";
            }
            else if (first)
            {
                adviceLabel.Text = advice[0];
            }
            else if (forward)
            {
                adviceIndex++;
                adviceLabel.Text = advice[adviceIndex];
            }
            else if (!forward)
            {
                adviceIndex--;
                adviceLabel.Text = advice[adviceIndex];
            }

            // Arrow visibility keeps the index in range: nothing else guards advice[adviceIndex].
            // For example, with 3 items, index 0 shows only next, and index 2 shows only previous.
            nextButton.Visible = adviceIndex < advice.Count - 1;
            previousButton.Visible = adviceIndex > 0;
        }

        private void OnPreviousClick(object sender, EventArgs e)
        {
            ShowAdvice(false, false);
        }

        private void OnNextClick(object sender, EventArgs e)
        {
            ShowAdvice(false, true);
        }

        private void OnArrowMouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void OnArrowMouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void OnTablePaint(object sender, PaintEventArgs e)
        {
        }

        internal void SetDetails(string title, string subtitle, string description, Image image, string value, string range, string hint)
        {
        }

        private void OnExtraButtonClick(object sender, EventArgs e)
        {
        }

        private void OnMiddleButtonClick(object sender, EventArgs e)
        {
        }

        private void OnGridButtonClick(object sender, EventArgs e)
        {
            certificateControl.ShowGridDialog();
        }

        private void OnSubmitClick(object sender, EventArgs e)
        {
            certificateControl.ValidateAndSubmit();
        }

        private void OnStatsClick(object sender, EventArgs e)
        {
            certificateControl.RefreshStats();
        }

        private void OnCertificateLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Unlike the side button, this only changes the z-order and does not call Show.
            certificateControl.BringToFront();
        }

        internal void SetThumbnail(Bitmap thumbnail, double score)
        {
        }

        private void OnSettingsClick(object sender, EventArgs e)
        {
            certificateControl.EditSettings(sender, e);
        }

        /// <summary>
        /// components owns the ToolTip, so disposing it releases the tips as well.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree. The gauges, labels and arrows are children of tablePicture, so
        /// their locations and the hit regions share its coordinates.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ResultsPanel));
            mainPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            certificateLink = new LinkLabel();
            headerPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            settingsButton = new Widgets.HoverButton();
            statsButton = new DevComponents.DotNetBar.PanelEx();
            middleButton = new DevComponents.DotNetBar.PanelEx();
            gridButton = new DevComponents.DotNetBar.PanelEx();
            submitButton = new Widgets.HoverButton();
            descriptionLabel = new Label();
            extraButton = new DevComponents.DotNetBar.PanelEx();
            sideButton = new Widgets.HoverButton();
            tablePicture = new PictureBox();
            bottomRightGauge = new PictureBox();
            rightGauge = new PictureBox();
            topRightGauge = new PictureBox();
            topLeftGauge = new PictureBox();
            bottomLeftGauge = new PictureBox();
            leftGauge = new PictureBox();
            categoryLabel = new Label();
            previousButton = new PictureBox();
            nextButton = new PictureBox();
            adviceLabel = new Label();
            captionLabel = new Label();
            certificateControl = new App.Shared.CertificateControl();
            hiddenIcon1 = new PictureBox();
            hiddenIcon2 = new PictureBox();
            hiddenIcon3 = new PictureBox();
            hiddenIcon4 = new PictureBox();
            toolTip = new ToolTip(components);
            mainPanel.SuspendLayout();
            headerPanel.SuspendLayout();
            ((ISupportInitialize)(tablePicture)).BeginInit();
            tablePicture.SuspendLayout();
            ((ISupportInitialize)(bottomRightGauge)).BeginInit();
            ((ISupportInitialize)(rightGauge)).BeginInit();
            ((ISupportInitialize)(topRightGauge)).BeginInit();
            ((ISupportInitialize)(topLeftGauge)).BeginInit();
            ((ISupportInitialize)(bottomLeftGauge)).BeginInit();
            ((ISupportInitialize)(leftGauge)).BeginInit();
            ((ISupportInitialize)(previousButton)).BeginInit();
            ((ISupportInitialize)(nextButton)).BeginInit();
            ((ISupportInitialize)(hiddenIcon1)).BeginInit();
            ((ISupportInitialize)(hiddenIcon2)).BeginInit();
            ((ISupportInitialize)(hiddenIcon3)).BeginInit();
            ((ISupportInitialize)(hiddenIcon4)).BeginInit();
            SuspendLayout();
            // 
            // mainPanel
            // 
            mainPanel.BackColor = Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(201)))));
            mainPanel.Controls.Add(certificateLink);
            mainPanel.Controls.Add(headerPanel);
            mainPanel.Controls.Add(extraButton);
            mainPanel.Controls.Add(sideButton);
            mainPanel.Controls.Add(tablePicture);
            mainPanel.Controls.Add(certificateControl);
            mainPanel.Dock = DockStyle.Fill;
            mainPanel.Location = new Point(0, 0);
            mainPanel.Name = StringTable.StringTable.Get(413776);
            mainPanel.Size = new Size(933, 663);
            mainPanel.Style.BackColor = Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(201)))));
            mainPanel.Style.BackColor2 = Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(201)))));
            mainPanel.Style.BackColorGradientAngle = 90;
            mainPanel.Style.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Radial;
            mainPanel.Style.BorderBottomWidth = 1;
            mainPanel.Style.BorderColor = Color.Gray;
            mainPanel.Style.BorderLeftWidth = 1;
            mainPanel.Style.BorderRightWidth = 1;
            mainPanel.Style.BorderTopWidth = 1;
            mainPanel.Style.Class = "";
            mainPanel.Style.CornerDiameter = 4;
            mainPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            mainPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            mainPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            mainPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            mainPanel.StyleMouseDown.Class = "";
            mainPanel.StyleMouseOver.Class = "";
            mainPanel.TabIndex = 25;
            // 
            // certificateLink
            // 
            certificateLink.ActiveLinkColor = Color.Black;
            certificateLink.AutoSize = true;
            certificateLink.BackColor = Color.DarkRed;
            certificateLink.BorderStyle = BorderStyle.FixedSingle;
            certificateLink.Font = new Font(StringTable.StringTable.Get(413798), 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            certificateLink.ForeColor = Color.White;
            certificateLink.LinkBehavior = LinkBehavior.NeverUnderline;
            certificateLink.LinkColor = Color.White;
            certificateLink.Location = new Point(19, 121);
            certificateLink.Name = StringTable.StringTable.Get(413842);
            certificateLink.Size = new Size(158, 15);
            certificateLink.TabIndex = 68;
            certificateLink.TabStop = true;
            certificateLink.Text = StringTable.StringTable.Get(413874);
            certificateLink.LinkClicked += OnCertificateLinkClicked;
            // 
            // headerPanel
            // 
            headerPanel.CanvasColor = SystemColors.Control;
            headerPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            headerPanel.Controls.Add(settingsButton);
            headerPanel.Controls.Add(statsButton);
            headerPanel.Controls.Add(middleButton);
            headerPanel.Controls.Add(gridButton);
            headerPanel.Controls.Add(submitButton);
            headerPanel.Controls.Add(descriptionLabel);
            headerPanel.Font = new Font(StringTable.StringTable.Get(413924), 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            headerPanel.Location = new Point(18, 113);
            headerPanel.Name = StringTable.StringTable.Get(413968);
            headerPanel.Size = new Size(895, 111);
            headerPanel.Style.BackColor = Color.White;
            headerPanel.Style.BackColor2 = Color.Gainsboro;
            headerPanel.Style.BackColorGradientAngle = 90;
            headerPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            headerPanel.Style.BorderBottomWidth = 1;
            headerPanel.Style.BorderColor = Color.Black;
            headerPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            headerPanel.Style.BorderLeftWidth = 1;
            headerPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            headerPanel.Style.BorderRightWidth = 1;
            headerPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            headerPanel.Style.BorderTopWidth = 1;
            headerPanel.Style.Class = "";
            headerPanel.Style.CornerDiameter = 3;
            headerPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            headerPanel.Style.Font = new Font(StringTable.StringTable.Get(413990), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headerPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            headerPanel.Style.TextColor = Color.Black;
            headerPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            headerPanel.StyleMouseDown.Class = "";
            headerPanel.StyleMouseOver.Class = "";
            headerPanel.TabIndex = 67;
            headerPanel.Text = StringTable.StringTable.Get(414034);
            // 
            // settingsButton
            // 
            settingsButton.Anchor = AnchorStyles.Top;
            settingsButton.BackgroundImage = ElbeNex.Properties.Resources.LoadBitmap106();
            settingsButton.Font = new Font(StringTable.StringTable.Get(414074), 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            settingsButton.Image = ElbeNex.Properties.Resources.LoadBitmap106();
            settingsButton.Location = new Point(288, 58);
            settingsButton.Name = StringTable.StringTable.Get(414118);
            settingsButton.IsActivated = false;
            settingsButton.Size = new Size(32, 28);
            settingsButton.TabIndex = 13;
            settingsButton.UseVisualStyleBackColor = true;
            settingsButton.Click += OnSettingsClick;
            // 
            // statsButton
            // 
            statsButton.CanvasColor = SystemColors.Control;
            statsButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            statsButton.Location = new Point(9, 58);
            statsButton.Name = StringTable.StringTable.Get(414166);
            statsButton.Size = new Size(148, 28);
            statsButton.Style.Alignment = StringAlignment.Center;
            statsButton.Style.BackColor1.Color = Color.DarkRed;
            statsButton.Style.BackColor2.Color = Color.Red;
            statsButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            statsButton.Style.BorderColor.Color = Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(146)))), ((int)(((byte)(118)))));
            statsButton.Style.Font = new Font(StringTable.StringTable.Get(414186), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            statsButton.Style.ForeColor.Color = Color.White;
            statsButton.Style.GradientAngle = 90;
            statsButton.StyleMouseOver.Alignment = StringAlignment.Center;
            statsButton.StyleMouseOver.BackColor1.Color = Color.Red;
            statsButton.StyleMouseOver.BackColor2.Color = Color.Red;
            statsButton.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            statsButton.StyleMouseOver.BorderColor.Color = Color.DarkRed;
            statsButton.StyleMouseOver.ForeColor.Color = Color.WhiteSmoke;
            statsButton.TabIndex = 12;
            statsButton.Text = StringTable.StringTable.Get(414230);
            statsButton.Click += OnStatsClick;
            // 
            // middleButton
            // 
            middleButton.Anchor = AnchorStyles.Top;
            middleButton.CanvasColor = SystemColors.Control;
            middleButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            middleButton.Location = new Point(326, 58);
            middleButton.Name = StringTable.StringTable.Get(414254);
            middleButton.Size = new Size(230, 28);
            middleButton.Style.Alignment = StringAlignment.Center;
            middleButton.Style.BackColor1.Color = Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(162)))));
            middleButton.Style.BackColor2.Color = Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(241)))), ((int)(((byte)(235)))));
            middleButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            middleButton.Style.BorderColor.Color = Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(146)))), ((int)(((byte)(118)))));
            middleButton.Style.Font = new Font(StringTable.StringTable.Get(414284), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            middleButton.Style.ForeColor.Color = Color.Black;
            middleButton.Style.GradientAngle = 90;
            middleButton.StyleMouseOver.Alignment = StringAlignment.Center;
            middleButton.StyleMouseOver.BackColor1.Color = Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            middleButton.StyleMouseOver.BackColor2.Color = Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            middleButton.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            middleButton.StyleMouseOver.BorderColor.Color = Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            middleButton.TabIndex = 9;
            middleButton.Click += OnMiddleButtonClick;
            // 
            // gridButton
            // 
            gridButton.Anchor = AnchorStyles.Top;
            gridButton.CanvasColor = SystemColors.Control;
            gridButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            gridButton.Location = new Point(722, 58);
            gridButton.Name = StringTable.StringTable.Get(414328);
            gridButton.Size = new Size(148, 28);
            gridButton.Style.Alignment = StringAlignment.Center;
            gridButton.Style.BackColor1.Color = Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(162)))));
            gridButton.Style.BackColor2.Color = Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(241)))), ((int)(((byte)(235)))));
            gridButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            gridButton.Style.BorderColor.Color = Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(146)))), ((int)(((byte)(118)))));
            gridButton.Style.Font = new Font(StringTable.StringTable.Get(414358), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridButton.Style.ForeColor.Color = Color.Black;
            gridButton.Style.GradientAngle = 90;
            gridButton.StyleMouseOver.Alignment = StringAlignment.Center;
            gridButton.StyleMouseOver.BackColor1.Color = Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            gridButton.StyleMouseOver.BackColor2.Color = Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            gridButton.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            gridButton.StyleMouseOver.BorderColor.Color = Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            gridButton.TabIndex = 7;
            gridButton.Text = StringTable.StringTable.Get(414402);
            gridButton.Click += OnGridButtonClick;
            // 
            // submitButton
            // 
            submitButton.Anchor = AnchorStyles.Top;
            submitButton.BackgroundImage = ElbeNex.Properties.Resources.LoadBitmap038();
            submitButton.Font = new Font(StringTable.StringTable.Get(414430), 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            submitButton.Image = ElbeNex.Properties.Resources.LoadBitmap106();
            submitButton.Location = new Point(562, 58);
            submitButton.Name = StringTable.StringTable.Get(414474);
            submitButton.IsActivated = false;
            submitButton.Size = new Size(32, 28);
            submitButton.TabIndex = 4;
            submitButton.UseVisualStyleBackColor = true;
            submitButton.Click += OnSubmitClick;
            // 
            // descriptionLabel
            // 
            descriptionLabel.BackColor = Color.Transparent;
            descriptionLabel.Font = new Font(StringTable.StringTable.Get(414494), 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            descriptionLabel.ForeColor = Color.FromArgb(152, 0, 0);
            descriptionLabel.Location = new Point(7, 8);
            descriptionLabel.Name = StringTable.StringTable.Get(414538);
            descriptionLabel.Size = new Size(864, 48);
            descriptionLabel.TabIndex = 0;
            descriptionLabel.Text = resources.GetString(StringTable.StringTable.Get(414558));
            descriptionLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // extraButton
            // 
            extraButton.Anchor = (AnchorStyles.Right);
            extraButton.CanvasColor = SystemColors.Control;
            extraButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            extraButton.Location = new Point(777, 629);
            extraButton.Name = StringTable.StringTable.Get(414588);
            extraButton.Size = new Size(112, 31);
            extraButton.Style.Alignment = StringAlignment.Center;
            extraButton.Style.BackColor1.Color = Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(162)))));
            extraButton.Style.BackColor2.Color = Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(241)))), ((int)(((byte)(235)))));
            extraButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            extraButton.Style.BorderColor.Color = Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(146)))), ((int)(((byte)(118)))));
            extraButton.Style.Font = new Font(StringTable.StringTable.Get(414610), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            extraButton.Style.ForeColor.Color = Color.Black;
            extraButton.Style.GradientAngle = 90;
            extraButton.StyleMouseOver.Alignment = StringAlignment.Center;
            extraButton.StyleMouseOver.BackColor1.Color = Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            extraButton.StyleMouseOver.BackColor2.Color = Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            extraButton.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            extraButton.StyleMouseOver.BorderColor.Color = Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            extraButton.TabIndex = 56;
            extraButton.Text = StringTable.StringTable.Get(414654);
            extraButton.Visible = false;
            extraButton.Click += OnExtraButtonClick;
            // 
            // sideButton
            // 
            sideButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            sideButton.Font = new Font(StringTable.StringTable.Get(414682), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            sideButton.Location = new Point(895, 526);
            sideButton.Name = StringTable.StringTable.Get(414696);
            sideButton.IsActivated = false;
            sideButton.Size = new Size(20, 137);
            sideButton.TabIndex = 27;
            sideButton.Text = StringTable.StringTable.Get(414716);
            sideButton.UseVisualStyleBackColor = true;
            sideButton.Visible = false;
            sideButton.Click += OnSideButtonClick;
            // 
            // tablePicture
            // 
            tablePicture.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            tablePicture.BackColor = Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(201)))));
            tablePicture.Controls.Add(bottomRightGauge);
            tablePicture.Controls.Add(rightGauge);
            tablePicture.Controls.Add(topRightGauge);
            tablePicture.Controls.Add(topLeftGauge);
            tablePicture.Controls.Add(bottomLeftGauge);
            tablePicture.Controls.Add(leftGauge);
            tablePicture.Controls.Add(categoryLabel);
            tablePicture.Controls.Add(previousButton);
            tablePicture.Controls.Add(nextButton);
            tablePicture.Controls.Add(adviceLabel);
            tablePicture.Controls.Add(captionLabel);
            tablePicture.Image = ElbeNex.Properties.Resources.LoadBitmap098();
            tablePicture.Location = new Point(0, 182);
            tablePicture.Name = StringTable.StringTable.Get(414736);
            tablePicture.Size = new Size(933, 600);
            tablePicture.TabIndex = 20;
            tablePicture.TabStop = false;
            tablePicture.MouseMove += OnTableMouseMove;
            tablePicture.MouseClick += OnTableMouseClick;
            tablePicture.Paint += OnTablePaint;
            // 
            // bottomRightGauge
            // 
            bottomRightGauge.BackColor = Color.Transparent;
            bottomRightGauge.Image = (Image)resources.GetObject(StringTable.StringTable.Get(414766));
            bottomRightGauge.Location = new Point(598, 440);
            bottomRightGauge.Name = StringTable.StringTable.Get(414800);
            bottomRightGauge.Size = new Size(47, 34);
            bottomRightGauge.SizeMode = PictureBoxSizeMode.StretchImage;
            bottomRightGauge.TabIndex = 72;
            bottomRightGauge.TabStop = false;
            bottomRightGauge.Visible = false;
            // 
            // rightGauge
            // 
            rightGauge.BackColor = Color.Transparent;
            rightGauge.Image = (Image)resources.GetObject(StringTable.StringTable.Get(414822));
            rightGauge.Location = new Point(810, 333);
            rightGauge.Name = StringTable.StringTable.Get(414856);
            rightGauge.Size = new Size(47, 34);
            rightGauge.SizeMode = PictureBoxSizeMode.StretchImage;
            rightGauge.TabIndex = 71;
            rightGauge.TabStop = false;
            rightGauge.Visible = false;
            // 
            // topRightGauge
            // 
            topRightGauge.BackColor = Color.Transparent;
            topRightGauge.Image = (Image)resources.GetObject(StringTable.StringTable.Get(414878));
            topRightGauge.Location = new Point(786, 98);
            topRightGauge.Name = StringTable.StringTable.Get(414912);
            topRightGauge.Size = new Size(47, 34);
            topRightGauge.SizeMode = PictureBoxSizeMode.StretchImage;
            topRightGauge.TabIndex = 70;
            topRightGauge.TabStop = false;
            topRightGauge.Visible = false;
            // 
            // topLeftGauge
            // 
            topLeftGauge.BackColor = Color.Transparent;
            topLeftGauge.Image = (Image)resources.GetObject(StringTable.StringTable.Get(414934));
            topLeftGauge.Location = new Point(85, 98);
            topLeftGauge.Name = StringTable.StringTable.Get(414970);
            topLeftGauge.Size = new Size(47, 34);
            topLeftGauge.SizeMode = PictureBoxSizeMode.StretchImage;
            topLeftGauge.TabIndex = 69;
            topLeftGauge.TabStop = false;
            topLeftGauge.Visible = false;
            // 
            // bottomLeftGauge
            // 
            bottomLeftGauge.BackColor = Color.Transparent;
            bottomLeftGauge.Image = (Image)resources.GetObject(StringTable.StringTable.Get(414994));
            bottomLeftGauge.Location = new Point(271, 440);
            bottomLeftGauge.Name = StringTable.StringTable.Get(415028);
            bottomLeftGauge.Size = new Size(47, 34);
            bottomLeftGauge.SizeMode = PictureBoxSizeMode.StretchImage;
            bottomLeftGauge.TabIndex = 68;
            bottomLeftGauge.TabStop = false;
            bottomLeftGauge.Visible = false;
            // 
            // leftGauge
            // 
            leftGauge.BackColor = Color.Transparent;
            leftGauge.Image = (Image)resources.GetObject(StringTable.StringTable.Get(415050));
            leftGauge.Location = new Point(59, 333);
            leftGauge.Name = StringTable.StringTable.Get(415084);
            leftGauge.Size = new Size(47, 34);
            leftGauge.SizeMode = PictureBoxSizeMode.StretchImage;
            leftGauge.TabIndex = 67;
            leftGauge.TabStop = false;
            leftGauge.Visible = false;
            // 
            // categoryLabel
            // 
            categoryLabel.BackColor = Color.Transparent;
            categoryLabel.Font = new Font(StringTable.StringTable.Get(415106), 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            categoryLabel.ForeColor = Color.White;
            categoryLabel.Location = new Point(369, 104);
            categoryLabel.Name = StringTable.StringTable.Get(415150);
            categoryLabel.Size = new Size(180, 28);
            categoryLabel.TabIndex = 21;
            categoryLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // previousButton
            // 
            previousButton.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            previousButton.BackColor = Color.Transparent;
            previousButton.Image = ElbeNex.Properties.Resources.LoadBitmap071();
            previousButton.Location = new Point(372, 322);
            previousButton.Name = StringTable.StringTable.Get(415174);
            previousButton.Size = new Size(25, 25);
            previousButton.SizeMode = PictureBoxSizeMode.AutoSize;
            previousButton.TabIndex = 5;
            previousButton.TabStop = false;
            previousButton.Visible = false;
            previousButton.Click += OnPreviousClick;
            previousButton.MouseEnter += OnArrowMouseEnter;
            previousButton.MouseLeave += OnArrowMouseLeave;
            // 
            // nextButton
            // 
            nextButton.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            nextButton.BackColor = Color.Transparent;
            nextButton.Image = ElbeNex.Properties.Resources.LoadBitmap089();
            nextButton.Location = new Point(527, 322);
            nextButton.Name = StringTable.StringTable.Get(415214);
            nextButton.Size = new Size(25, 25);
            nextButton.SizeMode = PictureBoxSizeMode.AutoSize;
            nextButton.TabIndex = 22;
            nextButton.TabStop = false;
            nextButton.Visible = false;
            nextButton.Click += OnNextClick;
            nextButton.MouseEnter += OnArrowMouseEnter;
            nextButton.MouseLeave += OnArrowMouseLeave;
            // 
            // adviceLabel
            // 
            adviceLabel.BackColor = Color.Transparent;
            adviceLabel.Font = new Font(StringTable.StringTable.Get(415256), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            adviceLabel.ForeColor = Color.White;
            adviceLabel.Location = new Point(281, 152);
            adviceLabel.Name = StringTable.StringTable.Get(415300);
            adviceLabel.Size = new Size(359, 126);
            adviceLabel.TabIndex = 22;
            adviceLabel.TextAlign = ContentAlignment.MiddleLeft;
            adviceLabel.Visible = false;
            // 
            // captionLabel
            // 
            captionLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            captionLabel.BackColor = Color.Transparent;
            captionLabel.Font = new Font(StringTable.StringTable.Get(415332), 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            captionLabel.ForeColor = Color.White;
            captionLabel.Location = new Point(372, 321);
            captionLabel.Name = StringTable.StringTable.Get(415376);
            captionLabel.Size = new Size(180, 26);
            captionLabel.TabIndex = 22;
            captionLabel.Text = StringTable.StringTable.Get(415418);
            captionLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // certificateControl
            // 
            certificateControl.Dock = DockStyle.Fill;
            certificateControl.Location = new Point(0, 0);
            certificateControl.Name = StringTable.StringTable.Get(415434);
            certificateControl.Size = new Size(933, 663);
            certificateControl.TabIndex = 23;
            // 
            // hiddenIcon1
            // 
            hiddenIcon1.Image = ElbeNex.Properties.Resources.LoadBitmap011();
            hiddenIcon1.Location = new Point(0, 0);
            hiddenIcon1.Name = StringTable.StringTable.Get(415470);
            hiddenIcon1.Size = new Size(25, 19);
            hiddenIcon1.TabIndex = 24;
            hiddenIcon1.TabStop = false;
            hiddenIcon1.Visible = false;
            // 
            // hiddenIcon2
            // 
            hiddenIcon2.Image = ElbeNex.Properties.Resources.LoadBitmap007();
            hiddenIcon2.Location = new Point(2, 0);
            hiddenIcon2.Name = StringTable.StringTable.Get(415486);
            hiddenIcon2.Size = new Size(25, 19);
            hiddenIcon2.TabIndex = 19;
            hiddenIcon2.TabStop = false;
            hiddenIcon2.Visible = false;
            // 
            // hiddenIcon3
            // 
            hiddenIcon3.BackColor = Color.Transparent;
            hiddenIcon3.Image = (Image)resources.GetObject(StringTable.StringTable.Get(415502));
            hiddenIcon3.InitialImage = (Image)resources.GetObject(StringTable.StringTable.Get(415542));
            hiddenIcon3.Location = new Point(8, 6);
            hiddenIcon3.Name = StringTable.StringTable.Get(415596);
            hiddenIcon3.Size = new Size(11, 13);
            hiddenIcon3.TabIndex = 23;
            hiddenIcon3.TabStop = false;
            hiddenIcon3.Visible = false;
            // 
            // hiddenIcon4
            // 
            hiddenIcon4.BackColor = Color.Transparent;
            hiddenIcon4.Image = (Image)resources.GetObject(StringTable.StringTable.Get(415624));
            hiddenIcon4.InitialImage = (Image)resources.GetObject(StringTable.StringTable.Get(415654));
            hiddenIcon4.Location = new Point(3, 3);
            hiddenIcon4.Name = StringTable.StringTable.Get(415698);
            hiddenIcon4.Size = new Size(16, 19);
            hiddenIcon4.TabIndex = 22;
            hiddenIcon4.TabStop = false;
            hiddenIcon4.Visible = false;
            // 
            // ResultsPanel
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(201)))));
            Controls.Add(mainPanel);
            Controls.Add(hiddenIcon1);
            Controls.Add(hiddenIcon2);
            Controls.Add(hiddenIcon3);
            Controls.Add(hiddenIcon4);
            Name = StringTable.StringTable.Get(415716);
            Size = new Size(933, 663);
            mainPanel.ResumeLayout(false);
            mainPanel.PerformLayout();
            headerPanel.ResumeLayout(false);
            ((ISupportInitialize)(tablePicture)).EndInit();
            tablePicture.ResumeLayout(false);
            tablePicture.PerformLayout();
            ((ISupportInitialize)(bottomRightGauge)).EndInit();
            ((ISupportInitialize)(rightGauge)).EndInit();
            ((ISupportInitialize)(topRightGauge)).EndInit();
            ((ISupportInitialize)(topLeftGauge)).EndInit();
            ((ISupportInitialize)(bottomLeftGauge)).EndInit();
            ((ISupportInitialize)(leftGauge)).EndInit();
            ((ISupportInitialize)(previousButton)).EndInit();
            ((ISupportInitialize)(nextButton)).EndInit();
            ((ISupportInitialize)(hiddenIcon1)).EndInit();
            ((ISupportInitialize)(hiddenIcon2)).EndInit();
            ((ISupportInitialize)(hiddenIcon3)).EndInit();
            ((ISupportInitialize)(hiddenIcon4)).EndInit();
            ResumeLayout(false);
        }
    }
}
