/*
 * Wraps a turn filter panel and re-raises its change notifications as this control's own anyChange
 * event, so a parent needs to subscribe only here.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using DorbeRex.Business;

namespace DorbeRex.Contents.NoteDefinitions.Turn
{
    /// <summary>
    /// Interaction logic for TurnGeneral.xaml
    /// </summary>
    public partial class TurnGeneral : UserControl
    {
        public event EventHandler<RoutedEventArgs> anyChange;
        
        public TurnGeneral()
        {
            InitializeComponent();

            this.TurnFilters.anyChange += TurnFilters_anyChange;
        }

        /// <summary>
        /// Forwards the change with this control as sender and fresh event args, so the inner
        /// sender and args are not passed on.
        /// </summary>
        void TurnFilters_anyChange(object sender, RoutedEventArgs e)
        {
            if (anyChange != null)
                anyChange(this, new RoutedEventArgs());
        }
    }
}
