/*
 * Draws a radio button as a picture box whose image switches between an on and an off resource.
 * Checking one button unchecks every other LBRadioButton in the same parent, so each container
 * forms its own group. Clicking can only check a button, never uncheck it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CalleDor._;
using CalleDor._5;

namespace CalleDor._5
{
    internal partial class LBRadioButton : UserControl
    {
        public LBRadioButton()
        {
            InitializeComponent();
        }

        private bool _checked = false;
        public event EventHandler CheckedChanged;
        /// <summary>
        /// The setter always redraws the image. Only true raises CheckedChanged, with null
        /// arguments, and it does so even if the button was already checked.
        /// </summary>
        public bool Checked {
            get { return _checked; }
            set {
                _checked = value;
                RefreshPic();
                if (!(_checked)) return;
                RefreshOtherRBs();
                if (CheckedChanged != null) CheckedChanged(this, null);
            }
        }

        private void RefreshOtherRBs() {
            // With no parent there are no siblings to clear. In design mode the siblings are left
            // untouched.
            if (UCIDE.IsInDesignMode(this) || Parent == null) return;
            foreach (Control c in Parent.Controls) {
                // Setting a sibling to false returns early in its setter, so this does not recurse
                // or fire events.
                if (c is LBRadioButton && c != this) {
                    (c as LBRadioButton).Checked = false;
                }
            }
        }

        private void pbRadioButton_Click(object sender, EventArgs e) {
            // Clicking an already checked button does nothing, which keeps exactly one button
            // checked.
            if (_checked) return;
            _checked = !_checked;
            RefreshPic();
            RefreshOtherRBs();
            if (CheckedChanged != null) CheckedChanged(this, e);
        }

        private void RefreshPic() {
            pbRadioButton.Image = _checked ? Properties.Resources.APC_CheckOn : Properties.Resources.APC_CheckOff;
        }

        private void pbRadioButton_MouseEnter(object sender, EventArgs e) {
            Cursor = Cursors.Hand;
        }

        private void pbRadioButton_MouseLeave(object sender, EventArgs e) {
            Cursor = Cursors.Default;
        }

    }
}
