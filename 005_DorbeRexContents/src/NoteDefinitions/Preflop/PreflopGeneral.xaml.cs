/*
 * User control for general preflop settings that collapses the tourney buy-in fields outside
 * premium mode and re-raises change events from its position and stack-size child controls as its
 * own anyChange event. Toggling the non-shown-down range checkbox asks whether to apply that value
 * to all note definitions in the model, then raises anyChange; both toggle handlers do nothing
 * while IsLoading is true.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using RennoRio.Business;
using RennoRio.Controls;
using System.Windows.Media.Animation;

namespace DorbeRex.Contents.NoteDefinitions.Preflop
{
    public partial class PreflopGeneral : UserControl
    {
        public PreflopGeneral()
        {
            InitializeComponent();
            if (GlobalController.ApplicationMode != ApplicationMode.Premium)
                lblMaxTourney.Visibility = lblMinTourney.Visibility = txtMinimumTourneyBuyin.Visibility = txtMaximumTourneyBuyin.Visibility = Visibility.Collapsed;

            // Subscribing here makes edits inside either child control reach this control's
            // listeners.
            this.preflopPositions.anyChange += new EventHandler<RoutedEventArgs>(Control_AnyChange);
            this.StackSizes.anyChange += new EventHandler<RoutedEventArgs>(Control_AnyChange);
        }

        private void Control_AnyChange(object sender, EventArgs e)
        {
            // With no subscriber, a child change is dropped.
            if (anyChange != null)
            {
                anyChange(this, new EventArgs());
            }
        }

        public event EventHandler<EventArgs> anyChange;

        private bool _isLoading = false;
        public bool IsLoading
        {
            get { return _isLoading; }
            set { _isLoading = value; }
        }

        private void imgHelp_MouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Any failure to start the process is caught and ignored.
                System.Diagnostics.Process webpage = new System.Diagnostics.Process();
                webpage.StartInfo.FileName = GlobalVariables.RM.GetString(46240);
                webpage.Start();
            }
            catch { }
        }

        private void cbAllowNonShownDownRange_Checked(object sender, RoutedEventArgs e)
        {
            // Without a subscriber, the handler exits before prompting, so no definitions change.
            if (anyChange == null)
                return;
            if (this.IsLoading)
                return;
            // On Yes, every definition in the model is set to true; on No, none are changed, yet
            // anyChange is still raised.
            if (MessageBox.Show(GlobalVariables.RM.GetString(46384), GlobalVariables.RM.GetString(46522), MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                foreach (ReadDescription item in GlobalVariables.Model.AllNoteDefinitions)
                {
                    item.IsAllowNonShownDownRange = true;
                }
                MessageBox.Show(GlobalVariables.RM.GetString(46542));
            }
            // Unlike Control_AnyChange, this passes the checkbox as sender, not this control.
            anyChange(sender, e);
        }

        private void cbAllowNonShownDownRange_Unchecked(object sender, RoutedEventArgs e)
        {
            if (anyChange == null)
                return;
            if (this.IsLoading)
                return;
            // Mirrors the Checked handler, but sets every definition to false.
            if (MessageBox.Show(GlobalVariables.RM.GetString(46656), GlobalVariables.RM.GetString(46804), MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                foreach (ReadDescription item in GlobalVariables.Model.AllNoteDefinitions)
                {
                    item.IsAllowNonShownDownRange = false;
                }
                MessageBox.Show(GlobalVariables.RM.GetString(46824));
            }
            anyChange(sender, e);
        }
    }
}
