/*
 * Renders one statistic as a row: a name, a letter-grade image, a horizontal bar holding the
 * current value, the optimal range labels above it, and dotted range markers with hover tooltips
 * below it. A row is built either from a leak alone or from a ConfigSection, and the ConfigDriven
 * flag set by the constructor decides which path RefreshLabels and the painting take. The shared
 * field fullRange is the statistic value that maps to the bar's full width.
 * RefreshOptimalRangeLabels, DrawRange and Zoom all read or change it, so the label positions, the
 * leak drop and the markers stay on one scale. Zoom changes fullRange, clears the marker list and
 * repaints, and DrawRange rebuilds that list for the mouse hit test.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Diagnostics;
using CalleDor._5.ViewModel;
using System.Linq;
using Microsoft.Practices.Unity;
using CalleDor._5.Step_1.Simple;
using CalleDor._;
using CalleDor._5.Step_1;
using Glass;
using ZedGraph;
using Label = System.Windows.Forms.Label;
using DevComponents.DotNetBar.Controls;

namespace CalleDor._5
{
    internal partial class UCStatLeakStep1 : UserControl
    {
        /// <summary>
        /// Source of the stat name, current value, optimal bounds and range lists; read only when
        /// ConfigDriven is true.
        /// </summary>
        public ConfigSection ConfigSection;
        public Step1SimpleViewLeak Leak;
        /// <summary>
        /// Set by either constructor when the global registration is off and the step is above 5 or
        /// the leak itself is unregistered; it makes RefreshLabels hide the bar, range panels and
        /// zoom buttons.
        /// </summary>
        public bool NotRegistered = false;
        /// <summary>
        /// Drop image built in code and parented inside pbValue, so its Location is relative to the
        /// bar and not to this control.
        /// </summary>
        private PictureBox pbLeak;
        private Label lbLeakValue;
        /// <summary>
        /// True only when built with the ConfigSection constructor; it selects the config path in
        /// RefreshLabels, RefreshOptimalRangeLabels and the paint handlers.
        /// </summary>
        private bool ConfigDriven;

        #region mouse event
        /// <summary>
        /// Background colours that ChangeMouseOverState switches between while the row is not
        /// selected.
        /// </summary>
        private Color mouseOverColor = Color.FromArgb(241, 241, 241);
        private Color mouseSelectedColor = Color.FromArgb(222, 222, 222);
        private Color mouseLeaveColor = Color.FromArgb(253, 254, 255);        
        /// <summary>
        /// When true, ChangeMouseOverState leaves the background unchanged.
        /// </summary>
        private bool _selected = false;
        #endregion

        internal delegate void FindCoachDelegate();

        /// <summary>
        /// Raised with no arguments when the coach icon is clicked; nothing happens if no handler
        /// is attached.
        /// </summary>
        internal event FindCoachDelegate FindCoach;

       /// <summary>
       /// Statistic value drawn at the bar's right end; every x position is v * pbValue.Width /
       /// fullRange. It starts at 100, is narrowed to 10, 20 or 30 by RefreshOptimalRangeLabels,
       /// and moves in steps of 10 between 10 and 100 through Zoom.
       /// </summary>
       int fullRange = 100;
       /// <summary>
       /// Dot positions recorded by DrawRange during painting, searched by
       /// pnlOptimalRanges_MouseMove to choose a tooltip; Zoom replaces it so stale positions are
       /// not hit.
       /// </summary>
       List<IdealRangeMarker> currentIdealRanges = new List<IdealRangeMarker>();
        bool savedIdealRanges = false;
        /// <summary>
        /// Marker whose tooltip is showing, kept so moving inside the same dot does not show the
        /// tooltip again.
        /// </summary>
        IdealRangeMarker markerUnderMouse = null;

        #region Constructors

        /// <summary>
        /// Builds a row from a leak alone, leaving ConfigDriven false, so RefreshLabels takes the
        /// name from the Leak field and the bar and top range panel stay hidden.
        /// </summary>
        public UCStatLeakStep1(Step1SimpleViewLeak _leak)
        {
            InitializeComponent();

            // Names over 50 characters get a 7pt bold font in place of the designer's 8.25pt, so
            // they fit the fixed 115 by 56 label.
            if (_leak.LeakName.Length > 50)
            {
                lbStatName.Font = new Font("Microsoft Sans Serif", 7F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0))); 
            }
            // The drop and its value label are made here and added to pbValue below; the label
            // sits inside the drop, and the drop and lbValue move with the bar.
            lbLeakValue = new Label();
            pbLeak = new PictureBox();
            lbLeakValue.Font = new Font("Microsoft Sans Serif", 6.5F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbLeakValue.Location = new System.Drawing.Point(0, 8);
            lbLeakValue.Name = "lbLeakValue";
            lbLeakValue.Size = new System.Drawing.Size(27, 15);
            lbLeakValue.TabIndex = 50;
            lbLeakValue.Text = "15";
            lbLeakValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            toolTip1.SetToolTip(lbLeakValue, "15");
            lbLeakValue.Visible = true;
            pbLeak.BackColor = System.Drawing.Color.Transparent;
            pbLeak.Controls.Add(this.lbLeakValue);
            pbLeak.Image = global::CalleDor._5.Properties.Resources.water1_drop_small;
            pbLeak.Location = new System.Drawing.Point(34, 0);
            pbLeak.Name = "pbLeak";
            pbLeak.Size = new System.Drawing.Size(28, 23);
            pbLeak.SizeMode = PictureBoxSizeMode.StretchImage;
            pbLeak.TabIndex = 49;
            pbLeak.TabStop = false;
            pbLeak.Visible = false;   
            lbValue.AutoSize = true;
            lbValue.BackColor = System.Drawing.Color.Transparent;
            lbValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbValue.Location = new System.Drawing.Point(0, 5);
            lbValue.Name = "lbValue";
            lbValue.Size = new System.Drawing.Size(21, 13);
            lbValue.TabIndex = 50;
            lbValue.Text = "15";
            lbValue.Visible = false;
            this.pbValue.Controls.Add(this.lbValue);
            this.pbValue.Controls.Add(this.pbLeak);
            this.DoubleBuffered = true; 
                        
            // The step label uses the leak's own step number; the other constructor takes it as a
            // separate argument.
            lbStep.Text = "Step " + _leak.StepNo.ToString();
            ConfigDriven = false;
            this.pnlOptRanges.Visible = false;
            this.pnlOptRanges.Hide();
            this.pbValue.Visible = false;

            if (!GlobalClass.Registered && (_leak.StepNo > 5 || !_leak.Registered))
            {
                NotRegistered = true;
            }
            // Click handlers are attached recursively only to the controls present now; controls
            // added to the tree later get none.
            foreach (Control c in this.Controls)
            {                
                this.AddMouseEvents(c);
            }
        }
        /// <summary>
        /// Attaches Controls_MouseClick to c and, depth first, to every descendant, so a click
        /// anywhere in the row reaches the same handler.
        /// </summary>
        public void AddMouseEvents(Control c)
        {
            c.MouseClick += new MouseEventHandler(Controls_MouseClick);                
            foreach (Control ctl in c.Controls)
            {
                AddMouseEvents(ctl);
            }
        }
        /// <summary>
        /// Builds a config-driven row: ConfigDriven is set, the ConfigSection is stored, and
        /// lbValue forwards its click and enter to the row. The label shows stepNo, while
        /// registration is still judged from _leak.StepNo.
        /// </summary>
        public UCStatLeakStep1(ConfigSection configSection, int stepNo, Step1SimpleViewLeak _leak)
        {
            InitializeComponent();
            
            lbLeakValue = new Label();
            pbLeak = new PictureBox();
            lbLeakValue.Font = new Font("Microsoft Sans Serif", 6.5F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbLeakValue.Location = new System.Drawing.Point(0, 8);
            lbLeakValue.Name = "lbLeakValue";
            lbLeakValue.Size = new System.Drawing.Size(27, 15);
            lbLeakValue.TabIndex = 50;
            lbLeakValue.Text = "15";
            lbLeakValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            toolTip1.SetToolTip(lbLeakValue, "15");
            lbLeakValue.Visible = true;
            pbLeak.BackColor = System.Drawing.Color.Transparent;
            pbLeak.Controls.Add(this.lbLeakValue);
            pbLeak.Image = global::CalleDor._5.Properties.Resources.water1_drop_small;
            pbLeak.Location = new System.Drawing.Point(34, 0);
            pbLeak.Name = "pbLeak";
            pbLeak.Size = new System.Drawing.Size(28, 23);
            pbLeak.SizeMode = PictureBoxSizeMode.StretchImage;
            pbLeak.TabIndex = 49;
            pbLeak.TabStop = false;
            pbLeak.Visible = false;

            lbValue.AutoSize = true;
            lbValue.BackColor = System.Drawing.Color.Transparent;
            lbValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbValue.Location = new System.Drawing.Point(0, 5);
            lbValue.Name = "lbValue";
            lbValue.Size = new System.Drawing.Size(21, 13);
            lbValue.TabIndex = 50;
            lbValue.Text = "15";
            lbValue.Visible = false;
            this.pbValue.Controls.Add(this.lbValue);
            this.pbValue.Controls.Add(this.pbLeak);
            this.DoubleBuffered = true;            
            // Wired before the control tree is walked below, so lbValue ends up with both the
            // forwarding handlers and the shared click handler.
            this.SetEvents();
            this.ConfigSection = configSection;
            this.ConfigDriven = true;
            this.lbStep.Text = "Step " + stepNo.ToString();

            if (!GlobalClass.Registered && (_leak.StepNo > 5 || !_leak.Registered))
            {
                NotRegistered = true;
            }
            foreach (Control c in this.Controls)
            {
                this.AddMouseEvents(c);
            }
        }
        #endregion

        /// <summary>
        /// Any click in the row hides the leak status panel of the single UCStep1New instance,
        /// reached by walking the control names panelEx7, plLeakData and pnlLeakStatus.
        /// </summary>
        private void Controls_MouseClick(object sender, MouseEventArgs e)
        {
            if (UCStep1New.Instance.Controls["panelEx7"].Controls["plLeakData"].Controls["pnlLeakStatus"].Visible) 
                UCStep1New.Instance.Controls["panelEx7"].Controls["plLeakData"].Controls["pnlLeakStatus"].Visible = false;            
        }
    
        #region Events

        /// <summary>
        /// Routes lbValue's clicks and mouse enters to this control's own MouseClick and
        /// MouseEnter, so subscribers of the row see them as row events.
        /// </summary>
        private void SetEvents()
        {
            this.lbValue.MouseClick += new MouseEventHandler(this.ctrl_MouseClick);
            this.lbValue.MouseEnter += new EventHandler(this.ctrl_MouseEnter);
        }

        private void panelEx1_MouseLeave(object sender, EventArgs e)
        {
            OnMouseLeave(e);
        }       

        private void ctrl_MouseClick(object sender, MouseEventArgs e)
        {
            OnMouseClick(e);
        }

        private void ctrl_MouseEnter(object sender, EventArgs e)
        {
            this.OnMouseEnter(e);
        }
        /// <summary>
        /// Draws one-pixel white vertical lines on the left and right sides over the control's full
        /// height.
        /// </summary>
        private void StatPreview_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            Pen p = new Pen(Brushes.White, 1);

            g.DrawLine(p, 0, 0, 0, this.Height);
            g.DrawLine(p, this.Width, 0, this.Width, this.Height);
        }
        #endregion

        public void StatSelected() 
        {
            _selected = true;
        }

        public void StatDeselected() 
        {            
            _selected = false;
        }

        /// <summary>
        /// Switches between the hover and leave background colours; the call does nothing while the
        /// row is selected, so hovering does not repaint a selected row.
        /// </summary>
        public void ChangeMouseOverState(bool over) 
        {
            if (_selected)
                return;

            this.BackColor = (over) ? this.mouseOverColor : this.mouseLeaveColor;
        }
   
        private void panelEx1_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            Pen p = new Pen(Brushes.White, 1);

            g.DrawLine(p, 0, 0, 0, this.Height);
            g.DrawLine(p, this.Width, 0, this.Width, this.Height);
        }
        /// <summary>
        /// Fills the row from its data source. For a registered config row it sets the name, lays
        /// out the range labels with full-range checking and then updates zoom button visibility.
        /// For an unregistered row it shows "LEAK" and hides the bar, both range panels and the
        /// zoom buttons. After that it sets the grade image and the position-change arrow.
        /// </summary>
        public void RefreshLabels()
        {
            Image image = null;
            if (ConfigDriven && !this.NotRegistered)
            {
                this.lbStatName.Text = this.ConfigSection.StatName;
                this.RefreshOptimalRangeLabels(true);

                // With onlyCheckVisibile true, Zoom leaves fullRange alone; the out call shows
                // pbZoomIn and the in call shows pbZoomOut, so both buttons are visible after this
                // pair, even where RefreshOptimalRangeLabels hid zoom-in.
                Zoom(false, true);
                Zoom(true, true);
            }
            else 
            {
                if (this.NotRegistered)
                {
                    this.lbStatName.Text = "LEAK";
                    this.lbLeakValue.Visible = false;
                    this.pbValue.Visible = this.pbValue.Visible = false;
                    this.pbValue.Hide();
                    this.pnlOptRanges.Visible = false;
                    this.pnlOptRanges.Hide();
                    this.pnlOptimalRanges.Visible = false;
                    this.pnlOptimalRanges.Hide();
                    this.pbZoomOut.Visible = false;
                    this.pbZoomOut.Hide();
                    this.pbZoomIn.Visible = false;
                    this.pbZoomIn.Hide();
                }
                else
                {
                    this.lbStatName.Text = Leak.LeakName;
                }
            }
            // The score comes from ConfigSection.Score for config rows and Leak.ScoreValue
            // otherwise; either is mapped to an image by GetGradeImageByScore.
            if (ConfigDriven)
            {
                image = UCStatLeakStep1.GetGradeImageByScore(ConfigSection.Score);
            }
            else 
            {
                image = UCStatLeakStep1.GetGradeImageByScore(Leak.ScoreValue);
            }

            pbScore.Image = image;

            // -1 marks an unknown position, so the arrow and difference appear only when both
            // positions are known and differ. A smaller new position is a rise: old 5, new 2 gives
            // a red up arrow and "+3", while old 2, new 5 gives a green down arrow and "-3", the
            // minus coming from the negative number's ToString.
            if (Leak.OldPosition != -1 && Leak.NewPosition != -1 && Leak.OldPosition != Leak.NewPosition)
            {
                pbDiff.Visible = lbDiff.Visible = true;

                pbDiff.Image = (Leak.NewPosition < Leak.OldPosition) ?
                              global::CalleDor._5.Properties.Resources.arrow_red_up :
                              global::CalleDor._5.Properties.Resources.arrow_green_down;

                lbDiff.ForeColor = (Leak.NewPosition < Leak.OldPosition) ? Color.Red : Color.Green;
                lbDiff.Text = ((Leak.NewPosition < Leak.OldPosition) ? "+" : "") + (Leak.OldPosition - Leak.NewPosition).ToString();
            }
        }  
        /// <summary>
        /// Rounds the score to one decimal and matches it against contiguous bands from A+ at 9.8
        /// to 10.0 down to D- at 5.1 to 5.4. Because of the rounding, a value such as 8.54 becomes
        /// 8.5 and gets the B image. Anything below 5.1 or above 10.0 falls through to the F image.
        /// </summary>
        internal static Image GetGradeImageByScore(double score) 
        {
            score = Math.Round(score, 1);

            if (score >= 9.8 && score <= 10.0)
                return global::CalleDor._5.Properties.Resources.grade_circled_a_plus_pt_res;
            else if (score >= 9.3 && score <= 9.7)
                return global::CalleDor._5.Properties.Resources.grade_circled_a_pt_res;
            else if (score >= 9.0 && score <= 9.2)
                return global::CalleDor._5.Properties.Resources.grade_circled_a_minus_pt_res;
            else if (score >= 8.6 && score <= 8.9)
                return global::CalleDor._5.Properties.Resources.grade_circled_b_plus_pt_res;
            else if (score >= 8.0 && score <= 8.5)
                return global::CalleDor._5.Properties.Resources.grade_circled_b_pt_res;
            else if (score >= 7.6 && score <= 7.9)
                return global::CalleDor._5.Properties.Resources.grade_circled_b_minus_pt_res;
            else if (score >= 7.2 && score <= 7.5)
                return global::CalleDor._5.Properties.Resources.grade_circled_c_plus_pt_res;
            else if (score >= 6.6 && score <= 7.1)
                return global::CalleDor._5.Properties.Resources.grade_circled_c_pt_res;
            else if (score >= 6.3 && score <= 6.5)
                return global::CalleDor._5.Properties.Resources.grade_circled_c_minus_pt_res;
            else if (score >= 6.0 && score <= 6.2)
                return global::CalleDor._5.Properties.Resources.grade_circled_d_plus_pt_res;
            else if (score >= 5.5 && score <= 5.9)
                return global::CalleDor._5.Properties.Resources.grade_circled_d_pt_res;
            else if (score >= 5.1 && score <= 5.4)
                return global::CalleDor._5.Properties.Resources.grade_circled_d_minus_pt_res;
            else
                return global::CalleDor._5.Properties.Resources.grade_circled_f_pt_res;                       
        }
        /// <summary>
        /// Lays out the bar's value, the min and max labels with their tick marks, and either the
        /// leak drop or the plain value label. When checkFullRange is true it first picks fullRange
        /// and the panel width from the data's size, and it may widen fullRange once and call
        /// itself with checking off.
        /// </summary>
        private void RefreshOptimalRangeLabels(bool checkFullRange)
        {
            if (ConfigDriven && !this.NotRegistered)
            {
                // Is6Max selects the first set of bounds and the range lists; otherwise the second
                // set is used throughout.
                double optLow = (this.ConfigSection.Is6Max) ? this.ConfigSection.OptLow1 : this.ConfigSection.OptLow2;
                double optHigh = (this.ConfigSection.Is6Max) ? this.ConfigSection.OptHigh1 : this.ConfigSection.OptHigh2;

                if (checkFullRange)
                {
                    // If the current value and both bounds fit under 10, the scale is 10, or 20
                    // when ConfigSection.OptHigh is between 7 and 10, so a high bound does not sit
                    // at the right edge. The 20 and 30 case below follows the same rule, and
                    // larger data keeps the existing fullRange with a 460-pixel panel and no
                    // zoom-in button.
                    if (this.ConfigSection.CurrentValue <= 10 && optLow <= 10 && optHigh <= 10)
                    {
                        this.pnlOptimalRanges.Width = 445;
                        fullRange=((this.ConfigSection.OptHigh>=7)&&(this.ConfigSection.OptHigh<=10)) ? 20 : 10;
                        pbZoomIn.Show();
                        pbZoomOut.Show();
                    }
                    else if (this.ConfigSection.CurrentValue <= 20 && optLow <= 20 && optHigh <= 20)
                    {
                        this.pnlOptimalRanges.Width = 445;
                        fullRange = ((this.ConfigSection.OptHigh >= 17) && (this.ConfigSection.OptHigh <= 20)) ? 30 : 20;
                        pbZoomIn.Show();
                        pbZoomOut.Show();
                    }
                    else
                    {
                        this.pnlOptimalRanges.Width = 460;
                        pbZoomIn.Hide();
                        pbZoomOut.Show();
                    }
                }
                else
                {
                    // Without the check only the panel width follows fullRange: 460 at the widest
                    // scale of 100, 445 for any narrower one.
                    this.pnlOptimalRanges.Width = (fullRange == 100) ? 460 : 445;
                }

                // The cast applies after scaling, so 7.9 with fullRange 10 gives 79. The labels
                // below map value v to 15 + v * pbValue.Width / fullRange pixels. With width 430,
                // fullRange 20 and optLow 5, that gives 15 + 5 * 21.5 = 122.5, and each label is
                // then centred by subtracting half its width.
                this.pbValue.Value = (int)((this.ConfigSection.CurrentValue * 100) / fullRange);

                //TOP

                double x = (15 + (optLow * ((double)this.pbValue.Width / (double)fullRange)));
                this.lbOptimalRangeMin.Text = optLow.ToString();
                // Each label is centred on x by subtracting half its width, and its tick is
                // centred the same way; Y stays as it was, so only horizontal positions change.
                double xOptimalRangeMin = x - (this.lbOptimalRangeMin.Width / 2);

                x = x - (this.sepOptimalRangeMin.Width / 2);
                this.lbOptimalRangeMin.Location = new System.Drawing.Point((int)xOptimalRangeMin,
                                                                            this.lbOptimalRangeMin.Location.Y);
                this.sepOptimalRangeMin.Location = new System.Drawing.Point((int)x, this.sepOptimalRangeMin.Location.Y);

                x = 15 + (optHigh * ((double)this.pbValue.Width / (double)fullRange));
                this.lbOptimalRangeMax.Text = optHigh.ToString();
                xOptimalRangeMin = x - (this.lbOptimalRangeMax.Width / 2);


                x = x - (this.sepOptimalRangeMax.Width / 2);
                this.lbOptimalRangeMax.Location = new System.Drawing.Point((int)xOptimalRangeMin,
                                                                            this.lbOptimalRangeMax.Location.Y);
                this.sepOptimalRangeMax.Location = new System.Drawing.Point((int)x, this.sepOptimalRangeMax.Location.Y);
                

                //BOTTOM
                if (this.ConfigSection.IsLeak)
                {
                    // Unlike the top labels, the drop has no 15-pixel offset because it is placed
                    // inside pbValue. With width 430, fullRange 20 and value 12, it goes to 12 *
                    // 21.5 - 14 = 244 in bar coordinates.
                    pbLeak.Location = new Point((int)(this.ConfigSection.CurrentValue * ((double)this.pbValue.Width / this.fullRange) - pbLeak.Width / 2), 
                                                 pbLeak.Location.Y);
                    this.lbLeakValue.Text = Math.Round(this.ConfigSection.CurrentValue,2).ToString();
                    this.pbLeak.Visible = true;
                    
                    pbLeak.Show();
                    // The tooltip text is the rounded value shown in the drop, and the title joins
                    // the stat name with " Leak".
                    this.toolTip1.SetToolTip(lbLeakValue, lbLeakValue.Text);
                    this.toolTip1.ToolTipTitle = this.ConfigSection.StatName + " Leak";
                    this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Warning;

                    // pbLeak1 is the row-level copy of the drop, placed at the bar's left plus the
                    // inner drop's offset; with the numbers above that is 229 + 244 = 473.
                    this.pbLeak1.Location = new Point(this.pbValue.Location.X + this.pbLeak.Left,
                                                 pbLeak1.Location.Y);
                    this.lbLeakValue1.Text = lbLeakValue.Text;

                    //if leak is off the pbValue , don't show it
                    if (pbLeak1.Location.X > this.pbValue.Left + this.pbValue.Width)
                        pbLeak1.Hide();
                    else
                    {
                        // Sent to the back so it lies behind the bar and the inner drop when both
                        // are shown.
                        this.pbLeak1.SendToBack();
                        pbLeak.Show();
                        pbLeak1.Show();
                    }
                            
                }
                else
                {
                    // When the value is not a leak, the plain value label takes the drop's place,
                    // centred on the value's position in bar coordinates, and the drop is hidden.
                    this.lbValue.Text = Math.Round(this.ConfigSection.CurrentValue, 2).ToString();
                    lbValue.Location = new Point((int)(this.ConfigSection.CurrentValue * ((double)this.pbValue.Width / this.fullRange)) - lbValue.Width / 2,
                        this.lbValue.Location.Y);
                    this.lbValue.Visible = true;
                    lbValue.Show();
                    this.pbLeak.Visible = false;
                    pbLeak.Hide();
                }
            
                // If the max label starts within the min label's horizontal span, it is raised one
                // pixel at a time until its bottom is above the min label's top plus 3. With both
                // 13 pixels tall and at Y 12, it stops at Y 1. Its Y is kept, so later layouts
                // start from the raised position.
                if (this.lbOptimalRangeMax.Left >= this.lbOptimalRangeMin.Left &&
                    this.lbOptimalRangeMax.Left <= this.lbOptimalRangeMin.Right)
                {                    
                    while (lbOptimalRangeMax.Bottom >= (lbOptimalRangeMin.Top + 3))
                    {
                        lbOptimalRangeMax.Location = new Point(lbOptimalRangeMax.Location.X,
                                                                lbOptimalRangeMax.Location.Y - 1);
                    }
                }

                // A max label starting beyond the 460-pixel top panel means the scale is too
                // small; fullRange grows by 10 and the layout runs once more with the check off,
                // so it widens at most once per call.
                if (checkFullRange && this.lbOptimalRangeMax.Left > this.pnlOptRanges.Width)
                {
                    fullRange += 10;
                    RefreshOptimalRangeLabels(false);
                }
            }
        }

       
       
        /// <summary>
        /// Paints three marker series below the bar: ideal ranges in green at height 15, low ranges
        /// in blue at height 20 and high ranges in red at height 25. Each series is drawn only when
        /// its range list and value list have exactly the expected count, 3, 4 and 4. An exception
        /// from the data ends this paint without being raised further.
        /// </summary>
        private void DrawRanges(PaintEventArgs e)
        {
            if (ConfigDriven)
            {
                try
                {
                    Graphics g = e.Graphics;
                    List<double[]> idealRanges = (this.ConfigSection.Is6Max) ? this.ConfigSection.IdealRanges1 : this.ConfigSection.IdealRanges2;
                    List<double> idealRangesValues = (this.ConfigSection.Is6Max) ? this.ConfigSection.IdealRangesValues1 : this.ConfigSection.IdealRangesValues2;

                    if (idealRanges.Count == 3 && idealRangesValues.Count == 3)
                    {
                        for (int x = 0; x < 3; x++)
                        {

                            DrawRange(idealRanges[x][0], idealRanges[x][1],  idealRangesValues[x],  g, 15, Color.Green);
                        }
                       

                    }

                    List<double[]> ranges1L = (this.ConfigSection.Is6Max) ? this.ConfigSection.Ranges1L : this.ConfigSection.Ranges2L;
                    List<double> values1L = (this.ConfigSection.Is6Max) ? this.ConfigSection.Ranges1LValues : this.ConfigSection.Ranges2LValues;
                    if (ranges1L.Count == 4 && values1L.Count == 4)
                    {
                        for (int x = 0; x < 4; x++)
                        {

                            DrawRange(ranges1L[x][0], ranges1L[x][1],  values1L[x] ,  g, 20, Color.Blue);
                        }
                    
                    }

                    List<double[]> ranges1H = (this.ConfigSection.Is6Max) ? this.ConfigSection.Ranges1H : this.ConfigSection.Ranges2H;
                    List<double> values1H = (this.ConfigSection.Is6Max) ? this.ConfigSection.Ranges1HValues : this.ConfigSection.Ranges2HValues;
                    if (ranges1H.Count == 4 && values1H.Count == 4)
                    {
                        for (int x = 0; x < 4; x++)
                        {

                            DrawRange(ranges1H[x][0], ranges1H[x][1],  values1H[x],  g, 25, Color.Red);
                        }
                       

                    }
                }
                catch (Exception){}
            }
        }

        void pbLeak_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Draws one range as two vertical ticks, a horizontal line at lineHeight and a dot at its
        /// midpoint, then records the dot for the hover test. The ticks are mapped into
        /// pnlOptimalRanges coordinates by the bar's left offset, 229 - 213 = 16. With fullRange
        /// 20, range 5 to 10 gives ticks at 123.5 and 231 and a dot at 177.25.
        /// </summary>
        private void DrawRange(double minRange, double maxRange, double value, Graphics g, int lineHeight, Color color)
        {
            if (ConfigDriven)
            {
                Pen blackPen = Pens.LightGray;
                Pen dashedPen = new Pen(Color.LightGray);
                dashedPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                Brush h = new SolidBrush(color);
                int pbvalueLeft = this.pbValue.Left - this.pnlOptimalRanges.Left;
                float minX = (float)( pbvalueLeft+ (minRange) * ((double)this.pbValue.Width / (double)this.fullRange));
                float maxX = (float)(pbvalueLeft + (maxRange) * ((double)this.pbValue.Width / (double)this.fullRange));
                float x = (float)(minX + ((maxX - minX) / 2));
                float circleRadius = 2.5f;

                g.DrawLine(blackPen, minX, 0, minX, lineHeight); 
                g.DrawLine(blackPen, maxX, 0, maxX, lineHeight);

                // A range crossing fullRange is drawn solid for two thirds of the distance from
                // minX to the panel's right side and dotted from there to maxX, so it reads as
                // running past the visible scale.
                if (minRange < fullRange && maxRange > fullRange)
                {                    
                    g.DrawLine(blackPen, minX, lineHeight, minX + (2*((this.pnlOptimalRanges.Width - minX)/3)), lineHeight);
                    g.DrawLine(dashedPen, minX + (2 * ((this.pnlOptimalRanges.Width - minX) / 3)), lineHeight, maxX, lineHeight);
                }
                else
                {
                    g.DrawLine(blackPen, minX, lineHeight, maxX, lineHeight);
                }

                g.FillEllipse(h, x - circleRadius, lineHeight - circleRadius, circleRadius * 2, circleRadius * 2);

                // The dot centre is cut to whole pixels and the marker is added only if the list
                // does not already contain it, since the same range is drawn again on every
                // repaint.
                IdealRangeMarker marker = new IdealRangeMarker(minRange, maxRange, value, new Point((int)x, lineHeight), circleRadius);

                if (!currentIdealRanges.Contains(marker))
                    currentIdealRanges.Add(marker);
            }
        }
        /// <summary>
        /// Draws black vertical lines from the bottoms of the min and max labels down to the bottom
        /// of pnlOptRanges, at the horizontal centre of each label. When called for another control
        /// it draws onto a Graphics it creates for pnlOptRanges and disposes that Graphics after
        /// use.
        /// </summary>
        private void pnlOptimalRange_Paint(object sender, PaintEventArgs e)
        {
            if (ConfigDriven || this.NotRegistered)
            {
                Graphics g = e.Graphics;
                if (sender != this.pnlOptRanges)
                    g = this.pnlOptRanges.CreateGraphics();
                Pen bpen = Pens.Black;

                g.DrawLine(bpen, this.lbOptimalRangeMin.Location.X + this.lbOptimalRangeMin.Width / 2, this.lbOptimalRangeMin.Bottom,
                               this.lbOptimalRangeMin.Location.X + this.lbOptimalRangeMin.Width / 2, this.pnlOptRanges.Height);

                g.DrawLine(bpen, this.lbOptimalRangeMax.Location.X + this.lbOptimalRangeMax.Width / 2, this.lbOptimalRangeMax.Bottom,
                               this.lbOptimalRangeMax.Location.X + this.lbOptimalRangeMax.Width / 2, this.pnlOptRanges.Height);

                if (g != e.Graphics)
                    g.Dispose();
            }
        }

        private void pnlOptimalRanges_Paint(object sender, PaintEventArgs e)
        {
            if (ConfigDriven || this.NotRegistered)
            {
                this.DrawRanges(e);
            }
        }

        /// <summary>
        /// Hit-tests the pointer against the square around each recorded dot and shows a tooltip
        /// with the range and winrate of the first match. The tooltip is shown again only when the
        /// pointer moves to a different marker, and the marker is forgotten and all tooltips
        /// cleared once the pointer is over none of them.
        /// </summary>
        private void pnlOptimalRanges_MouseMove(object sender, MouseEventArgs e)
        {
            if (ConfigDriven || this.NotRegistered)
            {
                // Short delays make the tooltip appear at once, and the 10-second auto-pop keeps
                // it up while the pointer rests on a dot.
                toolTip2.ReshowDelay = 1;
                toolTip2.AutomaticDelay = 1;
                toolTip2.AutoPopDelay = 10000;

                bool overOneMarker = false;
                foreach (IdealRangeMarker marker in currentIdealRanges)
                {
                    if (e.X >= marker.ValueLocation.X - marker.CircleRadius && e.X <= marker.ValueLocation.X + marker.CircleRadius &&
                        e.Y >= marker.ValueLocation.Y - marker.CircleRadius && e.Y <= marker.ValueLocation.Y + marker.CircleRadius)
                    {

                        if (this.markerUnderMouse == null || this.markerUnderMouse != marker)
                        {
                            this.toolTip2.ToolTipTitle = "Range: " + marker.MinRange + " - " + marker.MaxRange;
                            this.toolTip2.Show("Winrate: " + marker.Winrate + " bb/100", this.pnlOptimalRanges);
                        }
                        overOneMarker = true;
                        this.markerUnderMouse = marker;                       
                        break;
                    }
                }
                if (!overOneMarker)
                {
                    this.markerUnderMouse = null;
                    this.toolTip2.RemoveAll();
                }
            }
        }

        /// <summary>
        /// Changes fullRange by 10 toward In (narrower) or out (wider) and re-lays out and
        /// repaints, keeping it between 10 and 100. From 20, zooming in hits the floor: fullRange
        /// becomes 10 and zoom-in is hidden. From 90, zooming out sets 100 and hides zoom-out. With
        /// onlyCheckVisibile true, only the opposite button is shown and nothing else changes.
        /// </summary>
        private void Zoom(bool In, bool onlyCheckVisibile)
        {
            int zoomS = 10;
            bool doAction = true;
            if (In && fullRange - zoomS <= 10 && !onlyCheckVisibile)
            {
                fullRange = 10;
                pbZoomOut.Show();
                pbZoomIn.Hide();                
                doAction = false;
            }
            else if (In)
            {
                pbZoomOut.Show();
            }
            else if (!In && fullRange + zoomS >= 100 && !onlyCheckVisibile)
            {
                fullRange = 100;
                pbZoomIn.Show();
                pbZoomOut.Hide();
                doAction = false;
            }
            else if (!In)
            {
                pbZoomIn.Show();
            }

            // Reached only away from the limits; the limit branches have already set fullRange and
            // cleared doAction.
            if (doAction && !onlyCheckVisibile)
                fullRange += (!In) ? zoomS : -zoomS;

            if (!onlyCheckVisibile)
            {
                // The list is replaced before Refresh because Refresh repaints at once, and
                // DrawRange then fills the new list with dot positions on the new scale.
                this.RefreshOptimalRangeLabels(false);
                this.currentIdealRanges = new List<IdealRangeMarker>();
                this.pnlOptimalRanges.Refresh();
            }
        }

        private void pbZoomIn_Click(object sender, EventArgs e)
        {
            this.Zoom(true, false);
        }

        private void pbZoomOut_Click(object sender, EventArgs e)
        {
            this.Zoom(false, false);
        }

        private void pbZoom_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void pbZoom_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void pbFindCoach_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void pbFindCoach_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void pbFindCoach_Click(object sender, EventArgs e)
        {
            if (FindCoach != null) 
            {
                FindCoach();
            }
        }

        /// <summary>
        /// Opens the fixed purchase address through Process.Start, which hands it to the system's
        /// default handler.
        /// </summary>
        private void llbRegister_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor.example/buy/4/leak-buster-no-limit");
        }
    }
}
