/*
 * A dockable document panel around a colorDefinition child: it refreshes the child's used-range
 * list on request, copies the child's Caption whenever the caption-changed handler fires, and lets
 * a caller clear its closed state.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using RennoRio.Controls;
using DorbeRex.Business.Collections;
using RennoRio.Business;
using DevExpress.Xpf.Docking;
using DorbeRex.Contents.ColorCoding;

namespace DorbeRex.Contents
{
    /// <summary>
    /// Interaction logic for pnlColorDefinition.xaml
    /// </summary>
    public partial class pnlColorDefinition : DocumentPanel
    {
        public pnlColorDefinition()
        {
            InitializeComponent();
        }

        public void RefreshList()
        {
            this.colorDefinition.statRanges1.RefreshUsedList();
        }

        private void colorDefinition_captionChanged(object sender, EventArgs e)
        {
            this.Caption = this.colorDefinition.Caption;
        }

        public void Unclose()
        {
            this.SetClosed(false);
        }
    }
}
