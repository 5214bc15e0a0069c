/*
 * A WPF control that wraps TurnReactions and re-raises its change notifications as its own
 * anyChange event, with this control as sender and fresh RoutedEventArgs.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace DorbeRex.Contents.NoteDefinitions.Turn
{
    public partial class TurnActions : UserControl
    {
        public event EventHandler<RoutedEventArgs> anyChange;

        public TurnActions()
        {
            InitializeComponent();

            TurnReactions.anyChange += new EventHandler<RoutedEventArgs>(raiseEvents);
        }

        private void raiseEvents(Object sender, RoutedEventArgs e)
        {
            if (anyChange != null)
                anyChange(this, new RoutedEventArgs());
        }

    }
}
