/*
 * A WPF user control that shows one hole-card classification as a grid cell, with an optional
 * equity figure and suit icon. Callers set the properties, which are plain fields with no change
 * notification, and then call Render to push them into the XAML elements; nothing on screen
 * changes until Render runs. SetContextMenu adds a "Play Hands" menu whose click raises
 * replayerRequested with the cell as sender.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using RennoRio.Business;

namespace RennoRio.Controls.HoldemCardGrid
{
    /// <summary>
    /// Interaction logic for CardCell.xaml
    /// </summary>
    public partial class CardCell : UserControl
    {
        #region Events

        /// <summary>
        /// Raised only from the "Play Hands" menu item, so subscribers hear nothing until
        /// SetContextMenu has been called.
        /// </summary>
        public event EventHandler<EventArgs> replayerRequested; 

        #endregion

        #region Properties

        #region BackgroundColor

        /// <summary>
        /// When null, Render leaves the grid background as it already is instead of clearing it.
        /// </summary>
        private Nullable<Color> _backgroundColor;
        public Nullable<Color> BackgroundColor {
            get { return _backgroundColor; }
            set { _backgroundColor = value; }
        }

        #endregion

        #region ForegroundColor

        /// <summary>
        /// The constructor sets this to black; Render builds one brush from it for both text
        /// blocks.
        /// </summary>
        private Color _foregroundColor;
        public Color ForegroundColor {
            get { return _foregroundColor; }
            set { _foregroundColor = value; }
        }

        #endregion
        
        #region SelectedValue

        /// <summary>
        /// Render shows the enum member's name with its first character removed.
        /// </summary>
        private HolecardClassifications _selectedValue;
        public HolecardClassifications SelectedValue
        {
            get { return _selectedValue; }
            set 
            {
                _selectedValue = value;
            }
        }

        #endregion

        #region Equity

        /// <summary>
        /// Null hides the detail text; whole values are shown with no decimals, others with one.
        /// </summary>
        private Nullable<decimal> _equity;
        public Nullable<decimal> Equity {
            get { return _equity; }
            set { _equity = value; }
        }

        #endregion

        #region Weight

        int _weight;
        public int Weight {
            get { return _weight; }
            set { _weight = value; }
        }

        #endregion

        #region SuitFilter

        /// <summary>
        /// Render checks this against four exact lowercase strings; any other non-null value still
        /// makes the suit image visible, but with no source.
        /// </summary>
        private string _suitFilter;
        public string SuitFilter {
            get { return _suitFilter; }
            set { _suitFilter = value; }
        }

        #endregion

        #endregion

        #region Constructors

        public CardCell()
        {
            InitializeComponent();
            this.ForegroundColor = Colors.Black;
            // Render copies this tooltip onto the child elements, so a tooltip must be set before
            // Render for them to show it.
            this.ToolTip = null;
        }

        #endregion

        #region Utility Functions

        public void Render()
        {
            if (BackgroundColor != null)
                MainGrid.Background = new SolidColorBrush(BackgroundColor.Value);

            SolidColorBrush foreground = new SolidColorBrush(ForegroundColor);

            this.txtCards.Foreground = foreground;
            this.txtDetail.Foreground = foreground;

            // An enum name of n characters shows its last n - 1 characters.
            this.txtCards.Text = this.SelectedValue.ToString().Substring(1);

            // With no equity and no suit, the details row shrinks to zero height, so the card text
            // fills the cell.
            if (Equity == null && SuitFilter == null)
            {
                detailsRow.Height = new GridLength(0);
            }
            else
            {
                if (Equity == null)
                {
                    txtDetail.Visibility = System.Windows.Visibility.Collapsed;
                }
                else
                {
                    decimal toRound = Equity.Value;
                    // Example: 45.0 rounds to itself and shows "45", while 45.36 differs from its
                    // rounding and shows "45.4" with F1.
                    if (Math.Round(toRound, 0) == Equity && Equity != null)
                        txtDetail.Text = Equity.Value.ToString("F0");
                    else
                        txtDetail.Text = Equity.Value.ToString("F1");

                    txtDetail.Visibility = System.Windows.Visibility.Visible;
                }

                // The 15-pixel row is kept whenever either equity or a suit is present, even if
                // only the suit icon uses it.
                detailsRow.Height = new GridLength(15);
            }

            if (SuitFilter != null)
            {
                BitmapImage suitImageSource = null;
                switch (SuitFilter)
                {
                    case "hearts":
                        suitImageSource = new BitmapImage(new Uri("/RennoRio.Controls;component/Resources/Images/cards/heart_16.png", UriKind.Relative));
                        // Freezing makes the bitmap read-only, so WPF can share it and need not
                        // track changes to it.
                        suitImageSource.Freeze();
                        break;
                    case "diamonds":
                        suitImageSource = new BitmapImage(new Uri("/RennoRio.Controls;component/Resources/Images/cards/diamond_16.png", UriKind.Relative));
                        suitImageSource.Freeze();
                        break;
                    case "clubs":
                        suitImageSource = new BitmapImage(new Uri("/RennoRio.Controls;component/Resources/Images/cards/club_16.png", UriKind.Relative));
                        suitImageSource.Freeze();
                        break;
                    case "spades":
                        suitImageSource = new BitmapImage(new Uri("/RennoRio.Controls;component/Resources/Images/cards/spade_16.png", UriKind.Relative));
                        suitImageSource.Freeze();
                        break;
                }
                suitImage.Source = suitImageSource;
                suitImage.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                suitImage.Visibility = System.Windows.Visibility.Collapsed;
            }

            // Children would otherwise show no tip while the mouse is over them, so each one gets
            // the control's tooltip.
            txtCards.ToolTip = txtDetail.ToolTip = suitImage.ToolTip = this.ToolTip;

        }

        public void SetContextMenu()
        {
            ContextMenu contextMenu = new ContextMenu();
            MenuItem miShowReplayer = new MenuItem() { Header = "Play Hands" };
            miShowReplayer.Click += new RoutedEventHandler(miShowReplayer_Click);
            contextMenu.Items.Add(miShowReplayer);

            // One menu instance serves the control and every child, so right-clicking anywhere in
            // the cell opens the same menu.
            this.txtCards.ContextMenu = this.spLOL.ContextMenu = this.suitImage.ContextMenu = this.txtDetail.ContextMenu = this.ContextMenu = contextMenu;
        }

        void miShowReplayer_Click(object sender, RoutedEventArgs e)
        {
            // The null check covers the case where nothing has subscribed.
            if (replayerRequested != null)
                replayerRequested(this, new EventArgs());
        }

        #endregion
    }
}
