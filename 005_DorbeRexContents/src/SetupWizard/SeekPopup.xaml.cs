/*
 * Hosts a ucSeek control in a standalone window for a given report description, and stops that
 * control's hand processor when the window closes.
 */
using System.Windows;
using System.Windows.Controls;
using RennoRio.Business;
using DorbeRex.Business;

namespace DorbeRex.Contents.SetupWizard
{
    /// <summary>
    /// Interaction logic for SeekPopup.xaml
    /// </summary>
    public partial class SeekPopup : Window
    {
        private ucSeek seeker;

        public SeekPopup()
        {
            InitializeComponent();
        }

        public SeekPopup(DorbeRex.Business.CaddyModel model, ReadDescription description, bool isOpportunities)
        {
            InitializeComponent();
            this.seeker = new ucSeek(model, description, isOpportunities);
            this.MainGrid.Children.Clear();
            this.MainGrid.Children.Add(this.seeker);
        }

        /// <summary>
        /// Assumes the ucSeek is MainGrid's first child, as the model constructor arranges; the
        /// processor is stopped only when one exists.
        /// </summary>
        void SeekPopup_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ucSeek seek = (ucSeek)this.MainGrid.Children[0];
            if (seek.Processor != null)
                ((HandProcessor)seek.Processor).Stop();
        }
    }
}
