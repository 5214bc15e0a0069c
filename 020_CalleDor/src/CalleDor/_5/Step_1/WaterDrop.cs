using System;
using System.Drawing;
using System.Windows.Forms;

namespace CalleDor._5.Step_1
{
    public class WaterDrop : UserControl
    {
        public event EventHandler DropClick;
        private int stepNumber;
        private bool selected;
        private readonly Size restSize = new Size(26, 38), bigSize = new Size(32, 42);
        private readonly Label label = new Label { AutoSize = true, BackColor = Color.Transparent, Location = new Point(8, 15) };
        private readonly ToolTip toolTip = new ToolTip();
        internal Point OriginalLocation;

        public WaterDrop()
        {
            Controls.Add(label);
            label.Click += (s, e) => DropClick?.Invoke(this, e);
            Click += (s, e) => DropClick?.Invoke(this, e);
            Cursor = Cursors.Hand;
        }

        public int StepNumber
        {
            get { return stepNumber; }
            set { stepNumber = value; label.Text = value.ToString(); InitTooltips(); }
        }

        public bool Selected
        {
            get { return selected; }
            set
            {
                selected = value;
                label.ForeColor = value ? Color.FromArgb(155, 0, 0) : Color.Black;
                if (OriginalLocation == Point.Empty) return;
                Size = value ? bigSize : restSize;
                Location = value ? new Point(OriginalLocation.X + (restSize.Width - bigSize.Width) / 2, Location.Y) : OriginalLocation;
            }
        }

        internal void EnableTooltips(bool enable) => toolTip.Active = enable;

        internal void InitTooltips()
        {
            toolTip.SetToolTip(this, "Step " + stepNumber);
            toolTip.SetToolTip(label, "Step " + stepNumber);
        }
    }
}
