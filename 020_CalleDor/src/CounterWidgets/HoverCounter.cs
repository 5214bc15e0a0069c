/*
 * A small WinForms control shows an integer count over a stretched background bitmap and grows
 * from 26x38 to 32x42 while hovered or highlighted, staying horizontally centred on
 * normalLocation. SetCount updates the label text and the tooltip on both the control and its
 * label. SetHighlighted sets the label colour and, once normalLocation is not empty, applies the
 * enlarged or normal geometry. Mouse handlers on the label enlarge or restore the control and pass
 * the hover on as the control's own MouseEnter and MouseLeave. A click on either the control or
 * the label raises Activated.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System;
namespace CounterWidgets
{
    class HoverCounter : UserControl
    {
        /// <summary>
        /// Owns the tooltip created in InitializeComponent, so disposing it also releases the
        /// tooltip.
        /// </summary>
        private IContainer components;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Finalizer-path calls (disposing false) must not touch other managed objects, so only
            // the base class cleans up then.
            bool skip = !disposing || components == null;
            if (!skip)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        Label countLabel;
        ToolTip toolTip;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            components = new Container();
            countLabel = new Label();
            toolTip = new ToolTip(components);
            SuspendLayout();

            countLabel.BackColor = System.Drawing.Color.Transparent;
            countLabel.Dock = DockStyle.Fill;
            #pragma warning disable
            countLabel.Font = new System.Drawing.Font("Verdana", 11.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            #pragma warning restore
            countLabel.Location = new System.Drawing.Point(0, 0);
            #pragma warning disable
            countLabel.Name = "Kef32o2Mj";
            #pragma warning restore
            countLabel.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            countLabel.Size = new System.Drawing.Size(26, 38);
            countLabel.TabIndex = 0;
            #pragma warning disable
            countLabel.Text = "0";
            #pragma warning restore
            countLabel.TextAlign = ContentAlignment.MiddleCenter;
            countLabel.Click += OnCounterClick;
            countLabel.MouseEnter += OnCounterMouseEnter;
            countLabel.MouseLeave += OnCounterMouseLeave;

            AutoScaleMode = AutoScaleMode.None;
            BackColor = System.Drawing.Color.FromArgb(215, 214, 209);
            BackgroundImage = CalleDor._5.Properties.Resources.BitmapResource146();

            BackgroundImageLayout = ImageLayout.Stretch;
            Controls.Add(countLabel);
            DoubleBuffered = true;
            #pragma warning disable
            Name = "DzWM1TVPuc";
            #pragma warning restore
            Size = new System.Drawing.Size(26, 38);
            Click += OnCounterClick;
            MouseEnter += OnCounterMouseEnter;
            MouseLeave += OnCounterMouseLeave;
            ResumeLayout(false);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public HoverCounter()
        {
            // Fields are set before InitializeComponent runs. normalLocation starts empty, so all
            // resizing and moving stays off until a caller assigns it.
            components = null;
            normalSize = new Size(26, 38);
            highlightedSize = new Size(32, 42);
            normalLocation = Point.Empty;
            count = 0;
            highlighted = false;
            InitializeComponent();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal void SetTooltipActive(bool active)
        {
            // Turns tooltip display on or off without clearing the texts that UpdateTooltip
            // registered.
            toolTip.Active = active;
        }

        Size normalSize;
        Size highlightedSize;
        /// <summary>
        /// Point.Empty works as the "not placed yet" marker, so a counter really placed at (0,0)
        /// never resizes.
        /// </summary>
        internal Point normalLocation;

        /// <summary>
        /// Raised by OnCounterClick with this control as sender and null event args.
        /// </summary>
        public event EventHandler Activated;

        int count;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int GetCount()
        {
            return count;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetCount(int value)
        {
            // The value is not checked, so a negative count is shown as it is.
            count = value;
            countLabel.Text = count.ToString();
            UpdateTooltip();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal void UpdateTooltip()
        {
            #pragma warning disable
            // The same text is set on the control and on the label because the label fills the
            // control and gets the hover itself.
            string text = Localization.Localizer.Translate("4yj8GsVaD 4Hof2oSY") + "; 4yj8GsVaD  " + count.ToString();
            #pragma warning restore
            toolTip.SetToolTip(this, text);
            toolTip.SetToolTip(countLabel, text);
        }

        bool highlighted;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool GetHighlighted()
        {
            return highlighted;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetHighlighted(bool value)
        {
            highlighted = value;
            // The colour changes even when normalLocation is empty and the geometry below is
            // skipped.
            countLabel.ForeColor = highlighted ? Color.FromArgb(155, 0, 0) : Color.Black;

            bool condition = normalLocation == Point.Empty;
            if (condition)
            {
                return;
            }

            condition = highlighted;
            if (condition)
            {
                Size = highlightedSize;
                // Keeps the enlarged control centred on the normal one. For X=100: 100 + 13 - 16 =
                // 97, so 97..129 shares the centre 113 with 100..126.
                Location = new Point(normalLocation.X + normalSize.Width / 2 - highlightedSize.Width / 2, Location.Y);
                countLabel.Location = new Point(11, 17);
            }
            else
            {
                Location = normalLocation;
                Size = normalSize;
                #pragma warning disable
                // Works out to (8, 15), the label offset for the normal size.
                countLabel.Location = new Point(8  + 0, 33 + -18);
                #pragma warning restore
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal void ResetHighlight()
        {
            SetHighlighted(false);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnCounterMouseEnter(object sender, System.EventArgs args)
        {
            bool condition = normalLocation == Point.Empty;
            if (condition)
            {
                return;
            }
            // Only events from the label go further. The control's own MouseEnter, including the
            // one raised below, returns here and does not run twice.
            condition = sender is HoverCounter;
            if (condition)
            {
                return;
            }
            Size = highlightedSize;
            Location = new Point(normalLocation.X + normalSize.Width / 2 - highlightedSize.Width / 2, Location.Y);
            countLabel.Location = new Point(11, 17);
            countLabel.ForeColor = Color.FromArgb(155, 0, 0);
            Cursor = Cursors.Hand;
            condition = sender == this;
            if (!condition)
            {
                // Re-raises the label's hover as this control's MouseEnter so outside subscribers
                // see it.
                OnMouseEnter(args);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnCounterMouseLeave(object sender, System.EventArgs args)
        {
            bool condition = normalLocation == Point.Empty;
            if (condition)
            {
                return;
            }
            // A highlighted counter stays enlarged and red after the pointer leaves, until
            // SetHighlighted(false) restores it.
            condition = GetHighlighted();
            if (condition)
            {
                return;
            }
            Location = normalLocation;
            Size = normalSize;
            #pragma warning disable
            countLabel.Location = new Point(8  + 0, 33 + -18);
            #pragma warning restore
            condition = !highlighted;
            if (condition)
            {
                countLabel.ForeColor = Color.Black;
            }
            Cursor = Cursors.Default;
            condition = sender == this;
            if (!condition)
            {
                OnMouseLeave(args);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnCounterClick(object sender, System.EventArgs args)
        {
            EventHandler handler = Activated;
            if (handler != null)
            {
                // Both the label click and the control click end here, so subscribers always get
                // this control as sender.
                handler(this, null);
            }
        }
    }
}
