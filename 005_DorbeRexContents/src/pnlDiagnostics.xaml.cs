/*
 * Docking document panel that, once built, asks the user whether to run diagnostics and starts
 * them only on consent.
 */
using System.Windows;
using System.Windows.Controls;
using DorbeRex.Contents.Properties;
using DorbeRex.Business;

namespace DorbeRex.Contents
{
    public partial class pnlDiagnostics : DevExpress.Xpf.Docking.DocumentPanel
    {
        public pnlDiagnostics()
        {
            InitializeComponent();
            // The diagnostics element exists only after InitializeComponent runs; a No answer
            // leaves it unstarted.
            if(MessageBox.Show(Strings.Message_Diagnositcs_IssuePeriod, DorbeRex.Contents.Properties.Resources.BoxCaption_Diagnostics, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                diagnostics.Start();
            }
        }
    }
}
