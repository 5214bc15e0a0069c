/*
 * Draws a clickable marker that shows a step number and grows when hovered or selected. Setting
 * StepNumber updates the label text and the tooltip on both the control and its label. Selected
 * and the mouse handlers switch between a 26x38 resting layout and a 32x42 enlarged one, but only
 * once homeLocation is non-empty. Clicks on the control or the label raise DropClick with the
 * control as sender and null arguments.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ElbeNex.Properties;

namespace ElbeNex.Step_1
{
    public class WaterDrop : UserControl
    {
        public event EventHandler DropClick;
        int stepNumber;
        bool selected;
        Size selectedSize = new Size(26, 38);
        Size notSelectedSize = new Size(32, 42);
        /// <summary>
        /// The resting position. Point.Empty turns off all resizing and moving, and the resting
        /// layout moves the control back to this point.
        /// </summary>
        internal Point homeLocation;
        private IContainer components = null;
        private Label label1;
        private ToolTip toolTip1;

        public WaterDrop()
        {
            InitializeComponent();
            stepNumber = 0;
            selected = false;

            this.selectedSize = new Size(26, 38);
            this.notSelectedSize = new Size(32, 42);

            this.homeLocation = Point.Empty;
        }

        internal void SetToolTipActive(bool active)
        {
            toolTip1.Active = active;
        }
        #region Public properties

        public int StepNumber
        {
            get
            {
                return stepNumber;
            }
            set
            {
                stepNumber = value;
                this.label1.Text = this.stepNumber.ToString();
                string toolTipText = "Step "+stepNumber;
                toolTip1.SetToolTip(this, toolTipText);
                toolTip1.SetToolTip(this.label1, toolTipText);
            }
        }
        public bool Selected
        {
            get
            {
                return selected;
            }
            set
            {
                this.selected = value;
                label1.ForeColor = selected ? Color.FromArgb(155, 0, 0) : Color.Black;
                if (this.homeLocation != Point.Empty)
                {
                    if (selected)
                    {
                        this.Size = this.notSelectedSize;
                        // Offsetting X by selectedSize.Width/2 - notSelectedSize.Width/2 keeps the
                        // enlarged drop centered: 13 - 16 = -3, so X becomes homeLocation.X - 3. Y
                        // is kept, so the extra height grows downward.
                        this.Location = new Point(this.homeLocation.X + this.selectedSize.Width / 2 - this.notSelectedSize.Width / 2, this.Location.Y);
                        label1.Location = new Point(11, 17);
                    }
                    else
                    {
                        this.Location = this.homeLocation;
                        this.Size = this.selectedSize;
                        label1.Location = new Point(8, 15);
                    }

                }
            }
        }
        #endregion
        internal void Deselect()
        {
            Selected = false;
        }

        #region Private events

        private void label1_MouseEnter(object sender, EventArgs e)
        {
            if (this.homeLocation == Point.Empty)
                return;

            // This handler is wired to both the label and the control. Events from the control
            // itself are ignored. An event from the label enlarges the drop and raises the
            // control's MouseEnter, whose second pass stops here, so no loop occurs.
            if (!(sender is WaterDrop))
            {
                this.Size = this.notSelectedSize;
                this.Location = new Point(this.homeLocation.X + this.selectedSize.Width / 2 - this.notSelectedSize.Width / 2, this.Location.Y);
                label1.Location = new Point(11, 17);
                label1.ForeColor = Color.FromArgb(155, 0, 0);
                this.Cursor = Cursors.Hand;

                if (sender != this)
                    this.OnMouseEnter(e);
            }
        }
        private void label1_MouseLeave(object sender, EventArgs e)
        {
            if (this.homeLocation == Point.Empty)
                return;

            // A selected drop keeps its enlarged layout when the pointer leaves. For label events,
            // OnMouseLeave re-enters this handler with the control as sender, which repeats the
            // reset without raising again.
            if (!this.Selected)
            {
                this.Location = this.homeLocation;
                this.Size = this.selectedSize;
                label1.Location = new Point(8, 15);
                if (!selected)
                    label1.ForeColor = Color.Black;

                this.Cursor = Cursors.Default;
                if (sender != this)
                    this.OnMouseLeave(e);
            }
        }
        private void label1_Click(object sender, EventArgs e)
        {
            if (DropClick != null)
                DropClick(this, null);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.label1 = new Label();
            this.toolTip1 = new ToolTip(this.components);
            this.SuspendLayout();
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font(FontFamily.GenericSansSerif, 11F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label1.Location = new Point(8, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(10, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            this.label1.MouseLeave += new EventHandler(this.label1_MouseLeave);
            this.label1.Click += new EventHandler(this.label1_Click);
            this.label1.MouseEnter += new EventHandler(this.label1_MouseEnter);
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(215, 214, 209);
            this.BackgroundImage = Resources.LoadBitmap111();
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.Controls.Add(this.label1);
            this.DoubleBuffered = true;
            this.Name = "WaterDrop";
            this.Size = new Size(26, 38);
            this.MouseLeave += new EventHandler(this.label1_MouseLeave);
            this.Click += new EventHandler(this.label1_Click);
            this.MouseEnter += new EventHandler(this.label1_MouseEnter);
            this.ResumeLayout(false);
        }
    }
}
