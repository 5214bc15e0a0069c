using System;
using System.Windows.Forms;

namespace Dashboard.Views
{
    // The designer's two handlers; as in UCStep2Advanced, the red badge runs the import and the red link puts the view behind the simple one.
    internal partial class StatisticsPanel
    {
        private void OnActionClicked(object sender, EventArgs e) => RunAnalysis();
        private void OnHelpLinkClicked(object sender, LinkLabelLinkClickedEventArgs e) => SendToBack();
    }
}
