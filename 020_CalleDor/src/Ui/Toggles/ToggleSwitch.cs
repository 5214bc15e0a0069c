/*
 * Draws an on/off switch as a knob image over a track image. A knob click, or SetIsOn, picks a
 * direction from where the knob sits and starts a timer. Each tick moves the knob 2 pixels until
 * it reaches a track edge. It is then clamped, isOn takes the direction, the tooltip is refreshed,
 * and StateChanged is raised. The knob's Click handler is detached for the whole slide, so clicks
 * during motion are ignored.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ui.Toggles
{
    
    internal class ToggleSwitch : UserControl
    {
        private IContainer components;
        private PictureBox trackPicture;
        private PictureBox knobPicture;
        private Label onLabel;
        private Label offLabel;
        private System.Windows.Forms.Timer slideTimer;
        private ToolTip toolTip;
        /// <summary>
        /// When set by other code, the next finished slide clears it instead of raising
        /// StateChanged, so exactly one notification is suppressed.
        /// </summary>
        internal bool skipNextChange;
        private EventHandler stateChanged;
        private bool isOn = true;
        /// <summary>
        /// Direction of the slide in progress; right means turning on, and it becomes isOn when the
        /// slide ends.
        /// </summary>
        private bool movingRight;
        

        public ToggleSwitch()
        {
            
            this.skipNextChange = false;
            this.InitializeComponent();
            this.UpdateToolTip();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.slideTimer = new System.Windows.Forms.Timer(this.components);
            this.trackPicture = new PictureBox();
            this.knobPicture = new PictureBox();
            this.onLabel = new Label();
            this.offLabel = new Label();
            this.toolTip = new ToolTip(this.components);
            ((ISupportInitialize)(this.trackPicture)).BeginInit();
            this.trackPicture.SuspendLayout();
            ((ISupportInitialize)(this.knobPicture)).BeginInit();
            this.SuspendLayout();
            // 
            // slideTimer
            // 
            this.slideTimer.Interval = 500;
            this.slideTimer.Tick += new EventHandler(this.OnSlideTimerTick);
            // 
            // trackPicture
            // 
            this.trackPicture.Controls.Add(this.knobPicture);
            this.trackPicture.Controls.Add(this.onLabel);
            this.trackPicture.Controls.Add(this.offLabel);
            this.trackPicture.Image = CalleDor._5.Properties.Resources.BitmapResource132();
            this.trackPicture.Location = new Point(0, 0);
            this.trackPicture.Name = StringTable.StringTable.Get(11648);
            this.trackPicture.Size = new Size(94, 27);
            this.trackPicture.SizeMode = PictureBoxSizeMode.AutoSize;
            this.trackPicture.TabIndex = 1;
            this.trackPicture.TabStop = false;
            // 
            // knobPicture
            // 
            this.knobPicture.BackColor = Color.Transparent;
            this.knobPicture.Image = CalleDor._5.Properties.Resources.BitmapResource134();
            this.knobPicture.Location = new Point(53, 0);
            this.knobPicture.Name = StringTable.StringTable.Get(11668);
            this.knobPicture.Size = new Size(41, 27);
            this.knobPicture.SizeMode = PictureBoxSizeMode.AutoSize;
            this.knobPicture.TabIndex = 15;
            this.knobPicture.TabStop = false;
            this.knobPicture.MouseLeave += new EventHandler(this.OnKnobMouseLeave);
            this.knobPicture.Click += new EventHandler(this.OnKnobClick);
            this.knobPicture.MouseEnter += new EventHandler(this.OnKnobMouseEnter);
            // 
            // onLabel
            // 
            this.onLabel.AutoSize = true;
            this.onLabel.BackColor = Color.Transparent;
            this.onLabel.Font = new Font(StringTable.StringTable.Get(11700), 6.5f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.onLabel.ForeColor = SystemColors.ControlLightLight;
            this.onLabel.Location = new Point(7, 8);
            this.onLabel.Name = StringTable.StringTable.Get(11744);
            this.onLabel.Size = new Size(37, 12);
            this.onLabel.TabIndex = 15;
            this.onLabel.Text = StringTable.StringTable.Get(11772);
            this.onLabel.MouseEnter += new EventHandler(this.OnLabelMouseEnter);
            // 
            // offLabel
            // 
            this.offLabel.AutoSize = true;
            this.offLabel.BackColor = Color.Transparent;
            this.offLabel.Font = new Font(StringTable.StringTable.Get(11786), 6.5f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.offLabel.ForeColor = SystemColors.ControlLightLight;
            this.offLabel.Location = new Point(42, 8);
            this.offLabel.Name = StringTable.StringTable.Get(11830);
            this.offLabel.Size = new Size(50, 12);
            this.offLabel.TabIndex = 16;
            this.offLabel.Text = StringTable.StringTable.Get(11854);
            this.offLabel.Visible = false;
            this.offLabel.MouseEnter += new EventHandler(this.OnLabelMouseEnter);
            // 
            // ToggleSwitch
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.trackPicture);
            this.Name = StringTable.StringTable.Get(11876);
            this.Size = new Size(94, 27);
            ((ISupportInitialize)(this.trackPicture)).EndInit();
            this.trackPicture.ResumeLayout(false);
            this.trackPicture.PerformLayout();
            ((ISupportInitialize)(this.knobPicture)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        
        internal void SetTooltipActive(bool c)
        {
            this.toolTip.Active = c;
        }

        public event EventHandler StateChanged
        {
            
            // Lock-free subscribe: combine with a snapshot, then swap it in only if the field
            // still holds that snapshot, otherwise retry with the newer value.
            add
            {
                EventHandler value2 = this.stateChanged;
                while (true)
                {
                    EventHandler eventHandler = value2;
                    EventHandler value3 = (EventHandler)Delegate.Combine(eventHandler, value);
                    value2 = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.stateChanged, value3, eventHandler);
                    if ((object)value2 == (object)eventHandler)
                    {
                        break;
                    }
                }
            }
            
            remove
            {
                EventHandler value2 = this.stateChanged;
                while (true)
                {
                    EventHandler eventHandler = value2;
                    EventHandler value3 = (EventHandler)Delegate.Remove(eventHandler, value);
                    value2 = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.stateChanged, value3, eventHandler);
                    if ((object)value2 == (object)eventHandler)
                    {
                        break;
                    }
                }
            }
        }

        private void OnSlideTimerTick(object c, EventArgs e)
        {
            this.slideTimer.Tick -= this.OnSlideTimerTick;
            // Ends the slide once the knob reaches the edge it heads for. With the designer sizes
            // (94 track, 41 knob), going right from 0 stops at X 54 (Right 95), and going left
            // from 53 stops at -1. The clamps below bring these back to 53 and 0.
            if ((!this.movingRight || this.knobPicture.Right >= this.trackPicture.Width) && (this.movingRight || this.knobPicture.Left <= 0))
            {
                this.knobPicture.Click += this.OnKnobClick;
                this.slideTimer.Stop();
                if (this.knobPicture.Location.X < 0)
                {
                    this.knobPicture.Location = new System.Drawing.Point(0, 0);
                }
                else if (this.knobPicture.Location.X + this.knobPicture.Width > this.trackPicture.Width)
                {
                    this.knobPicture.Location = new System.Drawing.Point(this.trackPicture.Width - this.knobPicture.Width, 0);
                }
                this.isOn = this.movingRight;
                this.UpdateToolTip();
                this.Cursor = Cursors.WaitCursor;
                if (this.stateChanged != null)
                {
                    // The wait cursor is shown only while subscribers run.
                    if (!this.skipNextChange)
                    {
                        this.stateChanged(this, null);
                    }
                    else
                    {
                        this.skipNextChange = false;
                    }
                }
                this.Cursor = Cursors.Default;
            }
            else
            {
                // The first tick waits the designer's 500 ms. The interval then stays at 25 ms, so
                // only the very first slide starts late.
                this.slideTimer.Interval = 25;
                this.knobPicture.Location = new System.Drawing.Point(this.knobPicture.Location.X + ((!this.movingRight) ? -2 : 2), this.knobPicture.Location.Y);
                if (this.movingRight)
                {
                    // The off label sits at X 42, so it is hidden once the knob passes it going
                    // right, and shown again when the knob comes back.
                    if (this.knobPicture.Left >= this.offLabel.Left)
                    {
                        this.offLabel.Visible = false;
                    }
                }
                else if (this.knobPicture.Left <= this.offLabel.Left)
                {
                    this.offLabel.Visible = true;
                }
            }
            this.slideTimer.Tick += this.OnSlideTimerTick;
        }

        
        internal bool GetIsOn()
        {
            return this.isOn;
        }

        
        internal void SetIsOn(bool value)
        {
            if (value != this.GetIsOn())
            {
                // Starts the same animation as a click, so isOn and StateChanged only change when
                // the slide finishes.
                this.OnKnobClick(null, null);
                this.UpdateToolTip();
            }
        }

        private void OnKnobClick(object c, EventArgs e)
        {
            this.knobPicture.Click -= this.OnKnobClick;
            // A knob at X 0 is in the off position and moves right; any other position moves left.
            this.movingRight = (this.knobPicture.Location.X == 0);
            if (this.movingRight)
            {
                this.onLabel.Visible = true;
            }
            this.slideTimer.Start();
        }

        private void OnKnobMouseEnter(object c, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
            // Raises the switch's own MouseEnter, so hovering the child picture counts as hovering
            // the control.
            this.OnMouseEnter(e);
        }

        private void OnKnobMouseLeave(object c, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void OnLabelMouseEnter(object c, EventArgs e)
        {
            this.OnMouseEnter(e);
        }

        private void UpdateToolTip()
        {
            string text = StringTable.StringTable.Get(11904) + (this.GetIsOn() ? StringTable.StringTable.Get(11982) : StringTable.StringTable.Get(11968)) + StringTable.StringTable.Get(12004);
            this.toolTip.SetToolTip(this.knobPicture, text);
        }

  
    }
}
