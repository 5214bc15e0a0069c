/*
 * Hosts one ucSeek control, built from the given model, description and flag, in a docked panel
 * captioned "Seek Mode"; Destroy tears it down.
 */
using DevExpress.Xpf.Docking;
using DevExpress.Xpf.Docking.Layout;
using DevExpress.Xpf.Docking.Platform;
using DevExpress.Xpf.Docking.VisualElements;
using System.Windows;
using System.Windows.Controls;
using RennoRio.Business;
using DorbeRex.Business;

namespace DorbeRex.Contents
{
    public partial class pnlSeek : DocumentPanel
    {
        ucSeek seekControl;

        public pnlSeek( CaddyModel model, ReadDescription description, bool isOpportunities )
        {
            InitializeComponent();
            this.Caption = "Seek Mode";
            seekControl = new ucSeek(model, description, isOpportunities);

            // Clearing first makes the seek control the grid's only child.
            this.MainGrid.Children.Clear();
            this.MainGrid.Children.Add(seekControl);

        }

        public void Destroy()
        {
            // Destroy can run more than once: after the reference is set to null, this check skips
            // DestroyContents.
            if (seekControl != null)
            {
                seekControl.DestroyContents();
            }

            seekControl = null;

            this.MainGrid.Children.Clear();
        }


    }
}
