/*
 * Dockable document panel whose write-only Player property passes each assigned player to the
 * embedded playerNoteHistory control.
 */
using System.Windows.Markup;
using DevExpress.Xpf.Docking;
using RennoRio.Business;

namespace DorbeRex.Contents
{
    public partial class pnlPlayerNoteHistory : DocumentPanel
    {
        public Player Player { set { playerNoteHistory.Player = value; } }

        public pnlPlayerNoteHistory()
        {
            InitializeComponent();
        }
    }
}
