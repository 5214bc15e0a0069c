/*
 * XAML popup that hosts a replayer control and can open with a hand already loaded.
 */
using RennoRio.Business;

namespace RennoRio.Controls
{
    /// <summary>
    /// Interaction logic for PopupReplayer.xaml
    /// </summary>
    public partial class PopupReplayer
    {
        public PopupReplayer()
        {
            InitializeComponent();
        }

        public PopupReplayer(Hand hand)
        {
            InitializeComponent();

            // InitializeComponent must run first so that replayer1 exists.
            this.replayer1.LoadHand(hand, false);
        }
    }
}
