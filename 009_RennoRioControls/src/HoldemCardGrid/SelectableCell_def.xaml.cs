/*
 * Raises quickSelectPerformed with one ToggleType per button, and only when a handler is attached.
 * The receiver decides what each value means: FreeFormCardEditor's quick-select handler toggles
 * the matching group of hand classes, and for off it inverts every class.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using RennoRio.Business;

namespace RennoRio.Controls.HoldemCardGrid
{
    /// <summary>
    /// Interaction logic for QuickSelect.xaml
    /// </summary>
    public partial class QuickSelect : UserControl
    {
        public event EventHandler<QuickSelectEventArgs> quickSelectPerformed;

        public QuickSelect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// allPairs spans every hand class, so this button toggles the whole grid on or off.
        /// </summary>
        private void btnSelectAll_Click(object sender, RoutedEventArgs e)
        {
            if (quickSelectPerformed != null)
                quickSelectPerformed(this, new QuickSelectEventArgs() { Toggle = ToggleType.allPairs });
        }

        private void btnPocketPairs_Click(object sender, RoutedEventArgs e)
        {
            if (quickSelectPerformed != null)
                quickSelectPerformed(this, new QuickSelectEventArgs() { Toggle = ToggleType.pocket });
        }

        private void btnSuitedConnectors_Click(object sender, RoutedEventArgs e)
        {
            if (quickSelectPerformed != null)
                quickSelectPerformed(this, new QuickSelectEventArgs() { Toggle = ToggleType.suited_con });
        }

        private void btnSuitedOneGappers_Click(object sender, RoutedEventArgs e)
        {
            if (quickSelectPerformed != null)
                quickSelectPerformed(this, new QuickSelectEventArgs() { Toggle = ToggleType.one_gap });
        }

        private void btnUnsuitedConnectors_Click(object sender, RoutedEventArgs e)
        {
            if (quickSelectPerformed != null)
                quickSelectPerformed(this, new QuickSelectEventArgs() { Toggle = ToggleType.unsuited_con });
        }

        /// <summary>
        /// off makes FreeFormCardEditor invert each class in turn instead of toggling a group.
        /// </summary>
        private void btnInverse_Click(object sender, RoutedEventArgs e)
        {
            if (quickSelectPerformed != null)
                quickSelectPerformed(this, new QuickSelectEventArgs() { Toggle = ToggleType.off });
        }

    }
}
