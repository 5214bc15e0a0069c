using System;
using System.Drawing;
using System.Windows.Forms;

namespace CalleDor.Controls
{
    public class HoverLabelButton : Button
    {
        private bool toggled, available = true, selected;
        private readonly ToolTip toolTip = new ToolTip();

        public HoverLabelButton()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
        }

        public bool AllowHover => available;
        public bool GetToggled() => toggled;

        public void SetToggled(bool value)
        {
            toggled = value;
            UpdateLook();
        }

        public void SetSelected(bool value)
        {
            selected = value;
            UpdateLook();
        }

        public void SetAvailable(bool value)
        {
            available = value;
            ForeColor = value ? SystemColors.ControlText : SystemColors.GrayText;
        }

        public void SetTooltipText(string text) => toolTip.SetToolTip(this, text);

        private void UpdateLook() => BackColor = toggled || selected ? Color.FromArgb(255, 214, 120) : SystemColors.Control;

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            if (available && !toggled) BackColor = Color.FromArgb(255, 236, 180);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            UpdateLook();
        }
    }
}
