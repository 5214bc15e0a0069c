/*
 * Wires the standard Save and Save As commands to this control's handlers, and reports a timed-out
 * automated command by restoring the cursor and showing a message.
 */
using System.Windows;
using System.Windows.Controls;
using System.Threading;
using System.Windows.Input;
using RennoRio.Business;
using DevExpress.Xpf.Docking;
using DevExpress.Xpf.Charts;
using DevExpress.Xpf.LayoutControl;
using DorbeRex.Business;

namespace DorbeRex.Contents
{
    public partial class CaddyInterface : UserControl
    {
        /// <summary>
        /// Each binding pairs an execute handler with a can-execute handler, so Save and Save As
        /// are enabled only when those handlers allow it.
        /// </summary>
        private void setCommandBindings() {
            this.CommandBindings.Add(new CommandBinding(ApplicationCommands.Save, onCommand_FileSave, onCommandCanExecute_FileSave));
            this.CommandBindings.Add(new CommandBinding(ApplicationCommands.SaveAs, onCommand_FileSaveAs, onCommandCanExecute_FileSaveAs));
        }

        private void onTimerCallback_CommandString()
        {
            // The arrow cursor is set before the message box appears.
            this.Cursor = Cursors.Arrow;
            MessageBox.Show("Oops! Something happened, and the automated command has been stopped.", "Command Timer Timeout");
        }
    }
}
