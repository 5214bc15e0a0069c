/*
 * Hosts the setup wizard container in a window, handing it the model, and asks the user to confirm
 * any close that the wizard did not finish itself.
 */
using System;
using System.Windows;
using System.ComponentModel;
using DorbeRex.Business;
using RennoRio.Controls;

namespace DorbeRex.Contents.SetupWizard
{
    /// <summary>
    /// Interaction logic for frmWizard.xaml
    /// </summary>
    public partial class frmWizard : Window
    {
        /// <summary>
        /// Set only by the wizard's own closing event; it lets that close skip the confirmation,
        /// while cancel and the window's close button still prompt.
        /// </summary>
        bool IsOkClose = false;
        CaddyModel myModel;

        public bool IsPromptForStartImport
        {
            get
            {
                return this.ucWizardContainer1.IsPromptForStartImport;
            }
            set
            {
                this.ucWizardContainer1.IsPromptForStartImport = value;
            }
        }

        public frmWizard(DorbeRex.Business.CaddyModel model)
        {
            InitializeComponent();
            myModel = model;
            this.ucWizardContainer1.wizardClosing += new System.EventHandler<System.EventArgs>(ucWizardContainer1_wizardClosing);
            this.ucWizardContainer1.wizardCancel += new System.EventHandler<System.EventArgs>(ucWizardContainer1_wizardCancel);
            this.ucWizardContainer1.Model = model;
        }

        void ucWizardContainer1_wizardClosing(object sender, EventArgs e)
        {
            IsOkClose = true;
            this.Close();
        }

        /// <summary>
        /// For example a wizardCancel event calls Close with IsOkClose false, so the prompt
        /// appears, and answering No sets Cancel and keeps the wizard open.
        /// </summary>
        void frmWizard_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (IsOkClose == false && MessageBox.Show("Are you sure you want to close?", "System Close", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
            {
                e.Cancel = true;
            }
        }

        void ucWizardContainer1_wizardCancel(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
