/*
 * Base for setup wizard pages; IsCanProceed returns true unless a page overrides it.
 */
using RennoRio.Business;
using System.Windows;
using System.Windows.Controls;

namespace DorbeRex.Contents.SetupWizard
{
    public class BaseWizardPanel : UserControl
    {
        public virtual bool IsCanProceed()
        {
            return true;
        }
    }
}
