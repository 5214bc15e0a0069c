using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace OddsPanels
{
    // The step 1 panel of step 7 (as UCStep1_Step7): its designer's scroll-back panel, and the designer's handler names,
    // which lead to the handlers in StakeOddsPanel.Rows.cs.
    internal partial class StakeOddsPanel
    {
        private PanelEx scrollBackPanel;
        private void OnScrollTick(object sender, EventArgs e) => ScrollTimer_Tick(sender, e);
        private void OnArrowMouseDown(object sender, MouseEventArgs e) => ScrollButton_MouseDown(sender, e);
        private void OnArrowMouseUp(object sender, MouseEventArgs e) => ScrollButton_MouseUp(sender, e);
        private void OnPointerEnter(object sender, EventArgs e) => Control_MouseEnter(sender, e);
        private void OnPointerLeave(object sender, EventArgs e) => Control_MouseLeave(sender, e);
        private void OnPageArrowClick(object sender, MouseEventArgs e) => NoteButton_MouseClick(sender, e);
        private void OnButtonEnter(object sender, EventArgs e) => Button_MouseEnter(sender, e);
        private void OnButtonLeave(object sender, EventArgs e) => Button_MouseLeave(sender, e);
    }
}
