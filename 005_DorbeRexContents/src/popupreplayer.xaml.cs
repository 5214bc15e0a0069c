/*
 * Shows a replayer control in its own WPF window, optionally loading a given hand as the window is
 * built.
 */
using RennoRio.Business;
using System.Windows;

namespace DorbeRex.Contents
{
    /// <summary>
    /// Interaction logic for PopupReplayer.xaml
    /// </summary>
    public partial class PopupReplayer : Window
    {
        public PopupReplayer()
        {
            InitializeComponent();
        }

        public PopupReplayer(Hand hand)
        {
            InitializeComponent();
            // replayer1 exists only after InitializeComponent runs, so the hand must be loaded
            // after it.
            replayer1.LoadHand(hand);
        }
    }
}
