/*
 * Relays change notifications from FlopFilters as this control's own anyChange event, so a parent
 * only needs to subscribe here, and opens the flop help file when the help image is clicked.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DorbeRex.Business;

namespace DorbeRex.Contents.NoteDefinitions.Flop
{
    /// <summary>
    /// Interaction logic for IGeneral.xaml
    /// </summary>
    public partial class FlopGeneral : UserControl
    {
        public event EventHandler<RoutedEventArgs> anyChange;

        public FlopGeneral()
        {
			InitializeComponent();
            FlopFilters.anyChange += new EventHandler<RoutedEventArgs>(any_Changed);
		}

        private void any_Changed(object sender, RoutedEventArgs e)
        {
            // raise the anyChange event
            if (anyChange != null)
                anyChange(this, new RoutedEventArgs());
        }

        private void imgHelp_MouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                System.Diagnostics.Process p = new System.Diagnostics.Process();
                p.StartInfo.FileName = FileNames.Instance.FlopHelp;
                // Any failure to start, such as a missing file, is swallowed, so the click then
                // does nothing.
                p.Start();
            }
            catch
            {

            }
        }
    }
}
