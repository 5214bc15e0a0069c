/*
 * Puts the noteProcess control in a dockable document panel and, once InitializeComponent has
 * created it, passes it the model and the start flag.
 */
using System.Windows.Markup;
using System.Windows.Media.Animation;
using System.Media;
using System.Windows;
using DevExpress.Xpf.Docking;
using RennoRio.Controls;
using DorbeRex.Business;
using RennoRio.Business;

namespace DorbeRex.Contents
{
    public partial class pnlNoteProcess : DocumentPanel
    {
        public pnlNoteProcess(CaddyModel model, bool startImmediate)
        {
            InitializeComponent();
            noteProcess.Initialize(model, startImmediate);
        }
    }
}
