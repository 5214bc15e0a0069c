/*
 * Hosts a FlopReactions element, re-raises its anyChange event as this control's own, and opens a
 * help page when the help image is pressed.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Diagnostics;


namespace DorbeRex.Contents.NoteDefinitions.Flop
{
    /// <summary>
    /// Interaction logic for FlopActions.xaml
    /// </summary>
    public partial class FlopActions : UserControl
    {
        #region Event Handling

        public event EventHandler<RoutedEventArgs> anyChange;

        #endregion

        #region Constructor

        public FlopActions()
        {
            // The subscription must follow InitializeComponent, which creates the FlopReactions
            // element.
            InitializeComponent();

            // Hook the FlopReactions anyChange event.
            FlopReactions.anyChange += new EventHandler<RoutedEventArgs>(_anyChange);
        }

        #endregion


        #region Event Handling Wiring

        // Wire any incoming anyChange event to our anyChange event.
        private void _anyChange(object sender, RoutedEventArgs e)
        {
            // Replaces the sender with this control and passes fresh arguments, so listeners never
            // see the inner element.
            if (anyChange != null) anyChange(this, new RoutedEventArgs());
        }

        #endregion

        #region UI Event Handling

        private void imgHelp_MouseDown(object sender, MouseButtonEventArgs e)
        {

            // Any failure to start the process is swallowed, so a press does nothing if the link
            // cannot be opened.
            try
            {
                Process p = new Process();
                p.StartInfo.FileName = "http://help.example/posts/postflop-actions";
                p.Start();
            }
            catch
            {
                // Suppress
            }
        }
       #endregion
    }
}
