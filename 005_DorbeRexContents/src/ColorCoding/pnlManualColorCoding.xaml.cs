/*
 * Holds the panelInitialized event handler for this panel; its body is empty, so the handler does
 * nothing.
 */
using System;
using System.Windows.Controls;
using RennoRio.Business;
using DorbeRex.Contents.ColorCoding.ManualWizard;
using DevExpress.Xpf.Docking;

namespace DorbeRex.Contents.ColorCoding
{
    public partial class pnlManualColorCoding : DocumentPanel
    {
        private void panelInitialized(object sender, EventArgs e)
        {
        }
    }
}
