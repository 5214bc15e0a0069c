/*
 * Introductory wizard page that takes no input; IsCanProceed always returns true, so Next is never
 * blocked.
 */
namespace DorbeRex.Contents.SetupWizard
{
    /// <summary>
    ///     Interaction logic for ucIntro.xaml
    /// </summary>
    public partial class ucIntro : BaseWizardPanel
    {
        public ucIntro()
        {
            this.InitializeComponent();
        }

        public override bool IsCanProceed()
        {
            return true;
        }
    }
}
